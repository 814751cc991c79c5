/*
 * Builds a proxy sign-in dialog entirely in code, with a user name box, a masked password box, and
 * OK and Cancel buttons. UserName and Password read and write the text boxes directly, so they can
 * be filled before the dialog is shown and read after it closes with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.DataIntegration
{
    /// <summary>
    /// プロキシサーバーの認証：ユーザー名とパスワードを入れて OK（データ連動の部品がプロキシに求められたとき出す）。
    /// </summary>
    public class DialogProxyPassword : Form
    {
        readonly TextBox textUserName = new TextBox { Width = 220 };
        /// <summary>
        /// UseSystemPasswordChar hides the typed characters behind the system's mask character.
        /// </summary>
        readonly TextBox textPassword = new TextBox { Width = 220, UseSystemPasswordChar = true };

        public DialogProxyPassword()
        {
            Text = "プロキシサーバーの認証";
            Font = new Font("メイリオ", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            // The form sizes itself to its table, so no fixed Size is set, and FixedDialog keeps
            // the user from resizing it.
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, AutoSize = true };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, AutoSize = true };
            // With right-to-left flow, cancel, added first, sits at the right edge and OK sits to
            // its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // Column 0 holds the labels and column 1 the boxes; rows go guide, user name,
            // password, buttons.
            TableLayoutPanel table = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(12) };
            Label guide = new Label { Text = "プロキシサーバーのユーザー名とパスワードを入力してください。", AutoSize = true };
            table.Controls.Add(guide, 0, 0);
            table.SetColumnSpan(guide, 2);
            table.Controls.Add(new Label { Text = "ユーザー名", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            table.Controls.Add(textUserName, 1, 1);
            table.Controls.Add(new Label { Text = "パスワード", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            table.Controls.Add(textPassword, 1, 2);
            table.Controls.Add(buttons, 0, 3);
            table.SetColumnSpan(buttons, 2);
            Controls.Add(table);
            // Enter presses OK and Esc presses Cancel, and each button's DialogResult closes the
            // form with that result.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string UserName
        {
            get { return textUserName.Text; }
            set { textUserName.Text = value; }
        }

        public string Password
        {
            get { return textPassword.Text; }
            set { textPassword.Text = value; }
        }
    }
}
