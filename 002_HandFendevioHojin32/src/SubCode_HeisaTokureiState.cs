/*
 * Sets up the printing of a series of forms. Each Print class either builds its nested draw class
 * and adds it to DrawClasses, or, for the PrintClassWithDgv forms, passes the draw type and a
 * table name to the base constructor. Draw constructors that print a detail table do two things.
 * They select its rows ordered by VIEWIDX into DataRows, and they set MaxPageNo by dividing the
 * row count by the form's rows per page, rounding up. Some draw classes then attach handlers, all
 * of which match field names as exact strings. Zero on onJyokenZero answers true when a related
 * value is nonzero. JyokenPrint on onJudgeJyoken sets IsPrint or rewrites text, and ConvertUnicode
 * on onProcessData rewrites text. Handlers that read row data index DataRows with the recno they
 * receive, so recno must fall within the rows selected in the constructor.
 */
using System;
using System.Linq;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Prints form H10061 through one HojinDrawClass that pages detail table H100601 five rows per
    /// page.
    /// </summary>
    public class PrintH10061 : PrintClass
    {
        public PrintH10061(string id, DataManager dm)
            : base(id, dm)
        {
            // This draw object is the only entry this constructor adds to DrawClasses; it shares
            // the same DataManager and takes the print data DLL name from PrintHojin.PRINTDATADLL.
            base.DrawClasses.Add(new DrawH10061(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH10061 : HojinDrawClass
        {
            public DrawH10061(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                // The table name is fixed here, while several later forms derive theirs as id +
                // "1".
                string tableName = "H100601";
                int NUM = 5;
                // Only a positive count changes MaxPageNo; with zero rows MaxPageNo keeps the
                // value the base constructor left.
                int recordCount = PrintUtility.RecordCount(dm.T.Tables[tableName], "");
                if (recordCount > 0)
                {
                    // Rounds the page count up: 7 rows give (7 + 4) / 5 = 2 pages, 5 rows give 1,
                    // 10 rows give 2.
                    base.MaxPageNo = (recordCount + NUM - 1) / NUM;
                }
                // There is a single row set because this form draws from one table; Zero reads it
                // as DataRows[0].
                base.DataRows = new DataRow[1][];
                // The empty filter selects every row, ordered by VIEWIDX, so a recno counts
                // positions in that order rather than in the table's storage order.
                base.DataRows[0] = dm.T.Tables[tableName].Select("", "VIEWIDX");
                // Zero is subscribed after DataRows is filled, since it reads row values through
                // it.
                this.onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                // Any field not named in the switch keeps this false.
                bool ret = false;
                string name;

                switch (name = fieldname.ToString())
                {
                    case "H10060_D_1_C14":
                        {
                            // The cast to Decimal throws InvalidCastException when C12 holds
                            // DBNull or a non-decimal value, so only a real nonzero decimal yields
                            // true.
                            if ((Decimal)base.DataRows[0][recno]["C12"] != 0)
                            {
                                // 零以外
                                ret = true;
                            }
                            break;
                        }
                }

                return ret;
            }
        }
    }
    /// <summary>
    /// Form H10110 has no detail table; its draw class only adds a zero condition based on header
    /// items.
    /// </summary>
    public class PrintH10110 : PrintClass
    {
        public PrintH10110(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH10110(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH10110 : HojinDrawClass
        {
            public DrawH10110(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Answers from named DataManager items rather than table rows, so recno is not used.
            /// H10110_T_1_1_9 depends on item H10110_T_1_1_8, and H10110_T_1_2_9 depends on item
            /// H10110_T_1_2_5.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                bool ret = false;
                string name;

                switch (name = fieldname.ToString())
                {
                    case "H10110_T_1_1_9":
                        {
                            // dm is indexed by item name, and the C value of that item is compared
                            // with zero.
                            if (dm["H10110_T_1_1_8"].C != 0)
                            {
                                // 零以外
                                ret = true;
                            }
                            break;
                        }
                    case "H10110_T_1_2_9":
                        {
                            if (dm["H10110_T_1_2_5"].C != 0)
                            {
                                // 零以外
                                ret = true;
                            }
                            break;
                        }
                }

                return ret;
            }
        }
    }
    /// <summary>
    /// Form H10080 has one zero-conditioned field, decided by header item H10080_T_1_2_1.
    /// </summary>
    public class PrintH10080 : PrintClass
    {
        public PrintH10080(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH10080(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH10080 : HojinDrawClass
        {
            public DrawH10080(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Returns true only for H10080_T_1_2_9, and only when the C of H10080_T_1_2_1 is
            /// nonzero.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                bool ret = false;
                string name;

                switch (name = fieldname.ToString())
                {
                    case "H10080_T_1_2_9":
                        {
                            if (dm["H10080_T_1_2_1"].C != 0)
                            {
                                // 零以外
                                ret = true;
                            }
                            break;
                        }
                }

                return ret;
            }
        }
    }
    /// <summary>
    /// Form H10081 prints two detail tables on the same run of pages, three rows per page each.
    /// Each table's closing fields print only on the last page that table reaches.
    /// </summary>
    public class PrintH10081 : PrintClass
    {
        public PrintH10081(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH10081(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH10081 : HojinDrawClass
        {
            /// <summary>
            /// Holds the last page number of each table, in the order of tableNames: entry 0 for
            /// H100801 and entry 1 for H100802. JyokenPrint compares CurPageNo with these entries.
            /// </summary>
            private int[] _pageNoToViewTotal = null;

            public DrawH10081(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string[] tableNames = { "H100801", "H100802" };

                const int NUM = 3;

                _pageNoToViewTotal = new int[tableNames.Length];

                // The document runs until the longer table ends. With 7 rows and 2 rows the
                // entries become 3 and 1, and MaxPageNo becomes 3 unless the base value was
                // already larger.
                for (int ii = 0; ii < tableNames.Length; ii++)
                {
                    int viewCount = PrintUtility.RecordCount(dm.T.Tables[tableNames[ii]], "");
                    // Rounds up, with a floor of one page, so an empty table still ends on page 1
                    // and its closing fields print there: 7 rows give (7 + 2) / 3 = 3, and 0 rows
                    // give 1.
                    _pageNoToViewTotal[ii] = viewCount > 0 ? (viewCount + NUM - 1) / NUM : 1;

                    // 印刷対象行数で改ページをかける
                    base.MaxPageNo = Math.Max(_pageNoToViewTotal[ii], base.MaxPageNo);
                }

                // There is one row array per table, in the same order as tableNames, so
                // DataRows[0] pairs with _pageNoToViewTotal[0].
                base.DataRows = new DataRow[tableNames.Length][];
                for (int ii = 0; ii < tableNames.Length; ii++)
                {
                    base.DataRows[ii] = dm.T.Tables[tableNames[ii]].Select("", "VIEWIDX");
                }

                // Both handlers are attached only after DataRows and _pageNoToViewTotal are
                // filled, since both read them.
                onJudgeJyoken += JyokenPrint;
                onJyokenZero += new JyokenZero(Zero);
            }

            // 印字条件
            public void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                // Edits each output record in place through the ref parameter. It prefixes detail
                // text, or hides closing fields on every page except a table's last; fields not
                // listed are left unchanged.
                string name;

                switch (name = outrec.FieldName.ToString())
                {
                    case "H10080_D_1_C2":
                        {
                            // Empty text stays empty, so a blank detail line does not print a lone
                            // C1 value.
                            if (outrec.Text[0] != "")
                            {
                                // Prepends the C1 value of the same VIEWIDX-ordered row of
                                // H100801; for example C1 "A" and text "123" print as "A123".
                                outrec.Text[0] = base.DataRows[0][recno]["C1"].ToString() + outrec.Text[0];
                            }
                            break;
                        }

                    case "H10080_T_2_1_1":
                    case "H10080_T_2_1_2":
                        {
                            // With H100801 ending on page 3, these two fields print on page 3 and
                            // are suppressed on pages 1 and 2.
                            outrec.IsPrint = (base.CurPageNo == _pageNoToViewTotal[0]);    // 表示
                            break;
                        }

                    case "H10080_T_7_1_1":
                    case "H10080_T_7_1_2":
                    case "H10080_T_7_1_3":
                    case "H10080_T_7_1_4":
                        {
                            // Applies the same rule to H100802. If that table ends on page 1,
                            // these four fields print only there, even when the document runs to
                            // page 3.
                            outrec.IsPrint = (base.CurPageNo == _pageNoToViewTotal[1]);    // 表示
                            break;
                        }
                }
            }

            /// <summary>
            /// Covers three zero-conditioned fields. H10080_T_4_1_3 and H10080_T_8_1_3 both depend
            /// on item H10080_T_4_1_2, and H10080_T_8_1_4 depends on item H10080_T_6_1_5.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                bool ret = false;
                string name;

                switch (name = fieldname.ToString())
                {
                    case "H10080_T_4_1_3":
                        {
                            if (dm["H10080_T_4_1_2"].C != 0)
                            {
                                // 零以外
                                ret = true;
                            }
                            break;
                        }
                    case "H10080_T_8_1_3":
                        {
                            if (dm["H10080_T_4_1_2"].C != 0)
                            {
                                // 零以外
                                ret = true;
                            }
                            break;
                        }
                    case "H10080_T_8_1_4":
                        {
                            if (dm["H10080_T_6_1_5"].C != 0)
                            {
                                // 零以外
                                ret = true;
                            }
                            break;
                        }
                }

                return ret;
            }
        }
    }
    /// <summary>
    /// Form H12010 adds no custom behaviour. It passes the draw type as a Type, together with table
    /// H120101 and an empty string, to PrintClassWithDgv.
    /// </summary>
    public class PrintH12010 : PrintClassWithDgv
    {
        public PrintH12010(string id, DataManager dm)
            : base(id, dm, typeof(DrawH12010), "H120101", "")
        {
        }

        /// <summary>
        /// Only forwards its four arguments to DrawClassWithDgv; the other PrintClassWithDgv forms
        /// below repeat this empty pattern with their own tables.
        /// </summary>
        class DrawH12010 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH12010(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    /// <summary>
    /// Form H12100 pages table id + "1" five rows per page, and rewrites the text of one field
    /// before it is printed.
    /// </summary>
    public class PrintH12100 : PrintClass
    {
        public PrintH12100(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH12100(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH12100 : HojinDrawClass
        {
            public DrawH12100(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                // For id "H12100" this reads table H121001.
                string tableName = id + "1";
                int NUM = 5;
                int recordCount = PrintUtility.RecordCount(dm.T.Tables[tableName], "");
                if (recordCount > 0)
                {
                    // For example, 12 rows give (12 + 4) / 5 = 3 pages.
                    base.MaxPageNo = (recordCount + NUM - 1) / NUM;
                }
                base.DataRows = new DataRow[1][];
                base.DataRows[0] = dm.T.Tables[tableName].Select("", "VIEWIDX");
                // ConvertUnicode receives the output record by ref, so its edits to the Text array
                // are what gets printed.
                this.onProcessData += new ProcessData(ConvertUnicode);
            }

            /// <summary>
            /// Only field UNICOD_T_1_1_1 is touched, and in each Text element every "?" is
            /// replaced. A question mark that is really part of the text is replaced as well.
            /// </summary>
            private void ConvertUnicode(ref OutRecClass outrec_)
            {
                string name;
                switch (name = outrec_.FieldName.ToString())
                {
                    case "UNICOD_T_1_1_1":
                        {
                            // "?"を"塡"に戻す
                            for (int ii = 0; ii < outrec_.Text.Length; ii++)
                            {
                                // Replace acts on every occurrence, so "??" becomes two 塡
                                // characters.
                                outrec_.Text[ii] = outrec_.Text[ii].Replace("?", "塡");
                            }

                            break;
                        }
                }
            }
        }
    }
    /// <summary>
    /// Form H12130 pages table id + "1" four rows per page, with one row-level zero condition.
    /// </summary>
    public class PrintH12130 : PrintClass
    {
        public PrintH12130(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH12130(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH12130 : HojinDrawClass
        {
            public DrawH12130(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string tableName = id + "1";
                int NUM = 4;
                int recordCount = PrintUtility.RecordCount(dm.T.Tables[tableName], "");
                if (recordCount > 0)
                {
                    // For example, 9 rows give (9 + 3) / 4 = 3 pages.
                    base.MaxPageNo = (recordCount + NUM - 1) / NUM;
                }
                base.DataRows = new DataRow[1][];
                base.DataRows[0] = dm.T.Tables[tableName].Select("", "VIEWIDX");
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Returns true only for H12130_D_1_C21, and only when column C20 of the row at recno
            /// is nonzero.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                bool ret = false;
                string name;

                switch (name = fieldname.ToString())
                {
                    case "H12130_D_1_C21":
                        {
                            // As in H10061, a DBNull or non-decimal C20 makes this cast throw
                            // instead of returning false.
                            if ((Decimal)base.DataRows[0][recno]["C20"] != 0)
                            {
                                // 零以外
                                ret = true;
                            }
                            break;
                        }
                }

                return ret;
            }
        }
    }
    /// <summary>
    /// Has the same empty pattern as H12010, bound to table H130101.
    /// </summary>
    public class PrintH13010 : PrintClassWithDgv
    {
        public PrintH13010(string id, DataManager dm)
            : base(id, dm, typeof(DrawH13010), "H130101", "")
        {
        }

        class DrawH13010 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH13010(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    /// <summary>
    /// Has the same empty pattern, bound to table H130201.
    /// </summary>
    public class PrintH13020 : PrintClassWithDgv
    {
        public PrintH13020(string id, DataManager dm)
            : base(id, dm, typeof(DrawH13020), "H130201", "")
        {
        }

        class DrawH13020 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH13020(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    /// <summary>
    /// Has the same empty pattern, bound to table H130301.
    /// </summary>
    public class PrintH13030 : PrintClassWithDgv
    {
        public PrintH13030(string id, DataManager dm)
            : base(id, dm, typeof(DrawH13030), "H130301", "")
        {
        }

        class DrawH13030 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH13030(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    /// <summary>
    /// Has the same empty pattern, bound to table H130401.
    /// </summary>
    public class PrintH13040 : PrintClassWithDgv
    {
        public PrintH13040(string id, DataManager dm)
            : base(id, dm, typeof(DrawH13040), "H130401", "")
        {
        }

        class DrawH13040 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH13040(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    /// <summary>
    /// Has the same empty pattern, bound to table H130501.
    /// </summary>
    public class PrintH13050 : PrintClassWithDgv
    {
        public PrintH13050(string id, DataManager dm)
            : base(id, dm, typeof(DrawH13050), "H130501", "")
        {
        }

        class DrawH13050 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH13050(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    /// <summary>
    /// Form H14050 pages table id + "1" four rows per page. It counts rows with its own
    /// RecordCount, so blank rows at the end add no pages.
    /// </summary>
    public class PrintH14050 : PrintClass
    {
        public PrintH14050(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH14050(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH14050 : HojinDrawClass
        {
            public DrawH14050(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string tableName = id + "1";
                int NUM = 4;
                // Calls the private RecordCount below, not PrintUtility.RecordCount.
                int recordCount = RecordCount(dm.T.Tables[tableName], "");
                if (recordCount > 0)
                {
                    // If the last non-blank row is the 6th of 9, the count is 6 and the form gets
                    // (6 + 3) / 4 = 2 pages, while the blank rows 7 to 9 are still selected into
                    // DataRows.
                    base.MaxPageNo = (recordCount + NUM - 1) / NUM;
                }
                base.DataRows = new DataRow[1][];
                // DataRows keeps all rows, blank ones included, in the same VIEWIDX order that
                // RecordCount scans.
                base.DataRows[0] = dm.T.Tables[tableName].Select("", "VIEWIDX");
            }

            /// <summary>
            /// 印字する行数を返す
            /// </summary>
            /// <param name="table">テーブル</param>
            /// <param name="filter">フィルター</param>
            private int RecordCount(DataTable table, string filter)
            {
                // Scans from the last row backwards and returns the 1-based position of the first
                // row it meets that has a filled C column. Blank rows between filled ones
                // therefore still count, and the result is 0 when the table is empty or every row
                // is blank.
                bool notEmpty;
                // Sorting by VIEWIDX matches the Select in the constructor, so the returned count
                // lines up with positions in DataRows.
                DataRow[] rows = table.Select(filter, "VIEWIDX");

                // ii1 is 1-based; the row being checked is rows[ii1 - 1].
                for (int ii1 = rows.Length; ii1 > 0; ii1--)
                {
                    // Reset for each row. Within a row it is true at the check below only when the
                    // row is returned, so a C column of any type not handled below leaves it false
                    // and is in effect ignored.
                    notEmpty = false;
                    foreach (DataColumn col in table.Columns)
                    {
                        // Only columns whose names start with 'C' are checked; any other column,
                        // such as VIEWIDX, never makes a row count as filled.
                        if (col.ColumnName[0] == 'C')
                        {
                            // Boxed equality depends on type: a boxed Int64 zero does not Equal a
                            // boxed Int32 zero. Hence the zero is converted to the column's own
                            // type first.
                            if (col.DataType.Equals(typeof(Int16))
                               || col.DataType.Equals(typeof(Int32))
                               || col.DataType.Equals(typeof(Int64)))
                            {
                                // Compared with a zero of the column's own type; a DBNull value
                                // counts as filled.
                                notEmpty = (rows[ii1 - 1][col.ColumnName].Equals(Convert.ChangeType(0, col.DataType)) == false);
                            }
                            else if (col.DataType.Equals(typeof(Decimal)))
                            {
                                // Decimal equality ignores scale, so 0.00M also counts as blank;
                                // DBNull does not equal 0M and counts as filled.
                                notEmpty = (rows[ii1 - 1][col.ColumnName].Equals(0M) == false);
                            }
                            else if (col.DataType.Equals(typeof(String)))
                            {
                                string name;

                                // Columns C7 and C14 to C33 are read as numbers held as text, so
                                // "0" or "0.00" count as blank.
                                switch (name = col.ColumnName)
                                {
                                    case "C7":
                                    case "C14":
                                    case "C15":
                                    case "C16":
                                    case "C17":
                                    case "C18":
                                    case "C19":
                                    case "C20":
                                    case "C21":
                                    case "C22":
                                    case "C23":
                                    case "C24":
                                    case "C25":
                                    case "C26":
                                    case "C27":
                                    case "C28":
                                    case "C29":
                                    case "C30":
                                    case "C31":
                                    case "C32":
                                    case "C33":
                                        {
                                            decimal tmp;
                                            // DBNull turns into an empty string, which fails to
                                            // parse and then counts as blank in the else branch;
                                            // parsing follows the current culture.
                                            if (decimal.TryParse(rows[ii1 - 1][col.ColumnName].ToString(), out tmp))
                                            {
                                                notEmpty = (tmp != 0M);
                                            }
                                            else
                                            {
                                                // Non-numeric text in these columns counts as filled
                                                // whenever it is non-empty.
                                                notEmpty = (string.IsNullOrEmpty(rows[ii1 - 1][col.ColumnName].ToString()) == false);
                                            }

                                            break;
                                        }

                                    default:
                                        {
                                            // Any other string C column counts as filled once it
                                            // has any text; whitespace alone counts, since
                                            // IsNullOrEmpty does not trim.
                                            notEmpty = (string.IsNullOrEmpty(rows[ii1 - 1][col.ColumnName].ToString()) == false);
                                            break;
                                        }
                                }
                            }
                            else if (col.DataType.Equals(typeof(byte)))
                            {
                                // The byte cast keeps the boxed type equal to the column's, for
                                // the same reason as with the integer types.
                                notEmpty = (rows[ii1 - 1][col.ColumnName].Equals((byte)0) == false);
                            }

                            if (notEmpty)
                            {
                                // The first filled column ends the whole scan, because rows are
                                // visited from the end.
                                return ii1;
                            }
                        }
                    }
                }

                // No C column in any row held a value.
                return 0;
            }
        }
    }
    /// <summary>
    /// Has the same empty pattern, bound to table H161101.
    /// </summary>
    public class PrintH16110 : PrintClassWithDgv
    {
        public PrintH16110(string id, DataManager dm)
            : base(id, dm, typeof(DrawH16110), "H161101", "")
        {
        }

        class DrawH16110 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH16110(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    /// <summary>
    /// Form H17100 adds one zero condition based on header items.
    /// </summary>
    public class PrintH17100 : PrintClass
    {
        public PrintH17100(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH17100(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH17100 : HojinDrawClass
        {
            public DrawH17100(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Returns true for H17100_T_5_1_16 when the C of H17100_T_5_1_13 is nonzero or the S
            /// of H17100_T_5_1_15 equals "有"; either one is enough.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                bool ret = false;
                string name = fieldname.ToString();

                switch (name = fieldname.ToString())
                {
                    case "H17100_T_5_1_16":
                        {
                            // This is an exact string comparison, so a value with extra spaces
                            // around "有" does not match.
                            if (dm["H17100_T_5_1_13"].C != 0 || dm["H17100_T_5_1_15"].S == "有")
                            {
                                ret = true;
                            }

                            break;
                        }
                }

                return ret;
            }
        }
    }
    /// <summary>
    /// Has the same empty pattern, bound to table H171001.
    /// </summary>
    public class PrintH17101 : PrintClassWithDgv
    {
        public PrintH17101(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17101), "H171001", "")
        {
        }

        class DrawH17101 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH17101(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    /// <summary>
    /// Form H17200 uses a HojinDrawClass with no table, paging or handlers of its own.
    /// </summary>
    public class PrintH17200 : PrintClass
    {
        public PrintH17200(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH17200(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH17200 : HojinDrawClass
        {
            public DrawH17200(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
            }
        }
    }
    /// <summary>
    /// Form H17201 has three zero-conditioned header fields.
    /// </summary>
    public class PrintH17201 : PrintClass
    {
        public PrintH17201(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH17201(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH17201 : HojinDrawClass
        {
            public DrawH17201(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                this.onJyokenZero += new JyokenZero(Zero);

            }

            /// <summary>
            /// H17201_T_1_1_16 needs a nonzero C in item H17201_T_1_1_4. H17201_T_1_2_8 and
            /// H17201_T_1_2_13 need the S of items H17201_T_1_2_6 and H17201_T_1_2_12 to equal "有".
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                bool ret = false;
                string name = fieldname.ToString();

                switch (name)
                {
                    case "H17201_T_1_1_16":
                        {
                            if (dm["H17201_T_1_1_4"].C != 0)
                            {
                                // 零以外
                                ret = true;
                            }
                            break;
                        }
                    case "H17201_T_1_2_8":
                        {
                            if (dm["H17201_T_1_2_6"].S == "有")
                            {
                                ret = true;
                            }
                            break;
                        }
                    case "H17201_T_1_2_13":
                        {
                            if (dm["H17201_T_1_2_12"].S == "有")
                            {
                                ret = true;
                            }
                            break;
                        }
                }

                return ret;
            }
        }
    }
    /// <summary>
    /// Form H17202 shares its pages between tables H172011 and H172012, three rows per page each.
    /// One pair of fields is tied to the last page of the second table.
    /// </summary>
    public class PrintH17202 : PrintClass
    {
        public PrintH17202(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH17202(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH17202 : HojinDrawClass
        {
            /// <summary>
            /// Laid out as in H10081; JyokenPrint reads only entry 1, and entry 0 serves only to
            /// size MaxPageNo.
            /// </summary>
            private int[] _pageNoToViewTotal = null;

            public DrawH17202(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string[] tableNames = { "H172011", "H172012" };

                const int NUM = 3;

                _pageNoToViewTotal = new int[tableNames.Length];

                for (int ii = 0; ii < tableNames.Length; ii++)
                {
                    int viewCount = PrintUtility.RecordCount(dm.T.Tables[tableNames[ii]],"");
                    // For example, 4 rows in H172011 and 8 rows in H172012 give 2 and 3 pages, so
                    // MaxPageNo becomes 3.
                    _pageNoToViewTotal[ii] = viewCount > 0 ? (viewCount + NUM - 1) / NUM : 1;

                    // 印刷対象行数で改ページをかける
                    base.MaxPageNo = Math.Max(_pageNoToViewTotal[ii], base.MaxPageNo);
                }

                base.DataRows = new DataRow[tableNames.Length][];
                for (int ii = 0; ii < tableNames.Length; ii++)
                {
                    base.DataRows[ii] = dm.T.Tables[tableNames[ii]].Select("", "VIEWIDX");
                }

                // Only a print-condition handler is attached; this form has no zero condition.
                onJudgeJyoken += JyokenPrint;
            }

            // 印字条件
            public void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                // Both H17201_T_3_1 fields print only on the last page of H172012, which is page 3
                // in the example above, and are hidden on earlier pages.
                string name;

                switch (name = outrec.FieldName.ToString())
                {
                    case "H17201_T_3_1_1":
                    case "H17201_T_3_1_2":
                        {
                            outrec.IsPrint = (base.CurPageNo == _pageNoToViewTotal[1]);    // 表示
                            break;
                        }
                }
            }
        }
    }
    /// <summary>
    /// Form H17203 pages fixed table H172013 three rows per page, with no handlers.
    /// </summary>
    public class PrintH17203 : PrintClass
    {
        public PrintH17203(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH17203(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH17203 : HojinDrawClass
        {
            public DrawH17203(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string tableName = "H172013";
                int NUM = 3;
                int recordCount = PrintUtility.RecordCount(dm.T.Tables[tableName], "");
                if (recordCount > 0)
                {
                    // For example, 3 rows give exactly 1 page and 4 rows give 2.
                    base.MaxPageNo = (recordCount + NUM - 1) / NUM;
                }
                base.DataRows = new DataRow[1][];
                base.DataRows[0] = dm.T.Tables[tableName].Select("", "VIEWIDX");
            }
        }
    }
    /// <summary>
    /// Form H17204 pages fixed table H172014 three rows per page, with no handlers.
    /// </summary>
    public class PrintH17204 : PrintClass
    {
        public PrintH17204(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH17204(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH17204 : HojinDrawClass
        {
            public DrawH17204(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string tableName = "H172014";
                int NUM = 3;
                int recordCount = PrintUtility.RecordCount(dm.T.Tables[tableName], "");
                if (recordCount > 0)
                {
                    base.MaxPageNo = (recordCount + NUM - 1) / NUM;
                }
                base.DataRows = new DataRow[1][];
                base.DataRows[0] = dm.T.Tables[tableName].Select("", "VIEWIDX");
            }
        }
    }
    /// <summary>
    /// Form H17205 pages table id + "1" three rows per page. Its zero conditions map the T_2_6
    /// fields onto T_2_2 items.
    /// </summary>
    public class PrintH17205 : PrintClass
    {
        public PrintH17205(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH17205(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH17205 : HojinDrawClass
        {
            public DrawH17205(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string tableName = id + "1";
                int NUM = 3;
                int recordCount = PrintUtility.RecordCount(dm.T.Tables[tableName], "");
                if (recordCount > 0)
                {
                    base.MaxPageNo = (recordCount + NUM - 1) / NUM;
                }
                base.DataRows = new DataRow[1][];
                base.DataRows[0] = dm.T.Tables[tableName].Select("", "VIEWIDX");
                this.onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                bool ret = false;
                string name;

                switch (name = fieldname.ToString())
                {
                    // Fields 1 to 6 share one rule that works out which item to check, instead of
                    // one case per item.
                    case "H17205_T_2_6_1":
                    case "H17205_T_2_6_2":
                    case "H17205_T_2_6_3":
                    case "H17205_T_2_6_4":
                    case "H17205_T_2_6_5":
                    case "H17205_T_2_6_6":
                        {
                            string dataName;

                            // Adds one to the parsed 要素３ value, so if 要素３ is "3" the item checked
                            // is H17205_T_2_2_4. int.Parse throws FormatException when 要素３ is not
                            // numeric.
                            dataName = string.Format("H17205_T_2_2_{0}", int.Parse(fieldname.要素３) + 1);

                            if (dm[dataName].C != 0)
                            {
                                ret = true;
                            }

                            break;
                        }
                    // The 99 field maps straight to item H17205_T_2_2_99, without the plus-one
                    // shift.
                    case "H17205_T_2_6_99":
                        {
                            // "その他"

                            if (dm["H17205_T_2_2_99"].C != 0)
                            {
                                ret = true;
                            }

                            break;
                        }
                }

                return ret;
            }
        }
    }
    /// <summary>
    /// Has the same empty pattern, bound to table H172061.
    /// </summary>
    public class PrintH17206 : PrintClassWithDgv
    {
        public PrintH17206(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17206), "H172061", "")
        {
        }

        class DrawH17206 : PrintClassWithDgv.DrawClassWithDgv
        {
            public DrawH17206(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    /// <summary>
    /// Form H17207 uses a HojinDrawClass with no table, paging or handlers of its own.
    /// </summary>
    public class PrintH17207 : PrintClass
    {
        public PrintH17207(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH17207(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH17207 : HojinDrawClass
        {
            public DrawH17207(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
            }
        }
    }
    /// <summary>
    /// Form H17208 has two zero-conditioned header fields.
    /// </summary>
    public class PrintH17208 : PrintClass
    {
        public PrintH17208(string id, DataManager dm)
            : base(id, dm)
        {
            base.DrawClasses.Add(new DrawH17208(ID,
                                              PrintHojin.PRINTDATADLL,
                                              dm));
        }

        class DrawH17208 : HojinDrawClass
        {
            public DrawH17208(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// H17208_T_1_1_19 depends on item H17208_T_1_1_4, and H17208_T_1_2_2 depends on item
            /// H17208_T_1_1_3; each is true only when that item's C is nonzero.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                bool ret = false;
                string name;

                switch (name = fieldname.ToString())
                {
                    case "H17208_T_1_1_19":
                        {
                            if (dm["H17208_T_1_1_4"].C != 0)
                            {
                                // 零以外
                                ret = true;
                            }
                            
                            break;
                        }
                    case "H17208_T_1_2_2":
                        {
                            if (dm["H17208_T_1_1_3"].C != 0)
                            {
                                // 零以外
                                ret = true;
                            }

                            break;
                        }
                }

                return ret;
            }
        }
    }
}
