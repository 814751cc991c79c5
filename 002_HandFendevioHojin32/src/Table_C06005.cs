/*
 * Shows a row-list table in the top pane of a split container and keeps a separate horizontal
 * scroll bar in the bottom pane in step with the row list's horizontal scroll area. The
 * data-manager constructor hooks scroll, wheel, resize and paint events: most re-run
 * SethScrollBar, which copies range, step sizes and position from the scroll area to the bar and
 * then updates visibility, while dragging the bar writes its value back into the scroll area.
 * DBReDraw loads the rows and widens the detail area on non-96 DPI screens. Exceptions in the
 * scroll and DPI code are caught and ignored.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_C06005 : Table_C06003Base
    {
        /// <summary>
        /// Only builds the controls; no events are hooked and D is not set.
        /// </summary>
        public Table_C06005()
        {
            InitializeComponent();
        }

        public Table_C06005(DataManager dataManager_)
            : base(dataManager_)
        {
            InitializeComponent();
            D = dataManager_;
            hScrollBar1.Scroll += new ScrollEventHandler(hScrollBar1_Scroll);
            rowList1.scrollArea.Scroll += new ScrollEventHandler(scrollArea_Scroll);
            rowList1.SizeChanged += new EventHandler(rowList1_SizeChanged);
            rowList1.Paint += new PaintEventHandler(rowList1_Paint);
            rowList1.scrollArea.MouseWheel += new MouseEventHandler(scrollArea_MouseWheel);
            splitContainer1.Panel1.Scroll += new ScrollEventHandler(Panel1_Scroll);
            IsAdjustMoveCell = true;
        }

        public override void DBReDraw()
        {
            // An empty filter selects every row of C060001, ordered by the VIEWIDX column.
            rowList1.meisai.DataRows = D.T.Tables["C060001"].Select("", "VIEWIDX");

            float dpi;
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle))
            {
                dpi = g.DpiX;
            }
            if (dpi != 96)
            {
                // This adds to the current width. At 120 DPI the increase is 5*(1.25*4-5)+3 = 3
                // pixels; at 144 DPI it is 5*(6-5)+3 = 8.
                rowList1.meisai.Width += (int)(5 * (dpi / 96 * 4 - 5) + 3);
            }
            SethScrollBar();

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
                float dpiX;
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle))
                {
                    dpiX = g.DpiX;
                }
                // Scales the designer's 200-pixel minimum width and 217 left offset, which equals
                // the row list's HeaderWidth, by dpi/96; at 144 DPI these become 300 and 325.
                splitContainer1.Panel1.AutoScrollMinSize = new System.Drawing.Size((int)(dpiX / 96 * 200), 0);
                this.hScrollBar1.Location = new System.Drawing.Point((int)(dpiX / 96 * 217), 1);
                this.hScrollBar1.Height = SystemInformation.HorizontalScrollBarHeight;
            }
            catch { }
        }
        /// <summary>
        /// フォーカスがセルに移動したときの
        /// </summary>
        /// <param name="sender"></param>
        public override void FormMDIBase_EnterCell(object sender)
        {
            base.FormMDIBase_EnterCell(sender);
            SethScrollBar();
            this.AutoScroll = false;
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // An out-of-range value makes this setter throw, and the catch ignores it.
                rowList1.scrollArea.HorizontalScroll.Value = e.NewValue;
            }
            catch { }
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
                // The bar shows only if the top pane scrolls vertically and the bottom pane has no
                // horizontal scroll bar of its own; in that case visibility is left as it was.
                if (splitContainer1.Panel1.VerticalScroll.Visible == true)
                {
                    if (splitContainer1.Panel2.HorizontalScroll.Visible == true)
                    {
                        return;
                    }
                    // Hidden once the top pane is scrolled near its bottom; with Maximum 1178 and
                    // LargeChange 504, Value 600 gives 1173 > 1104 (shown), and Value 700 gives
                    // 1173 > 1204 (hidden).
                    hScrollBar1.Visible = splitContainer1.Panel1.VerticalScroll.Maximum - 5 > splitContainer1.Panel1.VerticalScroll.Value + splitContainer1.Panel1.VerticalScroll.LargeChange;
                    if (hScrollBar1.Visible == true)
                    {
                        hScrollBar1.Visible = rowList1.scrollArea.HorizontalScroll.Visible;
                    }
                }
                else
                {
                    hScrollBar1.Visible = false;
                }
            }
            catch { }
        }

        private void SethScrollBar()
        {
            try
            {
                // The bar is no wider than the detail area or than the space left beside the
                // header and footer.
                int width = Math.Min(rowList1.meisai.Width, rowList1.Width - rowList1.header.Width - rowList1.footer.Width);
                hScrollBar1.Size = new System.Drawing.Size(width, hScrollBar1.Size.Height);
                hScrollBar1.Minimum = rowList1.scrollArea.HorizontalScroll.Minimum;
                hScrollBar1.Maximum = rowList1.scrollArea.HorizontalScroll.Maximum;
                hScrollBar1.LargeChange = rowList1.scrollArea.HorizontalScroll.LargeChange;
                hScrollBar1.SmallChange = rowList1.scrollArea.HorizontalScroll.SmallChange;
                hScrollBar1.Value = rowList1.scrollArea.HorizontalScroll.Value;

                SethScrollBarVisible();
            }
            catch { }

        }
    }
}
