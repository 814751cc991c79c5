using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H03010 の画面
    /// </summary>
    public partial class Table_H03010 : FormMDIBase
    {
        public Table_H03010()
        {
            InitializeComponent();
        }

        public Table_H03010(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
