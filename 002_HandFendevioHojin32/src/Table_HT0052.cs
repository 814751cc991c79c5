using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// HT0052 の画面
    /// </summary>
    public partial class Table_HT0052 : FormMDIBase
    {
        public Table_HT0052()
        {
            InitializeComponent();
        }

        public Table_HT0052(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            D.CreateInitDBRows("HT00521", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["HT00521"].Select("", "VIEWIDX");
        }
    }
}
