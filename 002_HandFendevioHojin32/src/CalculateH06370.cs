/*
 * Computes the figures of form H06320 from other forms' values in the shared DataManager. A date
 * test on the fiscal-year start fields chooses between a ratio-based rate path and fixed or zero
 * values. Each step reads fields written by earlier steps, so the order matters: ratios T_1_1_23
 * and T_1_1_26 feed rate T_1_1_29, which feeds amount T_1_1_2. That amount is then capped by a
 * share of H01010_T_1_1_2 and reduced by H06580_T_2_2_2.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateH06370 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H06320"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                #region 計算式
                // True for era code 4, for era 5 with year below 3, or for era 5, year 3 and month
                // up to 3; era 5, year 3, month 4 gives false.
                bool isGensen = (D["X_JIGYONENDOFROMera"].I == 4) ||
                    (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I < 3) ||
                    (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I == 3 && D["X_JIGYONENDOFROMmm"].I <= 3);

                D["H06320_T_1_1_20"].C = D["H06320_T_1_1_18"].C + D["H06320_T_1_1_19"].C;
                if (isGensen)
                {
                    D["H06320_T_1_1_21"].C = D["H06340_T_2_4_8"].C;
                    D["H06320_T_1_1_22"].C = D["H06320_T_1_1_1"].C - D["H06320_T_1_1_21"].C;
                }
                else
                {
                    D["H06320_T_1_1_21"].C = 0;
                    D["H06320_T_1_1_22"].C = 0;
                }
                D["H06320_T_1_1_23"].C = Utility.RoundDown(Utility.CalcDivision(D["H06320_T_1_1_22"].C, D["H06320_T_1_1_21"].C), -10);
                if (isGensen)
                {
                    D["H06320_T_1_1_25"].C = D["H06340_T_1_4_9"].C;
                }
                else
                {
                    D["H06320_T_1_1_25"].C = 0;
                }
                D["H06320_T_1_1_26"].C = Utility.RoundDown(Utility.CalcDivision(D["H06320_T_1_1_1"].C, D["H06320_T_1_1_25"].C), -10);
                if (isGensen)
                {
                    // Starts at 0.12 and adds 30% of the ratio's excess over 0.08: a ratio of 0.18
                    // gives 0.12 + 0.10 × 0.3 = 0.15. A ratio below 0.08 drops the rate under
                    // 0.12, and the floor below restores 0.12.
                    decimal T_1_1_24 = 0.12M +
                        (D["H06320_T_1_1_23"].C - 0.08M) * 0.3M;

                    D["H06320_T_1_1_24"].C = T_1_1_24 < 0.12M ||
                                             D["H06320_T_1_1_21"].C == 0 ||
                                             D["H06320_T_4_1_3"].C == 1 ? 0.12M : T_1_1_24;
                }
                else
                {
                    D["H06320_T_1_1_24"].C = 0;
                }

                if (D["H06320_T_1_1_26"].C > 0.1M)
                {
                    // Half of the excess of T_1_1_26 over 0.1, capped at 0.1: 0.16 gives 0.03,
                    // while 0.4 would give 0.15 and is capped to 0.1.
                    D["H06320_T_1_1_28"].C = Math.Min(0.1M, (D["H06320_T_1_1_26"].C - 0.1M) * 0.5M);
                }
                else
                {
                    D["H06320_T_1_1_28"].C = 0;
                }

                // Raises the rate by the fraction T_1_1_28 and caps it at 0.17: 0.15 with 0.03
                // gives 0.1545 before rounding.
                D["H06320_T_1_1_29"].C = Math.Min(0.17M, Utility.RoundDown(D["H06320_T_1_1_24"].C + D["H06320_T_1_1_24"].C * D["H06320_T_1_1_28"].C, -3));
                if (isGensen && D["H06320_T_4_1_3"].I == 0) // #1189
                {
                    D["H06320_T_1_1_2"].C = Utility.RoundDown(D["H06320_T_1_1_20"].C * D["H06320_T_1_1_29"].C, 0);
                }
                else
                {
                    // Outside the path, or when T_4_1_3 is nonzero, the fixed 0.12 rate applies.
                    D["H06320_T_1_1_2"].C = Utility.RoundDown(D["H06320_T_1_1_20"].C * 0.12M, 0);
                }
                D["H06320_T_1_1_3"].C = D["H01010_T_1_1_2"].C;
                // #1233 加算税割合
                D["H06320_T_1_1_27"].C = D["H06320_T_1_1_26"].C > 0.1M ?
                    Math.Min(Utility.RoundDown((D["H06320_T_1_1_26"].C - 0.1M) * 2, -3), 0.1M) :
                     0;

                if (isGensen)
                {
                    // A ratio above 8% gives 0.35, otherwise 0.25, and the add-on share is added
                    // to either.
                    D["H06320_T_1_1_17"].C = ((D["H06320_T_1_1_23"].C > 8.0M / 100M) ? 0.35M : 0.25M) + D["H06320_T_1_1_27"].C;
                }
                else
                {
                    D["H06320_T_1_1_17"].C = 0.25M;
                }

                D["H06320_T_1_1_4"].C = Utility.RoundDown(D["H06320_T_1_1_3"].C * D["H06320_T_1_1_17"].C, 0);
                // The smaller of the computed amount and the cap, but zero whenever K01000_T_1_1_1
                // is nonzero.
                D["H06320_T_1_1_10"].C = (D["K01000_T_1_1_1"].I == 0) ? Math.Min(D["H06320_T_1_1_2"].C, D["H06320_T_1_1_4"].C) : 0;
                D["H06320_T_1_1_11"].C = D["H06580_T_2_2_2"].C;
                D["H06320_T_1_1_9"].C = Utility.NegativeToZero(D["H06320_T_1_1_10"].C - D["H06320_T_1_1_11"].C);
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
