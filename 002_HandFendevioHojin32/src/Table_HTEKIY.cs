using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// HTEKIY の画面
    /// </summary>
    public partial class Table_HTEKIY : FormMDIBase
    {
        public Table_HTEKIY()
        {
            InitializeComponent();
        }

        public Table_HTEKIY(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            D.CreateInitDBRows("HTEKIY1", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");
        }
    }
}
