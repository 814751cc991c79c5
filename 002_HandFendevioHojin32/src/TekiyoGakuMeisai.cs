/*
 * Typed DataSet with one table, SOTIHOU, of ten string columns. The table overrides row creation
 * so that its rows are SOTIHOURow instances. Their read-only properties turn DBNull into an empty
 * string, so callers can copy values without null checks.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 適用額明細書の措置法リストの型付きデータセット（SotihouList.xml を読む）。表 SOTIHOU を持ちます。
	/// </summary>
	public class TekiyoGakuMeisai : DataSet
	{
		public TekiyoGakuMeisai()
		{
			DataSetName = "TekiyoGakuMeisai";
			Tables.Add(new SOTIHOUDataTable());
		}

		/// <summary>
		/// 措置法の条項の表。LIST は法人税関係特別措置の名前、JYOUKOU は画面に出す条項、
		/// GAITOU1～KYUJYOUKOU は適用額明細（HTEKIY1）の C1～C6、C8、C9 に写す値です。
		/// </summary>
		public class SOTIHOUDataTable : DataTable
		{
			public SOTIHOUDataTable() : base("SOTIHOU")
			{
				foreach (string name in new[] { "LIST", "JYOUKOU", "GAITOU1", "GAITOU2", "GAITOUKOU", "GAITOUGOU", "SAIBUN", "KUBUN", "SANKOU", "KYUJYOUKOU" })
				{
					// With an empty default, a new row that never sets a column still reads as
					// empty. DBNull values are handled separately by Get.
					Columns.Add(name, typeof(string)).DefaultValue = string.Empty;
				}
			}

			// 行の型を返すので、Select の戻り値を SOTIHOURow[] として受け取れる
			protected override Type GetRowType()
			{
				return typeof(SOTIHOURow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				// This works together with GetRowType: both overrides make new rows SOTIHOURow
				// instances. Without either one, casting rows to SOTIHOURow fails.
				return new SOTIHOURow(builder);
			}
		}

		/// <summary>
		/// 措置法の条項 1 行。値の無い列は空文字です。
		/// </summary>
		public class SOTIHOURow : DataRow
		{
			internal SOTIHOURow(DataRowBuilder builder) : base(builder)
			{
			}

			private string Get(string column)
			{
				// The string cast holds because every column is declared as typeof(string). The
				// LIST column has no property and is only reachable through the indexer.
				return this[column] == DBNull.Value ? string.Empty : (string)this[column];
			}

			/// <summary>条項（画面の表示）</summary>
			public string JYOUKOU { get { return Get("JYOUKOU"); } }
			/// <summary>条（C1）</summary>
			public string GAITOU1 { get { return Get("GAITOU1"); } }
			/// <summary>条の枝番（C2）</summary>
			public string GAITOU2 { get { return Get("GAITOU2"); } }
			/// <summary>項（C3）</summary>
			public string GAITOUKOU { get { return Get("GAITOUKOU"); } }
			/// <summary>号（C4）</summary>
			public string GAITOUGOU { get { return Get("GAITOUGOU"); } }
			/// <summary>細分（C5）</summary>
			public string SAIBUN { get { return Get("SAIBUN"); } }
			/// <summary>区分番号（C6）</summary>
			public string KUBUN { get { return Get("KUBUN"); } }
			/// <summary>参考（C8）</summary>
			public string SANKOU { get { return Get("SANKOU"); } }
			/// <summary>旧条項（C9）</summary>
			public string KYUJYOUKOU { get { return Get("KYUJYOUKOU"); } }
		}
	}
}
