/*
 * Recomputes each row of table HT00571: three GengoNo columns, C16 as 15 percent of C15 through
 * Utility.RoundDown with 0 digits, and C23 coded 1 or 2 from C17, else 0.
 */
using Hand.Fendevio.Lambda;
using System;
namespace Hand.Fendevio.Hojin32 {
public class CalculateHT0057 : ICalculate {
#region プロパティ
public string FormName { get { return "HT0057"; } }
#endregion

#region 明細グリッドキーダウン計算
public void Calculate(DataManager D, EventArgs eventArgs_) {
try {
for (int R = 0; R < D.T.Tables["HT00571"].Rows.Count; R++) {
var dr = D.T.Tables["HT00571"].Rows[R];
dr.BeginEdit();
dr["C6"] = Utility.GengoNo(dr["C24"].ToString());
dr["C10"] = Utility.GengoNo(dr["C25"].ToString());
dr["C18"] = Utility.GengoNo(dr["C26"].ToString());
// The unboxing cast needs C15 to hold a boxed decimal, so a DBNull or other type there throws.
dr["C16"] = Utility.RoundDown((decimal)dr["C15"] * 0.15M , 0);
int T23 = 0;
switch (dr["C17"].ToString()) {
case "償　却":T23 = 1;break;
case "準備金":T23 = 2;break;
}
dr["C23"] = T23;
dr.EndEdit();
}
}
catch (Exception ex) {
throw ex;
}
}
#endregion

}
}
