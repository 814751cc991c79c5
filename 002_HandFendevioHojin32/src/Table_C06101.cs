using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06101 の画面
    /// </summary>
    public partial class Table_C06101 : FormMDIBase
    {
        public Table_C06101()
        {
            InitializeComponent();
        }

        public Table_C06101(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
