/*
 * Form that lists rows of table C071011 in rowList1's detail area, ordered by VIEWIDX, and opens a
 * PDF help page on F1.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 寄附金額の合計
    /// </summary>
    public partial class Table_C07101 : FormMDIBase
    {
        public Table_C07101()
        {
            InitializeComponent();
        }

        public Table_C07101(DataManager dm)
        {
            InitializeComponent();
            D = dm;
        }

        public override void DBReDraw()
        {
            // An empty filter selects every row; the sort string orders them ascending by VIEWIDX
            // before they replace the displayed rows.
            rowList1.meisai.DataRows = D.T.Tables["C071011"].Select("", "VIEWIDX");
        }

        /// <summary>
        /// F1キーでPDFのヘルプ
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                ShowHelp.ShowPDFHelp(672);

                //e.Handledをtrueにすると、それ以降のイベントが処理されなくなる
                e.Handled = true;
            }

            // The base handler still runs for every key, F1 included.
            base.OnKeyDown(e);
        }
    }
}
