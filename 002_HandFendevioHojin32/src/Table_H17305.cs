/*
 * Grid form that binds table H173051, shows one 160-wide column, and starts four fields of each
 * new row at zero.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_H17305 : FormMDIWithDgv
    {
        #region 定型処理

        public Table_H17305()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base constructor receives the data manager before the controls are built.
        /// </summary>
        public Table_H17305(Hand.Fendevio.Lambda.DataManager dm)
            : base(dm)
        {
            InitializeComponent();
        }

        protected override void SetParameter()
        {
            _tableName = "H173051";
            _rowList = rowList1;
            _helpPageNum = 559;
            //グリッド列属性の追加
            AddGridColumn(new GridColumn("C9999", "区分", 160, true));
        }

        /// <summary>
        /// DataDBの新規レコード要素に初期値を設定する
        /// </summary>
        protected override void InitializeRow(System.Data.DataRow row)
        {
            // New rows start with these four columns at zero instead of left unset.
            row["C150"] = 0;
            row["C250"] = 0;
            row["C350"] = 0;
            row["C450"] = 0;
        }

        #endregion
    }
}
