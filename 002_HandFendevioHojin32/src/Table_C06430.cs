using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06430 の画面
    /// </summary>
    public partial class Table_C06430 : FormMDIBase
    {
        public Table_C06430()
        {
            InitializeComponent();
        }

        public Table_C06430(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
