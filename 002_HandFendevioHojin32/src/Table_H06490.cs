using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06490 の画面
    /// </summary>
    public partial class Table_H06490 : FormMDIBase
    {
        public Table_H06490()
        {
            InitializeComponent();
        }

        public Table_H06490(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            D.CreateInitDBRows("H064901", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["H064901"].Select("", "VIEWIDX");
        }
    }
}
