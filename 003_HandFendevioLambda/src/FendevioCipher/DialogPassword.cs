/*
 * Password dialogs for the encrypted MyNumber data, all built on one base form. The base form lays
 * out a two-column table: a guide label, then one row per AddPasswordBox call, then the error
 * label and the button row added by AddButtons. Each subclass must therefore add its boxes before
 * it calls AddButtons. Pressing OK clears the error and calls the virtual OnOK. A subclass either
 * sets DialogResult to close the dialog, or calls ShowError to keep it open. The sign-in dialog
 * opens the file through the shared CipherDataManager. The setting dialog only stores the new
 * password. The change dialog checks the current password, saves under the new one, and restores
 * the old one if the save fails. Outcomes are reported through the InvokePasswordLog event.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>パスワードの入力・変更の成否（マイナンバーログ）：成功か、変更か、そのデータ。</summary>
    public delegate void InvokePasswordLog(bool Complete_, bool IsChange_, CipherDataManager C);
    /// <summary>パスワードのヘルプを開く</summary>
    public delegate void InvokeShowHelpPDF();

    /// <summary>
    /// パスワードのダイアログの共通部分：説明、パスワードの欄（入力は伏せる）、エラーの表示、ヘルプ・OK・キャンセル。
    /// </summary>
    public class DialogPasswordBase : Form
    {
        /// <summary>
        /// The data manager passed in by the caller; the subclasses open it, read its password, set
        /// its password and save it.
        /// </summary>
        protected readonly CipherDataManager cipher;
        /// <summary>
        /// AutoSize with a MaximumSize of 420 wide and 0 high wraps long text at 420 pixels and
        /// lets the height grow as needed.
        /// </summary>
        protected readonly Label labelGuide = new Label { AutoSize = true, MaximumSize = new Size(420, 0), Margin = new Padding(3, 3, 3, 9) };
        protected readonly Label labelError = new Label { AutoSize = true, MaximumSize = new Size(420, 0), ForeColor = Color.Red };
        protected readonly Button buttonOK = new Button { Text = "OK", AutoSize = true };
        /// <summary>
        /// Because the button carries DialogResult.Cancel, clicking it closes the modal dialog with
        /// no handler code.
        /// </summary>
        protected readonly Button buttonCancel = new Button { Text = "キャンセル", AutoSize = true, DialogResult = DialogResult.Cancel };
        /// <summary>
        /// The Help button only raises ShowHelpPDF; it never closes the dialog.
        /// </summary>
        protected readonly Button buttonHelp = new Button { Text = "ヘルプ", AutoSize = true };
        /// <summary>
        /// With RightToLeft flow the first control added sits at the right edge, so Cancel is
        /// rightmost, then OK, then Help, and any extra buttons go further left.
        /// </summary>
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
        /// <summary>
        /// Rows are appended by reading RowCount as the row index and then incrementing it, so each
        /// new row lands below the previous one.
        /// </summary>
        readonly TableLayoutPanel table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Dock = DockStyle.Fill, Padding = new Padding(12) };
        readonly ToolTip toolTip = new ToolTip();

        /// <summary>ヘルプ（パスワードについて）</summary>
        public event InvokeShowHelpPDF ShowHelpPDF;

        protected DialogPasswordBase(CipherDataManager cipher_, bool isTooltipShow_)
        {
            cipher = cipher_;
            // When isTooltipShow_ is false, the ToolTip is inactive and none of the hints set on
            // the password boxes are shown.
            toolTip.Active = isTooltipShow_;
            Font = new Font("メイリオ", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // The guide label takes the current row (the first) and spans both columns; RowCount
            // is incremented afterwards, so the first password box goes on the next row.
            table.Controls.Add(labelGuide, 0, table.RowCount++);
            table.SetColumnSpan(labelGuide, 2);
            buttons.Controls.AddRange(new Control[] { buttonCancel, buttonOK, buttonHelp });
            Controls.Add(table);
            // Enter triggers buttonOK, but buttonOK has no DialogResult of its own, so the dialog
            // stays open until OnOK sets one.
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            // The old message is cleared before each attempt, so a stale error does not stay on
            // screen after a retry succeeds or fails for another reason.
            buttonOK.Click += delegate { labelError.Text = ""; OnOK(); };
            buttonHelp.Click += delegate { if (ShowHelpPDF != null) { ShowHelpPDF(); } };
        }

        /// <summary>パスワードの欄を一つ加える</summary>
        protected TextBox AddPasswordBox(string caption_, string toolTip_)
        {
            // The box masks its input with the system password character and accepts at most 64
            // characters.
            TextBox box = new TextBox { UseSystemPasswordChar = true, Width = 240, MaxLength = 64 };
            // The caption and the box share one row; RowCount is only incremented when the box is
            // added, so the two stay side by side.
            table.Controls.Add(new Label { Text = caption_, AutoSize = true, Anchor = AnchorStyles.Left }, 0, table.RowCount);
            table.Controls.Add(box, 1, table.RowCount++);
            toolTip.SetToolTip(box, toolTip_);
            return box;
        }

        /// <summary>欄の下に、エラーの表示とボタンを置く</summary>
        protected void AddButtons(params Control[] more_)
        {
            // The error label is placed after every password row added so far, which is why
            // AddButtons must come after the last AddPasswordBox.
            table.Controls.Add(labelError, 0, table.RowCount++);
            table.SetColumnSpan(labelError, 2);
            // Extra buttons are added after Help, so with right-to-left flow they appear to its
            // left.
            foreach (Control c in more_) { buttons.Controls.Add(c); }
            table.Controls.Add(buttons, 0, table.RowCount++);
            table.SetColumnSpan(buttons, 2);
        }

        /// <summary>OK が押された（labelError に理由を出して開いたままにするか、DialogResult で閉じる）</summary>
        protected virtual void OnOK()
        {
            // The base version closes with OK and checks nothing; subclasses override it to
            // validate first.
            DialogResult = DialogResult.OK;
        }

        /// <summary>エラーを出して、欄を選び直させる</summary>
        protected void ShowError(string text_, TextBox box_)
        {
            labelError.Text = text_;
            // Selecting the text before focusing lets the user type straight over the wrong entry.
            box_.SelectAll();
            box_.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // The ToolTip is not one of the form's Controls, so it is disposed here.
            if (disposing) { toolTip.Dispose(); }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// サインイン：暗号化ファイルのパスワードを入れて開く。違えばその場で知らせる。
    /// 「パスワードを忘れた場合」は Ignore で閉じる（読み取り専用では押せない）。
    /// </summary>
    public class DialogPasswordInput : DialogPasswordBase
    {
        protected readonly string filePath;
        protected readonly TextBox textPassword;
        /// <summary>
        /// This button closes the dialog with DialogResult.Ignore, which the caller can treat as
        /// the forgotten-password path. It stays hidden until IsVisibleButtonForgetPwd is set.
        /// </summary>
        readonly Button buttonForget = new Button { Text = "パスワードを忘れた場合", AutoSize = true, DialogResult = DialogResult.Ignore, Visible = false };

        /// <summary>パスワードの入力の成否</summary>
        public event InvokePasswordLog onEvent_PasswordLog;

        public DialogPasswordInput(CipherDataManager cipher_, string filePath_, bool isTooltipShow_) : base(cipher_, isTooltipShow_)
        {
            filePath = filePath_;
            Text = "パスワードの入力";
            // Only the file name is shown under the prompt, not the full path.
            labelGuide.Text = "マイナンバーデータのパスワードを入力してください。" + Environment.NewLine + Path.GetFileName(filePath_);
            textPassword = AddPasswordBox("パスワード", "マイナンバーデータを作ったときに決めたパスワード");
            AddButtons(buttonForget);
        }

        /// <summary>「パスワードを忘れた場合」のボタンを出すか</summary>
        public bool IsVisibleButtonForgetPwd
        {
            get { return buttonForget.Visible; }
            set { buttonForget.Visible = value; }
        }

        /// <summary>申告データが読み取り専用（パスワードを忘れた場合の再登録はできない）</summary>
        public bool IsReadOnly
        {
            // Read-only is kept as the forget button's Enabled state, inverted, so it is separate
            // from whether the button is visible.
            get { return !buttonForget.Enabled; }
            set { buttonForget.Enabled = !value; }
        }

        protected override void OnOK()
        {
            bool opened;
            try
            {
                // Open returns false for a wrong password. If it throws instead, the exception
                // message is shown, the dialog stays open, and no log event is raised for that
                // attempt.
                opened = cipher.Open(filePath, textPassword.Text);
            }
            catch (Exception ex)
            {
                ShowError(ex.Message, textPassword);
                return;
            }
            // The log event fires for both outcomes, with IsChange_ false to mark a sign-in rather
            // than a password change.
            if (onEvent_PasswordLog != null) { onEvent_PasswordLog(opened, false, cipher); }
            if (!opened)
            {
                ShowError("パスワードが違います。", textPassword);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// 相続のサインイン：DialogPasswordInput と同じ。ファイルが見つからなかったとき（isFileExist_ が false）は
    /// 開けないので、パスワードを忘れた場合（作り直し）だけができる。
    /// </summary>
    public class DialogPasswordInputSozok : DialogPasswordInput
    {
        public DialogPasswordInputSozok(CipherDataManager cipher_, string filePath_, bool isTooltipShow_, bool isFileExist_)
            : base(cipher_, filePath_, isTooltipShow_)
        {
            // With no file to open, the password box and OK are disabled; Cancel stays usable, and
            // so does the forget button when the caller shows it.
            if (!isFileExist_)
            {
                labelGuide.Text = "マイナンバーデータのファイルが見つかりません。";
                textPassword.Enabled = buttonOK.Enabled = false;
            }
        }
    }

    /// <summary>
    /// 新しいパスワードを決める（二度入れて確かめる）。OK で CipherDataManager のパスワードになる（保存は呼び出し側）。
    /// </summary>
    public class DialogPasswordSetting : DialogPasswordBase
    {
        readonly TextBox textNew;
        readonly TextBox textConfirm;

        /// <summary>
        /// Chains to the main constructor with isShared_ false, so the extra shared-password line
        /// is left out of the guide.
        /// </summary>
        public DialogPasswordSetting(CipherDataManager cipher_, bool isTooltipShow_) : this(cipher_, isTooltipShow_, false)
        {
        }

        /// <summary>isShared_: データを複数の製品で使う（パスワードも共通になる）</summary>
        public DialogPasswordSetting(CipherDataManager cipher_, bool isTooltipShow_, bool isShared_) : base(cipher_, isTooltipShow_)
        {
            Text = "パスワードの設定";
            // The second line, saying the password is common to every product that uses the data,
            // is added only when isShared_ is true.
            labelGuide.Text = "マイナンバーデータを暗号化するパスワードを決めてください。"
                + (isShared_ ? Environment.NewLine + "このパスワードは、このデータを使う製品で共通です。" : "");
            textNew = AddPasswordBox("パスワード", "マイナンバーデータを開くときに入れるパスワード");
            textConfirm = AddPasswordBox("パスワード（確認）", "確かめるため、同じパスワードをもう一度");
            AddButtons();
        }

        protected override void OnOK()
        {
            // Only a completely empty password is rejected; a password made only of spaces passes.
            // Emptiness is checked first, so a blank new password with "x" in the confirm box
            // reports the empty error, not the mismatch.
            if (textNew.Text == "")
            {
                ShowError("パスワードを入力してください。", textNew);
                return;
            }
            if (textNew.Text != textConfirm.Text)
            {
                ShowError("確認のパスワードが一致しません。", textConfirm);
                return;
            }
            // This only hands the password to the data manager; the file is not written here.
            cipher.SetPassword(textNew.Text);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// パスワードの変更：今のパスワードを確かめ、新しいパスワードで暗号化ファイルを保存し直す。
    /// 保存できなければ元のパスワードに戻し、ExceptionProcAtSave で知らせる。
    /// </summary>
    public class DialogPasswordChange : DialogPasswordBase
    {
        public delegate bool InvokeCheckMynumberWorkDirectory(string directory_, WorkDirectoryType type_, MessageManager messageManager_, bool isCreate_, bool isMessage_);
        public delegate void InvokeExceptionProcAtSave(LambdaException ex_);

        readonly TextBox textCurrent;
        readonly TextBox textNew;
        readonly TextBox textConfirm;

        /// <summary>パスワードの変更の成否</summary>
        public event InvokePasswordLog onEvent_PasswordLog;
        /// <summary>保存の前に、データフォルダがあるか調べる</summary>
        public event InvokeCheckMynumberWorkDirectory CheckMynumberWorkDirectory;
        /// <summary>保存できなかったことを知らせる</summary>
        public event InvokeExceptionProcAtSave ExceptionProcAtSave;

        public DialogPasswordChange(CipherDataManager cipher_, bool isTooltipShow_) : base(cipher_, isTooltipShow_)
        {
            Text = "パスワードの変更";
            labelGuide.Text = "マイナンバーデータのパスワードを変更します。";
            textCurrent = AddPasswordBox("現在のパスワード", "いま使っているパスワード");
            textNew = AddPasswordBox("新しいパスワード", "これからマイナンバーデータを開くときに入れるパスワード");
            textConfirm = AddPasswordBox("新しいパスワード（確認）", "確かめるため、同じパスワードをもう一度");
            AddButtons();
        }

        public MessageManager MessageManagerLambda { get; set; }

        protected override void OnOK()
        {
            // A wrong current password is logged as a failed change. The empty-password and
            // mismatch errors below are not logged.
            if (textCurrent.Text != cipher.GetPassword())
            {
                if (onEvent_PasswordLog != null) { onEvent_PasswordLog(false, true, cipher); }
                ShowError("現在のパスワードが違います。", textCurrent);
                return;
            }
            if (textNew.Text == "")
            {
                ShowError("新しいパスワードを入力してください。", textNew);
                return;
            }
            if (textNew.Text != textConfirm.Text)
            {
                ShowError("確認のパスワードが一致しません。", textConfirm);
                return;
            }
            // The folder check runs only if a handler is subscribed. It is given the data folder,
            // the Cipher kind, no folder creation and messages on. A false result keeps the dialog
            // open with nothing in labelError.
            if (CheckMynumberWorkDirectory != null
                && !CheckMynumberWorkDirectory(MynumberConfigManager.GetInstance().Setting.DataDirectory, WorkDirectoryType.Cipher, MessageManagerLambda, false, true))
            {
                return;
            }
            // The old password is kept so it can be restored if the save fails.
            string current = cipher.GetPassword();
            // The password is set before Save so that the save uses the new one.
            cipher.SetPassword(textNew.Text);
            try
            {
                cipher.Save();
                // Clearing Modified also raises ChangeSaveState through the property setter.
                cipher.Modified = false;
            }
            catch (Exception ex)
            {
                // The old password is restored so the manager matches the file still on disk.
                cipher.SetPassword(current);
                if (onEvent_PasswordLog != null) { onEvent_PasswordLog(false, true, cipher); }
                // Any other exception is wrapped in a LambdaException with an empty message and
                // the original as its inner exception, so the handler always receives one type.
                if (ExceptionProcAtSave != null) { ExceptionProcAtSave(ex as LambdaException ?? new LambdaException("", ex)); }
                return;
            }
            // Success is logged only after the save has completed without an exception.
            if (onEvent_PasswordLog != null) { onEvent_PasswordLog(true, true, cipher); }
            DialogResult = DialogResult.OK;
        }
    }
}
