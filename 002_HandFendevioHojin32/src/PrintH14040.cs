/*
 * Prints form H14040 from one detail table at four rows per page. The draw class counts rows with
 * its own RecordCount, which finds the last row holding data while ignoring columns C7 and C26,
 * and derives MaxPageNo from that count. Zero links three detail fields each to another column of
 * the same row. JyokenPrint keeps the 計 row off every page but the last.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

//******************************************************************************
// システム      : 電子申告プログラム
// プログラム名  : PrintH14040 【法人税 別表十四(四)(充当しきれなかった繰越欠損金額の損金算入に関する明細書)】
//******************************************************************************
namespace Hand.Fendevio.Hojin32
{
    /// <summary>帳票定義クラス（H14040）</summary>
    ///
    ///<CLASSNAME>PrintH14040</CLASSNAME>
    ///<CLASSINFO>帳票定義クラス（H14040）</CLASSINFO>
    ///
    internal class PrintH14040 : PrintClass
    {
        /// <summary>
        /// Rows per page for the ceiling division that sets MaxPageNo.
        /// </summary>
        private static readonly int _row1 = 4;  //前貼用は 4 行まで

        //*********************************************************
        //
        // 帳票定義クラス（H14040）
        //
        //*********************************************************
        ///<SUMMARY>
        ///帳票定義クラス（H14040）
        ///</SUMMARY>
        ///<PARAM name="id_">帳票ＩＤ</PARAM>
        ///<PARAM name="dm_">データマネージャー</PARAM>
        ///
        public PrintH14040(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The only draw class; all paging happens inside DrawH14040.
            this.drawClasses.Add(new DrawH14040(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        #region 明細を印刷する表示クラスを定義
        //*********************************************************
        //
        // 明細を印刷する表示クラスを定義
        //
        //*********************************************************
        ///<SUMMARY>
        ///明細を印刷する表示クラスを定義
        ///</SUMMARY>
        ///
        private class DrawH14040 : HojinDrawClass
        {
            //*********************************************************
            //
            // 明細を印刷する表示クラスを定義
            //
            //*********************************************************
            ///<SUMMARY>
            ///明細を印刷する表示クラスを定義
            ///</SUMMARY>
            ///<PARAM name="id_">帳票ID</PARAM>
            ///<PARAM name="printdll_">印刷DLL名</PARAM>
            ///<PARAM name="dm_">データマネジャー</PARAM>
            ///
            public DrawH14040(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // 帳票毎の最大ページ数を求めます
                int cnt = RecordCount(dm_.T.Tables[id_.Substring(0, 6) + '1'], string.Empty);
                // The count comes from the nested RecordCount below, which the unqualified call
                // resolves to. When no row is counted, MaxPageNo is left unchanged.
                if (dm_ != null && cnt > 0)
                {
                    // Ceiling division: 9 rows give (9 + 3) / 4 = 3 pages.
                    this.MaxPageNo = (cnt + (_row1 - 1)) / _row1;
                }

                // 明細部の現在頁を印刷するデータをセットします
                this.DataRows = new DataRow[1][];
                // Sorted by VIEWIDX so that recno_ in Zero indexes rows in print order.
                this.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + '1'].Select(string.Empty, "VIEWIDX");
                //-------------------------------------------------------------------
                // ここにイベント＆デリゲートを登録します
                //-------------------------------------------------------------------
                this.onJyokenZero += new JyokenZero(Zero);//判定なしなら非表示する
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            #region Private関数

            //*********************************************************
            //
            // 判定なしなら非表示する
            //
            //*********************************************************
            ///<SUMMARY>
            ///判定なしなら非表示する
            ///</SUMMARY>
            ///
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {

                int memono;
                // Table index from 要素１, or 0 when it is not numeric; only one table is loaded.
                memono = int.TryParse(fieldname_.要素１, out memono) ? memono - 1 : 0;

                //処理開始
                switch (fieldname_.ToString())
                {
                    case "H14040_D_1_C12":
                        // C12 answers true when column C10 of row recno_ is not zero.
                        return (decimal)this.DataRows[memono][recno_]["C10"] != 0;
                    case "H14040_D_1_C19":
                        // C19 follows column C18 of the same row.
                        return (decimal)this.DataRows[memono][recno_]["C18"] != 0;
                    case "H14040_D_1_C22":
                        // C22 follows column C21 of the same row.
                        return (decimal)this.DataRows[memono][recno_]["C21"] != 0;
                }
                //判定結果を返します
                return false;
            }

            //*********************************************************
            //
            // 枠移動の判定基準を設定します
            //
            //*********************************************************
            ///<SUMMARY>
            ///枠移動の判定基準を設定します
            ///</SUMMARY>
            ///<PARAM name="outrec_">アウトレコード構造体</PARAM>
            ///<PARAM name="dm_">データマネジャー</PARAM>
            ///<PARAM name="recno_">１頁目のレコードＩＮＤＥＸ</PARAM>
            ///<FUNCTION>
            ///　　帳票毎に判定基準を変更する
            ///</FUNCTION>
            ///
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // 計の行は最終頁以外では印刷しない
                if (outrec_.Jyoken.個別判定要素 == "計"
                && this.CurPageNo != this.MaxPageNo)
                {
                    // With 3 pages, the 計 row prints only on page 3.
                    outrec_.IsPrint = false;
                }
            }
            #endregion

            /// <summary>
            /// 帳票に記載する行数を数えます。
            /// </summary>
            /// <param name="dataTable_">データテーブル</param>
            /// <param name="filter_">フィルタ</param>
            /// <returns>帳票に記載する行数</returns>
            public static int RecordCount(DataTable dataTable_, string filter_)
            {
                // Rows are sorted by VIEWIDX, so scanning from the end finds the last filled row
                // in print order.
                DataRow[] rows = dataTable_.Select(filter_, "VIEWIDX");

                // 行が空かを行の下から判別します
                for (int i = rows.Length; i > 0; i--)
                {
                    // セルに値が入っているかを調べます
                    bool flg = false;
                    // Within a row, the first filled column ends the whole search.
                    foreach (DataColumn dc in dataTable_.Columns)
                    {
                        // Only columns whose name starts with C are checked, and C7 and C26 are
                        // skipped even when they hold values.
                        if (dc.ColumnName[0] == 'C' && dc.ColumnName != "C7" && dc.ColumnName != "C26")
                        {
                            // Integer columns are compared with a zero of their own type so the
                            // boxed values can match; a short column, for example, is compared
                            // with a boxed short 0.
                            if (dc.DataType.Equals(typeof(short)) || dc.DataType.Equals(typeof(int)) || dc.DataType.Equals(typeof(long)))
                            {
                                flg = !rows[i - 1][dc.ColumnName].Equals(Convert.ChangeType(0, dc.DataType));
                            }
                            else if (dc.DataType.Equals(typeof(decimal)))
                            {
                                // A decimal cell counts as empty only when it equals 0m.
                                flg = !rows[i - 1][dc.ColumnName].Equals(0m);
                            }
                            else if (dc.DataType.Equals(typeof(string)))
                            {
                                // A string cell counts as filled when its text is not empty;
                                // DBNull turns into an empty string here.
                                flg = !string.IsNullOrEmpty(rows[i - 1][dc.ColumnName].ToString());
                            }
                            else if (dc.DataType.Equals(typeof(byte)))
                            {
                                // Byte columns are compared with a boxed byte 0. Columns of any
                                // other type leave flg false and never count.
                                flg = !rows[i - 1][dc.ColumnName].Equals((byte)0);
                            }
                            if (flg)
                            {
                                // Returns the 1-based position of the last filled row, so blank
                                // rows before it still count: in 10 rows where only rows 3 and 6
                                // hold data, the result is 6.
                                return i;
                            }
                        }
                    }
                }
                // All rows blank, or no rows at all, gives 0.
                return 0;
            }
        }
        #endregion
    }
}
