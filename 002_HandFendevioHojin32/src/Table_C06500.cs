using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06500 の画面
    /// </summary>
    public partial class Table_C06500 : FormMDIBase
    {
        public Table_C06500()
        {
            InitializeComponent();
        }

        public Table_C06500(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
