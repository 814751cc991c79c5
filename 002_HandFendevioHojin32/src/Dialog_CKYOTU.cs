/*
 * Edits the local-tax common settings stored under CKYOTU. Load copies five stored values from
 * dataManager into three radio pairs and two checkboxes, and OK copies them back as the strings
 * "0" or "1". After writing, OK forces a fixed sequence of calculations so that the schedules
 * depending on these settings are redone at once. The caption comes from the MainMenu table, keyed
 * by the form name passed to the constructor.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 地方税の共通情報（CKYOTU）の処理選択。
	/// CKYOTU_T_3_1_1：1 なら事業税の所得割を税率の区分（軽減税率）ごとに計算する（CalculateCKKISO）。
	/// CKYOTU_T_9_1_1 / 9_1_2：1 なら事務所等が一の都道府県 / 市町村だけでも分割法人に該当とする（CalculateCKKISO）。
	/// CKYOTU_T_12_1_1 / 12_1_2：政令第9条の7第7項 / 政令第48条の13第8項ただし書の規定の適用（0 有、1 無）
	/// （CalculateC07100・C07200・C07201 ほか、C20320・C20400・C20000 ほか、Table_H06031、FormMain）。
	/// </summary>
	public class Dialog_CKYOTU : FormDialogBaseHojin
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// The number after the underscore is the value the button stands for: radioButton1_1
		/// stores 1 in CKYOTU_T_3_1_1 and radioButton1_0 stores 0.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButton1_1;
		private System.Windows.Forms.RadioButton radioButton1_0;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Here too the suffix is the stored value, so radioButton4_0 (有) means 0 and
		/// radioButton4_1 (無) means 1, and the same holds for the pair in group 5.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButton4_0;
		private System.Windows.Forms.RadioButton radioButton4_1;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.RadioButton radioButton5_0;
		private System.Windows.Forms.RadioButton radioButton5_1;

		/// <summary>
		/// formName_ picks the MainMenu row that Load uses for the caption.
		/// </summary>
		public Dialog_CKYOTU(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();
		}


		/// <summary>
		/// ロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_CKYOTU_Load(object sender, System.EventArgs e)
		{
			// The caption is the MEI of the form's MainMenu row; without a row the designer's
			// caption stays.
			DataRow[] rows = dataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", formName));
			if (rows.Length > 0)
			{
				// Only the first matching row is used if an ID is listed more than once.
				this.Text = rows[0]["MEI"].ToString();
			}

			// Each pair is set from one value: 1 checks radioButton1_1 and 0 checks
			// radioButton1_0. Any other value, say 2, sets both to false, which also clears the
			// designer's default, so neither button is checked.
			int value1 = dataManager["CKYOTU_T_3_1_1"].I;
			this.radioButton1_1.Checked = value1 == 1;
			this.radioButton1_0.Checked = value1 == 0;

			// A box is ticked only for exactly 1, so a stored 2 shows unticked and OK then writes
			// "0".
			this.checkBox2.Checked = dataManager["CKYOTU_T_9_1_1"].I == 1;

			this.checkBox3.Checked = dataManager["CKYOTU_T_9_1_2"].I == 1;

			int value4 = dataManager["CKYOTU_T_12_1_1"].I;
			this.radioButton4_0.Checked = value4 == 0;
			this.radioButton4_1.Checked = value4 == 1;

			int value5 = dataManager["CKYOTU_T_12_1_2"].I;
			this.radioButton5_0.Checked = value5 == 0;
			this.radioButton5_1.Checked = value5 == 1;
		}


		/// <summary>
		/// 確定ボタン押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Only OK writes the settings back, so Cancel leaves the data as it was.
			if (this.radioButton1_1.Checked)
			{
				dataManager["CKYOTU_T_3_1_1"].SS = "1";
			}
			else if (this.radioButton1_0.Checked)
			{
				dataManager["CKYOTU_T_3_1_1"].SS = "0";
			}
			// A checkbox has no unset state here, so each OK always rewrites these two fields as
			// "1" or "0".
			dataManager["CKYOTU_T_9_1_1"].SS = (this.checkBox2.Checked) ? "1" : "0";
			dataManager["CKYOTU_T_9_1_2"].SS = (this.checkBox3.Checked) ? "1" : "0";
			// When neither button of a pair is checked, as in the out-of-range case from Load, no
			// branch runs and the field keeps its stored value.
			if (this.radioButton4_0.Checked)
			{
				dataManager["CKYOTU_T_12_1_1"].SS = "0";
			}
			else if (this.radioButton4_1.Checked)
			{
				dataManager["CKYOTU_T_12_1_1"].SS = "1";
			}
			if (this.radioButton5_0.Checked)
			{
				dataManager["CKYOTU_T_12_1_2"].SS = "0";
			}
			else if (this.radioButton5_1.Checked)
			{
				dataManager["CKYOTU_T_12_1_2"].SS = "1";
			}

			// The split-corporation judgement (CKKISO) comes first: the schedules after it read it.
			dataManager.ForcedInvokeCalculate("CKKISO");
			// The remaining calculations run in this fixed order on every OK, whether or not any
			// setting changed.
			dataManager.ForcedInvokeCalculate("C07100");
			dataManager.ForcedInvokeCalculate("C07101");
			dataManager.ForcedInvokeCalculate("C07200");
			dataManager.ForcedInvokeCalculate("C07201");
			dataManager.ForcedInvokeCalculate("C07210");
			dataManager.ForcedInvokeCalculate("C07220");
			dataManager.ForcedInvokeCalculate("C20000");
			dataManager.ForcedInvokeCalculate("C20320");
			dataManager.ForcedInvokeCalculate("C20400");
			dataManager.ForcedInvokeCalculate("C20420");
			dataManager.ForcedInvokeCalculate("CGKISO");
		}


		/// <summary>
		/// ヘルプボタン押下時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			ShowHelp.ShowPDFHelp(44);
		}


		/// <summary>
		/// キーダウン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_CKYOTU_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F1 opens the same help as the help button.
			if (e.KeyCode == Keys.F1)
			{
				buttonHelp_Click(sender, e);
			}
		}


		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Nothing in this class assigns components, so this null check keeps the call from
			// failing.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.radioButton1_1 = new System.Windows.Forms.RadioButton();
			this.radioButton1_0 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.radioButton4_0 = new System.Windows.Forms.RadioButton();
			this.radioButton4_1 = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.radioButton5_0 = new System.Windows.Forms.RadioButton();
			this.radioButton5_1 = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.groupBox1);
			this.ultraGroupBox1.Controls.Add(this.groupBox2);
			this.ultraGroupBox1.Controls.Add(this.groupBox3);
			this.ultraGroupBox1.Controls.Add(this.groupBox4);
			this.ultraGroupBox1.Controls.Add(this.groupBox5);
			this.ultraGroupBox1.Size = new System.Drawing.Size(480, 508);
			this.ultraGroupBox1.TabIndex = 0;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(353, 12);
			this.buttonCancel.TabIndex = 2;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(242, 12);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.TabIndex = 3;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.radioButton1_0);
			this.groupBox1.Controls.Add(this.radioButton1_1);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(20, 10);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox1.Size = new System.Drawing.Size(440, 112);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 22);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "事業税の所得割の税率の区分（軽減税率）";
			// 
			// radioButton1_1
			// 
			this.radioButton1_1.AutoSize = true;
			this.radioButton1_1.Checked = true;
			this.radioButton1_1.Location = new System.Drawing.Point(30, 50);
			this.radioButton1_1.Name = "radioButton1_1";
			this.radioButton1_1.TabIndex = 1;
			this.radioButton1_1.TabStop = true;
			this.radioButton1_1.Text = "区分有";
			this.radioButton1_1.UseVisualStyleBackColor = true;
			// 
			// radioButton1_0
			// 
			this.radioButton1_0.AutoSize = true;
			this.radioButton1_0.Location = new System.Drawing.Point(30, 80);
			this.radioButton1_0.Name = "radioButton1_0";
			this.radioButton1_0.TabIndex = 2;
			this.radioButton1_0.Text = "区分無";
			this.radioButton1_0.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.checkBox2);
			this.groupBox2.Location = new System.Drawing.Point(20, 130);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox2.Size = new System.Drawing.Size(440, 60);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(20, 24);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.TabIndex = 0;
			this.checkBox2.Text = "事務所等が一の都道府県のみでも分割法人とする";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.checkBox3);
			this.groupBox3.Location = new System.Drawing.Point(20, 198);
			this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox3.Size = new System.Drawing.Size(440, 60);
			this.groupBox3.TabIndex = 12;
			this.groupBox3.TabStop = false;
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.Location = new System.Drawing.Point(20, 24);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.TabIndex = 0;
			this.checkBox3.Text = "事務所等が一の市町村のみでも分割法人とする";
			this.checkBox3.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.Transparent;
			this.groupBox4.Controls.Add(this.radioButton4_1);
			this.groupBox4.Controls.Add(this.radioButton4_0);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Location = new System.Drawing.Point(20, 266);
			this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox4.Size = new System.Drawing.Size(440, 112);
			this.groupBox4.TabIndex = 13;
			this.groupBox4.TabStop = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(16, 22);
			this.label4.Name = "label4";
			this.label4.TabIndex = 0;
			this.label4.Text = "政令第9条の7第7項ただし書の規定の適用";
			// 
			// radioButton4_0
			// 
			this.radioButton4_0.AutoSize = true;
			this.radioButton4_0.Checked = true;
			this.radioButton4_0.Location = new System.Drawing.Point(30, 50);
			this.radioButton4_0.Name = "radioButton4_0";
			this.radioButton4_0.TabIndex = 1;
			this.radioButton4_0.TabStop = true;
			this.radioButton4_0.Text = "有";
			this.radioButton4_0.UseVisualStyleBackColor = true;
			// 
			// radioButton4_1
			// 
			this.radioButton4_1.AutoSize = true;
			this.radioButton4_1.Location = new System.Drawing.Point(30, 80);
			this.radioButton4_1.Name = "radioButton4_1";
			this.radioButton4_1.TabIndex = 2;
			this.radioButton4_1.Text = "無";
			this.radioButton4_1.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.Color.Transparent;
			this.groupBox5.Controls.Add(this.radioButton5_1);
			this.groupBox5.Controls.Add(this.radioButton5_0);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Location = new System.Drawing.Point(20, 386);
			this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox5.Size = new System.Drawing.Size(440, 112);
			this.groupBox5.TabIndex = 14;
			this.groupBox5.TabStop = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(16, 22);
			this.label5.Name = "label5";
			this.label5.TabIndex = 0;
			this.label5.Text = "政令第48条の13第8項ただし書の規定の適用";
			// 
			// radioButton5_0
			// 
			this.radioButton5_0.AutoSize = true;
			this.radioButton5_0.Checked = true;
			this.radioButton5_0.Location = new System.Drawing.Point(30, 50);
			this.radioButton5_0.Name = "radioButton5_0";
			this.radioButton5_0.TabIndex = 1;
			this.radioButton5_0.TabStop = true;
			this.radioButton5_0.Text = "有";
			this.radioButton5_0.UseVisualStyleBackColor = true;
			// 
			// radioButton5_1
			// 
			this.radioButton5_1.AutoSize = true;
			this.radioButton5_1.Location = new System.Drawing.Point(30, 80);
			this.radioButton5_1.Name = "radioButton5_1";
			this.radioButton5_1.TabIndex = 2;
			this.radioButton5_1.Text = "無";
			this.radioButton5_1.UseVisualStyleBackColor = true;
			// 
			// Dialog_CKYOTU
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 596);
			this.Name = "Dialog_CKYOTU";
			this.Text = "地方税の共通情報";
			this.Title = "処理選択";
			this.Load += new System.EventHandler(this.Dialog_CKYOTU_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_CKYOTU_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
