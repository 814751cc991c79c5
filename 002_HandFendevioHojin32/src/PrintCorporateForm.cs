/*
 * Prints a form from the detail table named by the form id plus "1". The rows are read once in
 * VIEWIDX order and shared by every page drawer. A mailing-destination flag picks one of two
 * layouts. The municipality layout's main page holds 19 rows and puts a next-page total on its
 * last line. The office layout's main page hides all detail once rows overflow and shows a
 * separate-sheet label instead. Overflow rows go to continuation drawers of 28 rows per page, and
 * each drawer plugs handlers into the base class's zero-judgement and print-condition events to
 * decide, per field and record, whether and what to print.
 */
using System;
using Hand.Fendevio.Lambda.Print;
using System.Data;
using Microsoft.VisualBasic;
using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Lambda.Print.DrawClass;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 法人異動連絡票（H25以降確定・予定）の表示・印刷を行います
    /// </summary>
    class PrintCorporateForm : PrintClass
    {
        /// <summary>
        /// Registers one main-page drawer and, when rows exceed the main page, one continuation
        /// drawer; all of them get the same table and row array.
        /// </summary>
        public PrintCorporateForm(string id, DataManager dm) :
            base(id, dm)
        {
            // A rowsCount above mainMaxRows is what every drawer treats as "a next page exists".
            const int mainMaxRows = 19;
            const int subMaxRows = 28;

            var tableName = $"{id}1";
            var table = dm.T.Tables[tableName];
            // The single-element jagged array matches the DataRows shape, so drawers read a record
            // as DataRows[0][recno], with recno counting rows in VIEWIDX order.
            var rows = new[]{table.Select("", "VIEWIDX")};
            int rowsCount = PrintUtility.RecordCount(table, "");

            // C20320_T_3_1_1:郵送先）市町村
            if (dm["C20320_T_3_1_1"].I == 0)
            {
                // existsNextPage is computed here once and passed down; drawers never recount
                // rows.
                this.DrawClasses.Add(new DrawC20320ByMun($"{id}", PrintHojin.PRINTDATADLL, dm, rows, rowsCount > mainMaxRows, mainMaxRows, table, rowsCount));
                if (rowsCount > mainMaxRows)
                {
                    this.DrawClasses.Add(new DrawContinuationPage($"{id}_1", PrintHojin.PRINTDATADLL, dm, rows, rowsCount, mainMaxRows, subMaxRows, table));
                }
            }
            else
            {
                this.DrawClasses.Add(new DrawC20320ByOffice($"{id}", PrintHojin.PRINTDATADLL, dm, rows, rowsCount > mainMaxRows, table, rowsCount));
                if (rowsCount > mainMaxRows)
                {
                    // Ceiling division over the whole count, e.g. 60 rows gives (60 + 27) / 28 = 3
                    // pages; the full count is used because the office main page prints no detail
                    // rows once a next page exists.
                    var maxPage = (rowsCount + subMaxRows - 1) / subMaxRows;
                    this.DrawClasses.Add(new DrawOfficeContinuationPage($"{id}_2", PrintHojin.PRINTDATADLL, dm, rows, maxPage));
                }
            }
        }

        /// <summary>
        /// Holds the state shared by both main-page layouts and wires the common event handlers
        /// that every main page needs.
        /// </summary>
        private abstract class DrawFormBase : HojinDrawClass
        {
            protected readonly DataTable table;
            protected readonly bool existsNextPage;
            protected readonly int rowsCount;

            public DrawFormBase(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount) : base(id, printdll, dm)
            {
                base.DataRows = rows;
                this.table = table;
                this.existsNextPage = existsNextPage;
                this.rowsCount = rowsCount;

                // These handlers are added before the derived constructors add theirs, and
                // delegates run in subscription order, so the base JyokenPrint always runs first;
                // being private, it is not overridden by the derived JyokenPrint, which runs as a
                // second handler.
                this.onJyokenZero += this.Zero;
                this.onJudgeJyoken += this.JyokenPrint;
            }
            /// <summary>
            /// Fields that no derived Zero lists fall back to false here.
            /// </summary>
            protected virtual bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                return false;
            }
            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                var fieldName = outrec.FieldName.ToString();

                switch (fieldName)
                {
                    case "CKYOTU_T_12_1_2":
                        // A flag value of 0 prints "有", any other value prints "無".
                        outrec.Text[0] = dm[fieldName].I == 0 ? "有" : "無";
                        break;
                }
            }
        }

        /// <summary>
        /// 郵送先が市町村の場合の本表を表示します
        /// </summary>
        private class DrawC20320ByMun : DrawFormBase
        {
            /// <summary>
            /// Equals mainMaxRows; the last record position on the main page, maxRows - 1, is
            /// reused for the next-page total.
            /// </summary>
            private readonly int maxRows;
            public DrawC20320ByMun(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, int maxRows, DataTable table, int rowsCount) : base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                this.maxRows = maxRows;

                onJudgeJyoken += this.JyokenPrint;
            }

            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C20320_D_1_C3":
                    case "C20320_D_1_C4":
                    case "C20320_D_1_C5":
                    case "C20320_D_1_C6":
                        //ゼロ判定
                        return base.DataRows[0][recno]["C1"].ToString() != "";
                    default:
                        return base.Zero(fieldname, dm, recno);
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                switch (outrec.FieldName.ToString())
                {
                    case "C20320_D_1_C1":
                    case "C20320_D_1_C2":
                        // 次葉がある場合、次葉合計を出力する行は表示しない
                        if(this.existsNextPage)
                        {
                            // With 19 rows, recno 0 to 17 print and recno 18 is blanked (18 + 1 <
                            // 19 is false), leaving that line for the totals below.
                            outrec.IsPrint = recno + 1 < maxRows;
                        }
                        break;
                    case "C20320_D_1_C3":
                    case "C20320_D_1_C4":
                    case "C20320_D_1_C5":
                    case "C20320_D_1_C6":
                        // 次葉がある場合、本表の最終行に次葉合計を表示する
                        if(this.existsNextPage && recno + 1 == maxRows)
                        {
                            // "C20320_D_1_C4".Split('_')[3] gives "C4", the table column to sum.
                            var fieldPos = outrec.FieldName.ToString().Split('_')[3];
                            // Sums every row at or past maxRows in VIEWIDX, i.e. all rows that
                            // spill onto continuation pages.
                            var value = this.table.Compute($"Sum({fieldPos})", $"{maxRows} <= VIEWIDX");
                            var resultValue = value != System.DBNull.Value ? (decimal)value : new decimal(0);
                            // A DBNull sum (no matching rows) and a zero total both hide the
                            // field; otherwise the sign goes to IsMinus and the absolute value is
                            // formatted.
                            if (resultValue == new decimal(0))
                            {
                                outrec.IsPrint = false;
                            }
                            else
                            {
                                outrec.IsMinus = resultValue < new decimal(0);
                                outrec.Text[0] = string.Format(outrec.OutFormat.FormatString, Math.Abs(resultValue));
                            }
                        }
                        break;
                    case "":
                        // Label-only fields are told apart by their condition key: the
                        // separate-sheet label is always hidden here, and the next-page total
                        // label follows existsNextPage.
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
        /// 郵送先が主たる事務所の場合の本表を表示します
        /// </summary>
        private class DrawC20320ByOffice : DrawFormBase
        {
            public DrawC20320ByOffice(string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount) : base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                onJudgeJyoken += this.JyokenPrint;
            }

            protected override bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C20320_D_1_C3":
                        // The column C7 is unboxed as int, so it must hold an int value. C3
                        // qualifies when the shared flag is non-zero or C7 equals 1, while C4 to
                        // C6 need C7 equal to 1.
                        return base.DataRows[0][recno]["C1"].ToString() != "" && (dm["CKYOTU_T_12_1_2"].I != 0 || (int)base.DataRows[0][recno]["C7"] == 1);
                    case "C20320_D_1_C4":
                    case "C20320_D_1_C5":
                    case "C20320_D_1_C6":
                        //ゼロ判定
                        return base.DataRows[0][recno]["C1"].ToString() != "" && (int)base.DataRows[0][recno]["C7"] == 1;
                    default:
                        return base.Zero(fieldname, dm, recno);
                }
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                switch (outrec.FieldName.ToString())
                {
                    // 次葉がある場合は、すべて表示しません
                    case "C20320_D_1_C1":
                    case "C20320_D_1_C2":
                    case "C20320_D_1_C3":
                    case "C20320_D_1_C4":
                    case "C20320_D_1_C5":
                    case "C20320_D_1_C6":
                        // Once rows overflow, every detail column on this page is hidden, so all
                        // rows appear only on the continuation pages.
                        outrec.IsPrint = !existsNextPage;
                        break;
                    case "":
                        switch (outrec.Jyoken.個別判定要素)
                        {
                            // The separate-sheet label is the inverse of the detail columns, and
                            // the next-page total label never prints in this layout.
                            case "別紙明細":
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
        /// Prints rows from VIEWIDX 19 onward, 28 per page, with a subtotal or next-page total per
        /// page and a page sum on the last page's 27th line.
        /// </summary>
        private class DrawContinuationPage : HojinDrawClass
        {
            private readonly int rowsCount;
            private readonly int maxRows;
            private readonly DataTable table;
            private readonly int startViewIndex;

            public DrawContinuationPage(string id, string printdll, DataManager dm, DataRow[][] rows, int rowsCount, int mainMaxRows, int subMaxRows, DataTable table) :
                base(id, printdll, dm)
            {
                base.DataRows = rows;
                this.rowsCount = rowsCount;
                this.maxRows = subMaxRows;
                this.table = table;

                this.startViewIndex = mainMaxRows;
                //ページ数の設定
                base.MaxPageNo = (this.rowsCount - mainMaxRows + subMaxRows) / subMaxRows;
                // Adds a page when the overflow plus one fills pages exactly, e.g. 74 rows: (74 -
                // 19 + 28) / 28 = 2, and (74 - 19 + 1) % 28 == 0, so 3 pages; a single page never
                // gets the extra page.
                if (base.MaxPageNo > 1 && (this.rowsCount - mainMaxRows + 1) % subMaxRows == 0)
                {
                    base.MaxPageNo += 1;
                }

                this.onJyokenZero += this.Zero;
                this.onJudgeJyoken += this.JyokenPrint;
            }
            //ゼロ判定
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch(fieldname.ToString())
                {
                    case "C20320_D_1_C3":
                    case "C20320_D_1_C4":
                    case "C20320_D_1_C5":
                    case "C20320_D_1_C6":
                        //ゼロ判定
                        return base.DataRows[0][recno]["C1"].ToString() != "";
                    default:
                        return false;
                }
            }

            /// <summary>
            /// 項目の印刷条件
            /// </summary>
            /// <param name="outrec"></param>
            /// <param name="dm"></param>
            /// <param name="recno"></param>
            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                // The total line's label is switched by page, and its amounts are summed per page
                // or, on the last page, over all continuation rows.
                if(outrec.Jyoken.個別判定要素 == "次葉合計")
                {
                    // 次葉合計、小計の判定
                    if(outrec.FieldName.ToString() == "")
                    {
                        // 最終ページの場合、次葉合計、次ページがある場合、小計と出力する
                        outrec.Text[0] = base.CurPageNo == base.MaxPageNo ? "次葉合計" : "小計";
                    }
                    else
                    {
                        // 次葉合計と小計を計算する場合のレコード抽出範囲
                        string findRows;

                        // 最終ページの場合
                        if(base.CurPageNo == base.MaxPageNo)
                        {
                            // 本表以外のレコードはすべて計算対象
                            findRows = $"{startViewIndex} <= VIEWIDX";
                        }
                        else
                        {
                            // Page 1 covers VIEWIDX 19 to 46, page 2 covers 47 to 74, and so on.
                            var firstRow = startViewIndex + (base.CurPageNo - 1) * maxRows;
                            var lastRow = firstRow + maxRows - 1;
                            findRows = $"{firstRow} <= VIEWIDX AND VIEWIDX <= {lastRow}";
                        }

                        // 計算対象を足し込む
                        var value = this.ComputeSum(outrec.FieldName.ToString(), findRows);

                        // 出力情報を設定させる
                        SetOutrecText(outrec, value);
                    }
                }
                else
                {
                    // ページ内の行位置
                    var curPage = recno + 1 - startViewIndex - (base.CurPageNo - 1) * maxRows;
                    // curPage is the 1-based line within the current page, e.g. recno 19 on page 1
                    // gives 1 and recno 46 gives 28.
                    switch(outrec.FieldName.ToString())
                    {
                        case "C20320_D_1_C3":
                        case "C20320_D_1_C4":
                        case "C20320_D_1_C5":
                        case "C20320_D_1_C6":
                            if(base.CurPageNo != 1 && base.CurPageNo == base.MaxPageNo && curPage == maxRows - 1)
                            {
                                var firstRow = startViewIndex + (base.CurPageNo - 1) * maxRows;
                                var lastRow = Math.Min(this.rowsCount, firstRow + (maxRows - 2));
                                var findRows = $"{firstRow} <= VIEWIDX AND VIEWIDX <= {lastRow}";

                                // 次葉合計値の計算する
                                var value = this.ComputeSum(outrec.FieldName.ToString(), findRows);

                                // 出力情報を設定させる
                                SetOutrecText(outrec, value);
                            }
                            break;
                        case "C20320_D_1_C0":
                            outrec.IsPrint = base.CurPageNo == 1 || (base.CurPageNo < base.MaxPageNo || curPage < maxRows - 1);
                            break;
                        case "":
                            if(outrec.Jyoken.個別判定要素 == "小計")
                            {
                                // The subtotal label shows only where the line-27 page sum above
                                // is drawn.
                                outrec.IsPrint = base.CurPageNo != 1 && base.CurPageNo == base.MaxPageNo;
                            }
                            break;
                    }
                }
            }
            /// <summary>
            /// Sums the column named by the field's fourth underscore part over the filter; a
            /// DBNull result (no match) becomes 0, and any other result is unboxed as decimal.
            /// </summary>
            private decimal ComputeSum(string fieldName, string filter)
            {
                var fieldPos = fieldName.Split('_')[3];
                var value = this.table.Compute($"Sum({fieldPos})", filter);
                if (value == DBNull.Value)
                {
                    return new decimal(0);
                }
                return (decimal)value;
            }

            /// <summary>
            /// A zero value hides the field; otherwise the sign goes to IsMinus and the magnitude
            /// is formatted with the field's format string.
            /// </summary>
            private void SetOutrecText(OutRecClass outrec, decimal value)
            {
                if (value == new decimal(0))
                {
                    outrec.IsPrint = false;
                }
                else
                {
                    outrec.IsMinus = value < new decimal(0);
                    outrec.Text[0] = string.Format(outrec.OutFormat.FormatString, Math.Abs(value));
                }
            }
        }

        /// <summary>
        /// Continuation pages for the office layout take their page count from the caller and add
        /// only a zero-judgement handler, with no print-condition handler.
        /// </summary>
        private class DrawOfficeContinuationPage : HojinDrawClass
        {
            public DrawOfficeContinuationPage(string id, string printdll, DataManager dm, DataRow[][] rows, int maxPages) :
                base(id, printdll, dm)
            {

                base.DataRows = rows;

                base.MaxPageNo = maxPages;
                this.onJyokenZero += this.Zero;
            }
            /// <summary>
            /// Same rules as the office main page: records need a non-empty C1, and the C7 and flag
            /// tests depend on the amount column.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C20320_D_1_C3":
                        //ゼロ判定
                        return (base.DataRows[0][recno]["C1"].ToString() != "" && (dm["CKYOTU_T_12_1_2"].I != 0 || (int)base.DataRows[0][recno]["C7"] == 1));
                    case "C20320_D_1_C4":
                    case "C20320_D_1_C5":
                    case "C20320_D_1_C6":
                        //ゼロ判定
                        return (base.DataRows[0][recno]["C1"].ToString() != "" && (int)base.DataRows[0][recno]["C7"] == 1);
                    default:
                        return false;
                }
            }

        }
    }
}
