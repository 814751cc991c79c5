using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Hojin32;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>
    /// The schedule screens that use the main window (FormMain): opened on a new return through
    /// FormMain's own MakeMdiChild. Run under xvfb-run: the windows are shown.
    /// </summary>
    public class MainWindowScreenTests
    {
        /// <summary>The main window, with its new-return tool and MakeMdiChild reachable from the test.</summary>
        internal class MainWindow : FormMain
        {
            public DataManager Data { get { return _dataManager; } }

            /// <summary>新規作成, through FormMain's own tool handler (it also opens 基本情報).</summary>
            public void NewReturn()
            {
                Click("新規作成");
            }

            /// <summary>A tool of the toolbar, through FormMain's own tool handler.</summary>
            public void Click(string key_)
            {
                typeof(FormMain).GetMethod("ultraToolbarsManager1_ToolClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(this, new object[] { this, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(Toolbars.Tools[key_], null) });
            }

            /// <summary>An item (行の挿入 ...) of the detail rows' right-click menu, clicked.</summary>
            public void RowMenu(string text_)
            {
                contextMenuStrip1.Items.Cast<ToolStripItem>().Single(i => i.Text == text_).PerformClick();
                Application.DoEvents();
            }

            /// <summary>The schedule id_ of group kubun_ as the menu opens it; null when the main window refuses it.</summary>
            public FormMDIBase Open(string id_, string kubun_, string text_)
            {
                MakeMdiChild(id_, kubun_, text_);
                Application.DoEvents();
                return SearchChildForm(id_ + "_" + kubun_);
            }

            /// <summary>開く, as a double-click in the data list opens a file.</summary>
            public bool OpenFile(string fileName_) { return FileOpenProc(fileName_); }
        }

        /// <summary>Closes every message box (MessageManager's plain modal Form) that opens and keeps its text.</summary>
        static Timer CloseMessages(List<string> shown_)
        {
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType() == typeof(Form)).ToList())
                {
                    shown_.Add(string.Join(" ", Descendants(f).OfType<Label>().Select(l => l.Text)));
                    f.Close();
                }
            };
            closer.Start();
            return closer;
        }

        static IEnumerable<Control> Descendants(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) { yield return d; }
            }
        }

        /// <summary>Types text_ into the field fno_ (of the detail row row_) and presses Enter, as the keyboard does.</summary>
        internal static void Enter(FormMDIBase form_, string fno_, string text_, int row_ = 0)
        {
            form_.MoveFieldNo(fno_, row_);
            Assert.Equal(fno_, form_.GetActiveFldNo());
            ((laTextBox)form_.Row.Editor).Text = text_;
            typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form_.Row.Editor, new object[] { new Message(), Keys.Return });
            Application.DoEvents();
        }

        /// <summary>Chooses item_ for the field fno_ (of the detail row row_) from the list of the screen's combo box over the cell, as a click does.</summary>
        internal static void Choose(FormMDIBase form_, string fno_, string item_, int row_ = 0)
        {
            form_.MoveFieldNo(fno_, row_);
            laComboBox list = Assert.IsType<laComboBox>(form_.Row.Editor);
            list.SelectedItem = item_;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Presses key_ in control_ as Mono's message loop hands a key on: PreProcessControlMessage (ProcessCmdKey of the control and its parents), then, when nothing took it, the control's own key handling.</summary>
        static void Press(Control control_, Keys key_, int message_ = 0x100)   // WM_KEYDOWN
        {
            Message key = Message.Create(control_.Handle, message_, (IntPtr)(int)key_, IntPtr.Zero);
            if (control_.PreProcessControlMessage(ref key) != PreProcessControlState.MessageProcessed)
            {
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control_, new object[] { key });
            }
            Application.DoEvents();
        }

        /// <summary>Two offices in two prefectures and cities, with their employees, typed into 事業所情報; then 再計算.</summary>
        static void TypeTwoOffices(MainWindow main_)
        {
            FormMDIBase offices = main_.Open("CJIGYO", "TIHOU", "CJIGYO");
            string[][] typed = { new[] { "49", "八王子市", "10" }, new[] { "27", "大阪市", "5" } };
            for (int row = 0; row < typed.Length; row++)
            {
                Enter(offices, "CJIGYO_D_1_C3", typed[row][0], row);
                Enter(offices, "CJIGYO_D_1_C5", typed[row][1], row);
                Enter(offices, "CJIGYO_D_1_C7", typed[row][2], row);
            }
            main_.Click("再計算");
        }

        /// <summary>Two offices typed into 事業所情報, with their employees: the special wards (48) 10, Osaka (27) 5.</summary>
        static void TypeOfficesInTheWardsAndOsaka(MainWindow main_)
        {
            FormMDIBase offices = main_.Open("CJIGYO", "TIHOU", "CJIGYO");
            Enter(offices, "CJIGYO_D_1_C3", "48");
            Enter(offices, "CJIGYO_D_1_C7", "10");
            Enter(offices, "CJIGYO_D_1_C3", "27", 1);
            Enter(offices, "CJIGYO_D_1_C7", "5", 1);
        }

        /// <summary>使用区分 of the first city (八王子市) on 第二十号様式: 使用する, the first button of its radio group.</summary>
        static void UseScheduleFourThreeOfFormTwenty(MainWindow main_)
        {
            FormMDIBase cities = main_.Open("C20000", "TIHOU", "C20000");
            cities.MoveFieldNo("C20000_D_1_C700", 0);
            Assert.IsType<laRadioGroup>(cities.Row.Editor).RadioButton[0].PerformClick();
        }

        static string MessageText(FormMDIBase form_, string id_)
        {
            return form_.MessageMan.MessageSettings.Single(s => s.ID == id_).MessageMain;
        }

        [Fact]
        public void BasicInformationRejectsACorporateNumberWhoseCheckDigitIsWrong()
        {
            List<string> shown = new List<string>();
            using (CloseMessages(shown))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                shown.Clear();
                FormMDIBase form = main.Open("K01000", "KIHON", "基本情報");
                Assert.IsType<Table_K01000>(form);
                Assert.Same(main, form.MdiParent);

                Enter(form, "K01000_T_1_1_54", "7000012050002");
                Assert.Empty(shown);
                Assert.Equal("7000012050002", main.Data["K01000_T_1_1_54"].S);

                // the same number with another check digit (the first figure)
                Enter(form, "K01000_T_1_1_54", "1000012050002");
                Assert.Single(shown);
                Assert.Contains(MessageText(form, "HOJIN083"), shown[0]);
                Assert.Equal("K01000_T_1_1_54", form.GetActiveFldNo());
            }
        }

        [Fact]
        public void TheCityIncomeScheduleOpensOnlyWhenAnOfficeHasACity()
        {
            List<string> shown = new List<string>();
            using (CloseMessages(shown))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                shown.Clear();
                Assert.Null(main.Open("C20000", "TIHOU", "C20000"));
                Assert.Single(shown);
                Assert.Contains("市町村名", shown[0]);

                // an office with its prefecture and city, typed into the office screen
                FormMDIBase offices = main.Open("CJIGYO", "TIHOU", "CJIGYO");
                Enter(offices, "CJIGYO_D_1_C3", "49");
                Enter(offices, "CJIGYO_D_1_C5", "八王子市");
                Assert.Equal("八王子市", main.Data.T.Tables["CJIGYO1"].Select("", "VIEWIDX")[0]["C5"]);
                shown.Clear();
                FormMDIBase form = main.Open("C20000", "TIHOU", "C20000");
                Assert.IsType<Table_C20000>(form);
                Assert.Same(main, form.MdiParent);
                Assert.Empty(shown);
                main.Data.Modified = false;
            }
        }

        /// <summary>Offices in Tokyo's special wards (48), in a Tokyo city (49) and in 大阪市, of 10, 5 and 5 employees: 第七号の三様式 and
        /// 第二十号の四様式 tallied by office (the switch typed 1 on their screen) list the 48 offices under 東京都特別区計 and total each
        /// office's employees once, their subtotal rows left out.</summary>
        [Theory]
        [InlineData("C07100", "C07100_T_3_1_1", "C07100_T_2_1_1")]
        [InlineData("C20400", "C20400_T_4_1_1", "C20400_T_3_1_1")]
        public void ATokyoFormTalliedByOfficeTotalsTheEmployeesOfTheOfficesInAndOutsideTokyo(string id_, string byOffice_, string total_)
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase offices = main.Open("CJIGYO", "TIHOU", "CJIGYO");
                string[][] typed = { new[] { "48", "千代田区", "10" }, new[] { "49", "八王子市", "5" }, new[] { "27", "大阪市", "5" } };
                for (int row = 0; row < typed.Length; row++)
                {
                    Enter(offices, "CJIGYO_D_1_C3", typed[row][0], row);
                    Enter(offices, "CJIGYO_D_1_C5", typed[row][1], row);
                    Enter(offices, "CJIGYO_D_1_C7", typed[row][2], row);
                }
                main.Click("再計算");
                Enter(main.Open(id_, "TIHOU", id_), byOffice_, "1");
                main.Click("再計算");

                Assert.Equal(20m, main.Data[total_].C);
                Assert.Contains("東京都特別区計", main.Data.T.Tables[id_ + "1"].Rows.Cast<DataRow>().Select(r => r["C1"]));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void TheCityListsKeyCellsAreNotTypedSoTheRateTypedForACityStays()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeTwoOffices(main);
                // 第二十号様式's calculation finds a city's row by the prefecture code and city (C3, C1) it fills from the offices
                FormMDIBase cities = main.Open("C20000", "TIHOU", "C20000");
                Enter(cities, "C20000_D_1_C29", "6");
                Enter(cities, "C20000_D_1_C1", "八王子");
                main.Click("再計算");
                Assert.Equal(6m, Convert.ToDecimal(main.Data.T.Tables["C200001"].Select("C1 = '八王子市'").Single()["C29"]));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void EmployeesTypedForTheOfficesDivideTheCityTaxBase()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                // two offices in two prefectures, with their employees (the 分割基準), typed into the office screen
                FormMDIBase offices = main.Open("CJIGYO", "TIHOU", "CJIGYO");
                string[][] typed = { new[] { "49", "八王子市", "10" }, new[] { "27", "大阪市", "5" } };
                for (int row = 0; row < typed.Length; row++)
                {
                    Enter(offices, "CJIGYO_D_1_C3", typed[row][0], row);
                    Enter(offices, "CJIGYO_D_1_C5", typed[row][1], row);
                    Enter(offices, "CJIGYO_D_1_C7", typed[row][2], row);
                }
                main.Click("再計算");
                Assert.Equal("該当", main.Data["CKKISO_T_1_1_7"].S);
                Assert.Equal(new[] { 10m, 5m }, main.Data.T.Tables["C200001"].Select("", "VIEWIDX").Select(r => Convert.ToDecimal(r["C18"])));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void TheFiscalYearTypedIntoBasicInformationGivesScheduleOneItsMonthsAndReducedRateBand()
        {
            List<string> shown = new List<string>();
            using (CloseMessages(shown))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("K01000", "KIHON", "基本情報");
                Enter(form, "X_Number", "0012");
                Enter(form, "X_NOZEISHANM", "株式会社みなと");
                foreach (string[] date in new[] { new[] { "FROM", "5", "4", "1" }, new[] { "TO", "6", "3", "31" } })
                {
                    Enter(form, date[0] == "FROM" ? "K01000_T_1_1_60" : "K01000_T_1_1_61", "令和");
                    Enter(form, "X_JIGYONENDO" + date[0] + "yy", date[1]);
                    Enter(form, "X_JIGYONENDO" + date[0] + "mm", date[2]);
                    Enter(form, "X_JIGYONENDO" + date[0] + "dd", date[3]);
                }
                Assert.Equal("0012", main.Data["X_Number"].S);
                Assert.Equal(12m, main.Data["K01000_T_3_1_1"].C);

                // 別表四の所得 1,000 万円: 別表一は 12 か月の 800 万円までを軽減税率の所得にする
                Enter(main.Open("H04000", "HOJIN", "別表四"), "H04000_T_1_1_1", "10000000");
                main.Click("再計算");
                Assert.Equal(12m, main.Data["H01020_T_6_1_4"].C);
                Assert.Equal(8000000m, main.Data["H01020_T_6_2_5"].C);
                Assert.Equal(2000000m, main.Data["H01020_T_6_2_6"].C);
                main.Data.Modified = false;
            }
        }

        /// <summary>A final return owes its whole tax after 再計算 run twice, less the interim tax typed on 別表五（二）.</summary>
        [Fact]
        public void AFinalReturnOwesItsTaxLessOnlyTheInterimTaxTypedOnSchedule5Part2()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                Enter(main.Open("H04000", "HOJIN", "別表四"), "H04000_T_1_1_1", "7200000");
                main.Click("再計算");
                main.Click("再計算");
                Assert.Equal(1670400m, main.Data["H01010_T_1_1_16"].C);
                Enter(main.Open("H05020", "HOJIN", "別表五(二)"), "H05020_T_1_3_1", "500000");
                main.Click("再計算");
                Assert.Equal(1170400m, main.Data["H01010_T_1_1_16"].C);

                // 中間申告 (6 months): 別表五（二）'s 中間 row is 別表一's own tax
                Enter(main.Open("K01000", "KIHON", "基本情報"), "K01000_T_1_1_2", "1");
                main.Click("再計算");
                Assert.Equal(1342400m, main.Data["H01010_T_1_1_16"].C);
                Assert.Equal(1342400m, main.Data["H05020_T_1_3_1"].C);
                main.Data.Modified = false;
            }
        }

        /// <summary>A refund account typed into the open group of 別表一 and of 還付金の振込先 (the default choice's before any calculation) stays after 再計算 and in the saved return, 別表一's in 第二十号様式's rows too; the locked group takes no text.</summary>
        [Fact]
        public void ARefundAccountTypedOnScheduleOneAndOnTheRefundRequestStaysAfterRecalculationAndSaving()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MainWindowScreenTests_" + Guid.NewGuid().ToString("N") + LambdaMainProperty.Extention);
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase one = main.Open("H01011", "HOJIN", "別表一（一）");
                FormMDIBase refund = main.Open("HKANPU", "HOJIN", "還付金の振込先");
                // before any calculation, the group the default choice (0) opens (別表一's bank T_4_2_7 ..., 還付金の振込先 T_3_1_19 ...) takes text
                Enter(one, "H01010_T_4_2_7", "みなと");
                Enter(one, "H01010_T_4_2_14", "銀行");
                Enter(one, "H01010_T_4_2_10", "1234567");
                Enter(refund, "HKANPU_T_3_1_19", "12345");
                Assert.Equal(new[] { "みなと", "12345" }, new[] { main.Data["H01010_T_4_2_7"].S, main.Data["HKANPU_T_3_1_19"].S });
                // 還付金の振込先's 1 opens the bank's group (T_3_1_10 ...) and locks the other one
                Enter(refund, "HKANPU_T_3_1_9", "1");
                Enter(refund, "HKANPU_T_3_1_10", "みなと");
                TypeTwoOffices(main);
                one.MoveFieldNo("H01010_T_4_2_11");
                Assert.True(((laTextBox)one.Row.Editor).ReadOnly);
                refund.MoveFieldNo("HKANPU_T_3_1_19");
                Assert.True(((laTextBox)refund.Row.Editor).ReadOnly);
                // 第二十号様式's city rows take 別表一's bank and account number
                DataRow city = main.Data.T.Tables["C200001"].Select("", "VIEWIDX")[0];
                Assert.Equal(new[] { "みなと銀行", "1234567" }, new[] { city["C98"], city["C101"] });
                main.Data.Save(file);
                main.Data.Modified = false;
            }
            DataManager saved = new DataManager();
            saved.Open(file, false);
            Assert.Equal(new[] { "みなと", "銀行", "1", "みなと" }, new[] { "H01010_T_4_2_7", "H01010_T_4_2_14", "H01010_T_4_2_15", "HKANPU_T_3_1_10" }.Select(f => saved[f].S));
            saved.Close();
            System.IO.File.Delete(file);
        }

        /// <summary>還付金の振込先's section 5 takes its amounts T_5_1_3 and T_5_1_4 on the screen, and 再計算 shows T_5_2_1 from them.</summary>
        [Fact]
        public void TheRefundRequestsSectionFiveAmountsTypedOnItsScreenGiveItsRefundAfterRecalculation()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase refund = main.Open("HKANPU", "HOJIN", "還付金の振込先");
                Enter(refund, "HKANPU_T_5_1_1", "1000000");
                Enter(refund, "HKANPU_T_5_1_3", "500000");
                Enter(refund, "HKANPU_T_5_1_4", "200000");
                main.Click("再計算");
                refund.MoveFieldNo("HKANPU_T_5_2_1");
                Assert.Equal("1,300,000", ((laTextBox)refund.Row.Editor).Text);
                main.Data.Modified = false;
            }
        }

        /// <summary>納付書（共通情報）'s 法人名 (half-width kana, its small kana made large) and 納期限 typed on its screen go into the
        /// header record of the transmission file.</summary>
        [Fact]
        public void TheCorporationsNameAndDueDateTypedOnThePaymentSlipsCommonInformationGoIntoTheTransmissionFile()
        {
            string folder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MainWindowScreenTests_" + Guid.NewGuid().ToString("N"))).FullName;
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeTwoOffices(main);
                Enter(main.Open("H04000", "HOJIN", "別表四"), "H04000_T_1_1_1", "10000000");
                main.Click("再計算");
                FormMDIBase common = main.Open("NKYOTU", "NOFU", "納付書（共通情報）");
                Enter(common, "NKYOTU_T_1_1_4", "3");
                Enter(common, "NKYOTU_T_1_1_5", "5");
                Enter(common, "NKYOTU_T_1_1_6", "31");
                Enter(common, "NKYOTU_T_2_1_4", "ﾃｽﾄｼｮｳｼﾞ");
                Enter(main.Open("NSICHO", "NOFU", "市町村民税納付書"), "C20000_D_1_C303", "132012", 0);
                ConfigManager.GetInstance().Setting.OutputDirectory = folder;
                PrintTests.WhenShown<Dialog_NoufushoDenso>(d => d.Close(), () => PrintTests.WhenShown<Form>(f => f.AcceptButton.PerformClick(), () => main.Click("納付書伝送ファイル作成")));
                main.Data.Modified = false;
            }
            string sicho = System.IO.File.ReadAllText(System.IO.Path.Combine(folder, "ZSICHO.Txt"), System.Text.Encoding.GetEncoding(932));
            System.IO.Directory.Delete(folder, true);
            Assert.Matches("030531.{14}ﾃｽﾄｼﾖｳｼﾞ {22}", sicho);
        }

        /// <summary>納付書（共通情報）'s 法人名 refuses a name with a full-width character (HOJIN014) and keeps nothing of it, also when the
        /// name holds a small kana that the screen would make large.</summary>
        [Fact]
        public void ANameWithAFullWidthCharacterTypedOnThePaymentSlipsCommonInformationIsRefusedAndNotKept()
        {
            List<string> shown = new List<string>();
            using (CloseMessages(shown))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase common = main.Open("NKYOTU", "NOFU", "納付書（共通情報）");
                shown.Clear();
                Enter(common, "NKYOTU_T_2_1_4", "ﾃｽﾄｼｮｳｼﾞ商事");
                Assert.Contains(MessageText(common, "HOJIN014"), shown.Single());
                Assert.Equal("", main.Data["NKYOTU_T_2_1_4"].S);
                main.Data.Modified = false;
            }
        }

        /// <summary>財務諸表's 株主資本等変動計算書 and 注記表 of a new return list their rows and take a figure, a note of two lines, a date
        /// (Dialog_DZAIMUDate) and a number of shares (Dialog_DZAIMUShares), which stay after 再計算 and in the saved return.</summary>
        [Fact]
        public void TheEquityStatementAndTheNotesTakeAFigureANoteADateAndSharesThatStayAfterRecalculationAndSaving()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MainWindowScreenTests_" + Guid.NewGuid().ToString("N") + LambdaMainProperty.Extention);
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase zaimu = main.Open("DZAIMU", "DENSHI", "財務諸表");
                DataGridView se = (DataGridView)zaimu.Controls.Find("XBRLSE", true).Single();
                DataGridView nt = (DataGridView)zaimu.Controls.Find("XBRLNT", true).Single();
                Func<DataGridView, string, DataGridViewCell> cell = (grid, element) => grid.Rows.Cast<DataGridViewRow>()
                    .Single(r => ((DataRowView)r.DataBoundItem)["ElementName"].ToString() == element).Cells["Value"];
                Action<DataGridView, string> edit = (grid, element) => { grid.CurrentCell = cell(grid, element); grid.BeginEdit(true); Application.DoEvents(); };
                edit(se, "CapitalStockBalanceAtBeginningOfPeriod");
                se.EditingControl.Text = "1000000";
                se.EndEdit();
                // a note takes several lines
                edit(nt, "NotesSignificantAccountingPoliciesTextBlock");
                Assert.True(((TextBox)nt.EditingControl).Multiline);
                nt.EditingControl.Text = "棚卸資産は最終仕入原価法\r\n固定資産は定率法";
                nt.EndEdit();
                PrintTests.WhenShown<Dialog_DZAIMUDate>(d => { d.Notation = "2021-05-25"; d.DialogResult = DialogResult.OK; }, () => edit(nt, "RecordDateOfDividends"));
                PrintTests.WhenShown<Dialog_DZAIMUShares>(d => { d.Notation = "10000"; d.DialogResult = DialogResult.OK; }, () => edit(nt, "TotalNumberOfIssuedShares"));
                main.Click("再計算");
                string[] typed = { "1000000", "棚卸資産は最終仕入原価法\r\n固定資産は定率法", "2021-05-25", "10,000" };
                Assert.Equal(typed, new[] { cell(se, "CapitalStockBalanceAtBeginningOfPeriod"), cell(nt, "NotesSignificantAccountingPoliciesTextBlock"),
                    cell(nt, "RecordDateOfDividends"), cell(nt, "TotalNumberOfIssuedShares") }.Select(c => c.Value.ToString()));
                main.Data.Save(file);
                main.Data.Modified = false;
            }
            DataManager saved = new DataManager();
            saved.Open(file, false);
            // a saved line break reads back as "\n"
            Assert.Equal(new[] { "1000000", "棚卸資産は最終仕入原価法\n固定資産は定率法", "2021-05-25", "10,000" },
                new[] { "XBRLSE:CapitalStockBalanceAtBeginningOfPeriod", "XBRLNT:NotesSignificantAccountingPoliciesTextBlock", "XBRLNT:RecordDateOfDividends", "XBRLNT:TotalNumberOfIssuedShares" }
                    .Select(k => saved.T.Tables[k.Split(':')[0]].Select("ElementName = '" + k.Split(':')[1] + "'")[0]["Value"].ToString().Replace("\r\n", "\n")));
            saved.Close();
            System.IO.File.Delete(file);
        }

        /// <summary>別表六（二十四）'s 処理選択 with its 付表 (H06201) selected: 併用適用 can be chosen after 再計算.</summary>
        [Fact]
        public void TheCombinedApplicationOfScheduleSixTwentyFourCanBeChosenAfterRecalculation()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                main.Open("H06200", "HOJIN", "別表六（二十四）");
                main.Click("再計算");
                // 有, clicked as a user can: only while it is enabled (Mono's PerformClick clicks a disabled button too)
                PrintTests.WhenShown<Dialog_H06200>(d =>
                {
                    RadioButton on = Descendants(d).OfType<RadioButton>().Single(b => b.Name == "rbON");
                    if (on.Enabled) { on.PerformClick(); }
                    d.Close();
                }, () => main.Click("処理選択"));
                Assert.Equal("0", main.Data["H06200_T_5_1_4"].S);
                main.Data.Modified = false;
            }
        }

        /// <summary>申請書（一）'s amount typed is CalculateHSINSX's: after 再計算 it is cut to hundreds into T_2_1_12, less T_2_1_13 into T_2_1_14.</summary>
        [Fact]
        public void AnAmountTypedOnTheApplicationIsCalculatedAfterRecalculation()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("HSINS1", "HOJIN", "申請書（一）");
                Enter(form, "HSINS1_T_2_1_6", "12345");
                Enter(form, "HSINS1_T_2_1_13", "1000");
                main.Click("再計算");
                Assert.Equal(new[] { "12300", "11300" }, new[] { main.Data["HSINS1_T_2_1_12"].S, main.Data["HSINS1_T_2_1_14"].S });
                main.Data.Modified = false;
            }
        }

        /// <summary>申請書（一）'s 完納又は滞納整理を終了した年月日 typed (era, year, month, day) reaches 欠損金の繰戻し after 再計算 (CalculateHKURIM).</summary>
        [Fact]
        public void ADateTypedOnTheApplicationReachesTheCarryBackClaimAfterRecalculation()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("HSINS1", "HOJIN", "申請書（一）");
                Enter(form, "HSINS1_T_1_1_24", "令");
                Enter(form, "HSINS1_T_1_1_14", "6");
                Enter(form, "HSINS1_T_1_1_15", "3");
                Enter(form, "HSINS1_T_1_1_16", "31");
                main.Click("再計算");
                Assert.Equal(new[] { "5", "6", "3", "31" }, new[] { 1, 2, 3, 4 }.Select(n => main.Data["HKURIM_T_1_2_" + n].S));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void ADetailCellOverATextColumnTakesText()
        {
            List<string> shown = new List<string>();
            using (CloseMessages(shown))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("H06023", "HOJIN", "別表六(二)");
                Enter(form, "H06023_D_1_C1", "令和5年3月期");
                Assert.Equal("令和5年3月期", main.Data.T.Tables["H060231"].Select("", "VIEWIDX")[0]["C1"]);
                main.Data.Modified = false;
            }
        }

        /// <summary>付加価値額及び雇用安定賃金額の計算明細書's rows take names (C1, text where CalculateC06531 tests it with "".Equals); with two of its
        /// fifteen rows typed, 再計算 leaves the flag of a filled row past the tenth (C06531_T_5_1_1) unset.</summary>
        [Fact]
        public void NamesTypedIntoTwoRowsOfFormC06531StayAndLeaveItsEleventhRowFlagUnset()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                Enter(main.Open("H05010", "HOJIN", "別表五（一）"), "H05010_T_3_2_1", "200000000");   // capital over 1億: 外形標準課税法人
                main.Click("再計算");
                FormMDIBase form = main.Open("C06531", "TIHOU", "C06531");
                foreach (int row in new[] { 0, 1 })
                {
                    Enter(form, "C06531_D_1_C1", "本社" + row, row);
                    Enter(form, "C06531_D_1_C4", "1000", row);
                }
                main.Click("再計算");
                Assert.Equal(new object[] { "本社0", "本社1" }, main.Data.T.Tables["C065311"].Select("", "VIEWIDX").Take(2).Select(r => r["C1"]));
                Assert.Equal("", main.Data["C06531_T_5_1_1"].S);
                main.Data.Modified = false;
            }
        }

        /// <summary>別表六（一）'s rows of kind 配 and 投 (C1, read as text by CalculateH06010) are summed into their own totals.</summary>
        [Fact]
        public void RowsOfKindsTypedIntoScheduleSixOneAreSummedIntoTheirOwnTotals()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("H06013", "HOJIN", "別表六（一）");
                Enter(form, "H06010_D_1_C1", "配", 0);
                Enter(form, "H06010_D_1_C3", "1000", 0);
                Enter(form, "H06010_D_1_C1", "投", 1);
                Enter(form, "H06010_D_1_C3", "3000", 1);
                main.Click("再計算");
                Assert.Equal(new[] { 1000m, 3000m }, new[] { main.Data["H06010_T_1_1_9"].C, main.Data["H06010_T_1_1_10"].C });
                main.Data.Modified = false;
            }
        }

        /// <summary>令 typed into 別表六（一）'s third list (C10, the era text CalculateH06010 reads) gives its row era number 5 (C3) after 再計算 and stays.</summary>
        [Fact]
        public void AnEraTypedIntoScheduleSixOnesThirdListGivesItsEraNumberAndStays()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("H06013", "HOJIN", "別表六（一）");
                Enter(form, "H06010_D_3_C10", "令");
                main.Click("再計算");
                DataRow row = main.Data.T.Tables["H060103"].Select("", "VIEWIDX")[0];
                Assert.Equal(new object[] { "令", 5m }, new[] { row["C10"], row["C3"] });
                main.Data.Modified = false;
            }
        }

        /// <summary>A field whose name the calculation builds in its loops, typed into its cell, stays after Return and 再計算 and gives its figure:
        /// 災害損失金 typed into 第六号様式別表十's 区分 of the first row (C06120_T_1_3_1, CalculateC06120) its code 2 (T_1_3_101);
        /// the year 5 typed into 第七号の二様式（その１）'s first period start (C07200_T_2_1_13, string.Format(prefix_34, 13 + 10 * i)) stays 5.</summary>
        [Theory]
        [InlineData("C06120", "第六号様式別表十", "C06120_T_1_3_1", "災害損失金", "C06120_T_1_3_101", 2)]
        [InlineData("C07200", "第七号の二様式（その１）", "C07200_T_2_1_13", "5", "C07200_T_2_1_13", 5)]
        public void ALoopBuiltFieldTypedIntoItsCellStaysAndGivesItsFigure(string id_, string title_, string fno_, string text_, string figure_, int expected_)
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                main.Data.CreateInitDBRows("CJIGYO1", 1);   // an office in a prefecture, without which C07200 does not open
                main.Data.T.Tables["CJIGYO1"].Rows[0]["C3"] = "48";
                Enter(main.Open(id_, "TIHOU", title_), fno_, text_);
                main.Click("再計算");
                Assert.Equal(new object[] { text_, expected_ }, new object[] { main.Data[fno_].S, main.Data[figure_].I });
                main.Data.Modified = false;
            }
        }

        /// <summary>別表六（二）'s appendices take their own columns of the one table H060231: C7 typed on 付表一 shows there as its sum C15
        /// after 再計算; on 付表三, 令 typed into the era C476 gives its era number C420 5, and C405-C408 typed give C409.</summary>
        [Fact]
        public void TheAppendicesOfScheduleSixTwoTakeTheirOwnInputsAndShowWhatTheirCalculationMakesOfThem()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase first = main.Open("H06023", "HOJIN", "別表六（二）付表一");
                Enter(first, "H06023_D_1_C1", "ロンドン支店");
                Enter(first, "H06023_D_1_C7", "100");
                Enter(first, "H06023_D_1_C44", "1");
                main.Click("再計算");
                first.MoveFieldNo("H06023_D_1_C15", 0);
                Assert.Equal("100", ((laTextBox)first.Row.Editor).Text);
                FormMDIBase third = main.Open("H06025", "HOJIN", "別表六（二）付表三");
                Enter(third, "H06023_D_1_C476", "令");
                string[][] typed = { new[] { "C405", "1000" }, new[] { "C406", "200" }, new[] { "C407", "1" }, new[] { "C408", "4" } };
                foreach (string[] t in typed) { Enter(third, "H06023_D_1_" + t[0], t[1]); }
                main.Click("再計算");
                DataRow row = main.Data.T.Tables["H060231"].Select("", "VIEWIDX")[0];
                Assert.Equal(new object[] { "令", 5m, 200m }, new[] { row["C476"], row["C420"], row["C409"] });
                main.Data.Modified = false;
            }
        }

        /// <summary>
        /// Figures typed over computed ones that the calculation keeps (別表六（二十四）'s T_3_4_1, 付表三's C409) stay after 再計算,
        /// and what is computed from them takes them (T_1_2_2; 付表二's C210, the largest of the limits, of a branch (付表一's C44) whose C205 is typed).
        /// </summary>
        [Fact]
        public void FiguresTypedOverComputedOnesThatTheCalculationKeepsStayAfterRecalculationAndWhatFollowsTakesThem()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                Enter(main.Open("H06200", "HOJIN", "別表六（二十四）"), "H06200_T_3_4_1", "12345");
                Enter(main.Open("H06023", "HOJIN", "別表六（二）付表一"), "H06023_D_1_C44", "1");
                Enter(main.Open("H06024", "HOJIN", "別表六（二）付表二"), "H06023_D_1_C205", "1000");
                Enter(main.Open("H06025", "HOJIN", "別表六（二）付表三"), "H06023_D_1_C409", "999999");
                main.Click("再計算");
                DataRow row = main.Data.T.Tables["H060231"].Select("", "VIEWIDX")[0];
                Assert.Equal(new[] { 12345m, 12345m, 999999m, 999999m },
                    new[] { main.Data["H06200_T_3_4_1"].C, main.Data["H06200_T_1_2_2"].C, (decimal)row["C409"], (decimal)row["C210"] });
                main.Data.Modified = false;
            }
        }

        /// <summary>A list column that its calculation always writes refuses typing: 別表六（四）'s C24, a figure, 別表十四（四）'s C7,
        /// 0 or 1 from the date, and on 第六号様式（一覧入力） C060001's C4, 1 for a prefecture with an office (typed on 事業所情報); so does
        /// a field it writes under a name it builds and holds in a variable: 第七号の二・第二十号の四様式別表一's C07210_T_2_3_2.</summary>
        [Theory]
        [InlineData("H06040", "HOJIN", "H06040_D_1_C20", "1000", "H06040_D_1_C24")]
        [InlineData("H14040", "HOJIN", "H14040_D_1_C8", "1000", "H14040_D_1_C7")]
        [InlineData("C06002", "TIHOU", "CJIGYO_D_1_C3", "48", "C06000_D_1_C4")]
        [InlineData("C07210", "TIHOU", "CJIGYO_D_1_C3", "48", "C07210_T_2_3_2")]
        public void AListColumnThatTheCalculationAlwaysWritesRefusesTyping(string id, string kubun, string typed, string value, string computed)
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                Enter(main.Open(typed.Substring(0, 6), kubun, typed.Substring(0, 6)), typed, value);   // on its own screen, or 事業所情報
                main.Click("再計算");
                FormMDIBase form = main.Open(id, kubun, id);
                form.MoveFieldNo(computed, 0);
                Assert.True(((laTextBox)form.Row.Editor).ReadOnly);
                main.Data.Modified = false;
            }
        }

        /// <summary>A field that a calculation of another name always writes (EnterpriseTaxCalculator for 第十号様式) has its cell on
        /// the form's screen, and the cell refuses typing: 従業者数's unit label, once an office is typed on 事業所情報.</summary>
        [Fact]
        public void AFieldThatACalculationOfAnotherNameWritesHasItsComputedCell()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                Enter(main.Open("CJIGYO", "TIHOU", "CJIGYO"), "CJIGYO_D_1_C3", "48");
                main.Click("再計算");
                FormMDIBase form = main.Open("C10000", "TIHOU", "C10000");
                Assert.Single(Descendants(form).OfType<Row>().SelectMany(r => r.Cells), c => c.FieldName == "C10000_T_1_3_1");
                form.MoveFieldNo("C10000_T_1_3_1", 0);
                Assert.True(((laTextBox)form.Row.Editor).ReadOnly);
                Assert.Contains("従業者数", form.Row.Editor.Text);
                main.Data.Modified = false;
            }
        }

        /// <summary>A return saved as an earlier build wrote it: it holds the table with one number column in its one row.</summary>
        private static string SaveReturnHolding(string root, string number, string name, string table, string column, decimal value)
        {
            string file = MainWindowTests.SaveReturn(root, number, name, "0");
            DataManager saved = new DataManager();
            saved.Open(file, true);
            DataTable old = saved.T.Tables.Add(table);
            old.Columns.Add("VIEWIDX", typeof(int));
            old.Columns.Add(column, typeof(decimal));
            old.Rows.Add(1, value);
            saved.Save();
            saved.Close();
            return file;
        }

        /// <summary>A return saved while 別表十四（二）'s era C10 was a number opens; 令 typed there gives its row era number 5.</summary>
        [Fact]
        public void AnEraTypedIntoScheduleFourteenTwosSecondListOfAReturnSavedBeforeGivesItsEraNumber()
        {
            string root = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MainWindowScreenTests_" + Guid.NewGuid().ToString("N"))).FullName;
            string file = SaveReturnHolding(root, "0011", "元号の会社", "H140202", "C10", 0m);
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Assert.True(main.OpenFile(file));
                FormMDIBase form = main.Open("H14020", "HOJIN", "別表十四（二）");
                Enter(form, "H14020_D_2_C10", "令");
                main.Click("再計算");
                Assert.Equal(5m, (decimal)main.Data.T.Tables["H140202"].Select("", "VIEWIDX")[0]["C1"]);
                main.Data.Modified = false;
            }
            System.IO.Directory.Delete(root, true);
        }

        [Fact]
        public void TheArticleChosenFromARowsArticleCellOfTheTekiyoScheduleFillsTheRow()
        {
            List<string> shown = new List<string>();
            using (CloseMessages(shown))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("HTEKIY", "HOJIN", "適用額明細書");
                Timer answer = new Timer { Interval = 200 };
                answer.Tick += delegate
                {
                    Dialog_TekiyoGakuMeisai dialog = Application.OpenForms.OfType<Dialog_TekiyoGakuMeisai>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) { return; }
                    answer.Stop();
                    List<Control> controls = Descendants(dialog).ToList();
                    controls.OfType<ComboBox>().Single(c => c.Name == "comboBox_Tokubetusoti").SelectedItem = "中小企業者等の法人税率の特例";
                    controls.OfType<ComboBox>().Single(c => c.Name == "comboBox_Jyoukou").SelectedItem = "第42条の3の2第1項第2号";
                    controls.OfType<Button>().Single(b => b.Name == "buttonOK").PerformClick();
                };
                using (answer)
                {
                    answer.Start();
                    // the first row that is not one of the schedule's own (VIEWIDX 34)
                    form.MoveFieldNo("HTEKIY_D_1_C1", 33);
                }
                DataRow row = main.Data.T.Tables["HTEKIY1"].Select("VIEWIDX = 34").Single();
                Assert.Equal(new[] { "42", "の3の2", "1", "2", "00381" }, new[] { "C1", "C2", "C3", "C4", "C6" }.Select(c => row[c].ToString()));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void TheDetailRowsMenuInsertsCopiesPastesAndMovesRows()
        {
            List<string> shown = new List<string>();
            using (CloseMessages(shown))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("H04000", "HOJIN", "別表四");
                DataTable table = main.Data.T.Tables["H040001"];
                Func<string> items = () => string.Join(",", table.Select("", "VIEWIDX").Take(3).Select(r => r["C1"]));
                Enter(form, "H04000_D_1_C1", "交際費", 0);
                Enter(form, "H04000_D_1_C1", "寄附金", 1);

                form.MoveFieldNo("H04000_D_1_C1", 0);
                main.RowMenu("行のコピー");
                form.MoveFieldNo("H04000_D_1_C1", 1);
                main.RowMenu("行の貼付");
                Assert.Equal("交際費,交際費,", items());
                main.RowMenu("行の挿入");
                Assert.Equal("交際費,,交際費", items());
                form.MoveFieldNo("H04000_D_1_C1", 0);
                main.RowMenu("行を下へ移動");
                Assert.Equal(",交際費,交際費", items());

                // a schedule whose table has no rows (寄附金税額控除適用額の明細書, of an office with a city)
                main.Data.CreateInitDBRows("CJIGYO1", 1);
                main.Data.T.Tables["CJIGYO1"].Rows[0]["C3"] = "49";
                main.Data.T.Tables["CJIGYO1"].Rows[0]["C5"] = "八王子市";
                main.Open("C20400", "TIHOU", "C20400");
                Assert.Empty(main.Data.T.Tables["C204001"].Rows);
                main.RowMenu("行の挿入");
                Assert.Single(main.Data.T.Tables["C204001"].Rows);
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void TheOfficeDetailDialogWritesANewOfficesStartDateIntoItsRow()
        {
            List<string> shown = new List<string>();
            using (CloseMessages(shown))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                main.Data.CreateInitDBRows("CJIGYO1", 1);
                DataRow office = main.Data.T.Tables["CJIGYO1"].Rows[0];
                FormMDIBase form = main.Open("CJIGYO", "TIHOU", "CJIGYO");
                Assert.IsType<Table_CJIGYO_0>(form);
                main.Data.Modified = false;

                Timer answer = new Timer { Interval = 200 };
                answer.Tick += delegate
                {
                    Dialog_CJIGYO dialog = Application.OpenForms.OfType<Dialog_CJIGYO>().FirstOrDefault();
                    if (dialog == null) { return; }
                    answer.Stop();
                    dialog.radioButton2.Checked = true;
                    dialog.checkBox1.Checked = true;
                    dialog.comboBox1.SelectedItem = "令和";
                    dialog.ultraNumericEditor1.Value = 6;
                    dialog.ultraNumericEditor2.Value = 10;
                    dialog.ultraNumericEditor3.Value = 1;
                    dialog.DialogResult = DialogResult.OK;
                };
                using (answer)
                {
                    answer.Start();
                    Table_CJIGYO_0.DetailSettingClick(form, main.Data, (int)office["VIEWIDX"]);
                }

                Assert.Equal(1, Convert.ToInt32(office["C12"]));
                Assert.Equal(1, Convert.ToInt32(office["C13"]));
                Assert.Equal(0, Convert.ToInt32(office["C14"]));
                Assert.Equal("令和", office["C32"]);
                Assert.Equal(new[] { 6, 10, 1 }, new[] { office["C15"], office["C16"], office["C17"] }.Select(Convert.ToInt32));
                Assert.True(main.Data.Modified);
            }
        }

        [Fact]
        public void TheCityListShowsItsCitiesAndASecondCityClickedTakesItsFigures()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeTwoOffices(main);
                Table_C20000 form = (Table_C20000)main.Open("C20000", "TIHOU", "C20000");
                DataGridView list = form.dataGridView1;
                Rectangle second = list.GetCellDisplayRectangle(0, 1, false);
                using (Bitmap shown = new Bitmap(list.Width, list.Height))
                {
                    list.DrawToBitmap(shown, new Rectangle(Point.Empty, list.Size));
                    Color back = shown.GetPixel(second.Right - 3, second.Top + 3);
                    Assert.Contains(Enumerable.Range(second.Left + 2, 40).Select(x => shown.GetPixel(x, second.Top + second.Height / 2)), c => c != back);
                }

                // a click on the second city, as the mouse gives it to the list
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, second.X + 10, second.Y + 10, 0);
                foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
                {
                    typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { click });
                }
                Enter(form, "C20000_D_1_C29", "6");
                Assert.Equal(6m, Convert.ToDecimal(main.Data.T.Tables["C200001"].Select("C2 = '27大阪市'").Single()["C29"]));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void AClickOnACellOfAScrolledListKeepsThatCellInTheList()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("H11010", "HOJIN", "別表十一（一）");
                RowList list = Descendants(form).OfType<RowList>().Single();
                list.scrollArea.AutoScrollPosition = new Point(list.meisai.Width, 0);
                Application.DoEvents();
                // clicks on the first cell of the last records (columns of the list), as the mouse gives them to the records
                Rows records = list.meisai;
                int band = records.Width / records.AllRowsCount;
                for (int record = records.AllRowsCount - 1; record >= records.AllRowsCount - 2; record--)
                {
                    Point at = records.Cells[0].Location + new Size(record * band + 5, 5);
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(records, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
                    Application.DoEvents();
                    Rectangle cell = form.Row.Editor.RectangleToScreen(form.Row.Editor.ClientRectangle);
                    Assert.True(list.scrollArea.RectangleToScreen(list.scrollArea.ClientRectangle).Contains(cell));
                }
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void TheCitySlipShowsItsAmountAndTheCodeTypedThereGoesIntoTheTransmissionFile()
        {
            string folder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MainWindowScreenTests_" + Guid.NewGuid().ToString("N"))).FullName;
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeTwoOffices(main);
                Enter(main.Open("H04000", "HOJIN", "別表四"), "H04000_T_1_1_1", "10000000");
                Enter(main.Open("C20000", "TIHOU", "C20000"), "C20000_D_1_C29", "6");
                main.Click("再計算");
                // 八王子市's slip: its 法人税割額 (C307) and the local-government code typed there
                FormMDIBase slip = main.Open("NSICHO", "NOFU", "市町村民税納付書");
                slip.MoveFieldNo("C20000_D_1_C307", 0);
                Assert.Equal("92,700", ((laTextBox)slip.Row.Editor).Text);
                Enter(slip, "C20000_D_1_C303", "132012", 0);
                ConfigManager.GetInstance().Setting.OutputDirectory = folder;
                PrintTests.WhenShown<Dialog_NoufushoDenso>(d => d.Close(), () => PrintTests.WhenShown<Form>(f => f.AcceptButton.PerformClick(), () => main.Click("納付書伝送ファイル作成")));
                main.Data.Modified = false;
            }
            string sicho = System.IO.File.ReadAllText(System.IO.Path.Combine(folder, "ZSICHO.Txt"), System.Text.Encoding.GetEncoding(932));
            System.IO.Directory.Delete(folder, true);
            Assert.Matches("2132012 {9}00000092700", sicho);
        }

        [Fact]
        public void TheCitiesTaxListShowsEachCitysTaxWhole()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeTwoOffices(main);
                Enter(main.Open("H04000", "HOJIN", "別表四"), "H04000_T_1_1_1", "10000000");
                main.Click("再計算");
                // 市町村民税一覧表 holds a city's 24 cells on one line: 八王子市's 法人税額 (C503) fits its cell
                FormMDIBase list = main.Open("LSICHO", "ITIRAN", "市町村民税一覧表");
                list.MoveFieldNo("C20000_D_1_C503", 0);
                Control amount = list.Row.Editor;
                Assert.InRange(TextRenderer.MeasureText(amount.Text, amount.Font).Width, 40, amount.ClientSize.Width);
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void ScheduleFourThreeOfFormTwentyAndFormNineteenOpenOnceTheirUseAndAnExcessRateAreChosen()
        {
            List<string> shown = new List<string>();
            using (CloseMessages(shown))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeTwoOffices(main);
                Assert.Null(main.Open("C20430", "TIHOU", "C20430"));
                Assert.Null(main.Open("C06140", "TIHOU", "C06140"));

                UseScheduleFourThreeOfFormTwenty(main);
                Assert.IsType<Table_C20430>(main.Open("C20430", "TIHOU", "C20430"));

                // 所得割の超過税率 of 東京都, typed on 第六号様式（一覧入力）
                Enter(main.Open("C06002", "TIHOU", "C06002"), "C06000_D_1_C150", "1");
                Assert.IsType<Table_C06140>(main.Open("C06140", "TIHOU", "C06140"));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void AUnitTypedOnScheduleFourThreeOfFormTwentyReachesFormTwentysC40AndMovesWithItsFigures()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeTwoOffices(main);
                UseScheduleFourThreeOfFormTwenty(main);
                FormMDIBase units = main.Open("C20430", "TIHOU", "C20430");
                Enter(units, "C20000_D_1_C797", "24000");
                Enter(units, "C20000_D_1_C749", "3");
                main.Click("再計算");
                DataRow row = main.Data.T.Tables["C200001"].Select("C700 = 0")[0];
                Assert.Equal(new object[] { 6000m, 6000m, 6000m }, new[] { row["C821"], row["C845"], row["C40"] });
                units.MoveFieldNo("C20000_D_1_C797", 0);
                main.RowMenu("行を下へ移動");
                Assert.Equal(new object[] { 0m, 24000m, 3, 6000m }, new[] { row["C797"], row["C798"], row["C750"], row["C822"] });
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void AnOfficesLocalGovernmentCodeChosenFromItsPrefecturesListFillsItsCityAndGivesFormTwentyItsRow()
        {
            using (MainWindowTests.AnswerMessages(new List<string>(), "HOJIN015OK"))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                Enter(main.Open("K01000", "KIHON", "基本情報"), "K01000_T_1_1_40", "1");   // eLTAXを利用: the city is read-only
                FormMDIBase offices = main.Open("CJIGYO", "TIHOU", "事業所情報");
                Enter(offices, "CJIGYO_D_1_C3", "49");
                Choose(offices, "CJIGYO_D_1_C22", "13201：八王子市");   // of 東京都's cities (東京外: not the special wards)
                offices.MoveFieldNo("CJIGYO_D_1_C5", 0);
                Assert.Equal("八王子市", ((laTextBox)offices.Row.Editor).Text);
                main.Click("再計算");
                FormMDIBase cities = main.Open("C20000", "TIHOU", "C20000");
                cities.MoveFieldNo("C20000_D_1_C1", 0);
                Assert.Equal("八王子市", ((laTextBox)cities.Row.Editor).Text);
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void DownThenEnterOrTabInTheOpenLocalGovernmentListChoosesTheNextCityAndFillsItsCity()
        {
            using (MainWindowTests.AnswerMessages(new List<string>(), "HOJIN015OK"))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                Enter(main.Open("K01000", "KIHON", "基本情報"), "K01000_T_1_1_40", "1");   // eLTAXを利用
                FormMDIBase offices = main.Open("CJIGYO", "TIHOU", "事業所情報");
                Enter(offices, "CJIGYO_D_1_C3", "48");   // 東京特: the special wards
                Choose(offices, "CJIGYO_D_1_C22", "13101：千代田区");
                laComboBox list = (laComboBox)offices.Row.Editor;
                // Alt+↓ opens the list; under Mono the Alt, pressed and let go, turns on the keys of the main window's menu
                Press(list, Keys.Menu, 0x104);   // WM_SYSKEYDOWN
                list.DroppedDown = true;
                Press(list, Keys.Menu, 0x105);   // WM_SYSKEYUP
                Press(list, Keys.Down);
                Press(list, Keys.Return);
                Assert.False(list.DroppedDown);
                Assert.Equal("新宿区", main.Data.T.Tables["CJIGYO1"].Select("", "VIEWIDX")[0]["C5"]);
                // ↓ then Tab chooses as Enter does and moves on to the next cell
                Choose(offices, "CJIGYO_D_1_C22", "13101：千代田区");
                list = (laComboBox)offices.Row.Editor;
                list.DroppedDown = true;
                Press(list, Keys.Down);
                Press(list, Keys.Tab);
                Assert.Equal("新宿区", main.Data.T.Tables["CJIGYO1"].Select("", "VIEWIDX")[0]["C5"]);
                Assert.Equal("CJIGYO_D_1_C32", offices.GetActiveFldNo());
                Assert.True(offices.Row.Editor.Focused);
                main.Data.Modified = false;
            }
        }

        /// <summary>Offices typed on 事業所情報 as 48 (東京特, the special wards) and 49 (東京外, Tokyo's other municipalities): 再計算
        /// makes the return 都内分割法人 (CKKISO_T_1_1_10), and 第七号の二様式（その２）付表, which a return without them refuses, opens.</summary>
        [Fact]
        public void OfficesInTokyosWardsAndCitiesMakeTheReturnSplitInTokyoAndOpenFormSevenTwosAppendix()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase offices = main.Open("CJIGYO", "TIHOU", "CJIGYO");
                Enter(offices, "CJIGYO_D_1_C3", "48");
                Enter(offices, "CJIGYO_D_1_C3", "49", 1);
                Assert.Equal(new object[] { "東京特", "東京外" }, main.Data.T.Tables["CJIGYO1"].Select("", "VIEWIDX").Take(2).Select(r => r["C4"]));
                main.Click("再計算");
                Assert.Equal("都内分割法人", main.Data["CKKISO_T_1_1_10"].S);
                Assert.IsType<Table_C07201>(main.Open("C07201", "TIHOU", "C07201"));
                main.Data.Modified = false;
            }
        }

        /// <summary>A taxable base typed into 第六号様式（一覧入力）'s cell of C883 (which nothing writes) on the special wards' row (48)
        /// reaches 第七号の三様式付表's 課税標準額 (C07101_T_2_7_2) after 再計算.</summary>
        [Fact]
        public void ATaxableBaseTypedOnFormSixsListForTheSpecialWardsReachesFormSevenThreesAppendix()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeOfficesInTheWardsAndOsaka(main);
                main.Click("再計算");
                int row = main.Data.T.Tables["C060001"].Select("", "VIEWIDX").ToList().FindIndex(r => r["C1"].ToString() == "48");
                Enter(main.Open("C06002", "TIHOU", "C06002"), "C06000_D_1_C883", "1234000", row);
                main.Click("再計算");
                Assert.Equal(1234000m, main.Data["C07101_T_2_7_2"].C);
                main.Data.Modified = false;
            }
        }

        /// <summary>One office, in 大阪市 (27), so the return is not split (CKKISO_T_1_1_4 非該当): C180 typed beside C29 on 第六号様式
        /// （一覧入力）'s row (which only a conversion writes besides) lowers 第七号の三様式's base C07100_T_1_2_3 after 再計算.</summary>
        [Fact]
        public void C180TypedOnFormSixsListLowersFormSevenThreesBase()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase offices = main.Open("CJIGYO", "TIHOU", "CJIGYO");
                Enter(offices, "CJIGYO_D_1_C3", "27");
                Enter(offices, "CJIGYO_D_1_C7", "5");
                main.Click("再計算");
                FormMDIBase form = main.Open("C06002", "TIHOU", "C06002");
                Enter(form, "C06000_D_1_C29", "500000");
                Enter(form, "C06000_D_1_C180", "200000");
                main.Click("再計算");
                Assert.Equal(300000m, main.Data["C07100_T_1_2_3"].C);
                main.Data.Modified = false;
            }
        }

        /// <summary>第七号の三様式付表 with offices in the special wards (48) and Osaka (27), its tax typed: after 再計算 the total of
        /// its fourth line (T_2_4_3) is that of its columns, as CalculateC07101Transcription runs before CalculateC07101; and the rows
        /// that the transcriptions rebuild at every calculation refuse typing, on 第七号の二様式添付書類 and in the first column (C0) of the
        /// appendix's own rows.</summary>
        [Fact]
        public void TheTokyoFormsTranscriptionsRunBeforeTheirCalculationsAndTheRowsTheyRebuildRefuseTyping()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeOfficesInTheWardsAndOsaka(main);
                FormMDIBase form = main.Open("C07101", "TIHOU", "C07101");
                Enter(form, "C07101_T_1_1_2", "500000");
                Enter(form, "C07101_T_1_1_3", "100000");
                Enter(form, "C07101_T_1_1_4", "50000");
                main.Data["CKYOTU_T_12_1_1"].SS = "0";   // 政令第9条の7第7項の適用 有, as Dialog_CKYOTU sets it: C07220 opens
                main.Click("再計算");
                Assert.NotEqual(0m, main.Data["C07101_T_2_4_2"].C);
                Assert.Equal(main.Data["C07101_T_2_4_1"].C + main.Data["C07101_T_2_4_2"].C, main.Data["C07101_T_2_4_3"].C);
                form.MoveFieldNo("C07101_D_1_C0", 0);
                Assert.True(((laTextBox)form.Row.Editor).ReadOnly);
                FormMDIBase rebuilt = main.Open("C07220", "TIHOU", "C07220");
                rebuilt.MoveFieldNo("C07220_D_1_C3", 0);
                Assert.True(((laTextBox)rebuilt.Row.Editor).ReadOnly);
                main.Data.Modified = false;
            }
        }

        /// <summary>eLTAXを利用 (基本情報) with offices in 東京都 (48) and 大阪府 (27): 再計算 gives 第十号様式 and （その二）
        /// (C100021 / C100051) each prefecture's ＜県小計＞ row with the sums of its offices' lines (C6 分割基準, C13 従業者数,
        /// C15), and the forms' totals are those rows' sums.</summary>
        [Fact]
        public void InTheELTAXModeFormTensPrefectureSubtotalsSumTheirOfficesAndMakeTheTotals()
        {
            using (MainWindowTests.AnswerMessages(new List<string>(), "HOJIN015OK"))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                Enter(main.Open("K01000", "KIHON", "基本情報"), "K01000_T_1_1_40", "1");
                FormMDIBase offices = main.Open("CJIGYO", "TIHOU", "事業所情報");
                string[][] typed = { new[] { "48", "13101：千代田区", "10" }, new[] { "27", "27100：大阪市", "5" } };
                for (int row = 0; row < typed.Length; row++)
                {
                    Enter(offices, "CJIGYO_D_1_C3", typed[row][0], row);
                    Choose(offices, "CJIGYO_D_1_C22", typed[row][1], row);
                    Enter(offices, "CJIGYO_D_1_C7", typed[row][2], row);
                }
                main.Click("再計算");
                foreach (string id in new[] { "C10002", "C10005" })
                {
                    DataRow[] subtotals = main.Data.T.Tables[id + "1"].Select("C1 LIKE '%999999999'", "C1");
                    Assert.Equal(new object[] { "＜東京都小計＞", "＜大阪府小計＞" }, subtotals.Select(r => r["C5"]));
                    Assert.Equal(new[] { 10m, 5m }, subtotals.Select(r => Convert.ToDecimal(r["C6"])));
                    Assert.Equal(subtotals.Sum(r => Convert.ToDecimal(r["C6"])), main.Data[id + "_T_2_1_1"].C);
                    Assert.Equal(subtotals.Sum(r => Convert.ToDecimal(r["C15"])), main.Data[id + "_T_2_1_2"].C);
                }
                Assert.Equal(new[] { 10m, 5m }, main.Data.T.Tables["C100021"].Select("C1 LIKE '%999999999'", "C1").Select(r => Convert.ToDecimal(r["C13"])));
                Assert.Equal(15m, main.Data["C10002_T_2_8_1"].C);
                main.Data.Modified = false;
            }
        }

        /// <summary>An office in the special wards (48) and one in 大阪市 (27), Tokyo's rate typed on 第六号様式（一覧入力） (C863):
        /// 再計算 gives 第二十号の四様式別表 (C204201) Tokyo's line after the city's, named, with the wards' employees and the
        /// 資本割 base of that rate (as a city's C151-C156), which joins 第二十号様式's denominator CGKISO_T_1_1_4.</summary>
        [Fact]
        public void FormTwentyFoursTableGivesTokyoItsLineFromTheSpecialWardsOffices()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeOfficesInTheWardsAndOsaka(main);
                Enter(main.Open("CJIGYO", "TIHOU", "CJIGYO"), "CJIGYO_D_1_C5", "大阪市", 1);
                main.Click("再計算");
                // 政令第48条の13第8項ただし書の規定の適用: 有 (0), so that 第二十号の四様式別表 lists the cities and Tokyo
                Enter(main.Open("CKYOTU", "TIHOU", "地方税共通情報"), "CKYOTU_T_12_1_2", "0");
                int row = main.Data.T.Tables["C060001"].Select("", "VIEWIDX").ToList().FindIndex(r => r["C1"].ToString() == "48");
                Enter(main.Open("C06002", "TIHOU", "C06002"), "C06000_D_1_C863", "6", row);
                main.Click("再計算");
                DataRow[] lines = main.Data.T.Tables["C204201"].Select("", "VIEWIDX");
                Assert.Equal(new object[] { "大阪市", "東京都" }, lines.Select(r => r["C1"]));
                Assert.Equal(new[] { 10m, 6m, 6m }, new[] { "C2", "C4", "C6" }.Select(c => Convert.ToDecimal(lines[1][c])));
                Assert.Equal(6m, main.Data["CGKISO_T_1_1_4"].C);
                main.Data.Modified = false;
            }
        }

        /// <summary>Figures typed into 第六号様式（一覧入力）'s cells of columns that calculations read and nothing writes, on the row of the
        /// prefecture it shows first, reach their readers after 再計算: C1002-C1004 第十号様式（その二）'s prefecture 計 row in thousands
        /// (CorporateForm10003Calculator), the fourth 事業税 component C806 一覧表's C574, the amount already paid C810 (which only
        /// a conversion writes besides) its C576 (CalculateLFUKEN).</summary>
        [Theory]
        [InlineData("C1002 C1003 C1004", "C100031", "C1 = '《{0}  計》'", "C13 C14 C15", "1000 2000 3000")]
        [InlineData("C806", "C060001", "C1 = '{1}'", "C574", "1000000")]
        [InlineData("C810", "C060001", "C1 = '{1}'", "C576", "1000000")]
        public void FiguresTypedOnFormSixsListThatNothingWritesReachTheirReaders(string typed_, string table_, string row_, string read_, string expected_)
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeTwoOffices(main);
                FormMDIBase form = main.Open("C06002", "TIHOU", "C06002");
                string[] typed = typed_.Split(' ');
                for (int i = 0; i < typed.Length; i++) { Enter(form, "C06000_D_1_" + typed[i], (1000000 * (i + 1)).ToString()); }
                main.Click("再計算");
                DataRow shown = main.Data.T.Tables["C060001"].Select("", "VIEWIDX")[0];
                DataRow read = main.Data.T.Tables[table_].Select(string.Format(row_, shown["C2"], shown["C1"])).Single();
                Assert.Equal(expected_, string.Join(" ", read_.Split(' ').Select(c => ((decimal)read[c]).ToString("0"))));
                main.Data.Modified = false;
            }
        }

        /// <summary>In a return of 申告区分 27 (基本情報's 申告区分 3), a 均等割 line's months (C234) and amount (C250) typed on
        /// 第二十号様式別表一 give its C258, the amount for the months (DeductionCalculator), after 再計算.</summary>
        [Fact]
        public void APerCapitaLinesMonthsAndAmountTypedOnFormTwentysScheduleOneGiveItsAmountForTheMonths()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeTwoOffices(main);
                Enter(main.Open("K01000", "KIHON", "基本情報"), "K01000_T_1_1_2", "3");
                FormMDIBase form = main.Open("C20300", "TIHOU", "C20300");
                Enter(form, "C20000_D_1_C234", "6");
                Enter(form, "C20000_D_1_C250", "120000");
                main.Click("再計算");
                Assert.Equal(60000m, Convert.ToDecimal(main.Data.T.Tables["C200001"].Select("", "VIEWIDX")[0]["C258"]));
                main.Data.Modified = false;
            }
        }

        /// <summary>別表六（三）付表一's データ受入 with the main office in the special wards (48) and one in a Tokyo city (49): its first line
        /// the main office (C060001's C875, from 事業所情報), the second the city's office (C887).</summary>
        [Fact]
        public void DataAcceptanceOfScheduleSixThreeAppendixOneGivesTheMainOfficeInTheSpecialWardsItsLine()
        {
            using (MainWindowTests.AnswerMessages(new List<string>(), "HOJINOK"))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase offices = main.Open("CJIGYO", "TIHOU", "CJIGYO");
                string[][] typed = { new[] { "本社", "48", "千代田区" }, new[] { "支店", "49", "八王子市" } };
                for (int row = 0; row < typed.Length; row++)
                {
                    Enter(offices, "CJIGYO_D_1_C1", typed[row][0], row);
                    Enter(offices, "CJIGYO_D_1_C3", typed[row][1], row);
                    Enter(offices, "CJIGYO_D_1_C5", typed[row][2], row);
                }
                main.Click("再計算");
                Enter(main.Open("CKYOTU", "TIHOU", "地方税共通情報"), "CKYOTU_T_12_1_2", "0");
                FormMDIBase form = main.Open("H06031", "HOJIN", "別表六（三）付表一");
                Descendants(form).OfType<Button>().Single(b => b.Text == "データ受入").PerformClick();
                Assert.Equal(new object[] { "本社", "支店" }, main.Data.T.Tables["H060311"].Select("", "VIEWIDX").Take(2).Select(r => r["C1"]));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void DataAcceptanceOfScheduleSixThreeAppendixOneFillsItsRowsFromTheCities()
        {
            using (MainWindowTests.AnswerMessages(new List<string>(), "HOJINOK"))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeTwoOffices(main);
                // 政令第48条の13第8項ただし書の規定の適用: 有 (0)
                Enter(main.Open("CKYOTU", "TIHOU", "地方税共通情報"), "CKYOTU_T_12_1_2", "0");
                FormMDIBase form = main.Open("H06031", "HOJIN", "別表六（三）付表一");
                Descendants(form).OfType<Button>().Single(b => b.Text == "データ受入").PerformClick();
                form.MoveFieldNo("H06031_D_1_C3", 1);
                Assert.Equal("5", ((laTextBox)form.Row.Editor).Text);
                Assert.Equal(15m, main.Data["H06031_T_1_2_1"].C);
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void AClickOnACellWithNoFieldLeavesTheProgramAndTheCursorWhereTheyWere()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("KZTMP2", "KIHON", "KZTMP2");
                string bound = Descendants(form).OfType<Row>().SelectMany(r => r.Cells).First(c => !string.IsNullOrEmpty(c.FieldName)).FieldName;
                form.MoveFieldNo(bound, 0);
                // a click on a box of ２面 that no field is bound to, as the mouse gives it to the page
                Row page = Descendants(form).OfType<Row>().Single(r => r.Parent.Text == "２面");
                Cell box = page.Cells.First(c => string.IsNullOrEmpty(c.FieldName));
                Point at = box.Location + new Size(5, 5);
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(page, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
                Application.DoEvents();
                Assert.Equal(bound, form.GetActiveFldNo());
                main.Data.Modified = false;
            }
        }

        /// <summary>別表五（一）: a click on a header box (another Row, no field) while a cell is edited, then keys: they land in the cursor's cell.</summary>
        [Fact]
        public void KeysTypedAfterAClickOnAHeaderBoxLandInTheCursorsCell()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("H05010", "HOJIN", "別表五（一）");
                form.MoveFieldNo("H05010_D_1_C3", 0);
                Row header = Descendants(form).OfType<Row>().First(r => !(r is Rows) && r.Cells.Count > 0 && r.Cells.Max(c => c.Location.Y + c.Size.Height) + 4 < r.Height);
                // the mouse's left button pressed on a box below its cells, as the system hands it to the row
                Point at = new Point(5, header.Cells.Max(c => c.Location.Y + c.Size.Height) + 2);
                typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(header, new object[] { Message.Create(header.Handle, 0x201, (IntPtr)1, (IntPtr)(at.Y << 16 | at.X)) });
                Control focused = Descendants(form).Single(c => c.Focused);
                Press(focused, Keys.D7, 0x102);   // WM_CHAR
                Press(focused, Keys.Return);
                Assert.Equal(7m, main.Data.T.Tables["H050101"].Select("", "VIEWIDX")[0]["C3"]);
                main.Data.Modified = false;
            }
        }

        /// <summary>税理士法第33条の2第2項の添付書面 (KZTMP2): 相談内容 chosen on ４面 from its list (a box as wide as its cell) gives its headings after 再計算, the list's empty entry none.</summary>
        [Fact]
        public void AConsultationChosenOnTheFourthPageOfKZTMP2GivesItsHeadingsAfterRecalculationAndTheEmptyEntryClearsThem()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("KZTMP2", "KIHON", "KZTMP2");
                Choose(form, "KZTMP2_T_7_1_1", "３　審査した主な事項(1)");
                Assert.Equal("４面", form.Row.Parent.Text);
                Assert.Equal(form.Row.Cells.Single(c => c.FieldName == "KZTMP2_T_7_1_1").Size.Width, form.Row.Editor.Width);
                // its open list reads each entry whole
                ComboBox list = (ComboBox)form.Row.Editor;
                Assert.True(list.Items.Cast<string>().Max(s => TextRenderer.MeasureText(s, list.Font).Width) <= list.DropDownWidth);
                main.Click("再計算");
                Assert.Equal("区分 事項 備考", string.Join(" ", new[] { 1, 2, 3 }.Select(i => main.Data["KZTMP2_T_7_" + i + "_2"].S)));
                Choose(form, "KZTMP2_T_7_1_1", "");
                main.Click("再計算");
                Assert.Equal("  ", string.Join(" ", new[] { 1, 2, 3 }.Select(i => main.Data["KZTMP2_T_7_" + i + "_2"].S)));
                main.Data.Modified = false;
            }
        }

        /// <summary>The exemption dialog opens in B1, the first input: a figure typed there at once reaches the row after OK, and Tab there goes on to B2; A1 (loaded from the row) takes no typing.</summary>
        [Theory]
        [InlineData("C06002")]   // Dialog_C06000JIgyoZeiMenjyo
        [InlineData("C06004")]   // Dialog_C06004ForEnteringExemptionAmount, which drops its fields on closing
        public void AnExemptionTypedIntoTheBusinessTaxExemptionDialogReachesFormSixAndStaysThere(string list_)
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeTwoOffices(main);
                FormMDIBase form = main.Open(list_, "TIHOU", list_);
                form.MoveFieldNo("C06000_D_1_C150", 0);
                DataRow prefecture = form.GetActiveRow();
                string shown = null, opened = null, moved = null, loaded = null, typedA = null;
                // 事業税免除額 on the prefecture's row opens the dialog: 50,000 typed as an exemption, then OK; opened again, the exemption is read
                foreach (string typed in new[] { "50000", null })
                {
                    Timer answer = new Timer { Interval = 200 };
                    answer.Tick += delegate
                    {
                        FormMDIBase dialog = Application.OpenForms.OfType<FormMDIBase>().FirstOrDefault(f => f.Modal);
                        if (dialog == null) { return; }
                        answer.Stop();
                        try
                        {
                            if (typed != null) { opened = dialog.GetActiveFldNo(); Enter(dialog, opened, typed); dialog.MoveFieldNo(opened, 0); Press(dialog.Row.Editor, Keys.Tab); moved = dialog.GetActiveFldNo(); loaded = main.Data["DC6000_T_0_0_A1"].S; Enter(dialog, "DC6000_T_0_0_A1", "999"); typedA = main.Data["DC6000_T_0_0_A1"].S; }
                            shown = main.Data["DC6000_T_0_0_B1"].C.ToString();
                        }
                        finally { Descendants(dialog).OfType<Button>().Single(b => b.Text == "&OK").PerformClick(); }
                    };
                    using (answer)
                    {
                        answer.Start();
                        form.MoveFieldNo("C06000_D_1_C150", 0);
                        Descendants(form).OfType<Button>().Single(b => b.Text == "事業税免除額").PerformClick();
                    }
                    Assert.Equal(50000m, Convert.ToDecimal(prefecture["C173"]));
                    main.Click("再計算");
                }
                Assert.Equal(new[] { "DC6000_T_0_0_B1", "DC6000_T_0_0_B2", loaded, "50000" }, new[] { opened, moved, typedA, shown });
                main.Data.Modified = false;
            }
        }

        /// <summary>別表十七（三の十） opens in its record line's first cell, C1001 (上書計算): its figure is on the computed cells' colour, not on black.</summary>
        [Fact]
        public void ScheduleSeventeenThreeTenOpensInItsRecordCellOnTheComputedCellsColour()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("H17316", "HIREN", "別表十七（三の十）");
                Assert.Equal("H17315_D_1_C1001", form.GetActiveFldNo());
                Assert.Equal(Color.LemonChiffon, form.Row.Editor.BackColor);
                main.Data.Modified = false;
            }
        }

        /// <summary>A return saved while 別表十七（三の十四）'s screen wrote its own table H173211 opens; 外国法令 and 1000 typed there
        /// (H173201's C311 and C313, which CalculateH17320 reads) give 特例事由区分 2 (C310) and C325 after 再計算.</summary>
        [Fact]
        public void ValuesTypedOnScheduleSeventeenThreeFourteenOfAReturnSavedBeforeReachItsCalculation()
        {
            string root = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MainWindowScreenTests_" + Guid.NewGuid().ToString("N"))).FullName;
            string file = SaveReturnHolding(root, "0012", "十七の会社", "H173211", "C1", 5m);
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Assert.True(main.OpenFile(file));
                FormMDIBase form = main.Open("H17321", "HIREN", "別表十七（三の十四）");
                Enter(form, "H17320_D_1_C311", "外国法令");
                Enter(form, "H17320_D_1_C313", "1000");
                main.Click("再計算");
                DataRow row = main.Data.T.Tables["H173201"].Select("", "VIEWIDX")[0];
                Assert.Equal(new[] { 2m, 1000m }, new[] { (decimal)row["C310"], decimal.Parse(row["C325"].ToString()) });
                main.Data.Modified = false;
            }
            System.IO.Directory.Delete(root, true);
        }

        /// <summary>Inputs that had no cell reach their calculations: after 再計算, 別表十七（三の七）付表二's judgment 該当 (H173101's C401) gives
        /// its code 1 (C301), 別表十七（三の十）'s era 令 of a date (H173151's C1502) its era number 5 (C1501), and 別表六（五の二）'s count of
        /// shares of a 配 row of its first list (H060521's C3) goes into its total T_1_1_3.</summary>
        [Fact]
        public void InputsTypedOnScheduleSeventeenThreeSevenAppendixTwoThreeTenAndSixFiveTwoReachTheirCalculations()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                Enter(main.Open("H17310", "HIREN", "別表十七（三の七）"), "H17310_D_1_C1", "甲社");   // 付表二 opens on a named company
                Enter(main.Open("H17312", "HIREN", "別表十七（三の七）付表二"), "H17310_D_1_C401", "該当");
                Enter(main.Open("H17316", "HIREN", "別表十七（三の十）"), "H17315_D_1_C1502", "令");
                FormMDIBase shares = main.Open("H06052", "HOJIN", "別表六（五の二）");
                Enter(shares, "H06052_D_1_C1", "配");
                Enter(shares, "H06052_D_1_C3", "300");
                main.Click("再計算");
                Func<string, string, object> first = (t, c) => main.Data.T.Tables[t].Select("", "VIEWIDX")[0][c];
                Assert.Equal(new[] { 1m, 5m, 300m }, new[] { first("H173101", "C301"), first("H173151", "C1501"), main.Data["H06052_T_1_1_3"].C }.Select(Convert.ToDecimal));
                main.Data.Modified = false;
            }
        }

        /// <summary>A record chosen on 別表十七（三の九）'s list is the one its open 別表十七（三の十） shows (FormMDIWithDgv.SetSelectedIndex).</summary>
        [Fact]
        public void ARecordChosenOnScheduleSeventeenThreeNineIsShownOnScheduleSeventeenThreeTen()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase nine = main.Open("H17315", "HIREN", "別表十七（三の九）");
                Descendants(nine).OfType<Button>().Single(b => b.Text == "新規").PerformClick();   // a second record
                Application.DoEvents();
                FormMDIBase ten = main.Open("H17316", "HIREN", "別表十七（三の十）");
                Assert.Equal(2, Convert.ToInt32(ten.GetActiveRow()["VIEWIDX"]));

                main.Open("H17315", "HIREN", "別表十七（三の九）");
                DataGridView list = Descendants(nine).OfType<DataGridView>().Single();
                list.CurrentCell = list.Rows[0].Cells["C9999"];
                Application.DoEvents();
                Assert.Equal(1, Convert.ToInt32(ten.GetActiveRow()["VIEWIDX"]));
                main.Data.Modified = false;
            }
        }

        /// <summary>A figure typed on 別表十七（三の九） (H173151's C100) gives, after 再計算, C104 on its own screen: a computed cell beside its inputs.</summary>
        [Fact]
        public void AFigureTypedOnScheduleSeventeenThreeNineGivesItsComputedC104OnItsOwnScreen()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("H17315", "HIREN", "別表十七（三の九）");
                Enter(form, "H17315_D_1_C100", "1000000");
                main.Click("再計算");
                form.MoveFieldNo("H17315_D_1_C104", 0);
                Assert.Equal("H17315_D_1_C104", form.GetActiveFldNo());
                Assert.Equal("1000000", ((laTextBox)form.Row.Editor).Text);
                main.Data.Modified = false;
            }
        }

        /// <summary>On a record screen with its key list (別表十三（二）), Tab in the list leaves it with no current row under Mono;
        /// a figure then typed into the record shown (the second, made by 新規) is taken and shows in that record's row of the list,
        /// and 上へ移動 moves that record.</summary>
        [Fact]
        public void AFigureTypedAfterTheKeyListLostItsCurrentRowIsTakenAndShowsInItsRow()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("H13020", "HIREN", "別表十三（二）");
                Descendants(form).OfType<Button>().Single(b => b.Text == "新規").PerformClick();
                DataGridView list = Descendants(form).OfType<DataGridView>().Single();
                Press(list, Keys.Tab);
                Assert.Null(list.CurrentRow);
                Enter(form, "H13020_D_1_C1", "5");
                Assert.Equal(new[] { 0m, 5m }, main.Data.T.Tables["H130201"].Select("", "VIEWIDX").Select(r => Convert.ToDecimal(r["C1"])));
                Assert.Equal("5", list.Rows[1].Cells["C1"].Value);
                // 上へ移動 moves the record shown, whose row the list no longer marks
                Descendants(form).OfType<Button>().Single(b => b.Text == "上へ移動").PerformClick();
                Assert.Equal(new[] { 5m, 0m }, main.Data.T.Tables["H130201"].Select("", "VIEWIDX").Select(r => Convert.ToDecimal(r["C1"])));
                main.Data.Modified = false;
            }
        }

        /// <summary>Amounts typed on 別表十七（一）次葉's second tab go into its own block of H171001 (C421, C441), whose minimum
        /// CalculateH17100 puts into C461, and leave the first tab's block (C221, C261) alone.</summary>
        [Fact]
        public void TheSecondTabOfScheduleSeventeenOneNextSheetWritesItsOwnBlock()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("H17101", "HIREN", "別表十七（一）次葉");
                Descendants(form).OfType<TabControl>().Single().SelectedIndex = 1;
                Enter(form, "H17100_D_1_C421", "1000");
                Enter(form, "H17100_D_1_C441", "400");
                main.Click("再計算");
                DataRow row = main.Data.T.Tables["H171001"].Select("", "VIEWIDX")[0];
                Assert.Equal(new[] { 1000m, 400m, 0m, 0m }, new[] { row["C421"], row["C461"], row["C221"], row["C261"] }.Select(Convert.ToDecimal));
                main.Data.Modified = false;
            }
        }

        /// <summary>Enter on 別表十七（一）次葉's last field above the tabs (C83) lands on the first field of the first tab (C201), and
        /// Enter there with Shift goes back to C83.</summary>
        [Fact]
        public void EnterFromTheLastFieldOfScheduleSeventeenOneNextSheetLandsOnTheFirstFieldOfTheFirstTab()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                FormMDIBase form = main.Open("H17101", "HIREN", "別表十七（一）次葉");
                Enter(form, "H17100_D_1_C83", "A");
                Assert.Equal("H17100_D_1_C201", form.GetActiveFldNo());
                typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form.Row.Editor, new object[] { new Message(), Keys.Return | Keys.Shift });
                Application.DoEvents();
                Assert.Equal("H17100_D_1_C83", form.GetActiveFldNo());
                main.Data.Modified = false;
            }
        }

        /// <summary>地方税共通情報's 外形・所得区分 (CKYOTU_T_10_1_1), which CalculateCKYOTU leaves open (DisplayOnly) while
        /// 課税標準の特例 is 0, typed 1 stays after 再計算: （都）予定申告納付額の計算書 opens, 第六号様式別表五 refuses.</summary>
        [Fact]
        public void AKindTypedIntoTheLocalTaxCommonInformationStaysAndOpensTheTokyoProvisionalPayment()
        {
            List<string> answered = new List<string>();
            using (MainWindowTests.AnswerMessages(answered, "HOJINOK"))
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeTwoOffices(main);
                FormMDIBase common = main.Open("CKYOTU", "TIHOU", "地方税共通情報");
                Enter(common, "CKYOTU_T_10_1_1", "1");
                main.Click("再計算");
                Assert.Equal(1, main.Data["CKYOTU_T_10_1_1"].I);
                // the question a change to 2 asks (HOJIN095) has its text
                Assert.NotEmpty(MessageText(common, "HOJIN095"));
                Assert.NotNull(main.Open("C06600", "TIHOU", "予定申告納付額の計算書（様式第十三号）"));
                Assert.Null(main.Open("C06500", "TIHOU", "第六号様式別表五"));
                main.Data.Modified = false;
            }
        }

        /// <summary>第七号の二様式添付書類 (C07220), opened for offices in two prefectures with 課税標準の分割 0: a figure typed into
        /// its row takes (C072201's C3 a number), and 再計算 makes its rows from the prefecture list (C060001 C854-C859: the
        /// name text, C855 the number CalculateC07220 sums) and their totals (T_1_1_2 / T_1_1_3).</summary>
        [Fact]
        public void FormSevenTwoAttachmentTakesAFigureAndTotalsTheRowsOfThePrefectureList()
        {
            using (CloseMessages(new List<string>()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.NewReturn();
                TypeTwoOffices(main);
                Enter(main.Open("CKYOTU", "TIHOU", "地方税共通情報"), "CKYOTU_T_12_1_1", "0");
                main.Click("再計算");
                FormMDIBase form = main.Open("C07220", "TIHOU", "第七号の二様式添付書類");
                Enter(form, "C07220_D_1_C3", "100000");
                DataRow osaka = main.Data.T.Tables["C060001"].Select("C1 = '27'").Single();
                osaka["C854"] = "大阪府";
                osaka["C855"] = 3000m;
                osaka["C856"] = 100000m;
                main.Click("再計算");
                DataRow row = main.Data.T.Tables["C072201"].Select("C1 = '大阪府'").Single();
                Assert.Equal(new object[] { 3000m, 100000m }, new[] { row["C2"], row["C3"] });
                Assert.Equal(new[] { 3000m, 100000m }, new[] { main.Data["C07220_T_1_1_2"].C, main.Data["C07220_T_1_1_3"].C });
                main.Data.Modified = false;
            }
        }
    }
}
