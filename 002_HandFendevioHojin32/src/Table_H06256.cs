using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06256 の画面
    /// </summary>
    public partial class Table_H06256 : FormMDIBase
    {
        public Table_H06256()
        {
            InitializeComponent();
        }

        public Table_H06256(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
