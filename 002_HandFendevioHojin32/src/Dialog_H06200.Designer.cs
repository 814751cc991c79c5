using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public partial class Dialog_H06200
    {
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;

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

        #region デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4_1 = new System.Windows.Forms.Label();
            this.label4_2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.rbOFF = new System.Windows.Forms.RadioButton();
            this.rbON = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label3_2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2_1 = new System.Windows.Forms.Label();
            this.label1_1 = new System.Windows.Forms.Label();
            this.label2_2 = new System.Windows.Forms.Label();
            this.label1_2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.groupBox1);
            this.ultraGroupBox1.Size = new System.Drawing.Size(699, 437);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(471, 14);
            this.buttonCancel.Visible = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(582, 14);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label4_1);
            this.groupBox1.Controls.Add(this.label4_2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.rbOFF);
            this.groupBox1.Controls.Add(this.rbON);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label3_2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.label2_1);
            this.groupBox1.Controls.Add(this.label1_1);
            this.groupBox1.Controls.Add(this.label2_2);
            this.groupBox1.Controls.Add(this.label1_2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(20, 10);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Size = new System.Drawing.Size(656, 397);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // label4_1
            // 
            this.label4_1.AutoSize = true;
            this.label4_1.Location = new System.Drawing.Point(431, 153);
            this.label4_1.Name = "label4_1";
            this.label4_1.Size = new System.Drawing.Size(35, 20);
            this.label4_1.TabIndex = 24;
            this.label4_1.Text = "選択";
            this.label4_1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label4_2
            // 
            this.label4_2.Location = new System.Drawing.Point(498, 155);
            this.label4_2.Name = "label4_2";
            this.label4_2.Size = new System.Drawing.Size(126, 20);
            this.label4_2.TabIndex = 23;
            this.label4_2.Text = "-123,456,789,012";
            this.label4_2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 154);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(337, 20);
            this.label9.TabIndex = 22;
            this.label9.Text = "別表六(二十五) 中小企業者等の給与等引上げの特別控除";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 317);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(555, 40);
            this.label6.TabIndex = 21;
            this.label6.Text = "※併用適用の設定は、雇用促進税制と所得拡大税制の両方の\r\n　帳票が追加されている場合にのみ有効となり、それ以外の場合は計算に影響ございま" +
    "せん。";
            // 
            // rbOFF
            // 
            this.rbOFF.AutoSize = true;
            this.rbOFF.Location = new System.Drawing.Point(584, 266);
            this.rbOFF.Name = "rbOFF";
            this.rbOFF.Size = new System.Drawing.Size(40, 24);
            this.rbOFF.TabIndex = 20;
            this.rbOFF.TabStop = true;
            this.rbOFF.Text = "無";
            this.rbOFF.UseVisualStyleBackColor = true;
            this.rbOFF.CheckedChanged += new System.EventHandler(this.rbTekiyo_CheckedChanged);
            // 
            // rbON
            // 
            this.rbON.AutoSize = true;
            this.rbON.Location = new System.Drawing.Point(483, 266);
            this.rbON.Name = "rbON";
            this.rbON.Size = new System.Drawing.Size(40, 24);
            this.rbON.TabIndex = 19;
            this.rbON.TabStop = true;
            this.rbON.Text = "有";
            this.rbON.UseVisualStyleBackColor = true;
            this.rbON.CheckedChanged += new System.EventHandler(this.rbTekiyo_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 268);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(295, 20);
            this.label3.TabIndex = 18;
            this.label3.Text = "雇用促進税制と所得拡大税制との併用適用の有無";
            // 
            // label3_2
            // 
            this.label3_2.Location = new System.Drawing.Point(498, 199);
            this.label3_2.Name = "label3_2";
            this.label3_2.Size = new System.Drawing.Size(126, 20);
            this.label3_2.TabIndex = 17;
            this.label3_2.Text = "-123,456,789,012";
            this.label3_2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 198);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(126, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "当期税額控除可能額";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(14, 177);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(628, 1);
            this.panel1.TabIndex = 14;
            // 
            // label2_1
            // 
            this.label2_1.AutoSize = true;
            this.label2_1.Location = new System.Drawing.Point(431, 118);
            this.label2_1.Name = "label2_1";
            this.label2_1.Size = new System.Drawing.Size(35, 20);
            this.label2_1.TabIndex = 12;
            this.label2_1.Text = "選択";
            this.label2_1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label1_1
            // 
            this.label1_1.AutoSize = true;
            this.label1_1.Location = new System.Drawing.Point(431, 83);
            this.label1_1.Name = "label1_1";
            this.label1_1.Size = new System.Drawing.Size(35, 20);
            this.label1_1.TabIndex = 11;
            this.label1_1.Text = "選択";
            this.label1_1.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label2_2
            // 
            this.label2_2.Location = new System.Drawing.Point(498, 120);
            this.label2_2.Name = "label2_2";
            this.label2_2.Size = new System.Drawing.Size(126, 20);
            this.label2_2.TabIndex = 10;
            this.label2_2.Text = "-123,456,789,012";
            this.label2_2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label1_2
            // 
            this.label1_2.Location = new System.Drawing.Point(498, 85);
            this.label1_2.Name = "label1_2";
            this.label1_2.Size = new System.Drawing.Size(126, 20);
            this.label1_2.TabIndex = 7;
            this.label1_2.Text = "-123,456,789,012";
            this.label1_2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(259, 20);
            this.label5.TabIndex = 4;
            this.label5.Text = "別表六(二十四) 給与等引上げ等の特別控除";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(337, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "別表六(二十) 地方活力向上地域の雇用者増加の特別控除";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(565, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "別表六(二十)と別表六(二十四)と別表六(二十五)の特別控除は、下記のように選択しています。";
            // 
            // Dialog_H06200
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(699, 525);
            this.Name = "Dialog_H06200";
            this.Title = "計算方法の選択";
            this.Load += new System.EventHandler(this.Dialog_H06200_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_H06200_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public Label label2_2;
        public Label label1_2;
        private Label label5;
        private Label label4;
        private Label label1;
        public Label label2_1;
        public Label label1_1;
        private Panel panel1;
        public Label label3_2;
        private Label label2;
        private Label label6;
        private RadioButton rbOFF;
        private RadioButton rbON;
        private Label label3;
        public Label label4_1;
        public Label label4_2;
        private Label label9;
    }
}
