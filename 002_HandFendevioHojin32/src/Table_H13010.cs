using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H13010 の画面
    /// </summary>
    public partial class Table_H13010 : FormMDIWithDgv
    {
        public Table_H13010()
        {
            InitializeComponent();
        }

        public Table_H13010(DataManager dataManager_)
            : base(dataManager_)
        {
            InitializeComponent();
        }

        #region パラメーター設定
        protected override void SetParameter()
        {
            // テーブル名
            _tableName = "H130101";

            // RowList設定
            _rowList = this.rowList1;

            // DataGridView設定
            AddGridColumn(new GridColumn("C1", "", 160, true));
        }
        #endregion
    }
}
