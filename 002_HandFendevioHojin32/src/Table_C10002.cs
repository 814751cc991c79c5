/*
 * Shows a form whose grid displays rows of the C100021 table held by a DataManager. The
 * DataManager constructor stores the manager in D. DBReDraw then asks D to create initial rows for
 * the grid's design row count, which is 15 in the designer, and binds those rows to the grid
 * sorted by VIEWIDX. F1 opens a PDF help page.
 */
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda;

/// <summary>
/// 法人用［繰越欠損金额の当期控除额の计算］画面
/// </summary>
namespace Hand.Fendevio.Hojin32
{
    public partial class Table_C10002 :FormMDIBase
    {
        #region フィールド・プロパティ

        #endregion

        #region イベント

        #endregion

        #region メソッド

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_C10002()
        {
            // Only InitializeComponent runs here, and this constructor does not assign D.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_C10002(DataManager dataManager_)
        {
            InitializeComponent();
            // Set after InitializeComponent, because DBReDraw reads its tables through D.
            D = dataManager_;
        }

        #endregion

        #region 抽象メソッド

        /// <summary>
        /// 画面を再表示
        /// </summary>
        public override void DBReDraw()
        {
            // DB行作成（行追加/行削除時）
            D.CreateInitDBRows("C100021", rowList1.DesignRowCount);
            // 画面行の更新
            rowList1.meisai.DataRows = D.T.Tables["C100021"].Select("", "VIEWIDX");
        }

        /// <summary>
        /// 行編集状態クラスの取得
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            // Returns a new default state on every call, with no settings specific to this form.
            return new RowEditState();
        }

        /// <summary>
        /// セル編集状態クラスの取得
        /// </summary>
        protected override CellEditState ChangeCellEditStateEx()
        {
            return new CellEditState();
        }

        /// <summary>
        /// 行追加（行追加背景色セット時呼び出しメソッド）
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {

        }

        #endregion

        /// <summary>
        /// KeyDown
        /// </summary>
        private void Table_C10002_KeyDown(object sender, KeyEventArgs e)
        {
            // InitializeComponent attaches this handler, and this code acts on no key but F1.
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(690);
            }
        }

        #endregion
    }
}
