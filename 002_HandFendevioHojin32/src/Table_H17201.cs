using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H17201 の画面
    /// </summary>
    public partial class Table_H17201 : FormMDIBase
    {
        public Table_H17201()
        {
            InitializeComponent();
        }

        public Table_H17201(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
