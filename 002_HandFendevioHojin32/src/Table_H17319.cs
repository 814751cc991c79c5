/*
 * Sets up a designer-built row-list form. SetParameter names table H173191, attaches rowList1,
 * sets help page 571 and adds one grid column.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public partial class Table_H17319 : FormMDIWithDgv
	{
		public Table_H17319()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The base constructor receives dm before InitializeComponent creates the controls.
		/// </summary>
		public Table_H17319(DataManager dm)
			: base(dm)
		{
			InitializeComponent();
		}

		protected override void SetParameter()
		{
			_tableName = "H173191";
			_rowList = rowList1;
			_helpPageNum = 571;
			AddGridColumn(new FormMDIWithDgv.GridColumn("C9999", "区分", 160, true));
		}
	}
}
