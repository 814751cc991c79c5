using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H07030 の画面
    /// </summary>
    public partial class Table_H07030 : FormMDIBase
    {
        public Table_H07030()
        {
            InitializeComponent();
        }

        public Table_H07030(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
