using System.Windows.Forms;

namespace Hand.Fendevio.Hojin32
{
	partial class UserControlGenkaImport2
	{
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox16_1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label16_8 = new System.Windows.Forms.Label();
            this.checkBox16_2 = new System.Windows.Forms.CheckBox();
            this.checkBox16_4 = new System.Windows.Forms.CheckBox();
            this.checkBox16_6 = new System.Windows.Forms.CheckBox();
            this.checkBox16_7 = new System.Windows.Forms.CheckBox();
            this.checkBox16_8 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBox16_1
            // 
            this.checkBox16_1.AutoSize = true;
            this.checkBox16_1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox16_1.Location = new System.Drawing.Point(20, 44);
            this.checkBox16_1.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox16_1.Name = "checkBox16_1";
            this.checkBox16_1.Size = new System.Drawing.Size(507, 22);
            this.checkBox16_1.TabIndex = 2;
            this.checkBox16_1.Text = "別表十六（一）　旧定額法又は定額法による減価償却資産の償却額の計算に関する明細書";
            this.checkBox16_1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(217, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "連動する帳票を指定してください。";
            // 
            // label16_8
            // 
            this.label16_8.AutoSize = true;
            this.label16_8.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16_8.Location = new System.Drawing.Point(39, 231);
            this.label16_8.Name = "label16_8";
            this.label16_8.Size = new System.Drawing.Size(364, 40);
            this.label16_8.TabIndex = 4;
            this.label16_8.Text = "＊ 既に入力済みのデータは削除されます。\r\n＊ 帳票メニューに表示されていない別表は指定できません。";
            // 
            // checkBox16_2
            // 
            this.checkBox16_2.AutoSize = true;
            this.checkBox16_2.Location = new System.Drawing.Point(20, 75);
            this.checkBox16_2.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox16_2.Name = "checkBox16_2";
            this.checkBox16_2.Size = new System.Drawing.Size(507, 22);
            this.checkBox16_2.TabIndex = 5;
            this.checkBox16_2.Text = "別表十六（二）　旧定率法又は定率法による減価償却資産の償却額の計算に関する明細書";
            this.checkBox16_2.UseVisualStyleBackColor = true;
            // 
            // checkBox16_4
            // 
            this.checkBox16_4.AutoSize = true;
            this.checkBox16_4.Location = new System.Drawing.Point(20, 105);
            this.checkBox16_4.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox16_4.Name = "checkBox16_4";
            this.checkBox16_4.Size = new System.Drawing.Size(723, 22);
            this.checkBox16_4.TabIndex = 6;
            this.checkBox16_4.Text = "別表十六（四）　旧国外リース期間定額法若しくは旧リース期間定額法又はリース期間定額法による償却額の計算に関する明細書";
            this.checkBox16_4.UseVisualStyleBackColor = true;
            // 
            // checkBox16_6
            // 
            this.checkBox16_6.AutoSize = true;
            this.checkBox16_6.Location = new System.Drawing.Point(20, 136);
            this.checkBox16_6.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox16_6.Name = "checkBox16_6";
            this.checkBox16_6.Size = new System.Drawing.Size(339, 22);
            this.checkBox16_6.TabIndex = 7;
            this.checkBox16_6.Text = "別表十六（六）　繰延資産の償却額の計算に関する明細書";
            this.checkBox16_6.UseVisualStyleBackColor = true;
            // 
            // checkBox16_7
            // 
            this.checkBox16_7.AutoSize = true;
            this.checkBox16_7.Location = new System.Drawing.Point(20, 166);
            this.checkBox16_7.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox16_7.Name = "checkBox16_7";
            this.checkBox16_7.Size = new System.Drawing.Size(459, 22);
            this.checkBox16_7.TabIndex = 8;
            this.checkBox16_7.Text = "別表十六（七）　少額減価償却資産の取得価額の損金算入の特例に関する明細書";
            this.checkBox16_7.UseVisualStyleBackColor = true;
            // 
            // checkBox16_8
            // 
            this.checkBox16_8.AutoSize = true;
            this.checkBox16_8.Location = new System.Drawing.Point(20, 198);
            this.checkBox16_8.Margin = new System.Windows.Forms.Padding(4);
            this.checkBox16_8.Name = "checkBox16_8";
            this.checkBox16_8.Size = new System.Drawing.Size(339, 22);
            this.checkBox16_8.TabIndex = 9;
            this.checkBox16_8.Text = "別表十六（八）　一括償却資産の損金算入に関する明細書";
            this.checkBox16_8.UseVisualStyleBackColor = true;
            // 
            // UserControlGenkaImport2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.checkBox16_8);
            this.Controls.Add(this.checkBox16_7);
            this.Controls.Add(this.checkBox16_6);
            this.Controls.Add(this.checkBox16_4);
            this.Controls.Add(this.checkBox16_2);
            this.Controls.Add(this.label16_8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox16_1);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserControlGenkaImport2";
            this.Size = new System.Drawing.Size(743, 284);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox16_1;
        private System.Windows.Forms.Label label1;
        private CheckBox checkBox16_2;
        private CheckBox checkBox16_4;
        private CheckBox checkBox16_6;
        private CheckBox checkBox16_7;
        private CheckBox checkBox16_8;
        private Label label16_8;
	}
}
