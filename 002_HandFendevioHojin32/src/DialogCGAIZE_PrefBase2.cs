/*
 * Shows a choice between two calculation methods, with or without a subtotal row per prefecture,
 * and saves it back to the shared data. On load it reads the stored calculation-method value from
 * dataManager and checks the matching radio button: 0 checks the hidden-subtotal option and 1
 * checks the subtotal option. OK writes "0" or "1" back and forces a recalculation for formName.
 * The help button and F1 both open the PDF help page.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Infragistics.Win;

namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// 設定入力_全国用2 基底クラス
	/// </summary>
	public partial class DialogCGAIZE_PrefBase2 : FormDialogBaseHojin {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonSubTotal;
		private System.Windows.Forms.RadioButton radioButtonSubTotalHidden;

		#region 生成、破棄

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DialogCGAIZE_PrefBase2() {
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="dataManager">Lambdaデータ管理クラス</param>
		/// <param name="formName">フォーム名(メニューのID)</param>
		public DialogCGAIZE_PrefBase2(DataManager dataManager, string formName)
			: base(dataManager, formName) {
			InitializeComponent();
		}
		#endregion 生成、破棄

		#region " Windows フォーム デザイナで生成されたコード "

		// UserControl はコンポーネント一覧に後処理を実行するために
		// dispose をオーバーライドします。
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		// メモ : 以下のプロシージャは、Windows フォーム デザイナで必要です。
		private void InitializeComponent() {
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonSubTotal = new System.Windows.Forms.RadioButton();
			this.radioButtonSubTotalHidden = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.groupBox1);
			this.ultraGroupBox1.Size = new System.Drawing.Size(624, 178);
			// 
			// buttonOK
			// 
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.radioButtonSubTotal);
			this.groupBox1.Controls.Add(this.radioButtonSubTotalHidden);
			this.groupBox1.Location = new System.Drawing.Point(12, 17);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(600, 143);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "計算方法の選択";
			// 
			// radioButtonSubTotal
			// 
			this.radioButtonSubTotal.AutoSize = true;
			this.radioButtonSubTotal.Location = new System.Drawing.Point(38, 85);
			this.radioButtonSubTotal.Name = "radioButtonSubTotal";
			this.radioButtonSubTotal.Size = new System.Drawing.Size(222, 24);
			this.radioButtonSubTotal.TabIndex = 2;
			this.radioButtonSubTotal.TabStop = true;
			this.radioButtonSubTotal.Text = "都道府県ごとに小計行を表示する";
			this.radioButtonSubTotal.UseVisualStyleBackColor = true;
			// 
			// radioButtonSubTotalHidden
			// 
			this.radioButtonSubTotalHidden.AutoSize = true;
			this.radioButtonSubTotalHidden.Location = new System.Drawing.Point(38, 44);
			this.radioButtonSubTotalHidden.Name = "radioButtonSubTotalHidden";
			this.radioButtonSubTotalHidden.Size = new System.Drawing.Size(235, 24);
			this.radioButtonSubTotalHidden.TabIndex = 0;
			this.radioButtonSubTotalHidden.TabStop = true;
			this.radioButtonSubTotalHidden.Text = "都道府県ごとに小計行を表示しない";
			this.radioButtonSubTotalHidden.UseVisualStyleBackColor = true;
			// 
			// DialogCGAIZE_PrefBase2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(624, 266);
			this.Name = "DialogCGAIZE_PrefBase2";
			this.Title = "選択";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion " Windows フォーム デザイナで生成されたコード "

		#region イベント
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			if (!this.DesignMode) {
				SetFormTitle();
				// A stored value other than 0 or 1 leaves both radio buttons unchecked.
				int calc = this.dataManager[FieldNameOfcalculationMethod].I;
				radioButtonSubTotalHidden.Checked = calc == 0;
				radioButtonSubTotal.Checked = calc == 1;
			}
		}

		/// <summary>
		/// フォームのタイトルを設定します
		/// </summary>
		private void SetFormTitle() {
			// The title comes from the MainMenu row whose ID equals formName, and it is blank when
			// no row matches.
			DataRow[] dr = dataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", formName));
			this.Text = dr.Length > 0 ? dr[0]["MEI"].ToString() : "";
		}

		private void buttonOK_Click(object sender, System.EventArgs e) {
			// Any state other than the hidden option being checked is saved as "1", including
			// neither button being checked.
			this.dataManager[FieldNameOfcalculationMethod].SS = radioButtonSubTotalHidden.Checked ? "0" : "1";
			// This runs after the value is stored, so the recalculation uses the new setting.
			dataManager.ForcedInvokeCalculate(formName);
		}

		private void buttonHelp_Click(object sender, EventArgs e) {
			ShowHelp.ShowPDFHelp(HelpPageNo);
		}

		protected override void OnKeyDown(KeyEventArgs e) {
			if (!e.Handled) {
				// F1 calls the help handler and is marked handled before the base handler sees the
				// key.
				if (Keys.F1 == e.KeyCode) {
					this.buttonHelp_Click(this.buttonHelp, new EventArgs());
					e.Handled = true;
				}
			}
			base.OnKeyDown(e);
		}
		#endregion
	}
}
