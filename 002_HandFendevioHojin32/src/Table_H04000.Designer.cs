namespace Hand.Fendevio.Hojin32 {
    using System;
    
    
    public class Table_H04000 : Hand.Fendevio.Lambda.FormMDIBase {
        
        private System.ComponentModel.IContainer components;
        
        private Hand.Fendevio.Lambda.Controls.Row row1;

        private Hand.Fendevio.Lambda.Controls.Row row2;

        private System.Windows.Forms.Panel panel1;
        
        private Hand.Fendevio.Lambda.Controls.Row row3;

        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        
        private Hand.Fendevio.Lambda.Controls.Row row4;

        private Hand.Fendevio.Lambda.Controls.Row row5;

        private System.Windows.Forms.Panel panel2;
        
        private Hand.Fendevio.Lambda.Controls.Row row6;
        
        private Hand.Fendevio.Lambda.Controls.RowList rowList2;
        
        private Hand.Fendevio.Lambda.Controls.Row row7;

        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
        
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox4;
        
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox5;
        
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox6;
        
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox7;
        
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
        
        private System.Windows.Forms.Button button1;
        
        public Table_H04000() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// DataManagerを使用するコンストラクタです。
        /// </summary>
        public Table_H04000(Hand.Fendevio.Lambda.DataManager dataManager_) : 
                base() {
            this.InitializeComponent();
            this.D = dataManager_;
        }
        
        /// <summary>
        /// 各画面必要なオーバーライド実装を行います。
        /// </summary>
        public override void DBReDraw() {

            this.D.CreateInitDBRows("H040001", this.rowList1.DesignRowCount);
            this.D.CreateInitDBRows("H040002", this.rowList2.DesignRowCount);
            this.rowList1.meisai.DataRows = this.D.T.Tables["H040001"].Select("", "VIEWIDX");
            this.rowList2.meisai.DataRows = this.D.T.Tables["H040002"].Select("", "VIEWIDX");
        }

        /// <summary>
        /// 各画面必要なオーバーライド実装を行います。
        /// </summary>
        public override void DPISizeChange() {
            try {
                base.DPISizeChange();

                if (Lambda.Controls.ControlsManager.GetInstance().DPI != 96) {
                    this.panel1.Location = new System.Drawing.Point((int)Math.Ceiling(24f * ((float)Lambda.Controls.ControlsManager.GetInstance().DPI / 96)), this.panel1.Location.Y);
                    this.panel2.Location = new System.Drawing.Point((int)Math.Ceiling(24f * ((float)Lambda.Controls.ControlsManager.GetInstance().DPI / 96)), this.panel2.Location.Y);
                    this.rowList1.Location = new System.Drawing.Point((int)Math.Ceiling(24f * ((float)Lambda.Controls.ControlsManager.GetInstance().DPI / 96)), this.rowList1.Location.Y);
                    this.rowList2.Location = new System.Drawing.Point((int)Math.Ceiling(24f * ((float)Lambda.Controls.ControlsManager.GetInstance().DPI / 96)), this.rowList2.Location.Y);
                }
            }
            catch {
            }

        }

        public override void FormMDIBase_BeforeCalculate(Lambda.Controls.CalcEventArgs e) {
            base.FormMDIBase_BeforeCalculate(e);

            D["H04000_T_999_999_999"].B = false;

            switch (e.FNo) {
                case "H04000_T_8_2_2":
                    break;

                case "H04000_T_8_3_3":
                    break;
                
                case "H04000_T_12_3_1":
                    break;
                
                case "H04000_T_12_2_2":
                    break;

                case "H04000_T_12_2_3":
                    break;

                case "H04000_T_12_2_4":
                    break;

                case "H04000_T_12_2_7":
                    break;

                case "H04000_T_12_2_5":
                    break;

                default:
                    return;
            }


            if (Convert.ToString(D[e.FNo].C) != e.Value && !( Lambda.MenuUtility.IsFormSelected(D, "C06500", "TIHOU") )) {
                //入力値が変わったら「戻る」必須
                D["H04000_T_999_999_999"].B = true;
            }
        }

        public override void FormMDIBase_CalculatedCell(string fno_) {
            base.FormMDIBase_CalculatedCell(fno_);

            if (D["H04000_T_999_999_999"].B) {
                base.MessageMan.MessageShow("HOJIN074");  //前の画面に戻って下さい。
            }

            D.DeleteField("H04000_T_999_999_999");
        }


        public override void FormMDIBase_MovingCell(Lambda.Controls.MoveEventArgs e_) {
            try {
                if ((!(e_.KeyEventArgs.Shift)
                           && (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                            || (!(e_.KeyEventArgs.Shift)
                           && (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))) {
                    // TABキーが押された時のイベント
                    switch (e_.FNo) {

                        case "H04000_T_1_3_2":
                            this.MoveFieldNo("H04000_T_2_2_1");
                            e_.Handled = true;
                            break;

                        case "H04000_T_2_2_23":
                            this.MoveFieldNo(this.rowList1, "H04000_D_1_C1", true);
                            e_.Handled = true;
                            break;

                        case "H04000_D_1_C5":
                            if (this.GetIsFinalRow()) {
                                this.MoveFieldNo("H04000_T_4_2_1");
                                e_.Handled = true;

                            }
                            break;

                        case "H04000_T_4_2_22":
                            this.MoveFieldNo(this.rowList2, "H04000_D_2_C1", true);
                            e_.Handled = true;
                            break;

                        case "H04000_D_2_C5":
                            if (this.GetIsFinalRow()) {
                                this.MoveFieldNo("H04000_T_15_3_1");
                                e_.Handled = true;

                            }
                            break;
                    }
                } else if ((e_.KeyEventArgs.Shift
                           && (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                            || (e_.KeyEventArgs.Shift
                           && (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))) {
                    // TABキーが押された時のイベント
                    switch (e_.FNo) {

                        case "H04000_T_2_2_1":
                            this.MoveFieldNo("H04000_T_1_3_2");
                            e_.Handled = true;
                            break;

                        case "H04000_D_1_C1":
                            if (this.GetIsFirstRow()) {
                                if (row3.IsMoveCell("H04000_T_2_2_23")) {
                                    this.MoveFieldNo("H04000_T_2_2_23");
                                } else {
                                    this.MoveFieldNo("H04000_T_2_2_10");
                                }
                                e_.Handled = true;

                            }
                            break;

                        case "H04000_T_4_2_1":
                                this.MoveFieldNo(this.rowList1, "H04000_D_1_C5", false);
                            e_.Handled = true;
                            break;

                        case "H04000_T_4_3_13":
                            if (!row6.IsMoveCell("H04000_T_4_3_3")) {
                                this.MoveFieldNo(this.rowList1, "H04000_D_1_C5", false);
                                e_.Handled = true;
                            }
                            break;

                        case "H04000_D_2_C1":
                            if (this.GetIsFirstRow()) {
                                if (row6.IsMoveCell("H04000_T_4_2_22")) {
                                    this.MoveFieldNo("H04000_T_4_2_22");
                                } else {
                                    this.MoveFieldNo("H04000_T_4_3_5");
                                }
                                e_.Handled = true;

                            }
                            break;

                        case "H04000_T_15_3_1":
                            this.MoveFieldNo(this.rowList2, "H04000_D_2_C5", false);
                            e_.Handled = true;
                            break;

                    }
                }

            //↓↓↓通常はここの処理を実行します↓↓↓
            }catch {
            }
            if (!e_.Handled) {
                 base.FormMDIBase_MovingCell(e_);

            }

        }

        private void button1_Click(object sender, EventArgs e) {
            this.FormMDIBase_Deactivate(this, new EventArgs());

            using (Dialog_H04000Tenki frm =new Dialog_H04000Tenki(D)){
                frm.ShowDialog();
            }
            
            this.FormMDIBase_Activated(this, new EventArgs());
        }

        private void Table_H04000_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // ヘルプ
            if (System.Windows.Forms.Keys.F1 == e.KeyCode) {
                Lambda.ShowHelp.ShowPDFHelp(221);
            }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows フォーム デザイナーで生成されたコード
        
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H04000));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
            this.panel1 = new System.Windows.Forms.Panel();
            this.row3 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.row4 = new Hand.Fendevio.Lambda.Controls.Row();
            this.row5 = new Hand.Fendevio.Lambda.Controls.Row();
            this.panel2 = new System.Windows.Forms.Panel();
            this.row6 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.row7 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox5 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox6 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox7 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.INPUTABLE_COLOR;
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells"));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells1"));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells2"));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells3"));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells1"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells2"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells3"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells4"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells5"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells6"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells7"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells8"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells9"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells10"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells11"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells12"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells13"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells14"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells15"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells16"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells17"));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells18"));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(0, 51);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(650, 101);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.INPUTABLE_COLOR;
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells"));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(0, 150);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(27, 342);
            this.row2.TabIndex = 1;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoScrollMinSize = new System.Drawing.Size(0, 344);
            this.panel1.Controls.Add(this.row3);
            this.panel1.Location = new System.Drawing.Point(24, 151);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(645, 281);
            this.panel1.TabIndex = 3;
            // 
            // row3
            // 
            this.row3.BackColor = System.Drawing.Color.LightGray;
            this.row3.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.INPUTABLE_COLOR;
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells1"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells2"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells3"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells4"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells5"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells6"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells7"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells8"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells9"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells10"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells11"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells12"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells13"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells14"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells15"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells16"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells17"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells18"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells19"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells20"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells21"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells22"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells23"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells24"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells25"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells26"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells27"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells28"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells29"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells30"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells31"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells32"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells33"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells34"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells35"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells36"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells37"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells38"));
            this.row3.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row3.Cells39"));
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells1"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells2"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells3"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells4"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells5"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells6"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells7"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells8"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells9"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells10"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells11"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells12"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells13"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells14"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells15"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells16"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells17"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells18"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells19"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells20"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells21"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells22"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells23"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells24"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells25"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells26"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells27"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells28"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells29"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells30"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells31"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells32"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells33"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells34"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells35"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells36"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells37"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells38"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells39"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells40"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells41"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells42"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells43"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells44"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells45"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells46"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells47"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells48"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells49"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells50"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells51"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells52"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells53"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells54"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells55"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells56"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells57"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells58"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells59"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells60"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells61"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells62"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells63"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells64"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells65"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells66"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells67"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells68"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells69"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells70"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells71"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells72"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells73"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells74"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells75"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells76"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells77"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells78"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells79"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells80"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells81"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells82"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells83"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells84"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells85"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells86"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells87"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells88"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells89"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells90"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells91"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells92"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells93"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells94"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells95"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells96"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells97"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells98"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells99"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells100"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells101"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells102"));
            this.row3.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row3.FixedCells103"));
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(0, 0);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(626, 401);
            this.row3.TabIndex = 0;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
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
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 645;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.MI_TYPE;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 645;
            this.rowList1.Location = new System.Drawing.Point(24, 432);
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells1"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells2"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells3"));
            this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells4"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells1"));
            this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells2"));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(645, 63);
            this.rowList1.TabIndex = 4;
            this.rowList1.Text = "rowList2";
            // 
            // row4
            // 
            this.row4.BackColor = System.Drawing.Color.LightGray;
            this.row4.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.INPUTABLE_COLOR;
            this.row4.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row4.Cells"));
            this.row4.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row4.Cells1"));
            this.row4.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row4.Cells2"));
            this.row4.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row4.Cells3"));
            this.row4.DataManager = null;
            this.row4.Editor = null;
            this.row4.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row4.FixedCells"));
            this.row4.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row4.FixedCells1"));
            this.row4.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row4.FixedCells2"));
            this.row4.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row4.FixedCells3"));
            this.row4.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row4.FixedCells4"));
            this.row4.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row4.FixedCells5"));
            this.row4.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row4.FixedCells6"));
            this.row4.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row4.FixedCells7"));
            this.row4.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row4.FixedCells8"));
            this.row4.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row4.FixedCells9"));
            this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row4.IsAtrCalc = false;
            this.row4.IsMoveControl = true;
            this.row4.IsScrollEx = false;
            this.row4.IsStopPaint = false;
            this.row4.Location = new System.Drawing.Point(0, 493);
            this.row4.MDI = null;
            this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
            this.row4.Name = "row4";
            this.row4.Size = new System.Drawing.Size(650, 45);
            this.row4.TabIndex = 5;
            this.row4.TabStop = false;
            this.row4.Text = "row4";
            // 
            // row5
            // 
            this.row5.BackColor = System.Drawing.Color.LightGray;
            this.row5.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.INPUTABLE_COLOR;
            this.row5.DataManager = null;
            this.row5.Editor = null;
            this.row5.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row5.FixedCells"));
            this.row5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row5.IsAtrCalc = false;
            this.row5.IsMoveControl = true;
            this.row5.IsScrollEx = false;
            this.row5.IsStopPaint = false;
            this.row5.Location = new System.Drawing.Point(0, 533);
            this.row5.MDI = null;
            this.row5.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row5.MinusCancelFNoList")));
            this.row5.Name = "row5";
            this.row5.Size = new System.Drawing.Size(22, 239);
            this.row5.TabIndex = 6;
            this.row5.TabStop = false;
            this.row5.Text = "row5";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.AutoScrollMinSize = new System.Drawing.Size(0, 242);
            this.panel2.Controls.Add(this.row6);
            this.panel2.Location = new System.Drawing.Point(24, 533);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(645, 181);
            this.panel2.TabIndex = 7;
            // 
            // row6
            // 
            this.row6.BackColor = System.Drawing.Color.LightGray;
            this.row6.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.INPUTABLE_COLOR;
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells1"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells2"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells3"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells4"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells5"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells6"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells7"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells8"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells9"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells10"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells11"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells12"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells13"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells14"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells15"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells16"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells17"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells18"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells19"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells20"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells21"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells22"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells23"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells24"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells25"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells26"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells27"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells28"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells29"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells30"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells31"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells32"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells33"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells34"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells35"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells36"));
            this.row6.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row6.Cells37"));
            this.row6.DataManager = null;
            this.row6.Editor = null;
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells1"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells2"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells3"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells4"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells5"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells6"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells7"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells8"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells9"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells10"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells11"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells12"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells13"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells14"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells15"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells16"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells17"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells18"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells19"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells20"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells21"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells22"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells23"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells24"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells25"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells26"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells27"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells28"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells29"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells30"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells31"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells32"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells33"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells34"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells35"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells36"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells37"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells38"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells39"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells40"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells41"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells42"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells43"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells44"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells45"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells46"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells47"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells48"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells49"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells50"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells51"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells52"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells53"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells54"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells55"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells56"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells57"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells58"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells59"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells60"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells61"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells62"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells63"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells64"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells65"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells66"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells67"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells68"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells69"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells70"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells71"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells72"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells73"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells74"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells75"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells76"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells77"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells78"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells79"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells80"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells81"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells82"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells83"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells84"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells85"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells86"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells87"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells88"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells89"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells90"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells91"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells92"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells93"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells94"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells95"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells96"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells97"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells98"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells99"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells100"));
            this.row6.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row6.FixedCells101"));
            this.row6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row6.IsAtrCalc = false;
            this.row6.IsMoveControl = true;
            this.row6.IsScrollEx = false;
            this.row6.IsStopPaint = false;
            this.row6.Location = new System.Drawing.Point(0, 0);
            this.row6.MDI = null;
            this.row6.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row6.MinusCancelFNoList")));
            this.row6.Name = "row6";
            this.row6.Size = new System.Drawing.Size(625, 381);
            this.row6.TabIndex = 0;
            this.row6.TabStop = false;
            this.row6.Text = "row6";
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 10;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterHeight = 1;
            this.rowList2.FooterWidth = 645;
            this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.MI_TYPE;
            this.rowList2.HeaderHeight = 1;
            this.rowList2.HeaderWidth = 645;
            this.rowList2.Location = new System.Drawing.Point(24, 714);
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells"));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells1"));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells2"));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells3"));
            this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells4"));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.MeisaiFixedCells"));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.MeisaiFixedCells1"));
            this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.MeisaiFixedCells2"));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(645, 63);
            this.rowList2.TabIndex = 8;
            this.rowList2.Text = "rowList3";
            // 
            // row7
            // 
            this.row7.BackColor = System.Drawing.Color.LightGray;
            this.row7.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.INPUTABLE_COLOR;
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells1"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells2"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells3"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells4"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells5"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells6"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells7"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells8"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells9"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells10"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells11"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells12"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells13"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells14"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells15"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells16"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells17"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells18"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells19"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells20"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells21"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells22"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells23"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells24"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells25"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells26"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells27"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells28"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells29"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells30"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells31"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells32"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells33"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells34"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells35"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells36"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells37"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells38"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells39"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells40"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells41"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells42"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells43"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells44"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells45"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells46"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells47"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells48"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells49"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells50"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells51"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells52"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells53"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells54"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells55"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells56"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells57"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells58"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells59"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells60"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells61"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells62"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells63"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells64"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells65"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells66"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells67"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells68"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells69"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells70"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells71"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells72"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells73"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells74"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells75"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells76"));
            this.row7.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row7.Cells77"));
            this.row7.DataManager = null;
            this.row7.Editor = null;
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells1"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells2"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells3"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells4"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells5"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells6"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells7"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells8"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells9"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells10"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells11"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells12"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells13"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells14"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells15"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells16"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells17"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells18"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells19"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells20"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells21"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells22"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells23"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells24"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells25"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells26"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells27"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells28"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells29"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells30"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells31"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells32"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells33"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells34"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells35"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells36"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells37"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells38"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells39"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells40"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells41"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells42"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells43"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells44"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells45"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells46"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells47"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells48"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells49"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells50"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells51"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells52"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells53"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells54"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells55"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells56"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells57"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells58"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells59"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells60"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells61"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells62"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells63"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells64"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells65"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells66"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells67"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells68"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells69"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells70"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells71"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells72"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells73"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells74"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells75"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells76"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells77"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells78"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells79"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells80"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells81"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells82"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells83"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells84"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells85"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells86"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells87"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells88"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells89"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells90"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells91"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells92"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells93"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells94"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells95"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells96"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells97"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells98"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells99"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells100"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells101"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells102"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells103"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells104"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells105"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells106"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells107"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells108"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells109"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells110"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells111"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells112"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells113"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells114"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells115"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells116"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells117"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells118"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells119"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells120"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells121"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells122"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells123"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells124"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells125"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells126"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells127"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells128"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells129"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells130"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells131"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells132"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells133"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells134"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells135"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells136"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells137"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells138"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells139"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells140"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells141"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells142"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells143"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells144"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells145"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells146"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells147"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells148"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells149"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells150"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells151"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells152"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells153"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells154"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells155"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells156"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells157"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells158"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells159"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells160"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells161"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells162"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells163"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells164"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells165"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells166"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells167"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells168"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells169"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells170"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells171"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells172"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells173"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells174"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells175"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells176"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells177"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells178"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells179"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells180"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells181"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells182"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells183"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells184"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells185"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells186"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells187"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells188"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells189"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells190"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells191"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells192"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells193"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells194"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells195"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells196"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells197"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells198"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells199"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells200"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells201"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells202"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells203"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells204"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells205"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells206"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells207"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells208"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells209"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells210"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells211"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells212"));
            this.row7.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row7.FixedCells213"));
            this.row7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row7.IsAtrCalc = false;
            this.row7.IsMoveControl = true;
            this.row7.IsScrollEx = false;
            this.row7.IsStopPaint = false;
            this.row7.Location = new System.Drawing.Point(0, 775);
            this.row7.MDI = null;
            this.row7.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row7.MinusCancelFNoList")));
            this.row7.Name = "row7";
            this.row7.Size = new System.Drawing.Size(650, 796);
            this.row7.TabIndex = 9;
            this.row7.TabStop = false;
            this.row7.Text = "row7";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(48, 796);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 10;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(154, 796);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 11;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(260, 796);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 12;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(367, 796);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(100, 20);
            this.laTextBox4.TabIndex = 13;
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new System.Drawing.Point(473, 796);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new System.Drawing.Size(100, 20);
            this.laTextBox5.TabIndex = 14;
            // 
            // laTextBox6
            // 
            this.laTextBox6.Cell = null;
            this.laTextBox6.CurrentRecordNum = 0;
            this.laTextBox6.DataItem = null;
            this.laTextBox6.IsInput = false;
            this.laTextBox6.Location = new System.Drawing.Point(48, 823);
            this.laTextBox6.Name = "laTextBox6";
            this.laTextBox6.Size = new System.Drawing.Size(100, 20);
            this.laTextBox6.TabIndex = 15;
            // 
            // laTextBox7
            // 
            this.laTextBox7.Cell = null;
            this.laTextBox7.CurrentRecordNum = 0;
            this.laTextBox7.DataItem = null;
            this.laTextBox7.IsInput = false;
            this.laTextBox7.Location = new System.Drawing.Point(154, 823);
            this.laTextBox7.Name = "laTextBox7";
            this.laTextBox7.Size = new System.Drawing.Size(100, 20);
            this.laTextBox7.TabIndex = 16;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(260, 823);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 1;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(405, 823);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(541, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(106, 28);
            this.button1.TabIndex = 17;
            this.button1.Text = "転記";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Table_H04000
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(694, 1058);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.row4);
            this.Controls.Add(this.row7);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.row1);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.laTextBox7);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox6);
            this.Controls.Add(this.laTextBox5);
            this.Controls.Add(this.laTextBox4);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList2);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.row5);
            this.Controls.Add(this.row2);
            this.DefaultFieldNo = "H04000_T_1_1_1";
            this.Name = "Table_H04000";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_H04000_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.row5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.rowList2, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.laTextBox4, 0);
            this.Controls.SetChildIndex(this.laTextBox5, 0);
            this.Controls.SetChildIndex(this.laTextBox6, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox7, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.row7, 0);
            this.Controls.SetChildIndex(this.row4, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
    }
}
