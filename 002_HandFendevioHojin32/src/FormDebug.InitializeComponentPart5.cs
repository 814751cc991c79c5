/*
 * Lays out the bordered label tables, read-only grids and tab pages of the debug form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public partial class FormDebug : FormBase
    {
        /// <summary>
        /// Only sets properties, so every control it touches must already exist.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.Lable_H07000_T_1_7_11.Name = "Lable_H07000_T_1_7_11";
            this.Lable_H07000_T_1_7_11.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_11.TabIndex = 33;
            this.Lable_H07000_T_1_7_11.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_11.TextAlign = ContentAlignment.MiddleRight;

            this.Lable_H07000_T_1_7_12.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_12.Location = new System.Drawing.Point(512, 408);
            this.Lable_H07000_T_1_7_12.Name = "Lable_H07000_T_1_7_12";
            this.Lable_H07000_T_1_7_12.Size = new System.Drawing.Size(147, 31);
            this.Lable_H07000_T_1_7_12.TabIndex = 32;
            this.Lable_H07000_T_1_7_12.TextAlign = ContentAlignment.MiddleRight;

            this.Lable_H07000_T_1_6_46.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_46.Location = new System.Drawing.Point(382, 408);
            this.Lable_H07000_T_1_6_46.Name = "Lable_H07000_T_1_6_46";
            this.Lable_H07000_T_1_6_46.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_46.TabIndex = 31;
            this.Lable_H07000_T_1_6_46.Text = "GGYY年MM月DD日";
            this.Lable_H07000_T_1_6_46.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_6_42.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_42.Location = new System.Drawing.Point(382, 379);
            this.Lable_H07000_T_1_6_42.Name = "Lable_H07000_T_1_6_42";
            this.Lable_H07000_T_1_6_42.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_42.TabIndex = 30;
            this.Lable_H07000_T_1_6_42.Text = "GGYY年MM月DD日";
            this.Lable_H07000_T_1_6_42.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_5_6.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_6.Location = new System.Drawing.Point(307, 379);
            this.Lable_H07000_T_1_5_6.Name = "Lable_H07000_T_1_5_6";
            this.Lable_H07000_T_1_5_6.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_6.TabIndex = 29;
            this.Lable_H07000_T_1_5_6.Text = "1_5_6";
            this.Lable_H07000_T_1_5_6.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_7_9.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_9.Location = new System.Drawing.Point(512, 320);
            this.Lable_H07000_T_1_7_9.Name = "Lable_H07000_T_1_7_9";
            this.Lable_H07000_T_1_7_9.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_9.TabIndex = 28;
            this.Lable_H07000_T_1_7_9.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_9.TextAlign = ContentAlignment.MiddleRight;

            this.Lable_H07000_T_1_7_10.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_10.Location = new System.Drawing.Point(512, 349);
            this.Lable_H07000_T_1_7_10.Name = "Lable_H07000_T_1_7_10";
            this.Lable_H07000_T_1_7_10.Size = new System.Drawing.Size(147, 31);
            this.Lable_H07000_T_1_7_10.TabIndex = 27;
            this.Lable_H07000_T_1_7_10.TextAlign = ContentAlignment.MiddleRight;

            this.Lable_H07000_T_1_6_38.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_38.Location = new System.Drawing.Point(382, 349);
            this.Lable_H07000_T_1_6_38.Name = "Lable_H07000_T_1_6_38";
            this.Lable_H07000_T_1_6_38.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_38.TabIndex = 26;
            this.Lable_H07000_T_1_6_38.Text = "GGYY年MM月DD日";
            this.Lable_H07000_T_1_6_38.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_6_34.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_34.Location = new System.Drawing.Point(382, 320);
            this.Lable_H07000_T_1_6_34.Name = "Lable_H07000_T_1_6_34";
            this.Lable_H07000_T_1_6_34.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_34.TabIndex = 25;
            this.Lable_H07000_T_1_6_34.Text = "GGYY年MM月DD日";
            this.Lable_H07000_T_1_6_34.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_5_5.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_5.Location = new System.Drawing.Point(307, 320);
            this.Lable_H07000_T_1_5_5.Name = "Lable_H07000_T_1_5_5";
            this.Lable_H07000_T_1_5_5.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_5.TabIndex = 24;
            this.Lable_H07000_T_1_5_5.Text = "1_5_5";
            this.Lable_H07000_T_1_5_5.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_7_7.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_7.Location = new System.Drawing.Point(512, 261);
            this.Lable_H07000_T_1_7_7.Name = "Lable_H07000_T_1_7_7";
            this.Lable_H07000_T_1_7_7.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_7.TabIndex = 23;
            this.Lable_H07000_T_1_7_7.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_7.TextAlign = ContentAlignment.MiddleRight;

            this.Lable_H07000_T_1_7_8.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_8.Location = new System.Drawing.Point(512, 290);
            this.Lable_H07000_T_1_7_8.Name = "Lable_H07000_T_1_7_8";
            this.Lable_H07000_T_1_7_8.Size = new System.Drawing.Size(147, 31);
            this.Lable_H07000_T_1_7_8.TabIndex = 22;
            this.Lable_H07000_T_1_7_8.TextAlign = ContentAlignment.MiddleRight;

            this.Lable_H07000_T_1_6_30.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_30.Location = new System.Drawing.Point(382, 290);
            this.Lable_H07000_T_1_6_30.Name = "Lable_H07000_T_1_6_30";
            this.Lable_H07000_T_1_6_30.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_30.TabIndex = 21;
            this.Lable_H07000_T_1_6_30.Text = "GGYY年MM月DD日";
            this.Lable_H07000_T_1_6_30.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_6_26.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_26.Location = new System.Drawing.Point(382, 261);
            this.Lable_H07000_T_1_6_26.Name = "Lable_H07000_T_1_6_26";
            this.Lable_H07000_T_1_6_26.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_26.TabIndex = 20;
            this.Lable_H07000_T_1_6_26.Text = "GGYY年MM月DD日";
            this.Lable_H07000_T_1_6_26.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_5_4.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_4.Location = new System.Drawing.Point(307, 261);
            this.Lable_H07000_T_1_5_4.Name = "Lable_H07000_T_1_5_4";
            this.Lable_H07000_T_1_5_4.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_4.TabIndex = 19;
            this.Lable_H07000_T_1_5_4.Text = "1_5_4";
            this.Lable_H07000_T_1_5_4.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_7_5.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_5.Location = new System.Drawing.Point(512, 202);
            this.Lable_H07000_T_1_7_5.Name = "Lable_H07000_T_1_7_5";
            this.Lable_H07000_T_1_7_5.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_5.TabIndex = 18;
            this.Lable_H07000_T_1_7_5.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_5.TextAlign = ContentAlignment.MiddleRight;

            this.Lable_H07000_T_1_7_6.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_6.Location = new System.Drawing.Point(512, 231);
            this.Lable_H07000_T_1_7_6.Name = "Lable_H07000_T_1_7_6";
            this.Lable_H07000_T_1_7_6.Size = new System.Drawing.Size(147, 31);
            this.Lable_H07000_T_1_7_6.TabIndex = 17;
            this.Lable_H07000_T_1_7_6.TextAlign = ContentAlignment.MiddleRight;

            this.Lable_H07000_T_1_6_22.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_22.Location = new System.Drawing.Point(382, 231);
            this.Lable_H07000_T_1_6_22.Name = "Lable_H07000_T_1_6_22";
            this.Lable_H07000_T_1_6_22.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_22.TabIndex = 16;
            this.Lable_H07000_T_1_6_22.Text = "GGYY年MM月DD日";
            this.Lable_H07000_T_1_6_22.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_6_18.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_18.Location = new System.Drawing.Point(382, 202);
            this.Lable_H07000_T_1_6_18.Name = "Lable_H07000_T_1_6_18";
            this.Lable_H07000_T_1_6_18.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_18.TabIndex = 15;
            this.Lable_H07000_T_1_6_18.Text = "GGYY年MM月DD日";
            this.Lable_H07000_T_1_6_18.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_5_3.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_3.Location = new System.Drawing.Point(307, 202);
            this.Lable_H07000_T_1_5_3.Name = "Lable_H07000_T_1_5_3";
            this.Lable_H07000_T_1_5_3.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_3.TabIndex = 14;
            this.Lable_H07000_T_1_5_3.Text = "1_5_3";
            this.Lable_H07000_T_1_5_3.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_7_3.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_3.Location = new System.Drawing.Point(512, 143);
            this.Lable_H07000_T_1_7_3.Name = "Lable_H07000_T_1_7_3";
            this.Lable_H07000_T_1_7_3.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_3.TabIndex = 13;
            this.Lable_H07000_T_1_7_3.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_3.TextAlign = ContentAlignment.MiddleRight;

            this.Lable_H07000_T_1_7_4.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_4.Location = new System.Drawing.Point(512, 172);
            this.Lable_H07000_T_1_7_4.Name = "Lable_H07000_T_1_7_4";
            this.Lable_H07000_T_1_7_4.Size = new System.Drawing.Size(147, 31);
            this.Lable_H07000_T_1_7_4.TabIndex = 12;
            this.Lable_H07000_T_1_7_4.TextAlign = ContentAlignment.MiddleRight;

            this.Lable_H07000_T_1_6_14.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_14.Location = new System.Drawing.Point(382, 172);
            this.Lable_H07000_T_1_6_14.Name = "Lable_H07000_T_1_6_14";
            this.Lable_H07000_T_1_6_14.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_14.TabIndex = 11;
            this.Lable_H07000_T_1_6_14.Text = "GGYY年MM月DD日";
            this.Lable_H07000_T_1_6_14.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_6_10.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_10.Location = new System.Drawing.Point(382, 143);
            this.Lable_H07000_T_1_6_10.Name = "Lable_H07000_T_1_6_10";
            this.Lable_H07000_T_1_6_10.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_10.TabIndex = 10;
            this.Lable_H07000_T_1_6_10.Text = "GGYY年MM月DD日";
            this.Lable_H07000_T_1_6_10.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_5_2.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_2.Location = new System.Drawing.Point(307, 143);
            this.Lable_H07000_T_1_5_2.Name = "Lable_H07000_T_1_5_2";
            this.Lable_H07000_T_1_5_2.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_2.TabIndex = 9;
            this.Lable_H07000_T_1_5_2.Text = "1_5_2";
            this.Lable_H07000_T_1_5_2.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_7_1.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_1.Location = new System.Drawing.Point(512, 84);
            this.Lable_H07000_T_1_7_1.Name = "Lable_H07000_T_1_7_1";
            this.Lable_H07000_T_1_7_1.Size = new System.Drawing.Size(147, 60);
            this.Lable_H07000_T_1_7_1.TabIndex = 8;
            this.Lable_H07000_T_1_7_1.Text = "-123,456,789,012";
            this.Lable_H07000_T_1_7_1.TextAlign = ContentAlignment.MiddleRight;

            this.Lable_H07000_T_1_7_2.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_7_2.Location = new System.Drawing.Point(512, 113);
            this.Lable_H07000_T_1_7_2.Name = "Lable_H07000_T_1_7_2";
            this.Lable_H07000_T_1_7_2.Size = new System.Drawing.Size(147, 31);
            this.Lable_H07000_T_1_7_2.TabIndex = 7;
            this.Lable_H07000_T_1_7_2.TextAlign = ContentAlignment.MiddleRight;

            this.Lable_H07000_T_1_6_6.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_6.Location = new System.Drawing.Point(382, 113);
            this.Lable_H07000_T_1_6_6.Name = "Lable_H07000_T_1_6_6";
            this.Lable_H07000_T_1_6_6.Size = new System.Drawing.Size(131, 31);
            this.Lable_H07000_T_1_6_6.TabIndex = 6;
            this.Lable_H07000_T_1_6_6.Text = "GGYY年MM月DD日";
            this.Lable_H07000_T_1_6_6.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_6_2.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_6_2.Location = new System.Drawing.Point(382, 84);
            this.Lable_H07000_T_1_6_2.Name = "Lable_H07000_T_1_6_2";
            this.Lable_H07000_T_1_6_2.Size = new System.Drawing.Size(131, 30);
            this.Lable_H07000_T_1_6_2.TabIndex = 5;
            this.Lable_H07000_T_1_6_2.Text = "GGYY年MM月DD日";
            this.Lable_H07000_T_1_6_2.TextAlign = ContentAlignment.MiddleCenter;

            this.Lable_H07000_T_1_5_1.BorderStyle = BorderStyle.FixedSingle;
            this.Lable_H07000_T_1_5_1.Location = new System.Drawing.Point(307, 84);
            this.Lable_H07000_T_1_5_1.Name = "Lable_H07000_T_1_5_1";
            this.Lable_H07000_T_1_5_1.Size = new System.Drawing.Size(76, 60);
            this.Lable_H07000_T_1_5_1.TabIndex = 4;
            this.Lable_H07000_T_1_5_1.Text = "1_5_1";
            this.Lable_H07000_T_1_5_1.TextAlign = ContentAlignment.MiddleCenter;

            this.label4.BorderStyle = BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(512, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(147, 31);
            this.label4.TabIndex = 3;
            this.label4.Text = "繰越金額";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;

            this.label3.BorderStyle = BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(382, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 31);
            this.label3.TabIndex = 2;
            this.label3.Text = "事業年度";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;

            this.label2.BorderStyle = BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(382, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(277, 30);
            this.label2.TabIndex = 1;
            this.label2.Text = "翌期の控除未済欠損";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;

            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(307, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 60);
            this.label1.TabIndex = 0;
            this.label1.Text = "翌期の\r\n繰越行";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;

            this.ultraTabPageControl5.Controls.Add(this.Grid_CKYOTU);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(836, 657);

            this.Grid_CKYOTU.AllowUserToAddRows = false;
            this.Grid_CKYOTU.AllowUserToDeleteRows = false;
            this.Grid_CKYOTU.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.Grid_CKYOTU.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_CKYOTU.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] { 項目2, 名称2, データ2 });
            this.Grid_CKYOTU.Dock = DockStyle.Fill;
            this.Grid_CKYOTU.Location = new System.Drawing.Point(0, 0);
            this.Grid_CKYOTU.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Grid_CKYOTU.Name = "Grid_CKYOTU";
            this.Grid_CKYOTU.ReadOnly = true;
            this.Grid_CKYOTU.RowTemplate.Height = 21;
            this.Grid_CKYOTU.Size = new System.Drawing.Size(836, 657);
            this.Grid_CKYOTU.TabIndex = 0;

            this.項目2.HeaderText = "";
            this.項目2.Name = "項目2";
            this.項目2.ReadOnly = true;

            this.名称2.HeaderText = "";
            this.名称2.Name = "名称2";
            this.名称2.ReadOnly = true;
            this.名称2.Width = 400;

            this.データ2.HeaderText = "";
            this.データ2.Name = "データ2";
            this.データ2.ReadOnly = true;

            this.ultraTabPageControl6.Controls.Add(this.panel3);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(836, 657);

            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Controls.Add(this.Label_C06900_T_1_9_10);
            this.panel3.Controls.Add(this.Label_C06900_T_1_10_10);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_78);
            this.panel3.Controls.Add(this.Label_C06900_T_1_7_10);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_74);
            this.panel3.Controls.Add(this.Label_C06900_T_1_5_10);
            this.panel3.Controls.Add(this.Label_C06900_T_1_9_9);
            this.panel3.Controls.Add(this.Label_C06900_T_1_9_8);
            this.panel3.Controls.Add(this.Label_C06900_T_1_9_7);
            this.panel3.Controls.Add(this.Label_C06900_T_1_9_6);
            this.panel3.Controls.Add(this.Label_C06900_T_1_9_5);
            this.panel3.Controls.Add(this.Label_C06900_T_1_9_4);
            this.panel3.Controls.Add(this.Label_C06900_T_1_9_3);
            this.panel3.Controls.Add(this.Label_C06900_T_1_9_2);
            this.panel3.Controls.Add(this.Label_C06900_T_1_9_1);
            this.panel3.Controls.Add(this.label59);
            this.panel3.Controls.Add(this.Label_C06900_T_1_10_9);
            this.panel3.Controls.Add(this.Label_C06900_T_1_10_8);
            this.panel3.Controls.Add(this.Label_C06900_T_1_10_7);
            this.panel3.Controls.Add(this.Label_C06900_T_1_10_6);
            this.panel3.Controls.Add(this.Label_C06900_T_1_10_5);
            this.panel3.Controls.Add(this.Label_C06900_T_1_10_4);
            this.panel3.Controls.Add(this.Label_C06900_T_1_10_3);
            this.panel3.Controls.Add(this.Label_C06900_T_1_10_2);
            this.panel3.Controls.Add(this.Label_C06900_T_1_10_1);
            this.panel3.Controls.Add(this.label37);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_70);
            this.panel3.Controls.Add(this.Label_C06900_T_1_7_9);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_66);
            this.panel3.Controls.Add(this.Label_C06900_T_1_5_9);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_62);
            this.panel3.Controls.Add(this.Label_C06900_T_1_7_8);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_58);
            this.panel3.Controls.Add(this.Label_C06900_T_1_5_8);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_54);
            this.panel3.Controls.Add(this.Label_C06900_T_1_7_7);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_50);
            this.panel3.Controls.Add(this.Label_C06900_T_1_5_7);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_46);
            this.panel3.Controls.Add(this.Label_C06900_T_1_7_6);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_42);
            this.panel3.Controls.Add(this.Label_C06900_T_1_5_6);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_38);
            this.panel3.Controls.Add(this.Label_C06900_T_1_7_5);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_34);
            this.panel3.Controls.Add(this.Label_C06900_T_1_5_5);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_30);
            this.panel3.Controls.Add(this.Label_C06900_T_1_7_4);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_26);
            this.panel3.Controls.Add(this.Label_C06900_T_1_5_4);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_22);
            this.panel3.Controls.Add(this.Label_C06900_T_1_7_3);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_18);
            this.panel3.Controls.Add(this.Label_C06900_T_1_5_3);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_14);
            this.panel3.Controls.Add(this.Label_C06900_T_1_7_2);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_10);
            this.panel3.Controls.Add(this.Label_C06900_T_1_5_2);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_6);
            this.panel3.Controls.Add(this.Label_C06900_T_1_7_1);
            this.panel3.Controls.Add(this.Label_C06900_T_1_6_2);
            this.panel3.Controls.Add(this.Label_C06900_T_1_5_1);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(836, 657);
            this.panel3.TabIndex = 0;

            this.Label_C06900_T_1_9_10.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_10.Location = new System.Drawing.Point(15, 345);
            this.Label_C06900_T_1_9_10.Name = "Label_C06900_T_1_9_10";
            this.Label_C06900_T_1_9_10.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_10.TabIndex = 81;
            this.Label_C06900_T_1_9_10.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_10.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_10_10.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_10.Location = new System.Drawing.Point(161, 345);
            this.Label_C06900_T_1_10_10.Name = "Label_C06900_T_1_10_10";
            this.Label_C06900_T_1_10_10.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_10.TabIndex = 80;
            this.Label_C06900_T_1_10_10.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_10.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_78.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_78.Location = new System.Drawing.Point(512, 345);
            this.Label_C06900_T_1_6_78.Name = "Label_C06900_T_1_6_78";
            this.Label_C06900_T_1_6_78.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_78.TabIndex = 79;
            this.Label_C06900_T_1_6_78.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_78.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_10.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_10.Location = new System.Drawing.Point(642, 345);
            this.Label_C06900_T_1_7_10.Name = "Label_C06900_T_1_7_10";
            this.Label_C06900_T_1_7_10.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_10.TabIndex = 78;
            this.Label_C06900_T_1_7_10.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_10.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_74.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_74.Location = new System.Drawing.Point(382, 345);
            this.Label_C06900_T_1_6_74.Name = "Label_C06900_T_1_6_74";
            this.Label_C06900_T_1_6_74.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_74.TabIndex = 77;
            this.Label_C06900_T_1_6_74.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_74.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_10.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_10.Location = new System.Drawing.Point(307, 345);
            this.Label_C06900_T_1_5_10.Name = "Label_C06900_T_1_5_10";
            this.Label_C06900_T_1_5_10.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_10.TabIndex = 76;
            this.Label_C06900_T_1_5_10.Text = "1_5_10";
            this.Label_C06900_T_1_5_10.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_9_9.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_9.Location = new System.Drawing.Point(15, 316);
            this.Label_C06900_T_1_9_9.Name = "Label_C06900_T_1_9_9";
            this.Label_C06900_T_1_9_9.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_9.TabIndex = 75;
            this.Label_C06900_T_1_9_9.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_9.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_9_8.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_8.Location = new System.Drawing.Point(15, 287);
            this.Label_C06900_T_1_9_8.Name = "Label_C06900_T_1_9_8";
            this.Label_C06900_T_1_9_8.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_8.TabIndex = 74;
            this.Label_C06900_T_1_9_8.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_8.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_9_7.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_7.Location = new System.Drawing.Point(15, 258);
            this.Label_C06900_T_1_9_7.Name = "Label_C06900_T_1_9_7";
            this.Label_C06900_T_1_9_7.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_7.TabIndex = 73;
            this.Label_C06900_T_1_9_7.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_7.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_9_6.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_6.Location = new System.Drawing.Point(15, 229);
            this.Label_C06900_T_1_9_6.Name = "Label_C06900_T_1_9_6";
            this.Label_C06900_T_1_9_6.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_6.TabIndex = 72;
            this.Label_C06900_T_1_9_6.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_6.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_9_5.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_5.Location = new System.Drawing.Point(15, 200);
            this.Label_C06900_T_1_9_5.Name = "Label_C06900_T_1_9_5";
            this.Label_C06900_T_1_9_5.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_5.TabIndex = 71;
            this.Label_C06900_T_1_9_5.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_5.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_9_4.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_4.Location = new System.Drawing.Point(15, 171);
            this.Label_C06900_T_1_9_4.Name = "Label_C06900_T_1_9_4";
            this.Label_C06900_T_1_9_4.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_4.TabIndex = 70;
            this.Label_C06900_T_1_9_4.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_4.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_9_3.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_3.Location = new System.Drawing.Point(15, 142);
            this.Label_C06900_T_1_9_3.Name = "Label_C06900_T_1_9_3";
            this.Label_C06900_T_1_9_3.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_3.TabIndex = 69;
            this.Label_C06900_T_1_9_3.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_3.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_9_2.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_2.Location = new System.Drawing.Point(15, 113);
            this.Label_C06900_T_1_9_2.Name = "Label_C06900_T_1_9_2";
            this.Label_C06900_T_1_9_2.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_2.TabIndex = 68;
            this.Label_C06900_T_1_9_2.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_2.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_9_1.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_9_1.Location = new System.Drawing.Point(15, 84);
            this.Label_C06900_T_1_9_1.Name = "Label_C06900_T_1_9_1";
            this.Label_C06900_T_1_9_1.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_9_1.TabIndex = 67;
            this.Label_C06900_T_1_9_1.Text = "-123,456,789,012";
            this.Label_C06900_T_1_9_1.TextAlign = ContentAlignment.MiddleRight;

            this.label59.BorderStyle = BorderStyle.FixedSingle;
            this.label59.Location = new System.Drawing.Point(15, 25);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(147, 60);
            this.label59.TabIndex = 66;
            this.label59.Text = "ないものとする金\r\n額控除前翌期繰越";
            this.label59.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_10_9.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_9.Location = new System.Drawing.Point(161, 316);
            this.Label_C06900_T_1_10_9.Name = "Label_C06900_T_1_10_9";
            this.Label_C06900_T_1_10_9.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_9.TabIndex = 64;
            this.Label_C06900_T_1_10_9.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_9.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_10_8.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_8.Location = new System.Drawing.Point(161, 287);
            this.Label_C06900_T_1_10_8.Name = "Label_C06900_T_1_10_8";
            this.Label_C06900_T_1_10_8.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_8.TabIndex = 63;
            this.Label_C06900_T_1_10_8.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_8.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_10_7.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_7.Location = new System.Drawing.Point(161, 258);
            this.Label_C06900_T_1_10_7.Name = "Label_C06900_T_1_10_7";
            this.Label_C06900_T_1_10_7.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_7.TabIndex = 62;
            this.Label_C06900_T_1_10_7.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_7.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_10_6.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_6.Location = new System.Drawing.Point(161, 229);
            this.Label_C06900_T_1_10_6.Name = "Label_C06900_T_1_10_6";
            this.Label_C06900_T_1_10_6.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_6.TabIndex = 61;
            this.Label_C06900_T_1_10_6.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_6.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_10_5.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_5.Location = new System.Drawing.Point(161, 200);
            this.Label_C06900_T_1_10_5.Name = "Label_C06900_T_1_10_5";
            this.Label_C06900_T_1_10_5.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_5.TabIndex = 60;
            this.Label_C06900_T_1_10_5.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_5.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_10_4.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_4.Location = new System.Drawing.Point(161, 171);
            this.Label_C06900_T_1_10_4.Name = "Label_C06900_T_1_10_4";
            this.Label_C06900_T_1_10_4.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_4.TabIndex = 59;
            this.Label_C06900_T_1_10_4.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_4.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_10_3.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_3.Location = new System.Drawing.Point(161, 142);
            this.Label_C06900_T_1_10_3.Name = "Label_C06900_T_1_10_3";
            this.Label_C06900_T_1_10_3.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_3.TabIndex = 58;
            this.Label_C06900_T_1_10_3.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_3.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_10_2.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_2.Location = new System.Drawing.Point(161, 113);
            this.Label_C06900_T_1_10_2.Name = "Label_C06900_T_1_10_2";
            this.Label_C06900_T_1_10_2.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_2.TabIndex = 57;
            this.Label_C06900_T_1_10_2.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_2.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_10_1.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_10_1.Location = new System.Drawing.Point(161, 84);
            this.Label_C06900_T_1_10_1.Name = "Label_C06900_T_1_10_1";
            this.Label_C06900_T_1_10_1.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_10_1.TabIndex = 56;
            this.Label_C06900_T_1_10_1.Text = "-123,456,789,012";
            this.Label_C06900_T_1_10_1.TextAlign = ContentAlignment.MiddleRight;

            this.label37.BorderStyle = BorderStyle.FixedSingle;
            this.label37.Location = new System.Drawing.Point(161, 25);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(147, 60);
            this.label37.TabIndex = 55;
            this.label37.Text = "欠損金額からない\r\nものとする金額";
            this.label37.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_70.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_70.Location = new System.Drawing.Point(512, 316);
            this.Label_C06900_T_1_6_70.Name = "Label_C06900_T_1_6_70";
            this.Label_C06900_T_1_6_70.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_70.TabIndex = 50;
            this.Label_C06900_T_1_6_70.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_70.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_9.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_9.Location = new System.Drawing.Point(642, 316);
            this.Label_C06900_T_1_7_9.Name = "Label_C06900_T_1_7_9";
            this.Label_C06900_T_1_7_9.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_9.TabIndex = 49;
            this.Label_C06900_T_1_7_9.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_9.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_66.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_66.Location = new System.Drawing.Point(382, 316);
            this.Label_C06900_T_1_6_66.Name = "Label_C06900_T_1_6_66";
            this.Label_C06900_T_1_6_66.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_66.TabIndex = 48;
            this.Label_C06900_T_1_6_66.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_66.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_9.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_9.Location = new System.Drawing.Point(307, 316);
            this.Label_C06900_T_1_5_9.Name = "Label_C06900_T_1_5_9";
            this.Label_C06900_T_1_5_9.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_9.TabIndex = 47;
            this.Label_C06900_T_1_5_9.Text = "1_5_9";
            this.Label_C06900_T_1_5_9.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_62.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_62.Location = new System.Drawing.Point(512, 287);
            this.Label_C06900_T_1_6_62.Name = "Label_C06900_T_1_6_62";
            this.Label_C06900_T_1_6_62.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_62.TabIndex = 46;
            this.Label_C06900_T_1_6_62.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_62.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_8.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_8.Location = new System.Drawing.Point(642, 287);
            this.Label_C06900_T_1_7_8.Name = "Label_C06900_T_1_7_8";
            this.Label_C06900_T_1_7_8.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_8.TabIndex = 45;
            this.Label_C06900_T_1_7_8.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_8.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_58.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_58.Location = new System.Drawing.Point(382, 287);
            this.Label_C06900_T_1_6_58.Name = "Label_C06900_T_1_6_58";
            this.Label_C06900_T_1_6_58.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_58.TabIndex = 44;
            this.Label_C06900_T_1_6_58.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_58.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_8.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_8.Location = new System.Drawing.Point(307, 287);
            this.Label_C06900_T_1_5_8.Name = "Label_C06900_T_1_5_8";
            this.Label_C06900_T_1_5_8.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_8.TabIndex = 43;
            this.Label_C06900_T_1_5_8.Text = "1_5_8";
            this.Label_C06900_T_1_5_8.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_54.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_54.Location = new System.Drawing.Point(512, 258);
            this.Label_C06900_T_1_6_54.Name = "Label_C06900_T_1_6_54";
            this.Label_C06900_T_1_6_54.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_54.TabIndex = 42;
            this.Label_C06900_T_1_6_54.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_54.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_7.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_7.Location = new System.Drawing.Point(642, 258);
            this.Label_C06900_T_1_7_7.Name = "Label_C06900_T_1_7_7";
            this.Label_C06900_T_1_7_7.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_7.TabIndex = 41;
            this.Label_C06900_T_1_7_7.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_7.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_50.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_50.Location = new System.Drawing.Point(382, 258);
            this.Label_C06900_T_1_6_50.Name = "Label_C06900_T_1_6_50";
            this.Label_C06900_T_1_6_50.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_50.TabIndex = 40;
            this.Label_C06900_T_1_6_50.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_50.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_7.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_7.Location = new System.Drawing.Point(307, 258);
            this.Label_C06900_T_1_5_7.Name = "Label_C06900_T_1_5_7";
            this.Label_C06900_T_1_5_7.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_7.TabIndex = 39;
            this.Label_C06900_T_1_5_7.Text = "1_5_7";
            this.Label_C06900_T_1_5_7.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_46.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_46.Location = new System.Drawing.Point(512, 229);
            this.Label_C06900_T_1_6_46.Name = "Label_C06900_T_1_6_46";
            this.Label_C06900_T_1_6_46.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_46.TabIndex = 38;
            this.Label_C06900_T_1_6_46.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_46.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_6.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_6.Location = new System.Drawing.Point(642, 229);
            this.Label_C06900_T_1_7_6.Name = "Label_C06900_T_1_7_6";
            this.Label_C06900_T_1_7_6.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_6.TabIndex = 37;
            this.Label_C06900_T_1_7_6.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_6.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_42.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_42.Location = new System.Drawing.Point(382, 229);
            this.Label_C06900_T_1_6_42.Name = "Label_C06900_T_1_6_42";
            this.Label_C06900_T_1_6_42.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_42.TabIndex = 36;
            this.Label_C06900_T_1_6_42.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_42.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_6.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_6.Location = new System.Drawing.Point(307, 229);
            this.Label_C06900_T_1_5_6.Name = "Label_C06900_T_1_5_6";
            this.Label_C06900_T_1_5_6.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_6.TabIndex = 35;
            this.Label_C06900_T_1_5_6.Text = "1_5_6";
            this.Label_C06900_T_1_5_6.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_38.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_38.Location = new System.Drawing.Point(512, 200);
            this.Label_C06900_T_1_6_38.Name = "Label_C06900_T_1_6_38";
            this.Label_C06900_T_1_6_38.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_38.TabIndex = 34;
            this.Label_C06900_T_1_6_38.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_38.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_5.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_5.Location = new System.Drawing.Point(642, 200);
            this.Label_C06900_T_1_7_5.Name = "Label_C06900_T_1_7_5";
            this.Label_C06900_T_1_7_5.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_5.TabIndex = 33;
            this.Label_C06900_T_1_7_5.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_5.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_34.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_34.Location = new System.Drawing.Point(382, 200);
            this.Label_C06900_T_1_6_34.Name = "Label_C06900_T_1_6_34";
            this.Label_C06900_T_1_6_34.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_34.TabIndex = 32;
            this.Label_C06900_T_1_6_34.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_34.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_5.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_5.Location = new System.Drawing.Point(307, 200);
            this.Label_C06900_T_1_5_5.Name = "Label_C06900_T_1_5_5";
            this.Label_C06900_T_1_5_5.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_5.TabIndex = 31;
            this.Label_C06900_T_1_5_5.Text = "1_5_5";
            this.Label_C06900_T_1_5_5.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_30.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_30.Location = new System.Drawing.Point(512, 171);
            this.Label_C06900_T_1_6_30.Name = "Label_C06900_T_1_6_30";
            this.Label_C06900_T_1_6_30.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_30.TabIndex = 30;
            this.Label_C06900_T_1_6_30.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_30.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_4.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_4.Location = new System.Drawing.Point(642, 171);
            this.Label_C06900_T_1_7_4.Name = "Label_C06900_T_1_7_4";
            this.Label_C06900_T_1_7_4.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_4.TabIndex = 29;
            this.Label_C06900_T_1_7_4.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_4.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_26.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_26.Location = new System.Drawing.Point(382, 171);
            this.Label_C06900_T_1_6_26.Name = "Label_C06900_T_1_6_26";
            this.Label_C06900_T_1_6_26.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_26.TabIndex = 28;
            this.Label_C06900_T_1_6_26.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_26.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_4.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_4.Location = new System.Drawing.Point(307, 171);
            this.Label_C06900_T_1_5_4.Name = "Label_C06900_T_1_5_4";
            this.Label_C06900_T_1_5_4.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_4.TabIndex = 27;
            this.Label_C06900_T_1_5_4.Text = "1_5_4";
            this.Label_C06900_T_1_5_4.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_22.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_22.Location = new System.Drawing.Point(512, 142);
            this.Label_C06900_T_1_6_22.Name = "Label_C06900_T_1_6_22";
            this.Label_C06900_T_1_6_22.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_22.TabIndex = 26;
            this.Label_C06900_T_1_6_22.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_22.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_3.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_3.Location = new System.Drawing.Point(642, 142);
            this.Label_C06900_T_1_7_3.Name = "Label_C06900_T_1_7_3";
            this.Label_C06900_T_1_7_3.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_3.TabIndex = 25;
            this.Label_C06900_T_1_7_3.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_3.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_18.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_18.Location = new System.Drawing.Point(382, 142);
            this.Label_C06900_T_1_6_18.Name = "Label_C06900_T_1_6_18";
            this.Label_C06900_T_1_6_18.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_18.TabIndex = 24;
            this.Label_C06900_T_1_6_18.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_18.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_3.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_3.Location = new System.Drawing.Point(307, 142);
            this.Label_C06900_T_1_5_3.Name = "Label_C06900_T_1_5_3";
            this.Label_C06900_T_1_5_3.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_3.TabIndex = 23;
            this.Label_C06900_T_1_5_3.Text = "1_5_3";
            this.Label_C06900_T_1_5_3.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_14.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_14.Location = new System.Drawing.Point(512, 113);
            this.Label_C06900_T_1_6_14.Name = "Label_C06900_T_1_6_14";
            this.Label_C06900_T_1_6_14.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_14.TabIndex = 22;
            this.Label_C06900_T_1_6_14.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_14.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_2.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_2.Location = new System.Drawing.Point(642, 113);
            this.Label_C06900_T_1_7_2.Name = "Label_C06900_T_1_7_2";
            this.Label_C06900_T_1_7_2.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_2.TabIndex = 21;
            this.Label_C06900_T_1_7_2.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_2.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_10.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_10.Location = new System.Drawing.Point(382, 113);
            this.Label_C06900_T_1_6_10.Name = "Label_C06900_T_1_6_10";
            this.Label_C06900_T_1_6_10.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_10.TabIndex = 20;
            this.Label_C06900_T_1_6_10.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_10.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_2.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_2.Location = new System.Drawing.Point(307, 113);
            this.Label_C06900_T_1_5_2.Name = "Label_C06900_T_1_5_2";
            this.Label_C06900_T_1_5_2.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_2.TabIndex = 19;
            this.Label_C06900_T_1_5_2.Text = "1_5_2";
            this.Label_C06900_T_1_5_2.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_6_6.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_6.Location = new System.Drawing.Point(512, 84);
            this.Label_C06900_T_1_6_6.Name = "Label_C06900_T_1_6_6";
            this.Label_C06900_T_1_6_6.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_6.TabIndex = 18;
            this.Label_C06900_T_1_6_6.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_6.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_7_1.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_7_1.Location = new System.Drawing.Point(642, 84);
            this.Label_C06900_T_1_7_1.Name = "Label_C06900_T_1_7_1";
            this.Label_C06900_T_1_7_1.Size = new System.Drawing.Size(147, 30);
            this.Label_C06900_T_1_7_1.TabIndex = 17;
            this.Label_C06900_T_1_7_1.Text = "-123,456,789,012";
            this.Label_C06900_T_1_7_1.TextAlign = ContentAlignment.MiddleRight;

            this.Label_C06900_T_1_6_2.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_6_2.Location = new System.Drawing.Point(382, 84);
            this.Label_C06900_T_1_6_2.Name = "Label_C06900_T_1_6_2";
            this.Label_C06900_T_1_6_2.Size = new System.Drawing.Size(131, 30);
            this.Label_C06900_T_1_6_2.TabIndex = 14;
            this.Label_C06900_T_1_6_2.Text = "GGYY年MM月DD日";
            this.Label_C06900_T_1_6_2.TextAlign = ContentAlignment.MiddleCenter;

            this.Label_C06900_T_1_5_1.BorderStyle = BorderStyle.FixedSingle;
            this.Label_C06900_T_1_5_1.Location = new System.Drawing.Point(307, 84);
            this.Label_C06900_T_1_5_1.Name = "Label_C06900_T_1_5_1";
            this.Label_C06900_T_1_5_1.Size = new System.Drawing.Size(76, 30);
            this.Label_C06900_T_1_5_1.TabIndex = 13;
            this.Label_C06900_T_1_5_1.Text = "1_5_1";
            this.Label_C06900_T_1_5_1.TextAlign = ContentAlignment.MiddleCenter;

            this.label12.BorderStyle = BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(642, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(147, 31);
            this.label12.TabIndex = 12;
            this.label12.Text = "繰越金額";
            this.label12.TextAlign = ContentAlignment.MiddleCenter;

            this.label13.BorderStyle = BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(382, 54);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(261, 31);
            this.label13.TabIndex = 11;
            this.label13.Text = "事業年度";
            this.label13.TextAlign = ContentAlignment.MiddleCenter;

            this.label14.BorderStyle = BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(382, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(407, 30);
            this.label14.TabIndex = 10;
            this.label14.Text = "翌期の控除未済欠損";
            this.label14.TextAlign = ContentAlignment.MiddleCenter;

            this.label15.BorderStyle = BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(307, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(76, 60);
            this.label15.TabIndex = 9;
            this.label15.Text = "翌期の\r\n繰越行";
            this.label15.TextAlign = ContentAlignment.MiddleCenter;

            this.ultraTabPageControl12.Controls.Add(this.panel9);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(836, 657);

            this.panel9.AutoScroll = true;
            this.panel9.BackColor = System.Drawing.Color.Gainsboro;
            this.panel9.Controls.Add(this.dataGridView1);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(836, 657);
            this.panel9.TabIndex = 1;

            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            DataGridViewCellStyle dataGridViewCellStyle_1 = new DataGridViewCellStyle();
            dataGridViewCellStyle_1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle_1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle_1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
            dataGridViewCellStyle_1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle_1.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle_1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle_1.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle_1;
        }
    }
}
