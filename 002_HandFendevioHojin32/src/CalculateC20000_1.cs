/*
 * Builds the rows of table C200001 from the rows of table CJIGYO1, merging source rows that share
 * the same C3 and C5 values into one output row. A first pass indexes the existing output rows by
 * C3 and C1 and resets their computed columns. A second pass walks the filtered source rows in
 * VIEWIDX order and either reuses an indexed row or appends a new one, filling counts, sums and
 * date ranges clamped to the business year read from DataManager. A last pass sorts the output by
 * C5, deletes rows that received no source row and renumbers VIEWIDX from 1. The passes must run
 * in this order, because the reset sets C6 to 0, and C6 drives both the per-row switch and the
 * deletion.
 */
using System;
using System.Collections.Generic;
using System.Data;


using Hand.Fendevio.Lambda;



namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Implements ICalculate for the form named by FormName and keeps no state between calls.
    /// </summary>
    public class CalculateC20000_1 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "C20000";
            }
        }

        /// <summary>
        /// Runs all three passes in one call and edits D.T.Tables["C200001"] in place; eventArgs_
        /// is not read.
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // インデックス
                int n = 0;

                int cnts;

                DataRow[] rows;

                DataRow r;

                DataRow[] rows_sort;

                Boolean f;

                // Declaration codes 2 and 27 take the period end from the K01000 fields instead of
                // the X_JIGYONENDOTO fields, while the start parts always come from the same keys.
                Boolean fgRevision = D["X_SHINKOKUKBNkubunCD"].I == 2 || D["X_SHINKOKUKBNkubunCD"].I == 27;

                string startGengou = D["K01000_T_1_1_60"].S;

                int startYear = D["X_JIGYONENDOFROMyy"].I;

                int startMonth = D["X_JIGYONENDOFROMmm"].I;

                int startDay = D["X_JIGYONENDOFROMdd"].I;

                string endGengou = fgRevision ? D["K01000_T_1_1_63"].S : D["K01000_T_1_1_61"].S;

                int endYear = fgRevision ? D["K01000_T_1_1_8"].I : D["X_JIGYONENDOTOyy"].I;

                int endMonth = fgRevision ? D["K01000_T_1_1_9"].I : D["X_JIGYONENDOTOmm"].I;

                int endDay = fgRevision ? D["K01000_T_1_1_10"].I : D["X_JIGYONENDOTOdd"].I;

                // pGyouStart and pGyouEnd bound the business year, and source dates outside them
                // are replaced by these bounds further down.
                DateTime pGyouStart = HojinUtility.ConvertToDateTime(startGengou, startYear, startMonth, startDay);
                DateTime pGyouEnd = HojinUtility.ConvertToDateTime(endGengou, endYear, endMonth, endDay);

                // Fifty maps indexed by the integer C3 code, each mapping a C1 value to the
                // position of an output row, so C3 must lie between 0 and 49 or the indexing
                // throws IndexOutOfRangeException.
                Dictionary<string, int>[] by_cotes = new Dictionary<string, int>[50];
                int ike_cote = 0;
                string cmp_cote = string.Empty;

                for (int i = 0; i < 50; i++)
                {
                    by_cotes[i] = new Dictionary<string, int>();
                }

                cnts = D.T.Tables["C200001"].Rows.Count;
                for (n = 0; n < cnts; n++)
                {
                    r = D.T.Tables["C200001"].Rows[n];
                    r.BeginEdit();

                    // An empty C3 becomes 0, and rows with C3 of 0 or an empty C1 are not indexed,
                    // so they are never matched; because their C6 stays 0, the last pass deletes
                    // them.
                    ike_cote = r["C3"].ToString() == string.Empty ? 0 : Convert.ToInt32(r["C3"]);
                    cmp_cote = r["C1"].ToString();

                    // ContainsKey keeps the first position when two output rows share C3 and C1,
                    // so the later duplicates are never reused and are deleted at the end.
                    if (ike_cote != 0 && cmp_cote != string.Empty && !by_cotes[ike_cote].ContainsKey(cmp_cote))
                    {
                        by_cotes[ike_cote].Add(cmp_cote, n);
                    }

                    // Every computed column is reset, including the merge count C6 and the flag
                    // C9, so each run starts the second pass from the same state.
                    r["C5"] = 0;
                    r["C46"] = string.Empty;
                    r["C7"] = string.Empty;
                    r["C48"] = string.Empty;
                    r["C8"] = string.Empty;
                    r["C18"] = 0;
                    r["C19"] = 0;
                    r["C54"] = 0;
                    r["C55"] = 0;
                    r["C6"] = 0;
                    r["C9"] = 0;
                    r["C10"] = 0;
                    r["C911"] = string.Empty;
                    r["C11"] = 0;
                    r["C12"] = 0;
                    r["C13"] = 0;
                    r["C914"] = string.Empty;
                    r["C14"] = 0;
                    r["C15"] = 0;
                    r["C16"] = 0;
                    r["C17"] = 0;
                    r.EndEdit();
                }

                // 全出力行数のカウント
                rows = D.T.Tables["CJIGYO1"].Select("(C3 <> '0') and (C3 <> '48') and (C3 <> '') and (C5 <> '')", "VIEWIDX");
                // The Select above drops source rows whose C3 is 0, 48 or empty, or whose C5 is
                // empty; placeCountAll numbers output rows in the order they first receive a
                // source row.
                int placeCountAll = 0;
                cnts = rows.Length;

                for (n = 0; n < cnts; n++)
                {
                    ike_cote = Convert.ToInt32(rows[n]["C3"]);
                    string sCote = ike_cote.ToString();

                    string dataCode = Convert.ToString(rows[n]["C5"]);
                    r = null;
                    int outputRowNumber = -1;

                    // The source C5 value is looked up as the C1 key among output rows indexed
                    // under the same C3.
                    f = by_cotes[ike_cote].TryGetValue(dataCode, out outputRowNumber);

                    // 出力行
                    if (f)
                    {
                        r = D.T.Tables["C200001"].Rows[outputRowNumber];
                    }
                    else
                    {
                        // With no match, a fresh row is created, appended to the table and given
                        // its key columns; C2 joins C3 and the code, so C3 "13" with code "A1"
                        // gives "13A1".
                        r = D.T.Tables["C200001"].NewRow();
                    }
                    r.BeginEdit();

                    if (!f)
                    {
                        D.T.Tables["C200001"].Rows.Add(r);
                        r["C1"] = dataCode;
                        r["C3"] = sCote;
                        r["C2"] = sCote + dataCode;
                        // Code "49" gets the fixed name 東京都 instead of the source C4.
                        r["C4"] = sCote != "49" ? rows[n]["C4"] : "東京都";
                        r["C700"] = 1;
                    }

                    // C6 counts the source rows merged so far and decides what this one adds: the
                    // first fills C5, VIEWIDX, C46, C48, C18 and C54, the second sets C7 and C8
                    // and starts the sums in C19 and C55, the third overwrites C7 with その他, and
                    // every later one only adds to the sums.
                    switch (Convert.ToInt32(r["C6"]))
                    {
                        case 0: //初期値

                            // For three source rows with C7 values of 10, 20 and 30, C18 ends as
                            // 10, C19 ends as 50 and C7 shows その他.
                            placeCountAll++;
                            r["VIEWIDX"] = placeCountAll;
                            r["C5"] = placeCountAll;
                            r["C46"] = rows[n]["C1"];
                            r["C48"] = rows[n]["C6"];
                            r["C18"] = ((int)rows[n]["C7"]);
                            r["C54"] = ((int)rows[n]["C8"]);
                            r["C6"] = Convert.ToInt32(r["C6"]) + 1;
                            break;
                        case 1:

                            r["C7"] = rows[n]["C1"];
                            r["C8"] = rows[n]["C6"];
                            r["C19"] = ((decimal)r["C19"] + Convert.ToDecimal(rows[n]["C7"]));
                            r["C55"] = ((decimal)r["C55"] + Convert.ToDecimal(rows[n]["C8"]));
                            r["C6"] = Convert.ToInt32(r["C6"]) + 1;
                            break;
                        case 2:

                            r["C7"] = "その他";
                            r["C8"] = string.Empty;
                            r["C19"] = ((decimal)r["C19"] + Convert.ToDecimal(rows[n]["C7"]));
                            r["C55"] = ((decimal)r["C55"] + Convert.ToDecimal(rows[n]["C8"]));
                            r["C6"] = Convert.ToInt32(r["C6"]) + 1;
                            break;
                        default:

                            r["C19"] = ((decimal)r["C19"] + Convert.ToDecimal(rows[n]["C7"]));
                            r["C55"] = ((decimal)r["C55"] + Convert.ToDecimal(rows[n]["C8"]));
                            r["C6"] = Convert.ToInt32(r["C6"]) + 1;
                            break;
                    }

                    // C9 latches at 1 once a merged source row has C12 equal to 0; that clears the
                    // date range and C10, sets C17, and later rows leave them unchanged. C9 values
                    // other than 0 and 1 skip the whole block.
                    if ((int)r["C9"] != 1)
                    {
                        if ((int)r["C9"] == 0)
                        {
                            if ((byte)rows[n]["C12"] == 0)
                            {
                                r["C9"] = 1;
                                r["C10"] = 0;
                                r["C911"] = string.Empty;
                                r["C11"] = 0;
                                r["C12"] = 0;
                                r["C13"] = 0;
                                r["C914"] = string.Empty;
                                r["C14"] = 0;
                                r["C15"] = 0;
                                r["C16"] = 0;
                                r["C17"] = 1;
                            }
                            else
                            {
                                // case110 is the source start date; a date that does not convert
                                // (MinValue) or lies outside the business year is replaced by the
                                // business-year start.
                                DateTime case110 = HojinUtility.ConvertToDateTime(rows[n]["C32"].ToString(), (int)rows[n]["C15"], (int)rows[n]["C16"], (int)rows[n]["C17"]);

                                //事業年度の期首 未満 もしくは 事業年度の期末 超過
                                if (case110 == DateTime.MinValue || case110.CompareTo(pGyouStart) < 0 || case110.CompareTo(pGyouEnd) > 0)
                                {
                                    //今回届出期首
                                    r["C911"] = startGengou;
                                    r["C11"] = startYear;
                                    r["C12"] = startMonth;
                                    r["C13"] = startDay;
                                }
                                else
                                {
                                    //現在のデータの今回納期限延長届出が空であるなら、納期限延長期首に設定
                                    DateTime case111 = HojinUtility.ConvertToDateTime(r["C911"].ToString(), (int)r["C11"], (int)r["C12"], (int)r["C13"]);
                                    // Among in-period start dates the earliest wins, because the
                                    // stored date is replaced when it is still empty or later than
                                    // case110; a stored 1 June and a source 1 April gives 1 April.
                                    if (case111 == DateTime.MinValue)
                                    {
                                        r["C911"] = rows[n]["C32"];
                                        r["C11"] = rows[n]["C15"];
                                        r["C12"] = rows[n]["C16"];
                                        r["C13"] = rows[n]["C17"];
                                    }
                                    //今回届出期首<現在の納期限延長期首
                                    else if (case111.CompareTo(case110) > 0)
                                    {
                                        r["C911"] = rows[n]["C32"];
                                        r["C11"] = rows[n]["C15"];
                                        r["C12"] = rows[n]["C16"];
                                        r["C13"] = rows[n]["C17"];
                                    }
                                }

                                // The end date mirrors the start: an unconvertible or out-of-range
                                // date falls back to the business-year end, and among in-period
                                // dates the latest is kept.
                                DateTime case112 = HojinUtility.ConvertToDateTime(rows[n]["C33"].ToString(), (int)rows[n]["C18"], (int)rows[n]["C19"], (int)rows[n]["C20"]);

                                //事業年度の期末 超過 もしくは 事業年度の期首 未満
                                if (case112 == DateTime.MinValue || case112.CompareTo(pGyouEnd) > 0 || case112.CompareTo(pGyouStart) < 0)
                                {
                                    //期末
                                    r["C914"] = endGengou;
                                    r["C14"] = endYear;
                                    r["C15"] = endMonth;
                                    r["C16"] = endDay;
                                }
                                else
                                {
                                    //現在のデータの今回納期限延長届出が空であるなら、納期限延長期末に設定
                                    DateTime case113 = HojinUtility.ConvertToDateTime(r["C914"].ToString(), (int)r["C14"], (int)r["C15"], (int)r["C16"]);
                                    // A stored end of 30 September and a source end of 31 December
                                    // leaves 31 December.
                                    if (case113 == DateTime.MinValue)
                                    {
                                        r["C914"] = rows[n]["C33"];
                                        r["C14"] = rows[n]["C18"];
                                        r["C15"] = rows[n]["C19"];
                                        r["C16"] = rows[n]["C20"];
                                    }
                                    //今回の届出期末>現在の納期限延長期末
                                    else if (case113.CompareTo(case112) < 0)
                                    {
                                        r["C914"] = rows[n]["C33"];
                                        r["C14"] = rows[n]["C18"];
                                        r["C15"] = rows[n]["C19"];
                                        r["C16"] = rows[n]["C20"];
                                    }
                                }

                                // C10 sums source C26 over the rows that reach this branch; a
                                // source C14 of 0 sets C17 to 1, and nothing later in the run
                                // clears it.
                                r["C10"] = ((decimal)r["C10"] + (decimal)rows[n]["C26"]);

                                if ((byte)rows[n]["C14"] == 0)
                                {
                                    r["C17"] = 1;
                                }
                            }
                        }
                    }
                    {
                        // C27 is used as the symbol unless it is empty or "13999", in which case
                        // C23 is used; C601 puts the symbol on both sides of a "4", so "S" gives
                        // "S4S".
                        string swControlSymbol = rows[n]["C23"].ToString();
                        string symbol2 = rows[n]["C27"].ToString();
                        if (symbol2 == "" || symbol2 == "13999")
                        {
                            r["C601"] = swControlSymbol + "4" + swControlSymbol;
                            r["C602"] = swControlSymbol;
                        }
                        else
                        {
                            r["C601"] = symbol2 + "4" + symbol2;
                            r["C602"] = symbol2;
                        }
                    }
                    {
                        // Every merged output row gets C603 = 2 and the label ＜code小計＞ in C604,
                        // and the same values are written again on each merge.
                        r["C603"] = 2;
                        r["C604"] = "＜" + dataCode + "小計＞";
                    }
                    r.EndEdit();
                }

                // 表示順に並び替え
                rows_sort = D.T.Tables["C200001"].Select("", "C5");
                int viewIdx = 1;
                cnts = rows_sort.Length;

                for (n = 0; n < cnts; n++)
                {
                    rows_sort[n].BeginEdit();
                    if (Convert.ToInt32(rows_sort[n]["C6"]) == 0)
                    {
                        rows_sort[n].Delete();
                    }
                    else
                    {
                        rows_sort[n]["VIEWIDX"] = viewIdx++;
                    }
                    rows_sort[n].EndEdit();
                }
            }
            catch (Exception ex)
            {
                // Any exception goes to the caller, and rows edited before the failure keep their
                // changes because nothing here rolls them back.
                throw ex;
            }
        }
    }
}
