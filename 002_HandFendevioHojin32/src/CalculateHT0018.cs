/*
 * Recomputes derived columns on each row of table HT00181. The rate in C22 is clamped to zero or
 * above, three columns receive Utility.GengoNo results, and C23 is C22 percent of C21, or of C20
 * when C21 is zero. The text in C1, C24 and C32 is mapped to numeric codes. Rows do not depend on
 * each other, and nothing outside the table is written.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateHT0018 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0018"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                ClearFields(D);
                for (int i = 0; i < D.T.Tables["HT00181"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["HT00181"].Rows[i];
                    dr.BeginEdit();

                    // The clamp comes before C23 so that a negative rate cannot produce a negative
                    // amount. The cast needs C22 to hold an int.
                    if ((int)dr["C22"] < 0)
                    {
                        dr["C22"] = 0;
                    }

                    dr["C11"] = Utility.GengoNo(dr["C44"].ToString());
                    dr["C15"] = Utility.GengoNo(dr["C45"].ToString());

                    // C21 wins whenever it is non-zero. For example, C21 = 0, C20 = 500,000 and
                    // C22 = 30 gives 150,000 before Utility.RoundDown.
                    if ((decimal)dr["C21"] == 0)
                    {
                        dr["C23"] = Utility.RoundDown((decimal)dr["C20"] * Convert.ToInt32(dr["C22"]) / 100);
                    }
                    else
                    {
                        dr["C23"] = Utility.RoundDown((decimal)dr["C21"] * Convert.ToInt32(dr["C22"]) / 100);
                    }
                    dr["C25"] = Utility.GengoNo(dr["C26"].ToString());

                    string c1 = dr["C1"].ToString();
                    string c2 = dr["C2"].ToString();
                    int c34 = 0;
                    // C34 is 1 or 2 for the two listed provisions and stays 0 otherwise. C35
                    // copies C2 only when C34 is non-zero and is emptied otherwise.
                    switch (c1)
                    {
                        case "45条第1項":
                            c34 = 1;
                            break;
                        case "68条の27第1項":
                            c34 = 2;
                            break;
                    }
                    dr["C34"] = c34;
                    dr["C35"] = c34 != 0 ? c2 : string.Empty;

                    dr["C39"] = (dr["C24"].ToString() == "償　却") ? 1 : (dr["C24"].ToString() == "準備金") ? 2 : 0;
                    // This uses the same three-way pattern as C39: 1 or 2 for the two listed
                    // strings, 0 for anything else.
                    dr["C40"] = (dr["C32"].ToString() == "新設") ? 1 : (dr["C32"].ToString() == "増設") ? 2 : 0;

                    dr.EndEdit();
                }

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
