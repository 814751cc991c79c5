/*
 * Builds a read-only text report with the product name and version, the assembly versions of the
 * program and its libraries, the master file version, the open data's edition and version, and the
 * license details. The caller sets DM and LicenseDataManager before showing the form. OnLoad reads
 * them once and fills the text box, so changes made after loading are not shown.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.Athena.DenshiMaster2;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.License;
using Hand.Fendevio.Shared;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// バージョン情報：製品名とバージョン、プログラムと部品（DLL）のバージョン、開いているデータのバージョン、
    /// ライセンスの情報（認証されていなければその理由）。
    /// </summary>
    public class FormVersionInfo : FormBase
    {
        private readonly TextBox textInfo = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, BackColor = SystemColors.Window };

        public FormVersionInfo()
        {
            Text = "バージョン情報";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(460, 320);
            // The same button serves as AcceptButton and CancelButton, so both Enter and Esc close
            // the dialog with OK.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            // The Fill box is added before the Bottom button so the button takes the bottom edge
            // first and the box fills the rest.
            Controls.Add(textInfo);
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = ok;
        }

        /// <summary>開いているデータ</summary>
        public DataManager DM { get; set; }
        /// <summary>製品のライセンス</summary>
        public LicenseDataManagerBase LicenseDataManager { get; set; }

        /// <summary>
        /// These are static so they can be read without opening the dialog. Each one reports the
        /// version of the assembly that defines the given type, for example the running program for
        /// FormVersionInfo itself.
        /// </summary>
        public static string ProgramVersion { get { return VersionOf(typeof(FormVersionInfo)); } }
        public static string LambdaDLLVersion { get { return VersionOf(typeof(DataManager)); } }
        public static string PrintDLLVersion { get { return VersionOf(typeof(Hand.Fendevio.Lambda.Print.HandDocument)); } }
        public static string DenshiMasterDLLVersion { get { return VersionOf(typeof(MasterFileLibrary)); } }
        public static string FendevioCommonDLLVersion { get { return VersionOf(typeof(MessageManager)); } }

        /// <summary>型を持つアセンブリのバージョン</summary>
        private static string VersionOf(Type type_)
        {
            return type_.Assembly.GetName().Version.ToString();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Program.PRODUCTNAME);
            sb.AppendLine("Version " + Program.VERSION);
            sb.AppendLine();
            sb.AppendLine("Hojin32.exe　" + ProgramVersion);
            sb.AppendLine("Lambda2.dll　" + LambdaDLLVersion);
            sb.AppendLine("Print.dll　" + PrintDLLVersion);
            sb.AppendLine("DenshiMaster2.dll　" + DenshiMasterDLLVersion);
            sb.AppendLine("FendevioCommon2.dll　" + FendevioCommonDLLVersion);
            // The master file version is read from MasterFileLibrary each time the form loads.
            sb.AppendLine("Master.xml　" + MasterFileLibrary.GetMasterFileVersion());
            // The data section is written only when a data file is open, still alive and has a
            // non-empty FileVersion; in every other case the block is omitted.
            if (DM != null && DM.IsDataAlive && DM.FileVersion != "")
            {
                sb.AppendLine();
                sb.AppendLine("開いているデータ：年度版 " + DM.FileEdition + "　バージョン " + DM.FileVersion);
            }
            sb.AppendLine();
            sb.AppendLine("【ライセンス】");
            // A null manager means no license was handed in, which is reported as not
            // authenticated.
            if (LicenseDataManager == null)
            {
                sb.AppendLine("ライセンス認証されていません。");
            }
            else
            {
                // Read is called first so LicenseInfo and Message reflect the current license; a
                // null LicenseInfo means reading failed, and Message gives the reason.
                LicenseDataManager.Read();
                LicenseInfoItem info = LicenseDataManager.LicenseInfo;
                if (info == null)
                {
                    sb.AppendLine(LicenseDataManager.Message);
                }
                else
                {
                    sb.AppendLine("版：" + info.Ban_Wareki);
                    sb.AppendLine("ライセンス番号：" + info.LicenseNo);
                    sb.AppendLine("使用者：" + info.Name);
                    sb.AppendLine("電話番号：" + info.Tel);
                    sb.AppendLine("メールアドレス：" + info.Email);
                    sb.AppendLine("開始日：" + info.StartDate);
                }
            }
            textInfo.Text = sb.ToString();
            // Puts the caret at the start with nothing selected, so the text does not open
            // highlighted.
            textInfo.Select(0, 0);
        }
    }
}
