using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// HSAIGA の画面
    /// </summary>
    public partial class Table_HSAIGA : FormMDIBase
    {
        public Table_HSAIGA()
        {
            InitializeComponent();
        }

        public Table_HSAIGA(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            D.CreateInitDBRows("HSAIGA1", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["HSAIGA1"].Select("", "VIEWIDX");
        }
    }
}
