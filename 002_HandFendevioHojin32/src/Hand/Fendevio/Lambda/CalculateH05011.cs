/*
 * Totals the rows of table H050111, reached through D, into four summary cells of form H05011. It
 * also writes a per-row result back into each row. The three running totals are reset to 0 before
 * the loop, so repeated calls do not accumulate. An empty table leaves every total at 0.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    class CalculateH05011 : ICalculate
    {
        #region ICalulate メンバ

        public string FormName
        {
            get { return "H05011"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //賞与
                D["H05011_T_1_1_1"].C = (decimal)0;
                D["H05011_T_1_1_2"].C = (decimal)0;
                D["H05011_T_1_1_3"].C = (decimal)0;
                // A DBNull in C2, C3 or C4 makes the decimal cast throw, and the catch below
                // rethrows it.
                foreach (DataRow row in D.T.Tables["H050111"].Rows)
                {
                    row.BeginEdit();
                    D["H05011_T_1_1_1"].C += (decimal)row["C2"];
                    D["H05011_T_1_1_2"].C += (decimal)row["C3"];
                    D["H05011_T_1_1_3"].C += (decimal)row["C4"];
                    // For each row C5 = C2 − C3 + C4; for example 100 − 30 + 10 = 80.
                    row["C5"] = (decimal)row["C2"] - (decimal)row["C3"] + (decimal)row["C4"];
                    row.EndEdit();
                }
                // Uses the same formula as C5, so this total equals the sum of every row's C5.
                D["H05011_T_1_1_4"].C = D["H05011_T_1_1_1"].C - D["H05011_T_1_1_2"].C + D["H05011_T_1_1_3"].C;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
