using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06261 の画面
    /// </summary>
    public partial class Table_H06261 : FormMDIBase
    {
        public Table_H06261()
        {
            InitializeComponent();
        }

        public Table_H06261(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
