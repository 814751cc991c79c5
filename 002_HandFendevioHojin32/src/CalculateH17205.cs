/*
 * Fills the computed fields of form H17205 in the DataManager D. It converts paired date fields
 * and derives a capped amount from a rate and a deduction. That amount is allocated across seven
 * rows in order, and each column is totalled. Each row of table H172051 then gets a pro-rated
 * amount capped by another column, and those amounts are summed into H17205_T_7_1_1. The steps
 * must run in this order because later lines read fields set earlier: T_1_1_4 feeds the
 * allocation, and 2_3_99 and 2_5_99 feed 4_1_1.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin32
{
  /// <summary>
  /// 別表十五(五)
  /// </summary>
  class CalculateH17205 : ICalculate
  {
    public string FormName
    {
      get { return "H17205"; }
    }

    /// 別表十五(五)の計算式
    /// <summary>
    /// 別表十五(五)の計算式
    /// </summary>
    /// <param name="D">ＤＢクラスを呼び出すのに必要</param>
    /// <param name="eventArgs_">イベントで呼ばれた場合に使います</param>
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        // 年月のデータを数値に変更
        for (int pY = 0; pY <= 13; pY++) D[String.Format("H17205_T_2_1_{0}", 1 + (pY * 5))].I = Utility.GengoNo(D[String.Format("H17205_T_2_1_{0}", 2 + (pY * 5))].S);
        for (int pY = 0; pY <= 1; pY++) D[String.Format("H17205_T_5_1_{0}", 1 + (pY * 5))].I = Utility.GengoNo(D[String.Format("H17205_T_5_1_{0}", 2 + (pY * 5))].S);

        // 1.所得の金額の計算
        D["H17205_T_1_1_5"].I = D["H17205_T_1_1_6"].S == "50" ? 1 : 2;
        D["H17205_T_1_1_2"].C = Utility.RoundDown(D["H17205_T_1_1_1"].C * HojinUtility.ConvDeci(D["H17205_T_1_1_6"].S) / 100m, 0);
        // The result is floored at zero, so equal values also give 0.
        D["H17205_T_1_1_4"].C = D["H17205_T_1_1_2"].C > D["H17205_T_1_1_3"].C ? D["H17205_T_1_1_2"].C - D["H17205_T_1_1_3"].C : 0;

        // remain is the amount still to allocate, and rows 1 to 7 consume it in order.
        decimal remain = D["H17205_T_1_1_4"].C;
        for (int i = 0; i <= 6; i++) {
          D[String.Format("H17205_T_2_4_{0}", (1 + i))].C = Utility.NegativeToZero(D[String.Format("H17205_T_2_2_{0}", (1 + i))].C - D[String.Format("H17205_T_2_3_{0}", (1 + i))].C);
          // For example, with remain 100, 2_4_1 = 60 and 2_4_2 = 70: 2_5_1 = 60, remain falls to
          // 40, 2_5_2 = 40, remain is 0, and later rows get 0.
          D[String.Format("H17205_T_2_5_{0}", (1 + i))].C = Utility.NegativeToZero(Math.Min(D[String.Format("H17205_T_2_4_{0}", (1 + i))].C, remain));
          remain -= D[String.Format("H17205_T_2_5_{0}", (1 + i))].C;
        }

        // The index is shifted by one: 2_6_n holds the unallocated rest of row n+1, so row 1 has
        // no 2_6 entry. That is why the 2_6 total below adds six fields.
        for (int i = 0; i <= 5; i++) {
          D[String.Format("H17205_T_2_6_{0}", (1 + i))].C = Utility.NegativeToZero(D[String.Format("H17205_T_2_4_{0}", (2 + i))].C - D[String.Format("H17205_T_2_5_{0}", (2 + i))].C);
        }

        D["H17205_T_2_2_99"].C = D["H17205_T_2_2_1"].C + D["H17205_T_2_2_2"].C + D["H17205_T_2_2_3"].C + D["H17205_T_2_2_4"].C + D["H17205_T_2_2_5"].C + D["H17205_T_2_2_6"].C + D["H17205_T_2_2_7"].C;
        D["H17205_T_2_3_99"].C = D["H17205_T_2_3_1"].C + D["H17205_T_2_3_2"].C + D["H17205_T_2_3_3"].C + D["H17205_T_2_3_4"].C + D["H17205_T_2_3_5"].C + D["H17205_T_2_3_6"].C + D["H17205_T_2_3_7"].C;
        D["H17205_T_2_4_99"].C = D["H17205_T_2_4_1"].C + D["H17205_T_2_4_2"].C + D["H17205_T_2_4_3"].C + D["H17205_T_2_4_4"].C + D["H17205_T_2_4_5"].C + D["H17205_T_2_4_6"].C + D["H17205_T_2_4_7"].C;
        D["H17205_T_2_5_99"].C = D["H17205_T_2_5_1"].C + D["H17205_T_2_5_2"].C + D["H17205_T_2_5_3"].C + D["H17205_T_2_5_4"].C + D["H17205_T_2_5_5"].C + D["H17205_T_2_5_6"].C + D["H17205_T_2_5_7"].C;
        D["H17205_T_2_6_99"].C = D["H17205_T_2_6_1"].C + D["H17205_T_2_6_2"].C + D["H17205_T_2_6_3"].C + D["H17205_T_2_6_4"].C + D["H17205_T_2_6_5"].C + D["H17205_T_2_6_6"].C;

        D["H17205_T_3_2_1"].C = D["H17205_T_3_1_1"].C;

        D["H17205_T_4_1_1"].C = D["H17205_T_2_3_99"].C + D["H17205_T_2_5_99"].C;

        // sum6 collects C27 from every row. An empty table leaves H17205_T_7_1_1 at 0.
        decimal sum6 = 0;
        foreach (System.Data.DataRow dr in D.T.Tables["H172051"].Rows)
        {
          dr.BeginEdit();

          // C4 is set from C5 and C9 from C10; the next line sets C14 from C15 and C19 from C20.
          for (int i = 0; i <= 1; i++) dr[String.Format("C{0}", 4 + (i * 5))] = Utility.GengoNo(dr[String.Format("C{0}", 5 + (i * 5))].ToString());
          for (int i = 0; i <= 1; i++) dr[String.Format("C{0}", 14 + (i * 5))] = Utility.GengoNo(dr[String.Format("C{0}", 15 + (i * 5))].ToString());

          // C25 is recomputed only when DataFieldInputCheck passes, as 6_1_1 × C24 ÷ 6_1_2 rounded
          // down. A zero divisor gives 0. For example, 900 × 1 ÷ 3 = 300.
          if (Utility.DataFieldInputCheck(dr, "C25")) dr["C25"] = D["H17205_T_6_1_2"].C == 0 ? 0 : Utility.RoundDown(D["H17205_T_6_1_1"].C * (decimal)dr["C24"] / D["H17205_T_6_1_2"].C, 0);
          // C27 is the smaller of the pro-rated C25 and C26.
          dr["C27"] = Math.Min((decimal)dr["C25"], (decimal)dr["C26"]);

          sum6 += (decimal)dr["C27"];

          dr.EndEdit();
        }
        D["H17205_T_7_1_1"].C = sum6;
      }
      catch (Exception error)
      {
        throw error;
      }
    }
  }
}
