using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// HT0038 の画面
    /// </summary>
    public partial class Table_HT0038 : FormMDIBase
    {
        public Table_HT0038()
        {
            InitializeComponent();
        }

        public Table_HT0038(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            D.CreateInitDBRows("HT00381", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["HT00381"].Select("", "VIEWIDX");
        }
    }
}
