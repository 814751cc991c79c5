/*
 * Builds two detail tables from a DataManager and decides which sheets print them. The constructor
 * first sets each table's first-page line count from IsGensoku. CreatePrintDataTable then merges
 * rows made from single fields with the nonzero rows of stored tables id_+"1" and id_+"2", and
 * stores the output of PrintHojin.CreateTempDataTable in the static TBLH04000 array. The first
 * sheet is always added. Tables that overflow their first-page lines add either one combined
 * continuation sheet or one sheet per overflowing table. The nested draw classes copy the static
 * rows when they are built, and at print time GetRecordNo re-reads the static _lineCount, so both
 * statics are shared by every instance.
 */
using System;
using System.Data;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Hojin32;

namespace Hand.Fendevio.Hojin32
{
    internal class PrintH04000 : PrintClass
    {
        /// <summary>
        /// Index 0 holds the table built from id_+"1" and index 1 the one from id_+"2".
        /// CreatePrintDataTable fills it, and every draw class reads it.
        /// </summary>
        private static DataTable[] TBLH04000 = new DataTable[2];
        /// <summary>
        /// Lines each table gets on the first sheet, in the same index order as TBLH04000.
        /// GetRecordNo adds these to shift continuation line numbers.
        /// </summary>
        private static int[] _lineCount = new int[2];
        /// <summary>
        /// Continuation entry count used when both tables are small enough to share one
        /// continuation sheet.
        /// </summary>
        private static readonly int _jiyouCount2 = 21;
        /// <summary>
        /// Entry count used otherwise. It is also the per-page divisor in the MaxPageNo of the
        /// separate continuation sheets.
        /// </summary>
        private static readonly int _jiyouCount = 39;

