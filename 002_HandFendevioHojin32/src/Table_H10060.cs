using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H10060 の画面
    /// </summary>
    public partial class Table_H10060 : FormMDIBase
    {
        public Table_H10060()
        {
            InitializeComponent();
        }

        public Table_H10060(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
