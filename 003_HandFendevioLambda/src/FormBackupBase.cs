/*
 * Copies selected data files between the work directory and a chosen backup folder, and appends
 * one history row per copied file. The direction is fixed when the form is built: a backup copies
 * from the work directory to the folder, a restore copies the other way. The folder is asked for
 * on demand by ChooseFolder. Each choice re-runs WorkDirectoryReset, which points the source list
 * and the lower destination list at the right directories. SelectDatasProc reads the history from
 * the backup folder, copies each selected file, and writes the whole history back there. ShowLog
 * shows that same history in a grid.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.VelsaLia;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// バックアップ／リストア：バックアップは作業用ディレクトリから選んだデータをバックアップ先のフォルダーへ、
    /// リストアはバックアップ先から選んだデータを作業用ディレクトリへ写し（同じ名前のファイルは上書きを確かめ、同じファイルへは写さない）、
    /// バックアップ先の履歴（BackupDB）に残す。下の一覧は写す先のフォルダーの中身、履歴は履歴の表に出す。
    /// </summary>
    public class FormBackupBase : FormOpenBase
    {
        protected DataManager dataManager;
        /// <summary>
        /// True for a backup and false for a restore; it decides the copy direction, the window
        /// title and which list shows which folder.
        /// </summary>
        readonly bool isBackup;
        readonly Button buttonFolder = new Button { Text = "バックアップ先...", AutoSize = true };
        readonly Button buttonLog = new Button { Text = "履歴", AutoSize = true };
        /// <summary>
        /// The lower list shows the destination folder's contents and is docked to the bottom, 200
        /// pixels high.
        /// </summary>
        readonly UserControlDataList userControlDataListStep3 = new UserControlDataList { Dock = DockStyle.Bottom, Height = 200 };

        public FormBackupBase(DataManager dataManager_, MessageManager messageManager_, bool isBackup_)
        {
            dataManager = dataManager_;
            MessageMan = messageManager_;
            isBackup = isBackup_;
            Text = isBackup_ ? "バックアップ" : "リストア";
            Controls.Add(userControlDataListStep3);
            userControlDataListStep3.BringToFront();
            // userControlDataList1 is brought to the front after the lower list, so during docking
            // the lower list is laid out before it.
            userControlDataList1.BringToFront();
            // The extra buttons go into the same container as OK, so they line up with the form's
            // own buttons.
            buttonOK.Parent.Controls.Add(buttonFolder);
            buttonOK.Parent.Controls.Add(buttonLog);
            buttonFolder.Click += delegate { ChooseFolder(); };
            // リストアの一覧はバックアップ先だけ：先が未指定の OK は先を選ばせて一覧する
            buttonOK.Click += delegate { if (!isBackup && BackupDirectory == null) { ChooseFolder(); } };
            buttonLog.Click += delegate { ShowLog(); };
            // BackupDirectory is still null here, so a restore starts with no source directory,
            // and a backup starts with no destination list, until a folder is chosen.
            WorkDirectoryReset();
        }

        /// <summary>検索ダイアログ（一覧の絞り込み）</summary>
        public FormSearchBase SearchForm { get; set; }
        /// <summary>バックアップ履歴のダイアログ</summary>
        public FormBase BackupLogForm { get; set; }
        /// <summary>バックアップ先のフォルダー</summary>
        public string BackupDirectory { get; set; }

        /// <summary>写す元のデータの一覧</summary>
        public UserControlDataList GetDataListControl() { return userControlDataList1; }
        /// <summary>写す先のフォルダーのデータの一覧</summary>
        public UserControlDataList GetDataListControlStep3() { return userControlDataListStep3; }

        /// <summary>一覧のディレクトリを設定から読み直す（バックアップは作業用ディレクトリ、リストアはバックアップ先）</summary>
        public void WorkDirectoryReset()
        {
            string work = ConfigManager.GetInstance().Setting.WorkDirectory;
            // Backup: the source list is the work directory and the lower list is the backup
            // folder. Restore: the two are swapped.
            WorkDirectory = isBackup ? work : BackupDirectory;
            userControlDataListStep3.CurrentDirectory = isBackup ? BackupDirectory : work;
        }

        bool ChooseFolder()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // With no folder chosen yet, the browser opens with an empty starting path.
                dialog.SelectedPath = BackupDirectory ?? "";
                if (dialog.ShowDialog(this) != DialogResult.OK) { return false; }
                BackupDirectory = dialog.SelectedPath;
                WorkDirectoryReset();
                // For a restore the folder tree also moves to the backup folder, because that is
                // now the source.
                if (!isBackup) { userControlFolderTree.WorkDirectory = WorkDirectory; }
                return true;
            }
        }

        protected override bool SelectDatasProc()
        {
            // If no folder is set, the user is asked for one; cancelling returns false and nothing
            // is copied.
            if (BackupDirectory == null && !ChooseFolder()) { return false; }
            string to = isBackup ? BackupDirectory : ConfigManager.GetInstance().Setting.WorkDirectory;
            // The history is read once, rows are added in the loop, and the whole table is written
            // back after the loop.
            BackupDB log = LoadLog();
            foreach (string fileName in SelectDatas)
            {
                string dest = Path.Combine(to, Path.GetFileName(fileName));
                // A file whose destination is itself is skipped, for example when the backup
                // folder is the work directory. The full paths are compared as plain strings, so a
                // difference in case alone does not count as the same file.
                if (Path.GetFullPath(dest) == Path.GetFullPath(fileName)) { continue; }
                // The user is asked only when the destination already exists; answering No skips
                // the file, and it gets no history row.
                if (File.Exists(dest) && MessageBox.Show(this, Path.GetFileName(dest) + " を上書きしますか？", Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    continue;
                }
                // The data is read from the source file so its number and name can go into the
                // history row.
                MahoujinData data = GetFendevioData(fileName);
                // Overwrite is true because any existing file was already confirmed above.
                File.Copy(fileName, dest, true);
                BackupDB.LOGLSTRow row = log.LOGLST.NewLOGLSTRow();
                row.DATE = DateTime.Now;
                row.KUBUN = Text;
                row.X_Number = data.ItItem("X_Number");
                row.NAME = data.ItItem(LambdaMainProperty.NameField);
                row.FILENAME = Path.GetFileName(fileName);
                row.FOLDER = to;
                ExtLogSet(row, data);
                log.LOGLST.AddLOGLSTRow(row);
            }
            // The history is always saved in the backup folder, restores included, and it is
            // written even when every file was skipped.
            log.WriteXml(Path.Combine(BackupDirectory, BackupDB.FILENAME), System.Data.XmlWriteMode.WriteSchema);
            userControlDataListStep3.Redraw();
            return true;
        }

        BackupDB LoadLog()
        {
            BackupDB log = new BackupDB();
            // A missing folder or history file gives an empty history, so the first backup starts
            // a new log.
            string file = BackupDirectory == null ? null : Path.Combine(BackupDirectory, BackupDB.FILENAME);
            if (file != null && File.Exists(file)) { log.ReadXml(file); }
            return log;
        }

        /// <summary>履歴の製品ごとの欄（EXT1〜）を埋める</summary>
        protected virtual void ExtLogSet(BackupDB.LOGLSTRow row_, MahoujinData fendevioData_)
        {
        }

        /// <summary>履歴の表の見出し</summary>
        protected virtual void LogHeaderSet(UltraGrid _grid)
        {
            ColumnsCollection columns = _grid.DisplayLayout.Bands[0].Columns;
            string[,] captions = { { "DATE", "日時" }, { "KUBUN", "処理" }, { "X_Number", "番号" }, { "NAME", "名称" }, { "FILENAME", "ファイル" }, { "FOLDER", "フォルダ" } };
            for (int i = 0; i < captions.GetLength(0); i++) { columns[captions[i, 0]].Header.Caption = captions[i, 1]; }
            // The product-specific column EXT1 is hidden by default; an override of this method
            // can show it and give it a caption.
            columns["EXT1"].Hidden = true;
        }

        void ShowLog()
        {
            if (BackupDirectory == null && !ChooseFolder()) { return; }
            // A form set in BackupLogForm is used if there is one, otherwise a new FormBase;
            // either way, the using block disposes it after it closes.
            using (Form form = BackupLogForm ?? new FormBase())
            using (UltraGrid grid = new UltraGrid { Dock = DockStyle.Fill, ReadOnly = true })
            {
                form.Text = "バックアップ履歴";
                form.Controls.Add(grid);
                grid.DataSource = LoadLog().LOGLST;
                LogHeaderSet(grid);
                form.ShowDialog(this);
                // The grid is taken off the form after the dialog closes, before the using blocks
                // dispose the grid and then the form.
                form.Controls.Remove(grid);
            }
        }
    }
}
