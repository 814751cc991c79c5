/*
 * Supplies the print logic for a set of tax schedule forms, one Print class per form, each
 * wrapping a nested Draw class that lays out the form's rows. Classes built on PrintClass create
 * their drawer themselves and add it to DrawClasses. Classes built on PrintClassWithDgv instead
 * pass the drawer's type and a source table name (and in one case a filter expression) to their
 * base. Each drawer does its setup in its constructor: it counts pages, builds DataRows sorted by
 * VIEWIDX, and attaches handlers to onJyokenZero or onJudgeJyoken. Those handlers are then called
 * per field and row to decide whether a field is printed, or to rewrite its text.
 */
using System;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin32
{
    #region 申告書第17-20号の9
    /// <summary>
    /// 別表17-20の9
    /// </summary>
    public class PrintH17209 : PrintClass
    {
        /// <summary>
        /// PrintH17209 のインスタンスを初期化します。
        /// </summary>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintH17209(string id, DataManager dm) : base(id, dm)
        {
            // The drawer gets the ID already stored by the base constructor, the shared
            // print-layout DLL name from PrintHojin, and the same DataManager, so it reads the
            // same tables as the owning print class.
            DrawClasses.Add(new DrawH17209(ID, PrintHojin.PRINTDATADLL, dm));
        }

        /// <summary>
        /// 比較組織変更の状況等に関する明細書
        /// </summary>
        private class DrawH17209 : HojinDrawClass
        {
            /// <summary>
            /// Pages needed by each source table, indexed like tableNames in the constructor. Every
            /// entry is at least 1. JyokenPrint compares the current page against these values so
            /// that some fields print only on a table's last page.
            /// </summary>
            private int[] _pageNoToViewTotal;

            /// <summary>
            /// 別表17-20の9
            /// </summary>
            /// <param name="id">印刷ＩＤ</param>
            /// <param name="printDll">印刷文面管理ＤＬＬ</param>
            /// <param name="dm">データマネージャ</param>
            public DrawH17209(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                // Both tables fill three rows per page. Each index of tableNames must line up with
                // the same index in viewMaxCount, _pageNoToViewTotal and DataRows.
                string[] tableNames = new string[] { "H172081", "H172082" };
                int[] viewMaxCount = new int[] { 3, 3 };

                _pageNoToViewTotal = new int[tableNames.Length];

                for (int ii = 0; ii < tableNames.Length; ii++)
                {
                    // An empty filter string counts every row of the table.
                    int recCount = PrintUtility.RecordCount(dm.T.Tables[tableNames[ii]], string.Empty);
                    // Ceiling division gives the page count, and an empty table still gets one
                    // page. For example, 7 records at 3 per page give (7 + 3 - 1) / 3 = 3 pages,
                    // while 0 records give 1.
                    _pageNoToViewTotal[ii] = recCount > 0 ?
                        (recCount + viewMaxCount[ii] - 1) / viewMaxCount[ii] : 1;

                    // The form runs to the longer of the two tables. If the first table needs 3
                    // pages and the second needs 1, MaxPageNo becomes 3, unless the base had
                    // already set a larger value.
                    this.MaxPageNo = Math.Max(_pageNoToViewTotal[ii], this.MaxPageNo);
                }

                //データ行配列の生成
                DataRows = new DataRow[tableNames.Length][];

                for (int ii = 0; ii < tableNames.Length; ii++)
                {
                    // Takes all rows sorted by VIEWIDX. DataRows[0] holds H172081 and DataRows[1]
                    // holds H172082, matching tableNames.
                    DataRows[ii] = dm.T.Tables[tableNames[ii]].Select(string.Empty, "VIEWIDX");
                }


                //作り付けのデリゲートを設定
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// 印刷条件判定
            /// </summary>
            /// <param name="outrec">OutRecClass</param>
            /// <param name="dm">データマネージャ</param>
            /// <param name="recno">行番号</param>
            public void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                // Fields not named here keep whatever IsPrint value they arrived with. The listed
                // fields print only on the page that equals their table's page count. For example,
                // if the first table needs 3 pages and the second needs 1, the T_3 fields appear
                // only on page 3 and the T_4 fields only on page 1.
                switch (outrec.FieldName.ToString())
                {
                    //１枚目の欄
                    case "H17208_T_3_1_1":
                    case "H17208_T_3_1_2":
                        outrec.IsPrint = (this.CurPageNo == _pageNoToViewTotal[0]);
                        break;
                    //（２枚目）の欄
                    case "H17208_T_4_1_1":
                    case "H17208_T_4_1_2":
                        outrec.IsPrint = (this.CurPageNo == _pageNoToViewTotal[1]);
                        break;
                }
            }
        }
    }
    #endregion

    #region 申告書第17-30-5号
    /// <summary>
    /// 印刷ﾜｰｸ(17-30-5号)
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class PrintH17305 : PrintClassWithDgv
    {
        /// <summary>
        /// PrintH17305 のインスタンスを初期化します。
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintH17305(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17305), "H173051")
        {
        }

        /// <summary>
        /// Adds no page logic of its own. Its only extra behavior is the Zero handler, so paging
        /// and rows come from DrawClassWithDgv over table H173051.
        /// </summary>
        private class DrawH17305 : DrawClassWithDgv
        {
            public DrawH17305(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                // Zero is attached to onJyokenZero once, during construction, so it applies to
                // every field this drawer outputs.
                this.onJyokenZero += Zero;
            }

            /// <summary>
            /// Each handled field maps to a source column whose number is the field's number minus
            /// 199. For example, C901 reads C702 and C912 reads C713. The result is true only when
            /// that column of the same row converts to a non-zero decimal. Fields not listed return
            /// false. recno is used directly as an index into DataRows[0], so it must fall within
            /// that array.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H17305_D_1_C901":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C702"]) != 0);
                    case "H17305_D_1_C902":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C703"]) != 0);
                    case "H17305_D_1_C903":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C704"]) != 0);
                    case "H17305_D_1_C904":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C705"]) != 0);
                    case "H17305_D_1_C905":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C706"]) != 0);
                    case "H17305_D_1_C906":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C707"]) != 0);
                    case "H17305_D_1_C907":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C708"]) != 0);
                    case "H17305_D_1_C908":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C709"]) != 0);
                    case "H17305_D_1_C909":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C710"]) != 0);
                    case "H17305_D_1_C910":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C711"]) != 0);
                    case "H17305_D_1_C911":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C712"]) != 0);
                    case "H17305_D_1_C912":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C713"]) != 0);
                }
                // Fields outside the list above get false.
                return false;
            }
        }
    }
    #endregion

    #region 申告書第17-30-6号
    /// <summary>
    /// 印刷ﾜｰｸ(17-30-6号)
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class PrintH17306 : PrintClassWithDgv
    {
        /// <summary>
        /// PrintH17306 のインスタンスを初期化します。
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintH17306(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17306), "H173061")
        {
        }

        /// <summary>
        /// Declares no handlers, so everything about this drawer comes from DrawClassWithDgv
        /// working over table H173061.
        /// </summary>
        private class DrawH17306 : DrawClassWithDgv
        {
            public DrawH17306(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    #endregion

    #region 申告書第17-30-7号
    /// <summary>
    /// 印刷ﾜｰｸ(17-30-7号)
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class PrintH17307 : PrintClassWithDgv
    {
        /// <summary>
        /// PrintH17307 のインスタンスを初期化します。
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintH17307(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17307), "H173071")
        {
        }

        /// <summary>
        /// Like the other bare drawers, it relies entirely on its base, here over table H173071.
        /// </summary>
        private class DrawH17307 : DrawClassWithDgv
        {
            public DrawH17307(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    #endregion

    #region 申告書第17-30-8号
    /// <summary>
    /// Reads table H173081. Its drawer adds nothing beyond the base class.
    /// </summary>
    public class PrintH17308 : PrintClassWithDgv
    {
        public PrintH17308(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17308), "H173081")
        {
        }

        private class DrawH17308 : DrawClassWithDgv
        {
            public DrawH17308(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    #endregion

    #region 申告書第17-30-10号
    /// <summary>
    /// 別表16(36)
    /// </summary>
    public class PrintH17310 : PrintClass
    {
        /// <summary>
        /// PrintH17310 のインスタンスを初期化します。
        /// </summary>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintH17310(string id, DataManager dm) : base(id, dm)
        {
            // Only one drawer is added, so this form draws from a single table.
            DrawClasses.Add(new DrawH17310(ID, PrintHojin.PRINTDATADLL, dm));
        }

        /// <summary>
        /// 税額控除超過額等の明細書
        /// </summary>
        private class DrawH17310 : HojinDrawClass
        {
            /// <summary>
            /// 別表16(36)
            /// </summary>
            /// <param name="id">印刷ＩＤ</param>
            /// <param name="printDll">印刷文面管理ＤＬＬ</param>
            /// <param name="dm">データマネージャ</param>
            public DrawH17310(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                //２・３枚目対象のテーブル
                string tableName = id + "1";

                //1ページ分の行数
                int viewMaxCount = 3;

                // This resolves to the nested static RecordCount below, not
                // PrintUtility.RecordCount. So trailing rows with no meaningful C-column values
                // are left out of the count. The table name is the id plus "1"; an id of H17310
                // gives H173101.
                int recCount = RecordCount(dm.T.Tables[tableName], string.Empty);
                // With no qualifying records MaxPageNo is left at the base value. Otherwise, at 3
                // rows per page, 4 records give (4 + 2) / 3 = 2 pages.
                if (recCount > 0)
                {
                    this.MaxPageNo = (recCount + viewMaxCount - 1) / viewMaxCount;
                }

                //データ行配列の生成
                DataRows = new DataRow[1][];
                // All rows are kept here, sorted by VIEWIDX, even trailing ones that RecordCount
                // skipped. Only the page count is limited.
                DataRows[0] = dm.T.Tables[tableName].Select(string.Empty, "VIEWIDX");
            }

            /// <summary>
            /// データセットの最終レコード番号を検知する
            /// </summary>
            /// <param name="dataTable_">読み込みテーブル</param>
            /// <param name="filter_">検索するしないの設定</param>
            /// <returns>検知したレコード番号を返す</returns>
            public static int RecordCount(DataTable dataTable_, string filter_)
            {
                // Returns the 1-based position, in VIEWIDX order, of the last row that holds a
                // meaningful value, or 0 when there is none. It scans rows from the end backwards
                // and, within each row, checks columns in table order, stopping at the first
                // meaningful value found.
                DataRow[] drArray;
                drArray = dataTable_.Select(filter_, "VIEWIDX");
                // ii runs from Length down to 1, so drArray[ii - 1] is the row being checked and
                // ii is the count to return. An empty table skips the loop and returns 0.
                for (int ii = drArray.Length; ii > 0; ii--)
                {
                    // isRead is reset for every row. Within a row it can only be false when a
                    // later column is reached, because a true value returns at once.
                    bool isRead = false;
                    foreach (DataColumn dc in dataTable_.Columns)
                    {
                        // Only columns named C followed by a number of 200 or less are checked,
                        // such as C1 to C200. A column whose name starts with C but has no number
                        // after it makes Convert.ToInt32 throw. An empty column name makes the
                        // index throw.
                        if (dc.ColumnName[0] == 'C' && Convert.ToInt32(dc.ColumnName.Substring(1)) <= 200)
                        {
                            // Zero is converted to the column's own type because boxed Equals
                            // compares type as well as value. A boxed long 0 does not equal a
                            // boxed int 0, so using a plain 0 would mark every long or short
                            // column as filled. A DBNull value never equals zero, so a null
                            // numeric cell counts as filled.
                            if (dc.DataType.Equals(typeof(short)) ||
                               dc.DataType.Equals(typeof(int)) ||
                               dc.DataType.Equals(typeof(long)))
                            {
                                isRead = !drArray[ii - 1][dc.ColumnName].Equals(Convert.ChangeType(0, dc.DataType));
                            }
                            else if (dc.DataType.Equals(typeof(decimal)))
                            {
                                // Decimal columns are compared against a boxed decimal zero for
                                // the same reason that integer columns use their own type.
                                isRead = !drArray[ii - 1][dc.ColumnName].Equals(new decimal(0));
                            }
                            else if (dc.DataType.Equals(typeof(string)))
                            {
                                // For string columns, DBNull turns into an empty string, so a null
                                // string cell counts as blank.
                                isRead = !string.IsNullOrEmpty(drArray[ii - 1][dc.ColumnName].ToString());
                            }
                            else if (dc.DataType.Equals(typeof(byte)))
                            {
                                // Columns of any other type, such as dates or booleans, match none
                                // of these branches and never mark a row as filled.
                                isRead = !drArray[ii - 1][dc.ColumnName].Equals(Convert.ToByte("0"));
                            }
                            if (isRead)
                            {
                                // Returning at the first filled column skips all earlier rows. For
                                // example, with 5 rows where only row 3 has C10 = 7, the result is
                                // 3.
                                return ii;
                            }
                        }
                    }
                }
                // Reached when no row has a meaningful value, which also covers a table with no
                // rows.
                return 0;
            }
        }
    }
    #endregion

    #region 申告書第17-30-11号
    /// <summary>
    /// 印刷ﾜｰｸ(17-30-11号)
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class PrintH17311 : PrintClassWithDgv
    {
        /// <summary>
        /// PrintH17311 のインスタンスを初期化します。
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintH17311(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17311), "H173111")
        {
        }

        /// <summary>
        /// Reads table H173111 with only the base behavior.
        /// </summary>
        private class DrawH17311 : DrawClassWithDgv
        {
            public DrawH17311(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    #endregion

    #region 申告書第17-30-12号
    public class PrintH17312 : PrintClassWithDgv
    {
        /// <summary>
        /// Passes the expression C1 &lt;&gt; '' with the table name. In DataTable filter syntax
        /// this keeps only rows whose C1 is not empty. The table name H173101 is the same one that
        /// PrintH17310 builds from its id.
        /// </summary>
        public PrintH17312(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17312), "H173101", "C1 <> ''")
        {
        }

        /// <summary>
        /// This is the only Dgv drawer here that attaches both a zero handler and a print-judgment
        /// handler.
        /// </summary>
        private class DrawH17312 : DrawClassWithDgv
        {
            public DrawH17312(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                // Both handlers are attached in the constructor. Zero decides its two fields from
                // the amounts in the row, and JyokenPrint then adjusts the text of C521.
                this.onJyokenZero += this.Zero;
                //作り付けのデリゲートを設定
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// C513 is true when C502 or C503 is non-zero. C521 also needs C519 to be zero. For
            /// example, with C502 = 0, C503 = 100 and C519 = 0, both fields return true. With C519
            /// = 50, C513 stays true and C521 becomes false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H17310_D_1_C513":
                        return ((HojinUtility.ConvDeci(DataRows[0][recno]["C502"]) != 0) ||
                                (HojinUtility.ConvDeci(DataRows[0][recno]["C503"]) != 0));
                    case "H17310_D_1_C521":
                        return ((HojinUtility.ConvDeci(DataRows[0][recno]["C502"]) != 0) ||
                                (HojinUtility.ConvDeci(DataRows[0][recno]["C503"]) != 0)) &&
                                 (HojinUtility.ConvDeci(DataRows[0][recno]["C519"]) == 0);
                }
                // Any other field returns false.
                return false;
            }

            /// <summary>
            /// 印刷条件判定
            /// </summary>
            /// <param name="outrec">OutRecClass</param>
            /// <param name="dm">データマネージャ</param>
            /// <param name="recno">行番号</param>
            public void JyokenPrint(ref OutRecClass outrec, DataManager dm, int recno)
            {
                // Only C521 is changed here. The text of every other field passes through as it
                // is.
                switch (outrec.FieldName.ToString())
                {
                    // 13.当期分の法人税額から控除される額
                    case "H17310_D_1_C521":
                        // An empty text stays empty, so this only rewrites a value that is already
                        // being printed. When the row's C521 converts to zero, for example a null
                        // that ConvDeci turns into 0, the text becomes "0".
                        if (outrec.Text[0] != "")
                        {
                            //nullならば"0"に変更
                            if (HojinUtility.ConvDeci(DataRows[0][recno]["C521"]) == 0)
                            {
                                outrec.Text[0] = "0";
                            }
                        }
                        break;
                }
            }
        }
    }
    #endregion

    #region 申告書第17-30-13号
    /// <summary>
    /// 印刷ﾜｰｸ(17-30-13号)
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class PrintH17313 : PrintClassWithDgv
    {
        /// <summary>
        /// PrintH17313 のインスタンスを初期化します。
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintH17313(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17313), "H173131")
        {
        }

        /// <summary>
        /// Reads table H173131 and uses a field-to-column mapping for Zero.
        /// </summary>
        private class DrawH17313 : DrawClassWithDgv
        {
            public DrawH17313(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                // Attached once during construction, like the other zero handlers.
                this.onJyokenZero += Zero;
            }

            /// <summary>
            /// Fields C601 to C606 read columns C402 to C407, which is the field number minus 199.
            /// Both C699 and C701 depend on the single column C499, so they print or not together.
            /// Any other field gives false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H17313_D_1_C601":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C402"]) != 0);
                    case "H17313_D_1_C602":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C403"]) != 0);
                    case "H17313_D_1_C603":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C404"]) != 0);
                    case "H17313_D_1_C604":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C405"]) != 0);
                    case "H17313_D_1_C605":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C406"]) != 0);
                    case "H17313_D_1_C606":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C407"]) != 0);
                    case "H17313_D_1_C699":
                    case "H17313_D_1_C701":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C499"]) != 0);
                }
                return false;
            }
        }
    }
    #endregion

    #region 申告書第17-30-15号
    /// <summary>
    /// Reads table H173151. PrintH17316 also reads this table but lays it out with its own drawer.
    /// </summary>
    public class PrintH17315 : PrintClassWithDgv
    {
        public PrintH17315(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17315), "H173151")
        {
        }

        private class DrawH17315 : DrawClassWithDgv
        {
            public DrawH17315(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    #endregion

    #region 申告書第17-30-16号
    /// <summary>
    /// 印刷ﾜｰｸ(17-30-16号)
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class PrintH17316 : PrintClassWithDgv
    {
        /// <summary>
        /// PrintH17316 のインスタンスを初期化します。
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintH17316(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17316), "H173151")
        {
        }

        /// <summary>
        /// Shares table H173151 with PrintH17315. Only this drawer adds a zero handler for it.
        /// </summary>
        private class DrawH17316 : DrawClassWithDgv
        {
            public DrawH17316(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                // Zero is attached during construction and is consulted for each field of every
                // row drawn.
                this.onJyokenZero += Zero;
            }

            /// <summary>
            /// Fields C1901 to C1906 read columns C1702 to C1707, which is the field number minus
            /// 199. C1999 and C2001 both follow C1799. A field returns true only when its column
            /// converts to a non-zero decimal.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H17315_D_1_C1901":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1702"]) != 0);
                    case "H17315_D_1_C1902":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1703"]) != 0);
                    case "H17315_D_1_C1903":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1704"]) != 0);
                    case "H17315_D_1_C1904":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1705"]) != 0);
                    case "H17315_D_1_C1905":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1706"]) != 0);
                    case "H17315_D_1_C1906":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1707"]) != 0);
                    case "H17315_D_1_C1999":
                    case "H17315_D_1_C2001":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1799"]) != 0);
                }
                return false;
            }
        }
    }
    #endregion

    #region 申告書第17-30-17号
    /// <summary>
    /// 印刷ﾜｰｸ(17-30-17号)
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class PrintH17317 : PrintClassWithDgv
    {
        /// <summary>
        /// PrintH17317 のインスタンスを初期化します。
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintH17317(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17317), "H173171")
        {
        }

        /// <summary>
        /// Reads table H173171 with no added handlers. PrintH17318 reads the same table.
        /// </summary>
        private class DrawH17317 : DrawClassWithDgv
        {
            public DrawH17317(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    #endregion

    #region 申告書第17-30-18号
    public class PrintH17318 : PrintClassWithDgv
    {
        public PrintH17318(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17318), "H173171")
        {
        }

        /// <summary>
        /// Shares table H173171 with PrintH17317. Only this drawer adds a zero handler for it.
        /// </summary>
        private class DrawH17318 : DrawClassWithDgv
        {
            public DrawH17318(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                // Zero is attached at construction time.
                this.onJyokenZero += Zero;
            }

            /// <summary>
            /// Fields C1801 to C1806 read columns C1602 to C1607, which is the field number minus
            /// 199. C1899 and C1901 both follow C1699. Unlisted fields return false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H17317_D_1_C1801":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1602"]) != 0);
                    case "H17317_D_1_C1802":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1603"]) != 0);
                    case "H17317_D_1_C1803":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1604"]) != 0);
                    case "H17317_D_1_C1804":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1605"]) != 0);
                    case "H17317_D_1_C1805":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1606"]) != 0);
                    case "H17317_D_1_C1806":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1607"]) != 0);
                    case "H17317_D_1_C1899":
                    case "H17317_D_1_C1901":
                        return (HojinUtility.ConvDeci(DataRows[0][recno]["C1699"]) != 0);
                }
                return false;
            }
        }
    }
    #endregion

    #region 申告書第17-30-19号
    /// <summary>
    /// 印刷ﾜｰｸ(17-30-19号)
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class PrintH17319 : PrintClassWithDgv
    {
        /// <summary>
        /// PrintH17319 のインスタンスを初期化します。
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintH17319(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17319), "H173191")
        {
        }

        /// <summary>
        /// Reads table H173191 with the base behavior only.
        /// </summary>
        private class DrawH17319 : DrawClassWithDgv
        {
            public DrawH17319(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    #endregion

    #region 申告書第17-30-20号
    /// <summary>
    /// 別表17(28)
    /// </summary>
    public class PrintH17320 : PrintClass
    {
        /// <summary>
        /// PrintH17320 のインスタンスを初期化します。
        /// </summary>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintH17320(string id, DataManager dm) : base(id, dm)
        {
            // Unlike DrawH17310, the drawer created here adds no page count or DataRows setup of
            // its own.
            DrawClasses.Add(new DrawH17320(ID, PrintHojin.PRINTDATADLL, dm));
        }

        /// <summary>
        /// 交際費等の損金算入に関する明細書
        /// </summary>
        private class DrawH17320 : HojinDrawClass
        {
            /// <summary>
            /// 別表17(28)
            /// </summary>
            /// <param name="id">印刷ＩＤ</param>
            /// <param name="printDll">印刷文面管理ＤＬＬ</param>
            /// <param name="dm">データマネージャ</param>
            public DrawH17320(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
            }
        }
    }
    #endregion

    #region 申告書第17-30-21号
    /// <summary>
    /// Reads table H173201 using a bare drawer.
    /// </summary>
    public class PrintH17321 : PrintClassWithDgv
    {
        public PrintH17321(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17321), "H173201")
        {
        }

        private class DrawH17321 : DrawClassWithDgv
        {
            public DrawH17321(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    #endregion

    #region 申告書第17-30-22号
    /// <summary>
    /// Reads table H173221 using a bare drawer.
    /// </summary>
    public class PrintH17322 : PrintClassWithDgv
    {
        public PrintH17322(string id, DataManager dm)
            : base(id, dm, typeof(DrawH17322), "H173221")
        {
        }

        private class DrawH17322 : DrawClassWithDgv
        {
            public DrawH17322(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
    #endregion

    #region その他の組織変更の状況等に関する明細書
    /// <summary>
    /// 印刷ﾜｰｸ(SOSIK)
    /// </summary>
    public class PrintHSOSIK : PrintClassWithDgv
    {
        /// <summary>
        /// Reads table HSOSIK1. Its drawer rewrites three free-text fields.
        /// </summary>
        public PrintHSOSIK(string id, DataManager dm)
            : base(id, dm, typeof(DrawHSOSIK), "HSOSIK1")
        {
        }

        /// <summary>
        /// Only the print-judgment handler is attached. No zero handler is used.
        /// </summary>
        private class DrawHSOSIK : DrawClassWithDgv
        {
            public DrawHSOSIK(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                // JyokenPrint runs for each output field and rewrites the text only for C2, C12
                // and C37.
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// 出力イベントになったタイミングで実行し印字処理する
            /// </summary>
            /// <param name="outrec_">OutRecClassインスタンス</param>
            /// <param name="dm_">DataManagerインスタンス</param>
            /// <param name="recno_">レコード番号</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // The C14 value and the C37 value both go through the same tousoukabun variable.
                // Each case sets it before use, so neither value carries over to the other.
                DataRow dr;
                string barampurimoji;
                string barampurimoji1;
                string syoukyoumoji;
                string syoukyoumoji1;
                string tousoukabun;
                string tousoukabunmoji;

                // recno_ indexes DataRows[0] directly, so it must be a valid row position in that
                // array.
                dr = DataRows[0][recno_];

                // Any field or value not matched below leaves outrec_.Text[0] exactly as it was
                // supplied.
                switch (outrec_.FieldName.ToString())
                {
                    case "HSOSIK_D_1_C2":
                        barampurimoji = dr["C2"].ToString();
                        switch (barampurimoji)
                        {
                            case "分割":
                            case "現物分配":
                                barampurimoji1 = dr["C3"].ToString();
                                outrec_.Text[0] = string.Format("{0}({1})", barampurimoji, (barampurimoji1 == "") ? "　" : barampurimoji1);
                                break;
                        }
                        break;
                    case "HSOSIK_D_1_C12":
                        syoukyoumoji = dr["C12"].ToString();
                        switch (syoukyoumoji)
                        {
                            case "適格":
                                syoukyoumoji1 = dr["C13"].ToString();
                                tousoukabun = dr["C14"].ToString();
                                outrec_.Text[0] = string.Format("{0}(法第2条{1}号{2}該当)", syoukyoumoji, (syoukyoumoji1 == "") ? "　" : syoukyoumoji1,
                                                                (tousoukabun == "") ? "　" : tousoukabun);
                                break;
                        }
                        break;
                    // When C37 is その他, C38 is appended in parentheses, or a full-width space is
                    // used if C38 is empty. Every other C37 value prints unchanged.
                    case "HSOSIK_D_1_C37":
                        tousoukabun = dr["C37"].ToString();
                        switch (tousoukabun)
                        {
                            case "その他":
                                tousoukabunmoji = dr["C38"].ToString();
                                outrec_.Text[0] = string.Format("{0}({1})", tousoukabun, (tousoukabunmoji == "") ? "　" : tousoukabunmoji);
                                break;
                        }
                        break;
                }
                return;
            }

        }
    }
    #endregion
}
