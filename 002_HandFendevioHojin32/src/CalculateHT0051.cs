/*
 * Fills derived columns on each row of table HT00511, then computes the summary cells of form
 * HT0051. C34 to C37 go through Utility.GengoNo, and C18 is the difference of two amounts. Text in
 * C38, C1, C19 and C30 becomes integer codes. After the loop, the deductible amount is computed
 * before the two ratios that divide by it.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表十六(六)（一）
    /// </summary>
    class CalculateHT0051 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0051"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                for (int i = 0; i < D.T.Tables["HT00511"].Rows.Count; i++)
                {
                    System.Data.DataRow dr = D.T.Tables["HT00511"].Rows[i];
                    dr.BeginEdit();
                    dr["C7"] = Utility.GengoNo(dr["C34"].ToString());
                    dr["C11"] = Utility.GengoNo(dr["C35"].ToString());
                    // C16 and C17 must both hold boxed decimals. Example: 500 - 800 = -300, which
                    // is then passed to Utility.NegativeToZero.
                    dr["C18"] = Utility.NegativeToZero((decimal)dr["C16"] - (decimal)dr["C17"]);
                    dr["C20"] = Utility.GengoNo(dr["C36"].ToString());
                    dr["C25"] = Utility.GengoNo(dr["C37"].ToString());
                    // 該当 gives 1 and 非該当 gives 2; empty or other text gives 0.
                    dr["C39"] = dr["C38"].ToString() == "該当" ? 1
                        : dr["C38"].ToString() == "非該当"     ? 2 : 0;
                    // The article text must match exactly, or the code is 0.
                    dr["C31"] = dr["C1"].ToString() == "42条の12の4第1項"   ? 1
                        : dr["C1"].ToString() == "68条の15の5第1項"   ? 2 : 0;
                    dr["C32"] = dr["C19"].ToString() == "償　却" ? 1
                        : dr["C19"].ToString() == "準備金"       ? 2 : 0;
                    dr["C33"] = dr["C30"].ToString() == "有" ? 1
                        : dr["C30"].ToString() == "無"       ? 2 : 0;
                    dr.EndEdit();
                }

                // 一の計
                // 当期控除可能額
                D["HT0051_T_1_1_11"].C = D["HT0051_T_1_1_1"].C - D["HT0051_T_1_1_10"].C;
                // 還付請求金額の計算　税額控除不足額
                D["HT0051_T_1_1_4"].C = D["HT0051_T_1_4_1"].C;
                // 還付請求金額のバランス
                decimal value_ = D["HT0051_T_1_1_11"].C;
                // A zero T_1_1_11 gives 0 instead of a division error. Otherwise, for example, 300
                // / 1200 * 100 = 25 goes to Utility.RoundDown with -3 digits.
                D["HT0051_T_1_1_6"].C
                    = value_ != 0 ? Utility.RoundDown(D["HT0051_T_1_1_4"].C / value_ * 100, -3) : 0;
                // 合計
                D["HT0051_T_1_4_5"].C
                    = D["HT0051_T_1_4_1"].C
                    + D["HT0051_T_1_4_2"].C
                    + D["HT0051_T_1_4_3"].C
                    + D["HT0051_T_1_4_4"].C
                    + D["HT0051_T_1_4_6"].C
                    + D["HT0051_T_1_4_7"].C;
                // The total leaves out T_1_4_5 because that cell receives it. The total then feeds
                // the second ratio.
                D["HT0051_T_1_1_7"].C = D["HT0051_T_1_4_5"].C;
                value_ = D["HT0051_T_1_1_11"].C;
                D["HT0051_T_1_1_9"].C = value_ != 0 ? Utility.RoundDown(D["HT0051_T_1_1_7"].C / value_ * 100, -3) : 0;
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
