/*
 * Picks a layout for one form from dm["C07201_T_4_1_1"] and queues its drawers in DrawClasses, all
 * sharing the rows of table id + "1" sorted by VIEWIDX. With the flag at 0, the main sheet shows
 * up to five detail slots and, on overflow, turns its fifth slot into the sum of the rows from
 * VIEWIDX five onward, while DrawC07201_1 prints those rows thirty to a page with page subtotals.
 * With any other flag, the main sheet hides its detail rows on overflow and DrawC07201_2 prints
 * the rows thirty to a page. Each drawer hooks Zero onto onJyokenZero in its constructor, and all
 * but DrawC07201_2 also hook JyokenPrint onto onJudgeJyoken. Zero answers a per-field yes or no,
 * and JyokenPrint adjusts visibility, text and sign of the outgoing record.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Math = System.Math;
using System.Data;

namespace Hand.Fendevio.Hojin32 {
    class PrintC07201 : PrintClass {
        public PrintC07201( string id, DataManager dm ) : base( id, dm ) {
            int mainMaxRows = 5;
            int subMaxRows = 30;
            string group = id + "1";
            var table = dm.T.Tables[group];
            DataRow[][] rows = new DataRow[1][];
            rows[0] = table.Select("", "VIEWIDX");
            var rowsCount = PrintUtility.RecordCount( table , "" );
            // Five records still fit on the main sheet; from six on, the overflow drawers are
            // added and the main drawers switch to their overflow behaviour.
            var existsNextPage = rowsCount > mainMaxRows;
            if ( dm[ "C07201_T_4_1_1" ].I == 0 ) {
                DrawClasses.Add( new DrawC07201WithoutSubTotal( id, PrintHojin.PRINTDATADLL, dm, rows, existsNextPage, mainMaxRows, table, rowsCount ) );
                if ( existsNextPage ) {
                    // The continuation starts at VIEWIDX mainMaxRows, the same row where the main
                    // sheet's overflow sum starts, so that row's amounts count in both places.
                    DrawClasses.Add( new DrawC07201_1( id + "_1", PrintHojin.PRINTDATADLL, dm, rows, rowsCount, mainMaxRows, subMaxRows, table ) );
                }
            } else {
                DrawClasses.Add( new DrawC07201WithSubTotal( id, PrintHojin.PRINTDATADLL, dm, rows, existsNextPage, table, rowsCount ) );
                if ( existsNextPage ) {
                    // Ceiling division over the whole record count: 31 records give (31 + 29) / 30
                    // = 2 pages, and 61 give 3.
                    int pages = ( rowsCount + subMaxRows - 1 ) / subMaxRows;
                    DrawClasses.Add( new DrawC07201_2( id + "_2", PrintHojin.PRINTDATADLL, dm, rows, pages ) );
                }
            }
        }

        abstract class DrawC07201Base : HojinDrawClass {
            protected readonly DataTable table;
            protected readonly bool existsNextPage;
            protected readonly int rowsCount;

            public DrawC07201Base( string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount ) : base( id, printdll, dm ) {
                DataRows = rows;
                this.table = table;
                this.existsNextPage = existsNextPage;
                this.rowsCount = rowsCount;

                // Because Zero is virtual, this delegate calls the subclass override, which
                // returns base.Zero for fields it does not list.
                onJyokenZero += new JyokenZero( Zero );
                // This JyokenPrint is private and only sets the two CKYOTU fields; each subclass
                // subscribes its own JyokenPrint too, so both handlers receive every record.
                onJudgeJyoken += new judgeJyoken( JyokenPrint );
            }

            protected virtual bool Zero( FieldNameClass fieldname, DataManager dm, int recno ) {
                string fieldName = fieldname.ToString();
                switch ( fieldName ) {
                    case "C07201_T_2_4_3":
                    case "C07201_T_2_4_4":
                    case "C07201_T_2_4_5":
                    case "C07201_T_2_4_6":
                    case "C07201_T_2_4_7":
                    case "C07201_T_2_4_8":
                    case "C07201_T_2_4_9":
                    case "C07201_T_2_4_10":
                    case "C07201_T_2_4_11":
                    case "C07201_T_2_4_12":
                    case "C07201_T_2_4_13":
                    case "C07201_T_2_4_14":
                        // An exact match on this text makes all twelve fields false whatever their
                        // amounts.
                        if ( dm["CKKISO_T_1_1_9"].S == "東京都なし" ) {
                            return false;
                        } else {
                            // The fifth underscore token is the row index: C07201_T_2_4_7 splits
                            // into C07201, T, 2, 4, 7, so the field is true when C07201_T_2_2_7 is
                            // non-zero.
                            int index = Int32.Parse( fieldName.Split( '_' )[4] );
                            return dm[string.Format( "C07201_T_2_2_{0}", index )].C != 0m;
                        }
                    // Rows 17 and 18 are mapped by hand to amounts 13 and 14 instead of by index.
                    case "C07201_T_2_4_17":
                        return dm["C07201_T_2_2_13"].C != 0m;
                    case "C07201_T_2_4_18":
                        return dm["C07201_T_2_2_14"].C != 0m;
                    case "C07201_T_3_3_2":
                    case "C07201_T_3_4_2":
                    case "C07201_T_3_5_2":
                    case "C07201_T_3_6_2":
                    case "C07201_T_3_7_2":
                    case "C07201_T_3_8_2":
                    case "C07201_T_3_9_2":
                    case "C07201_T_3_10_2":
                        // All eight fields share one condition: a non-empty C07201_T_3_1_2.
                        return dm["C07201_T_3_1_2"].S != "";
                }

                return false;
            }

            void JyokenPrint( ref OutRecClass outrec, DataManager dm, int recno ) {
                string fieldName = outrec.FieldName.ToString();
                switch ( fieldName ) {
                    case "CKYOTU_T_12_1_1":
                    case "CKYOTU_T_12_1_2":
                        // A value of 0 prints "有", any other value "無".
                        outrec.Text[0] = dm[fieldName].I == 0 ? "有" : "無";
                        break;
                }
            }
        }

        /// <summary>
        /// Main-sheet drawer for flag value 0: same header rules as the base, plus detail-slot
        /// rules for the five-row main sheet.
        /// </summary>
        class DrawC07201WithoutSubTotal : DrawC07201Base {
            private readonly int maxRows;

            public DrawC07201WithoutSubTotal( string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, int maxRows, DataTable table, int rowsCount )
                : base( id, printdll, dm, rows, existsNextPage, table, rowsCount ) {
                this.maxRows = maxRows;

                onJudgeJyoken += new judgeJyoken( JyokenPrint );
            }

            protected override bool Zero( FieldNameClass fieldname, DataManager dm, int recno ) {
                string fieldName = fieldname.ToString();
                switch ( fieldName ) {
                    case "C07201_D_1_C3":
                    case "C07201_D_1_C4":
                    case "C07201_D_1_C5":
                    case "C07201_D_1_C6":
                        // The && stops before C11 when C1 is empty, and a DBNull C1 is empty since
                        // its ToString gives an empty string; otherwise C11 is unboxed by a direct
                        // (int) cast, so it must hold an Int32 or the cast throws.
                        return DataRows[0][recno]["C1"].ToString() != "" && (int)DataRows[0][recno]["C11"] == 0;
                    case "C07201_D_1_C7":
                    case "C07201_D_1_C8":
                    case "C07201_D_1_C9":
                    case "C07201_D_1_C10":
                        return DataRows[0][recno]["C1"].ToString() != "";
                }

                return base.Zero( fieldname, dm, recno );
            }

            void JyokenPrint( ref OutRecClass outrec, DataManager dm, int recno ) {
                string fieldName = outrec.FieldName.ToString();
                switch ( fieldName ) {
                    case "C07201_D_1_C1":
                    case "C07201_D_1_C2":
                        if ( !existsNextPage ) {
                            break;
                        }
                        // On overflow only recno 0 to 3 keep C1 and C2; recno 4 is blanked because
                        // that slot shows the overflow sum instead of its own row.
                        outrec.IsPrint = recno + 1 < maxRows;
                        break;
                    case "C07201_D_1_C3":
                    case "C07201_D_1_C4":
                    case "C07201_D_1_C5":
                    case "C07201_D_1_C6":
                    case "C07201_D_1_C7":
                    case "C07201_D_1_C8":
                    case "C07201_D_1_C9":
                    case "C07201_D_1_C10":
                        // Only the last slot, at recno maxRows − 1, is replaced by the sum of
                        // every row from VIEWIDX maxRows onward: VIEWIDX starts at 1 and follows the
                        // row order, so that is the slot's own row and every row after it.
                        if ( !existsNextPage || recno + 1 != maxRows ) {
                            break;
                        }
                        var dataColumnName = fieldName.Split( '_' )[3];
                        // The column is the fourth underscore token, so C07201_D_1_C8 sums column
                        // C8 under the filter "5 <= VIEWIDX" when maxRows is 5.
                        var sum = table.Compute( string.Format( "Sum({0})", dataColumnName ), string.Format( "{0} <= VIEWIDX", maxRows ) );
                        // Compute returns DBNull when no row matches, treated as 0 and so hidden;
                        // a non-null sum must be a boxed decimal for the cast.
                        var total = sum != DBNull.Value ? (decimal)sum : 0m;
                        if ( total == 0m ) {
                            outrec.IsPrint = false;
                        } else {
                            // A negative total prints its absolute value with IsMinus set: −1200
                            // prints the formatted 1200 flagged as minus.
                            outrec.IsMinus = total < 0m;
                            outrec.Text[0] = string.Format( outrec.OutFormat.FormatString, Math.Abs( total ) );
                        }
                        break;
                    case "":
                        // Records with no field name switch on 個別判定要素: "別紙明細" is always hidden
                        // here and "次葉合計" shows only on overflow.
                        switch ( outrec.Jyoken.個別判定要素 ) {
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
        /// 別紙の場合
        /// </summary>
        class DrawC07201_1 : HojinDrawClass {
            private readonly int rowsCount;
            private readonly int maxRows;
            private readonly DataTable table;
            /// <summary>
            /// maxRows is the continuation page size (subMaxRows, 30) and startViewIndex the first
            /// VIEWIDX printed there (mainMaxRows, 5).
            /// </summary>
            private readonly int startViewIndex;

            public DrawC07201_1( string id, string printdll, DataManager dm, DataRow[][] rows, int rowsCount, int mainMaxRows, int subMaxRows, DataTable table ) : base( id, printdll, dm ) {
                DataRows = rows;
                this.rowsCount = rowsCount;
                this.maxRows = subMaxRows;
                this.table = table;
                this.startViewIndex = mainMaxRows;

                // Equals the ceiling of (rowsCount − 4) / 30, plus one when rowsCount − 4 is a
                // multiple of 30 and the count already exceeds one page: 34 records give 59 / 30 =
                // 1; 64 give 89 / 30 = 2, and (64 − 4) % 30 == 0 makes it 3.
                MaxPageNo = ( rowsCount - mainMaxRows + subMaxRows ) / subMaxRows;
                if ( MaxPageNo > 1 && ( rowsCount - mainMaxRows + 1 ) % subMaxRows == 0 ) {
                    MaxPageNo += 1;
                }

                onJyokenZero += new JyokenZero( Zero );
                onJudgeJyoken += new judgeJyoken( JyokenPrint );
            }

            bool Zero( FieldNameClass fieldname, DataManager dm, int recno ) {
                string fieldName = fieldname.ToString();
                switch ( fieldName ) {
                    case "C07201_D_1_C3":
                    case "C07201_D_1_C4":
                    case "C07201_D_1_C5":
                    case "C07201_D_1_C6":
                        return DataRows[0][recno]["C1"].ToString() != "" && (int)DataRows[0][recno]["C11"] == 0;
                    case "C07201_D_1_C7":
                    case "C07201_D_1_C8":
                    case "C07201_D_1_C9":
                    case "C07201_D_1_C10":
                        return DataRows[0][recno]["C1"].ToString() != "";
                }

                return false;
            }

            void JyokenPrint( ref OutRecClass outrec, DataManager dm, int recno ) {
                const string separater = " <= VIEWIDX AND VIEWIDX <= ";
                const string almostNextTotal = "次葉合計";
                string fieldName = outrec.FieldName.ToString();
                // Total records ("次葉合計") either label themselves, "次葉合計" on the last page and "小計"
                // before it, or show a column sum over a VIEWIDX range.
                if ( outrec.Jyoken.個別判定要素 == almostNextTotal ) {
                    if ( fieldName == "" ) {
                        outrec.Text[0] = CurPageNo == MaxPageNo ? almostNextTotal : "小計";
                    } else {
                        string filter;
                        if (CurPageNo == MaxPageNo) {
                            //前回までの合計はなし、最後のページのためヘッダーから最後まで
                            filter = string.Format("{0} <= VIEWIDX", startViewIndex);
                        } else {
                            //先頭の開始番号は子のヘッダー分を足す
                            int start = startViewIndex + ((CurPageNo - 1) * maxRows);
                            //終了番号は開始からそのページの件数を足し1減らす
                            int end = start + maxRows - 1;
                            // Example: on page 2, start is 5 + 30 = 35 and end is 64, giving "35
                            // <= VIEWIDX AND VIEWIDX <= 64"; the last page instead sums from
                            // VIEWIDX 5 to the end, covering every continuation row.
                            filter = string.Format("{0}{1}{2}", start, separater, end);
                        }
                        decimal total = ComputeSum( fieldName, filter);
                        SetOutrecText( outrec, total );
                    }
                } else {
                    // pageIndex is recno + 1 minus the page's first VIEWIDX, so it counts from 0
                    // on each page when recno + 1 equals VIEWIDX: on page 2, recno 34 gives 35 − 5
                    // − 30 = 0 and recno 63 gives 29.
                    int pageIndex = recno + 1 - startViewIndex - ((CurPageNo - 1) * maxRows);
                    switch ( fieldName ) {
                        case "C07201_D_1_C3":
                        case "C07201_D_1_C4":
                        case "C07201_D_1_C5":
                        case "C07201_D_1_C6":
                        case "C07201_D_1_C7":
                        case "C07201_D_1_C8":
                        case "C07201_D_1_C9":
                        case "C07201_D_1_C10":
                            // Only the last slot (pageIndex 29) of a last page that is not page 1
                            // gets a sum instead of its row; every other slot keeps its normal
                            // text.
                            if ( CurPageNo == 1 || CurPageNo != MaxPageNo || pageIndex != maxRows - 1 ) {
                                break;
                            }
                            int firstIdx = startViewIndex + ( CurPageNo - 1 ) * maxRows;
                            // The range covers the page's first 29 positions, capped at rowsCount:
                            // on page 3, firstIdx is 65 and endIdx is min(rowsCount, 93).
                            int endIdx = Math.Min( rowsCount, firstIdx + ( maxRows - 2 ) );
                            string filter = string.Format( "{0}{1}{2}", firstIdx, separater, endIdx );
                            decimal sum = ComputeSum( fieldName, filter );
                            SetOutrecText( outrec, sum );

                            break;
                        case "C07201_D_1_C0":
                            // C0 is hidden only in that same sum slot; on page 1 and on pages
                            // before the last, it always prints.
                            outrec.IsPrint = CurPageNo == 1 || CurPageNo < MaxPageNo || pageIndex < maxRows - 1;
                            break;
                        case "":
                            if ( outrec.Jyoken.個別判定要素 == "小計" ) {
                                // The "小計" label shows only on a last page that is not page 1,
                                // matching the slot that carries the sum.
                                outrec.IsPrint = CurPageNo != 1 && CurPageNo == MaxPageNo;
                            }
                            break;
                    }
                }
            }

            /// <summary>
            /// 指定したフィールドの計を出す
            /// </summary>
            /// <param name="fieldName">フィールド名</param>
            /// <param name="filter">対象としたい絞込み条件</param>
            decimal ComputeSum( string fieldName, string filter) {
                string dataColumnName = fieldName.Split( '_' )[3];
                object sum = table.Compute( string.Format( "Sum({0})", dataColumnName ), filter);
                // A filter that matches no rows gives DBNull, returned as 0 so SetOutrecText hides
                // the field.
                if ( sum == DBNull.Value ) {
                    return 0m;
                } else {
                    return (decimal)sum;
                }
            }
            /// <summary>
            /// 出力する帳票の情報を金額によってセットする
            /// </summary>
            /// <param name="outrec">出力する帳票の情報</param>
            /// <param name="value">帳票に出す金額</param>
            void SetOutrecText(OutRecClass outrec, decimal value) {
                // Zero hides the field; a negative value prints its absolute amount with IsMinus
                // set, so the sign is carried only by the flag.
                if ( value == 0m ) {
                    outrec.IsPrint = false;
                } else {
                    outrec.IsMinus = value < 0m;
                    outrec.Text[0] = string.Format( outrec.OutFormat.FormatString, Math.Abs( value ) );
                }
            }
        }

        /// <summary>
        /// Main-sheet drawer for any non-zero flag: on overflow it hides every detail slot and
        /// shows the "別紙明細" item, leaving the rows to DrawC07201_2.
        /// </summary>
        class DrawC07201WithSubTotal : DrawC07201Base {

            public DrawC07201WithSubTotal( string id, string printdll, DataManager dm, DataRow[][] rows, bool existsNextPage, DataTable table, int rowsCount )
                : base( id, printdll, dm, rows, existsNextPage, table, rowsCount ) {
                onJudgeJyoken += new judgeJyoken( JyokenPrint );
            }

            protected override bool Zero( FieldNameClass fieldname, DataManager dm, int recno ) {
                string fieldName = fieldname.ToString();
                switch ( fieldName ) {
                    case "C07201_D_1_C3":
                        // C3 also turns true for every non-empty row when CKYOTU_T_12_1_1 is
                        // non-zero; without that, C3 to C6 need C11 equal to 1 and C7 to C10 need
                        // any other C11.
                        return DataRows[0][recno]["C1"].ToString() != "" &&
                               ( dm[ "CKYOTU_T_12_1_1" ].I != 0 || (int)DataRows[0][recno]["C11"] == 1 );
                    case "C07201_D_1_C4":
                    case "C07201_D_1_C5":
                    case "C07201_D_1_C6":
                        return DataRows[0][recno]["C1"].ToString() != "" && (int)DataRows[0][recno]["C11"] == 1;
                    case "C07201_D_1_C7":
                    case "C07201_D_1_C8":
                    case "C07201_D_1_C9":
                    case "C07201_D_1_C10":
                        return DataRows[0][recno]["C1"].ToString() != "" && (int)DataRows[0][recno]["C11"] != 1;
                }

                return base.Zero( fieldname, dm, recno );
            }

            void JyokenPrint( ref OutRecClass outrec, DataManager dm, int recno ) {
                string fieldName = outrec.FieldName.ToString();
                switch ( fieldName ) {
                    case "C07201_D_1_C1":
                    case "C07201_D_1_C2":
                    case "C07201_D_1_C3":
                    case "C07201_D_1_C4":
                    case "C07201_D_1_C5":
                    case "C07201_D_1_C6":
                    case "C07201_D_1_C7":
                    case "C07201_D_1_C8":
                    case "C07201_D_1_C9":
                    case "C07201_D_1_C10":
                        // C1 to C10 print only without overflow, so with six or more records all
                        // five slots stay blank.
                        outrec.IsPrint = existsNextPage == false;
                        break;
                    case "":

                        switch ( outrec.Jyoken.個別判定要素 ) {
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
        /// Continuation for the non-zero flag: it pages the full sorted rows with MaxPageNo from
        /// the caller and has no JyokenPrint, so only its Zero rules change the output.
        /// </summary>
        class DrawC07201_2 : HojinDrawClass {
            public DrawC07201_2( string id, string printdll, DataManager dm, DataRow[][] rows, int maxPages ) : base( id, printdll, dm ) {
                DataRows = rows;
                MaxPageNo = maxPages;

                onJyokenZero += new JyokenZero( Zero );
            }

            /// <summary>
            /// Same field rules as DrawC07201WithSubTotal.Zero, but unlisted fields return false
            /// instead of falling back to the header rules.
            /// </summary>
            bool Zero( FieldNameClass fieldname, DataManager dm, int recno ) {
                string fieldName = fieldname.ToString();
                switch ( fieldName ) {
                    case "C07201_D_1_C3":
                        return DataRows[0][recno]["C1"].ToString() != "" &&
                               ( dm[ "CKYOTU_T_12_1_1" ].I != 0 || (int)DataRows[0][recno]["C11"] == 1 );
                    case "C07201_D_1_C4":
                    case "C07201_D_1_C5":
                    case "C07201_D_1_C6":
                        return DataRows[0][recno]["C1"].ToString() != "" && (int)DataRows[0][recno]["C11"] == 1;
                    case "C07201_D_1_C7":
                    case "C07201_D_1_C8":
                    case "C07201_D_1_C9":
                    case "C07201_D_1_C10":
                        return DataRows[0][recno]["C1"].ToString() != "" && (int)DataRows[0][recno]["C11"] != 1;
                }

                return false;
            }
        }
    }
}
