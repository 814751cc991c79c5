/*
 * Continues the form's setup by placing bordered labels in table grids with sample texts, and
 * fills a scrollable, docked panel on a tab page with two such tables.
 */
using Hand.Fendevio;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Hojin32
{
	public partial class FormDebug : FormBase
	{
		/// <summary>
		/// Each T_1 label repeats its T_2 twin's layout 468 pixels lower; for example, 377,80
		/// becomes 377,548.
		/// </summary>
		private void InitializeComponentPart2() {
			this.Lable_H06030_T_2_10_18.TabIndex = 136;
			this.Lable_H06030_T_2_10_18.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_10_16
			// 
			this.Lable_H06030_T_2_10_16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_16.Location = new System.Drawing.Point(231, 488);
			this.Lable_H06030_T_2_10_16.Name = "Lable_H06030_T_2_10_16";
			this.Lable_H06030_T_2_10_16.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_16.TabIndex = 134;
			this.Lable_H06030_T_2_10_16.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_10_17
			// 
			this.Lable_H06030_T_2_10_17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_17.Location = new System.Drawing.Point(231, 517);
			this.Lable_H06030_T_2_10_17.Name = "Lable_H06030_T_2_10_17";
			this.Lable_H06030_T_2_10_17.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_17.TabIndex = 135;
			this.Lable_H06030_T_2_10_17.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_8_6
			// 
			this.Lable_H06030_T_2_8_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_8_6.Location = new System.Drawing.Point(26, 488);
			this.Lable_H06030_T_2_8_6.Name = "Lable_H06030_T_2_8_6";
			this.Lable_H06030_T_2_8_6.Size = new System.Drawing.Size(76, 88);
			this.Lable_H06030_T_2_8_6.TabIndex = 131;
			this.Lable_H06030_T_2_8_6.Text = "2_8_6";
			this.Lable_H06030_T_2_8_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_9_42
			// 
			this.Lable_H06030_T_2_9_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_9_42.Location = new System.Drawing.Point(101, 517);
			this.Lable_H06030_T_2_9_42.Name = "Lable_H06030_T_2_9_42";
			this.Lable_H06030_T_2_9_42.Size = new System.Drawing.Size(131, 30);
			this.Lable_H06030_T_2_9_42.TabIndex = 137;
			this.Lable_H06030_T_2_9_42.Text = "GGYY年MM月DD日";
			this.Lable_H06030_T_2_9_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_11_6
			// 
			this.Lable_H06030_T_2_11_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_11_6.Location = new System.Drawing.Point(377, 488);
			this.Lable_H06030_T_2_11_6.Name = "Lable_H06030_T_2_11_6";
			this.Lable_H06030_T_2_11_6.Size = new System.Drawing.Size(147, 88);
			this.Lable_H06030_T_2_11_6.TabIndex = 133;
			this.Lable_H06030_T_2_11_6.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_11_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_9_38
			// 
			this.Lable_H06030_T_2_9_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_9_38.Location = new System.Drawing.Point(101, 459);
			this.Lable_H06030_T_2_9_38.Name = "Lable_H06030_T_2_9_38";
			this.Lable_H06030_T_2_9_38.Size = new System.Drawing.Size(131, 30);
			this.Lable_H06030_T_2_9_38.TabIndex = 125;
			this.Lable_H06030_T_2_9_38.Text = "GGYY年MM月DD日";
			this.Lable_H06030_T_2_9_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_10_15
			// 
			this.Lable_H06030_T_2_10_15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_15.Location = new System.Drawing.Point(231, 459);
			this.Lable_H06030_T_2_10_15.Name = "Lable_H06030_T_2_10_15";
			this.Lable_H06030_T_2_10_15.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_15.TabIndex = 129;
			this.Lable_H06030_T_2_10_15.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_10_13
			// 
			this.Lable_H06030_T_2_10_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_13.Location = new System.Drawing.Point(231, 401);
			this.Lable_H06030_T_2_10_13.Name = "Lable_H06030_T_2_10_13";
			this.Lable_H06030_T_2_10_13.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_13.TabIndex = 127;
			this.Lable_H06030_T_2_10_13.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_10_14
			// 
			this.Lable_H06030_T_2_10_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_14.Location = new System.Drawing.Point(231, 430);
			this.Lable_H06030_T_2_10_14.Name = "Lable_H06030_T_2_10_14";
			this.Lable_H06030_T_2_10_14.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_14.TabIndex = 128;
			this.Lable_H06030_T_2_10_14.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_8_5
			// 
			this.Lable_H06030_T_2_8_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_8_5.Location = new System.Drawing.Point(26, 401);
			this.Lable_H06030_T_2_8_5.Name = "Lable_H06030_T_2_8_5";
			this.Lable_H06030_T_2_8_5.Size = new System.Drawing.Size(76, 88);
			this.Lable_H06030_T_2_8_5.TabIndex = 124;
			this.Lable_H06030_T_2_8_5.Text = "2_8_5";
			this.Lable_H06030_T_2_8_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_9_34
			// 
			this.Lable_H06030_T_2_9_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_9_34.Location = new System.Drawing.Point(101, 430);
			this.Lable_H06030_T_2_9_34.Name = "Lable_H06030_T_2_9_34";
			this.Lable_H06030_T_2_9_34.Size = new System.Drawing.Size(131, 30);
			this.Lable_H06030_T_2_9_34.TabIndex = 130;
			this.Lable_H06030_T_2_9_34.Text = "GGYY年MM月DD日";
			this.Lable_H06030_T_2_9_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_11_5
			// 
			this.Lable_H06030_T_2_11_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_11_5.Location = new System.Drawing.Point(377, 401);
			this.Lable_H06030_T_2_11_5.Name = "Lable_H06030_T_2_11_5";
			this.Lable_H06030_T_2_11_5.Size = new System.Drawing.Size(147, 88);
			this.Lable_H06030_T_2_11_5.TabIndex = 126;
			this.Lable_H06030_T_2_11_5.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_11_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_9_30
			// 
			this.Lable_H06030_T_2_9_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_9_30.Location = new System.Drawing.Point(101, 372);
			this.Lable_H06030_T_2_9_30.Name = "Lable_H06030_T_2_9_30";
			this.Lable_H06030_T_2_9_30.Size = new System.Drawing.Size(131, 30);
			this.Lable_H06030_T_2_9_30.TabIndex = 118;
			this.Lable_H06030_T_2_9_30.Text = "GGYY年MM月DD日";
			this.Lable_H06030_T_2_9_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_10_12
			// 
			this.Lable_H06030_T_2_10_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_12.Location = new System.Drawing.Point(231, 372);
			this.Lable_H06030_T_2_10_12.Name = "Lable_H06030_T_2_10_12";
			this.Lable_H06030_T_2_10_12.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_12.TabIndex = 122;
			this.Lable_H06030_T_2_10_12.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_10_10
			// 
			this.Lable_H06030_T_2_10_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_10.Location = new System.Drawing.Point(231, 314);
			this.Lable_H06030_T_2_10_10.Name = "Lable_H06030_T_2_10_10";
			this.Lable_H06030_T_2_10_10.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_10.TabIndex = 120;
			this.Lable_H06030_T_2_10_10.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_10_11
			// 
			this.Lable_H06030_T_2_10_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_11.Location = new System.Drawing.Point(231, 343);
			this.Lable_H06030_T_2_10_11.Name = "Lable_H06030_T_2_10_11";
			this.Lable_H06030_T_2_10_11.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_11.TabIndex = 121;
			this.Lable_H06030_T_2_10_11.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_8_4
			// 
			this.Lable_H06030_T_2_8_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_8_4.Location = new System.Drawing.Point(26, 314);
			this.Lable_H06030_T_2_8_4.Name = "Lable_H06030_T_2_8_4";
			this.Lable_H06030_T_2_8_4.Size = new System.Drawing.Size(76, 88);
			this.Lable_H06030_T_2_8_4.TabIndex = 117;
			this.Lable_H06030_T_2_8_4.Text = "2_8_4";
			this.Lable_H06030_T_2_8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_9_26
			// 
			this.Lable_H06030_T_2_9_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_9_26.Location = new System.Drawing.Point(101, 343);
			this.Lable_H06030_T_2_9_26.Name = "Lable_H06030_T_2_9_26";
			this.Lable_H06030_T_2_9_26.Size = new System.Drawing.Size(131, 30);
			this.Lable_H06030_T_2_9_26.TabIndex = 123;
			this.Lable_H06030_T_2_9_26.Text = "GGYY年MM月DD日";
			this.Lable_H06030_T_2_9_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_11_4
			// 
			this.Lable_H06030_T_2_11_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_11_4.Location = new System.Drawing.Point(377, 314);
			this.Lable_H06030_T_2_11_4.Name = "Lable_H06030_T_2_11_4";
			this.Lable_H06030_T_2_11_4.Size = new System.Drawing.Size(147, 88);
			this.Lable_H06030_T_2_11_4.TabIndex = 119;
			this.Lable_H06030_T_2_11_4.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_11_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_9_22
			// 
			this.Lable_H06030_T_2_9_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_9_22.Location = new System.Drawing.Point(101, 285);
			this.Lable_H06030_T_2_9_22.Name = "Lable_H06030_T_2_9_22";
			this.Lable_H06030_T_2_9_22.Size = new System.Drawing.Size(131, 30);
			this.Lable_H06030_T_2_9_22.TabIndex = 111;
			this.Lable_H06030_T_2_9_22.Text = "GGYY年MM月DD日";
			this.Lable_H06030_T_2_9_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_10_9
			// 
			this.Lable_H06030_T_2_10_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_9.Location = new System.Drawing.Point(231, 285);
			this.Lable_H06030_T_2_10_9.Name = "Lable_H06030_T_2_10_9";
			this.Lable_H06030_T_2_10_9.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_9.TabIndex = 115;
			this.Lable_H06030_T_2_10_9.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_10_7
			// 
			this.Lable_H06030_T_2_10_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_7.Location = new System.Drawing.Point(231, 227);
			this.Lable_H06030_T_2_10_7.Name = "Lable_H06030_T_2_10_7";
			this.Lable_H06030_T_2_10_7.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_7.TabIndex = 113;
			this.Lable_H06030_T_2_10_7.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_10_8
			// 
			this.Lable_H06030_T_2_10_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_8.Location = new System.Drawing.Point(231, 256);
			this.Lable_H06030_T_2_10_8.Name = "Lable_H06030_T_2_10_8";
			this.Lable_H06030_T_2_10_8.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_8.TabIndex = 114;
			this.Lable_H06030_T_2_10_8.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_8_3
			// 
			this.Lable_H06030_T_2_8_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_8_3.Location = new System.Drawing.Point(26, 227);
			this.Lable_H06030_T_2_8_3.Name = "Lable_H06030_T_2_8_3";
			this.Lable_H06030_T_2_8_3.Size = new System.Drawing.Size(76, 88);
			this.Lable_H06030_T_2_8_3.TabIndex = 110;
			this.Lable_H06030_T_2_8_3.Text = "2_8_3";
			this.Lable_H06030_T_2_8_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_9_18
			// 
			this.Lable_H06030_T_2_9_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_9_18.Location = new System.Drawing.Point(101, 256);
			this.Lable_H06030_T_2_9_18.Name = "Lable_H06030_T_2_9_18";
			this.Lable_H06030_T_2_9_18.Size = new System.Drawing.Size(131, 30);
			this.Lable_H06030_T_2_9_18.TabIndex = 116;
			this.Lable_H06030_T_2_9_18.Text = "GGYY年MM月DD日";
			this.Lable_H06030_T_2_9_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_11_3
			// 
			this.Lable_H06030_T_2_11_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_11_3.Location = new System.Drawing.Point(377, 227);
			this.Lable_H06030_T_2_11_3.Name = "Lable_H06030_T_2_11_3";
			this.Lable_H06030_T_2_11_3.Size = new System.Drawing.Size(147, 88);
			this.Lable_H06030_T_2_11_3.TabIndex = 112;
			this.Lable_H06030_T_2_11_3.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_11_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_9_14
			// 
			this.Lable_H06030_T_2_9_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_9_14.Location = new System.Drawing.Point(101, 198);
			this.Lable_H06030_T_2_9_14.Name = "Lable_H06030_T_2_9_14";
			this.Lable_H06030_T_2_9_14.Size = new System.Drawing.Size(131, 30);
			this.Lable_H06030_T_2_9_14.TabIndex = 104;
			this.Lable_H06030_T_2_9_14.Text = "GGYY年MM月DD日";
			this.Lable_H06030_T_2_9_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_10_6
			// 
			this.Lable_H06030_T_2_10_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_6.Location = new System.Drawing.Point(231, 198);
			this.Lable_H06030_T_2_10_6.Name = "Lable_H06030_T_2_10_6";
			this.Lable_H06030_T_2_10_6.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_6.TabIndex = 108;
			this.Lable_H06030_T_2_10_6.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_10_4
			// 
			this.Lable_H06030_T_2_10_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_4.Location = new System.Drawing.Point(231, 140);
			this.Lable_H06030_T_2_10_4.Name = "Lable_H06030_T_2_10_4";
			this.Lable_H06030_T_2_10_4.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_4.TabIndex = 106;
			this.Lable_H06030_T_2_10_4.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_10_5
			// 
			this.Lable_H06030_T_2_10_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_5.Location = new System.Drawing.Point(231, 169);
			this.Lable_H06030_T_2_10_5.Name = "Lable_H06030_T_2_10_5";
			this.Lable_H06030_T_2_10_5.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_5.TabIndex = 107;
			this.Lable_H06030_T_2_10_5.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_8_2
			// 
			this.Lable_H06030_T_2_8_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_8_2.Location = new System.Drawing.Point(26, 140);
			this.Lable_H06030_T_2_8_2.Name = "Lable_H06030_T_2_8_2";
			this.Lable_H06030_T_2_8_2.Size = new System.Drawing.Size(76, 88);
			this.Lable_H06030_T_2_8_2.TabIndex = 103;
			this.Lable_H06030_T_2_8_2.Text = "2_8_2";
			this.Lable_H06030_T_2_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_9_10
			// 
			this.Lable_H06030_T_2_9_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_9_10.Location = new System.Drawing.Point(101, 169);
			this.Lable_H06030_T_2_9_10.Name = "Lable_H06030_T_2_9_10";
			this.Lable_H06030_T_2_9_10.Size = new System.Drawing.Size(131, 30);
			this.Lable_H06030_T_2_9_10.TabIndex = 109;
			this.Lable_H06030_T_2_9_10.Text = "GGYY年MM月DD日";
			this.Lable_H06030_T_2_9_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_11_2
			// 
			this.Lable_H06030_T_2_11_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_11_2.Location = new System.Drawing.Point(377, 140);
			this.Lable_H06030_T_2_11_2.Name = "Lable_H06030_T_2_11_2";
			this.Lable_H06030_T_2_11_2.Size = new System.Drawing.Size(147, 88);
			this.Lable_H06030_T_2_11_2.TabIndex = 105;
			this.Lable_H06030_T_2_11_2.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_11_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_9_6
			// 
			this.Lable_H06030_T_2_9_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_9_6.Location = new System.Drawing.Point(101, 111);
			this.Lable_H06030_T_2_9_6.Name = "Lable_H06030_T_2_9_6";
			this.Lable_H06030_T_2_9_6.Size = new System.Drawing.Size(131, 30);
			this.Lable_H06030_T_2_9_6.TabIndex = 68;
			this.Lable_H06030_T_2_9_6.Text = "GGYY年MM月DD日";
			this.Lable_H06030_T_2_9_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_10_3
			// 
			this.Lable_H06030_T_2_10_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_3.Location = new System.Drawing.Point(231, 111);
			this.Lable_H06030_T_2_10_3.Name = "Lable_H06030_T_2_10_3";
			this.Lable_H06030_T_2_10_3.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_3.TabIndex = 101;
			this.Lable_H06030_T_2_10_3.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_10_1
			// 
			this.Lable_H06030_T_2_10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_1.Location = new System.Drawing.Point(231, 53);
			this.Lable_H06030_T_2_10_1.Name = "Lable_H06030_T_2_10_1";
			this.Lable_H06030_T_2_10_1.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_1.TabIndex = 99;
			this.Lable_H06030_T_2_10_1.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_10_2
			// 
			this.Lable_H06030_T_2_10_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_10_2.Location = new System.Drawing.Point(231, 82);
			this.Lable_H06030_T_2_10_2.Name = "Lable_H06030_T_2_10_2";
			this.Lable_H06030_T_2_10_2.Size = new System.Drawing.Size(147, 30);
			this.Lable_H06030_T_2_10_2.TabIndex = 100;
			this.Lable_H06030_T_2_10_2.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_10_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lable_H06030_T_2_8_1
			// 
			this.Lable_H06030_T_2_8_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_8_1.Location = new System.Drawing.Point(26, 53);
			this.Lable_H06030_T_2_8_1.Name = "Lable_H06030_T_2_8_1";
			this.Lable_H06030_T_2_8_1.Size = new System.Drawing.Size(76, 88);
			this.Lable_H06030_T_2_8_1.TabIndex = 67;
			this.Lable_H06030_T_2_8_1.Text = "2_8_1";
			this.Lable_H06030_T_2_8_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_9_2
			// 
			this.Lable_H06030_T_2_9_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_9_2.Location = new System.Drawing.Point(101, 82);
			this.Lable_H06030_T_2_9_2.Name = "Lable_H06030_T_2_9_2";
			this.Lable_H06030_T_2_9_2.Size = new System.Drawing.Size(131, 30);
			this.Lable_H06030_T_2_9_2.TabIndex = 102;
			this.Lable_H06030_T_2_9_2.Text = "GGYY年MM月DD日";
			this.Lable_H06030_T_2_9_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label57
			// 
			this.label57.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label57.Location = new System.Drawing.Point(231, 23);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(147, 31);
			this.label57.TabIndex = 98;
			this.label57.Text = "翌期繰越額①";
			this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Lable_H06030_T_2_11_1
			// 
			this.Lable_H06030_T_2_11_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Lable_H06030_T_2_11_1.Location = new System.Drawing.Point(377, 53);
			this.Lable_H06030_T_2_11_1.Name = "Lable_H06030_T_2_11_1";
			this.Lable_H06030_T_2_11_1.Size = new System.Drawing.Size(147, 88);
			this.Lable_H06030_T_2_11_1.TabIndex = 69;
			this.Lable_H06030_T_2_11_1.Text = "-123,456,789,012";
			this.Lable_H06030_T_2_11_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label55
			// 
			this.label55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label55.Location = new System.Drawing.Point(377, 23);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(147, 31);
			this.label55.TabIndex = 58;
			this.label55.Text = "翌期繰越額④";
			this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label56
			// 
			this.label56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label56.Location = new System.Drawing.Point(101, 23);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(131, 31);
			this.label56.TabIndex = 57;
			this.label56.Text = "事業年度";
			this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label58
			// 
			this.label58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label58.Location = new System.Drawing.Point(26, 23);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(76, 31);
			this.label58.TabIndex = 55;
			this.label58.Text = "繰越行";
			this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ultraTabPageControl11
			// 
			this.ultraTabPageControl11.Controls.Add(this.panel8);
			this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl11.Name = "ultraTabPageControl11";
			this.ultraTabPageControl11.Size = new System.Drawing.Size(836, 657);
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.Gainsboro;
			this.panel8.Controls.Add(this.label114);
			this.panel8.Controls.Add(this.label8);
			this.panel8.Controls.Add(this.label113);
			this.panel8.Controls.Add(this.label11);
			this.panel8.Controls.Add(this.label_H06340_T_2_5_7);
			this.panel8.Controls.Add(this.label_H06340_T_1_5_7);
			this.panel8.Controls.Add(this.label111);
			this.panel8.Controls.Add(this.label18);
			this.panel8.Controls.Add(this.label_H06340_T_2_8_12);
			this.panel8.Controls.Add(this.label_H06340_T_1_8_12);
			this.panel8.Controls.Add(this.label_H06340_T_2_6_46);
			this.panel8.Controls.Add(this.label_H06340_T_1_6_46);
			this.panel8.Controls.Add(this.label_H06340_T_2_7_6);
			this.panel8.Controls.Add(this.label_H06340_T_1_7_6);
			this.panel8.Controls.Add(this.label_H06340_T_2_5_6);
			this.panel8.Controls.Add(this.label_H06340_T_1_5_6);
			this.panel8.Controls.Add(this.label_H06340_T_2_6_42);
			this.panel8.Controls.Add(this.label_H06340_T_1_6_42);
			this.panel8.Controls.Add(this.label_H06340_T_2_8_10);
			this.panel8.Controls.Add(this.label_H06340_T_1_8_10);
			this.panel8.Controls.Add(this.label_H06340_T_2_6_38);
			this.panel8.Controls.Add(this.label_H06340_T_1_6_38);
			this.panel8.Controls.Add(this.label_H06340_T_2_7_5);
			this.panel8.Controls.Add(this.label_H06340_T_1_7_5);
			this.panel8.Controls.Add(this.label_H06340_T_2_5_5);
			this.panel8.Controls.Add(this.label_H06340_T_1_5_5);
			this.panel8.Controls.Add(this.label_H06340_T_2_6_34);
			this.panel8.Controls.Add(this.label_H06340_T_1_6_34);
			this.panel8.Controls.Add(this.label_H06340_T_2_8_8);
			this.panel8.Controls.Add(this.label_H06340_T_1_8_8);
			this.panel8.Controls.Add(this.label_H06340_T_2_6_30);
			this.panel8.Controls.Add(this.label_H06340_T_1_6_30);
			this.panel8.Controls.Add(this.label_H06340_T_2_7_4);
			this.panel8.Controls.Add(this.label_H06340_T_1_7_4);
			this.panel8.Controls.Add(this.label_H06340_T_2_5_4);
			this.panel8.Controls.Add(this.label_H06340_T_1_5_4);
			this.panel8.Controls.Add(this.label_H06340_T_2_6_26);
			this.panel8.Controls.Add(this.label_H06340_T_1_6_26);
			this.panel8.Controls.Add(this.label_H06340_T_2_8_6);
			this.panel8.Controls.Add(this.label_H06340_T_1_8_6);
			this.panel8.Controls.Add(this.label_H06340_T_2_6_22);
			this.panel8.Controls.Add(this.label_H06340_T_1_6_22);
			this.panel8.Controls.Add(this.label_H06340_T_2_7_3);
			this.panel8.Controls.Add(this.label_H06340_T_1_7_3);
			this.panel8.Controls.Add(this.label_H06340_T_2_5_3);
			this.panel8.Controls.Add(this.label_H06340_T_1_5_3);
			this.panel8.Controls.Add(this.label_H06340_T_2_6_18);
			this.panel8.Controls.Add(this.label_H06340_T_1_6_18);
			this.panel8.Controls.Add(this.label_H06340_T_2_8_4);
			this.panel8.Controls.Add(this.label_H06340_T_1_8_4);
			this.panel8.Controls.Add(this.label_H06340_T_2_6_14);
			this.panel8.Controls.Add(this.label_H06340_T_1_6_14);
			this.panel8.Controls.Add(this.label_H06340_T_2_7_2);
			this.panel8.Controls.Add(this.label_H06340_T_1_7_2);
			this.panel8.Controls.Add(this.label_H06340_T_2_5_2);
			this.panel8.Controls.Add(this.label_H06340_T_1_5_2);
			this.panel8.Controls.Add(this.label_H06340_T_2_6_10);
			this.panel8.Controls.Add(this.label_H06340_T_1_6_10);
			this.panel8.Controls.Add(this.label_H06340_T_2_8_2);
			this.panel8.Controls.Add(this.label_H06340_T_1_8_2);
			this.panel8.Controls.Add(this.label84);
			this.panel8.Controls.Add(this.label66);
			this.panel8.Controls.Add(this.label_H06340_T_2_6_6);
			this.panel8.Controls.Add(this.label_H06340_T_1_6_6);
			this.panel8.Controls.Add(this.label_H06340_T_2_7_1);
			this.panel8.Controls.Add(this.label_H06340_T_1_7_1);
			this.panel8.Controls.Add(this.label_H06340_T_2_5_1);
			this.panel8.Controls.Add(this.label_H06340_T_1_5_1);
			this.panel8.Controls.Add(this.label_H06340_T_2_6_2);
			this.panel8.Controls.Add(this.label_H06340_T_1_6_2);
			this.panel8.Controls.Add(this.label79);
			this.panel8.Controls.Add(this.label74);
			this.panel8.Controls.Add(this.label78);
			this.panel8.Controls.Add(this.label77);
			this.panel8.Controls.Add(this.label75);
			this.panel8.Controls.Add(this.label116);
			this.panel8.Controls.Add(this.label115);
			this.panel8.Controls.Add(this.label76);
			this.panel8.AutoScroll = true;
			this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel8.Location = new System.Drawing.Point(0, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(836, 657);
			this.panel8.TabIndex = 1;
			// 
			// label114
			// 
			this.label114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label114.Location = new System.Drawing.Point(377, 428);
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size(76, 30);
			this.label114.TabIndex = 197;
			this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label8.Location = new System.Drawing.Point(377, 896);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(76, 30);
			this.label8.TabIndex = 197;
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label113
			// 
			this.label113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label113.Location = new System.Drawing.Point(231, 428);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(147, 30);
			this.label113.TabIndex = 195;
			this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label11.Location = new System.Drawing.Point(231, 896);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(147, 30);
			this.label11.TabIndex = 195;
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_H06340_T_2_5_7
			// 
			this.label_H06340_T_2_5_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_5_7.Location = new System.Drawing.Point(26, 428);
			this.label_H06340_T_2_5_7.Name = "label_H06340_T_2_5_7";
			this.label_H06340_T_2_5_7.Size = new System.Drawing.Size(76, 30);
			this.label_H06340_T_2_5_7.TabIndex = 193;
			this.label_H06340_T_2_5_7.Text = "2_5_7";
			this.label_H06340_T_2_5_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_5_7
			// 
			this.label_H06340_T_1_5_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_5_7.Location = new System.Drawing.Point(26, 896);
			this.label_H06340_T_1_5_7.Name = "label_H06340_T_1_5_7";
			this.label_H06340_T_1_5_7.Size = new System.Drawing.Size(76, 30);
			this.label_H06340_T_1_5_7.TabIndex = 193;
			this.label_H06340_T_1_5_7.Text = "2_5_7";
			this.label_H06340_T_1_5_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label111
			// 
			this.label111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label111.Location = new System.Drawing.Point(101, 428);
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size(131, 30);
			this.label111.TabIndex = 196;
			this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label18
			// 
			this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label18.Location = new System.Drawing.Point(101, 896);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(131, 30);
			this.label18.TabIndex = 196;
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_8_12
			// 
			this.label_H06340_T_2_8_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_8_12.Location = new System.Drawing.Point(377, 370);
			this.label_H06340_T_2_8_12.Name = "label_H06340_T_2_8_12";
			this.label_H06340_T_2_8_12.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_2_8_12.TabIndex = 192;
			this.label_H06340_T_2_8_12.Text = "2_8_12";
			this.label_H06340_T_2_8_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_8_12
			// 
			this.label_H06340_T_1_8_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_8_12.Location = new System.Drawing.Point(377, 838);
			this.label_H06340_T_1_8_12.Name = "label_H06340_T_1_8_12";
			this.label_H06340_T_1_8_12.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_1_8_12.TabIndex = 192;
			this.label_H06340_T_1_8_12.Text = "2_8_12";
			this.label_H06340_T_1_8_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_6_46
			// 
			this.label_H06340_T_2_6_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_6_46.Location = new System.Drawing.Point(101, 399);
			this.label_H06340_T_2_6_46.Name = "label_H06340_T_2_6_46";
			this.label_H06340_T_2_6_46.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_2_6_46.TabIndex = 188;
			this.label_H06340_T_2_6_46.Text = "GGYY年MM月DD日";
			this.label_H06340_T_2_6_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_6_46
			// 
			this.label_H06340_T_1_6_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_6_46.Location = new System.Drawing.Point(101, 867);
			this.label_H06340_T_1_6_46.Name = "label_H06340_T_1_6_46";
			this.label_H06340_T_1_6_46.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_1_6_46.TabIndex = 188;
			this.label_H06340_T_1_6_46.Text = "GGYY年MM月DD日";
			this.label_H06340_T_1_6_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_7_6
			// 
			this.label_H06340_T_2_7_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_7_6.Location = new System.Drawing.Point(231, 370);
			this.label_H06340_T_2_7_6.Name = "label_H06340_T_2_7_6";
			this.label_H06340_T_2_7_6.Size = new System.Drawing.Size(147, 59);
			this.label_H06340_T_2_7_6.TabIndex = 190;
			this.label_H06340_T_2_7_6.Text = "-123,456,789,012";
			this.label_H06340_T_2_7_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_H06340_T_1_7_6
			// 
			this.label_H06340_T_1_7_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_7_6.Location = new System.Drawing.Point(231, 838);
			this.label_H06340_T_1_7_6.Name = "label_H06340_T_1_7_6";
			this.label_H06340_T_1_7_6.Size = new System.Drawing.Size(147, 59);
			this.label_H06340_T_1_7_6.TabIndex = 190;
			this.label_H06340_T_1_7_6.Text = "-123,456,789,012";
			this.label_H06340_T_1_7_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_H06340_T_2_5_6
			// 
			this.label_H06340_T_2_5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_5_6.Location = new System.Drawing.Point(26, 370);
			this.label_H06340_T_2_5_6.Name = "label_H06340_T_2_5_6";
			this.label_H06340_T_2_5_6.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_2_5_6.TabIndex = 187;
			this.label_H06340_T_2_5_6.Text = "2_5_6";
			this.label_H06340_T_2_5_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_5_6
			// 
			this.label_H06340_T_1_5_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_5_6.Location = new System.Drawing.Point(26, 838);
			this.label_H06340_T_1_5_6.Name = "label_H06340_T_1_5_6";
			this.label_H06340_T_1_5_6.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_1_5_6.TabIndex = 187;
			this.label_H06340_T_1_5_6.Text = "2_5_6";
			this.label_H06340_T_1_5_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_6_42
			// 
			this.label_H06340_T_2_6_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_6_42.Location = new System.Drawing.Point(101, 370);
			this.label_H06340_T_2_6_42.Name = "label_H06340_T_2_6_42";
			this.label_H06340_T_2_6_42.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_2_6_42.TabIndex = 191;
			this.label_H06340_T_2_6_42.Text = "GGYY年MM月DD日";
			this.label_H06340_T_2_6_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_6_42
			// 
			this.label_H06340_T_1_6_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_6_42.Location = new System.Drawing.Point(101, 838);
			this.label_H06340_T_1_6_42.Name = "label_H06340_T_1_6_42";
			this.label_H06340_T_1_6_42.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_1_6_42.TabIndex = 191;
			this.label_H06340_T_1_6_42.Text = "GGYY年MM月DD日";
			this.label_H06340_T_1_6_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_8_10
			// 
			this.label_H06340_T_2_8_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_8_10.Location = new System.Drawing.Point(377, 312);
			this.label_H06340_T_2_8_10.Name = "label_H06340_T_2_8_10";
			this.label_H06340_T_2_8_10.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_2_8_10.TabIndex = 186;
			this.label_H06340_T_2_8_10.Text = "2_8_10";
			this.label_H06340_T_2_8_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_8_10
			// 
			this.label_H06340_T_1_8_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_8_10.Location = new System.Drawing.Point(377, 780);
			this.label_H06340_T_1_8_10.Name = "label_H06340_T_1_8_10";
			this.label_H06340_T_1_8_10.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_1_8_10.TabIndex = 186;
			this.label_H06340_T_1_8_10.Text = "2_8_10";
			this.label_H06340_T_1_8_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_6_38
			// 
			this.label_H06340_T_2_6_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_6_38.Location = new System.Drawing.Point(101, 341);
			this.label_H06340_T_2_6_38.Name = "label_H06340_T_2_6_38";
			this.label_H06340_T_2_6_38.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_2_6_38.TabIndex = 182;
			this.label_H06340_T_2_6_38.Text = "GGYY年MM月DD日";
			this.label_H06340_T_2_6_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_6_38
			// 
			this.label_H06340_T_1_6_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_6_38.Location = new System.Drawing.Point(101, 809);
			this.label_H06340_T_1_6_38.Name = "label_H06340_T_1_6_38";
			this.label_H06340_T_1_6_38.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_1_6_38.TabIndex = 182;
			this.label_H06340_T_1_6_38.Text = "GGYY年MM月DD日";
			this.label_H06340_T_1_6_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_7_5
			// 
			this.label_H06340_T_2_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_7_5.Location = new System.Drawing.Point(231, 312);
			this.label_H06340_T_2_7_5.Name = "label_H06340_T_2_7_5";
			this.label_H06340_T_2_7_5.Size = new System.Drawing.Size(147, 59);
			this.label_H06340_T_2_7_5.TabIndex = 184;
			this.label_H06340_T_2_7_5.Text = "-123,456,789,012";
			this.label_H06340_T_2_7_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_H06340_T_1_7_5
			// 
			this.label_H06340_T_1_7_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_7_5.Location = new System.Drawing.Point(231, 780);
			this.label_H06340_T_1_7_5.Name = "label_H06340_T_1_7_5";
			this.label_H06340_T_1_7_5.Size = new System.Drawing.Size(147, 59);
			this.label_H06340_T_1_7_5.TabIndex = 184;
			this.label_H06340_T_1_7_5.Text = "-123,456,789,012";
			this.label_H06340_T_1_7_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_H06340_T_2_5_5
			// 
			this.label_H06340_T_2_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_5_5.Location = new System.Drawing.Point(26, 312);
			this.label_H06340_T_2_5_5.Name = "label_H06340_T_2_5_5";
			this.label_H06340_T_2_5_5.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_2_5_5.TabIndex = 181;
			this.label_H06340_T_2_5_5.Text = "2_5_5";
			this.label_H06340_T_2_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_5_5
			// 
			this.label_H06340_T_1_5_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_5_5.Location = new System.Drawing.Point(26, 780);
			this.label_H06340_T_1_5_5.Name = "label_H06340_T_1_5_5";
			this.label_H06340_T_1_5_5.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_1_5_5.TabIndex = 181;
			this.label_H06340_T_1_5_5.Text = "2_5_5";
			this.label_H06340_T_1_5_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_6_34
			// 
			this.label_H06340_T_2_6_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_6_34.Location = new System.Drawing.Point(101, 312);
			this.label_H06340_T_2_6_34.Name = "label_H06340_T_2_6_34";
			this.label_H06340_T_2_6_34.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_2_6_34.TabIndex = 185;
			this.label_H06340_T_2_6_34.Text = "GGYY年MM月DD日";
			this.label_H06340_T_2_6_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_6_34
			// 
			this.label_H06340_T_1_6_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_6_34.Location = new System.Drawing.Point(101, 780);
			this.label_H06340_T_1_6_34.Name = "label_H06340_T_1_6_34";
			this.label_H06340_T_1_6_34.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_1_6_34.TabIndex = 185;
			this.label_H06340_T_1_6_34.Text = "GGYY年MM月DD日";
			this.label_H06340_T_1_6_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_8_8
			// 
			this.label_H06340_T_2_8_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_8_8.Location = new System.Drawing.Point(377, 254);
			this.label_H06340_T_2_8_8.Name = "label_H06340_T_2_8_8";
			this.label_H06340_T_2_8_8.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_2_8_8.TabIndex = 180;
			this.label_H06340_T_2_8_8.Text = "2_8_8";
			this.label_H06340_T_2_8_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_8_8
			// 
			this.label_H06340_T_1_8_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_8_8.Location = new System.Drawing.Point(377, 722);
			this.label_H06340_T_1_8_8.Name = "label_H06340_T_1_8_8";
			this.label_H06340_T_1_8_8.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_1_8_8.TabIndex = 180;
			this.label_H06340_T_1_8_8.Text = "2_8_8";
			this.label_H06340_T_1_8_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_6_30
			// 
			this.label_H06340_T_2_6_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_6_30.Location = new System.Drawing.Point(101, 283);
			this.label_H06340_T_2_6_30.Name = "label_H06340_T_2_6_30";
			this.label_H06340_T_2_6_30.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_2_6_30.TabIndex = 176;
			this.label_H06340_T_2_6_30.Text = "GGYY年MM月DD日";
			this.label_H06340_T_2_6_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_6_30
			// 
			this.label_H06340_T_1_6_30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_6_30.Location = new System.Drawing.Point(101, 751);
			this.label_H06340_T_1_6_30.Name = "label_H06340_T_1_6_30";
			this.label_H06340_T_1_6_30.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_1_6_30.TabIndex = 176;
			this.label_H06340_T_1_6_30.Text = "GGYY年MM月DD日";
			this.label_H06340_T_1_6_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_7_4
			// 
			this.label_H06340_T_2_7_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_7_4.Location = new System.Drawing.Point(231, 254);
			this.label_H06340_T_2_7_4.Name = "label_H06340_T_2_7_4";
			this.label_H06340_T_2_7_4.Size = new System.Drawing.Size(147, 59);
			this.label_H06340_T_2_7_4.TabIndex = 178;
			this.label_H06340_T_2_7_4.Text = "-123,456,789,012";
			this.label_H06340_T_2_7_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_H06340_T_1_7_4
			// 
			this.label_H06340_T_1_7_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_7_4.Location = new System.Drawing.Point(231, 722);
			this.label_H06340_T_1_7_4.Name = "label_H06340_T_1_7_4";
			this.label_H06340_T_1_7_4.Size = new System.Drawing.Size(147, 59);
			this.label_H06340_T_1_7_4.TabIndex = 178;
			this.label_H06340_T_1_7_4.Text = "-123,456,789,012";
			this.label_H06340_T_1_7_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_H06340_T_2_5_4
			// 
			this.label_H06340_T_2_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_5_4.Location = new System.Drawing.Point(26, 254);
			this.label_H06340_T_2_5_4.Name = "label_H06340_T_2_5_4";
			this.label_H06340_T_2_5_4.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_2_5_4.TabIndex = 175;
			this.label_H06340_T_2_5_4.Text = "2_5_4";
			this.label_H06340_T_2_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_5_4
			// 
			this.label_H06340_T_1_5_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_5_4.Location = new System.Drawing.Point(26, 722);
			this.label_H06340_T_1_5_4.Name = "label_H06340_T_1_5_4";
			this.label_H06340_T_1_5_4.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_1_5_4.TabIndex = 175;
			this.label_H06340_T_1_5_4.Text = "2_5_4";
			this.label_H06340_T_1_5_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_6_26
			// 
			this.label_H06340_T_2_6_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_6_26.Location = new System.Drawing.Point(101, 254);
			this.label_H06340_T_2_6_26.Name = "label_H06340_T_2_6_26";
			this.label_H06340_T_2_6_26.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_2_6_26.TabIndex = 179;
			this.label_H06340_T_2_6_26.Text = "GGYY年MM月DD日";
			this.label_H06340_T_2_6_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_6_26
			// 
			this.label_H06340_T_1_6_26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_6_26.Location = new System.Drawing.Point(101, 722);
			this.label_H06340_T_1_6_26.Name = "label_H06340_T_1_6_26";
			this.label_H06340_T_1_6_26.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_1_6_26.TabIndex = 179;
			this.label_H06340_T_1_6_26.Text = "GGYY年MM月DD日";
			this.label_H06340_T_1_6_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_8_6
			// 
			this.label_H06340_T_2_8_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_8_6.Location = new System.Drawing.Point(377, 196);
			this.label_H06340_T_2_8_6.Name = "label_H06340_T_2_8_6";
			this.label_H06340_T_2_8_6.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_2_8_6.TabIndex = 174;
			this.label_H06340_T_2_8_6.Text = "2_8_6";
			this.label_H06340_T_2_8_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_8_6
			// 
			this.label_H06340_T_1_8_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_8_6.Location = new System.Drawing.Point(377, 664);
			this.label_H06340_T_1_8_6.Name = "label_H06340_T_1_8_6";
			this.label_H06340_T_1_8_6.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_1_8_6.TabIndex = 174;
			this.label_H06340_T_1_8_6.Text = "2_8_6";
			this.label_H06340_T_1_8_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_6_22
			// 
			this.label_H06340_T_2_6_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_6_22.Location = new System.Drawing.Point(101, 225);
			this.label_H06340_T_2_6_22.Name = "label_H06340_T_2_6_22";
			this.label_H06340_T_2_6_22.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_2_6_22.TabIndex = 170;
			this.label_H06340_T_2_6_22.Text = "GGYY年MM月DD日";
			this.label_H06340_T_2_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_6_22
			// 
			this.label_H06340_T_1_6_22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_6_22.Location = new System.Drawing.Point(101, 693);
			this.label_H06340_T_1_6_22.Name = "label_H06340_T_1_6_22";
			this.label_H06340_T_1_6_22.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_1_6_22.TabIndex = 170;
			this.label_H06340_T_1_6_22.Text = "GGYY年MM月DD日";
			this.label_H06340_T_1_6_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_7_3
			// 
			this.label_H06340_T_2_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_7_3.Location = new System.Drawing.Point(231, 196);
			this.label_H06340_T_2_7_3.Name = "label_H06340_T_2_7_3";
			this.label_H06340_T_2_7_3.Size = new System.Drawing.Size(147, 59);
			this.label_H06340_T_2_7_3.TabIndex = 172;
			this.label_H06340_T_2_7_3.Text = "-123,456,789,012";
			this.label_H06340_T_2_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_H06340_T_1_7_3
			// 
			this.label_H06340_T_1_7_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_7_3.Location = new System.Drawing.Point(231, 664);
			this.label_H06340_T_1_7_3.Name = "label_H06340_T_1_7_3";
			this.label_H06340_T_1_7_3.Size = new System.Drawing.Size(147, 59);
			this.label_H06340_T_1_7_3.TabIndex = 172;
			this.label_H06340_T_1_7_3.Text = "-123,456,789,012";
			this.label_H06340_T_1_7_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_H06340_T_2_5_3
			// 
			this.label_H06340_T_2_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_5_3.Location = new System.Drawing.Point(26, 196);
			this.label_H06340_T_2_5_3.Name = "label_H06340_T_2_5_3";
			this.label_H06340_T_2_5_3.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_2_5_3.TabIndex = 169;
			this.label_H06340_T_2_5_3.Text = "2_5_3";
			this.label_H06340_T_2_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_5_3
			// 
			this.label_H06340_T_1_5_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_5_3.Location = new System.Drawing.Point(26, 664);
			this.label_H06340_T_1_5_3.Name = "label_H06340_T_1_5_3";
			this.label_H06340_T_1_5_3.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_1_5_3.TabIndex = 169;
			this.label_H06340_T_1_5_3.Text = "2_5_3";
			this.label_H06340_T_1_5_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_6_18
			// 
			this.label_H06340_T_2_6_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_6_18.Location = new System.Drawing.Point(101, 196);
			this.label_H06340_T_2_6_18.Name = "label_H06340_T_2_6_18";
			this.label_H06340_T_2_6_18.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_2_6_18.TabIndex = 173;
			this.label_H06340_T_2_6_18.Text = "GGYY年MM月DD日";
			this.label_H06340_T_2_6_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_6_18
			// 
			this.label_H06340_T_1_6_18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_6_18.Location = new System.Drawing.Point(101, 664);
			this.label_H06340_T_1_6_18.Name = "label_H06340_T_1_6_18";
			this.label_H06340_T_1_6_18.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_1_6_18.TabIndex = 173;
			this.label_H06340_T_1_6_18.Text = "GGYY年MM月DD日";
			this.label_H06340_T_1_6_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_8_4
			// 
			this.label_H06340_T_2_8_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_8_4.Location = new System.Drawing.Point(377, 138);
			this.label_H06340_T_2_8_4.Name = "label_H06340_T_2_8_4";
			this.label_H06340_T_2_8_4.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_2_8_4.TabIndex = 168;
			this.label_H06340_T_2_8_4.Text = "2_8_4";
			this.label_H06340_T_2_8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_8_4
			// 
			this.label_H06340_T_1_8_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_8_4.Location = new System.Drawing.Point(377, 606);
			this.label_H06340_T_1_8_4.Name = "label_H06340_T_1_8_4";
			this.label_H06340_T_1_8_4.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_1_8_4.TabIndex = 168;
			this.label_H06340_T_1_8_4.Text = "2_8_4";
			this.label_H06340_T_1_8_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_6_14
			// 
			this.label_H06340_T_2_6_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_6_14.Location = new System.Drawing.Point(101, 167);
			this.label_H06340_T_2_6_14.Name = "label_H06340_T_2_6_14";
			this.label_H06340_T_2_6_14.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_2_6_14.TabIndex = 164;
			this.label_H06340_T_2_6_14.Text = "GGYY年MM月DD日";
			this.label_H06340_T_2_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_6_14
			// 
			this.label_H06340_T_1_6_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_6_14.Location = new System.Drawing.Point(101, 635);
			this.label_H06340_T_1_6_14.Name = "label_H06340_T_1_6_14";
			this.label_H06340_T_1_6_14.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_1_6_14.TabIndex = 164;
			this.label_H06340_T_1_6_14.Text = "GGYY年MM月DD日";
			this.label_H06340_T_1_6_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_7_2
			// 
			this.label_H06340_T_2_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_7_2.Location = new System.Drawing.Point(231, 138);
			this.label_H06340_T_2_7_2.Name = "label_H06340_T_2_7_2";
			this.label_H06340_T_2_7_2.Size = new System.Drawing.Size(147, 59);
			this.label_H06340_T_2_7_2.TabIndex = 166;
			this.label_H06340_T_2_7_2.Text = "-123,456,789,012";
			this.label_H06340_T_2_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_H06340_T_1_7_2
			// 
			this.label_H06340_T_1_7_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_7_2.Location = new System.Drawing.Point(231, 606);
			this.label_H06340_T_1_7_2.Name = "label_H06340_T_1_7_2";
			this.label_H06340_T_1_7_2.Size = new System.Drawing.Size(147, 59);
			this.label_H06340_T_1_7_2.TabIndex = 166;
			this.label_H06340_T_1_7_2.Text = "-123,456,789,012";
			this.label_H06340_T_1_7_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_H06340_T_2_5_2
			// 
			this.label_H06340_T_2_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_5_2.Location = new System.Drawing.Point(26, 138);
			this.label_H06340_T_2_5_2.Name = "label_H06340_T_2_5_2";
			this.label_H06340_T_2_5_2.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_2_5_2.TabIndex = 163;
			this.label_H06340_T_2_5_2.Text = "2_5_2";
			this.label_H06340_T_2_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_5_2
			// 
			this.label_H06340_T_1_5_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_5_2.Location = new System.Drawing.Point(26, 606);
			this.label_H06340_T_1_5_2.Name = "label_H06340_T_1_5_2";
			this.label_H06340_T_1_5_2.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_1_5_2.TabIndex = 163;
			this.label_H06340_T_1_5_2.Text = "2_5_2";
			this.label_H06340_T_1_5_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_6_10
			// 
			this.label_H06340_T_2_6_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_6_10.Location = new System.Drawing.Point(101, 138);
			this.label_H06340_T_2_6_10.Name = "label_H06340_T_2_6_10";
			this.label_H06340_T_2_6_10.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_2_6_10.TabIndex = 167;
			this.label_H06340_T_2_6_10.Text = "GGYY年MM月DD日";
			this.label_H06340_T_2_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_6_10
			// 
			this.label_H06340_T_1_6_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_6_10.Location = new System.Drawing.Point(101, 606);
			this.label_H06340_T_1_6_10.Name = "label_H06340_T_1_6_10";
			this.label_H06340_T_1_6_10.Size = new System.Drawing.Size(131, 30);
			this.label_H06340_T_1_6_10.TabIndex = 167;
			this.label_H06340_T_1_6_10.Text = "GGYY年MM月DD日";
			this.label_H06340_T_1_6_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_2_8_2
			// 
			this.label_H06340_T_2_8_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_2_8_2.Location = new System.Drawing.Point(377, 80);
			this.label_H06340_T_2_8_2.Name = "label_H06340_T_2_8_2";
			this.label_H06340_T_2_8_2.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_2_8_2.TabIndex = 162;
			this.label_H06340_T_2_8_2.Text = "2_8_2";
			this.label_H06340_T_2_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_H06340_T_1_8_2
			// 
			this.label_H06340_T_1_8_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_H06340_T_1_8_2.Location = new System.Drawing.Point(377, 548);
			this.label_H06340_T_1_8_2.Name = "label_H06340_T_1_8_2";
			this.label_H06340_T_1_8_2.Size = new System.Drawing.Size(76, 59);
			this.label_H06340_T_1_8_2.TabIndex = 162;
			this.label_H06340_T_1_8_2.Text = "2_8_2";
			this.label_H06340_T_1_8_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label84
			// 
			this.label84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label84.Location = new System.Drawing.Point(377, 50);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(76, 31);
			this.label84.TabIndex = 161;
			this.label84.Text = "月数";
			this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		}
	}
}
