/*
 * An MDI form that shows a detail grid bound to table H110101 of the data manager's dataset,
 * alongside two text boxes and a combo box. DBReDraw has D prepare rows for the grid's ten design
 * rows, then binds them sorted by VIEWIDX. MovingCell links the grid's final row and field
 * H11010_T_1_1_1 for Tab and Return, both forward and back, and leaves every other move to the
 * base form. F1 opens PDF help.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	//-----------------------------------------------------------------
	//	Title				 : 	申告書
	//	Program			 : 	申告書一連.xls
	//	Program Name : 	Table_H11010
	//	Version			 : 	31.9.20.0
	//-----------------------------------------------------------------

	public class Table_H11010 : FormMDIBase
	{

		#region デザイナが必要とする変数です。

  	/// <summary> 
  	/// 必要なデザイナ変数です。
  	/// </summary>
  	private System.ComponentModel.IContainer components;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;

		#endregion

		#region メソッド

  	public Table_H11010()
		{
  		// この呼び出しは、Windows フォーム デザイナで必要です。
  		InitializeComponent();
  	}

  	public Table_H11010(DataManager dataManager_)
		{

  		// この呼び出しは、Windows フォーム デザイナで必要です。
  		InitializeComponent();
  		// DBReDraw reads table H110101 through this data manager.
  		this.D = dataManager_;
  	}

  	public override void DBReDraw()
		{
			// Rows are requested before the select so the grid has its ten design rows to bind;
			// the empty filter takes all rows, ordered by VIEWIDX.
			D.CreateInitDBRows("H110101" ,this.rowList1.DesignRowCount);
  		this.rowList1.meisai.DataRows = D.T.Tables["H110101"].Select("" ,"VIEWIDX");
  	}

  	public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				// Without Shift the move is forward, and with Shift it is backward.
				if(!e_.KeyEventArgs.Shift)
				{
  				if(  e_.KeyEventArgs.KeyCode == Keys.Tab
  					|| e_.KeyEventArgs.KeyCode == Keys.Return)
					{
    				// Forward from column C29 on the final row jumps out of the grid to
    				// H11010_T_1_1_1.
    				if(  GetIsFinalRow()
						  && e_.FNo == "H11010_D_1_C29")
						{
							this.MoveFieldNo("H11010_T_1_1_1");
							e_.Handled = true;
						}
					}
				}
				else
				{
  				if(  e_.KeyEventArgs.KeyCode == Keys.Tab
  					|| e_.KeyEventArgs.KeyCode == Keys.Return)
					{
    				// Backward from that field returns to C29 in the grid, mirroring the forward
    				// jump.
    				if( e_.FNo == "H11010_T_1_1_1")
						{
  						this.MoveFieldNo(this.rowList1 ,"H11010_D_1_C29" ,false);
							e_.Handled = true;
  					}
  				}
  			}
			}
			catch
			{
			}
			// The catch swallows any exception, so a failure before Handled is set falls through
			// to the base navigation.
			if(!e_.Handled) base.FormMDIBase_MovingCell(e_);
  	}

  	private void Table_H11010_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
  	{
  		if( Keys.F1 == e.KeyCode )
  		{
  			ShowHelp.ShowPDFHelp(355);
  		}
  	}

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H11010));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.SuspendLayout();
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 10;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells1")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells2")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells3")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells4")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells5")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells6")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells7")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells8")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells9")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells10")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells11")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells12")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells13")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells14")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells15")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells16")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells17")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells18")));
			this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells19")));
			this.rowList1.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList1.FooterFixedCells")));
			this.rowList1.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList1.FooterFixedCells1")));
			this.rowList1.FooterHeight = 580;
			this.rowList1.FooterWidth = 113;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.MeisaiList;
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells22")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells23")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells24")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells25")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells26")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells27")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells28")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells29")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells30")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells31")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells32")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells33")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells34")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells35")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells36")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells37")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells38")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells39")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells40")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells41")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells42")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells43")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells44")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells45")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells46")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells47")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells48")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells49")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells50")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells51")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells52")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells53")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells54")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells55")));
			this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells56")));
			this.rowList1.HeaderHeight = 580;
			this.rowList1.HeaderWidth = 193;
			this.rowList1.Location = new System.Drawing.Point(0, 0);
			this.rowList1.MaximumSize = new System.Drawing.Size(10000, 600);
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells1")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells2")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells3")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells4")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells5")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells6")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells7")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells8")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells9")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells10")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells11")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells12")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells13")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells14")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells15")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells16")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells17")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells18")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells19")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells20")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells21")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells22")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells23")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells24")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells25")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells26")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells27")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells28")));
			this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells29")));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2")));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3")));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(769, 580);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(284, 73);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 1;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(451, 186);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(100, 20);
			this.laTextBox2.TabIndex = 2;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(426, 320);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 3;
			// 
			// Table_H11010
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(808, 591);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
#pragma warning disable 612
			this.DefaultFieldNo = "H11010_D_1_C1";
#pragma warning restore 612
			this.Name = "Table_H11010";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_H11010_KeyDown);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
	}
}
