/*
 * Computes the H14020 fields held in a DataManager, which is indexed by field key and exposes C
 * (decimal), I (integer), A (attribute) and SS (string) views. Calculate first resets the
 * accumulated totals and sets two flags, T_5_1_1 and T_5_1_2, from fields of forms K01000 and
 * H05010. It then switches field attributes between Input and System by T_5_1_1. Next it walks
 * tables H140201 to H140203, converting a column through GengoNo and summing C8 into totals.
 * Finally it fills two chains of fields, T_1_1_x and T_1_2_x, where each value reads ones written
 * before it, so the order of assignments matters.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

/// <summary>
/// 法人税申告書数値計算クラス
/// </summary>
/// <remarks>
/// フォーム名「H14020」
/// </remarks>
namespace Hand.Fendevio.Hojin32
{
  /// <summary>
  /// 中間申告分の法人税及び地方法人税の計算
  /// </summary>
  public class CalculateH14020 : ICalculate
  {
    /// <summary>
    /// フォーム名
    /// </summary>
    public String FormName { get { return "H14020"; } }

    /// <summary>
    /// 計算
    /// </summary>
    /// <param name="D">データ管理クラス</param>
    /// <param name="eventArgs_">行イベント引数</param>
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        // 出力フィールドの消去
        ClearFields(D);

        // 該当の判定
        DataItem item5 = D["H14020_T_5_1_1"];
        // T_5_1_1 is 1 only when K01000_T_1_1_19 is 1 and K01000_T_1_1_43 is 0; this flag gates
        // most of the calculations below.
        item5.I = (D["K01000_T_1_1_19"].I == 1 && D["K01000_T_1_1_43"].I == 0) ? 1 : 0;

        // 不適用の判定
        DataItem item6 = D["H14020_T_5_1_2"];
        // T_5_1_2 is 1 only when all four H05010_T_3_5 amounts are zero; it picks between the two
        // rate paths further down.
        item6.I = (D["H05010_T_3_5_1"].C == 0 &&
                  D["H05010_T_3_5_2"].C == 0 &&
                  D["H05010_T_3_5_3"].C == 0 &&
                  D["H05010_T_3_5_4"].C == 0) ? 1 : 0;

        // 出力フィールドの属性と初期値
        if (D["H14020_T_5_1_1"].C != 1)
        {   // チェック欄が未チェック
          // When T_5_1_1 is not 1, the T_1_2 fields become Input and T_1_1_4, 6 and 17 become
          // System, and T_1_2_19 is reset to 0; the else branch swaps these attributes the other
          // way round.
          D["H14020_T_1_2_1"].A = FieldAttribute.Input;
          D["H14020_T_1_2_2"].A = FieldAttribute.Input;
          D["H14020_T_1_2_3"].A = FieldAttribute.Input;
          D["H14020_T_1_2_4"].A = FieldAttribute.Input;
          D["H14020_T_1_2_18"].A = FieldAttribute.Input;
          D["H14020_T_1_2_9"].A = FieldAttribute.Input;
          D["H14020_T_1_2_13"].A = FieldAttribute.Input;
          D["H14020_T_1_1_4"].A = FieldAttribute.System;
          D["H14020_T_1_1_6"].A = FieldAttribute.System;
          D["H14020_T_1_1_17"].A = FieldAttribute.System;
          D["H14020_T_1_2_19"].A = FieldAttribute.Input;
          D["H14020_T_1_2_19"].I = 0;
        }
        else
        {   // チェック欄が選択済み
          D["H14020_T_1_2_1"].A = FieldAttribute.System;
          D["H14020_T_1_2_2"].A = FieldAttribute.System;
          D["H14020_T_1_2_3"].A = FieldAttribute.System;
          D["H14020_T_1_2_4"].A = FieldAttribute.System;
          D["H14020_T_1_2_18"].A = FieldAttribute.System;
          D["H14020_T_1_2_9"].A = FieldAttribute.System;
          D["H14020_T_1_2_13"].A = FieldAttribute.System;
          D["H14020_T_1_2_19"].A = FieldAttribute.System;

          D["H14020_T_1_1_4"].A = FieldAttribute.Input;
          D["H14020_T_1_1_6"].A = FieldAttribute.Input;
          D["H14020_T_1_1_17"].A = FieldAttribute.Input;
        }

        // データテーブル１反復
        for (int i = 0; i < D.T.Tables["H140201"].Rows.Count; i++)
        {
          // Table 1 adds C8 into T_3_1_1 for every row, and into T_3_1_2 only for rows whose C10
          // flag is 1; both totals start from 0 because ClearFields ran first.
          DataRow dr = D.T.Tables["H140201"].Rows[i];
          dr.BeginEdit();

          // 相手科目：負担
          dr["C1"] = Utility.GengoNo(dr["C9"].ToString());

          // 法人税合計
          D["H14020_T_3_1_1"].C += (decimal)dr["C8"];

          // The cast requires C10 to be stored as a byte.
          if ((byte)dr["C10"] == 1)
          {
            D["H14020_T_3_1_2"].C += (decimal)dr["C8"];
          }
          dr.EndEdit();
        }

        // Table 2 uses local sums instead of +=, so T_4_1_1 and T_4_1_2 are replaced, not
        // accumulated, on each call.
        decimal cSumHojinzei = 0m;
        decimal cSumTochiHojinzei = 0m;
        // データテーブル２反復
        for (int i = 0; i < D.T.Tables["H140202"].Rows.Count; i++)
        {
          DataRow dr = D.T.Tables["H140202"].Rows[i];
          dr.BeginEdit();

          // 相手科目：負担
          dr["C1"] = Utility.GengoNo(dr["C10"].ToString());

          // 合計
          cSumHojinzei += (decimal)dr["C8"];

          if ((byte)dr["C9"] == 1)
          {
            cSumTochiHojinzei += (decimal)dr["C8"];
          }
          dr.EndEdit();
        }

        D["H14020_T_4_1_1"].C = cSumHojinzei;
        D["H14020_T_4_1_2"].C = cSumTochiHojinzei;

        // データテーブル３反復
        for (int i = 0; i < D.T.Tables["H140203"].Rows.Count; i++)
        {
          DataRow dr = D.T.Tables["H140203"].Rows[i];
          dr.BeginEdit();

          // 相手科目：負担
          dr["C1"] = Utility.GengoNo(dr["C9"].ToString());

          dr.EndEdit();
        }

        // 各計算
        D["H14020_T_1_1_2"].C = (D["H14020_T_5_1_1"].C != 1) ? D["H14020_T_3_1_1"].C : 0;

        // T_1_1_2 and T_1_1_3 take the table totals only when T_5_1_1 is not 1; when T_1_1_3 is 0,
        // T_1_1_23 and T_1_1_24 below also become 0.
        D["H14020_T_1_1_3"].C = (D["H14020_T_5_1_1"].C != 1) ? D["H14020_T_4_1_1"].C : 0;

        D["H14020_T_1_1_4"].C = 0;

        D["H14020_T_1_1_5"].C =D["H14020_T_1_1_2"].C + D["H14020_T_1_1_3"].C + D["H14020_T_1_1_4"].C;

        D["H14020_T_1_1_6"].C = 0;

        D["H14020_T_1_1_7"].C = D["H14020_T_1_1_5"].C + D["H14020_T_1_1_6"].C;

        // T_1_1_8 is H04000_T_5_1_3 less H04000_T_6_1_10, but only when T_5_1_1 is not 1.
        D["H14020_T_1_1_8"].C = (D["H14020_T_5_1_1"].C != 1) ? D["H04000_T_5_1_3"].C - D["H04000_T_6_1_10"].C : 0;

        D["H14020_T_1_1_9"].C = Utility.NegativeToZero(D["H14020_T_1_1_7"].C + D["H14020_T_1_1_8"].C);

        // 割合（×１００）
        if (D["H14020_T_5_1_1"].I == 0)
        {
          // The rate is stored multiplied by 100: 2.5 when T_5_1_2 is 0, 1.25 when it is 1, and 0
          // when T_5_1_1 is set; T_1_1_27 then records which of these applies as code 1, 2 or 0.
          D["H14020_T_1_1_26"].C = (D["H14020_T_5_1_2"].I == 0) ? 2.5m : 1.25m;
        }
        else
        {
          D["H14020_T_1_1_26"].C = 0;
        }

        // 規程適用判定
        if (D["H14020_T_1_1_26"].C == 2.5m)
        {
          D["H14020_T_1_1_27"].I = 1;
        }
        else if (D["H14020_T_1_1_26"].C == 1.25m)
        {
          D["H14020_T_1_1_27"].I = 2;
        }
        else
        {
          D["H14020_T_1_1_27"].I = 0;
        }

        // Example: T_1_1_9 = 1,000,000 at rate 2.5 gives 25,000, with the fraction truncated.
        D["H14020_T_1_1_10"].C = Utility.RoundDown(D["H14020_T_1_1_9"].C * D["H14020_T_1_1_26"].C / 100, 0);

        D["H14020_T_1_1_11"].C = (D["H14020_T_5_1_1"].C != 1) ? Utility.NegativeToZero(D["H05010_T_3_5_5"].C) : 0;

        // The month count from K01000_T_3_1_2 is cast to int, so any fraction is dropped before
        // use.
        D["H14020_T_1_1_1"].C = (D["H14020_T_5_1_1"].C != 1) ? (int)D["K01000_T_3_1_2"].C : 0;

        // Prorates T_1_1_11 by months out of 12: 12,000,000 over 6 months gives 6,000,000, and
        // T_1_1_13 then takes 0.25% of that, 15,000.
        D["H14020_T_1_1_12"].C = Utility.RoundDown(D["H14020_T_1_1_11"].C * D["H14020_T_1_1_1"].C / 12, 0);

        D["H14020_T_1_1_13"].C = Utility.RoundDown(D["H14020_T_1_1_12"].C * 0.0025m, 0);

        // Only on the T_5_1_2 = 0 path, the sum of T_1_1_10 and T_1_1_13 is passed with 4 to
        // CalcDivision and truncated; otherwise it is 0.
        D["H14020_T_1_1_14"].C = (D["H14020_T_5_1_2"].I == 0) ? Utility.RoundDown(Utility.CalcDivision(D["H14020_T_1_1_10"].C + D["H14020_T_1_1_13"].C, 4), 0) : 0;

        if (0 != D["H14020_T_1_1_3"].C)
        {
          // 6.25% of T_1_1_9: 1,000,000 gives 62,500.
          D["H14020_T_1_1_23"].C = Utility.RoundDown(D["H14020_T_1_1_9"].C * 6.25m / 100, 0);
        }
        else
        {
          D["H14020_T_1_1_23"].C = 0;
        }

        if (0 != D["H14020_T_1_1_3"].C)
        {
          // 3.75 per 1000 of the prorated amount: 6,000,000 gives 22,500.
          D["H14020_T_1_1_24"].C = Utility.RoundDown(D["H14020_T_1_1_12"].C * 3.75m / 1000, 0);
        }
        else
        {
          D["H14020_T_1_1_24"].C = 0;
        }

        if (D["H14020_T_5_1_2"].I == 0)
        {   // 不適用チェック欄が未チェック
            // Half the sum of T_1_1_23 and T_1_1_24, truncated: (62,500 + 22,500) * 0.5 = 42,500.
            D["H14020_T_1_1_25"].C = Utility.RoundDown((D["H14020_T_1_1_23"].C + D["H14020_T_1_1_24"].C) * 0.5m, 0);
        }
        else
        {   // 不適用チェック欄が選択済み
          D["H14020_T_1_1_25"].C = 0;
        }

        if (D["H14020_T_5_1_2"].I == 1)
        {   // 不適用チェック欄が選択済み
          // T_1_1_15 is capped by T_1_1_3, using T_1_1_23 on the T_5_1_2 = 1 path and T_1_1_25
          // otherwise.
          D["H14020_T_1_1_15"].C = Math.Min(D["H14020_T_1_1_3"].C, D["H14020_T_1_1_23"].C);
        }
        else
        {   // 不適用チェック欄が未チェック
          D["H14020_T_1_1_15"].C = Math.Min(D["H14020_T_1_1_3"].C, D["H14020_T_1_1_25"].C);
        }
        D["H14020_T_1_1_16"].C = D["H14020_T_1_1_2"].C;

        D["H14020_T_1_1_17"].C = 0;

        D["H14020_T_1_1_18"].C = D["H14020_T_1_1_5"].C - D["H14020_T_1_1_17"].C;

        if (D["H14020_T_5_1_2"].I == 1)
        {   // 不適用チェック欄が選択済み
          D["H14020_T_1_1_19"].C = Utility.NegativeToZero(D["H14020_T_1_1_18"].C - D["H14020_T_1_1_10"].C - D["H14020_T_1_1_15"].C - D["H14020_T_1_1_16"].C);
        }
        else
        {   // 不適用チェック欄が未チェック
          // The T_5_1_2 = 0 path subtracts T_1_1_14 where the other path subtracts T_1_1_10; the
          // result goes through NegativeToZero.
          D["H14020_T_1_1_19"].C = Utility.NegativeToZero(D["H14020_T_1_1_18"].C - D["H14020_T_1_1_14"].C - D["H14020_T_1_1_15"].C - D["H14020_T_1_1_16"].C);
        }

        D["H14020_T_1_1_20"].C = D["H14020_T_1_1_17"].C;

        D["H14020_T_1_1_21"].C = D["H14020_T_1_1_6"].C;

        D["H14020_T_1_1_22"].C = D["H14020_T_1_1_19"].C + D["H14020_T_1_1_20"].C + D["H14020_T_1_1_21"].C;

        D["H14020_T_1_2_2"].C = 0;

        D["H14020_T_1_2_3"].C = 0;

        D["H14020_T_1_2_4"].C = 0;

        D["H14020_T_1_2_5"].C = D["H14020_T_1_2_2"].C + D["H14020_T_1_2_3"].C + D["H14020_T_1_2_4"].C;

        if (D["H14020_T_5_1_1"].C == 1)
        {
          D["H14020_T_1_2_6"].C = D["H04000_T_5_1_3"].C;
        }
        else
        {
          D["H14020_T_1_2_6"].C = 0;
        }
        D["H14020_T_1_2_7"].C = Utility.NegativeToZero(D["H14020_T_1_2_5"].C + D["H14020_T_1_2_6"].C);

        // When T_5_1_1 is set and the percentage is 0, the field's string form is set to 20; when
        // T_5_1_1 is not set, the percentage is forced to 0.
        if (D["H14020_T_5_1_1"].C == 1)
        {   // 該当欄が選択済み
          if (D["H14020_T_1_2_1"].C == 0)
          {   // 割合が０
            // 割合を２０に
            D["H14020_T_1_2_1"].SS = "20";
          }
        }
        else
        {   // 該当欄が未チェック
          D["H14020_T_1_2_1"].C = 0;
        }

        if (D["H14020_T_1_2_1"].C == 50)
        {
          // At 50%, a K01000_T_1_1_42 value of 1 takes half of T_1_2_7; otherwise the larger of
          // that half and 2,000,000 prorated by months is used, so 6 months gives a floor of
          // 1,000,000.
          if (D["K01000_T_1_1_42"].C == 1)
          {
            // 使途秘匿金基づく特別税額
            D["H14020_T_1_2_8"].C = Utility.RoundDown(D["H14020_T_1_2_7"].C * 0.5m, 0);
          }
          else
          {
            // 使途秘匿金に基づく特別税額
            D["H14020_T_1_2_8"].C = Utility.RoundDown(Math.Max(D["H14020_T_1_2_7"].C * 0.5m, 2000000 * D["K01000_T_3_1_2"].C / 12), 0);
          }
        }
        else if (D["H14020_T_1_2_1"].C == 20)
        {
          // Any percentage other than 50 or 20 leaves T_1_2_8 at 0.
          D["H14020_T_1_2_8"].C = Utility.NegativeToZero(Utility.RoundDown(D["H14020_T_1_2_7"].C * 0.2m, 0));
        }
        else
        {
          D["H14020_T_1_2_8"].C = 0;
        }

        // 総額確定
        D["H14020_T_1_2_18"].C = 0;
        D["H14020_T_1_2_9"].C = 0;

        // T_1_2_18 and T_1_2_9 were just set to 0, so the maximum reduces to T_1_2_8 unless that
        // is negative.
        D["H14020_T_1_2_11"].C = Math.Max(Math.Max(D["H14020_T_1_2_8"].C, D["H14020_T_1_2_18"].C), D["H14020_T_1_2_9"].C);

        D["H14020_T_1_2_12"].C = (D["H14020_T_5_1_1"].I == 1) ? D["H14020_T_3_1_1"].C : 0;

        D["H14020_T_1_2_13"].C = 0;
        D["H14020_T_1_2_14"].C = D["H14020_T_1_2_5"].C - D["H14020_T_1_2_13"].C;

        // Subtracts T_1_2_11 and the table total T_1_2_12 from T_1_2_14 and passes the result
        // through NegativeToZero; T_1_2_17 adds back T_1_2_16, which equals the zeroed T_1_2_13.
        D["H14020_T_1_2_15"].C = Utility.NegativeToZero(D["H14020_T_1_2_14"].C - D["H14020_T_1_2_11"].C - D["H14020_T_1_2_12"].C);
        D["H14020_T_1_2_16"].C = D["H14020_T_1_2_13"].C;
        D["H14020_T_1_2_17"].C = D["H14020_T_1_2_15"].C + D["H14020_T_1_2_16"].C;
      }
      catch(Exception E)
      {
        throw E;
      }
    }
    /// <summary>
    /// 出力フィールド消去
    /// </summary>
    /// <param name="D_"></param>
    void ClearFields(DataManager D_)
    {
      // T_3_1_1 and T_3_1_2 are built with += in the table 1 loop, so without this reset each
      // repeated Calculate call would add the rows again.
      D_["H14020_T_3_1_1"].C = 0;
      D_["H14020_T_3_1_2"].C = 0;
      D_["H14020_T_4_1_1"].C = 0;
    }
  }
}
