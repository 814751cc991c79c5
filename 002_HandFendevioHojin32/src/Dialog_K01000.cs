/*
 * Moves three print settings between the shared DataManager and the dialog's controls. Load copies
 * them in. The OK handler writes all three back as strings and then forces the DSOUFU calculation,
 * so that form picks up the new values at once. The text box follows the check box both at load
 * and on every toggle. F1 and the help button open the same PDF help.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 基本情報（K01000・KYOTEI）の印字設定。どちらの帳票も同じ項目を使う。
	/// K01000_T_4_1_1：法人番号（K01000_T_1_1_54）を 0 なら印字する（PrintH01011 ほか各帳票の印刷）。
	/// K01000_T_4_1_3：1 なら文言 K01000_T_4_1_2 を印字する（各帳票の印刷、CalculateDSOUFU）。
	/// </summary>
	public class Dialog_K01000 : FormDialogBaseHojin
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// radioButton1_0 stands for a stored 0 and radioButton1_1 for a stored 1; the designer
		/// checks radioButton1_0 as the default.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButton1_0;
		private System.Windows.Forms.RadioButton radioButton1_1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox textBox3;

		public Dialog_K01000(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();
		}


		/// <summary>
		/// ロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_K01000_Load(object sender, System.EventArgs e)
		{
			// The caption is the MEI of the form's MainMenu row; without a row the designer's
			// caption stays.
			DataRow[] rows = dataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", formName));
			if (rows.Length > 0)
			{
				this.Text = rows[0]["MEI"].ToString();
			}

			// A stored value other than 0 or 1 (for example 2) clears both buttons. OK then takes
			// neither branch, so K01000_T_4_1_1 keeps its old value.
			int value1 = dataManager["K01000_T_4_1_1"].I;
			this.radioButton1_0.Checked = value1 == 0;
			this.radioButton1_1.Checked = value1 == 1;

			// Only exactly 1 ticks the box. Any other value (for example 2) leaves it clear, and
			// OK then stores "0".
			this.checkBox2.Checked = dataManager["K01000_T_4_1_3"].I == 1;

			this.textBox3.Text = dataManager["K01000_T_4_1_2"].S;
			// This is needed even though the CheckedChanged handler does the same thing. If the
			// stored value leaves the box unticked, Checked never changes, the handler does not
			// run, and the designer's enabled state would stay.
			this.textBox3.Enabled = this.checkBox2.Checked;
		}


		/// <summary>
		/// 文言を印字するかの切替：文言は印字するときだけ入力できる
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			this.textBox3.Enabled = this.checkBox2.Checked;
		}


		/// <summary>
		/// 確定ボタン押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Only OK writes the settings back, so Cancel leaves the data as it was.
			if (this.radioButton1_0.Checked)
			{
				dataManager["K01000_T_4_1_1"].SS = "0";
			}
			else if (this.radioButton1_1.Checked)
			{
				dataManager["K01000_T_4_1_1"].SS = "1";
			}
			dataManager["K01000_T_4_1_3"].SS = (this.checkBox2.Checked) ? "1" : "0";
			// The text is saved even when the box is clear, so the wording survives turning
			// printing off and on again.
			dataManager["K01000_T_4_1_2"].SS = this.textBox3.Text;

			// 送付書（DSOUFU）は文言を計算で写す。
			dataManager.ForcedInvokeCalculate("DSOUFU");
		}


		/// <summary>
		/// ヘルプボタン押下時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			ShowHelp.ShowPDFHelp(43);
		}


		/// <summary>
		/// キーダウン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_K01000_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
			this.radioButton1_0 = new System.Windows.Forms.RadioButton();
			this.radioButton1_1 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.groupBox1);
			this.ultraGroupBox1.Controls.Add(this.groupBox2);
			this.ultraGroupBox1.Controls.Add(this.groupBox3);
			this.ultraGroupBox1.Size = new System.Drawing.Size(480, 304);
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
			this.groupBox1.Controls.Add(this.radioButton1_1);
			this.groupBox1.Controls.Add(this.radioButton1_0);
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
			this.label1.Text = "「法人番号」を印字しますか？";
			// 
			// radioButton1_0
			// 
			this.radioButton1_0.AutoSize = true;
			this.radioButton1_0.Checked = true;
			this.radioButton1_0.Location = new System.Drawing.Point(30, 50);
			this.radioButton1_0.Name = "radioButton1_0";
			this.radioButton1_0.TabIndex = 1;
			this.radioButton1_0.TabStop = true;
			this.radioButton1_0.Text = "はい";
			this.radioButton1_0.UseVisualStyleBackColor = true;
			// 
			// radioButton1_1
			// 
			this.radioButton1_1.AutoSize = true;
			this.radioButton1_1.Location = new System.Drawing.Point(30, 80);
			this.radioButton1_1.Name = "radioButton1_1";
			this.radioButton1_1.TabIndex = 2;
			this.radioButton1_1.Text = "いいえ";
			this.radioButton1_1.UseVisualStyleBackColor = true;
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
			this.checkBox2.Text = "次の文言を印字する";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.textBox3);
			this.groupBox3.Location = new System.Drawing.Point(20, 198);
			this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox3.Size = new System.Drawing.Size(440, 96);
			this.groupBox3.TabIndex = 12;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "印字する文言";
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(20, 40);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(400, 27);
			this.textBox3.TabIndex = 0;
			// 
			// Dialog_K01000
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 392);
			this.Name = "Dialog_K01000";
			this.Text = "基本情報";
			this.Title = "印字設定";
			this.Load += new System.EventHandler(this.Dialog_K01000_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_K01000_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
