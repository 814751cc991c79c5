using System.Data;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 申告データの型付きデータセット。ここには株主資本等変動計算書の表（XBRLSE）の形だけを持ちます。
	/// </summary>
	public class DB : DataSet
	{
		/// <summary>
		/// 株主資本等変動計算書（XBRLSE）の表。行は VIEWIDX 順、Level は階層の深さ、Attribute は行の種類
		/// （2 見出し、3 手入力の行 など）、DataType が stringItemType の行は見出しで、金額は文字列、空なら未入力です。
		/// 申告データの XBRLSE と同じ列を同じ順に持つので、その行の ItemArray をそのまま加えられます。
		/// </summary>
		public class XBRLSEDataTable : DataTable
		{
			public XBRLSEDataTable() : base("XBRLSE")
			{
				Columns.Add("VIEWIDX", typeof(int));
				Columns.Add("ElementName", typeof(string));
				Columns.Add("LabelValue", typeof(string));
				Columns.Add("Level", typeof(int));
				Columns.Add("Attribute", typeof(int));
				Columns.Add("DataType", typeof(string));
				Columns.Add("Extended", typeof(string));
				foreach (string name in new[] { "Value", "PrevValue", "UserValue", "UserPrevValue" })
				{
					Columns.Add(name, typeof(string)).DefaultValue = string.Empty;
				}
			}
		}
	}
}
