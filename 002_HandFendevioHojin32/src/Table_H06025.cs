/*
 * A form that lists overseas office names on the left and shows the rows of table H060231 for the
 * selected office in a RowList. On activation it rebuilds the list from rows with C44 = 1 and
 * selects the office already chosen in the H06024 child form, or else the last one chosen here.
 * Entering a cell reloads the RowList for that row's VIEWIDX, scrolls the form to the row, and
 * selects the same name in the H06024 form. The isListMake flag stops redraws during the rebuild,
 * and isDataGridView changes the cell edit state while focus is in the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_H06025 : FormMDIBase
    {
        /// <summary>
        /// VIEWIDX value that DBReDraw filters on; it is set from the hidden Idx column of the
        /// selected row.
        /// </summary>
        int viewIdx = 1;
        public int ViewIdx { get { return viewIdx; } set { viewIdx = value; } }
        /// <summary>
        /// True while focus is in dataGridView1, so that ChangeCellEditStateEx returns a default
        /// CellEditState instead of the base result.
        /// </summary>
        bool isDataGridView = false;
        /// <summary>
        /// Set while Activated refills the grid, so that CellEnter events raised by Rows.Add or
        /// CurrentCell do not redraw from a half-built list.
        /// </summary>
        bool isListMake = false;
        /// <summary>
        /// Name of the last selected row, kept across activations so that the same row is selected
        /// again.
        /// </summary>
        string jigyoshoMei = "";

        public Table_H06025()
        {
            InitializeComponent();
        }

        public Table_H06025(DataManager dataMangaer_)
        {
            InitializeComponent();
            this.D = dataMangaer_;
        }

        private void Table_H06025_Load(object sender, EventArgs e)
        {
            float dpi;
            // The scale factor is the screen DPI over 96; for example, a 22 px row at 144 dpi
            // becomes 33 px.
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle))
            {
                dpi = g.DpiX;
            }
            dataGridView1.ColumnHeadersHeight = (int)(dataGridView1.ColumnHeadersHeight * dpi / 96);
            dataGridView1.RowTemplate.Height = (int)(dataGridView1.RowTemplate.Height * dpi / 96);
        }

        public override void DBReDraw()
        {
            // For viewIdx 3 the filter is "VIEWIDX = 3", so the RowList shows only that office's
            // rows.
            rowList1.meisai.DataRows = D.T.Tables["H060231"].Select("VIEWIDX = " + viewIdx.ToString(), "VIEWIDX");
        }

        protected override RowEditState ChangeRowEditStateEx()
        {
            return new RowEditState();
        }

        protected override CellEditState ChangeCellEditStateEx()
        {
            if (isDataGridView)
            {
                return new CellEditState();
            }
            else
            {
                return base.ChangeCellEditStateEx();
            }
        }

        /// <summary>
        /// Left empty, so rows are never added on this form.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {

        }

        private void dataGridView1_Leave(object sender, EventArgs e)
        {
            isDataGridView = false;
            ExecuteChangeCellEditState();
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Exceptions are swallowed, for example when the Idx cell is empty and int.Parse fails
            // in SelectReDraw.
            try
            {
                SelectReDraw();
                ExecuteChangeOverWriteState();
            }
            catch { }
        }

        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            this.SuspendLayout();
            try
            {
                // Leaves the RowList's current cell before the edit state switches to the grid's
                // state.
                if (Row != null)
                {
                    Row.ExecuteLeaveCell();
                }
                isDataGridView = true;
                ExecuteChangeCellEditState();
            }
            catch { throw; }
            finally { this.ResumeLayout(); }
        }

        private void SelectReDraw()
        {
            if (isListMake)
            {
                return;
            }
            // Falls back to row 1 when there is no current cell and reading it throws.
            int index = 1;
            try
            {
                index = dataGridView1.CurrentCell.RowIndex;
            }
            catch { }
            // Throws if the Idx value is empty or not a number; both callers catch this.
            viewIdx = int.Parse(dataGridView1.Rows[index].Cells["Idx"].Value.ToString());
            jigyoshoMei = dataGridView1.Rows[index].Cells["JigyoshoMei"].Value.ToString();
            DBReDraw();
            ReDraw();
            // Scrolls the form to the row when the row's top is at or above the visible top, or at
            // or below the visible bottom; a row Y of 24 is scrolled to 0 instead.
            System.Drawing.Rectangle rect = dataGridView1.GetRowDisplayRectangle(index, false);
            System.Drawing.Rectangle rect2 = this.DisplayRectangle;
            System.Drawing.Size size = this.ClientSize;
            if ((Math.Abs(rect.Y) <= Math.Abs(rect2.Y)) || (Math.Abs(rect2.Y) + size.Height <= Math.Abs(rect.Y)))
            {
                if (rect.Y == 24)
                {
                    rect.Y = 0;
                }
                this.AutoScrollPosition = new System.Drawing.Point(this.AutoScrollPosition.X, rect.Y);
            }
            RendoH06024();
        }

        /// <summary>
        /// Returns the JigyoshoMei text of the first H06024 row whose first cell is selected, or ""
        /// when there is no main form, no H06024 child form, or no selected row.
        /// </summary>
        private string GetJigyoshoMeiH06024()
        {
            FormMainBase main = this.MdiParentForm;
            if (main != null)
            {
                FormMDIBase form = main.SearchChildForm("H06024_HOJIN");
                if (form != null)
                {
                    Table_H06024 hojin = form as Table_H06024;
                    foreach (DataGridViewRow row in hojin.dataGridView1.Rows)
                    {
                        if (row.Cells[0].Selected)
                        {
                            return row.Cells["JigyoshoMei"].Value.ToString();
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Selects every H06024 row whose name matches jigyoshoMei, sets that form's ViewIdx from
        /// the row, and redraws it.
        /// </summary>
        private void RendoH06024()
        {
            FormMainBase main = this.MdiParentForm;
            if (main != null)
            {
                FormMDIBase form = main.SearchChildForm("H06024_HOJIN");
                if (form != null)
                {
                    Table_H06024 hojin = form as Table_H06024;
                    foreach (DataGridViewRow row in hojin.dataGridView1.Rows)
                    {
                        if (jigyoshoMei == row.Cells["JigyoshoMei"].Value.ToString())
                        {
                            row.Cells[0].Selected = true;
                            hojin.ViewIdx = int.Parse(row.Cells["Idx"].Value.ToString());
                            hojin.ReDraw();
                        }
                    }
                }
            }
        }

        private void Table_H06025_Activated(object sender, EventArgs e)
        {
            try
            {
                isListMake = true;
                dataGridView1.SuspendLayout();
                DataRow[] rows = D.T.Tables["H060231"].Select("C44 = 1", "VIEWIDX");
                dataGridView1.Rows.Clear();
                foreach (DataRow row in rows)
                {
                    // The shown name is VIEWIDX followed by C1, so VIEWIDX 2 with C1 "A" gives
                    // "2A"; the second column holds VIEWIDX alone.
                    dataGridView1.Rows.Add(row["VIEWIDX"] + row["C1"].ToString(), row["VIEWIDX"]);
                }

                // A non-empty name from H06024 replaces the remembered name; an empty one keeps
                // it.
                string jigyoshoMei = GetJigyoshoMeiH06024();
                if (jigyoshoMei != "")
                {
                    this.jigyoshoMei = jigyoshoMei;
                }

                // Selects the first row by default; with no rows this throws, and the finally
                // block still resets the flags.
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (this.jigyoshoMei == dataGridView1.Rows[i].Cells["JigyoshoMei"].Value.ToString())
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                        break;
                    }
                }
                // Cleared before SelectReDraw, which would otherwise return without drawing.
                isListMake = false;
                SelectReDraw();
            }
            catch { }
            finally
            {
                dataGridView1.ResumeLayout();
                isListMake = false;
            }
        }

        private void Table_H06025_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(251);
            }
        }

        private void Table_H06025_Shown(object sender, EventArgs e)
        {
            try
            {
                float dpi = ControlsManager.GetInstance().DPI;
                if (dpi != 96)
                {
                    // For example, the 192 px name column at 120 dpi becomes 240 px; FillWeight,
                    // MinimumWidth and Width all take the new value.
                    int width = (int)(dataGridView1.Columns["JigyoshoMei"].Width * (dpi / 96));
                    dataGridView1.Columns["JigyoshoMei"].FillWeight = width;
                    dataGridView1.Columns["JigyoshoMei"].MinimumWidth = width;
                    dataGridView1.Columns["JigyoshoMei"].Width = width;
                    this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Left;
                }
            }
            catch { }
            // Resets the form's scroll position to the top-left after it is first shown.
            this.AutoScrollPosition = new System.Drawing.Point(0, 0);
        }
    }
}
