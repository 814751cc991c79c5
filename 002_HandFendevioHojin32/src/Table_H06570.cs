using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06570 の画面
    /// </summary>
    public partial class Table_H06570 : FormMDIBase
    {
        public Table_H06570()
        {
            InitializeComponent();
        }

        public Table_H06570(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
