/*
 * Computes form H17208 in stages. Rows of table H172081 get C4 and C6, summed into 3_1_1 and
 * 3_1_2. Rows of table H172082 get C12 and C13, summed into 4_1_1 and 4_1_2. These totals feed
 * section 2, and its result 2_1_10 becomes 1_1_1, which drives section 1. The blocks must keep
 * this order because each reads totals set by the one before.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin32
{
  /// <summary>
  /// 別表十五(八)
  /// </summary>
  class CalculateH17208 : ICalculate
  {
    public string FormName
    {
      get { return "H17208"; }
    }

    /// 別表十五(八)の計算式
    /// <summary>
    /// 別表十五(八)の計算式
    /// </summary>
    /// <param name="D">ＤＢクラスを呼び出すのに必要</param>
    /// <param name="eventArgs_">イベントで呼ばれた場合に使います</param>
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        // The flag is 1 only when the rate text is exactly "95"; any other text gives 2.
        D["H17208_T_4_2_1"].I = D["H17208_T_4_2_2"].S == "95" ? 1 : 2;
        decimal sum = 0;
        decimal sum2 = 0;
        foreach (System.Data.DataRow dr in D.T.Tables["H172081"].Rows)
        {
          dr.BeginEdit();
          // C4 is the smaller of C2 and C3.
          dr["C4"] = Math.Min((decimal)dr["C2"], (decimal)dr["C3"]);
          if (Utility.DataFieldInputCheck(dr, "C6"))
          {
            decimal denom = (decimal)dr["C2"];
            // C6 is C5 × C4 ÷ C2 rounded down, and 0 when C2 is 0. For example, C5 = 100, C2 = 300
            // and C3 = 200 give C4 = 200 and C6 = 66.
            dr["C6"] = denom == 0 ? 0 : Utility.RoundDown((decimal)dr["C5"] * (decimal)dr["C4"] / denom, 0);
          }
          sum = sum + (decimal)dr["C6"];
          sum2 = sum2 + (decimal)dr["C7"];
          dr.EndEdit();
        }
        D["H17208_T_3_1_1"].C = sum;
        D["H17208_T_3_1_2"].C = sum2;

        // The rate text is read once as a percentage and used for every row below.
        decimal rate_pct = HojinUtility.ConvDeci(D["H17208_T_4_2_2"].S);
        decimal sum3 = 0;
        decimal sum4 = 0;
        foreach (System.Data.DataRow dr in D.T.Tables["H172082"].Rows)
        {
          dr.BeginEdit();
          dr["C2"] = Utility.GengoNo(dr["C3"].ToString());
          dr["C12"] = (decimal)dr["C9"] + (decimal)dr["C10"] + (decimal)dr["C11"];
          if (Utility.DataFieldInputCheck(dr, "C13"))
          {
            // C13 is nonzero only when C12 is zero. For example, C8 = 1,000 at rate "95" gives
            // 950.
            dr["C13"] = (decimal)dr["C12"] == 0 ? Utility.RoundDown((decimal)dr["C8"] * rate_pct / 100m, 0) : 0;
          }
          sum3 = sum3 + (decimal)dr["C12"];
          sum4 = sum4 + (decimal)dr["C13"];
          dr.EndEdit();
        }
        D["H17208_T_4_1_1"].C = sum3;
        D["H17208_T_4_1_2"].C = sum4;

        D["H17208_T_2_1_4"].C = D["H17208_T_2_1_1"].C - D["H17208_T_2_1_3"].C;
        D["H17208_T_2_1_7"].C = D["H17208_T_3_1_1"].C;
        D["H17208_T_2_1_8"].C = D["H17208_T_4_1_1"].C + D["H17208_T_4_1_2"].C;
        D["H17208_T_2_1_9"].C = D["H17208_T_2_1_5"].C + D["H17208_T_2_1_6"].C + D["H17208_T_2_1_7"].C + D["H17208_T_2_1_8"].C;
        // There is no floor here, so 2_1_10, and therefore 1_1_1, can be negative.
        D["H17208_T_2_1_10"].C = D["H17208_T_2_1_4"].C - D["H17208_T_2_1_9"].C;
        D["H17208_T_1_2_5"].I = ConvertPresence(D["H17208_T_1_2_6"].S);
        D["H17208_T_1_2_11"].I = ConvertPresence(D["H17208_T_1_2_12"].S);

        D["H17208_T_1_1_1"].C = D["H17208_T_2_1_10"].C;
        D["H17208_T_1_1_3"].C = D["H17208_T_1_1_1"].C - D["H17208_T_1_1_2"].C;
        D["H17208_T_1_1_6"].C = D["H17208_T_1_1_3"].C;
        D["H17208_T_1_1_10"].C = D["H17208_T_1_1_5"].C + D["H17208_T_1_1_6"].C + D["H17208_T_1_1_7"].C + D["H17208_T_1_1_8"].C + D["H17208_T_1_1_9"].C;
        D["H17208_T_1_1_10"].C = D["H17208_T_1_1_5"].C + D["H17208_T_1_1_6"].C + D["H17208_T_1_1_7"].C + D["H17208_T_1_1_8"].C + D["H17208_T_1_1_9"].C;
        D["H17208_T_1_1_16"].C = D["H17208_T_1_1_11"].C + D["H17208_T_1_1_12"].C + D["H17208_T_1_1_13"].C + D["H17208_T_1_1_14"].C + D["H17208_T_1_1_15"].C;
        // Sums at or below zero give 0.
        D["H17208_T_1_1_19"].C = Utility.NegativeToZero(D["H17208_T_1_1_4"].C + D["H17208_T_1_1_10"].C - D["H17208_T_1_1_16"].C + D["H17208_T_1_1_17"].C + D["H17208_T_1_1_18"].C);
        // This is 20% of 1_1_19, rounded down.
        D["H17208_T_1_2_1"].C = Utility.RoundDown(D["H17208_T_1_1_19"].C * 0.2m, 0);
        D["H17208_T_1_2_2"].C = Utility.NegativeToZero(D["H17208_T_1_1_3"].C - D["H17208_T_1_2_1"].C);
        // 2_2 is carried over only when the limit 2_3 is nonzero and exceeded. For example, 2_2 =
        // 500 and 2_3 = 400 give 500, while 2_3 = 0 gives 0.
        D["H17208_T_1_2_4"].C = D["H17208_T_1_2_3"].C != 0 && D["H17208_T_1_2_2"].C > D["H17208_T_1_2_3"].C ? D["H17208_T_1_2_2"].C : 0;
        // A presence code of 1 in 1_2_5 forces 0; otherwise the result is 1_2_4 minus 1_2_7,
        // floored at zero.
        D["H17208_T_1_2_8"].C = D["H17208_T_1_2_5"].I == 1 ? 0 : Utility.NegativeToZero(D["H17208_T_1_2_4"].C - D["H17208_T_1_2_7"].C);
        // This follows the same rule as 1_2_4, using the limit in 1_2_9.
        D["H17208_T_1_2_10"].C = D["H17208_T_1_2_9"].C != 0 && D["H17208_T_1_2_2"].C > D["H17208_T_1_2_9"].C ? D["H17208_T_1_2_2"].C : 0;
        // A presence code of 1 in 1_2_11 forces 0.
        D["H17208_T_1_2_13"].C = D["H17208_T_1_2_11"].I == 1 ? 0 : D["H17208_T_1_2_10"].C;
      }
      catch (Exception e)
      {
        throw e;
      }
    }

    private int ConvertPresence(string value)
    {
      switch (value)
      {
        case "有":
          return 1;
        case "無":
          return 2;
        default:
          return 0;
      }
    }
  }
}
