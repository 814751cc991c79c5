using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06022 の画面
    /// </summary>
    public partial class Table_H06022 : FormMDIBase
    {
        public Table_H06022()
        {
            InitializeComponent();
        }

        public Table_H06022(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
