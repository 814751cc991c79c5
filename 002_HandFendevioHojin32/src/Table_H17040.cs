/*
 * Keeps a separate horizontal scroll bar, hScrollBar1 in the bottom panel, in step with the inner
 * scrollArea of the grid rowList1, which sits in the vertically scrolling panelRowList. Scroll,
 * wheel, resize, cell-enter and data-reload events all go through SethScrollBar, which copies
 * range and position from scrollArea and then calls SethScrollBarVisible. Paint and outer-panel
 * scrolling call SethScrollBarVisible alone. Dragging hScrollBar1 writes its value back to
 * scrollArea, closing the loop. The form also loads grid rows from table "H170401" and redirects
 * some Left/Right arrow moves between detail cells and three other fields.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_H17040 : Hand.Fendevio.Lambda.FormMDIBase
    {
        public Table_H17040(Hand.Fendevio.Lambda.DataManager dataManager_)
        {
            // Handlers are attached only after InitializeComponent, because the controls do not
            // exist before it runs.
            InitializeComponent();
            this.D = dataManager_;
            hScrollBar1.Scroll += new ScrollEventHandler(hScrollBar1_Scroll);
            rowList1.scrollArea.Scroll += new ScrollEventHandler(scrollArea_Scroll);
            rowList1.SizeChanged += new EventHandler(rowList1_SizeChanged);
            rowList1.Paint += new PaintEventHandler(rowList1_Paint);
            rowList1.scrollArea.MouseWheel += new MouseEventHandler(scrollArea_MouseWheel);
            panelRowList.Scroll += new ScrollEventHandler(Panel2_Scroll);
            //特殊
            this.IsAdjustMoveCell = true;
        }

        public override void DBReDraw()
        {
            // The table is prepared with the grid's design row count before being read. The empty
            // filter selects every row of H170401, sorted by VIEWIDX.
            this.D.CreateInitDBRows("H170401", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = this.D.T.Tables["H170401"].Select("", "VIEWIDX");
            // The new rows can change the scroll range, so the bar is resynced after the rows are
            // assigned.
            SethScrollBar();

        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // Handled is set, but base.OnKeyDown still runs afterwards.
                Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(415);
                e.Handled = true;
            }
            base.OnKeyDown(e);

        }

        public override void FormMDIBase_MovingCell(Lambda.Controls.MoveEventArgs e_)
        {
            try
            {
                // Left is redirected only on the first row, while Right is checked on any row. For
                // example, on the first row, Left from C51 goes to T_1_1_1, and Right from T_1_1_1
                // returns to C50 inside rowList1.
                if (this.GetIsFirstRow() && e_.KeyEventArgs.KeyCode == Keys.Left)
                {
                    switch (e_.FNo)
                    {
                        case "H17040_D_1_C50":
                        case "H17040_D_1_C51":
                        case "H17040_D_1_C52":
                            MoveFieldNo("H17040_T_1_1_1");
                            e_.Handled = true;
                            break;
                        case "H17040_D_1_C53":
                        case "H17040_D_1_C54":
                        case "H17040_D_1_C55":
                            MoveFieldNo("H17040_T_1_1_2");
                            e_.Handled = true;
                            break;
                        case "H17040_D_1_C75":
                        case "H17040_D_1_C76":
                        case "H17040_D_1_C77":
                            MoveFieldNo("H17040_T_1_1_3");
                            e_.Handled = true;
                            break;
                    }
                }
                else if (e_.KeyEventArgs.KeyCode == Keys.Right)
                {
                    switch (e_.FNo)
                    {
                        case "H17040_T_1_1_1":
                            MoveFieldNo(rowList1, "H17040_D_1_C50");
                            e_.Handled = true;
                            break;
                        case "H17040_T_1_1_2":
                            MoveFieldNo(rowList1, "H17040_D_1_C53");
                            e_.Handled = true;
                            break;
                        case "H17040_T_1_1_3":
                            MoveFieldNo(rowList1, "H17040_D_1_C75");
                            e_.Handled = true;
                            break;
                    }
                }
            }
            catch
            {
            }
            // An exception from a move is swallowed, and the base handler then runs only if
            // Handled was not yet set.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        void scrollArea_MouseWheel(object sender, MouseEventArgs e)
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
                using (System.Drawing.Graphics graph = System.Drawing.Graphics.FromHwnd(this.Handle))
                {
                    // Both values are design pixels scaled from 96 DPI. At 144 DPI the factor is
                    // 1.5, giving a minimum width of 502 and a bar x of 354.
                    panelRowList.AutoScrollMinSize = new System.Drawing.Size((int)((float)graph.DpiX / 96.0f * 335), 0);
                    hScrollBar1.Location = new System.Drawing.Point((int)((float)graph.DpiX / 96.0f * 236), 0);
                    hScrollBar1.Height = SystemInformation.HorizontalScrollBarHeight;
                }
            }
            catch
            {
            }
        }

        public override void FormMDIBase_EnterCell(object sender)
        {
            base.FormMDIBase_EnterCell(sender);
            SethScrollBar();
        }

        void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // Setting Value outside the scroll range throws, and that exception is swallowed
                // here.
                rowList1.scrollArea.HorizontalScroll.Value = e.NewValue;
            }
            catch
            {
            }
        }

        void scrollArea_Scroll(object sender, ScrollEventArgs e)
        {
            SethScrollBar();
        }

        void rowList1_SizeChanged(object sender, EventArgs e)
        {
            SethScrollBar();
        }

        void Panel2_Scroll(object sender, ScrollEventArgs e)
        {
            SethScrollBarVisible();
        }

        private void SethScrollBarVisible()
        {
            try
            {
                if (panelRowList.VerticalScroll.Visible)
                {
                    if (panelHScrollbar.HorizontalScroll.Visible)
                    {
                        // This return leaves the bar's current visibility unchanged.
                        return;
                    }
                    // The bar shows only while the outer panel is not scrolled near its bottom.
                    // With Maximum 1000 and LargeChange 600, Value 300 gives 995 > 900, so it is
                    // shown, while Value 400 gives 995 > 1000, so it is hidden.
                    hScrollBar1.Visible = (panelRowList.VerticalScroll.Maximum - 5 > panelRowList.VerticalScroll.Value + panelRowList.VerticalScroll.LargeChange);
                    if (hScrollBar1.Visible)
                    {
                        // The bar also needs the grid's own horizontal scroll to be visible.
                        hScrollBar1.Visible = rowList1.scrollArea.HorizontalScroll.Visible;
                    }
                }
                else
                {
                    hScrollBar1.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void SethScrollBar()
        {
            try
            {
                // The width leaves out the header and footer, so the bar spans only the scrolling
                // middle of the grid.
                hScrollBar1.Size = new System.Drawing.Size(rowList1.Width - rowList1.header.Width - rowList1.footer.Width, hScrollBar1.Size.Height);
                // Minimum and Maximum are set before Value, because a ScrollBar rejects a value
                // outside its current range.
                hScrollBar1.Minimum = rowList1.scrollArea.HorizontalScroll.Minimum;
                hScrollBar1.Maximum = rowList1.scrollArea.HorizontalScroll.Maximum;
                hScrollBar1.LargeChange = rowList1.scrollArea.HorizontalScroll.LargeChange;
                hScrollBar1.SmallChange = rowList1.scrollArea.HorizontalScroll.SmallChange;
                hScrollBar1.Value = rowList1.scrollArea.HorizontalScroll.Value;
                SethScrollBarVisible();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, never from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
