using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06580 の画面
    /// </summary>
    public partial class Table_H06580 : FormMDIBase
    {
        public Table_H06580()
        {
            InitializeComponent();
        }

        public Table_H06580(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
