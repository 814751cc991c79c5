/*
 * Derives columns on each row of table HT00331. These are three Utility.GengoNo results, C25 as 10
 * percent of C23, and a kind code in C31 read from the provision text in C1. Slot columns receive
 * C44 and C45 only when their kind matches. For the two older-provision kinds, a year label from
 * C1 also goes to C46 or C49, and C26 is mapped to a code in C43.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateHT0033 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0033"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                ClearFields(D);
                for (int i = 0; i < D.T.Tables["HT00331"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["HT00331"].Rows[i];
                    dr.BeginEdit();

                    dr["C5"] = Utility.GengoNo((string)dr["C52"]);
                    dr["C14"] = Utility.GengoNo((string)dr["C53"]);
                    dr["C18"] = Utility.GengoNo((string)dr["C54"]);
                    // The cast needs C23 to hold a decimal. For example, C23 = 1,234,567 gives
                    // 123,456.7 before Utility.RoundDown.
                    dr["C25"] = Utility.RoundDown((decimal)dr["C23"] * 10M / 100M);

                    string c1 = (string)dr["C1"];
                    string c44 = (string)dr["C44"];
                    string c45 = (string)dr["C45"];
                    int kind = 0;
                    // Kind 3 groups the 平(28) and 平(27) forms of 旧48･措令, and kind 4 groups those
                    // of 旧68の36･措令. The text must match exactly, including the half-width ･, or
                    // kind stays 0.
                    switch (c1)
                    {
                        case "48条･措令":
                            kind = 1;
                            break;
                        case "68条の36･措令":
                            kind = 2;
                            break;
                        case "平(28)旧48･措令":
                        case "平(27)旧48･措令":
                            kind = 3;
                            break;
                        case "平(28)旧68の36･措令":
                        case "平(27)旧68の36･措令":
                            kind = 4;
                            break;
                    }
                    dr["C31"] = kind;
                    // Kinds 1 and 2 use only C44, while kinds 3 and 4 below fill both C44 and C45
                    // into their own pair of slots. C45 is therefore ignored for the first two
                    // kinds.
                    dr["C32"] = (kind == 1) ? c44 : string.Empty;
                    dr["C34"] = (kind == 2) ? c44 : string.Empty;

                    // Only the two kind-3 strings set a label, so "平(28)旧48･措令" gives "28" in C46.
                    // Every other C1 empties it.
                    switch (c1)
                    {
                        case "平(28)旧48･措令":
                            dr["C46"] = "28";
                            break;
                        case "平(27)旧48･措令":
                            dr["C46"] = "27";
                            break;
                        default:
                            dr["C46"] = "";
                            break;
                    }

                    dr["C47"] = (kind == 3) ? c44 : string.Empty;
                    dr["C48"] = (kind == 3) ? c45 : string.Empty;

                    // This does the same for the kind-4 strings, writing the label into C49 and
                    // emptying it for every other C1.
                    switch (c1)
                    {
                        case "平(28)旧68の36･措令":
                            dr["C49"] = "28";
                            break;
                        case "平(27)旧68の36･措令":
                            dr["C49"] = "27";
                            break;
                        default:
                            dr["C49"] = "";
                            break;
                    }

                    dr["C50"] = (kind == 4) ? c44 : string.Empty;
                    dr["C51"] = (kind == 4) ? c45 : string.Empty;
                    dr["C43"] = ((string)dr["C26"] == "償　却") ? 1 : ((string)dr["C26"] == "準備金") ? 2 : 0;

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
