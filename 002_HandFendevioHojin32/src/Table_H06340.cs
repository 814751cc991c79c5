using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06340 の画面
    /// </summary>
    public partial class Table_H06340 : FormMDIBase
    {
        public Table_H06340()
        {
            InitializeComponent();
        }

        public Table_H06340(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
