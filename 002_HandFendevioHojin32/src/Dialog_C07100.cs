/*
 * Shows a two-choice dialog for one form: the constructor picks that form's row from Settings by
 * formName and labels the radio buttons, Load checks the button matching the stored 0 or 1, and OK
 * writes the choice back and forces the form to recalculate. Derived dialogs only pass their own
 * form name, so a new form needs a new Settings entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 二択の処理選択・印字設定（C07100 と、これを継ぐ C06900・C06901・C07101・C07200・C07201・C20320・C20400）。
	/// 帳票ごとに一つの項目を 0・1 で設定する（Settings）。
	/// C07100_T_3_1_1：0 なら都道府県別、1 なら事務所別に集計し（CalculateC07100Transcription、CalculateC07100）、
	/// その様式で印刷する（PrintC07100）。
	/// </summary>
	public class Dialog_C07100 : FormDialogBaseHojin
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton radioButton1_0;
		private System.Windows.Forms.RadioButton radioButton1_1;

		/// <summary>帳票ごとの {項目, 見出し, 0 の選択肢, 1 の選択肢, 題名（印字設定のときだけ）}</summary>
		static readonly Dictionary<string, string[]> Settings = new Dictionary<string, string[]>
		{
			// C0690X_T_3_1_1：0 なら「契約金額が記載されている時」の欄を印字する（ClassC0690X）
			{ "C06900", new[] { "C06900_T_3_1_1", "「契約金額が記載されている時」の欄を印字しますか？", "はい", "いいえ", "印字設定" } },
			{ "C06901", new[] { "C06901_T_3_1_1", "「契約金額が記載されている時」の欄を印字しますか？", "はい", "いいえ", "印字設定" } },
			{ "C07100", new[] { "C07100_T_3_1_1", "集計の方法", "都道府県別", "事務所別", "" } },
			// C07101_T_3_1_1：1 なら事務所の行の後に都道府県の小計行を置き（CalculateC07101Transcription、CalculateC07101）、
			// 小計のある様式で印刷する（PrintC07101）
			{ "C07101", new[] { "C07101_T_3_1_1", "次葉に計上する", "いいえ", "はい", "" } },
			// C07200_T_4_1_1：0 なら都道府県別、1 なら事業所別（CalculateC07200Transcription、CalculateC07200、PrintC07200）
			{ "C07200", new[] { "C07200_T_4_1_1", "集計の方法", "都道府県別", "事業所別", "" } },
			// C07201_T_4_1_1：1 なら小計行を設ける（CalculateC07201Transcription、Form07201Calculator、PrintC07201）
			{ "C07201", new[] { "C07201_T_4_1_1", "記載の方法", "法人分＋事業税の内訳を記載する", "小計行を設けて記載する", "" } },
			// C20320_T_3_1_1・C20400_T_4_1_1：0 なら市町村別、1 なら事務所別（Transcription・Calculate、PrintCorporateForm・PrintForm20400）
			{ "C20320", new[] { "C20320_T_3_1_1", "集計の方法", "市町村別", "事務所別", "" } },
			{ "C20400", new[] { "C20400_T_4_1_1", "集計の方法", "市町村別", "事務所別", "" } },
		};

		/// <summary>
		/// The Settings row for this form, set once in the constructor; index 0 is the data field
		/// and index 4 decides the title and help page.
		/// </summary>
		string[] setting;

		public Dialog_C07100(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();
			// A form name without an entry in Settings throws KeyNotFoundException here, so every
			// derived dialog needs its own row.
			this.setting = Settings[formName_];
			this.label1.Text = setting[1];
			this.radioButton1_0.Text = setting[2];
			this.radioButton1_1.Text = setting[3];
			// An empty fifth entry keeps the designer's title 処理選択; a non-empty one, as for C06900
			// and C06901, replaces it.
			if (setting[4].Length > 0)
			{
				this.Title = setting[4];
			}
		}


		/// <summary>
		/// ロード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_C07100_Load(object sender, System.EventArgs e)
		{
			// The caption is the MEI of the form's MainMenu row; without a row the designer's
			// caption stays.
			DataRow[] rows = dataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", formName));
			if (rows.Length > 0)
			{
				this.Text = rows[0]["MEI"].ToString();
			}

			// A stored value other than 0 or 1 leaves both buttons unchecked, so unless the user
			// picks one, OK writes nothing but still recalculates.
			int value1 = dataManager[setting[0]].I;
			this.radioButton1_0.Checked = value1 == 0;
			this.radioButton1_1.Checked = value1 == 1;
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
				dataManager[setting[0]].SS = "0";
			}
			else if (this.radioButton1_1.Checked)
			{
				dataManager[setting[0]].SS = "1";
			}

			// Recalculation runs on every OK, even when the choice did not change.
			dataManager.ForcedInvokeCalculate(formName);
		}


		/// <summary>
		/// ヘルプボタン押下時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// 印字設定は 43、処理選択は 44
			ShowHelp.ShowPDFHelp(setting[4].Length > 0 ? 43 : 44);
		}


		/// <summary>
		/// キーダウン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dialog_C07100_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
			// Disposes the designer container only on an explicit Dispose call, then lets the base
			// dialog release its own resources.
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
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.groupBox1);
			this.ultraGroupBox1.Size = new System.Drawing.Size(480, 132);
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
			this.label1.Text = "集計の方法";
			// 
			// radioButton1_0
			// 
			this.radioButton1_0.AutoSize = true;
			this.radioButton1_0.Checked = true;
			this.radioButton1_0.Location = new System.Drawing.Point(30, 50);
			this.radioButton1_0.Name = "radioButton1_0";
			this.radioButton1_0.TabIndex = 1;
			this.radioButton1_0.TabStop = true;
			this.radioButton1_0.Text = "都道府県別";
			this.radioButton1_0.UseVisualStyleBackColor = true;
			// 
			// radioButton1_1
			// 
			this.radioButton1_1.AutoSize = true;
			this.radioButton1_1.Location = new System.Drawing.Point(30, 80);
			this.radioButton1_1.Name = "radioButton1_1";
			this.radioButton1_1.TabIndex = 2;
			this.radioButton1_1.Text = "事務所別";
			this.radioButton1_1.UseVisualStyleBackColor = true;
			// 
			// Dialog_C07100
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(480, 220);
			this.Name = "Dialog_C07100";
			this.Text = "C07100";
			this.Title = "処理選択";
			this.Load += new System.EventHandler(this.Dialog_C07100_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_C07100_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
