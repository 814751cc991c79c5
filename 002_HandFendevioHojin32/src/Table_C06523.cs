using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06523 の画面
    /// </summary>
    public partial class Table_C06523 : FormMDIBase
    {
        public Table_C06523()
        {
            InitializeComponent();
        }

        public Table_C06523(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
