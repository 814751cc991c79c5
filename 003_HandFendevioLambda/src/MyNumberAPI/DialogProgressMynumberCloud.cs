/*
 * Shows a modal progress dialog while a delegate supplied by the caller runs on a background
 * thread. The caller sets Worker before calling ShowDialog. The Shown handler starts the thread,
 * passing this form as its argument, then pumps messages until DialogResult becomes OK or Cancel.
 * The worker ends the wait by setting DialogResult to OK, or by assigning Threadexception, which
 * sets Cancel. It can update the label through SetFileName, which marshals the call onto the UI
 * thread. The control box is hidden and Alt+F4 is swallowed in WndProc, so the user cannot close
 * the dialog from the title bar or the keyboard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda.MyNumberAPI
{
    public class DialogProgressMynumberCloud : Form
    {
        /// <summary>
        /// Created in the Shown handler and kept so that IsAlive can be checked once the wait loop
        /// has ended.
        /// </summary>
        System.Threading.Thread thread;
        /// <summary>
        /// Read once, when the form is shown. If it is still null then, no thread starts and no
        /// wait loop runs.
        /// </summary>
        System.Threading.ParameterizedThreadStart worker;
        /// <summary>
        /// Holds the exception that the worker reports through Threadexception, so the caller can
        /// read it after ShowDialog returns.
        /// </summary>
        LambdaException threadexception;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel labelFileName;
        /// <summary>
        /// Public, so code that holds the form can reach the bar. Its Marquee style animates
        /// without any progress value being set.
        /// </summary>
        public System.Windows.Forms.ProgressBar progressBar1;

        //コンストラクタ-
        public DialogProgressMynumberCloud()
        {
            InitializeComponent();         
        }

        //プロパティ
        public System.Threading.ParameterizedThreadStart Worker
        {
            // Write-only. It must be assigned before ShowDialog, because only the Shown handler
            // reads it.
            set
            {
                worker = value;
            }
        }

        //フォームオンロード
        private void DialogProgressMynumberCloud_Shown(object sender, EventArgs e)
        {
            try
            {

                //スレッドの起動
                if (worker != null)
                {
                    thread = new System.Threading.Thread(worker);
                    // Passing the form itself lets the worker call SetFileName or set
                    // Threadexception on this same dialog.
                    thread.Start(this);

                    //スレッド呼び出し元もしばらくとめておく
                    do
                    {
                        // Keeps the Shown handler running while still processing messages, so
                        // repaints and the worker's Invoke calls are served. The loop ends when
                        // the worker sets OK or Threadexception sets Cancel.
                        Application.DoEvents();
                    } while (DialogResult != DialogResult.Cancel && DialogResult != DialogResult.OK);

                    //例外があってスレッドがまだ生きていたら止める
                    if (thread.IsAlive)
                    {
                        // Reached when the loop ended while the worker was still running, for
                        // example after Threadexception set Cancel before the worker returned.
                        thread.Abort();
                    }

                    Close();
                }

            }
            catch (Exception)
            {
                // The exception is discarded, so the caller learns the outcome only from
                // DialogResult and Threadexception.
                Close();
            }

        }
        
        //////////////////////////////////////////////
        //進捗ファイル名設定(別スレッドから)
        public delegate void SetText(string value_);
        //メインスレッド以外のスレッドから制御を行うために、デリゲートを定義
        //////////////////////////////////////////////
        public void SetFileName(string fileName_)
        {
            // True when the caller is the worker thread. Invoke is synchronous, so the worker
            // waits until the label has been updated on the UI thread.
            if (labelFileName.InvokeRequired)
            {
                //このコントロールが作られたスレッドとはことなるスレッドから呼ばれた場合
                //InvokeからSetFileNameを呼びなおす
                this.Invoke(new SetText(SetFileName),fileName_);
            }
            else
            {
                labelFileName.Text = fileName_;
            }

        }

        //プロパティ
        public LambdaException Threadexception
        {
            get
            {
                return threadexception;
            }
            set
            {
                threadexception = value;
                // Setting Cancel here ends the wait loop in the Shown handler, so a worker reports
                // a failure just by assigning this property.
                DialogResult = DialogResult.Cancel;
            }
        }

        //////////////////////
        //WnWndProc追加
        //////////////////////
        const int WM_SYSKEYDOWN = 0x0104;
        const int VK_F4 = 0x73;

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_SYSKEYDOWN)
            {
                // A WM_SYSKEYDOWN message whose WParam is VK_F4 is marked handled and not passed
                // to the base class, so Alt+F4 does not close the form. All other messages go to
                // base.WndProc.
                if (m.WParam.ToInt32() == VK_F4)
                {
                    m.Result = IntPtr.Zero;
                    return;
                }

            }
            base.WndProc(ref m);
        }

        //Disposeテンプレ
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelFileName = new Infragistics.Win.Misc.UltraLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.labelFileName);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(539, 95);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // labelFileName
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.labelFileName.Appearance = appearance1;
            this.labelFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFileName.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFileName.Location = new System.Drawing.Point(3, 0);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Padding = new System.Drawing.Size(5, 5);
            this.labelFileName.Size = new System.Drawing.Size(533, 92);
            this.labelFileName.TabIndex = 4;
            this.labelFileName.Text = "データ保存中・・・\r\n\u3000";
            this.labelFileName.UseMnemonic = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 126);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(513, 34);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 2;
            // 
            // DialogProgressMynumberCloud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(539, 193);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogProgressMynumberCloud";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DialogProgressMynumberCloud";
            this.Shown += new System.EventHandler(this.DialogProgressMynumberCloud_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
