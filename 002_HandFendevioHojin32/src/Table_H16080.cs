using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H16080 の画面
    /// </summary>
    public partial class Table_H16080 : FormMDIBase
    {
        public Table_H16080()
        {
            InitializeComponent();
        }

        public Table_H16080(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            D.CreateInitDBRows("H160801", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["H160801"].Select("", "VIEWIDX");
        }
    }
}
