/*
 * Derives the H10080 totals from values already held in D, using the two row tables H100801 and
 * H100802, and writes the results back into D and the rows. Calculate runs as one fixed sequence:
 * a ratio from section 3, a row pass over H100802 for the section 7 totals, a row pass over
 * H100801 that applies that ratio, and then sections 5, 6, 4, 8, 1_2 and 1_1. Each later step
 * reads values written by earlier ones, so moving steps out of this order makes them read stale
 * values.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateH10080 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H10080"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["H10080_T_3_1_4"].C = D["H10080_T_3_1_2"].C + D["H10080_T_3_1_3"].C;
                // Clamped at zero, so 1000 - (300 + 200) gives 500, while 1000 - (800 + 400) gives
                // 0 rather than -200.
                D["H10080_T_3_1_5"].C = Utility.NegativeToZero(D["H10080_T_3_1_1"].C - D["H10080_T_3_1_4"].C);

                // Sum over zero rows gives DBNull rather than a number, so the row-count guard
                // yields 0 instead of a failing decimal cast.
                D["H10080_T_2_1_1"].C = D.T.Tables["H100801"].Rows.Count > 0
                          ? (decimal)D.T.Tables["H100801"].Compute("Sum(C7)", "")
                          : 0;
                // Ratio of 3_1_5 to the C7 total, capped at 1: 500 / 2000 gives 0.25, while 3000 /
                // 2000 gives 1. A zero total gives 0 and avoids division by zero.
                D["H10080_T_3_1_6"].C = D["H10080_T_2_1_1"].C == 0
                          ? 0
                          : Math.Min(1, Utility.RoundDown(D["H10080_T_3_1_5"].C / D["H10080_T_2_1_1"].C, -10));

                // Running totals for this loop; they are written to D only after the H100801 pass.
                decimal H10080_T_7_1_1 = 0;
                decimal H10080_T_7_1_2 = 0;
                decimal H10080_T_7_1_3 = 0;
                decimal H10080_T_7_1_4 = 0;
                foreach (DataRow dr_h100802 in D.T.Tables["H100802"].Rows)
                {
                    dr_h100802.BeginEdit();
                    dr_h100802["C1"] = Utility.GengoNo(dr_h100802["C2"].ToString());
                    dr_h100802["C6"] = Utility.GengoNo(dr_h100802["C7"].ToString());
                    // C14 is set first because the C18 formula below reads it.
                    dr_h100802["C14"] = (decimal)dr_h100802["C12"] - (decimal)dr_h100802["C13"];

                    // C18 is recomputed only when the check on it passes; otherwise the existing
                    // C18 still goes into the 7_1_4 total.
                    if (Utility.DataFieldInputCheck(dr_h100802, "C18"))
                    {
                        var val_ = (decimal)dr_h100802["C15"] + (decimal)dr_h100802["C17"];
                        // C18 = C14 × (C15 + C16) / (C15 + C17), rounded down: C14 = 1000, C15 =
                        // 300, C16 = 0, C17 = 100 gives 750. A zero denominator gives 0.
                        dr_h100802["C18"] = val_ == 0
                                            ? 0
                                            : Utility.RoundDown((decimal)dr_h100802["C14"] * ((decimal)dr_h100802["C15"] + (decimal)dr_h100802["C16"]) / val_, 0);
                    }
                    H10080_T_7_1_1 += (decimal)dr_h100802["C12"];
                    H10080_T_7_1_2 += (decimal)dr_h100802["C13"];
                    H10080_T_7_1_3 += (decimal)dr_h100802["C17"];
                    H10080_T_7_1_4 += (decimal)dr_h100802["C18"];
                    dr_h100802.EndEdit();
                }
                decimal H10080_T_2_1_2 = 0;
                foreach (DataRow dr_h100801 in D.T.Tables["H100801"].Rows)
                {
                    dr_h100801.BeginEdit();
                    var specialPreservation = 0;
                    // The row text in C2 is mapped to a code stored in C10: 1 and 2 for the two
                    // listed strings, 0 for anything else.
                    switch (dr_h100801["C2"].ToString())
                        {
                            case "措法":
                                specialPreservation = 1;
                                break ;
                            case "震災特例法":
                                specialPreservation = 2;
                                break ;
                            default:
                                specialPreservation = 0;
                                break ;
                        }
                    dr_h100801["C10"] = specialPreservation ;
                    // Rows whose C7 is zero get 0; all others take the ratio 3_1_6, so this pass
                    // must follow its calculation.
                    dr_h100801["C8"] = (decimal)dr_h100801["C7"]==0
                        ?0:D["H10080_T_3_1_6"].C;
                    if (Utility.DataFieldInputCheck(dr_h100801, "C9"))
                    {
                        // C7 = 2000 with C8 = 0.25 gives C9 = 500.
                        dr_h100801["C9"] = Utility.RoundDown((decimal)dr_h100801["C7"] * (decimal)dr_h100801["C8"], 0);
                    }

                    H10080_T_2_1_2 += (decimal)dr_h100801["C9"];
                    dr_h100801.EndEdit();
                }
                D["H10080_T_2_1_2"].C = H10080_T_2_1_2;
                D["H10080_T_7_1_1"].C = H10080_T_7_1_1;
                D["H10080_T_7_1_2"].C = H10080_T_7_1_2;
                D["H10080_T_7_1_3"].C = H10080_T_7_1_3;
                D["H10080_T_7_1_4"].C = H10080_T_7_1_4;

                D["H10080_T_5_1_4"].C = D["H10080_T_5_1_1"].C + D["H10080_T_5_1_2"].C + D["H10080_T_5_1_3"].C;
                D["H10080_T_5_1_7"].C = Utility.NegativeToZero(D["H10080_T_5_1_4"].C - D["H10080_T_5_1_5"].C - D["H10080_T_5_1_6"].C);

                D["H10080_T_6_1_1"].C = D["H10080_T_7_1_4"].C;
                // 1_2_7 is carried only when 6_1_1 is nonzero.
                D["H10080_T_6_1_2"].C = D["H10080_T_6_1_1"].C != 0
                          ? D["H10080_T_1_2_7"].C
                          : 0;
                D["H10080_T_6_1_3"].C = D["H10080_T_2_1_2"].C;
                D["H10080_T_6_1_4"].C = D["H10080_T_1_2_4"].C;
                D["H10080_T_6_1_5"].C = D["H10080_T_5_1_4"].C - D["H10080_T_6_1_1"].C - D["H10080_T_6_1_2"].C + D["H10080_T_6_1_3"].C + D["H10080_T_6_1_4"].C;

                // Keeps only the size of a negative 4_1_1: -300 gives 300, while 200 gives 0.
                D["H10080_T_4_1_2"].C = Utility.NegativeToZero(-D["H10080_T_4_1_1"].C);
                D["H10080_T_4_1_3"].C = Utility.NegativeToZero(D["H10080_T_4_1_2"].C - D["H10080_T_6_1_5"].C);

                D["H10080_T_8_1_1"].C = D["H10080_T_4_1_2"].C;
                // 8_1_2 = 700 and 8_1_1 = 300 give 400; if 8_1_1 is at least 8_1_2, the result is
                // 0.
                D["H10080_T_8_1_3"].C = D["H10080_T_8_1_1"].C >= D["H10080_T_8_1_2"].C
                          ? 0
                          : D["H10080_T_8_1_2"].C - D["H10080_T_8_1_1"].C;
                D["H10080_T_8_1_4"].C = Utility.NegativeToZero(D["H10080_T_6_1_5"].C - D["H10080_T_4_1_2"].C);
                // Takes the smallest of the three amounts, and the next line further caps it by
                // 8_1_6.
                D["H10080_T_8_1_5"].C = Math.Min(D["H10080_T_5_1_7"].C, Math.Min(D["H10080_T_8_1_3"].C, D["H10080_T_8_1_4"].C));
                D["H10080_T_8_1_7"].C = Math.Min(D["H10080_T_8_1_5"].C, D["H10080_T_8_1_6"].C);

                // These copies must come before 1_2_9, which reads them.
                D["H10080_T_1_2_3"].C = D["H10080_T_2_1_2"].C;
                D["H10080_T_1_2_5"].C = D["H10080_T_4_1_3"].C;
                D["H10080_T_1_2_6"].C = D["H10080_T_7_1_4"].C;
                D["H10080_T_1_2_8"].C = D["H10080_T_8_1_7"].C;
                D["H10080_T_1_2_9"].C = Utility.NegativeToZero(D["H10080_T_1_2_1"].C - D["H10080_T_1_2_2"].C - D["H10080_T_1_2_3"].C - D["H10080_T_1_2_4"].C - D["H10080_T_1_2_5"].C + D["H10080_T_1_2_6"].C + D["H10080_T_1_2_7"].C + D["H10080_T_1_2_8"].C);
                D["H10080_T_1_2_12"].C = D["H10080_T_1_2_9"].C + D["H10080_T_1_2_10"].C - D["H10080_T_1_2_11"].C;


                D["H10080_T_1_1_3"].C = D["H10080_T_1_1_1"].C + D["H10080_T_1_1_2"].C;
                D["H10080_T_1_1_6"].C = D["H10080_T_1_1_3"].C - D["H10080_T_1_1_4"].C + D["H10080_T_1_1_5"].C;
                D["H10080_T_1_1_7"].C = D["H10080_T_1_2_12"].C;
                // Ninety percent, rounded down: 1055 gives 949.
                D["H10080_T_1_1_8"].C = Utility.RoundDown(D["H10080_T_1_1_7"].C * 90 / 100, 0);

                {
                    var compareValue = D["H10080_T_1_1_12"].I == 0 ? D["H10080_T_1_1_3"].C : D["H10080_T_1_1_6"].C;
                    D["H10080_T_1_1_9"].C = compareValue > D["H10080_T_1_1_8"].C ? D["H10080_T_1_1_6"].C : 0;
                    D["H10080_T_1_1_11"].C = Math.Min(D["H10080_T_1_1_9"].C, D["H10080_T_1_1_10"].C);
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
