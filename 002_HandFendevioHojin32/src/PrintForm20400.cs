/*
 * Prints form C20400 from the detail table named by the print ID plus "1". All draw classes share
 * one row set, sorted by VIEWIDX. When the record count exceeds the ten rows of the main form, an
 * attachment is added. The value of C20400_T_4_1_1 chooses the layout. One layout pairs
 * DrawC20400ByMun with DrawFormSecondPage, which writes page subtotals and totals. The other pairs
 * DrawC20400ByOffice with DrawFormThirdPage, which adds no print-condition handler. Both main-form
 * classes derive from DrawFormBase, which holds the table, overflow flag and count and subscribes
 * the handlers that they override or extend.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C20400 印刷クラスです。
    /// </summary>
    class PrintForm20400 : Lambda.Print.PrintClass
    {

        /// <summary>
        /// PrintForm20400 クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="id">印刷ID。</param>
        /// <param name="dm">調製データのDataManagerクラス。</param>
        public PrintForm20400(string id, DataManager dm)
            : base(id, dm)
        {
            // 帳票の1ページの最大行数
            int iMaxRows = 10;

            // 別紙1ページの最大行数
            int diPrintMei = 29;

            // The table name is the print ID with "1" appended. drs wraps its rows as the single
            // row set that the main form and its attachment both index by record number.
            string sTableName = String.Format("{0}1", id);
            DataTable dt = dm.T.Tables[sTableName];
            DataRow[][] drs = new DataRow[1][];
            drs[0] = dt.Select("", "VIEWIDX");

            // レコード数
            int recordCount = PrintUtility.RecordCount(dt, "");

            // 最大行数を超える場合は別紙がつく
            bool existsNextPage = (recordCount > iMaxRows);

            // A zero selects the municipality layout and any other value the tax bureau layout.
            // Each branch adds its attachment only when existsNextPage is true, so ten or fewer
            // records print the main form alone.
            if (dm["C20400_T_4_1_1"].I == 0)
            {
                // 市町村
                DrawClasses.Add(new DrawC20400ByMun(id, PrintHojin.PRINTDATADLL, dm, drs, existsNextPage, iMaxRows, dt, recordCount));

                // 別紙
                if (existsNextPage)
                {
                    // The attachment gets the suffix _1 and takes both row limits: it skips the
                    // first ten records and pages the rest 29 at a time.
                    DrawClasses.Add(new DrawFormSecondPage(id + "_1", PrintHojin.PRINTDATADLL, dm, drs, recordCount, iMaxRows, diPrintMei, dt));
                }
            }
            else
            {
                // 国税局
                DrawClasses.Add(new DrawC20400ByOffice(id, PrintHojin.PRINTDATADLL, dm, drs, existsNextPage, dt, recordCount));

                if (existsNextPage)
                {
                    // This is ceiling division over all records, not only the overflow: 30 records
                    // give (30 + 28) / 29 = 2 pages.
                    int iMaxPages = (recordCount + diPrintMei - 1) / diPrintMei;
                    DrawClasses.Add(new DrawFormThirdPage(id + "_2", PrintHojin.PRINTDATADLL, dm, drs, iMaxPages));
                }
            }

        }

        #region DrawC20400ByMun クラス

        /// <summary>
        /// On overflow this class keeps nine detail rows and uses the tenth for column sums of the
        /// records whose VIEWIDX is 10 or more.
        /// </summary>
        class DrawC20400ByMun : DrawFormBase
        {
            private readonly int _maxRows;

            public DrawC20400ByMun(string id, string printdll, DataManager dm,
                DataRow[][] rows, bool existsNextPage, int maxRows, DataTable table, int rowsCount)
                : base(id, printdll, dm, rows, existsNextPage, table, rowsCount) 
            {
                _maxRows = maxRows;
                // This handler is combined with the one DrawFormBase already subscribed. Zero
                // needs no subscription here, because the base registers the virtual method, so
                // the delegate calls the override below.
                onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// 文字色に白指定された文字を黒字に変更します。
            /// </summary>
            /// <param name="fieldname"></param>
            /// <param name="dm"></param>
            /// <param name="recno"></param>
            override protected bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                // For the four amount columns the result depends only on whether the row's C1 has
                // text. Every other field defers to DrawFormBase.Zero.
                switch (fieldname.ToString())
                {
                    case "C20400_D_1_C3":
                    case "C20400_D_1_C4":
                    case "C20400_D_1_C5":
                    case "C20400_D_1_C6":
                        return DataRows[0][recno]["C1"].ToString() != "";

                }

                return base.Zero(fieldname, dm, recno);
            }


            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                switch (outrec.FieldName.ToString())
                {
                    case "C20400_D_1_C1":
                    case "C20400_D_1_C2":
                        // 同族に奉る使用人
                        if (existsNextPage)
                        {
                            // With _maxRows 10 and an attachment, records 0 to 8 print their names
                            // and record 9 (recno + 1 == 10) is left for the sums written below.
                            outrec.IsPrint = ((recno + 1) < _maxRows);
                        }
                        break;

                    case "C20400_D_1_C3":
                    case "C20400_D_1_C4":
                    case "C20400_D_1_C5":
                    case "C20400_D_1_C6":

                        // 課税対象になる個人に属する部分の金額
                        // 課税対象にならない個人又は括弧外書きの個人に属する部分の金額
                        if (existsNextPage && (recno + 1) == _maxRows)
                        {
                            // The column is the fourth underscore segment, so "C20400_D_1_C4" sums
                            // C4 over every record with VIEWIDX of at least _maxRows. When no
                            // record matches, Compute gives DBNull, which counts as 0.
                            string fieldName = outrec.FieldName.ToString().Split('_')[3];
                            object v = table.Compute(String.Format("Sum({0})", fieldName),
                                           String.Format("{0} <= VIEWIDX", _maxRows));

                            decimal total = (v != DBNull.Value) ? (decimal)v : 0;
                            if (total == 0)
                            {
                                outrec.IsPrint = false;
                                break;
                            }
                            // The sign goes to IsMinus and the text holds the absolute value, so
                            // -1500 gives formatted 1500 with IsMinus true.
                            outrec.IsMinus = (total < 0);
                            outrec.Text[0] = String.Format(outrec.OutFormat.FormatString, Math.Abs(total));
                        }
                        break;

                    // Unnamed fields are decided by their 個別判定要素 tag: 別紙明細 never prints here, and
                    // 次葉合計 prints only when an attachment exists.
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

        #endregion


        #region DrawFormSecondPage クラス
        /// <summary>
        /// 別表五一用別紙です。
        /// </summary>
        class DrawFormSecondPage : HojinDrawClass
        {
            private int rowsCount;              // 総レコード数
            private readonly int maxRows;       // 別紙1ページの最大レコード数
            private readonly DataTable table;
            /// <summary>
            /// startViewIndex is the VIEWIDX where the attachment begins, equal to the main form's
            /// limit, which is 10 as constructed.
            /// </summary>
            private readonly int startViewIndex;

            /// <summary>
            /// DrawFormSecondPage クラスのインスタンスを初期化します。
            /// </summary>
            /// <param name="id"></param>
            /// <param name="printdll"></param>
            /// <param name="dm"></param>
            /// <param name="rows"></param>
            /// <param name="rowsCount"></param>
            /// <param name="mainMaxRows"></param>
            /// <param name="subMaxRows"></param>
            /// <param name="table"></param>
            public DrawFormSecondPage(string id, string printdll, DataManager dm,
                DataRow[][] rows, int rowsCount, int mainMaxRows, int subMaxRows, DataTable table)
                : base(id, printdll, dm)
            {

                DataRows = rows;
                this.rowsCount = rowsCount;
                this.maxRows = subMaxRows;
                this.table = table;
                this.startViewIndex = mainMaxRows;

                // 最大ページ数の計算
                this.MaxPageNo = (this.rowsCount - mainMaxRows + subMaxRows) / subMaxRows;
                // The first formula equals floor(overflow / 29) + 1, where overflow = rowsCount -
                // 10. This step adds a page when overflow + 1 is a multiple of 29 and there is
                // already more than one page. For example, 40 records give 59 / 29 = 2 and 31 % 29
                // = 2, so 2 pages. 67 records give 86 / 29 = 2 and 58 % 29 = 0, so 3 pages.
                if (this.MaxPageNo > 1 && (this.rowsCount - mainMaxRows + 1) % subMaxRows == 0)
                {
                    this.MaxPageNo++;
                }

                onJyokenZero += new Lambda.Print.DrawClass.JyokenZero(Zero);
                onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// どんなページでも数値が0の場合にアラビア数字室から異なりを設定する
            /// </summary>
            /// <param name="fieldname"></param>
            /// <param name="dm"></param>
            /// <param name="recnoPage"></param>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recnoPage)
            {
                switch (fieldname.ToString())
                {
                    case "C20400_D_1_C3":
                    case "C20400_D_1_C4":
                    case "C20400_D_1_C5":
                    case "C20400_D_1_C6":

                        // Only the amount columns of rows with text in C1 return true. recnoPage
                        // indexes the shared row set directly, so it must stay below its length.
                        return base.DataRows[0][recnoPage]["C1"].ToString() != "";

                }
                return false;
            }

            private void JyokenPrint(ref Lambda.Print.OutRecClass outrec, DataManager dm, int recno)
            {
                // For cells tagged 次葉合計, the unnamed label reads 次葉合計 on the last page and 小計
                // before it. The named cells get the matching sum.
                if (outrec.Jyoken.個別判定要素 == "次葉合計")
                {
                    if (outrec.FieldName.ToString() == "")
                    {
                        outrec.Text[0] = (CurPageNo == MaxPageNo) ? "次葉合計" : "小計";
                        return;
                    }
                    string filter;

                    // The last page sums every record from startViewIndex on. Earlier pages sum
                    // only their own slice.
                    if (CurPageNo == MaxPageNo)
                    {
                        filter = String.Format("{0} <= VIEWIDX", startViewIndex);
                    }
                    else
                    {

                        // Slices advance by maxRows from startViewIndex: page 1 covers VIEWIDX 10
                        // to 38 and page 2 covers 39 to 67.
                        int begin = startViewIndex + (CurPageNo - 1) * maxRows;
                        int end = begin + maxRows - 1;
                        filter = String.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", begin, end);
                    }

                    decimal v = ComputeSum(outrec.FieldName.ToString(), filter);
                    SetOutrecText(outrec, v);
                    return;
                }
                else
                {
                    // offset places the record within the current attachment page. For example,
                    // recno 66 on page 2 gives 67 - 10 - 29 = 28, which is maxRows - 1.
                    int offset = (recno+1) - startViewIndex - ((CurPageNo - 1) * maxRows);
                
                    switch (outrec.FieldName.ToString())
                    {
                        // 小計は、最大ページ数以下で、1ページ目以外で、行数が最大行数のとき。
                        case "C20400_D_1_C3":
                        case "C20400_D_1_C4":
                        case "C20400_D_1_C5":
                        case "C20400_D_1_C6":
                            // Amounts are replaced only on a last page after page 1, at the row
                            // where offset is maxRows - 1. Other rows keep their values.
                            if (!(CurPageNo != 1 && CurPageNo == MaxPageNo && offset == maxRows - 1))
                            {
                                break;
                            }
                            int begin = startViewIndex + ((CurPageNo - 1) * maxRows);
                            // On page 2 begin is 39, so the subtotal covers VIEWIDX 39 to
                            // min(rowsCount, 66).
                            int end = Math.Min(rowsCount, begin + (maxRows - 2));
                            string filter = String.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", begin, end);
                            decimal v = ComputeSum(outrec.FieldName.ToString(), filter);
                            SetOutrecText(outrec, v);
                            break;

                        case "C20400_D_1_C0":
                            // C0 is hidden on that same subtotal row and below it on a last page
                            // after page 1. Page 1 and the middle pages print it on every row.
                            outrec.IsPrint = (CurPageNo == 1 || CurPageNo < MaxPageNo || offset < maxRows - 1);
                            break;

                        case "":
                            if (outrec.Jyoken.個別判定要素 == "小計")
                            {
                                outrec.IsPrint = (CurPageNo != 1 && CurPageNo == MaxPageNo);
                            }
                            break;
                    }
                }
            }


            /// <summary>
            /// ComputeSum takes the column from the fourth underscore segment. A filter matching no
            /// records yields 0 instead of DBNull.
            /// </summary>
            private decimal ComputeSum(string fieldName, string filter)
            {
                string column = fieldName.Split('_')[3];
                object v = table.Compute(String.Format("Sum({0})", column), filter);
                if (v == DBNull.Value)
                {
                    return 0;
                }
                return (decimal)v;
            }

            /// <summary>
            /// Zero leaves the cell blank. Otherwise the absolute value is formatted and the sign
            /// goes to IsMinus.
            /// </summary>
            private void SetOutrecText(OutRecClass outrec, decimal value)
            {
                if (value == 0)
                {
                    outrec.IsPrint = false;
                    return;
                }
                outrec.IsMinus = (value < 0);
                outrec.Text[0] = String.Format(outrec.OutFormat.FormatString, Math.Abs(value));
            }

        }

        #endregion

        /// <summary>
        /// C20400 印刷クラスの基底クラス
        /// </summary>
        private abstract class DrawFormBase : HojinDrawClass
        {
            /// <summary>
            /// These fields hold state for the derived main forms: the table used for sums, whether
            /// an attachment prints, and the record count.
            /// </summary>
            protected readonly DataTable table;
            protected readonly bool existsNextPage;
            protected readonly int rowsCount;

            /// <summary>
            /// 基底クラスのインスタンスを初期化します。
            /// </summary>
            /// <param name="id"></param>
            /// <param name="printdll"></param>
            /// <param name="dm"></param>
            /// <param name="rows"></param>
            /// <param name="existsNextPage"></param>
            /// <param name="table"></param>
            /// <param name="rowsCount"></param>
            public DrawFormBase(string id, string printdll, DataManager dm,
                DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount)
                : base(id, printdll, dm)
            {
                DataRows = rows;
                this.table = table;
                this.existsNextPage = existsNextPage;
                this.rowsCount = rowsCount;

                // Because Zero is virtual, this delegate reaches the derived override. Derived
                // constructors then add their own print-condition handlers after this one.
                onJyokenZero += new Lambda.Print.DrawClass.JyokenZero(Zero);
                onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// どんなページでも数値が0の場合にアラビア数字室から異なりを設定する
            /// </summary>
            /// <param name="fieldname"></param>
            /// <param name="dm"></param>
            /// <param name="recno"></param>
            virtual protected bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C20400_T_2_4_2":
                    case "C20400_T_2_4_3":
                    case "C20400_T_2_4_4":
                    case "C20400_T_2_4_5":
                    case "C20400_T_2_4_6":
                    case "C20400_T_2_4_8":

                        // Unless CKKISO_T_1_1_9 is 東京都特別区のみ, each listed field checks whether the
                        // T_2_2 item with the same fifth segment is nonzero. For example,
                        // C20400_T_2_4_5 checks C20400_T_2_2_5. Otherwise the result is false.
                        if (dm["CKKISO_T_1_1_9"].S != "東京都特別区のみ")
                        {
                            return (dm[String.Format("C20400_T_2_2_{0}", fieldname.ToString().Split('_')[4])].C != 0);
                        }
                        break;
                }
                return false;
            }

            #region 中間、納付、災害用進行記録表枠の制御
            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                switch (outrec.FieldName.ToString())
                {
                    case "CKYOTU_T_12_1_2":         // 中間申告、修正申告のチェック
                        // The field prints 有 when its integer is 0 and 無 otherwise, in both
                        // layouts, since this is the base handler.
                        outrec.Text[0] = (dm[outrec.FieldName.ToString()].I == 0) ? "有" : "無";
                        break;
                }
            }
            #endregion

        }

        /// <summary>
        /// When an attachment exists, this class blanks the main form's detail cells and shows the
        /// 別紙明細 marker, leaving the records to DrawFormThirdPage.
        /// </summary>
        private class DrawC20400ByOffice : DrawFormBase
        {

            public DrawC20400ByOffice(string id, string printdll, DataManager dm,
                DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount)
                : base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
            {
                onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// 文字色に白指定された文字を黒字に変更します。
            /// </summary>
            /// <param name="fieldname"></param>
            /// <param name="dm"></param>
            /// <param name="recno"></param>
            override protected bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C20400_D_1_C3":
                        // An empty C1 gives false. With C1 filled, C3 needs C7 equal to 1 only
                        // when CKYOTU_T_12_1_2 is 0, and is true otherwise. The cast requires C7
                        // to hold an int.
                        if (DataRows[0][recno]["C1"].ToString() != "")
                        {
                            if (dm["CKYOTU_T_12_1_2"].I == 0)
                            {
                                return (((int)DataRows[0][recno]["C7"]) == 1);
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }

                    case "C20400_D_1_C4":
                    case "C20400_D_1_C5":
                    case "C20400_D_1_C6":
                        // C4 to C6 need both a filled C1 and C7 equal to 1.
                        if (DataRows[0][recno]["C1"].ToString() != "")
                        {
                            return (((int)DataRows[0][recno]["C7"]) == 1);
                        }
                        else
                        {
                            return false;
                        }
                }

                return base.Zero(fieldname, dm, recno);
            }

            private void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {

                switch (outrec.FieldName.ToString())
                {
                    // These detail columns print only without an attachment, so on overflow no
                    // records appear on the main form.
                    case "C20400_D_1_C1":
                    case "C20400_D_1_C2":
                        // 同族に奉る使用人
                        outrec.IsPrint = (!existsNextPage);

                        break;

                    case "C20400_D_1_C3":
                    case "C20400_D_1_C4":
                    case "C20400_D_1_C5":
                    case "C20400_D_1_C6":
                        // メインページ
                        outrec.IsPrint = !existsNextPage;
                        break;

                    case "":
                        // 別紙明細 shows on overflow; 次葉合計 never shows in this layout.
                        switch (outrec.Jyoken.個別判定要素)
                        {

                            case "別紙明細":
                                // 別紙
                                outrec.IsPrint = existsNextPage;
                                break;

                            // 次葉合計は使わない
                            case "次葉合計":
                                outrec.IsPrint = false;
                                break;
                        }
                        break;
                }
            }


        }

        /// <summary>
        /// The page count comes from the caller. Only a zero handler is registered.
        /// </summary>
        class DrawFormThirdPage : HojinDrawClass
        {
            public DrawFormThirdPage(string id, string printdll, DataManager dm,
                DataRow[][] rows, int maxPages)
                : base(id, printdll, dm)
            {
                DataRows = rows;
                MaxPageNo = maxPages;

                onJyokenZero += new Lambda.Print.DrawClass.JyokenZero(Zero);

            }

            /// <summary>
            /// どんなページでも数値が0の場合にアラビア数字室から異なりを設定する
            /// </summary>
            /// <param name="fieldname"></param>
            /// <param name="dm"></param>
            /// <param name="recnoPage"></param>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recnoPage)
            {
                switch (fieldname.ToString())
                {
                    case "C20400_D_1_C3":
                        // This is the same rule as DrawC20400ByOffice.Zero, but other fields
                        // return false because there is no base method to defer to.
                        if (DataRows[0][recnoPage]["C1"].ToString() != "")
                        {
                            if (dm["CKYOTU_T_12_1_2"].I == 0)
                            {
                                return (((int)DataRows[0][recnoPage]["C7"]) == 1);
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }

                    case "C20400_D_1_C4":
                    case "C20400_D_1_C5":
                    case "C20400_D_1_C6":

                        if (DataRows[0][recnoPage]["C1"].ToString() != "")
                        {
                            return (((int)DataRows[0][recnoPage]["C7"]) == 1);
                        }
                        else
                        {
                            return false;
                        }
                }


                return false;

            }


        }

    }
}
