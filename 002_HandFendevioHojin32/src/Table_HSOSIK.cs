using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// HSOSIK の画面
    /// </summary>
    public partial class Table_HSOSIK : FormMDIWithDgv
    {
        public Table_HSOSIK()
        {
            InitializeComponent();
        }

        public Table_HSOSIK(DataManager dataManager_)
            : base(dataManager_)
        {
            InitializeComponent();
        }

        #region パラメーター設定
        protected override void SetParameter()
        {
            // テーブル名
            _tableName = "HSOSIK1";

            // RowList設定
            _rowList = this.rowList1;

            // DataGridView設定
            AddGridColumn(new GridColumn("C1", "", 160, true));
        }
        #endregion
    }
}
