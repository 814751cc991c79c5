using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06370 の画面
    /// </summary>
    public partial class Table_H06370 : FormMDIBase
    {
        public Table_H06370()
        {
            InitializeComponent();
        }

        public Table_H06370(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
