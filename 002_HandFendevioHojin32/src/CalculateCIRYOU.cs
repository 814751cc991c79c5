/*
 * Fills the CIRYOU form. It totals the entered amounts CIRYOU_T_2_2_1-22 and CIRYOU_T_2_4_1-21
 * into subtotals and a grand total. It then prorates an amount by the ratio of the first subtotal
 * to the grand total and subtracts the result. The remainder is compared with C06900_T_1_3_11.
 * Each step reads fields written by earlier steps, so their order is fixed.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 医療法人（社会医療法人を除く。）及び学校法人に係る寄附金税額控除後の法人税額に係る県民税の課税標準額 計算用クラス
    /// </summary>
    public class CalculateCIRYOU : ICalculate
    {
        #region Properties
        public string FormName { get { return "CIRYOU"; } }
        #endregion

        #region ICalculate ƒƒ“ƒo
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                decimal sum;
                sum = 0;
           
                // (CIRYOU!AC21) =Sum(AB07:AB21)
               for (int i = 1; i < 23; i++)
                {
                    // Keys are built without zero padding, e.g. "CIRYOU_T_2_2_7". Since i runs 1
                    // to 22, the total field 23 is never read into itself.
                    sum = sum + D["CIRYOU_T_2_2_" + i.ToString()].C;
                }
                D["CIRYOU_T_2_2_23"].C = sum;

                // (CIRYOU_T_2_4_18_20070425!AC37) =Sum(AB31:AB36)
                sum = 0;
                // i runs 1 to 17, so fields 19-21 are kept out of this sum and totalled separately
                // into field 22.
                for (int i = 1; i < 18; i++)
                {
                    sum = sum + D["CIRYOU_T_2_4_" + i.ToString()].C;
                }
                D["CIRYOU_T_2_4_18"].C = sum;

                // (CIRYOU_T_2_4_22_20070425!AC41) =Sum(AB38:AB40)
                D["CIRYOU_T_2_4_22"].C = D["CIRYOU_T_2_4_19"].C + D["CIRYOU_T_2_4_20"].C + D["CIRYOU_T_2_4_21"].C;

                // (CIRYOU_T_2_4_23!AC42) =AC21+AC37+AC41
                D["CIRYOU_T_2_4_23"].C = D["CIRYOU_T_2_2_23"].C + D["CIRYOU_T_2_4_18"].C + D["CIRYOU_T_2_4_22"].C;

                // Sample: (CIRYOU_T_1_1_01!AC07) = C06500_T_1_1_18!AC42,
                D["CIRYOU_T_1_1_1"].C = D["C06500_T_1_1_18"].C;

                // Sample: (CIRYOU_T_1_1_05!AH09) = CIRYOU_T_2_2_23!AC21, // 公益法人等・・公共法人計
                D["CIRYOU_T_1_1_5"].C = D["CIRYOU_T_2_2_23"].C;

                // Sample: (CIRYOU_T_1_1_06!AH11) = CIRYOU_T_2_4_23!AC42, // 合計
                D["CIRYOU_T_1_1_6"].C = D["CIRYOU_T_2_4_23"].C;

                // Sample: (CIRYOU_T_1_1_07!AC12) =
                // IF(CIRYOU_T_1_1_06!AH11<>0,(IF(CIRYOU_T_1_1_02!AH11<>0,(CIRYOU_T_1_1_02!AH11*CIRYOU_T_1_1_05!AH09/CIRYOU_T_1_1_06!AH11),
                //  (CIRYOU_T_1_1_01!AC07*CIRYOU_T_1_1_05!AH09/CIRYOU_T_1_1_06!AH11))),0)
                if (D["CIRYOU_T_1_1_6"].C != 0)
                {
                    // A non-zero CIRYOU_T_1_1_2 is prorated in place of CIRYOU_T_1_1_1. Example:
                    // 1000 * 30 / 70 gives about 428.57 before rounding.
                    if (D["CIRYOU_T_1_1_2"].C != 0)
                        D["CIRYOU_T_1_1_7"].C = D["CIRYOU_T_1_1_2"].C * D["CIRYOU_T_1_1_5"].C / D["CIRYOU_T_1_1_6"].C;
                    else
                        D["CIRYOU_T_1_1_7"].C = D["CIRYOU_T_1_1_1"].C * D["CIRYOU_T_1_1_5"].C / D["CIRYOU_T_1_1_6"].C;
                    // Results of zero or above go through RoundUp and negative ones through
                    // RoundDown, both with 0 as the digit argument.
                    D["CIRYOU_T_1_1_7"].C = (D["CIRYOU_T_1_1_7"].C >= 0) ? Utility.RoundUp(D["CIRYOU_T_1_1_7"].C, 0) : Utility.RoundDown(D["CIRYOU_T_1_1_7"].C, 0);
                }
                else
                {
                    // A zero grand total skips the division and sets the prorated amount to 0, so
                    // CIRYOU_T_1_1_8 then equals CIRYOU_T_1_1_1.
                    D["CIRYOU_T_1_1_7"].C = 0;
                }

                // Sample: (CIRYOU_T_1_1_08!AH13) = CIRYOU_T_1_1_01!AC07 - CIRYOU_T_1_1_07!AC12,
                D["CIRYOU_T_1_1_8"].C = D["CIRYOU_T_1_1_1"].C - D["CIRYOU_T_1_1_7"].C;

                // Sample: (CIRYOU_T_1_1_09!AC15) = (IF(AC13<AC18,AC13,AC18)),// 法5の2の優先
                D["CIRYOU_T_1_1_9"].C = Utility.NegativeToZero((D["CIRYOU_T_1_1_8"].C < D["C06900_T_1_3_11"].C) ? D["CIRYOU_T_1_1_8"].C : D["C06900_T_1_3_11"].C);

                // Sample: (CIRYOU_T_1_1_10!AC17) = AC13-AC15,
                D["CIRYOU_T_1_1_10"].C = D["CIRYOU_T_1_1_8"].C - D["CIRYOU_T_1_1_9"].C;
            }
            catch (System.Exception exce_)
            {
                throw exce_;
            }
        }
        #endregion
    }
}
