/*
 * Fills derived columns on each row of table HT00481 for form HT0048; no summary cells follow. C45
 * to C50 go through Utility.GengoNo into C6, C10, C19, C24, C28 and C33, and C17 is a percentage
 * of C15. If/else chains turn the article, the rate, the refund choice and two 有/無 flags into
 * integer codes in C38, C41, C42, C43 and C44. Exceptions pass to the caller.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    class CalculateHT0048 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0048"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                for (int i = 0; i < D.T.Tables["HT00481"].Rows.Count; i++)
                {
                    System.Data.DataRow dr = D.T.Tables["HT00481"].Rows[i];
                    dr.BeginEdit();
                    dr["C6"] = Utility.GengoNo(dr["C45"].ToString());
                    dr["C10"] = Utility.GengoNo(dr["C46"].ToString());
                    // An empty C16 gives 0; otherwise C16 must parse as an int. Example: C15 =
                    // 5000 and C16 = "22" give 5000 * 22 / 100 = 1100 before Utility.RoundDown
                    // with 0 digits.
                    dr["C17"] = dr["C16"].ToString() == ""
                        ? 0
                        : Utility.RoundDown((decimal)dr["C15"] * int.Parse(dr["C16"].ToString()) / 100, 0);
                    dr["C19"] = Utility.GengoNo(dr["C47"].ToString());
                    dr["C24"] = Utility.GengoNo(dr["C48"].ToString());
                    dr["C28"] = Utility.GengoNo(dr["C49"].ToString());
                    dr["C33"] = Utility.GengoNo(dr["C50"].ToString());
                    // The tests run in order and the first exact match wins. If C1 matches none of
                    // the four article texts, the code is 0.
                    if (dr["C1"].ToString() == "43条の2第1項")
                    {
                        // 措置法43条の2第1項
                        dr["C38"] = 1;
                    }
                    else if (dr["C1"].ToString() == "68条の17第1項")
                    {
                        // 措置法68条の17第1項
                        dr["C38"] = 2;
                    }
                    else if (dr["C1"].ToString() == "旧43条の2")
                    {
                        // 措置法旧43条の2
                        dr["C38"] = 3;
                    }
                    else if (dr["C1"].ToString() == "旧68条の17")
                    {
                        // 措置法旧68条の17
                        dr["C38"] = 4;
                    }
                    else
                    {
                        dr["C38"] = 0;
                    }

                    // Only codes 3 and 4 copy C2, into C39 and C40. Codes 1, 2 and 0 leave both
                    // empty. This reads C38 as just assigned, so it must follow the chain above.
                    dr["C39"] = (int)dr["C38"] == 3 ? dr["C2"].ToString() : "";
                    dr["C40"] = (int)dr["C38"] == 4 ? dr["C2"].ToString() : "";
                    // Uses the same C16 text as the C17 calculation. The rates 18, 22 and 25
                    // become 1 to 3. An empty C16, which gave C17 = 0, also gives 0 here.
                    if (dr["C16"].ToString() == "18")
                    {
                        // 税額控除限度割合
                        dr["C41"] = 1;
                    }
                    else if (dr["C16"].ToString() == "22")
                    {
                        // 税額控除限度割合
                        dr["C41"] = 2;
                    }
                    else if (dr["C16"].ToString() == "25")
                    {
                        // 税額控除限度割合
                        dr["C41"] = 3;
                    }
                    else
                    {
                        // 税額控除限度割合
                        dr["C41"] = 0;
                    }
                    if (dr["C18"].ToString() == "償　却")
                    {
                        // 還付金請求税額の特例
                        dr["C42"] = 1;
                    }
                    else if (dr["C18"].ToString() =="準備金")
                    {
                        // 還付金請求税額の特例
                        dr["C42"] = 2;
                    }
                    else
                    {
                        // 還付金請求税額の特例
                        dr["C42"] = 0;
                    }
                    // 有 gives 1 and 無 gives 2. Empty or other text gives 0, so 0 means no choice
                    // was made, not "no".
                    if (dr["C23"].ToString() == "有")
                    {
                        // 地方活性化雇用等促進法上の承認雇用者等の雇用に関する認定制度
                        dr["C43"] = 1;
                    }
                    else if (dr["C23"].ToString() == "無")
                    {
                        // 地方活性化雇用等促進法上の承認雇用者等の雇用に関する認定制度
                        dr["C43"] = 2;
                    }
                    else
                    {
                        // 地方活性化雇用等促進法上の承認雇用者等の雇用に関する認定制度
                        dr["C43"] = 0;
                    }
                    // The same three-way mapping is applied to C32, with the result in C44.
                    if (dr["C32"].ToString() == "有")
                    {
                        // 復興産業集積区域等の承認を受けた油回収事業者
                        dr["C44"] = 1;
                    }
                    else if (dr["C32"].ToString() == "無")
                    {
                        // 復興産業集積区域等の承認を受けた油回収事業者
                        dr["C44"] = 2;
                    }
                    else
                    {
                        // 復興産業集積区域等の承認を受けた油回収事業者
                        dr["C44"] = 0;
                    }
                    // Commits all of this row's pending changes at once.
                    dr.EndEdit();
                }
            }
            catch (Exception exception_)
            {
                // Passes any failure from the row loop back to the caller.
                throw exception_;
            }
        }

        #endregion
    }
}
