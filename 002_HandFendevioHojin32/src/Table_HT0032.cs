/*
 * Fills a read-only row list from the data manager's HT00321 table, widens it on non-96 DPI
 * screens, and opens PDF help on F1.
 */
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Table_HT0032 の概要の説明です。
	/// </summary>
	public partial class Table_HT0032 : Hand.Fendevio.Lambda.FormMDIBase
	{
        public Table_HT0032()
		{
			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
		}

        public Table_HT0032(Lambda.DataManager dataManager_) 
            : this()
        {
            D = dataManager_;
        }

        public override void DBReDraw()
        {
            D.CreateInitDBRows("HT00321", rowList2.DesignRowCount);
            // An empty filter selects every row, and they are sorted by VIEWIDX.
            rowList2.meisai.DataRows = D.T.Tables["HT00321"].Select("", "VIEWIDX");

            float dpiX;
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(Handle)) {
                dpiX = g.DpiX;
            }
            if (dpiX != 96) {
                // At 144 DPI this adds 5*(6-5)+3 = 8 pixels. At 120 DPI it adds 3.
                rowList2.meisai.Width += (int)(5 * (dpiX / 96 * 4 - 5) + 3);
            }
        }

        private void Table_HT0032_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode) {
                Lambda.ShowHelp.ShowPDFHelp(513);
            }
        }
	}
}
