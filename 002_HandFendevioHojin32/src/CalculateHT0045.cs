/*
 * Fills derived columns on each row of table HT00451, then computes the summary cells of form
 * HT0045. Each row is changed between BeginEdit and EndEdit: C43, C44 and C45 go through
 * Utility.GengoNo, C22 is worked out from an amount and a percentage, and free-text choices become
 * integer codes, with 0 when nothing matches. After the loop, cells read through D are combined
 * into a deductible amount, a total and two ratios. Both ratios divide by the deductible amount,
 * so it is set first.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表十六(五)（一）
    /// </summary>
    class CalculateHT0045 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Returns the same HT0045 prefix used in the table and cell keys below.
        /// </summary>
        public string FormName
        {
            get { return "HT0045"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 基本情報
                for (int i = 0; i < D.T.Tables["HT00451"].Rows.Count; i++)
                {
                    // Rows are handled one by one and do not depend on each other. An empty table
                    // goes straight to the summary cells.
                    System.Data.DataRow dr = D.T.Tables["HT00451"].Rows[i];
                    // Changes stay pending until EndEdit. While the row is being edited, reading a
                    // column returns the value just assigned, and the C33 to C40 checks rely on
                    // this.
                    dr.BeginEdit();
                    dr["C10"] = Utility.GengoNo(dr["C43"].ToString());
                    dr["C14"] = Utility.GengoNo(dr["C44"].ToString());
                    // 還付請求税額の計算に使用する値
                    string SyutokgenTokurei = dr["C21"].ToString();
                    // An empty C21 gives 0. Otherwise C21 must parse as an int, or int.Parse
                    // throws. C20 must hold a boxed decimal, or the cast throws. Example: C20 =
                    // 1000 and C21 = "24" give 1000 * 24 / 100 = 240 before Utility.RoundDown with
                    // 0 digits.
                    dr["C22"] = SyutokgenTokurei != ""
                        ? Utility.RoundDown((decimal)dr["C20"] * int.Parse(SyutokgenTokurei) / 100, 0)
                        : 0;
                    dr["C26"] = Utility.GengoNo(dr["C45"].ToString());
                    // 適用条文による「措置法第45条第2項」「措置法第68条の27第2項」の表示制御
                    switch (dr["C1"].ToString())
                    {
                        // The article text in C1 must match exactly. Anything else, including
                        // empty, gives 0.
                        case "45条第2項"       : dr["C32"] = 1; break;
                        case "68条の27第2項"   : dr["C32"] = 2; break;
                        case "旧45条第2項"     : dr["C32"] = 3; break;
                        case "旧68条の27第2項" : dr["C32"] = 4; break;
                        default: dr["C32"] = 0; break;
                    }
                    // C2 is copied into only one of C33, C34, C39 and C40, chosen by the code
                    // above; the others are blanked. Code 0 blanks all four. The (int) unboxing
                    // needs C32 to hold an Int32.
                    dr["C33"] = (int)dr["C32"] == 1 ? dr["C2"].ToString() : "";
                    dr["C34"] = (int)dr["C32"] == 2 ? dr["C2"].ToString() : "";
                    dr["C39"] = (int)dr["C32"] == 3 ? dr["C2"].ToString() : "";
                    dr["C40"] = (int)dr["C32"] == 4 ? dr["C2"].ToString() : "";
                    // 「特定控除資本金額の区分」の表示制御
                    switch (SyutokgenTokurei)
                    {
                        // Only the rates 24, 32, 36 and 48 get codes 1 to 4. An empty rate, or any
                        // other rate, gives 0 even though C22 was still computed from it.
                        case "24" : dr["C35"] = 1; break;
                        case "32" : dr["C35"] = 2; break;
                        case "36" : dr["C35"] = 3; break;
                        case "48" : dr["C35"] = 4; break;
                        default   : dr["C35"] = 0; break;
                    }

                    dr["C36"] = dr["C23"].ToString() == "償　却" ? 1
                        : dr["C23"].ToString() == "準備金"       ? 2 : 0;
                    dr["C37"] = dr["C24"].ToString() == "中小規模法人"   ? 1
                        : dr["C24"].ToString() == "その他の法人" ? 2 : 0;
                    dr["C38"] = dr["C25"].ToString() == "新増設" ? 1
                        : dr["C25"].ToString() == "その他"       ? 2 : 0;
                    dr.EndEdit();
                }

                // 一の計
                // 当期控除可能額
                D["HT0045_T_1_1_11"].C = D["HT0045_T_1_1_1"].C - D["HT0045_T_1_1_10"].C;
                // 還付請求金額の計算　税額控除不足額
                D["HT0045_T_1_1_4"].C = D["HT0045_T_1_4_1"].C;
                // 還付請求金額のバランス
                decimal value_ = D["HT0045_T_1_1_11"].C;
                // T_1_1_11 is the divisor here. A zero divisor gives 0 instead of a
                // DivideByZeroException. Example: 300 / 1200 * 100 = 25, which is then passed to
                // Utility.RoundDown with -3 digits.
                D["HT0045_T_1_1_6"].C
                    = value_ != 0 ? Utility.RoundDown(D["HT0045_T_1_1_4"].C / value_ * 100, -3) : 0;
                // 合計
                D["HT0045_T_1_4_5"].C
                    = D["HT0045_T_1_4_1"].C
                    + D["HT0045_T_1_4_2"].C
                    + D["HT0045_T_1_4_3"].C
                    + D["HT0045_T_1_4_4"].C
                    + D["HT0045_T_1_4_6"].C
                    + D["HT0045_T_1_4_7"].C;
                // The sum leaves out T_1_4_5 because that cell receives it. Copying the total into
                // T_1_1_7 lets the second ratio use it.
                D["HT0045_T_1_1_7"].C = D["HT0045_T_1_4_5"].C;
                value_ = D["HT0045_T_1_1_11"].C;
                // Uses the same zero guard and rounding as T_1_1_6, but over the total.
                D["HT0045_T_1_1_9"].C = value_ != 0 ? Utility.RoundDown(D["HT0045_T_1_1_7"].C / value_ * 100, -3) : 0;
            }
            catch (Exception exception_)
            {
                // Hands any parse or cast failure from the steps above back to the caller.
                throw exception_;
            }
        }

        #endregion

    }
}
