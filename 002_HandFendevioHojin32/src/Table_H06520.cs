using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06520 の画面
    /// </summary>
    public partial class Table_H06520 : FormMDIBase
    {
        public Table_H06520()
        {
            InitializeComponent();
        }

        public Table_H06520(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            D.CreateInitDBRows("H065201", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["H065201"].Select("", "VIEWIDX");
        }
    }
}
