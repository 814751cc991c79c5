using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C07210 の画面
    /// </summary>
    public partial class Table_C07210 : FormMDIBase
    {
        public Table_C07210()
        {
            InitializeComponent();
        }

        public Table_C07210(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
