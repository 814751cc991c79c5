/*
 * Lets the user edit an office row's installation period and factory headcount through public
 * controls that the caller fills before showing the dialog and reads afterwards. Both constructors
 * load the era lists. OnLoad fills any date row the caller left blank from the static Nendo array,
 * then sets the enabled states and marks the dialog as loaded. After that, each period change
 * resets every date row that is not being entered back to Nendo. ControlEnable keeps each input
 * editable only while its switch is on. Nendo is static and shared by all instances, so it must be
 * set before the dialog loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 事業所等の詳細設定ダイアログ（Table_CJIGYO_* の「詳細設定」）。
	/// 設置期間（事業年度を通じて／新設・廃止の日付）と製造業の工場の従業者数を、
	/// 呼出し側（Table_CJIGYO_0.DetailSettingClick）が明細行 CJIGYO1 との間で受け渡す
	/// </summary>
	public class Dialog_CJIGYO : FormDialogBaseHojin
	{
		/// <summary>
		/// 事業年度：[0]～[3] 開始の元号・年・月・日、[4]～[7] 終了の元号・年・月・日。
		/// 新設・廃止でない日付欄はこの値を表示する（計算で入る値）
		/// </summary>
		public static string[] Nendo = new string[8];

		private IContainer components;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		/// <summary>事業年度を通じて設置（明細 C12 = 0）</summary>
		public RadioButton radioButton1;
		/// <summary>設置期間を日付で指定（C12 = 1）</summary>
		public RadioButton radioButton2;
		/// <summary>新設（C13）</summary>
		public CheckBox checkBox1;
		/// <summary>廃止（C14）</summary>
		public CheckBox checkBox2;
		/// <summary>工場の従業者数の2分の1を加算（C28）</summary>
		public CheckBox checkBox3;
		/// <summary>設置日の元号（C32）</summary>
		public ComboBox comboBox1;
		/// <summary>廃止日の元号（C33）</summary>
		public ComboBox comboBox2;
		/// <summary>設置日の年・月・日（C15～C17）</summary>
		public UltraNumericEditor ultraNumericEditor1;
		public UltraNumericEditor ultraNumericEditor2;
		public UltraNumericEditor ultraNumericEditor3;
		/// <summary>廃止日の年・月・日（C18～C20）</summary>
		public UltraNumericEditor ultraNumericEditor4;
		public UltraNumericEditor ultraNumericEditor5;
		public UltraNumericEditor ultraNumericEditor6;
		/// <summary>工場の従業者数（C29）</summary>
		public UltraNumericEditor ultraNumericEditor7;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;

		/// <summary>表示の後（呼出し側が値を入れ終わった後）だけ、欄の切替えで事業年度を入れ直す</summary>
		private bool loaded;

		public Dialog_CJIGYO()
		{
			InitializeComponent();
			// The era lists are filled after InitializeComponent, because the combo boxes exist
			// only from that point.
			AddGengoItems(comboBox1);
			AddGengoItems(comboBox2);
		}

		public Dialog_CJIGYO(DataManager dataManager_, string formName_)
			: base(dataManager_, formName_)
		{
			InitializeComponent();
			AddGengoItems(comboBox1);
			AddGengoItems(comboBox2);
		}

		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();
			Utility.FormMinimumSizeChange(this, new Size(520, 440));
			Utility.FormSizeChange(this, new Size(520, 440));
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// In the designer no date rows are filled and loaded stays false.
			if (DesignMode)
			{
				return;
			}

			// 呼出し側が日付を入れなかった欄（事業年度を通じて設置の行）には事業年度を表示する
			if (IsEmptyDate(comboBox1, ultraNumericEditor1, ultraNumericEditor2, ultraNumericEditor3))
			{
				SetNendo(0, comboBox1, ultraNumericEditor1, ultraNumericEditor2, ultraNumericEditor3);
			}
			if (IsEmptyDate(comboBox2, ultraNumericEditor4, ultraNumericEditor5, ultraNumericEditor6))
			{
				SetNendo(4, comboBox2, ultraNumericEditor4, ultraNumericEditor5, ultraNumericEditor6);
			}
			ControlEnable();
			// loaded is set last, so that CheckedChanged events raised while the caller was
			// setting radio and check values never overwrite the dates it supplied.
			loaded = true;
		}

		/// <summary>
		/// 設置期間の選択・新設・廃止が変わったとき：入力しない日付欄は事業年度に戻す
		/// </summary>
		private void Period_CheckedChanged(object sender, EventArgs e)
		{
			if (loaded)
			{
				// A date row is reset unless dates are specified and its own box is ticked; for
				// example, switching back to radioButton1 resets both rows even if checkBox1 stays
				// ticked, and any typed date is lost.
				if (!(radioButton2.Checked && checkBox1.Checked))
				{
					SetNendo(0, comboBox1, ultraNumericEditor1, ultraNumericEditor2, ultraNumericEditor3);
				}
				if (!(radioButton2.Checked && checkBox2.Checked))
				{
					SetNendo(4, comboBox2, ultraNumericEditor4, ultraNumericEditor5, ultraNumericEditor6);
				}
			}
			ControlEnable();
		}

		private void checkBox3_CheckedChanged(object sender, EventArgs e)
		{
			ControlEnable();
		}

		/// <summary>
		/// 新設・廃止は日付で指定するときだけ、設置日・廃止日はそれぞれ新設・廃止のときだけ、
		/// 工場の従業者数は加算するときだけ入力できる
		/// </summary>
		private void ControlEnable()
		{
			// These enabled states mirror the reset rule in Period_CheckedChanged, so a row is
			// editable exactly when it is not being reset.
			bool period = radioButton2.Checked;
			checkBox1.Enabled = period;
			checkBox2.Enabled = period;

			bool start = period && checkBox1.Checked;
			comboBox1.Enabled = start;
			ultraNumericEditor1.Enabled = start;
			ultraNumericEditor2.Enabled = start;
			ultraNumericEditor3.Enabled = start;

			bool end = period && checkBox2.Checked;
			comboBox2.Enabled = end;
			ultraNumericEditor4.Enabled = end;
			ultraNumericEditor5.Enabled = end;
			ultraNumericEditor6.Enabled = end;

			// The factory headcount depends only on checkBox3 and not on the period choice.
			ultraNumericEditor7.Enabled = checkBox3.Checked;
		}

		private static bool IsEmptyDate(ComboBox gengo_, UltraNumericEditor year_, UltraNumericEditor month_, UltraNumericEditor day_)
		{
			// A date counts as empty only when no era is selected or the blank item is selected,
			// and year, month and day are all zero; a single part such as month 4 keeps the
			// caller's date.
			return string.IsNullOrEmpty(gengo_.SelectedItem as string)
				&& (int)year_.Value == 0 && (int)month_.Value == 0 && (int)day_.Value == 0;
		}

		/// <summary>Nendo[index_]～[index_ + 3]（元号・年・月・日）を日付欄に入れる</summary>
		private static void SetNendo(int index_, ComboBox gengo_, UltraNumericEditor year_, UltraNumericEditor month_, UltraNumericEditor day_)
		{
			// An era not found among the items, including a null Nendo entry, selects the blank
			// item.
			gengo_.SelectedItem = gengo_.Items.Contains(Nendo[index_] ?? "") ? Nendo[index_] ?? "" : "";
			year_.Value = ToInt(Nendo[index_ + 1]);
			month_.Value = ToInt(Nendo[index_ + 2]);
			day_.Value = ToInt(Nendo[index_ + 3]);
		}

		private static int ToInt(string value_)
		{
			int value;
			// A null or unparsable value becomes 0; for example, "05" gives 5 and "" gives 0, so
			// an unset Nendo produces a 0/0/0 date.
			return int.TryParse(value_, out value) ? value : 0;
		}

		/// <summary>元号の選択肢：空欄と、共通の元号一覧（新しい順）</summary>
		private static void AddGengoItems(ComboBox comboBox_)
		{
			// The blank item comes first, so SelectedIndex 0 means no era, which IsEmptyDate
			// treats as empty.
			comboBox_.Items.Add("");
			string[,] list = Utility.GetKyotuGengoList();
			// Only column 0 of each list row is used. Empty names and duplicates are skipped, and
			// a null list leaves only the blank item.
			for (int i = 0; list != null && i < list.GetLength(0); i++)
			{
				if (!string.IsNullOrEmpty(list[i, 0]) && !comboBox_.Items.Contains(list[i, 0]))
				{
					comboBox_.Items.Add(list[i, 0]);
				}
			}
			comboBox_.SelectedIndex = 0;
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			ShowHelp.ShowPDFHelp(583);
		}

		private void Dialog_CJIGYO_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is true, so the form receives F1 even when a child control has focus.
			if (Keys.F1 == e.KeyCode)
			{
				buttonHelp_Click(sender, e);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label2 = new System.Windows.Forms.Label();
			this.ultraNumericEditor2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label3 = new System.Windows.Forms.Label();
			this.ultraNumericEditor3 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label4 = new System.Windows.Forms.Label();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.ultraNumericEditor4 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label6 = new System.Windows.Forms.Label();
			this.ultraNumericEditor5 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label7 = new System.Windows.Forms.Label();
			this.ultraNumericEditor6 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.ultraNumericEditor7 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.label10 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.groupBox1);
			this.ultraGroupBox1.Controls.Add(this.groupBox2);
			this.ultraGroupBox1.Size = new System.Drawing.Size(514, 313);
			// 
			// buttonOK / buttonCancel / buttonHelp
			// 
			this.buttonCancel.Location = new System.Drawing.Point(397, 12);
			this.buttonCancel.TabIndex = 11;
			this.buttonOK.Location = new System.Drawing.Point(286, 12);
			this.buttonOK.TabIndex = 10;
			this.buttonHelp.TabIndex = 12;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Controls.Add(this.checkBox1);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.comboBox1);
			this.groupBox1.Controls.Add(this.ultraNumericEditor1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.ultraNumericEditor2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.ultraNumericEditor3);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.checkBox2);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.comboBox2);
			this.groupBox1.Controls.Add(this.ultraNumericEditor4);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.ultraNumericEditor5);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.ultraNumericEditor6);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Location = new System.Drawing.Point(20, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(470, 180);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "設置期間";
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new System.Drawing.Point(16, 24);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "事業年度を通じて設置";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.Period_CheckedChanged);
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(16, 52);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "設置期間を日付で指定する（新設・廃止）";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.CheckedChanged += new System.EventHandler(this.Period_CheckedChanged);
			// 
			// checkBox1 / label1 / comboBox1 / ultraNumericEditor1-3 / label2-4（設置日）
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(40, 86);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.TabIndex = 2;
			this.checkBox1.Text = "新設";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.Period_CheckedChanged);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(110, 88);
			this.label1.Name = "label1";
			this.label1.Text = "設置日";
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Location = new System.Drawing.Point(170, 84);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(70, 24);
			this.comboBox1.TabIndex = 3;
			this.ultraNumericEditor1.Location = new System.Drawing.Point(246, 84);
			this.ultraNumericEditor1.MinValue = 0;
			this.ultraNumericEditor1.MaxValue = 99;
			this.ultraNumericEditor1.Name = "ultraNumericEditor1";
			this.ultraNumericEditor1.Size = new System.Drawing.Size(50, 24);
			this.ultraNumericEditor1.TabIndex = 4;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(298, 88);
			this.label2.Name = "label2";
			this.label2.Text = "年";
			this.ultraNumericEditor2.Location = new System.Drawing.Point(320, 84);
			this.ultraNumericEditor2.MinValue = 0;
			this.ultraNumericEditor2.MaxValue = 12;
			this.ultraNumericEditor2.Name = "ultraNumericEditor2";
			this.ultraNumericEditor2.Size = new System.Drawing.Size(45, 24);
			this.ultraNumericEditor2.TabIndex = 5;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(367, 88);
			this.label3.Name = "label3";
			this.label3.Text = "月";
			this.ultraNumericEditor3.Location = new System.Drawing.Point(389, 84);
			this.ultraNumericEditor3.MinValue = 0;
			this.ultraNumericEditor3.MaxValue = 31;
			this.ultraNumericEditor3.Name = "ultraNumericEditor3";
			this.ultraNumericEditor3.Size = new System.Drawing.Size(45, 24);
			this.ultraNumericEditor3.TabIndex = 6;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(436, 88);
			this.label4.Name = "label4";
			this.label4.Text = "日";
			// 
			// checkBox2 / label5 / comboBox2 / ultraNumericEditor4-6 / label6-8（廃止日）
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(40, 126);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.TabIndex = 7;
			this.checkBox2.Text = "廃止";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.Period_CheckedChanged);
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(110, 128);
			this.label5.Name = "label5";
			this.label5.Text = "廃止日";
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.Location = new System.Drawing.Point(170, 124);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(70, 24);
			this.comboBox2.TabIndex = 8;
			this.ultraNumericEditor4.Location = new System.Drawing.Point(246, 124);
			this.ultraNumericEditor4.MinValue = 0;
			this.ultraNumericEditor4.MaxValue = 99;
			this.ultraNumericEditor4.Name = "ultraNumericEditor4";
			this.ultraNumericEditor4.Size = new System.Drawing.Size(50, 24);
			this.ultraNumericEditor4.TabIndex = 9;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(298, 128);
			this.label6.Name = "label6";
			this.label6.Text = "年";
			this.ultraNumericEditor5.Location = new System.Drawing.Point(320, 124);
			this.ultraNumericEditor5.MinValue = 0;
			this.ultraNumericEditor5.MaxValue = 12;
			this.ultraNumericEditor5.Name = "ultraNumericEditor5";
			this.ultraNumericEditor5.Size = new System.Drawing.Size(45, 24);
			this.ultraNumericEditor5.TabIndex = 10;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(367, 128);
			this.label7.Name = "label7";
			this.label7.Text = "月";
			this.ultraNumericEditor6.Location = new System.Drawing.Point(389, 124);
			this.ultraNumericEditor6.MinValue = 0;
			this.ultraNumericEditor6.MaxValue = 31;
			this.ultraNumericEditor6.Name = "ultraNumericEditor6";
			this.ultraNumericEditor6.Size = new System.Drawing.Size(45, 24);
			this.ultraNumericEditor6.TabIndex = 11;
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(436, 128);
			this.label8.Name = "label8";
			this.label8.Text = "日";
			// 
			// groupBox2（製造業の工場）
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.checkBox3);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.ultraNumericEditor7);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Location = new System.Drawing.Point(20, 204);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(470, 96);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "製造業の工場";
			this.checkBox3.AutoSize = true;
			this.checkBox3.Location = new System.Drawing.Point(16, 26);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.TabIndex = 0;
			this.checkBox3.Text = "工場の従業者数の2分の1を加算する";
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(40, 62);
			this.label9.Name = "label9";
			this.label9.Text = "工場の従業者数";
			this.ultraNumericEditor7.Location = new System.Drawing.Point(170, 58);
			this.ultraNumericEditor7.MinValue = 0;
			this.ultraNumericEditor7.MaxValue = 99999999;
			this.ultraNumericEditor7.Name = "ultraNumericEditor7";
			this.ultraNumericEditor7.Size = new System.Drawing.Size(100, 24);
			this.ultraNumericEditor7.TabIndex = 1;
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(274, 62);
			this.label10.Name = "label10";
			this.label10.Text = "人";
			// 
			// Dialog_CJIGYO
			// 
			this.ClientSize = new System.Drawing.Size(514, 401);
			this.KeyPreview = true;
			this.Name = "Dialog_CJIGYO";
			this.Text = "事業所等の詳細設定";
			this.Title = "詳細設定";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_CJIGYO_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
