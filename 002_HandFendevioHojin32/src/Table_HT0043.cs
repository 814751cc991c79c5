using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// HT0043 の画面
    /// </summary>
    public partial class Table_HT0043 : FormMDIBase
    {
        public Table_HT0043()
        {
            InitializeComponent();
        }

        public Table_HT0043(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            D.CreateInitDBRows("HT00431", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["HT00431"].Select("", "VIEWIDX");
        }
    }
}
