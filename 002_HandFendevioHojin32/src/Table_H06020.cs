using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06020 の画面
    /// </summary>
    public partial class Table_H06020 : FormMDIBase
    {
        public Table_H06020()
        {
            InitializeComponent();
        }

        public Table_H06020(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
