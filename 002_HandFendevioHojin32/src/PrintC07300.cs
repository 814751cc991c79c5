/*
 * Builds the CS07300 print output from two DataManager tables: the C073001 detail rows and the
 * C060001 rows matched by VIEWIDX. For each selected entry, AddDrawClass creates a DrawC07300 for
 * the first sheet and, when there are more than five detail rows, a DrawC07300_1 for the
 * continuation sheets. Both draw classes attach handlers to the base class's onJudgeJyoken event.
 * These handlers decide field by field whether a value prints, and can replace its text with a
 * computed sum. The first sheet shows four detail rows and uses its fifth row for the carried
 * total of the rows moved on, and each continuation page holds 19 rows.
 */
using System;
using System.Text.RegularExpressions;

using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 外地事業税の内訳(CS07300)クラス：Fendevio                            <br />
    /// PrintC07300クラスの概要説明です。                                    <br />
    /// </summary>
    internal class PrintC07300 : PrintClass
    {
        /// <summary>
        /// 5行目にて次葉か否かを判定するための閾値
        /// </summary>
        private static readonly int _rowFirstPage = 5;
        /// <summary>
        /// Detail table: every row of it is printed for each selected entry, and its row count
        /// decides whether continuation sheets are needed.
        /// </summary>
        private static readonly string _tableNameC07300 = "C073001";
        /// <summary>
        /// Table whose VIEWIDX values identify the selectable entries; DrawC07300 and DrawC07300_1
        /// each read only the row matching the chosen index.
        /// </summary>
        private static readonly string _tableNameC06000 = "C060001";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">プリントＩＤ</param>
        /// <param name="dm_">DataManagerオブジェクト</param>
        public PrintC07300(string id_, DataManager dm_) : 
            base( id_, dm_)
        {
        }

        /// <summary>
        /// The given number is used directly as the VIEWIDX of the C060001 row to print, together
        /// with the full C073001 row count.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            AddDrawClass(item_,
                PrintUtility.RecordCount(DataManager.T.Tables[_tableNameC07300], ""));
        }

        /// <summary>
        /// Position j in items_ refers to the j-th C060001 row in VIEWIDX order, so the flags must
        /// follow that same order.
        /// </summary>
        public override void SetSelectedItems(Boolean[] items_)
        {
            // リストビューの値取得用
            System.Data.DataRow[] bookInfoRows;
            // リストビューの値取得処理
            // （CS06000のデータコピー）
            bookInfoRows = DataManager.T.Tables[_tableNameC06000].Select("", "VIEWIDX");

            if (0 < items_.Length)
            {
                // Counted once, because every selected entry shares the same C073001 detail rows.
                int cs07300Length = PrintUtility.RecordCount(DataManager.T.Tables[_tableNameC07300], "");
                for (int j = 0; j < items_.Length; j++)
                {
                    if (items_[j])
                    {
                        AddDrawClass((int)bookInfoRows[j]["VIEWIDX"],
                            cs07300Length);
                    }
                }
            }
            else
            {
                // With nothing to choose from, one first sheet is still produced for index 1, and
                // the zero row count means no continuation sheet.
                AddDrawClass(1, 0);
            }
        }

        private void AddDrawClass(int index_, int rowsCountC073001)
        {
            // For example, 6 detail rows give true and 5 give false, since five rows fit on the
            // first sheet (four details plus the carry row).
            bool isBesshi = rowsCountC073001 > _rowFirstPage;

            DrawC07300 drawClass = new DrawC07300(ID, PrintHojin.PRINTDATADLL, DataManager, isBesshi);
            drawClass.SetViewIndex(index_);
            drawClasses.Add(drawClass);

            if (isBesshi)
            {
                // The continuation sheet gets the parent ID with "_1" appended and is added right
                // after its first sheet, so the two print in that order.
                drawClasses.Add(new DrawC07300_1(string.Format("{0}_1", ID), PrintHojin.PRINTDATADLL, DataManager, index_, rowsCountC073001));
            }
        }

        /// <summary>
        /// CS07300の作成
        /// </summary>
        private class DrawC07300 : HojinDrawClass
        {
            /// <summary>
            /// True when the detail rows overflow the first sheet; it changes how the fifth detail
            /// row and the "次葉合計" label print.
            /// </summary>
            private bool _isBesshi;

            #region 「コンストラクタ」
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public DrawC07300(string id_, string printdll_, DataManager dm_, bool isBesshi_) :
                base(id_, printdll_, dm_)
            {
                _isBesshi = isBesshi_;
                // Zero decides zero-value suppression for two fields, and JyokenPrint adjusts
                // fields row by row.
                base.onJyokenZero += new JyokenZero(Zero);
                base.onJudgeJyoken += new Hand.Fendevio.Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
            }
            #endregion

            /// <summary>
            /// データ行数をセットする
            /// </summary>
            public void SetViewIndex(int index_)
            {
                // Slot 0 holds all detail rows sorted by VIEWIDX; slot 1 holds only the C060001
                // row(s) whose VIEWIDX equals index_.
                DataRows = new System.Data.DataRow[2][];
                DataRows[0] = DataManager.T.Tables[_tableNameC07300].Select("", "VIEWIDX");
                DataRows[1] = DataManager.T.Tables[_tableNameC06000].Select(string.Format("VIEWIDX = {0}", index_));
            }

            #region「ゼロ値出力制限」
            /// <summary>
            /// ゼロ値出力を制限を行う場合はtrue
            /// </summary>
            /// <param name="fieldname_">フィールド名</param>
            /// <param name="dm_">DataManagerオブジェクト</param>
            /// <param name="recno_">データ行数</param>
            /// <returns>ゼロ値出力を制御する場合はtrue</returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    // Both cases read the matched C060001 row at recno_ and check it against
                    // CJIGYO1, passing 48 or 49 as the prefecture code.
                    case "C06000_D_2_C761": return IsPrintZeroContributionsTokyo(48, DataRows[1][recno_], dm_.T.Tables["CJIGYO1"]);
                    case "C06000_D_2_C763": return IsPrintZeroContributionsTokyo(49, DataRows[1][recno_], dm_.T.Tables["CJIGYO1"]);
                    default: return false;
                }
            }

            /// <summary>
            /// 東京都都民税【29年4月1日前に開始する場合】
            /// を左下の「東京都へ支払」に出力させるかのゼロ値出力チェックを行う
            /// </summary>
            /// <param name="prefCode">該当する都道府県コード</param>
            /// <returns>true:ゼロチェックを行う,false:ゼロチェックを行わない</returns>
            private bool IsPrintZeroContributionsTokyo(int prefCode, System.Data.DataRow row, System.Data.DataTable cjigyo1Table)
            {
                // True only when all three hold: column C2 is "東京都", C759 is nonzero, and no
                // CJIGYO1 row has C3 equal to prefCode.
                if (
                     row["C2"].ToString() == "東京都"
                     && (decimal)row["C759"] != 0
                     && cjigyo1Table.Select(string.Format("C3 = '{0}'", prefCode)).Length == 0
                    )
                {
                    return true;
                }
                return false;
            }
            #endregion

            /// <summary>
            /// 指定欄（次葉の右上「合計」、明細末尾「次葉に記入」、次葉合計下の「100」、東京都都民税【29年4月1日前に開始する場合】、東京都都民税の基金拠出金、東京都都民税の基金拠出金の基金に含まれる事業税額から控除する額、次葉合計の右下「次葉合計」、小計の右下「小計」、次葉合計の直下の「次葉合計」、小計の直下の「小計」）の印字を判定する
            /// </summary>
            /// <param name="outrec_">印字行オブジェクト</param>
            /// <param name="dm_">データベースマネージャー</param>
            /// <param name="recno_">データ行数</param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
                switch (outrec_.FieldName.ToString())
                {
                    case "C07300_D_1_C2":
                    case "C07300_D_1_C3":
                    case "C07300_D_1_C4":
                    case "C07300_D_1_C5":
                    case "C07300_D_1_C6":
                    case "C07300_D_1_C7":
                        // On an overflowing list, recno_ 0 to 3 print normally, and recno_ 4 (the
                        // fifth row) is left blank in these columns.
                        if (_isBesshi)
                        {
                            outrec_.IsPrint = recno_ + 1 < _rowFirstPage;
                        }
                        break;

                    case "C07300_D_1_C8":
                        // The fifth row's amount column instead shows the total of C8 over rows
                        // with VIEWIDX of 5 or more; an empty result counts as 0.
                        if (_isBesshi && recno_ + 1 == _rowFirstPage)
                        {
                            object sume = dm_.T.Tables[_tableNameC07300].Compute("Sum(C8)", string.Format("VIEWIDX >= {0}", _rowFirstPage));
                            decimal sum = (sume != DBNull.Value) ? (decimal)sume : 0;
                            // The sign goes into IsMinus and the absolute value into the text; for
                            // example, a sum of -1200 prints as 1200 with IsMinus set.
                            outrec_.IsMinus = sum < 0 ? true : false;
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(sum));
                        }
                        break;

                    case "":
                        // The label row for the continuation total prints only when continuation
                        // sheets exist.
                        if (outrec_.Jyoken.個別判定要素 == "次葉合計")
                        {
                            outrec_.IsPrint = _isBesshi;
                        }
                        break;

                    case "C07300_T_2_1_1":
                        // Prints only when the DataManager value for this field contains the
                        // condition's 個別判定要素 text.
                        outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].S.Contains(outrec_.Jyoken.個別判定要素);
                        break;

                    case "C06000_D_2_C780":
                    case "C06000_D_2_C781":
                        // Trailing zeros after the decimal point are removed, then a bare trailing
                        // point: "12.500" becomes "12.5", "3.000" becomes "3." and then "3", and
                        // "120" stays as it is.
                        string temp = Regex.Replace(outrec_.Text[0], @"(\.\d*?)0+$", "$1");
                        outrec_.Text[0] = temp.TrimEnd('.');
                        break;
                    default:
                        break;
                }
			}
        }
        /// <summary>
        /// Draws the continuation sheets: the detail rows from recno_ 4 onward, 19 per page, with a
        /// subtotal on each page and the overall continuation total on the last page.
        /// </summary>
        private class DrawC07300_1 : HojinDrawClass
        {
            /// <summary>
            /// 2ページ目以降で、ページ内の明細行数
            /// </summary>
            private static readonly int _rowJiyoPage = 19;
            /// <summary>
            /// Zero-based recno_ of the first row shown on continuation pages; the first four rows
            /// stay on the first sheet.
            /// </summary>
            private int _startRecno;
            private int _rowsCount;
            /// <summary>
            /// Role of the row being judged: the final continuation total, a page subtotal, or an
            /// ordinary detail row.
            /// </summary>
            private enum RowKind
            {
                次葉合計=0,
                小計,
                明細,
            }


            public DrawC07300_1(string id_, string printdll_, DataManager dm_, int index_, int rowsCount_) :
                base(id_, printdll_, dm_)
            {
                _rowsCount = rowsCount_;
                // With _rowFirstPage at 5 this is 4, matching the fifth row that the first sheet
                // turns into a carry line.
                _startRecno = _rowFirstPage - 1;

                DataRows = new System.Data.DataRow[2][];
                DataRows[0] = dm_.T.Tables[_tableNameC07300].Select("", "VIEWIDX");
                DataRows[1] = DataManager.T.Tables[_tableNameC06000].Select(string.Format("VIEWIDX = {0}", index_));

                // MaxPageNo is set here only when the rows exceed one continuation page. For
                // example, 30 rows give (30 - 4 + 19) / 19 = 2.
                if (_rowsCount > _startRecno + _rowJiyoPage)
                {
                    // 最終ページ数の計算
                    MaxPageNo = (_rowsCount - _startRecno + _rowJiyoPage) / _rowJiyoPage;
                }

                // Only the print-condition handler is registered here; the first sheet's
                // zero-suppression handler is not.
                onJudgeJyoken += new Hand.Fendevio.Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
            }


            /// <summary>
            /// 指定欄（次葉の右上「合計」、明細末尾「次葉に記入」、次葉合計下の「100」、東京都都民税【29年4月1日前に開始する場合】、東京都都民税の基金拠出金、東京都都民税の基金拠出金の基金に含まれる事業税額から控除する額、次葉合計の右下「次葉合計」、小計の右下「小計」、次葉合計の直下の「次葉合計」、小計の直下の「小計」）の印字を判定する
            /// </summary>
            /// <param name="outrec_">印字行オブジェクト</param>
            /// <param name="dm_">データベースマネージャー</param>
            /// <param name="recno_">データ行数</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                RowKind kei = RowKind.明細;
                // The "次葉合計" line becomes the grand total on the last page and a page subtotal on
                // every earlier page.
                if (outrec_.Jyoken.個別判定要素 == "次葉合計")
                {
                    if (CurPageNo == MaxPageNo)
                    {
                        // 次葉合計欄
                        kei = RowKind.次葉合計;
                    }
                    else
                    {
                        kei = RowKind.小計;
                        recno_ = CurPageNo * _rowJiyoPage + _startRecno;
                    }
                }
                else if ((recno_ - _startRecno) % _rowJiyoPage == (_rowJiyoPage - 1) && CurPageNo > 1 && CurPageNo == MaxPageNo)
                {
                    // 小計欄
                    kei = RowKind.小計;
                }

                // On total lines, C8 is replaced by a sum, the empty-named label may be
                // relabelled, and every other field is hidden.
                if (kei != RowKind.明細)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "C07300_D_1_C8":
                            if (kei == RowKind.次葉合計)
                            {
                                object sume = DataManager.T.Tables[_tableNameC07300].Compute("SUM(C8)", string.Format("VIEWIDX >= {0}", _rowFirstPage));
                                decimal sum = (sume != DBNull.Value) ? (decimal)sume : 0;
                                outrec_.IsMinus = sum < 0 ? true : false;
                                outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(sum));
                            }
                            else
                            {
                                // Page n covers VIEWIDX from (n - 1) * 19 + 5 up to 19 rows,
                                // capped at the row count. For example, with 30 rows, page 1 sums
                                // 5..23 and page 2 sums 24..30.
                                int start = (CurPageNo - 1) * _rowJiyoPage + _rowFirstPage;
                                string filter = string.Format("VIEWIDX >= {0} AND VIEWIDX <= {1}",
                                    start, Math.Min(_rowsCount, start + _rowJiyoPage - 1));
                                object sume = DataManager.T.Tables[_tableNameC07300].Compute("SUM(C8)", filter);
                                decimal sum = (sume != DBNull.Value) ? (decimal)sume : 0;
                                outrec_.IsMinus = sum < 0 ? true : false;
                                outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(sum));
                            }
                            break;

                        // On pages before the last, the label reads "小計" instead of its default
                        // text.
                        case "":
                            if (outrec_.Jyoken.個別判定要素 == "次葉合計")
                            {
                                if (CurPageNo < MaxPageNo)
                                {
                                    outrec_.Text[0] = "小計";
                                }
                            }
                            break;

                        default:
                            outrec_.IsPrint = false;
                            break;
                    }
                }
                else
                {
                    // Fields marked "小計" on ordinary rows print only on the last page, and only
                    // when there is more than one page.
                    if (outrec_.Jyoken.個別判定要素 == "小計")
                    {
                        outrec_.IsPrint = CurPageNo > 1 && CurPageNo == MaxPageNo;
                    }
                }
            }

        }
    }
}
