/*
 * Recomputes the H06530 form inside the DataManager D in a fixed order, each step reading fields
 * written by earlier ones. It converts era texts to numbers, prorates amounts by integer field
 * pairs and averages two detail rows. From those it derives two ratios that choose a 25 percent,
 * 15 percent or zero rate, capped at 20 percent of H01010_T_1_1_2 and reduced by H06580_T_2_2_24.
 * Finally it places qualifying detail rows and the current period into two output slots.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 計算用クラス
    /// </summary>
    public class CalculateH06530 : ICalculate
    {
        /// <summary>
        /// 呼び出し元フォーム名を返す
        /// </summary>
        public string FormName { get { return "H06530"; } }

        /// <summary>
        /// 計算メソッド
        /// </summary>
        /// <param name="D">参照しているDataManager</param>
        /// <param name="eventArgs_">発生したイベント</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Sets the attribute of H06200_T_5_1_4 from whether H06201 is selected; the
                // unselected branch also forces its integer value to 1.
                if (MenuUtility.IsFormSelected(D, "H06201", "HOJIN"))
                {
                    D["H06200_T_5_1_4"].A = FieldAttribute.Protect;
                }
                else
                {
                    D["H06200_T_5_1_4"].A = FieldAttribute.NoCheck;
                    D["H06200_T_5_1_4"].I = 1;
                }

                #region 前処理

                // 和暦->西暦
                for (int ix1_ = 0; ix1_ <= 1; ix1_++)
                {
                    // Each era text at index N+100 is converted by Utility.GengoNo into integer
                    // field N; with ix1_ = 1 this reads T_2_1_105 and writes T_2_1_5.
                    D[string.Format("H06530_T_2_1_{0}", 1 + ix1_ * 4)].I = Utility.GengoNo(D[string.Format("H06530_T_2_1_{0}", 101 + ix1_ * 4)].S);
                    D[string.Format("H06530_T_3_1_{0}", 1 + ix1_ * 4)].I = Utility.GengoNo(D[string.Format("H06530_T_3_1_{0}", 101 + ix1_ * 4)].S);
                    D[string.Format("H06530_T_3_1_{0}", 9 + ix1_ * 4)].I = Utility.GengoNo(D[string.Format("H06530_T_3_1_{0}", 109 + ix1_ * 4)].S);
                }
                // 和暦->西暦
                for (int ix1_ = 0; ix1_ <= 3; ix1_++)
                {
                    // Same conversion over four rows: texts 101, 105, 109 and 113 feed fields 1,
                    // 5, 9 and 13.
                    D[string.Format("H06530_T_4_1_{0}", 1 + ix1_ * 4)].I = Utility.GengoNo(D[string.Format("H06530_T_4_1_{0}", 101 + ix1_ * 4)].S);
                }

                // The numerator copies K01000_T_3_1_1 only when the denominator T_2_3_2 is
                // nonzero, and the next line tests the same denominator, so a zero denominator
                // yields 0 instead of a division error.
                D["H06530_T_2_3_1"].I = D["H06530_T_2_3_2"].I != 0 ? D["K01000_T_3_1_1"].I : 0;
                // Multiplies before dividing, then rounds down at 0 digits; a sum of 1,000,000 at
                // 5 over 12 gives 416,666.66..., stored as 416,666.
                D["H06530_T_2_4_1"].C = D["H06530_T_2_3_2"].I != 0 ? Utility.RoundDown((D["H06530_T_2_2_1"].C + D["H06530_T_2_2_2"].C) * D["H06530_T_2_3_1"].I / D["H06530_T_2_3_2"].I, 0) : 0;
                
                D["H06530_T_3_2_1"].C = D["H06530_T_1_1_1"].C;
                D["H06530_T_3_5_1"].C = D["H06530_T_3_3_1"].C;
                D["H06530_T_3_2_2"].C = D["H06530_T_3_2_3"].C == 0 ? D["H06530_T_2_2_1"].C : 0;
                D["H06530_T_3_5_2"].C = D["H06530_T_3_3_2"].C;
                D["H06530_T_3_4_1"].I = D["H06530_T_3_4_2"].I != 0 ? D["K01000_T_3_1_1"].I : 0;
                D["H06530_T_3_5_3"].C = D["H06530_T_3_4_2"].I != 0 ? Utility.RoundDown(D["H06530_T_3_3_3"].C * D["H06530_T_3_4_1"].I / D["H06530_T_3_4_2"].I, 0) : 0;

                // count holds the rows with a nonzero denominator, so the average divides only by
                // prorated rows; a row without a denominator adds 0 to sum.
                int count = 0;
                decimal sum = 0;
                for (int ix1_ = 0; ix1_ <= 1; ix1_++)
                {
                    // Row ix1_ uses T_4_3 field 1+2*ix1_ as numerator and 2+2*ix1_ as denominator:
                    // row 0 is 1 over 2, row 1 is 3 over 4.
                    D[string.Format("H06530_T_4_3_{0}", 1 + ix1_ * 2)].I = D[string.Format("H06530_T_4_3_{0}", 2 + ix1_ * 2)].I != 0 ? D["K01000_T_3_1_1"].I : 0;
                    D[string.Format("H06530_T_4_4_{0}", 1 + ix1_)].C = D[string.Format("H06530_T_4_3_{0}", 2 + ix1_ * 2)].I != 0 ? Utility.RoundDown(D[string.Format("H06530_T_4_2_{0}", 1 + ix1_)].C * D[string.Format("H06530_T_4_3_{0}", 1 + ix1_ * 2)].I / D[string.Format("H06530_T_4_3_{0}", 2 + ix1_ * 2)].I, 0) : 0;
                    sum += D[string.Format("H06530_T_4_4_{0}", 1 + ix1_)].C;

                    if (D[string.Format("H06530_T_4_3_{0}", 2 + ix1_ * 2)].I != 0)
                    {
                        ++count;
                    }
                }
                D["H06530_T_4_4_3"].C = sum;
                // Prorated rows 300,000 and 200,001 give 500,001 / 2 = 250,000.5, stored as
                // 250,000; a single counted row passes through unchanged.
                D["H06530_T_4_4_4"].C = count != 0 ? Utility.RoundDown(D["H06530_T_4_4_3"].C / count, 0) : 0;
                #endregion

                #region 税額控除
                D["H06530_T_1_1_4"].C = D["H06530_T_3_5_1"].C;
                // Prefers the prorated T_3_5_3 and falls back to T_3_5_2 when proration gave 0.
                D["H06530_T_1_1_5"].C = D["H06530_T_3_5_3"].C != 0 ? D["H06530_T_3_5_3"].C : D["H06530_T_3_5_2"].C;
                D["H06530_T_1_1_6"].C = Utility.NegativeToZero(D["H06530_T_1_1_4"].C - D["H06530_T_1_1_5"].C);
                // Ratio guarded against a zero base and passed to Utility.RoundDown with -4; it
                // feeds the 0.025 and 0.015 thresholds below.
                D["H06530_T_1_1_7"].C = D["H06530_T_1_1_5"].C != 0 ? Utility.RoundDown(D["H06530_T_1_1_6"].C / D["H06530_T_1_1_5"].C, -4) : 0;

                D["H06530_T_1_1_9"].C = D["H06530_T_1_1_8"].C != 0 ? D["H06530_T_4_4_4"].C : 0;
                D["H06530_T_1_1_10"].C = Utility.NegativeToZero(D["H06530_T_1_1_8"].C - D["H06530_T_1_1_9"].C);
                // Second ratio, built like T_1_1_7 from the detail average, tested against 0.1
                // below.
                D["H06530_T_1_1_11"].C = D["H06530_T_1_1_9"].C != 0 ? Utility.RoundDown(D["H06530_T_1_1_10"].C / D["H06530_T_1_1_9"].C, -4) : 0;

                D["H06530_T_1_1_2"].C = D["H06530_T_2_4_1"].C;
                // Floored at 0, then reduced by H06201_T_1_3_10 into T_1_2_2, the base for both
                // rates.
                D["H06530_T_1_1_3"].C = Utility.NegativeToZero(D["H06530_T_1_1_1"].C - D["H06530_T_1_1_2"].C);

                D["H06530_T_1_2_1"].C = D["H06201_T_1_3_10"].C;
                D["H06530_T_1_2_2"].C = Utility.NegativeToZero(D["H06530_T_1_1_3"].C - D["H06530_T_1_2_1"].C);

                // T_1_1_7 of at least 0.025 plus any of T_1_1_11 at least 0.1, T_1_1_10 nonzero
                // with T_1_1_9 zero, or T_1_2_11 equal to 1 gives 25 percent; the next block
                // repeats this test, so both must change together.
                if (D["H06530_T_1_1_7"].C >= 0.025m)
                {
                    if (D["H06530_T_1_1_11"].C >= 0.1m || (D["H06530_T_1_1_10"].C != 0 && D["H06530_T_1_1_9"].C == 0) || D["H06530_T_1_2_11"].I == 1)
                    {
                        D["H06530_T_1_2_3"].C = Utility.RoundDown(D["H06530_T_1_2_2"].C * 0.25m, 0);
                    }
                    else
                    {
                        D["H06530_T_1_2_3"].C = 0;
                    }
                }
                else
                {
                    D["H06530_T_1_2_3"].C = 0;
                }

                // 15 percent when T_1_1_7 is at least 0.025 but the 25 percent test fails, or lies
                // in [0.015, 0.025); below 0.015 both stay 0. A base of 1,000,000 at T_1_1_7 =
                // 0.02 gives 150,000.
                if (D["H06530_T_1_1_7"].C >= 0.025m)
                {
                    if (D["H06530_T_1_1_11"].C >= 0.1m || (D["H06530_T_1_1_10"].C != 0 && D["H06530_T_1_1_9"].C == 0) || D["H06530_T_1_2_11"].I == 1)
                    {
                        D["H06530_T_1_2_4"].C = 0;
                    }
                    else
                    {
                        D["H06530_T_1_2_4"].C = Utility.RoundDown(D["H06530_T_1_2_2"].C * 0.15m, 0);
                    }
                }
                else if (0.015m <= D["H06530_T_1_1_7"].C && D["H06530_T_1_1_7"].C < 0.025m)
                {
                    D["H06530_T_1_2_4"].C = Utility.RoundDown(D["H06530_T_1_2_2"].C * 0.15m, 0);
                }
                else
                {
                    D["H06530_T_1_2_4"].C = 0;
                }
                // At most one of T_1_2_3 and T_1_2_4 is nonzero, so this equals whichever rate
                // applied.
                D["H06530_T_1_2_5"].C = D["H06530_T_1_2_3"].C + D["H06530_T_1_2_4"].C;

                if (D["H06530_T_1_1_1"].C != 0)
                {
                    D["H06530_T_1_2_6"].C = D["H01010_T_1_1_2"].C;
                }
                else
                {
                    D["H06530_T_1_2_6"].C = 0;
                }

                // Cap of 20 percent, which is 0 whenever T_1_1_1 is 0.
                D["H06530_T_1_2_7"].C = Utility.RoundDown(D["H06530_T_1_2_6"].C * 0.2m, 0);
                // Lower of rate amount and cap, or 0 when K01000_T_1_1_1 is nonzero; 250,000
                // against a cap of 200,000 gives 200,000.
                D["H06530_T_1_2_8"].C = D["K01000_T_1_1_1"].I == 0 ? Math.Min(D["H06530_T_1_2_5"].C, D["H06530_T_1_2_7"].C) : 0;
                D["H06530_T_1_2_9"].C = D["H06580_T_2_2_24"].C;
                D["H06530_T_1_2_10"].C = Utility.NegativeToZero(D["H06530_T_1_2_8"].C - D["H06530_T_1_2_9"].C);

                // 合計額
                D["H06530_T_5_1_1"].C = D["H06530_T_1_1_8"].C;
                #endregion

                #region 明細の並べ替え
                // 判定用日付
                DateTime koteishisanDate = HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I), -1);

                // Each qualifying row takes the next slot from 1; after slot 2 is handed out the
                // counter drops to 0, and what remains becomes the current period's slot.
                int urikakekinoff = 1;
                for (int i = 0; i <= 1; i++)
                {
                    if (D[String.Format("H06530_T_4_2_{0}", 1 + i)].C != 0)
                    {
                        // A row with a nonzero amount gets a slot only if its start date (text
                        // 101+8i, integers 2+8i to 4+8i) is not earlier than one year before the
                        // K01000 date.
                        if (HojinUtility.ConvertToDateTime(D[String.Format("H06530_T_4_1_{0}", 101 + i * 8)].S, D[String.Format("H06530_T_4_1_{0}", 2 + i * 8)].I, D[String.Format("H06530_T_4_1_{0}", 3 + i * 8)].I, D[String.Format("H06530_T_4_1_{0}", 4 + i * 8)].I).CompareTo(koteishisanDate) < 0)
                        {
                            D[String.Format("H06530_T_4_5_{0}", 1 + i)].I = 0;
                        }
                        else
                        {
                            D[String.Format("H06530_T_4_5_{0}", 1 + i)].I = urikakekinoff++;
                            if (urikakekinoff > 2)
                            {
                                urikakekinoff = 0;
                            }
                        }
                    }
                    else
                    {
                        D[String.Format("H06530_T_4_5_{0}", 1 + i)].I = 0;
                    }
                }
                // Both rows qualifying leaves 0, so the current period is not placed; one row
                // gives slot 2, none gives slot 1. A zero T_5_1_1 also leaves it out.
                if (D["H06530_T_5_1_1"].C != 0)
                {
                    D["H06530_T_4_5_3"].I = urikakekinoff;
                }
                else
                {
                    D["H06530_T_4_5_3"].I = 0;
                }
                // 0クリア
                for (int i = 0; i < 4; i++)
                {
                    for (int j = 0; j < 3; j++)
                    {
                        // Clears fields 2-4, 6-8, 10-12 and 14-16, the date parts of both slots,
                        // so an unfilled slot keeps no values from a previous run.
                        D[String.Format("H06530_T_4_6_{0}", 2 + j + 4 * i)].C = 0;
                    }
                }
                // 0またはブランククリア
                for (int i = 0; i < 2; i++)
                {
                    D[String.Format("H06530_T_4_6_{0}", 101 + i * 2)].S = "";
                    D[String.Format("H06530_T_4_6_{0}", 102 + i * 2)].S = "";
                    D[String.Format("H06530_T_4_7_{0}", 1 + i)].C = 0;
                    D[String.Format("H06530_T_4_8_{0}", 1 + i)].C = 0;
                }

                // ソート
                for (int i = 0; i <= 1; i++)
                {
                    if (D[String.Format("H06530_T_4_5_{0}", 1 + i)].I != 0)
                    {
                        // Slot n maps to index j = n - 1; row i = 1 in slot 1 copies T_4_1_109 and
                        // T_4_1_10 to 12 into T_4_6_101 and T_4_6_2 to 4.
                        int j = D[String.Format("H06530_T_4_5_{0}", 1 + i)].I - 1;
                        D[String.Format("H06530_T_4_6_{0}", 101 + j * 2)].S = D[String.Format("H06530_T_4_1_{0}", 101 + i * 8)].S;
                        D[String.Format("H06530_T_4_6_{0}", 2 + j * 8)].C = D[String.Format("H06530_T_4_1_{0}", 2 + i * 8)].C;
                        D[String.Format("H06530_T_4_6_{0}", 3 + j * 8)].C = D[String.Format("H06530_T_4_1_{0}", 3 + i * 8)].C;
                        D[String.Format("H06530_T_4_6_{0}", 4 + j * 8)].C = D[String.Format("H06530_T_4_1_{0}", 4 + i * 8)].C;

                        D[String.Format("H06530_T_4_6_{0}", 102 + j * 2)].S = D[String.Format("H06530_T_4_1_{0}", 105 + i * 8)].S;
                        D[String.Format("H06530_T_4_6_{0}", 6 + j * 8)].C = D[String.Format("H06530_T_4_1_{0}", 6 + i * 8)].C;
                        D[String.Format("H06530_T_4_6_{0}", 7 + j * 8)].C = D[String.Format("H06530_T_4_1_{0}", 7 + i * 8)].C;
                        D[String.Format("H06530_T_4_6_{0}", 8 + j * 8)].C = D[String.Format("H06530_T_4_1_{0}", 8 + i * 8)].C;

                        D[String.Format("H06530_T_4_7_{0}", 1 + j)].C = D[String.Format("H06530_T_4_2_{0}", 1 + i)].C;
                        D[String.Format("H06530_T_4_8_{0}", 1 + j)].C = D[String.Format("H06530_T_4_3_{0}", 2 + i * 2)].C;
                    }
                }
                // ソート(当期分)
                if (D["H06530_T_4_5_3"].I != 0)
                {
                    // Fills the slot left by the counter with the current period's dates, T_5_1_1
                    // as amount and K01000_T_3_1_1 as denominator.
                    int i = D["H06530_T_4_5_3"].I - 1;
                    D[String.Format("H06530_T_4_6_{0}", 101 + i * 2)].S = D["K01000_T_1_1_60"].S;
                    D[String.Format("H06530_T_4_6_{0}", 2 + i * 8)].C = D["X_JIGYONENDOFROMyy"].C;
                    D[String.Format("H06530_T_4_6_{0}", 3 + i * 8)].C = D["X_JIGYONENDOFROMmm"].C;
                    D[String.Format("H06530_T_4_6_{0}", 4 + i * 8)].C = D["X_JIGYONENDOFROMdd"].C;

                    D[String.Format("H06530_T_4_6_{0}", 102 + i * 2)].S = D["K01000_T_1_1_61"].S;
                    D[String.Format("H06530_T_4_6_{0}", 6 + i * 8)].C = D["X_JIGYONENDOTOyy"].C;
                    D[String.Format("H06530_T_4_6_{0}", 7 + i * 8)].C = D["X_JIGYONENDOTOmm"].C;
                    D[String.Format("H06530_T_4_6_{0}", 8 + i * 8)].C = D["X_JIGYONENDOTOdd"].C;

                    D[String.Format("H06530_T_4_7_{0}", 1 + i)].C = D["H06530_T_5_1_1"].C;
                    D[String.Format("H06530_T_4_8_{0}", 1 + i)].C = D["K01000_T_3_1_1"].C;
                }

                #endregion
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
