using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// KZDAIS の画面
    /// </summary>
    public partial class Table_KZDAIS : FormMDIBase
    {
        public Table_KZDAIS()
        {
            InitializeComponent();
        }

        public Table_KZDAIS(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
