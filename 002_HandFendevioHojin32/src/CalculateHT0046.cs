/*
 * Fills derived columns on each row of table HT00461 for form HT0046; no summary cells are
 * computed. C39, C40, C42 and C41 go through Utility.GengoNo, and C20 is a percentage of C17. Text
 * in C19, C21 and C1 becomes integer codes, and the article code then decides whether C2 is copied
 * into C29 or C31.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    class CalculateHT0046 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0046"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                for (int i = 0; i < D.T.Tables["HT00461"].Rows.Count; i++)
                {
                    System.Data.DataRow dr = D.T.Tables["HT00461"].Rows[i];
                    dr.BeginEdit();
                    // Nothing changes when the table has no rows. Each row's edits are committed
                    // together at EndEdit.
                    dr["C8"] = Utility.GengoNo(dr["C39"].ToString());
                    dr["C12"] = Utility.GengoNo(dr["C40"].ToString());
                    dr["C35"] = Utility.GengoNo(dr["C42"].ToString());
                    // 還付請求税額の計算に使用する値
                    dr["C20"] = dr["C19"].ToString() == ""
                        ? 0
                        : Utility.RoundDown((decimal)dr["C17"] * int.Parse(dr["C19"].ToString()) / 100, 0);
                    // For C20 above: an empty C19 gives 0; otherwise C17 must be a boxed decimal
                    // and C19 must parse as an int. Example: C17 = 800 and C19 = "25" give 200
                    // before rounding down.
                    dr["C22"] = Utility.GengoNo(dr["C41"].ToString());
                    // 「特定控除資本金額の区分」の表示制御
                    switch (dr["C19"].ToString())
                    {
                        // Reads the same C19 text that C20 used. Rates 23, 25, 45 and 50 map to 1
                        // to 4, and any other text maps to 0.
                        case "23" : dr["C33"] = 1; break;
                        case "25" : dr["C33"] = 2; break;
                        case "45" : dr["C33"] = 3; break;
                        case "50" : dr["C33"] = 4; break;
                        default   : dr["C33"] = 0; break;
                    }
                    // 還付金請求税額の特例
                    switch (dr["C21"].ToString())
                    {
                        case "償　却" : dr["C34"] = 1; break;
                        case "準備金" : dr["C34"] = 2; break;
                        default       : dr["C34"] = 0; break;
                    }
                    // 適用条文による「措置法第42条の10第1項」「措置法第68条の14第1項」の表示制御
                    switch (dr["C1"].ToString())
                    {
                        case "42条の10第1項"   : dr["C28"] = 1; break;
                        case "68条の14第1項"   : dr["C28"] = 2; break;
                        default : dr["C28"] = 0; break;
                    }
                    // This must follow the C1 switch, because it reads back C28 within the same
                    // edit. C2 goes to C29 for code 1 and to C31 for code 2; otherwise both stay
                    // empty.
                    dr["C29"] = (int)dr["C28"] == 1 ? dr["C2"].ToString() : "";
                    dr["C31"] = (int)dr["C28"] == 2 ? dr["C2"].ToString() : "";
                    dr.EndEdit();
                }
            }
            catch (Exception exception_)
            {
                // Passes failures, such as a non-numeric C19, back to the caller.
                throw exception_;
            }
        }

        #endregion
    }
}
