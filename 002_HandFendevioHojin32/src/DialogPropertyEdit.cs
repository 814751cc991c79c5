/*
 * A property dialog whose own code only sets up the designer layout. It loads one view item from
 * the form's resources into userControlDataProperty1 and sets the form's size and margins. All
 * other behaviour comes from DialogPropertyEditBase.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// プロパティ設定ダイアログ
	/// </summary>
	public class DialogPropertyEdit : DialogPropertyEditBase {
		private System.ComponentModel.IContainer components;

		#region 生成、破棄
		public DialogPropertyEdit() {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		#endregion 生成、破棄

		#region " Windows フォーム デザイナで生成されたコード "

		// UserControl はコンポーネント一覧に後処理を実行するために
		// dispose をオーバーライドします。
		protected override void Dispose(bool disposing) {
			// components is released only when disposing is true, but the base Dispose always
			// runs.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		// メモ : 以下のプロシージャは、Windows フォーム デザイナで必要です。
		// 修正には、Windows フォーム デザイナを
		// 使用してください。  
		// コード エディタでは、修正しないでください。
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogPropertyEdit));
			this.SuspendLayout();
			// 
			// userControlDataProperty1
			// 
			this.userControlDataProperty1.ViewItems.AddRange(new Hand.Fendevio.Lambda.ViewItemClass[] {
            ((Hand.Fendevio.Lambda.ViewItemClass)(resources.GetObject("userControlDataProperty1.ViewItems")))});
			// 
			// DialogPropertyEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(614, 543);
			this.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
			this.Name = "DialogPropertyEdit";
			this.ResumeLayout(false);

		}
		#endregion " Windows フォーム デザイナで生成されたコード "
	}
}
