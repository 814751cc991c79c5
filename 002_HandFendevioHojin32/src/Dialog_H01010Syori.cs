/*
 * One checkbox dialog shared by several forms. The constructor looks up formName_ in Settings to
 * get the data-manager item the box edits, the box's caption and the forms to recalculate. Load
 * shows the box checked when the item is 1. OK writes "1" or "0" back to the item and then forces
 * a recalculation of each listed form in order. Cancel writes nothing. Subclasses such as
 * Dialog_H01012 add only a constructor, so their behaviour comes entirely from their Settings
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 一つのチェックの処理選択（これと、これを継ぐ Dialog_H01012・Dialog_H04000・Dialog_H06290・Dialog_H06370・Dialog_H07030・Dialog_H11010）：帳票ごとの項目を 1・0 にし、
	/// その項目を読む帳票を計算し直す（Settings）。
	/// 別表一（H01011）の処理選択。申告区分が中間（X_SHINKOKUKBNkubunCD = 2）のときだけ開く。
	/// H01010_T_11_1_1：1 なら中間申告で地方法人税の課税標準・税額を 0 とし（CalculateH01010）、
	/// 地方法人税の「中間」も印字しない（PrintH01011、PrintH01012、PRNCLASS）。
	/// </summary>
	public class Dialog_H01010Syori : FormDialogBaseHojin
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Its designer text is replaced by setting[1] in the constructor.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox1;

		/// <summary>帳票ごとの {項目, チェックの文言, 計算し直す帳票 ...}</summary>
		static readonly Dictionary<string, string[]> Settings = new Dictionary<string, string[]>
		{
			{ "H01011", new[] { "H01010_T_11_1_1", "中間申告で地方法人税の申告をしない", "H01010" } },
			// H01010_T_11_1_2：1 なら年800万円以下の部分の税率を 19％ とし（CalculateH01010 の H01010_T_2_2_1）、
			// 適用額明細書に軽減税率の特例の額を載せない（CalculateHTEKIY）
			{ "H01012", new[] { "H01010_T_11_1_2", "軽減税率（15％）の特例を適用しない（19％）", "H01010", "HTEKIY" } },
			// H06290_T_4_1_1：1 なら判定 H06290_T_1_1_10 を常に「非該当」とする（CalculateH06290）
			{ "H06290", new[] { "H06290_T_4_1_1", "判定（10）を「非該当」とする", "H06290" } },
			// H04000_T_14_1_1：1 なら他の別表から連動する項目を入力不可にする（CalculateH04000）
			{ "H04000", new[] { "H04000_T_14_1_1", "他の別表から連動する項目を入力不可にする", "H04000" } },
			// H05010_T_4_1_1：1 なら別表四から別表五（一）へ転記しない（CalculateH04TEN）
			{ "H05010", new[] { "H05010_T_4_1_1", "別表四から別表五（一）へ転記しない", "H05010", "H04TEN" } },
			// H06320_T_4_1_3：1 なら控除率を 12％ とする（割増しをしない）
			{ "H06370", new[] { "H06320_T_4_1_3", "控除率を12％とする", "H06320" } },
			// H07030_T_5_1_1：1 なら別表七（一）から転記しない（CalculateH07030、CalculateC06110、CalculateC06111）
			{ "H07030", new[] { "H07030_T_5_1_1", "別表七（一）から転記しない", "H07030", "C06110", "C06111" } },
			// H11010_T_3_1_1：資本金1億円超の法人等でも、1 なら区分ごとの金額を計算する（CalculateH11010、CalculateH11012）
			{ "H11010", new[] { "H11010_T_3_1_1", "資本金1億円超の法人等でも区分ごとの金額を計算する", "H11010", "H11012" } },
		};

		/// <summary>
		/// The Settings entry for this form: [0] is the item, [1] is the caption, and [2] onward
		/// are the forms passed to ForcedInvokeCalculate. Every entry has at least three elements.
		/// </summary>
		string[] setting;

		public Dialog_H01010Syori(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();
			// The indexer throws KeyNotFoundException when formName_ has no Settings entry, so
			// every form that opens this dialog needs one. For example, "H01012" yields item
			// H01010_T_11_1_2 and recalculates H01010, then HTEKIY.
			this.setting = Settings[formName_];
			// This must come after InitializeComponent, which would otherwise overwrite the
			// caption with its fixed designer text.
			this.checkBox1.Text = setting[1];
		}


		/// <summary>
		/// ロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_H01010Syori_Load(object sender, System.EventArgs e)
		{
			// The caption is the MEI of the form's MainMenu row; without a row the designer's
			// caption stays.
			DataRow[] rows = dataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", formName));
			if (rows.Length > 0)
			{
				this.Text = rows[0]["MEI"].ToString();
			}

			this.checkBox1.Checked = dataManager[setting[0]].I == 1;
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

			// Starts at 2 to skip the item and the caption. For "H07030" this recalculates H07030,
			// C06110 and C06111 in that order, after the item has been written, so each reads the
			// new value.
			for (int i = 2; i < setting.Length; i++)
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
			// Every form using this dialog opens the same help page, 44.
			ShowHelp.ShowPDFHelp(44);
		}


		/// <summary>
		/// キーダウン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_H01010Syori_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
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
			this.checkBox1.Text = "中間申告で地方法人税の申告をしない";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// Dialog_H01010Syori
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 168);
			this.Name = "Dialog_H01010Syori";
			this.Text = "別表一";
			this.Title = "処理選択";
			this.Load += new System.EventHandler(this.Dialog_H01010Syori_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_H01010Syori_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
