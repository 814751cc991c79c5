/*
 * Shows the names from table C060001, sorted by VIEWIDX, in a left-hand grid, and fills the
 * RowList on the right with the rows of the chosen VIEWIDX. Each activation rebuilds the grid and
 * restores the selection, taking the selected name from the C06140_TIHOU child form when there is
 * one. SelectReDraw then reads the row's index and name, redraws, scrolls and pushes the choice
 * back to that form. The isListMake, isEnter and isDataGridView flags guard this flow against the
 * grid's own events.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32 {
	public class Table_C06002Base : FormMDIBase {
		private bool isDataGridView;
		/// <summary>
		/// Set while the grid is rebuilt, so CellEnter events raised by Rows.Add or CurrentCell do
		/// not run SelectReDraw on a half-filled grid.
		/// </summary>
		private bool isListMake;
		/// <summary>
		/// Set just before CellEnter calls dataGridView1.Select(), so the Enter event that call
		/// raises returns at once.
		/// </summary>
		private bool isEnter;
		/// <summary>
		/// Filter value for DBReDraw; it stays 1 until the constructor or a selection sets it.
		/// </summary>
		private int viewIdx = 1;
		private string kenMei = "";

		public int ViewIdx{
			get {return this.viewIdx;}
			set {this.viewIdx = value;}
		}

		public Table_C06002Base() {
			InitializeComponent();
		}

		public Table_C06002Base(DataManager dataManager_) {
			InitializeComponent();
			this.D = dataManager_;
			// Only the first row by VIEWIDX is used: with VIEWIDX values 3, 1 and 2, the form
			// starts on 1 and that row's C2 name.
			DataRow[] DR =  D.T.Tables["C060001"].Select("", "VIEWIDX");
			foreach(DataRow Dr in DR){
				this.viewIdx = Int32.Parse(Dr["VIEWIDX"].ToString());
				this.kenMei = Dr["C2"].ToString();
				break;
			}
			return;
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			using (Graphics localGr = Graphics.FromHwnd(this.Handle)){
				float dpi = localGr.DpiX;
				// Scales the design pixels to the screen DPI: at 144 dpi a 22 px row becomes
				// 22*144/96 = 33.
				this.dataGridView1.ColumnHeadersHeight = (int)(this.dataGridView1.ColumnHeadersHeight * dpi / 96f);
				this.dataGridView1.RowTemplate.Height = (int)(this.dataGridView1.RowTemplate.Height * dpi / 96f);
			}
		}

		protected override void OnActivated(EventArgs e) {
			base.OnActivated(e);
			try {

				this.isListMake = true;
				dataGridView1.SuspendLayout();

				DataRow[] dr =  D.T.Tables["C060001"].Select("", "VIEWIDX");

				dataGridView1.Rows.Clear();

				foreach(DataRow row_ in dr){
 					dataGridView1.Rows.Add(new object[]{row_["C2"],row_["VIEWIDX"]});
				}

				// A name selected in the other form wins; an empty string means there is no such
				// form or nothing is selected there.
				string kenMei = this.GetKenMeiC06140();
				if(kenMei != ""){this.kenMei = kenMei;}

				// Row 0 is the default, and the loop moves to the row with the stored name.
				// isListMake is still true here, so the CellEnter events are ignored and
				// SelectReDraw runs once below.
				dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
				for(int i = 0; i < dataGridView1.Rows.Count; i++){
					if(this.kenMei == this.dataGridView1.Rows[i].Cells["KenMei"].Value.ToString()){
						this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells[0];
						break;
					}
				}
				this.isListMake = false;
				this.SelectReDraw();

			} catch {
			} finally {
				dataGridView1.ResumeLayout();
				// Resets the flag even when the empty catch swallowed an error.
				this.isListMake = false;
			}
		}

		protected override void OnShown(EventArgs e) {
			base.OnShown(e);

			try {

				float dpi = ControlsManager.GetInstance().DPI;
				if(dpi != 96.0){
					// At 120 dpi a width of 100 becomes 125. It is set as FillWeight, MinimumWidth
					// and Width so that Fill mode keeps the wider column.
					int w = (int)(this.dataGridView1.Columns["KenMei"].Width * (dpi / 96f));
					this.dataGridView1.Columns["KenMei"].FillWeight = w;
					this.dataGridView1.Columns["KenMei"].MinimumWidth = w;
					this.dataGridView1.Columns["KenMei"].Width = w;
				}

			} catch {
			}

			this.AutoScrollPosition = new Point {X=0, Y=0};
		}

		public override void DBReDraw() {
			// Builds the filter as text, for example "VIEWIDX = 3".
			rowList1.meisai.DataRows = D.T.Tables["C060001"].Select("VIEWIDX = " + viewIdx.ToString(), "VIEWIDX");
		}

		public override void DPISizeChange(){
			base.DPISizeChange();
			float adjWidth = ControlsManager.GetInstance().AdjustmentWidth;
			// With an AdjustmentWidth of 2, the list grows by Math.Ceiling(5) = 5 px.
			int x = (int)Math.Ceiling(2.5f * adjWidth);
			this.rowList1.Width += x;

		}

		protected override RowEditState ChangeRowEditStateEx(){
			return new RowEditState();
		}
		protected override CellEditState ChangeCellEditStateEx(){
			// While the grid has focus, a blank CellEditState is used instead of the base one.
			if(this.isDataGridView){return new CellEditState();}
			return base.ChangeCellEditStateEx();
		}

		public override void RowAdd(int index_, string tableId_, string fieldNo_){
		}
		private void SelectReDraw(){
			if(this.isListMake){return;}
			// Row 1 is the fallback when no cell is current yet; CurrentCell is then null and
			// the catch keeps this default.
			int rowIndex = 1;
			try{
				rowIndex = this.dataGridView1.CurrentCell.RowIndex;
			}catch{
 			}

			// The hidden Idx column holds the VIEWIDX. The parse throws if the value is not an
			// integer.
			this.viewIdx = Int32.Parse(this.dataGridView1.Rows[rowIndex].Cells["Idx"].Value.ToString());
			this.kenMei = this.dataGridView1.Rows[rowIndex].Cells["KenMei"].Value.ToString();
			this.DBReDraw();
			this.ReDraw();

			// KenMeiが見えるようにスクロールする
			Rectangle r1 = this.dataGridView1.GetRowDisplayRectangle(rowIndex, false);
			Rectangle r2 = this.DisplayRectangle;
			Size s = this.ClientSize;

			// Scrolls only when the row's top is at or above the current scroll offset, or at or
			// below the bottom of the visible client area.
			if(Math.Abs(r1.Y) <= Math.Abs(r2.Y) || Math.Abs(r2.Y) + s.Height <= Math.Abs(r1.Y) ){
				if(r1.Y == 24){r1.Y = 0;}
				this.AutoScrollPosition = new Point {X= this.AutoScrollPosition.X, Y=r1.Y};
 			}

			RendoC06140();

		}

		// 連動先
		private string GetKenMeiC06140(){
			// Returns the KenMei of the first row in the C06140_TIHOU form whose first cell is
			// selected.
			FormMainBase form = this.MdiParentForm;
			if(form != null){
				FormMDIBase mdiForm = form.SearchChildForm("C06140_TIHOU");
				if(mdiForm != null){
					Table_C06140 tab = mdiForm as Table_C06140;
					foreach(DataGridViewRow row in tab.dataGridView1.Rows){
						if(row.Cells[0].Selected){
							return row.Cells["KenMei"].Value.ToString();
						}
					}
 				}
			}
			return "";
		}

		// 連動先
		private void RendoC06140(){
			FormMainBase form = this.MdiParentForm;
			if(form != null){
				FormMDIBase mdiForm = form.SearchChildForm("C06140_TIHOU");
				if(mdiForm != null){
					Table_C06140 tab = mdiForm as Table_C06140;
					foreach(DataGridViewRow row in tab.dataGridView1.Rows){
						// At the first row with the same name, selects it, copies its Idx into
						// that form's ViewIdx and redraws that form.
						if(this.kenMei == row.Cells["KenMei"].Value.ToString()){
							row.Cells[0].Selected = true;
							tab.ViewIdx = Int32.Parse(row.Cells["Idx"].Value.ToString());
							mdiForm.ReDraw();
							break;
						}
					}
				}
			}
		}

		private void dataGridView1_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
			try{
				// Focus goes back to the grid with isEnter set, so the Enter handler skips its
				// work. isEnter is cleared afterwards on both paths.
				if(!this.isEnter){
					this.SelectReDraw();
					this.ExecuteChangeOverWriteState();
					this.isEnter = true;
					this.dataGridView1.Select();
				}
				this.isEnter = false;
			}catch{
				this.isEnter = false;
			}
		}
		private void dataGridView1_Enter(object sender, EventArgs e) {
			if(this.isEnter){return;}
			this.SuspendLayout();
			try{
				// The current RowList row leaves its cell before the grid takes over editing
				// state.
				if(this.Row != null){
					this.Row.ExecuteLeaveCell();
				}
				this.isDataGridView = true;
				this.ExecuteChangeCellEditState();
			}catch{
				throw;
			}finally{
				this.ResumeLayout();
			}
		}

		private void dataGridView1_Leave(object sender, EventArgs e) {
			this.isDataGridView = false;
			this.ExecuteChangeCellEditState();
		}

		#region コンポーネント デザイナで生成されたコード
		// 必要なデザイナ変数です。
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn KenMei;
		private System.Windows.Forms.DataGridViewTextBoxColumn Idx;
		protected Hand.Fendevio.Lambda.Controls.RowList rowList1;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			dataGridView1 = new System.Windows.Forms.DataGridView();
			KenMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Idx = new System.Windows.Forms.DataGridViewTextBoxColumn();
			rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
			SuspendLayout();
			// 
			// dataGridView1
			// 
			dataGridView1.AllowUserToAddRows = false;
			dataGridView1.AllowUserToDeleteRows = false;
			dataGridView1.AllowUserToResizeColumns = false;
			dataGridView1.AllowUserToResizeRows = false;
			dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridView1.Columns.AddRange(new DataGridViewColumn[] { KenMei, Idx });
			dataGridView1.Dock = System.Windows.Forms.DockStyle.Left;
			dataGridView1.EnableHeadersVisualStyles = false;
			dataGridView1.Location = new System.Drawing.Point(0, 0);
			dataGridView1.MultiSelect = false;
			dataGridView1.Name = "dataGridView1";
			dataGridView1.ReadOnly = true;
			dataGridView1.RowHeadersWidth = 25;
			dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			// under Mono a line of the names (9pt, Japanese) is 22 px high: DataGridView draws none in a lower row
			dataGridView1.RowTemplate.Height = 22;
			dataGridView1.ScrollBars = ScrollBars.Vertical;
			dataGridView1.Size = new System.Drawing.Size(128, 1015);
			dataGridView1.TabIndex = 8;
			dataGridView1.CellEnter += new DataGridViewCellEventHandler(dataGridView1_CellEnter);
			dataGridView1.Enter += new System.EventHandler(dataGridView1_Enter);
			dataGridView1.Leave += new System.EventHandler(dataGridView1_Leave);
			// 
			// KenMei
			// 
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			KenMei.DefaultCellStyle = dataGridViewCellStyle1;
			KenMei.HeaderText = "都道府県名";
			KenMei.MinimumWidth = 100;
			KenMei.Name = "KenMei";
			KenMei.ReadOnly = true;
			KenMei.Resizable = DataGridViewTriState.False;
			KenMei.SortMode = DataGridViewColumnSortMode.NotSortable;
			// 
			// Idx
			// 
			Idx.HeaderText = "ViewIdx";
			Idx.Name = "Idx";
			Idx.ReadOnly = true;
			Idx.Resizable = DataGridViewTriState.False;
			Idx.SortMode = DataGridViewColumnSortMode.NotSortable;
			Idx.Visible = false;
			// 
			// rowList1
			// 
			rowList1.AlternatingRowColor = System.Drawing.Color.White;
			rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			rowList1.ColumnCursorHeight = 0;
			rowList1.CurrentRowNum = 0;
			rowList1.DataRows = null;
			rowList1.DesignRowCount = 1;
			rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			rowList1.FooterHeight = 1;
			rowList1.FooterWidth = 862;
			rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.NORMAL;
			rowList1.HeaderHeight = 1;
			rowList1.HeaderWidth = 862;
			rowList1.Location = new System.Drawing.Point(128, 0);
			rowList1.Name = "rowList1";
			rowList1.RowCursorWidth = 0;
			rowList1.ShowColumnCursor = false;
			rowList1.ShowRowCursor = false;
			rowList1.Size = new System.Drawing.Size(862, 1015);
			rowList1.TabIndex = 9;
			rowList1.Text = "rowList1";
			// 
			// Table_C06002Base
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			ClientSize = new System.Drawing.Size(990, 1015);
			Controls.Add(rowList1);
			Controls.Add(dataGridView1);
			Name = "Table_C06002Base";
			Controls.SetChildIndex(DummyScrollControl, 0);
			Controls.SetChildIndex(dataGridView1, 0);
			Controls.SetChildIndex(rowList1, 0);
			((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
		#endregion
	}
}
