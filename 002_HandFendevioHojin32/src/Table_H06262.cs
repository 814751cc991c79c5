using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06262 の画面
    /// </summary>
    public partial class Table_H06262 : FormMDIBase
    {
        public Table_H06262()
        {
            InitializeComponent();
        }

        public Table_H06262(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
