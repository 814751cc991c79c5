/*
 * A DataSet that holds only the XBRL_ERR_LOG table, which lists the financial-statement import
 * rows that could not be imported. Its columns are created in code.
 */
using System.Data;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 法人個別の型付きデータセット。ここには財務諸表インポートのログの表（XBRL_ERR_LOG）だけを持ちます。
	/// </summary>
	public class HojinKobetuDB : DataSet
	{
		public HojinKobetuDB()
		{
			DataSetName = "HojinKobetuDB";
			Tables.Add(new XBRL_ERR_LOGDataTable());
		}

		/// <summary>
		/// 財務諸表インポートでインポートできなかった科目。NO はファイルの行番号、CYOHYO・KAMOKU・KINGAKU はファイルの
		/// 帳票名・勘定科目・金額、BIKO は理由、CONVERT_CYOHYO は割り当てた財務諸表、CONVERT_KAMOKU・CONVERT_LABELNAME は
		/// 後から割り当てた電子申告の科目（未設定・インポート対象外もある）と要素名、SETTING は設定ボタンの文字。
		/// </summary>
		public class XBRL_ERR_LOGDataTable : DataTable
		{
			public XBRL_ERR_LOGDataTable() : base("XBRL_ERR_LOG")
			{
				// NO is the only integer column.
				Columns.Add("NO", typeof(int));
				foreach (string name in new[] { "CYOHYO", "KAMOKU", "KINGAKU", "BIKO", "CONVERT_KAMOKU", "SETTING", "CONVERT_CYOHYO", "CONVERT_LABELNAME" })
				{
					// The string columns default to an empty string, so new rows hold "" instead
					// of DBNull. ItemArray positions follow this list's order.
					Columns.Add(name, typeof(string)).DefaultValue = string.Empty;
				}
			}
		}
	}
}
