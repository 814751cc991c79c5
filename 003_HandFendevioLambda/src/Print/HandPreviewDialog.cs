/*
 * Shows a HandDocument in a preview control under a row of buttons and tracks the page being
 * viewed. Setting Document hands it to the preview control and goes back to page 1. The previous
 * and next buttons move the zero-based StartPage through ShowPage, which also updates the page
 * label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.VelsaLia;
using Infragistics.Win.Printing;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷プレビュー。Document の頁を PreviewControl に出し、前後の頁へ移れる。
    /// 印刷ボタンと３つのオプションボタンの働きは派生画面が付ける。
    /// </summary>
    public class HandPreviewDialog : Form
    {
        readonly Panel panelButtons = new Panel();
        readonly Button buttonPrev = new Button();
        readonly Button buttonNext = new Button();
        readonly Button buttonClose = new Button();
        readonly Label labelPage = new Label();
        HandDocument document;

        protected UltraPrintPreviewControl PreviewControl = new UltraPrintPreviewControl();
        protected Button ButtonPrintOut = new Button();
        protected Button ButtonPrintOption1 = new Button();
        protected Button ButtonPrintOption2 = new Button();
        protected Button ButtonPrintOption3 = new Button();

        public HandPreviewDialog()
        {
            Text = "印刷プレビュー";
            StartPosition = FormStartPosition.CenterParent;
            ButtonPrintOut.Text = "印刷(&P)";
            ButtonPrintOption1.Visible = ButtonPrintOption2.Visible = ButtonPrintOption3.Visible = false;
            buttonPrev.Text = "前頁";
            buttonNext.Text = "次頁";
            buttonClose.Text = "閉じる";
            buttonPrev.Click += (s, e) => ShowPage(CurrentPageNo - 1);
            buttonNext.Click += (s, e) => ShowPage(CurrentPageNo + 1);
            buttonClose.Click += (s, e) => Close();
            CancelButton = buttonClose;
            labelPage.AutoSize = true;
            panelButtons.Dock = DockStyle.Top;
            panelButtons.Height = 36;
            int x = 4;
            // Each control takes a 100-pixel slot whether it is visible or not, so the close
            // button always sits at x = 704.
            foreach (Control c in new Control[] { ButtonPrintOut, ButtonPrintOption1, ButtonPrintOption2, ButtonPrintOption3, buttonPrev, buttonNext, labelPage, buttonClose })
            {
                c.Location = new Point(x, 6);
                if (c is Button)
                    c.Size = new Size(96, 26);
                x += 100;
                panelButtons.Controls.Add(c);
            }
            PreviewControl.Dock = DockStyle.Fill;
            PreviewControl.UseAntiAlias = true;
            PreviewControl.Zoom = 1.0;
            // The fill control is added before the top panel, so docking gives the panel its strip
            // first and the preview gets the rest.
            Controls.Add(PreviewControl);
            Controls.Add(panelButtons);
        }

        public string ID { get; set; }
        public MessageManager MessageMan { get; set; }
        public PrinterConfig Printer { get; set; } = new PrinterConfig(PrintMode.Preview);

        /// <summary>表示する文書（頁はプレビュー用のコントローラで描かれる）</summary>
        public HandDocument Document
        {
            get { return document; }
            set
            {
                document = value;
                PreviewControl.Document = value;
                // A newly assigned document is always shown from its first page.
                ShowPage(1);
            }
        }

        /// <summary>表示中の頁（１から）</summary>
        public int CurrentPageNo
        {
            // StartPage counts from 0, so the page number shown is one higher.
            get { return PreviewControl.StartPage + 1; }
        }

        void ShowPage(int pageNo_)
        {
            // Page numbers below 1 are held at the first page, so pressing the previous button on
            // page 1 stays there.
            PreviewControl.StartPage = Math.Max(0, pageNo_ - 1);
            labelPage.Text = string.Format("{0} 頁", CurrentPageNo);
        }
    }
}
