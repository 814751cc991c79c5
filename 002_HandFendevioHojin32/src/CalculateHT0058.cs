/*
 * Recomputes the rows of table HT00581, then sets header fields that DataManager holds under
 * HT0058_T_1_1 keys, read through S and written through I. Rows get GengoNo columns, a percentage
 * amount in C13 and codes for the asset label, the rate and a text choice. Header fields get two
 * GengoNo values and three 1/2 codes from text choices, with 0 when unmatched.
 */
using Hand.Fendevio.Lambda;
using System;
namespace Hand.Fendevio.Hojin32 {
public class CalculateHT0058 : ICalculate {
#region プロパティ
public string FormName { get { return "HT0058"; } }
#endregion

#region 明細グリッドキーダウン計算
public void Calculate(DataManager D, EventArgs eventArgs_) {
try {
for (int R = 0; R < D.T.Tables["HT00581"].Rows.Count; R++) {
var dr = D.T.Tables["HT00581"].Rows[R];
dr.BeginEdit();
dr["C2"] = Utility.GengoNo(dr["C18"].ToString());
dr["C6"] = Utility.GengoNo(dr["C19"].ToString());
var G12 = dr["C12"].ToString();
// C12 supplies the rate here and also chooses the C16 code below, where only "12" and "15" map to
// nonzero codes.
dr["C13"] = G12 == "" ? 0 : Utility.RoundDown((decimal)dr["C11"] * Convert.ToInt32(G12) / 100M,0);
int T15 = 0;
switch (dr["C1"].ToString()) {
case "建物":T15 = 1;break;
case "建物付属設備":T15 = 2;break;
case "構築物":T15 = 3;break;
case "器具及び備品":T15 = 4;break;
}
dr["C15"] = T15;
int T16 = 0;
switch (dr["C12"].ToString()) {
case "12":T16 = 1;break;
case "15":T16 = 2;break;
}
dr["C16"] = T16;
int T17 = 0;
switch (dr["C14"].ToString()) {
case "償　却":T17 = 1;break;
case "準備金":T17 = 2;break;
}
dr["C17"] = T17;
dr.EndEdit();
}
D["HT0058_T_1_1_5"].I = Utility.GengoNo(D["HT0058_T_1_1_17"].S);
D["HT0058_T_1_1_9"].I = Utility.GengoNo(D["HT0058_T_1_1_18"].S);
int T14 = 0;
switch (D["HT0058_T_1_1_2"].S) {
case "新増設":T14 = 1;break;
case "その他":T14 = 2;break;
}
D["HT0058_T_1_1_14"].I = T14;
int H15 = 0;
switch (D["HT0058_T_1_1_3"].S) {
case "有":H15 = 1;break;
case "無":H15 = 2;break;
}
D["HT0058_T_1_1_15"].I = H15;
int H16 = 0;
switch (D["HT0058_T_1_1_4"].S) {
case "有":H16 = 1;break;
case "無":H16 = 2;break;
}
D["HT0058_T_1_1_16"].I = H16;
}
catch (Exception ex) {
throw ex;
}
}
#endregion

}
}
