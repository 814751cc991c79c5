/*
 * Screen form bound to a DataManager through D. The parameterless constructor leaves D unset, and
 * MessageManagerLambda stays null until a caller assigns it after construction.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// KZKIHO の画面
    /// </summary>
    public partial class Table_KZKIHO : FormMDIBase
    {
        public Table_KZKIHO()
        {
            InitializeComponent();
        }

        public Table_KZKIHO(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// メイン画面の共通（Lambda）のメッセージ。メイン画面がこの画面を開くときに渡す。
        /// </summary>
        public MessageManager MessageManagerLambda { get; set; }
    }
}
