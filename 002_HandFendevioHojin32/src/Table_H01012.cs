using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H01012 の画面
    /// </summary>
    public partial class Table_H01012 : FormMDIBase
    {
        public Table_H01012()
        {
            InitializeComponent();
        }

        public Table_H01012(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
