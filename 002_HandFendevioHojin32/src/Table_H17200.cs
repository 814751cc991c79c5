using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H17200 の画面
    /// </summary>
    public partial class Table_H17200 : FormMDIBase
    {
        public Table_H17200()
        {
            InitializeComponent();
        }

        public Table_H17200(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
