/*
 * A print preview dialog that extends HandPreviewDialog, forwards two option buttons to
 * caller-supplied handlers, and prints through a separate target-selection dialog. Load wires the
 * print-out button and turns option 2 into a print-settings button. An option click passes the
 * screen ID to its subscribers, and a true result redraws the preview. A print-out click passes
 * ID, document, DataManager, MessageMan and current page to PrintKobetsuDialog. On OK with a valid
 * printer, that printer's settings and printable area go onto the document before the preview is
 * redrawn.
 */
namespace Hand.Fendevio.Hojin32
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Print;
    using Infragistics.Win.Printing;

    /// <summary>混合印刷プレビュー</summary>
    public class PrintPreviewDialog : HandPreviewDialog
    {
        /// <summary>
        /// Read only when the print-out button is clicked and passed unchanged to the selection
        /// dialog, so callers must set it before then.
        /// </summary>
        private DataManager dataManager;
        /// <summary>
        /// Backing delegate for Option1_Click; while it is null, the option 1 click handler does
        /// nothing.
        /// </summary>
        private EventHandlerButtonClick option1Click = null;
        private EventHandlerButtonClick option2Click = null;
        private int rowIndex;
        private IContainer components;
        /// <summary>印刷対象選択用の操作オブジェクト</summary>
        public DataManager DataManager
        {
            get { return this.dataManager; }
            set { this.dataManager = value; }
        }
        /// <summary>印刷オプション１　「表示する」or「表示しない」</summary>
        public bool Option1 { set { this.ButtonPrintOption1.Visible = value; } }
        /// <summary>印刷オプション２　「表示する」or「表示しない」</summary>
        public bool Option2 { set { this.ButtonPrintOption2.Visible = value; } }
        /// <summary>印刷オプション３　「表示する」or「表示しない」</summary>
        public bool Option3 { set { this.ButtonPrintOption3.Visible = value; } }
        /// <summary>印刷オプション１のクリックイベント</summary>
        public event EventHandlerButtonClick Option1_Click
        {
            // Combines the new handler with a snapshot of the field and publishes it with
            // CompareExchange, looping if another thread changed the field in between, so
            // concurrent subscriptions are not lost.
            add {
                EventHandlerButtonClick handler;
                EventHandlerButtonClick comparand;
                do {
                    comparand = this.option1Click;
                    handler = (EventHandlerButtonClick) Delegate.Combine(comparand, value);
                } while (System.Threading.Interlocked.CompareExchange<EventHandlerButtonClick>(ref this.option1Click, handler, comparand) != comparand);
            }
            // Same retry loop using Delegate.Remove; removing a handler that was never added
            // leaves the list as it was.
            remove {
                EventHandlerButtonClick handler;
                EventHandlerButtonClick comparand;
                do {
                    comparand = this.option1Click;
                    handler = (EventHandlerButtonClick) Delegate.Remove(comparand, value);
                } while (System.Threading.Interlocked.CompareExchange<EventHandlerButtonClick>(ref this.option1Click, handler, comparand) != comparand);
            }
        }
        /// <summary>印刷オプション２のクリックイベント</summary>
        public event EventHandlerButtonClick Option2_Click
        {
            // Same lock-free subscription pattern as Option1_Click, applied to option2Click.
            add {
                EventHandlerButtonClick handler;
                EventHandlerButtonClick comparand;
                do {
                    comparand = this.option2Click;
                    handler = (EventHandlerButtonClick) Delegate.Combine(comparand, value);
                } while (System.Threading.Interlocked.CompareExchange<EventHandlerButtonClick>(ref this.option2Click, handler, comparand) != comparand);
            }
            remove {
                EventHandlerButtonClick handler;
                EventHandlerButtonClick comparand;
                do {
                    comparand = this.option2Click;
                    handler = (EventHandlerButtonClick) Delegate.Remove(comparand, value);
                } while (System.Threading.Interlocked.CompareExchange<EventHandlerButtonClick>(ref this.option2Click, handler, comparand) != comparand);
            }
        }

        /// <summary>印刷イベント用delegate</summary>
        /// <param name="sender">sender</param>
        /// <param name="id_">画面id</param>
        public delegate bool EventHandlerButtonClick(object sender, string id_);
        /// <summary>選択行インデックス</summary>
        public int RowIndex
        {
            set { this.rowIndex = value; }
        }
        /// <summary>混合印刷プレビューの生成</summary>
        public PrintPreviewDialog()
        {
            this.InitializeComponent();
        }
        /// <summary>コントロールのLoad</summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void PrintPreviewDialog_Load(object sender, EventArgs e)
        {
            // Only the print-out and option 2 buttons are wired here; ButtonPrintOption1_Click is
            // public and is not attached to its button in this class.
            this.ButtonPrintOut.Click += new EventHandler(this.ButtonPrintOut_Click);
            this.ButtonPrintOption2.Text = "印字設定(&Q)";
            this.ButtonPrintOption2.Click += new EventHandler(this.ButtonPrintOption2_Click);
        }
        /// <summary>印刷オプション１押下　呼出元へイベント通知</summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public void ButtonPrintOption1_Click(object sender, EventArgs e)
        {
            // With several subscribers, Invoke returns only the last one's result, so that handler
            // alone decides whether the preview is redrawn; the null check short-circuits before
            // any call.
            if ((this.option1Click != null) && this.option1Click.Invoke(sender, this.ID))
            {
                // Regenerates the preview pages so that whatever the subscriber changed becomes
                // visible.
                this.PreviewControl.InvalidatePreview();
            }
        }
        /// <summary>印刷オプション２押下　呼出元へイベント通知</summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        public void ButtonPrintOption2_Click(object sender, EventArgs e)
        {
            if ((this.option2Click != null) && this.option2Click.Invoke(sender, this.ID))
            {
                this.PreviewControl.InvalidatePreview();
            }
        }
        /// <summary>印刷対象選択ダイアログを表示する</summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void ButtonPrintOut_Click(object sender, EventArgs e)
        {
            // The wait cursor and the disabled button stop a second dialog from being opened while
            // this one runs; the finally block restores both even after an exception.
            this.Cursor = Cursors.WaitCursor;
            this.ButtonPrintOut.Enabled = false;
            try
            {
                // The using block disposes the dialog after it closes, whether the user chose OK
                // or cancel.
                using (PrintKobetsuDialog dialog = new PrintKobetsuDialog())
                {
                    dialog.ID = base.ID;
                    dialog.Document = this.Document;
                    dialog.DataManager = this.DataManager;
                    dialog.MessageMan = this.MessageMan;
                    dialog.CurrentPageNo = this.CurrentPageNo;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // A printer is adopted only if it reports its own name as valid; otherwise
                        // the preview silently keeps its previous printer and layout.
                        if (dialog.Printer.IsValid(dialog.Printer.PrinterName))
                        {
                            this.Printer = dialog.Printer;
                            // Settings and printable area are copied onto the document before
                            // InvalidatePreview, so the regenerated pages use the new page layout.
                            this.Document.PrinterSettings = dialog.Printer.PrinterSettings;
                            this.Document.PrintableRect = dialog.Printer.PrintableRect;
                            this.PreviewControl.InvalidatePreview();
                        }
                    }
                }
            }
            catch
            {
                // Any exception from setting up, showing or applying the dialog ends here as
                // message M64 instead of propagating to the caller.
                this.MessageMan.MessageShow("M64");
            }
            finally
            {
                this.ButtonPrintOut.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>コントロールのShown</summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void PrintPreviewDialog_Shown(object sender, EventArgs e)
        {
            // Once the form is first shown, initial keyboard focus goes to the print-out button.
            this.ButtonPrintOut.Select();
        }
        /// <summary>使用中のリソースを解放する</summary>
        /// <param name="disposing">マネージ オブジェクトを破棄する場合は true。それ以外の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and base.Dispose then
            // frees the inherited preview resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>デザイナ サポートに必要なメソッドです。<br/>
        /// このメソッドの内容をコード エディタで変更しないでください。</summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).BeginInit();
            this.SuspendLayout();
            // 
            // PreviewControl
            // 
            this.PreviewControl.Settings.Columns = 1;
            this.PreviewControl.Settings.Rows = 1;
            this.PreviewControl.Settings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.Item;
            // 
            // PrintPreviewDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "PrintPreviewDialog";
            this.Load += new System.EventHandler(this.PrintPreviewDialog_Load);
            this.Shown += new System.EventHandler(this.PrintPreviewDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
