/*
 * Fills the C06520 fields of the shared DataManager in one pass from other forms' results (C06500,
 * C06522, C06523, C06524, C06530, C06540, C06550, C06560, H04000, H05010, K01000, CKYOTU). It
 * first reads from the MainMenu table which of four TIHOU entries are visible. It then sets the
 * flag C06520_T_3_1_1 to 0, 1 or 2, and most later steps branch on that flag, on visibility and on
 * whether CKYOTU_T_6_1_1 names JigyozeiKubun.外形標準課税法人. Steps must run in the written order, since
 * later totals read fields written earlier in the same call. Fields only read here, such as
 * C06520_T_2_1_x and T_1_2_11/12, keep the values already held.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06520計算クラス
    /// </summary>
    public class CalculateC06520 : ICalculate
    {
        public string FormName
        {
            get { return "C06520"; }
        }

        #region ICalculate メンバ

        /// <summary>
        /// C06520計算処理
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 計算に関する明細書
                bool isC06522Vivible = false;        // C06522.{被合併法人の合併事業年度になっている}
                bool isC06500Vivible = false;        // C06500.画面選択されているか
                bool isC06523Vivible = false;        // C06523.{被合併法人のみなし繰越損益金の計算}
                bool isC06524Vivible = false;        // C06524.{みなし被合併等法人事業年度の災害損失金の計算}

                // Only the first matching row is checked; a missing row leaves the flag false.
                var rows = D.T.Tables["MainMenu"].Select("ID = 'C06522' AND KUBUN = 'TIHOU'");

                if (rows.Length > 0)
                {
                    if ((bool)rows[0]["VISIBLE"])
                    {
                        isC06522Vivible = true;
                    }
                }

                rows = D.T.Tables["MainMenu"].Select("ID = 'C06500' AND KUBUN = 'TIHOU'");

                if (rows.Length > 0)
                {
                    if ((bool)rows[0]["VISIBLE"])
                    {
                        isC06500Vivible = true;
                    }
                }

                rows = D.T.Tables["MainMenu"].Select("ID = 'C06523' AND KUBUN = 'TIHOU'");

                if (rows.Length > 0)
                {
                    if ((bool)rows[0]["VISIBLE"])
                    {
                        isC06523Vivible = true;
                    }
                }

                rows = D.T.Tables["MainMenu"].Select("ID = 'C06524' AND KUBUN = 'TIHOU'");

                if (rows.Length > 0)
                {
                    if ((bool)rows[0]["VISIBLE"])
                    {
                        isC06524Vivible = true;
                    }
                }

                // 被合併なし
                if (D["CKYOTU_T_7_1_10"].I == 1)
                {
                    // Flag 2 depends only on CKYOTU_T_7_1_10 being 1, without looking at dates,
                    // and it zeroes most later fields.
                    D["C06520_T_3_1_1"].C = 2;
                }
                else
                {
                    // Builds the start date of the current year from K01000_T_1_1_60 and the
                    // X_JIGYONENDOFROM parts, to compare with the date built the same way from the
                    // CKYOTU_T_7_1_x fields.
                    var dt = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S,
                                                                    D["X_JIGYONENDOFROMyy"].I,
                                                                    D["X_JIGYONENDOFROMmm"].I,
                                                                    D["X_JIGYONENDOFROMdd"].I);

                    // 被合併事業開始日
                    var dt2 = HojinUtility.ConvertToDateTime(D["CKYOTU_T_7_1_101"].S,
                                                                    D["CKYOTU_T_7_1_2"].I,
                                                                    D["CKYOTU_T_7_1_3"].I,
                                                                    D["CKYOTU_T_7_1_4"].I);

                    // 入力済み＆本事業年度開始日＞被合併事業開始日
                    if (dt2 != DateTime.MinValue && dt.CompareTo(dt2) > 0)
                    {
                        // Flag 1 needs an entered date (not DateTime.MinValue) strictly before the
                        // current start; an equal or later date, or none, gives flag 0.
                        D["C06520_T_3_1_1"].C = 1;
                    }
                    else
                    {
                        D["C06520_T_3_1_1"].C = 0;
                    }
                }

                if (D["C06520_T_3_1_1"].C != 2)
                {
                    // Flags 0 and 1 both copy three amounts: from C06522 when its entry is
                    // visible, otherwise from C06530, C06540 and C06550.
                    if (isC06522Vivible)
                    {
                        D["C06520_T_1_1_1"].C = D["C06522_T_4_1_1"].C;
                        D["C06520_T_1_1_2"].C = D["C06522_T_4_1_2"].C;
                        D["C06520_T_1_1_3"].C = D["C06522_T_4_2_1"].C;
                    }
                    else
                    {
                        D["C06520_T_1_1_1"].C = D["C06530_T_3_1_3"].C;
                        D["C06520_T_1_1_2"].C = D["C06540_T_2_1_2"].C;
                        D["C06520_T_1_1_3"].C = D["C06550_T_2_1_2"].C;
                    }
                }
                else
                {
                    D["C06520_T_1_1_1"].C = 0;
                    D["C06520_T_1_1_2"].C = 0;
                    D["C06520_T_1_1_3"].C = 0;
                }
                // For flag 2 this total is 0, which later keeps T_1_1_7 and T_1_1_8 at 0.
                D["C06520_T_1_1_4"].C = D["C06520_T_1_1_1"].C + D["C06520_T_1_1_2"].C + D["C06520_T_1_1_3"].C;

                if (D["C06520_T_3_1_1"].C != 2)
                {
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                    {
                        // The base is the C06500 chain when C06500 is visible: its T_1_1_24 less
                        // 28 to 32 and 34, plus 37, less 38. Otherwise the base is CKYOTU_T_2_1_6
                        // + 7. Four C06110/H04000 amounts are then subtracted.
                        D["C06520_T_1_1_5"].C = (isC06500Vivible ? D["C06500_T_1_1_24"].C
                                                                         - D["C06500_T_1_1_28"].C
                                                                         - D["C06500_T_1_1_29"].C
                                                                         - D["C06500_T_1_1_30"].C
                                                                         - D["C06500_T_1_1_31"].C
                                                                         - D["C06500_T_1_1_32"].C
                                                                         - D["C06500_T_1_1_34"].C
                                                                         + D["C06500_T_1_1_37"].C
                                                                         - D["C06500_T_1_1_38"].C
                                                                         : D["CKYOTU_T_2_1_6"].C + D["CKYOTU_T_2_1_7"].C)
                                                - D["C06110_T_1_2_4"].C - D["C06110_T_2_2_5"].C
                                                - D["C06110_T_3_3_8"].C - D["H04000_T_6_3_8"].C;
                    }
                    else
                    {
                        D["C06520_T_1_1_5"].C = 0;
                    }
                }
                else
                {
                    D["C06520_T_1_1_5"].C = 0;
                }
                D["C06520_T_1_1_6"].C = D["C06520_T_1_1_4"].C + D["C06520_T_1_1_5"].C;
                // T_1_1_7 and T_1_1_8 are reset first so they stay 0 whenever the test below
                // fails.
                D["C06520_T_1_1_7"].C = 0;
                D["C06520_T_1_1_8"].C = 0;

                // With T_1_1_1 = 800 and T_1_1_4 = 1,000 the share is 0.8, so T_1_1_7 =
                // RoundUp(80) = 80. As 0.8 exceeds 0.7, T_1_1_8 = RoundDown(700) = 700; a share of
                // exactly 0.7 leaves it at 0.
                if (D["C06520_T_1_1_4"].C != 0 && D["C06520_T_1_1_6"].C > 0)
                {
                    D["C06520_T_1_1_7"].C = Utility.RoundUp(D["C06520_T_1_1_1"].C / D["C06520_T_1_1_4"].C * 100, 0);
                    D["C06520_T_1_1_8"].C = D["C06520_T_1_1_1"].C / D["C06520_T_1_1_4"].C > 0.7M
                                                    ? Utility.RoundDown(D["C06520_T_1_1_4"].C * 0.7M, 0)
                                                    : 0;
                }

                if (D["C06520_T_1_1_6"].C > 0)
                {
                    // Nonzero only when T_1_1_8 was set: continuing the example, 800 - 700 = 100.
                    D["C06520_T_1_1_9"].C = D["C06520_T_1_1_8"].C != 0
                                                    ? D["C06520_T_1_1_1"].C - D["C06520_T_1_1_8"].C
                                                    : 0;
                }
                else
                {
                    D["C06520_T_1_1_9"].C = 0;
                }

                // Copied from C06560_T_8_1_2 only while T_1_1_6 is positive.
                D["C06520_T_1_1_11"].C = D["C06520_T_1_1_6"].C > 0 ? D["C06560_T_8_1_2"].C : 0;

                if (D["C06520_T_3_1_1"].C != 2)
                {
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                    {
                        // Set only for flag 0 or 1 with 外形標準課税法人; every other case gives 0.
                        D["C06520_T_1_1_10"].C = D["C06520_T_1_1_6"].C - D["C06520_T_1_1_9"].C - D["C06520_T_1_1_11"].C;
                    }
                    else
                    {
                        D["C06520_T_1_1_10"].C = 0;
                    }
                }
                else
                {
                    D["C06520_T_1_1_10"].C = 0;
                }

                if (D["C06520_T_3_1_1"].C == 0)
                {
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                    {
                        // Only flag 0 with 外形標準課税法人 copies the H05010 rows; T_2_2_3 and T_2_3_3
                        // add a second H05010 column to the first.
                        D["C06520_T_2_2_1"].C = D["H05010_T_3_3_1"].C;
                        D["C06520_T_2_2_2"].C = D["H05010_T_3_3_5"].C;
                        D["C06520_T_2_2_3"].C = D["H05010_T_3_3_1"].C + D["H05010_T_3_3_2"].C;
                        D["C06520_T_2_3_1"].C = D["H05010_T_3_4_1"].C;
                        D["C06520_T_2_3_2"].C = D["H05010_T_3_4_5"].C;
                        D["C06520_T_2_3_3"].C = D["H05010_T_3_4_1"].C + D["H05010_T_3_4_2"].C;
                    }
                    else
                    {
                        D["C06520_T_2_2_1"].C = 0;
                        D["C06520_T_2_2_2"].C = 0;
                        D["C06520_T_2_2_3"].C = 0;
                        D["C06520_T_2_3_1"].C = 0;
                        D["C06520_T_2_3_2"].C = 0;
                        D["C06520_T_2_3_3"].C = 0;
                    }
                }
                else
                {
                    D["C06520_T_2_2_1"].C = 0;
                    D["C06520_T_2_2_2"].C = 0;
                    D["C06520_T_2_2_3"].C = 0;
                    D["C06520_T_2_3_1"].C = 0;
                    D["C06520_T_2_3_2"].C = 0;
                    D["C06520_T_2_3_3"].C = 0;
                }

                // 被合併等事業年度フラグ
                if (D["C06520_T_3_1_1"].C == 0)
                {
                    // Each T_2_4_x is the input T_2_1_x minus T_2_2_x plus T_2_3_x, e.g. 1,000 -
                    // 200 + 50 = 850.
                    D["C06520_T_2_4_1"].C = D["C06520_T_2_1_1"].C - D["C06520_T_2_2_1"].C + D["C06520_T_2_3_1"].C;
                    D["C06520_T_2_4_3"].C = D["C06520_T_2_1_3"].C - D["C06520_T_2_2_3"].C + D["C06520_T_2_3_3"].C;
                    D["C06520_T_2_4_2"].C = D["C06520_T_2_1_2"].C - D["C06520_T_2_2_2"].C + D["C06520_T_2_3_2"].C;
                }
                else
                {
                    D["C06520_T_2_4_1"].C = 0;
                    D["C06520_T_2_4_3"].C = 0;
                    D["C06520_T_2_4_2"].C = 0;
                }

                // １・被合併等事業年度がない場合
                if (D["C06520_T_3_1_1"].C == 0)
                {
                    // With C06523 visible, its T_4_1_2 wins when T_4_2_2 is nonzero. Else, if both
                    // T_2_1_2 and T_2_1_10 are 0, the hidden-case rule applies. Otherwise their
                    // sum is used when either is positive. Each fallback gives 0 when nothing is
                    // positive.
                    if (isC06523Vivible)
                    {
                        if (D["C06523_T_4_2_2"].C != 0)
                        {
                            D["C06520_T_1_2_1"].C = D["C06523_T_4_1_2"].C;
                        }
                        else if (D["C06523_T_2_1_2"].C == 0 && D["C06523_T_2_1_10"].C == 0)
                        {
                            D["C06520_T_1_2_1"].C = D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 ? Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C) : 0;
                        }
                        else
                        {
                            D["C06520_T_1_2_1"].C = D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0 ? D["C06523_T_2_1_2"].C + D["C06523_T_2_1_10"].C : 0;
                        }
                    }
                    else
                    {
                        D["C06520_T_1_2_1"].C = D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 ? Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C) : 0;
                    }
                }
                else
                {
                    D["C06520_T_1_2_1"].C = 0;
                }

                // ２
                if (D["C06520_T_3_1_1"].C == 0)
                {
                    // The C06523 fields are read here whether or not its entry is visible.
                    if (D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 || D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0)
                    {
                        // T_1_2_3 then becomes RoundDown(T_1_2_1 * T_1_2_2 / 12): 1,200,000 and 6
                        // give 600,000.
                        D["C06520_T_1_2_2"].C = D["K01000_T_3_1_2"].C;
                    }
                    else
                    {
                        D["C06520_T_1_2_2"].C = 0;
                    }
                }
                else
                {
                    D["C06520_T_1_2_2"].C = 0;
                }

                // ３
                D["C06520_T_1_2_3"].C = Utility.RoundDown(D["C06520_T_1_2_1"].C * D["C06520_T_1_2_2"].C / 12, 0);

                // C06523's five-field sum takes precedence over C06524 when both are visible, and
                // flags 1 and 2 give 0; T_1_2_5 is T_1_2_3 less this value.
                if (D["C06520_T_3_1_1"].C == 0)
                {
                    if (isC06523Vivible)
                    {
                        D["C06520_T_1_2_4"].C = D["C06523_T_1_1_2"].C + D["C06523_T_1_1_4"].C + D["C06523_T_1_1_6"].C + D["C06523_T_2_2_6"].C + D["C06523_T_3_1_5"].C;
                    }
                    else if (isC06524Vivible)
                    {
                        D["C06520_T_1_2_4"].C = D["C06524_T_1_2_14"].C;
                    }
                    else
                    {
                        D["C06520_T_1_2_4"].C = 0;
                    }
                }
                else
                {
                    D["C06520_T_1_2_4"].C = 0;
                }
                // ５
                D["C06520_T_1_2_5"].C = D["C06520_T_1_2_3"].C - D["C06520_T_1_2_4"].C;

                // ６
                D["C06520_T_1_2_6"].C = Math.Min(D["C06520_T_1_2_5"].C, Utility.RoundDown(100000000000 * D["K01000_T_3_1_2"].C / 12, 0));
                // T_1_2_6 has just capped T_1_2_5 at the first threshold; num3 and num4 are the
                // next two, each scaled by K01000_T_3_1_2 / 12.
                decimal num3 = Utility.RoundDown(500000000000 * D["K01000_T_3_1_2"].C / 12, 0);

                // ７
                if (num3 >= D["C06520_T_1_2_5"].C)
                {
                    D["C06520_T_1_2_7"].C = Utility.RoundDown((D["C06520_T_1_2_5"].C - D["C06520_T_1_2_6"].C) * 0.5M, 0);
                }
                else
                {
                    D["C06520_T_1_2_7"].C = Utility.RoundDown((num3 - D["C06520_T_1_2_6"].C) * 0.5M, 0);
                }

                // With K01000_T_3_1_2 = 12 and T_1_2_5 = 700 billion: T_1_2_6 = 100 billion,
                // T_1_2_7 = (500 - 100) billion * 0.5 = 200 billion, T_1_2_8 = (700 - 500) billion
                // * 0.25 = 50 billion.
                decimal num4 = Utility.RoundDown(1000000000000 * D["K01000_T_3_1_2"].C / 12, 0);

                // ８
                if (num4 >= D["C06520_T_1_2_5"].C)
                {
                    // When T_1_2_5 is at or below num3 the difference is negative and
                    // NegativeToZero makes T_1_2_8 zero; T_1_2_7 is likewise 0 below the first
                    // threshold.
                    D["C06520_T_1_2_8"].C = Utility.NegativeToZero(Utility.RoundDown((D["C06520_T_1_2_5"].C - num3) * 0.25M, 0));
                }
                else
                {
                    D["C06520_T_1_2_8"].C = Utility.RoundDown((num4 - num3) * 0.25M, 0);
                }

                if (D["C06520_T_3_1_1"].C == 0)
                {
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                    {
                        // Same four-amount test as T_1_2_2; T_1_2_10 is set only for flag 0 with
                        // 外形標準課税法人.
                        if (D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 || D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0)
                        {

                            // With C06523 visible, a negative C06523_T_2_1_10 is used as it
                            // stands; otherwise the banded sum T_1_2_6 + 7 + 8 is used.
                            if (isC06523Vivible)
                            {
                                // 過去欠損控除として使用できる法人税の欠損金額
                                // ３
                                D["C06520_T_1_2_10"].C = D["C06523_T_2_1_10"].C < 0
                                                                ? D["C06523_T_2_1_10"].C
                                                                : D["C06520_T_1_2_6"].C + D["C06520_T_1_2_7"].C + D["C06520_T_1_2_8"].C;
                            }
                            else
                            {
                                D["C06520_T_1_2_10"].C = D["C06520_T_1_2_6"].C + D["C06520_T_1_2_7"].C + D["C06520_T_1_2_8"].C;
                            }
                        }
                        else if (isC06523Vivible)
                        {
                            //２    法人税の欠損金額がない場合
                            if (D["C06523_T_2_1_2"].C == 0 && D["C06523_T_2_1_10"].C == 0)
                            {
                                // Reached only when none of the four amounts is positive, so the
                                // chosen value is zero or negative.
                                D["C06520_T_1_2_10"].C = Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C);
                            }
                            else
                            {
                                // １
                                D["C06520_T_1_2_10"].C = D["C06523_T_2_1_10"].C;
                            }
                        }
                        else
                        {
                            D["C06520_T_1_2_10"].C = Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C);
                        }
                    }
                    else
                    {
                        D["C06520_T_1_2_10"].C = 0;
                    }
                }
                else
                {
                    D["C06520_T_1_2_10"].C = 0;
                }


                // 1 収益事業の欠損金額
                D["C06520_T_1_2_13"].C = D["C06520_T_1_2_11"].C + D["C06520_T_1_2_12"].C;
                // When CKYOTU_T_10_1_1 is not 1, T_1_2_10 is prorated by T_1_2_11's share of
                // T_1_2_13: 900 * 300 / 900 = 300. A zero total passes T_1_2_10 through whole.
                if (D["CKYOTU_T_10_1_1"].I == 1)
                {
                    D["C06520_T_1_2_9"].C = 0;
                }
                else
                {
                    D["C06520_T_1_2_9"].C = D["C06520_T_1_2_13"].C != 0
                                                    ? Utility.RoundDown(D["C06520_T_1_2_10"].C
                                                                                * D["C06520_T_1_2_11"].C
                                                                                / D["C06520_T_1_2_13"].C, 0)
                                                    : D["C06520_T_1_2_10"].C;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
