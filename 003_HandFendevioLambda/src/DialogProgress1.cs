using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 進捗ダイアログ (ファイル名つき)。ShowDialog runs Worker on its own thread with the dialog as its
    /// argument; the bar advances by itself every AutoProgress ms up to the next stop position until the
    /// worker sets it. The dialog closes when the worker ends, with the DialogResult the worker set (OK
    /// when it set none); an exception the worker throws is kept in Threadexception. 中止 aborts the worker.
    /// </summary>
    public class DialogProgress1 : Form
    {
        Thread thread;
        DialogResult result;
        int stopPosition = 100;
        readonly Label labelFileName = new Label { Dock = DockStyle.Top, Height = 40 };
        readonly Label labelCopySize = new Label { Dock = DockStyle.Top, Height = 24 };
        readonly ProgressBar progressBar = new ProgressBar { Dock = DockStyle.Top };
        readonly Button buttonCancel = new Button { Dock = DockStyle.Bottom, Text = "中止", AutoSize = true };
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

        public DialogProgress1()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(400, 126);
            Controls.AddRange(new Control[] { buttonCancel, progressBar, labelCopySize, labelFileName });
            buttonCancel.Click += delegate { if (thread != null && thread.IsAlive) { thread.Abort(); } };
            timer.Tick += Timer_Tick;
        }

        public ParameterizedThreadStart Worker { get; set; }
        /// <summary>Worker が投げた例外 (呼び出し側が見て null に戻す)。</summary>
        public LambdaException Threadexception { get; set; }
        /// <summary>バーを自動で進める間隔 (ミリ秒)。</summary>
        public int AutoProgress { get { return timer.Interval; } set { timer.Interval = value; } }
        /// <summary>The worker's result; the dialog closes with it once the worker has ended.</summary>
        public new DialogResult DialogResult { get { return result; } set { result = value; } }

        public void SetFileName(string text_) { OnUIThread(delegate { labelFileName.Text = text_; }); }
        public void SetCopySize(string text_) { OnUIThread(delegate { labelCopySize.Text = text_; }); }
        public void SetPosition(int position_) { OnUIThread(delegate { progressBar.Value = position_; }); }
        /// <summary>自動で進めるのはこの位置まで (その先は Worker が SetPosition で進める)。</summary>
        public void SetNextStopPosition(int position_) { stopPosition = position_; }

        protected void OnUIThread(MethodInvoker action_)
        {
            if (InvokeRequired) { Invoke(action_); } else { action_(); }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            result = DialogResult.None;
            progressBar.Value = 0;
            if (Worker == null) { return; }
            thread = new Thread(Run) { IsBackground = true };
            thread.Start(this);
            timer.Start();
        }

        void Run(object dialog_)
        {
            try
            {
                Worker(dialog_);
            }
            catch (ThreadAbortException)
            {
                result = DialogResult.Cancel;
                Thread.ResetAbort();
            }
            catch (Exception ex)
            {
                Threadexception = ex as LambdaException ?? new LambdaException("", ex);
                result = DialogResult.OK;
            }
        }

        void Timer_Tick(object sender, EventArgs e)
        {
            if (progressBar.Value < Math.Min(stopPosition, progressBar.Maximum - 1)) { progressBar.Value++; }
            if (thread.IsAlive) { return; }
            timer.Stop();
            base.DialogResult = result == DialogResult.None ? DialogResult.OK : result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { timer.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
