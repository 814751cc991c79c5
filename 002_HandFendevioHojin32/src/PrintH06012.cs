/*
 * Prints form H06012 from three lists held in the tables H060101 to H060103. One draw class fills
 * the main sheet. A continuation draw class is added for each list whose record count exceeds the
 * five rows kept for it there. The constructor stores each count in the static _RowsCount before
 * it creates the matching continuation class, which reads that count to set MaxPageNo. At print
 * time the main class reads the same counts to replace an overflowing list's fifth row with a
 * see-next-sheet marker or with totals of the overflow rows. Each draw class registers a Zero
 * callback that tests each field against a related column.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 帳票印刷用クラス（H06012）
    /// </summary>
    internal class PrintH06012 : PrintClass
    {
        /// <summary>
        /// Rows each list keeps on the main sheet, indexed by list number minus one. The fifth slot
        /// is the one rewritten when a list overflows.
        /// </summary>
        private static readonly int[] _row = new int[3] { 5, 5, 5 };
        /// <summary>
        /// Record count of each list. It is static, so all draw classes of this form and every
        /// instance share it. An entry is valid only after the PrintH06012 constructor has filled
        /// it.
        /// </summary>
        private static int[] _RowsCount = new int[3];
        /// <summary>
        /// Table name prefix. Appending the list number 1, 2 or 3 gives the DataTable name.
        /// </summary>
        private static string tableID = "H06010";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">ParamViewConfig上のID</param>
        /// <param name="dm_">印刷対象のデータマネージャ</param>
        public PrintH06012(string id_, DataManager dm_) : base(id_, dm_)
        {
            // The main-sheet class is added first. It reads _RowsCount only when printing, by
            // which time all three counts below have been set.
            DrawClasses.Add(new DrawH06012(id_, PrintHojin.PRINTDATADLL, dm_));
            // Each count must be stored before the matching continuation class is built, because
            // that constructor computes MaxPageNo from it. Example: 12 records in the first list
            // exceed the 5 rows, so DrawH06012_1 is added.
            _RowsCount[0] = PrintUtility.RecordCount(dm_.T.Tables[tableID + "1"], string.Empty);
            if (_RowsCount[0] > _row[0])
            {
                DrawClasses.Add(new DrawH06012_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
            }
            _RowsCount[1] = PrintUtility.RecordCount(dm_.T.Tables[tableID + "2"], string.Empty);
            if (_RowsCount[1] > _row[1])
            {
                DrawClasses.Add(new DrawH06012_2(id_ + "_2", PrintHojin.PRINTDATADLL, dm_));
            }
            _RowsCount[2] = PrintUtility.RecordCount(dm_.T.Tables[tableID + "3"], string.Empty);
            if (_RowsCount[2] > _row[2])
            {
                DrawClasses.Add(new DrawH06012_3(id_ + "_3", PrintHojin.PRINTDATADLL, dm_));
            }
        }

        /// <summary>
        /// Draws the main sheet with up to five rows of each list. For an overflowing list it
        /// rewrites the fifth row through JyokenPrint.
        /// </summary>
        private class DrawH06012 : HojinDrawClass
        {
            public DrawH06012(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // Rows of all three lists, sorted by VIEWIDX so that recno_ in the callbacks
                // follows the sheet order. Rows added to a table after construction are not in
                // these arrays.
                DataRows = new DataRow[3][];
                DataRows[0] = dm_.T.Tables[tableID + "1"].Select(string.Empty, "VIEWIDX");
                DataRows[1] = dm_.T.Tables[tableID + "2"].Select(string.Empty, "VIEWIDX");
                DataRows[2] = dm_.T.Tables[tableID + "3"].Select(string.Empty, "VIEWIDX");
                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// Answers the zero condition for a field. For table fields, the 1-based list number in
            /// 要素１ becomes the DataRows index (0 if it is not a number), and the result is whether
            /// the same record's C3 is non-zero, or its C7 for H06010_D_3_C8. For H06010_T_3_1_2
            /// the result is whether H06010_T_3_1_1 is non-zero. Any other field gives false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                int tbl_no = 0;
                switch (fieldname_._データ種類)
                {
                    case DataKind.Table:
                        tbl_no = int.TryParse(fieldname_.要素１, out int no) ? no - 1 : 0;
                        switch (fieldname_.ToString())
                        {
                            case "H06010_D_1_C4":
                            case "H06010_D_1_C7":
                            case "H06010_D_1_C8":
                                // The cast needs C3 to hold a decimal; a DBNull there throws.
                                return (decimal)DataRows[tbl_no][recno_]["C3"] != 0;
                            case "H06010_D_2_C4":
                            case "H06010_D_2_C6":
                            case "H06010_D_2_C8":
                            case "H06010_D_2_C9":
                            case "H06010_D_2_C10":
                                return (decimal)DataRows[tbl_no][recno_]["C3"] != 0;
                            case "H06010_D_3_C8":
                                return (decimal)DataRows[tbl_no][recno_]["C7"] != 0;
                        }
                        break;
                    case DataKind.Text:
                        switch (fieldname_.ToString())
                        {
                            case "H06010_T_3_1_2":
                                return dm_["H06010_T_3_1_1"].C != 0;
                        }
                        break;
                }
                return false;
            }

            /// <summary>
            /// Acts only on table fields of the fifth record of a list that has more than five
            /// records; all other fields pass through unchanged. Lists 1 and 2 keep only their
            /// code-2 column, which shows the see-next-sheet text. List 3 becomes a next-sheet
            /// total row, with the label in code column 1 and sums of the overflow rows in the
            /// other columns.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName._データ種類.Equals(DataKind.Table))
                {
                    int tbl_no = int.TryParse(outrec_.FieldName.要素１, out int no) ? no - 1 : 0;
                    // recno_ is zero-based, so with _row at 5 the test hits recno_ 4. Example:
                    // list 2 has 7 records and recno_ is 4, so 4 + 1 == 5 and 7 > 5, and the row
                    // is rewritten.
                    if (recno_ + 1 == _row[tbl_no] && _RowsCount[tbl_no] > _row[tbl_no])
                    {
                        switch (tbl_no)
                        {
                            case 0:
                                // int.Parse throws if 要素３ is not a whole number, so every table
                                // field that reaches this point needs a numeric column code.
                                int code1 = int.Parse(outrec_.FieldName.要素３);
                                if (code1 == 2)
                                {
                                    // For the first two lists the column with code 2 shows the
                                    // "see next sheet" marker in a small font shifted to x 34.3,
                                    // and every other column of that row is blanked. The marker prints
                                    // also where the row's own value of that column is 0.
                                    outrec_.Text[0] = "次 葉 参 照";
                                    outrec_.IsPrint = true;
                                    outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.0f);
                                    outrec_.Stretch = 1f;
                                    outrec_.Range = new System.Drawing.RectangleF(34.3f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;
                            case 1:
                                int code2 = int.Parse(outrec_.FieldName.要素３);
                                if (code2 == 2)
                                {
                                    outrec_.Text[0] = "次 葉 参 照";
                                    outrec_.IsPrint = true;
                                    outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.0f);
                                    outrec_.Stretch = 1f;
                                    outrec_.Range = new System.Drawing.RectangleF(34.3f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;
                            case 2:
                                // For list 3, the code-1 column carries the label at x 57.7 and
                                // every other column shows a total.
                                int code4 = int.Parse(outrec_.FieldName.要素３);
                                if (code4 == 1)
                                {
                                    outrec_.Text[0] = "次 葉 合 計";
                                    outrec_.IsPrint = true;
                                    outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 3.0f);
                                    outrec_.Stretch = 1f;
                                    outrec_.Range = new System.Drawing.RectangleF(57.7f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                }
                                else
                                {
                                    // Totals are computed only for DrawCode.Print; under any other
                                    // code the cell is hidden.
                                    if (outrec_.Code == DrawCode.Print)
                                    {
                                        // The column code selects the summed column; for example,
                                        // 要素３ "6" gives Sum(C6).
                                        string formula = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                                        // Rows with VIEWIDX at or above the row count (5) are
                                        // summed; VIEWIDX starts at 1, so rows 1 to 4
                                        // stay on the main sheet and the rest move to the
                                        // continuation sheet.
                                        object wk1 = dm_.T.Tables[outrec_.FieldName.タグ名 + outrec_.FieldName.要素１].Compute(formula, string.Format("VIEWIDX >= {0}", _row[tbl_no]));
                                        // DataTable.Compute returns DBNull when no row passes the
                                        // filter or all values are null, and that is read as 0.
                                        decimal Kingaku = wk1 != DBNull.Value ? (decimal)wk1 : 0;
                                        // IsMinus carries the sign and the text gets the absolute
                                        // value. Example: a total of -1200 is formatted as 1200
                                        // with IsMinus set.
                                        outrec_.IsMinus = Kingaku < 0;
                                        outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(Kingaku));
                                        // A zero total hides the cell. Column 8 is the exception:
                                        // it stays visible when the overflow rows' C7 sum is
                                        // non-zero, the same C7 rule that Zero applies to
                                        // H06010_D_3_C8.
                                        if (Kingaku == 0)
                                        {
                                            if (outrec_.FieldName.要素３ == "8")
                                            {
                                                object wk2 = dm_.T.Tables[outrec_.FieldName.タグ名 + outrec_.FieldName.要素１].Compute("Sum(C7)", string.Format("VIEWIDX >= {0}", _row[tbl_no]));
                                                decimal Kijutsu = wk2 != DBNull.Value ? (decimal)wk2 : 0;
                                                outrec_.IsPrint = Kijutsu != 0;
                                            }
                                            else
                                            {
                                                outrec_.IsPrint = false;
                                            }
                                        }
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
        /// Continuation sheets of list 1, which lay out the records after the first four at 40 per
        /// sheet.
        /// </summary>
        private class DrawH06012_1 : HojinDrawClass
        {
            private int _rowJiyo = 40;
            public DrawH06012_1(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                int tbl_no = 0;
                // MaxPageNo is the ceiling of (count - 4) / 40. Example: 50 records give (50 - 4 +
                // 39) / 40 = 2 sheets, and 6 records give 41 / 40 = 1.
                MaxPageNo = (_RowsCount[tbl_no] - (_row[tbl_no] - 1) + (_rowJiyo - 1)) / _rowJiyo;
                DataRows = new DataRow[3][];
                DataRows[0] = dm_.T.Tables[tableID + "1"].Select(string.Empty, "VIEWIDX");
                DataRows[1] = dm_.T.Tables[tableID + "2"].Select(string.Empty, "VIEWIDX");
                DataRows[2] = dm_.T.Tables[tableID + "3"].Select(string.Empty, "VIEWIDX");
                onJyokenZero += Zero;
            }

            /// <summary>
            /// Applies the same C3 rule as the main sheet to list 1 fields, always reading
            /// DataRows[0]; other fields give false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06010_D_1_C4":
                    case "H06010_D_1_C7":
                    case "H06010_D_1_C8":
                        return (decimal)DataRows[0][recno_]["C3"] != 0;
                }
                return false;
            }
        }

        /// <summary>
        /// Continuation sheets of list 2, at 40 records per sheet, with MaxPageNo computed as for
        /// list 1 but from _RowsCount[1].
        /// </summary>
        private class DrawH06012_2 : HojinDrawClass
        {
            private int _rowJiyo = 40;
            public DrawH06012_2(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                int tbl_no = 1;
                MaxPageNo = (_RowsCount[tbl_no] - (_row[tbl_no] - 1) + (_rowJiyo - 1)) / _rowJiyo;
                DataRows = new DataRow[3][];
                DataRows[0] = dm_.T.Tables[tableID + "1"].Select(string.Empty, "VIEWIDX");
                DataRows[1] = dm_.T.Tables[tableID + "2"].Select(string.Empty, "VIEWIDX");
                DataRows[2] = dm_.T.Tables[tableID + "3"].Select(string.Empty, "VIEWIDX");
                onJyokenZero += Zero;
            }

            /// <summary>
            /// Unlike DrawH06012_1, this takes the DataRows index from 要素１, which is 1-based, or
            /// uses 0 when it is not numeric.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                int tbl_no = int.TryParse(fieldname_.要素１, out int no) ? no - 1 : 0;
                switch (fieldname_.ToString())
                {
                    case "H06010_D_2_C4":
                    case "H06010_D_2_C6":
                    case "H06010_D_2_C8":
                    case "H06010_D_2_C9":
                    case "H06010_D_2_C10":
                        return (decimal)DataRows[tbl_no][recno_]["C3"] != 0;
                }
                return false;
            }
        }

        /// <summary>
        /// Continuation sheets of list 3, at 39 records per sheet. JyokenPrint turns total rows
        /// into a page subtotal or, on the last sheet, into the total of every row with VIEWIDX of
        /// 5 or more.
        /// </summary>
        private class DrawH06012_3 : HojinDrawClass
        {
            private int _rowJiyo = 39;
            public DrawH06012_3(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                int tbl_no = 2;
                // MaxPageNo is assigned here only when the record count exceeds 4 + 39 = 43.
                // Example: 50 records give (50 - 4 + 39) / 39 = 2.
                if (_RowsCount[tbl_no] > _row[tbl_no] - 1 + _rowJiyo)
                {
                    MaxPageNo = (_RowsCount[tbl_no] - (_row[tbl_no] - 1) + _rowJiyo) / _rowJiyo;
                }
                DataRows = new DataRow[3][];
                DataRows[0] = dm_.T.Tables[tableID + "1"].Select(string.Empty, "VIEWIDX");
                DataRows[1] = dm_.T.Tables[tableID + "2"].Select(string.Empty, "VIEWIDX");
                DataRows[2] = dm_.T.Tables[tableID + "3"].Select(string.Empty, "VIEWIDX");
                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;
            }
            /// <summary>
            /// Row roles in JyokenPrint: 次葉合計 is the total of all overflow rows, 小計 is a page
            /// subtotal, and 明細 is a detail row that is left unchanged.
            /// </summary>
            private enum SubtotalKind
            {
                次葉合計,
                小計,
                明細
            }

            /// <summary>
            /// Only H06010_D_3_C8 has a rule: it depends on the same record's C7. Every other field
            /// gives false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                int tbl_no = int.TryParse(fieldname_.要素１, out int no) ? no - 1 : 0;
                switch (fieldname_.ToString())
                {
                    case "H06010_D_3_C8":
                        return (decimal)DataRows[tbl_no][recno_]["C7"] != 0;
                }
                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int tbl_no = int.TryParse(outrec_.FieldName.要素１, out int no) ? no - 1 : 0;
                // Rows default to 明細, which leaves outrec_ untouched.
                SubtotalKind keiID = SubtotalKind.明細;
                // A field whose 個別判定要素 is 計 belongs to a total row. On the last sheet it becomes
                // 次葉合計; on earlier sheets it becomes 小計.
                if (outrec_.Jyoken.個別判定要素 == "計")
                {
                    if (CurPageNo == MaxPageNo)
                    {
                        keiID = SubtotalKind.次葉合計;
                    }
                    else
                    {
                        keiID = SubtotalKind.小計;
                        // recno_ is moved to the last record of the current sheet so that the sum
                        // range below covers this sheet. Example: page 1 gives 1 * 39 + 5 - 1 =
                        // 43, and the filter runs from 43 - (43 - 5) % 39 = 5 to 43, which is 39
                        // rows. Page 2 gives 82 and the range 44 to 82. The change stays local
                        // because recno_ is passed by value.
                        recno_ = CurPageNo * _rowJiyo + _row[tbl_no] - 1;
                    }
                }
                else if (((recno_ - (_row[tbl_no] - 1)) % _rowJiyo == _rowJiyo - 1) && CurPageNo > 1 && CurPageNo == MaxPageNo)
                {
                    // A detail record in the last slot of a sheet, where (recno_ - 4) % 39 == 38,
                    // is also printed as a subtotal, but only on a last sheet after the first.
                    // Example: recno_ 81 on sheet 2 of 2 gives 77 % 39 = 38.
                    keiID = SubtotalKind.小計;
                }

                if (keiID != SubtotalKind.明細)
                {
                    string tag = string.Format("{0}{1}", outrec_.FieldName.タグ名, outrec_.FieldName.要素１);
                    int code = int.Parse(outrec_.FieldName.要素３);
                    if (code == 1)
                    {
                        // Code column 1 holds the label, spaced with ideographic spaces and moved
                        // to x 67. It is not summed.
                        outrec_.Text[0] = keiID == SubtotalKind.次葉合計 ? "次\u3000葉\u3000合\u3000計" : "小\u3000\u3000\u3000\u3000\u3000計";
                        outrec_.Range = new System.Drawing.RectangleF(67f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                    }
                    else
                    {
                        // As on the main sheet, totals are computed only for DrawCode.Print, and
                        // the cell is hidden otherwise.
                        if (outrec_.Code == DrawCode.Print)
                        {
                            string formula = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                            // 次葉合計 sums every record with VIEWIDX of 5 or more. 小計 sums from the
                            // sheet's first VIEWIDX, recno_ - (recno_ - 5) % 39, up to recno_.
                            object wk1 = keiID == SubtotalKind.次葉合計 ?
                                dm_.T.Tables[tag].Compute(formula, string.Format("VIEWIDX >= {0}", _row[tbl_no]))
                                :
                                dm_.T.Tables[tag].Compute(formula, string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})", recno_ - (recno_ - _row[tbl_no]) % _rowJiyo, recno_));
                            // A DBNull from Compute, returned when no row matches, counts as 0.
                            decimal Kingaku = wk1 != DBNull.Value ? (decimal)wk1 : 0;
                            outrec_.IsMinus = Kingaku < 0;
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(Kingaku));
                            // A zero total is hidden, except in column 8, which shows when the
                            // same range's C7 sum is non-zero.
                            if (Kingaku == 0)
                            {
                                if (outrec_.FieldName.要素３ == "8")
                                {
                                    object wk2 = keiID == SubtotalKind.次葉合計 ?
                                        dm_.T.Tables[tag].Compute("Sum(C7)", string.Format("VIEWIDX >= {0}", _row[tbl_no]))
                                        :
                                        dm_.T.Tables[tag].Compute("Sum(C7)", string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})", recno_ - (recno_ - _row[tbl_no]) % _rowJiyo, recno_));
                                    decimal Kijutsu = wk2 != DBNull.Value ? (decimal)wk2 : 0;
                                    outrec_.IsPrint = Kijutsu != 0;
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                    }
                }
            }
        }
    }
}
