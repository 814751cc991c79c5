/*
 * Prints form H14020, whose front sheet has three detail tables of three slots each. Any table
 * that overflows gets continuation sheets of 44 rows. The outer constructor counts each table into
 * the static _RowsCount array and adds a continuation class for each overflowing table:
 * DrawH14020_1 for tables 1 and 2, and DrawH14020_3 for table 3. On the front sheet, DrawH14020
 * fills the third slot with a carried total (or, for table 3, a 次葉参照 label) and trims a trailing
 * zero from three named fields. DrawH14020_1 turns the 計 row into a page subtotal, or on its last
 * page into the total of all carried rows; _row and _RowsCount are always indexed by table number
 * minus one.
 */
using System;
using System.Drawing;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

//******************************************************************************
// システム      : 電子申告プログラム
// プログラム名  : PrintH14020 【法人税 別表十四(二)(所得税額の控除控除税額の計算に関する明細書)】
//******************************************************************************
namespace Hand.Fendevio.Hojin32
{
    /// <summary>帳票定義クラス（H14020）</summary>
    ///
    ///<CLASSNAME>PrintH14020</CLASSNAME>
    ///<CLASSINFO>帳票定義クラス（H14020）</CLASSINFO>
    ///
    internal class PrintH14020 : PrintClass
    {
        /// <summary>
        /// Front-sheet slots per table. When a table has more rows than this, its slot at recno_ 2
        /// becomes the carried total.
        /// </summary>
        static readonly int[] _row = { 3, 3, 3};//前貼用は 3行まで
        /// <summary>
        /// Rows per continuation page, the same for every table.
        /// </summary>
        static readonly int _rowJiyo = 44; //次葉用は44行まで
        /// <summary>
        /// Static and shared by every draw class. The constructor fills each entry before building
        /// the matching continuation class, because those constructors read it.
        /// </summary>
        static int[] _RowsCount = { 0, 0, 0 };  // 行数
        //*********************************************************
        //
        // 帳票定義クラス（H14020）
        //
        //*********************************************************
        ///<SUMMARY>
        ///帳票定義クラス（H14020）
        ///</SUMMARY>
        ///<PARAM name="id_">帳票ＩＤ</PARAM>
        ///<PARAM name="dm_">データマネージャー</PARAM>
        ///
        public PrintH14020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            //描画クラス登録
            base.DrawClasses.Add(new DrawH14020(id_, PrintHojin.PRINTDATADLL, dm_));

            // 行数
            _RowsCount[0] = PrintUtility.RecordCount(dm_.T.Tables[id_ + '1'], string.Empty);

