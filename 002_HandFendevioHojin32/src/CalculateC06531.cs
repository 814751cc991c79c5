/*
 * Totals the detail table C065311 and fills the summary fields of form C06531 in the DataManager.
 * Calculate first reads the MainMenu row with ID 'C06533' and KUBUN 'TIHOU', then resets the
 * accumulated fields through ClearFields. It then sums column C4 over the rows in VIEWIDX order
 * and derives the remaining totals from fields of both C06531 and C06533. The C06533 fields are
 * read as they stand when Calculate runs, so they hold C06533's totals only if that form's
 * Calculate ran first.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateC06531 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "C06531";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                bool isSaiOnChecked = false;
                // The flag is true only when a matching MainMenu row exists and the first one's
                // VISIBLE is true. No match leaves it false, and a VISIBLE value that is not a
                // bool makes the cast throw.
                DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'C06533' AND KUBUN = 'TIHOU'");
                if (rows.Length > 0)
                {
                    if ((bool)rows[0]["VISIBLE"])
                    {
                        isSaiOnChecked = true;
                    }
                }
                // ClearFields must run before the loop because T_1_1_1 is built with +=. Without
                // it, a second Calculate would add onto the previous total.
                ClearFields(D);
                // 第10面まで数値が入っていることをチェック
                int index = 0;
                bool isPage10or11Filled = false;
                // Select with an empty filter returns every row, sorted ascending by VIEWIDX, so
                // index counts rows in display order.
                rows = D.T.Tables["C065311"].Select("", "VIEWIDX");
                foreach (DataRow drow in rows)
                {
                    index++;
                    D["C06531_T_1_1_1"].C += (decimal)drow["C4"];
                    // Only rows after the tenth are tested. Once a row with content is found the
                    // test is skipped, but summing goes on. For example, with 12 rows where only
                    // the twelfth has C1 set, the flag turns on at index 12.
                    if (!isPage10or11Filled && index > 10)
                    {
                        // A cell counts as content when a text column does not equal the empty
                        // string, or when a numeric column is nonzero. A DBNull text cell also
                        // counts, since it is not equal to "".
                        if (!"".Equals(drow["C1"]) ||
                            !"".Equals(drow["C2"]) ||
                            (int)drow["C3"] != 0 ||
                            (decimal)drow["C4"] != 0 ||
                            !"".Equals(drow["C5"]))
                        {
                            isPage10or11Filled = true;
                        }
                    }
                }

                if (isPage10or11Filled)
                {
                    // When no later row has content, T_5_1_1 keeps the empty string that
                    // ClearFields set.
                    D["C06531_T_5_1_1"].S = "1";
                }

                // T_1_1_2 is not computed here, so it adds whatever value the field already holds.
                D["C06531_T_1_1_3"].C = D["C06531_T_1_1_1"].C + D["C06531_T_1_1_2"].C;
                D["C06531_T_2_1_6"].C = D["C06531_T_2_1_7"].C - D["C06531_T_2_1_8"].C;
                D["C06531_T_2_1_10"].C = D["C06531_T_2_1_1"].C +
                                         D["C06531_T_2_1_2"].C +
                                         D["C06531_T_2_1_3"].C +
                                         D["C06531_T_2_1_11"].C +
                                         D["C06531_T_2_1_4"].C +
                                         D["C06531_T_2_1_5"].C +
                                         D["C06531_T_2_1_6"].C +
                                         D["C06531_T_2_1_9"].C;
                D["C06531_T_2_2_8"].C = D["C06531_T_2_2_1"].C +
                                        D["C06531_T_2_2_2"].C +
                                        D["C06531_T_2_2_3"].C +
                                        D["C06531_T_2_2_4"].C +
                                        D["C06531_T_2_2_5"].C +
                                        D["C06531_T_2_2_6"].C +
                                        D["C06531_T_2_2_7"].C;
                // For example, 2_1_10 = 900 and 2_2_8 = 300 give 600. The result may be negative.
                D["C06531_T_2_2_9"].C = D["C06531_T_2_1_10"].C - D["C06531_T_2_2_8"].C;
                // The C06533 figures are taken only when that menu row is visible. Otherwise these
                // inputs are zero, so 3_1_2 and 3_2_3 are worked out from zeros.
                D["C06531_T_3_1_1"].C = isSaiOnChecked ? D["C06533_T_1_1_1"].C : 0;
                D["C06531_T_3_1_2"].C = Utility.RoundDown(D["C06531_T_3_1_1"].C * 0.75m, 0);
                D["C06531_T_3_2_1"].C = isSaiOnChecked ? D["C06533_T_2_1_1"].C : 0;
                D["C06531_T_3_2_2"].C = isSaiOnChecked ? D["C06533_T_2_1_2"].C : 0;
                // Only T_3_2_2 is scaled. For 3_2_1 = 1000 and 3_2_2 = 800, the value before
                // rounding is 1000 - 600 = 400. A negative difference is passed through
                // NegativeToZero.
                D["C06531_T_3_2_3"].C = Utility.NegativeToZero(Utility.RoundDown(D["C06531_T_3_2_1"].C - (D["C06531_T_3_2_2"].C) * 0.75m, 0));
                // The grand total adds the first-table sum, the balance 2_2_9 and the two rounded
                // results of the C06533 part.
                D["C06531_T_3_1_3"].C = D["C06531_T_1_1_3"].C + D["C06531_T_2_2_9"].C + D["C06531_T_3_1_2"].C + D["C06531_T_3_2_3"].C;

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        /// <summary>
        /// フィールドデータを初期化します
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            // Only the += total and the marker are reset here. Every other output in Calculate is
            // assigned outright.
            D_["C06531_T_1_1_1"].C = 0;
            D_["C06531_T_5_1_1"].S = "";
        }
    }
}
