using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// LITRAN の画面
    /// </summary>
    public partial class Table_LITRAN : FormMDIBase
    {
        public Table_LITRAN()
        {
            InitializeComponent();
        }

        public Table_LITRAN(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
