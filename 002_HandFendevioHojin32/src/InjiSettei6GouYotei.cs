/*
 * Adds one checkbox to the inherited Form 6 print-settings screen and binds it to a stored flag
 * whose key depends on the screen ID. LoadSettings picks the key, keeps it in the checkbox Tag and
 * sets the box. IsSave and SaveValues read that Tag, so LoadSettings must run first.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 第6号様式（予定申告）の印字設定画面です。
	/// </summary>
	public class InjiSettei6GouYotei : InjiSettei6Gou
	{
		private System.ComponentModel.IContainer components;
		private GroupBox groupBox1;
		#region デ，タ
		private CheckBox checkBox1_1_11;
		#endregion

		#region コンストラクタ
		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public InjiSettei6GouYotei()
		{
		    InitializeComponent();

            
		}
		#endregion

		#region 設定管理
		/// <summary>
		/// 設定値を各コントロールに反映します。
		/// </summary>
		/// <param name="DataManager_">DataManager</param>
		/// <param name="ID_">画面ID</param>
		public override void LoadSettings(DataManager DataManager_, string ID_)
		{
			base.LoadSettings (DataManager_, ID_);

			//
			// 1-1-11
			//
			checkBox1_1_11.Tag = ID_ == "C07001" ? "C06000_T_1_1_11" : "C20000_T_1_1_12";
			checkBox1_1_11.Checked = (DataManager_[checkBox1_1_11.Tag.ToString()].I == 1);
        }
		
		/// <summary>
		/// データーを保存するかを確認します。
		/// </summary>
		/// <param name="DataManager_">入力データー管理クラス</param>
		/// <returns>false/true</returns>
		protected override bool IsSave(DataManager DataManager_)
		{
			bool iRtn = base.IsSave (DataManager_);

			//
			// 1-1-11
			//
			if (!iRtn) {
				// Compared only when the base found no change; checked maps to 1, unchecked to 0.
				iRtn = (DataManager_[checkBox1_1_11.Tag.ToString()].I != (checkBox1_1_11.Checked == true ? 1 : 0));
			}

			return iRtn;
		}

		/// <summary>
		/// 設定画面の値をデーター管理クラスに保存します。
		/// </summary>
		/// <param name="DataManager_">データー管理クラス</param>
		protected override void SaveValues(DataManager DataManager_)
		{
			base.SaveValues (DataManager_);

			//
			// 1-1-11
			//
			DataManager_[checkBox1_1_11.Tag.ToString()].SS = checkBox1_1_11.Checked ? "1" : "0";
		}
		#endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
		{
			// The null check matters because InitializeComponent never assigns components.
			if (disposing && (components != null)) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox1_1_11 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox1_1_11);
            this.groupBox1.Location = new System.Drawing.Point(13, 591);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(481, 90);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // checkBox1_1_11
            // 
            this.checkBox1_1_11.AutoSize = true;
            this.checkBox1_1_11.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.checkBox1_1_11.Location = new System.Drawing.Point(22, 29);
            this.checkBox1_1_11.Name = "checkBox1_1_11";
            this.checkBox1_1_11.Size = new System.Drawing.Size(364, 44);
            this.checkBox1_1_11.TabIndex = 0;
            this.checkBox1_1_11.Text = "令和元年10月1日以降に開始する最初の事業年度の場合に\r\n予定申告税額の6を乗じる部分の印字を変更する";
            this.checkBox1_1_11.UseVisualStyleBackColor = true;
            // 
            // InjiSettei6GouYotei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox1);
            this.Name = "InjiSettei6GouYotei";
            this.Size = new System.Drawing.Size(508, 697);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
