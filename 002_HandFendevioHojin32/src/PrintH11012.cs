/*
 * Prints form H11012 on a front sheet with seven detail slots, plus continuation sheets of thirty
 * rows when more rows exist. The outer constructor counts the detail rows into the static
 * _RowsCount, which both nested classes read, and adds DrawH11012_1 only when the count exceeds
 * seven. On the front sheet, DrawH11012 turns the seventh slot into a carried total of every row
 * from VIEWIDX 7 on. On continuation sheets, DrawH11012_1 turns the 計 row into a page subtotal, or
 * into the same grand total on its last page. Both classes share one set of Zero rules.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

//******************************************************************************
// システム      : 電子申告プログラム
// プログラム名  : PrintH11012 【法人税 別表五(一)(商工業その他の分哺用)】
//******************************************************************************
namespace Hand.Fendevio.Hojin32
{
    /// <summary>帳票定義クラス（H11012）</summary>
    ///
    ///<CLASSNAME>PrintH11012</CLASSNAME>
    ///<CLASSINFO>帳票定義クラス（H11012）</CLASSINFO>
    ///
    internal class PrintH11012 : PrintClass
    {
        /// <summary>
        /// Front-sheet slots; the slot at recno_ _row1 - 1 is replaced by the carried total when
        /// the count is larger than this.
        /// </summary>
        private static readonly int _row1 = 7;  //前貼用は 7 行まで
        /// <summary>
        /// Rows per continuation page, used both for MaxPageNo and for the subtotal ranges in
        /// DrawH11012_1.
        /// </summary>
        private static readonly int _rowJiyo = 30;//次葉用自由入力は 30 行まで

        /// <summary>
        /// Because it is static, every instance shares it and each construction overwrites it. The
        /// nested classes read it in their constructors and while printing.
        /// </summary>
        private static int _RowsCount;

        //*********************************************************
        //
        // 帳票定義クラス（H11012）
        //
        //*********************************************************
        ///<SUMMARY>
        ///帳票定義クラス（H11012）
        ///</SUMMARY>
        ///<PARAM name="id_">帳票ＩＤ</PARAM>
        ///<PARAM name="dm_">データマネージャー</PARAM>
        ///
        public PrintH11012(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // This has to run before the draw classes are built, because the DrawH11012_1
            // constructor reads _RowsCount.
            PrintH11012._RowsCount = PrintUtility.RecordCount(dm_.T.Tables[id_ + '1'], string.Empty);

            //描画クラス登録
            this.drawClasses.Add(new DrawH11012(id_, PrintHojin.PRINTDATADLL, dm_));

            //次葉用データ出力
            if (dm_ != null && PrintH11012._RowsCount > PrintH11012._row1)
            {
                // Eight or more rows bring in the continuation sheet. Its ID gets the suffix _1,
                // which Substring(0, 6) in its constructor strips again.
                this.drawClasses.Add(new DrawH11012_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
            }

        }

        //*********************************************************
        //
        // 明細を印刷する表示クラスを定義
        //
        //*********************************************************
        ///<SUMMARY>
        ///明細を印刷する表示クラスを定義
        ///</SUMMARY>
        ///
        private class DrawH11012 : HojinDrawClass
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
            public DrawH11012(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // 明細部の現在頁を印刷するデータをセットします
                this.DataRows = new DataRow[1][];
                // Reads the same table the outer constructor counted, sorted by VIEWIDX so that
                // recno_ follows print order.
                this.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + '1'].Select(string.Empty, "VIEWIDX");

                //-------------------------------------------------------------------
                // ここにイベント＆デリゲートを登録します
                //-------------------------------------------------------------------
                this.onJyokenZero += new JyokenZero(Zero);//判定なしなら非表示する
                // JyokenPrint fills the carried-total slot and trims the decimals of
                // H11012_T_1_1_5.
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
                // The 1-based table number in 要素１ becomes a DataRows index, or 0 when it is not
                // numeric.
                memono = int.TryParse(fieldname_.要素１, out memono) ? memono - 1 : 0;
                switch (fieldname_.ToString())
                {
                    // These three fields answer true only when the C value of item H11012_T_3_1_1
                    // is not zero.
                    case "H11012_T_3_1_2":
                    case "H11012_T_3_2_1":
                    case "H11012_T_3_2_2":
                        return dm_["H11012_T_3_1_1"].C != 0;
                    case "H11012_D_1_C7":
                        // C7 follows the sum of columns C2 and C3 in row recno_, so values of 100
                        // and -100 add up to 0 and give false.
                        return (decimal)this.DataRows[memono][recno_]["C2"] + (decimal)this.DataRows[memono][recno_]["C3"] != 0;
                    case "H11012_D_1_C9":
                        // C9 follows column C8 of the same row.
                        return (decimal)this.DataRows[memono][recno_]["C8"] != 0;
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
                // 1 頁目の処理
                if (outrec_.FieldName._データ種類.Equals(DataKind.枠内))
                {
                    // 社内用（前貼用）を印刷する
                    if (recno_ + 1 == PrintH11012._row1 && PrintH11012._RowsCount > PrintH11012._row1)
                    {
                        // 次葉よりの転記分
                        int memono = int.Parse(outrec_.FieldName.要素３);
                        // A 要素３ of 1 marks the label column, which gets the text 次葉合計 instead of a
                        // number.
                        if (memono == 1)
                        {
                            // 次葉合計の場合
                            outrec_.Text[0] = "　次葉合計";
                            return;
                        }
                        else if (outrec_.Code == DrawCode.Text)
                        {
                            // 数値を算出します
                            string id = outrec_.FieldName.タグ名 + outrec_.FieldName.要素１;
                            // The summed column comes from 要素３: a 要素３ of 4 gives Sum(C4) over the
                            // table named by タグ名 plus 要素１.
                            string filter = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                            // Adds up every row whose VIEWIDX is 7 or more.
                            object wa = dm_.T.Tables[id].Compute(filter, string.Format("VIEWIDX >= {0}", PrintH11012._row1));

                            // Compute returns DBNull when no row matches, and that prints as 0.
                            decimal suji = wa != DBNull.Value ? (decimal)wa : 0;
                            outrec_.IsMinus = suji < 0;
                            // The sign goes into IsMinus and the text holds the magnitude: a sum
                            // of -1500 sets IsMinus and formats 1500 with the field's
                            // FormatString.
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(suji));
                            return;
                        }
                        else
                        {
                            // Any other drawing code in the total slot is hidden.
                            outrec_.IsPrint = false;
                            return;
                        }
                    }
                }
                else
                {
                    // Fields outside the detail grid are matched by full name, and only
                    // H11012_T_1_1_5 is reshaped.
                    switch (outrec_.FieldName.ToString())
                    {
                        case "H11012_T_1_1_5":
                            // Drops one trailing '0'. Together with the two checks below, "3.00"
                            // becomes "3.0", then "3.", then "3", while "12.50" ends as "12.5".
                            if (outrec_.Text[0][outrec_.Text[0].Length - 1] == '0')
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                            }

                            //最終桁が 0 なら
                            if (outrec_.Text[0][outrec_.Text[0].Length - 1] == '0')
                            {
                                // A second pass removes one more trailing zero, so at most two are
                                // dropped.
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                            }

                            //最終桁が . なら
                            if (outrec_.Text[0][outrec_.Text[0].Length - 1] == '.')
                            {
                                // A trailing point is dropped last, after both zero passes.
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                            }
                            return;

                    }
                }
            }

            #endregion
        }

        //*********************************************************
        //
        // 明細を印刷する表示クラスを定義
        //
        //*********************************************************
        ///<SUMMARY>
        ///明細を印刷する表示クラスを定義
        ///</SUMMARY>
        ///
        private class DrawH11012_1 : HojinDrawClass
        {
            /// <summary>
            /// The kinds a row can take: grand total, page subtotal, or an ordinary detail row that
            /// is left as it is.
            /// </summary>
            private enum KEI : int { 次葉合計, 小計, 明細 };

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
            public DrawH11012_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // 帳票毎の最大ページ数を求めます
                if (PrintH11012._RowsCount > PrintH11012._row1 - 1 + PrintH11012._rowJiyo)
                {
                    // Counts the rows after the first _row1 - 1 and rounds up to 30 per page: 40
                    // rows give (40 - 6 + 29) / 30 = 2. With 36 rows or fewer the condition fails
                    // and MaxPageNo keeps its earlier value.
                    this.MaxPageNo = (PrintH11012._RowsCount - (PrintH11012._row1 - 1) + (PrintH11012._rowJiyo - 1)) / (PrintH11012._rowJiyo);
                }

                // 明細部の現在頁を印刷するデータをセットします
                this.DataRows = new DataRow[1][];
                // id_ ends in _1 here; Substring(0, 6) cuts it back to H11012 so that the same
                // detail table is read.
                this.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + '1'].Select(string.Empty, "VIEWIDX");

                //-------------------------------------------------------------------
                // ここにイベント＆デリゲートを登録します
                //-------------------------------------------------------------------
                this.onJyokenZero += new JyokenZero(Zero);//判定なしなら非表示する
                // Registers Zero rules matching DrawH11012, plus a JyokenPrint of its own.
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
                // The same table-number lookup as DrawH11012.Zero.
                memono = int.TryParse(fieldname_.要素１, out memono) ? memono - 1 : 0;

                //処理開始
                switch (fieldname_.ToString())
                {
                    // The same three-field rule on H11012_T_3_1_1 as on the front sheet.
                    case "H11012_T_3_1_2":
                    case "H11012_T_3_2_1":
                    case "H11012_T_3_2_2":
                        return dm_["H11012_T_3_1_1"].C != 0;
                    case "H11012_D_1_C7":
                        // The same C2 + C3 test as on the front sheet.
                        return (decimal)this.DataRows[memono][recno_]["C2"] + (decimal)this.DataRows[memono][recno_]["C3"] != 0;
                    case "H11012_D_1_C9":
                        return (decimal)this.DataRows[memono][recno_]["C8"] != 0;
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
                // Rows stay 明細 and pass through unchanged unless marked below. Besides the 計 row,
                // the else-if marks as 小計 any row where (recno_ - 6) % 30 == 29 on a last page
                // after page 1, such as recno_ 65 on page 2 of 2.
                KEI kei = KEI.明細;
                #region 計・次合計・小計を判定
                
                // The 計 row shows the grand total on the last continuation page and a page
                // subtotal on every other page.
                if (outrec_.Jyoken.個別判定要素 == "計")
                {
                    if (this.CurPageNo == this.MaxPageNo)
                    {
                        // 次葉用最終ページなら次葉合計を表示する
                        kei = KEI.次葉合計;
                    }
                    else
                    {
                        // 次葉用最終ページじゃないなら小計を表示する
                        kei = KEI.小計;
                        // Points recno_ at the last row of the current page so the subtotal range
                        // below covers that page: page 1 gives 1 * 30 + 7 - 1 = 36.
                        recno_ = this.CurPageNo * PrintH11012._rowJiyo + PrintH11012._row1 - 1;
                    }
                }
                else if ((recno_ - (PrintH11012._row1 - 1)) % PrintH11012._rowJiyo == PrintH11012._rowJiyo - 1 && this.CurPageNo > 1 && this.CurPageNo == this.MaxPageNo)
                {
                    // ２ページ目以降の最終ページに次葉が３０行入りきらなかった場合の小計印刷
                    kei = KEI.小計;
                }
                #endregion

                #region 前貼用(次葉合計)・自由入力(次葉合計・小計)設定

                //小計・次葉合計以外は処理終わり
                if (kei != KEI.明細)
                {
                    //社内用（自由入力の計）を準備します
                    int memono = int.Parse(outrec_.FieldName.要素３);
                    // A 要素３ of 1 is the label column: it reads 次葉合計 on the last page and 小計
                    // elsewhere.
                    if (memono == 1)
                    {
                        outrec_.Text[0] = (int)kei == (int)KEI.次葉合計 ? "　次葉合計" : "　小　　計";
                        return;
                    }
                    else if (outrec_.Code == DrawCode.Text)
                    {
                        // 数値を求めて出力します
                        string id = string.Format("{0}{1}", outrec_.FieldName.タグ名, outrec_.FieldName.要素１);
                        // The summed column comes from 要素３, and the table name from タグ名 plus 要素１.
                        string filter = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                        // The grand total sums VIEWIDX 7 and up. A subtotal sums from recno_ -
                        // (recno_ - 7) % 30 to recno_: recno_ 36 gives 7 through 36, recno_ 66
                        // gives 37 through 66, and the page-end case recno_ 65 gives 37 through
                        // 65.
                        object waso = (int)kei == (int)KEI.次葉合計 ? dm_.T.Tables[id].Compute(filter, string.Format("VIEWIDX >= {0}", PrintH11012._row1)) :
                            dm_.T.Tables[id].Compute(filter, string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})",
                            recno_ - (recno_ - PrintH11012._row1) % PrintH11012._rowJiyo, recno_));

                        // DBNull from an empty range prints as 0.
                        decimal suji = waso != DBNull.Value ? (decimal)waso : 0;

                        outrec_.IsMinus = suji < 0;
                        // The magnitude is formatted and the sign goes into IsMinus, as on the
                        // front sheet.
                        outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(suji));
                        return;
                    }
                    else
                    {
                        // Any other drawing code in a total row is hidden.
                        outrec_.IsPrint = false;
                        return;
                    }
                }
                #endregion
            }
            #endregion
        }
    }
}
