using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H07011 の画面
    /// </summary>
    public partial class Table_H07011 : FormMDIBase
    {
        public Table_H07011()
        {
            InitializeComponent();
        }

        public Table_H07011(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
