/*
 * Sets up a form derived from FormMDIWithDgv. Both constructors build the designer controls, and
 * SetParameter hands the base class its table name, the rowList1 control, a help page number and
 * one grid column.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Hojin32;

namespace Hand.Fendevio.Hojin32 {
public partial class Table_H17321 : FormMDIWithDgv  {
	//----------
	//コンストラクタ
	public Table_H17321() : base() {
		//この呼び出しはデザイナーに必要です。
		InitializeComponent();
	}

	/// <summary>
	/// Gives the DataManager to the base constructor before the designer controls are created.
	/// </summary>
	public Table_H17321(DataManager dm) : base(dm) {
		//この呼び出しはデザイナーに必要です。
		InitializeComponent();
	}


	//------------------------------------------------------------------
	//データテーブルのセットアップ

	//テーブル名、カラム名、行名

	protected override void SetParameter() {
		_tableName	= "H173201";
		_rowList	= rowList1;
		_helpPageNum= 573;
		//DataGridViewのカラム定義
		AddGridColumn(new GridColumn("C9999", "区分", 160, true));
	}

}
}
