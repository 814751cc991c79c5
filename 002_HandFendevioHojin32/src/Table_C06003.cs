/*
 * Shows the rows of table C060001 in a RowList inside the top panel of a fixed, horizontally split
 * SplitContainer. A separate HScrollBar in the bottom panel is kept in step with the RowList's own
 * horizontal scroll area. The constructor wires scroll, wheel, size and paint events to two
 * helpers. SethScrollBar copies range and position from the scroll area into the bar, and
 * SethScrollBarVisible decides whether the bar shows. Dragging the bar writes its value back to
 * the scroll area.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	public class Table_C06003 : Table_C06003Base
	{
		#region フィールド
		private System.ComponentModel.IContainer components;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private System.Windows.Forms.HScrollBar hScrollBar1;
		public System.Windows.Forms.SplitContainer splitContainer1;
		#endregion

		#region コンストラクタ
		public Table_C06003()
		{
			InitializeComponent();
		}
		public Table_C06003(DataManager dataManager_)
			: base(dataManager_)
		{
			// InitializeComponent must run first, because it creates the controls whose events are
			// wired below.
			InitializeComponent();
			D = dataManager_;
			this.hScrollBar1.Scroll += new ScrollEventHandler(this.hScrollBar1_Scroll);
			this.rowList1.scrollArea.Scroll += new System.Windows.Forms.ScrollEventHandler(scrollArea_Scroll);
			this.rowList1.SizeChanged += new System.EventHandler(rowList1_SizeChanged);
			this.rowList1.Paint += new System.Windows.Forms.PaintEventHandler(rowList1_Paint);
			this.rowList1.scrollArea.MouseWheel += new MouseEventHandler(scrollArea_MouseWheel);
			this.splitContainer1.Panel1.Scroll += new System.Windows.Forms.ScrollEventHandler(Panel1_Scroll);
			this.IsAdjustMoveCell = true;
		}
		#endregion

		#region DB⇒コントロール転送
		public override void DBReDraw()
		{
			// Rows are taken unfiltered, sorted by VIEWIDX.
			this.rowList1.meisai.DataRows = D.T.Tables["C060001"].Select("", "VIEWIDX");

			float fX;
			using (Graphics g = Graphics.FromHwnd(this.Handle))
			{
				fX = g.DpiX;
			}
			if (fX != 96)
			{
				// Worked values: at 120 DPI, 1.25*4-5 = 0, so the width grows by 3; at 144 DPI,
				// 1.5*4-5 = 1, so it grows by 8.
				this.rowList1.meisai.Width += (Int32)(5 * (fX / 96 * 4 - 5) + 3);
			}
			// nobodyClient.Show() の後でないとサイズが入ってこないので、ここで
			this.SethScrollBar();
			return;
		}
		#endregion

		#region スクロールバー

		private void scrollArea_MouseWheel(object sender, MouseEventArgs e)
		{
			SethScrollBar();
		}

		private void rowList1_Paint(object sender, PaintEventArgs e)
		{
			SethScrollBarVisible();
		}
		#endregion

		public override void DPISizeChange()
		{
			base.DPISizeChange();

			try
			{
				float fX;
				using (Graphics g = Graphics.FromHwnd(this.Handle))
				{
					fX = g.DpiX;
				}
				// Both values scale with DPI; 217 equals rowList1.HeaderWidth, so the bar starts
				// just past the header. At 144 DPI they become 300 and 325.
				this.splitContainer1.Panel1.AutoScrollMinSize = new Size((Int32)(200 * (fX / 96)), 0);
                this.hScrollBar1.Location = new Point((Int32)(217 * (fX / 96)), 1);
				this.hScrollBar1.Height = SystemInformation.HorizontalScrollBarHeight;
			}
			catch { }
		}

		public override void FormMDIBase_EnterCell(object sender)
		{
			base.FormMDIBase_EnterCell(sender);
			SethScrollBar();
			// mahoujinが使えないというか何やっても使えないので強引に
			this.AutoScroll = false;
		}

		#region スクロールバー
		private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
		{
			try
			{
				// HorizontalScroll.Value throws for a value outside its Minimum..Maximum range,
				// and the catch drops such a value.
				this.rowList1.scrollArea.HorizontalScroll.Value = e.NewValue;
			}
			catch { }
		}

		private void scrollArea_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			SethScrollBar();
		}

		private void rowList1_SizeChanged(object sender, EventArgs e)
		{
			SethScrollBar();
		}

		/// <summary>
		/// スクロールしても位置が変わらないように
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Panel1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			SethScrollBarVisible();
		}

		/// <summary>
		/// The bar is hidden when Panel1 has no vertical scroll. It is left unchanged while Panel2
		/// scrolls horizontally. Otherwise it shows only while Panel1 is more than 5 from its
		/// bottom and the scroll area can scroll horizontally. For example, with Maximum 900 and
		/// LargeChange 500, Value 300 gives 895 &gt; 800 (shown) and Value 400 gives 895 &gt; 900
		/// (hidden).
		/// </summary>
		private void SethScrollBarVisible()
		{
			try
			{
				if (this.splitContainer1.Panel1.VerticalScroll.Visible)
				{
					// splitPanel2でのスクロールはしない
					if (splitContainer1.Panel2.HorizontalScroll.Visible)
					{
						return;
					}
					// RowListの下から5の範囲に移動するまでは
					this.hScrollBar1.Visible = (splitContainer1.Panel1.VerticalScroll.Maximum - 5 >
						splitContainer1.Panel1.VerticalScroll.Value + splitContainer1.Panel1.VerticalScroll.LargeChange);
					// RowListの表示自体が横スクロールできなくなっていたら非表示に
					if (this.hScrollBar1.Visible)
					{
						this.hScrollBar1.Visible = this.rowList1.scrollArea.HorizontalScroll.Visible;
					}
				}
				else
				{
					this.hScrollBar1.Visible = false;
				}
			}
			catch { }
		}

		private void SethScrollBar()
		{
			try
			{
				// For example, a RowList 630 wide with header 217 and footer 1 leaves 412, unless
				// meisai is narrower.
				Int32 width = Math.Min(this.rowList1.meisai.Width,
					this.rowList1.Width - this.rowList1.header.Width - this.rowList1.footer.Width);
				this.hScrollBar1.Size = new Size(width, this.hScrollBar1.Size.Height);
				this.hScrollBar1.Minimum = this.rowList1.scrollArea.HorizontalScroll.Minimum;
				this.hScrollBar1.Maximum = this.rowList1.scrollArea.HorizontalScroll.Maximum;
				this.hScrollBar1.LargeChange = this.rowList1.scrollArea.HorizontalScroll.LargeChange;
				this.hScrollBar1.SmallChange = this.rowList1.scrollArea.HorizontalScroll.SmallChange;
				// Value is set after Minimum and Maximum, so it is checked against the new range
				// rather than the old one.
				this.hScrollBar1.Value = this.rowList1.scrollArea.HorizontalScroll.Value;
				SethScrollBarVisible();
			}
			catch { }
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager Table_C06003_Data = new System.ComponentModel.ComponentResourceManager(typeof(Table_C06003));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.AutoScrollMinSize = new System.Drawing.Size(200, 0);
            this.splitContainer1.Panel1.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel1.Controls.Add(this.rowList1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.hScrollBar1);
            this.splitContainer1.Panel2MinSize = 40;
            this.splitContainer1.Size = new System.Drawing.Size(684, 592);
            this.splitContainer1.SplitterDistance = 548;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 1;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(258, 363);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 4;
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
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 858;
            this.rowList1.FooterWidth = 1;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Kitei;
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells11"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells12"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells13"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells14"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells15"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells16"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells17"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells18"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells19"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells20"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells21"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells22"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells23"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells24"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells25"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells26"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells27"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells28"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells29"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells30"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells31"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells32"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells33"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells34"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells35"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells36"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells37"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells38"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells39"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells40"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells41"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells42"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells43"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells44"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells45"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells46"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells47"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells48"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells49"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells50"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells51"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells52"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells53"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells54"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells55"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells56"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells57"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells58"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells59"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells60"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells61"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells62"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells63"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells64"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells65"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells66"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells67"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells68"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells69"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells70"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells71"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells72"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells73"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells74"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells75"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(Table_C06003_Data.GetObject("rowList1.HeaderFixedCells76"))));
            this.rowList1.HeaderHeight = 858;
            this.rowList1.HeaderWidth = 217;
            this.rowList1.Location = new System.Drawing.Point(0, 0);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells12"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells13"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells14"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells15"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells16"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells17"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells18"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells19"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells20"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells21"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells22"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells23"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells24"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells25"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells26"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells27"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells28"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells29"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells30"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells31"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells32"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells33"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells34"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells35"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells36"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells37"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells38"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells39"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells40"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(Table_C06003_Data.GetObject("rowList1.MeisaiCells41"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(630, 858);
            this.rowList1.TabIndex = 3;
            this.rowList1.Text = "rowList1";
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Location = new System.Drawing.Point(217, 5);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(305, 17);
            this.hScrollBar1.TabIndex = 0;
            // 
            // Table_C06003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(684, 592);
            this.Controls.Add(this.splitContainer1);
            this.DefaultFieldNo = "C06000_D_1_C184";
            this.Name = "Table_C06003";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
