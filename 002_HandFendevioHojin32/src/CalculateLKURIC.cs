/*
 * Fills the seven LKURIC row groups from values already stored on other forms and from table
 * H110101. In each group n the code sets T_1_1_n and T_1_2_n, then sets T_1_3_n to the first minus
 * the second, so each subtraction must stay after both of its inputs. Every target is assigned
 * rather than added to, so rerunning with the same inputs gives the same values.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

//{LKURIC}

#region calcクラス

  namespace Hand.Fendevio.Hojin32
  {
    public class CalculateLKURIC : ICalculate
    {
      #region ICalculate メンバ

     

      public string FormName
      {
        get { return "LKURIC"; }
      }

      /// <summary>
      /// The groups do not depend on each other. Group ② uses the larger of H11020_T_1_2_3 and
      /// H11020_T_1_2_5. Groups ⑤ and ⑦ each sum five per-row values plus one T_1_6 value from
      /// their source form.
      /// </summary>
      public void Calculate(DataManager D, EventArgs eventArgs_)
      {
        try
        {
          

    //①－１売上金額の計算
    D["LKURIC_T_1_1_1"].C = D["H11010_T_1_1_1"].C + D["H11012_T_1_1_1"].C;

    //①－２原価の額の計算
     decimal w_ZR_Amount = 0;

        // Adds C19 through C22 of every H110101 row into w_ZR_Amount. With no rows the total stays
        // 0, and a DBNull in any of these columns makes the decimal cast throw.
        for (int i = 0; i < D.T.Tables["H110101"].Rows.Count; i++)
    { 
        DataRow r = D.T.Tables["H110101"].Rows[i];
        w_ZR_Amount
         +=  (decimal)r["C19"]
           + (decimal)r["C20"]
           + (decimal)r["C21"]
           + (decimal)r["C22"]
           ;
    }
    {
        decimal w_A12_Amount;
        // Codes 1 and 2 take H11012_T_1_1_7, and any other code takes H11012_T_1_1_6. Example: a
        // table total of 500, code 2 and T_1_1_7 = 80 give LKURIC_T_1_2_1 = 580.
        switch (D["K01000_T_1_1_19"].I)
        {
        case 1:
        case 2:
            w_A12_Amount = D["H11012_T_1_1_7"].C;
            break;
        default:
            w_A12_Amount = D["H11012_T_1_1_6"].C;
            break;
        }
        D["LKURIC_T_1_2_1"].C = w_ZR_Amount
                              + w_A12_Amount
                              ;
    }

    //①－３損益金額の計算
    D["LKURIC_T_1_3_1"].C = D["LKURIC_T_1_1_1"].C - D["LKURIC_T_1_2_1"].C;

    //②－１一般分譲の売上金額の計算
    D["LKURIC_T_1_1_2"].C = D["H11020_T_1_2_1"].C;
    //②－２一般分譲の原価の額の計算
    
    D["LKURIC_T_1_2_2"].C = Math.Max(D["H11020_T_1_2_3"].C,D["H11020_T_1_2_5"].C);

    //②－３損益金額の計算
    D["LKURIC_T_1_3_2"].C = D["LKURIC_T_1_1_2"].C - D["LKURIC_T_1_2_2"].C;

    //③－１売上金額の計算
    D["LKURIC_T_1_1_3"].C = D["H16010_T_2_1_31"].C + D["H16020_T_2_1_34"].C + D["H16040_T_2_1_28"].C;
    //③－２原価の額の計算
    D["LKURIC_T_1_2_3"].C = D["H16010_T_2_1_30"].C + D["H16020_T_2_1_33"].C + D["H16040_T_2_1_27"].C;
    //③－３損益金額の計算
    D["LKURIC_T_1_3_3"].C = D["LKURIC_T_1_1_3"].C - D["LKURIC_T_1_2_3"].C;

    //④－１売上金額の計算
    D["LKURIC_T_1_1_4"].C = D["H16060_T_1_1_3"].C;
    //④－２原価の額の計算
    D["LKURIC_T_1_2_4"].C = D["H16060_T_1_1_2"].C;
    //④－３損益金額の計算
    D["LKURIC_T_1_3_4"].C = D["LKURIC_T_1_1_4"].C - D["LKURIC_T_1_2_4"].C;

    //⑤－１売上金額の計算
    D["LKURIC_T_1_1_5"].C = D["H16080_T_1_1_12"].C + D["H16080_T_1_2_12"].C + D["H16080_T_1_3_12"].C
                          + D["H16080_T_1_4_12"].C + D["H16080_T_1_5_12"].C + D["H16080_T_1_6_4"].C;

    //⑤－２原価の額の計算
    D["LKURIC_T_1_2_5"].C = D["H16080_T_1_1_11"].C + D["H16080_T_1_2_11"].C + D["H16080_T_1_3_11"].C
                          + D["H16080_T_1_4_11"].C + D["H16080_T_1_5_11"].C + D["H16080_T_1_6_3"].C;
    //⑤－３損益金額の計算
    D["LKURIC_T_1_3_5"].C = D["LKURIC_T_1_1_5"].C - D["LKURIC_T_1_2_5"].C;

    //⑥－１売上金額の計算
    D["LKURIC_T_1_1_6"].C = D["H16090_T_2_1_1"].C;
    //⑥－２原価の額の計算
    D["LKURIC_T_1_2_6"].C = D["H16090_T_2_1_4"].C;
    //⑥－３損益金額の計算
    D["LKURIC_T_1_3_6"].C = D["LKURIC_T_1_1_6"].C - D["LKURIC_T_1_2_6"].C;

    //⑦－１売上金額の計算
    D["LKURIC_T_1_1_7"].C = D["H16100_T_1_1_11"].C + D["H16100_T_1_2_11"].C + D["H16100_T_1_3_11"].C
                          + D["H16100_T_1_4_11"].C + D["H16100_T_1_5_11"].C + D["H16100_T_1_6_3"].C;
    //⑦－２原価の額の計算
    D["LKURIC_T_1_2_7"].C = D["H16100_T_1_1_10"].C + D["H16100_T_1_2_10"].C + D["H16100_T_1_3_10"].C
                          + D["H16100_T_1_4_10"].C + D["H16100_T_1_5_10"].C + D["H16100_T_1_6_2"].C;
    //⑦－３損益金額の計算
    D["LKURIC_T_1_3_7"].C = D["LKURIC_T_1_1_7"].C - D["LKURIC_T_1_2_7"].C;
        }
        catch (Exception exp)
        {
          // Fields written before a failure keep their new values, and the exception reaches the
          // caller with its type unchanged.
          throw exp;
        }
      }

      #endregion

    }
  }


#endregion
