/*
 * Sets up a form from its designer layout; the DataManager constructor also keeps the data source
 * in D, and OnKeyDown answers F1 by opening PDF help.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// ３２様式別表六（二）－次葉　控除対象外外国法人税の額・税額控除余裕額の計算に関する明細書
    /// </summary>
    public partial class Table_C06525 : FormMDIBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_C06525()
        {
            InitializeComponent();
        }

        public Table_C06525(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.ShowPDFHelp(628);
                // The key is marked handled before base.OnKeyDown runs, so KeyDown subscribers see
                // F1 as already handled.
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }
}
