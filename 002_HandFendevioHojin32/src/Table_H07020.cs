using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H07020 の画面
    /// </summary>
    public partial class Table_H07020 : FormMDIBase
    {
        public Table_H07020()
        {
            InitializeComponent();
        }

        public Table_H07020(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
