/*
 * Shows a dialog derived from Dialog_C06000 that adds one checkbox, reads its state from the data
 * manager when the form loads and writes it back in SetValues. The checkbox Tag holds the data
 * key, picked from the form name in OnLoad, so SetValues relies on OnLoad having run first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Lambda = Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    ///     予定申告金額のダイアログクラス
    /// </summary>
	public class Dialog_C06000Yotei : Dialog_C06000
	{
		// パーツ
		#region コンポーネントデザイナ生成コード
		private System.ComponentModel.IContainer components;
		#endregion
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox checkBox1_1_11;

		public Dialog_C06000Yotei()
		{
			InitializeComponent();
		}

		public Dialog_C06000Yotei(Lambda.DataManager dataManager_, string formName_)
			: base(dataManager_, formName_)
		{
			InitializeComponent();
		}

		#region フォーム初期化 + protected override void BeforeLoadFormSetting()
		/// <summary>
		///     ロード前にサイズを変更する
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			Lambda.Utility.FormMinimumSizeChange(this, new System.Drawing.Size(488, 700));
			Lambda.Utility.FormSizeChange(this, new System.Drawing.Size(488, 700));
		}
		#endregion
		#region フォームロード + protected override void OnLoad(EventArgs e)
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// In the designer no data is read; only the base load runs.
			if (DesignMode)
			{
				return;
			}

			// パーツにデータを代入する処理
			this.checkBox1_1_11.Tag = (this.formName == "C07001" || this.formName == "C07002") ? "C06000_T_1_1_11" : "C20000_T_1_1_12";
			// Checked only when the stored integer is exactly 1, so a value of 0 or 2 leaves it
			// unchecked.
			this.checkBox1_1_11.Checked = dataManager[this.checkBox1_1_11.Tag.ToString()].I == 1;
		}
		#endregion
		#region データをSDに格納する + protected override void SetValues()
		/// <summary>
		/// データをSDに格納する
		/// </summary>
		protected override void SetValues()
		{
			base.SetValues();

			// 画面に出力された値をSDに格納する
			dataManager[this.checkBox1_1_11.Tag.ToString()].SS = checkBox1_1_11.Checked ? "1" : "0";
		}
		#endregion

		#region アプリケーション終了時のリソース後片付け + protected override void Dispose(bool disposing)
		/// <summary>
		/// アプリケーション終了時のリソース後片付け
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#region パーツの設定 + private void InitializeComponent()
		/// <summary>
		/// パーツの設定
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBox1_1_11 = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.groupBox1);
			this.ultraGroupBox1.Size = new System.Drawing.Size(482, 573);
			this.ultraGroupBox1.Controls.SetChildIndex(this.groupBox1, 0);
			this.ultraGroupBox1.Controls.SetChildIndex(this.groupBox4, 0);
			this.ultraGroupBox1.Controls.SetChildIndex(this.groupBox2, 0);
			this.ultraGroupBox1.Controls.SetChildIndex(this.groupBox3, 0);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.checkBox1_1_11);
			this.groupBox1.Location = new System.Drawing.Point(20, 470);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.groupBox1.Size = new System.Drawing.Size(437, 90);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			// 
			// checkBox1_1_11
			// 
			this.checkBox1_1_11.AutoSize = true;
			this.checkBox1_1_11.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.checkBox1_1_11.Location = new System.Drawing.Point(24, 30);
			this.checkBox1_1_11.Name = "checkBox1_1_11";
			this.checkBox1_1_11.Size = new System.Drawing.Size(364, 44);
			this.checkBox1_1_11.TabIndex = 1;
			this.checkBox1_1_11.Text = "令和元年10月1日以降に開始する最初の事業年度の場合に\r\n予定申告税額の6を乗じる部分の印字を変更する";
			this.checkBox1_1_11.UseVisualStyleBackColor = true;
			// 
			// Dialog_C06000Yotei
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F); this.ClientSize = new System.Drawing.Size(482, 661);
			this.Name = "Dialog_C06000Yotei";
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
