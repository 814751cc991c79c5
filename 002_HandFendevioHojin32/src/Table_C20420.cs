/*
 * An MDI child form that lists the rows of table "C204201", reached through D.T, in a RowList grid
 * sorted by VIEWIDX, with two text boxes placed over it. Both constructors build the controls, and
 * only the DataManager overload assigns D, which DBReDraw reads. F1 opens PDF help, while row
 * adding and edit-state hooks add no behaviour of their own.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public class Table_C20420 : FormMDIBase
    {
        #region 定数定義
        #endregion

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RowList rowList1;
        private laTextBox laTextBox1;
        private laTextBox laTextBox2;

        #region コンストラクタ、ディストラクタ、初期化
        /// <summary>
        /// 画面の初期化
        /// </summary>
        public Table_C20420() {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }
		#endregion コンストラクタ、初期化

		#region コンストラクタ、ディストラクタ、初期化’
		/// <summary>
		/// 画面の初期化
		/// </summary>
		public Table_C20420(DataManager dm)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			// D must be set before DBReDraw runs, since it reads the table through D.
			this.D = dm;
		}
		#endregion コンストラクタ、初期化

		#region メソッド
		/// <summary>
		/// システム情報の再表示
		/// </summary>
		public override void DBReDraw() {
            // The sorted row array replaces the grid's rows wholesale, so every redraw shows the
            // current contents of table "C204201" ordered by VIEWIDX.
            rowList1.meisai.DataRows = D.T.Tables["C204201"].Select("", "VIEWIDX");
        }
		#endregion メソッド

		#region 画面固有メソッド
		protected override RowEditState ChangeRowEditStateEx() {

            // A fresh default state is returned, so this form adds no row-level editing rules.
            return new RowEditState();
        }

        protected override CellEditState ChangeCellEditStateEx()
        {


            return new CellEditState();
        }
        #endregion

        //行追加
        /*
		 * Function:    RowAdd
		 * Override:    FormMDIBase
		 * Argument:    index_     : 現在行
		 *              tableID    : テーブルID
		 *              tableFiled : データセット設計書に設定された項目番号
		 * Description: 行追加
		 */
        public override void RowAdd(int index_, string tableId_, string fieldNo_) {
        }

        #region KeyDownイベント
        protected override void OnKeyDown(KeyEventArgs e) {
            // システムヘルプ
            if (e.KeyCode == Keys.F1) {
                // The key is marked handled before the base handler runs, so the base class sees
                // F1 as already handled.
                ShowHelp.ShowPDFHelp(721);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
        #endregion

        #region フォームが破棄される前に、後片付けを行う
        /// <summary>
        /// 使用中のリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose when it exists,
            // while base disposal always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_C20420));
            this.rowList1 = new RowList();
            this.laTextBox1 = new laTextBox();
            this.laTextBox2 = new laTextBox();
            this.SuspendLayout();
            //
            // rowList1
            //
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 10;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells1"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells2"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells3"))));
            this.rowList1.FooterCells.Add(((Cell)(resources.GetObject("rowList1.FooterCells4"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells3"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells4"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells5"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells6"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells7"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells8"))));
            this.rowList1.FooterFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.FooterFixedCells9"))));
            this.rowList1.FooterHeight = 41;
            this.rowList1.FooterWidth = 674;
            this.rowList1.GridType = default(MeisaiType);
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21"))));
            this.rowList1.HeaderHeight = 61;
            this.rowList1.HeaderWidth = 674;
            this.rowList1.Location = new System.Drawing.Point(0, 0);
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(674, 270);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            //
            // laTextBox1
            //
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(151, 126);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 2;
            //
            // laTextBox2
            //
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(408, 241);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(67, 20);
            this.laTextBox2.TabIndex = 3;
            //
            // Table_C20420
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(713, 296);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Name = "Table_C20420";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
