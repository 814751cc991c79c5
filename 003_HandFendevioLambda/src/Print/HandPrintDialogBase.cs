/*
 * Base print dialog: it picks a printer and a copy count, then hands the actual printing to
 * derived forms through OnPrintOut and OnGetTestDocument. The chosen printer lives in the Printer
 * object, and the combo box writes its selection into it. The print button copies the copy count
 * into Printer's PrinterSettings before OnPrintOut runs, and only a result of 0 saves it and
 * closes with OK. Setting PrintMode replaces Printer, and OnLoad fills the combo box from the
 * installed printers and selects that config's name.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷ダイアログの基底。プリンタと部数を選び、印刷ボタンで OnPrintOut を呼ぶ
    /// （0 が返れば設定を保存して閉じる。-1 は中止、-2 は印刷対象なし）。
    /// 派生画面は panel3 に印刷対象の選択を置き、tabPrint にタブを足す。
    /// tabPrint の Tabs[1]～[3]（ヘッダ・フッタ、用紙、カラー）は派生画面が使うときに表示する。
    /// </summary>
    public class HandPrintDialogBase : FormBase
    {
        /// <summary>印字する控え（DrawClass.TargetFlags のビット）</summary>
        public enum Targets { 提出用 = 1, 入力用 = 2, 控用 = 4 }

        protected UltraTabControl tabPrint = new UltraTabControl();
        protected UltraTabPageControl tabPagePrint = new UltraTabPageControl();
        protected UltraTabPageControl HeaderFooter = new UltraTabPageControl();
        protected Panel panel2 = new Panel();
        protected Panel panel3 = new Panel();
        protected Panel panelPrinter = new Panel();
        protected ComboBox comboBoxPrinters = new ComboBox();
        protected UltraGroupBox groupBoxCopies = new UltraGroupBox();
        protected Button buttonAdjust = new Button();
        protected Button buttonPrintOut = new Button();
        protected Button buttonHelp = new Button();
        protected Button buttonAllSelect = new Button();
        protected Button buttonHikaeSelect = new Button();
        protected Button buttonTeishutsuSelect = new Button();
        protected UltraToolTipManager ultraToolTipManagerBase = new UltraToolTipManager();
        readonly NumericUpDown numericCopies = new NumericUpDown();
        readonly System.Collections.Generic.List<Control> tooltipControls = new System.Collections.Generic.List<Control>();
        readonly Button buttonClose = new Button();
        PrintMode printMode = PrintMode.Kobetsu;

        public HandPrintDialogBase()
        {
            Size = new Size(780, 540);
            StartPosition = FormStartPosition.CenterParent;
            // Lets the form see key presses before the focused control does.
            KeyPreview = true;

            UltraTabPageControl pagePaper = new UltraTabPageControl();
            UltraTabPageControl pageColor = new UltraTabPageControl();
            tabPrint.Dock = DockStyle.Fill;
            // Tab 0 is the print page; the other three start hidden.
            tabPrint.Tabs.AddRange(new UltraTab[] {
                new UltraTab { Text = "印刷", TabPage = tabPagePrint },
                new UltraTab { Text = "ヘッダ・フッタ", TabPage = HeaderFooter, Visible = false },
                new UltraTab { Text = "用紙", TabPage = pagePaper, Visible = false },
                new UltraTab { Text = "カラー", TabPage = pageColor, Visible = false } });

            Label labelPrinter = new Label { Text = "プリンタ", Location = new Point(8, 12), AutoSize = true };
            comboBoxPrinters.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPrinters.Location = new Point(8, 34);
            comboBoxPrinters.Size = new Size(312, 28);
            // The handler reads Printer at each change, so it writes into whichever PrinterConfig
            // is current, including one set through PrintMode.
            comboBoxPrinters.SelectedIndexChanged += (s, e) => Printer.PrinterName = (string)comboBoxPrinters.SelectedItem;
            buttonAdjust.Text = "印字位置調整";
            buttonAdjust.Location = new Point(8, 70);
            buttonAdjust.Size = new Size(312, 30);
            buttonAdjust.Click += buttonAdjust_Click;
            panelPrinter.Controls.AddRange(new Control[] { labelPrinter, comboBoxPrinters, buttonAdjust });
            panelPrinter.Dock = DockStyle.Left;
            panelPrinter.Width = 330;
            groupBoxCopies.Text = "部数";
            groupBoxCopies.Dock = DockStyle.Fill;
            numericCopies.Minimum = 1;
            // Limits copies to 1 to 99, which fits the short cast in the print handler.
            numericCopies.Maximum = 99;
            numericCopies.Location = new Point(12, 30);
            numericCopies.Width = 60;
            groupBoxCopies.Controls.Add(numericCopies);
            panel2.Dock = DockStyle.Top;
            panel2.Height = 110;
            // The group box is added before the left-docked printer panel, so it fills only what
            // that panel leaves. panel3 before panel2 and tabPrint before the button panel follow
            // the same rule.
            panel2.Controls.Add(groupBoxCopies);
            panel2.Controls.Add(panelPrinter);
            panel3.Dock = DockStyle.Fill;
            tabPagePrint.Controls.Add(panel3);
            tabPagePrint.Controls.Add(panel2);

            Panel panelButtons = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            buttonAllSelect.Text = "全選択";
            buttonTeishutsuSelect.Text = "提出用選択";
            buttonHikaeSelect.Text = "控用選択";
            buttonHelp.Text = "ヘルプ";
            buttonPrintOut.Text = "印刷(&P)";
            buttonClose.Text = "閉じる";
            buttonAllSelect.Visible = buttonTeishutsuSelect.Visible = buttonHikaeSelect.Visible = false;
            int x = 8;
            // The three select buttons are hidden but keep their 106-pixel slots, so help starts
            // at x = 8 + 3 × 106 = 326 and the close button at 538.
            foreach (Button b in new[] { buttonAllSelect, buttonTeishutsuSelect, buttonHikaeSelect, buttonHelp, buttonPrintOut, buttonClose })
            {
                b.Size = new Size(100, 30);
                b.Location = new Point(x, 7);
                x += 106;
                panelButtons.Controls.Add(b);
            }
            buttonPrintOut.Click += buttonPrintOut_Click;
            buttonClose.Click += (s, e) => Close();
            CancelButton = buttonClose;
            Controls.Add(tabPrint);
            Controls.Add(panelButtons);
        }

        public DataManager DataManager { get; set; }

        /// <summary>使うプリンタ（印刷の種類ごとに覚える）</summary>
        public PrinterConfig Printer { get; set; } = new PrinterConfig(PrintMode.Kobetsu);

        /// <summary>印刷の種類。設定するとその種類で覚えたプリンタを読む</summary>
        public PrintMode PrintMode
        {
            get { return printMode; }
            // Replaces Printer with a fresh config for that mode, so settings made on the previous
            // Printer are not carried over.
            set { printMode = value; Printer = new PrinterConfig(value); }
        }

        /// <summary>ツールチップを付ける</summary>
        public void SetTooltip(Control control_, string text_, string title_)
        {
            ultraToolTipManagerBase.SetUltraToolTip(control_, new UltraToolTipInfo(text_, ToolTipImage.Default, title_, DefaultableBoolean.True));
            // Keeping each control only once lets SetTooltipEnable switch every registered tooltip
            // exactly once; controls given tooltips elsewhere are not affected.
            if (!tooltipControls.Contains(control_))
                tooltipControls.Add(control_);
        }

        /// <summary>ツールチップを出すかどうか</summary>
        public void SetTooltipEnable(bool enable_)
        {
            foreach (Control control in tooltipControls)
                ultraToolTipManagerBase.GetUltraToolTip(control).Enabled = enable_ ? DefaultableBoolean.True : DefaultableBoolean.False;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The saved name is read before the list is rebuilt, because selection changes write
            // back into Printer.PrinterName.
            string current = Printer.PrinterName;
            comboBoxPrinters.Items.Clear();
            foreach (string name in PrinterSettings.InstalledPrinters)
                comboBoxPrinters.Items.Add(name);
            // If the saved name is not an installed printer, nothing is selected and Printer keeps
            // that name.
            comboBoxPrinters.SelectedItem = current;
            base.OnLoad(e);
        }

        /// <summary>印刷する。0 印刷した、-1 中止、-2 印刷対象なし</summary>
        protected virtual int OnPrintOut()
        {
            // The base class has nothing to print, so it reports no target and the dialog stays
            // open.
            return -2;
        }

        /// <summary>印字位置調整のテスト印刷の文書（なければ null）</summary>
        protected virtual PrintDocument OnGetTestDocument()
        {
            return null;
        }

        /// <summary>印刷設定を保存する</summary>
        protected virtual void SavePrintSettings()
        {
            Printer.Save();
        }

        void buttonPrintOut_Click(object sender, EventArgs e)
        {
            // Copies are set before OnPrintOut so that the derived print uses the count from the
            // spinner.
            Printer.PrinterSettings.Copies = (short)numericCopies.Value;
            Cursor = Cursors.WaitCursor;
            try
            {
                // Only 0 saves and closes; -1 and -2 leave the dialog open with the current
                // choices.
                if (OnPrintOut() == 0)
                {
                    SavePrintSettings();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            finally
            {
                // The cursor is reset even when OnPrintOut throws.
                Cursor = Cursors.Default;
            }
        }

        void buttonAdjust_Click(object sender, EventArgs e)
        {
            // The test document is disposed after printing. A null document means the derived form
            // offers no test print, and the button does nothing.
            using (PrintDocument document = OnGetTestDocument())
            {
                if (document == null)
                    return;
                // Sends the test page to the printer chosen in this dialog.
                document.PrinterSettings = Printer.PrinterSettings;
                document.Print();
            }
        }
    }
}
