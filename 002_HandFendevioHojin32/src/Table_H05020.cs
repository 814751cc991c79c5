using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H05020 の画面
    /// </summary>
    public partial class Table_H05020 : FormMDIBase
    {
        public Table_H05020()
        {
            InitializeComponent();
        }

        public Table_H05020(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
