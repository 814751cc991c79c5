/*
 * Picks and queues the draw objects for one printed form, C07200. The constructor loads the rows
 * of the table named by the id plus "1", sorted by VIEWIDX, and checks whether they exceed the ten
 * rows the main sheet holds. The flag C07200_T_4_1_1 picks the layout. Value 0, marked 都道府県別, adds
 * a main sheet and, on overflow, continuation pages with running subtotals. Any other value,
 * marked 事業所別, adds a main sheet and, on overflow, plain continuation pages. Every draw class
 * reads the same sorted row array through DataRows[0][recno] and changes output through the
 * onJyokenZero and onJudgeJyoken handlers it registers.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Hojin32.PrintHojin;

namespace Hand.Fendevio.Hojin32
{
    internal class PrintC07200 : PrintClass
    {
        public PrintC07200(string id, DataManager dm)
            : base(id, dm)
        {
			// From how they are used, MAX_ROW_COUNT1 is the row limit of the main sheet and
			// MAX_ROW_COUNT2 the row limit of each continuation page.
			const int MAX_ROW_COUNT1 = 10;
			const int MAX_ROW_COUNT2 = 35;

			string gyoId = string.Format("{0}1", id);
            var gyoTable = dm.T.Tables[gyoId];
            // The rows are wrapped in a one-element jagged array because every draw class reads
            // them as DataRows[0][recno], where recno is the position in this VIEWIDX order.
            DataRow[][] gyoRow = new DataRow[][] { gyoTable.Select("", "VIEWIDX") };
            int rowsCount = PrintUtility.RecordCount(gyoTable, "");
            // The form overflows only past ten rows, so exactly ten rows still fit on the main
            // sheet.
            bool existsNextPage = rowsCount > MAX_ROW_COUNT1;
            
            if (dm["C07200_T_4_1_1"].I == 0) // 都道府県別
            {
                base.DrawClasses.Add(new DrawC07200ByPref(id, PRINTDATADLL, dm, gyoRow, existsNextPage, MAX_ROW_COUNT1, gyoTable, rowsCount));
                if (existsNextPage) base.DrawClasses.Add(new DrawC07200_1($"{id}_1", PRINTDATADLL, dm, gyoRow, rowsCount, MAX_ROW_COUNT1, MAX_ROW_COUNT2, gyoTable));
			}
			else // 事業所別
			{
				base.DrawClasses.Add(new DrawC07200ByOffice(id, PRINTDATADLL, dm, gyoRow, existsNextPage, gyoTable, rowsCount));
                if (existsNextPage)
                {
                    // Ceiling division over all rows, not only the overflow: 36 rows give
                    // (36+34)/35 = 2 pages and 35 rows give 1. By-office main sheets print no
                    // detail rows once they overflow.
                    int maxPages = (rowsCount + MAX_ROW_COUNT2 - 1) / MAX_ROW_COUNT2;
                    base.DrawClasses.Add(new DrawC07200_2($"{id}_2", PRINTDATADLL, dm, gyoRow, maxPages));
                }
            }
        }

        /// <summary>
        /// Shared base of both main-sheet layouts. It keeps the row table, overflow flag and row
        /// count for the derived handlers and registers the common Zero and JyokenPrint handlers.
        /// </summary>
        private abstract class DrawC07200Base : HojinDrawClass
        {
            protected readonly DataTable table;
            protected readonly bool existsNextPage;
            protected readonly int rowsCount;

            public DrawC07200Base(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount)
                : base(id, printdll, dm)
            {
                base.DataRows = rows;
                this.table = table;
                this.existsNextPage = existsNextPage;
                this.rowsCount = rowsCount;
                // Zero is virtual, so this delegate binds to the derived override even though it
                // is subscribed in the base constructor.
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// For C07200_T_2_4_n with n in 2–6 or 8, returns whether the matching C07200_T_2_2_n
            /// value is non-zero. For example, "C07200_T_2_4_3".Split('_')[4] is "3", which selects
            /// C07200_T_2_2_3. Any other field returns false.
            /// </summary>
            protected virtual bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                string fieldName = fieldname.ToString();
                switch (fieldName)
                {
                    case "C07200_T_2_4_2":
                    case "C07200_T_2_4_3":
                    case "C07200_T_2_4_4":
                    case "C07200_T_2_4_5":
                    case "C07200_T_2_4_6":
                    case "C07200_T_2_4_8":
                        // Any of these three CKKISO_T_1_1_9 strings gives false, whatever the
                        // C07200_T_2_2 values are.
                        if (dm["CKKISO_T_1_1_9"].S == "東京都特別区のみ" || dm["CKKISO_T_1_1_9"].S == "都内分割法人" || dm["CKKISO_T_1_1_9"].S == "東京都外のみ")
                        {
                            return false;
                        }
                        else
                        {
                            return dm[$"C07200_T_2_2_{fieldName.Split('_')[4]}"].C != 0;
                        }
                    default:
                        return false;
                }
            }
            
            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string fieldName = outrec.FieldName.ToString();
                switch (fieldName)
                {
                    case "CKYOTU_T_12_1_1":
                        // The value 0 prints "有" and any other value prints "無".
                        outrec.Text[0] = 0 == dm[fieldName].I ? "有" : "無";
                        break;
				}
            }

        }

        /// <summary>
        /// Main sheet for the by-prefecture layout. On overflow it lists the first maxRows-1 rows
        /// and uses the last slot for the total of every row that moves to the continuation pages.
        /// </summary>
        private class DrawC07200ByPref : DrawC07200Base
        {
            private readonly int maxRows;

            public DrawC07200ByPref(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, int maxRows, DataTable table, int rowsCount)
                : base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                this.maxRows = maxRows;
                // This adds a second onJudgeJyoken handler beside the base one, which was
                // registered first in the base constructor.
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            
            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                var fieldName = fieldname.ToString();
                switch (fieldName)
                {
                    case "C07200_D_1_C3":
                    case "C07200_D_1_C4":
                    case "C07200_D_1_C5":
                    case "C07200_D_1_C6":
                        // The amount columns count only for rows whose C1 text is non-empty.
                        return base.DataRows[0][recno]["C1"].ToString() != "";
                    default:
                        return base.Zero(fieldname, dm, recno);
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string fieldName = outrec.FieldName.ToString();
                switch (fieldName)
                {
                    case "C07200_D_1_C1":
                    case "C07200_D_1_C2":
                        // With ten as maxRows, only recno 0–8 print C1/C2, which leaves recno 9
                        // free for the carried-over total.
                        if (existsNextPage) outrec.IsPrint = (recno + 1) < maxRows;
                        break;
                    case "C07200_D_1_C3":
                    case "C07200_D_1_C4":
                    case "C07200_D_1_C5":
                    case "C07200_D_1_C6":
                        // Only the last slot (recno 9) on an overflowing sheet is rewritten. The
                        // column key comes from the name, so "C07200_D_1_C4" sums column C4.
                        if (existsNextPage && (recno + 1) == maxRows)
                        {
                            var key = fieldName.Split('_')[3];
                            // Sums that column over every row whose VIEWIDX is at least maxRows.
                            // With no matching rows Compute returns DBNull, which becomes 0.
                            object result = table.Compute($"Sum({key})", $"{maxRows} <= VIEWIDX");
                            decimal value = result != DBNull.Value ? (decimal)result : 0;
                            // A zero total hides the cell. Otherwise the sign goes to IsMinus and
                            // the absolute value is formatted.
                            if (value == 0)
                            {
                                outrec.IsPrint = false;
                            }
                            else
                            {
                                outrec.IsMinus = value < 0;
                                outrec.Text[0] = string.Format(outrec.OutFormat.FormatString, Math.Abs(value));
                            }
                        }
                        break;
                    // Fields with an empty name are controlled by their 個別判定要素 tag. The 次葉合計 line
                    // shows only when rows overflow.
                    case "":
                        switch (outrec.Jyoken.個別判定要素)
                        {
                            case "別紙明細":
                                outrec.IsPrint = false;
                                break;
                            case "次葉合計":
                                outrec.IsPrint = existsNextPage;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Continuation pages for the by-prefecture layout. They start after the main sheet's rows,
        /// print up to subMaxRows rows per page and keep 次葉合計 lines as per-page subtotals and a
        /// grand total on the final page.
        /// </summary>
        private class DrawC07200_1 : HojinDrawClass
        {
            private readonly int rowsCount;
            private readonly int maxRows;
            private readonly DataTable table;
            /// <summary>
            /// The first VIEWIDX that belongs to the continuation pages. It equals the main sheet's
            /// row limit.
            /// </summary>
            private readonly int startViewIndex;

			public DrawC07200_1(string id, string printdll, DataManager dm, DataRow[][] rows, int rowsCount, int mainMaxRows, int subMaxRows, DataTable table)
				: base(id, printdll, dm)
            {
                base.DataRows = rows;
                this.rowsCount = rowsCount;
                this.maxRows = subMaxRows;
                this.table = table;
                startViewIndex = mainMaxRows;
                // Gives floor((rowsCount-10)/35)+1 pages. With 45 rows: (45-10+35)/35 = 2. With 79
                // rows: 104/35 = 2.
                base.MaxPageNo = (rowsCount - mainMaxRows + subMaxRows) / subMaxRows;
                // One more page is added when a later final page would be exactly full. For 79
                // rows, (79-10+1)%35 = 0, so MaxPageNo becomes 3.
                if (base.MaxPageNo > 1 && (rowsCount - mainMaxRows + 1) % subMaxRows == 0)
                {
                    base.MaxPageNo += 1;
                }
				onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C07200_D_1_C3":
                    case "C07200_D_1_C4":
                    case "C07200_D_1_C5":
                    case "C07200_D_1_C6":
                        return base.DataRows[0][recno]["C1"].ToString() != "";
                    default:
                        return false;
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string fieldName = outrec.FieldName.ToString();
                if (outrec.Jyoken.個別判定要素 == "次葉合計")
                {
                    if (fieldName == "")
                    {
                        // The label line reads "次葉合計" on the final page and "小計" on earlier ones.
                        outrec.Text[0] = CurPageNo == MaxPageNo ? "次葉合計" : "小計";
                        return;
                    }

                    string filter;
                    if (CurPageNo == MaxPageNo)
                    {
                        // The final page totals every continuation row, not only its own.
                        filter = $"{startViewIndex} <= VIEWIDX";
                    }
                    else
                    {
                        // Earlier pages total their own VIEWIDX range. Page 2 gives start 10+35 =
                        // 45 and end 79.
                        int start = startViewIndex + ((CurPageNo - 1) * maxRows);
                        int end = start + (maxRows - 1);
                        filter = $"{start} <= VIEWIDX AND VIEWIDX <= {end}";
                    }
                    decimal total = ComputeSum(fieldName, filter);
                    SetOutrecText(outrec, total);
                    return;
                }

                // Position of the record on the current page. On page 2, recno 44 gives 45-10-35 =
                // 0 and recno 45 gives 1.
                int indexInPage = (recno + 1) - startViewIndex - ((CurPageNo - 1) * maxRows);
                switch (fieldName)
                {
                    case "C07200_D_1_C3":
                    case "C07200_D_1_C4":
                    case "C07200_D_1_C5":
                    case "C07200_D_1_C6":
                        // On a final page that is not page 1, slot maxRows-1 holds the subtotal of
                        // that page instead of a row value.
                        if (CurPageNo != 1 && CurPageNo == MaxPageNo && indexInPage == maxRows - 1)
                        {
                            int start = startViewIndex + ((CurPageNo - 1) * maxRows);
                            // The end is capped at rowsCount so the range does not go past the
                            // last row.
                            int end = Math.Min(rowsCount, start + (maxRows - 2));
                            string filter = $"{start} <= VIEWIDX AND VIEWIDX <= {end}";
                            decimal total = ComputeSum(fieldName, filter);
                            SetOutrecText(outrec, total);
                        }
                        break;
                    case "C07200_D_1_C0":
                        // C0 is hidden in that subtotal slot. Every other slot, and every slot on
                        // page 1 or a non-final page, prints it.
                        outrec.IsPrint = CurPageNo == 1 || CurPageNo < MaxPageNo || indexInPage < maxRows - 1;
                        break;
                    case "":
                        switch (outrec.Jyoken.個別判定要素)
                        {
                            case "小計":
                                // The 小計 line appears only on a final page that is not page 1, the
                                // same case that fills the subtotal slot.
                                outrec.IsPrint = CurPageNo != 1 && CurPageNo == MaxPageNo;
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Sums the column named by the fourth underscore-separated part of the field name over
            /// the filter. An empty match gives 0.
            /// </summary>
            private decimal ComputeSum(string fieldName, string filter)
            {
                string key = fieldName.Split('_')[3];
                object result = table.Compute($"Sum({key})", filter);
                if (result == DBNull.Value) return 0;
                return (decimal)result;
            }
            
            /// <summary>
            /// A zero value hides the cell. Otherwise the sign goes to IsMinus and the absolute
            /// value is formatted.
            /// </summary>
            private void SetOutrecText(OutRecClass outrec, decimal value)
            {
                if (value == 0)
                {
                    outrec.IsPrint = false;
                    return;
                }

                outrec.IsMinus = value < 0;
                outrec.Text[0] = string.Format(outrec.OutFormat.FormatString, Math.Abs(value));
            }
        }

        /// <summary>
        /// Main sheet for the by-office layout. Rows are printed here only when they all fit. On
        /// overflow the sheet shows the 別紙明細 line instead, and the rows go to DrawC07200_2.
        /// </summary>
        private class DrawC07200ByOffice : DrawC07200Base
        {
            public DrawC07200ByOffice(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount)
                : base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                var fieldName = fieldname.ToString();
                switch (fieldName)
                {
                    case "C07200_D_1_C3":
                        if (base.DataRows[0][recno]["C1"].ToString() != "")
                        {
                            // A C3 row with non-empty C1 counts only when C7 is 1 if
                            // CKYOTU_T_12_1_1 is 0. Otherwise it always counts.
                            return dm["CKYOTU_T_12_1_1"].I == 0 ? (int)base.DataRows[0][recno]["C7"] == 1 : true;
                        }
                        return false;
                    case "C07200_D_1_C4":
                    case "C07200_D_1_C5":
                    case "C07200_D_1_C6":
                        // C4–C6 need both a non-empty C1 and C7 equal to 1.
                        return base.DataRows[0][recno]["C1"].ToString() != "" ? (int)base.DataRows[0][recno]["C7"] == 1 : false;
                    default: 
                        return base.Zero(fieldname, dm, recno);
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                switch (outrec.FieldName.ToString())
                {
                    case "C07200_D_1_C1":
                    case "C07200_D_1_C2":
                    case "C07200_D_1_C3":
                    case "C07200_D_1_C4":
                    case "C07200_D_1_C5":
                    case "C07200_D_1_C6":
                        // Every detail column is hidden once the rows overflow.
                        outrec.IsPrint = !existsNextPage;
                        break;
                    case "":
                        switch (outrec.Jyoken.個別判定要素)
                        {
                            case "別紙明細":
                                outrec.IsPrint = existsNextPage;
                                break;
                            case "次葉合計":
                                // This layout never prints the 次葉合計 line.
                                outrec.IsPrint = false;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Continuation pages for the by-office layout. They print every row with no subtotals, so
        /// only the page count and the Zero rules are set here.
        /// </summary>
        private class DrawC07200_2 : HojinDrawClass
        {
            public DrawC07200_2(string id, string printdll, DataManager dm, DataRow[][] rows, int maxPages)
                : base(id, printdll, dm)
            {
                base.DataRows = rows;
                base.MaxPageNo = maxPages;
                onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Same C3–C6 rules as the by-office main sheet. Other fields return false instead of
            /// going through the base rules.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C07200_D_1_C3":
                        if (base.DataRows[0][recno]["C1"].ToString() != "")
                        {
                            return dm["CKYOTU_T_12_1_1"].I == 0 ? (int)base.DataRows[0][recno]["C7"] == 1 : true;
                        }
                        return false;
                    case "C07200_D_1_C4":
                    case "C07200_D_1_C5":
                    case "C07200_D_1_C6":
                        return base.DataRows[0][recno]["C1"].ToString() != "" ? (int)base.DataRows[0][recno]["C7"] == 1 : false;
                    default:
                        return false;
                }
            }
        }
    }
}
