using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H03011 の画面
    /// </summary>
    public partial class Table_H03011 : FormMDIBase
    {
        public Table_H03011()
        {
            InitializeComponent();
        }

        public Table_H03011(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
