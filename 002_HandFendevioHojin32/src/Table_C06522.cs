using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06522 の画面
    /// </summary>
    public partial class Table_C06522 : FormMDIBase
    {
        public Table_C06522()
        {
            InitializeComponent();
        }

        public Table_C06522(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
