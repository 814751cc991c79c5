using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H16100 の画面
    /// </summary>
    public partial class Table_H16100 : FormMDIBase
    {
        public Table_H16100()
        {
            InitializeComponent();
        }

        public Table_H16100(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
