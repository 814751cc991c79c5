/*
 * Sums the detail tables C065501 and C065502 into the totals of form C06550, takes their
 * difference, and marks content after the tenth row. While walking each table in VIEWIDX order,
 * Calculate also writes two derived columns back into every row, C5 from C105 and C9 from C109,
 * using Utility.GengoNo. The MainMenu row with ID 'C06522' and KUBUN 'TIHOU' decides whether a
 * negative difference is kept. Both loops share one content flag, and ClearFields must reset the
 * += totals before either loop.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateC06550 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "C06550";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                bool isWakeBetsuhyo5Checked = false;
                // Reads the same C06522 menu row as CalculateC06540. When found and VISIBLE is
                // true, the flag is set.
                DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'C06522' AND KUBUN = 'TIHOU'");
                if (rows.Length > 0)
                {
                    if ((bool)rows[0]["VISIBLE"])
                    {
                        isWakeBetsuhyo5Checked = true;
                    }
                }
                // Runs before the loops, since 1_1_1 and 2_1_1 accumulate with +=.
                ClearFields(D);
                #region 第１表
                // 第10面まで数値が入っていることをチェック
                int index = 0;
                bool isPage10or11Filled = false;
                rows = D.T.Tables["C065501"].Select("", "VIEWIDX");
                foreach (DataRow drow in rows)
                {
                    index++;
                    // The row is held in edit mode until EndEdit below, so the two column writes
                    // and the reads in between happen within one edit of the same row.
                    drow.BeginEdit();
                    // 和暦年号は和暦年数を入力して算出項目として和暦年号を表示
                    drow["C5"] = Utility.GengoNo(drow["C105"].ToString());
                    // C105 and C109 are turned into text with ToString before conversion, so a
                    // DBNull source is passed on as "".
                    drow["C9"] = Utility.GengoNo(drow["C109"].ToString());
                    // Column C13 is the amount here. Its decimal cast throws on DBNull.
                    D["C06550_T_1_1_1"].C += (decimal)drow["C13"];
                    if (!isPage10or11Filled && index > 10)
                    {
                        // The test leaves out the derived C5 and C9 and their sources C105 and
                        // C109. A row filled only in those columns does not set the marker.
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
                    // EndEdit sits after the content test, so every row in the loop, including the
                    // first ten, goes through the begin/end pair.
                    drow.EndEdit();
                }

                #endregion

                #region 第２表
                //// 第10面まで数値が入っていることをチェック(同一事業年度計分)
                rows = D.T.Tables["C065502"].Select("", "VIEWIDX");
                // The counter restarts for table 2, while the flag from table 1 carries over.
                index = 0;
                foreach (DataRow drow in rows)
                {
                    index++;
                    drow.BeginEdit();
                    // 和暦年号は和暦年数を入力して算出項目として和暦年号を表示
                    drow["C5"] = Utility.GengoNo(drow["C105"].ToString());
                    drow["C9"] = Utility.GengoNo(drow["C109"].ToString());
                    // Table 2's amounts collect into 2_1_1, the amount subtracted in the
                    // difference below.
                    D["C06550_T_2_1_1"].C += (decimal)drow["C13"];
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
                    // Closes the edit begun above for this row.
                    drow.EndEdit();
                }
                // For example, 1_1_1 = 500 and 2_1_1 = 700 give -200. The value is kept as is when
                // the C06522 row is visible, and passed through NegativeToZero otherwise. It is
                // assigned outright each run.
                D["C06550_T_2_1_2"].C = isWakeBetsuhyo5Checked ? D["C06550_T_1_1_1"].C - D["C06550_T_2_1_1"].C : Utility.NegativeToZero(D["C06550_T_1_1_1"].C - D["C06550_T_2_1_1"].C);
                #endregion

                if (isPage10or11Filled)
                {
                    // Set only if a row past the tenth in either table had content. Otherwise it
                    // stays "".
                    D["C06550_T_5_1_1"].S = "1";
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
            D_["C06550_T_1_1_1"].C = 0;
            #endregion
            #region 第２表
            D_["C06550_T_2_1_1"].C = 0;
            #endregion
            // 2_1_2 needs no reset because Calculate always overwrites it.
            D_["C06550_T_5_1_1"].S = "";
        }
    }


}
