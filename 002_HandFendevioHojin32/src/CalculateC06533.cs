/*
 * Sums the detail tables C065331 and C065332 into the totals of form C06533 and flags content past
 * the tenth row of either table. CalculateC06531 reads these three totals when the C06533 menu row
 * is visible, so this Calculate has to run before that one for current figures. Each table is read
 * in VIEWIDX order, and one flag is shared by both loops.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateC06533 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "C06533";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Runs first because the totals below use +=. Without it, a repeated Calculate
                // would double them.
                ClearFields(D);

                #region 第1表

                // 第10面まで数値が入っていることをチェック
                int index = 0;
                // This single flag covers both tables. Once it is set, the later content test is
                // skipped.
                bool isPage10or11Filled = false;
                DataRow[] rows = D.T.Tables["C065331"].Select("", "VIEWIDX");
                foreach (DataRow drow in rows)
                {
                    index++;
                    // C3 holds the amount and must be decimal. C4 is cast to int in the check
                    // below.
                    D["C06533_T_1_1_1"].C += (decimal)drow["C3"];
                    // For example, with 11 rows where row 11 has C4 = 2, index 11 passes and the
                    // nonzero int sets the flag.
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
                // The second table restarts index at zero but keeps the flag.
                rows = D.T.Tables["C065332"].Select("", "VIEWIDX");
                foreach (DataRow drow in rows)
                {
                    index++;
                    // C3 and C4 feed 2_1_1 and 2_1_2, which CalculateC06531 reads as its 3_2_1 and
                    // 3_2_2 inputs.
                    D["C06533_T_2_1_1"].C += (decimal)drow["C3"];
                    D["C06533_T_2_1_2"].C += (decimal)drow["C4"];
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
                    // With no content past row ten, T_5_1_1 stays the empty string set by
                    // ClearFields.
                    D["C06533_T_5_1_1"].S = "1";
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
            D_["C06533_T_1_1_1"].C = 0;
            #endregion
            #region 第２表
            D_["C06533_T_2_1_1"].C = 0;
            D_["C06533_T_2_1_2"].C = 0;
            #endregion
            // Resets the += totals and the marker. Nothing else.
            D_["C06533_T_5_1_1"].S = "";
        }
    }
}
