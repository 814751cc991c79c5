/*
 * Shows two settings for H03010 and writes them back on OK: a check box for H03010_T_3_1_1 and a
 * pair of radio buttons for H03010_T_4_1_1. Load reads both items from the shared dataManager. OK
 * stores each as "1" or "0" and then forces one recalculation of H03010, while Cancel writes
 * nothing. F1 and the help button open the same PDF help page.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 別表三（一）（H03010・H03011）の処理選択。どちらの帳票も同じ項目を使う（CalculateH03010）。
	/// H03010_T_3_1_1：1 なら留保金額に対する税額の計算をしない（H03010_T_1_1_2/17、H03010_T_1_1_8 を 0）。
	/// H03010_T_4_1_1：1 なら法人税額（H03010_T_1_1_22）から「選択」した税額控除の額も差し引く。
	/// 0 なら H03010_T_1_1_6 で計算する。
	/// </summary>
	public class Dialog_H03010 : FormDialogBaseHojin
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton radioButton2_0;
		private System.Windows.Forms.RadioButton radioButton2_1;

		public Dialog_H03010(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();
		}


		/// <summary>
		/// ロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_H03010_Load(object sender, System.EventArgs e)
		{
			// The caption is the MEI of the form's MainMenu row; without a row the designer's
			// caption stays.
			DataRow[] rows = dataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", formName));
			if (rows.Length > 0)
			{
				this.Text = rows[0]["MEI"].ToString();
			}

			// Only a stored value of exactly 1 ticks the box; 0 or any other number leaves it
			// clear, and OK then saves it as "0".
			this.checkBox1.Checked = dataManager["H03010_T_3_1_1"].I == 1;

			int value2 = dataManager["H03010_T_4_1_1"].I;
			// Setting both buttons from the value overrides the designer default; a value other
			// than 0 or 1, say 2, clears both buttons.
			this.radioButton2_0.Checked = value2 == 0;
			this.radioButton2_1.Checked = value2 == 1;
		}


		/// <summary>
		/// 確定ボタン押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Only OK writes the settings back, so Cancel leaves the data as it was.
			dataManager["H03010_T_3_1_1"].SS = (this.checkBox1.Checked) ? "1" : "0";
			// With neither button checked, as after a stored 2, neither branch runs and
			// H03010_T_4_1_1 keeps its value, though H03010_T_3_1_1 is still written.
			if (this.radioButton2_0.Checked)
			{
				dataManager["H03010_T_4_1_1"].SS = "0";
			}
			else if (this.radioButton2_1.Checked)
			{
				dataManager["H03010_T_4_1_1"].SS = "1";
			}

			// Recalculation runs after both items are written, so H03010 reads the new values.
			dataManager.ForcedInvokeCalculate("H03010");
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
		private void Dialog_H03010_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.radioButton2_0 = new System.Windows.Forms.RadioButton();
			this.radioButton2_1 = new System.Windows.Forms.RadioButton();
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
			this.ultraGroupBox1.Size = new System.Drawing.Size(480, 200);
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
			this.groupBox1.Controls.Add(this.checkBox1);
			this.groupBox1.Location = new System.Drawing.Point(20, 10);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox1.Size = new System.Drawing.Size(440, 60);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(20, 24);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "留保金額に対する税額の計算をしない";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.radioButton2_1);
			this.groupBox2.Controls.Add(this.radioButton2_0);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Location = new System.Drawing.Point(20, 78);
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
			this.label2.Text = "法人税額の計算";
			// 
			// radioButton2_0
			// 
			this.radioButton2_0.AutoSize = true;
			this.radioButton2_0.Checked = true;
			this.radioButton2_0.Location = new System.Drawing.Point(30, 50);
			this.radioButton2_0.Name = "radioButton2_0";
			this.radioButton2_0.TabIndex = 1;
			this.radioButton2_0.TabStop = true;
			this.radioButton2_0.Text = "選択した税額控除の額を差し引かない";
			this.radioButton2_0.UseVisualStyleBackColor = true;
			// 
			// radioButton2_1
			// 
			this.radioButton2_1.AutoSize = true;
			this.radioButton2_1.Location = new System.Drawing.Point(30, 80);
			this.radioButton2_1.Name = "radioButton2_1";
			this.radioButton2_1.TabIndex = 2;
			this.radioButton2_1.Text = "選択した税額控除の額を差し引く";
			this.radioButton2_1.UseVisualStyleBackColor = true;
			// 
			// Dialog_H03010
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 288);
			this.Name = "Dialog_H03010";
			this.Text = "別表三（一）";
			this.Title = "処理選択";
			this.Load += new System.EventHandler(this.Dialog_H03010_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_H03010_KeyDown);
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
