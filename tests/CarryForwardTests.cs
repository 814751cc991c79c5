/*
 * Tests of carry-forward, provisional-return creation and the schedule-menu setup, driven through
 * a real main window. Each test gets its own temporary work folder: the constructor sets it as the
 * configured work directory, and Dispose restores the old one and deletes the folder. SaveReturn
 * writes input returns into that folder with the program's DataManager. Run then invokes a toolbar
 * tool while a timer answers each modal dialog the tool opens, recording message titles in
 * messages and data-list entries in listed for the asserts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Hojin32;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>
    /// 繰越・予定申告: the main window's tools run as its toolbar runs them (FormMain's handler with the tool's key); the
    /// data list, the save dialog and the messages are answered as a user answers them. Run under xvfb-run.
    /// </summary>
    public class CarryForwardTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own uniquely named
        /// folder. Field initializers run before the constructor body, so workBack captures the old
        /// work directory before it is replaced.
        /// </summary>
        readonly string work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "CarryForwardTests_" + Guid.NewGuid().ToString("N"))).FullName;
        readonly string workBack = ConfigManager.GetInstance().Setting.WorkDirectory;
        /// <summary>The titles of the messages shown, and the files the data list showed.</summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// Gets the file names, without folder, of the rows the data list showed, appended each
        /// time a data list is answered.
        /// </summary>
        readonly List<string> listed = new List<string>();

        public CarryForwardTests() { ConfigManager.GetInstance().Setting.WorkDirectory = work; }

        /// <summary>
        /// Restores the setting first, then deletes the folder recursively along with every return
        /// saved into it.
        /// </summary>
        public void Dispose()
        {
            ConfigManager.GetInstance().Setting.WorkDirectory = workBack;
            Directory.Delete(work, true);
        }

        class MainWindow : FormMain
        {
            public DataManager Data { get { return _dataManager; } }
            /// <summary>
            /// Exposes the schedule tree so tests can check which schedules the menu shows under
            /// each section node.
            /// </summary>
            public TreeView Menu { get { return TreeTyohyo; } }
            public void Tool(string key_)
            {
                // The tool passed to the handler is a new ButtonTool that carries only key_, not
                // one taken from the toolbar.
                typeof(FormMain).GetMethod("ultraToolbarsManager1_ToolClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(this, new object[] { this, new ToolClickEventArgs(new ButtonTool(key_), null) });
            }
        }

        /// <summary>
        /// Yields every descendant control depth-first, each parent before its children.
        /// </summary>
        static IEnumerable<Control> AllControls(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) { yield return d; }
            }
        }

        /// <summary>A return of edition nendo_ (版・年度版) and version_ with an office row (and what more_ adds), saved by the program's DataManager.</summary>
        string SaveReturn(string nendo_, string version_, string number_, string kubun_, Action<DataManager> more_ = null)
        {
            // Ban and Edition both come from nendo_, so nendo_ must be numeric or int.Parse
            // throws. SetTables and New prepare an empty return before the fields are set with
            // InvokeEvent off.
            DataManager d = new DataManager { Ban = nendo_, Version = version_, Edition = int.Parse(nendo_) };
            ReturnSchema.SetTables(d);
            d.New();
            d.InvokeEvent = false;
            d["X_Number"].SS = number_;
            d[LambdaMainProperty.NameField].SS = "会社" + number_;
            d["X_SHINKOKUKBNkubunCD"].SS = kubun_;
            d["X_HOJINKUBUN"].SS = "0";
            d["CKYOTU_T_6_1_2"].SS = "否";
            d["CKYOTU_T_6_1_3"].SS = "否";
            d.CreateInitDBRows("CJIGYO1", 1);
            // Every saved return gets one office row with C7 12, which the first test expects to
            // survive carry-forward.
            d.T.Tables["CJIGYO1"].Rows[0]["C7"] = 12;
            // more_ runs last, after the common fields and the office row, so it can change them
            // or run calculations before the save.
            more_?.Invoke(d);
            // The file is named number_ plus the program's data extension, so each number gives
            // its own file in the work folder.
            string path = Path.Combine(work, number_ + LambdaMainProperty.Extention);
            d.Save(path);
            d.Close();
            return path;
        }

        /// <summary>
        /// Runs the tool key_ of the main window, answering as a user: the data list picks pick_ (what it lists goes to
        /// listed), the schedule-menu setup unticks the schedule pick_ and presses OK (キャンセル when it stayed open with
        /// pick_ unticked), the save dialog saves as saveAs_ in the work folder, a message is pressed with its button
        /// answer_ (its title goes to messages), any other with its first button.
        /// </summary>
        void Run(MainWindow main_, string key_, string pick_, string saveAs_, string answer_)
        {
            // A Windows Forms timer ticks on the UI thread inside the modal loops the tool opens,
            // answering one dialog per tick.
            Timer answer = new Timer { Interval = 300 };
            answer.Tick += delegate
            {
                // 一番上のダイアログに答える（押したボタンが開くダイアログには次の Tick で答える）
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !(x is DialogProgress1));
                if (f == null) { return; }
                List<Control> controls = AllControls(f).ToList();
                List<Button> buttons = controls.OfType<Button>().ToList();
                UserControlDataList list = controls.OfType<UserControlDataList>().FirstOrDefault();
                ComboBox fileName = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                Button press;
                if (f is FormMenuEdit)
                {
                    // Single throws unless exactly one listed schedule has the ID pick_. Checked
                    // is read before it is cleared: a still-ticked item gets OK, and if a declined
                    // warning leaves the setup open, the next tick finds it unticked and presses
                    // キャンセル.
                    ListViewItem item = controls.OfType<ListView>().SelectMany(l => l.Items.Cast<ListViewItem>()).Single(i => (string)((DataRow)i.Tag)["ID"] == pick_);
                    press = buttons.First(b => b.Text == (item.Checked ? "OK" : "キャンセル"));
                    // The click is only posted, so it runs after the item is unticked and OK
                    // applies that change.
                    item.Checked = false;
                }
                else if (list != null)
                {
                    // Each row's Tag is read as a full path, and only the file name is recorded.
                    listed.AddRange(controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Select(r => Path.GetFileName((string)r.Tag)));
                    // The pick is made by setting SelectDatas to pick_, a full path from
                    // SaveReturn, rather than by clicking a grid row.
                    list.SelectDatas = new List<string> { pick_ };
                    press = buttons.First(b => b.Text == "OK");
                }
                else if (fileName != null)
                {
                    fileName.Text = saveAs_;
                    press = buttons.First(b => b.Text.Replace("&", "") == "Save");
                }
                else
                {
                    // The title, a full-width colon and the first line of the first label are
                    // recorded, the form the tests' expected strings take.
                    messages.Add(f.Text + "：" + controls.OfType<Label>().First().Text.Split('\r', '\n')[0]);
                    // The button whose Tag equals answer_ is pressed, otherwise the first. With
                    // answer_ null, the match is the first button without a string Tag.
                    press = buttons.FirstOrDefault(b => (b.Tag as string) == answer_) ?? buttons.First();
                }
                f.BeginInvoke((MethodInvoker)press.PerformClick);
            };
            answer.Start();
            try
            {
                // Tool returns only once the tool's modal dialogs have closed. Disposing the timer
                // in finally stops it, even if the tool throws.
                main_.Tool(key_);
            }
            finally
            {
                answer.Dispose();
            }
        }

        /// <summary>
        /// An edition 31, version 1.0 return is carried forward and saved as kurikoshi. The result
        /// is expected to be edition 32, keep the office row's C7 of 12 and have a filled menu.
        /// </summary>
        [Fact]
        public void APreviousEditionReturnCarriedForwardKeepsItsFiguresInThisEditionsTables()
        {
            string old = SaveReturn("31", "1.0", "0031", "1");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Run(main, "データ繰越B", old, "kurikoshi", null);
                Assert.Equal(new[] { "データ繰越：「データ繰越」が終わりました。" }, messages);
                Assert.Equal(Path.Combine(work, "kurikoshi" + LambdaMainProperty.Extention), main.Data.FilePath);
                Assert.Equal("32", main.Data["X_Nendo"].S);
                Assert.Equal(12, main.Data.T.Tables["CJIGYO1"].Rows[0]["C7"]);
                Assert.NotEmpty(main.Data.T.Tables["MainMenu"].Rows);
                // 平成31年度版 2.0 未満の変換（共通の初期化フラグ）を通った
                Assert.Equal("1", main.Data["CKYOTU_T_11_1_1"].S);
                main.Data.Close();
            }
        }

        [Fact]
        public void AnInterimReturnWithACityRowCarriedForwardBecomesTheFinalReturnWithItsCityRowAndUnits()
        {
            string chukan = SaveReturn("32", "2.1", "0035", "2", d =>
            {
                d["K01000_T_1_1_2"].SS = "1";   // 申告区分 中間, which the calculation makes X_SHINKOKUKBNkubunCD 2
                d.T.Tables["CJIGYO1"].Rows[0]["C3"] = "27";   // the office in 大阪市, whose row it makes
                d.T.Tables["CJIGYO1"].Rows[0]["C5"] = "大阪市";
                CalculateMain.AllExecute(d, EventArgs.Empty);
                d.T.Tables["C200001"].Rows[0]["C797"] = 24000m;   // 第二十号様式別表四の三's first unit: its amount and 3 months
                d.T.Tables["C200001"].Rows[0]["C749"] = 3;
            });
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Run(main, "データ繰越B", chukan, "kakutei0035", null);
                Assert.Equal(new[] { "データ繰越：「データ繰越」が終わりました。" }, messages);
                Assert.Equal(1, main.Data["X_SHINKOKUKBNkubunCD"].I);
                // Single expects the carry-forward to leave exactly one city row.
                DataRow city = main.Data.T.Tables["C200001"].Rows.Cast<DataRow>().Single();
                // the unit's months take the other six; an empty unit's stay 0
                Assert.Equal(new object[] { 9, 0 }, new[] { city["C749"], city["C750"] });
                main.Data.Close();
            }
        }

        /// <summary>
        /// Three returns of kinds 1, 3 and 2 are saved, and the one of kind 1 is picked. HOJIN022OK
        /// accepts the question about the missing prior series.
        /// </summary>
        [Fact]
        public void AProvisionalReturnIsMadeFromAListedReturnWithoutPriorSeriesAndKeepsItsKindAndMenuAfterRecalculation()
        {
            string kakutei = SaveReturn("32", "2.1", "0032", "1");
            SaveReturn("32", "2.1", "0033", "3");
            SaveReturn("32", "2.1", "0034", "2");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Run(main, "予定申告データ作成B", kakutei, "yotei", "HOJIN022OK");
                // 一覧は確定（1）と中間（2）だけ、前年度シリーズの無いデータには HOJIN022 を聞く
                Assert.Equal(new[] { "0032.xml", "0034.xml" }, listed.OrderBy(x => x));
                Assert.Equal(new[] { "予定申告データの作成：この法人データは予定申告の必要はありません", "予定申告データ作成：「予定申告データ作成」が終わりました。" }, messages);
                // After a recalculation through the tool, kind 27 must remain, and the menu must
                // show only H18000 under HOJIN and nothing under HIREN.
                main.Tool("再計算");
                Assert.Equal(27, main.Data["X_SHINKOKUKBNkubunCD"].I);
                Assert.Equal(new[] { "H18000_HOJIN" }, main.Menu.Nodes["HOJIN"].Nodes.Cast<TreeNode>().Select(n => n.Name));
                Assert.Empty(main.Menu.Nodes["HIREN"].Nodes);
                main.Data.Close();
            }
        }

        [Fact]
        public void AProvisionalReturnCancelledAtTheQuestionIsNeitherMadeNorListedAsFailed()
        {
            // Answering the same question with HOJIN022Cancel must leave no yotei file in the work
            // folder, and the question must be the only message recorded.
            string kakutei = SaveReturn("32", "2.1", "0032", "1");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Run(main, "予定申告データ作成B", kakutei, "yotei", "HOJIN022Cancel");
                Assert.Equal(new[] { "予定申告データの作成：この法人データは予定申告の必要はありません" }, messages);
                Assert.False(File.Exists(Path.Combine(work, "yotei" + LambdaMainProperty.Extention)));
            }
        }

        [Fact]
        public void TheMenuSetupStaysOpenWhenItsWarningIsDeclinedAndItsCancelLeavesTheMenuAsItWas()
        {
            // With pick H13020, the first tick unticks it and presses OK, the warning gets
            // HOJIN021Cancel, and the still-open setup gets キャンセル on the next tick. One message
            // and a still visible H13020 in the HIREN section show that nothing changed.
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                Run(main, "帳票メニューの設定", "H13020", null, "HOJIN021Cancel");
                Assert.Single(messages);
                Assert.True((bool)main.Data.T.Tables["MainMenu"].Select("ID = 'H13020' AND KUBUN = 'HIREN'").Single()["VISIBLE"]);
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void UntickingTheOpenScheduleInTheMenuSetupLeavesEachOtherScheduleOnceAndOpensNone()
        {
            // Selecting the H13020 node opens its schedule as the child H13020_HIREN before the
            // setup runs. After unticking it and confirming with HOJIN021OK, HIREN must list each
            // other schedule once, 50 in all, and no HIREN child may stay open.
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Menu.SelectedNode = main.Menu.Nodes.Find("H13020_HIREN", true)[0];
                Assert.Contains(main.MdiChildren, f => f.Name == "H13020_HIREN");
                Run(main, "帳票メニューの設定", "H13020", null, "HOJIN021OK");
                List<string> hiren = main.Menu.Nodes["HIREN"].Nodes.Cast<TreeNode>().Select(n => n.Name).ToList();
                Assert.DoesNotContain("H13020_HIREN", hiren);
                Assert.Equal(hiren.Distinct(), hiren);
                Assert.Equal(50, hiren.Count);
                Assert.DoesNotContain(main.MdiChildren, f => f.Name.EndsWith("_HIREN"));
                main.Data.Modified = false;
            }
        }
    }
}
