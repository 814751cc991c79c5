/*
 * Fills the CKKISO statement fields in the DataManager from the CJIGYO1 office rows and from
 * values that other forms have already set. Calculate first totals the office columns. It then
 * picks the amount and month bases by the CKYOTU_T_3_1_2 mode and sets the 該当/非該当 flags by
 * comparing those totals with sums for the first entered prefecture or city. Next it counts
 * integer digits and derives the section 3 amounts. The proration helpers run last, because they
 * read the totals, digit counts and section 3 amounts just written. The public static methods only
 * read flags that Calculate has left behind.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 計算クラス:CKKISO 課税標準金額等の計算書
    /// </summary>
    public class CalculateCKKISO : ICalculate
    {
        #region IMPLEMENT:ICalculate
        /// <summary>
        /// Form identifier for ICalculate; every field key this class writes starts with this
        /// prefix.
        /// </summary>
        public string FormName { get { return "CKKISO"; } }

        /// <summary>
        /// 計算
        /// </summary>
        /// <param name="D">現在のデータマネージャーを取得する</param>
        /// <param name="eventArgs_">現在のイベント情報</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Failures outside the per-row catch below reach the caller through the rethrow at the
            // end of this block.
            try
            {
                // Running totals over rows whose C3 code is non-empty and not zero. The columns
                // are unboxed with (int) or (decimal), so a cell whose stored type differs from
                // its cast throws for that row.
                int C7Sum = 0;
                int C9Sum = 0;
                decimal C11Sum = 0;
                int C10Sum = 0;
                decimal C30Sum = 0;
                decimal C31Sum = 0;
                // Two accumulators that record which prefecture codes appear. The first also needs
                // a nonzero C7 value; the second takes any code.
                TokyoCategory tokyoCategoryKazeiHyoujunKingaku = new TokyoCategory();
                TokyoCategory2 tokyoCategoryShooGenbutsuZoshutsuKingaku = new TokyoCategory2();
                foreach (System.Data.DataRow dr in D.T.Tables["CJIGYO1"].Rows)
                {
                    // A throw anywhere in a row, such as int.Parse on a non-numeric C3 or a
                    // mismatched cast, ends that row's work, including both SetCategory calls, and
                    // the loop goes on to the next row.
                    try
                    {
                        string prefCode = dr["C3"].ToString();
                        // Empty codes and codes that parse to zero, such as "0" or "00", stay out
                        // of the sums but still reach both SetCategory calls below.
                        if (prefCode !="" && int.Parse(prefCode) != 0)
                        {
                            C7Sum += (int)dr["C7"];
                            C9Sum += (int)dr["C9"];
                            C11Sum += (decimal)dr["C11"];
                            C10Sum += (int)dr["C10"];
                            C30Sum += (decimal)dr["C30"];
                            C31Sum += (decimal)dr["C31"];
                        }
                        // Passes the row's own C7 even when the row was kept out of the sums, so
                        // the category reflects every row that did not throw.
                        tokyoCategoryKazeiHyoujunKingaku.SetCategory(prefCode, (int)dr["C7"]);
                        tokyoCategoryShooGenbutsuZoshutsuKingaku.SetCategory(prefCode);
                    }
                    catch { }
                }
                // The C7 total becomes the base for the digit count in T_2_1_1, for the divisions
                // in T_2_1_2 and T_2_1_4, and for the T_1_1_4 and T_1_1_7 tests.
                D["CKKISO_T_1_1_1"].I = C7Sum;

                decimal kazeiHyoujunKingaku = 0;
                {
                    // Stays 0 for modes 1 and 2, which sends T_1_1_6 and T_1_1_8 into their zero
                    // branches further down.
                    decimal goukeiTsukisu = 0;
                    //課税標準金額
                    switch (D["CKYOTU_T_3_1_2"].I)
                    {
                        // Mode 0 takes C9 as the amount and C10 as the months. Mode 1 takes only
                        // C9 and mode 2 only C11. Mode 3 takes C30 with C11 months, and every
                        // other value, including 4, takes C31 with C11 months. C11 therefore
                        // serves as the amount in mode 2 and as the months from mode 3 on.
                        case 0:
                            kazeiHyoujunKingaku = C9Sum;
                            goukeiTsukisu = C10Sum;
                            break;
                        case 1:
                            kazeiHyoujunKingaku = C9Sum;
                            break;
                        case 2:
                            kazeiHyoujunKingaku = C11Sum;
                            break;
                        case 3:
                            kazeiHyoujunKingaku = C30Sum;
                            goukeiTsukisu = C11Sum;
                            break;
                        default:
                            kazeiHyoujunKingaku = C31Sum;
                            goukeiTsukisu = C11Sum;
                            break;
                    }
                    // T_1_1_2 and T_1_1_3 are the B and C divisors read by
                    // GetTaxStandardOfBasisToProrateB and GetTaxStandardOfBasisToProrateC.
                    D["CKKISO_T_1_1_2"].C = kazeiHyoujunKingaku;

                    //合計月数
                    D["CKKISO_T_1_1_3"].C = goukeiTsukisu;

                    // 非該当 when the C7 total is 0. It is also 非該当 when the total equals the C7 sum
                    // of the prefecture of the first nonzero-C7 row and CKYOTU_T_9_1_1 is not 1.
                    // Example: rows coded 13 with C7 3 and 2 give a total of 5 and a prefecture
                    // sum of 5, so 非該当. Adding a row coded 27 with C7 1 gives 6 against 5, so 該当.
                    if (D["CKKISO_T_1_1_1"].C == 0)
                    {   D["CKKISO_T_1_1_4"].S = "非該当";   }
                    else if (D["CKKISO_T_1_1_1"].C == this.GetKenSumCjigyo(D, "C7", false) &&
                        D["CKYOTU_T_9_1_1"].I != 1)
                    {   D["CKKISO_T_1_1_4"].S = "非該当";   }
                    else
                    {   D["CKKISO_T_1_1_4"].S = "該当";   }

                    // Both category strings come from flags gathered in the row loop; see
                    // TokyoCategory and TokyoCategory2 for the combinations.
                    D["CKKISO_T_1_1_9"].S = tokyoCategoryKazeiHyoujunKingaku.GetCategory();
                    D["CKKISO_T_1_1_10"].S = tokyoCategoryShooGenbutsuZoshutsuKingaku.GetCategory();
                    // Gives "あり" when at least one row has a code other than empty, 48 or 49. This
                    // Select scans every row, including rows the loop skipped after a throw.
                    D["CKKISO_T_1_1_11"].S = D.T.Tables["CJIGYO1"].Select("C3 <> '' AND C3 <> '48' AND C3 <> '49'").Length > 0 ? "あり" : "なし";

                    // Same test as T_1_1_4, applied to the chosen amount column. Codes 48 and 49
                    // count as one prefecture, and there is no override flag here.
                    if (D["CKKISO_T_1_1_2"].C == 0)
                    {   D["CKKISO_T_1_1_5"].S = "非該当";   }
                    else
                    {
                        string kenKinyuCdCol = "";
                        // The column chosen here mirrors the amount switch above, so both sides of
                        // the comparison add up the same column.
                        switch (D["CKYOTU_T_3_1_2"].I)
                        {
                            case 0:
                            case 1: kenKinyuCdCol = "C9"; break;
                            case 2: kenKinyuCdCol = "C11"; break;
                            case 3: kenKinyuCdCol = "C30"; break;
                            default: kenKinyuCdCol = "C31"; break;
                        }
                        if (D["CKKISO_T_1_1_2"].C == this.GetKenSumCjigyo(D, kenKinyuCdCol, true))
                        {   D["CKKISO_T_1_1_5"].S = "非該当";   }
                        else
                        {   D["CKKISO_T_1_1_5"].S = "該当";   }
                    }
                    // Same test on the months total. A total of 0 means no months base, so the
                    // result is 非該当.
                    if (D["CKKISO_T_1_1_3"].C == 0)
                    {   D["CKKISO_T_1_1_6"].S = "非該当";   }
                    else
                    {
                        string kenKimatsuCdCol = "";
                        switch (D["CKYOTU_T_3_1_2"].I)
                        {
                            case 0: kenKimatsuCdCol = "C10"; break;
                            case 3:
                            case 4: kenKimatsuCdCol = "C11"; break;
                        }
                        // For modes 1 and 2 the months total set above is 0, so they stop at the
                        // first branch. A mode outside 0 to 4 with nonzero months gets no column
                        // here and leaves T_1_1_6 unwritten.
                        if (kenKimatsuCdCol != "")
                        {
                            if (D["CKKISO_T_1_1_3"].C == this.GetKenSumCjigyo(D, kenKimatsuCdCol, true))
                            {   D["CKKISO_T_1_1_6"].S = "非該当";   }
                            else
                            {   D["CKKISO_T_1_1_6"].S = "該当";   }
                        }
                    }
                    // City version of the T_1_1_4 test. The comparison sum covers rows that share
                    // both the C3 and C5 of the first nonzero-C7 row, or all rows coded 48. A
                    // CKYOTU_T_9_1_2 value of 1 forces 該当.
                    if (D["CKKISO_T_1_1_1"].C == 0)
                    {   D["CKKISO_T_1_1_7"].S = "非該当";   }
                    else if (D["CKKISO_T_1_1_1"].C == this.GetCitySumCjigyo(D, "C7") &&
                        D["CKYOTU_T_9_1_2"].I != 1)
                    {   D["CKKISO_T_1_1_7"].S = "非該当";   }
                    else
                    {   D["CKKISO_T_1_1_7"].S = "該当";   }

                    // 例外不一致 when either base is 0. Otherwise it checks whether the first amount
                    // row and the first months row, in VIEWIDX order, fall in the same prefecture.
                    if (D["CKKISO_T_1_1_2"].C == 0)
                    {   D["CKKISO_T_1_1_8"].S = "例外不一致";   }
                    else if (D["CKKISO_T_1_1_3"].C == 0)
                    {   D["CKKISO_T_1_1_8"].S = "例外不一致";   }
                    else
                    {
                        string kinyuCdCol = "";
                        string matsuCdCol = "";
                        switch (D["CKYOTU_T_3_1_2"].I)
                        {
                            case 0:
                                kinyuCdCol = "C9"; matsuCdCol = "C10"; break;
                            case 3:
                                kinyuCdCol = "C30"; matsuCdCol = "C11"; break;
                            case 4:
                                kinyuCdCol = "C31"; matsuCdCol = "C11"; break;
                        }
                        if (kinyuCdCol != "" && matsuCdCol != "")
                        {
                            // Example: the first nonzero C30 row is coded 49 and the first nonzero
                            // C11 row is coded 48. Both map to 48, so the result is 一致. Modes with
                            // no column pair fall to the else branch and also get 一致.
                            if (this.isSameKen(this.GetFirstKenCode(D, kinyuCdCol), this.GetFirstKenCode(D, matsuCdCol), true))
                            {   D["CKKISO_T_1_1_8"].S = "一致";   }
                            else
                            {   D["CKKISO_T_1_1_8"].S = "不一致";   }
                        }
                        else
                        {   D["CKKISO_T_1_1_8"].S = "一致";   }
                    }

                    // Counts the integer digits of the C7 total, from 1 to 13. For example, 4,321
                    // gives 4. Anything below 10, including 0, gives 1.
                    if (D["CKKISO_T_1_1_1"].C >= 1000000000000L)
                    {   D["CKKISO_T_2_1_1"].C = 13;   }
                    else if (D["CKKISO_T_1_1_1"].C >= 100000000000L)
                    {   D["CKKISO_T_2_1_1"].C = 12;   }
                    else if (D["CKKISO_T_1_1_1"].C >= 10000000000L)
                    {   D["CKKISO_T_2_1_1"].C = 11;   }
                    else if (D["CKKISO_T_1_1_1"].C >= 1000000000)
                    {   D["CKKISO_T_2_1_1"].C = 10;   }
                    else if (D["CKKISO_T_1_1_1"].C >= 100000000)
                    {   D["CKKISO_T_2_1_1"].C = 9;   }
                    else if (D["CKKISO_T_1_1_1"].C >= 10000000)
                    {   D["CKKISO_T_2_1_1"].C = 8;   }
                    else if (D["CKKISO_T_1_1_1"].C >= 1000000)
                    {   D["CKKISO_T_2_1_1"].C = 7;   }
                    else if (D["CKKISO_T_1_1_1"].C >= 100000)
                    {   D["CKKISO_T_2_1_1"].C = 6;   }
                    else if (D["CKKISO_T_1_1_1"].C >= 10000)
                    {   D["CKKISO_T_2_1_1"].C = 5;   }
                    else if (D["CKKISO_T_1_1_1"].C >= 1000)
                    {   D["CKKISO_T_2_1_1"].C = 4;   }
                    else if (D["CKKISO_T_1_1_1"].C >= 100)
                    {   D["CKKISO_T_2_1_1"].C = 3;   }
                    else if (D["CKKISO_T_1_1_1"].C >= 10)
                    {   D["CKKISO_T_2_1_1"].C = 2;   }
                    else
                    {   D["CKKISO_T_2_1_1"].C = 1;   }
                    // The guard avoids dividing by a zero C7 total. The negated digit count is the
                    // position passed to Utility.RoundDown, so a count of 4,321 passes -4.
                    D["CKKISO_T_2_1_2"].C = (D["CKKISO_T_1_1_1"].C != 0 ?
                        Utility.RoundDown(D["CKYOTU_T_1_1_7"].C / D["CKKISO_T_1_1_1"].C,
                        -1 * System.Convert.ToInt32(D["CKKISO_T_2_1_1"].C)) : 0);

                    // T_2_1_3 is also the value that calculateTaxStandardOfBasisToProrateC
                    // prorates into T_4_1_15 and T_4_1_16.
                    decimal C07300_Ta1_1_1 = D["C07300_T_1_1_1"].C;
                    D["CKKISO_T_2_1_3"].C = C07300_Ta1_1_1;
                    D["CKKISO_T_2_1_4"].C = (D["CKKISO_T_1_1_1"].C != 0 ?
                        Utility.RoundDown(D["CKKISO_T_2_1_3"].C / D["CKKISO_T_1_1_1"].C,
                        -1 * System.Convert.ToInt32(D["CKKISO_T_2_1_1"].C)) : 0);

                    #region 課税標準金額等の計算書（第2項）
                    // T_3_1_1 is forced to 0 when either flag is 1. Otherwise the source depends
                    // on the C06500 entry in MainMenu: C06500_T_1_1_33 when that entry is visible,
                    // CKYOTU_T_2_1_7 when it is not.
                    if (D["CKYOTU_T_10_1_1"].I == 1 || D["CKYOTU_T_13_1_2"].I == 1)
                    {   D["CKKISO_T_3_1_1"].C = 0;   }
                    else
                    {   D["CKKISO_T_3_1_1"].C = (this.IsVisibleC06500(D) ? D["C06500_T_1_1_33"].C : D["CKYOTU_T_2_1_7"].C);   }
                    #region 課税標準額相当額等
                    // First band: the smaller of 4,000,000 × K01000_T_3_1_1 / 12 and T_3_1_1.
                    // Example: a value of 12 and T_3_1_1 of 10,000,000 give min(4,000,000,
                    // 10,000,000) = 4,000,000.
                    if (D["CKYOTU_T_3_1_1"].C == 1) //区分有
                    {   D["CKKISO_T_3_1_2"].C = Utility.NegativeToZero(Math.Min(
                            Utility.RoundDown(4000000 * D["K01000_T_3_1_1"].C / 12, 0),
                            D["CKKISO_T_3_1_1"].C));
                    }
                    else    //区分無
                    {   D["CKKISO_T_3_1_2"].C = 0;   }
                    // The rounded copies T_3_1_3 and T_3_1_5 are the values prorated later. The
                    // unrounded T_3_1_2 and T_3_1_4 feed the subtractions below.
                    D["CKKISO_T_3_1_3"].C = Utility.RoundDown(D["CKKISO_T_3_1_2"].C, 3);
                    if (D["CKYOTU_T_3_1_1"].C == 1) //区分有
                    {
                        // D stores the category as the enum member name, so each test compares
                        // with ToString. The second band is capped at 8,000,000 or 1,000,000,000
                        // times K01000_T_3_1_1 / 12, minus the first band. Continuing the example
                        // (8,000,000 cap): min(8,000,000 − 4,000,000, 10,000,000 − 4,000,000) =
                        // 4,000,000. For 特別法人 the band is uncapped, and other categories get 0.
                        if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.その他の法人.ToString() ||
                            D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                        {   D["CKKISO_T_3_1_4"].C = Utility.NegativeToZero(Math.Min(
                                Utility.RoundDown(8000000 * D["K01000_T_3_1_1"].C / 12 - D["CKKISO_T_3_1_2"].C, 0),
                                D["CKKISO_T_3_1_1"].C - D["CKKISO_T_3_1_2"].C));
                        }
                        else if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.特別法人.ToString())
                        {   D["CKKISO_T_3_1_4"].C = Utility.NegativeToZero(D["CKKISO_T_3_1_1"].C - D["CKKISO_T_3_1_2"].C);   }
                        else if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.特定の協同組合等.ToString())
                        {   D["CKKISO_T_3_1_4"].C = Utility.NegativeToZero(Math.Min(
                                Utility.RoundDown(1000000000 * D["K01000_T_3_1_1"].C / 12 - D["CKKISO_T_3_1_2"].C, 0),
                                D["CKKISO_T_3_1_1"].C - D["CKKISO_T_3_1_2"].C));
                        }
                        else
                        {   D["CKKISO_T_3_1_4"].C = 0;   }
                    }
                    else    //区分無
                    {   D["CKKISO_T_3_1_4"].C = 0;   }
                    D["CKKISO_T_3_1_5"].C = Utility.RoundDown(D["CKKISO_T_3_1_4"].C, 3);
                    // The third band is what remains after the first two. In the example,
                    // 10,000,000 − 4,000,000 − 4,000,000 = 2,000,000 before RoundDown.
                    if (D["CKYOTU_T_3_1_1"].C == 1)    //区分有
                    {   D["CKKISO_T_3_1_6"].C = Utility.NegativeToZero(
                        Utility.RoundDown(D["CKKISO_T_3_1_1"].C - D["CKKISO_T_3_1_2"].C - D["CKKISO_T_3_1_4"].C, 3));
                    }
                    else    //区分無
                    {   D["CKKISO_T_3_1_6"].C = 0;   }
                    // With the 区分 flag unset, the three bands are 0 and the whole of T_3_1_1 lands
                    // here instead. So the amount follows either the banded path or this single
                    // line.
                    if (D["CKYOTU_T_3_1_1"].C == 1)    //区分有
                    {   D["CKKISO_T_3_1_7"].C = 0;   }
                    else    //区分無
                    {   D["CKKISO_T_3_1_7"].C = Utility.NegativeToZero(Utility.RoundDown(D["CKKISO_T_3_1_1"].C, 3));   }
                    // T_3_1_8 and T_3_1_9 use figures from the C06520 form. They apply only to
                    // 外形標準課税法人 and only when neither exclusion flag is 1.
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() &&
                        D["CKYOTU_T_13_1_2"].I != 1 && D["CKYOTU_T_10_1_1"].I != 1)
                    {   D["CKKISO_T_3_1_8"].C = Utility.NegativeToZero(
                        Utility.RoundDown(D["C06520_T_1_1_10"].C, 3));
                    }
                    else
                    {   D["CKKISO_T_3_1_8"].C = 0;   }
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() &&
                        D["CKYOTU_T_13_1_2"].I != 1 && D["CKYOTU_T_10_1_1"].I != 1)
                    {   D["CKKISO_T_3_1_9"].C = Utility.NegativeToZero(
                        Utility.RoundDown(D["C06520_T_1_2_9"].C, 3));
                    }
                    else
                    {   D["CKKISO_T_3_1_9"].C = 0;   }
                    // T_3_1_13 adds the C06600 and C06601 figures. It applies only when
                    // CKYOTU_T_10_1_1 is 1 or 2 and CKYOTU_T_13_1_2 is not 1.
                    switch (D["CKYOTU_T_10_1_1"].I)
                    {
                        case 1:
                        case 2:
                            D["CKKISO_T_3_1_13"].C = (D["CKYOTU_T_13_1_2"].I != 1 ? Utility.NegativeToZero(
                                Utility.RoundDown(D["C06600_T_1_2_21"].C + D["C06601_T_1_2_21"].C, 3)) : 0);
                            break;
                        default:
                            D["CKKISO_T_3_1_13"].C = 0;
                            break;
                    }
                    // T_3_1_14 through T_3_1_17 are keyed on CKYOTU_T_13_1_1 instead of
                    // CKYOTU_T_13_1_2. They read the C06501, C06521, C06602 and C06603 figures in
                    // place of those used above.
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() ||
                        D["CKYOTU_T_13_1_1"].I == 1)
                    {   D["CKKISO_T_3_1_14"].C = 0;   }
                    else
                    {   D["CKKISO_T_3_1_14"].C = Utility.RoundDown(D["C06501_T_1_1_33"].C, 3);   }
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() &&
                        D["CKYOTU_T_13_1_1"].I == 0)
                    {   D["CKKISO_T_3_1_15"].C = Utility.NegativeToZero(
                        Utility.RoundDown(D["C06521_T_1_1_10"].C, 3));
                    }
                    else
                    {   D["CKKISO_T_3_1_15"].C = 0;   }
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() &&
                        D["CKYOTU_T_13_1_1"].I == 0)
                    {   D["CKKISO_T_3_1_16"].C = Utility.NegativeToZero(
                        Utility.RoundDown(D["C06521_T_1_2_9"].C, 3));
                    }
                    else
                    {   D["CKKISO_T_3_1_16"].C = 0;   }
                    if (D["CKYOTU_T_13_1_1"].I == 0)
                    {   D["CKKISO_T_3_1_17"].C = Utility.NegativeToZero(
                        Utility.RoundDown(D["C06602_T_1_2_21"].C + D["C06603_T_1_2_21"].C, 3));
                    }
                    else
                    {   D["CKKISO_T_3_1_17"].C = 0;   }

                    #region 課税標準額相当額等の桁数
                    // Digit count of the amount base, from 1 to 13, computed the same way as
                    // T_2_1_1. Its negation is the final rounding position in
                    // GetTaxStandardOfBasisToProrateB.
                    if (D["CKKISO_T_1_1_2"].C >= 1000000000000L)
                    {   D["CKKISO_T_3_1_10"].C = 13;   }
                    else if (D["CKKISO_T_1_1_2"].C >= 100000000000L)
                    {   D["CKKISO_T_3_1_10"].C = 12;   }
                    else if (D["CKKISO_T_1_1_2"].C >= 10000000000L)
                    {   D["CKKISO_T_3_1_10"].C = 11;   }
                    else if (D["CKKISO_T_1_1_2"].C >= 1000000000)
                    {   D["CKKISO_T_3_1_10"].C = 10;   }
                    else if (D["CKKISO_T_1_1_2"].C >= 100000000)
                    {   D["CKKISO_T_3_1_10"].C = 9;   }
                    else if (D["CKKISO_T_1_1_2"].C >= 10000000)
                    {   D["CKKISO_T_3_1_10"].C = 8;   }
                    else if (D["CKKISO_T_1_1_2"].C >= 1000000)
                    {   D["CKKISO_T_3_1_10"].C = 7;   }
                    else if (D["CKKISO_T_1_1_2"].C >= 100000)
                    {   D["CKKISO_T_3_1_10"].C = 6;   }
                    else if (D["CKKISO_T_1_1_2"].C >= 10000)
                    {   D["CKKISO_T_3_1_10"].C = 5;   }
                    else if (D["CKKISO_T_1_1_2"].C >= 1000)
                    {   D["CKKISO_T_3_1_10"].C = 4;   }
                    else if (D["CKKISO_T_1_1_2"].C >= 100)
                    {   D["CKKISO_T_3_1_10"].C = 3;   }
                    else if (D["CKKISO_T_1_1_2"].C >= 10)
                    {   D["CKKISO_T_3_1_10"].C = 2;   }
                    else
                    {   D["CKKISO_T_3_1_10"].C = 1;   }
                    // Digit count of the months base, which GetTaxStandardOfBasisToProrateC uses
                    // as its rounding position.
                    if (D["CKKISO_T_1_1_3"].C >= 1000000000000L)
                    {   D["CKKISO_T_3_1_11"].C = 13;   }
                    else if (D["CKKISO_T_1_1_3"].C >= 100000000000L)
                    {   D["CKKISO_T_3_1_11"].C = 12;   }
                    else if (D["CKKISO_T_1_1_3"].C >= 10000000000L)
                    {   D["CKKISO_T_3_1_11"].C = 11;   }
                    else if (D["CKKISO_T_1_1_3"].C >= 1000000000)
                    {   D["CKKISO_T_3_1_11"].C = 10;   }
                    else if (D["CKKISO_T_1_1_3"].C >= 100000000)
                    {   D["CKKISO_T_3_1_11"].C = 9;   }
                    else if (D["CKKISO_T_1_1_3"].C >= 10000000)
                    {   D["CKKISO_T_3_1_11"].C = 8;   }
                    else if (D["CKKISO_T_1_1_3"].C >= 1000000)
                    {   D["CKKISO_T_3_1_11"].C = 7;   }
                    else if (D["CKKISO_T_1_1_3"].C >= 100000)
                    {   D["CKKISO_T_3_1_11"].C = 6;   }
                    else if (D["CKKISO_T_1_1_3"].C >= 10000)
                    {   D["CKKISO_T_3_1_11"].C = 5;   }
                    else if (D["CKKISO_T_1_1_3"].C >= 1000)
                    {   D["CKKISO_T_3_1_11"].C = 4;   }
                    else if (D["CKKISO_T_1_1_3"].C >= 100)
                    {   D["CKKISO_T_3_1_11"].C = 3;   }
                    else if (D["CKKISO_T_1_1_3"].C >= 10)
                    {   D["CKKISO_T_3_1_11"].C = 2;   }
                    else
                    {   D["CKKISO_T_3_1_11"].C = 1;   }
                    #endregion
                    #endregion
                    #endregion

                    // Must run after every T_1_1, T_2_1 and T_3_1 field above is set, since the
                    // proration reads them.
                    this.calculateTaxStandardOfBasisToProrate(D); // 事業年度月数による法人税標準課税金額等の計算書

                    // Gives "有" when any row is coded 48; IsExistTokyoTokubetuku reads this back.
                    System.Data.DataRow[] tokubetukuRows = D.T.Tables["CJIGYO1"].Select("C3 = '48'");
                    D["CKKISO_T_5_1_1"].S = (tokubetukuRows.Length > 0 ? "有" : "無");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 指定した都道府県コードが一致するかどうかを返す
        /// </summary>
        /// <param name="KenCode1_">都道府県コード</param>
        /// <param name="KenCode2_">都道府県コード</param>
        /// <param name="isSame48and49_">true: 48と49は一致として扱う。</param>
        /// <returns>true: 一致, false: 不一致</returns>
        private bool isSameKen(string KenCode1_, string KenCode2_, bool isSame48and49_)
        {
            // With the flag set, 49 is rewritten to 48 before comparing. So "48" with "49" gives
            // true, and two empty codes also give true.
            if (isSame48and49_)
            {
                KenCode1_ = ("49" == KenCode1_ ? "48" : KenCode1_);
                KenCode2_ = ("49" == KenCode2_ ? "48" : KenCode2_);
            }

            return (KenCode1_ == KenCode2_);
        }

        /// <summary>
        /// 指定した事業所列の、最初の入力行と同じ都道府県の合計値を返す
        /// </summary>
        /// <param name="D_">データマネージャ</param>
        /// <param name="colName_">事業所列名</param>
        /// <param name="isSame48and49_">true: 48と49を同じ都道府県として扱う。</param>
        /// <returns>事業所列の合計値</returns>
        private decimal GetKenSumCjigyo(DataManager D_, string colName_, bool isSame48and49_)
        {
            // Returns 0 when no row has a nonzero value in the column.
            decimal sum = 0;

            System.Data.DataRow[] rowArray;
            // DataTable.Select with sort "VIEWIDX" orders the matches ascending, so row 0 is the
            // first entered row with a nonzero value.
            rowArray = D_.T.Tables["CJIGYO1"].Select(colName_+" <> 0", "VIEWIDX");

            if (rowArray.Length > 0)    //入力行ありの場合
            {
                string kenCd = rowArray[0]["C3"].ToString();            //都道府県コードを取得
                string strSelect = "";
                // Example: the first nonzero row is coded 49 and the flag is set, so every row
                // coded 48 or 49 is summed. With the flag clear, only rows coded 49 are summed.
                if (isSame48and49_ && (kenCd == "48" || kenCd == "49")) //48と49を同じ都道府県とする場合
                {   strSelect = " IN ('48', '49')";   }
                else    //同じ都道府県コードのものを合計する場合
                {   strSelect = " = '" + kenCd + "'";   }
                // This Select has no value filter, so rows holding 0 in the column are included
                // but add nothing.
                rowArray = D_.T.Tables["CJIGYO1"].Select("C3" + strSelect);
                foreach (System.Data.DataRow dr in rowArray) //合計値算出ループ
                {   sum += System.Convert.ToDecimal(dr[colName_]);   }
            }

            return sum;
        }

        /// <summary>
        /// 指定した事業所列の、最初の入力行と同じ市区町村の合計値を返す
        /// </summary>
        /// <param name="D_">データマネージャ</param>
        /// <param name="colName_">事業所列名</param>
        /// <returns>事業所列の合計値</returns>
        private decimal GetCitySumCjigyo(DataManager D_, string colName_)
        {
            // Returns 0 when no row has a nonzero value in the column. Codes 48 and 49 are not
            // merged here.
            decimal sum = 0;

            System.Data.DataRow[] rowArray;
            rowArray = D_.T.Tables["CJIGYO1"].Select(colName_ + " <> 0", "VIEWIDX");

            if (rowArray.Length > 0)    //入力行ありの場合
            {
                string kenCd = rowArray[0]["C3"].ToString();            //都道府県コードを取得
                string strSelect = "";
                // Rows coded 48 are summed as one city regardless of C5. Any other code, 49
                // included, must also match the C5 of the first row.
                if (kenCd == "48") //東京都特別区の場合(都道府県コード48)
                {   strSelect = " C3 = '48'";   }
                else    //都道府県かつ市区町村が同じものを合計する場合
                {   strSelect = " C3 = '" + kenCd + "' and C5 = '" + rowArray[0]["C5"].ToString() + "'";   }    
                rowArray = D_.T.Tables["CJIGYO1"].Select(strSelect);
                foreach (System.Data.DataRow dr in rowArray) //合計値算出ループ
                {   sum += System.Convert.ToDecimal(dr[colName_]);   }
            }

            return sum;
        }
        /// <summary>
        /// Returns the C3 code of the first row, in VIEWIDX order, with a nonzero value in the
        /// column, or an empty string when there is none.
        /// </summary>
        private string GetFirstKenCode(DataManager D_, string colName_)
        {
            System.Data.DataRow[] rowArray;
            rowArray = D_.T.Tables["CJIGYO1"].Select(colName_ + " <> 0", "VIEWIDX");

            if (rowArray.Length > 0)    //入力行ありの場合
            {   return rowArray[0]["C3"].ToString();   }

            return string.Empty;
        }

        /// <summary>
        /// True only when the MainMenu row with ID C06500 and KUBUN TIHOU exists and its VISIBLE
        /// cell is true. The &amp;&amp; stops before indexing an empty result, and VISIBLE must
        /// hold a boxed bool for the cast.
        /// </summary>
        private bool IsVisibleC06500(DataManager D_)
        {
            System.Data.DataRow[] rowArray;
            rowArray = D_.T.Tables["MainMenu"].Select("ID = 'C06500' AND KUBUN = 'TIHOU'");

            return (rowArray.Length > 0 && (bool)rowArray[0]["VISIBLE"]);
        }


        /// <summary>
        /// Collects three flags across the rows: code 48 seen, code 49 seen, and any other code
        /// seen. Each flag starts false and is only ever set to true.
        /// </summary>
        private class TokyoCategory
        {
            private bool existsCode48;
            private bool existsCode49;
            private bool existsCodeOtherThanTokyo;

            public void SetCategory(string prefCode, int basisToProrateLocalTax)
            {
                // Skips rows with an empty code or a zero C7 value, so only rows carrying a count
                // affect the category.
                if (prefCode == "" || basisToProrateLocalTax == 0)
                { return; }

                switch (prefCode)
                {
                    case "48":
                        this.existsCode48 = true;
                        break;

                    case "49":
                        this.existsCode49 = true;
                        break;

                    default:
                        this.existsCodeOtherThanTokyo = true;
                        break;
                }
            }

            public string GetCategory()
            {
                // Example: rows coded 48 and 49 only give 都内分割法人, while 48 together with 13 gives
                // その他. No recorded codes at all leaves every flag false, which also falls through
                // to その他.
                if (this.existsCode48 && !this.existsCode49 && !this.existsCodeOtherThanTokyo)
                {
                    return "東京都特別区のみ";
                }
                else if (this.existsCode48 && this.existsCode49 && !this.existsCodeOtherThanTokyo)
                {
                    return "都内分割法人";
                }
                else if (!this.existsCode48 && this.existsCode49 && !this.existsCodeOtherThanTokyo)
                {
                    return "東京都外のみ";
                }
                else if (!this.existsCode48 && !this.existsCode49 && this.existsCodeOtherThanTokyo)
                {
                    return "東京都なし";
                }
                else
                {
                    return "その他";
                }
            }
        }

        /// <summary>
        /// Variant that takes rows without a C7 check and ignores empty and non-Tokyo codes
        /// entirely.
        /// </summary>
        private class TokyoCategory2
        {
            private bool existsCode48;
            private bool existsCode49;

            public void SetCategory(string prefCode)
            {

                switch (prefCode)
                {
                    case "48":
                        this.existsCode48 = true;
                        return;

                    case "49":
                        this.existsCode49 = true;
                        return;

                    default:
                        return;
                }
            }

            public string GetCategory()
            {
                // With neither 48 nor 49 recorded, including when the table is empty, the result
                // is 東京都なし.
                if (this.existsCode48 && !this.existsCode49)
                {
                    return "東京都特別区のみ";
                }
                else if (this.existsCode48 && this.existsCode49)
                {
                    return "都内分割法人";
                }
                else if (!this.existsCode48 && this.existsCode49)
                {
                    return "東京都外のみ";
                }
                else
                {
                    return "東京都なし";
                }
            }
        }

        #endregion

        #region 分割法人
        /// <summary>
        /// 指定したデータマネージャがCKKISOの分割法人(道府県)に該当するかどうかを返す
        /// </summary>
        /// <param name="d_">データマネージャ</param>
        /// <returns>true: CKKISOは分割法人(道府県)に該当する。false: CKKISOは分割法人(道府県)に該当しない。</returns>
        public static bool IsBunkatuHojinPrefecture(DataManager d_)
        {
            // True when any of T_1_1_4, T_1_1_5 or T_1_1_6 holds something other than 非該当, so
            // these flags must be computed before this is called.
            return (d_["CKKISO_T_1_1_4"].S != "非該当" || d_["CKKISO_T_1_1_5"].S != "非該当" || d_["CKKISO_T_1_1_6"].S != "非該当");
        }

        /// <summary>
        /// 指定したデータマネージャがCKKISOの分割法人(市)に該当するかどうかを返す
        /// </summary>
        /// <param name="d_">データマネージャ</param>
        /// <returns>true: CKKISOは分割法人(市)に該当する。false: CKKISOは分割法人(市)に該当しない。</returns>
        public static bool IsBunkatuHojinCity(DataManager d_)
        {
            // Reads the city flag T_1_1_7 set by Calculate.
            return (d_["CKKISO_T_1_1_7"].S != "非該当");
        }

        #region 東京都特別区
        /// <summary>
        /// 指定したデータマネージャがCKKISOの東京都特別区を含むに該当するかどうかを返す
        /// </summary>
        /// <param name="d_">データマネージャ</param>
        /// <returns>true: CKKISOが東京都特別区を含むに該当する。false: CKKISOが東京都特別区を含むに該当しない。</returns>
        public static bool IsExistTokyoTokubetuku(DataManager d_)
        {
            // Reads T_5_1_1 set at the end of Calculate.
            return (d_["CKKISO_T_5_1_1"].S == "有");
        }
        #endregion

        #region 按分 (標準税率、B、事業所数按分用)
        /// <summary>
        /// "按分する前の金額"を"按分したB率"で割った結果を返す
        /// </summary>
        /// <param name="dm">データマネージャー</param>
        /// <param name="value">按分する前の金額</param>
        /// <param name="jjDigit">按分前の切捨て桁</param>
        /// <returns>按分計算結果</returns>
        private decimal GetTaxStandardOfBasisToProrateB(DataManager dm, decimal value, int jjDigit)
        {
            // Returns 0 when the amount base T_1_1_2 is 0, which keeps the division from being
            // reached.
            decimal ret = 0;

            //課税標準額相当額に按分するB割分の率 （他県の按分）ｂ
            decimal toBS = dm["CKKISO_T_1_1_2"].C;

            if (toBS != 0)
            {
                int digit = -1 * dm["CKKISO_T_3_1_10"].I;    //"課税標準額相当額の桁数に応じた小数点以下の

                switch (dm["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        // Mode 0 gives the B side half the value, while modes 3 and 4 give it
                        // three quarters. The share is rounded at jjDigit and then divided by the
                        // base. Example: a value of 4,000,000 with a base of 25 gives 2,000,000 /
                        // 25 = 80,000 in mode 0 and 3,000,000 / 25 = 120,000 in mode 3, before the
                        // final RoundDown.
                        ret = Utility.RoundDown(Utility.RoundDown(value / 2, jjDigit) / toBS, digit);
                        break;
                    case 3:
                    case 4:
                        ret = Utility.RoundDown(Utility.RoundDown(value * 3 / 4, jjDigit) / toBS, digit);
                        break;
                    default:
                        // Modes 1, 2 and any other value divide the whole value with no jjDigit
                        // rounding step.
                        ret = Utility.RoundDown(value / toBS, digit);
                        break;
                }
            }

            return ret;
        }
        /// <summary>
        /// Uses the default jjDigit of 3.
        /// </summary>
        private decimal GetTaxStandardOfBasisToProrateB(DataManager dm, decimal value)
        {
            return GetTaxStandardOfBasisToProrateB(dm, value, 3);
        }

        /// <summary>
        /// "按分する前の金額"を"按分したC率"で割った結果を返す
        /// </summary>
        /// <param name="dm">データマネージャー</param>
        /// <param name="value">按分する前の金額</param>
        /// <param name="jjDigit">按分前の切捨て桁</param>
        /// <returns>按分計算結果</returns>
        private decimal GetTaxStandardOfBasisToProrateC(DataManager dm, decimal value, int jjDigit)
        {
            // Returns 0 when the months base T_1_1_3 is 0. Modes without a case below also leave
            // the result at 0.
            decimal ret = 0;

            //課税標準額相当額に按分するC割分の率 （他道府県の行政所在区域内の事務所の数により按分）ｃ
            decimal toC = dm["CKKISO_T_1_1_3"].C;

            if (toC != 0)
            {
                int digit = -1 * dm["CKKISO_T_3_1_11"].I;    //ｃ合計月数の桁数に応じた小数点以下の

                switch (dm["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        ret = Utility.RoundDown(Utility.RoundDown(value / 2, jjDigit) / toC, digit);
                        break;
                    case 3:
                    case 4:
                        // With an amount base, the C side takes the quarter left after the B
                        // side's three quarters; without one, it takes the whole value. Example: a
                        // value of 4,000,000 and 40 months give 1,000,000 / 40 = 25,000, or
                        // 4,000,000 / 40 = 100,000 when T_1_1_2 is 0.
                        if (dm["CKKISO_T_1_1_2"].C == 0)
                        {   ret = Utility.RoundDown(Utility.RoundDown(value, jjDigit) / toC, digit);      }
                        else
                        {
                            ret = Utility.RoundDown(Utility.RoundDown(value / 4, jjDigit) / toC, digit);
                        }
                            
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Uses the default jjDigit of 3.
        /// </summary>
        private decimal GetTaxStandardOfBasisToProrateC(DataManager dm, decimal value)
        {
            return GetTaxStandardOfBasisToProrateC(dm, value, 3);
        }

        /// <summary>
        /// "所得又は収入金額等のうち課税標準額に対する法人税額に相当する金額に係る分"と
        /// "所得又は収入金額等のうち当該課税標準額に対する地方法人税額に相当する金額に係る分"
        /// に対して、事業年度/課税事業年度が、"12ヶ月の割合に按分し"かつ、"都道府県/市町村毎の課税標準額等に按分する"ための演算をする。
        /// </summary>
        /// <param name="dm">DataManager</param>
        private void calculateTaxStandardOfBasisToProrateB(DataManager dm)
        {
            // Each section 3 amount feeds one odd T_4_1 field through the B divisor and the next
            // even field through the C divisor. T_3_1_13 maps to 13 and 14, then the numbering
            // skips to 17 for T_3_1_14, because 15 and 16 come from T_2_1_3.
            dm["CKKISO_T_4_1_1"].C = GetTaxStandardOfBasisToProrateB(dm, dm["CKKISO_T_3_1_3"].C);
            dm["CKKISO_T_4_1_2"].C = GetTaxStandardOfBasisToProrateC(dm, dm["CKKISO_T_3_1_3"].C);
            dm["CKKISO_T_4_1_3"].C = GetTaxStandardOfBasisToProrateB(dm, dm["CKKISO_T_3_1_5"].C);
            dm["CKKISO_T_4_1_4"].C = GetTaxStandardOfBasisToProrateC(dm, dm["CKKISO_T_3_1_5"].C);
            dm["CKKISO_T_4_1_5"].C = GetTaxStandardOfBasisToProrateB(dm, dm["CKKISO_T_3_1_6"].C);
            dm["CKKISO_T_4_1_6"].C = GetTaxStandardOfBasisToProrateC(dm, dm["CKKISO_T_3_1_6"].C);
            dm["CKKISO_T_4_1_7"].C = GetTaxStandardOfBasisToProrateB(dm, dm["CKKISO_T_3_1_7"].C);
            dm["CKKISO_T_4_1_8"].C = GetTaxStandardOfBasisToProrateC(dm, dm["CKKISO_T_3_1_7"].C);
            dm["CKKISO_T_4_1_9"].C = GetTaxStandardOfBasisToProrateB(dm, dm["CKKISO_T_3_1_8"].C);
            dm["CKKISO_T_4_1_10"].C = GetTaxStandardOfBasisToProrateC(dm, dm["CKKISO_T_3_1_8"].C);
            dm["CKKISO_T_4_1_11"].C = GetTaxStandardOfBasisToProrateB(dm, dm["CKKISO_T_3_1_9"].C);
            dm["CKKISO_T_4_1_12"].C = GetTaxStandardOfBasisToProrateC(dm, dm["CKKISO_T_3_1_9"].C);
            dm["CKKISO_T_4_1_13"].C = GetTaxStandardOfBasisToProrateB(dm, dm["CKKISO_T_3_1_13"].C);
            dm["CKKISO_T_4_1_14"].C = GetTaxStandardOfBasisToProrateC(dm, dm["CKKISO_T_3_1_13"].C);
            dm["CKKISO_T_4_1_17"].C = GetTaxStandardOfBasisToProrateB(dm, dm["CKKISO_T_3_1_14"].C);
            dm["CKKISO_T_4_1_18"].C = GetTaxStandardOfBasisToProrateC(dm, dm["CKKISO_T_3_1_14"].C);
            dm["CKKISO_T_4_1_19"].C = GetTaxStandardOfBasisToProrateB(dm, dm["CKKISO_T_3_1_15"].C);
            dm["CKKISO_T_4_1_20"].C = GetTaxStandardOfBasisToProrateC(dm, dm["CKKISO_T_3_1_15"].C);
            dm["CKKISO_T_4_1_21"].C = GetTaxStandardOfBasisToProrateB(dm, dm["CKKISO_T_3_1_16"].C);
            dm["CKKISO_T_4_1_22"].C = GetTaxStandardOfBasisToProrateC(dm, dm["CKKISO_T_3_1_16"].C);
            dm["CKKISO_T_4_1_23"].C = GetTaxStandardOfBasisToProrateB(dm, dm["CKKISO_T_3_1_17"].C);
            dm["CKKISO_T_4_1_24"].C = GetTaxStandardOfBasisToProrateC(dm, dm["CKKISO_T_3_1_17"].C);
        }

        /// <summary>
        /// "法人税額の標準税率の特例対象所得に対する税額"
        /// に対して、事業年度/課税事業年度が、"12ヶ月の割合に按分し"かつ、"都道府県/市町村毎の課税標準額等に按分する"ための演算をする。
        /// </summary>
        /// <param name="dm">DataManager</param>
        private void calculateTaxStandardOfBasisToProrateC(DataManager dm)
        {
            // Prorates T_2_1_3 with jjDigit 0, unlike the other pairs, which use 3.
            dm["CKKISO_T_4_1_15"].C = GetTaxStandardOfBasisToProrateB(dm, dm["CKKISO_T_2_1_3"].C, 0);
            dm["CKKISO_T_4_1_16"].C = GetTaxStandardOfBasisToProrateC(dm, dm["CKKISO_T_2_1_3"].C, 0);
        }

        /// <summary>
        /// 課税標準等金額の計算書に対して、"事業年度/課税事業年度月数による法人税標準課税金額等の計算"に関する演算をする。
        /// </summary>
        /// <param name="dm">データマネージャー</param>
        private void calculateTaxStandardOfBasisToProrate(DataManager dm)
        {
            // The two steps write separate T_4_1 fields and read only the section 1 to 3 fields,
            // which Calculate has already set.
            this.calculateTaxStandardOfBasisToProrateB(dm);
            this.calculateTaxStandardOfBasisToProrateC(dm);
        }
        #endregion
        #endregion
    }
}
