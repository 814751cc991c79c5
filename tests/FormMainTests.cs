/*
 * Starts the main window as a subclass that exposes its data, menu tree and some protected
 * operations, and drives it through its tool strip buttons as a user would. Questions and dialogs
 * that open modally are answered by Windows Forms timers, which tick on the UI thread inside the
 * modal loop. The Answer helper starts one that hands each modal form to a callback, and tests
 * dispose it to stop it. Returns on disk are saved into unique temporary folders that are deleted
 * afterwards. Shared state that a test changes, the real-time calculation setting or a licence
 * file, is put back in finally. Most tests clear the data's Modified flag at their end, since
 * closing asks about a changed return, as the closing test shows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Hojin32;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;
using Xunit;

namespace Hand.Fendevio.Tests
{
    /// <summary>
    /// The program's main window (FormMain) as Program.Main starts it. Run under xvfb-run. Left out of the
    /// build (Tests.csproj) until FormMain compiles, that is until the missing Table_/Dialog_ screens join.
    /// </summary>
    public class FormMainTests
    {
        class MainWindow : FormMain
        {
            /// <summary>
            /// Exposes the protected data manager and menu tree so tests can read values and pick
            /// nodes.
            /// </summary>
            public DataManager Data { get { return _dataManager; } }
            public TreeView Menu { get { return TreeTyohyo; } }
            /// <summary>開く, as a double-click in the recent-data list opens a file.</summary>
            public bool Open(string fileName_) { return FileOpenProc(fileName_); }
            /// <summary>
            /// Opens the schedule's MDI child, then looks it up by the name id_ + "_" + kubun_;
            /// Schedule("H04000", "HOJIN") finds the child named H04000_HOJIN.
            /// </summary>
            public FormMDIBase Schedule(string id_, string kubun_) { MakeMdiChild(id_, kubun_, id_); return SearchChildForm(id_ + "_" + kubun_); }
        }

        /// <summary>Each time a modal form is open, hands it to answer_.</summary>
        static Timer Answer(Action<Form> answer_)
        {
            // Ticks every 200 ms on the UI thread; answer_ must close or answer each form, or it
            // receives the same form again at the next tick.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // ToList takes a copy, because answering a form may close it and change
                // Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { answer_(f); }
            };
            timer.Start();
            // Returned already running; disposing it stops the ticks, which is why callers wrap it
            // in using.
            return timer;
        }

        static string NewDirectory()
        {
            // The N format gives 32 hex digits without hyphens, so each call makes a folder of its
            // own.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "FormMainTests_" + Guid.NewGuid().ToString("N"))).FullName;
        }

        static IEnumerable<Control> AllControls(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) { yield return d; }
            }
        }

        /// <summary>Clicks the toolbar button captioned text_, as the user does.</summary>
        static void Click(Form form_, string text_)
        {
            // Searches only the direct items of each ToolStrip, not drop-down submenus; First
            // throws when no item has the caption, and PerformClick raises the item's Click as a
            // user click does.
            AllControls(form_).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == text_).PerformClick();
        }

        [Fact]
        public void ANewReturnGetsTheScheduleMenuAndOpensTheBasicInformation()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Application.DoEvents();
                // Only the window title is checked before any return exists.
                Assert.Contains("法人税・地方税", main.Text);
                Click(main, "新規作成");
                Assert.True(main.Data.IsDataAlive);
                Assert.Equal("0", main.Data["X_ZEIRISHIKBN"].S);
                // Once a return is open, every top-level menu node has at least one schedule under
                // it.
                Assert.True(main.Menu.Nodes.Cast<TreeNode>().All(n => n.Nodes.Count > 0));
                // the menu shows each schedule by its name (MenuData.xml's MEI), not by its ID
                Assert.Equal("別表四", main.Menu.Nodes.Find("H04000_HOJIN", true).Single().Text);
                // No second-level node's name may start with its own text plus an underscore, so a
                // node named H04000_HOJIN that shows H04000 would fail.
                Assert.DoesNotContain(main.Menu.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()), n => n.Name.StartsWith(n.Text + "_"));
                Assert.Contains(main.MdiChildren, f => f.Name == "K01000_KIHON");
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void RecalculationFromTheToolbarRunsEverySchedulesCalculation()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Application.DoEvents();
                Click(main, "新規作成");
                main.Data["H04000_T_1_1_1"].SS = "5000000";
                // Checked first, so the equality after recalculation can only come from the
                // recalculation.
                Assert.NotEqual(5000000m, main.Data["H01020_T_1_1_1"].C);

                // 別表四の所得が別表一へ
                Click(main, "再計算");
                Assert.Equal(5000000m, main.Data["H01020_T_1_1_1"].C);
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void VersionInfoShowsNoLicenceForALicenceFileThatCannotBeVerified()
        {
            // The folder comes from the shared configuration; the test writes its licence file
            // there only if none is present.
            string folder = MahoujinCommonConfigManager.GetInstance().MahoujinLicenseDirectory;
            string text = null;
            // Looks for a FormVersionInfo whether or not it is modal, copies the text of its only
            // TextBox and closes it, which lets the toolbar click return.
            Timer reader = new Timer { Interval = 200 };
            reader.Tick += delegate
            {
                foreach (FormVersionInfo f in Application.OpenForms.OfType<FormVersionInfo>().ToList())
                {
                    text = AllControls(f).OfType<TextBox>().Single().Text;
                    f.Close();
                }
            };
            // this edition's licence file (the product ID, Program.PRODUCT_ID), as the licence entry writes it, with a
            // licence text that can't be verified
            string file = Path.Combine(folder, "70c4139c-2b3c-11e9-ba2a-0a14fb8d479c.xml");
            // Remembered so that a licence file already present is neither overwritten nor
            // deleted.
            bool existed = File.Exists(file);
            try
            {
                if (!existed)
                {
                    File.WriteAllText(file, "<Accounts><Account><Edition>32</Edition><Ver>1.0</Ver><LicenseInfo>AAAA</LicenseInfo></Account></Accounts>");
                }
                using (MainWindow main = new MainWindow())
                {
                    main.Show();
                    Application.DoEvents();
                    // Started after the window is shown and pumped, just before the click that
                    // opens the dialog.
                    reader.Start();
                    Click(main, "バージョン情報");
                }
                // The licence heading is shown but no licence number line, because the licence
                // text cannot be verified.
                Assert.Contains("【ライセンス】", text);
                Assert.DoesNotContain("ライセンス番号：", text);
            }
            finally
            {
                // Disposed in finally so the timer stops even when an assertion fails.
                reader.Dispose();
                if (!existed) { File.Delete(file); }
            }
        }

        [Fact]
        public void AToolOfTheFileToolbarReachesFormMainsCase()
        {
            List<string> shown = new List<string>();
            // Each modal form's caption is recorded and the form closed; the one expected caption
            // shows the click opened exactly one dialog.
            using (Answer(f => { shown.Add(f.Text); f.Close(); }))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Application.DoEvents();
                Click(main, "修正申告データ作成");
            }
            Assert.Equal(new[] { "修正申告データ作成" }, shown);
        }

        [Fact]
        public void DoubleClickingASchemaCheckErrorOpensTheScheduleAtItsField()
        {
            // Any modal form opened during this test has its 開始 button pressed; First throws if
            // the form has none.
            using (Answer(f => AllControls(f).OfType<Button>().First(b => b.Text == "開始").PerformClick()))
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Application.DoEvents();
                Click(main, "新規作成");
                // the menu's 電子申告データエラーチェック
                main.Menu.SelectedNode = main.Menu.Nodes.Find("DCHECK_DENSHI", true).Single();
                // The error grid is the first control of the first tab page inside the window's
                // single schema-error control.
                DataGridView errors = (DataGridView)AllControls(main).OfType<Hand.Fendevio.SchemaCheck.UCSchemaError>().Single()
                    .Controls.OfType<TabControl>().Single().TabPages[0].Controls[0];
                // Finds the row whose tag names field DKIHON_T_1_1_1; on a new return that field
                // is expected to be listed as an error.
                int row = errors.Rows.Cast<DataGridViewRow>().First(r => ((Hand.Fendevio.SchemaCheck.SchemaErrorClass)r.Tag).FieldNo == "DKIHON_T_1_1_1").Index;
                // Raises the grid's protected double-click handler by reflection, on column 0 of
                // that row.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(errors, new object[] { new DataGridViewCellEventArgs(0, row) });

                FormMDIBase form = (FormMDIBase)main.ActiveMdiChild;
                Assert.Equal("DKIHON_DENSHI", form.Name);
                // The double-click activates the DKIHON_DENSHI schedule and also puts its focus on
                // the field in error.
                Assert.Equal("DKIHON_T_1_1_1", form.GetActiveFldNo());
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void AnEntryInTheBasicInformationRebuildsTheMenuWithoutOpeningSchedules()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Application.DoEvents();
                Click(main, "新規作成");
                MainWindowScreenTests.Enter(main.SearchChildForm("K01000_KIHON"), "K01000_T_1_1_1", "1");
                // After the entry only the basic-information child is open, so rebuilding the menu
                // opened no schedule window.
                Assert.Equal(new[] { "K01000_KIHON" }, main.MdiChildren.Select(f => f.Name));
                main.Data.Modified = false;
            }
        }

        [Fact]
        public void ClosingTheMainWindowAsksForAChangedReturnAndKeepsItOnCancelThenSavesTheSettings()
        {
            // Path of the shared settings file, whose write time is checked after the window
            // closes.
            string settings = ConfigManager.GetInstance().Setting.FileName;
            List<string> answered = new List<string>();
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Application.DoEvents();
                Click(main, "新規作成");
                // Changes the return so that closing has something to ask about.
                main.Data["X_Number"].SC = "0008";
                // Answers go by message id, and each id answered is appended to answered; here the
                // close question is cancelled.
                using (MainWindowTests.AnswerMessages(answered, "M120Cancel", "HOJIN001No"))
                {
                    main.Close();
                }
                Assert.Contains("M120Cancel", answered);
                // Cancel keeps the window shown and the return open.
                Assert.True(main.Visible);
                Assert.True(main.Data.IsDataAlive);

                // UTC time taken before the second close; the settings file must have been written
                // at or after it.
                DateTime closing = DateTime.UtcNow;
                using (MainWindowTests.AnswerMessages(answered, "M120OK", "HOJIN001No"))
                {
                    main.Close();
                }
                Assert.False(main.Visible);
                Assert.False(main.Data.IsDataAlive);
                // Closing for good writes the settings file.
                Assert.True(File.GetLastWriteTimeUtc(settings) >= closing);
            }
        }

        /// <summary>開く file_, types 1234567 into 別表四's first figure and waits until the auto-save has written it.</summary>
        static void OpenAndAutoSave(MainWindow main_, string file_)
        {
            main_.Show();
            Assert.True(main_.Open(file_));
            // With AutoReset off, the auto-save timer fires once, at a 100 ms interval.
            main_.Data.AutoSaveTimer.AutoReset = false;
            main_.Data.AutoSaveTimer.Interval = 100;
            main_.Data["H04000_T_1_1_1"].SC = "1234567";
            // Polls up to 50 times, 100 ms apart, about five seconds in all, pumping messages
            // between sleeps; the loop ends early once the temporary file exists and otherwise
            // just stops.
            for (int i = 0; i < 50 && !File.Exists(DataManager.TemporaryFilePath(file_)); i++) { System.Threading.Thread.Sleep(100); Application.DoEvents(); }
        }

        [Fact]
        public void AReturnLeftWithAnAutoSaveIsOfferedForRecoveryAndOpensWithTheEditedFigure()
        {
            string root = NewDirectory();
            string file = MainWindowTests.SaveReturn(root, "0009", "回復の会社", "0");
            string autoSave = DataManager.TemporaryFilePath(file);
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    OpenAndAutoSave(main, file);
                    // the program ends without saving: its lock goes, its auto-save file is left
                    File.Copy(autoSave, autoSave + ".left");
                    main.Data.UnLock();
                    main.Data.Modified = false;
                }
                // File.Delete does nothing if disposing the window already removed the auto-save
                // file; the copy kept aside is then moved back into its place.
                File.Delete(autoSave);
                File.Move(autoSave + ".left", autoSave);

                List<string> answered = new List<string>();
                // The recovery question is expected and answered with M45OK.
                using (MainWindowTests.AnswerMessages(answered, "M45OK"))
                using (MainWindow main = new MainWindow())
                {
                    main.Show();
                    Assert.True(main.Open(file));
                    // The figure comes from the auto-save rather than the saved file, and the
                    // recovered return counts as changed.
                    Assert.Equal(1234567m, main.Data["H04000_T_1_1_1"].C);
                    Assert.True(main.Data.Modified);
                    main.Data.Modified = false;
                }
                // Exactly one question was asked.
                Assert.Equal(new[] { "M45OK" }, answered);
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void AfterSaveAsTheOriginalOpensAsLastSavedWithoutARecoveryQuestion()
        {
            string root = NewDirectory();
            string file = MainWindowTests.SaveReturn(root, "0011", "別名の会社", "0");
            List<string> answered = new List<string>();
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    OpenAndAutoSave(main, file);
                    // 別名で保存 gets the name B, every other question (but the progress) its first button
                    using (Answer(f =>
                    {
                        // Only the save-as dialog is expected to have an editable DropDown combo
                        // box, and that box takes the new name B.
                        ComboBox name = AllControls(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (name != null) { name.Text = "B"; }
                        // With a name box, the button captioned Save is pressed, ignoring the & of
                        // its access key; otherwise the form's first button is pressed.
                        Button press = AllControls(f).OfType<Button>().FirstOrDefault(b => name == null || b.Text.Replace("&", "") == "Save");
                        // BeginInvoke posts the click to run after this tick handler returns, so
                        // the dialog's work does not run nested inside the timer; the progress
                        // dialog is left alone.
                        if (!(f is DialogProgress1)) { f.BeginInvoke((MethodInvoker)press.PerformClick); }
                    }))
                    {
                        Click(main, "名前を付けて保存");
                    }
                    // Closing is answered HOJIN001No, and a recovery question would be answered
                    // M45OK; the final assertion checks that it never comes.
                    using (MainWindowTests.AnswerMessages(answered, "HOJIN001No", "M45OK"))
                    {
                        Click(main, "閉じる");
                        Assert.True(main.Open(file));
                    }
                    // The original still holds its saved figure 0, because the edit went with the
                    // copy saved as B.
                    Assert.Equal(0m, main.Data["H04000_T_1_1_1"].C);
                }
                Assert.DoesNotContain("M45OK", answered);
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void SavingAReturnWhoseKindChangedTakesTheSaveAsBranchOnYes()
        {
            string root = NewDirectory();
            string file = MainWindowTests.SaveReturn(root, "0010", "区分の会社", "0");
            // Writes kind 1 straight through a DataManager, without the window; Open's second
            // argument is true here and false when the file is checked later.
            DataManager d = new DataManager();
            d.Open(file, true);
            d["X_SHINKOKUKBNkubunCD"].SS = "1";
            d.Save();
            d.Close();
            List<string> shown = new List<string>();
            try
            {
                // Both answer sources record into shown, so its order is the order in which the
                // window asked.
                using (MainWindowTests.AnswerMessages(shown, "M89Yes"))
                using (Answer(f => { if (f.Text == "別名で保存") { shown.Add(f.Text); f.Close(); } }))
                using (MainWindow main = new MainWindow())
                {
                    main.Show();
                    Assert.True(main.Open(file));
                    // Changing the kind from 1 to 2 makes overwriting ask M89; Yes leads to the
                    // save-as dialog, which the timer records and closes without saving.
                    main.Data["X_SHINKOKUKBNkubunCD"].SS = "2";
                    Click(main, "上書き");
                    main.Data.Modified = false;
                }
                Assert.Equal(new[] { "M89Yes", "別名で保存" }, shown);
                d.Open(file, false);
                // The file still holds the kind written before the window opened, so nothing was
                // overwritten.
                Assert.Equal("1", d["X_SHINKOKUKBNkubunCD"].S);
                d.Close();
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void WithoutRealTimeCalculationAnEntryLeavesTheDependentFigureUntilRecalculation()
        {
            // Real-time calculation is a shared setting, and it is set back to true in finally.
            ConfigManager.GetInstance().Setting.IsRealTimeCalc = false;
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    main.Show();
                    Application.DoEvents();
                    Click(main, "新規作成");
                    MainWindowScreenTests.Enter(main.Schedule("H04000", "HOJIN"), "H04000_T_1_1_1", "5000000");
                    Assert.Equal(5000000m, main.Data["H04000_T_1_1_1"].C);
                    // The dependent figure is still 0 after the entry; only the recalculation
                    // copies 5000000 into it.
                    Assert.Equal(0m, main.Data["H04000_T_1_2_1"].C);

                    Click(main, "再計算");
                    Assert.Equal(5000000m, main.Data["H04000_T_1_2_1"].C);
                    main.Data.Modified = false;
                }
            }
            finally
            {
                ConfigManager.GetInstance().Setting.IsRealTimeCalc = true;
            }
        }
    }
}
