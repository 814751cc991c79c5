/*
 * Computes two percentages among the HT0043_ fields of D, then fills each row of table HT00431.
 * Each row gets three Utility.GengoNo results, C15 as 0.3 of C14, and codes chosen from the text
 * in C2 and C16.
 */
using System;

using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    class CalculateHT0043 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName => "HT0043";

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // T_1_1_11 is stored first because both ratios divide by it. When it is zero, each
                // ratio stores 0 instead of dividing.
                D["HT0043_T_1_1_11"].C = D["HT0043_T_1_1_1"].C - D["HT0043_T_1_1_10"].C;
                D["HT0043_T_1_1_4"].C = D["HT0043_T_1_4_1"].C;
                decimal tsum1 = D["HT0043_T_1_1_11"].C;
                D["HT0043_T_1_1_6"].C = (tsum1 != 0) ? Utility.RoundDown(D["HT0043_T_1_1_4"].C / tsum1 * 100, -3) : 0;
                // T_1_4_5 totals six of the T_1_4 fields and is copied to T_1_1_7, which becomes
                // the numerator of the second ratio.
                D["HT0043_T_1_4_5"].C = D["HT0043_T_1_4_1"].C + D["HT0043_T_1_4_2"].C + D["HT0043_T_1_4_3"].C +
                    D["HT0043_T_1_4_4"].C + D["HT0043_T_1_4_6"].C + D["HT0043_T_1_4_7"].C;
                D["HT0043_T_1_1_7"].C = D["HT0043_T_1_4_5"].C;
                tsum1 = D["HT0043_T_1_1_11"].C;
                D["HT0043_T_1_1_9"].C = (tsum1 != 0) ? Utility.RoundDown(D["HT0043_T_1_1_7"].C / tsum1 * 100, -3) : 0;

                DataTable tb = D.T.Tables["HT00431"];
                for (int i = 0; i < tb.Rows.Count; ++i)
                {
                    DataRow dr = tb.Rows[i];
                    dr.BeginEdit();
                    dr["C5"] = Utility.GengoNo(dr["C25"].ToString());
                    dr["C9"] = Utility.GengoNo(dr["C26"].ToString());
                    dr["C18"] = Utility.GengoNo(dr["C27"].ToString());
                    // For example, C14 = 50,000 gives 15,000 before Utility.RoundDown. The cast
                    // needs C14 to hold a decimal.
                    dr["C15"] = Utility.RoundDown((decimal)dr["C14"] * 0.3m);

                    string c2 = dr["C2"].ToString();
                    dr["C23"] = c2 == "器具備品" ? 1 : c2 == "建物附属設備" ? 2 : 0;

                    string c16 = dr["C16"].ToString();
                    dr["C24"] = c16 == "償　却" ? 1 : c16 == "準備金" ? 2 : 0;

                    dr.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion ICalculate メンバ
    }
}
