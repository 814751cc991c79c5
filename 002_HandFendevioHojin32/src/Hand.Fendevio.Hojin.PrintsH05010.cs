/*
 * Lays out a form's detail lines in one static table and hands that table to up to three
 * page-drawing classes. The constructor copies the schema of the source table. It fills TBLH05010
 * through CreatePrintDataTable, which gathers non-zero detail rows, a 仮払税金 row and the 未収還付 rows
 * from CreateMishu_RecordTable. Only then does it build the draw classes, because DrawH05010 and
 * DrawH05010_1 take a snapshot of TBLH05010 in their constructors. When rows overflow the 23 lines
 * of page one, a 次葉合計 row goes on page one and 31-line continuation pages with 頁計 rows follow,
 * while a separate reserve-fund page is added when IsJiyoShihonkin finds entries.
 */
using System;
using System.Data;
using System.Drawing;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 租税公課の帳票クラスです。
    /// </summary>
    internal class PrintH05010 : PrintClass
    {
        /// <summary>
        /// Static, so every instance shares it; each constructor replaces it with a fresh schema
        /// copy before the draw classes read it.
        /// </summary>
        private static System.Data.DataTable TBLH05010 = new System.Data.DataTable();
        /// <summary>
        /// Continuation pages use _linejiyo lines each: when a page total is needed, 30 lines carry
        /// detail and the 31st holds the total.
        /// </summary>
        private static readonly int _line1 = 23; // 基本部分の明細数
        private static readonly int _linejiyo = 31; // 摘要に使える明細数（合計行を含む）

        // 入力帳票1ページ目
        private static readonly int _shihonJiyoStartElem3 = 4; // 事業積立金の開始位置
        private static readonly int _shihonJiyoEndElem3 = 24; // 事業積立金の終了位置
        /// <summary>
        /// Element 5 is the total line, so every loop over elements 4..24 skips it; IsJiyoShihonkin
        /// starts at 5 and therefore checks only 6..24.
        /// </summary>
        private static readonly int _shihonKeiElem3 = 5; // 事業積立金の合計行

        public PrintH05010(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Only the schema is copied here. CreatePrintDataTable must run before any draw class
            // is built, since DrawH05010 and DrawH05010_1 call TBLH05010.Select() in their
            // constructors.
            TBLH05010 = dm_.T.Tables[id_ + '1'].Clone();
            CreatePrintDataTable(id_, dm_); // ==== 印刷用データ作成 ====

            // Computed once and used twice: DrawH05010 uses it to decide whether to print the
            // reserve totals, and it decides whether the reserve page is added.
            bool isShihonJiyo = IsJiyoShihonkin(dm_);
            drawClasses.Add(new DrawH05010(id_, PrintHojin.PRINTDATADLL, dm_, isShihonJiyo)); // 入力帳票1ページ目

            // A row count above 23 means CreatePrintDataTable laid out continuation pages, so
            // DrawH05010_1 is registered; it sets its own MaxPageNo from the same count.
            if (dm_ != null)
            {
                // ---- 摘要 ----
                if (TBLH05010.Rows.Count > _line1)
                {
                    // 入力帳票2ページ目
                    drawClasses.Add(new DrawH05010_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
                }

                // ---- 資本積立金等の摘要 ----
                if (isShihonJiyo)
                {
                    // A separate page listing reserve-fund lines, added only when IsJiyoShihonkin
                    // found text or an amount.
                    drawClasses.Add(new DrawH05010_2(id_ + "_2", PrintHojin.PRINTDATADLL, dm_));
                }
            }
        }

        /// <summary>
        /// 印刷用のデータテーブルを作成する
        /// </summary>
        private void CreatePrintDataTable(string id_, DataManager dm_)
        {
            // 未収還付をのぞいたものを摘要のもとのため作成
            System.Data.DataTable dt_ = TBLH05010.Clone();

            // Keeps only source rows with a non-zero amount in any of C3..C6, ordered by VIEWIDX,
            // and they become detail lines in that order.
            System.Data.DataRow[] kof = dm_.T.Tables[id_ + '1'].Select("C3 <> 0.0 or C4 <> 0.0 or C5 <> 0.0 or C6 <> 0.0", "VIEWIDX");
            foreach (System.Data.DataRow row in kof)
            {
                dt_.ImportRow(row);
            }

            // 仮払税金
            for (int cnt = 2; cnt <= 5; cnt++)
            {
                // A non-zero value in any of the four column fields at element 4 adds exactly one
                // 仮払税金 row carrying all four values, and break keeps it from being added again.
                if (dm_[string.Format("{0}_T_2_{1}_{2}", id_, cnt, 4)].C != 0)
                {
                    System.Data.DataRow row = dt_.NewRow();
                    row["C2"] = "仮払税金";
                    row["C3"] = dm_[id_ + "_T_2_2_4"].C;
                    row["C4"] = dm_[id_ + "_T_2_3_4"].C;
                    row["C5"] = dm_[id_ + "_T_2_4_4"].C;
                    row["C6"] = dm_[id_ + "_T_2_5_4"].C;
                    dt_.Rows.Add(row);
                    break;
                }
            }

            // 未収還付
            System.Data.DataRow[] mishu_rows = CreateMishu_RecordTable(id_, dm_);

            int jiyoRows = dt_.Rows.Count; // 摘要分合計

            //改ページが必要かどうか(摘要が発生するかどうか)
            int jiyoIndex = (dt_.Rows.Count + mishu_rows.Length > _line1)
                                ? _line1 - mishu_rows.Length - 1 // 摘要を使うので、未収還付の行数と合計行を減らす
                                : -1; // 改ページ不要

            // Rows are copied one at a time so that markers can go in at fixed slots. On overflow,
            // jiyoIndex is page one's total slot: with 3 未収還付 rows it is 23-3-1 = 19, so indices
            // 0..18 hold details, 19 the total and 20..22 the 未収還付 rows; with none it is 22. Each
            // copied row gets VIEWIDX = its 1-based position, so the first carried-over detail has
            // VIEWIDX 24.
            foreach (System.Data.DataRow row in dt_.Rows)
            {
                // 合計行を入れるべき時
                if (TBLH05010.Rows.Count == jiyoIndex)
                {
                    // This row is a placeholder, and its C2..C6 are overwritten at the end with
                    // the grand total of rows beyond page one. The -2 here and the -1 used for
                    // page totals line up with JyokenPrint, which labels VIEWIDX -1 as 頁 計 and any
                    // other negative value as 次 葉 合 計.
                    TBLH05010.Rows.Add(PrintUtility.GetKei(TBLH05010, $"VIEWIDX > {jiyoIndex + 1}", -2));
                }

                // 未収還付の行入れ
                if (TBLH05010.Rows.Count == _line1 - 3 && mishu_rows.Length > 0)
                {
                    // ここで未収還付を差し込む
                    foreach (System.Data.DataRow miru in mishu_rows)
                    {
                        // This runs only on overflow. Without overflow there are at most 20 detail
                        // rows, and the count reaches 20 only after the last one is added, so the
                        // single-page branch below places these rows instead.
                        TBLH05010.ImportRow(miru);
                    }
                }

                // 摘要を使う時
                if (jiyoIndex > 0)
                {
                    // 次の葉合計行
                    if ((TBLH05010.Rows.Count - _line1) % _linejiyo == _linejiyo - 1)
                    {
                        // A remainder of 30 means the current continuation page holds 30 lines, so
                        // a page total over them becomes its 31st line; e.g. at count 53 it sums
                        // VIEWIDX > 23, the rows at indices 23..52. While page one is filling, the
                        // C# remainder is negative and never matches.
                        TBLH05010.Rows.Add(PrintUtility.GetKei(TBLH05010, $"VIEWIDX > {TBLH05010.Rows.Count - (_linejiyo - 1)}", -1));
                    }
                }

                // 行の追加
                row["VIEWIDX"] = TBLH05010.Rows.Count + 1;
                // VIEWIDX is set on the source row before ImportRow, so the copied row carries its
                // final position.
                TBLH05010.ImportRow(row);
            }

            #region ページまたぎ用の大科目の摘要開始位置を決める

            // 1ページに収まる時
            if (TBLH05010.Rows.Count < _line1)
            {
                // Single page: the 未収還付 rows always sit on page one's last lines, not directly
                // after the details.
                if (mishu_rows.Length > 0)
                {
                    // 未収還付の位置まで空行を入れる
                    if (TBLH05010.Rows.Count < _line1 - mishu_rows.Length)
                    {
                        // Pads with empty rows up to 23 minus the 未収還付 count; e.g. 12 detail rows
                        // get 8 empty rows, and the three 未収還付 rows land at indices 20..22.
                        for (int cnt = TBLH05010.Rows.Count; cnt < _line1 - mishu_rows.Length; cnt++)
                        {
                            TBLH05010.Rows.Add(PrintUtility.GetRowEmpty(TBLH05010));
                        }
                    }

                    foreach (System.Data.DataRow row in mishu_rows)
                    {
                        TBLH05010.ImportRow(row);
                    }
                }

                // No totals or placeholder on a single page.
                return;
            }

            // 改ページ不要
            if (jiyoIndex <= 0)
            {
                // Reached when exactly 23 detail rows and no 未収還付 rows fill page one, so no totals
                // are needed.
                return;
            }

            // 次葉合計
            if (TBLH05010.Rows.Count > _line1 + _linejiyo)
            {
                // With more than one continuation page, the last page is padded to 29 lines and
                // closed with its own 頁計, so the grand total added below becomes that page's 31st
                // line.
                for (int cnt = (TBLH05010.Rows.Count - _line1) % _linejiyo; cnt < _linejiyo - 2; cnt++)
                {
                    TBLH05010.Rows.Add(PrintUtility.GetRowEmpty(TBLH05010));
                }

                TBLH05010.Rows.Add(PrintUtility.GetKei(TBLH05010, $"VIEWIDX > {TBLH05010.Rows.Count - (_linejiyo - 1)}", -1));
            }

            // Pads the last page to 30 lines. The grand total added next sums VIEWIDX > 23, which
            // covers every carried-over detail because page one's own rows all have VIEWIDX 23 or
            // less.
            for (int cnt = (TBLH05010.Rows.Count - _line1) % _linejiyo; cnt < _linejiyo - 1; cnt++)
            {
                TBLH05010.Rows.Add(PrintUtility.GetRowEmpty(TBLH05010));
            }

            // --- 合計＆摘要開始位置 ---
            TBLH05010.Rows.Add(PrintUtility.GetKei(TBLH05010, $"VIEWIDX > {_line1}", -2));

            // 合計行部分をコピー
            System.Data.DataRow row_kei = TBLH05010.Rows[TBLH05010.Rows.Count - 1];

            // Copies only C2..C6 of the grand total into page one's placeholder, so the
            // placeholder keeps its own VIEWIDX and label handling, and page one shows the same
            // 次葉合計 as the last page.
            TBLH05010.Rows[jiyoIndex].BeginEdit();
            for (int cnt = 2; cnt <= 6; cnt++)
            {
                TBLH05010.Rows[jiyoIndex]["C" + cnt] = row_kei["C" + cnt];
            }

            TBLH05010.Rows[jiyoIndex].EndEdit();
            #endregion ページ跨ぎ用の大科目の摘要開始位置を決める
        }

        /// <summary>
        /// Returns either no rows or exactly three, one each for 法人税等, 道府県民税 and 市民税 (elements 1, 2
        /// and 3 of block T_2), with the rows selected before dt_ is disposed.
        /// </summary>
        private System.Data.DataRow[] CreateMishu_RecordTable(string id_, DataManager dm_)
        {
            System.Data.DataTable dt_ = new System.Data.DataTable();
            try
            {
                dt_ = TBLH05010.Clone();
                dt_.Clear();

                // 未収還付の金額が記入されているかどうか
                bool is_miru = false;
                // A non-zero value in any of the 12 fields T_2_{2..5}_{1..3} produces all three
                // rows, even a row whose own amounts are all zero.
                for (int cnt = 1; cnt <= 3; cnt++)
                {
                    for (int scnt = 2; scnt <= 5; scnt++)
                    {
                        if (dm_[string.Format("{0}_T_2_{1}_{2}", id_, scnt, cnt)].C != 0)
                        {
                            is_miru = true;
                        }
                    }
                }

                if (is_miru)
                {
                    for (int cnt = 1; cnt <= 3; cnt++)
                    {
                        System.Data.DataRow row = dt_.NewRow();

                        switch (cnt)
                        {
                            case 1:
                                row["C2"] = "未収還付法人税等";
                                break;
                            case 2:
                                row["C2"] = "未収還付道府県民税";
                                break;
                            case 3:
                                row["C2"] = "未収還付市民税";
                                break;
                        }

                        for (int scnt = 2; scnt <= 5; scnt++)
                        {
                            // Column scnt goes to C{scnt+1}; e.g. T_2_3_2 fills C4 of the 道府県民税
                            // row.
                            row[string.Format("C{0}", scnt + 1)] = dm_[string.Format("{0}_T_2_{1}_{2}", id_, scnt, cnt)].C;
                        }

                        dt_.Rows.Add(row);
                    }
                }

                return dt_.Select();
            }
            finally
            {
                dt_.Dispose();
            }
        }

        /// <summary>
        /// 事業積立金等を印刷するかどうかを判断する
        /// </summary>
        /// <returns>入力があるのならtrue</returns>
        private bool IsJiyoShihonkin(DataManager dm_)
        {
            // Checks elements 6..24. The text field is read at elem3_-3, so element 6 pairs with
            // T_3_1_3, and the amounts come from columns 2..5 at elem3_. It returns at the first
            // entry found, and the form id is fixed to H05010 rather than taken from id_.
            for (int elem3_ = _shihonJiyoStartElem3 + 1; elem3_ <= _shihonJiyoEndElem3; elem3_++)
            {
                if (elem3_ != _shihonKeiElem3)
                {
                    if (dm_[string.Format("H05010_T_3_1_{0}", elem3_ - 3)].S != ""
                        || dm_[string.Format("H05010_T_3_2_{0}", elem3_)].C != 0
                        || dm_[string.Format("H05010_T_3_3_{0}", elem3_)].C != 0
                        || dm_[string.Format("H05010_T_3_4_{0}", elem3_)].C != 0
                        || dm_[string.Format("H05010_T_3_5_{0}", elem3_)].C != 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #region 帳票クラス
        /// <summary>
        /// Draws page one from the TBLH05010 snapshot, labels total rows and, when the reserve page
        /// exists, prints the reserve sums in block 3's total line.
        /// </summary>
        private class DrawH05010 : HojinDrawClass
        {
            /// <summary> 事業積立金等を印刷するかどうか </summary>
            private bool isShihonJiyo;
            public DrawH05010(string id_, string printdll_, DataManager dm_, bool isShihonJiyo_)
                : base(id_, printdll_, dm_)
            {
                this.isShihonJiyo = isShihonJiyo_;

                // One data set only, so every 要素１ that parses to 1 or fails to parse selects
                // DataRows[0].
                DataRows = new System.Data.DataRow[1][];
                DataRows[0] = TBLH05010.Select();

                this.onJudgeJyoken += JyokenPrint;
                this.onJyokenZero += Zero;
            }

            /// <summary>
            /// ﾍﾟｰｼﾞ番号で出力条件の判定を行う
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // 要素１ is read as a 1-based set number, and a non-numeric value gives set 0.
                int index = !int.TryParse(outrec_.FieldName.要素１, out index) ? 0 : index - 1;

                if (outrec_.FieldName._データ種類 == DataKind.Data)
                {
                    // A negative VIEWIDX marks a total row from CreatePrintDataTable. Only the
                    // field whose 要素３ is 2 gets the centred label, and every other field of that
                    // row is left as it is.
                    if ((int)DataRows[index][recno_]["VIEWIDX"] < 0)
                    {
                        int keikind = int.Parse(outrec_.FieldName.要素３);
                        if (keikind != 2)
                        {
                            return;
                        }

                        outrec_.Position.Alignment = StringAlignment.Center;
                        outrec_.Text[0] = (int)DataRows[index][recno_]["VIEWIDX"] == -1
                            ? "頁 　 　 計"
                            : "次 葉 合 計";


                        return;
                    }
                }
                else
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        // 別表五（二）の資本積立金等の摘要対応
                        // 摘要にかかれる場合と、合計行にかかれる場合がある
                        case "H05010_T_3_1_2":
                            // The label is written into the total line only when the reserve page
                            // exists.
                            if (!isShihonJiyo) // 積立金摘要出力時のみ合計行の名称部分を出力する
                            {
                                return;
                            }

                            outrec_.Position.Alignment = StringAlignment.Center;
                            outrec_.Text[0] = "次 葉 合 計";
                            return;
                        case "H05010_T_3_2_4":
                        case "H05010_T_3_3_4":
                        case "H05010_T_3_4_4":
                        case "H05010_T_3_5_4":
                            if (!isShihonJiyo)
                            {
                                return;
                            }

                            // Sums column 要素２ over elements 4 and 6..24. The sign goes to IsMinus
                            // and the text shows the absolute value; e.g. -1234567 prints as
                            // 1,234,567 with IsMinus set.
                            string elem = outrec_.FieldName.要素２;
                            decimal kei = 0;
                            for (int elem3_ = _shihonJiyoStartElem3; elem3_ <= _shihonJiyoEndElem3; elem3_++)
                            {
                                if (elem3_ != _shihonKeiElem3)
                                {
                                    kei += dm_[string.Format("H05010_T_3_{0}_{1}", elem, elem3_)].C;
                                }
                            }

                            outrec_.IsMinus = kei < 0;
                            outrec_.Text[0] = Math.Abs(kei).ToString("#,0");
                            return;
                    }
                }
            }

            /// <summary>
            /// 出力条件の判定を行う
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Returns true when the listed source amounts are non-zero, and false for every
                // field not listed.
                int index = !int.TryParse(fieldname_.要素１, out index) ? 0 : index - 1;

                switch (fieldname_.ToString())
                {
                    // A detail line's C6 field is judged by the row's C3, C4 and C5 amounts.
                    case "H05010_D_1_C6": return (decimal)DataRows[index][recno_]["C3"] != 0 || (decimal)DataRows[index][recno_]["C4"] != 0 || (decimal)DataRows[index][recno_]["C5"] != 0;

                    case "H05010_T_1_5_1":
                    case "H05010_T_1_5_2":
                    case "H05010_T_2_5_5":
                    case "H05010_T_2_5_6":
                        // Columns 2..4 of the same block and element; column 5, the field itself,
                        // is not checked.
                        for (int column_ = 2; column_ < 5; column_++)
                        {
                            if (dm_[string.Format("H05010_T_{0}_{1}_{2}", int.Parse(fieldname_.要素１), column_, int.Parse(fieldname_.要素３))].C != 0)
                            {
                                return true;
                            }
                        }

                        return false;
                    case "H05010_T_2_5_7": return (dm_["H05010_T_2_2_7"].C != 0 || dm_["H05010_T_2_3_7"].C != 0 || dm_["H05010_T_2_4_7"].C != 0 || dm_["H05010_T_2_4_8"].C != 0);
                    case "H05010_T_2_5_8": return (dm_["H05010_T_2_2_8"].C != 0 || dm_["H05010_T_2_3_8"].C != 0 || dm_["H05010_T_2_4_9"].C != 0 || dm_["H05010_T_2_4_10"].C != 0);
                    case "H05010_T_2_5_9": return (dm_["H05010_T_2_2_9"].C != 0 || dm_["H05010_T_2_3_9"].C != 0 || dm_["H05010_T_2_4_11"].C != 0 || dm_["H05010_T_2_4_12"].C != 0);

                    case "H05010_T_3_2_4":
                    case "H05010_T_3_3_4":
                    case "H05010_T_3_4_4":
                        // 場所によって出力判定を変えるため、分割する
                        if (isShihonJiyo)
                        {
                            // With the reserve page, true if any element 4 or 6..24 of this column
                            // is non-zero; without it, false.
                            for (int elem3_ = _shihonJiyoStartElem3; elem3_ <= _shihonJiyoEndElem3; elem3_++)
                            {
                                if (elem3_ != _shihonKeiElem3 && dm_[string.Format("H05010_T_3_{0}_{1}", int.Parse(fieldname_.要素２), elem3_)].C != 0)
                                {
                                    return true;
                                }
                            }
                        }

                        return false;
                    case "H05010_T_3_5_4":
                        // 場所によって出力判定を変えるため、分割する
                        if (isShihonJiyo)
                        {
                            // With the reserve page, each column's sum over elements 4 and 6..24
                            // is tested, so amounts that cancel out give false.
                            for (int column_ = 2; column_ < 5; column_++)
                            {
                                decimal kei = 0;
                                for (int elem3_ = _shihonJiyoStartElem3; elem3_ <= _shihonJiyoEndElem3; elem3_++)
                                {
                                    if (elem3_ != _shihonKeiElem3)
                                    {
                                        kei += dm_[string.Format("H05010_T_3_{0}_{1}", column_, elem3_)].C;
                                    }
                                }

                                if (kei != 0)
                                {
                                    return true;
                                }
                            }
                        }
                        else
                        {
                            // 内訳明細書合計
                            for (int column_ = 2; column_ < 5; column_++)
                            {
                                // Without the reserve page, only this field's own element (要素３) of
                                // columns 2..4 is checked.
                                if (dm_[string.Format("H05010_T_3_{0}_{1}", column_, int.Parse(fieldname_.要素３))].C != 0)
                                {
                                    return true;
                                }
                            }
                        }

                        return false;
                    case "H05010_T_3_2_5":
                    case "H05010_T_3_3_5":
                    case "H05010_T_3_4_5":
                        // This range starts at element 1, not 4, and still skips 5.
                        for (int elem3_ = 1; elem3_ <= _shihonJiyoEndElem3; elem3_++)
                        {
                            if (elem3_ != _shihonKeiElem3 && dm_[string.Format("H05010_T_3_{0}_{1}", int.Parse(fieldname_.要素２), elem3_)].C != 0)
                            {
                                return true;
                            }
                        }

                        return false;
                    case "H05010_T_3_5_1":
                    case "H05010_T_3_5_2":
                    case "H05010_T_3_5_3":
                    case "H05010_T_3_5_5":
                        for (int column_ = 2; column_ < 5; column_++)
                        {
                            // True if columns 2..4 at the same element hold any non-zero amount.
                            if (dm_[string.Format("H05010_T_3_{0}_{1}", column_, int.Parse(fieldname_.要素３))].C != 0)
                            {
                                return true;
                            }
                        }

                        return false;
                }

                return false;
            }
        }

        private class DrawH05010_1 : HojinDrawClass
        {
            public DrawH05010_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                DataRows = new System.Data.DataRow[1][];
                DataRows[0] = TBLH05010.Select();
                // Rounds up the rows beyond page one over 31-line pages; e.g. 85 rows give
                // (85-23+30)/31 = 2 pages, and 54 rows give 1.
                MaxPageNo = (TBLH05010.Rows.Count - _line1 + (_linejiyo - 1)) / _linejiyo;

                this.onJudgeJyoken += JyokenPrint;
                this.onJyokenZero += Zero;
            }

            /// <summary>
            /// ﾍﾟｰｼﾞ番号で出力条件の判定を行う
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Same total-row labelling as page one, without the block-3 reserve fields.
                if (outrec_.FieldName._データ種類 == DataKind.Data)
                {
                    int index = !int.TryParse(outrec_.FieldName.要素１, out index) ? 0 : index - 1;
                    if ((int)DataRows[index][recno_]["VIEWIDX"] < 0)
                    {
                        int keikind = int.Parse(outrec_.FieldName.要素３);
                        if (keikind != 2)
                        {
                            return;
                        }

                        outrec_.Position.Alignment = StringAlignment.Center;
                        outrec_.Text[0] = (int)DataRows[index][recno_]["VIEWIDX"] == -1
                            ? "頁 　 　 計"
                            : "次 葉 合 計";
                    }
                }
            }

            /// <summary>
            /// 出力条件の判定を行う
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                int index = !int.TryParse(fieldname_.要素１, out index) ? 0 : index - 1;

                switch (fieldname_.ToString())
                {
                    case "H05010_D_1_C6":
                        // Only detail C6 is judged here, and any other field gives false.
                        return (decimal)DataRows[index][recno_]["C3"] != 0 || (decimal)DataRows[index][recno_]["C4"] != 0 || (decimal)DataRows[index][recno_]["C5"] != 0;
                }

                return false;
            }
        }

        /// <summary>
        /// Draws the reserve-fund page from DataManager values alone; it sets no DataRows.
        /// </summary>
        private class DrawH05010_2 : HojinDrawClass
        {
            public DrawH05010_2(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += JyokenPrint;
                this.onJyokenZero += Zero;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Records marked 頁計 get the column sum over elements 4 and 6..24, with the sign in
                // IsMinus and the text as the absolute value.
                if (outrec_.Jyoken.個別判定要素 == "頁計")
                {
                    string elem = outrec_.FieldName.要素２;
                    decimal kei = 0;
                    for (int elem3_ = _shihonJiyoStartElem3; elem3_ <= _shihonJiyoEndElem3; elem3_++)
                    {
                        if (elem3_ != _shihonKeiElem3)
                        {
                            kei += dm_[string.Format("H05010_T_3_{0}_{1}", elem, elem3_)].C;
                        }
                    }

                    outrec_.IsMinus = kei < 0;
                    outrec_.Text[0] = Math.Abs(kei).ToString("#,0");
                }
                return;
            }

            /// <summary>
            /// 出力条件の判定を行う
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    // 場所によって出力判定を変えるため、分割する
                    case "H05010_T_3_5_4":
                    case "H05010_T_3_5_5":
                    case "H05010_T_3_5_6":
                    case "H05010_T_3_5_7":
                    case "H05010_T_3_5_8":
                    case "H05010_T_3_5_9":
                    case "H05010_T_3_5_10":
                    case "H05010_T_3_5_11":
                    case "H05010_T_3_5_12":
                    case "H05010_T_3_5_13":
                    case "H05010_T_3_5_14":
                    case "H05010_T_3_5_15":
                    case "H05010_T_3_5_16":
                    case "H05010_T_3_5_17":
                    case "H05010_T_3_5_18":
                    case "H05010_T_3_5_19":
                    case "H05010_T_3_5_20":
                        // Each reserve line prints its column-5 field when any of columns 2..4 on
                        // that line is non-zero.
                        for (int column_ = 2; column_ < 5; column_++)
                        {
                            if (dm_[string.Format("H05010_T_3_{0}_{1}", column_, int.Parse(fieldname_.要素３))].C != 0)
                            {
                                return true;
                            }
                        }

                        return false;
                    case "H05010_T_3_2_999":
                    case "H05010_T_3_3_999":
                    case "H05010_T_3_4_999":
                        // Per column, true if any element 4 or 6..24 is non-zero.
                        for (int elem3_ = _shihonJiyoStartElem3; elem3_ <= _shihonJiyoEndElem3; elem3_++)
                        {
                            if (elem3_ != _shihonKeiElem3 && dm_[string.Format("H05010_T_3_{0}_{1}", int.Parse(fieldname_.要素２), elem3_)].C != 0)
                            {
                                return true;
                            }
                        }

                        return false;
                    case "H05010_T_3_5_999":
                        // 次葉合計
                        for (int column_ = 2; column_ < 5; column_++)
                        {
                            // Tests each column's sum, so offsetting amounts give false.
                            decimal kei = 0;
                            for (int elem3_ = _shihonJiyoStartElem3; elem3_ <= _shihonJiyoEndElem3; elem3_++)
                            {
                                if (elem3_ != _shihonKeiElem3)
                                {
                                    kei += dm_[string.Format("H05010_T_3_{0}_{1}", column_, elem3_)].C;
                                }
                            }

                            if (kei != 0)
                            {
                                return true;
                            }
                        }

                        return false;
                    case "H05010_T_3_5_21":
                    case "H05010_T_3_5_22":
                    case "H05010_T_3_5_23":
                    case "H05010_T_3_5_24":
                        for (int column_ = 2; column_ < 5; column_++)
                        {
                            if (dm_[string.Format("H05010_T_3_{0}_{1}", column_, int.Parse(fieldname_.要素３))].C != 0)
                            {
                                return true;
                            }
                        }

                        return false;
                }

                // Any field not listed gives false.
                return false;
            }
        }
        #endregion 帳票クラス
    }
}
