/*
 * Shows table C203201 from a DataManager as rows in a grid built by the designer, ordered by
 * VIEWIDX whenever DBReDraw runs, and opens PDF help on F1. Only the DataManager constructor
 * assigns D, which DBReDraw reads.
 */
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// テーブル一覧(C20320)画面。<br/>
	/// </summary>
	public partial class Table_C20320 : FormMDIBase
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public Table_C20320()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DataManagerを引数に持つコンストラクタ。
        /// </summary>
        /// <param name="dm"></param>
        public Table_C20320(DataManager dm)
        {
            InitializeComponent();

            // D has to be set before DBReDraw runs, since that method takes its rows from D.
            this.D = dm;
        }

        #endregion

        #region イベントハンドラ オーバーライド

        /// <summary>
        /// 明細を再描画する。
        /// </summary>
        public override void DBReDraw()
        {
            //表示順に明細を表示する
            this.rowList1.meisai.DataRows = this.D.T.Tables["C203201"].Select("", "VIEWIDX");

        }
        #endregion

        /// <summary>
        /// キーが押された。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.ShowPDFHelp(712);

                e.Handled = true;
            }

            // The base handler runs for every key, F1 included.
            base.OnKeyDown(e);
        }
    }
}
