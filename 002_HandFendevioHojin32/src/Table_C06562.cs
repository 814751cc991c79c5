using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06562 の画面
    /// </summary>
    public partial class Table_C06562 : FormMDIBase
    {
        public Table_C06562()
        {
            InitializeComponent();
        }

        public Table_C06562(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
