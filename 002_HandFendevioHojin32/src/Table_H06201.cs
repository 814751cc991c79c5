using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06201 の画面
    /// </summary>
    public partial class Table_H06201 : FormMDIBase
    {
        public Table_H06201()
        {
            InitializeComponent();
        }

        public Table_H06201(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
