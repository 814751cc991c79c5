using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H10110 の画面
    /// </summary>
    public partial class Table_H10110 : FormMDIBase
    {
        public Table_H10110()
        {
            InitializeComponent();
        }

        public Table_H10110(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
