/*
 * Recomputes code and summary columns for every row of the HSOSIK1 table, one row at a time inside
 * BeginEdit and EndEdit. Text choices in several columns become small numeric codes. Some text and
 * amount columns are copied or summed only where Utility.DataFieldInputCheck returns true, and
 * C200 is then totalled from C320 to C322. Only the table rows are read and written.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateHSOSIK : ICalculate
    {
        public string FormName
        {
            get
            {
                return "HSOSIK";
            }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow row in D.T.Tables["HSOSIK1"].Rows)
                {
                    row.BeginEdit();
                    int ang_C1 = 0;
                    // Unknown or empty C2 text leaves the code at 0. C1 then decides which of C4
                    // and C5 receives the C3 text.
                    switch (row["C2"].ToString())
                    {
                        case "合併":
                            ang_C1 = 1;
                            break;
                        case "分割":
                            ang_C1 = 2;
                            break;
                        case "現物出資":
                            ang_C1 = 3;
                            break;
                        case "現物分配":
                            ang_C1 = 4;
                            break;
                        default:
                            break;
                    }
                    row["C1"] = ang_C1;

                    // At most one of C4 and C5 holds the C3 text: C4 for code 2, C5 for code 4,
                    // and both are empty for any other code.
                    row["C4"] = ((int)row["C1"] == 2) ? row["C3"].ToString() : "";
                    row["C5"] = ((int)row["C1"] == 4) ? row["C3"].ToString() : "";

                    row["C6"] = Utility.GengoNo(row["C7"].ToString());

                    // Columns are paired by offset: C30 to C33 are coded into C26 to C29, with 有
                    // as 1, 無 as 2 and anything else as 0. For example, i = 2 reads C32 and writes
                    // C28.
                    for (int i = 0; i <= 3; i++)
                    {
                        int ang_C26 = 0;
                        switch (row["C" + (30 + i).ToString()].ToString())
                        {
                            case "有":
                                ang_C26 = 1;
                                break;
                            case "無":
                                ang_C26 = 2;
                                break;
                        }
                        row["C" + (26 + i).ToString()] = ang_C26;
                    }

                    // C37 text maps to 1 to 4 in C36; text outside the four listed values leaves
                    // 0.
                    int ang_C36 = 0;
                    switch (row["C37"].ToString())
                    {
                        case "売上金額":
                            ang_C36 = 1;
                            break;
                        case "資本金の額又は出資金の額":
                            ang_C36 = 2;
                            break;
                        case "従業者の数":
                            ang_C36 = 3;
                            break;
                        case "その他":
                            ang_C36 = 4;
                            break;
                    }
                    row["C36"] = ang_C36;

                    // Same 有/無 coding for three columns, C340 to C342 into C360 to C362.
                    for (int i = 0; i <= 2; i++)
                    {
                        int C = 0;
                        switch (row["C" + (340 + i).ToString()].ToString())
                        {
                            case "有":
                                C = 1;
                                break;
                            case "無":
                                C = 2;
                                break;
                            default:
                                C = 0;
                                break;
                        }
                        row["C" + (360 + i).ToString()] = C;
                    }

                    // Each copy below runs only when Utility.DataFieldInputCheck returns true for
                    // the target column; otherwise the column keeps its current value.
                    if (Utility.DataFieldInputCheck(row, "C320"))
                    {
                        row["C320"] = row["C180"];
                    }
                    if (Utility.DataFieldInputCheck(row, "C321"))
                    {
                        row["C321"] = row["C181"];
                    }
                    if (Utility.DataFieldInputCheck(row, "C322"))
                    {
                        // C322 is the sum of the eight amounts C182 to C189, for example 100 + 50
                        // with the rest 0 gives 150.
                        row["C322"] = (decimal)row["C182"] + (decimal)row["C183"] + (decimal)row["C184"] + (decimal)row["C185"] + (decimal)row["C186"]
                            + (decimal)row["C187"] + (decimal)row["C188"] + (decimal)row["C189"];
                    }
                    if (Utility.DataFieldInputCheck(row, "C300"))
                    {
                        row["C300"] = row["C160"];
                    }
                    if (Utility.DataFieldInputCheck(row, "C301"))
                    {
                        row["C301"] = row["C161"];
                    }
                    if (Utility.DataFieldInputCheck(row, "C302"))
                    {
                        // C302 is the C162 text with 他 appended when C322 differs from C182 alone;
                        // for example C182 = 100 and C322 = 150 add 他. C322 is read whether or not
                        // it was refreshed above.
                        row["C302"] = row["C162"] + (((decimal)row["C322"] != (decimal)row["C182"]) ? "他" : "");
                    }

                    // C200 is summed after the conditional steps, so it uses the final C320, C321
                    // and C322.
                    row["C200"] = (decimal)row["C320"] + (decimal)row["C321"] + (decimal)row["C322"];
                    row.EndEdit();

                }
            }
            catch (Exception E)
            {
                throw E;
            }
        }
    }
}
