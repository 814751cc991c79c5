/*
 * Lays out the C07100 pages from the table keyed by the id plus "1", reading its rows in VIEWIDX
 * order. When dm["C07100_T_3_1_1"] is 0, DrawC07100ByPref prints a first page of up to 20 rows. If
 * there are more rows, its last row carries a column total and DrawC07100_1 adds 29-row
 * continuation pages with subtotals and a closing total. Otherwise DrawC07100ByOffice prints the
 * first page, or, past 20 rows, blanks its detail so that DrawC07100_2 prints every row on 29-row
 * pages. All drawers share the same row array and table, and work through onJyokenZero and
 * onJudgeJyoken handlers that set print flags and text per field and record.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintC07100 : PrintClass
    {
        public PrintC07100(string id, DataManager dm) : base(id, dm)
        {

            const int MAX_ROWS_PREF = 20; // 各都道府県関与先の縦列フィールド１頁に収まる最大行数
            const int MAX_ROWS_OFFICE = 29; // 自社関与先の縦列フィールド１頁に収まる最大行数

            string keyId = string.Format("{0}1", id);
            DataTable table = dm.T.Tables[keyId];
            DataRow[][] viewRows = new[] { table.Select("", "VIEWIDX") };
            int rowsCount = PrintUtility.RecordCount(table, "");
            // The 20-row limit decides existsNextPage for both layouts, including the office
            // layout, whose continuation pages hold 29 rows.
            bool existsNextPage = rowsCount > MAX_ROWS_PREF;

            if (dm["C07100_T_3_1_1"].I == 0)
            {
                this.DrawClasses.Add(new DrawC07100ByPref(id, PrintHojin.PRINTDATADLL, dm,
                    viewRows, existsNextPage, MAX_ROWS_PREF, table, rowsCount));
                if (existsNextPage)
                {
                    this.DrawClasses.Add(new DrawC07100_1(string.Format("{0}_1", id), PrintHojin.PRINTDATADLL, dm,
                        viewRows, rowsCount, MAX_ROWS_PREF, MAX_ROWS_OFFICE, table));
                }
            }
            else
            {
                this.DrawClasses.Add(new DrawC07100ByOffice(id, PrintHojin.PRINTDATADLL, dm,
                    viewRows, existsNextPage, table, rowsCount));
                if (existsNextPage)
                {
                    // Ceiling division: 45 rows gives (45 + 28) / 29 = 2 pages. DrawC07100_2
                    // receives every row, not only those beyond the first 20.
                    int maxPages = (rowsCount + MAX_ROWS_OFFICE - 1) / MAX_ROWS_OFFICE;
                    this.DrawClasses.Add(new DrawC07100_2(string.Format("{0}_2", id), PrintHojin.PRINTDATADLL, dm,
                        viewRows, maxPages));
                }
            }

        }

        /// <summary>
        /// Holds the row array, table, next-page flag and row count used by the first-page drawers,
        /// and registers the handlers they share.
        /// </summary>
        private abstract class DrawC07100Base : HojinDrawClass
        {
            protected readonly DataTable table;
            protected readonly bool existsNextPage;
            protected readonly int rowsCount;
            public DrawC07100Base(string id, string printdll, DataManager dm, DataRow[][] rows,
                bool existsNextPage, DataTable table, int rowsCount)
                : base(id, printdll, dm)
            {
                this.DataRows = rows;
                this.table = table;
                this.existsNextPage = existsNextPage;
                this.rowsCount = rowsCount;
                // Handlers registered here run alongside those a subclass constructor adds, so the
                // base JyokenPrint still fills CKYOTU_T_12_1_1 for every subclass.
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// Default for fields a subclass does not handle: returns false.
            /// </summary>
            protected virtual bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string pattern = outrec.FieldName.ToString();

                switch (pattern)
                {
                    // 有無
                    case "CKYOTU_T_12_1_1":
                        // The value 0 prints "有"; any other value prints "無".
                        outrec.Text[0] = dm[pattern].I == 0 ? "有" : "無";
                        break;
                }
            }
        }

        /// <summary>
        /// First page for the layout chosen when C07100_T_3_1_1 is 0; maxRows is 20, passed in from
        /// the constructor.
        /// </summary>
        private class DrawC07100ByPref : DrawC07100Base
        {
            readonly int maxRows;
            public DrawC07100ByPref(string id, string printdll, DataManager dm,
                DataRow[][] rows, bool existsNextPage, int maxRows, DataTable table, int rowsCount)
                : base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                this.maxRows = maxRows;
                this.onJudgeJyoken += JyokenPrint;
            }

            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C07100_D_1_C3":
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        // Returns true only when the row's C1 column is non-empty.
                        return DataRows[0][recno]["C1"].ToString() != "";
                    default:
                        return base.Zero(fieldname, dm, recno);
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string pattern = outrec.FieldName.ToString();

                switch (pattern)
                {
                    // 次頁有の場合の０件抑止
                    case "C07100_D_1_C1":
                    case "C07100_D_1_C2":
                        {
                            if (existsNextPage)
                            {
                                // With maxRows 20, records 0 to 18 print C1 and C2, and record 19
                                // stays blank so its line can hold the carried total.
                                outrec.IsPrint = recno + 1 < maxRows;
                            }
                        }
                        break;
                    // １行印刷のみ
                    case "C07100_D_1_C3":
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        {
                            if (existsNextPage && recno + 1 == maxRows)
                            {
                                // "C07100_D_1_C5".Split('_')[3] is "C5", the table column that is
                                // summed.
                                string partialPattern = pattern.Split('_')[3];
                                var objSum = table.Compute(
                                    string.Format("Sum({0})", partialPattern),
                                    filter: string.Format("{0} <= VIEWIDX", maxRows));
                                // Compute returns DBNull when no row matches, which is treated as
                                // 0; the cast assumes the column holds decimals.
                                decimal sum = objSum != DBNull.Value ? (decimal)objSum : 0;
                                if (sum == 0)
                                {
                                    // A zero total leaves the field blank instead of printing 0.
                                    outrec.IsPrint = false;
                                }
                                else
                                {
                                    outrec.IsMinus = sum < 0;
                                    outrec.Text[0] = string.Format(outrec.OutFormat.FormatString, Math.Abs(sum));
                                }
                            }
                        }
                        break;
                    case "":
                        // Fields without a name are switched by their 個別判定要素 value: 別紙明細 never
                        // prints here, and 次葉合計 prints only when rows overflow.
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
        /// Continuation pages for the by-prefecture layout. They print the rows after the first 20
        /// in blocks of 29, a page subtotal on non-final pages, and on the last page a total of
        /// every continuation row.
        /// </summary>
        private class DrawC07100_1 : HojinDrawClass
        {
            readonly int rowsCount;
            readonly int maxRows;
            readonly DataTable table;
            readonly int startViewIndex;
            public DrawC07100_1(string id, string printdll, DataManager dm, DataRow[][] rows,
                int rowsCount, int mainMaxRows, int subMaxRows, DataTable table)
                : base(id, printdll, dm)
            {
                this.DataRows = rows;
                this.rowsCount = rowsCount;
                this.maxRows = subMaxRows;
                this.table = table;
                // startViewIndex is 20, the VIEWIDX where continuation rows begin and the offset
                // used in every page range below.
                this.startViewIndex = mainMaxRows;

                // Example: 50 rows gives (50 − 20 + 29) / 29 = 59 / 29 = 2 pages.
                this.MaxPageNo = (rowsCount - mainMaxRows + subMaxRows) / subMaxRows; // 切り捨て
                // 2,3ページで余りが１のとき(1,4ページで小計＋次葉合計が収まるとき)1のとき、
                // ページ数１増やして、４ページに次葉合計が印刷されるように
                if (this.MaxPageNo > 1 && (rowsCount - mainMaxRows + 1) % subMaxRows == 0)
                {
                    // Example: 77 rows gives (77 − 20 + 29) / 29 = 2, and (77 − 20 + 1) % 29 = 0,
                    // so MaxPageNo becomes 3.
                    this.MaxPageNo++;
                }
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C07100_D_1_C3":
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        return DataRows[0][recno]["C1"].ToString() != "";
                    default:
                        return false;
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string pattern = outrec.FieldName.ToString();

                if (outrec.Jyoken.個別判定要素 == "次葉合計")
                {
                    if (pattern == "")
                    {
                        // The unnamed label field reads 次葉合計 on the last page and 小計 on every
                        // other page.
                        outrec.Text[0] = CurPageNo == MaxPageNo ? "次葉合計" : "小計";
                        return;
                    }

                    string filter;
                    if (CurPageNo == MaxPageNo)
                    {
                        filter = string.Format("{0} <= VIEWIDX", startViewIndex);
                    }
                    else
                    {
                        // Page 2 covers VIEWIDX 49 to 77, page 3 covers 78 to 106; the last page
                        // instead sums every row from VIEWIDX 20.
                        int lowerIndex = startViewIndex + (CurPageNo - 1) * maxRows;
                        int upperIndex = lowerIndex + maxRows - 1;
                        filter = string.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", lowerIndex, upperIndex);
                    }
                    decimal sum = ComputeSum(pattern, filter);
                    SetOutrecText(outrec, sum);
                    return;
                }

                // ３ページ以降の１行程度印刷している可能性を計算しておく
                int pageRowNo = recno + 1 - startViewIndex - (CurPageNo - 1) * maxRows;

                switch (pattern)
                {
                    case "C07100_D_1_C3":
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        // pageRowNo is recno + 1 − 20 − (page − 1) × 29; for example, recno 76 on
                        // page 2 gives 28. Only at pageRowNo 28 (maxRows − 1) on a last page
                        // beyond page 1 are C3 to C6 overwritten with that page's sum.
                        if (CurPageNo != 1 && CurPageNo == MaxPageNo && pageRowNo == maxRows - 1)
                        {
                            int lowerIndex = startViewIndex + (CurPageNo - 1) * maxRows;
                            // The upper bound stops at lowerIndex + 27 or at rowsCount, whichever
                            // is smaller.
                            int upperIndex = Math.Min(rowsCount, lowerIndex + maxRows - 2);
                            string filter = string.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", lowerIndex, upperIndex);
                            decimal sum = ComputeSum(pattern, filter);
                            SetOutrecText(outrec, sum);
                        }
                        break;
                    // （１行印刷確認用フィールド）
                    case "C07100_D_1_C0":
                        // C0 prints on page 1 and on every non-last page; on a last page beyond
                        // page 1 it prints only while pageRowNo is under 28.
                        outrec.IsPrint = CurPageNo == 1 || CurPageNo < MaxPageNo || pageRowNo < maxRows - 1;
                        break;
                    // 印刷する情報がない場合、
                    // （小計に合計を印刷する必要もあり、データ次第では制限表示してしまう）
                    case "":
                        if (outrec.Jyoken.個別判定要素 == "小計")
                        {
                            // The 小計 line shows only on a last page beyond page 1.
                            outrec.IsPrint = CurPageNo != 1 && CurPageNo == MaxPageNo;
                        }
                        break;
                }
            }
            /// <summary>
            /// Sums the column named by the fourth underscore-separated part of fieldName over rows
            /// matching filter; no matching rows yields 0.
            /// </summary>
            private decimal ComputeSum(string fieldName, string filter)
            {
                string partialName = fieldName.Split('_')[3];
                object sum = table.Compute(string.Format("Sum({0})", partialName), filter);
                return sum == DBNull.Value ? 0 : (decimal)sum;
            }

            /// <summary>
            /// A zero value suppresses the field; otherwise a negative value sets IsMinus and the
            /// absolute value is formatted.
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
        /// First page for the layout chosen when C07100_T_3_1_1 is non-zero.
        /// </summary>
        private class DrawC07100ByOffice : DrawC07100Base
        {
            public DrawC07100ByOffice(string id, string printdll, DataManager dm,
                DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount)
                : base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// C3 needs a non-empty C1. When CKYOTU_T_12_1_1 is 0 it also needs C7 equal to 1;
            /// otherwise C1 alone is enough. C4 to C6 always need both a non-empty C1 and C7 equal
            /// to 1.
            /// </summary>
            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C07100_D_1_C3":
                        if (DataRows[0][recno]["C1"].ToString() != "")
                            return dm["CKYOTU_T_12_1_1"].I == 0
                                ? (int)DataRows[0][recno]["C7"] == 1
                                : true;
                        else
                            return false;
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        return DataRows[0][recno]["C1"].ToString() != ""
                            ? (int)DataRows[0][recno]["C7"] == 1
                            : false;
                    default:
                        return base.Zero(fieldname, dm, recno);
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                string pattern = outrec.FieldName.ToString();

                switch (pattern)
                {
                    // 次頁ありの場合、抑止
                    case "C07100_D_1_C1":
                    case "C07100_D_1_C2":
                    case "C07100_D_1_C3":
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        // When rows exceed 20, every detail column on this page is blanked, and
                        // all rows print through DrawC07100_2.
                        outrec.IsPrint = !existsNextPage;
                        break;
                    // 次葉合計制御
                    case "":
                        switch (outrec.Jyoken.個別判定要素)
                        {
                            case "別紙明細":
                                // 別紙明細 shows exactly when the detail has moved to the extra pages;
                                // 次葉合計 never shows in this layout.
                                outrec.IsPrint = existsNextPage;
                                break;
                            case "次葉合計":
                                outrec.IsPrint = false;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Extra pages for the office layout: the MaxPageNo pages print the full row array, with
        /// the same Zero rules as DrawC07100ByOffice and no onJudgeJyoken handler.
        /// </summary>
        private class DrawC07100_2 : HojinDrawClass
        {

            public DrawC07100_2(string id, string printdll, DataManager dm, DataRow[][] rows, int maxPages)
                : base(id, printdll, dm)
            {
                this.DataRows = rows;
                // maxPages arrives from the constructor as the ceiling of rowsCount / 29.
                this.MaxPageNo = maxPages;
                this.onJyokenZero += Zero;
            }

            /// <summary>
            /// Repeats DrawC07100ByOffice.Zero case for case, except that unlisted fields return
            /// false directly.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C07100_D_1_C3":
                        if (DataRows[0][recno]["C1"].ToString() != "")
                            return dm["CKYOTU_T_12_1_1"].I == 0
                                ? (int)DataRows[0][recno]["C7"] == 1
                                : true;
                        else
                            return false;
                    case "C07100_D_1_C4":
                    case "C07100_D_1_C5":
                    case "C07100_D_1_C6":
                        return DataRows[0][recno]["C1"].ToString() != ""
                            ? (int)DataRows[0][recno]["C7"] == 1
                            : false;
                    default:
                        return false;
                }
            }
        }
    }
}
