/*
 * Lets the user tick which Beppyo 16 forms (16-1, 16-2, 16-4, 16-6, 16-7 and 16-8) receive the
 * imported data. Each tick box is usable only when MenuUtility.IsFormSelected reports its form for
 * the DataManager. Init restores the saved ticks from the form's BeppyoSelectStateManager and then
 * attaches the change handler. After that, every change writes all six ticks back and turns the
 * form's Next button on or off.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public partial class UserControlGenkaImport2 : UserControl
	{
        /// <summary>
        /// Owning import form; it supplies DataManager, BeppyoSelectStateManager and
        /// NextButtonEnabled. It is set only by the constructor that takes the form.
        /// </summary>
        private FormGenkaImport formGenkaImport; // FormGenkaImportクラスのインスタンス

        public UserControlGenkaImport2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserControlGenkaImport2(FormGenkaImport form_)
        {
            InitializeComponent();

            this.formGenkaImport = form_; ;

            // Each form code enables only its own tick box. A disabled box still keeps its Checked
            // value until Init sets it.
            this.checkBox16_1.Enabled = MenuUtility.IsFormSelected(this.formGenkaImport.DataManager, "H16010", "HOJIN");
            this.checkBox16_2.Enabled = MenuUtility.IsFormSelected(this.formGenkaImport.DataManager, "H16020", "HOJIN");
            this.checkBox16_4.Enabled = MenuUtility.IsFormSelected(this.formGenkaImport.DataManager, "H16040", "HOJIN");
            this.checkBox16_6.Enabled = MenuUtility.IsFormSelected(this.formGenkaImport.DataManager, "H16060", "HOJIN");
            this.checkBox16_7.Enabled = MenuUtility.IsFormSelected(this.formGenkaImport.DataManager, "H16070", "HOJIN");
            this.checkBox16_8.Enabled = MenuUtility.IsFormSelected(this.formGenkaImport.DataManager, "H16080", "HOJIN");
        }

        /// <summary>
        /// Copies all six ticks into BeppyoSelectStateManager, not just the one that changed. The
        /// Next button is on when at least one box is ticked.
        /// </summary>
        public void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.formGenkaImport.BeppyoSelectStateManager.Beppyo161Checked = this.checkBox16_1.Checked;
                this.formGenkaImport.BeppyoSelectStateManager.Beppyo162Checked = this.checkBox16_2.Checked;
                this.formGenkaImport.BeppyoSelectStateManager.Beppyo164Checked = this.checkBox16_4.Checked;
                this.formGenkaImport.BeppyoSelectStateManager.Beppyo166Checked = this.checkBox16_6.Checked;
                this.formGenkaImport.BeppyoSelectStateManager.Beppyo167Checked = this.checkBox16_7.Checked;
                this.formGenkaImport.BeppyoSelectStateManager.Beppyo168Checked = this.checkBox16_8.Checked;

                if (this.checkBox16_1.Checked || this.checkBox16_2.Checked || this.checkBox16_4.Checked || this.checkBox16_6.Checked ||
                    this.checkBox16_7.Checked || this.checkBox16_8.Checked )
                {
                    formGenkaImport.NextButtonEnabled(true);
                }
                else
                {
                    formGenkaImport.NextButtonEnabled(false);
                }
            }
            catch { }
        }

		public void Init()
		{
			try
			{
				// チェック状態を前回起動時にもどす
				this.checkBox16_1.Checked = this.checkBox16_1.Enabled ? this.formGenkaImport.BeppyoSelectStateManager.Beppyo161Checked : false;
				// A disabled box is forced off, so a saved tick for a form that is no longer
				// available cannot carry over.
				this.checkBox16_2.Checked = this.checkBox16_2.Enabled ? this.formGenkaImport.BeppyoSelectStateManager.Beppyo162Checked : false;
				this.checkBox16_4.Checked = this.checkBox16_4.Enabled ? this.formGenkaImport.BeppyoSelectStateManager.Beppyo164Checked : false;
				this.checkBox16_6.Checked = this.checkBox16_6.Enabled ? this.formGenkaImport.BeppyoSelectStateManager.Beppyo166Checked : false;
				this.checkBox16_7.Checked = this.checkBox16_7.Enabled ? this.formGenkaImport.BeppyoSelectStateManager.Beppyo167Checked : false;
				this.checkBox16_8.Checked = this.checkBox16_8.Enabled ? this.formGenkaImport.BeppyoSelectStateManager.Beppyo168Checked : false;


				// イベントセット
				this.checkBox16_1.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
				// Handlers are attached after the restore, so setting the saved values above does
				// not fire them.
				this.checkBox16_2.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
				this.checkBox16_4.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
				this.checkBox16_6.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
				this.checkBox16_7.CheckedChanged += new EventHandler(checkBox_CheckedChanged);
				this.checkBox16_8.CheckedChanged += new EventHandler(checkBox_CheckedChanged);

				// Runs the handler once by hand, so the state manager and the Next button match
				// the restored ticks even when no box changed.
				this.checkBox_CheckedChanged(this, new EventArgs());
			}
			catch { }
		}
    }
}
