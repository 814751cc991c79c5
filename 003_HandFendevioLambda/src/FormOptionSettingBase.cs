using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 設定：作業用ディレクトリ（データを開いている間は変えられない）、ツールチップ、即時計算、画面配置の初期化。
    /// OK で ConfigManager に保存する。
    /// </summary>
    public class FormOptionSettingBase : FormBase
    {
        public delegate bool InvokeUltraSettingReset();
        public delegate void InvokeDockPaneReset();

        protected readonly TextBox textWorkDirectory = new TextBox { Width = 360 };
        readonly Button buttonWorkDirectory = new Button { Text = "参照...", Width = 80 };
        readonly CheckBox checkTooltip = new CheckBox { Text = "ツールチップを表示する", AutoSize = true };
        readonly CheckBox checkRealTimeCalc = new CheckBox { Text = "即時計算する", AutoSize = true };
        readonly Button buttonReset = new Button { Text = "画面の配置を初期化", AutoSize = true };
        readonly Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Width = 90 };
        readonly Button buttonCancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Width = 90 };

        public FormOptionSettingBase()
        {
            Text = "設定";
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            FlowLayoutPanel work = new FlowLayoutPanel { AutoSize = true };
            work.Controls.AddRange(new Control[] { new Label { Text = "作業用ディレクトリ", AutoSize = true }, textWorkDirectory, buttonWorkDirectory });
            panel.Controls.AddRange(new Control[] { work, checkTooltip, checkRealTimeCalc, buttonReset });
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { buttonCancel, buttonOK });
            Controls.Add(panel);
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            buttonWorkDirectory.Click += delegate
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = textWorkDirectory.Text })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK) { textWorkDirectory.Text = dialog.SelectedPath; }
                }
            };
            buttonReset.Click += delegate
            {
                if (UltraSettingReset != null) { UltraSettingReset(); }
                if (DockPaneReset != null) { DockPaneReset(); }
            };
            buttonOK.Click += delegate
            {
                ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
                if (!WorkDirectoryLock) { setting.WorkDirectory = textWorkDirectory.Text; }
                setting.IsTooltipShow = checkTooltip.Checked;
                setting.IsRealTimeCalc = checkRealTimeCalc.Checked;
                ConfigManager.GetInstance().Save();
            };
        }

        public InvokeUltraSettingReset UltraSettingReset { get; set; }
        public InvokeDockPaneReset DockPaneReset { get; set; }
        /// <summary>データを開いている間は作業用ディレクトリを変えられない</summary>
        public bool WorkDirectoryLock { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ConfigSerializeClass setting = ConfigManager.GetInstance().Setting;
            textWorkDirectory.Text = setting.WorkDirectory;
            textWorkDirectory.Enabled = buttonWorkDirectory.Enabled = !WorkDirectoryLock;
            checkTooltip.Checked = setting.IsTooltipShow;
            checkRealTimeCalc.Checked = setting.IsRealTimeCalc;
        }
    }
}
