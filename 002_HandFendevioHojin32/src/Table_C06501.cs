using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06501 の画面
    /// </summary>
    public partial class Table_C06501 : FormMDIBase
    {
        public Table_C06501()
        {
            InitializeComponent();
        }

        public Table_C06501(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
