/*
 * An MDI screen showing every row of the "C072011" table in its row list, ordered by VIEWIDX, and
 * opening a help page on F1. DBReDraw reads the table through D, so D must be set first, as the
 * DataManager constructor does.
 */
using Hand.Fendevio.Lambda;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin32
{
    #region 管理台帳
    /// <summary>
    /// 実装済
    /// </summary>
    public partial class Table_C07201 : FormMDIBase
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_C07201()
        {
            InitializeComponent();
        }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_C07201(DataManager dm)
        {
            InitializeComponent();

            // パラメータのデータマネージャ（画面作成中のもの）をデータマネージャプロパティにセットする
            this.D = dm;
        }

        #endregion

        #region データベース定義再描画

        /// <summary>
        /// データベース定義再描画
        /// </summary>
        public override void DBReDraw()
        {
            // An empty filter selects all rows, and the sort string orders them by VIEWIDX
            // ascending.
            rowList1.meisai.DataRows = base.D.T.Tables["C072011"].Select("", "VIEWIDX");

        }
        #endregion

        #region ファンクションキー

        /// <summary>
        /// [KeyDown]事象プロシージャ
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // 押されたファンクションキーに応じて処理
            if (e.KeyCode == Keys.F1)
            {

                // ヘルプ[参照資料]をオンライン・マニュアルから検索し、該当ページを表示させる処理
                Lambda.ShowHelp.ShowPDFHelp(678);

                e.Handled = true;
            }

            // Runs for every key, F1 included, so base handling and KeyDown subscribers see each
            // press and can check Handled.
            base.OnKeyDown(e);
        }
        #endregion
    }
    #endregion

}
