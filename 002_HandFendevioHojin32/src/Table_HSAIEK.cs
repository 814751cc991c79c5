using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// HSAIEK の画面
    /// </summary>
    public partial class Table_HSAIEK : FormMDIBase
    {
        public Table_HSAIEK()
        {
            InitializeComponent();
        }

        public Table_HSAIEK(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            D.CreateInitDBRows("HSAIEK1", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["HSAIEK1"].Select("", "VIEWIDX");
        }
    }
}
