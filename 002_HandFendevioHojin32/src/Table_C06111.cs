using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06111 の画面
    /// </summary>
    public partial class Table_C06111 : FormMDIBase
    {
        public Table_C06111()
        {
            InitializeComponent();
        }

        public Table_C06111(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
