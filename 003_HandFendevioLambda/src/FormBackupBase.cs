using System;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// バックアップ／リストア：バックアップは作業用ディレクトリから選んだデータをフォルダーへ、リストアは
    /// フォルダーから選んだデータを作業用ディレクトリへ写す（同じ名前のファイルは上書きを確かめる）。
    /// </summary>
    public class FormBackupBase : FormOpenBase
    {
        protected DataManager dataManager;
        readonly bool isBackup;
        readonly Button buttonFolder = new Button { Text = "フォルダー...", Width = 110 };

        public FormBackupBase(DataManager dataManager_, MessageManager messageManager_, bool isBackup_)
        {
            dataManager = dataManager_;
            MessageMan = messageManager_;
            isBackup = isBackup_;
            Text = isBackup_ ? "バックアップ" : "リストア";
            buttonOK.Parent.Controls.Add(buttonFolder);
            buttonFolder.Click += delegate { if (ChooseFolder()) { userControlFolderTree.WorkDirectory = WorkDirectory; } };
            WorkDirectoryReset();
        }

        /// <summary>検索ダイアログ（一覧の絞り込み）</summary>
        public FormSearchBase SearchForm { get; set; }
        /// <summary>バックアップ履歴のダイアログ</summary>
        public FormBase BackupLogForm { get; set; }
        /// <summary>写す先（バックアップ）／元（リストア）のフォルダー</summary>
        public string BackupDirectory { get; set; }

        /// <summary>作業用ディレクトリを設定から読み直す</summary>
        public void WorkDirectoryReset()
        {
            string work = ConfigManager.GetInstance().Setting.WorkDirectory;
            WorkDirectory = isBackup ? work : (BackupDirectory ?? work);
        }

        bool ChooseFolder()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = BackupDirectory ?? "";
                if (dialog.ShowDialog(this) != DialogResult.OK) { return false; }
                BackupDirectory = dialog.SelectedPath;
                WorkDirectoryReset();
                return true;
            }
        }

        protected override bool SelectDatasProc()
        {
            if (BackupDirectory == null && !ChooseFolder()) { return false; }
            string to = isBackup ? BackupDirectory : ConfigManager.GetInstance().Setting.WorkDirectory;
            foreach (string fileName in SelectDatas)
            {
                string dest = Path.Combine(to, Path.GetFileName(fileName));
                if (File.Exists(dest) && MessageBox.Show(this, Path.GetFileName(dest) + " を上書きしますか？", Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    continue;
                }
                File.Copy(fileName, dest, true);
            }
            return true;
        }
    }
}
