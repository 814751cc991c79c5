/*
 * Fills derived columns on each row of table HT00531 for form HT0053; no summary cells are
 * computed. C35 to C38 go through Utility.GengoNo, and C18 is a percentage of C16, or of C15 when
 * C16 is zero. Text in C1, C17, C19 and C29 becomes integer codes. The article code then decides
 * whether C39 is copied into C40 or C41.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表十六(七)（一）
    /// </summary>
    class CalculateHT0053 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0053"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                for (int i = 0; i < D.T.Tables["HT00531"].Rows.Count; i++)
                {
                    System.Data.DataRow dr = D.T.Tables["HT00531"].Rows[i];
                    dr.BeginEdit();
                    dr["C6"] = Utility.GengoNo(dr["C35"].ToString());
                    dr["C10"] = Utility.GengoNo(dr["C36"].ToString());
                    string PercentString = dr["C17"].ToString();
                    // The base is C16 when it is nonzero; otherwise it is C15. Example: C15 = 900,
                    // C16 = 0 and C17 = "40" give 360; with C16 = 600 the result is 240. C16 is
                    // always cast; C15 is cast only when C16 is 0.
                    dr["C18"] = PercentString != ""
                        ? Utility.RoundDown((((decimal)dr["C16"] != 0) ? (decimal)dr["C16"] : (decimal)dr["C15"])
                            * int.Parse(PercentString) / 100, 0)
                        : 0;
                    dr["C20"] = Utility.GengoNo(dr["C37"].ToString());
                    dr["C24"] = Utility.GengoNo(dr["C38"].ToString());
                    // 適用条文(措置法上記載)
                    switch (dr["C1"].ToString())
                    {
                        case "42条の11の2第1項" : dr["C31"] = 1; break;
                        case "68条の14の3第1項" : dr["C31"] = 2; break;
                        default                     : dr["C31"] = 0; break;
                    }
                    // Here C39, not C2, is the value copied. It goes to C40 for code 1 and to C41
                    // for code 2; otherwise both are empty.
                    dr["C40"] = (int)dr["C31"] == 1 ? dr["C39"].ToString() : "";
                    dr["C41"] = (int)dr["C31"] == 2 ? dr["C39"].ToString() : "";
                    // 税額控除限度割合
                    switch (dr["C17"].ToString())
                    {
                        // Only 20, 40 and 50 get codes; other rates still give a C18 amount but a
                        // code of 0.
                        case "20" : dr["C32"] = 1; break;
                        case "40" : dr["C32"] = 2; break;
                        case "50" : dr["C32"] = 3; break;
                        default   : dr["C32"] = 0; break;
                    }
                    // 還付金請求税額の特例
                    switch (dr["C19"].ToString())
                    {
                        case "償　却" : dr["C33"] = 1; break;
                        case "準備金" : dr["C33"] = 2; break;
                        default       : dr["C33"] = 0; break;
                    }
                    switch (dr["C29"].ToString())
                    {
                        // 新設 maps to 1 and 増設 to 2; any other text maps to 0.
                        case "新設"   : dr["C34"] = 1; break;
                        case "増設"   : dr["C34"] = 2; break;
                        default       : dr["C34"] = 0; break;
                    }
                    dr.EndEdit();
                }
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
