/*
 * Derives columns on each row of table HT00321. Along with the Utility.GengoNo results and C19,
 * which is C18 percent of C17, the provision text in C1 is sorted into a kind from 0 to 4 and
 * stored in C39. The kind decides which of C40, C41, C43 and C45 receives C2. For kinds 3 and 4, a
 * short label taken from C1 also goes to C42 or C44. The rate text in C18 and the text in C20 and
 * C33 become numeric codes.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateHT0032 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "HT0032"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                ClearFields(D);
                for (int i = 0; i < D.T.Tables["HT00321"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["HT00321"].Rows[i];
                    dr.BeginEdit();

                    // These columns are cast straight to string with no ToString, so each must
                    // hold a string value for the cast to succeed.
                    dr["C7"] = Utility.GengoNo((string)dr["C53"]);
                    dr["C11"] = Utility.GengoNo((string)dr["C54"]);
                    // An empty C18 yields 0. For example, C17 = 3,000,000 and C18 = "25" gives
                    // 750,000 before Utility.RoundDown, and "25" also gives code 2 in C46.
                    dr["C19"] = (((string)dr["C18"]) != string.Empty) ? Utility.RoundDown((decimal)dr["C17"] * Convert.ToDecimal(dr["C18"]) / 100) : 0;
                    dr["C26"] = Utility.GengoNo((string)dr["C55"]);
                    dr["C49"] = Utility.GengoNo((string)dr["C56"]);

                    string c1 = (string)dr["C1"];
                    string c2 = (string)dr["C2"];
                    int kind = 0;

                    // Kinds 1 and 2 are the two plain provisions. Kind 3 groups the five prefixed
                    // 旧47条の2第3項 variants and kind 4 the five 旧68条の35第3項 variants. Any other text,
                    // including a near match, leaves kind 0.
                    switch (c1)
                    {
                        case "47条第3項":
                            kind = 1;
                            break;
                        case "68条の35第3項":
                            kind = 2;
                            break;
                        case "令(2)旧47条の2第3項":
                        case "平(31)旧47条の2第3項":
                        case "平(29)旧47条の2第3項":
                        case "平(27)旧47条の2第3項":
                        case "平(26)旧47条の2第3項":
                            kind = 3;
                            break;
                        case "令(2)旧68条の35第3項":
                        case "平(31)旧68条の35第3項":
                        case "平(29)旧68条の35第3項":
                        case "平(27)旧68条の35第3項":
                        case "平(26)旧68条の35第3項":
                            kind = 4;
                            break;
                    }
                    dr["C39"] = kind;
                    // Each of the four slots C40, C41, C43 and C45 receives C2 only for its own
                    // kind. At most one is filled and the others are emptied, and kind 0 empties
                    // all four.
                    dr["C40"] = (kind == 1) ? c2 : string.Empty;
                    dr["C41"] = (kind == 2) ? c2 : string.Empty;

                    string c42Value = string.Empty;
                    // This switch repeats the kind-3 cases to pick the label for C42. For example,
                    // "平(29)旧47条の2第3項" gives "29". Every other C1, including the kind-4 strings,
                    // leaves C42 empty. A new variant must be added both here and in the kind
                    // switch.
                    switch (c1)
                    {
                        case "令(2)旧47条の2第3項":
                            c42Value = "令2";
                            break;
                        case "平(31)旧47条の2第3項":
                            c42Value = "31";
                            break;
                        case "平(29)旧47条の2第3項":
                            c42Value = "29";
                            break;
                        case "平(27)旧47条の2第3項":
                            c42Value = "27";
                            break;
                        case "平(26)旧47条の2第3項":
                            c42Value = "26";
                            break;
                        default:
                            c42Value = string.Empty;
                            break;
                    }
                    dr["C42"] = c42Value;
                    dr["C43"] = (kind == 3) ? c2 : string.Empty;

                    string c44value = string.Empty;
                    // This mirrors the C42 switch for the kind-4 variants and writes the label to
                    // C44. For example, "令(2)旧68条の35第3項" gives "令2".
                    switch (c1)
                    {
                        case "令(2)旧68条の35第3項":
                            c44value = "令2";
                            break;
                        case "平(31)旧68条の35第3項":
                            c44value = "31";
                            break;
                        case "平(29)旧68条の35第3項":
                            c44value = "29";
                            break;
                        case "平(27)旧68条の35第3項":
                            c44value = "27";
                            break;
                        case "平(26)旧68条の35第3項":
                            c44value = "26";
                            break;
                        default:
                            c44value = string.Empty;
                            break;
                    }
                    dr["C44"] = c44value;
                    dr["C45"] = (kind == 4) ? c2 : string.Empty;

                    int c46value = 0;
                    string c18 = (string)dr["C18"];
                    // Codes 1 to 5 match only the exact strings "10", "25", "30", "40" and "50".
                    // Any other rate text, including empty, gives 0.
                    switch (c18)
                    {
                        case "10":
                            c46value = 1;
                            break;
                        case "25":
                            c46value = 2;
                            break;
                        case "30":
                            c46value = 3;
                            break;
                        case "40":
                            c46value = 4;
                            break;
                        case "50":
                            c46value = 5;
                            break;
                    }
                    dr["C46"] = c46value;
                    // C47 and C48 each get 1 or 2 for the listed strings of C20 and C33 and 0 for
                    // anything else. The match is exact and includes the full-width space.
                    dr["C47"] = ((string)dr["C20"] == "償　却") ? 1 : ((string)dr["C20"] == "準備金") ? 2 : 0;
                    dr["C48"] = ((string)dr["C33"] == "特定都市河川流域") ? 1 : ((string)dr["C33"] == "その他") ? 2 : 0;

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
