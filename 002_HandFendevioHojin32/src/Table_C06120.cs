using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06120 の画面
    /// </summary>
    public partial class Table_C06120 : FormMDIBase
    {
        public Table_C06120()
        {
            InitializeComponent();
        }

        public Table_C06120(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