            //次葉用データ出力1
            if (_RowsCount[0] > _row[0])
            {
                // Table 1 has more than three rows; the suffix _1 later splits off as table number
                // 1.
                base.DrawClasses.Add(new DrawH14020_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
            }

            // 行数
            _RowsCount[1] = PrintUtility.RecordCount(dm_.T.Tables[id_ + '2'], string.Empty);

            //次葉用データ出力2
            if (_RowsCount[1] > _row[1])
            {
                // Table 2 uses the same class; its suffix _2 selects index 1 in _row and
                // _RowsCount.
                base.DrawClasses.Add(new DrawH14020_1(id_ + "_2", PrintHojin.PRINTDATADLL, dm_));
            }

            // 行数
            _RowsCount[2] = PrintUtility.RecordCount(dm_.T.Tables[id_ + '3'], string.Empty);

            //次葉用データ出力三
            if (_RowsCount[2] > _row[2])
            {
                // Table 3 uses DrawH14020_3, which computes its own page count and registers no
                // callbacks.
                base.DrawClasses.Add(new DrawH14020_3(id_ + "_3", PrintHojin.PRINTDATADLL, dm_));
            }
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
        private class DrawH14020 : HojinDrawClass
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
            public DrawH14020(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // 明細部の現在頁を印刷するデータをセットします
                this.DataRows = new DataRow[3][];
                // All three tables are loaded because the callbacks choose the table from each
                // field's 要素１.
                this.DataRows[0] = dm_.T.Tables[id_ + '1'].Select(string.Empty, "VIEWIDX");
                this.DataRows[1] = dm_.T.Tables[id_ + '2'].Select(string.Empty, "VIEWIDX");
                this.DataRows[2] = dm_.T.Tables[id_ + '3'].Select(string.Empty, "VIEWIDX");
                //-------------------------------------------------------------------
                // ここにイベント＆デリゲートを登録します
                //-------------------------------------------------------------------
                this.onJyokenZero += new JyokenZero(Zero);//判定なしなら非表示する
                // JyokenPrint fills the carried totals and trims decimals, while Zero answers for
                // the paired fields.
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
                //処理開始
                switch (fieldname_.ToString())
                {
                    case "H14020_T_1_1_8":
                    case "H14020_T_1_1_9":
                    case "H14020_T_1_1_10":
                        return dm_["H14020_T_5_1_1"].I == 0;
                    case "H14020_T_1_1_19":
                        // Field 19 follows the C value of field 18 in the same block.
                        return dm_["H14020_T_1_1_18"].C != 0;
                    case "H14020_T_1_2_6":
                    case "H14020_T_1_2_7":
                    case "H14020_T_1_2_11":
                        return dm_["H14020_T_5_1_1"].I == 1;
                    case "H14020_T_1_2_15":
                        // Field 15 of the second block follows the C value of field 14.
                        return dm_["H14020_T_1_2_14"].C != 0;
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
                // Only detail-grid fields can become carried totals; all other fields go to the
                // decimal trimming below.
                if (outrec_.FieldName._データ種類.Equals(DataKind.枠内))
                {
                    int memono;
                    // 要素１ picks the table: "2" gives index 1, and a non-numeric value falls back
                    // to 0. The test below fires only on the third slot (recno_ 2), and only when
                    // that table has more than three rows.
                    memono = int.TryParse(outrec_.FieldName.要素１, out memono) ? memono - 1 : 0;
                    // 1頁目まで
                    if (recno_ + 1 == _row[memono] && _RowsCount[memono] > _row[memono])
                    {
                        // 次葉よりの転記分
                        int mn = int.Parse(outrec_.FieldName.要素３);
                        // A 要素３ of 0 is the label column, and only its string drawing is printed.
                        if (mn == 0)
                        {
                            // 次葉合計の場合
                            if (outrec_.Code == DrawCode.String)
                            {
                                // Table 3 shows only a pointer to the continuation sheet, while
                                // tables 1 and 2 show 次葉合計.
                                outrec_.Text[0] = outrec_.FieldName.要素１ == "3" ? "次葉参照" : "次葉合計";
                                // Moves the label's left edge to x = 85 and keeps its vertical
                                // position, width and height.
                                outrec_.Range = new RectangleF(85, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                return;
                            }
                            else
                            {
                                // Any drawing in the label column other than the string is hidden.
                                outrec_.IsPrint = false;
                                return;
                            }
                        }
                        else if (!outrec_.FieldName.要素１.Equals("3") && outrec_.Code.Equals(DrawCode.Text))
                        {
                            // ３表目以外
                            // 算出項目を求めて出力します
                            string filter = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                            // Sums column C{要素３} over the rows with VIEWIDX 3 or more in the table
                            // named by タグ名 plus 要素１. This applies to tables 1 and 2 only, because
                            // table 3 falls to the hidden branch.
                            object wa = dm_.T.Tables[outrec_.FieldName.タグ名 + outrec_.FieldName.要素１].Compute(filter, string.Format("VIEWIDX >= {0}", _row[memono]));

                            // DBNull from an empty match becomes 0.
                            decimal suji = wa != DBNull.Value ? (decimal)wa : 0;
                            outrec_.IsMinus = suji < 0;
                            // The magnitude is printed and the sign goes into IsMinus: -250 prints
                            // 250 with IsMinus set.
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(suji));
                            // A total of zero is not printed at all.
                            outrec_.IsPrint = suji != 0;
                            return;

                        }
                        else
                        {
                            // Table 3 numbers and any non-text codes in the slot are hidden.
                            outrec_.IsPrint = false;
                            return;
                        }
                    }
                }
                else
                {
                    // Outside the grid, only three named fields are reshaped.
                    switch (outrec_.FieldName.ToString())
                    {
                        // Drops one trailing zero when the text has a point with at least one
                        // digit after it: "1.230" becomes "1.23" and "1.200" becomes "1.20". Texts
                        // like "5." and texts without a point stay as they are.
                        case "H14020_T_1_1_26":
                        case "H14020_T_1_1_30":
                        case "H14020_T_1_1_32":
                            // 小数部の最終桁がゼロならカットする
                            if (outrec_.Text[0].IndexOf(".") != -1 && outrec_.Text[0].Length - outrec_.Text[0].IndexOf(".") > 1)
                            {
                                if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                                {
                                    outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            #endregion
        }
        #endregion

        #region 次葉出力部

        //*********************************************************
        //
        // 次葉を印刷する表示クラスを定義
        //
        //*********************************************************
        ///<SUMMARY>
        ///次葉を印刷する表示クラスを定義
        ///</SUMMARY>
        ///
        private class DrawH14020_1 : HojinDrawClass
        {
            /// <summary>
            /// The kinds a row can take: grand total, page subtotal, or an ordinary detail row.
            /// </summary>
            enum KEI : int { 次葉合計, 小計, 明細 };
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
            public DrawH14020_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // 表番号
                string[] id = id_.Split('_');

                int memono;
                // id_ is the form ID plus _1 or _2, and the part after the underscore becomes the
                // table index: "H14020_2" gives 1.
                memono = int.TryParse(id[1], out memono) ? memono - 1 : 0;

                // 帳票毎の最大ページ数を求めます
                if (_RowsCount[memono] > _row[memono] - 1 + _rowJiyo)
                {
                    // Counts the rows after the first _row - 1: 50 rows give (50 - 2 + 44) / 44 =
                    // 2. With 46 rows or fewer the condition fails and MaxPageNo is left as it
                    // was.
                    this.MaxPageNo = (_RowsCount[memono] - (_row[memono] - 1) + _rowJiyo) / (_rowJiyo);
                }

                // 明細部の現在頁を印刷するデータをセットします
                this.DataRows = new DataRow[3][];
                // Substring(0, 6) removes the suffix, so all three tables of the form are loaded.
                this.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + '1'].Select(string.Empty, "VIEWIDX");
                this.DataRows[1] = dm_.T.Tables[id_.Substring(0, 6) + '2'].Select(string.Empty, "VIEWIDX");
                this.DataRows[2] = dm_.T.Tables[id_.Substring(0, 6) + '3'].Select(string.Empty, "VIEWIDX");

                //-------------------------------------------------------------------
                // ここにイベント＆デリゲートを登録します
                //-------------------------------------------------------------------
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            #region Private関数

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

                // 枠内の処理
                if (outrec_.FieldName._データ種類.Equals(DataKind.枠内))
                {

                    // 表番号
                    int memono;
                    // Gets the table index from 要素１, as the front-sheet class does.
                    memono = int.TryParse(outrec_.FieldName.要素１, out memono) ? memono - 1 : 0;

                    // Rows stay 明細 and pass through unchanged unless the checks below make them a
                    // total.
                    KEI kei = KEI.明細;


                    #region 計・次合計・小計を判定
                    //項目ID “計”の場合
                    if (outrec_.Jyoken.個別判定要素 == "計")
                    {   //帳票の最終ページの場合
                        // On the last page the 計 row carries the total of every continuation row;
                        // on earlier pages it becomes a page subtotal.
                        if (this.CurPageNo == this.MaxPageNo)
                        {
                            // 次葉用最終ページなら次葉合計を表示する
                            kei = KEI.次葉合計;
                        }   //最終ページ以外の場合
                        else
                        {
                            //次葉用最終ページじゃないなら小計を表示する
                            kei = KEI.小計;
                            // Points recno_ at the last row of the page: page 1 gives 1 * 44 + 3 -
                            // 1 = 46. The else-if below also marks as 小計 any row where (recno_ -
                            // 2) % 44 == 43 on a last page after page 1.
                            recno_ = this.CurPageNo * PrintH14020._rowJiyo + PrintH14020._row[memono] - 1;
                        }
                    }
                    else if ((recno_ - (PrintH14020._row[memono] - 1)) % PrintH14020._rowJiyo == PrintH14020._rowJiyo - 1 && this.CurPageNo > 1 && this.CurPageNo == this.MaxPageNo)
                    {
                        // ２ページ目以降の最終ページに次葉が４４行入りきらなかった場合の小計印刷
                        kei = KEI.小計;
                    }

                    #endregion

                    #region 前貼用(次葉合計)・自由入力(次葉合計・小計)設定

                    //小計・次葉合計以外は処理終わり
                    if (kei != KEI.明細)
                    {
                        // A 要素３ of 0 marks the label column.
                        int mn = int.Parse(outrec_.FieldName.要素３);
                        // 自由入力の計
                        if (mn == 0)
                        {
                            if (outrec_.Code == DrawCode.String)
                            {
                                //自社用(自由入力の計)
                                outrec_.Text[0] = (int)kei == (int)KEI.次葉合計 ? "次葉合計" : "小　　計";
                                // Uses the same x = 85 label placement as the front sheet.
                                outrec_.Range = new RectangleF(85, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                                return;
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                                return;
                            }
                        }
                        else if (outrec_.Code == DrawCode.Text)
                        {
                            // 数値を求めて出力します
                            string id = string.Format("{0}{1}", outrec_.FieldName.タグ名, outrec_.FieldName.要素１);
                            // The summed column comes from 要素３, and the table name from タグ名 plus
                            // 要素１.
                            string filter = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
                            // The total sums VIEWIDX 3 and up. A subtotal sums from recno_ -
                            // (recno_ - 3) % 44 to recno_: recno_ 46 gives 3 through 46, and page
                            // 2's recno_ 90 gives 47 through 90.
                            object wa = (int)kei == (int)KEI.次葉合計 ? dm_.T.Tables[id].Compute(filter, string.Format("VIEWIDX >= {0}", PrintH14020._row[memono])) :
                                dm_.T.Tables[id].Compute(filter, string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})",
                                recno_ - (recno_ - PrintH14020._row[memono]) % PrintH14020._rowJiyo, recno_));

                            // DBNull from an empty range becomes 0.
                            decimal suji = wa != DBNull.Value ? (decimal)wa : 0;
                            outrec_.IsMinus = suji < 0;
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(suji));
                            // A total of zero is not printed.
                            outrec_.IsPrint = suji != 0;
                            return;
                        }
                        else
                        {
                            // Non-text codes in a total row are hidden; this branch simply reaches
                            // the end of the method.
                            outrec_.IsPrint = false;
                        }
                    }
                    #endregion
                }
            }


            #endregion
        }

        /// <summary>
        /// 次葉を印刷する表示クラスを定義
        /// </summary>
        private class DrawH14020_3 : HojinDrawClass
        {
            /// <summary>
            /// 次葉を印刷する表示クラスを定義
            /// </summary>
            /// <param name="id_">帳票ID</param>
            /// <param name="printdll_">印刷DLL名</param>
            /// <param name="dm_">伝送サブ用データマネジャー</param>
            public DrawH14020_3(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Fixed to table 3 (index 2) instead of being parsed from id_.
                int memono = 2;

                // 帳票毎の最大ページ数を求めます
                if (_RowsCount[memono] > _row[memono] + _rowJiyo)
                {
                    // Subtracts the first _row rows, adds 1 and divides by _rowJiyo + 1 = 45: 50
                    // rows give (50 - 3 + 1 + 44) / 45 = 2. This runs only above 47 rows.
                    this.MaxPageNo = (_RowsCount[memono] - _row[memono] + 1 + _rowJiyo) / (_rowJiyo + 1);
                }

                // 明細部の現在頁を印刷するデータをセットします
                this.DataRows = new DataRow[3][];
                // Loads all three tables like DrawH14020_1, but registers no callbacks afterwards.
                this.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + '1'].Select(string.Empty, "VIEWIDX");
                this.DataRows[1] = dm_.T.Tables[id_.Substring(0, 6) + '2'].Select(string.Empty, "VIEWIDX");
                this.DataRows[2] = dm_.T.Tables[id_.Substring(0, 6) + '3'].Select(string.Empty, "VIEWIDX");
            }
        }
        #endregion
    }
}
