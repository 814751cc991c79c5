/*
 * Shows a multi-row grid, fills it with the "HT00061" table's rows ordered by VIEWIDX whenever
 * DBReDraw runs, and opens PDF help on F1. DBReDraw reads D, which only the DataManager
 * constructor assigns here.
 */
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_HT0006 : FormMDIBase
    {
        public Table_HT0006()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_HT0006(DataManager dataManager_)
        {
            InitializeComponent();
            D = dataManager_;
        }

        /// <summary>
        /// 画面初期描画
        /// </summary>
        public override void DBReDraw()
        {
            // Creates the table's starting rows, sized by the grid's DesignRowCount (10 in the
            // designer), before they are selected.
            D.CreateInitDBRows("HT00061", rowList1.DesignRowCount);
            // The empty filter selects every row, and VIEWIDX sets the order in which they appear.
            rowList1.meisai.DataRows = D.T.Tables["HT00061"].Select("", "VIEWIDX");

        }

        /// <summary>
        /// 画面キーが押された場合の動き
        /// </summary>
        private void Table_HT0006_KeyDown(object sender, KeyEventArgs e)
        {
            //F1でヘルプを表示する
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(469);
            }
        }
    }
}
