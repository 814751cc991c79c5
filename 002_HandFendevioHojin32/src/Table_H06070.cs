using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06070 の画面
    /// </summary>
    public partial class Table_H06070 : FormMDIBase
    {
        public Table_H06070()
        {
            InitializeComponent();
        }

        public Table_H06070(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
