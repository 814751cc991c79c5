/*
 * Positions and styles bordered table labels, with fixed sample text, across several tab-page
 * panels.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using Infragistics.Win.UltraWinGrid;

using System.Drawing;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin32
{
    public partial class FormDebug : FormBase
    {
        private void InitializeComponentPart3()
        {
            this.label66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label66.Location = new System.Drawing.Point(377, 518);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(76, 31);
            this.label66.TabIndex = 161;
            this.label66.Text = "月数";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_6
            // 
            this.label_H06340_T_2_6_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_6.Location = new System.Drawing.Point(101, 109);
            this.label_H06340_T_2_6_6.Name = "label_H06340_T_2_6_6";
            this.label_H06340_T_2_6_6.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_6.TabIndex = 156;
            this.label_H06340_T_2_6_6.Text = "GGYY年MM月DD日";
            this.label_H06340_T_2_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_6
            // 
            this.label_H06340_T_1_6_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_6.Location = new System.Drawing.Point(101, 577);
            this.label_H06340_T_1_6_6.Name = "label_H06340_T_1_6_6";
            this.label_H06340_T_1_6_6.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_6.TabIndex = 156;
            this.label_H06340_T_1_6_6.Text = "GGYY年MM月DD日";
            this.label_H06340_T_1_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_7_1
            // 
            this.label_H06340_T_2_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_7_1.Location = new System.Drawing.Point(231, 80);
            this.label_H06340_T_2_7_1.Name = "label_H06340_T_2_7_1";
            this.label_H06340_T_2_7_1.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_2_7_1.TabIndex = 159;
            this.label_H06340_T_2_7_1.Text = "-123,456,789,012";
            this.label_H06340_T_2_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_1_7_1
            // 
            this.label_H06340_T_1_7_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_7_1.Location = new System.Drawing.Point(231, 548);
            this.label_H06340_T_1_7_1.Name = "label_H06340_T_1_7_1";
            this.label_H06340_T_1_7_1.Size = new System.Drawing.Size(147, 59);
            this.label_H06340_T_1_7_1.TabIndex = 159;
            this.label_H06340_T_1_7_1.Text = "-123,456,789,012";
            this.label_H06340_T_1_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06340_T_2_5_1
            // 
            this.label_H06340_T_2_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_5_1.Location = new System.Drawing.Point(26, 80);
            this.label_H06340_T_2_5_1.Name = "label_H06340_T_2_5_1";
            this.label_H06340_T_2_5_1.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_2_5_1.TabIndex = 155;
            this.label_H06340_T_2_5_1.Text = "2_5_1";
            this.label_H06340_T_2_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_5_1
            // 
            this.label_H06340_T_1_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_5_1.Location = new System.Drawing.Point(26, 548);
            this.label_H06340_T_1_5_1.Name = "label_H06340_T_1_5_1";
            this.label_H06340_T_1_5_1.Size = new System.Drawing.Size(76, 59);
            this.label_H06340_T_1_5_1.TabIndex = 155;
            this.label_H06340_T_1_5_1.Text = "2_5_1";
            this.label_H06340_T_1_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_2_6_2
            // 
            this.label_H06340_T_2_6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_2_6_2.Location = new System.Drawing.Point(101, 80);
            this.label_H06340_T_2_6_2.Name = "label_H06340_T_2_6_2";
            this.label_H06340_T_2_6_2.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_2_6_2.TabIndex = 160;
            this.label_H06340_T_2_6_2.Text = "GGYY年MM月DD日";
            this.label_H06340_T_2_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06340_T_1_6_2
            // 
            this.label_H06340_T_1_6_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06340_T_1_6_2.Location = new System.Drawing.Point(101, 548);
            this.label_H06340_T_1_6_2.Name = "label_H06340_T_1_6_2";
            this.label_H06340_T_1_6_2.Size = new System.Drawing.Size(131, 30);
            this.label_H06340_T_1_6_2.TabIndex = 160;
            this.label_H06340_T_1_6_2.Text = "GGYY年MM月DD日";
            this.label_H06340_T_1_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label79
            // 
            this.label79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label79.Location = new System.Drawing.Point(231, 50);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(147, 31);
            this.label79.TabIndex = 158;
            this.label79.Text = "試験研究費";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label74
            // 
            this.label74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label74.Location = new System.Drawing.Point(231, 518);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(147, 31);
            this.label74.TabIndex = 158;
            this.label74.Text = "売上金額";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label78
            // 
            this.label78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label78.Location = new System.Drawing.Point(101, 50);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(131, 31);
            this.label78.TabIndex = 153;
            this.label78.Text = "事業年度";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label77
            // 
            this.label77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label77.Location = new System.Drawing.Point(26, 50);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(76, 31);
            this.label77.TabIndex = 152;
            this.label77.Text = "繰越行";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label75
            // 
            this.label75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label75.Location = new System.Drawing.Point(101, 518);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(131, 31);
            this.label75.TabIndex = 153;
            this.label75.Text = "事業年度";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label116
            // 
            this.label116.BackColor = System.Drawing.Color.Navy;
            this.label116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label116.ForeColor = System.Drawing.Color.White;
            this.label116.Location = new System.Drawing.Point(26, 20);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(427, 31);
            this.label116.TabIndex = 152;
            this.label116.Text = "試験研究費";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label115
            // 
            this.label115.BackColor = System.Drawing.Color.Navy;
            this.label115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label115.ForeColor = System.Drawing.Color.White;
            this.label115.Location = new System.Drawing.Point(26, 488);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(427, 31);
            this.label115.TabIndex = 152;
            this.label115.Text = "平均売上金額";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label76
            // 
            this.label76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label76.Location = new System.Drawing.Point(26, 518);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(76, 31);
            this.label76.TabIndex = 152;
            this.label76.Text = "繰越行";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.panel6);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(836, 657);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gainsboro;
            this.panel6.Controls.Add(this.label_H06260_T_6_8_1);
            this.panel6.Controls.Add(this.label_H06260_T_6_8_2);
            this.panel6.Controls.Add(this.label64);
            this.panel6.Controls.Add(this.label_H06260_T_6_8_3);
            this.panel6.Controls.Add(this.label67);
            this.panel6.Controls.Add(this.label68);
            this.panel6.Controls.Add(this.label69);
            this.panel6.Controls.Add(this.label70);
            this.panel6.Controls.Add(this.label_H06260_T_6_7_1);
            this.panel6.Controls.Add(this.label_H06260_T_6_7_2);
            this.panel6.Controls.Add(this.label53);
            this.panel6.Controls.Add(this.label62);
            this.panel6.Controls.Add(this.label_H06260_T_6_5_4);
            this.panel6.Controls.Add(this.label_H06260_T_6_7_3);
            this.panel6.Controls.Add(this.label91);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_22);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_18);
            this.panel6.Controls.Add(this.label103);
            this.panel6.Controls.Add(this.label_H06260_T_6_5_3);
            this.panel6.Controls.Add(this.label112);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_14);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_10);
            this.panel6.Controls.Add(this.label141);
            this.panel6.Controls.Add(this.label_H06260_T_6_5_2);
            this.panel6.Controls.Add(this.label143);
            this.panel6.Controls.Add(this.label144);
            this.panel6.Controls.Add(this.label148);
            this.panel6.Controls.Add(this.label149);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_6);
            this.panel6.Controls.Add(this.label_H06260_T_6_6_2);
            this.panel6.Controls.Add(this.label160);
            this.panel6.Controls.Add(this.label161);
            this.panel6.Controls.Add(this.label_H06260_T_6_5_1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(836, 657);
            this.panel6.TabIndex = 1;
            // 
            // label_H06260_T_6_8_1
            // 
            this.label_H06260_T_6_8_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_8_1.Location = new System.Drawing.Point(331, 109);
            this.label_H06260_T_6_8_1.Name = "label_H06260_T_6_8_1";
            this.label_H06260_T_6_8_1.Size = new System.Drawing.Size(78, 22);
            this.label_H06260_T_6_8_1.TabIndex = 234;
            this.label_H06260_T_6_8_1.Text = "1,234,567";
            this.label_H06260_T_6_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06260_T_6_8_2
            // 
            this.label_H06260_T_6_8_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_8_2.Location = new System.Drawing.Point(331, 158);
            this.label_H06260_T_6_8_2.Name = "label_H06260_T_6_8_2";
            this.label_H06260_T_6_8_2.Size = new System.Drawing.Size(78, 22);
            this.label_H06260_T_6_8_2.TabIndex = 233;
            this.label_H06260_T_6_8_2.Text = "1,234,567";
            this.label_H06260_T_6_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label64
            // 
            this.label64.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label64.Location = new System.Drawing.Point(326, 232);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(92, 50);
            this.label64.TabIndex = 232;
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_8_3
            // 
            this.label_H06260_T_6_8_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_8_3.Location = new System.Drawing.Point(331, 207);
            this.label_H06260_T_6_8_3.Name = "label_H06260_T_6_8_3";
            this.label_H06260_T_6_8_3.Size = new System.Drawing.Size(78, 22);
            this.label_H06260_T_6_8_3.TabIndex = 231;
            this.label_H06260_T_6_8_3.Text = "1,234,567";
            this.label_H06260_T_6_8_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label67
            // 
            this.label67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label67.Location = new System.Drawing.Point(326, 183);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(92, 50);
            this.label67.TabIndex = 230;
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label68
            // 
            this.label68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label68.Location = new System.Drawing.Point(326, 134);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(92, 50);
            this.label68.TabIndex = 229;
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label69
            // 
            this.label69.BackColor = System.Drawing.Color.Navy;
            this.label69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label69.ForeColor = System.Drawing.Color.White;
            this.label69.Location = new System.Drawing.Point(326, 55);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(92, 31);
            this.label69.TabIndex = 228;
            this.label69.Text = "内書";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label70
            // 
            this.label70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label70.Location = new System.Drawing.Point(326, 85);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(92, 50);
            this.label70.TabIndex = 227;
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_7_1
            // 
            this.label_H06260_T_6_7_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_7_1.Location = new System.Drawing.Point(240, 109);
            this.label_H06260_T_6_7_1.Name = "label_H06260_T_6_7_1";
            this.label_H06260_T_6_7_1.Size = new System.Drawing.Size(78, 22);
            this.label_H06260_T_6_7_1.TabIndex = 226;
            this.label_H06260_T_6_7_1.Text = "1,234,567";
            this.label_H06260_T_6_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_H06260_T_6_7_2
            // 
            this.label_H06260_T_6_7_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_7_2.Location = new System.Drawing.Point(240, 158);
            this.label_H06260_T_6_7_2.Name = "label_H06260_T_6_7_2";
            this.label_H06260_T_6_7_2.Size = new System.Drawing.Size(78, 22);
            this.label_H06260_T_6_7_2.TabIndex = 225;
            this.label_H06260_T_6_7_2.Text = "1,234,567";
            this.label_H06260_T_6_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label53
            // 
            this.label53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label53.Location = new System.Drawing.Point(235, 232);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(92, 50);
            this.label53.TabIndex = 223;
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label62
            // 
            this.label62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label62.Location = new System.Drawing.Point(101, 232);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(135, 50);
            this.label62.TabIndex = 222;
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_5_4
            // 
            this.label_H06260_T_6_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06260_T_6_5_4.Location = new System.Drawing.Point(26, 232);
            this.label_H06260_T_6_5_4.Name = "label_H06260_T_6_5_4";
            this.label_H06260_T_6_5_4.Size = new System.Drawing.Size(76, 50);
            this.label_H06260_T_6_5_4.TabIndex = 221;
            this.label_H06260_T_6_5_4.Text = "1";
            this.label_H06260_T_6_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_7_3
            // 
            this.label_H06260_T_6_7_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_7_3.Location = new System.Drawing.Point(240, 207);
            this.label_H06260_T_6_7_3.Name = "label_H06260_T_6_7_3";
            this.label_H06260_T_6_7_3.Size = new System.Drawing.Size(78, 22);
            this.label_H06260_T_6_7_3.TabIndex = 202;
            this.label_H06260_T_6_7_3.Text = "1,234,567";
            this.label_H06260_T_6_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label91
            // 
            this.label91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label91.Location = new System.Drawing.Point(235, 183);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(92, 50);
            this.label91.TabIndex = 201;
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_6_22
            // 
            this.label_H06260_T_6_6_22.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_6_22.Location = new System.Drawing.Point(102, 209);
            this.label_H06260_T_6_6_22.Name = "label_H06260_T_6_6_22";
            this.label_H06260_T_6_6_22.Size = new System.Drawing.Size(133, 23);
            this.label_H06260_T_6_6_22.TabIndex = 196;
            this.label_H06260_T_6_6_22.Text = "GGYY ・ MM ・ DD";
            this.label_H06260_T_6_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_6_18
            // 
            this.label_H06260_T_6_6_18.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_6_18.Location = new System.Drawing.Point(102, 184);
            this.label_H06260_T_6_6_18.Name = "label_H06260_T_6_6_18";
            this.label_H06260_T_6_6_18.Size = new System.Drawing.Size(133, 23);
            this.label_H06260_T_6_6_18.TabIndex = 190;
            this.label_H06260_T_6_6_18.Text = "GGYY ・ MM ・ DD";
            this.label_H06260_T_6_6_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label103
            // 
            this.label103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label103.Location = new System.Drawing.Point(101, 183);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(135, 50);
            this.label103.TabIndex = 191;
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_5_3
            // 
            this.label_H06260_T_6_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06260_T_6_5_3.Location = new System.Drawing.Point(26, 183);
            this.label_H06260_T_6_5_3.Name = "label_H06260_T_6_5_3";
            this.label_H06260_T_6_5_3.Size = new System.Drawing.Size(76, 50);
            this.label_H06260_T_6_5_3.TabIndex = 189;
            this.label_H06260_T_6_5_3.Text = "1";
            this.label_H06260_T_6_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label112
            // 
            this.label112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label112.Location = new System.Drawing.Point(235, 134);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(92, 50);
            this.label112.TabIndex = 185;
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_6_14
            // 
            this.label_H06260_T_6_6_14.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_6_14.Location = new System.Drawing.Point(102, 160);
            this.label_H06260_T_6_6_14.Name = "label_H06260_T_6_6_14";
            this.label_H06260_T_6_6_14.Size = new System.Drawing.Size(133, 23);
            this.label_H06260_T_6_6_14.TabIndex = 180;
            this.label_H06260_T_6_6_14.Text = "GGYY ・ MM ・ DD";
            this.label_H06260_T_6_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_6_10
            // 
            this.label_H06260_T_6_6_10.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_6_10.Location = new System.Drawing.Point(102, 135);
            this.label_H06260_T_6_6_10.Name = "label_H06260_T_6_6_10";
            this.label_H06260_T_6_6_10.Size = new System.Drawing.Size(133, 23);
            this.label_H06260_T_6_6_10.TabIndex = 174;
            this.label_H06260_T_6_6_10.Text = "GGYY ・ MM ・ DD";
            this.label_H06260_T_6_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label141
            // 
            this.label141.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label141.Location = new System.Drawing.Point(101, 134);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(135, 50);
            this.label141.TabIndex = 175;
            this.label141.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_5_2
            // 
            this.label_H06260_T_6_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06260_T_6_5_2.Location = new System.Drawing.Point(26, 134);
            this.label_H06260_T_6_5_2.Name = "label_H06260_T_6_5_2";
            this.label_H06260_T_6_5_2.Size = new System.Drawing.Size(76, 50);
            this.label_H06260_T_6_5_2.TabIndex = 173;
            this.label_H06260_T_6_5_2.Text = "1";
            this.label_H06260_T_6_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label143
            // 
            this.label143.BackColor = System.Drawing.Color.Navy;
            this.label143.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label143.ForeColor = System.Drawing.Color.White;
            this.label143.Location = new System.Drawing.Point(235, 55);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(92, 31);
            this.label143.TabIndex = 172;
            this.label143.Text = "本書";
            this.label143.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label144
            // 
            this.label144.BackColor = System.Drawing.Color.Navy;
            this.label144.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label144.ForeColor = System.Drawing.Color.White;
            this.label144.Location = new System.Drawing.Point(235, 25);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(183, 31);
            this.label144.TabIndex = 171;
            this.label144.Text = "基準雇用者数";
            this.label144.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label148
            // 
            this.label148.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label148.Location = new System.Drawing.Point(235, 85);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(92, 50);
            this.label148.TabIndex = 167;
            this.label148.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label149
            // 
            this.label149.BackColor = System.Drawing.Color.Navy;
            this.label149.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label149.ForeColor = System.Drawing.Color.White;
            this.label149.Location = new System.Drawing.Point(101, 25);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(135, 61);
            this.label149.TabIndex = 166;
            this.label149.Text = "事業年度";
            this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_6_6
            // 
            this.label_H06260_T_6_6_6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_6_6.Location = new System.Drawing.Point(102, 111);
            this.label_H06260_T_6_6_6.Name = "label_H06260_T_6_6_6";
            this.label_H06260_T_6_6_6.Size = new System.Drawing.Size(133, 23);
            this.label_H06260_T_6_6_6.TabIndex = 161;
            this.label_H06260_T_6_6_6.Text = "GGYY ・ MM ・ DD";
            this.label_H06260_T_6_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_6_2
            // 
            this.label_H06260_T_6_6_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06260_T_6_6_2.Location = new System.Drawing.Point(102, 86);
            this.label_H06260_T_6_6_2.Name = "label_H06260_T_6_6_2";
            this.label_H06260_T_6_6_2.Size = new System.Drawing.Size(133, 23);
            this.label_H06260_T_6_6_2.TabIndex = 155;
            this.label_H06260_T_6_6_2.Text = "GGYY ・ MM ・ DD";
            this.label_H06260_T_6_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label160
            // 
            this.label160.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label160.Location = new System.Drawing.Point(101, 85);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(135, 50);
            this.label160.TabIndex = 156;
            this.label160.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label161
            // 
            this.label161.BackColor = System.Drawing.Color.Navy;
            this.label161.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label161.ForeColor = System.Drawing.Color.White;
            this.label161.Location = new System.Drawing.Point(26, 25);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(76, 61);
            this.label161.TabIndex = 153;
            this.label161.Text = "繰越行";
            this.label161.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06260_T_6_5_1
            // 
            this.label_H06260_T_6_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06260_T_6_5_1.Location = new System.Drawing.Point(26, 85);
            this.label_H06260_T_6_5_1.Name = "label_H06260_T_6_5_1";
            this.label_H06260_T_6_5_1.Size = new System.Drawing.Size(76, 50);
            this.label_H06260_T_6_5_1.TabIndex = 154;
            this.label_H06260_T_6_5_1.Text = "1";
            this.label_H06260_T_6_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.panel2);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(836, 657);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.label_H06200_T_8_5_5);
            this.panel2.Controls.Add(this.label_H06200_T_8_8_4);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Controls.Add(this.label_H06200_T_8_7_4);
            this.panel2.Controls.Add(this.label34);
            this.panel2.Controls.Add(this.label_H06200_T_8_6_30);
            this.panel2.Controls.Add(this.label_H06200_T_8_6_26);
            this.panel2.Controls.Add(this.label61);
            this.panel2.Controls.Add(this.label_H06200_T_8_5_4);
            this.panel2.Controls.Add(this.label_H06200_T_8_8_3);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.label_H06200_T_8_7_3);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Controls.Add(this.label_H06200_T_8_6_22);
            this.panel2.Controls.Add(this.label_H06200_T_8_6_18);
            this.panel2.Controls.Add(this.label49);
            this.panel2.Controls.Add(this.label_H06200_T_8_5_3);
            this.panel2.Controls.Add(this.label_H06200_T_8_8_2);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.label_H06200_T_8_7_2);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.label_H06200_T_8_6_14);
            this.panel2.Controls.Add(this.label_H06200_T_8_6_10);
            this.panel2.Controls.Add(this.label43);
            this.panel2.Controls.Add(this.label_H06200_T_8_5_2);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.label_H06200_T_8_8_1);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label_H06200_T_8_7_1);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label_H06200_T_8_6_6);
            this.panel2.Controls.Add(this.label_H06200_T_8_6_2);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label_H06200_T_8_5_1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(836, 657);
            this.panel2.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.Location = new System.Drawing.Point(365, 251);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(57, 50);
            this.label23.TabIndex = 224;
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label32.Location = new System.Drawing.Point(235, 251);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(131, 50);
            this.label32.TabIndex = 223;
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label38
            // 
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label38.Location = new System.Drawing.Point(101, 251);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(135, 50);
            this.label38.TabIndex = 222;
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_5_5
            // 
            this.label_H06200_T_8_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06200_T_8_5_5.Location = new System.Drawing.Point(26, 251);
            this.label_H06200_T_8_5_5.Name = "label_H06200_T_8_5_5";
            this.label_H06200_T_8_5_5.Size = new System.Drawing.Size(76, 50);
            this.label_H06200_T_8_5_5.TabIndex = 221;
            this.label_H06200_T_8_5_5.Text = "1";
            this.label_H06200_T_8_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_8_4
            // 
            this.label_H06200_T_8_8_4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_8_4.Location = new System.Drawing.Point(380, 226);
            this.label_H06200_T_8_8_4.Name = "label_H06200_T_8_8_4";
            this.label_H06200_T_8_8_4.Size = new System.Drawing.Size(31, 22);
            this.label_H06200_T_8_8_4.TabIndex = 220;
            this.label_H06200_T_8_8_4.Text = "30";
            this.label_H06200_T_8_8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Location = new System.Drawing.Point(365, 202);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(57, 50);
            this.label29.TabIndex = 219;
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_7_4
            // 
            this.label_H06200_T_8_7_4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_7_4.Location = new System.Drawing.Point(240, 226);
            this.label_H06200_T_8_7_4.Name = "label_H06200_T_8_7_4";
            this.label_H06200_T_8_7_4.Size = new System.Drawing.Size(117, 22);
            this.label_H06200_T_8_7_4.TabIndex = 218;
            this.label_H06200_T_8_7_4.Text = "123,456,789,012";
            this.label_H06200_T_8_7_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label34.Location = new System.Drawing.Point(235, 202);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(131, 50);
            this.label34.TabIndex = 217;
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_6_30
            // 
            this.label_H06200_T_8_6_30.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_6_30.Location = new System.Drawing.Point(102, 228);
            this.label_H06200_T_8_6_30.Name = "label_H06200_T_8_6_30";
            this.label_H06200_T_8_6_30.Size = new System.Drawing.Size(133, 23);
            this.label_H06200_T_8_6_30.TabIndex = 212;
            this.label_H06200_T_8_6_30.Text = "GGYY ・ MM ・ DD";
            this.label_H06200_T_8_6_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_6_26
            // 
            this.label_H06200_T_8_6_26.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_6_26.Location = new System.Drawing.Point(102, 203);
            this.label_H06200_T_8_6_26.Name = "label_H06200_T_8_6_26";
            this.label_H06200_T_8_6_26.Size = new System.Drawing.Size(133, 23);
            this.label_H06200_T_8_6_26.TabIndex = 206;
            this.label_H06200_T_8_6_26.Text = "GGYY ・ MM ・ DD";
            this.label_H06200_T_8_6_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label61
            // 
            this.label61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label61.Location = new System.Drawing.Point(101, 202);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(135, 50);
            this.label61.TabIndex = 207;
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_5_4
            // 
            this.label_H06200_T_8_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06200_T_8_5_4.Location = new System.Drawing.Point(26, 202);
            this.label_H06200_T_8_5_4.Name = "label_H06200_T_8_5_4";
            this.label_H06200_T_8_5_4.Size = new System.Drawing.Size(76, 50);
            this.label_H06200_T_8_5_4.TabIndex = 205;
            this.label_H06200_T_8_5_4.Text = "1";
            this.label_H06200_T_8_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_8_3
            // 
            this.label_H06200_T_8_8_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_8_3.Location = new System.Drawing.Point(380, 177);
            this.label_H06200_T_8_8_3.Name = "label_H06200_T_8_8_3";
            this.label_H06200_T_8_8_3.Size = new System.Drawing.Size(31, 22);
            this.label_H06200_T_8_8_3.TabIndex = 204;
            this.label_H06200_T_8_8_3.Text = "30";
            this.label_H06200_T_8_8_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Location = new System.Drawing.Point(365, 153);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(57, 50);
            this.label26.TabIndex = 203;
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_7_3
            // 
            this.label_H06200_T_8_7_3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_7_3.Location = new System.Drawing.Point(240, 177);
            this.label_H06200_T_8_7_3.Name = "label_H06200_T_8_7_3";
            this.label_H06200_T_8_7_3.Size = new System.Drawing.Size(117, 22);
            this.label_H06200_T_8_7_3.TabIndex = 202;
            this.label_H06200_T_8_7_3.Text = "123,456,789,012";
            this.label_H06200_T_8_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Location = new System.Drawing.Point(235, 153);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(131, 50);
            this.label31.TabIndex = 201;
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_6_22
            // 
            this.label_H06200_T_8_6_22.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_6_22.Location = new System.Drawing.Point(102, 179);
            this.label_H06200_T_8_6_22.Name = "label_H06200_T_8_6_22";
            this.label_H06200_T_8_6_22.Size = new System.Drawing.Size(133, 23);
            this.label_H06200_T_8_6_22.TabIndex = 196;
            this.label_H06200_T_8_6_22.Text = "GGYY ・ MM ・ DD";
            this.label_H06200_T_8_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_6_18
            // 
            this.label_H06200_T_8_6_18.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_6_18.Location = new System.Drawing.Point(102, 154);
            this.label_H06200_T_8_6_18.Name = "label_H06200_T_8_6_18";
            this.label_H06200_T_8_6_18.Size = new System.Drawing.Size(133, 23);
            this.label_H06200_T_8_6_18.TabIndex = 190;
            this.label_H06200_T_8_6_18.Text = "GGYY ・ MM ・ DD";
            this.label_H06200_T_8_6_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label49
            // 
            this.label49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label49.Location = new System.Drawing.Point(101, 153);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(135, 50);
            this.label49.TabIndex = 191;
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_5_3
            // 
            this.label_H06200_T_8_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06200_T_8_5_3.Location = new System.Drawing.Point(26, 153);
            this.label_H06200_T_8_5_3.Name = "label_H06200_T_8_5_3";
            this.label_H06200_T_8_5_3.Size = new System.Drawing.Size(76, 50);
            this.label_H06200_T_8_5_3.TabIndex = 189;
            this.label_H06200_T_8_5_3.Text = "1";
            this.label_H06200_T_8_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_8_2
            // 
            this.label_H06200_T_8_8_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_8_2.Location = new System.Drawing.Point(380, 128);
            this.label_H06200_T_8_8_2.Name = "label_H06200_T_8_8_2";
            this.label_H06200_T_8_8_2.Size = new System.Drawing.Size(31, 22);
            this.label_H06200_T_8_8_2.TabIndex = 188;
            this.label_H06200_T_8_8_2.Text = "30";
            this.label_H06200_T_8_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.Location = new System.Drawing.Point(365, 104);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 50);
            this.label27.TabIndex = 187;
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_7_2
            // 
            this.label_H06200_T_8_7_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_7_2.Location = new System.Drawing.Point(240, 128);
            this.label_H06200_T_8_7_2.Name = "label_H06200_T_8_7_2";
            this.label_H06200_T_8_7_2.Size = new System.Drawing.Size(117, 22);
            this.label_H06200_T_8_7_2.TabIndex = 186;
            this.label_H06200_T_8_7_2.Text = "123,456,789,012";
            this.label_H06200_T_8_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label30
            // 
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Location = new System.Drawing.Point(235, 104);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(131, 50);
            this.label30.TabIndex = 185;
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_6_14
            // 
            this.label_H06200_T_8_6_14.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_6_14.Location = new System.Drawing.Point(102, 130);
            this.label_H06200_T_8_6_14.Name = "label_H06200_T_8_6_14";
            this.label_H06200_T_8_6_14.Size = new System.Drawing.Size(133, 23);
            this.label_H06200_T_8_6_14.TabIndex = 180;
            this.label_H06200_T_8_6_14.Text = "GGYY ・ MM ・ DD";
            this.label_H06200_T_8_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_6_10
            // 
            this.label_H06200_T_8_6_10.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_6_10.Location = new System.Drawing.Point(102, 105);
            this.label_H06200_T_8_6_10.Name = "label_H06200_T_8_6_10";
            this.label_H06200_T_8_6_10.Size = new System.Drawing.Size(133, 23);
            this.label_H06200_T_8_6_10.TabIndex = 174;
            this.label_H06200_T_8_6_10.Text = "GGYY ・ MM ・ DD";
            this.label_H06200_T_8_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label43.Location = new System.Drawing.Point(101, 104);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(135, 50);
            this.label43.TabIndex = 175;
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_5_2
            // 
            this.label_H06200_T_8_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06200_T_8_5_2.Location = new System.Drawing.Point(26, 104);
            this.label_H06200_T_8_5_2.Name = "label_H06200_T_8_5_2";
            this.label_H06200_T_8_5_2.Size = new System.Drawing.Size(76, 50);
            this.label_H06200_T_8_5_2.TabIndex = 173;
            this.label_H06200_T_8_5_2.Text = "1";
            this.label_H06200_T_8_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Navy;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(365, 25);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(57, 31);
            this.label25.TabIndex = 172;
            this.label25.Text = "月数";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Navy;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(235, 25);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(131, 31);
            this.label24.TabIndex = 171;
            this.label24.Text = "教育訓練費";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_8_1
            // 
            this.label_H06200_T_8_8_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_8_1.Location = new System.Drawing.Point(380, 79);
            this.label_H06200_T_8_8_1.Name = "label_H06200_T_8_8_1";
            this.label_H06200_T_8_8_1.Size = new System.Drawing.Size(31, 22);
            this.label_H06200_T_8_8_1.TabIndex = 170;
            this.label_H06200_T_8_8_1.Text = "30";
            this.label_H06200_T_8_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Location = new System.Drawing.Point(365, 55);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 50);
            this.label19.TabIndex = 169;
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_7_1
            // 
            this.label_H06200_T_8_7_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_7_1.Location = new System.Drawing.Point(240, 79);
            this.label_H06200_T_8_7_1.Name = "label_H06200_T_8_7_1";
            this.label_H06200_T_8_7_1.Size = new System.Drawing.Size(117, 22);
            this.label_H06200_T_8_7_1.TabIndex = 168;
            this.label_H06200_T_8_7_1.Text = "123,456,789,012";
            this.label_H06200_T_8_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Location = new System.Drawing.Point(235, 55);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(131, 50);
            this.label17.TabIndex = 167;
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Navy;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(101, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(135, 31);
            this.label10.TabIndex = 166;
            this.label10.Text = "事業年度";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_6_6
            // 
            this.label_H06200_T_8_6_6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_6_6.Location = new System.Drawing.Point(102, 81);
            this.label_H06200_T_8_6_6.Name = "label_H06200_T_8_6_6";
            this.label_H06200_T_8_6_6.Size = new System.Drawing.Size(133, 23);
            this.label_H06200_T_8_6_6.TabIndex = 161;
            this.label_H06200_T_8_6_6.Text = "GGYY ・ MM ・ DD";
            this.label_H06200_T_8_6_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_6_2
            // 
            this.label_H06200_T_8_6_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06200_T_8_6_2.Location = new System.Drawing.Point(102, 56);
            this.label_H06200_T_8_6_2.Name = "label_H06200_T_8_6_2";
            this.label_H06200_T_8_6_2.Size = new System.Drawing.Size(133, 23);
            this.label_H06200_T_8_6_2.TabIndex = 155;
            this.label_H06200_T_8_6_2.Text = "GGYY ・ MM ・ DD";
            this.label_H06200_T_8_6_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(101, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(135, 50);
            this.label6.TabIndex = 156;
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(26, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 31);
            this.label5.TabIndex = 153;
            this.label5.Text = "繰越行";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06200_T_8_5_1
            // 
            this.label_H06200_T_8_5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06200_T_8_5_1.Location = new System.Drawing.Point(26, 55);
            this.label_H06200_T_8_5_1.Name = "label_H06200_T_8_5_1";
            this.label_H06200_T_8_5_1.Size = new System.Drawing.Size(76, 50);
            this.label_H06200_T_8_5_1.TabIndex = 154;
            this.label_H06200_T_8_5_1.Text = "1";
            this.label_H06200_T_8_5_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.panel5);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(836, 657);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Gainsboro;
            this.panel5.Controls.Add(this.label44);
            this.panel5.Controls.Add(this.label45);
            this.panel5.Controls.Add(this.label51);
            this.panel5.Controls.Add(this.label_H06530_T_4_5_3);
            this.panel5.Controls.Add(this.label_H06530_T_4_8_2);
            this.panel5.Controls.Add(this.label102);
            this.panel5.Controls.Add(this.label_H06530_T_4_7_2);
            this.panel5.Controls.Add(this.label104);
            this.panel5.Controls.Add(this.label_H06530_T_4_6_14);
            this.panel5.Controls.Add(this.label_H06530_T_4_6_10);
            this.panel5.Controls.Add(this.label120);
            this.panel5.Controls.Add(this.label_H06530_T_4_5_2);
            this.panel5.Controls.Add(this.label122);
            this.panel5.Controls.Add(this.label123);
            this.panel5.Controls.Add(this.label_H06530_T_4_8_1);
            this.panel5.Controls.Add(this.label125);
            this.panel5.Controls.Add(this.label_H06530_T_4_7_1);
            this.panel5.Controls.Add(this.label127);
            this.panel5.Controls.Add(this.label128);
            this.panel5.Controls.Add(this.label_H06530_T_4_6_6);
            this.panel5.Controls.Add(this.label_H06530_T_4_6_2);
            this.panel5.Controls.Add(this.label139);
            this.panel5.Controls.Add(this.label140);
            this.panel5.Controls.Add(this.label_H06530_T_4_5_1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(836, 657);
            this.panel5.TabIndex = 1;
            // 
            // label44
            // 
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label44.Location = new System.Drawing.Point(365, 153);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(57, 50);
            this.label44.TabIndex = 224;
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label45.Location = new System.Drawing.Point(235, 153);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(131, 50);
            this.label45.TabIndex = 223;
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label51.Location = new System.Drawing.Point(101, 153);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(135, 50);
            this.label51.TabIndex = 222;
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_5_3
            // 
            this.label_H06530_T_4_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06530_T_4_5_3.Location = new System.Drawing.Point(26, 153);
            this.label_H06530_T_4_5_3.Name = "label_H06530_T_4_5_3";
            this.label_H06530_T_4_5_3.Size = new System.Drawing.Size(76, 50);
            this.label_H06530_T_4_5_3.TabIndex = 221;
            this.label_H06530_T_4_5_3.Text = "1";
            this.label_H06530_T_4_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_8_2
            // 
            this.label_H06530_T_4_8_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_8_2.Location = new System.Drawing.Point(380, 128);
            this.label_H06530_T_4_8_2.Name = "label_H06530_T_4_8_2";
            this.label_H06530_T_4_8_2.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_8_2.TabIndex = 188;
            this.label_H06530_T_4_8_2.Text = "30";
            this.label_H06530_T_4_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label102
            // 
            this.label102.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label102.Location = new System.Drawing.Point(365, 104);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(57, 50);
            this.label102.TabIndex = 187;
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_7_2
            // 
            this.label_H06530_T_4_7_2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_7_2.Location = new System.Drawing.Point(240, 128);
            this.label_H06530_T_4_7_2.Name = "label_H06530_T_4_7_2";
            this.label_H06530_T_4_7_2.Size = new System.Drawing.Size(117, 22);
            this.label_H06530_T_4_7_2.TabIndex = 186;
            this.label_H06530_T_4_7_2.Text = "123,456,789,012";
            this.label_H06530_T_4_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label104
            // 
            this.label104.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label104.Location = new System.Drawing.Point(235, 104);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(131, 50);
            this.label104.TabIndex = 185;
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_14
            // 
            this.label_H06530_T_4_6_14.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_14.Location = new System.Drawing.Point(102, 130);
            this.label_H06530_T_4_6_14.Name = "label_H06530_T_4_6_14";
            this.label_H06530_T_4_6_14.Size = new System.Drawing.Size(133, 23);
            this.label_H06530_T_4_6_14.TabIndex = 180;
            this.label_H06530_T_4_6_14.Text = "GGYY ・ MM ・ DD";
            this.label_H06530_T_4_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_10
            // 
            this.label_H06530_T_4_6_10.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_10.Location = new System.Drawing.Point(102, 105);
            this.label_H06530_T_4_6_10.Name = "label_H06530_T_4_6_10";
            this.label_H06530_T_4_6_10.Size = new System.Drawing.Size(133, 23);
            this.label_H06530_T_4_6_10.TabIndex = 174;
            this.label_H06530_T_4_6_10.Text = "GGYY ・ MM ・ DD";
            this.label_H06530_T_4_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label120
            // 
            this.label120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label120.Location = new System.Drawing.Point(101, 104);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(135, 50);
            this.label120.TabIndex = 175;
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_5_2
            // 
            this.label_H06530_T_4_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_H06530_T_4_5_2.Location = new System.Drawing.Point(26, 104);
            this.label_H06530_T_4_5_2.Name = "label_H06530_T_4_5_2";
            this.label_H06530_T_4_5_2.Size = new System.Drawing.Size(76, 50);
            this.label_H06530_T_4_5_2.TabIndex = 173;
            this.label_H06530_T_4_5_2.Text = "1";
            this.label_H06530_T_4_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label122
            // 
            this.label122.BackColor = System.Drawing.Color.Navy;
            this.label122.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label122.ForeColor = System.Drawing.Color.White;
            this.label122.Location = new System.Drawing.Point(365, 25);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(57, 31);
            this.label122.TabIndex = 172;
            this.label122.Text = "月数";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label123
            // 
            this.label123.BackColor = System.Drawing.Color.Navy;
            this.label123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label123.ForeColor = System.Drawing.Color.White;
            this.label123.Location = new System.Drawing.Point(235, 25);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(131, 31);
            this.label123.TabIndex = 171;
            this.label123.Text = "教育訓練費";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_8_1
            // 
            this.label_H06530_T_4_8_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_8_1.Location = new System.Drawing.Point(380, 79);
            this.label_H06530_T_4_8_1.Name = "label_H06530_T_4_8_1";
            this.label_H06530_T_4_8_1.Size = new System.Drawing.Size(31, 22);
            this.label_H06530_T_4_8_1.TabIndex = 170;
            this.label_H06530_T_4_8_1.Text = "30";
            this.label_H06530_T_4_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label125
            // 
            this.label125.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label125.Location = new System.Drawing.Point(365, 55);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(57, 50);
            this.label125.TabIndex = 169;
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_7_1
            // 
            this.label_H06530_T_4_7_1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_7_1.Location = new System.Drawing.Point(240, 79);
            this.label_H06530_T_4_7_1.Name = "label_H06530_T_4_7_1";
            this.label_H06530_T_4_7_1.Size = new System.Drawing.Size(117, 22);
            this.label_H06530_T_4_7_1.TabIndex = 168;
            this.label_H06530_T_4_7_1.Text = "123,456,789,012";
            this.label_H06530_T_4_7_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label127
            // 
            this.label127.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label127.Location = new System.Drawing.Point(235, 55);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(131, 50);
            this.label127.TabIndex = 167;
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label128
            // 
            this.label128.BackColor = System.Drawing.Color.Navy;
            this.label128.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label128.ForeColor = System.Drawing.Color.White;
            this.label128.Location = new System.Drawing.Point(101, 25);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(135, 31);
            this.label128.TabIndex = 166;
            this.label128.Text = "事業年度";
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_H06530_T_4_6_6
            // 
            this.label_H06530_T_4_6_6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_H06530_T_4_6_6.Location = new System.Drawing.Point(102, 81);
            this.label_H06530_T_4_6_6.Name = "label_H06530_T_4_6_6";
            this.label_H06530_T_4_6_6.Size = new System.Drawing.Size(133, 23);
            this.label_H06530_T_4_6_6.TabIndex = 161;
        }
    }
}
