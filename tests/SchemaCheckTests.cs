/*
 * Tests the e-filing data check in two ways. The direct tests run SchemaIkkatsuCheck over a
 * DataManager filled in code and compare its ErrorList or the error pane. The window tests choose
 * the check from the main window's menu tree, let a timer answer its dialogs, and double-click an
 * error to see which screen, field and row it opens. CompleteReturn is the base that the direct
 * tests alter by one or two values, so each expected list holds only the errors those changes
 * cause. MainWindow, Answer and DoubleClick serve the window tests, each of which clears Modified
 * before its window is disposed.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>
    /// The e-filing data check (part 006) over the map and schema files shipped beside SchemaCheck.dll.
    /// </summary>
    public class SchemaCheckTests
    {
        /// <summary>A return whose e-filing basic information (DKIHON, DORGNZ, DSOUFU) is complete; its 提出先 codes as 提出先地方公共団体 keeps them (ORG1-ORG2-ORG3-SDATE).</summary>
        private static DataManager CompleteReturn()
        {
            DataManager d = new DataManager { Version = "2.1", InvokeEvent = false };
            // Both checks are set to 1, so errors are reported for both Kokuzei and Tihozei. The
            // missing-item test relies on this to get one error per target, and the too-long test
            // sets Tihozei back to 0 to get only the national error.
            d["X_KokuzeiCheck"].S = "1";
            d["X_TihozeiCheck"].S = "1";
            d["DKIHON_T_1_1_1"].S = "株式会社見本";
            d["DKIHON_T_1_1_9"].S = "東京都千代田区霞が関３－１－１";
            d["X_USER_ID"].S = "1234567890123456";
            d["DSOUFU_T_1_1_2"].S = "2";
            d["DSOUFU_T_1_1_3"].S = "5";
            d["DSOUFU_T_1_1_4"].S = "31";
            d["X_ZEIMUSHOzeimushoNM"].S = "麹町";
            // The two submission tables are built by hand with just C401, C402 and VIEWIDX,
            // numbered from 1. The prefecture table has a blank second row, which
            // RulesForCharactersDatesDetailRowsAndHiddenFields fills only in C402. The city table
            // keeps its code in C402.
            DataTable pref = new DataTable("C060001");
            pref.Columns.Add("C401");
            pref.Columns.Add("C402");
            pref.Columns.Add("VIEWIDX", typeof(int));
            pref.Rows.Add("13000-001-000-20050101", "東京都主税局", 1);
            pref.Rows.Add("", "", 2);
            d.T.Tables.Add(pref);
            DataTable city = new DataTable("C200001");
            city.Columns.Add("C401");
            city.Columns.Add("C402");
            city.Columns.Add("VIEWIDX", typeof(int));
            city.Rows.Add("1", "27100-001-000-20050101", 1);
            d.T.Tables.Add(city);
            return d;
        }

        private static List<SchemaErrorClass> Check(DataManager d, UltraTree tree = null)
        {
            // With a null tree, errors from DKIHON, DORGNZ and DSOUFU are all reported; a tree
            // limits the check to the forms in it, as OnlyFormsInTheFormTreeAreChecked shows.
            SchemaIkkatsuCheck check = new SchemaIkkatsuCheck(SchemaUtility.GetSchemaCheckClass(d), d, tree);
            check.Execute();
            return check.ErrorList;
        }

        private static string Describe(SchemaErrorClass e)
        {
            // One line per error, fields joined by spaces in the order the expected strings use;
            // ViewIdx is 0 for an item that is not on a detail row.
            return e.Target + " " + e.Id + " " + e.Mei + " " + e.FieldNo + " " + e.ViewIdx + " " + e.Message;
        }

        [Fact]
        public void CompleteReturnGivesNoErrors()
        {
            Assert.Empty(Check(CompleteReturn()));
        }

        [Fact]
        public void MissingRequiredItemIsListedForEachTargetItIsRequiredFor()
        {
            DataManager d = CompleteReturn();
            d["DKIHON_T_1_1_1"].S = "";
            // The company name is required for both targets, so clearing it gives the same error
            // twice, Kokuzei first and then Tihozei.
            Assert.Equal(new[]
            {
                "Kokuzei DKIHON 法人名 DKIHON_T_1_1_1 0 必須項目が未入力です",
                "Tihozei DKIHON 法人名 DKIHON_T_1_1_1 0 必須項目が未入力です",
            }, Check(d).Select(Describe));
        }

        [Fact]
        public void TooLongTextIsListedWithItsLimit()
        {
            DataManager d = CompleteReturn();
            // With local tax off, only the national error remains; the message carries both the
            // limit of 60 and the actual count of 61.
            d["X_TihozeiCheck"].S = "0";
            d["DKIHON_T_1_1_9"].S = new string('一', 61);
            Assert.Equal(new[] { "Kokuzei DKIHON 法人住所 DKIHON_T_1_1_9 0 文字数が 60 を超えています（61）" }, Check(d).Select(Describe));
        }

        [Fact]
        public void RulesForCharactersDatesDetailRowsAndHiddenFields()
        {
            DataManager d = CompleteReturn();
            // Line breaks are not counted: 3 + 57 = 60 characters reach the limit without passing
            // it, so no length error appears in the expected list.
            d["DKIHON_T_1_1_9"].S = "東京都\r\n" + new string('一', 57);     // 60 once the line break is dropped
            d["X_USER_ID"].S = "12345678901234ｱ";                            // half-width kana
            // One of the three date parts is set to 0 while the other two keep their values, so
            // the date is reported as only partly entered.
            d["DSOUFU_T_1_1_4"].S = "0";                                     // date entered in part
            // The expected list reports this value under DSOUFU_T_1_1_6, the field where it is
            // typed, not under DSOUFU_T_1_1_9.
            d["DSOUFU_T_1_1_9"].S = "①";                                     // hidden: reported on its input field
            // Filling only the name on row 2 makes that row's code required; the error carries
            // ViewIdx 2, which is the row's VIEWIDX.
            d.T.Tables["C060001"].Rows[1]["C402"] = "大阪府";                 // second row entered without its code
            Assert.Equal(new[]
            {
                "Kokuzei DKIHON 利用者識別番号 X_USER_ID 0 利用できない文字「ｱ」が含まれています",
                "Tihozei DORGNZ 提出先（都道府県） C06000_D_1_C401 2 必須項目が未入力です",
                "Kokuzei DSOUFU 提出年月日 DSOUFU_T_1_1_4 0 一括入力項目の一部が未入力です",
                "Kokuzei DSOUFU 税理士等 DSOUFU_T_1_1_6 0 利用できない文字「①」が含まれています",
            }, Check(d).Select(Describe));
        }

        [Fact]
        public void OnlyFormsInTheFormTreeAreChecked()
        {
            DataManager d = CompleteReturn();
            d["DKIHON_T_1_1_1"].S = "";
            d["DSOUFU_T_1_1_4"].S = "0";
            // The tree holds only DSOUFU_DENSHI under DENSHI, so the missing company name on
            // DKIHON is not reported, while the partial date is, named by the node text 送付書 as
            // TyohyoName.
            UltraTree tree = new UltraTree();
            tree.Nodes.Add("DENSHI", "電子申告").Nodes.Add("DSOUFU_DENSHI", "送付書");
            Assert.Equal(new[] { "送付書 提出年月日" }, Check(d, tree).Select(e => e.TyohyoName + " " + e.Mei));
        }

        /// <summary>The main window: its menu tree, a tool through its tool handler.</summary>
        class MainWindow : Hojin32.FormMain
        {
            public void Click(string key_)
            {
                // The toolbar's click handler is non-public on FormMain, so it is invoked by
                // reflection with the tool found under key_ in Toolbars.Tools, the same arguments
                // a click on that tool passes.
                typeof(Hojin32.FormMain).GetMethod("ultraToolbarsManager1_ToolClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(this, new object[] { this, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(Toolbars.Tools[key_], null) });
            }

            /// <summary>The schedule id_ of group kubun_ as the menu opens it.</summary>
            public FormMDIBase Open(string id_, string kubun_)
            {
                // DoEvents lets pending messages run before the child is searched for under the
                // name id_ + "_" + kubun_, for example K01000_KIHON.
                MakeMdiChild(id_, kubun_, id_);
                Application.DoEvents();
                return SearchChildForm(id_ + "_" + kubun_);
            }

            /// <summary>電子申告データエラーチェック, chosen in the menu tree (its dialog answered 開始): the errors listed in tab tab_ (0 national, 1 local tax).</summary>
            public DataGridView Check(int tab_ = 0)
            {
                TreeTyohyo.SelectedNode = TreeTyohyo.Nodes.Find("K01000_KIHON", true).Single();   // another node first: choosing it again runs it again
                TreeTyohyo.SelectedNode = TreeTyohyo.Nodes.Find("DCHECK_DENSHI", true).Single();
                // The errors are read from the non-public ucSchemaError field: the pane's single
                // TabControl, and the first control on the chosen tab page taken as its grid.
                return (DataGridView)((UCSchemaError)typeof(Hojin32.FormMain).GetField("ucSchemaError", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(this)).Controls.OfType<TabControl>().Single().TabPages[tab_].Controls[0];
            }
        }

        /// <summary>Answers, as they open, the check's dialog with 開始 and a message box with its default button.</summary>
        static Timer Answer()
        {
            // A Windows Forms timer ticks on the UI thread whenever messages are pumped, including
            // inside modal dialogs and DoEvents, so it can answer dialogs opened by the code under
            // test; each test's using block disposes it.
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += delegate
            {
                // The open forms are copied with ToList before clicking, because clicking closes
                // forms and changes Application.OpenForms while the loop runs.
                foreach (FormSchemaCheck f in Application.OpenForms.OfType<FormSchemaCheck>().ToList())
                {
                    ((Button)typeof(FormDialogBase2).GetField("buttonOK", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
                }
                // The exact type check answers only modal forms of type Form itself, leaving
                // subclasses such as FormSchemaCheck to the loop above.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType() == typeof(Form)).ToList())
                {
                    f.AcceptButton.PerformClick();
                }
            };
            answer.Start();
            return answer;
        }

        /// <summary>The error of the field fieldNo_, double-clicked.</summary>
        static DataGridViewRow DoubleClick(DataGridView errors_, string fieldNo_)
        {
            // Single fails the test unless exactly one row is tagged with a SchemaErrorClass for
            // fieldNo_.
            DataGridViewRow row = errors_.Rows.Cast<DataGridViewRow>().Single(r => ((SchemaErrorClass)r.Tag).FieldNo == fieldNo_);
            // OnCellDoubleClick is raised for column 0 of that row, so the grid's CellDoubleClick
            // handlers run as they would for a real double-click.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(errors_, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
            return row;
        }

        [Fact]
        public void AnEmptyTaxOfficeIsListedAndItsErrorOpensTheCellWhereItIsTyped()
        {
            using (Answer())
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Click("新規作成");
                main.Click("再計算");   // 送付書's 提出先税務署 becomes the office typed + 税務署長
                // After recalculation the empty tax office is an error; double-clicking it must
                // make K01000_KIHON the active child, with the office field active.
                DoubleClick(main.Check(), "X_ZEIMUSHOzeimushoNM");
                FormMDIBase form = (FormMDIBase)main.ActiveMdiChild;
                Assert.Equal("K01000_KIHON", form.Name);
                Assert.Equal("X_ZEIMUSHOzeimushoNM", form.GetActiveFldNo());

                // After the office is typed, the check runs again, and the 提出先税務署 error is looked
                // for by item name.
                MainWindowScreenTests.Enter(form, "X_ZEIMUSHOzeimushoNM", "麹町");
                Assert.DoesNotContain(main.Check().Rows.Cast<DataGridViewRow>(), r => ((SchemaErrorClass)r.Tag).Mei == "提出先税務署");
                form.D.Modified = false;
            }
        }

        [Fact]
        public void AnEmptySubmissionCodeIsListedAndItsErrorOpensItsRowOnTheLocalGovernmentList()
        {
            using (Answer())
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Click("新規作成");
                MainWindowScreenTests.Enter(main.Open("K01000", "KIHON"), "K01000_T_1_1_40", "1");   // e-Tax linkage (its question answered OK)
                FormMDIBase offices = main.Open("CJIGYO", "TIHOU");
                // Two offices go into rows 0 and 1 of CJIGYO, each with a code in C3 and a city
                // chosen from C22. The errors below refer to row 1 on the DORGNZ lists, the row
                // for the second office.
                string[][] typed = { new[] { "49", "13201：八王子市" }, new[] { "27", "27100：大阪市" } };
                for (int row = 0; row < typed.Length; row++)
                {
                    MainWindowScreenTests.Enter(offices, "CJIGYO_D_1_C3", typed[row][0], row);
                    MainWindowScreenTests.Choose(offices, "CJIGYO_D_1_C22", typed[row][1], row);
                }
                main.Click("再計算");
                FormMDIBase form = main.Open("DORGNZ", "DENSHI");
                MainWindowScreenTests.Enter(form, "C06000_D_1_C401", "13000-001-000-20050101");   // 東京都; 大阪府's row left empty
                MainWindowScreenTests.Enter(form, "C20000_D_1_C402", "13000-001-000-20050101");   // 八王子市; 大阪市's row left empty

                // each error: its row's 都道府県名 and 市町村名 (a prefecture's as on 第六号様式, a city's as on 第二十号様式), the screen, cell and row it opens
                foreach (string[] error in new[] { new[] { "C06000_D_1_C401", "大阪府 " }, new[] { "C20000_D_1_C402", "大阪府 27大阪市" } })
                {
                    // main.Check(1) reruns the check and reads the local-tax tab. The compared
                    // values are the row's cells from the fourth one on (the prefecture and city
                    // names), then the opened screen, its active field, and row index 1.
                    DataGridViewRow row = DoubleClick(main.Check(1), error[0]);
                    FormMDIBase opened = (FormMDIBase)main.ActiveMdiChild;
                    Assert.Equal(new object[] { error[1], "DORGNZ_DENSHI", error[0], 1 }, new object[]
                    {
                        string.Join(" ", row.Cells.Cast<DataGridViewCell>().Skip(3).Select(c => c.Value)), opened.Name, opened.GetActiveFldNo(), opened.GetActiveRowIndex(),
                    });
                }
                form.D.Modified = false;
            }
        }

        /// <summary>An error that names no row (ViewIdx 0) on 第二十号様式, opened as the error pane opens it, opens the schedule at its cell.</summary>
        [Fact]
        public void AnErrorWithNoRowOnFormTwentyOpensTheSchedule()
        {
            using (Answer())
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Click("新規作成");
                FormMDIBase offices = main.Open("CJIGYO", "TIHOU");
                MainWindowScreenTests.Enter(offices, "CJIGYO_D_1_C3", "49");
                MainWindowScreenTests.Enter(offices, "CJIGYO_D_1_C5", "八王子市");
                main.Click("再計算");

                // the handler of the pane's TyohyoOpen event, with what a double-click passes
                typeof(Hojin32.FormMain).GetMethod("TyohyoOpen", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { "C20000", "TIHOU", "C20000", "C20000_D_1_C700", 0 });
                // The last argument passes ViewIdx 0, yet the schedule must still open as
                // C20000_TIHOU with C20000_D_1_C700 active.
                FormMDIBase opened = (FormMDIBase)main.ActiveMdiChild;
                Assert.Equal("C20000_TIHOU", opened.Name);
                Assert.Equal("C20000_D_1_C700", opened.GetActiveFldNo());
                offices.D.Modified = false;
            }
        }

        [Fact]
        public void ErrorPaneListsErrorsInTheirTargetTab()
        {
            DataManager d = CompleteReturn();
            d["DKIHON_T_1_1_1"].S = "";
            // The company name and the first prefecture code are cleared, which gives one national
            // error and two local errors, the counts the tab titles must show.
            d.T.Tables["C060001"].Rows[0]["C401"] = "";
            SchemaClass sc = SchemaUtility.GetSchemaCheckClass(d);
            SchemaIkkatsuCheck check = new SchemaIkkatsuCheck(sc, d, null);
            using (UCSchemaError pane = new UCSchemaError())
            {
                // This handler returns the column name, a colon and the row's C402. The last two
                // cells therefore show each column name with 東京都主税局, which is C402 of row 0 in
                // C060001.
                pane.SetCellValue += (column, id, row) => column + ":" + row["C402"];
                // The pane is given the check and its tab pages before Execute; afterwards the
                // assertions only read the pane, calling nothing else on it.
                pane.IkkatsuCheck = check;
                pane.SetTabPageSetting(sc.ErrorTabPages.ToArray());
                check.Execute();

                TabControl tabs = pane.Controls.OfType<TabControl>().Single();
                Assert.Equal(new[] { "国税（1件）", "地方税（2件）" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                DataGridView grid = (DataGridView)tabs.TabPages[1].Controls[0];
                // Row 1 of the local-tax grid is the DORGNZ error; of the two local errors, the
                // other one, on row 0, is the company name.
                Assert.Equal(new object[] { "DORGNZ", "提出先（都道府県）", "必須項目が未入力です", "都道府県名:東京都主税局", "市町村名:東京都主税局" },
                    grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            }
        }
    }
}
