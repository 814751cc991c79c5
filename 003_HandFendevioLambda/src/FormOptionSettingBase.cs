/*
 * Runs a settings dialog whose left tree has one node per page, each node's Tag holding that
 * page's controls; selecting a node rebuilds the right panel from them. The constructor builds the
 * three fixed pages and wires the buttons. OnLoad fills the controls from the shared ConfigManager
 * setting, applies WorkDirectoryLock, adds the old-data page when IsUseOldMahoujin is set, and
 * selects the first node. OK copies the values back and saves. Both flags must be set before the
 * form loads, because OnLoad reads them only once.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 設定：左の木（ultraTree1）で項目を選び、右でその設定を変える。作業用ディレクトリ（データを開いている間は
    /// 変えられない）、旧データのディレクトリ（IsUseOldMahoujin のとき）、ツールチップ、即時計算、画面配置の初期化。
    /// OK で ConfigManager に保存する。
    /// </summary>
    public class FormOptionSettingBase : FormBase
    {
        public delegate bool InvokeUltraSettingReset();
        public delegate void InvokeDockPaneReset();

        /// <summary>
        /// Protected so derived forms can reach the tree. HideSelection false keeps the current
        /// page's node highlighted when focus moves into the page.
        /// </summary>
        protected UltraTree ultraTree1 = new UltraTree { Dock = DockStyle.Left, Width = 200, HideSelection = false };
        readonly Panel panelPage = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8) };
        readonly TextBox textWorkDirectory = new TextBox { Width = 360 };
        readonly TextBox textOldDirectory = new TextBox { Width = 360 };
        readonly CheckBox checkTooltip = new CheckBox { Text = "ツールチップを表示する", AutoSize = true };
        readonly CheckBox checkRealTimeCalc = new CheckBox { Text = "即時計算する", AutoSize = true };
        readonly Button buttonReset = new Button { Text = "画面の配置を初期化", AutoSize = true };

        public FormOptionSettingBase()
        {
            Text = "設定";
            StartPosition = FormStartPosition.CenterParent;
            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Width = 90 };
            Button buttonCancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Width = 90, AutoSize = true };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // With right-to-left flow, Cancel (added first) sits at the right edge and OK sits to
            // its left.
            buttons.Controls.AddRange(new Control[] { buttonCancel, buttonOK });
            // The Fill panel is added before the Left tree and the Bottom buttons, so it takes
            // only the space they leave.
            Controls.Add(panelPage);
            Controls.Add(ultraTree1);
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            AddPage("作業用ディレクトリ", DirectoryRow(textWorkDirectory));
            AddPage("表示", checkTooltip, buttonReset);
            AddPage("計算", checkRealTimeCalc);
            // The cast works because every node is added through AddPage, which always stores a
            // Control[] in Tag.
            ultraTree1.AfterSelect += delegate (object sender, TreeViewEventArgs e) { ShowPage((Control[])e.Node.Tag); };
            buttonReset.Click += delegate
            {
                // Both callbacks are optional, and each runs only if the owner set it.
                if (UltraSettingReset != null) { UltraSettingReset(); }
                if (DockPaneReset != null) { DockPaneReset(); }
            };
            buttonOK.Click += delegate
            {
                // Values go into the shared setting instance, then Save is called; Cancel skips
                // this handler, so the stored settings stay unchanged.
                ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
                // While locked, the row is disabled and its text is not written back, so the
                // stored work directory is kept.
                if (!WorkDirectoryLock) { setting.WorkDirectory = textWorkDirectory.Text; }
                // The old directory is saved only when its page exists; otherwise the stored value
                // is left as it was, even though OnLoad filled the text box.
                if (IsUseOldMahoujin) { setting.OldFendevioDataDirectory = textOldDirectory.Text; }
                setting.IsTooltipShow = checkTooltip.Checked;
                setting.IsRealTimeCalc = checkRealTimeCalc.Checked;
                ConfigManager.GetInstance().Save();
            };
        }

        public InvokeUltraSettingReset UltraSettingReset { get; set; }
        public InvokeDockPaneReset DockPaneReset { get; set; }
        /// <summary>データを開いている間は作業用ディレクトリを変えられない</summary>
        public bool WorkDirectoryLock { get; set; }
        /// <summary>旧データ（前の製品）のディレクトリの設定を出すか</summary>
        public bool IsUseOldMahoujin { get; set; }

        /// <summary>
        /// Nodes appear in the order of the calls, so the old-data page added in OnLoad comes last.
        /// </summary>
        void AddPage(string caption_, params Control[] controls_)
        {
            ultraTree1.Nodes.Add(caption_).Tag = controls_;
        }

        void ShowPage(Control[] controls_)
        {
            // The field controls are created once and reused. Adding them to the new page moves
            // them out of the previous page panel, so their values survive page switches.
            panelPage.Controls.Clear();
            FlowLayoutPanel page = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            page.Controls.AddRange(controls_);
            panelPage.Controls.Add(page);
        }

        /// <summary>
        /// The returned row is the text box's Parent, which OnLoad disables as a whole to lock the
        /// work directory.
        /// </summary>
        Control DirectoryRow(TextBox text_)
        {
            Button browse = new Button { Text = "参照...", Width = 80, AutoSize = true };
            browse.Click += delegate
            {
                // The dialog starts at the current text and changes it only on OK; using disposes
                // the dialog afterwards.
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = text_.Text })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK) { text_.Text = dialog.SelectedPath; }
                }
            };
            FlowLayoutPanel row = new FlowLayoutPanel { AutoSize = true };
            row.Controls.AddRange(new Control[] { text_, browse });
            return row;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            textWorkDirectory.Text = setting.WorkDirectory;
            // Disabling the parent row disables both the text box and its browse button.
            textWorkDirectory.Parent.Enabled = !WorkDirectoryLock;
            textOldDirectory.Text = setting.OldFendevioDataDirectory;
            // Added here rather than in the constructor because the caller sets the flag after
            // constructing the form.
            if (IsUseOldMahoujin) { AddPage("旧データのディレクトリ", DirectoryRow(textOldDirectory)); }
            checkTooltip.Checked = setting.IsTooltipShow;
            checkRealTimeCalc.Checked = setting.IsRealTimeCalc;
            // Selecting the first node raises AfterSelect, which shows the work directory page; at
            // least three nodes exist by now.
            ultraTree1.SelectedNode = ultraTree1.Nodes[0];
        }
    }
}
