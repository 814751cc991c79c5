using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06540 の画面
    /// </summary>
    public partial class Table_H06540 : FormMDIBase
    {
        public Table_H06540()
        {
            InitializeComponent();
        }

        public Table_H06540(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
