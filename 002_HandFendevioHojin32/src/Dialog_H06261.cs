/*
 * Serves more than one form from a single layout by choosing a row of Settings by form name;
 * Dialog_H06350 reuses it through the key "H06350". The constructor stores that row and puts its
 * captions on the two check boxes. Load checks each box from its field. OK writes both fields back
 * as "1" or "0" and then recalculates every form listed in the row after the captions. Cancel
 * writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 二つのチェックの処理選択（これと、これを継ぐ Dialog_H06350）：帳票ごとの二つの項目を 1・0 にし、
	/// その項目を読む帳票を計算し直す（Settings）。
	/// H06261（H06260 の項目）の処理選択（CalculateH06260）。
	/// H06260_T_3_1_3：0 以外なら対象事業年度の月数（H06260_T_6_2_6）を計算項目にする。
	/// H06260_T_3_1_4：0 なら前事業年度終了日が所定の期間にあるとき特例（H06260_T_3_1_5 = 1）で計算する。
	/// H06260_T_3_1_5 は CalculateH06201、PrintH06261 も読む。
	/// </summary>
	public class Dialog_H06261 : FormDialogBaseHojin
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox checkBox2;

		/// <summary>帳票ごとの {項目1, 文言1, 項目2, 文言2, 計算し直す帳票 ...}</summary>
		static readonly Dictionary<string, string[]> Settings = new Dictionary<string, string[]>
		{
			{ "H06261", new[] { "H06260_T_3_1_3", "対象事業年度の月数を計算する", "H06260_T_3_1_4", "前事業年度終了日による特例の計算をしない", "H06260", "H06201" } },
			// H06310_T_5_1_3：1 なら控除率に中小企業者調整型を使わない（0.085 を基にする）。
			// H06310_T_5_1_4：1 なら H06310_T_1_1_27 の割合を 40％（0 なら 25％）とする（CalculateH06350）
			{ "H06350", new[] { "H06310_T_5_1_3", "控除率の計算に中小企業者調整型を用いない", "H06310_T_5_1_4", "控除上限の割合を40％とする", "H06310" } },
		};

		/// <summary>
		/// The Settings row fixed in the constructor: indexes 0 and 2 hold field keys, 1 and 3 hold
		/// check box captions, and 4 onward hold the forms to recalculate.
		/// </summary>
		string[] setting;

		public Dialog_H06261(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();
			// The dictionary indexer throws KeyNotFoundException for a form name with no entry, so
			// the dialog fails here, before Load runs.
			this.setting = Settings[formName_];
			// The designer captions are overwritten, so the text set in InitializeComponent only
			// matters when designing.
			this.checkBox1.Text = setting[1];
			this.checkBox2.Text = setting[3];
		}


		/// <summary>
		/// ロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_H06261_Load(object sender, System.EventArgs e)
		{
			// The caption is the MEI of the form's MainMenu row; without a row the designer's
			// caption stays.
			DataRow[] rows = dataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", formName));
			if (rows.Length > 0)
			{
				this.Text = rows[0]["MEI"].ToString();
			}

			// Only a stored 1 checks the box. With 0 or any other value, such as 2, the box is
			// left clear, and pressing OK would then save that field as "0".
			this.checkBox1.Checked = dataManager[setting[0]].I == 1;

			this.checkBox2.Checked = dataManager[setting[2]].I == 1;
		}


		/// <summary>
		/// 確定ボタン押下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Only OK writes the settings back, so Cancel leaves the data as it was.
			dataManager[setting[0]].SS = (this.checkBox1.Checked) ? "1" : "0";
			dataManager[setting[2]].SS = (this.checkBox2.Checked) ? "1" : "0";

			// The loop starts at 4 to skip the two key/caption pairs and runs after both fields
			// are written. For H06261 it recalculates H06260 and then H06201; for H06350 it
			// recalculates only H06310.
			for (int i = 4; i < setting.Length; i++)
			{
				dataManager.ForcedInvokeCalculate(setting[i]);
			}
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
		private void Dialog_H06261_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
			this.ultraGroupBox1.Size = new System.Drawing.Size(480, 148);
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
			this.checkBox1.Text = "対象事業年度の月数を計算する";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.checkBox2);
			this.groupBox2.Location = new System.Drawing.Point(20, 78);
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
			this.checkBox2.Text = "前事業年度終了日による特例の計算をしない";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// Dialog_H06261
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 236);
			this.Name = "Dialog_H06261";
			this.Text = "別表六";
			this.Title = "処理選択";
			this.Load += new System.EventHandler(this.Dialog_H06261_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_H06261_KeyDown);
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
