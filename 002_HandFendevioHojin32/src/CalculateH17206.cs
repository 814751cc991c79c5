/*
 * Processes every row of table H172061 without touching any form-level field. C2 text is mapped to
 * the code in C1, and date-like text columns are converted to numbers with Utility.GengoNo.
 * Columns 301–307 and 601–607 are added into 701–707, and each group is totalled into its 99
 * column.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin32
{
  /// <summary>
  /// 別表十五(六)
  /// </summary>
  class CalculateH17206 : ICalculate
  {
    public string FormName
    {
      get { return "H17206"; }
    }

    /// 別表十五(六)の計算式
    /// <summary>
    /// 別表十五(六)の計算式
    /// </summary>
    /// <param name="D">ＤＢクラスを呼び出すのに必要</param>
    /// <param name="eventArgs_">イベントで呼ばれた場合に使います</param>
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        foreach (System.Data.DataRow dr in D.T.Tables["H172061"].Rows)
        {
          dr.BeginEdit();
          int kind;
          // "適格合併" gives 1 and "残余財産の確定" gives 2. Any other text, including empty, gives 0.
          switch (dr["C2"].ToString())
          {
            case "適格合併":
              kind = 1;
              break;
            case "残余財産の確定":
              kind = 2;
              break;
            default:
              kind = 0;
              break;
          }
          dr["C1"] = kind;
          dr["C3"] = Utility.GengoNo(dr["C4"].ToString());

          // There are 14 pairs at a stride of five: C101 from C102 up to C166 from C167, and
          // likewise C401 from C402 up to C466 from C467.
          for (int i = 0; i <= 13; i++) {
            dr[String.Format("C{0}", 101 + (i * 5))] = Utility.GengoNo(dr[String.Format("C{0}", 102 + (i * 5))].ToString());
            dr[String.Format("C{0}", 401 + (i * 5))] = Utility.GengoNo(dr[String.Format("C{0}", 402 + (i * 5))].ToString());
          }
          // Each C70n is the row-wise sum of C30n and C60n, for n = 1 to 7.
          for (int i = 0; i <= 6; i++) dr[String.Format("C{0}", 701 + i)] = (decimal)dr[String.Format("C{0}", 301 + i)] + (decimal)dr[String.Format("C{0}", 601 + i)];
          // Each total is written only when DataFieldInputCheck passes. C799 reads 701–707, so it
          // has to follow the loop above.
          if (Utility.DataFieldInputCheck(dr, "C399")) dr["C399"] = (decimal)dr["C301"] + (decimal)dr["C302"] + (decimal)dr["C303"] + (decimal)dr["C304"] + (decimal)dr["C305"] + (decimal)dr["C306"] + (decimal)dr["C307"];
          if (Utility.DataFieldInputCheck(dr, "C699")) dr["C699"] = (decimal)dr["C601"] + (decimal)dr["C602"] + (decimal)dr["C603"] + (decimal)dr["C604"] + (decimal)dr["C605"] + (decimal)dr["C606"] + (decimal)dr["C607"];
          if (Utility.DataFieldInputCheck(dr, "C799")) dr["C799"] = (decimal)dr["C701"] + (decimal)dr["C702"] + (decimal)dr["C703"] + (decimal)dr["C704"] + (decimal)dr["C705"] + (decimal)dr["C706"] + (decimal)dr["C707"];

          dr.EndEdit();
        }
      }
      catch (Exception error)
      {
        throw error;
      }
    }
  }
}
