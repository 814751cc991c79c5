using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H17100 の画面
    /// </summary>
    public partial class Table_H17100 : FormMDIBase
    {
        public Table_H17100()
        {
            InitializeComponent();
        }

        public Table_H17100(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
