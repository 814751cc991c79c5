/*
 * Form that passes its table name, help page number and the designer-built row list to the
 * FormMDIWithDgv base through an overridden SetParameter, adds one grid column there, and frees
 * designer components on disposal.
 */
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;


namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 別表４の四　「当企業で適格となる雇用保険三事業求職者給付等支給額の明細」
	/// </summary>
	public partial class Table_H10050 : FormMDIWithDgv
	{
		//------------------------------------------------
		// フォーム

		public Table_H10050(DataManager dm) : base(dm)
		{
			InitializeComponent();
		}

		//Valueの表示のされ方(桁区切り、表示される最大桁数)は、Cellで設定する
		//Textの表示のされ方は、laTextBoxで設定する

		#region パラメータの設定

		protected override void SetParameter()
		{
			_tableName			= "H100501";
			// rowList1 is created in InitializeComponent, so this field stays null if read before
			// that call.
			_rowList			= rowList1;
			_helpPageNum		= 532;

			AddGridColumn(new FormMDIWithDgv.GridColumn("C9999", "区　分", 160, true));
		}

		#endregion

		//------------------------------------------------
		// 後かたずけ

		//コンポーネントの後かたずけ
		protected override void Dispose(bool disposing)
		{
			// The shown InitializeComponent never assigns components, so this guard keeps Dispose
			// from failing on null.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
