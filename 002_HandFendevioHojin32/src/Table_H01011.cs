using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H01011 の画面
    /// </summary>
    public partial class Table_H01011 : FormMDIBase
    {
        public Table_H01011()
        {
            InitializeComponent();
        }

        public Table_H01011(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
