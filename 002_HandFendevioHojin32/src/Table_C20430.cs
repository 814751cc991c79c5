/*
 * Shows a left-hand list of rows from table C200001 that have C700 = 0, ordered by VIEWIDX, next
 * to a RowList showing the record whose VIEWIDX matches the picked entry. Picking a list cell runs
 * SelectReDraw, which stores viewIdx and kenMei, refilters the RowList through DBReDraw and
 * scrolls the form so the picked row stays visible. OnActivated rebuilds the list on every
 * activation and restores the earlier pick by its name. The IMoveUnitUpDownOnly members move a
 * six-column unit up or down by swapping its values, and their A_ attribute columns, with the
 * neighbouring unit in _targetUnits.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class Table_C20430 : FormMDIBase, IMoveUnitUpDownOnly
    {
        /// <summary>
        /// VIEWIDX of the picked list entry; DBReDraw and MoveUnit select the C200001 row with this
        /// value.
        /// </summary>
        private int viewIdx;
        /// <summary>
        /// Name (column C2) of the picked entry; OnActivated compares it with each rebuilt list row
        /// to reselect the same entry.
        /// </summary>
        private string kenMei;
        /// <summary>
        /// True while the list grid has focus, so ChangeCellEditStateEx returns an empty
        /// CellEditState instead of the base one.
        /// </summary>
        private bool isDataGridView;
        /// <summary>
        /// Set while OnActivated refills the grid, so the CellEnter events raised by Rows.Add and
        /// CurrentCell do not run SelectReDraw on a half-built list.
        /// </summary>
        private bool isListMake;
        /// <summary>
        /// 24 units by 6 columns: unit i, slot j holds column C(701 + i + 24*j), so unit 1 is C702,
        /// C726, C750, C774, C798, C822.
        /// </summary>
        private string[,] _targetUnits;   // 移動対象の単位に含まれる列名
        private System.ComponentModel.IContainer components;
        public DataGridView dataGridView1;
        private DataGridViewTextBoxColumn KenMei;
        private DataGridViewTextBoxColumn Idx;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;

        /// <summary>
        /// 表示ビューインデックス
        /// </summary>
        public int ViewIdx
        {
            get { return viewIdx; }
            set { viewIdx = value; }
        }

        /// <summary>
        /// Leaves D unassigned; only the other constructor sets it, and OnLoad, OnActivated,
        /// DBReDraw and MoveUnit all read D.
        /// </summary>
        public Table_C20430()
        {
            viewIdx = 1; // ViewIdx 1:市町村数
            kenMei = "";

            _targetUnits = new string[,] {
                {"C701", "C725", "C749", "C773", "C797", "C821"},
                {"C702", "C726", "C750", "C774", "C798", "C822"},
                {"C703", "C727", "C751", "C775", "C799", "C823"},
                {"C704", "C728", "C752", "C776", "C800", "C824"},
                {"C705", "C729", "C753", "C777", "C801", "C825"},
                {"C706", "C730", "C754", "C778", "C802", "C826"},
                {"C707", "C731", "C755", "C779", "C803", "C827"},
                {"C708", "C732", "C756", "C780", "C804", "C828"},
                {"C709", "C733", "C757", "C781", "C805", "C829"},
                {"C710", "C734", "C758", "C782", "C806", "C830"},
                {"C711", "C735", "C759", "C783", "C807", "C831"},
                {"C712", "C736", "C760", "C784", "C808", "C832"},
                {"C713", "C737", "C761", "C785", "C809", "C833"},
                {"C714", "C738", "C762", "C786", "C810", "C834"},
                {"C715", "C739", "C763", "C787", "C811", "C835"},
                {"C716", "C740", "C764", "C788", "C812", "C836"},
                {"C717", "C741", "C765", "C789", "C813", "C837"},
                {"C718", "C742", "C766", "C790", "C814", "C838"},
                {"C719", "C743", "C767", "C791", "C815", "C839"},
                {"C720", "C744", "C768", "C792", "C816", "C840"},
                {"C721", "C745", "C769", "C793", "C817", "C841"},
                {"C722", "C746", "C770", "C794", "C818", "C842"},
                {"C723", "C747", "C771", "C795", "C819", "C843"},
                {"C724", "C748", "C772", "C796", "C820", "C844"} };

            InitializeComponent();
        }
        public Table_C20430(Hand.Fendevio.Lambda.DataManager dataManager_)
        {
            viewIdx = 1; // ViewIdx 1:都道府県
            kenMei = "";

            _targetUnits = new string[,] {
                {"C701", "C725", "C749", "C773", "C797", "C821"},
                {"C702", "C726", "C750", "C774", "C798", "C822"},
                {"C703", "C727", "C751", "C775", "C799", "C823"},
                {"C704", "C728", "C752", "C776", "C800", "C824"},
                {"C705", "C729", "C753", "C777", "C801", "C825"},
                {"C706", "C730", "C754", "C778", "C802", "C826"},
                {"C707", "C731", "C755", "C779", "C803", "C827"},
                {"C708", "C732", "C756", "C780", "C804", "C828"},
                {"C709", "C733", "C757", "C781", "C805", "C829"},
                {"C710", "C734", "C758", "C782", "C806", "C830"},
                {"C711", "C735", "C759", "C783", "C807", "C831"},
                {"C712", "C736", "C760", "C784", "C808", "C832"},
                {"C713", "C737", "C761", "C785", "C809", "C833"},
                {"C714", "C738", "C762", "C786", "C810", "C834"},
                {"C715", "C739", "C763", "C787", "C811", "C835"},
                {"C716", "C740", "C764", "C788", "C812", "C836"},
                {"C717", "C741", "C765", "C789", "C813", "C837"},
                {"C718", "C742", "C766", "C790", "C814", "C838"},
                {"C719", "C743", "C767", "C791", "C815", "C839"},
                {"C720", "C744", "C768", "C792", "C816", "C840"},
                {"C721", "C745", "C769", "C793", "C817", "C841"},
                {"C722", "C746", "C770", "C794", "C818", "C842"},
                {"C723", "C747", "C771", "C795", "C819", "C843"},
                {"C724", "C748", "C772", "C796", "C820", "C844"} };

            InitializeComponent();

            // D is set after InitializeComponent, so nothing called during control setup may read
            // it.
            D = dataManager_;
        }

        #region イベントリスナ
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first row by VIEWIDX becomes the starting pick, replacing the constructor's
            // default of 1; with no C700 = 0 rows the defaults stay.
            DataRow[] viewRows = D.T.Tables["C200001"].Select("C700 = 0", "VIEWIDX");
            if (viewRows.Length > 0)
            {
                DataRow viewRow = viewRows[0];
                viewIdx = (int)viewRow["VIEWIDX"];
                kenMei = viewRow["C2"].ToString();
            }
            float dpix;
            using (Graphics g = Graphics.FromHwnd(Handle))
            {
                dpix = g.DpiX;
            }
            // Scales the header and row heights from 96-dpi design values: at 144 dpi the 22-pixel
            // row template becomes 22 * 144 / 96 = 33.
            dataGridView1.ColumnHeadersHeight = (int)(dataGridView1.ColumnHeadersHeight * dpix / 96.0f);
            dataGridView1.RowTemplate.Height = (int)(dataGridView1.RowTemplate.Height * dpix / 96.0f);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                float dpi = Hand.Fendevio.Lambda.Controls.ControlsManager.GetInstance().DPI;
                if (dpi != 96.0f)
                {
                    // Widens the name column by the ControlsManager DPI: at 120 dpi a 131-pixel
                    // column becomes (int)(131 * 1.25) = 163. FillWeight, MinimumWidth and Width
                    // all get the same value, so the column keeps that width.
                    int newWidth = (int)(dataGridView1.Columns["KenMei"].Width * (dpi / 96.0f));
                    dataGridView1.Columns["KenMei"].FillWeight = newWidth;
                    dataGridView1.Columns["KenMei"].MinimumWidth = newWidth;
                    dataGridView1.Columns["KenMei"].Width = newWidth;
                }
            }
            catch { }
            // [NET-1676]スクロールバーの表示位置がずれる問題の対応
            AutoScrollPosition = new Point(0, 0);
        }
        #endregion


        #region 表示メソッド
        public override void DBReDraw()
        {
            // The RowList shows every C200001 row whose VIEWIDX equals ViewIdx, which is normally
            // the single record of the picked entry.
            rowList1.meisai.DataRows = D.T.Tables["C200001"].Select(string.Format("VIEWIDX = {0}", ViewIdx));
        }
        #endregion

        #region イベントリスナ
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            try
            {
                // The flag must be set before Rows.Clear and Rows.Add, because both can move the
                // current cell and raise CellEnter.
                isListMake = true;
                dataGridView1.SuspendLayout();
                DataRow[] dataRows = D.T.Tables["C200001"].Select("C700 = 0", "VIEWIDX");
                dataGridView1.Rows.Clear();
                foreach (DataRow dataRow in dataRows)
                {
                    //	DataGridView に行を追加します。
                    dataGridView1.Rows.Add(dataRow["C2"], dataRow["VIEWIDX"]);
                }
                // Selects the first row as a fallback. On an empty list Rows[0] throws, the catch
                // swallows it, and the finally still resumes layout and clears the flag.
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (kenMei == dataGridView1.Rows[i].Cells["KenMei"].Value.ToString())
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                        break;
                    }
                }
                isListMake = false;
                // Runs once, after the flag is cleared, so the RowList and scroll position follow
                // the restored pick.
                SelectReDraw();
            }
            catch { }
            finally
            {
                dataGridView1.ResumeLayout();
                isListMake = false;
            }
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // SelectReDraw comes first so the RowList already shows the new entry when the
                // overwrite state is recomputed.
                SelectReDraw();
                ExecuteChangeOverWriteState();
            }
            catch { }
        }

        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            SuspendLayout();
            try
            {
                if (Row != null)
                {
                    // Closes any open cell in the RowList before focus moves to the list, then
                    // recomputes the edit state with isDataGridView set.
                    Row.ExecuteLeaveCell();
                    isDataGridView = true;
                    ExecuteChangeCellEditState();
                }
            }
            finally
            {
                ResumeLayout();
            }
        }

        private void dataGridView1_Leave(object sender, EventArgs e)
        {
            isDataGridView = false;
            ExecuteChangeCellEditState();
        }
        #endregion

        #region privateメソッド
        private void SelectReDraw()
        {
            if (isListMake) return;
            // Row 1 is used if CurrentCell is null and the property read throws; the following
            // Cells lookups then need at least two list rows.
            int cellNo = 1;
            try
            {
                cellNo = dataGridView1.CurrentCell.RowIndex;
            }
            catch { }
            // The hidden Idx column carries VIEWIDX, so the pick is read back from the grid rather
            // than from the table.
            viewIdx = int.Parse(dataGridView1.Rows[cellNo].Cells["Idx"].Value.ToString());
            kenMei = dataGridView1.Rows[cellNo].Cells["KenMei"].Value.ToString();

            DBReDraw();
            ReDraw();

            // 座標取得
            Rectangle r = dataGridView1.GetRowDisplayRectangle(cellNo, false);
            Rectangle r2 = this.DisplayRectangle;
            Size r3 = this.ClientSize;
            // Returns without scrolling when the row's top lies inside the band from the current
            // scroll offset down one client height, which means it is already visible.
            if (Math.Abs(r.Y) > Math.Abs(r2.Y) && Math.Abs(r2.Y) + r3.Height > Math.Abs(r.Y)) return;

            // 太りすぎ調整
            if (r.Y == 24) r.Y = 0;
            // AutoScrollPosition is set with a positive Y, and a row at exactly Y 24 is treated as
            // 0, so the form scrolls fully to the top.
            AutoScrollPosition = new Point(AutoScrollPosition.X, r.Y);
        }
        #endregion
        
        #region IMoveUnitUpDownOnly メンバ

        /// <summary>
        /// IsTop and IsBottom are false at the first unit (index 0) and the last (index 23), which
        /// marks the ends that a move up or down cannot cross. A field outside every unit yields a
        /// default RowEditState.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            int index = GetCurrentUnitIndex();
            if (index == -1) return new RowEditState();
            return new RowEditState()
            {
                IsLength = true,
                IsTop = index != 0,
                IsBottom = index != _targetUnits.GetLength(0) - 1
            };
        }

        /// <summary>
        /// A move past either end gives an index of -1 or 24, and GetColumnNames then throws; the
        /// flags from ChangeRowEditStateEx mark those ends. The dm argument is not read; the swap
        /// works on this.D.
        /// </summary>
        public bool MoveUnit(DataManager dm, DBEditType type)
        {
            int index = GetCurrentUnitIndex();
            if (index == -1) return false;

            string[] srcColumns = GetColumnNames(index);
            string[] desColumns = GetColumnNames(index + (type == DBEditType.MoveUp ? -1 : 1));
            // D's events stay off during the twelve cell writes per move (six values, six
            // attributes), and the finally turns them back on even if a write throws.
            this.D.InvokeEvent = false;
            try
            {
                DataColumnCollection columns = this.D.T.Tables["C200001"].Columns;
                // Takes the first row matching ViewIdx; if none matches, indexing [0] throws
                // before BeginEdit.
                DataRow row = this.D.T.Tables["C200001"].Select(string.Format("VIEWIDX = {0}", ViewIdx))[0];
                row.BeginEdit();
                for (int i = 0; i < desColumns.Length; i++)
                {
                    this.ExchangeData(row, srcColumns[i], desColumns[i], columns);
                }
                row.EndEdit();
            }
            finally
            {
                this.D.InvokeEvent = true;
            }

            return true;
        }

        /// <summary>
        /// -1か、対象単位の何番目かを返す
        /// </summary>
        private int GetCurrentUnitIndex()
        {
            // Expects a four-part field number like DefaultFieldNo "C20000_D_1_C701"; part 3,
            // "C701", lies in unit 0. Other shapes give -1.
            string[] ids = this.GetActiveFldNo().Split('_');
            if (ids.Length == 4)
            {
                string columnName = ids[3];
                for (int i = 0; i < _targetUnits.GetLength(0); i++)
                {
                    foreach (string columnName2 in GetColumnNames(i))
                    {
                        if (columnName2 == columnName)
                        {
                            return i;
                        }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Copies one row of _targetUnits into a new array, so callers can swap cells without
        /// touching the table.
        /// </summary>
        private string[] GetColumnNames(int index)
        {
            string[] columns = new string[this._targetUnits.GetLength(1)];
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i] = this._targetUnits[index, i];
            }
            return columns;
        }

        /// <summary>
        /// Swaps both the value and its A_-prefixed attribute column, so a field's attribute moves
        /// with its data. The attribute column must hold a FieldAttribute, or the cast throws.
        /// </summary>
        private void ExchangeData(DataRow row, string srcColumnName, string desColumnName, DataColumnCollection columns)
        {
            string srcAttrName = "A_" + srcColumnName;
            string desAttrName = "A_" + desColumnName;
            object value = row[desColumnName];
            FieldAttribute attr = (FieldAttribute)row[desAttrName];
            row[desColumnName] = row[srcColumnName];
            row[desAttrName] = row[srcAttrName];
            row[srcColumnName] = value;
            row[srcAttrName] = attr;
        }

        public void InvokeCalculate(DataManager dm)
        {
            // Recalculates the C20000 group, the same id that begins this form's field numbers.
            dm.ForcedInvokeCalculate("C20000");
        }

        public void MoveFieldNoForUnit(DBEditType type)
        {
            int index = GetCurrentUnitIndex();
            if (index != -1)
            {
                string current = this.GetActiveFldNo();
                string columnName = current.Split('_')[3];
                for (int j = 0; j < _targetUnits.GetLength(1); j++)
                {
                    if (_targetUnits[index, j] == columnName)
                    {
                        int newIndex = index + (type == DBEditType.MoveUp ? -1 : 1);
                        // Moves focus along with the data: "C20000_D_1_C750" is slot 2 of unit 1,
                        // so MoveDown gives unit 2, slot 2, "C20000_D_1_C751".
                        string fldno = current.Substring(0, current.IndexOf(columnName)) + _targetUnits[newIndex, j];
                        this.MoveFieldNo(fldno);
                        return;
                    }
                }
            }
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

        #endregion

        /// <summary>
        /// 行追加
        /// </summary>
        /// <param name="index"></param>
        /// <param name="tableId"></param>
        /// <param name="fieldNo"></param>
        public override void RowAdd(int index, string tableId, string fieldNo)
        {
            // An empty override, so this form never inserts rows.
            return;
        }

        // [LIQ-293]「F1」キー押下でヘルプ起動
        // F1キー押下で画面上のヘルプPDFを起動
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode) 
            {
                // Marks the key handled before base.OnKeyDown still runs.
                ShowHelp.ShowPDFHelp(710);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid docks left at 158 pixels, and the RowList starts at x 161 beside it. Idx is
        /// hidden and feeds SelectReDraw. DefaultFieldNo is the first slot of unit 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_C20430));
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
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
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
            this.dataGridView1.Size = new System.Drawing.Size(158, 546);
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
            this.KenMei.FillWeight = 131F;
            this.KenMei.HeaderText = "市町村名";
            this.KenMei.MinimumWidth = 131;
            this.KenMei.Name = "KenMei";
            this.KenMei.ReadOnly = true;
            this.KenMei.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.KenMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KenMei.Width = 131;
            // 
            // Idx
            // 
            this.Idx.HeaderText = "ViewIdx";
            this.Idx.Name = "Idx";
            this.Idx.ReadOnly = true;
            this.Idx.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Idx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 686;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.New;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 686;
            this.rowList1.Location = new System.Drawing.Point(161, 1);
            this.rowList1.MeisaiCells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells23"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells24"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells25"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells26"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells27"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells28"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells29"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells30"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells31"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells32"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells33"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells34"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells35"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells36"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells37"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells38"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells39"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells40"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells41"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells42"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells43"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells44"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells45"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells46"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells47"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells48"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells49"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells50"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells51"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells52"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells53"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells54"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells55"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells56"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells57"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells58"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells59"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells60"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells61"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells62"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells63"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells64"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells65"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells66"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells67"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells68"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells69"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells70"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells71"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells72"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells73"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells74"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells75"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells76"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells77"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells78"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells79"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells80"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells81"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells82"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells83"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells84"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells85"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells86"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells87"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells88"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells89"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells90"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells91"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells92"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells93"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells94"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells95"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells96"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells97"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells98"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells99"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells100"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells101"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells102"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells103"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells104"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells105"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells106"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells107"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells108"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells109"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells110"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells111"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells112"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells113"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells114"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells115"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells116"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells117"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells118"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells119"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells120"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells121"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells122"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells123"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells124"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells125"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells126"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells127"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells128"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells129"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells130"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells131"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells132"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells133"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells134"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells135"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells136"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells137"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells138"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells139"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells140"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells141"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells142"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells143"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells144")))});
            this.rowList1.MeisaiFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells48"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells49"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells50"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells51"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells52"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells53"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells54"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells55"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells56"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells57"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells58"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells59"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells60"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells61"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells62"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells63"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells64"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells65"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells66"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells67"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells68"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells69"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells70"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells71"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells72"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells73"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells74"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells75"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells76"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells77"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells78"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells79"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells80"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells81")))});
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(686, 535);
            this.rowList1.TabIndex = 8;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(424, 134);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 9;
            // 
            // Table_C20430
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(872, 546);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.dataGridView1);
            this.DefaultFieldNo = "C20000_D_1_C701";
            this.Name = "Table_C20430";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
