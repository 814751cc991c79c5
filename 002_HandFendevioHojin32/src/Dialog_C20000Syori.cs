using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 第二十号様式（C20000・C20001）の処理選択：税率の一律3.7％控除の調整。
	/// 明細 C200001 の税率（C28・C29）のうち 8.4 を超えるものから 3.7 を引き、第二十号様式を計算し直す。
	/// 8.4 を超える税率は、FormMain が調整の要る明細を探す条件（C28 &gt; 8.4 又は C29 &gt; 8.4）と同じ。
	/// </summary>
	public class Dialog_C20000Syori : FormDialogBaseHojin
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkBox1;

		public Dialog_C20000Syori(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();
		}


		/// <summary>
		/// ロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_C20000Syori_Load(object sender, System.EventArgs e)
		{
			// The caption is the MEI of the form's MainMenu row; without a row the designer's
			// caption stays.
			DataRow[] rows = dataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", formName));
			if (rows.Length > 0)
			{
				this.Text = rows[0]["MEI"].ToString();
			}

			// With no rate above 8.4 there is nothing to adjust, and the box stays off.
			DataRow[] targets = dataManager.T.Tables["C200001"].Select("(C28 > 8.4) OR (C29 > 8.4)");
			this.checkBox1.Checked = targets.Length > 0;
			this.checkBox1.Enabled = targets.Length > 0;
		}


		/// <summary>
		/// 確定ボタン押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Cancel, or OK with the box off, leaves the rates as they were.
			if (!this.checkBox1.Checked)
			{
				return;
			}

			// Per-row change events are switched off while the rates are rewritten; one forced
			// recalculation follows.
			dataManager.InvokeEvent = false;
			try
			{
				foreach (DataRow row in dataManager.T.Tables["C200001"].Rows)
				{
					// Each rate is adjusted on its own. A rate at or below 8.4 is left as it is, so
					// a second run changes nothing: 12.1 becomes 8.4, 9.7 becomes 6.0.
					if (Convert.ToDecimal(row["C28"]) > 8.4m)
					{
						row["C28"] = Convert.ToDecimal(row["C28"]) - 3.7m;
					}
					if (Convert.ToDecimal(row["C29"]) > 8.4m)
					{
						row["C29"] = Convert.ToDecimal(row["C29"]) - 3.7m;
					}
				}
			}
			finally
			{
				dataManager.InvokeEvent = true;
			}
			dataManager.ForcedInvokeCalculate("C20000");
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
		private void Dialog_C20000Syori_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.groupBox1);
			this.ultraGroupBox1.Size = new System.Drawing.Size(480, 80);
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
			this.checkBox1.Text = "8.4％を超える税率を一律3.7％控除する";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// Dialog_C20000Syori
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 168);
			this.Name = "Dialog_C20000Syori";
			this.Text = "第二十号様式";
			this.Title = "処理選択";
			this.Load += new System.EventHandler(this.Dialog_C20000Syori_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_C20000Syori_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
