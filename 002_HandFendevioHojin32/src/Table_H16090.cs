using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H16090 の画面
    /// </summary>
    public partial class Table_H16090 : FormMDIBase
    {
        public Table_H16090()
        {
            InitializeComponent();
        }

        public Table_H16090(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            D.CreateInitDBRows("H160901", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["H160901"].Select("", "VIEWIDX");
        }
    }
}