        public PrintH04000(string id_, DataManager dm_) : base(id_, dm_)
        {
            // The first-sheet layout id gets "_1" only when IsGensoku is false, so the layout
            // follows the same test that picks the line counts.
            string ss = id_;
            // IsGensoku true gives 2 first-page lines to table 1 and 1 to table 2; otherwise it
            // gives 5 and 4.
            if (IsGensoku(dm_))
            {
                _lineCount[0] = 2;
                _lineCount[1] = 1;
            }
            else
            {
                _lineCount[0] = 5;
                _lineCount[1] = 4;
                ss = id_ + "_1";
            }

            // This must run after _lineCount is set, because it uses those counts. It must run
            // before any draw object is built, because their constructors select from TBLH04000.
            CreatePrintDataTable(id_, dm_);
            drawClasses.Add(new DrawH04000(ss, PrintHojin.PRINTDATADLL, dm_));

            // Continuation sheets are needed only when a table has more rows than its first-page
            // lines. Example with 5 and 4 lines: 12 and 3 rows overflow table 1 only.
            if (TBLH04000[0].Rows.Count > _lineCount[0] || TBLH04000[1].Rows.Count > _lineCount[1])
            {
                // When both tables fit within lineCount + 21, one combined sheet prints both.
                // Otherwise each overflowing table gets its own sheet. Example with 5 and 4 lines:
                // 30 rows exceeds 26, so only the table-1 sheet is added if table 2 has at most 4
                // rows.
                if (TBLH04000[0].Rows.Count <= (_lineCount[0] + _jiyouCount2) && TBLH04000[1].Rows.Count <= (_lineCount[1] + _jiyouCount2))
                {
                    drawClasses.Add(new DrawH04000_2(id_ + "_2", PrintHojin.PRINTDATADLL, dm_));
                }
                else
                {
                    if (TBLH04000[0].Rows.Count > _lineCount[0])
                    {
                        drawClasses.Add(new DrawH04000_3(id_ + "_3", PrintHojin.PRINTDATADLL, dm_));
                    }

                    if (TBLH04000[1].Rows.Count > _lineCount[1])
                    {
                        drawClasses.Add(new DrawH04000_4(id_ + "_4", PrintHojin.PRINTDATADLL, dm_));
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when dm_ is null, without reading any field. Otherwise it returns true when
        /// any one of the twelve listed fields is nonzero. The keys are fixed H04000 names whatever
        /// id_ is.
        /// </summary>
        public static bool IsGensoku(DataManager dm_)
        {
            return (null == dm_
                || ((dm_["H04000_T_6_3_10"].C != 0) || (dm_["H04000_T_6_3_2"].C != 0)
                || (dm_["H04000_T_6_3_6"].C != 0) || (dm_["H04000_T_6_2_5"].C != 0)
                || (dm_["H04000_T_6_3_8"].C != 0) || (dm_["H04000_T_8_2_2"].C != 0)
                || (dm_["H04000_T_12_2_2"].C != 0) || (dm_["H04000_T_12_2_3"].C != 0)
                || (dm_["H04000_T_12_2_4"].C != 0) || (dm_["H04000_T_12_2_7"].C != 0)
                || (dm_["H04000_T_12_2_5"].C != 0) || (dm_["H04000_T_12_3_9"].C != 0)));
        }

        private void CreatePrintDataTable(string id_, DataManager dm_)
        {
            // Clone copies only the schema of id_+"1", so rows built from fields and stored rows
            // share one column set. Field-built rows are imported first, so they come before
            // stored rows.
            DataTable TBLKasan = new DataTable();
            TBLKasan = dm_.T.Tables[id_ + "1"].Clone();

            DataRow[] drKasan1 = CreateKasan_Nini_Table(id_, dm_);
            foreach (DataRow row in drKasan1)
                TBLKasan.ImportRow(row);

            // Only stored rows whose C2 is nonzero are kept, ordered by VIEWIDX. A row with zero
            // C2 is dropped even if its other columns hold values.
            DataRow[] drKasan2 = dm_.T.Tables[id_ + "1"].Select("C2 <> 0.0", "VIEWIDX");
            foreach (DataRow row in drKasan2)
                TBLKasan.ImportRow(row);

            DataTable TBLGensen = new DataTable();
            TBLGensen = dm_.T.Tables[id_ + "2"].Clone();

            DataRow[] drGensen1 = CreateGensan_Nini_Table(id_, dm_);
            foreach (DataRow row in drGensen1)
                TBLGensen.ImportRow(row);

            DataRow[] drGensen2 = dm_.T.Tables[id_ + "2"].Select("C2 <> 0.0", "VIEWIDX");
            foreach (DataRow row in drGensen2)
                TBLGensen.ImportRow(row);

            // The combined-sheet count 21 is chosen only when both merged tables are at least two
            // rows below lineCount + 21. Example with 5 and 4 lines: 24 and 23 rows still qualify,
            // while 25 rows in table 1 selects 39. The constructor later tests
            // CreateTempDataTable's output against lineCount + 21 without that margin.
            int jiyouEntryCount = (TBLKasan.Rows.Count <= (_lineCount[0] + _jiyouCount2 - 2) && TBLGensen.Rows.Count <= (_lineCount[1] + _jiyouCount2 - 2)) ? _jiyouCount2 : _jiyouCount;

            int jc;
            // A table that fits its first-page lines gets entry count 0, and the last argument
            // below is then false. Only an overflowing table is given continuation entries.
            jc = TBLKasan.Rows.Count > _lineCount[0] ? jiyouEntryCount : 0;
            TBLH04000[0] = TBLKasan.Clone();
            TBLH04000[0] = PrintHojin.CreateTempDataTable(TBLKasan, string.Empty, _lineCount[0], jc, (jc > 0) ? true : false);

            jc = TBLGensen.Rows.Count > _lineCount[1] ? jiyouEntryCount : 0;
            TBLH04000[1] = TBLGensen.Clone();
            TBLH04000[1] = PrintHojin.CreateTempDataTable(TBLGensen, string.Empty, _lineCount[1], jc, (jc > 0) ? true : false);
        }

        /// <summary>
        /// Builds one row per nonzero form field of table 1. The caller copies the returned rows
        /// with ImportRow before this method's local table is disposed in the finally block.
        /// </summary>
        private System.Data.DataRow[] CreateKasan_Nini_Table(string id_, DataManager dm_)
        {
            System.Data.DataTable TBLKasan = new System.Data.DataTable();
            try
            {
                TBLKasan = dm_.T.Tables[id_ + "1"].Clone();
                TBLKasan.Clear();
                // Row 13 is skipped. Row 18 is tested on its _T_2_3_ field, which it places in C5
                // with C4 "その他" and C3 zero. Every other row is tested on its _T_2_2_ field,
                // placed in C3 with C4 empty and C5 zero. C2 always takes the _T_2_1_ field, so
                // _T_2_2_11 = 500 with _T_2_1_11 = 800 gives C2 800 and C3 500.
                for (int r = 9; r <= 23; r++)
                {
                    if (r != 13)
                    {
                        if (r == 18)
                        {
                            if (dm_[id_ + "_T_2_3_18"].C != 0)
                            {
                                System.Data.DataRow row = TBLKasan.NewRow();
                                row["C1"] = "外国子会社源泉税損金不算入";
                                row["C2"] = dm_[id_ + "_T_2_1_" + r.ToString()].C;
                                row["C3"] = 0;
                                row["C4"] = "その他";
                                row["C5"] = dm_[id_ + "_T_2_3_18"].C;
                                TBLKasan.Rows.Add(row);
                            }
                        }
                        else
                        {
                            if (dm_[id_ + "_T_2_2_" + r.ToString()].C != 0)
                            {
                                System.Data.DataRow row = TBLKasan.NewRow();
                                switch (r)
                                {
                                    case 9:
                                        row["C1"] = "仮払税金還付額";
                                        break;
                                    case 10:
                                        row["C1"] = "仮払税金消却不算入額";
                                        break;
                                    case 11:
                                        row["C1"] = "貸倒引当金繰入超過額";
                                        break;
                                    case 12:
                                        row["C1"] = "返品調整引当金繰入超過額";
                                        break;
                                    case 14:
                                        row["C1"] = "繰延資産償却超過額";
                                        break;
                                    case 15:
                                        row["C1"] = "一括償却資産不算入額";
                                        break;
                                    case 16:
                                        row["C1"] = "特別償却準備金取崩益";
                                        break;
                                    case 17:
                                        row["C1"] = "繰延消費税損金算入超過額";
                                        break;
                                    case 19:
                                        row["C1"] = "譲渡損益調整勘定繰入額";
                                        break;
                                    case 20:
                                        row["C1"] = "譲渡損益調整勘定戻入額";
                                        break;
                                    case 22:
                                        row["C1"] = "災害損失特別勘定繰入超過額";
                                        break;
                                    case 23:
                                        row["C1"] = "災害損失特別勘定戻入不足額";
                                        break;
                                }
                                row["C2"] = dm_[id_ + "_T_2_1_" + r.ToString()].C;
                                row["C3"] = dm_[id_ + "_T_2_2_" + r.ToString()].C;
                                row["C4"] = string.Empty;
                                row["C5"] = 0;
                                TBLKasan.Rows.Add(row);
                            }
                        }
                    }
                }

                return TBLKasan.Select();
            }
            finally
            {
                TBLKasan.Dispose();
            }
        }

        /// <summary>
        /// Builds table-2 rows from single fields, in the same column pattern as
        /// CreateKasan_Nini_Table. The finally block disposes the local clone after Select has
        /// handed back its rows.
        /// </summary>
        private System.Data.DataRow[] CreateGensan_Nini_Table(string id_, DataManager dm_)
        {
            System.Data.DataTable TBLGensen = new System.Data.DataTable();
            try
            {
                TBLGensen = dm_.T.Tables[id_ + "2"].Clone();

                // Rows 7 and 8 are skipped, leaving 6 and 9 to 12, and each of these has a caption
                // in the switch. A row is made only when the _T_4_2_ field is nonzero.
                for (int r = 6; r <= 12; r++)
                {
                    if (r != 7 && r != 8)
                    {
                        if (dm_[id_ + "_T_4_2_" + r.ToString()].C != 0)
                        {
                            System.Data.DataRow row = TBLGensen.NewRow();
                            switch (r)
                            {
                                case 6:
                                    row["C1"] = "仮払税金認定損";
                                    break;
                                case 9:
                                    row["C1"] = "繰延資産当期認容額";
                                    break;
                                case 10:
                                    row["C1"] = "一括償却資産当期認容";
                                    break;
                                case 11:
                                    row["C1"] = "特別償却準備金認容";
                                    break;
                                case 12:
                                    row["C1"] = "繰延消費税超過当期認容額";
                                    break;
                            }
                            row["C2"] = dm_[id_ + "_T_4_1_" + r.ToString()].C;
                            row["C3"] = dm_[id_ + "_T_4_2_" + r.ToString()].C;
                            row["C4"] = string.Empty;
                            row["C5"] = 0;
                            TBLGensen.Rows.Add(row);
                        }
                    }
                }

                // The remaining rows read fixed H04000 keys rather than id_. Rows 16, 17, 21 and
                // 22 are tested on the _2_ field and print it in C3.
                if (dm_["H04000_T_4_2_16"].C != 0)
                {
                    System.Data.DataRow row = TBLGensen.NewRow();
                    row["C1"] = "譲渡損益調整勘定繰入額";
                    row["C2"] = dm_["H04000_T_4_1_16"].C;
                    row["C3"] = dm_["H04000_T_4_2_16"].C;
                    row["C4"] = string.Empty;
                    row["C5"] = 0;
                    TBLGensen.Rows.Add(row);
                }

                if (dm_["H04000_T_4_2_17"].C != 0)
                {
                    System.Data.DataRow row = TBLGensen.NewRow();
                    row["C1"] = "譲渡損益調整勘定戻入額";
                    row["C2"] = dm_["H04000_T_4_1_17"].C;
                    row["C3"] = dm_["H04000_T_4_2_17"].C;
                    row["C4"] = string.Empty;
                    row["C5"] = 0;
                    TBLGensen.Rows.Add(row);
                }

                if (dm_["H04000_T_4_3_18"].C != 0)
                {
                    System.Data.DataRow row = TBLGensen.NewRow();
                    row["C1"] = "社会保険料診療報酬の損金算入";
                    row["C2"] = dm_["H04000_T_4_1_18"].C;
                    row["C3"] = 0;
                    row["C4"] = "　※";
                    row["C5"] = dm_["H04000_T_4_3_18"].C;
                    TBLGensen.Rows.Add(row);
                }

                if (dm_["H04000_T_4_3_19"].C != 0)
                {
                    System.Data.DataRow row = TBLGensen.NewRow();
                    row["C1"] = "肉用牛の所得に係る特別控除";
                    row["C2"] = dm_["H04000_T_4_1_19"].C;
                    row["C3"] = 0;
                    row["C4"] = "　※";
                    row["C5"] = dm_["H04000_T_4_3_19"].C;
                    TBLGensen.Rows.Add(row);
                }

                if (dm_["H04000_T_4_2_21"].C != 0)
                {
                    System.Data.DataRow row = TBLGensen.NewRow();
                    row["C1"] = "災害損失特別勘定認容額";
                    row["C2"] = dm_["H04000_T_4_1_21"].C;
                    row["C3"] = dm_["H04000_T_4_2_21"].C;
                    row["C4"] = string.Empty;
                    row["C5"] = 0;
                    TBLGensen.Rows.Add(row);
                }

                if (dm_["H04000_T_4_2_22"].C != 0)
                {
                    System.Data.DataRow row = TBLGensen.NewRow();
                    row["C1"] = "災害損失特別勘定戻入超過額";
                    row["C2"] = dm_["H04000_T_4_1_22"].C;
                    row["C3"] = dm_["H04000_T_4_2_22"].C;
                    row["C4"] = string.Empty;
                    row["C5"] = 0;
                    TBLGensen.Rows.Add(row);
                }

                return TBLGensen.Select();
            }
            finally
            {
                TBLGensen.Dispose();
            }
        }

        private static void PrintJyoken(ref OutRecClass outrec_, DataRow[][] dataRow_, int recno_)
        {
            int tableIndex;
            // Element 1 is a 1-based table number. A field without one (the layout's title) and a
            // line past the table's rows (a table that fit the first page, on the combined sheet)
            // get no caption.
            if (outrec_.FieldName._データ種類.Equals(DataKind.Constant) && int.TryParse(outrec_.FieldName.要素１, out tableIndex)
                && recno_ < dataRow_[--tableIndex].Length)
            {
                if ((int)dataRow_[tableIndex][recno_]["VIEWIDX"] < 0)
                {
                    // int.Parse throws if element 3 of such a field is not a number.
                    int i = int.Parse(outrec_.FieldName.要素３);

                    if (i == 1)
                    {
                        outrec_.Position.Alignment = StringAlignment.Center;
                        outrec_.Text[0] = dataRow_[tableIndex][recno_]["VIEWIDX"].Equals(-1) ? "頁 　 　 計" : "次 葉 合 計";
                    }
                }
            }
        }

        /// <summary>
        /// Continuation sheets number rows from 0. Adding the first-page capacity of the table
        /// named in element 1 skips the rows already printed, for the detail columns and the
        /// caption fields. Example: simplified additions, recno 0 maps to row 5.
        /// </summary>
        private static int GetRecordNo(OutRecClass outrec_, int recno_)
        {
            // Fields of any other kind, and element 1 values other than "1" or "2", keep recno_
            // unchanged.
            if (outrec_.FieldName._データ種類.Equals(DataKind.Constant) || outrec_.FieldName._データ種類.Equals(DataKind.Data))
            {
                switch (outrec_.FieldName.要素１.ToString())
                {
                    case "1":
                        return recno_ + _lineCount[0];

                    case "2":
                        return recno_ + _lineCount[1];

                    default:
                        break;
                }
            }
            return recno_;
        }

        /// <summary>
        /// This is the first sheet, where rows number from 0. So recno_ reaches PrintJyoken without
        /// any offset.
        /// </summary>
        private class DrawH04000 : HojinDrawClass
        {
            public DrawH04000(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // Select takes the row references when the object is constructed, so TBLH04000
                // must already be filled at this point.
                DataRows = new DataRow[2][];
                DataRows[0] = TBLH04000[0].Select();
                DataRows[1] = TBLH04000[1].Select();
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "H04000_T_3_3_1":
                        // Field H04000_T_3_3_1 shows "外※" when its amount is nonzero and stays
                        // blank at zero. This field never reaches PrintJyoken.
                        outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].C.Equals(0m) ? string.Empty : "外※";
                        break;

                    default:
                        PrintH04000.PrintJyoken(ref outrec_, DataRows, recno_);
                        break;
                }
            }
        }

        private class DrawH04000_1 : HojinDrawClass
        {
            public DrawH04000_1(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[2][];
                DataRows[0] = TBLH04000[0].Select();
                DataRows[1] = TBLH04000[1].Select();
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "H04000_T_3_3_1":
                        outrec_.Text[0] = dm_[outrec_.FieldName.ToString()].C.Equals(0m) ? string.Empty : "外※";
                        break;

                    default:
                        PrintH04000.PrintJyoken(ref outrec_, DataRows, recno_);
                        break;
                }
            }
        }

        /// <summary>
        /// This is the combined continuation sheet. The constructor adds it only when both tables
        /// fit within lineCount + 21 rows.
        /// </summary>
        private class DrawH04000_2 : HojinDrawClass
        {
            public DrawH04000_2(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[2][];
                DataRows[0] = TBLH04000[0].Select();
                DataRows[1] = TBLH04000[1].Select();
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                // The bound test below parses element 1 for every field, so each field on this
                // layout must carry a numeric table number, or int.Parse throws.
                int recno = GetRecordNo(outrec_, recno_);
                // A table that fit the first page has no lines on this sheet.
                if (recno < DataRows[int.Parse(outrec_.FieldName.要素１) - 1].Length)
                    base.OnDataManager(ref outrec_, recno);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Captions use the same shifted index as the data, so a total row is labelled on
                // the line where its amounts print.
                PrintH04000.PrintJyoken(ref outrec_, DataRows, GetRecordNo(outrec_, recno_));
            }
        }

        /// <summary>
        /// This is the separate continuation sheet for table 1. DataRows holds only that table, at
        /// index 0, which matches element 1 "1" in PrintJyoken.
        /// </summary>
        private class DrawH04000_3 : HojinDrawClass
        {
            public DrawH04000_3(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[1][];
                DataRows[0] = TBLH04000[0].Select();
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                // MaxPageNo is the overflow rows divided by 39, rounded up. Example with 5
                // first-page lines and 50 rows: (45 + 38) / 39 = 2 pages; 44 rows gives 1.
                MaxPageNo = ((TBLH04000[0].Rows.Count - _lineCount[0]) + (_jiyouCount - 1)) / _jiyouCount;
            }

            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                // Every Constant and Data field is shifted by table 1's first-page lines before
                // the base reads the row.
                base.OnDataManager(ref outrec_, GetRecordNo(outrec_, recno_));
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                PrintH04000.PrintJyoken(ref outrec_, DataRows, GetRecordNo(outrec_, recno_));
            }
        }

        /// <summary>
        /// This is the separate continuation sheet for table 2. The constructor adds it only when
        /// that table overflows and the combined sheet was not chosen.
        /// </summary>
        private class DrawH04000_4 : HojinDrawClass
        {
            public DrawH04000_4(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // Two slots are allocated but only index 1 is filled, so element 1 "2" minus one
                // in PrintJyoken lands on table 2. Index 0 stays null.
                DataRows = new DataRow[2][];
                DataRows[1] = TBLH04000[1].Select();
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                // Example with 4 first-page lines and 10 rows: (6 + 38) / 39 = 1 page; 44 rows
                // gives (40 + 38) / 39 = 2.
                MaxPageNo = ((TBLH04000[1].Rows.Count - _lineCount[1]) + (_jiyouCount - 1)) / _jiyouCount;
            }

            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                // Every Constant and Data field is shifted by table 2's first-page lines, so recno
                // 0 reads the first row not printed on the first sheet.
                base.OnDataManager(ref outrec_, GetRecordNo(outrec_, recno_));
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                PrintH04000.PrintJyoken(ref outrec_, DataRows, GetRecordNo(outrec_, recno_));
            }
        }
    }
}
