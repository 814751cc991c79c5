/*
 * Computes form H06520 from the detail table H065201 with the same steps as H06490, but with a
 * current credit that can use a 7% or a 10% rate. Its cap subtracts the current credits of both
 * H06090 and H06490, and its carry-forward cap subtracts their carry-forward credits, so it reads
 * values those forms compute.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateH06520 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H06520"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                #region 計算式
                string meiName = "H065201";
                decimal C;

                C = 0;

                // Each row adds its full C13 − C14 to the local total C.
                for (int i = 0; i < D.T.Tables[meiName].Rows.Count; i++)
                {
                    DataRow row = D.T.Tables[meiName].Rows[i];
                    row.BeginEdit();
                    row["C5"] = Utility.GengoNo(row["C105"].ToString());
                    row["C9"] = Utility.GengoNo(row["C109"].ToString());
                    row["C15"] = (decimal)row["C13"] - (decimal)row["C14"];
                    C += (decimal)row["C15"];
                    row.EndEdit();
                }

                for (int i = 0; i <= 3; i++)
                {
                    D[string.Format("H06520_T_2_1_{0}", 1 + 4 * i)].I = Utility.GengoNo(D[string.Format("H06520_T_2_1_{0}", 101 + 4 * i)].S);       //##20 変数を数値に
                }

                D["H06520_T_1_1_1"].C = C;
                // When T_4_1_1 is 1 the whole total moves to the 10% rate; otherwise all of it
                // stays at 7%.
                D["H06520_T_1_1_2"].C = (D["H06520_T_4_1_1"].I == 1) ? D["H06520_T_1_1_1"].C : 0;
                // A total of 1,000,000 gives 0 + 100,000 when T_4_1_1 is 1 and 70,000 when it is
                // 0; each part is rounded down separately.
                D["H06520_T_1_1_3"].C = Utility.RoundDown((D["H06520_T_1_1_1"].C - D["H06520_T_1_1_2"].C) * 7.0M / 100M, 0) +
                                        Utility.RoundDown(D["H06520_T_1_1_2"].C * 0.1M, 0);
                // Uses the current carry-forward balances, since T_2_2_3 is recalculated further
                // down.
                if (!(D["H06520_T_1_1_1"].C == 0 && D["H06520_T_2_2_1"].C + D["H06520_T_2_2_2"].C == 0))
                {
                    D["H06520_T_1_1_4"].C = D["H01010_T_1_1_2"].C;
                }
                else
                {
                    D["H06520_T_1_1_4"].C = 0;
                }
                // 20% of the base less H06090_T_1_1_16 and H06490_T_1_1_5, never below zero.
                D["H06520_T_1_1_5"].C = Utility.NegativeToZero(Utility.RoundDown(D["H06520_T_1_1_4"].C * 0.2M, 0) - D["H06090_T_1_1_16"].C - D["H06490_T_1_1_5"].C);
                // Zero when K01000_T_1_1_1 is nonzero; otherwise the smaller of the credit and the
                // cap.
                D["H06520_T_1_1_6"].C = (D["K01000_T_1_1_1"].I == 0) ? Math.Min(D["H06520_T_1_1_3"].C, D["H06520_T_1_1_5"].C) : 0;
                D["H06520_T_1_1_7"].C = D["H06580_T_2_2_22"].C;
                D["H06520_T_1_1_8"].C = Utility.NegativeToZero(D["H06520_T_1_1_6"].C - D["H06520_T_1_1_7"].C);

                D["H06520_T_2_2_3"].C = D["H06520_T_2_2_1"].C + D["H06520_T_2_2_2"].C;
                D["H06520_T_1_1_10"].C = D["H06520_T_2_2_3"].C;
                // As in H06090 and H06490, the carry-forward cap is clamped at zero.
                D["H06520_T_1_1_9"].C = (D["H06520_T_1_1_10"].C != 0) ? Utility.NegativeToZero(D["H06520_T_1_1_5"].C - D["H06520_T_1_1_6"].C - D["H06090_T_1_1_18"].C - D["H06490_T_1_1_10"].C) : 0;

                D["H06520_T_1_1_11"].C = (D["K01000_T_1_1_1"].I == 0) ? Math.Min(D["H06520_T_1_1_9"].C, D["H06520_T_1_1_10"].C) : 0;
                D["H06520_T_1_1_12"].C = D["H06580_T_2_2_21"].C;
                D["H06520_T_1_1_13"].C = Utility.NegativeToZero(D["H06520_T_1_1_11"].C - D["H06520_T_1_1_12"].C);
                D["H06520_T_1_1_14"].C = D["H06520_T_1_1_8"].C + D["H06520_T_1_1_13"].C;
                // #882 かくて明細
                D["H06520_T_2_3_1"].C = Math.Min(D["H06520_T_1_1_11"].C, D["H06520_T_2_2_1"].C);
                D["H06520_T_2_3_2"].C = Math.Min(D["H06520_T_2_2_2"].C, D["H06520_T_1_1_11"].C - D["H06520_T_2_3_1"].C);
                D["H06520_T_2_4_2"].C = D["H06520_T_2_2_2"].C - D["H06520_T_2_3_2"].C;
                D["H06520_T_2_3_3"].C = D["H06520_T_2_3_1"].C + D["H06520_T_2_3_2"].C;
                D["H06520_T_2_4_3"].C = D["H06520_T_2_4_1"].C + D["H06520_T_2_4_2"].C;
                D["H06520_T_2_2_4"].C = D["H06520_T_1_1_3"].C;
                D["H06520_T_2_3_4"].C = D["H06520_T_1_1_6"].C;
                D["H06520_T_2_4_4"].C = D["H06520_T_1_1_7"].C;
                D["H06520_T_2_4_5"].C = D["H06520_T_2_2_4"].C - D["H06520_T_2_3_4"].C;
                // Sums T_2_4_3, the H06580 amount in T_2_4_4 and the unused current credit
                // T_2_4_5.
                D["H06520_T_2_4_6"].C = D["H06520_T_2_4_3"].C + D["H06520_T_2_4_4"].C + D["H06520_T_2_4_5"].C;
                #endregion
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
