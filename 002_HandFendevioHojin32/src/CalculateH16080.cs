/*
 * Fills form H16080's five detail rows and a sixth row, using rates taken from K01000 fields. In
 * each row the steps run in a fixed order: field 10 takes the rate when field 9 is nonzero, and
 * field 11 is RoundDown(9 × 10 / 36, 0). Fields 13 and 14 are the one-sided differences of 11 and
 * 12, field 16 is the smaller of 13 and 15, and field 17 = 14 + 15 − 16. Each step reads the
 * results of the steps before it, so the order must be kept.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateH16080 : ICalculate
    {

        public string FormName
        {
            get
            {
                return "H16080";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //昭和⇒０／平成⇒１
                for (int i = 0; i <= 4; i++)
                {
                    // For rows 1 to 5, field 1 is GengoNo of field 18's text and field 5 is
                    // GengoNo of field 19's text. For example, i = 2 builds H16080_T_1_3_1.
                    D[string.Format("H16080_T_1_{0}_1", 1 + i)].C
                        = Utility.GengoNo(D[string.Format("H16080_T_1_{0}_18", 1 + i)].S);
                    D[string.Format("H16080_T_1_{0}_5", 1 + i)].C
                        = Utility.GengoNo(D[string.Format("H16080_T_1_{0}_19", 1 + i)].S);
                }

                //将来受給権がある場合に支給率を自動セットする
                if (D["H16080_T_1_1_9"].C != 0)
                {
                    // All five rows take the same rate, K01000_T_3_1_1. A zero in field 9 forces
                    // field 10 to 0, and field 11 below then becomes 0.
                    D["H16080_T_1_1_10"].C = D["K01000_T_3_1_1"].C;
                }
                else
                {
                    D["H16080_T_1_1_10"].C = 0;
                }
                if (D["H16080_T_1_2_9"].C != 0)
                {
                    D["H16080_T_1_2_10"].C = D["K01000_T_3_1_1"].C;
                }
                else
                {
                    D["H16080_T_1_2_10"].C = 0;
                }
                if (D["H16080_T_1_3_9"].C != 0)
                {
                    D["H16080_T_1_3_10"].C = D["K01000_T_3_1_1"].C;
                }
                else
                {
                    D["H16080_T_1_3_10"].C = 0;
                }
                if (D["H16080_T_1_4_9"].C != 0)
                {
                    D["H16080_T_1_4_10"].C = D["K01000_T_3_1_1"].C;
                }
                else
                {
                    D["H16080_T_1_4_10"].C = 0;
                }
                if (D["H16080_T_1_5_9"].C != 0)
                {
                    D["H16080_T_1_5_10"].C = D["K01000_T_3_1_1"].C;
                }
                else
                {
                    D["H16080_T_1_5_10"].C = 0;
                }

                //年金総額(全額支給)
                D["H16080_T_1_1_11"].C = Utility.RoundDown(D["H16080_T_1_1_9"].C * D["H16080_T_1_1_10"].C / 36, 0);
                // Example: field 9 = 360000 and field 10 = 3 give 360000 × 3 / 36 = 30000.
                D["H16080_T_1_2_11"].C = Utility.RoundDown(D["H16080_T_1_2_9"].C * D["H16080_T_1_2_10"].C / 36, 0);
                D["H16080_T_1_3_11"].C = Utility.RoundDown(D["H16080_T_1_3_9"].C * D["H16080_T_1_3_10"].C / 36, 0);
                D["H16080_T_1_4_11"].C = Utility.RoundDown(D["H16080_T_1_4_9"].C * D["H16080_T_1_4_10"].C / 36, 0);
                D["H16080_T_1_5_11"].C = Utility.RoundDown(D["H16080_T_1_5_9"].C * D["H16080_T_1_5_10"].C / 36, 0);

                //未払年金額
                D["H16080_T_1_1_13"].C = Utility.NegativeToZero(D["H16080_T_1_1_11"].C - D["H16080_T_1_1_12"].C);
                // Field 13 passes 11 − 12 through Utility.NegativeToZero, and field 14 below
                // passes the reverse difference, 12 − 11, through it the same way.
                D["H16080_T_1_2_13"].C = Utility.NegativeToZero(D["H16080_T_1_2_11"].C - D["H16080_T_1_2_12"].C);
                D["H16080_T_1_3_13"].C = Utility.NegativeToZero(D["H16080_T_1_3_11"].C - D["H16080_T_1_3_12"].C);
                D["H16080_T_1_4_13"].C = Utility.NegativeToZero(D["H16080_T_1_4_11"].C - D["H16080_T_1_4_12"].C);
                D["H16080_T_1_5_13"].C = Utility.NegativeToZero(D["H16080_T_1_5_11"].C - D["H16080_T_1_5_12"].C);

                D["H16080_T_1_1_14"].C = Utility.NegativeToZero(D["H16080_T_1_1_12"].C - D["H16080_T_1_1_11"].C);
                D["H16080_T_1_2_14"].C = Utility.NegativeToZero(D["H16080_T_1_2_12"].C - D["H16080_T_1_2_11"].C);
                D["H16080_T_1_3_14"].C = Utility.NegativeToZero(D["H16080_T_1_3_12"].C - D["H16080_T_1_3_11"].C);
                D["H16080_T_1_4_14"].C = Utility.NegativeToZero(D["H16080_T_1_4_12"].C - D["H16080_T_1_4_11"].C);
                D["H16080_T_1_5_14"].C = Utility.NegativeToZero(D["H16080_T_1_5_12"].C - D["H16080_T_1_5_11"].C);

                // Because field 16 = min(13, 15), it never exceeds field 15, so field 17 never
                // drops below field 14. Example: 13 = 0, 14 = 50 and 15 = 30 give 16 = 0 and 17 =
                // 80.
                D["H16080_T_1_1_16"].C = Math.Min(D["H16080_T_1_1_13"].C, D["H16080_T_1_1_15"].C);
                D["H16080_T_1_2_16"].C = Math.Min(D["H16080_T_1_2_13"].C, D["H16080_T_1_2_15"].C);
                D["H16080_T_1_3_16"].C = Math.Min(D["H16080_T_1_3_13"].C, D["H16080_T_1_3_15"].C);
                D["H16080_T_1_4_16"].C = Math.Min(D["H16080_T_1_4_13"].C, D["H16080_T_1_4_15"].C);
                D["H16080_T_1_5_16"].C = Math.Min(D["H16080_T_1_5_13"].C, D["H16080_T_1_5_15"].C);

                //本人還付額
                D["H16080_T_1_1_17"].C = D["H16080_T_1_1_14"].C + D["H16080_T_1_1_15"].C - D["H16080_T_1_1_16"].C;
                D["H16080_T_1_2_17"].C = D["H16080_T_1_2_14"].C + D["H16080_T_1_2_15"].C - D["H16080_T_1_2_16"].C;
                D["H16080_T_1_3_17"].C = D["H16080_T_1_3_14"].C + D["H16080_T_1_3_15"].C - D["H16080_T_1_3_16"].C;
                D["H16080_T_1_4_17"].C = D["H16080_T_1_4_14"].C + D["H16080_T_1_4_15"].C - D["H16080_T_1_4_16"].C;
                D["H16080_T_1_5_17"].C = D["H16080_T_1_5_14"].C + D["H16080_T_1_5_15"].C - D["H16080_T_1_5_16"].C;

                // Row 6 repeats part of the chain with the rate K01000_T_1_1_11. Field 3 is
                // RoundDown(1 × 2 / 36, 0), fields 5 and 6 are the one-sided differences of 3 and
                // 4, and field 7 copies field 6.
                if (D["H16080_T_1_6_1"].C != 0)
                {
                    D["H16080_T_1_6_2"].C = D["K01000_T_1_1_11"].C;
                }
                else
                {
                    D["H16080_T_1_6_2"].C = 0;
                }
                D["H16080_T_1_6_3"].C = Utility.RoundDown(D["H16080_T_1_6_1"].C * D["H16080_T_1_6_2"].C / 36,0);
                D["H16080_T_1_6_5"].C = Utility.NegativeToZero(D["H16080_T_1_6_3"].C - D["H16080_T_1_6_4"].C);
                D["H16080_T_1_6_6"].C = Utility.NegativeToZero(D["H16080_T_1_6_4"].C - D["H16080_T_1_6_3"].C);
                D["H16080_T_1_6_7"].C = D["H16080_T_1_6_6"].C;


            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
