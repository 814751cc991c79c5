using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06042 の画面
    /// </summary>
    public partial class Table_H06042 : FormMDIBase
    {
        public Table_H06042()
        {
            InitializeComponent();
        }

        public Table_H06042(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            D.CreateInitDBRows("H060421", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["H060421"].Select("", "VIEWIDX");
        }
    }
}
