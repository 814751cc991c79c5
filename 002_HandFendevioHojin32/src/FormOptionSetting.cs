/*
 * Hojin options dialog built on FormOptionSettingBase. After the designer setup, it turns off
 * IsUseOldMahoujin, attaches a guidance tooltip to the settings tree, and enables or disables
 * tooltips from the shared configuration.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// オプション
	/// </summary>
	public class FormOptionSetting : Hand.Fendevio.Lambda.FormOptionSettingBase {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormOptionSetting() {
			InitializeComponent();
			this.IsUseOldMahoujin = false;

			SetTooltip(this.ultraTree1,"設定したい項目を選択してください","");

			// Tooltip visibility follows IsTooltipShow, read from the ConfigManager singleton once
			// when the dialog is constructed.
			SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("設定したい項目を選択してください", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.True);
			((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTree1
			// 
			ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo1.ToolTipText = "設定したい項目を選択してください";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.ultraTree1, ultraToolTipInfo1);
			// 
			// FormOptionSetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(984, 663);
			this.Name = "FormOptionSetting";
			((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
