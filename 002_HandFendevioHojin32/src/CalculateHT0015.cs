/*
 * Fills derived columns on every row of table HT00151 in D.T, one row at a time. Three columns
 * receive Utility.GengoNo results of source columns, C17 gets 0.06 of C14, and C24 and C25 become
 * codes chosen from the text in C1 and C18.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateHT0015 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0015"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                ClearFields(D);
                for (int i = 0; i < D.T.Tables["HT00151"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["HT00151"].Rows[i];
                    // BeginEdit holds back the row's change events until EndEdit, so each row is
                    // committed once after all its derived columns are written.
                    dr.BeginEdit();

                    dr["C6"] = Utility.GengoNo(dr["C28"].ToString());
                    dr["C10"] = Utility.GengoNo(dr["C29"].ToString());

                    // The cast needs C14 to hold a decimal. For example, C14 = 1,000 gives 60,
                    // which is then passed to Utility.RoundDown.
                    dr["C17"] = Utility.RoundDown((decimal)dr["C14"] * 0.06M);

                    dr["C19"] = Utility.GengoNo(dr["C30"].ToString());
                    // Only the two exact provision strings give 1 or 2; any other text, including
                    // empty, gives 0.
                    switch (dr["C1"].ToString())
                    {
                        case "44条の3第1項":
                            dr["C24"] = 1;
                            break;
                        case "68条の24第1項":
                            dr["C24"] = 2;
                            break;
                        default:
                            dr["C24"] = 0;
                            break;
                    }
                    // The code is stored as the string "1", "2" or "0". The match is exact, so the
                    // stored text must contain the same full-width space.
                    dr["C25"] = (dr["C18"].ToString() == "償　却") ? "1" : (dr["C18"].ToString() == "準備金") ? "2" : "0";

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
