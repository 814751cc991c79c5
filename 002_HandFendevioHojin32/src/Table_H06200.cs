using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06200 の画面
    /// </summary>
    public partial class Table_H06200 : FormMDIBase
    {
        public Table_H06200()
        {
            InitializeComponent();
        }

        public Table_H06200(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
