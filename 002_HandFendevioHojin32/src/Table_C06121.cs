using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06121 の画面
    /// </summary>
    public partial class Table_C06121 : FormMDIBase
    {
        public Table_C06121()
        {
            InitializeComponent();
        }

        public Table_C06121(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
