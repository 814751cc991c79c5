/*
 * Fills derived columns on each row of table HT00491, then computes the summary cells of form
 * HT0049. C34 to C37 go through Utility.GengoNo, and C16 is a percentage of C14. Text in C1, C15,
 * C17 and C26 becomes integer codes, with 0 when nothing matches. After the loop, the deductible
 * amount is set first so that the two ratios can divide by it.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表十六(五の二)（一）
    /// </summary>
    class CalculateHT0049 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Both members are implemented explicitly, so they can be reached only through an
        /// ICalculate reference, not through a CalculateHT0049 variable.
        /// </summary>
        string ICalculate.FormName
        {
            get { return "HT0049"; }
        }

        void ICalculate.Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                for (int i = 0; i < D.T.Tables["HT00491"].Rows.Count; i++)
                {
                    System.Data.DataRow dr = D.T.Tables["HT00491"].Rows[i];
                    dr.BeginEdit();
                    dr["C5"] = Utility.GengoNo(dr["C34"].ToString());
                    dr["C9"] = Utility.GengoNo(dr["C35"].ToString());
                    dr["C18"] = Utility.GengoNo(dr["C36"].ToString());
                    dr["C22"] = Utility.GengoNo(dr["C37"].ToString());
                    // Convert.ToDecimal accepts a fractional rate such as "12.5", but text that is
                    // not a number still throws. Example: C14 = 2000 and C15 = "15" give 300
                    // before rounding down.
                    dr["C16"] = dr["C15"].ToString() != string.Empty
                        ? Utility.RoundDown((decimal)dr["C14"] * System.Convert.ToDecimal(dr["C15"]) / 100, 0)
                        : 0;
                    // 適用条文による制御
                    switch (dr["C1"].ToString())
                    {
                        case "42条の11の3第1項" : dr["C30"] = 1; break;
                        case "68条の15第1項"   : dr["C30"] = 2; break;
                        default                 : dr["C30"] = 0; break;
                    }
                    // 税額控除限度割合
                    switch (dr["C15"].ToString())
                    {
                        // This is a text match: "15.0" converts above but gets 0 here. Only 15 and
                        // 25 get codes.
                        case "15" : dr["C31"] = 1; break;
                        case "25" : dr["C31"] = 2; break;
                        default   : dr["C31"] = 0; break;
                    }
                    // 還付金請求税額の特例
                    switch (dr["C17"].ToString())
                    {
                        case "償　却" : dr["C32"] = 1; break;
                        case "準備金" : dr["C32"] = 2; break;
                        default       : dr["C32"] = 0; break;
                    }
                    // 移転型 maps to 1 and 拡充型 to 2; any other text maps to 0.
                    switch (dr["C26"].ToString())
                    {
                        case "移転型" : dr["C33"] = 1; break;
                        case "拡充型" : dr["C33"] = 2; break;
                        default       : dr["C33"] = 0; break;
                    }
                    dr.EndEdit();
                }

                // 一の計
                // 当期控除可能額
                D["HT0049_T_1_1_11"].C = D["HT0049_T_1_1_1"].C - D["HT0049_T_1_1_10"].C;
                // 還付請求金額の計算　税額控除不足額
                D["HT0049_T_1_1_4"].C = D["HT0049_T_1_4_1"].C;
                // 還付請求金額のバランス
                decimal value_ = D["HT0049_T_1_1_11"].C;
                // The divisor T_1_1_11 is set above. Zero gives 0 instead of throwing. Otherwise
                // the result is T_1_1_4 / T_1_1_11 * 100, passed to Utility.RoundDown with -3
                // digits.
                D["HT0049_T_1_1_6"].C
                    = value_ != 0 ? Utility.RoundDown(D["HT0049_T_1_1_4"].C / value_ * 100, -3) : 0;
                // 合計
                D["HT0049_T_1_4_5"].C
                    = D["HT0049_T_1_4_1"].C
                    + D["HT0049_T_1_4_2"].C
                    + D["HT0049_T_1_4_3"].C
                    + D["HT0049_T_1_4_4"].C
                    + D["HT0049_T_1_4_6"].C
                    + D["HT0049_T_1_4_7"].C;
                D["HT0049_T_1_1_7"].C = D["HT0049_T_1_4_5"].C;
                value_ = D["HT0049_T_1_1_11"].C;
                // The same guard and rounding are applied to the total copied into T_1_1_7.
                D["HT0049_T_1_1_9"].C = value_ != 0 ? Utility.RoundDown(D["HT0049_T_1_1_7"].C / value_ * 100, -3) : 0;
            }
            catch (Exception exception_)
            {
                // Passes any conversion or cast failure back to the caller.
                throw exception_;
            }
        }

        #endregion
    }
}
