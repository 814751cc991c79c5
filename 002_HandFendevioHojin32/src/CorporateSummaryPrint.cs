/*
 * Builds the print job for a corporate summary form from two tables held by the data manager:
 * C073001 supplies the detail rows and C200001 supplies one header row per form, matched by
 * VIEWIDX. Each selected form gets a main drawing class and, when C073001 has more than five rows,
 * a second drawing class for the continuation sheet. Both drawing classes register JyokenPrint on
 * onJudgeJyoken, which lets them hide a field or rewrite its text for each record. The main sheet
 * prints the first four detail rows in full and puts the total of the overflow rows on its fifth
 * line. The continuation sheet pages the rest nineteen rows at a time, with subtotals and a final
 * total.
 */
using System;
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using System.Text.RegularExpressions;

namespace Hand.Fendevio.Hojin32
{
    class CorporateSummaryPrint : PrintClass
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="id_">識別文字列</param>
        /// <param name="dm_">データマネージャー</param>
        public CorporateSummaryPrint(string id_, DataManager dm_)
            : base(id_, dm_)
            { }

        /// <summary>
        /// 印刷描画クラスを作成し印刷クラスに追加する
        /// </summary>
        /// <param name="item_">出力帳票タイトル</param>
        public override void SetSelectedItems(int item_)
        {
            // A single selection uses the item number directly as the VIEWIDX and counts every
            // C073001 row.
            this.AddDrawClass(item_, PrintUtility.RecordCount(this.DataManager.T.Tables[_tableNameC07300], ""));
        }

