/*
 * Shows two detail lists bound to tables H160601 and H160602 of the shared DataManager D. DBReDraw
 * pads each table to its list's design row count, binds the rows sorted by VIEWIDX and widens both
 * lists when the screen is not 96 DPI. Tab and Return navigation is overridden so that list 1's
 * C14 on the last row and list 2's C1 on the first row lead into each other. Adding a row forces
 * the H16060 calculation, and F1 opens PDF help.
 */
using System;
using System.Data;
using System.Drawing; 
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32 
{
	public class Table_H16060: FormMDIBase 
	{
		private System.ComponentModel.IContainer components;
		private Hand.Fendevio.Lambda.Controls.Row row1;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.Row row2;
		private Hand.Fendevio.Lambda.Controls.RowList rowList2;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox4;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;

		public Table_H16060()
		{
			InitializeComponent();
		}

		/// <summary>
		/// D must be set before the form is used, because DBReDraw and RowAdd read it;
		/// IsAdjustMoveCell is switched on here only.
		/// </summary>
		public Table_H16060(DataManager dataManager_)
		{
			InitializeComponent();
			D = dataManager_;
			IsAdjustMoveCell = true;
		}

		public override void DBReDraw()
		{
			D.CreateInitDBRows("H160601",rowList1.DesignRowCount);
			D.CreateInitDBRows("H160602",rowList2.DesignRowCount);
			// These Selects must follow CreateInitDBRows to include the rows it creates.
			rowList1.meisai.DataRows = D.T.Tables["H160601"].Select("","VIEWIDX");
			rowList2.meisai.DataRows = D.T.Tables["H160602"].Select("","VIEWIDX");

            // The Graphics is taken from this form's window only to read DpiX, then disposed at
            // once.
            Graphics graphics_ = Graphics.FromHwnd(Handle);
            float dpi_x_ = graphics_.DpiX;
            graphics_.Dispose();
            // At exactly 96 DPI nothing changes; the formula would give -2 px there. Example: 120
            // DPI gives rate 1.25, df 0, so +3 px; 144 DPI gives df 1, so +8 px.
            if(dpi_x_ != 96)
            {
                float dpi_x_rate_ = (float)dpi_x_ / 96;
                float dpi_x_df_ = dpi_x_rate_ * 4.0f - 5.0f;

                // Both lists get the same delta so they stay the same width; the int cast
                // truncates toward zero.
                rowList1.meisai.Width += (int)(dpi_x_df_*5 + 3);
                rowList2.meisai.Width += (int)(dpi_x_df_*5 + 3);
            }
		}

        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
            // The base inserts the row first, so the forced calculation that follows sees the new
            // row.
            base.RowAdd(index_, tableId_, fieldNo_);
            D.ForcedInvokeCalculate("H16060");
        }

		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				// Only Tab and Return are checked; any other key goes straight to the base move.
				if(e_.KeyEventArgs.Shift == false
					&& (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return))
				{
					switch(e_.FNo)
					{
						case "H16060_D_1_C14":
							// Tab or Enter on the last row of list 1's C14 jumps to the first cell
							// of list 2.
							if(GetIsFinalRow())
							{
								MoveFieldNo(rowList2, "H16060_D_2_C1", true);
								e_.Handled = true;
							}
							break;
					}
				}
				else if(e_.KeyEventArgs.Shift == true
					&& (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return))
				{
					switch(e_.FNo)
					{
						case "H16060_D_2_C1":
							// Shift+Tab or Shift+Enter on the first row of list 2 returns to list
							// 1's C14.
							if(GetIsFirstRow())
							{
								MoveFieldNo(rowList1, "H16060_D_1_C14", false);
								e_.Handled = true;
							}
							break;
					}
				}
			}
			catch{}
			// If MoveFieldNo throws, Handled is still false, so the base moves the cursor instead.
			if(!(e_.Handled))
			{
				base.FormMDIBase_MovingCell(e_);
			}
		}

		/// <summary>
		/// Only F1 is acted on; it opens PDF help entry 401, and other keys pass through untouched.
		/// </summary>
		private void Table_H16060_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (System.Windows.Forms.Keys.F1 == e.KeyCode)
			{
				Lambda.ShowHelp.ShowPDFHelp(401) ;
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit dispose, but the base is
			// always called.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H16060));
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
			this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calculate;
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells"));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(0, 0);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(523, 24);
			this.row1.TabIndex = 0;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 10;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells"));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells1"));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells2"));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells3"));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells4"));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells5"));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells6"));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells7"));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells8"));
			this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells"));
			this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells1"));
			this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells2"));
			this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells3"));
			this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells4"));
			this.rowList1.FooterHeight = 301;
			this.rowList1.FooterWidth = 113;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.List;
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells1"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells2"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells3"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells4"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells5"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells6"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells7"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells8"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells9"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells10"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells11"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells12"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells13"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells14"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells15"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells16"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells17"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells18"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells19"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells20"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells21"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells22"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells23"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells24"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells25"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells26"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells27"));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells28"));
			this.rowList1.HeaderHeight = 301;
			this.rowList1.HeaderWidth = 121;
			this.rowList1.Location = new System.Drawing.Point(0, 24);
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells1"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells2"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells3"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells4"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells5"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells6"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells7"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells8"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells9"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells10"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells11"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells12"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells13"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells14"));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells15"));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells1"));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells2"));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells3"));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells4"));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells5"));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells6"));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells7"));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells8"));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells9"));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells10"));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells11"));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells12"));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(673, 301);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calculate;
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells"));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(0, 332);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(523, 23);
			this.row2.TabIndex = 2;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 10;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList2.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.FooterCells"));
			this.rowList2.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.FooterCells1"));
			this.rowList2.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.FooterCells2"));
			this.rowList2.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.FooterCells3"));
			this.rowList2.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.FooterCells4"));
			this.rowList2.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.FooterFixedCells"));
			this.rowList2.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.FooterFixedCells1"));
			this.rowList2.FooterHeight = 162;
			this.rowList2.FooterWidth = 113;
			this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.List;
			this.rowList2.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells"));
			this.rowList2.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells1"));
			this.rowList2.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells2"));
			this.rowList2.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells3"));
			this.rowList2.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells4"));
			this.rowList2.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells5"));
			this.rowList2.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells6"));
			this.rowList2.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells7"));
			this.rowList2.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells8"));
			this.rowList2.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells9"));
			this.rowList2.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells10"));
			this.rowList2.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells11"));
			this.rowList2.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells12"));
			this.rowList2.HeaderHeight = 162;
			this.rowList2.HeaderWidth = 121;
			this.rowList2.Location = new System.Drawing.Point(0, 356);
			this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells"));
			this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells1"));
			this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells2"));
			this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells3"));
			this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells4"));
			this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells5"));
			this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells6"));
			this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.MeisaiFixedCells"));
			this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.MeisaiFixedCells1"));
			this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.MeisaiFixedCells2"));
			this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.MeisaiFixedCells3"));
			this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.MeisaiFixedCells4"));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 0;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = false;
			this.rowList2.Size = new System.Drawing.Size(673, 162);
			this.rowList2.TabIndex = 3;
			this.rowList2.Text = "rowList2";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.Location = new System.Drawing.Point(395, 132);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 4;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.Location = new System.Drawing.Point(233, 174);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 5;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.Location = new System.Drawing.Point(307, 415);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(100, 20);
			this.laTextBox3.TabIndex = 6;
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.Location = new System.Drawing.Point(195, 389);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(100, 20);
			this.laTextBox4.TabIndex = 7;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.Location = new System.Drawing.Point(307, 236);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 8;
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.Location = new System.Drawing.Point(431, 441);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox2.TabIndex = 9;
			// 
			// Table_H16060
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(699, 541);
			this.Controls.Add(this.laComboBox2);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox4);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList2);
			this.Controls.Add(this.row2);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.DefaultFieldNo = "H16060_D_1_C1";
			this.Name = "Table_H16060";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_H16060_KeyDown);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.rowList2, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.laTextBox4, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox2, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
