/*
 * Edits five print settings of the schedule named by the form name. Load first chooses which five
 * dataManager fields apply, storing their names in _table1 to _table5, then sets each radio pair
 * from its field. OK writes "0" or "1" back to the same fields, so the dialog always saves to the
 * schedule it read from. The caption comes from the MainMenu row for the form name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 別表一（H01011）と別表一（H01021）の印字設定。帳票ごとに項目のフィールドが違う。
	/// 代表者氏名・フリガナ・税理士事務所名・税理士署名欄は、値が 0 のときだけ印字する
	/// （PrintH01011：H01010_T_6_1_1/4/5/3、PrintH01021：H01020_T_5_1_1/4/5/3、PRNCLASS）。
	/// 送付要否（H01010_T_5_2_1 / H01020_T_4_2_3）は 1 なら「否」、それ以外は「要」を印字する。
	/// </summary>
	public class Dialog_H01010 : FormDialogBaseHojin
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Across all five pairs, the _0 button stands for value 0 (はい or 要, the designer's
		/// default) and the _1 button for value 1 (いいえ or 否).
		/// </summary>
		private System.Windows.Forms.RadioButton radioButton1_0;
		private System.Windows.Forms.RadioButton radioButton1_1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton radioButton2_0;
		private System.Windows.Forms.RadioButton radioButton2_1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton radioButton3_0;
		private System.Windows.Forms.RadioButton radioButton3_1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.RadioButton radioButton4_0;
		private System.Windows.Forms.RadioButton radioButton4_1;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.RadioButton radioButton5_0;
		private System.Windows.Forms.RadioButton radioButton5_1;
		/// <summary>
		/// 帳票（formName）ごとの項目のフィールド名。Load で決まる。
		/// </summary>
		private string _table1 = string.Empty;
		/// <summary>
		/// _table2 to _table5 are filled by the same switch in Load and stay empty until it runs;
		/// OK writes to whatever Load chose.
		/// </summary>
		private string _table2 = string.Empty;
		private string _table3 = string.Empty;
		private string _table4 = string.Empty;
		private string _table5 = string.Empty;

		/// <summary>
		/// formName_ decides both the caption row and the field set chosen in Load.
		/// </summary>
		public Dialog_H01010(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();
		}


		/// <summary>
		/// ロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_H01010_Load(object sender, System.EventArgs e)
		{
			// The caption is the MEI of the form's MainMenu row; without a row the designer's
			// caption stays.
			DataRow[] rows = dataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", formName));
			if (rows.Length > 0)
			{
				// If several rows share the ID, only the first one is used.
				this.Text = rows[0]["MEI"].ToString();
			}

			// Only "H01021" selects the H01020 fields, and any other form name falls through to
			// the H01010 fields. For example, formName "H01021" makes _table5 "H01020_T_4_2_3",
			// while any other name makes it "H01010_T_5_2_1".
			switch (formName)
			{
				case "H01021":
					this._table1 = "H01020_T_5_1_1";
					this._table2 = "H01020_T_5_1_4";
					this._table3 = "H01020_T_5_1_5";
					this._table4 = "H01020_T_5_1_3";
					this._table5 = "H01020_T_4_2_3";
					break;
				default:
					this._table1 = "H01010_T_6_1_1";
					this._table2 = "H01010_T_6_1_4";
					this._table3 = "H01010_T_6_1_5";
					this._table4 = "H01010_T_6_1_3";
					this._table5 = "H01010_T_5_2_1";
					break;
			}

			// These reads rely on the switch above, so they must come after it. A value other than
			// 0 or 1, say 2, sets both buttons of the pair to false and clears the designer's
			// default.
			int value1 = dataManager[this._table1].I;
			this.radioButton1_0.Checked = value1 == 0;
			this.radioButton1_1.Checked = value1 == 1;

			int value2 = dataManager[this._table2].I;
			this.radioButton2_0.Checked = value2 == 0;
			this.radioButton2_1.Checked = value2 == 1;

			int value3 = dataManager[this._table3].I;
			this.radioButton3_0.Checked = value3 == 0;
			this.radioButton3_1.Checked = value3 == 1;

			int value4 = dataManager[this._table4].I;
			this.radioButton4_0.Checked = value4 == 0;
			this.radioButton4_1.Checked = value4 == 1;

			int value5 = dataManager[this._table5].I;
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
			// Only OK writes the settings back, so Cancel leaves the data as it was. They are
			// read only when printing, so nothing is recalculated.
			if (this.radioButton1_0.Checked)
			{
				// A pair with neither button checked skips both branches, so an out-of-range value
				// read in Load stays in the field unchanged.
				dataManager[this._table1].SS = "0";
			}
			else if (this.radioButton1_1.Checked)
			{
				dataManager[this._table1].SS = "1";
			}
			if (this.radioButton2_0.Checked)
			{
				dataManager[this._table2].SS = "0";
			}
			else if (this.radioButton2_1.Checked)
			{
				dataManager[this._table2].SS = "1";
			}
			if (this.radioButton3_0.Checked)
			{
				dataManager[this._table3].SS = "0";
			}
			else if (this.radioButton3_1.Checked)
			{
				dataManager[this._table3].SS = "1";
			}
			if (this.radioButton4_0.Checked)
			{
				dataManager[this._table4].SS = "0";
			}
			else if (this.radioButton4_1.Checked)
			{
				dataManager[this._table4].SS = "1";
			}
			// The 送付要否 pair follows the same rule: 0 from 要 and 1 from 否.
			if (this.radioButton5_0.Checked)
			{
				dataManager[this._table5].SS = "0";
			}
			else if (this.radioButton5_1.Checked)
			{
				dataManager[this._table5].SS = "1";
			}
		}


		/// <summary>
		/// ヘルプボタン押下時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// Pressing F1 in KeyDown also calls this handler.
			ShowHelp.ShowPDFHelp(43);
		}


		/// <summary>
		/// キーダウン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_H01010_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
			// components is never assigned in this class, so only base.Dispose does any work.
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
			this.label2 = new System.Windows.Forms.Label();
			this.radioButton2_0 = new System.Windows.Forms.RadioButton();
			this.radioButton2_1 = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.radioButton3_0 = new System.Windows.Forms.RadioButton();
			this.radioButton3_1 = new System.Windows.Forms.RadioButton();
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
			this.ultraGroupBox1.Size = new System.Drawing.Size(480, 612);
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
			this.label1.Text = "「代表者氏名」を印字しますか？";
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
			this.groupBox2.Controls.Add(this.radioButton2_1);
			this.groupBox2.Controls.Add(this.radioButton2_0);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Location = new System.Drawing.Point(20, 130);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox2.Size = new System.Drawing.Size(440, 112);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 22);
			this.label2.Name = "label2";
			this.label2.TabIndex = 0;
			this.label2.Text = "「代表者氏名のフリガナ」を印字しますか？";
			// 
			// radioButton2_0
			// 
			this.radioButton2_0.AutoSize = true;
			this.radioButton2_0.Checked = true;
			this.radioButton2_0.Location = new System.Drawing.Point(30, 50);
			this.radioButton2_0.Name = "radioButton2_0";
			this.radioButton2_0.TabIndex = 1;
			this.radioButton2_0.TabStop = true;
			this.radioButton2_0.Text = "はい";
			this.radioButton2_0.UseVisualStyleBackColor = true;
			// 
			// radioButton2_1
			// 
			this.radioButton2_1.AutoSize = true;
			this.radioButton2_1.Location = new System.Drawing.Point(30, 80);
			this.radioButton2_1.Name = "radioButton2_1";
			this.radioButton2_1.TabIndex = 2;
			this.radioButton2_1.Text = "いいえ";
			this.radioButton2_1.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.radioButton3_1);
			this.groupBox3.Controls.Add(this.radioButton3_0);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Location = new System.Drawing.Point(20, 250);
			this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox3.Size = new System.Drawing.Size(440, 112);
			this.groupBox3.TabIndex = 12;
			this.groupBox3.TabStop = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 22);
			this.label3.Name = "label3";
			this.label3.TabIndex = 0;
			this.label3.Text = "「税理士事務所名」を印字しますか？";
			// 
			// radioButton3_0
			// 
			this.radioButton3_0.AutoSize = true;
			this.radioButton3_0.Checked = true;
			this.radioButton3_0.Location = new System.Drawing.Point(30, 50);
			this.radioButton3_0.Name = "radioButton3_0";
			this.radioButton3_0.TabIndex = 1;
			this.radioButton3_0.TabStop = true;
			this.radioButton3_0.Text = "はい";
			this.radioButton3_0.UseVisualStyleBackColor = true;
			// 
			// radioButton3_1
			// 
			this.radioButton3_1.AutoSize = true;
			this.radioButton3_1.Location = new System.Drawing.Point(30, 80);
			this.radioButton3_1.Name = "radioButton3_1";
			this.radioButton3_1.TabIndex = 2;
			this.radioButton3_1.Text = "いいえ";
			this.radioButton3_1.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.Transparent;
			this.groupBox4.Controls.Add(this.radioButton4_1);
			this.groupBox4.Controls.Add(this.radioButton4_0);
			this.groupBox4.Controls.Add(this.label4);
			this.groupBox4.Location = new System.Drawing.Point(20, 370);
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
			this.label4.Text = "「税理士の肩書・氏名・直接受任」を印字しますか？";
			// 
			// radioButton4_0
			// 
			this.radioButton4_0.AutoSize = true;
			this.radioButton4_0.Checked = true;
			this.radioButton4_0.Location = new System.Drawing.Point(30, 50);
			this.radioButton4_0.Name = "radioButton4_0";
			this.radioButton4_0.TabIndex = 1;
			this.radioButton4_0.TabStop = true;
			this.radioButton4_0.Text = "はい";
			this.radioButton4_0.UseVisualStyleBackColor = true;
			// 
			// radioButton4_1
			// 
			this.radioButton4_1.AutoSize = true;
			this.radioButton4_1.Location = new System.Drawing.Point(30, 80);
			this.radioButton4_1.Name = "radioButton4_1";
			this.radioButton4_1.TabIndex = 2;
			this.radioButton4_1.Text = "いいえ";
			this.radioButton4_1.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.Color.Transparent;
			this.groupBox5.Controls.Add(this.radioButton5_1);
			this.groupBox5.Controls.Add(this.radioButton5_0);
			this.groupBox5.Controls.Add(this.label5);
			this.groupBox5.Location = new System.Drawing.Point(20, 490);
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
			this.label5.Text = "「送付要否」の印字";
			// 
			// radioButton5_0
			// 
			this.radioButton5_0.AutoSize = true;
			this.radioButton5_0.Checked = true;
			this.radioButton5_0.Location = new System.Drawing.Point(30, 50);
			this.radioButton5_0.Name = "radioButton5_0";
			this.radioButton5_0.TabIndex = 1;
			this.radioButton5_0.TabStop = true;
			this.radioButton5_0.Text = "要";
			this.radioButton5_0.UseVisualStyleBackColor = true;
			// 
			// radioButton5_1
			// 
			this.radioButton5_1.AutoSize = true;
			this.radioButton5_1.Location = new System.Drawing.Point(30, 80);
			this.radioButton5_1.Name = "radioButton5_1";
			this.radioButton5_1.TabIndex = 2;
			this.radioButton5_1.Text = "否";
			this.radioButton5_1.UseVisualStyleBackColor = true;
			// 
			// Dialog_H01010
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 700);
			this.Name = "Dialog_H01010";
			this.Text = "別表一";
			this.Title = "印字設定";
			this.Load += new System.EventHandler(this.Dialog_H01010_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_H01010_KeyDown);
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