        /// <summary>
        /// 印刷描画クラスを作成し印刷クラスに追加する
        /// </summary>
        /// <param name="items_">出力帳票タイトル</param>
        public override void SetSelectedItems(bool[] items_)
        {
            // Sorting by VIEWIDX lines the rows up with the flags, so flag i picks the i-th header
            // row in VIEWIDX order; this assumes the array is no longer than the table.
            DataRow[] rows = DataManager.T.Tables[_tableNameC20000].Select("", "VIEWIDX");
            if (items_.Length > 0)
            {
                int rowCountC07300 = PrintUtility.RecordCount(this.DataManager.T.Tables[_tableNameC07300], "");
                for (int i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        // The C073001 row count is shared by every selected form, so each one gets
                        // a continuation sheet or none of them does.
                        this.AddDrawClass((int)rows[i]["VIEWIDX"], rowCountC07300);
                    }
                }
            }
            else
            {
                // With no flags, VIEWIDX 1 is printed, and a row count of 0 means no continuation
                // sheet is added.
                this.AddDrawClass(1, 0);
            }
        }

        /// <summary>
        /// 印刷描画クラスを印刷クラスに追加する
        /// </summary>
        /// <param name="index_">インデックス</param>
        /// <param name="rowCountC073001_">C07300明細行数</param>
        private void AddDrawClass(int index_, int rowCountC073001_)
        {
            // Example: 6 detail rows is greater than 5, so the main sheet switches to its overflow
            // layout and a subtotal sheet follows it.
            bool bImageBack = rowCountC073001_ > _rowFirstPage;
            MainDrawClass d = new MainDrawClass(this.ID, PrintHojin.PRINTDATADLL, this.DataManager, bImageBack);
            d.SetViewIndex(index_);
            this.drawClasses.Add(d);

            if (bImageBack)
            {
                // The "_1" suffix gives the continuation sheet its own ID, and it is added
                // directly after its main sheet so the two print in that order.
                this.drawClasses.Add(new SubtotalDrawClass(this.ID + "_1", PrintHojin.PRINTDATADLL, this.DataManager, index_, rowCountC073001_));
            }
        }

        /// <summary>
        /// The first-page row limit of 5 drives both the overflow test and the VIEWIDX where
        /// overflow rows start.
        /// </summary>
        private readonly static string _tableNameC07300 = "C073001";
        private readonly static string _tableNameC20000 = "C200001";
        private readonly static int _rowFirstPage = 5;

        private class MainDrawClass : HojinDrawClass
        {
            bool _isBesshi;
            public MainDrawClass(string id_, string printdll_, DataManager dm_, bool isBesshi_)
                : base(id_, printdll_, dm_)
            {
                _isBesshi = isBesshi_;
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// 出力対象の行を設定する
            /// </summary>
            /// <param name="index_">インデックス</param>
            public void SetViewIndex(int index_)
            {
                // Slot 0 holds every detail row in display order, and slot 1 holds only the header
                // row of the chosen form.
                this.DataRows = new DataRow[2][];
                this.DataRows[0] = this.DataManager.T.Tables[_tableNameC07300].Select("", "VIEWIDX");
                this.DataRows[1] = this.DataManager.T.Tables[_tableNameC20000].Select(string.Format("VIEWIDX = {0}", index_));
            }

            #region  初期データを作成する

            /// <summary>
            /// Jyokenを作成する
            /// </summary>
            /// <param name="outrec_">出力データ</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">出力用レコード番号</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                decimal sum;
                string whe;
                switch (outrec_.FieldName.ToString())
                {
                    case "C07300_D_1_C2":
                    case "C07300_D_1_C3":
                    case "C07300_D_1_C4":
                    case "C07300_D_1_C5":
                    case "C07300_D_1_C6":
                    case "C07300_D_1_C7":
                        if (_isBesshi)
                        {
                            // With overflow, only records 0 to 3 print columns C2 to C7; record 4
                            // is kept for the carried-over total.
                            outrec_.IsPrint = (recno_ + 1) < _rowFirstPage;
                        }
                        break;
                    case "C07300_D_1_C8":
                        // Record 4, the fifth line, replaces its C8 value with the sum of C8 over
                        // rows whose VIEWIDX is 5 or more.
                        if (_isBesshi && (recno_ + 1) == _rowFirstPage)
                        {
                            whe = string.Format("VIEWIDX >= {0}", _rowFirstPage);
                            object v = dm_.T.Tables[_tableNameC07300].Compute("Sum(C8)", whe);
                            // An empty sum comes back as DBNull and counts as 0; the sign goes
                            // into IsMinus and the absolute value is formatted.
                            sum = v != DBNull.Value ? (decimal)v : 0;
                            outrec_.IsMinus = sum < 0;
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(sum));
                        }
                        break;
                    case "":
                        // The fields marked 次葉合計 show only on the overflow layout.
                        if (outrec_.Jyoken.個別判定要素 == "次葉合計")
                        {
                            outrec_.IsPrint = _isBesshi;
                        }
                        break;
                    case "C20000_D_2_C123":
                        // Trailing fractional zeros are removed, then a leftover dot. For example,
                        // "12.500" becomes "12.5" and "3.000" becomes "3." and then "3"; a value
                        // with no dot is left unchanged.
                        string text = Regex.Replace(outrec_.Text[0], @"(\.[0-9]*?)0+$", "$1");
                        outrec_.Text[0] = text.TrimEnd('.'); 
                        break;
                }
            }

            #endregion
        }

        /// <summary>
        /// 別紙1の自治体一覧表を作成する
        /// </summary>
        private class SubtotalDrawClass : HojinDrawClass
        {
            int _startRecno;
            static readonly int _rowJiyoPage = 19;
            int _rowsCount;

            public SubtotalDrawClass(string id_, string printdll_, DataManager dm_, int index_, int rowsCount_)
                : base(id_, printdll_, dm_)
            {
                _rowsCount = rowsCount_;
                // Record 4 is the first record of the continuation sheet, matching the fifth line
                // of the main sheet.
                _startRecno = _rowFirstPage - 1;
                this.DataRows = new DataRow[2][];
                this.DataRows[0] = dm_.T.Tables[_tableNameC07300].Select("", "VIEWIDX");
                this.DataRows[1] = this.DataManager.T.Tables[_tableNameC20000].Select(string.Format("VIEWIDX = {0}", index_));
                if (_rowsCount > (_startRecno + _rowJiyoPage))
                {
                    // MaxPageNo is set only when rows go past 23. For 30 rows, (30 - 4 + 19) / 19
                    // = 45 / 19 = 2 pages; otherwise the base class value stays.
                    this.MaxPageNo = (_rowsCount - _startRecno + _rowJiyoPage) / _rowJiyoPage;
                }
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            private enum KEI { 次葉合計, 小計, 明細 };
            /// <summary>
            /// Jyokenを作成する
            /// </summary>
            /// <param name="outrec_">出力データ</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">出力用レコード番号</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                KEI kei = KEI.明細;
                // The total line reads as the final total on the last page and as a page subtotal
                // on earlier pages.
                if (outrec_.Jyoken.個別判定要素 == "次葉合計")
                {
                    if (this.CurPageNo == this.MaxPageNo)
                    {
                        kei = KEI.次葉合計;
                    }
                    else
                    {
                        kei = KEI.小計;
                        recno_ = this.CurPageNo * _rowJiyoPage + _startRecno;
                    }
                }
                else if ((((recno_ - _startRecno) % _rowJiyoPage) == (_rowJiyoPage -1)) && (CurPageNo > 1)
                    && (CurPageNo == MaxPageNo))
                {
                    // A detail slot at page position 18, the last of nineteen, turns into a
                    // subtotal line, but only on the last page and only when that is not page 1.
                    kei = KEI.小計;
                }
                if (kei != KEI.明細)
                {
                    decimal sum;
                    switch (outrec_.FieldName.ToString())
                    {
                        case "C07300_D_1_C8":
                            // The final total sums C8 over every row with VIEWIDX 5 or more, the
                            // same figure the main sheet carries.
                            if (kei == KEI.次葉合計)
                            {
                                object v = this.DataManager.T.Tables[_tableNameC07300].Compute("SUM(C8)", string.Format("VIEWIDX >= {0}", _rowFirstPage));
                                sum = v != DBNull.Value ? (decimal)v : 0;
                            }
                            else
                            {
                                // Page subtotals cover nineteen VIEWIDX values, capped at the row
                                // count. Page 1 covers 5 to 23, and page 2 with 30 rows covers 24
                                // to 30.
                                int startRow = (CurPageNo - 1) * _rowJiyoPage + _rowFirstPage;
                                string whe = string.Format("VIEWIDX >= {0} AND VIEWIDX <= {1}", startRow, Math.Min(_rowsCount, startRow + _rowJiyoPage - 1));
                                object v = this.DataManager.T.Tables[_tableNameC07300].Compute("SUM(C8)", whe);
                                sum = v != DBNull.Value ? (decimal)v : 0;                                
                            }
                            outrec_.IsMinus = sum < 0;
                            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(sum));
                            break;
                        case "":
                            if (outrec_.Jyoken.個別判定要素 == "次葉合計")
                            {
                                // The label field reads "小計" on earlier pages and keeps its own
                                // text on the last page.
                                if (this.CurPageNo < this.MaxPageNo)
                                {
                                    outrec_.Text[0] = "小計";
                                }
                            }
                            break;
                        default:
                            // On a total or subtotal line, every other field is hidden so that
                            // only the label and the C8 amount print.
                            outrec_.IsPrint = false;
                            break;
                    }
                }
                else if (outrec_.Jyoken.個別判定要素 == "小計")
                {
                    // The fields marked 小計 print only on the last page, and only when there is
                    // more than one page.
                    outrec_.IsPrint = (this.CurPageNo > 1) && (CurPageNo == MaxPageNo);                    
                }
            }
        }
    }
}
