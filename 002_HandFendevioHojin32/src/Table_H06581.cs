using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06581 の画面
    /// </summary>
    public partial class Table_H06581 : FormMDIBase
    {
        public Table_H06581()
        {
            InitializeComponent();
        }

        public Table_H06581(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
