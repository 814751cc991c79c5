/*
 * Shows the CJIGYO1 rows in a detail grid and adds screen-specific handling on top of FormMDIBase.
 * Only the DataManager constructor assigns D, and DBReDraw, the detail-settings button and the
 * calculated-cell handler all read it. DBReDraw first makes sure the table has the grid's 30
 * design rows, then binds them sorted by VIEWIDX. After any cell is calculated, the handler runs
 * the base handling, checks the city name for the active row, closes the parent's Jigyosyo forms,
 * and refreshes X_TihozeiCheck when one of three fields changed. Cursor moves and F1 get their own
 * handling.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 都道府県税個別帳票
    /// </summary>
    public class Table_CJIGYO_8 : FormMDIBase
    {
        /// <summary>
        /// Container that owns components created with it, such as laButton1; Dispose releases it.
        /// </summary>
        private IContainer components;
        private laButton laButton1;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        /// <summary>
        /// Detail grid whose DesignRowCount of 30 sets how many CJIGYO1 rows DBReDraw prepares
        /// before binding.
        /// </summary>
        private RowList rowList1;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public Table_CJIGYO_8()
        {
            // 画面コントロールの初期化
            this.InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データ管理オブジェクト</param>
        public Table_CJIGYO_8(DataManager dataManager_)
        {
            // 画面コントロールの初期化
            this.InitializeComponent();

            // データ管理部株式の初期化
            this.D = dataManager_;
        }
        //------------------------------------------------------------
        /// <summary>
        /// 画面描画
        /// </summary>
        public override void DBReDraw()
        {
            // 明細表の初期処理
            D.CreateInitDBRows("CJIGYO1", this.rowList1.DesignRowCount);

            // 明細表に取得データをセット
            this.rowList1.meisai.DataRows = D.T.Tables["CJIGYO1"].Select("", "VIEWIDX");
        }

        //------------------------------------------------------------
        private void laButton1_Click(object sender, EventArgs e)
        {
            //詳細設定画面を開く
            Table_CJIGYO_0.DetailSettingClick(this, D, (int)GetActiveRow()["VIEWIDX"]);
        }
        //------------------------------------------------------------
        /// <summary>
        /// 計算完了イベント
        /// </summary>
        /// <param name="fno_">データ名称</param>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // The base handling runs first, so the city check and the steps below always act after
            // it.
            base.FormMDIBase_CalculatedCell(fno_);

            //---------------------------------
            //ユーザの独自処理を記入
            //---------------------------------
            //QQQQQQQQQ　東京都の場合は必要　QQQQQQQQQQQQQ
            Table_CJIGYO_0.CityNameCheck(D, (int)GetActiveRow()["VIEWIDX"], fno_, MessageMan);

            //---------------------------------
            // ★★　事業所開いている時は一度閉じる　★★
            //---------------------------------
            FormMainBase parentForm = MdiParentForm;
            // MdiParentForm is null when the form is not hosted as an MDI child, and then no forms
            // are closed.
            if (parentForm != null)
            {
                parentForm.JigyosyoFormAllClose();
            }


            //---------------------------------
            //　納税額軽減で感知しない
            //---------------------------------
            try
            {
                // Only these three field names recompute X_TihozeiCheck; any other fno_ leaves the
                // flag as it was. If IsTihozeiCheck throws, nothing is assigned and the exception
                // is dropped, so the event still completes.
                switch (fno_)
                {
                    case "CJIGYO_D_1_C3":
                    case "CJIGYO_D_1_C4":
                    case "CJIGYO_D_1_C22": //税務署
                        D["X_TihozeiCheck"].SS = HojinUtility.IsTihozeiCheck(D);
                        break;
                }
            }
            catch
            {
            }
        }
        //-------------------------------------------------------------
        /// <summary>
        /// カーソル移動時前
        /// </summary>
        /// <param name="e_">移動パラメータ</param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            //移動先が見つからなかったらスルーする
            //移動を中断する
            try
            {
                // Only Up from field C3 is redirected. For example, with the active row at index
                // 2, focus moves to CJIGYO_D_1_C21 on row 1. On row 0 the index test fails, and
                // the base class handles the move.
                if (e_.FNo == "CJIGYO_D_1_C3")
                {
                    if (e_.KeyEventArgs.KeyCode == Keys.Up && GetActiveRowIndex() > 0)
                    {
                        MoveFieldNo("CJIGYO_D_1_C21", GetActiveRowIndex() - 1);
                        // Marking the move as handled stops the base movement below, so the cursor
                        // is not moved a second time.
                        e_.Handled = true;
                    }
                }
            }
            catch
            {
            }

            //上の処理で移動していなかったら通常処理に流す
            if (e_.Handled != true)
            {
                // This runs when the redirect did not apply or threw before setting Handled.
                base.FormMDIBase_MovingCell(e_);
            }
        }
        //-------------------------------------------------------------
        private void Table_CJIGYO_8_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than F1 are ignored here.
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(583);
            }
        }
        //-------------------------------------------------------------
        /// <summary>
        /// 後始末
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, where disposing is true, not
            // from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //-----------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_CJIGYO_8));
            this.laButton1 = new Hand.Fendevio.Lambda.Controls.laButton(this.components);
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.SuspendLayout();
            // 
            // laButton1
            // 
            this.laButton1.AutoSize = true;
            this.laButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton1.Cell = null;
            this.laButton1.CurrentRecordNum = 0;
            this.laButton1.DataItem = null;
            this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton1.Location = new System.Drawing.Point(729, 81);
            this.laButton1.Name = "laButton1";
            this.laButton1.Size = new System.Drawing.Size(95, 40);
            this.laButton1.TabIndex = 7;
            this.laButton1.Text = "詳細設定";
            this.laButton1.UseVisualStyleBackColor = true;
            this.laButton1.Click += new System.EventHandler(this.laButton1_Click);
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(12, 12);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 6;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(161, 30);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 5;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 30;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 842;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Color;
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))));
            this.rowList1.HeaderHeight = 81;
            this.rowList1.HeaderWidth = 842;
            this.rowList1.Location = new System.Drawing.Point(0, 0);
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
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(842, 254);
            this.rowList1.TabIndex = 4;
            this.rowList1.Text = "rowList1";
            // 
            // Table_CJIGYO_8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(867, 285);
            this.Controls.Add(this.laButton1);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Name = "Table_CJIGYO_8";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_CJIGYO_8_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laButton1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        //-----------------------------------------------------------
    }
}
