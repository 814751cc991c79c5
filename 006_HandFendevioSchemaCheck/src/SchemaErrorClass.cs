using System.Data;

namespace Hand.Fendevio.SchemaCheck
{
	/// <summary>
	/// エラー一覧の一行: どの帳票のどの項目が何のエラーか、と移動先（帳票・フィールド・行）。
	/// </summary>
	public class SchemaErrorClass
	{
		/// <summary>表示先タブ（TabPageSetting.Key = 対象の名前）</summary>
		public STargets Target { get; set; }
		public string Id { get; set; }
		public string Kubun { get; set; }
		/// <summary>帳票名</summary>
		public string TyohyoName { get; set; }
		/// <summary>項目名</summary>
		public string Mei { get; set; }
		/// <summary>移動先フィールド番号</summary>
		public string FieldNo { get; set; }
		/// <summary>明細の表示行（1 から）、明細でなければ 0</summary>
		public int ViewIdx { get; set; }
		/// <summary>明細の行（追加列の値を作るのに使う）、明細でなければ null</summary>
		public DataRow Row { get; set; }
		public string Message { get; set; }
	}
}
