/*
 * Sums two detail tables, C065401 and C065402, into the totals of form C06540 and takes their
 * difference. Calculate reads the MainMenu row with ID 'C06522' and KUBUN 'TIHOU' to decide
 * whether a negative difference is kept. It clears the += totals and walks both tables in VIEWIDX
 * order. The same pass sets a marker when any row after the tenth in either table has content.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateC06540 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "C06540";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                bool isWakeBetsuhyo5Checked = false;
                // The first matching menu row decides the flag. No match or a false VISIBLE leaves
                // it false, and a VISIBLE that is not a bool throws on the cast.
                DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'C06522' AND KUBUN = 'TIHOU'");
                if (rows.Length > 0)
                {
                    if ((bool)rows[0]["VISIBLE"])
                    {
                        isWakeBetsuhyo5Checked = true;
                    }
                }
                // Must precede both loops because 1_1_1 and 2_1_1 accumulate with +=.
                ClearFields(D);
                #region 第１表
                // 第10面まで数値が入っていることをチェック
                int index = 0;
                bool isPage10or11Filled = false;
                rows = D.T.Tables["C065401"].Select("", "VIEWIDX");
                foreach (DataRow drow in rows)
                {
                    index++;
                    // Column C4 is the amount here. A DBNull in it makes the decimal cast throw.
                    D["C06540_T_1_1_1"].C += (decimal)drow["C4"];
                    if (!isPage10or11Filled && index > 10)
                    {
                        // C1 to C3 count when not equal to "", and C4 and C5 count when nonzero.
                        // The test looks only at rows from the eleventh on.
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
                rows = D.T.Tables["C065402"].Select("", "VIEWIDX");
                // index restarts for the second table, but the flag carries over. Content already
                // found in table 1 skips every test here.
                index = 0;
                foreach (DataRow drow in rows)
                {
                    index++;
                    // Summed into a separate total so the two tables can be compared on the next
                    // step.
                    D["C06540_T_2_1_1"].C += (decimal)drow["C4"];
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
                // With 1_1_1 = 100 and 2_1_1 = 150, a visible C06522 row keeps -50. Otherwise the
                // -50 goes through NegativeToZero. The field is assigned outright, so it needs no
                // clearing.
                D["C06540_T_2_1_2"].C = isWakeBetsuhyo5Checked ? D["C06540_T_1_1_1"].C - D["C06540_T_2_1_1"].C : Utility.NegativeToZero(D["C06540_T_1_1_1"].C - D["C06540_T_2_1_1"].C);
                #endregion

                if (isPage10or11Filled)
                {
                    // Otherwise the marker keeps the "" set by ClearFields.
                    D["C06540_T_5_1_1"].S = "1";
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
            D_["C06540_T_1_1_1"].C = 0;
            #endregion
            #region 第２表
            D_["C06540_T_2_1_1"].C = 0;
            #endregion
            // The difference field is absent here because Calculate always overwrites it.
            D_["C06540_T_5_1_1"].S = "";
        }
    }


}
