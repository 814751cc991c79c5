using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06290 の画面
    /// </summary>
    public partial class Table_H06290 : FormMDIBase
    {
        public Table_H06290()
        {
            InitializeComponent();
        }

        public Table_H06290(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
