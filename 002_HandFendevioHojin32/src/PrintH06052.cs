/*
 * Lays out a form with three detail tables, named H06052 plus 1, 2 or 3 in dm_.T, each showing
 * five lines on the main sheet and running onto continuation sheets. The constructor always adds
 * the main-sheet drawer, then adds one continuation drawer for each table whose record count is
 * over five. The counts sit in the static _RowsCount array. Each count is written before its
 * continuation drawer is built, because that drawer sizes its pages from it, and the main drawer
 * reads the counts again at print time. On the main sheet, the fifth line of an overflowing table
 * becomes a marker: 次葉参照 for tables 1 and 2, and a continuation total for table 3.
 */
using Hand.Fendevio.Lambda.Print;
using System;
using System.Data;
using System.Drawing;

namespace Hand.Fendevio.Hojin32
{
    internal class PrintH06052 : Lambda.Print.PrintClass
    {
        /// <summary>
        /// Indexes 0–2 stand for tables 1–3. Line index 4, the fifth line, is the one replaced when
        /// a table has more rows than its entry.
        /// </summary>
        private static readonly int[] _row = { 5, 5, 5 }; // 表示行数
        /// <summary>
        /// Static, so the nested drawers share it and each new PrintH06052 overwrites it.
        /// </summary>
        private static int[] _RowsCount = new int[3];
        private static string tableID = "H06052";

