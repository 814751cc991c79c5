/*
 * Drives the main window and its data dialogs through xUnit tests. Each test saves returns into a
 * fresh temporary folder with SaveReturn, points the shared work directory there, shows a form and
 * presses its buttons or tools. Modal dialogs block the calling thread, so a WinForms Timer is
 * started before the blocking call. Its Tick runs inside the modal loop, finds the open modal
 * forms, records what they show, and presses or closes them. The work directory, the
 * tax-accountant master file and the temporary folders are restored or deleted in finally blocks,
 * because the configuration object from ConfigManager.GetInstance is shared by every test.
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
    /// The jobs of the main window's data dialogs (the data list of the work directory, backup). Run under
    /// xvfb-run: the dialogs are shown.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>This edition's 版 (Program.NENDO): returns carry it in their header and are opened only by an edition as new.</summary>
        const string Nendo = "32";

        /// <summary>A return saved as a data file in directory_ (and let go of).</summary>
        internal static string SaveReturn(string directory_, string number_, string name_, string hojinKubun_)
        {
            // Ban, Version and Edition are set before New so the saved header carries this
            // edition; the read-only test sets the same three values on the main window's
            // DataManager before opening such a file.
            DataManager d = new DataManager { Ban = Nendo, Version = "2.1", Edition = 32 };
            d.New();
            d["X_Number"].SS = number_;
            d[LambdaMainProperty.NameField].SS = name_;
            d["X_HOJINKUBUN"].SS = hojinKubun_;
            // The file name is the number plus the return extension, so "0001" becomes 0001
            // followed by Extention; the backup test relies on this to predict the copied file's
            // name.
            string path = Path.Combine(directory_, number_ + LambdaMainProperty.Extention);
            d.Save(path);
            // Close after Save lets go of the return, so dialogs and later opens can use the file.
            d.Close();
            return path;
        }

        /// <summary>
        /// Searches depth-first through every nested control and returns the first Button whose
        /// caption matches, or null when none does.
        /// </summary>
        static Button FindButton(Control parent_, string text_)
        {
            foreach (Control c in parent_.Controls)
            {
                if (c is Button && c.Text == text_) { return (Button)c; }
                Button found = FindButton(c, text_);
                if (found != null) { return found; }
            }
            return null;
        }

        [Fact]
        public void BackupCopiesTheChosenReturnAndLogsItsCorporationKind()
        {
            // The "N" GUID format gives a unique folder name without hyphens, so runs never share
            // files.
            string root = Path.Combine(Path.GetTempPath(), "MainWindowTests_" + Guid.NewGuid().ToString("N"));
            string work = Directory.CreateDirectory(Path.Combine(root, "work")).FullName;
            string backup = Directory.CreateDirectory(Path.Combine(root, "backup")).FullName;
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            // The current work directory is saved here and put back in finally.
            string workBack = setting.WorkDirectory;
            setting.WorkDirectory = work;
            try
            {
                // Only this return has HOJINKUBUN "1" and only it is selected, so the test can
                // check that 0002 is not copied and that the log records 公益 for it.
                string koeki = SaveReturn(work, "0001", "公益の会社", "1");
                SaveReturn(work, "0002", "普通の会社", "0");
                using (FormBackup form = new FormBackup(new DataManager(), new MessageManager(), true))
                {
                    form.BackupDirectory = backup;
                    // Reloads the data list from the work directory set above; the count check
                    // expects both saved returns.
                    form.WorkDirectoryReset();
                    form.Show();
                    // DoEvents lets the shown form finish loading before its list is read.
                    Application.DoEvents();
                    Assert.Equal(2, form.GetDataListControl().Datas.Count);
                    form.GetDataListControl().SelectDatas = new List<string> { koeki };
                    FindButton(form, "OK").PerformClick();
                }
                Assert.True(File.Exists(Path.Combine(backup, Path.GetFileName(koeki))));
                Assert.False(File.Exists(Path.Combine(backup, "0002" + LambdaMainProperty.Extention)));
                BackupDB log = new BackupDB();
                log.ReadXml(Path.Combine(backup, BackupDB.FILENAME));
                // Single fails unless exactly one log row exists, one for the one return backed
                // up.
                BackupDB.LOGLSTRow row = log.LOGLST.Rows.Cast<BackupDB.LOGLSTRow>().Single();
                Assert.Equal("0001", row.X_Number);
                Assert.Equal("バックアップ", row.KUBUN);
                Assert.Equal("公益", row.EXT1);
            }
            finally
            {
                setting.WorkDirectory = workBack;
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void RestoreListsNoReturnOfTheWorkFolderAndNeverCopiesOneOntoItself()
        {
            string work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "MainWindowTests_" + Guid.NewGuid().ToString("N"))).FullName;
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            string workBack = setting.WorkDirectory;
            setting.WorkDirectory = work;
            string file = SaveReturn(work, "0008", "リストアの会社", "0");
            long length = new FileInfo(file).Length;
            List<string> listed = null;
            List<string> asked = new List<string>();
            // The timer is started before main.Click, which blocks while the restore dialog is
            // modal; its ticks drive that dialog.
            Timer act = new Timer { Interval = 200 };
            act.Tick += delegate
            {
                // ToList takes a snapshot because closing a form changes OpenForms during the
                // loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FormBackup restore = f as FormBackup;
                    // Any modal form other than the restore dialog is recorded by caption and
                    // closed; the test expects none to appear.
                    if (restore == null) { asked.Add(f.Text); f.Close(); continue; }
                    // Once listed is set the dialog has been handled, so later ticks leave it
                    // alone.
                    if (listed != null) { continue; }
                    listed = restore.GetDataListControl().Datas.ToList();
                    // The work folder itself chosen as the backup folder (バックアップ先...), its return picked, OK.
                    restore.BackupDirectory = work;
                    restore.WorkDirectoryReset();
                    restore.GetDataListControl().SelectDatas = new List<string> { file };
                    // BeginInvoke defers the OK click until this Tick handler has returned, so it
                    // runs from the dialog's own message loop.
                    restore.BeginInvoke((Action)FindButton(restore, "OK").PerformClick);
                }
            };
            try
            {
                using (act)
                using (MainWindowScreenTests.MainWindow main = new MainWindowScreenTests.MainWindow())
                {
                    main.Show();
                    act.Start();
                    main.Click("リストア");
                }
                // An empty list means the work folder's own return was not offered; the unchanged
                // length shows the file was not overwritten.
                Assert.Empty(listed);
                Assert.Empty(asked);
                Assert.Equal(length, new FileInfo(file).Length);
            }
            finally
            {
                setting.WorkDirectory = workBack;
                Directory.Delete(work, true);
            }
        }

        [Fact]
        public void TheBackupHistoryShowsItsColumnCaptions()
        {
            string backup = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "MainWindowTests_" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                BackupDB log = new BackupDB();
                BackupDB.LOGLSTRow row = log.LOGLST.NewLOGLSTRow();
                row.DATE = DateTime.Now;
                row.KUBUN = "バックアップ";
                row.X_Number = "0001";
                row.NAME = "公益の会社";
                row.FILENAME = "0001" + LambdaMainProperty.Extention;
                row.FOLDER = backup;
                row.EXT1 = "公益";
                log.LOGLST.AddLOGLSTRow(row);
                // WriteSchema stores the column types with the rows, so the history form can read
                // the row back as written.
                log.WriteXml(Path.Combine(backup, BackupDB.FILENAME), System.Data.XmlWriteMode.WriteSchema);
                List<string> headers = null;
                Timer reader = new Timer { Interval = 200 };
                reader.Tick += delegate
                {
                    // The log form is created before it is shown, so ticks wait until it is
                    // visible.
                    FormBackupLog shown = Application.OpenForms.OfType<FormBackupLog>().FirstOrDefault(f => f.Visible);
                    if (shown == null) { return; }
                    // Stopping first keeps a later tick from reading the form again while it
                    // closes.
                    reader.Stop();
                    DataGridView grid = shown.Controls.OfType<DataGridView>().Single();
                    headers = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToList();
                    shown.Close();
                };
                using (reader)
                using (FormBackup form = new FormBackup(new DataManager(), new MessageManager(), true) { BackupLogForm = new FormBackupLog() })
                {
                    form.BackupDirectory = backup;
                    form.Show();
                    reader.Start();
                    FindButton(form, "履歴").PerformClick();
                }
                // Both sides are sorted, so only the set of visible captions is checked, not the
                // order of the columns.
                Assert.Equal(new[] { "日時", "処理", "法人区分", "番号", "名称", "ファイル", "フォルダ" }.OrderBy(h => h), headers.OrderBy(h => h));
            }
            finally
            {
                Directory.Delete(backup, true);
            }
        }

        /// <summary>The main window's base, with its open-a-file path reachable from the test.</summary>
        class MainWindow : FormMainBase
        {
            public DataManager Data { get { return _dataManager; } }
            public bool Open(string fileName_) { return FileOpenProc(fileName_); }
            public UCDataListRecentOpen RecentList { get { return UCDataListRecentOpen; } }
            /// <summary>
            /// Builds a ToolClickEventArgs for the toolbar tool stored under key_ and calls the
            /// toolbar handler directly, as a click on that tool would.
            /// </summary>
            public void Tool(string key_) { ultraToolbarsManager1_ToolClick(this, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(Toolbars.Tools[key_], null)); }
            public void ZeirishiIkkatu() { ZeirishiIkkatuProc(new FormSearch(), null); }
        }

        /// <summary>Presses the button of the message box that is open whose ID is one of buttonIds_, each time one opens.</summary>
        internal static Timer AnswerMessages(List<string> shown_, params string[] buttonIds_)
        {
            // The timer starts before it is returned; callers wrap it in using, so it stops once
            // the blocking call comes back.
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Looks only two and three levels below the form, at each grandchild and its
                    // own children, and matches buttons by Tag rather than by caption.
                    Button button = f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).SelectMany(c => c.Controls.Cast<Control>().Concat(new[] { c }))
                        .OfType<Button>().FirstOrDefault(b => buttonIds_.Contains(b.Tag as string));
                    // The pressed id is added to shown_, so a test can check which answers were
                    // given and in what order.
                    if (button != null) { shown_.Add((string)button.Tag); button.PerformClick(); }
                }
            };
            answer.Start();
            return answer;
        }

        [Fact]
        public void ClosingAChangedReturnAsksAndKeepsItOnCancel()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                main.Tool("新規作成");
                main.Data["X_Number"].SS = "0004";
                // Modified is set directly so that closing takes the path for a changed return.
                main.Data.Modified = true;
                List<string> answered = new List<string>();
                using (AnswerMessages(answered, "M120Cancel"))
                {
                    main.Tool("閉じる");
                }
                // Only the cancel answer has been given so far, and the return must still be open.
                Assert.Equal(new[] { "M120Cancel" }, answered);
                Assert.True(main.Data.IsDataAlive);
                using (AnswerMessages(answered, "M120OK"))
                {
                    main.Tool("閉じる");
                }
                // After OK the same close goes through, and the return is no longer open.
                Assert.False(main.Data.IsDataAlive);
            }
        }

        /// <summary>
        /// Yields controls depth-first, each one before its descendants.
        /// </summary>
        internal static IEnumerable<Control> AllControls(Control parent_)
        {
            foreach (Control c in parent_.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) { yield return d; }
            }
        }

        [Fact]
        public void BulkTaxAccountantChangeRewritesTheCheckedReturnsButNotAFinishedOne()
        {
            string root = Path.Combine(Path.GetTempPath(), "MainWindowTests_" + Guid.NewGuid().ToString("N"));
            string work = Directory.CreateDirectory(Path.Combine(root, "work")).FullName;
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            string workBack = setting.WorkDirectory;
            string master = MahoujinCommonConfigManager.GetInstance().NewZeirishiFilePath;
            // The master file's text is kept, or null when the file is absent, so finally can
            // restore or delete it.
            string masterBack = File.Exists(master) ? File.ReadAllText(master) : null;
            setting.WorkDirectory = work;
            List<string> messages = new List<string>();
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    if (f is FormZeirishiIkkatu)
                    {
                        // Checks every listed return by setting the first cell of each row to
                        // true, then confirms.
                        foreach (DataGridViewRow row in AllControls(f).OfType<DataGridView>().Single().Rows) { row.Cells[0].Value = true; }
                        FindButton(f, "OK").PerformClick();
                    }
                    else
                    {
                        // Any other modal form is treated as the result message; the text of its
                        // first label is recorded.
                        messages.Add(AllControls(f).OfType<Label>().First().Text);
                        f.Close();
                    }
                }
            };
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet("ZeirishiMaster");
                System.Data.DataTable table = ds.Tables.Add("Zeirishi");
                foreach (string column in new[] { "X_ZEIRISHIKBN", "X_ZEIRISHINM", "X_ZEIRISHIJIMUSYONM", "DEFAULT" }) { table.Columns.Add(column); }
                // The master holds one accountant with DEFAULT "1"; the checked returns are
                // expected to take its name and office.
                table.Rows.Add("0", "税理士　一郎", "一郎税理士事務所", "1");
                ds.WriteXml(master);
                string open = SaveReturn(work, "0005", "作成中の会社", "0");
                string done = SaveReturn(work, "0006", "作成済の会社", "0");
                DataManager d = new DataManager();
                d.Open(done, true);
                // Marking 0006 作成済 makes it the finished return that the bulk change must leave
                // alone.
                d["X_STATUS"].SS = DataStatusType.作成済.ToString();
                d.Save();
                d.Close();
                using (MainWindow main = new MainWindow())
                {
                    main.Show();
                    answer.Start();
                    main.ZeirishiIkkatu();
                }
                d.Open(open, false);
                Assert.Equal("税理士　一郎", d["X_ZEIRISHINM"].S);
                Assert.Equal("一郎税理士事務所", d["X_ZEIRISHIJIMUSYONM"].S);
                d.Open(done, false);
                // The empty name shows that the finished return kept its original, blank
                // accountant fields.
                Assert.Equal("", d["X_ZEIRISHINM"].S);
                d.Close();
                // Single requires exactly one message, the notice that some returns could not be
                // processed.
                Assert.StartsWith("「税理士基本情報一括変更」が終わりましたが、処理できなかったデータがあります。", messages.Single());
            }
            finally
            {
                answer.Dispose();
                setting.WorkDirectory = workBack;
                if (masterBack == null) { File.Delete(master); } else { File.WriteAllText(master, masterBack); }
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void MenuSettingDeletesOnlyTheFormsThatWereShownAndAreNowHidden()
        {
            DataManager d = new DataManager();
            ReturnSchema.SetTables(d);
            System.Data.DataTable menu = d.T.Tables["MainMenu"];
            // Every menu row is visible except H06350, and H07010 is also hidden before the
            // snapshot. Afterwards H06350 is shown and H05020 hidden, so only H05020 was visible
            // before and hidden now. H07010, hidden both times, is not listed.
            foreach (System.Data.DataRow row in menu.Rows) { row["VISIBLE"] = (string)row["ID"] != "H06350"; }
            menu.Select("ID = 'H07010'")[0]["VISIBLE"] = false;
            System.Data.DataTable before = menu.Copy();
            menu.Select("ID = 'H06350'")[0]["VISIBLE"] = true;
            menu.Select("ID = 'H05020'")[0]["VISIBLE"] = false;
            List<string> list = new List<string>();
            MenuUtility.GetDeleteFormList(d, before, list);
            Assert.Equal(new[] { "H05020" }, list);
        }

        [Fact]
        public void OpeningAReadOnlyReturnFromTheMainWindowKeepsItReadOnly()
        {
            string root = Path.Combine(Path.GetTempPath(), "MainWindowTests_" + Guid.NewGuid().ToString("N"));
            string file = SaveReturn(Directory.CreateDirectory(root).FullName, "0003", "読取専用の会社", "0");
            // The read-only attribute is cleared again in finally so that Directory.Delete can
            // remove the file.
            File.SetAttributes(file, FileAttributes.ReadOnly);
            string shownMessage = null;
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += delegate
            {
                // Only the modal form captioned 読み取り専用 is closed, and its caption is recorded as
                // proof that it appeared.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Text == "読み取り専用").ToList())
                {
                    shownMessage = f.Text;
                    f.Close();
                }
            };
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    // The same Ban, Version and Edition as SaveReturn, so the file's header
                    // matches this window's data.
                    main.Data.Ban = Nendo;
                    main.Data.Version = "2.1";
                    main.Data.Edition = 32;
                    main.Show();
                    closer.Start();
                    Assert.True(main.Open(file));
                    Assert.True(main.Data.IsDataAlive);
                    Assert.Equal("読取専用の会社", main.Data[LambdaMainProperty.NameField].S);
                    Assert.True(main.Data.IsReadOnly);
                    Assert.Equal("読み取り専用", shownMessage);
                    main.Data.Close();
                }
            }
            finally
            {
                closer.Dispose();
                File.SetAttributes(file, FileAttributes.Normal);
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void DoubleClickingADeletedReturnInTheRecentListShowsTheErrorAndTheMainWindowGoesOn()
        {
            string root = Path.Combine(Path.GetTempPath(), "MainWindowTests_" + Guid.NewGuid().ToString("N"));
            string file = SaveReturn(Directory.CreateDirectory(root).FullName, "0007", "削除した会社", "0");
            // Adds the file to the recent-open log; the test later selects Rows[0] of the recent
            // list as this entry.
            ConfigManager.GetInstance().Setting.OpenFileLogAdd(file);
            List<string> messages = new List<string>();
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Text == "データを開く").ToList())
                {
                    messages.Add(AllControls(f).OfType<Label>().First().Text);
                    f.Close();
                }
            };
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    main.Show();
                    // The file is deleted after the window has shown, so the recent list still
                    // holds an entry for it.
                    File.Delete(file);
                    closer.Start();
                    DataGridView list = main.RecentList.ultraGridDataList;
                    list.Rows[0].Selected = true;
                    // OnCellDoubleClick is protected, so it is called through reflection to raise
                    // a double-click on cell (0, 0).
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(list, new object[] { new DataGridViewCellEventArgs(0, 0) });
                    Assert.StartsWith("「データを開く」の途中でエラーが発生しました。", messages.Single());
                    // The error must leave the window shown and no return open.
                    Assert.True(main.Visible);
                    Assert.False(main.Data.IsDataAlive);
                }
            }
            finally
            {
                closer.Dispose();
                Directory.Delete(root, true);
            }
        }
    }
}
