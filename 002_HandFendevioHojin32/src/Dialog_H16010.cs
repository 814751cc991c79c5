/*
 * Shows the processing choices for one of the 別表十六 forms: a radio pair for the calculation choice
 * and a checkbox for direct entry of totals. Load picks the two field names from formName, keeps
 * them in _table1 and _table2, and then fills the controls. buttonOK_Click writes the controls
 * back through the same names and calls ForcedInvokeCalculate with formName. F1 and the help
 * button open the same PDF help.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 別表十六（H16010・H16020・H16040、これを継ぐ Dialog_H16060）の処理選択。項目は帳票ごとの同じ番号のフィールド
	/// （H16060 だけは番号の役割が逆）。
	/// <ID>_T_3_1_1：計算区分。0 なら明細を自動計算し、1 なら入力にする（CalculateH16010/H16020/H16040）。
	/// <ID>_T_3_1_2：0 以外なら合計欄を入力できるようにする。
	/// </summary>
	public class Dialog_H16010 : FormDialogBaseHojin
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// radioButton1_n stands for value n of the field named in _table1, and checkBox2 stands
		/// for the field named in _table2.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton radioButton1_0;
		private System.Windows.Forms.RadioButton radioButton1_1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox checkBox2;
		/// <summary>
		/// 帳票（formName）ごとの項目のフィールド名。Load で決まる。
		/// </summary>
		private string _table1 = string.Empty;
		/// <summary>
		/// Both names stay empty until Load runs, and buttonOK_Click writes through them, so Load
		/// must come first.
		/// </summary>
		private string _table2 = string.Empty;

		public Dialog_H16010(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();
		}


		/// <summary>
		/// ロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_H16010_Load(object sender, System.EventArgs e)
		{
			// The caption is the MEI of the form's MainMenu row; without a row the designer's
			// caption stays.
			DataRow[] rows = dataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", formName));
			if (rows.Length > 0)
			{
				this.Text = rows[0]["MEI"].ToString();
			}

			// Any formName other than H16020, H16040 and H16060 uses the H16010 fields. For H16060
			// the numbers swap, so the radio pair writes H16060_T_3_1_2 and the checkbox writes
			// H16060_T_3_1_1.
			switch (formName)
			{
				case "H16020":
					this._table1 = "H16020_T_3_1_1";
					this._table2 = "H16020_T_3_1_2";
					break;
				case "H16040":
					this._table1 = "H16040_T_3_1_1";
					this._table2 = "H16040_T_3_1_2";
					break;
				case "H16060":
					this._table1 = "H16060_T_3_1_2";
					this._table2 = "H16060_T_3_1_1";
					break;
				default:
					this._table1 = "H16010_T_3_1_1";
					this._table2 = "H16010_T_3_1_2";
					break;
			}

			// A stored value other than 0 or 1 leaves both buttons unchecked, and OK then leaves
			// that field unchanged.
			int value1 = dataManager[this._table1].I;
			this.radioButton1_0.Checked = value1 == 0;
			this.radioButton1_1.Checked = value1 == 1;

			// The box is checked only when the stored value is exactly 1, and OK writes back "1"
			// or "0".
			this.checkBox2.Checked = dataManager[this._table2].I == 1;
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
				dataManager[this._table1].SS = "0";
			}
			else if (this.radioButton1_1.Checked)
			{
				dataManager[this._table1].SS = "1";
			}
			dataManager[this._table2].SS = (this.checkBox2.Checked) ? "1" : "0";

			// Recalculation is requested by formName after both writes, so it sees the new values.
			dataManager.ForcedInvokeCalculate(formName);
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
		private void Dialog_H16010_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
			this.label1.Text = "計算区分";
			// 
			// radioButton1_0
			// 
			this.radioButton1_0.AutoSize = true;
			this.radioButton1_0.Checked = true;
			this.radioButton1_0.Location = new System.Drawing.Point(30, 50);
			this.radioButton1_0.Name = "radioButton1_0";
			this.radioButton1_0.TabIndex = 1;
			this.radioButton1_0.TabStop = true;
			this.radioButton1_0.Text = "自動計算する";
			this.radioButton1_0.UseVisualStyleBackColor = true;
			// 
			// radioButton1_1
			// 
			this.radioButton1_1.AutoSize = true;
			this.radioButton1_1.Location = new System.Drawing.Point(30, 80);
			this.radioButton1_1.Name = "radioButton1_1";
			this.radioButton1_1.TabIndex = 2;
			this.radioButton1_1.Text = "直接入力する";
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
			this.checkBox2.Text = "合計欄を直接入力する";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// Dialog_H16010
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 288);
			this.Name = "Dialog_H16010";
			this.Text = "別表十六";
			this.Title = "処理選択";
			this.Load += new System.EventHandler(this.Dialog_H16010_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_H16010_KeyDown);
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
