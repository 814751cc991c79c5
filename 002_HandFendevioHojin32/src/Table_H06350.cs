using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06350 の画面
    /// </summary>
    public partial class Table_H06350 : FormMDIBase
    {
        public Table_H06350()
        {
            InitializeComponent();
        }

        public Table_H06350(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
