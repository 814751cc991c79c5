/*
 * Sums the detail tables C065511 and C065512 into the totals of form C06551, takes their
 * difference, and flags content after the tenth row. Each row is put into edit mode while
 * Calculate writes C5 and C9 from C105 and C109 through Utility.GengoNo and adds C13 to the
 * table's total. The MainMenu row with ID 'C06525' and KUBUN 'TIHOU' decides whether a negative
 * difference survives. ClearFields resets the += totals and the marker first, and one flag spans
 * both tables.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateC06551 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "C06551";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                bool isWakeBetsuhyo5GaikokuChecked = false;
                // Uses the same C06525 menu row as CalculateC06541. The flag is true only when a
                // match exists and its VISIBLE is true.
                DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'C06525' AND KUBUN = 'TIHOU'");
                if (rows.Length > 0)
                {
                    if ((bool)rows[0]["VISIBLE"])
                    {
                        isWakeBetsuhyo5GaikokuChecked = true;
                    }
                }
                // The += totals below depend on this reset. Without it, a repeated run would sum
                // twice.
                ClearFields(D);
                #region 第１表
                // 第10面まで数値が入っていることをチェック
                int index = 0;
                bool isPage10or11Filled = false;
                rows = D.T.Tables["C065511"].Select("", "VIEWIDX");
                foreach (DataRow drow in rows)
                {
                    index++;
                    // Edits to this row stay pending until the EndEdit at the bottom of the loop
                    // body.
                    drow.BeginEdit();
                    // 和暦年号は和暦年数を入力して算出項目として和暦年号を表示
                    drow["C5"] = Utility.GengoNo(drow["C105"].ToString());
                    // ToString turns a DBNull source into "", which is what GengoNo then receives.
                    drow["C9"] = Utility.GengoNo(drow["C109"].ToString());
                    // A DBNull or non-decimal C13 makes this cast throw.
                    D["C06551_T_1_1_1"].C += (decimal)drow["C13"];
                    if (!isPage10or11Filled && index > 10)
                    {
                        // Checks C1 to C4 as text, C6 to C8 and C10 to C12 as int, and C13 and
                        // C14. Derived C5, C9 and their sources C105, C109 do not count.
                        if (!"".Equals(drow["C1"]) ||
                             !"".Equals(drow["C2"]) ||
                             !"".Equals(drow["C3"]) ||
                             !"".Equals(drow["C4"]) ||
                            (int)drow["C6"] != 0 ||
                            (int)drow["C7"] != 0 ||
                            (int)drow["C8"] != 0 ||
                            (int)drow["C10"] != 0 ||
                            (int)drow["C11"] != 0 ||
                            (int)drow["C12"] != 0 ||
                             (decimal)drow["C13"] != 0 ||
                             !"".Equals(drow["C14"]))
                        {
                            isPage10or11Filled = true;
                        }
                    }
                    // Reached for every row, including the first ten.
                    drow.EndEdit();
                }

                #endregion

                #region 第２表
                //// 第10面まで数値が入っていることをチェック(同一事業年度計分)
                rows = D.T.Tables["C065512"].Select("", "VIEWIDX");
                // The boundary of ten rows applies to each table on its own. The flag does not
                // restart.
                index = 0;
                foreach (DataRow drow in rows)
                {
                    index++;
                    drow.BeginEdit();
                    // 和暦年号は和暦年数を入力して算出項目として和暦年号を表示
                    drow["C5"] = Utility.GengoNo(drow["C105"].ToString());
                    // Table 2 repeats the same write-back of the derived columns C5 and C9.
                    drow["C9"] = Utility.GengoNo(drow["C109"].ToString());
                    // Becomes the amount subtracted in the difference 2_1_2.
                    D["C06551_T_2_1_1"].C += (decimal)drow["C13"];
                    if (!isPage10or11Filled && index > 10)
                    {
                        if (!"".Equals(drow["C1"]) ||
                            !"".Equals(drow["C2"]) ||
                            !"".Equals(drow["C3"]) ||
                            !"".Equals(drow["C4"]) ||
                            (int)drow["C6"] != 0 ||
                            (int)drow["C7"] != 0 ||
                            (int)drow["C8"] != 0 ||
                            (int)drow["C10"] != 0 ||
                            (int)drow["C11"] != 0 ||
                            (int)drow["C12"] != 0 ||
                             (decimal)drow["C13"] != 0 ||
                             !"".Equals(drow["C14"]))
                        {
                            isPage10or11Filled = true;
                        }
                    }
                    drow.EndEdit();
                }
                // For example, 1_1_1 = 300 and 2_1_1 = 450 give -150. The value is kept when the
                // C06525 row is visible, and passed through NegativeToZero when it is not.
                D["C06551_T_2_1_2"].C = isWakeBetsuhyo5GaikokuChecked ? D["C06551_T_1_1_1"].C - D["C06551_T_2_1_1"].C : Utility.NegativeToZero(D["C06551_T_1_1_1"].C - D["C06551_T_2_1_1"].C);
                #endregion

                if (isPage10or11Filled)
                {
                    // With no content after row ten, the marker remains "".
                    D["C06551_T_5_1_1"].S = "1";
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
            D_["C06551_T_1_1_1"].C = 0;
            #endregion
            #region 第２表
            D_["C06551_T_2_1_1"].C = 0;
            #endregion
            // The difference 2_1_2 is overwritten on every run, so it is not cleared.
            D_["C06551_T_5_1_1"].S = "";
        }
    }
}
