/*
 * Derives columns on each row of table HT00191. Four columns receive Utility.GengoNo results, C18
 * is C43 percent of C16, and numeric codes are chosen from the text of C1, C4, C43 and C19. C43 is
 * read twice: once converted to a number for the amount and once compared as text for its code.
 * Both reads must therefore see the same plain form, such as "12".
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateHT0019 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0019"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                ClearFields(D);
                for (int i = 0; i < D.T.Tables["HT00191"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["HT00191"].Rows[i];
                    dr.BeginEdit();

                    dr["C7"] = Utility.GengoNo(dr["C37"].ToString());
                    dr["C11"] = Utility.GengoNo(dr["C38"].ToString());
                    dr["C45"] = Utility.GengoNo(dr["C46"].ToString());
                    dr["C50"] = Utility.GengoNo(dr["C51"].ToString());

                    // An empty C43 counts as a zero rate, so C18 becomes 0 instead of the
                    // conversion failing. For example, C16 = 2,000,000 and C43 = "12" gives
                    // 240,000 before Utility.RoundDown.
                    decimal c43 = (dr["C43"].ToString() == "") ? 0 : Convert.ToDecimal(dr["C43"]);
                    dr["C18"] = Utility.RoundDown((decimal)dr["C16"] * c43 / 100);

                    string c1 = dr["C1"].ToString();
                    int c1Value = 0;
                    // c1Value is 1 or 2 for the two listed provisions and 0 otherwise. C40 and C41
                    // each receive C39 only for their own value, so at most one of them is filled.
                    switch (c1)
                    {
                        case "45条の2":
                            c1Value = 1;
                            break;
                        case "68条の29":
                            c1Value = 2;
                            break;
                    }
                    dr["C24"] = c1Value;
                    dr["C40"] = (c1Value == 1) ? dr["C39"].ToString() : "";
                    dr["C41"] = (c1Value == 2) ? dr["C39"].ToString() : "";


                    string c4 = dr["C4"].ToString();
                    int c42Value = 0;
                    // C42 is 1 to 3 for the three listed categories; any other C4 text gives 0.
                    switch (c4)
                    {
                        case "医療用機器":
                            c42Value = 1;
                            break;
                        case "勤務時間短縮用設備等":
                            c42Value = 2;
                            break;
                        case "構想適合病院用建物等":
                            c42Value = 3;
                            break;
                    }
                    dr["C42"] = c42Value;

                    string c43value = dr["C43"].ToString();
                    int c43Value = 0;
                    // The code comes from the exact string: "8", "12" and "15" map to 1, 2 and 3.
                    // Any other text, including "" or "12.0", gives 0 even if it converts to the
                    // same number above.
                    switch (c43value)
                    {
                        case "8":
                            c43Value = 1;
                            break;
                        case "12":
                            c43Value = 2;
                            break;
                        case "15":
                            c43Value = 3;
                            break;
                    }
                    dr["C44"] = c43Value;

                    dr["C28"] = (dr["C19"].ToString() == "償　却") ? 1 : (dr["C19"].ToString() == "準備金") ? 2 : 0;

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
