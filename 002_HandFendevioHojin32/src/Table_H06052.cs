/*
 * Shows a header row and three tabbed grids, each bound to its own work table in the data manager
 * D. DBReDraw sizes each table to its grid's design row count and binds the rows in VIEWIDX order.
 * FormMDIBase_MovingCell links Tab/Enter movement between the header field and the three grids and
 * switches tabs at grid edges. tabControl1_SelectedIndexChanged then puts focus on the new tab's
 * first column, unless isKeyDownShift marks a backward move that places focus itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Common;


namespace Hand.Fendevio.Hojin32
{
    public class Table_H06052 : Hand.Fendevio.Lambda.FormMDIBase
    {
        
        /// <summary>
        /// Set just before a backward (Shift) move changes tabs, so the tab-change handler skips
        /// its jump to column C1; that handler clears it on each change.
        /// </summary>
        bool isKeyDownShift;

        #region 初期設定
        private System.ComponentModel.IContainer components;

        public Table_H06052()
        {
            InitializeComponent();
            
        }

        public Table_H06052(Hand.Fendevio.Lambda.DataManager dataManager_)
        {
            InitializeComponent();
            // D is what DBReDraw reads its tables from; the parameterless constructor does not set
            // it.
            this.D = dataManager_;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.ShowPDFHelp(271);
                // Handled is set before base.OnKeyDown runs, so the base sees F1 as already
                // handled.
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }

        // 起動時イベント（各処理の前）
        public override void DBReDraw()
        {
            // ワークテーブル作成：行数をrowListの行数から求める
            this.D.CreateInitDBRows("H060521", this.rowList1.DesignRowCount);
            this.D.CreateInitDBRows("H060522", this.rowList2.DesignRowCount);
            this.D.CreateInitDBRows("H060523", this.rowList3.DesignRowCount);
            // Rows are created before binding, so each grid gets a table whose row count equals
            // its DesignRowCount (35 for each grid here), shown in VIEWIDX order.
            this.rowList1.meisai.DataRows = this.D.T.Tables["H060521"].Select("", "VIEWIDX");
            this.rowList2.meisai.DataRows = this.D.T.Tables["H060522"].Select("", "VIEWIDX");
            this.rowList3.meisai.DataRows = this.D.T.Tables["H060523"].Select("", "VIEWIDX");
        }
        #endregion

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Forward moves and tab clicks land on column C1 of the selected grid; a backward move
            // has set the flag and positions focus itself, so this step is skipped. Clearing the
            // flag afterwards limits it to this one event.
            if (!this.isKeyDownShift)
            {
                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        this.MoveFieldNo(rowList1, "H06052_D_1_C1", true);
                        break;
                    case 1:
                        this.MoveFieldNo(rowList2, "H06052_D_2_C1", true);
                        break;
                    case 2:
                        this.MoveFieldNo(rowList3, "H06052_D_3_C1", true);
                        break;
                }
            }
            this.isKeyDownShift = false;
        }

        private void Table_H06052_BackColorChanged(object sender, EventArgs e)
        {
            // The designer gives each tab page its own LightGray back color, so the pages are
            // updated explicitly to follow the form's color.
            for (int i = 0; i < this.tabControl1.TabPages.Count; i++)
            {
                this.tabControl1.TabPages[i].BackColor = this.BackColor;
            }
        }
        #region

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // Forward means Tab or Enter without Shift, and backward means the same keys with
                // Shift; any other key skips both switches.
                if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                    (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                {
                    switch (e_.FNo)
                    {
                        // The explicit move covers the case where tab 0 is already selected, since
                        // setting SelectedIndex to its current value raises no change event.
                        case "H06052_T_2_1_1":
                            this.tabControl1.SelectedIndex = 0;
                            this.MoveFieldNo(rowList1, "H06052_D_1_C1", true);

                            e_.Handled = true;

                            break;
                        case "H06052_D_1_C6":
                            // Only the final row crosses to the next tab; elsewhere Handled stays
                            // false and the base moves within the grid. Focus on D_2_C1 comes from
                            // the tab-change handler, not from this case.
                            if (!this.GetIsFinalRow())
                            {
                                break;
                            }

                            this.tabControl1.SelectedIndex = 1;

                            e_.Handled = true;
                            break;
                        case "H06052_D_2_C7":
                            if (!this.GetIsFinalRow())
                            {
                                break;
                            }

                            this.tabControl1.SelectedIndex = 2;

                            e_.Handled = true;
                            break;

                    }

                }
                else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                       (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                {
                    switch (e_.FNo)
                    {
                        case "H06052_D_3_C1":
                            if (!this.GetIsFirstRow())
                            {
                                break;
                            }
                            // Backing out of a grid's first row opens the previous tab at that
                            // grid's last column (C7 or C6); the flag stops the tab handler from
                            // overriding this with C1.
                            this.isKeyDownShift = true;
                            this.tabControl1.SelectedIndex = 1;
                            this.MoveFieldNo(rowList2, "H06052_D_2_C7", false);

                            e_.Handled = true;
                            break;

                        case "H06052_D_2_C1":
                            if (!this.GetIsFirstRow())
                            {
                                break;
                            }
                            this.isKeyDownShift = true;
                            this.tabControl1.SelectedIndex = 0;
                            this.MoveFieldNo(rowList1, "H06052_D_1_C6", false);

                            e_.Handled = true;
                            break;

                        case "H06052_D_1_C1":
                            if (!this.GetIsFirstRow())
                            {
                                break;
                            }
                            // Backward from the first grid returns to the header field without
                            // changing tabs.
                            this.MoveFieldNo("H06052_T_2_1_1");

                            e_.Handled = true;

                            break;

                    }

                }
            }
            catch
            {
            }

            // Unmatched cells, and matched cells not on the required row, fall back to the base
            // class navigation.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        #endregion

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナ サポート コード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H06052));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.laTextBox5 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox3 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.ColorCD;
            this.row1.Cells.AddRange(new Cell[] {
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells1"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells2"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells3"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells4"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells5"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells6"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells7"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells8"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells9"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells10"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells11"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells12"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells13"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells14"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells15"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells16"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells17")});
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.AddRange(new FixedCell[] {
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells1"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells2"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells3"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells4"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells5"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells6"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells7"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells8"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells9"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells10"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells11"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells12"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells13"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells14"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells15"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells16"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells17"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells18"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells19"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells20"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells21"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells22"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells23"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells24"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells25"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells26"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells27")});
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(0, 0);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new Size(818, 248);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(366, 134);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(67, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new Point(0, 251);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(971, 430);
            this.tabControl1.TabIndex = 3;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laTextBox2);
            this.tabPage1.Controls.Add(this.laComboBox1);
            this.tabPage1.Controls.Add(this.rowList1);
            this.tabPage1.Location = new Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(963, 415);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "個別法";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new Point(362, 132);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new Size(67, 20);
            this.laTextBox2.TabIndex = 2;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(124, 104);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(121, 21);
            this.laComboBox1.TabIndex = 1;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 35;
            this.rowList1.Dock = DockStyle.Left;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 714;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.NotMeisai;
            this.rowList1.HeaderFixedCells.AddRange(new FixedCell[] {
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells1"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells2"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells3"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells4"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells5"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells6"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells7"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells8"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells9"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells10"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells11"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells12"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells13"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells14"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells15")});
            this.rowList1.HeaderHeight = 61;
            this.rowList1.HeaderWidth = 714;
            this.rowList1.Location = new Point(3, 3);
            this.rowList1.MeisaiCells.AddRange(new Cell[] {
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells1"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells2"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells3"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells4"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells5"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells6"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells7")});
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new Size(714, 409);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laTextBox3);
            this.tabPage2.Controls.Add(this.laComboBox2);
            this.tabPage2.Controls.Add(this.rowList2);
            this.tabPage2.Location = new Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(963, 415);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "簡便法";
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new Point(350, 223);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new Size(67, 20);
            this.laTextBox3.TabIndex = 2;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new Point(184, 177);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new Size(121, 21);
            this.laComboBox2.TabIndex = 1;
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 35;
            this.rowList2.Dock = DockStyle.Left;
            this.rowList2.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterHeight = 1;
            this.rowList2.FooterWidth = 738;
            this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.NotMeisai;
            this.rowList2.HeaderFixedCells.AddRange(new FixedCell[] {
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells1"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells2"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells3"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells4"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells5"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells6"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells7"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells8"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells9"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells10"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells11"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells12"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells13"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells14"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells15"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells16"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.HeaderFixedCells17")});
            this.rowList2.HeaderHeight = 61;
            this.rowList2.HeaderWidth = 738;
            this.rowList2.Location = new Point(3, 3);
            this.rowList2.MeisaiCells.AddRange(new Cell[] {
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells1"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells2"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells3"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells4"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells5"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells6"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells7"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells8"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells9")});
            this.rowList2.MeisaiFixedCells.AddRange(new FixedCell[] {
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.MeisaiFixedCells")});
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new Size(738, 409);
            this.rowList2.TabIndex = 0;
            this.rowList2.Text = "rowList2";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.LightGray;
            this.tabPage3.Controls.Add(this.laTextBox5);
            this.tabPage3.Controls.Add(this.laTextBox4);
            this.tabPage3.Controls.Add(this.laComboBox3);
            this.tabPage3.Controls.Add(this.rowList3);
            this.tabPage3.Location = new Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(963, 403);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "その他";
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new Point(411, 286);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new Size(67, 20);
            this.laTextBox5.TabIndex = 3;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new Point(496, 167);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new Size(67, 20);
            this.laTextBox4.TabIndex = 2;
            // 
            // laComboBox3
            // 
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new Point(313, 111);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new Size(121, 21);
            this.laComboBox3.TabIndex = 1;
            // 
            // rowList3
            // 
            this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = null;
            this.rowList3.DesignRowCount = 35;
            this.rowList3.Dock = DockStyle.Left;
            this.rowList3.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rowList3.FooterCells.AddRange(new Cell[] {
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList3.FooterCells"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList3.FooterCells1")});
            this.rowList3.FooterFixedCells.AddRange(new FixedCell[] {
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.FooterFixedCells"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.FooterFixedCells1")});
            this.rowList3.FooterHeight = 21;
            this.rowList3.FooterWidth = 834;
            this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.NotMeisai;
            this.rowList3.HeaderFixedCells.AddRange(new FixedCell[] {
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.HeaderFixedCells"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.HeaderFixedCells1"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.HeaderFixedCells2"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.HeaderFixedCells3"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.HeaderFixedCells4"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.HeaderFixedCells5"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.HeaderFixedCells6"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.HeaderFixedCells7")});
            this.rowList3.HeaderHeight = 41;
            this.rowList3.HeaderWidth = 834;
            this.rowList3.Location = new Point(3, 3);
            this.rowList3.MeisaiCells.AddRange(new Cell[] {
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList3.MeisaiCells"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList3.MeisaiCells1"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList3.MeisaiCells2"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList3.MeisaiCells3"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList3.MeisaiCells4"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList3.MeisaiCells5"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList3.MeisaiCells6"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList3.MeisaiCells7"),
            (Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList3.MeisaiCells8")});
            this.rowList3.MeisaiFixedCells.AddRange(new FixedCell[] {
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.MeisaiFixedCells"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.MeisaiFixedCells1"),
            (Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.MeisaiFixedCells2")});
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new Size(834, 397);
            this.rowList3.TabIndex = 0;
            this.rowList3.Text = "rowList3";
            // 
            // Table_H06052
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(1148, 711);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_H06052";
            this.BackColorChanged += new EventHandler(this.Table_H06052_BackColorChanged);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Row row1;
        private laTextBox laTextBox1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private RowList rowList1;
        private laTextBox laTextBox2;
        private laComboBox laComboBox1;
        private laTextBox laTextBox3;
        private laComboBox laComboBox2;
        private RowList rowList2;
        private RowList rowList3;
        private laTextBox laTextBox5;
        private laTextBox laTextBox4;
        private laComboBox laComboBox3;
        internal TabControl tabControl1;

    }
}
