using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H18000 の画面
    /// </summary>
    public partial class Table_H18000 : FormMDIBase
    {
        public Table_H18000()
        {
            InitializeComponent();
        }

        public Table_H18000(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
