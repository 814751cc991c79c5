/*
 * Fills derived columns on each row of table HT00541 for form HT0054. C22 and C23 go through
 * Utility.GengoNo, and C16 is a percentage of C14. Text in C1, C15 and C17 becomes integer codes.
 * After the loop, two cells are converted through Utility.GengoNo; no ratios or totals are
 * computed.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    class CalculateHT0054 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0054"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                for (int i = 0; i < D.T.Tables["HT00541"].Rows.Count; i++)
                {
                    System.Data.DataRow dr = D.T.Tables["HT00541"].Rows[i];
                    dr.BeginEdit();
                    dr["C5"] = Utility.GengoNo(dr["C22"].ToString());
                    dr["C9"] = Utility.GengoNo(dr["C23"].ToString());
                    string PercentString = dr["C15"].ToString();
                    // An empty rate gives 0; otherwise the rate must parse as an int. Example: C14
                    // = 2000 and C15 = "45" give 900 before rounding down.
                    dr["C16"] = PercentString != ""
                        ? Utility.RoundDown((decimal)dr["C14"] * int.Parse(PercentString) / 100, 0)
                        : 0;
                    // 適用条文による制御
                    switch (dr["C1"].ToString())
                    {
                        case "47条第1項"        : dr["C19"] = 1; break;
                        case "68条の34第1項"    : dr["C19"] = 2; break;
                        default                 : dr["C19"] = 0; break;
                    }
                    // 税額控除限度割合
                    switch (dr["C15"].ToString())
                    {
                        // Only 40 and 45 get codes; any other rate text gives 0.
                        case "40" : dr["C20"] = 1; break;
                        case "45" : dr["C20"] = 2; break;
                        default   : dr["C20"] = 0; break;
                    }
                    // 還付金請求税額の特例
                    switch (dr["C17"].ToString())
                    {
                        case "償　却" : dr["C21"] = 1; break;
                        case "準備金" : dr["C21"] = 2; break;
                        default       : dr["C21"] = 0; break;
                    }
                    dr.EndEdit();
                }

                // 一の計
                D["HT0054_T_1_1_1"].I = Utility.GengoNo(D["HT0054_T_1_1_9"].S);
                // This and the line above convert T_1_1_9 into T_1_1_1 and T_1_1_10 into T_1_1_5.
                // They do not depend on the row loop.
                D["HT0054_T_1_1_5"].I = Utility.GengoNo(D["HT0054_T_1_1_10"].S);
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
