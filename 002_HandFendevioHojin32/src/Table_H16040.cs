/*
 * Shows a RowList grid in the upper panel of a fixed split container and mirrors the grid's inner
 * horizontal scroll area onto a separate HScrollBar in the lower panel. The DataManager
 * constructor wires grid, wheel, size, paint and panel-scroll events to SethScrollBar, which
 * copies range and position from the grid's scroll area, and to SethScrollBarVisible, which
 * decides whether the bar shows. DBReDraw loads the rows and widens the detail area when DPI is
 * not 96. MovingCell reroutes Tab, Return and arrow moves between edge grid columns and fixed
 * fields, and otherwise defers to the base handler.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_H16040 : FormMDIBase
    {

        public Table_H16040()
        {
            InitializeComponent();
        }
        public Table_H16040(DataManager dataManager_)
            : this()
        {
            this.D = dataManager_;

            // These handlers are attached only here, after this() has built the controls; the
            // parameterless constructor leaves the scrollbar unsynchronised.
            hScrollBar1.Scroll += new ScrollEventHandler(hScrollBar1_Scroll);
            this.rowList1.scrollArea.Scroll += new ScrollEventHandler(scrollArea_Scroll);
            this.rowList1.SizeChanged += new EventHandler(rowList1_SizeChanged);
            this.rowList1.Paint += new PaintEventHandler(rowList1_Paint);
            this.rowList1.scrollArea.MouseWheel += new MouseEventHandler(scrollArea_MouseWheel);
            splitContainer1.Panel1.Scroll += new ScrollEventHandler(Panel1_Scroll);
            this.IsAdjustMoveCell = true;
        }

        public override void DBReDraw()
		{
			D.CreateInitDBRows("H160401", this.rowList1.DesignRowCount);					//DataSetの初期化
			// An empty filter selects every row, sorted by VIEWIDX.
			this.rowList1.meisai.DataRows = D.T.Tables["H160401"].Select("","VIEWIDX");

			//------------------拡大表示用調整
			float scaleRateX;
			using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle))
			{
				scaleRateX = g.DpiX;
			}
			if (scaleRateX != 96)
			{
				int meisaiWidthMargin = 3; //この表は最終列に4以上の余りがある。だが、きれい過ぎるとよくないようなので調整
				// At 120 DPI this adds 5*(1.25*4-5)+3 = 3 pixels; at 144 DPI it adds 5*1+3 = 8; at
				// 192 DPI it adds 18.
				this.rowList1.meisai.Width += (int)(5.0f * ((scaleRateX / 96) * 4 - 5) + meisaiWidthMargin);
			}
			SethScrollBar();
		}

		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
			//行追加のための再計算
			base.RowAdd(index_, tableId_, fieldNo_); //継承クラスの行追加前処理
			// The calculation is forced after the base class has inserted the row, so totals
			// include it.
			D.ForcedInvokeCalculate("H16040");	
		}

		public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
		{
		//	必ずbeforeMove後すぐにに呼び出すため最終行も最終列も分からない（社員Noが変わらない) 
		//	現在セルと次のセルを固定する所までしかできないかも！
		//	現在行が最終行なら 現在行 == 最終行
			try{
				// Forward moves are Tab or Return without Shift. Leaving column C69 on the final
				// row jumps to fixed field T_1_1_9, and Shift moves from there back into the grid.
				if((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
				   (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
				  )
				{
					switch(e_.FNo)
					{
						case "H16040_D_1_C69":
							if(base.GetIsFinalRow())
							{
								base.MoveFieldNo("H16040_T_1_1_9");
								e_.Handled = true;
							}
							break;
						default: break;
					}
				}
				else if((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
				   		(e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)
				  )
				{
					switch(e_.FNo)
					{
						case "H16040_T_1_1_9":
								base.MoveFieldNo(this.rowList1, "H16040_D_1_C69", false);
								e_.Handled = true;
							break;
						default: break;
					}
				}
				else if (e_.KeyEventArgs.KeyCode == Keys.Left)
				{
					// Left from C66 on the first row leaves the grid for T_1_1_8; Right from that
					// field returns to C66.
					switch(e_.FNo)
					{
						case "H16040_D_1_C66":
							if(base.GetIsFirstRow())
							{
								base.MoveFieldNo("H16040_T_1_1_8");
								e_.Handled = true;
							}
							break;
						default: break;
					}
				}
				else if (e_.KeyEventArgs.KeyCode == Keys.Right)
				{
					switch(e_.FNo)
					{
						case "H16040_T_1_1_8":
								base.MoveFieldNo(this.rowList1, "H16040_D_1_C66", true);
								e_.Handled = true;

							break;
						default: break;
					}
				}
			}catch{
			}
			// If no case claimed the key, or an exception hit before Handled was set, the base
			// class does the normal move.
			if(e_.Handled == false)
			{
				base.FormMDIBase_MovingCell(e_);
			}
		}

		//---------------F1ヘルプ ***subkey RU56
		private void Table_H16040_KeyDown(object sender, KeyEventArgs e)
		{
			if(Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(394);
			}
		}
		
		private void scrollArea_MouseWheel(object sender, MouseEventArgs e) 
		{
			SethScrollBar();		
		}

		private void rowList1_Paint(object sender, PaintEventArgs e)
		{
			SethScrollBarVisible();
		}

		public override void DPISizeChange()
		{
			base.DPISizeChange();

			try
			{
				//		| H |    ＨＳｃｒｏｌ|19| 
				//       ＨＳｃｒｏｌｌＢａｒ 用調整
				using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle))
				{
					// The designer's 555-pixel minimum width is scaled by DPI, e.g. 555*120/96 =
					// 693 at 120 DPI.
					splitContainer1.Panel1.AutoScrollMinSize = new System.Drawing.Size((int)((g.DpiX) /96f * 555f), 0);
					hScrollBar1.Location = new System.Drawing.Point((int)((g.DpiX) /96f * 284f), 0);
				}
				hScrollBar1.Height = System.Windows.Forms.SystemInformation.HorizontalScrollBarHeight;
			}catch{
			}
		}


		public override void FormMDIBase_EnterCell(object sender)
		{
			base.FormMDIBase_EnterCell(sender);
			SethScrollBar();
		}

		private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
		{
			try{
				// ScrollProperties.Value throws if outside Minimum..Maximum; such a value is
				// ignored here.
				rowList1.scrollArea.HorizontalScroll.Value = e.NewValue;
			}catch{
			}
		}

		private void scrollArea_Scroll(object sender, ScrollEventArgs e)
		{
			SethScrollBar();		
		}

		private void rowList1_SizeChanged(object sender, EventArgs e)
		{
			SethScrollBar();
		}

		private void Panel1_Scroll(object sender, ScrollEventArgs e)
		{
			SethScrollBarVisible();
		}

		private void SethScrollBarVisible()
		{
			try 
			{
			
				if(splitContainer1.Panel1.VerticalScroll.Visible == true)
				{
					
					// When the lower panel has its own horizontal scrollbar, visibility is left as
					// it is.
					if(splitContainer1.Panel2.HorizontalScroll.Visible == true)
					{
						//予約
						return;
					}
					// The bar shows only while the upper panel is not near its bottom. With
					// Maximum 1202 and LargeChange 519, Value 600 gives 1197 > 1119 (shown) and
					// Value 700 gives 1197 > 1219 (hidden).
					hScrollBar1.Visible 
						= (splitContainer1.Panel1.VerticalScroll.Maximum - 5 > splitContainer1.Panel1.VerticalScroll.Value + splitContainer1.Panel1.VerticalScroll.LargeChange) ? true : false;

					if(hScrollBar1.Visible == true)
					{	
						// It also stays hidden when the grid itself has nothing to scroll
						// sideways.
						hScrollBar1.Visible = rowList1.scrollArea.HorizontalScroll.Visible;
					}					
				}
				else
				{
					hScrollBar1.Visible = false;
				}
			}catch{
			}
		}

		private void SethScrollBar()
		{	
			try
			{
				//スクロールバーの書き換え
				int HeaderWidth = rowList1.Width - rowList1.header.Width - rowList1.footer.Width;
				// The width excludes the header and footer, so the bar spans only the scrolling
				// middle columns.
				hScrollBar1.Size = new System.Drawing.Size(HeaderWidth , hScrollBar1.Size.Height); 
				hScrollBar1.Minimum = rowList1.scrollArea.HorizontalScroll.Minimum;
				hScrollBar1.Maximum = rowList1.scrollArea.HorizontalScroll.Maximum;
				hScrollBar1.LargeChange = rowList1.scrollArea.HorizontalScroll.LargeChange;
				hScrollBar1.SmallChange = rowList1.scrollArea.HorizontalScroll.SmallChange;
				// Value is copied last so that it falls inside the range set just above.
				hScrollBar1.Value = rowList1.scrollArea.HorizontalScroll.Value;
			
				SethScrollBarVisible();
			}
			catch
			{
			}
		}
	}
}
