/*
 * First import page. The user types or picks a file path, and CheckInputData has the XBRLManager
 * read that file. It returns false with a message when the path is empty, does not exist, or
 * yields no records. ShowInitialPanel only focuses and selects the text box and does not use its
 * argument.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 財務諸表インポート 1 ページ目：インポートするファイル（会計ソフトが書き出した財務諸表の CSV）の指定
    /// </summary>
    public class UserControlXBRL1 : UserControl, IUserControlXBRL
    {
        private DataManager dataManager;

        private Label labelExplain;
        private Label labelFile;
        private TextBox textBoxFile;
        private Button buttonReference;

        public UserControlXBRL1(DataManager dataManager_)
        {
            InitializeComponent();
            dataManager = dataManager_;
        }

        /// <summary>
        /// 初期表示（ファイルはまだ選ばれていないので、マネージャは null で来る）
        /// </summary>
        public void ShowInitialPanel(XBRLManager XBRL_)
        {
            textBoxFile.Focus();
            textBoxFile.SelectAll();
        }

        /// <summary>
        /// 入力チェック：ファイルがあれば読み込む
        /// </summary>
        public bool CheckInputData(XBRLManager xbrlManager_)
        {
            // Because of Trim, a path of only spaces counts as empty and is rejected before
            // File.Exists is called.
            string path = textBoxFile.Text.Trim();
            if (path == string.Empty || !File.Exists(path))
            {
                MessageManager.SimpleMessageShow("財務諸表インポート", "インポートするファイルが見つかりません",
                    "ファイルを指定してください。" + Environment.NewLine + path, "", MessageIconType.Information);
                return false;
            }
            // Reading happens during validation, so the manager's Records already hold this file's
            // rows for any page that uses them afterward.
            xbrlManager_.ReadFile(path);
            if (xbrlManager_.Records.Count == 0)
            {
                MessageManager.SimpleMessageShow("財務諸表インポート", "ファイルにデータがありません",
                    Path.GetFileName(path), "", MessageIconType.Information);
                return false;
            }
            return true;
        }

        private void buttonReference_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "インポートするファイルを選択してください";
                dialog.Filter = "CSVファイル (*.csv;*.txt)|*.csv;*.txt|すべてのファイル (*.*)|*.*";
                string current = textBoxFile.Text.Trim();
                // The dialog opens in the folder of the typed path when that folder exists,
                // otherwise in WorkDirectory. Example: C:\data\bs.csv opens in C:\data. A bare
                // file name gives an empty directory, so it falls back to WorkDirectory.
                dialog.InitialDirectory = (current != string.Empty && Directory.Exists(Path.GetDirectoryName(current)))
                    ? Path.GetDirectoryName(current) : ConfigManager.GetInstance().Setting.WorkDirectory;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Only OK replaces the text; cancelling keeps the previous path.
                    textBoxFile.Text = dialog.FileName;
                }
            }
        }

        private void InitializeComponent()
        {
            this.labelExplain = new Label();
            this.labelFile = new Label();
            this.textBoxFile = new TextBox();
            this.buttonReference = new Button();
            this.SuspendLayout();
            // 
            // labelExplain
            // 
            this.labelExplain.Location = new System.Drawing.Point(22, 20);
            this.labelExplain.Name = "labelExplain";
            this.labelExplain.Size = new System.Drawing.Size(700, 60);
            this.labelExplain.Text = "会計ソフトから出力した財務諸表のファイル（CSV形式：帳票名・勘定科目・金額の列）を指定してください。";
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(22, 100);
            this.labelFile.Name = "labelFile";
            this.labelFile.Text = "インポートファイル";
            // 
            // textBoxFile
            // 
            this.textBoxFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxFile.Location = new System.Drawing.Point(22, 125);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.Size = new System.Drawing.Size(600, 26);
            this.textBoxFile.TabIndex = 0;
            // 
            // buttonReference
            // 
            this.buttonReference.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonReference.Location = new System.Drawing.Point(632, 123);
            this.buttonReference.Name = "buttonReference";
            this.buttonReference.Size = new System.Drawing.Size(100, 30);
            this.buttonReference.TabIndex = 1;
            this.buttonReference.Text = "参照(&R)";
            this.buttonReference.Click += new EventHandler(this.buttonReference_Click);
            // 
            // UserControlXBRL1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.labelExplain);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.buttonReference);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UserControlXBRL1";
            this.Size = new System.Drawing.Size(760, 380);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
