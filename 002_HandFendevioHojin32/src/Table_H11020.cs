using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H11020 の画面
    /// </summary>
    public partial class Table_H11020 : FormMDIBase
    {
        public Table_H11020()
        {
            InitializeComponent();
        }

        public Table_H11020(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
