using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06510 の画面
    /// </summary>
    public partial class Table_H06510 : FormMDIBase
    {
        public Table_H06510()
        {
            InitializeComponent();
        }

        public Table_H06510(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
