/*
 * Shows one record at a time from table H060231, with a grid on the left for picking which record
 * is shown. The grid lists the rows whose C44 is 1. Picking a grid row sets ViewIdx and
 * jigyoshoMei, loads the matching rows into rowList1 and scrolls the form to the picked row. It
 * then selects the row with the same name on the H06025_HOJIN child form and points that form at
 * the same index. Each activation rebuilds the list and prefers the name selected on H06025. The
 * flag isListMake keeps SelectReDraw from running while the list is being rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
namespace Hand.Fendevio.Hojin32
{
    public class Table_H06024 : FormMDIBase
    {
        /// <summary>
        /// VIEWIDX of the record shown in rowList1. It keeps the default of 1 when the table is
        /// empty.
        /// </summary>
        public int ViewIdx { get; set; } = 1;

        /// <summary>
        /// True from the grid's Enter until its Leave. ChangeCellEditStateEx reads it to decide the
        /// cell edit state.
        /// </summary>
        bool isDataGridView = false;
        /// <summary>
        /// True while Table_H06024_Activated refills the grid. Rows.Clear, Rows.Add and CurrentCell
        /// changes raise CellEnter, and SelectReDraw returns early while this is set.
        /// </summary>
        bool isListMake = false;
        /// <summary>
        /// Name used as the matching key in both this grid and H06025's grid, compared as exact
        /// text. It is VIEWIDX followed by C1, so VIEWIDX 3 with C1 "A" gives "3A".
        /// </summary>
        string jigyoshoMei = "";

        public Table_H06024()
        {
            InitializeComponent();
        }

        public Table_H06024(DataManager dataManager_)
        {
            InitializeComponent();

            this.D = dataManager_;

            // Sorts all rows by VIEWIDX with no filter and keeps only the first, then breaks. That
            // row may have a C44 other than 1 and so be missing from the grid list.
            DataRow[] rows = this.D.T.Tables["H060231"].Select("", "VIEWIDX");

            foreach (DataRow row in rows)
            {
                this.ViewIdx = int.Parse(row["VIEWIDX"].ToString());
                jigyoshoMei = row["VIEWIDX"].ToString() + row["C1"].ToString();
                break;
            }
        }

        private void Table_H06024_Load(object sender, EventArgs e)
        {
            float dpix;
            using (Graphics g = Graphics.FromHwnd(this.Handle))
            {
                dpix = g.DpiX;
            }

            // Scales the designer pixel sizes by the DPI ratio and truncates the result, so at 144
            // DPI a 23 px header becomes 34 px (23 × 1.5 = 34.5).
            dataGridView1.ColumnHeadersHeight = (int)((float)dataGridView1.ColumnHeadersHeight * dpix / 96f);
            dataGridView1.RowTemplate.Height = (int)((float)dataGridView1.RowTemplate.Height * dpix / 96f);
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            // The filter is built from an int, so ViewIdx 2 gives "VIEWIDX = 2".
            rowList1.meisai.DataRows = D.T.Tables["H060231"].Select("VIEWIDX = " + this.ViewIdx.ToString(), "VIEWIDX");
        }

        /// <summary>
        /// 行編集モード状態の変更
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            return new RowEditState();
        }

        /// <summary>
        /// セル編集モード状態の変更
        /// </summary>
        protected override CellEditState ChangeCellEditStateEx()
        {
            // While the grid has focus, a new CellEditState is returned; otherwise the base class
            // decides.
            if (this.isDataGridView == false)
            {
                return base.ChangeCellEditStateEx();
            }

            return new CellEditState();
        }

        /// <summary>
        /// The empty body means row-add calls routed to this form add nothing.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
        }

        private void dataGridView1_Leave(object sender, EventArgs e)
        {
            // The flag is cleared before ExecuteChangeCellEditState so that ChangeCellEditStateEx
            // sees the grid as no longer focused.
            this.isDataGridView = false;

            this.ExecuteChangeCellEditState();
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Exceptions from the redraw, parsing or syncing are discarded, so moving through
                // the grid goes on even if a step fails.
                this.SelectReDraw();

                this.ExecuteChangeOverWriteState();
            }
            catch
            {
            }
        }

        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            // The order matters: first leave the current Row's cell, then set the flag, then
            // recompute the edit state. Layout stays suspended throughout and is resumed in
            // finally even when the rethrow fires.
            this.SuspendLayout();
            try
            {
                if (this.Row != null)
                {
                    this.Row.ExecuteLeaveCell();
                }
                this.isDataGridView = true;
                this.ExecuteChangeCellEditState();
            }
            catch
            {
                throw;
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        private void SelectReDraw()
        {
            if (this.isListMake == true)
            {
                return;
            }

            // Row 1 is used when the grid has no current cell.
            int ri = 1;

            try
            {
                ri = this.dataGridView1.CurrentCell.RowIndex;
            }
            catch
            { }

            // Reads the hidden Idx value and the name from row ri; a null cell value throws here.
            // DBReDraw must load the rows before ReDraw paints them.
            this.ViewIdx = int.Parse(this.dataGridView1.Rows[ri].Cells["Idx"].Value.ToString());
            this.jigyoshoMei = this.dataGridView1.Rows[ri].Cells["JigyoshoMei"].Value.ToString();

            this.DBReDraw();
            this.ReDraw();

            Rectangle rect = this.dataGridView1.GetRowDisplayRectangle(ri, false);
            Rectangle r = this.DisplayRectangle;
            Size ts = this.ClientSize;

            // Example: with the form scrolled 100 px down (r.Y = -100) and a client height of 309,
            // a row top of 150 is left alone. A row top of 80 or 420 makes the form scroll to that
            // Y.
            if (Math.Abs(rect.Y) <= Math.Abs(r.Y) ||
                Math.Abs(r.Y) + ts.Height <= Math.Abs(rect.Y))       // 滅茶苦茶だが、表示域に入ってないよ。
            {
                if (rect.Y == 24)
                {
                    rect.Y = 0;
                }
                this.AutoScrollPosition = new Point(this.AutoScrollPosition.X, rect.Y);
            }

            // H06025 is synced only after this form has redrawn with the new selection.
            this.RendoH06025();
        }

        /// <summary>
        /// H06025選択事業所名の取得
        /// </summary>
        private string GetJigyoshoMeiH06025()
        {
            // Returns the name of the first H06025 row whose first cell is selected. It returns ""
            // when there is no MDI parent, no H06025_HOJIN form, or no selected row.
            FormMainBase mf = this.MdiParentForm;
            if (mf != null)
            {
                FormMDIBase h06025 = mf.SearchChildForm("H06025_HOJIN");
                if (h06025 != null)
                {
                    Table_H06025 f = h06025 as Table_H06025;

                    foreach (DataGridViewRow r in f.dataGridView1.Rows)
                    {
                        if (r.Cells[0].Selected == true)
                        {
                            return r.Cells["JigyoshoMei"].Value.ToString();
                        }
                    }
                }
            }
            return "";
        }

        private void RendoH06025()
        {
            FormMainBase mf = this.MdiParentForm;
            if (mf != null)
            {
                FormMDIBase h06025 = mf.SearchChildForm("H06025_HOJIN");
                if (h06025 != null)
                {
                    Table_H06025 f = h06025 as Table_H06025;

                    // The loop does not stop at a match, so with duplicate names every match is
                    // selected and redrawn, and the last match sets f.ViewIdx.
                    foreach (DataGridViewRow r in f.dataGridView1.Rows)
                    {
                        if (this.jigyoshoMei == r.Cells["JigyoshoMei"].Value.ToString())
                        {
                            r.Cells[0].Selected = true;
                            f.ViewIdx = int.Parse(r.Cells["Idx"].Value.ToString());
                            f.ReDraw();
                        }
                    }
                }
            }
        }

        private void Table_H06024_Activated(object sender, EventArgs e)
        {
            try
            {
                // Set before Rows.Clear so that the CellEnter events raised while refilling the
                // grid do nothing.
                this.isListMake = true;
                this.dataGridView1.SuspendLayout();

                // Only C44 = 1 rows are listed, in VIEWIDX order. The name column uses the same
                // VIEWIDX + C1 format as the constructor.
                DataRow[] rows = this.D.T.Tables["H060231"].Select("C44 = 1", "VIEWIDX");

                this.dataGridView1.Rows.Clear();

                // 一覧の作成
                foreach (DataRow row in rows)
                {
                    this.dataGridView1.Rows.Add(new object[] { row["VIEWIDX"].ToString() + row["C1"].ToString(), row["VIEWIDX"] });
                }

                // H06025の選択事業所を探す
                string ss = this.GetJigyoshoMeiH06025();
                // A non-empty selection on H06025 overrides the name this form kept.
                if (ss != "")
                {
                    this.jigyoshoMei = ss;
                }

                // If no row has C44 = 1, Rows[0] throws and the catch ends activation with an
                // empty grid. Otherwise row 0 is the fallback when no name matches.
                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[0];

                // 該当事業所があったら、選択する。
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (this.jigyoshoMei == this.dataGridView1.Rows[i].Cells["JigyoshoMei"].Value.ToString())
                    {
                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells[0];
                        break;
                    }
                }

                // Cleared before the call so SelectReDraw runs exactly once, with the row chosen
                // above.
                this.isListMake = false;
                
                this.SelectReDraw();
            }
            catch { }
            finally
            {
                this.dataGridView1.ResumeLayout();
                // Cleared again for the path where an exception skipped the earlier reset.
                this.isListMake = false;
            }
        }

        private void Table_H06024_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // 国外事業所
                ShowHelp.ShowPDFHelp(249);
            }
        }
#region スケーリング対応
        private void Table_H06024_Shown(object sender, EventArgs e)
        {
            try
            {
                //画面表示倍率変更対応
                float scale = ControlsManager.GetInstance().DPI;
                // Example: at 120 DPI the 192 px name column becomes 240 px (192 × 1.25).
                // FillWeight, MinimumWidth and Width all get that value. Any error is ignored.
                if (scale != 96f)
                {
                    int sw1 = (int)(dataGridView1.Columns["JigyoshoMei"].Width * (scale / 96f));

                    dataGridView1.Columns["JigyoshoMei"].FillWeight = sw1;
                    dataGridView1.Columns["JigyoshoMei"].MinimumWidth = sw1;
                    dataGridView1.Columns["JigyoshoMei"].Width = sw1;
                    dataGridView1.Dock = DockStyle.Left;
                }
            }
            catch { }

            // Runs even when scaling failed, so the form always opens scrolled to the top-left.
            this.AutoScrollPosition = new Point(0, 0);
        }
#endregion
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H06024));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.JigyoshoMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Idx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 0;
            this.rowList1.FooterWidth = 840;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.MultiRowGrid;
            this.rowList1.HeaderHeight = 0;
            this.rowList1.HeaderWidth = 840;
            this.rowList1.Location = new System.Drawing.Point(221, 0);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells48"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells49"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells50"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells51"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells52"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells53"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells54"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells55"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells56"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells57"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells58"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells59"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(840, 298);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(836, 208);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.JigyoshoMei,
            this.Idx});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 25;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // under Mono a line of the names (9pt, Japanese) is 22 px high: DataGridView draws none in a lower row
            this.dataGridView1.RowTemplate.Height = 22;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(220, 309);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.Enter += new System.EventHandler(this.dataGridView1_Enter);
            this.dataGridView1.Leave += new System.EventHandler(this.dataGridView1_Leave);
            // 
            // JigyoshoMei
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.JigyoshoMei.DefaultCellStyle = dataGridViewCellStyle1;
            this.JigyoshoMei.HeaderText = "国外事業所名";
            this.JigyoshoMei.MinimumWidth = 192;
            this.JigyoshoMei.Name = "JigyoshoMei";
            this.JigyoshoMei.ReadOnly = true;
            this.JigyoshoMei.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.JigyoshoMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.JigyoshoMei.Width = 192;
            // 
            // Idx
            // 
            this.Idx.HeaderText = "ViewIdx";
            this.Idx.Name = "Idx";
            this.Idx.ReadOnly = true;
            this.Idx.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Idx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Idx.Visible = false;
            this.Idx.Width = 62;
            // 
            // Table_H06024
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(1073, 309);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.DefaultFieldNo = "H06023_D_1_C205";
            this.Name = "Table_H06024";
            this.Activated += new System.EventHandler(this.Table_H06024_Activated);
            this.Load += new System.EventHandler(this.Table_H06024_Load);
            this.Shown += new System.EventHandler(this.Table_H06024_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_H06024_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private RowList rowList1;
        private laTextBox laTextBox1;
        /// <summary>
        /// Holds the names in column JigyoshoMei and VIEWIDX in column Idx; SelectReDraw and the
        /// activation code read both by column name.
        /// </summary>
        public DataGridView dataGridView1;
        private DataGridViewTextBoxColumn JigyoshoMei;
        /// <summary>
        /// Hidden in the designer, so only code reads this column.
        /// </summary>
        private DataGridViewTextBoxColumn Idx;
    }
}
