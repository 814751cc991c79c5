/*
 * Recomputes each row of table HT00341, then computes percentages among the HT0034_ fields of D.
 * For each row, the rates C23 and C25 are clamped to zero or above. C24 is recomputed only while
 * its attribute allows editing, C26 follows from C24, and C34 and C35 are set as codes. After the
 * loop, T_1_1_11 and a total of the T_1_4 group feed two ratios.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateHT0034 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0034"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                ClearFields(D);
                for (int i = 0; i < D.T.Tables["HT00341"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["HT00341"].Rows[i];
                    dr.BeginEdit();

                    // The clamping comes first, so the products below and the C34 code never see a
                    // negative rate.
                    if ((int)dr["C23"] < 0) { dr["C23"] = 0; }
                    if ((int)dr["C25"] < 0) { dr["C25"] = 0; }

                    dr["C13"] = Utility.GengoNo(dr["C36"].ToString());
                    dr["C17"] = Utility.GengoNo(dr["C37"].ToString());

                    // When A_C24 is anything other than EditAvailable, C24 keeps its stored value,
                    // and that value still feeds C26.
                    if ((FieldAttribute)dr["A_C24"] == FieldAttribute.EditAvailable)
                    {
                        dr["C24"] = Utility.RoundDown((decimal)dr["C22"] * Convert.ToInt32(dr["C23"]) / 100);
                    }

                    // When C25 is non-zero, C26 is C25 percent of C24: for example, C24 = 400,000
                    // and C25 = 50 gives 200,000. When C25 is 0, C26 is C22 minus C24, with no
                    // rounding.
                    if (Convert.ToInt32(dr["C25"]) != 0)
                    {
                        dr["C26"] = Utility.RoundDown((decimal)dr["C24"] * Convert.ToInt32(dr["C25"]) / 100);
                    }
                    else
                    {
                        dr["C26"] = (decimal)dr["C22"] - (decimal)dr["C24"];
                    }

                    // The result is 0 for a rate of 0, 2 for exactly 100, and 1 for any other
                    // value.
                    if ((int)dr["C23"] == 0) { dr["C34"] = 0; }
                    else if ((int)dr["C23"] == 100) { dr["C34"] = 2; }
                    else { dr["C34"] = 1; }

                    if ((string)dr["C27"] == "償　却") { dr["C35"] = 1; }
                    else if ((string)dr["C27"] == "準備金") { dr["C35"] = 2; }
                    else { dr["C35"] = 0; }

                    dr.EndEdit();
                }

                D["HT0034_T_1_1_11"].C = D["HT0034_T_1_1_1"].C - D["HT0034_T_1_1_10"].C;
                D["HT0034_T_1_1_4"].C = D["HT0034_T_1_4_1"].C;
                decimal tsum1 = D["HT0034_T_1_1_11"].C;
                // A zero T_1_1_11 stores 0 instead of dividing. For example, T_1_1_4 = 30 and
                // T_1_1_11 = 120 gives 25, which is passed to Utility.RoundDown with -3.
                D["HT0034_T_1_1_6"].C = (tsum1 != 0) ? Utility.RoundDown(D["HT0034_T_1_1_4"].C / tsum1 * 100, -3) : 0;
                D["HT0034_T_1_4_5"].C = D["HT0034_T_1_4_1"].C + D["HT0034_T_1_4_2"].C + D["HT0034_T_1_4_3"].C +
                    D["HT0034_T_1_4_4"].C + D["HT0034_T_1_4_6"].C + D["HT0034_T_1_4_7"].C;
                D["HT0034_T_1_1_7"].C = D["HT0034_T_1_4_5"].C;
                tsum1 = D["HT0034_T_1_1_11"].C;
                D["HT0034_T_1_1_9"].C = (tsum1 != 0) ? Utility.RoundDown(D["HT0034_T_1_1_7"].C / tsum1 * 100, -3) : 0;
            }
            catch (Exception e)
            {
                throw e;
            }


        }

        /// <summary>
        /// 計算用のフィールドをクリアする
        /// </summary>
        private void ClearFields(DataManager D_)
        {
        }
        #endregion
    }
}
