using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H16110 の画面
    /// </summary>
    public partial class Table_H16110 : FormMDIWithDgv
    {
        public Table_H16110()
        {
            InitializeComponent();
        }

        public Table_H16110(DataManager dataManager_)
            : base(dataManager_)
        {
            InitializeComponent();
        }

        #region パラメーター設定
        protected override void SetParameter()
        {
            // テーブル名
            _tableName = "H161101";

            // RowList設定
            _rowList = this.rowList1;

            // DataGridView設定
            AddGridColumn(new GridColumn("C1", "", 160, true));
        }
        #endregion
    }
}
