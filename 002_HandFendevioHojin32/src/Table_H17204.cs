using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H17204 の画面
    /// </summary>
    public partial class Table_H17204 : FormMDIBase
    {
        public Table_H17204()
        {
            InitializeComponent();
        }

        public Table_H17204(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            D.CreateInitDBRows("H172014", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["H172014"].Select("", "VIEWIDX");
        }
    }
}
