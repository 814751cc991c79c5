using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public class Table_C07001Base : FormMDIBase
    {
        private int viewIdx = 1;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.DataGridView dataGridView1;

        #region コンストラクタ
        public Table_C07001Base()
        {
            this.InitializeComponent();
        }

        private string kenMei = "";

        public Table_C07001Base(DataManager dataManager_)
        {
            this.InitializeComponent();
            D = dataManager_;
            System.Data.DataRow[] rowC060001 = D.T.Tables["C060001"].Select("", "VIEWIDX");
            foreach (System.Data.DataRow rC060001 in rowC060001)
            {
                viewIdx = int.Parse(rC060001["VIEWIDX"].ToString());
                kenMei = rC060001["C2"].ToString();
                break;
            }
        }
        #endregion

        /// <summary>
        /// Viewに表示するオブジェクトのIndex
        /// </summary>
        public int ViewIdx
        {
            get
            {
                return viewIdx;
            }
            set
            {
                viewIdx = value;
            }
        }


        #region 画面イベントメソッド
        /// <summary>
        /// 画面ロード
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            float newDpiX;
            using (System.Drawing.Graphics g = this.CreateGraphics())
            {
                newDpiX = g.DpiX;
            }
            this.dataGridView1.ColumnHeadersHeight = (int)(dataGridView1.ColumnHeadersHeight * newDpiX / 96);
            dataGridView1.RowTemplate.Height = (int)(dataGridView1.RowTemplate.Height * newDpiX / 96);
        }

        /// <summary>
        /// オブジェクトが表示された時
        /// </summary>
        /// <param name="e"></param>
        /// <remarks>
        /// From005 DPI対応
        /// </remarks>
        protected override void OnShown(System.EventArgs e)
        {
            // From005 DPI対応
            base.OnShown(e);
            try
            {
                float DPI = ControlsManager.GetInstance().DPI;

                if (DPI != 96)
                {
                    int sizeKen = (int)(this.dataGridView1.Columns["KenMei"].Width * (DPI / 96));
                    dataGridView1.Columns["KenMei"].FillWeight = (float)sizeKen;
                    dataGridView1.Columns["KenMei"].MinimumWidth = sizeKen;
                    dataGridView1.Columns["KenMei"].Width = sizeKen;
                }
            }
            catch
            {

            }
            this.AutoScrollPosition = new System.Drawing.Point(0, 0);
        }

        /// <summary>
        /// アクティブになった時の処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnActivated(System.EventArgs e)
        {
            base.OnActivated(e);

            try
            {
                this.isListMake = true;
                this.dataGridView1.SuspendLayout();
                System.Data.DataRow[] rowC060001 = D.T.Tables["C060001"].Select("", "VIEWIDX");
                dataGridView1.Rows.Clear();
                foreach (System.Data.DataRow rC060001 in rowC060001)
                {
                    dataGridView1.Rows.Add(rC060001["C2"], rC060001["VIEWIDX"]);
                }
                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[0];

                // 前回の行番号を出す
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    if (this.kenMei == this.dataGridView1.Rows[i].Cells["KenMei"].Value.ToString())
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                        break;
                    }
                }

                this.isListMake = false;
                this.SelectReDraw();
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.TraceError(ex.ToString());
            }
            finally
            {
                this.dataGridView1.ResumeLayout();
                this.isListMake = false;
            }
        }
        #endregion

        #region DB<->表示処理メソッド
        /// <summary>
        /// 表示再描画メソッド
        /// </summary>
        public override void DBReDraw()
        {
            this.rowList1.meisai.DataRows = D.T.Tables["C060001"].Select("VIEWIDX = " + viewIdx.ToString(), "VIEWIDX");
        }
        #endregion

        #region ヘルパーメソッド
        /// <summary>
        /// Gridを選択して、画面を再度表示する
        /// </summary>
        private void SelectReDraw()
        {
            if (isListMake)
            {
                return;
            }

            int iSel = 1;
            try
            {
                iSel = this.dataGridView1.CurrentCell.RowIndex;
            }
            catch
            {
            }
            viewIdx = int.Parse(dataGridView1.Rows[iSel].Cells["Idx"].Value.ToString());
            kenMei = dataGridView1.Rows[iSel].Cells["KenMei"].Value.ToString();
            this.DBReDraw();
            this.ReDraw();

            // 選択行の表示位置
            System.Drawing.Rectangle rowRect = this.dataGridView1.GetRowDisplayRectangle(iSel, false);

            // 描画面積
            System.Drawing.Rectangle dispRect = this.DisplayRectangle;

            System.Drawing.Size size = this.ClientSize;
            if ((System.Math.Abs(rowRect.Y) <= System.Math.Abs(dispRect.Y)) || (System.Math.Abs(dispRect.Y) + size.Height <= System.Math.Abs(rowRect.Y)))
            {
                if (rowRect.Y == 24)
                {
                    rowRect.Y = 0;
                }
                this.AutoScrollPosition = new System.Drawing.Point(this.AutoScrollPosition.X, rowRect.Y);
            }
        }
        #endregion

        #region 編集モードメソッド

        protected override RowEditState ChangeRowEditStateEx()
        {
            return new RowEditState();
        }

        protected override CellEditState ChangeCellEditStateEx()
        {
            if (this.isDataGridView)
            {
                return new CellEditState();
            }
            return base.ChangeCellEditStateEx();
        }
        #endregion

        #region 行追加
        /// <summary>
        /// 行追加
        /// </summary>
        /// <param name="index_"></param>
        /// <param name="tableId_"></param>
        /// <param name="fieldNo_"></param>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
        }
        #endregion
        #region DataGridViewイベント
        private void dataGridView1_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                SelectReDraw();
                this.ExecuteChangeOverWriteState();
            }
            catch
            {
            }
        }

        private void dataGridView1_Enter(object sender, System.EventArgs e)
        {
            this.SuspendLayout();
            try
            {
                if (this.Row != null)
                {
                    this.Row.ExecuteLeaveCell();        // セルの入力値をチェック

                    this.isDataGridView = true;         // フラグセット!

                    this.ExecuteChangeCellEditState();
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

        private void dataGridView1_Leave(object sender, System.EventArgs e)
        {
            // フラグクリア
            this.isDataGridView = false;

            this.ExecuteChangeCellEditState();
        }
        #endregion

        #region コンポーネント デザイナで生成されたコード 

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.KenMei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Idx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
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
            this.dataGridView1.Size = new System.Drawing.Size(128, 442);
            this.dataGridView1.TabIndex = 10;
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
            this.KenMei.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.KenMei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.rowList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 485;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.DataGridType;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 485;
            this.rowList1.Location = new System.Drawing.Point(128, 0);
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(485, 442);
            this.rowList1.TabIndex = 11;
            this.rowList1.Text = "rowList1";
            // 
            // Table_C07001Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(613, 442);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Table_C07001Base";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region リソースの解放
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        private System.Windows.Forms.DataGridViewTextBoxColumn KenMei;
        private System.Windows.Forms.DataGridViewTextBoxColumn Idx;
        protected RowList rowList1;
        private bool isDataGridView;
        private bool isListMake;
    }
}
