using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06530 の画面
    /// </summary>
    public partial class Table_H06530 : FormMDIBase
    {
        public Table_H06530()
        {
            InitializeComponent();
        }

        public Table_H06530(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
