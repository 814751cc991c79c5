/*
 * Shows a list of names on the left and two detail grids beside it, all fed from tables in a
 * shared DataManager. The constructor seeds viewIdx and kenMei from the C060001 row with the
 * lowest VIEWIDX. Each activation rebuilds the list from C200001, reselects the row whose name
 * equals kenMei, and calls SelectReDraw. SelectReDraw reads the chosen row's hidden index into
 * viewIdx, and DBReDraw then binds rowList1 to every C073001 row and rowList2 to only the C200001
 * rows with that index. The isListMake flag keeps cell-enter events raised during the rebuild from
 * redrawing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Drawing.Printing;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 市町村別の明細を表示するTableクラスです
	/// </summary>
	public class Table_C20500 : FormMDIBase, IRefreshCell
	{
		#region 変数・プロパティ
		/// <summary>
		/// リスト行クリア中であり、かつ、リストからの行データ取得処理中かのフラグ(True = プロパティ取得処理中)
		/// </summary>
		private bool isListMake = false;

		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn KenMei;
		/// <summary>
		/// Hidden column holding each row's VIEWIDX, which SelectReDraw parses into viewIdx.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn Idx;
		/// <summary>
		/// Bound by DBReDraw to all C073001 rows, sorted by VIEWIDX.
		/// </summary>
		private RowList rowList1;
		private laTextBox laTextBox1;
		private laTextBox laTextBox2;
		/// <summary>
		/// Bound by DBReDraw to the C200001 rows whose VIEWIDX equals viewIdx.
		/// </summary>
		private RowList rowList2;
		private laTextBox laTextBox3;
		private laComboBox laComboBox1;
		private System.Windows.Forms.Button button1;

		/// <summary>
		/// ビュー番号
		/// </summary>
		private int viewIdx = 1;

        /// <summary>県名</summary>
        private string kenMei = "";

		/// <summary>
		/// ビュー番号
		/// </summary>
		public int ViewIdx
		{
			get {return viewIdx;}
			set {viewIdx = value;}
		}
		#endregion

		#region コンストラクタ
		/// <summary>
		/// 基本的にデザイン時に追加する行に対してのカラム制御、初期表示制御を行います
		/// </summary>
		public Table_C20500()
		{
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
		}

		/// <summary>
		/// 基本的にデザイン時に追加する行に対してのカラム制御、初期表示制御を行います
		/// </summary>
        public Table_C20500(DataManager dataManager_)
		{
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
			// D is assigned before the lookup below, which reads its tables.
			this.D = dataManager_;

			//--- ビュー番号の取得
			foreach (DataRow vRow in this.D.T.Tables["C060001"].Select("", "VIEWIDX"))
			{
				// Rows come sorted by VIEWIDX and the loop breaks after one, so the smallest index
				// wins; with no rows, viewIdx stays 1 and kenMei stays empty.
				this.viewIdx = int.Parse(vRow["VIEWIDX"].ToString());
                this.kenMei = vRow["C2"].ToString();
				break;
			}
		}
		#endregion

		#region サーバー通信処理
		/// <summary>
		/// 指定グリッドに対する初期処理で、サーバー通信が望ましい処理を行います
		/// </summary>
		public override void DBReDraw()
		{
			// データベース上にデータ存在しなければ、設計した行数分の行を作る
            D.CreateInitDBRows("C073001", rowList1.DesignRowCount);
			// 作成したデータを行(C073001)のレコード数にセットする
			rowList1.meisai.DataRows = this.D.T.Tables["C073001"].Select("", "VIEWIDX");

            // The filter is built by concatenation, so with viewIdx 3 it reads "VIEWIDX = 3" and
            // rowList2 gets only the rows with index 3.
            rowList2.meisai.DataRows = this.D.T.Tables["C200001"].Select("VIEWIDX = " + this.viewIdx.ToString(), "VIEWIDX");
		}
		#endregion

		#region イベント処理

		/// <summary>
		/// コントロール等がロードされた後、最初の表示前に発生します
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			float _factor;
			using (Graphics _g = Graphics.FromHwnd(this.Handle))
			{
				_factor = _g.DpiX;
			}
			// Scales by the DPI against the 96 baseline in float, then truncates: at 120 DPI a 23
			// px header becomes 23 × 120 / 96 = 28.75, stored as 28.
			this.dataGridView1.ColumnHeadersHeight = (int)(this.dataGridView1.ColumnHeadersHeight * _factor / 96);
			this.dataGridView1.RowTemplate.Height = (int)(this.dataGridView1.RowTemplate.Height * _factor / 96);
		}

		/// <summary>
		/// 初期表示時に発生します
		/// </summary>
		/// <param name="e"></param>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			// PC本体の表示スケーリングが100%以上の時にフリーセルの位置がずれてしまうのでここで調整する
			try
			{
				float factor = ControlsManager.GetInstance().DPI;
				if (factor != 96f)
				{
					// Uses the ControlsManager DPI, not the Graphics one from OnLoad. At 144 DPI
					// the 131 px column becomes 196.5, truncated to 196, and fill weight, minimum
					// and width all take that value.
					int width = (int)(dataGridView1.Columns["KenMei"].Width * (factor / 96f));
					dataGridView1.Columns["KenMei"].FillWeight = (float)width;
					dataGridView1.Columns["KenMei"].MinimumWidth = width;
					dataGridView1.Columns["KenMei"].Width = width;
				}
			}
			catch
			{
				// 文字サイズが大きいだけの場合のエラー対応
			}

			//--- メインフレームの表示位置の先頭位置へ移動させる
			base.AutoScrollPosition = new Point(0, 0);
		}

		/// <summary>
		/// Active時に発生します
		/// </summary>
		/// <param name="e"></param>
		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);
			try
			{
				// While the rows are cleared, added and reselected, DataGridView raises CellEnter;
				// with this flag set, SelectReDraw returns at once instead of rebinding for each
				// step.
				this.isListMake = true;
				dataGridView1.SuspendLayout();

				DataRow[] views = base.D.T.Tables["C200001"].Select("", "VIEWIDX");

				// クリア
				this.dataGridView1.Rows.Clear();

                foreach (DataRow dRow in views)
                {
                    // Values go in column order, so C2 fills the visible name column and VIEWIDX
                    // the hidden Idx column.
                    this.dataGridView1.Rows.Add(new object[] { dRow["C2"], dRow["VIEWIDX"] });
                }

                // セルの選択を先頭行のfirstカラムにセットする(初期stateに反映される)
                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[0];

                // 選択中の市町村にカーソルを移動
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // The first row whose text equals kenMei wins; if none matches, the selection
                    // stays on row 0.
                    if (this.kenMei == dataGridView1.Rows[i].Cells["KenMei"].Value.ToString())
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                        break;
                    }
                }

				// ここで再編集の効かない読み取り専用の画面処理を行う
				this.isListMake = false;
				// The flag must be cleared first, or this call would return without doing
				// anything.
				SelectReDraw();
			}
			catch
			{}
			finally
			{
				dataGridView1.ResumeLayout();
				// Reset again here so an exception inside the try cannot leave later cell entries
				// suppressed.
				isListMake = false;
			}
		}

		/// <summary>
		/// OnKeyDownメソッドのオーバーライド
		/// </summary>
		/// <param name="e">KeyEventArgsパラメータ</param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			//--- ヘルプの呼出し
			if (e.KeyCode == Keys.F1)
			{
				// ヘルプ
				ShowHelp.ShowPDFHelp(723);
				e.Handled = true;
			}

			base.OnKeyDown(e);
		}

		/// <summary>
		/// 移動先の行とカラムのセル処理制御を行います
		/// </summary>
		private void SelectReDraw()
		{
			if (isListMake)
			{
				return;
			}

			// The value 1 is used only when there is no current cell; the list then needs at least two
			// rows, or the row lookup below throws.
			int currRowNum = 1;
			try
			{
                currRowNum = this.dataGridView1.CurrentCell.RowIndex;
			}
			catch
			{}

			// The hidden Idx column carries the VIEWIDX of the chosen municipality; storing it
			// here makes the DBReDraw below filter the lower table to that entry.
			this.viewIdx = int.Parse(this.dataGridView1.Rows[currRowNum].Cells["Idx"].Value.ToString());
            // Kept so the next activation reselects this same row after the rebuild.
            this.kenMei = this.dataGridView1.Rows[currRowNum].Cells["KenMei"].Value.ToString();
			// Data is rebound before ReDraw so the repaint shows the newly filtered rows.
			this.DBReDraw();
			this.ReDraw();

			//--- スクロール制御
			// 処理対象行の移動前の表示上の矩形領域を取得する
			Rectangle rowRectangle = dataGridView1.GetRowDisplayRectangle(currRowNum, false);

			// Scrolls only when the row's top is at or above the view's top, or at or below the
			// view's bottom (view top plus client height).
			Rectangle displayRectangle = this.DisplayRectangle;		// 処理対象画面の表示上の矩形領域を取得する
			Size clientSize = base.ClientSize;						// 処理対象画面のクライアント領域を取得する

			//--- 行が画面外へ行った場合のスクロール位置の制御を行う
			if ((Math.Abs(rowRectangle.Y) <= Math.Abs(displayRectangle.Y)) || 
				((Math.Abs(displayRectangle.Y) + clientSize.Height) <= Math.Abs(rowRectangle.Y)))
			{
				// A row top of 24 is replaced with 0, so the scroll goes to the very top instead.
				if (rowRectangle.Y == 24)
				{
					// rowRectangle.Yが24はN行上で1行目は0がベスト
					rowRectangle.Y = 0;
				}
				// 移動後の行の先頭位置へ移動させる
				base.AutoScrollPosition = new Point(base.AutoScrollPosition.X, rowRectangle.Y);
			}
		}

		/// <summary>
		/// dataGridView1_CellEnter
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				SelectReDraw();
				// Runs after the redraw; any exception from either call is discarded, so it never
				// leaves this event handler.
				ExecuteChangeOverWriteState();
			}
			catch
			{}
		}

		/// <summary>
		/// dataGridViewの直前にフォーカスを受け取ったコントロールから、Enterイベントの受信時に発生します
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridView1_Enter(object sender, EventArgs e)
		{
			this.SuspendLayout();
			try
			{
				// When Row is set, its leave handling runs before the edit-state change; the
				// return still passes through finally, so layout always resumes.
				if (Row != null)
				{
					//--- 行を抜ける処理(パターン・トラップ含む)に変更があっとか時に備え
					Row.ExecuteLeaveCell();

					ExecuteChangeCellEditState();
					return;
				}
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

		/// <summary>
		/// dataGridView1から、フォーカスが失われる直前に発生します
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridView1_Leave(object sender, EventArgs e)
		{
			ExecuteChangeCellEditState();
		}

        private void button1_Click(object sender, EventArgs e)
        {
            // Hands this form and its DataManager to Table_C07300.DataImport.
            Table_C07300.DataImport(this, D);
        }

        #endregion
        #region IRefreshCell メンバ

		/// <summary>
		/// コントロールの表示データを最新の情報に更新します
		/// </summary>
		public void RefreshCell()
		{
			// Only rowList1's active editor is refreshed; rowList2 is not touched here.
			if (rowList1.meisai.Editor != null)
			{
				(rowList1.meisai.Editor as IInputCompo).RefreshCell();
			}
		}

		#endregion

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// 使用されているリソースを解放します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_C20500));
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.KenMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Idx = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.rowList1 = new RowList();
			this.laTextBox1 = new laTextBox();
			this.laTextBox2 = new laTextBox();
			this.rowList2 = new RowList();
			this.laTextBox3 = new laTextBox();
			this.laComboBox1 = new laComboBox();
			this.button1 = new System.Windows.Forms.Button();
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
			this.dataGridView1.Size = new System.Drawing.Size(158, 641);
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
			this.Idx.Width = 62;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 10;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells"))));
			this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
			this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
			this.rowList1.FooterHeight = 21;
			this.rowList1.FooterWidth = 674;
			this.rowList1.GridType = MeisaiType.Normal;
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderHeight = 61;
			this.rowList1.HeaderWidth = 674;
			this.rowList1.Location = new System.Drawing.Point(161, 40);
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(674, 205);
			this.rowList1.TabIndex = 8;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(442, 154);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(67, 20);
			this.laTextBox1.TabIndex = 9;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(516, 225);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(67, 20);
			this.laTextBox2.TabIndex = 10;
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 1;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList2.FooterHeight = 0;
			this.rowList2.FooterWidth = 700;
			this.rowList2.GridType = MeisaiType.Normal;
			this.rowList2.HeaderHeight = 0;
			this.rowList2.HeaderWidth = 700;
			this.rowList2.Location = new System.Drawing.Point(164, 268);
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells7"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells8"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells9"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells12"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells13"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells14"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells15"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells16"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells17"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells18"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells19"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells20"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells21"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells22"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells23"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells24"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells25"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells26"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells27"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells28"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells29"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells30"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells31"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells32"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells33"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells34"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells35"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells36"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells37"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells38"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells39"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells40"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells41"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells42"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells43"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells44"))));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 0;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = false;
			this.rowList2.Size = new System.Drawing.Size(700, 361);
			this.rowList2.TabIndex = 11;
			this.rowList2.Text = "rowList2";
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(476, 385);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(67, 20);
			this.laTextBox3.TabIndex = 12;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(222, 143);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 13;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(707, 5);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(138, 28);
			this.button1.TabIndex = 24;
			this.button1.Text = "データ受入";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Table_C20500
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(893, 641);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.rowList2);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.dataGridView1);
			this.Name = "Table_C20500";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.dataGridView1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.rowList2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
