using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H01022 の画面
    /// </summary>
    public partial class Table_H01022 : FormMDIBase
    {
        public Table_H01022()
        {
            InitializeComponent();
        }

        public Table_H01022(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
