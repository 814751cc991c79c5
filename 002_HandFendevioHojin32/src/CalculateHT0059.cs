/*
 * Updates each row of table HT00591 with GengoNo columns, a 20 percent amount and two codes. It
 * then derives header figures: a difference, a six-term sum, and two ratios of a value to that
 * difference.
 */
using Hand.Fendevio.Lambda;
using System;
namespace Hand.Fendevio.Hojin32 {
public class CalculateHT0059 : ICalculate {
#region プロパティ
public string FormName { get { return "HT0059"; } }
#endregion

#region 明細グリッドキーダウン計算
public void Calculate(DataManager D, EventArgs eventArgs_) {
try {
for (int R = 0; R < D.T.Tables["HT00591"].Rows.Count; R++) {
var dr = D.T.Tables["HT00591"].Rows[R];
dr.BeginEdit();
dr["C4"] = Utility.GengoNo(dr["C5"].ToString());
dr["C9"] = Utility.GengoNo(dr["C10"].ToString());
dr["C16"] = Utility.RoundDown((decimal)dr["C15"] * 20 / 100M , 0);
dr["C19"] = Utility.GengoNo(dr["C20"].ToString());
int T17 = 0;
switch (dr["C18"].ToString()) {
case "償　却":T17 = 1;break;
case "準備金":T17 = 2;break;
}
dr["C17"] = T17;
int T24 = 0;
switch (dr["C25"].ToString()) {
case "事業継続力強化計画":T24 = 1;break;
case "連携事業継続力強化計画":T24 = 2;break;
}
dr["C24"] = T24;
dr.EndEdit();
}

// C11 is computed first because both ratios below divide by it. A zero difference makes each ratio
// 0 instead of dividing by zero.
D["HT0059_T_1_1_11"].C = D["HT0059_T_1_1_1"].C - D["HT0059_T_1_1_10"].C;
D["HT0059_T_1_1_4"].C = D["HT0059_T_1_4_1"].C;
decimal HT0059_T_1_1_11 = D["HT0059_T_1_1_11"].C;
D["HT0059_T_1_1_6"].C = HT0059_T_1_1_11 != 0	? Utility.RoundDown(D["HT0059_T_1_1_4"].C / HT0059_T_1_1_11 * 100 , -3) : 0;
// The sum excludes T_1_4_5 itself. It is stored before T_1_1_7 copies it and the second ratio
// reads that copy.
D["HT0059_T_1_4_5"].C = D["HT0059_T_1_4_1"].C + D["HT0059_T_1_4_2"].C + D["HT0059_T_1_4_3"].C + D["HT0059_T_1_4_4"].C + D["HT0059_T_1_4_6"].C + D["HT0059_T_1_4_7"].C;
D["HT0059_T_1_1_7"].C = D["HT0059_T_1_4_5"].C;
HT0059_T_1_1_11 = D["HT0059_T_1_1_11"].C;
D["HT0059_T_1_1_9"].C = HT0059_T_1_1_11 != 0	? Utility.RoundDown(D["HT0059_T_1_1_7"].C / HT0059_T_1_1_11 * 100 , -3) : 0;
}
catch (Exception ex) {
throw ex;
}
}
#endregion

}
}
