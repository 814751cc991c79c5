using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06030 の画面
    /// </summary>
    public partial class Table_H06030 : FormMDIBase
    {
        public Table_H06030()
        {
            InitializeComponent();
        }

        public Table_H06030(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
