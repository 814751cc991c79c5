/*
 * Totals the rows of the HSONSI1 table and fills the HSONSI summary fields from those totals plus
 * an amount carried over from HSAIGA_T_1_2_4. Each row's C6 is recomputed before the sums are
 * taken, so the C6 total reflects the current C3 to C5 values.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateHSONSI : ICalculate
    {
        public string FormName
        {
            get
            {
                return "HSONSI";
            }
        }


        /// <summary>
        /// 計算処理
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // T_1_1_2 becomes Input only when X_SHINKOKUKBNkubunCD is 2, and Kotei otherwise.
                if( D["X_SHINKOKUKBNkubunCD"].I != 2 )
                {
                    D["HSONSI_T_1_1_2"].A = FieldAttribute.Kotei;
                }
                else
                {
                    D["HSONSI_T_1_1_2"].A = FieldAttribute.Input;
                }

                decimal C3total = 0;
                decimal C4total = 0;
                decimal C5total = 0;
                decimal C6total = 0;
                decimal C7total = 0;

                foreach (DataRow row in D.T.Tables["HSONSI1"].Rows)
                {
                    row.BeginEdit();
                    // Each cast to decimal needs a non-null decimal cell; a DBNull value raises
                    // InvalidCastException and leaves the loop. For example C3 = 10, C4 = 20 and
                    // C5 = 5 give C6 = 35.
                    row["C6"] = (decimal)row["C3"] + (decimal)row["C4"] + (decimal)row["C5"];

                    C3total += (decimal)row["C3"];
                    C4total += (decimal)row["C4"];
                    C5total += (decimal)row["C5"];
                    C6total += (decimal)row["C6"];
                    C7total += (decimal)row["C7"];
                    row.EndEdit();

                }

                // HSAIGA_T_1_2_4 is read as it stands in D at call time, so it carries that form's
                // most recent result.
                D["HSONSI_T_1_1_1"].C = D["HSAIGA_T_1_2_4"].C;
                D["HSONSI_T_1_1_2"].C = 0;
                D["HSONSI_T_1_1_3"].C = D["HSONSI_T_1_1_1"].C;
                D["HSONSI_T_1_1_4"].C = D["HSONSI_T_1_1_2"].C;
                D["HSONSI_T_1_1_5"].C = C3total;
                D["HSONSI_T_1_1_6"].C = C4total + D["HSONSI_T_1_1_1"].C + D["HSONSI_T_1_1_2"].C;
                D["HSONSI_T_1_1_7"].C = C5total;
                // T_1_1_3 and T_1_1_4 mirror T_1_1_1 and T_1_1_2. So the same carried amounts are
                // added to the C6 total here as to the C4 total in T_1_1_6.
                D["HSONSI_T_1_1_8"].C = C6total + D["HSONSI_T_1_1_3"].C + D["HSONSI_T_1_1_4"].C;
                D["HSONSI_T_1_1_9"].C = C7total;
            }
            catch (Exception E)
            {
                throw E;
            }
        }
    }
}
