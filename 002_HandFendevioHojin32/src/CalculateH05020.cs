/*
 * Recomputes the derived cells of form H05020 from values already held in D. It has no state of
 * its own. Each cell is addressed by a string key of form, table, row and column; the method reads
 * entry cells of this form plus cells of H01010 and CSYKEI, and writes sums and differences back
 * into the same store. Regions run top to bottom and later ones read cells filled by earlier ones,
 * so their order matters: the 1_3 row feeds 1_7, 4_4_6 feeds 7_1_7, and 7_1_4 feeds 7_1_5. The
 * X_SHINKOKUKBNkubunCD code decides both the attributes and the source of cells 1_3_1 and 1_3_5.
 */
using System;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Calculation handler for form H05020, reached through the Lambda.ICalculate interface.
    /// </summary>
    public class CalculateH05020 : Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            // Returns the same code that prefixes every cell key this class writes.
            get { return "H05020"; }
        }

        /// <summary>
        /// Works in place on D and returns nothing. With unchanged inputs a repeated call gives the
        /// same values, because the accumulating cells 7_1_4 and 7_1_6 are reset to 0 before
        /// summing.
        /// </summary>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                #region 還付所得税額
                // Under code 2, cells 1_3_1 and 1_3_5 switch to WriteOnly only if they are
                // currently Enable, so any other attribute they hold is kept. Under every other
                // code both are forced back to Enable.
                if (D["X_SHINKOKUKBNkubunCD"].I == 2)
                {
                    if (D["H05020_T_1_3_1"].A == Lambda.FieldAttribute.Enable)
                    {
                        D["H05020_T_1_3_1"].A = Lambda.FieldAttribute.WriteOnly;
                    }
                    if (D["H05020_T_1_3_5"].A == Lambda.FieldAttribute.Enable)
                    {
                        D["H05020_T_1_3_5"].A = Lambda.FieldAttribute.WriteOnly;
                    }
                }
                else
                {
                    D["H05020_T_1_3_1"].A = Lambda.FieldAttribute.Enable;
                    D["H05020_T_1_3_5"].A = Lambda.FieldAttribute.Enable;
                }
                #endregion

                #region 和暦
                // Fills 16 cells: i picks tables 1 to 4 and j picks target columns 1, 5, 9 and 13
                // of row 1, each fed from source columns 101 to 104. For example, i=0 and j=2
                // writes H05020_T_1_1_9 from H05020_T_1_1_103.
                for (int i = 0; i <= 3; i++)
                {
                    for (int j = 0; j <= 3; j++)
                    {
                        D["H05020_T_" + (1 + i) + "_1_" + (1 + 4 * j)].C
                            = Lambda.Utility.GengoNo(D["H05020_T_" + (1 + i) + "_1_" + (101 + j)].S);
                    }

                }
                #endregion

                #region 所得に対する法人税（別表四一の（４）から転記）
                // Under code 2 (interim return) these values are copied from H01010; otherwise
                // they hold the interim tax typed or carried in (ConvertChukan).
                if (D["X_SHINKOKUKBNkubunCD"].I == 2)
                {
                    D["H05020_T_1_3_1"].C = D["H01010_T_1_1_16"].C;
                    D["H05020_T_1_3_5"].C = D["H01010_T_8_1_11"].C;
                }
                // The sum is taken after the optional copy, so under code 2 it reflects the H01010
                // values and otherwise whatever 1_3_1 and 1_3_5 already hold.
                D["H05020_T_1_3_4"].C = D["H05020_T_1_3_1"].C + D["H05020_T_1_3_5"].C;
                #endregion

                #region 差引所得に対する法人税
                // For codes other than 2 the result is (1_1_16 − 1_2_2) + (8_1_11 − 8_2_2) of
                // H01010; for example 1000 − 300 + 200 − 50 = 850. Under code 2 it is zeroed, so
                // 1_3_3 and 1_7_6 carry none of this part.
                if (D["X_SHINKOKUKBNkubunCD"].I != 2)
                {
                    D["H05020_T_1_3_2"].C = D["H01010_T_1_1_16"].C - D["H01010_T_1_2_2"].C + D["H01010_T_8_1_11"].C - D["H01010_T_8_2_2"].C;
                }
                else
                {
                    D["H05020_T_1_3_2"].C = (decimal)0;
                }
                #endregion

                #region 仮装④
                // Adds the four entry columns of row 2 into column 5.
                D["H05020_T_1_2_5"].C = D["H05020_T_1_2_1"].C + D["H05020_T_1_2_2"].C + D["H05020_T_1_2_3"].C + D["H05020_T_1_2_4"].C;
                #endregion

                #region 法人税額計
                // Needs both 1_3_4 and 1_3_2 from the regions above, so it must stay after them.
                D["H05020_T_1_3_3"].C = D["H05020_T_1_3_4"].C + D["H05020_T_1_3_2"].C;
                #endregion

                #region 差引確定
                // ❶鎌❹
                D["H05020_T_1_4_6"].C = D["H05020_T_1_4_1"].C + D["H05020_T_1_4_2"].C + D["H05020_T_1_4_3"].C + D["H05020_T_1_4_4"].C + D["H05020_T_1_4_5"].C;

                // ❶鎌❺
                D["H05020_T_1_5_6"].C = D["H05020_T_1_5_1"].C + D["H05020_T_1_5_2"].C + D["H05020_T_1_5_3"].C + D["H05020_T_1_5_4"].C + D["H05020_T_1_5_5"].C;

                // ❶鎌❻
                D["H05020_T_1_6_6"].C = D["H05020_T_1_6_1"].C + D["H05020_T_1_6_2"].C + D["H05020_T_1_6_3"].C + D["H05020_T_1_6_4"].C + D["H05020_T_1_6_5"].C;

                // ❶➐①
                D["H05020_T_1_7_1"].C = D["H05020_T_1_2_1"].C - D["H05020_T_1_4_1"].C - D["H05020_T_1_5_1"].C - D["H05020_T_1_6_1"].C;

                // ❶➐②
                D["H05020_T_1_7_2"].C = D["H05020_T_1_2_2"].C - D["H05020_T_1_4_2"].C - D["H05020_T_1_5_2"].C - D["H05020_T_1_6_2"].C;

                // ❶➐③
                D["H05020_T_1_7_3"].C = D["H05020_T_1_2_3"].C - D["H05020_T_1_4_3"].C - D["H05020_T_1_5_3"].C - D["H05020_T_1_6_3"].C;

                // ❶➐④
                D["H05020_T_1_7_4"].C = D["H05020_T_1_2_4"].C - D["H05020_T_1_4_4"].C - D["H05020_T_1_5_4"].C - D["H05020_T_1_6_4"].C;

                // ❶➐⑤（還付所得に対する法人税額）
                D["H05020_T_1_7_5"].C = D["H05020_T_1_3_4"].C - D["H05020_T_1_4_5"].C - D["H05020_T_1_5_5"].C - D["H05020_T_1_6_5"].C;

                // ❶➐⑥（差引所得に対する法人税額）
                D["H05020_T_1_7_6"].C = D["H05020_T_1_3_2"].C;

                // ❶➐計
                D["H05020_T_1_7_7"].C = D["H05020_T_1_7_1"].C + D["H05020_T_1_7_2"].C + D["H05020_T_1_7_3"].C + D["H05020_T_1_7_4"].C + D["H05020_T_1_7_5"].C + D["H05020_T_1_7_6"].C;
                #endregion

                #region  ❷　道府県民税（都民税）
                #region 道府県
                // 仮装③
                D["H05020_T_2_3_2"].C = D["CSYKEI_T_4_1_1"].C;

                // 仮装②
                D["H05020_T_2_2_5"].C = D["H05020_T_2_2_1"].C + D["H05020_T_2_2_2"].C + D["H05020_T_2_2_3"].C + D["H05020_T_2_2_4"].C;
                #endregion

                #region 市町村
                // 仮装③
                D["H05020_T_2_3_3"].C = D["CSYKEI_T_4_1_2"].C;
                #endregion

                #region 特別区民税
                // 仮装③
                D["H05020_T_2_3_4"].C = D["CSYKEI_T_4_1_3"].C;
                #endregion

                #region 合計
                // 仮装②
                D["H05020_T_2_3_5"].C = D["H05020_T_2_3_2"].C + D["H05020_T_2_3_3"].C + D["H05020_T_2_3_4"].C;
                #endregion

                #region 差引確定 ❷鎌❹
                // The column 7 total adds columns 1–4 and 6; column 5 is not part of it. In
                // sections 1, 3 and 4 the total instead sits in column 6 and adds columns 1–5.
                D["H05020_T_2_4_7"].C = D["H05020_T_2_4_1"].C + D["H05020_T_2_4_2"].C + D["H05020_T_2_4_3"].C + D["H05020_T_2_4_4"].C + D["H05020_T_2_4_6"].C;
                #endregion

                #region 差引確定 ❷鎌❺
                // Same column set as the row-4 total above, applied to row 5.
                D["H05020_T_2_5_7"].C = D["H05020_T_2_5_1"].C + D["H05020_T_2_5_2"].C + D["H05020_T_2_5_3"].C + D["H05020_T_2_5_4"].C + D["H05020_T_2_5_6"].C;
                #endregion

                #region 差引確定 ❷鎌❻
                // Same column set again, for row 6.
                D["H05020_T_2_6_7"].C = D["H05020_T_2_6_1"].C + D["H05020_T_2_6_2"].C + D["H05020_T_2_6_3"].C + D["H05020_T_2_6_4"].C + D["H05020_T_2_6_6"].C;
                #endregion

                #region ❷➐①
                // Columns 1–4 of row 7 each take row 2 minus rows 4, 5 and 6 in the same column;
                // for example 500 − 100 − 50 − 0 = 350. A negative result is kept as is.
                D["H05020_T_2_7_1"].C = D["H05020_T_2_2_1"].C - D["H05020_T_2_4_1"].C - D["H05020_T_2_5_1"].C - D["H05020_T_2_6_1"].C;
                #endregion

                #region ❷➐②
                D["H05020_T_2_7_2"].C = D["H05020_T_2_2_2"].C - D["H05020_T_2_4_2"].C - D["H05020_T_2_5_2"].C - D["H05020_T_2_6_2"].C;
                #endregion

                #region ❷➐③
                D["H05020_T_2_7_3"].C = D["H05020_T_2_2_3"].C - D["H05020_T_2_4_3"].C - D["H05020_T_2_5_3"].C - D["H05020_T_2_6_3"].C;
                #endregion

                #region ❷➐④
                D["H05020_T_2_7_4"].C = D["H05020_T_2_2_4"].C - D["H05020_T_2_4_4"].C - D["H05020_T_2_5_4"].C - D["H05020_T_2_6_4"].C;
                #endregion

                #region ❷➐⑥
                // Column 6 starts from the CSYKEI amount copied into 2_3_2, not from a row-2 cell.
                D["H05020_T_2_7_6"].C = D["H05020_T_2_3_2"].C - D["H05020_T_2_4_6"].C - D["H05020_T_2_5_6"].C - D["H05020_T_2_6_6"].C;
                #endregion
                #region ❷➐⑦
                // Columns 7 and 8 take 2_3_3 and 2_3_4 unchanged, with no deduction from rows 4–6.
                D["H05020_T_2_7_7"].C = D["H05020_T_2_3_3"].C;
                #endregion
                #region ❷➐⑧
                D["H05020_T_2_7_8"].C = D["H05020_T_2_3_4"].C;
                #endregion
                #region Ⓐ❷➐計
                // The total skips column 5, which this method does not set in row 7.
                D["H05020_T_2_7_9"].C = D["H05020_T_2_7_1"].C 
                                      + D["H05020_T_2_7_2"].C
                                      + D["H05020_T_2_7_3"].C 
                                      + D["H05020_T_2_7_4"].C 
                                      + D["H05020_T_2_7_6"].C 
                                      + D["H05020_T_2_7_7"].C
                                      + D["H05020_T_2_7_8"].C;
                #endregion
                #endregion

                #region ❸　事業税（所得割額）
                #region 道府県
                // 仮装③
                D["H05020_T_3_3_1"].C = D["CSYKEI_T_4_1_4"].C;

                // 仮装②
                D["H05020_T_3_2_5"].C = D["H05020_T_3_2_1"].C + D["H05020_T_3_2_2"].C + D["H05020_T_3_2_3"].C + D["H05020_T_3_2_4"].C;
                #endregion

                #region 特別区
                // 仮装③
                D["H05020_T_3_3_2"].C = D["CSYKEI_T_4_1_5"].C;
                #endregion

                #region 市町村
                // 仮装③
                D["H05020_T_3_3_3"].C = D["CSYKEI_T_4_1_6"].C;
                #endregion

                #region 合計
                // 仮装②
                D["H05020_T_3_3_4"].C = D["H05020_T_3_3_1"].C + D["H05020_T_3_3_2"].C + D["H05020_T_3_3_3"].C;
                #endregion


                #region ❸鎌❹
                // Here column 6 is the total of columns 1–5, unlike section 2.
                D["H05020_T_3_4_6"].C = D["H05020_T_3_4_1"].C + D["H05020_T_3_4_2"].C + D["H05020_T_3_4_3"].C + D["H05020_T_3_4_4"].C + D["H05020_T_3_4_5"].C;
                #endregion

                #region ❸鎌❺
                D["H05020_T_3_5_6"].C = D["H05020_T_3_5_1"].C + D["H05020_T_3_5_2"].C + D["H05020_T_3_5_3"].C + D["H05020_T_3_5_4"].C + D["H05020_T_3_5_5"].C;
                #endregion

                #region ❸鎌❻
                D["H05020_T_3_6_6"].C = D["H05020_T_3_6_1"].C + D["H05020_T_3_6_2"].C + D["H05020_T_3_6_3"].C + D["H05020_T_3_6_4"].C + D["H05020_T_3_6_5"].C;
                #endregion

                #region ❸➐①
                // Same rule as section 2: row 2 minus rows 4, 5 and 6, column by column.
                D["H05020_T_3_7_1"].C = D["H05020_T_3_2_1"].C - D["H05020_T_3_4_1"].C - D["H05020_T_3_5_1"].C - D["H05020_T_3_6_1"].C;
                #endregion
                #region ❸➐②
                D["H05020_T_3_7_2"].C = D["H05020_T_3_2_2"].C - D["H05020_T_3_4_2"].C - D["H05020_T_3_5_2"].C - D["H05020_T_3_6_2"].C;
                #endregion
                #region ❸➐③
                D["H05020_T_3_7_3"].C = D["H05020_T_3_2_3"].C - D["H05020_T_3_4_3"].C - D["H05020_T_3_5_3"].C - D["H05020_T_3_6_3"].C;
                #endregion
                #region ❸➐④
                D["H05020_T_3_7_4"].C = D["H05020_T_3_2_4"].C - D["H05020_T_3_4_4"].C - D["H05020_T_3_5_4"].C - D["H05020_T_3_6_4"].C;
                #endregion
                #region ❸➐⑤
                // Column 5 starts from 3_3_1, the CSYKEI copy, rather than a row-2 cell.
                D["H05020_T_3_7_5"].C = D["H05020_T_3_3_1"].C - D["H05020_T_3_4_5"].C - D["H05020_T_3_5_5"].C - D["H05020_T_3_6_5"].C;
                #endregion
                #region ❸➐⑥
                // Columns 6 and 7 copy 3_3_2 and 3_3_3 without deductions.
                D["H05020_T_3_7_6"].C = D["H05020_T_3_3_2"].C;
                #endregion
                #region ❸➐⑦
                D["H05020_T_3_7_7"].C = D["H05020_T_3_3_3"].C;
                #endregion
                #region 合計
                // Adds all seven columns of row 7 just computed.
                D["H05020_T_3_7_8"].C = D["H05020_T_3_7_1"].C 
                                      + D["H05020_T_3_7_2"].C
                                      + D["H05020_T_3_7_3"].C
                                      + D["H05020_T_3_7_4"].C
                                      + D["H05020_T_3_7_5"].C
                                      + D["H05020_T_3_7_6"].C
                                      + D["H05020_T_3_7_7"].C;
                #endregion

                #endregion

                #region ❹　事業税（特別法人事業税額）の計算
                #region 道府県
                // 仮装③
                D["H05020_T_4_3_5"].C = D["CSYKEI_T_4_1_7"].C;
                // 仮装②
                D["H05020_T_4_2_5"].C = D["H05020_T_4_2_1"].C + D["H05020_T_4_2_2"].C + D["H05020_T_4_2_3"].C + D["H05020_T_4_2_4"].C;
                // Includes 4_3_5, copied from CSYKEI two lines above, so that copy must stay
                // before this sum.
                D["H05020_T_4_3_6"].C = D["H05020_T_4_3_1"].C + D["H05020_T_4_3_2"].C + D["H05020_T_4_3_3"].C + D["H05020_T_4_3_4"].C + D["H05020_T_4_3_5"].C;
                #endregion

                #region ❹鎌❹
                // Its result is read again as 7_1_7 in section 7.
                D["H05020_T_4_4_6"].C = D["H05020_T_4_4_1"].C + D["H05020_T_4_4_2"].C + D["H05020_T_4_4_3"].C + D["H05020_T_4_4_4"].C + D["H05020_T_4_4_5"].C;
                #endregion

                #region ❹鎌❺
                D["H05020_T_4_5_6"].C = D["H05020_T_4_5_1"].C + D["H05020_T_4_5_2"].C + D["H05020_T_4_5_3"].C + D["H05020_T_4_5_4"].C + D["H05020_T_4_5_5"].C;
                #endregion

                #region ❹鎌❻
                D["H05020_T_4_6_6"].C = D["H05020_T_4_6_1"].C + D["H05020_T_4_6_2"].C + D["H05020_T_4_6_3"].C + D["H05020_T_4_6_4"].C + D["H05020_T_4_6_5"].C;
                #endregion

                #region ❹➐①
                // Unlike sections 2 and 3, columns 1–4 here add row 3 to row 2 before subtracting
                // rows 4–6; for example 100 + 20 − 30 − 0 − 0 = 90.
                D["H05020_T_4_7_1"].C = D["H05020_T_4_2_1"].C + D["H05020_T_4_3_1"].C - D["H05020_T_4_4_1"].C - D["H05020_T_4_5_1"].C - D["H05020_T_4_6_1"].C;
                #endregion
                #region ❹➐②
                D["H05020_T_4_7_2"].C = D["H05020_T_4_2_2"].C + D["H05020_T_4_3_2"].C - D["H05020_T_4_4_2"].C - D["H05020_T_4_5_2"].C - D["H05020_T_4_6_2"].C;
                #endregion
                #region ❹➐③
                D["H05020_T_4_7_3"].C = D["H05020_T_4_2_3"].C + D["H05020_T_4_3_3"].C - D["H05020_T_4_4_3"].C - D["H05020_T_4_5_3"].C - D["H05020_T_4_6_3"].C;
                #endregion
                #region ❹➐④
                D["H05020_T_4_7_4"].C = D["H05020_T_4_2_4"].C + D["H05020_T_4_3_4"].C - D["H05020_T_4_4_4"].C - D["H05020_T_4_5_4"].C - D["H05020_T_4_6_4"].C;
                #endregion
                #region ❹➐⑤
                // Column 5 has no row-2 cell, so it starts from row 3 alone.
                D["H05020_T_4_7_5"].C = D["H05020_T_4_3_5"].C - D["H05020_T_4_4_5"].C - D["H05020_T_4_5_5"].C - D["H05020_T_4_6_5"].C;
                #endregion
                #region 合計
                // Adds columns 1–5 of row 7.
                D["H05020_T_4_7_6"].C = D["H05020_T_4_7_1"].C
                                      + D["H05020_T_4_7_2"].C
                                      + D["H05020_T_4_7_3"].C
                                      + D["H05020_T_4_7_4"].C
                                      + D["H05020_T_4_7_5"].C;
                #endregion
                #endregion

                #region ❺　推定課税の場合等における合計表
                #region 道府県
                // Writes a fixed text into this cell on every run, independent of any input.
                D["H05020_T_6_1_1"].S = "源泉所得税等";
                #endregion

                #region 確定金額 ❺➐①
                // Sections 5 and 6 use one rule for each column: row 2 plus row 3 minus rows 4, 5
                // and 6. Section 5 covers columns 1–4 and section 6 covers columns 1–6.
                D["H05020_T_5_7_1"].C = D["H05020_T_5_2_1"].C + D["H05020_T_5_3_1"].C - D["H05020_T_5_4_1"].C - D["H05020_T_5_5_1"].C - D["H05020_T_5_6_1"].C;
                #endregion
                #region 確定金額 ❺➐②
                D["H05020_T_5_7_2"].C = D["H05020_T_5_2_2"].C + D["H05020_T_5_3_2"].C - D["H05020_T_5_4_2"].C - D["H05020_T_5_5_2"].C - D["H05020_T_5_6_2"].C;
                #endregion
                #region 確定金額 ❺➐③
                D["H05020_T_5_7_3"].C = D["H05020_T_5_2_3"].C + D["H05020_T_5_3_3"].C - D["H05020_T_5_4_3"].C - D["H05020_T_5_5_3"].C - D["H05020_T_5_6_3"].C;
                #endregion

                #region 確定金額 ❺➐④
                D["H05020_T_5_7_4"].C = D["H05020_T_5_2_4"].C + D["H05020_T_5_3_4"].C - D["H05020_T_5_4_4"].C - D["H05020_T_5_5_4"].C - D["H05020_T_5_6_4"].C;
                #endregion
                #region 確定金額 ❻➐①
                // Section 6 repeats the rule for its six columns.
                D["H05020_T_6_7_1"].C = D["H05020_T_6_2_1"].C + D["H05020_T_6_3_1"].C - D["H05020_T_6_4_1"].C - D["H05020_T_6_5_1"].C - D["H05020_T_6_6_1"].C;
                #endregion
                #region 確定金額 ❻➐②
                D["H05020_T_6_7_2"].C = D["H05020_T_6_2_2"].C + D["H05020_T_6_3_2"].C - D["H05020_T_6_4_2"].C - D["H05020_T_6_5_2"].C - D["H05020_T_6_6_2"].C;
                #endregion
                #region 確定金額 ❻➐③
                D["H05020_T_6_7_3"].C = D["H05020_T_6_2_3"].C + D["H05020_T_6_3_3"].C - D["H05020_T_6_4_3"].C - D["H05020_T_6_5_3"].C - D["H05020_T_6_6_3"].C;
                #endregion

                #region 確定金額 ❻➐④
                D["H05020_T_6_7_4"].C = D["H05020_T_6_2_4"].C + D["H05020_T_6_3_4"].C - D["H05020_T_6_4_4"].C - D["H05020_T_6_5_4"].C - D["H05020_T_6_6_4"].C;
                #endregion

                #region 確定金額 ❻➐⑤
                D["H05020_T_6_7_5"].C = D["H05020_T_6_2_5"].C + D["H05020_T_6_3_5"].C - D["H05020_T_6_4_5"].C - D["H05020_T_6_5_5"].C - D["H05020_T_6_6_5"].C;
                #endregion

                #region 確定金額 ❻➐⑥
                D["H05020_T_6_7_6"].C = D["H05020_T_6_2_6"].C + D["H05020_T_6_3_6"].C - D["H05020_T_6_4_6"].C - D["H05020_T_6_5_6"].C - D["H05020_T_6_6_6"].C;
                #endregion
                #endregion

                #region ❼ 計算の基礎
                #region 還付法人税等の額
                #region （所得税額等＋事業税＠）の額
                // The reset is needed because the next lines add with +=; without it each run
                // would build on the previous value.
                D["H05020_T_7_1_4"].C = 0;
                // Adds only the negative cells among columns 1–4 of row 4 in sections 1, 2 and 3,
                // twelve cells in all. The positive ones go into 7_1_6 below.
                D["H05020_T_7_1_4"].C += (D["H05020_T_1_4_1"].C < 0) ? D["H05020_T_1_4_1"].C : 0;
                D["H05020_T_7_1_4"].C += (D["H05020_T_1_4_2"].C < 0) ? D["H05020_T_1_4_2"].C : 0;
                D["H05020_T_7_1_4"].C += (D["H05020_T_1_4_3"].C < 0) ? D["H05020_T_1_4_3"].C : 0;
                D["H05020_T_7_1_4"].C += (D["H05020_T_1_4_4"].C < 0) ? D["H05020_T_1_4_4"].C : 0;
                D["H05020_T_7_1_4"].C += (D["H05020_T_2_4_1"].C < 0) ? D["H05020_T_2_4_1"].C : 0;
                D["H05020_T_7_1_4"].C += (D["H05020_T_2_4_2"].C < 0) ? D["H05020_T_2_4_2"].C : 0;
                D["H05020_T_7_1_4"].C += (D["H05020_T_2_4_3"].C < 0) ? D["H05020_T_2_4_3"].C : 0;
                D["H05020_T_7_1_4"].C += (D["H05020_T_2_4_4"].C < 0) ? D["H05020_T_2_4_4"].C : 0;
                D["H05020_T_7_1_4"].C += (D["H05020_T_3_4_1"].C < 0) ? D["H05020_T_3_4_1"].C : 0;
                D["H05020_T_7_1_4"].C += (D["H05020_T_3_4_2"].C < 0) ? D["H05020_T_3_4_2"].C : 0;
                D["H05020_T_7_1_4"].C += (D["H05020_T_3_4_3"].C < 0) ? D["H05020_T_3_4_3"].C : 0;
                D["H05020_T_7_1_4"].C += (D["H05020_T_3_4_4"].C < 0) ? D["H05020_T_3_4_4"].C : 0;
                // Flips the sign so the result is zero or positive; for example entries −300, 500
                // and −200 sum to −500 and are stored as 500.
                D["H05020_T_7_1_4"].C = (-1) * D["H05020_T_7_1_4"].C;
                // The text is set only when the amount is non-zero and is cleared to an empty
                // string otherwise.
                D["H05020_T_7_1_1"].S = (D["H05020_T_7_1_4"].C != 0) ? "還付法人税等" : "";
                #endregion
                #region 課税価格
                // Reads the 7_1_4 value just computed, so it must follow that block.
                D["H05020_T_7_1_5"].C = D["H05020_T_7_1_3"].C + D["H05020_T_7_1_4"].C;
                #endregion
                #region 課税標準額
                // Reset before the accumulating adds below, as for 7_1_4.
                D["H05020_T_7_1_6"].C = 0;
                // The mirror of the negative pass: each of the same twelve cells lands in exactly
                // one of the two totals, and a zero cell lands in neither.
                D["H05020_T_7_1_6"].C += (D["H05020_T_1_4_1"].C > 0) ? D["H05020_T_1_4_1"].C : 0;
                D["H05020_T_7_1_6"].C += (D["H05020_T_1_4_2"].C > 0) ? D["H05020_T_1_4_2"].C : 0;
                D["H05020_T_7_1_6"].C += (D["H05020_T_1_4_3"].C > 0) ? D["H05020_T_1_4_3"].C : 0;
                D["H05020_T_7_1_6"].C += (D["H05020_T_1_4_4"].C > 0) ? D["H05020_T_1_4_4"].C : 0;
                D["H05020_T_7_1_6"].C += (D["H05020_T_2_4_1"].C > 0) ? D["H05020_T_2_4_1"].C : 0;
                D["H05020_T_7_1_6"].C += (D["H05020_T_2_4_2"].C > 0) ? D["H05020_T_2_4_2"].C : 0;
                D["H05020_T_7_1_6"].C += (D["H05020_T_2_4_3"].C > 0) ? D["H05020_T_2_4_3"].C : 0;
                D["H05020_T_7_1_6"].C += (D["H05020_T_2_4_4"].C > 0) ? D["H05020_T_2_4_4"].C : 0;
                D["H05020_T_7_1_6"].C += (D["H05020_T_3_4_1"].C > 0) ? D["H05020_T_3_4_1"].C : 0;
                D["H05020_T_7_1_6"].C += (D["H05020_T_3_4_2"].C > 0) ? D["H05020_T_3_4_2"].C : 0;
                D["H05020_T_7_1_6"].C += (D["H05020_T_3_4_3"].C > 0) ? D["H05020_T_3_4_3"].C : 0;
                D["H05020_T_7_1_6"].C += (D["H05020_T_3_4_4"].C > 0) ? D["H05020_T_3_4_4"].C : 0;
                // Column 5 of sections 1 and 3 and column 6 of section 2 are added whatever their
                // sign; for example positives of 540 plus 10 + 0 + 5 give 555.
                D["H05020_T_7_1_6"].C += D["H05020_T_1_4_5"].C + D["H05020_T_2_4_6"].C + D["H05020_T_3_4_5"].C;
                #endregion
                #region 特別法人税額
                // Copies the total computed in section 4, which must run first.
                D["H05020_T_7_1_7"].C = D["H05020_T_4_4_6"].C;
                #endregion
                #endregion
                #region 納付すべき法人税額等の額
                #region 事業税等の額の合計額
                // Sums row 4 of section 5, the deduction row, not the row-7 results.
                D["H05020_T_7_2_2"].C = D["H05020_T_5_4_1"].C + D["H05020_T_5_4_2"].C + D["H05020_T_5_4_3"].C + D["H05020_T_5_4_4"].C;
                #endregion
                #region 延滞金額等の額の合計額
                // Sums the six row-4 columns of section 6.
                D["H05020_T_7_2_3"].C = D["H05020_T_6_4_1"].C + D["H05020_T_6_4_2"].C + D["H05020_T_6_4_3"].C + D["H05020_T_6_4_4"].C + D["H05020_T_6_4_5"].C + D["H05020_T_6_4_6"].C;
                #endregion
                #region 計
                // Adds the 7_1_6 and 7_1_7 results computed above to 7_2_2 and 7_2_3 and the entry
                // cells 7_2_4 and 7_2_5.
                D["H05020_T_7_2_6"].C = D["H05020_T_7_1_6"].C + D["H05020_T_7_1_7"].C + D["H05020_T_7_2_2"].C + D["H05020_T_7_2_3"].C + D["H05020_T_7_2_4"].C + D["H05020_T_7_2_5"].C;
                #endregion
                #region 未納付の法人税額
                // The result can go negative; for example 0 + 800 − 1000 = −200.
                D["H05020_T_7_2_7"].C = D["H05020_T_7_1_2"].C + D["H05020_T_7_1_5"].C - D["H05020_T_7_2_6"].C;
                #endregion
                #endregion
                #endregion
            }
            catch (Exception e)
            {
                // Rethrows any exception. Cells written before the failing step keep their new
                // values, since nothing is rolled back.
                throw e;
            }
        }
        #endregion
    }
}
