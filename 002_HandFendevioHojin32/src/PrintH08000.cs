/*
 * Prints the H08000 form, which lays out four detail tables, H080001 to H080004, with two records
 * each on the main page and eight per continuation page. The outer constructor counts every table
 * into static arrays. It then adds the main drawing class and, at most once, a continuation
 * drawing class if any table overflows its main page. The main class trims trailing decimal zeros,
 * and for overflowing tables it turns the total row into a carried-forward sum of the records
 * after the main page. The continuation class works out each table's page count and prints
 * per-table sums on that table's last continuation page.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H08000 （受取配当益金不参入額の計算に関する明細書）の出力処理です。
    /// </summary>
    class PrintH08000 : PrintClass
    {
        /// <summary>
        /// Records per table on the main page, indexed 0 to 3 in table order.
        /// </summary>
        private static readonly int[] row1 = { 2, 2, 2, 2 };
        /// <summary>
        /// Records per table on each continuation page.
        /// </summary>
        private static readonly int[] rowJiyo = { 8, 8, 8, 8 };
        /// <summary>
        /// Static and shared: the outer constructor fills it and both nested classes read it, so it
        /// must be set before they are built.
        /// </summary>
        private static int[] RowsCount = new int[4];
        /// <summary>
        /// Per-table continuation page counts, set in the DrawH08000_1 constructor; 0 means the
        /// table needs no continuation page.
        /// </summary>
        private static int[] RowsMaxPageNo = new int[4];

        public PrintH08000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Index i holds the count for table H08000 followed by i + 1; the order of these
            // assignments does not matter.
            RowsCount[2] = PrintUtility.RecordCount(dm_.T.Tables["H080003"], string.Empty);
            RowsCount[1] = PrintUtility.RecordCount(dm_.T.Tables["H080002"], string.Empty);
            RowsCount[0] = PrintUtility.RecordCount(dm_.T.Tables["H080001"], string.Empty);
            RowsCount[3] = PrintUtility.RecordCount(dm_.T.Tables["H080004"], string.Empty);

            this.DrawClasses.Add(new DrawH08000(id_, PrintHojin.PRINTDATADLL, dm_));

            if (dm_ != null)
            {
                // The break adds the continuation class at most once, even when several tables
                // overflow.
                for (int i = 0; i < RowsCount.Length; i++)
                {
                    if (RowsCount[i] > row1[i])
                    {
                        this.DrawClasses.Add(new DrawH08000_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
                        break;
                    }
                }
            }
        }

        class DrawH08000 : HojinDrawClass
        {
            public DrawH08000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // One row array per table, in the same index order as RowsCount.
                this.DataRows = new DataRow[4][];
                this.DataRows[0] = dm_.T.Tables["H080001"].Select(string.Empty, "VIEWIDX");
                this.DataRows[1] = dm_.T.Tables["H080002"].Select(string.Empty, "VIEWIDX");
                this.DataRows[2] = dm_.T.Tables["H080003"].Select(string.Empty, "VIEWIDX");
                this.DataRows[3] = dm_.T.Tables["H080004"].Select(string.Empty, "VIEWIDX");
                this.onJudgeJyoken += JyokenPrint;
            }

            public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "H08000_D_2_C4":
                    case "H08000_D_4_C7":
                        {
                            // Drops trailing zeros after the decimal point: "12.500" becomes
                            // "12.5" and "3.000" becomes "3". Text without a point is left
                            // unchanged.
                            var part = outrec_.Text[0].Split('.');
                            if (part.Length > 1)
                            {
                                var right = part[1].TrimEnd('0');
                                outrec_.Text[0] = part[0] + (right != "" ? string.Format(".{0}", right) : "");
                            }
                        }
                        break;
                }

                if (outrec_.FieldName._データ種類 == DataKind._計)
                {
                    // 要素１ is 1-based, so values 1 to 4 select array slots 0 to 3.
                    var index = int.Parse(outrec_.FieldName.要素１) - 1;

                    // Acts only when recno_ + 1 equals the main-page capacity and the table
                    // overflows. With a capacity of 2, that is recno_ 1 of a table with 3 or more
                    // records.
                    if (recno_ + 1 == row1[index] && RowsCount[index] > row1[index])
                    {
                        var mei = int.Parse(outrec_.FieldName.要素３);

                        // Column 1 receives the label; every other column receives the sum or is
                        // hidden.
                        if (mei == 1)
                            outrec_.Text[0] = "　次葉合計";
                        else if (outrec_.Code == DrawCode.数値)
                        {
                            var table = outrec_.FieldName.タグ名 + outrec_.FieldName.要素１;
                            var filter = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                            // Sums column C plus 要素３ over the records whose VIEWIDX is at least
                            // the main-page capacity. An all-null result becomes 0.
                            var col = dm_.T.Tables[table].Compute(filter, string.Format("VIEWIDX >= {0}", row1[index]));
                            var value = (col != DBNull.Value ? (decimal)col : 0);

                            // A zero sum hides the field and skips the sign and format steps.
                            if (value == 0)
                            {
                                outrec_.IsPrint = false;
                                return;
                            }

                            outrec_.IsMinus = value < 0;
                            // The sign is carried by IsMinus, so the formatted text holds only the
                            // absolute value.
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(value));
                        }
                        else
                            outrec_.IsPrint = false;
                    }
                }
            }
        }

        class DrawH08000_1 : HojinDrawClass
        {
            public DrawH08000_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.DataRows = new DataRow[4][];
                this.DataRows[0] = dm_.T.Tables["H080001"].Select(string.Empty, "VIEWIDX");
                this.DataRows[1] = dm_.T.Tables["H080002"].Select(string.Empty, "VIEWIDX");
                this.DataRows[2] = dm_.T.Tables["H080003"].Select(string.Empty, "VIEWIDX");
                this.DataRows[3] = dm_.T.Tables["H080004"].Select(string.Empty, "VIEWIDX");

                for (int i = 0; i < RowsCount.Length; i++)
                {
                    // A rounded-up division of the records left after the first row1 - 1, over
                    // rowJiyo. For example, 11 records give (11 - 1 + 7) / 8 = 2 pages, 2 records
                    // give 8 / 8 = 1, and 0 or 1 record give 0.
                    RowsMaxPageNo[i] = (RowsCount[i] - (row1[i] - 1) + (rowJiyo[i] - 1)) / rowJiyo[i];

                    // MaxPageNo uses the value before the reset below, so a table of exactly row1
                    // records still counts as 1 page here.
                    this.MaxPageNo = Math.Max(this.MaxPageNo, RowsMaxPageNo[i]);
                    // A table that fits its main page gets 0, which hides its totals on
                    // continuation pages.
                    if (RowsCount[i] <= row1[i])
                        RowsMaxPageNo[i] = 0;
                }

                this.onJudgeJyoken += JyokenPrint;
            }

            public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName._データ種類 == DataKind._計)
                {
                    var index = int.Parse(outrec_.FieldName.要素１) - 1;
                    // The &= keeps a false that was already set, so totals print only for tables
                    // that have continuation pages.
                    outrec_.IsPrint &= (RowsMaxPageNo[index] > 0);
                }

                switch (outrec_.FieldName.ToString())
                {
                    case "H08000_D_2_C4":
                    case "H08000_D_4_C7":
                        {
                            // Same trailing-zero trimming as the main page.
                            var part = outrec_.Text[0].Split('.');
                            if (part.Length > 1)
                            {
                                var right = part[1].TrimEnd('0');
                                outrec_.Text[0] = part[0] + (right != "" ? string.Format(".{0}", right) : "");
                            }
                        }
                        break;

                    case "H08000_D_3_C11":
                    case "H08000_D_2_C5":
                    case "H08000_D_2_C6":
                    case "H08000_D_2_C7":
                    case "H08000_D_1_C3":
                    case "H08000_D_1_C4":
                    case "H08000_D_1_C5":
                    case "H08000_D_4_C8":
                    case "H08000_D_4_C9":
                    case "H08000_D_4_C10":
                        // When 実体なし is set, these columns show the table's overall continuation
                        // sum, but only on that table's last continuation page; on its other pages
                        // they are hidden.
                        if (outrec_.Jyoken.実体なし)
                        {
                            var index = int.Parse(outrec_.FieldName.要素１) - 1;

                            if (this.CurPageNo == RowsMaxPageNo[index])
                                outrec_.Text[0] = ComputePageKei(outrec_, dm_, row1[index], RowsCount[index]);
                            else
                                outrec_.IsPrint = false;
                        }
                        break;
                }
            }

            private string ComputePageKei(OutRecClass outrec_, DataManager dm_, int startRecno_, int endRecno_)
            {
                // The table name is タグ名 followed by 要素１, and the column is C followed by 要素３.
                var table = string.Format("{0}{1}", outrec_.FieldName.タグ名, outrec_.FieldName.要素１);
                var filter = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                // Both bounds are inclusive: with row1 at 2 and 11 records, the rows with VIEWIDX
                // 2 to 11 are summed.
                var col = dm_.T.Tables[table].Compute(filter, string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})", startRecno_, endRecno_));
                var value = ((col != DBNull.Value) ? (decimal)col : 0);

                outrec_.IsMinus = value < 0;
                // A zero sum yields an empty string and leaves IsPrint unchanged, while IsMinus is
                // still set to false.
                return (value != 0 ? string.Format(outrec_.OutFormat.FormatString, Math.Abs(value)) : "");
            }
        }
    }
}
