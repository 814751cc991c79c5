/*
 * Recomputes derived columns on every row of table HT00551. Four columns receive Utility.GengoNo
 * of companion text columns, and C17 gets a percentage of C16. Several text choices become numeric
 * codes, with 0 for any unlisted value.
 */
using Hand.Fendevio.Lambda;
using System;
namespace Hand.Fendevio.Hojin32
{
public class CalculateHT0055 : ICalculate
{
#region プロパティ
public string FormName { get { return "HT0055"; } }
#endregion

#region 明細グリッドキーダウン計算
public void Calculate(DataManager D, EventArgs eventArgs_)
{
try
{
for (int R = 0; R < D.T.Tables["HT00551"].Rows.Count; R++)
{
var dr = D.T.Tables["HT00551"].Rows[R];
dr.BeginEdit();
dr["C7"] = Utility.GengoNo(dr["C34"].ToString());
dr["C11"] = Utility.GengoNo(dr["C35"].ToString());
dr["C20"] = Utility.GengoNo(dr["C36"].ToString());
dr["C26"] = Utility.GengoNo(dr["C37"].ToString());
// An empty C41 yields 0. Otherwise, for example, C16 = 1234 and C41 = "20" gives 1234 * 20 / 100 =
// 246.8, which is passed to Utility.RoundDown with 0 digits.
dr["C17"] = dr["C41"].ToString() == "" ? 0 : Utility.RoundDown((decimal)dr["C16"] * Convert.ToInt32(dr["C41"]) / 100M,0);
int T30 = 0;
switch (dr["C1"].ToString())
{
case "42条の5第1項":T30 = 1;break;
case "68条の10第1項":T30 = 2;break;
case "旧42条の5第1項":T30 = 3;break;
case "旧68条の10第1項":T30 = 4;break;
}
dr["C30"] = T30;
// C38 is copied to C39 only for codes 1 and 2, and to C40 only for codes 3 and 4. Code 0 blanks
// both, so these lines must run after C30 is set.
dr["C39"] = ((int)dr["C30"] == 1 || (int)dr["C30"] == 2) ? dr["C38"].ToString() : "";
dr["C40"] = ((int)dr["C30"] == 3 || (int)dr["C30"] == 4) ? dr["C38"].ToString() : "";
int T42 = 0;
switch (dr["C41"].ToString())
{
case "20":T42 = 1;break;
case "30":T42 = 2;break;
}
dr["C42"] = T42;
int T31 = 0;
switch (dr["C18"].ToString())
{
case "償　却":T31 = 1;break;
case "準備金":T31 = 2;break;
}
dr["C31"] = T31;
int T32 = 0;
switch (dr["C19"].ToString())
{
case "有":T32 = 1;break;
case "無":T32 = 2;break;
}
dr["C32"] = T32;
dr.EndEdit();
}
}
catch (Exception ex)
{
throw ex;
}
}
#endregion

}
}
