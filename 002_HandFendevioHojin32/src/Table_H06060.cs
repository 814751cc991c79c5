using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06060 の画面
    /// </summary>
    public partial class Table_H06060 : FormMDIBase
    {
        public Table_H06060()
        {
            InitializeComponent();
        }

        public Table_H06060(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
