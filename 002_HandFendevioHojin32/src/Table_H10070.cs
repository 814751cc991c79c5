using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H10070 の画面
    /// </summary>
    public partial class Table_H10070 : FormMDIBase
    {
        public Table_H10070()
        {
            InitializeComponent();
        }

        public Table_H10070(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
