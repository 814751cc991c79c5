/*
 * Shows the HT00071 table from the data manager D in rowList1, ordered by VIEWIDX, and opens PDF
 * help when F1 is pressed.
 */
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;


using Hand.Fendevio.Hojin32;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_HT0007 : Hand.Fendevio.Lambda.FormMDIBase
    {
        public Table_HT0007()
        {
            InitializeComponent();
        }

        /// <summary>
        /// D is assigned after InitializeComponent; DBReDraw reads its tables.
        /// </summary>
        public Table_HT0007(Hand.Fendevio.Lambda.DataManager dataManager_)
        {
            InitializeComponent();
            D = dataManager_;
        }

        /// <summary>
        /// Initial rows are created first, passing DesignRowCount (10 in the designer), so the
        /// Select that follows includes them in the rows bound to the grid.
        /// </summary>
        public override void DBReDraw()
        {
            //初期行挿入
            D.CreateInitDBRows("HT00071", rowList1.DesignRowCount);

            //選択件数セット
            rowList1.meisai.DataRows = D.T.Tables["HT00071"].Select("", "VIEWIDX");

        }

        private void Table_HT0007_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(479);
            }
        }
    }
}
