/*
 * Sums the detail tables C065411 and C065412 into the totals of form C06541, takes their
 * difference, and marks content after the tenth row. Whether a negative difference survives
 * depends on the MainMenu row with ID 'C06525' and KUBUN 'TIHOU'. Both tables are read in VIEWIDX
 * order after ClearFields has reset the running totals. A single flag is shared by the two loops.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateC06541 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "C06541";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                bool isWakeBetsuhyo5GaikokuChecked = false;
                // Only the first match is inspected. An empty result leaves the flag false, and a
                // VISIBLE that is not a bool throws on the cast.
                DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'C06525' AND KUBUN = 'TIHOU'");
                if (rows.Length > 0)
                {
                    if ((bool)rows[0]["VISIBLE"])
                    {
                        isWakeBetsuhyo5GaikokuChecked = true;
                    }
                }
                // Needed before the loops because the totals are accumulated with +=. A second run
                // would otherwise add to stale sums.
                ClearFields(D);
                #region 第１表
                // 第10面まで数値が入っていることをチェック
                int index = 0;
                bool isPage10or11Filled = false;
                rows = D.T.Tables["C065411"].Select("", "VIEWIDX");
                foreach (DataRow drow in rows)
                {
                    index++;
                    // C4 is cast to decimal, so a DBNull amount throws rather than counting as
                    // zero.
                    D["C06541_T_1_1_1"].C += (decimal)drow["C4"];
                    if (!isPage10or11Filled && index > 10)
                    {
                        // Text columns C1 to C3 count when not equal to "" (DBNull also counts).
                        // C4 and C5 count when nonzero.
                        if (!"".Equals(drow["C1"]) ||
                            !"".Equals(drow["C2"]) ||
                            !"".Equals(drow["C3"]) ||
                             (decimal)drow["C4"] != 0 ||
                             (decimal)drow["C5"] != 0 ||
                             !"".Equals(drow["C6"]))
                        {
                            isPage10or11Filled = true;
                        }
                    }
                }

                #endregion

                #region 第２表
                //// 第10面まで数値が入っていることをチェック(同一事業年度計分)
                rows = D.T.Tables["C065412"].Select("", "VIEWIDX");
                // The row counter starts over for this table, while the flag from table 1 stays
                // set.
                index = 0;
                foreach (DataRow drow in rows)
                {
                    index++;
                    // This running total becomes the subtrahend of the difference below.
                    D["C06541_T_2_1_1"].C += (decimal)drow["C4"];
                    if (!isPage10or11Filled && index > 10)
                    {
                        if (!"".Equals(drow["C1"]) ||
                            !"".Equals(drow["C2"]) ||
                            !"".Equals(drow["C3"]) ||
                             (decimal)drow["C4"] != 0 ||
                             (decimal)drow["C5"] != 0 ||
                             !"".Equals(drow["C6"]))
                        {
                            isPage10or11Filled = true;
                        }
                    }
                }
                // For example, 1_1_1 = 80 and 2_1_1 = 200 give -120. The value is kept as is when
                // the C06525 row is visible, and passed through NegativeToZero otherwise.
                D["C06541_T_2_1_2"].C = isWakeBetsuhyo5GaikokuChecked ? D["C06541_T_1_1_1"].C - D["C06541_T_2_1_1"].C : Utility.NegativeToZero(D["C06541_T_1_1_1"].C - D["C06541_T_2_1_1"].C);
                #endregion

                if (isPage10or11Filled)
                {
                    // Rows one to ten never reach this, whatever they hold.
                    D["C06541_T_5_1_1"].S = "1";
                }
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
            #region 第１表
            D_["C06541_T_1_1_1"].C = 0;
            #endregion
            #region 第２表
            D_["C06541_T_2_1_1"].C = 0;
            #endregion
            // The difference field 2_1_2 is not reset because Calculate assigns it outright.
            D_["C06541_T_5_1_1"].S = "";
        }
    }
}
