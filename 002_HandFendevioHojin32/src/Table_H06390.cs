/*
 * Shows a form whose grid rowList1 is filled from table H060901 of the data manager D. DBReDraw
 * rebuilds that table's rows and binds them to the grid, and F1 calls ShowPDFHelp with 299.
 * FormMDIBase_MovingCell changes Tab and Enter at two field numbers so focus wraps between the
 * grid's last row and field H06090_T_1_1_1; every other move goes to the base class.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public class Table_H06390 : FormMDIBase
    {
        private System.ComponentModel.IContainer components = null;
        private Row row2;
        private laTextBox laTextBox1;
        private RowList rowList1;
        private laComboBox laComboBox1;
        private laTextBox laTextBox2;
        private laComboBox laComboBox2;

        /// <summary>
        /// 再描画
        /// </summary>
        public override void DBReDraw()
        {
            // 行をすべて消す
            D.CreateInitDBRows("H060901", this.rowList1.DesignRowCount);

            // CreateInitDBRows must run first, with DesignRowCount (10, set in
            // InitializeComponent), so this Select reads the rows it has just built. The empty
            // filter takes every row, sorted by VIEWIDX.
            this.rowList1.meisai.DataRows = this.D.T.Tables["H060901"].Select("", "VIEWIDX");
        }

        public Table_H06390()
        {
            this.InitializeComponent();
        }

        public Table_H06390(DataManager dataManager_)
        {
            this.InitializeComponent();
            // Only this constructor assigns D, which DBReDraw reads.
            this.D = dataManager_;
        }

        /// <summary>
        /// フォームのキーダウンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_H06390_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F1で解説書を呼び出す
            if (System.Windows.Forms.Keys.F1 == e.KeyCode) ShowHelp.ShowPDFHelp(299);
        }

        #region フォームのセル移動処理
        /// <summary>
        /// セル移動時
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // Any exception inside this block is discarded, and the check on e_.Handled below then
            // decides whether the base class moves focus.
            try
            {
                // 前進
                if (e_.KeyEventArgs.Shift == false &&
                    (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab ||
                    e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Enter))
                {
                    switch (e_.FNo)
                    {
                        case "H06090_D_1_C14":
                            // Only on the final grid row does a forward move from C14 leave the
                            // grid; on other rows the base handling applies.
                            if (this.GetIsFinalRow())
                            {
                                MoveFieldNo("H06090_T_1_1_1");
                                e_.Handled = true;
                            }
                            break;
                    }
                }
                // 後進
                else if (e_.KeyEventArgs.Shift == true &&
                    (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab ||
                    e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Enter))
                {
                    switch (e_.FNo)
                    {
                        case "H06090_T_1_1_1":
                            // Shift with Tab or Enter from the header field steps back to C14
                            // inside rowList1.
                            MoveFieldNo(this.rowList1, "H06090_D_1_C14", false);
                            e_.Handled = true;
                            break;
                    }
                }
            }
            catch { }

            // The default movement runs only when neither case above set Handled.
            if (!e_.Handled)
                base.FormMDIBase_MovingCell(e_);
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// Each cell loop loads the unsuffixed resource key and then keys 1 through N, so row2 gets
        /// 46 Cells and 70 FixedCells. Each SetChildIndex call to 0 puts that control at the front,
        /// so laComboBox2, set last, ends frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H06390));
            this.row2 = new Row();
            this.laTextBox1 = new laTextBox();
            this.rowList1 = new RowList();
            this.laComboBox1 = new laComboBox();
            this.laTextBox2 = new laTextBox();
            this.laComboBox2 = new laComboBox();
            this.SuspendLayout();
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = LaColorIndex.LightGray;
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells"))));
            for (int i = 1; i <= 45; i++)
            {
                this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells" + i))));
            }
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells"))));
            for (int i = 1; i <= 69; i++)
            {
                this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells" + i))));
            }
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(0, 233);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(660, 458);
            this.row2.TabIndex = 0;
            this.row2.TabStop = false;
            this.row2.Text = "row1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(282, 132);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(116, 20);
            this.laTextBox1.TabIndex = 12;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 10;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 220;
            this.rowList1.FooterWidth = 1;
            this.rowList1.GridType = MeisaiType.Fixed;
            this.rowList1.HeaderCells.Add(((Cell)(resources.GetObject("rowList1.HeaderCells"))));
            this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            for (int i = 1; i <= 20; i++)
            {
                this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells" + i))));
            }
            this.rowList1.HeaderHeight = 220;
            this.rowList1.HeaderWidth = 201;
            this.rowList1.Location = new System.Drawing.Point(0, 0);
            this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            for (int i = 1; i <= 15; i++)
            {
                this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells" + i))));
            }
            this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            for (int i = 1; i <= 9; i++)
            {
                this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells" + i))));
            }
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(648, 220);
            this.rowList1.TabIndex = 13;
            this.rowList1.Text = "rowList1";
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(337, 34);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 14;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(527, 309);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 15;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(347, 456);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 16;
            // 
            // Table_H06390
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(669, 700);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.row2);
            this.DefaultFieldNo = "H06090_D_1_C1";
            this.Name = "Table_H06390";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_H06390_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
