using System;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Hojin32;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>
    /// Printing of schedule H02000 through PrintHojin.Load, its PrintClass and the layouts of HojinPrn32.dll,
    /// previewed with System.Drawing.Printing's PreviewPrintController (needs a printer: CUPS with its PDF queue).
    /// </summary>
    public class PrintTests
    {
        /// <summary>A return whose H02000 detail table (H020001) holds rows_ shareholders.</summary>
        static DataManager NewReturn(int rows_)
        {
            DataManager D = new DataManager();
            DataTable t = D.T.Tables.Add("H020001");
            t.Columns.Add("VIEWIDX", typeof(int));
            t.Columns.Add("C1", typeof(int));
            t.Columns.Add("C2", typeof(int));
            t.Columns.Add("C5", typeof(string));
            foreach (string c in new[] { "C6", "C7", "C8", "C9", "C10" })
                t.Columns.Add(c, typeof(decimal)).DefaultValue = 0m;
            t.Columns.Add("C11", typeof(int)).DefaultValue = 0;
            foreach (DataColumn c in t.Columns.Cast<DataColumn>().Where(c => c.ColumnName[0] == 'C').ToArray())
                t.Columns.Add("A_" + c.ColumnName, typeof(byte)).DefaultValue = (byte)0;
            // Shareholder i (group i) holds 100 x i shares.
            for (int i = 1; i <= rows_; i++)
                t.Rows.Add(i, 1, i, "", 100m * i);
            return D;
        }

        /// <summary>PrintHojin.Load of the program (an internal class of Hojin32).</summary>
        static PrintClass Load(string id_, DataManager D)
        {
            return (PrintClass)typeof(CalculateH02000).Assembly.GetType("Hand.Fendevio.Hojin32.PrintHojin")
                .GetMethod("Load", new[] { typeof(string), typeof(DataManager) }).Invoke(null, new object[] { id_, D });
        }

        /// <summary>Previews the schedule and returns its document (pages drawn, items kept per DrawClass).</summary>
        static HandDocument Preview(string id_, DataManager D, out int pages_)
        {
            return Preview(Load(id_, D), out pages_);
        }

        static HandDocument Preview(PrintClass pc, out int pages_)
        {
            HandDocument doc = new HandDocument();
            doc.DrawClassList.AddRange(pc.DrawClasses);
            PreviewPrintController controller = new PreviewPrintController();
            doc.PrintController = controller;
            doc.Print();
            pages_ = controller.GetPreviewPageInfo().Length;
            return doc;
        }

        static string[] Drawn(HandDocument doc_)
        {
            return doc_.DrawClassList.Cast<DrawClass>().SelectMany(d => d.DrawnItems).ToArray();
        }

        /// <summary>What the main window's 印刷プレビュー draws for its active screen.</summary>
        static string[] Previewed(MainWindow main_)
        {
            string[] drawn = null;
            WhenShown<HandPreviewDialog>(d => { drawn = Drawn(d.Document); d.Close(); }, () => main_.Tool("印刷プレビュー"));
            return drawn;
        }

        [Fact]
        public void PreviewDrawsEnteredAndCalculatedFigures()
        {
            DataManager D = NewReturn(3);
            D["H02000_T_1_1_1"].SC = "1000";
            D.ForcedInvokeCalculate("H02000");
            int pages;
            string[] drawn = Drawn(Preview("H02000", D, out pages));

            Assert.Equal(1, pages);
            Assert.Contains("H02000_T_1_1_1=1,000", drawn);
            Assert.Contains("H02000_D_1_C6=300", drawn);
            decimal calculated = D["H02000_T_1_1_2"].C;
            Assert.NotEqual(0m, calculated);
            Assert.Contains("H02000_T_1_1_2=" + string.Format("{0:#,0.##}", calculated), drawn);
        }

        [Theory]
        [InlineData(13, 1)]
        [InlineData(14, 2)]
        [InlineData(38, 2)]
        [InlineData(39, 3)]
        public void DetailRowsBeyondTheFirstPageGoToContinuationPages(int rows_, int pages_)
        {
            // 13 rows on the first page, 25 on each further page (PrintH02000).
            int pages;
            HandDocument doc = Preview("H02000", NewReturn(rows_), out pages);

            Assert.Equal(pages_, pages);
            string[] shares = Drawn(doc).Where(s => s.StartsWith("H02000_D_1_C6=")).ToArray();
            Assert.Equal(rows_, shares.Length);
            Assert.Equal("H02000_D_1_C6=" + string.Format("{0:#,0}", 100 * rows_), shares.Last());
        }

        [Fact]
        public void ZeroIsDrawnOnlyWhereOnJyokenZeroAllowsIt()
        {
            // PrintH02000 prints a zero H02000_T_1_1_3 only when H02000_T_1_1_1 is not zero.
            DataManager D = NewReturn(1);
            int pages;
            string[] drawn = Drawn(Preview("H02000", D, out pages));
            Assert.DoesNotContain(drawn, s => s.StartsWith("H02000_T_1_1_3="));

            D["H02000_T_1_1_1"].SC = "1000";
            drawn = Drawn(Preview("H02000", D, out pages));
            Assert.Contains(drawn, s => s.StartsWith("H02000_T_1_1_3="));
        }

        [Fact]
        public void EquityStatementKeepsEnteredRowsAndOnlyTheHeadingsAboveThem()
        {
            // PrintDZAIMU (DSIHON): a heading (stringItemType) is printed only when a row beneath it,
            // up to the next row of its level or higher, is entered; other rows only when entered.
            DataManager D = NewReturn(0);
            DataTable se = new DB.XBRLSEDataTable();
            D.T.Tables.Add(se);
            object[][] rows = {
                // VIEWIDX, Level, DataType, Value
                new object[] { 1, 1, "stringItemType", "" },
                new object[] { 2, 2, "stringItemType", "" },
                new object[] { 3, 3, "monetaryItemType", "500" },
                new object[] { 4, 2, "monetaryItemType", "" },
                new object[] { 5, 1, "stringItemType", "" },
                new object[] { 6, 2, "monetaryItemType", "" },
                new object[] { 7, 1, "monetaryItemType", "-20" },
            };
            foreach (object[] r in rows)
            {
                DataRow row = se.NewRow();
                row["VIEWIDX"] = r[0];
                row["Level"] = r[1];
                row["DataType"] = r[2];
                row["Value"] = r[3];
                row["Attribute"] = 0;
                se.Rows.Add(row);
            }

            DrawClass draw = (DrawClass)Load("DSIHON", D).DrawClasses[0];

            Assert.Equal(new[] { 1, 2, 3, 7 }, draw.DataRows[0].Select(r => (int)r["VIEWIDX"]).ToArray());
            Assert.Equal(1, draw.MaxPageNo);
        }

        [Fact]
        public void RateOfScheduleElevenOneTwoDropsTrailingZerosAndDot()
        {
            // PrintH11012 prints H11012_T_1_1_5 (its layout format has two decimals) without trailing
            // zeros; a blank return (zero, not printed) previews too.
            DataManager D = new DataManager();
            ReturnSchema.SetTables(D);
            int pages;
            Assert.DoesNotContain(Drawn(Preview("H11012", D, out pages)), s => s.StartsWith("H11012_T_1_1_5="));

            D["H11012_T_1_1_5"].SC = "12.5";
            Assert.Contains("H11012_T_1_1_5=12.5", Drawn(Preview("H11012", D, out pages)));
        }

        /// <summary>The main window, with its tool handler reachable as its toolbar calls it (also for keys no button shows yet).</summary>
        class MainWindow : FormMain
        {
            public DataManager Data { get { return _dataManager; } }

            public void Tool(string key_)
            {
                typeof(FormMain).GetMethod("ultraToolbarsManager1_ToolClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this,
                    new object[] { this, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(new Infragistics.Win.UltraWinToolbars.ButtonTool(key_), null) });
            }

            public FormMDIBase Open(string id_, string kubun_)
            {
                MakeMdiChild(id_, kubun_, id_);
                Application.DoEvents();
                return SearchChildForm(id_ + "_" + kubun_);
            }
        }

        /// <summary>Runs act_; the first modal form of type T that it opens is handed to onShown_.</summary>
        internal static void WhenShown<T>(Action<T> onShown_, Action act_) where T : Form
        {
            bool handled = false;
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += delegate
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                    if (form == null || handled)
                        return;
                    handled = true;
                    Application.DoEvents();
                    onShown_(form);
                };
                timer.Start();
                act_();
            }
        }

        /// <summary>PrintHojin's job method_ (Preview, OCR, Atena) on return D, as the main window calls it.</summary>
        static void PrintJob(DataManager D, string method_, params object[] args_)
        {
            Type printHojin = typeof(CalculateH02000).Assembly.GetType("Hand.Fendevio.Hojin32.PrintHojin");
            printHojin.GetMethod(method_, args_.Select(a => a.GetType()).ToArray()).Invoke(Activator.CreateInstance(printHojin, D), args_);
        }

        /// <summary>Prints with the print dialog dialog_ (its printer's output kept in a file) and returns the text of the pages printed.</summary>
        static string PrintToFile(HandPrintDialogBase dialog_)
        {
            string file = Path.Combine(Path.GetTempPath(), "PrintTests_" + Guid.NewGuid().ToString("N") + ".ps");
            dialog_.Printer.PrinterSettings.PrintToFile = true;
            dialog_.Printer.PrinterSettings.PrintFileName = file;
            try
            {
                Descendants(dialog_).OfType<Button>().First(b => b.Text == "印刷(&P)").PerformClick();
            }
            catch (Exception)
            {
                // a print that throws prints nothing and leaves the dialog open
                dialog_.Close();
            }
            if (!File.Exists(file))
                return string.Empty;
            // ghostscript (CUPS's PDF printer needs it) gives the text of the pages
            using (Process gs = Process.Start(new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -o - \"" + file + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 }))
            {
                string text = gs.StandardOutput.ReadToEnd();
                gs.WaitForExit();
                File.Delete(file);
                return text;
            }
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }

        /// <summary>A return with one office row in table_ (VIEWIDX 1), its columns set as given (name, value, ...).</summary>
        static DataManager WithOffice(string table_, params object[] columns_)
        {
            DataManager D = new DataManager();
            ReturnSchema.SetTables(D);
            DataRow row = D.T.Tables[table_].NewRow();
            row["VIEWIDX"] = 1;
            for (int i = 0; i < columns_.Length; i += 2)
                row[(string)columns_[i]] = columns_[i + 1];
            D.T.Tables[table_].Rows.Add(row);
            return D;
        }

        [Fact]
        public void ScheduleOnePreviewShowsTheIncomeTypedIntoScheduleFour()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Data["H04000_T_1_1_1"].SS = "5000000";
                main.Tool("再計算");
                main.Open("H01011", "HOJIN");
                string[] drawn = Previewed(main);

                Assert.Contains("H01010_T_1_1_1=5,000,000", drawn);
                // 別表四 prints its second sheet (the detail rows) only when a row holds something
                int pages;
                Preview("H04000", main.Data, out pages);
                Assert.Equal(1, pages);
                main.Data.T.Tables["H040001"].Rows.Add(main.Data.T.Tables["H040001"].NewRow().ItemArray);
                main.Data.T.Tables["H040001"].Rows[0]["C1"] = "交際費";
                main.Data.T.Tables["H040001"].Rows[0]["C3"] = 1000m;
                Preview("H04000", main.Data, out pages);
                Assert.Equal(2, pages);
                // 8 additions and 8 deductions, more than its main sheet holds (simplified 5 / 4 lines, standard 2 / 1, the last
                // the 次葉合計 of the rows on the continuation sheet): each row prints once, the 次葉合計 labelled there and on the main sheet
                foreach (string table in new[] { "H040001", "H040002" })
                    for (int i = 1; i <= 8; i++)
                        main.Data.T.Tables[table].Rows.Add(i, (table == "H040001" ? "加算" : "減算") + i, 1000m * i);
                main.Open("H04000", "HOJIN");
                foreach (string standard in new[] { "0", "1" })
                {
                    // a ※ amount of 別表四 (H04000_T_6_3_10) chooses the standard layout
                    main.Data["H04000_T_6_3_10"].SS = standard;
                    drawn = Previewed(main);
                    Assert.Contains(standard == "1" ? "TITLE=H04000" : "TITLE=H04000_1", drawn);
                    for (int i = 1; i <= 8; i++)
                    {
                        Assert.Single(drawn, "H04000_D_1_C1=加算" + i);
                        Assert.Single(drawn, "H04000_D_2_C1=減算" + i);
                    }
                    Assert.Equal(2, drawn.Count(s => s == "H04000_D_1_C1=次 葉 合 計"));
                    Assert.Equal(2, drawn.Count(s => s == "H04000_D_2_C1=次 葉 合 計"));
                }
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void AFormWithoutACopyChoicePrintsOnce()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Open("K01000", "KIHON");

                Assert.Single(System.Text.RegularExpressions.Regex.Matches(PrintedFromPreview(main), "K01000"));
                main.Data.Modified = false;
            }
        }

        /// <summary>財務諸表 with 注記表 chosen prints 注記表 (DCHUKI): each note typed under its heading, line by line.</summary>
        [Fact]
        public void TheNotesPrintEachNoteUnderItsHeading()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                DataTable nt = main.Data.T.Tables["XBRLNT"];
                nt.Select("ElementName = 'NotesSignificantAccountingPoliciesTextBlock'")[0]["Value"] = "棚卸資産は最終仕入原価法\n固定資産は定率法";
                nt.Select("ElementName = 'TotalNumberOfIssuedShares'")[0]["Value"] = "10,000";
                ((Table_DZAIMU)main.Open("DZAIMU", "DENSHI")).ViewIdx = 4;

                Assert.Matches("重要な会計方針に係る事項に関する注記\\s+棚卸資産は最終仕入原価法\\s+固定資産は定率法\\s+株主資本等変動計算書に関する注記\\s+発行済株式の総数\\s+10,000",
                    PrintedFromPreview(main));
                main.Data.Modified = false;
            }
        }

        /// <summary>貸借対照表 (DBSHYO) prints its period from the start to the end, with their eras, and its page number "n/m" (PrintDZAIMU).</summary>
        [Fact]
        public void AFinancialStatementPrintsItsPeriodsStartWithItsEraAndItsPageNumber()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Data["K01000_T_1_1_60"].S = "平";
                main.Data["X_JIGYONENDOFROMyy"].SS = "31";
                main.Data["X_JIGYONENDOFROMmm"].SS = "4";
                main.Data["X_JIGYONENDOFROMdd"].SS = "1";
                main.Data["K01000_T_1_1_61"].S = "令";
                main.Data["X_JIGYONENDOTOyy"].SS = "2";
                main.Data["X_JIGYONENDOTOmm"].SS = "3";
                main.Data["X_JIGYONENDOTOdd"].SS = "31";
                main.Data.T.Tables["XBRLBS"].Select("ElementName = 'CashAndDeposits'")[0]["UserValue"] = "1,000";
                ((Table_DZAIMU)main.Open("DZAIMU", "DENSHI")).ViewIdx = 0;

                string printed = PrintedFromPreview(main);
                Assert.Matches("31\\s+4\\s+1\\s+2\\s+3\\s+31\\s+平成\\s+令和", printed);
                Assert.Matches("現金及び預金\\s+1,000", printed);
                Assert.Matches("\\s1/1\\s", printed);
                main.Data.Modified = false;
            }
        }

        /// <summary>The text printed by the print dialog of the open schedule's preview (印刷プレビュー, 印刷), the preview shown at page_.</summary>
        static string PrintedFromPreview(MainWindow main_, int page_ = 1)
        {
            string printed = null;
            WhenShown<HandPreviewDialog>(p =>
            {
                for (int i = 1; i < page_; i++)
                    Descendants(p).OfType<Button>().First(b => b.Text == "次頁").PerformClick();
                WhenShown<PrintKobetsuDialog>(d => printed = PrintToFile(d), () => Descendants(p).OfType<Button>().First(b => b.Text == "印刷(&P)").PerformClick());
                p.Close();
            }, () => main_.Tool("印刷プレビュー"));
            return printed;
        }

        [Fact]
        public void TheCurrentPageOfAFormOfSeveralPagesPrintsThatPageOfEachCopyAndThePreviewKeepsAllItsPages()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Open("H02000", "HOJIN");
                // the 14th shareholder (1,400 shares) on the second page
                DataRow[] rows = main.Data.T.Tables["H020001"].Select("", "VIEWIDX");
                for (int i = 0; i < 14; i++)
                    rows[i]["C6"] = 100m * (i + 1);
                string[] drawn = null;
                string first = null, printed = null;
                WhenShown<HandPreviewDialog>(p =>
                {
                    Descendants(p).OfType<Button>().First(b => b.Text == "次頁").PerformClick();
                    Button print = Descendants(p).OfType<Button>().First(b => b.Text == "印刷(&P)");
                    // the preview takes the printer's settings after the print: its pages go to no file
                    WhenShown<PrintKobetsuDialog>(d => { first = PrintToFile(d); d.Printer.PrinterSettings.PrintToFile = false; }, () => print.PerformClick());
                    Application.DoEvents();
                    drawn = Drawn(p.Document);
                    // the page shown printed again with 現在のページ
                    WhenShown<PrintKobetsuDialog>(d => printed = PrintToFile(d), () => print.PerformClick());
                    p.Close();
                }, () => main.Tool("印刷プレビュー"));

                // the print dialog's default 現在のページ, with its three copies ticked
                Assert.Equal(3, System.Text.RegularExpressions.Regex.Matches(first, "1,400").Count);
                Assert.DoesNotContain("1,300", first);
                // the preview goes on showing its two pages (one copy), the second the one printed again
                Assert.Single(drawn, "H02000_D_1_C6=1,300");
                Assert.Single(drawn, "H02000_D_1_C6=1,400");
                Assert.Contains("1,400", printed);
                Assert.DoesNotContain("1,300", printed);
                main.Data.Modified = false;
            }
        }

        [Theory]
        [InlineData(2, 1)]
        [InlineData(14, 2)]
        public void ScheduleTwoOfANewReturnPrintsAndOffersOnlyTheSheetsThatHoldShareholders(int shareholders_, int sheets_)
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Open("H02000", "HOJIN");
                // a new return's 別表二 holds all its rows (40), typed or not
                DataRow[] rows = main.Data.T.Tables["H020001"].Select("", "VIEWIDX");
                for (int i = 0; i < shareholders_; i++)
                    rows[i]["C6"] = 100m * (i + 1);
                int pages, offered = 0;
                Preview("H02000", main.Data, out pages);
                WhenShown<HandPreviewDialog>(p =>
                {
                    WhenShown<PrintKobetsuDialog>(d => { offered = Convert.ToInt32(Descendants(d).OfType<HandNumericEditor>().First(e => e.Name == "editorMaxNo").Value); d.Close(); },
                        () => Descendants(p).OfType<Button>().First(b => b.Text == "印刷(&P)").PerformClick());
                    p.Close();
                }, () => main.Tool("印刷プレビュー"));

                Assert.Equal(sheets_, pages);
                // the print dialog's ページ指定 goes up to the sheets printed
                Assert.Equal(sheets_, offered);
                main.Data.Modified = false;
            }
        }

        /// <summary>KZTMP2 prints each page's sections on its sheet, the fourth (sections 6 / 7) only when they hold something (PrintKZTMP1).</summary>
        [Theory]
        [InlineData("", 3)]
        [InlineData("売上の計上時期", 4)]
        public void KZTMP2PrintsItsFourthSheetOnlyWithSectionSixOrSevenFilled(string content_, int sheets_)
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Data["KZTMP2_T_3_1_1"].SS = "3";
                main.Data["KZTMP2_T_6_1_3"].SS = content_;
                int pages;
                DrawClass[] sheets = Preview("KZTMP2", main.Data, out pages).DrawClassList.Cast<DrawClass>().ToArray();

                Assert.Equal(sheets_, pages);
                Assert.Equal("KZTMP2_T_3_1_1=3 KZTMP2_T_3_2_3=", string.Join(" ", sheets[1].DrawnItems.Where(s => s.StartsWith("KZTMP2_T_"))));
                Assert.Equal(sheets_ == 4, sheets.Last().DrawnItems.Contains("KZTMP2_T_6_1_3=" + content_));
                main.Data.Modified = false;
            }
        }

        [Theory]
        [InlineData(0, 1, "")]
        [InlineData(2, 1, "1,001 1,002")]
        [InlineData(3, 2, "1,001 次葉合計|1,002 1,003")]
        public void ScheduleEightOfANewReturnPrintsTheRowsTypedOnTheSheetsItsPrintClassCounts(int typed_, int sheets_, string printed_)
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Open("H08000", "HOJIN");
                // its four lists hold 30 rows each, typed or not; 非支配目的株式等's rows hold a byte column's 0
                DataRow[] rows = main.Data.T.Tables["H080001"].Select("", "VIEWIDX");
                for (int i = 0; i < typed_; i++)
                    rows[i]["C1"] = 1001m + i;
                int pages;
                HandDocument doc = Preview("H08000", main.Data, out pages);

                Assert.Equal(sheets_, pages);
                // PrintH08000: 2 lines of a list on the main sheet, the 2nd the 次葉合計 of a list that holds more,
                // whose rows from the 2nd on go on the continuation sheet (H08000_1)
                Assert.Equal(printed_, string.Join("|", doc.DrawClassList.Cast<DrawClass>().Select(d => string.Join(" ",
                    d.DrawnItems.Where(s => s.StartsWith("H08000_D_1_C1=")).Select(s => s.Substring(14).Trim('　'))))));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void ScheduleSixteenSevensSecondPagePrintsTheRowsAfterTheFirstFifteenOnce()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Open("H16070", "HOJIN");
                // 17 rows typed, as the screen's row adding makes them
                main.Data.CreateInitDBRows("H160701", 17);
                DataRow[] rows = main.Data.T.Tables["H160701"].Select("", "VIEWIDX");
                for (int i = 0; i < 17; i++)
                    rows[i]["C2"] = 1001m + i;
                int pages;
                HandDocument doc = Preview("H16070", main.Data, out pages);

                // PrintH16070: 15 rows a page
                Assert.Equal(2, pages);
                Assert.Equal(Enumerable.Range(1001, 17).Select(n => "H16070_D_1_C2=" + string.Format("{0:#,0}", n)),
                    Drawn(doc).Where(s => s.StartsWith("H16070_D_1_C2=")));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void FormTwentyThreeWithNoHeadOfficePagePrintsTheAccountantsKanaBesideTheName()
        {
            DataManager D = WithOffice("C200001", "C48", "大阪市北区");
            // the first office in 48: no page of 第二十号の三様式 is the head office's (PrintC20300's HONSHANO -1)
            D.T.Tables["CJIGYO1"].Rows.Add(1, "本社", "", "48", "", "", "", 10);
            D["X_KEIRSEKININSHA"].SS = "経理太郎";
            D["X_KEIRSEKININSHAKN"].SS = "ケイリタロウ";
            // 経理責任者 and its kana: 2, printed on the pages other than the head office's
            D["C20000_T_1_1_2"].SS = "2";
            D["C20000_T_1_1_10"].SS = "2";
            PrintClass pc = Load("C20300", D);
            pc.SetSelectedItems(1);
            int pages;
            string[] drawn = Drawn(Preview(pc, out pages));

            Assert.Contains("X_KEIRSEKININSHA=経理太郎", drawn);
            Assert.Contains("X_KEIRSEKININSHAKN=ケイリタロウ", drawn);
        }

        [Fact]
        public void ScheduleFourteenTwosContinuationSheetsPrintNoZeroOnAnEmptyLine()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Open("H14020", "HOJIN");
                // 5 rows of list 1 and 4 of list 2 typed, the 3rd with a 1 in its byte column (C10 / C9); the other rows hold its 0
                foreach (var list in new[] { new { Table = "H140201", Typed = 5, Byte = "C10" }, new { Table = "H140202", Typed = 4, Byte = "C9" } })
                {
                    DataRow[] rows = main.Data.T.Tables[list.Table].Select("", "VIEWIDX");
                    for (int i = 0; i < list.Typed; i++)
                        rows[i]["C8"] = 1001m + i;
                    rows[2][list.Byte] = (byte)1;
                }
                // PrintH14020: a list of more than 3 rows prints its rows from the 3rd on on its continuation sheet (H14020_1 / H14020_2), 27 lines
                foreach (string printed in new[] { PrintedFromPreview(main, 2), PrintedFromPreview(main, 3) })
                {
                    Assert.Matches(@"1 +1,003", printed);
                    Assert.DoesNotContain("0", printed.Split('\n').Select(l => l.Trim()));
                }
                main.Data.Modified = false;
            }
        }

        /// <summary>別表五（一）'s 資本金等 row 7 (Table_H05010.GetRowFieldNoH05010: name T_3_1_4, amounts T_3_2_7 / T_3_4_7) typed on its screen is kept, totalled in T_3_5_7 and printed on the 次葉 (H05010_2) with its 次葉合計.</summary>
        [Fact]
        public void ScheduleFiveOnesCapitalRowSevenIsKeptTotalledAndPrintedOnItsNextSheet()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                FormMDIBase form = main.Open("H05010", "HOJIN");
                MainWindowScreenTests.Enter(form, "H05010_T_3_1_4", "新株予約権");
                MainWindowScreenTests.Enter(form, "H05010_T_3_2_7", "1000000");
                MainWindowScreenTests.Enter(form, "H05010_T_3_4_7", "534567");
                Assert.Equal("新株予約権", main.Data["H05010_T_3_1_4"].S);
                Assert.Equal(1534567m, main.Data["H05010_T_3_5_7"].C);
                string[] drawn = null;
                WhenShown<HandPreviewDialog>(d => { drawn = d.Document.DrawClassList.Cast<DrawClass>().Single(c => c.DrawnItems.Contains("TITLE=H05010_2")).DrawnItems.ToArray(); d.Close(); },
                    () => main.Tool("印刷プレビュー"));

                Assert.Contains("H05010_T_3_1_4=新株予約権", drawn);
                Assert.Contains("H05010_T_3_2_7=1,000,000", drawn);
                Assert.Contains("H05010_T_3_5_7=1,534,567", drawn);
                Assert.Contains("H05010_T_3_5_999=1,534,567", drawn);
                main.Data.Modified = false;
            }
        }

        /// <summary>別表六（一）'s 簡便法 list (H060102) prints the kind and 収入金額 typed on its screen (Table_H06013).</summary>
        [Fact]
        public void ScheduleSixOnesSimplifiedListPrintsItsKindAndIncome()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                FormMDIBase form = main.Open("H06013", "HOJIN");
                MainWindowScreenTests.Enter(form, "H06010_D_2_C1", "投");
                MainWindowScreenTests.Enter(form, "H06010_D_2_C3", "1234");
                string[] drawn = Previewed(main);
                Assert.Contains("H06010_D_2_C1=投", drawn);
                Assert.Contains("H06010_D_2_C3=1,234", drawn);
                main.Data.Modified = false;
            }
        }

        /// <summary>別表六（二）付表三 prints its own figures of the one table H060231 (C401-) and none of 付表一's (C1-C45) typed for the same office.</summary>
        [Fact]
        public void ScheduleSixTwosAppendixThreePrintsNoneOfAppendixOnesFigures()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                FormMDIBase first = main.Open("H06023", "HOJIN");
                MainWindowScreenTests.Enter(first, "H06023_D_1_C7", "1234567");
                MainWindowScreenTests.Enter(first, "H06023_D_1_C44", "1");
                MainWindowScreenTests.Enter(main.Open("H06025", "HOJIN"), "H06023_D_1_C405", "7654321");
                string printed = PrintedFromPreview(main);

                Assert.Contains("7,654,321", printed);
                Assert.DoesNotContain("1,234,567", printed);
                main.Data.Modified = false;
            }
        }

        /// <summary>別表六（五の二）'s top block (T_1_x, T_3_1_x, written by CalculateH06052 as D[ "H06052_T_3_1_1" ].C) prints its amounts with separators.</summary>
        [Fact]
        public void ScheduleSixFiveTwosTopBlockPrintsItsAmountsWithSeparators()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                FormMDIBase form = main.Open("H06052", "HOJIN");
                MainWindowScreenTests.Enter(form, "H06052_D_3_C7", "70000");
                MainWindowScreenTests.Enter(form, "H06052_D_3_C8", "1674344");
                main.Tool("再計算");
                string printed = PrintedFromPreview(main);

                Assert.Contains("1,674,344", printed);
                Assert.DoesNotContain("70000", printed);
                Assert.DoesNotContain("1674344", printed);
                main.Data.Modified = false;
            }
        }

        /// <summary>別表六（二十四）'s era numbers (written by CalculateH06200 under names of string.Format) print nothing for a date left empty, the era's number for one typed.</summary>
        [Fact]
        public void ScheduleSixTwentyFourPrintsNoEraZeroForADateLeftEmpty()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                MainWindowScreenTests.Enter(main.Open("H06200", "HOJIN"), "H06200_T_3_1_101", "令");
                main.Tool("再計算");
                string[] drawn = Previewed(main);

                Assert.Contains("H06200_T_3_1_1=5", drawn);
                Assert.DoesNotContain(drawn, s => s.EndsWith("=0"));
                main.Data.Modified = false;
            }
        }

        /// <summary>A date typed whole whose fields only the conversions and the era calculation beside them name is kept after saving
        /// and prints: 別表十二（十）'s first period 令和 2 4 1 - 令和 3 3 31 (T_1_1_2-5, 7-10), 還付金の振込先's 6 5 31 (T_1_1_2-4) with its era number.</summary>
        [Theory]
        [InlineData("H12100", "HIREN", "H12100_T_1_1_2=令和,H12100_T_1_1_3=2,H12100_T_1_1_4=4,H12100_T_1_1_5=1,H12100_T_1_1_7=令和,H12100_T_1_1_8=3,H12100_T_1_1_9=3,H12100_T_1_1_10=31", "")]
        [InlineData("HKANPU", "HOJIN", "HKANPU_T_1_1_2=6,HKANPU_T_1_1_3=5,HKANPU_T_1_1_4=31", "HKANPU_T_1_1_1=5")]
        public void ADateTypedWholeIsKeptAndPrinted(string id_, string kubun_, string typed_, string computed_)
        {
            string file = Path.Combine(Path.GetTempPath(), "PrintTests_" + Guid.NewGuid().ToString("N") + LambdaMainProperty.Extention);
            string[] typed = typed_.Split(',');
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                FormMDIBase form = main.Open(id_, kubun_);
                foreach (string t in typed)
                    MainWindowScreenTests.Enter(form, t.Split('=')[0], t.Split('=')[1]);
                main.Tool("再計算");
                string[] drawn = Previewed(main);
                Assert.Empty(typed.Concat(computed_.Split(',')).Where(t => t.Length > 0).Except(drawn));
                main.Data.Save(file);
                main.Data.Modified = false;
            }
            DataManager saved = new DataManager();
            saved.Open(file, false);
            Assert.Equal(typed, typed.Select(t => t.Split('=')[0] + "=" + saved[t.Split('=')[0]].S));
            saved.Close();
            File.Delete(file);
        }

        [Fact]
        public void ScheduleFifteenOfTwelveRowsPrintsTheNextSheetsTotalOnTheMainSheetsEleventhLine()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Open("H15000", "HOJIN");
                // PrintH15000: 10 rows on the main sheet, its 11th line the 次葉合計 of the rows from the 11th on
                DataRow[] rows = main.Data.T.Tables["H150001"].Select("", "VIEWIDX");
                for (int i = 0; i < 12; i++)
                {
                    rows[i]["C1"] = "交際費" + (i + 1);
                    rows[i]["C2"] = new[] { 1000m, 20000m, 21000m }[Math.Max(0, i - 9)];
                    rows[i]["C3"] = new[] { 0m, 100m, 121m }[Math.Max(0, i - 9)];
                    rows[i]["C4"] = (decimal)rows[i]["C2"] - (decimal)rows[i]["C3"];
                }

                Assert.Matches("次葉合計 +41,000 +221 +40,779", PrintedFromPreview(main));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void FormSevenThreeOfSixRowsPrintsTheSixthOnItsContinuationSheet()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                // an office in a prefecture, which 第七号の三様式 needs to open
                main.Data.T.Tables["CJIGYO1"].Rows.Add(1, "本社", "", "48", "", "", "", 10);
                main.Tool("再計算");
                main.Open("C07300", "TIHOU");
                DataRow[] rows = main.Data.T.Tables["C073001"].Select("", "VIEWIDX");
                for (int i = 0; i < 6; i++)
                {
                    rows[i]["C2"] = "令和";
                    rows[i]["C8"] = 1001m + i;
                }
                // the calculation works out each row's era code (C1) from its era
                main.Tool("再計算");
                // as PrintHojin.Preview prints it, for 第六号様式's row of VIEWIDX 1
                PrintClass pc = Load("C07300", main.Data);
                pc.SetSelectedItems(1);
                int pages;
                DrawClass[] sheets = Preview(pc, out pages).DrawClassList.Cast<DrawClass>().ToArray();
                string[] printed = sheets.Select(c => string.Join(" ", c.DrawnItems.Where(s => s.StartsWith("C07300_D_1_C8=")))).ToArray();

                // PrintC07300: 5 lines on the main sheet, the 5th the 次葉合計 of the rows from the 5th on, which its continuation sheet (C07300_1) lists
                Assert.Equal(new[] { "C07300_D_1_C8=1,001 C07300_D_1_C8=1,002 C07300_D_1_C8=1,003 C07300_D_1_C8=1,004 C07300_D_1_C8=2,011",
                    "C07300_D_1_C8=1,005 C07300_D_1_C8=1,006" }, printed);
                // its carried total labelled, with no era code beside the label (nor anywhere: the form prints the era), and no 0 in the dates left empty
                Assert.Contains("=次葉合計", sheets[0].DrawnItems);
                Assert.Equal(5m, rows[4]["C1"]);
                Assert.DoesNotContain(sheets[0].DrawnItems, s => s.EndsWith("=0") || s.StartsWith("C07300_D_1_C1="));
                main.Data.Modified = false;
            }
        }

        /// <summary>第七号の三様式 / 第二十号の四様式 tallied by office print their subtotal rows' names, not the subtotal flag (C7) that
        /// their Draw classes read only to decide which zeros print.</summary>
        [Theory]
        [InlineData("C07100", "C07100_T_3_1_1")]
        [InlineData("C20400", "C20400_T_4_1_1")]
        public void ATokyoFormTalliedByOfficePrintsNoSubtotalFlag(string id_, string byOffice_)
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Data.T.Tables["CJIGYO1"].Rows.Add(1, "本社", "", "48", "", "", "", 10);
                main.Data.T.Tables["CJIGYO1"].Rows.Add(2, "支店", "", "27", "", "", "", 5);
                main.Data[byOffice_].C = 1m;
                main.Tool("再計算");
                int pages;
                string[] drawn = Drawn(Preview(id_, main.Data, out pages));
                Assert.Contains(id_ + "_D_1_C1=東京都特別区計", drawn);
                Assert.DoesNotContain(drawn, s => s.StartsWith(id_ + "_D_1_C7="));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void FormSixPrintsTheAmountsOfBothPrefecturesWhole()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                // two offices in two prefectures with employees; the calculation makes their prefecture rows
                main.Data.T.Tables["CJIGYO1"].Rows.Add(1, "本社", "", "48", "", "", "", 10);
                main.Data.T.Tables["CJIGYO1"].Rows.Add(2, "支店", "", "27", "", "", "", 5);
                main.Tool("再計算");
                main.Open("C06003", "TIHOU");
                DataRow[] rows = main.Data.T.Tables["C060001"].Select("", "VIEWIDX");
                rows[0]["C43"] = 123400m;
                rows[1]["C43"] = 56700m;
                string printed = PrintedFromPreview(main);

                Assert.Contains("123,400", printed);
                Assert.Contains("56,700", printed);
                main.Data.Modified = false;
            }
        }

        /// <summary>
        /// A draw class that puts a list in a data set of another number than its table's prints it from there, each figure once:
        /// DrawC07300 (C073001 in DataRows[0], the 第六号様式 row of C060001 in DataRows[1]), DrawH17203 (H172013 in DataRows[0]).
        /// </summary>
        [Theory]
        [InlineData("C07300", "TIHOU", "C073001.C8=300000 C060001.C9=4321", "C07300_D_1_C8=300,000 C06000_D_2_C1=48 C06000_D_2_C9=4,321")]
        [InlineData("H17203", "HOJIN", "H172013.C1=1111 H172013.C3=株式会社Ａ", "H17201_D_1_C1=1,111 H17201_D_1_C3=株式会社Ａ")]
        public void AListInADataSetOfAnotherNumberPrintsFromThatDataSetOnce(string id_, string kubun_, string typed_, string printed_)
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                // an office in 東京都 gives 第六号様式 its row
                main.Data.T.Tables["CJIGYO1"].Rows.Add(1, "本社", "", "48", "", "", "", 10);
                main.Tool("再計算");
                main.Open(id_, kubun_);
                foreach (string[] t in typed_.Split(' ').Select(s => s.Split('.', '=')))
                    main.Data.T.Tables[t[0]].Select("", "VIEWIDX")[0][t[1]] = t[2];
                string[] drawn = null;
                WhenShown<HandPreviewDialog>(d => { drawn = Drawn(d.Document).Where(s => s.Contains("_D_")).ToArray(); d.Close(); }, () => main.Tool("印刷プレビュー"));

                foreach (string printed in printed_.Split(' '))
                    Assert.Equal(printed, Assert.Single(drawn, s => s.EndsWith(printed.Substring(printed.IndexOf('=')))));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void ScheduleSeventeenTwoFourPrintsItsFourthListRowOnTheSecondSheet()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Open("H17203", "HIREN");
                // DrawH17203: 3 rows of its list a sheet
                for (int i = 0; i < 4; i++)
                    main.Data.T.Tables["H172013"].Select("", "VIEWIDX")[i]["C3"] = "株式会社" + "ＡＢＣＤ"[i];
                string second = PrintedFromPreview(main, 2);

                Assert.Contains("株式会社Ｄ", second);
                Assert.DoesNotContain("株式会社Ｃ", second);
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void PaymentSlipPreviewShowsTheOfficesAmount()
        {
            DataManager D = WithOffice("C060001", "C301", "東京都", "C306", 12300m, "C318", 12300m);
            string[] drawn = null;
            WhenShown<HandPreviewDialog>(d => { drawn = Drawn(d.Document); d.Close(); }, () => PrintJob(D, "Preview", "NFUKE1"));

            Assert.Contains(@"C06000_D_1_C318=\12,300", drawn);
        }

        /// <summary>
        /// A return with 別表四's income, two offices with employees in two prefectures and cities, each prefecture's
        /// tax (C37) in 第六号様式's rows and each city's rate (C29) in 第二十号様式's, recalculated.
        /// </summary>
        static void TwoCitiesReturn(MainWindow main_)
        {
            main_.Show();
            main_.Tool("新規作成");
            main_.Data["H04000_T_1_1_1"].SS = "7200000";
            main_.Data.T.Tables["CJIGYO1"].Rows.Add(1, "本社", "", "49", "", "八王子市", "", 10);
            main_.Data.T.Tables["CJIGYO1"].Rows.Add(2, "支店", "", "27", "", "大阪市", "", 5);
            main_.Tool("再計算");
            foreach (DataRow row in main_.Data.T.Tables["C200001"].Rows)
                row["C29"] = 6m;
            DataRow[] prefectures = main_.Data.T.Tables["C060001"].Select("", "VIEWIDX");
            prefectures[0]["C37"] = 123400m;
            prefectures[1]["C37"] = 56700m;
            main_.Tool("再計算");
        }

        [Fact]
        public void TheCitiesTotalSlipHoldsTheCitiesTotalAndNotThePrefectures()
        {
            using (MainWindow main = new MainWindow())
            {
                TwoCitiesReturn(main);
                main.Open("NSICHO", "NOFU");
                decimal cities = main.Data["NSICHO_T_1_1_5"].C, prefectures = main.Data["NFUKEN_T_1_1_13"].C;
                // the slips of the two cities, then the total slip
                string printed = PrintedFromPreview(main, 3);

                Assert.NotEqual(0m, prefectures);
                Assert.Contains(string.Format("\\{0:#,0}", cities), printed);
                Assert.DoesNotContain(string.Format("{0:#,0}", prefectures), printed);
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void TheCityTaxListPrintsEachCitysTax()
        {
            using (MainWindow main = new MainWindow())
            {
                TwoCitiesReturn(main);
                main.Open("LSICHO", "ITIRAN");
                string printed = PrintedFromPreview(main);

                foreach (DataRow row in main.Data.T.Tables["C200001"].Rows)
                {
                    Assert.NotEqual(0m, (decimal)row["C311"]);
                    Assert.Contains(string.Format("{0:#,0}", row["C311"]), printed);
                }
                main.Data.Modified = false;
            }
        }

        /// <summary>第二十号様式別表一, which its print class draws on the layout C20301, prints the months of a 均等割 line typed on its screen.</summary>
        [Fact]
        public void FormTwentysScheduleOnePrintsThePerCapitaLinesOfItsScreen()
        {
            using (MainWindow main = new MainWindow())
            {
                TwoCitiesReturn(main);
                main.Data.T.Tables["C200001"].Select("", "VIEWIDX")[0]["C234"] = 6m;
                main.Open("C20300", "TIHOU");
                string[] drawn = Previewed(main);

                Assert.Contains("C20000_D_1_C234=6", drawn);
                // the empty lines (and the other city's page) print no 0
                Assert.DoesNotContain("C20000_D_1_C243=0", drawn);
                main.Data.Modified = false;
            }
        }

        /// <summary>第二十号様式別表四の三 prints its city's units typed on its screen and none of 第二十号様式's figures of that city.</summary>
        [Fact]
        public void FormTwentysScheduleFourThreePrintsItsUnitsAndNoFigureOfFormTwenty()
        {
            using (MainWindow main = new MainWindow())
            {
                TwoCitiesReturn(main);
                FormMDIBase cities = main.Open("C20000", "TIHOU");
                cities.MoveFieldNo("C20000_D_1_C700", 0);
                ((Hand.Fendevio.Lambda.Controls.laRadioGroup)cities.Row.Editor).RadioButton[0].PerformClick();
                FormMDIBase units = main.Open("C20430", "TIHOU");
                MainWindowScreenTests.Enter(units, "C20000_D_1_C701", "本店");
                MainWindowScreenTests.Enter(units, "C20000_D_1_C749", "3");
                MainWindowScreenTests.Enter(units, "C20000_D_1_C797", "24000");
                main.Tool("再計算");
                string[] drawn = Previewed(main);

                Assert.NotEqual(0m, (decimal)main.Data.T.Tables["C200001"].Select("C700 = 0")[0]["C26"]);
                Assert.Contains("C20000_D_1_C701=本店", drawn);
                Assert.Contains("C20000_D_1_C797=24,000", drawn);
                Assert.DoesNotContain(drawn, d => d.StartsWith("C20000_D_1_C26="));
                main.Data.Modified = false;
            }
        }

        /// <summary>A provisional return (基本情報's 申告区分 3) with offices in the special wards and a city prints its kind, 予定,
        /// in the heading of 第六号様式別表四 (C06430) and 第二十号様式 (C20003).</summary>
        [Fact]
        public void AProvisionalReturnsSheetsPrintItsKind()
        {
            using (MainWindowTests.AnswerMessages(new System.Collections.Generic.List<string>(), "HOJINOK"))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Data.T.Tables["CJIGYO1"].Rows.Add(1, "本社", "", "48", "", "千代田区", "", 10);
                main.Data.T.Tables["CJIGYO1"].Rows.Add(2, "支店", "", "27", "", "大阪市", "", 5);
                MainWindowScreenTests.Enter(main.Open("K01000", "KIHON"), "K01000_T_1_1_2", "3");
                main.Tool("再計算");
                foreach (string id in new[] { "C06430", "C20000" })
                {
                    main.Open(id, "TIHOU");
                    string[] drawn = Previewed(main);
                    Assert.Contains("K01000_T_1_1_2=予定", drawn);
                }
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void OcrPrintPrintsTheReturnsFigures()
        {
            DataManager D = NewReturn(0);
            ReturnSchema.SetTables(D);
            D["H01010_T_1_1_1"].SS = "5000000";
            string printed = null;
            WhenShown<PrintOCRDialog>(d => printed = PrintToFile(d), () => PrintJob(D, "OCR"));

            Assert.Contains("5,000,000", printed);
        }

        [Fact]
        public void AddressLabelPrintsTheOfficeChosen()
        {
            DataManager D = WithOffice("C060001", "C2", "東京都", "C322", "100", "C323", "0001", "C324", "千代田都税事務所");
            string printed = null;
            WhenShown<PrintAtenaDialog>(d => printed = PrintToFile(d), () => PrintJob(D, "Atena"));

            Assert.Contains("千代田都税事務所", printed);
            Assert.Contains("〒100－0001", printed);
        }

        [Fact]
        public void AddressLabelsPrintTheAddresseeTypedForThePrefectureAndTheCity()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                FormMDIBase offices = main.Open("CJIGYO", "TIHOU");
                MainWindowScreenTests.Enter(offices, "CJIGYO_D_1_C3", "49");
                MainWindowScreenTests.Enter(offices, "CJIGYO_D_1_C5", "八王子市");
                main.Tool("再計算");
                FormMDIBase prefecture = main.Open("C06002", "TIHOU");
                MainWindowScreenTests.Enter(prefecture, "C06000_D_1_C322", "100");
                MainWindowScreenTests.Enter(prefecture, "C06000_D_1_C323", "0001");
                MainWindowScreenTests.Enter(prefecture, "C06000_D_1_C324", "千代田都税事務所");
                FormMDIBase city = main.Open("C20000", "TIHOU");
                MainWindowScreenTests.Enter(city, "C20000_D_1_C314", "102");
                MainWindowScreenTests.Enter(city, "C20000_D_1_C315", "8688");
                MainWindowScreenTests.Enter(city, "C20000_D_1_C316", "八王子市役所");
                string printedKen = null, printedShi = null;
                WhenShown<PrintAtenaDialog>(d => printedKen = PrintToFile(d), () => main.Tool("あて名印刷"));
                WhenShown<PrintAtenaDialog>(d => { Descendants(d).OfType<RadioButton>().Single(b => b.Text == "市町村").Checked = true; printedShi = PrintToFile(d); },
                    () => main.Tool("あて名印刷"));
                main.Data.Modified = false;

                Assert.Contains("〒100－0001", printedKen);
                Assert.Contains("千代田都税事務所", printedKen);
                Assert.Contains("〒102－8688", printedShi);
                Assert.Contains("八王子市役所", printedShi);
            }
        }

        [Fact]
        public void TransmissionFilesHoldADataRecordPerSlipWithItsAmount()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "PrintTests_" + Guid.NewGuid().ToString("N"))).FullName;
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                DataTable offices = main.Data.T.Tables["CJIGYO1"];
                offices.Rows.Add(offices.NewRow().ItemArray);
                offices.Rows[0]["VIEWIDX"] = 1;
                offices.Rows[0]["C3"] = "27";
                foreach (var slip in new[] { new { Table = "C060001", Code = "C302", Amount = "C306", Total = "C318" }, new { Table = "C200001", Code = "C303", Amount = "C307", Total = "C311" } })
                {
                    DataRow row = main.Data.T.Tables[slip.Table].NewRow();
                    row["VIEWIDX"] = 1;
                    row["C301"] = "大阪府";
                    row[slip.Code] = "271004";
                    row[slip.Amount] = row[slip.Total] = slip.Table == "C060001" ? 12300m : 4500m;
                    main.Data.T.Tables[slip.Table].Rows.Add(row);
                }
                ConfigManager.GetInstance().Setting.OutputDirectory = folder;
                WhenShown<Dialog_NoufushoDenso>(d => d.Close(), () => WhenShown<Form>(f => f.AcceptButton.PerformClick(), () => main.Tool("納付書伝送ファイル作成")));
                main.Data.Modified = false;
            }
            // header, data (2, code, 法人番号, amounts ...), trailer and end records, fixed-width
            string fuken = File.ReadAllText(Path.Combine(folder, "ZFUKEN.Txt"), System.Text.Encoding.GetEncoding(932));
            string sicho = File.ReadAllText(Path.Combine(folder, "ZSICHO.Txt"), System.Text.Encoding.GetEncoding(932));
            Directory.Delete(folder, true);

            Assert.Matches("2271004 {9}00000012300", fuken);
            Assert.Matches("2271004 {9}00000004500", sicho);
        }

        [Fact]
        public void AnUnknownLayoutIsReportedWithItsId()
        {
            DrawClass draw = new DrawClass("NOLAYOUT", "HojinPrn32.dll", NewReturn(0));
            var e = Assert.Throws<System.IO.FileNotFoundException>(() => draw.Layout);
            Assert.Contains("NOLAYOUT", e.Message);
        }
    }
}
