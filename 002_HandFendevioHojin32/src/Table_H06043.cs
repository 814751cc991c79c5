/*
 * Shows the H060431 table of the data manager in a row-list grid and opens PDF help on F1.
 * DBReDraw reads the data manager through D, which the DataManager constructor assigns.
 */
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_H06043 : FormMDIBase
    {
        //=====================================
        //== コンストラクタ
        //=====================================
        public Table_H06043()
        {
            InitializeComponent();
        }

        public Table_H06043(DataManager dataManager_)
        {
            InitializeComponent();
            // Must be set before DBReDraw runs, since that method reads D without a null check.
            D = dataManager_;
        }

        //=====================================
        //== オーバーライド／表示
        //=====================================
        /// <summary>
        /// 再描画
        /// </summary>
        public override void DBReDraw()
        {
            // Passes the grid's design row count, which the designer sets to 10.
            D.CreateInitDBRows("H060431", rowList1.DesignRowCount);
            // An empty filter selects every row, and the rows are sorted by VIEWIDX ascending.
            rowList1.meisai.DataRows = D.T.Tables["H060431"].Select("", "VIEWIDX");
        }

        private void Table_H06043_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(266);
            }
        }

    }
}
