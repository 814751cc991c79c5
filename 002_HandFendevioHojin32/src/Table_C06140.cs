/*
 * A form that lists names from table C060001 in a grid on the left and, in rowList1, shows the
 * table rows whose VIEWIDX matches the selected name. Only rows with C150, C808 or C1068 equal to
 * 1 appear in the grid, sorted by VIEWIDX. Each time the form is activated, the grid is refilled
 * and the selection is restored, taking it first from a sibling C06002_TIHOU or C06004_TIHOU form
 * and otherwise from the last remembered name. Choosing a cell updates viewIdx and kenMei, redraws
 * rowList1, scrolls the form and selects the same name in the sibling form. The isListMake flag
 * stops redraws while the grid is being refilled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin32
{
    public class Table_C06140 : Hand.Fendevio.Lambda.FormMDIBase
    {
        /// <summary>
        /// Set in dataGridView1_Enter and cleared in dataGridView1_Leave, so it is true while focus
        /// is in the grid, and ChangeCellEditStateEx reads it.
        /// </summary>
        private bool isDataGridView;
        /// <summary>
        /// True while Table_C06140_Activated refills the grid, so SelectReDraw ignores the
        /// CellEnter events raised by Rows.Add and by setting CurrentCell.
        /// </summary>
        private bool isListMake;
        private System.ComponentModel.IContainer components;
        // ReSharper disable once InconsistentNaming
        private System.Windows.Forms.DataGridViewTextBoxColumn KenMei;
        // ReSharper disable once InconsistentNaming
        private System.Windows.Forms.DataGridViewTextBoxColumn Idx;
        private Lambda.Controls.RowList rowList1;
        private Lambda.Controls.laTextBox laTextBox1;
        public System.Windows.Forms.DataGridView dataGridView1;

        public int ViewIdx {
            get { return viewIdx; }
            set { viewIdx = value; }
        }
        /// <summary>
        /// Starts at 1 and is the VIEWIDX value that DBReDraw filters on.
        /// </summary>
        private int viewIdx = 1;
        /// <summary>
        /// Name of the selected grid row; Activated falls back to it, and RendoC06002 matches
        /// sibling rows against it.
        /// </summary>
        private string kenMei = string.Empty;

        public Table_C06140()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        public Table_C06140(Hand.Fendevio.Lambda.DataManager dataManager_)
        {
            InitializeComponent();

            D = dataManager_;

            // The rows are sorted by VIEWIDX, so the loop below takes the row with the smallest
            // VIEWIDX; if no row matches, viewIdx stays 1 and kenMei stays empty.
            var tables = D.T.Tables["C060001"].Select("(C150 = 1) OR (C808 = 1) OR (C1068 = 1)","VIEWIDX");
            // 初期値設定
            foreach(DataRow row in tables) {  
                viewIdx = int.Parse(row["VIEWIDX"].ToString());
                kenMei = row["C2"].ToString();
                break;
            }
        }

        private void Table_C06140_Load(object sender, System.EventArgs e) {
            float currentDpi;
            using (var g = Graphics.FromHwnd(Handle)) {
                currentDpi = g.DpiX;
            }

            // Scales the designer sizes from 96 DPI; at 144 DPI a 22 px row becomes 33 px.
            dataGridView1.ColumnHeadersHeight = (int)(dataGridView1.ColumnHeadersHeight * currentDpi / 96);
            dataGridView1.RowTemplate.Height = (int)(dataGridView1.RowTemplate.Height * currentDpi / 96);
        }

        public override void DBReDraw() {
            // Builds a filter such as "VIEWIDX = 3", so rowList1 gets only the rows of the
            // selected name.
            this.rowList1.meisai.DataRows = this.D.T.Tables["C060001"].Select("VIEWIDX = " + viewIdx.ToString(),"VIEWIDX");
        }

        private void Table_C06140_Activated(object sender, System.EventArgs e) {
            try {
                // Must be set before Rows.Clear and Rows.Add, because both can raise CellEnter.
                isListMake = true;

                dataGridView1.SuspendLayout();

                var tables = D.T.Tables["C060001"].Select("(C150 = 1) OR (C808 = 1) OR (C1068 = 1)","VIEWIDX");

                dataGridView1.Rows.Clear();
                foreach(DataRow row in tables) {
                    dataGridView1.Rows.Add(new object[] { row["C2"], row["VIEWIDX"]});
                }

                //0行目を選択状態にする
                string strKenMei = GetKenMeiC06002();
                // An empty result means there is no sibling form or it has no selected row, so the
                // name remembered on this form is used.
                if (strKenMei == "") {
                    strKenMei = kenMei;
                }
                // With zero grid rows, Rows[0] throws; the empty catch skips SelectReDraw, and
                // finally still resumes layout.
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];

                for (int i = 0; i < dataGridView1.Rows.Count; i++) {
                    // Exact string match; if no row matches, the current cell stays on row 0 and
                    // SelectReDraw then takes viewIdx and kenMei from row 0.
                    if (strKenMei == dataGridView1.Rows[i].Cells["KenMei"].Value.ToString()) {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                        kenMei = strKenMei;
                        break;
                    }
                }

                // Cleared before SelectReDraw so that it actually runs; finally clears the flag
                // again on the exception path.
                isListMake = false;
                SelectReDraw();
            }
            catch {
            }
            finally {
                dataGridView1.ResumeLayout();
                isListMake = false;
            }
        }

        private void dataGridView1_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            try {
                // CellEnter also fires when code sets CurrentCell, so redraws and syncing happen
                // on both user and code selection; any exception is swallowed.
                SelectReDraw();

                ExecuteChangeOverWriteState();
            }
            catch {
            }
        }

        private void SelectReDraw() {
            if (isListMake) {
                return;
            }
            // If there is no current cell, reading CurrentCell.RowIndex throws and row 1 is used.
            int index = 1;
            try {
                index = dataGridView1.CurrentCell.RowIndex;
            }
            catch {
            }

            // The hidden Idx column holds the row's VIEWIDX from the Activated fill.
            viewIdx = int.Parse(dataGridView1.Rows[index].Cells["Idx"].Value.ToString());
            kenMei = dataGridView1.Rows[index].Cells["KenMei"].Value.ToString();

            // DBReDraw comes first so that ReDraw draws the newly filtered DataRows.
            DBReDraw();
            ReDraw();

            //指定した行が見えるところにない場合はスクロール
            Rectangle rctRowRect = dataGridView1.GetRowDisplayRectangle(index, false);
            Rectangle rctViewRect = DisplayRectangle;
            Size size = ClientSize;
            // Scrolls when the row's top is at or above the view's top, or at or below its bottom
            // edge.
            if (Math.Abs(rctRowRect.Y) <= Math.Abs(rctViewRect.Y) || Math.Abs(rctViewRect.Y) + size.Height <= Math.Abs(rctRowRect.Y)) {
                if (rctRowRect.Y == 24) {
                    rctRowRect.Y = 0;
                }
                AutoScrollPosition = new Point(AutoScrollPosition.X, rctRowRect.Y);
            }

            // 連動
            RendoC06002();
        }

        private string GetKenMeiC06002()
        {
            var parent = MdiParentForm;
            // ReSharper disable once InvertIf
            if (parent != null) {
                // C06002_TIHOU is searched first; C06004_TIHOU is tried only when it is not found.
                var form = parent.SearchChildForm("C06002_TIHOU") ?? parent.SearchChildForm("C06004_TIHOU");
                if (form != null) {
                    var c06002 = form as Table_C06002Base;

                    foreach (DataGridViewRow row in c06002.dataGridView1.Rows)
                    {
                        if (row.Cells[0].Selected)
                        {
                            // Returns the name of the first row whose first cell is selected.
                            return row.Cells["KenMei"].Value.ToString();
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Selects the sibling row whose KenMei equals kenMei, copies that row's Idx into the
        /// sibling's ViewIdx and redraws the sibling; if nothing matches, the sibling is left
        /// unchanged.
        /// </summary>
        private void RendoC06002() {
            var parent = MdiParentForm;
            // ReSharper disable once InvertIf
            if (parent != null) {
                var form = parent.SearchChildForm("C06002_TIHOU") ?? parent.SearchChildForm("C06004_TIHOU");
                if (form != null) {
                    var c06002 = form as Table_C06002Base;
                    foreach (DataGridViewRow row in c06002.dataGridView1.Rows) {
                        if (kenMei == row.Cells["KenMei"].Value.ToString()) {
                            row.Cells[0].Selected = true;

                            c06002.ViewIdx = int.Parse(row.Cells["Idx"].Value.ToString());

                            form.ReDraw();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 見出しへの入力状態開始
        /// </summary>
        private void dataGridView1_Enter(object sender, System.EventArgs e)
        {
            // Row.ExecuteLeaveCell runs before the flag is set, so the edit state is recomputed
            // only after rowList1's cell has been left.
            SuspendLayout();
            try {
                if (Row != null) {
                    Row.ExecuteLeaveCell();
                }
                isDataGridView = true;
                ExecuteChangeCellEditState();
            }
            catch {
                throw;
            }
            finally {
                ResumeLayout();
            }
        }

        /// <summary>
        /// セル入力状態
        /// </summary>
        protected override Hand.Fendevio.Lambda.CellEditState ChangeCellEditStateEx()
        {
            // While the grid has focus, a default CellEditState replaces the base behaviour.
            if (isDataGridView) {
                return new Hand.Fendevio.Lambda.CellEditState();
            }
            return base.ChangeCellEditStateEx();
        }

        /// <summary>
        /// 行入力状態
        /// </summary>
        protected override Hand.Fendevio.Lambda.RowEditState ChangeRowEditStateEx()
        {
            // 行修正入力状態は無し。
            return new Hand.Fendevio.Lambda.RowEditState();
        }

        /// <summary>
        /// Empty override, so row-add requests do nothing on this form.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
        }

        /// <summary>
        /// 見出しへの入力状態終了
        /// </summary>
        private void dataGridView1_Leave(object sender, System.EventArgs e)
        {
            // Recomputes the edit state so that ChangeCellEditStateEx falls back to the base
            // class.
            isDataGridView = false;
            ExecuteChangeCellEditState();
        }

        private void Table_C06140_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode) {
                // F1 opens the PDF help through ShowHelp with a fixed number.
                Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(667);
            }
        }

        /// <summary>
        /// DataGridViewの列幅のリサイズ
        /// </summary>
        private void Table_C06140_Shown(object sender, EventArgs e)
        {
            try {
                // At 192 DPI a 100 px KenMei column becomes 200 px; FillWeight, MinimumWidth and
                // Width all get the same value so that Fill sizing keeps it, and any error is
                // ignored.
                var dpi = Hand.Fendevio.Lambda.Controls.ControlsManager.GetInstance().DPI;
                if (dpi != 96) {
                    // 基準は96dpi
                    var baseWidth = dataGridView1.Columns["KenMei"].Width;
                    var width = (int)(baseWidth * (dpi / 96));

                    dataGridView1.Columns["KenMei"].FillWeight = width;
                    dataGridView1.Columns["KenMei"].MinimumWidth = width;
                    dataGridView1.Columns["KenMei"].Width = width;
                }
            }
            catch (Exception) {
            }
            // AutoScrllPositionのX座標が都道府県一覧に影響しているため、初期化する
            this.AutoScrollPosition = new Point(0, 0);
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Frees the designer components only when disposing explicitly, then lets the base
            // form release the rest.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_C06140));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.KenMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Idx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KenMei,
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
            this.dataGridView1.Size = new System.Drawing.Size(128, 556);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.Enter += new System.EventHandler(this.dataGridView1_Enter);
            this.dataGridView1.Leave += new System.EventHandler(this.dataGridView1_Leave);
            // 
            // KenMei
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.KenMei.DefaultCellStyle = dataGridViewCellStyle1;
            this.KenMei.HeaderText = "都道府県名";
            this.KenMei.MinimumWidth = 100;
            this.KenMei.Name = "KenMei";
            this.KenMei.ReadOnly = true;
            this.KenMei.Resizable = DataGridViewTriState.False;
            this.KenMei.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Idx
            // 
            this.Idx.HeaderText = "ViewIdx";
            this.Idx.Name = "Idx";
            this.Idx.ReadOnly = true;
            this.Idx.Resizable = DataGridViewTriState.False;
            this.Idx.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Idx.Visible = false;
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
            this.rowList1.FooterWidth = 600;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Square;
            this.rowList1.HeaderHeight = 0;
            this.rowList1.HeaderWidth = 600;
            this.rowList1.Location = new System.Drawing.Point(130, 0);
            //
            // Meisai Cell
            //
            {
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
                this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20"))));
                this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21"))));
                this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22"))));
            }
            //
            // MeisaiFixedCell
            //
            {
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
            }
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(600, 319);
            this.rowList1.TabIndex = 8;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(376, 66);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 9;
            // 
            // Table_C06140
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(742, 556);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Table_C06140";
            this.Activated += new System.EventHandler(this.Table_C06140_Activated);
            this.Load += new System.EventHandler(this.Table_C06140_Load);
            this.Shown += new System.EventHandler(this.Table_C06140_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_C06140_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
