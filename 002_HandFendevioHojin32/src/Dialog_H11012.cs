/*
 * Shows the processing choices for H11012 as two radio groups: one for H11012_T_4_1_1 (values 0–2)
 * and one for H11012_T_4_1_2 (values 0–4). Load copies the stored values into the buttons.
 * buttonOK_Click writes the index of the checked button back as a string and then calls
 * ForcedInvokeCalculate for H11012. F1 or the help button opens the PDF help. Because each
 * button's suffix equals its stored value, the two handlers must be changed together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// H11012 の処理選択（CalculateH11012）。
	/// H11012_T_4_1_1：対象資産を取得する者の区分（0・1・2）。入力できる項目と H11012_T_1_1_2/4 の計算が変わる。
	/// H11012_T_4_1_2：区分（0～4）。H11012_T_1_1_5 の値（10・8・3・13・6）を決める。
	/// </summary>
	public class Dialog_H11012 : FormDialogBaseHojin
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// The digit after the underscore is the stored value the button stands for: radioButton1_n
		/// matches H11012_T_4_1_1 = n, and radioButton2_n matches H11012_T_4_1_2 = n.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButton1_0;
		private System.Windows.Forms.RadioButton radioButton1_1;
		private System.Windows.Forms.RadioButton radioButton1_2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.RadioButton radioButton2_0;
		private System.Windows.Forms.RadioButton radioButton2_1;
		private System.Windows.Forms.RadioButton radioButton2_2;
		private System.Windows.Forms.RadioButton radioButton2_3;
		private System.Windows.Forms.RadioButton radioButton2_4;

		public Dialog_H11012(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();
		}


		/// <summary>
		/// ロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_H11012_Load(object sender, System.EventArgs e)
		{
			// The caption is the MEI of the form's MainMenu row; without a row the designer's
			// caption stays.
			DataRow[] rows = dataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", formName));
			if (rows.Length > 0)
			{
				this.Text = rows[0]["MEI"].ToString();
			}

			// Each button is checked only when the stored value equals its index, which overrides
			// the designer default that checks radioButton1_0. A value outside 0–2 leaves all
			// three buttons unchecked.
			int value1 = dataManager["H11012_T_4_1_1"].I;
			this.radioButton1_0.Checked = value1 == 0;
			this.radioButton1_1.Checked = value1 == 1;
			this.radioButton1_2.Checked = value1 == 2;

			int value2 = dataManager["H11012_T_4_1_2"].I;
			this.radioButton2_0.Checked = value2 == 0;
			this.radioButton2_1.Checked = value2 == 1;
			this.radioButton2_2.Checked = value2 == 2;
			this.radioButton2_3.Checked = value2 == 3;
			this.radioButton2_4.Checked = value2 == 4;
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
				// If no button in the group is checked, as after an out-of-range stored value,
				// none of these branches runs and H11012_T_4_1_1 keeps its old value.
				dataManager["H11012_T_4_1_1"].SS = "0";
			}
			else if (this.radioButton1_1.Checked)
			{
				dataManager["H11012_T_4_1_1"].SS = "1";
			}
			else if (this.radioButton1_2.Checked)
			{
				dataManager["H11012_T_4_1_1"].SS = "2";
			}
			// The second group is written independently of the first; for example, with
			// radioButton2_3 checked, H11012_T_4_1_2 becomes "3".
			if (this.radioButton2_0.Checked)
			{
				dataManager["H11012_T_4_1_2"].SS = "0";
			}
			else if (this.radioButton2_1.Checked)
			{
				dataManager["H11012_T_4_1_2"].SS = "1";
			}
			else if (this.radioButton2_2.Checked)
			{
				dataManager["H11012_T_4_1_2"].SS = "2";
			}
			else if (this.radioButton2_3.Checked)
			{
				dataManager["H11012_T_4_1_2"].SS = "3";
			}
			else if (this.radioButton2_4.Checked)
			{
				dataManager["H11012_T_4_1_2"].SS = "4";
			}

			// This is called after both writes so that the recalculation sees the new selections.
			dataManager.ForcedInvokeCalculate("H11012");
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
		private void Dialog_H11012_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
			// Components are freed only on an explicit dispose, while base.Dispose runs in both
			// cases.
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
			this.radioButton1_2 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.radioButton2_0 = new System.Windows.Forms.RadioButton();
			this.radioButton2_1 = new System.Windows.Forms.RadioButton();
			this.radioButton2_2 = new System.Windows.Forms.RadioButton();
			this.radioButton2_3 = new System.Windows.Forms.RadioButton();
			this.radioButton2_4 = new System.Windows.Forms.RadioButton();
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
			this.ultraGroupBox1.Size = new System.Drawing.Size(480, 372);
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
			this.groupBox1.Controls.Add(this.radioButton1_2);
			this.groupBox1.Controls.Add(this.radioButton1_1);
			this.groupBox1.Controls.Add(this.radioButton1_0);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(20, 10);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox1.Size = new System.Drawing.Size(440, 142);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 22);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "対象資産を取得する者";
			// 
			// radioButton1_0
			// 
			this.radioButton1_0.AutoSize = true;
			this.radioButton1_0.Checked = true;
			this.radioButton1_0.Location = new System.Drawing.Point(30, 50);
			this.radioButton1_0.Name = "radioButton1_0";
			this.radioButton1_0.TabIndex = 1;
			this.radioButton1_0.TabStop = true;
			this.radioButton1_0.Text = "個人";
			this.radioButton1_0.UseVisualStyleBackColor = true;
			// 
			// radioButton1_1
			// 
			this.radioButton1_1.AutoSize = true;
			this.radioButton1_1.Location = new System.Drawing.Point(30, 80);
			this.radioButton1_1.Name = "radioButton1_1";
			this.radioButton1_1.TabIndex = 2;
			this.radioButton1_1.Text = "法人";
			this.radioButton1_1.UseVisualStyleBackColor = true;
			// 
			// radioButton1_2
			// 
			this.radioButton1_2.AutoSize = true;
			this.radioButton1_2.Location = new System.Drawing.Point(30, 110);
			this.radioButton1_2.Name = "radioButton1_2";
			this.radioButton1_2.TabIndex = 3;
			this.radioButton1_2.Text = "個人個人";
			this.radioButton1_2.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.radioButton2_4);
			this.groupBox2.Controls.Add(this.radioButton2_3);
			this.groupBox2.Controls.Add(this.radioButton2_2);
			this.groupBox2.Controls.Add(this.radioButton2_1);
			this.groupBox2.Controls.Add(this.radioButton2_0);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Location = new System.Drawing.Point(20, 160);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox2.Size = new System.Drawing.Size(440, 202);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 22);
			this.label2.Name = "label2";
			this.label2.TabIndex = 0;
			this.label2.Text = "区分";
			// 
			// radioButton2_0
			// 
			this.radioButton2_0.AutoSize = true;
			this.radioButton2_0.Checked = true;
			this.radioButton2_0.Location = new System.Drawing.Point(30, 50);
			this.radioButton2_0.Name = "radioButton2_0";
			this.radioButton2_0.TabIndex = 1;
			this.radioButton2_0.TabStop = true;
			this.radioButton2_0.Text = "非上場（10）";
			this.radioButton2_0.UseVisualStyleBackColor = true;
			// 
			// radioButton2_1
			// 
			this.radioButton2_1.AutoSize = true;
			this.radioButton2_1.Location = new System.Drawing.Point(30, 80);
			this.radioButton2_1.Name = "radioButton2_1";
			this.radioButton2_1.TabIndex = 2;
			this.radioButton2_1.Text = "気配相場等のあるもの（登録銘柄等に限る）（8）";
			this.radioButton2_1.UseVisualStyleBackColor = true;
			// 
			// radioButton2_2
			// 
			this.radioButton2_2.AutoSize = true;
			this.radioButton2_2.Location = new System.Drawing.Point(30, 110);
			this.radioButton2_2.Name = "radioButton2_2";
			this.radioButton2_2.TabIndex = 3;
			this.radioButton2_2.Text = "取引相場のない株式等の譲渡損失が生じた場合（3）";
			this.radioButton2_2.UseVisualStyleBackColor = true;
			// 
			// radioButton2_3
			// 
			this.radioButton2_3.AutoSize = true;
			this.radioButton2_3.Location = new System.Drawing.Point(30, 140);
			this.radioButton2_3.Name = "radioButton2_3";
			this.radioButton2_3.TabIndex = 4;
			this.radioButton2_3.Text = "取引相場のない株式等の譲渡損失が生じた場合３（13）";
			this.radioButton2_3.UseVisualStyleBackColor = true;
			// 
			// radioButton2_4
			// 
			this.radioButton2_4.AutoSize = true;
			this.radioButton2_4.Location = new System.Drawing.Point(30, 170);
			this.radioButton2_4.Name = "radioButton2_4";
			this.radioButton2_4.TabIndex = 5;
			this.radioButton2_4.Text = "非上場（6）";
			this.radioButton2_4.UseVisualStyleBackColor = true;
			// 
			// Dialog_H11012
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 460);
			this.Name = "Dialog_H11012";
			this.Text = "別表十一";
			this.Title = "処理選択";
			this.Load += new System.EventHandler(this.Dialog_H11012_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_H11012_KeyDown);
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
