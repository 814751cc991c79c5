using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06521 の画面
    /// </summary>
    public partial class Table_C06521 : FormMDIBase
    {
        public Table_C06521()
        {
            InitializeComponent();
        }

        public Table_C06521(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
