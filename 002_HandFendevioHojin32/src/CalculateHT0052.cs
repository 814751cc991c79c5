/*
 * Fills derived columns on each row of table HT00521, then computes the summary cells of form
 * HT0052. C32 to C34 go through Utility.GengoNo, and C20 is a percentage of C18. Text in C1, C19
 * and C21 becomes integer codes. After the loop, the deductible amount is set first, then the two
 * ratios that divide by it.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表十六(六の二)（一）
    /// </summary>
    class CalculateHT0052 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0052"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                for (int i = 0; i < D.T.Tables["HT00521"].Rows.Count; i++)
                {
                    System.Data.DataRow dr = D.T.Tables["HT00521"].Rows[i];
                    dr.BeginEdit();
                    dr["C5"] = Utility.GengoNo(dr["C32"].ToString());
                    dr["C9"] = Utility.GengoNo(dr["C33"].ToString());
                    // The rate text is read once; both C20 and the C30 code depend on it.
                    string PercentString = dr["C19"].ToString();
                    // An empty rate gives 0; otherwise the rate must parse as an int. Example: C18
                    // = 1000 and C19 = "12" give 120 before rounding down.
                    dr["C20"] = PercentString != ""
                        ? Utility.RoundDown((decimal)dr["C18"] * int.Parse(PercentString) / 100, 0)
                        : 0;
                    dr["C23"] = Utility.GengoNo(dr["C34"].ToString());
                    // The two category texts map to 1 and 2; anything else maps to 0.
                    switch (dr["C1"].ToString())
                    {
                        case "被災代替資産" : dr["C29"] = 1; break;
                        case "被災区域内供用資産" : dr["C29"] = 2; break;
                        default : dr["C29"] = 0; break;
                    }
                    // The eight listed rates map to 1 to 8 in ascending order. A rate that parses
                    // for C20 but is not listed, such as "16", gets 0.
                    switch (dr["C19"].ToString())
                    {
                        case "10" : dr["C30"] = 1; break;
                        case "12" : dr["C30"] = 2; break;
                        case "15" : dr["C30"] = 3; break;
                        case "18" : dr["C30"] = 4; break;
                        case "20" : dr["C30"] = 5; break;
                        case "24" : dr["C30"] = 6; break;
                        case "30" : dr["C30"] = 7; break;
                        case "36" : dr["C30"] = 8; break;
                        default   : dr["C30"] = 0; break;
                    }
                    dr["C31"] = dr["C21"].ToString() == "償　却" ? 1
                        : dr["C21"].ToString() == "準備金"       ? 2 : 0;
                    dr.EndEdit();
                }

                // 一の計
                // 当期控除可能額
                D["HT0052_T_1_1_11"].C = D["HT0052_T_1_1_1"].C - D["HT0052_T_1_1_10"].C;
                // 還付請求金額の計算　税額控除不足額
                D["HT0052_T_1_1_4"].C = D["HT0052_T_1_4_1"].C;
                // 還付請求金額のバランス
                decimal value_ = D["HT0052_T_1_1_11"].C;
                // A zero T_1_1_11 gives 0. Otherwise T_1_1_4 / T_1_1_11 * 100 goes to
                // Utility.RoundDown with -3 digits.
                D["HT0052_T_1_1_6"].C
                    = value_ != 0 ? Utility.RoundDown(D["HT0052_T_1_1_4"].C / value_ * 100, -3) : 0;
                // 合計
                D["HT0052_T_1_4_5"].C
                    = D["HT0052_T_1_4_1"].C
                    + D["HT0052_T_1_4_2"].C
                    + D["HT0052_T_1_4_3"].C
                    + D["HT0052_T_1_4_4"].C
                    + D["HT0052_T_1_4_6"].C
                    + D["HT0052_T_1_4_7"].C;
                D["HT0052_T_1_1_7"].C = D["HT0052_T_1_4_5"].C;
                value_ = D["HT0052_T_1_1_11"].C;
                // The same guard and rounding are applied to the total held in T_1_1_7.
                D["HT0052_T_1_1_9"].C = value_ != 0 ? Utility.RoundDown(D["HT0052_T_1_1_7"].C / value_ * 100, -3) : 0;
            }
            catch (Exception exception_)
            {
                // Passes any failure back to the caller.
                throw exception_;
            }
        }

        #endregion
    }
}
