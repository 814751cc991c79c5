using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06601 の画面
    /// </summary>
    public partial class Table_C06601 : FormMDIBase
    {
        public Table_C06601()
        {
            InitializeComponent();
        }

        public Table_C06601(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
