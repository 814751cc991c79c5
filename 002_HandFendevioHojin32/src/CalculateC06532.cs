/*
 * Sums the two detail tables C065321 and C065322 into the total fields of form C06532. It also
 * sets a marker when either table has content beyond its tenth row. Calculate clears the totals,
 * walks each table in VIEWIDX order adding its amount columns, and shares one flag across both
 * loops.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateC06532 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "C06532";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Clearing has to come first because every total below is built with +=. Skipping
                // it would add onto the result of an earlier run.
                ClearFields(D);

                #region 第1表

                // 第10面まで数値が入っていることをチェック
                int index = 0;
                // The flag is declared once and not reset between tables. Content in table 1
                // therefore also skips the test in table 2.
                bool isPage10or11Filled = false;
                DataRow[] rows = D.T.Tables["C065321"].Select("", "VIEWIDX");
                foreach (DataRow drow in rows)
                {
                    index++;
                    // Here C3 is read as decimal and C4 as int. A DBNull or a differently typed
                    // cell makes these casts throw.
                    D["C06532_T_1_1_1"].C += (decimal)drow["C3"];
                    // The tenth-row test only starts at index 11. Up to ten rows can never set the
                    // marker.
                    if (!isPage10or11Filled && index > 10)
                    {
                        if (!"".Equals(drow["C1"]) ||
                            !"".Equals(drow["C2"]) ||
                             (decimal)drow["C3"] != 0 ||
                            (int)drow["C4"] != 0 ||
                            (decimal)drow["C5"] != 0 ||
                             !"".Equals(drow["C6"]))
                        {
                            isPage10or11Filled = true;
                        }
                    }
                }

                #endregion

                #region 第2表

                // 第10面まで数値が入っていることをチェック
                index = 0;
                // index was reset just above, so the row-ten boundary applies to this table on its
                // own.
                rows = D.T.Tables["C065322"].Select("", "VIEWIDX");
                foreach (DataRow drow in rows)
                {
                    index++;
                    // The two amount columns C3 and C4 go into two separate totals, 2_1_1 and
                    // 2_1_2.
                    D["C06532_T_2_1_1"].C += (decimal)drow["C3"];
                    D["C06532_T_2_1_2"].C += (decimal)drow["C4"];
                    if (!isPage10or11Filled && index > 10)
                    {
                        if (!"".Equals(drow["C1"]) ||
                            !"".Equals(drow["C2"]) ||
                             (decimal)drow["C3"] != 0 ||
                             (decimal)drow["C4"] != 0 ||
                            (int)drow["C5"] != 0 ||
                            (decimal)drow["C6"] != 0 ||
                             !"".Equals(drow["C7"]))
                        {
                            isPage10or11Filled = true;
                        }
                    }
                }

                #endregion

                if (isPage10or11Filled)
                {
                    // A single content row past the tenth in either table is enough. Otherwise the
                    // field stays "".
                    D["C06532_T_5_1_1"].S = "1";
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
            D_["C06532_T_1_1_1"].C = 0;
            #endregion
            #region 第２表
            D_["C06532_T_2_1_1"].C = 0;
            D_["C06532_T_2_1_2"].C = 0;
            #endregion
            // Only the three += totals and the marker are reset. No other field is touched.
            D_["C06532_T_5_1_1"].S = "";
        }
    }
}
