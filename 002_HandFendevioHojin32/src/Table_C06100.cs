using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06100 の画面
    /// </summary>
    public partial class Table_C06100 : FormMDIBase
    {
        public Table_C06100()
        {
            InitializeComponent();
        }

        public Table_C06100(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
