/*
 * Builds a flattened copy of the XBRLNT notes table and prints it 60 rows per page. The
 * constructor first fills the static TBLXBRLNT from the source rows and only then creates
 * DrawDCHUKI, whose constructor selects from that shared table, so those two calls must stay in
 * that order. Rows are read in VIEWIDX order. Heading labels are held per level until a row with a
 * value appears, and each value line is wrapped at about 80 Shift_JIS bytes. At print time the
 * drawer converts three date fields to era form, fills the page counter and, when
 * X_SHINKOKUKBNkubunCD is 2, reads four fields from other keys.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintDCHUKI : PrintClass
    {
        /// <summary>
        /// Rows per printed page; used only to derive MaxPageNo in DrawDCHUKI.
        /// </summary>
        private static readonly int _row1 = 60;
        /// <summary>
        /// Static, so every instance shares it and each new PrintDCHUKI replaces its contents;
        /// DrawDCHUKI reads it when it is constructed.
        /// </summary>
        private static DataTable TBLXBRLNT;

        public PrintDCHUKI(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Has to run before the drawer is created, because the drawer's constructor selects
            // its rows from TBLXBRLNT.
            TempTableCreate(dm_);
            drawClasses.Add(new DrawDCHUKI(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        private void TempTableCreate(DataManager dm_)
        {
            DataTable TBLXBRLNT_ = new DataTable();
            TBLXBRLNT_ = dm_.T.Tables["XBRLNT"].Copy();
            TBLXBRLNT = new DataTable();
            // Clone copies only the schema, so the output table starts empty with the same columns
            // as XBRLNT.
            TBLXBRLNT = TBLXBRLNT_.Clone();
            // Pending heading text, indexed by the row's "level" column; a level outside 0–10
            // makes the assignment throw, and the catch below reports it.
            string[] LabelValue = new string[11];
            try
            {
                foreach (DataRow dr_ in TBLXBRLNT_.Select(string.Empty, "VIEWIDX"))
                {
                    LabelValue[(int)dr_["level"]] = dr_["LabelValue"].ToString().TrimEnd();
                    // Starting a level clears every deeper pending heading, so headings whose
                    // sub-rows carried no value are never printed.
                    for (int i = (int)dr_["level"] + 1; i < LabelValue.Length; i++)
                    {
                        LabelValue[i] = string.Empty;
                    }

                    // Held labels are written only when a row with a value arrives, and that
                    // includes the value row's own label. For example, "A" at level 1 and "B" at
                    // level 2 with no values, then "C" at level 3 with a value, add label rows A,
                    // B and C, then C's value lines. Each label is cleared once it is written, so
                    // it appears only once.
                    if (!string.IsNullOrEmpty(dr_["Value"].ToString()))
                    {
                        for (int i = 0; i < LabelValue.Length; i++)
                        {
                            if (!string.IsNullOrEmpty(LabelValue[i]))
                            {
                                // SetValue drops the first character of each label it writes.
                                SetValue(i, LabelValue[i], string.Empty);
                                LabelValue[i] = string.Empty;
                            }
                        }

                        // A line ends in "\r\n" or, typed under Mono and read back from a saved return, in "\n".
                        string[] temp = Microsoft.VisualBasic.Strings.Split(dr_["Value"].ToString().Replace("\r\n", "\n"), "\n", -1, Microsoft.VisualBasic.CompareMethod.Text);
                        for (int i = 0; i < temp.Length; i++)
                        {
                            string Val = temp[i];
                            // A line over 80 bytes is rebuilt one character at a time, and a chunk
                            // is written as soon as it reaches 80 bytes. A double-byte character
                            // taking the count from 79 to 81 therefore yields an 81-byte chunk.
                            // The remainder is written at the end of the loop, and it is empty
                            // when the last chunk ended exactly at the limit.
                            if (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(Val) > 80)
                            {
                                Val = string.Empty;
                                for (int j = 0; j < temp[i].Length; j++)
                                {
                                    Val += temp[i].Substring(j, 1);
                                    if (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(Val) >= 80)
                                    {
                                        SetValue((int)dr_["level"], string.Empty, Val);
                                        Val = string.Empty;
                                    }
                                }
                            }
                            SetValue((int)dr_["level"], string.Empty, Val);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception ends the walk. Rows already added stay in TBLXBRLNT and are still
                // printed.
                MessageBox.Show(err.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Appends one row. VIEWIDX is numbered 1, 2, 3 in insertion order, so printing keeps the
        /// order in which rows were added. Labels lose their first character, and value rows pass
        /// an empty label.
        /// </summary>
        private void SetValue(int level_, string label_, string value_)
        {
            DataRow newrow = TBLXBRLNT.NewRow();
            newrow = TBLXBRLNT.NewRow();
            newrow["VIEWIDX"] = TBLXBRLNT.Rows.Count + 1;
            newrow["LabelValue"] = string.IsNullOrEmpty(label_) ? string.Empty : label_.Remove(0, 1);
            newrow["Value"] = value_;
            TBLXBRLNT.Rows.Add(newrow);
        }

        private class DrawDCHUKI : DrawClass
        {
            public DrawDCHUKI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[1][];
                DataRows[0] = TBLXBRLNT.Select(string.Empty, string.Empty);
                // Ceiling division: 61 rows give (61 + 59) / 60 = 2 pages, and an empty table
                // still gets one page.
                MaxPageNo = TBLXBRLNT.Rows.Count > 0 ? (TBLXBRLNT.Rows.Count + (_row1 - 1)) / _row1 : 1;
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// onJudgeJyoken handler: converts the three date fields with GengoFromShort and writes
            /// the page counter as "current/max", for example "2/3".
            /// </summary>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "K01000_T_1_1_60":
                    case "K01000_T_1_1_61":
                    case "K01000_T_1_1_63":
                        outrec_.Text[0] = Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S).ToString();
                        break;
                    case "PRINT_PageCount":
                        outrec_.Text[0] = String.Format("{0}/{1}", CurPageNo, MaxPageNo);
                        break;
                }
            }
            /// <summary>
            /// When X_SHINKOKUKBNkubunCD is 2, four fields are pointed at other keys before the
            /// base lookup reads their values, so the renaming has to happen before the base call.
            /// </summary>
            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                if (DataManager["X_SHINKOKUKBNkubunCD"].I == 2)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "K01000_T_1_1_61":
                            outrec_.FieldName = new FieldNameClass("K01000_T_1_1_63");
                            break;
                        case "X_JIGYONENDOTOyy":
                            outrec_.FieldName = new FieldNameClass("K01000_T_1_1_8");
                            break;
                        case "X_JIGYONENDOTOmm":
                            outrec_.FieldName = new FieldNameClass("K01000_T_1_1_9");
                            break;
                        case "X_JIGYONENDOTOdd":
                            outrec_.FieldName = new FieldNameClass("K01000_T_1_1_10");
                            break;
                    }
                }
                base.OnDataManager(ref outrec_, recno_);
            }
        }
    }
}
