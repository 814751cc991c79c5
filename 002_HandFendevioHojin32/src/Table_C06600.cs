using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06600 の画面
    /// </summary>
    public partial class Table_C06600 : FormMDIBase
    {
        public Table_C06600()
        {
            InitializeComponent();
        }

        public Table_C06600(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
