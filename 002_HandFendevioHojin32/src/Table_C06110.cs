using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06110 の画面
    /// </summary>
    public partial class Table_C06110 : FormMDIBase
    {
        public Table_C06110()
        {
            InitializeComponent();
        }

        public Table_C06110(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