        /// <summary>
        /// Each count must be stored before the matching continuation drawer is constructed, since
        /// that constructor computes MaxPageNo from it.
        /// </summary>
        public PrintH06052(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            DrawClasses.Add(new DrawH06052(id_, PrintHojin.PRINTDATADLL, dm_));

            // 次葉
            _RowsCount[0] = PrintUtility.RecordCount(dm_.T.Tables[tableID + "1"]);
            // Example: table 1 with 5 rows adds nothing; with 6 rows it adds DrawH06052_1 under
            // id_ + "_1".
            if (_RowsCount[0] > _row[0])
            {
                DrawClasses.Add(new DrawH06052_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
            }

            _RowsCount[1] = PrintUtility.RecordCount(dm_.T.Tables[tableID + "2"]);
            if (_RowsCount[1] > _row[1])
            {
                DrawClasses.Add(new DrawH06052_2(id_ + "_2", PrintHojin.PRINTDATADLL, dm_));
            }

            _RowsCount[2] = PrintUtility.RecordCount(dm_.T.Tables[tableID + "3"]);
            if (_RowsCount[2] > _row[2])
            {
                DrawClasses.Add(new DrawH06052_3(id_ + "_3", PrintHojin.PRINTDATADLL, dm_));
            }
        }

        /// <summary>
        /// Draws the main sheet for all three tables and rewrites the fifth line of any table that
        /// overflows.
        /// </summary>
        private class DrawH06052 : HojinDrawClass
        {
            public DrawH06052(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Each slot holds every row of its table in VIEWIDX order, not just five. recno_
                // therefore indexes rows directly.
                DataRows = new DataRow[3][];
                DataRows[0] = dm_.T.Tables[tableID + "1"].Select(string.Empty, "VIEWIDX"); // 次葉
                DataRows[1] = dm_.T.Tables[tableID + "2"].Select(string.Empty, "VIEWIDX");
                DataRows[2] = dm_.T.Tables[tableID + "3"].Select(string.Empty, "VIEWIDX");

                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// Callback on onJyokenZero. Returns true only for the listed fields and only when the
            /// related column of the same row, or another single item, is non-zero; every other
            /// field gets false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_._データ種類)
                {
                    case DataKind.Array:
                        int no;
                        // 要素１ is read as a 1-based table number, so "2" gives 1. Text that does
                        // not parse gives 0, so the field is treated as table 1.
                        no = int.TryParse(fieldname_.要素１, out no) ? no - 1 : 0;

                        switch (fieldname_.ToString())
                        {
                            case "H06052_D_1_C4":    // 次葉
                            case "H06052_D_1_C7":    // 次葉
                            case "H06052_D_1_C8":    // 次葉
                                // C3 is unboxed as decimal, so it must hold a decimal value in
                                // every row reached here.
                                return (Decimal)DataRows[no][recno_]["C3"] != 0;
                            case "H06052_D_2_C4":    // 次葉
                            case "H06052_D_2_C6":    // 次葉
                            case "H06052_D_2_C8":    // 次葉
                            case "H06052_D_2_C9":    // 次葉
                            case "H06052_D_2_C10":   // 次葉
                                return (Decimal)DataRows[no][recno_]["C3"] != 0;
                            case "H06052_D_3_C8":    // 次葉
                                return (Decimal)DataRows[no][recno_]["C7"] != 0;
                        }
                        break;

                    case DataKind.Single:
                        switch (fieldname_.ToString())
                        {
                            case "H06052_T_2_1_3":  // 次葉
                                // Single items have no row; they test another item's C value
                                // through dm_.
                                return dm_["H06052_T_1_3_5"].C != 0;
                            case "H06052_T_3_1_2":  // 次葉
                                return dm_["H06052_T_3_1_1"].C != 0;
                        }
                        break;
                }
                return false;
            }

            /// <summary>
            /// Only array fields are touched, and only on line recno_ 4 of a table whose count is
            /// over five. Every other record prints as the base class prepared it.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                if (outrec_.FieldName._データ種類.Equals(DataKind.Array))
                {
                    int no;
                    no = int.TryParse(outrec_.FieldName.要素１, out no) ? no - 1 : 0;

                    if (recno_ + 1 == _row[no] && _RowsCount[no] > _row[no])
                    {
                        switch (no)
                        {
                            case 0: // 次葉
                                int val;
                                // 要素３ must parse as an integer here; int.Parse throws otherwise.
                                val = int.Parse(outrec_.FieldName.要素３);

                                if (val == 2) { // 次葉の返還
                                    outrec_.Text[0] = "次葉参照";
                                    outrec_.Position.Alignment = StringAlignment.Center;
                                    // Fixed x of 26 and width 34 stretch the note across
                                    // neighbouring columns. The else branch hides those columns on
                                    // this line.
                                    outrec_.Range = new RectangleF(26, outrec_.Range.Y, 34, outrec_.Range.Height);
                                    outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f, FontStyle.Regular, GraphicsUnit.Millimeter);
                                    outrec_.Stretch = 1f;
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;
                            case 1: // 次葉
                                int val2;
                                val2 = int.Parse(outrec_.FieldName.要素３);

                                if (val2 == 2)
                                { // 次葉の返還
                                    outrec_.Text[0] = "次葉参照";
                                    outrec_.Position.Alignment = StringAlignment.Center;
                                    // Same as table 1, but 28.5 wide.
                                    outrec_.Range = new RectangleF(26, outrec_.Range.Y, 28.5f, outrec_.Range.Height);
                                    outrec_.Font = new Font(outrec_.Font.FontFamily, 2.8f, FontStyle.Regular, GraphicsUnit.Millimeter);
                                    outrec_.Stretch = 1f;
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;
                            case 2: // 次葉
                                int val3;
                                val3 = int.Parse(outrec_.FieldName.要素３);
                                // Column 1 carries the label. Other columns print sums of the rows
                                // moved to the continuation sheet.
                                if (val3 == 1)
                                { // 次葉の計
                                    outrec_.Text[0] = "次葉合計";

                                    outrec_.Position.Alignment = StringAlignment.Center;
                                    outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y, 34, outrec_.Range.Height);
                                }
                                else
                                {
                                    // Only DrawCode.Column records get a sum; any other record on
                                    // this line is hidden.
                                    if (outrec_.Code.Equals(DrawCode.Column))
                                    {
                                        string field;
                                        field = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                                        object sum;
                                        // Sums every row with VIEWIDX of _row[no] or more, which
                                        // is all rows past the four shown above the marker:
                                        // VIEWIDX starts at 1 with no gaps.
                                        sum = dm_.T.Tables[outrec_.FieldName.タグ名 + outrec_.FieldName.要素１].Compute(field, string.Format("VIEWIDX >= {0}", _row[no]));
                                        decimal zei;
                                        // Compute returns DBNull when no row matches, which counts
                                        // as 0. Example: a table with 12 rows sums VIEWIDX 5–12,
                                        // eight rows.
                                        zei = sum != DBNull.Value ? (decimal)sum : 0;

                                        // Only the magnitude is printed. The sign is passed
                                        // through IsMinus, as on the table-3 sheet.
                                        outrec_.IsMinus = zei < 0;
                                        outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(zei));
                                    }
                                    else
                                    {
                                        outrec_.IsPrint = false;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Continuation sheet for table 1, with 40 lines per page.
        /// </summary>
        private class DrawH06052_1 : HojinDrawClass
        {
            private int _tableNo = 0;   // 次葉
            private int _rowJiyo = 40;  // 表示行数

            public DrawH06052_1(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Adding 39 before the integer division rounds up the rows past the first four. 45
                // rows gives (45 - 4 + 39) / 40 = 2; 44 rows gives 79 / 40 = 1.
                MaxPageNo = (_RowsCount[_tableNo] - (_row[_tableNo] - 1) + (_rowJiyo - 1)) / _rowJiyo;

                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[tableID + "1"].Select(string.Empty, "VIEWIDX"); // 次葉

                onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// On this sheet table 1 is the only array, so its fields are named D_1 and use the
            /// same C3 test as the main sheet.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06052_D_1_C4":   // 次葉
                    case "H06052_D_1_C7":   // 次葉
                    case "H06052_D_1_C8":   // 次葉
                        return (Decimal)DataRows[0][recno_]["C3"] != 0;
                }
                return false;
            }
        }

        /// <summary>
        /// Continuation sheet for table 2, with 40 lines per page, sized the same way as
        /// DrawH06052_1.
        /// </summary>
        private class DrawH06052_2 : HojinDrawClass
        {
            private int _rowJiyo = 40;  // 表示行数
            private int _tableNo = 1; // 次葉

            public DrawH06052_2(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                MaxPageNo = (_RowsCount[_tableNo] - (_row[_tableNo] - 1) + (_rowJiyo - 1)) / _rowJiyo;

                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[tableID + "2"].Select(string.Empty, "VIEWIDX"); // 次葉

                onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// D_1 names here address table 2's rows, the only data set this drawer holds.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06052_D_1_C4":   // 次葉
                    case "H06052_D_1_C6":   // 次葉
                    case "H06052_D_1_C8":   // 次葉
                    case "H06052_D_1_C9":   // 次葉
                    case "H06052_D_1_C10":  // 次葉
                        return (Decimal)DataRows[0][recno_]["C3"] != 0;
                }
                return false;
            }
        }

        /// <summary>
        /// Continuation sheet for table 3, with 39 lines per page, page subtotals and a final
        /// total.
        /// </summary>
        private class DrawH06052_3 : HojinDrawClass
        {
            private enum RowKind { 次葉合計, 小計, 明細 }

            private int _tableNo = 2; // 次葉
            private int _rowJiyo = 39;  // 表示行数

            public DrawH06052_3(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // MaxPageNo is set only when the rows past the first four are more than 39;
                // otherwise the base value stays. The formula is floor((count - 4) / 39) + 1, so
                // 50 rows gives 85 / 39 = 2.
                if (_RowsCount[_tableNo] > _row[_tableNo] - 1 + _rowJiyo)
                {
                    MaxPageNo = (_RowsCount[_tableNo] - (_row[_tableNo] - 1) + _rowJiyo) / _rowJiyo;
                }

                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[tableID + "3"].Select(string.Empty, "VIEWIDX"); // 次葉

                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06052_D_1_C8":   // 次葉
                        return (Decimal)DataRows[0][recno_]["C7"] != 0;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Sorts each record into detail, subtotal or total. Only subtotal and total records
            /// are rewritten.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                RowKind kei = RowKind.明細;

                if (outrec_.Jyoken.個別判定要素 == "計")
                {    // 合計or小計
                    if (CurPageNo == MaxPageNo)
                    {
                        kei = RowKind.次葉合計;
                    }
                    else
                    {
                        kei = RowKind.小計;
                        // On a non-final page, recno_ becomes the VIEWIDX of that page's last row.
                        // Page 1 gives 1 * 39 + 4 = 43, so the sum below covers VIEWIDX 5–43, the
                        // 39 rows of page 1.
                        recno_ = CurPageNo * _rowJiyo + (_row[_tableNo] - 1);
                    }
                }
                else
                {
                    // On a final page after the first, the page's last detail slot (recno_ 42, 81,
                    // …) turns into a subtotal. Example: recno_ 81 gives (81 - 4) % 39 = 38.
                    if (((recno_ - (_row[_tableNo] - 1)) % _rowJiyo == _rowJiyo - 1) && CurPageNo > 1 && CurPageNo == MaxPageNo)
                    {
                        kei = RowKind.小計;
                    }
                }

                if (kei != RowKind.明細)
                {
                    string table;
                    // The table is always タグ名 plus 3, whatever 要素１ holds.
                    table = string.Format("{0}{1}", outrec_.FieldName.タグ名, _tableNo + 1);

                    switch (int.Parse(outrec_.FieldName.要素３))
                    {
                        case 1:
                            // A label on a detail slot is centred and widened to 34; a "計" field
                            // keeps its own layout.
                            if (outrec_.Jyoken.個別判定要素 != "計")
                            {
                                outrec_.Position.Alignment = StringAlignment.Center;
                                outrec_.Range = new RectangleF(outrec_.Range.X, outrec_.Range.Y, 34, outrec_.Range.Height);
                            }
                            outrec_.Text[0] = kei == RowKind.次葉合計 ? "次葉合計" : "小計";
                            break;
                        default:
                            if (outrec_.Code.Equals(DrawCode.Column))
                            {
                                string field;
                                field = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                                object val;
                                // The total sums all rows from VIEWIDX 5. A subtotal sums from the
                                // page's first VIEWIDX up to recno_: recno_ 82 gives 82 - (77 %
                                // 39) = 44, so VIEWIDX 44–82.
                                val = kei == RowKind.次葉合計 ? dm_.T.Tables[table].Compute(field, string.Format("VIEWIDX >= {0}", _row[_tableNo]))
                                                         : dm_.T.Tables[table].Compute(field, string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})", (recno_ - (recno_ - _row[_tableNo]) % _rowJiyo), recno_));
                                decimal zei;
                                zei = val != DBNull.Value ? (decimal)val : 0;

                                // An empty range counts as 0. The magnitude is printed and the
                                // sign goes through IsMinus.
                                outrec_.IsMinus = zei < 0;
                                outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(zei));
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                    }
                }
            }
        }
    }
}
