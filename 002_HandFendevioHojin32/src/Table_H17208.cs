using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H17208 の画面
    /// </summary>
    public partial class Table_H17208 : FormMDIBase
    {
        public Table_H17208()
        {
            InitializeComponent();
        }

        public Table_H17208(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
