/*
 * Sets this form's table name, row list, help page number and one grid column in SetParameter, and
 * builds its controls in both constructors.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
 {
     public partial class Table_H17322 : FormMDIWithDgv
    {

        public Table_H17322()
        {
            InitializeComponent();
        }
        public Table_H17322(DataManager dm)
            :
            base(dm)
        {
            InitializeComponent();
        }

        protected override void SetParameter()
        {
            this._tableName = "H173221";
            // rowList1 is created by InitializeComponent, so it must run before this line;
            // otherwise null is stored.
            this._rowList = this.rowList1;

            this._helpPageNum = 574;

            this.AddGridColumn(new GridColumn("C9999", "区分", 160, true));
        }
   }
}
