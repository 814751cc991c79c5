using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// HKURIM の画面
    /// </summary>
    public partial class Table_HKURIM : FormMDIBase
    {
        public Table_HKURIM()
        {
            InitializeComponent();
        }

        public Table_HKURIM(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }
    }
}
