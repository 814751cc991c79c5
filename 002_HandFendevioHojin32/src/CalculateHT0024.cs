/*
 * Fills per-row columns of table HT00241, then computes summary values among the HT0024_ fields of
 * D. Each row gets three Utility.GengoNo results, an amount C21 equal to C20 percent of C19, and
 * codes from C20 and C22. After the loop, two pairs of sums are formed with some fields at half
 * weight. The ratio of each pair, times 100, is stored through Utility.CalcDivision and
 * Utility.RoundDown.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateHT0024 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0024"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                ClearFields(D);
                for (int i = 0; i < D.T.Tables["HT00241"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["HT00241"].Rows[i];
                    dr.BeginEdit();

                    dr["C10"] = Utility.GengoNo(dr["C31"].ToString());
                    dr["C14"] = Utility.GengoNo(dr["C32"].ToString());
                    dr["C27"] = Utility.GengoNo(dr["C33"].ToString());

                    string c20 = dr["C20"].ToString();
                    // An empty C20 gives 0 instead of a conversion. For example, C19 = 1,000,000
                    // and C20 = "24" gives 240,000 before Utility.RoundDown, and the same string
                    // "24" selects code 2 below.
                    dr["C21"] = (c20 != "") ? Utility.RoundDown((decimal)dr["C19"] * Convert.ToDecimal(c20) / 100) : 0;

                    int c23value = 0;
                    switch (c20)
                    {
                        case "12":
                            c23value = 1;
                            break;
                        case "24":
                            c23value = 2;
                            break;
                        case "32":
                            c23value = 3;
                            break;
                    }
                    dr["C23"] = c23value;

                    dr["C24"] = (dr["C22"].ToString() == "償　却") ? 1 : (dr["C22"].ToString() == "準備金") ? 2 : 0;

                    dr.EndEdit();
                }

                // T_1_2_1 and T_1_2_9 store rounded versions of the numerator and the denominator.
                // tsum1 and tsum2 are then recomputed so that the ratio in T_1_2_2 is taken from
                // the unrounded sums.
                D["HT0024_T_1_2_1"].C = Utility.RoundDown(D["HT0024_T_1_1_2"].C + D["HT0024_T_1_1_3"].C + D["HT0024_T_1_1_4"].C + D["HT0024_T_1_2_8"].C * 0.5M);
                D["HT0024_T_1_2_9"].C = Utility.RoundDown(D["HT0024_T_1_1_1"].C + D["HT0024_T_1_1_6"].C * 0.5M);
                decimal tsum1 = D["HT0024_T_1_1_1"].C + D["HT0024_T_1_1_6"].C * 0.5M;
                decimal tsum2 = D["HT0024_T_1_1_2"].C + D["HT0024_T_1_1_3"].C + D["HT0024_T_1_1_4"].C + D["HT0024_T_1_2_8"].C * 0.5M;
                D["HT0024_T_1_2_2"].C = Utility.RoundDown(Utility.CalcDivision(tsum2 * 100M, tsum1), -3);

                // T_1_2_10 stores the rounded denominator of the second ratio. Its numerator,
                // tsum2, is built from T_1_1_3, T_1_1_7 and half of T_1_1_4 and T_1_1_5, and is
                // never stored on its own.
                D["HT0024_T_1_2_10"].C = Utility.RoundDown(D["HT0024_T_1_1_2"].C + (D["HT0024_T_1_1_4"].C + D["HT0024_T_1_2_8"].C) * 0.5M);
                tsum1 = D["HT0024_T_1_1_2"].C + (D["HT0024_T_1_1_4"].C + D["HT0024_T_1_2_8"].C) * 0.5M;
                tsum2 = D["HT0024_T_1_1_3"].C + D["HT0024_T_1_1_4"].C * 0.5M + D["HT0024_T_1_1_7"].C + D["HT0024_T_1_1_5"].C * 0.5M;
                D["HT0024_T_1_2_11"].C = Utility.RoundDown(Utility.CalcDivision(tsum2 * 100M, tsum1), -3);

                // T_1_2_13's S value goes through Utility.GengoNo into T_1_2_3's C.
                D["HT0024_T_1_2_3"].C = Utility.GengoNo(D["HT0024_T_1_2_13"].S);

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
