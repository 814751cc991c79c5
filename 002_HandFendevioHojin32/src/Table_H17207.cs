using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H17207 の画面
    /// </summary>
    public partial class Table_H17207 : FormMDIBase
    {
        public Table_H17207()
        {
            InitializeComponent();
        }

        public Table_H17207(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
