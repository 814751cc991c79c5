/*
 * For each row of table HT00561, fills three columns with Utility.GengoNo of companion text
 * columns and sets C15 to 30 percent of C14 through Utility.RoundDown with 0 digits. It also maps
 * three text columns to code 1 or 2, or to 0 when no case matches.
 */
using Hand.Fendevio.Lambda;
using System;
namespace Hand.Fendevio.Hojin32 {
public class CalculateHT0056 : ICalculate {
#region プロパティ
public string FormName { get { return "HT0056"; } }
#endregion

#region 明細グリッドキーダウン計算
public void Calculate(DataManager D, EventArgs eventArgs_) {
try {
for (int R = 0; R < D.T.Tables["HT00561"].Rows.Count; R++) {
var dr = D.T.Tables["HT00561"].Rows[R];
dr.BeginEdit();
dr["C5"] = Utility.GengoNo(dr["C28"].ToString());
dr["C9"] = Utility.GengoNo(dr["C29"].ToString());
dr["C17"] = Utility.GengoNo(dr["C30"].ToString());
dr["C15"] = Utility.RoundDown((decimal)dr["C14"] * 0.3M , 0);
int T25 = 0;
switch (dr["C16"].ToString()) {
case "償　却":T25 = 1;break;
case "準備金":T25 = 2;break;
}
dr["C25"] = T25;
int T26 = 0;
switch (dr["C22"].ToString()) {
case "新増設":T26 = 1;break;
case "その他":T26 = 2;break;
}
dr["C26"] = T26;
int T27 = 0;
switch (dr["C23"].ToString()) {
case "該当":T27 = 1;break;
case "非該当":T27 = 2;break;
}
dr["C27"] = T27;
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
