using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// CIRYOU の画面
    /// </summary>
    public partial class Table_CIRYOU : FormMDIBase
    {
        public Table_CIRYOU()
        {
            InitializeComponent();
        }

        public Table_CIRYOU(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
