/*
 * Builds an MDI child form that lays a text box and a two-option radio group over a table whose
 * cells and fixed cells come from the form's resources. The constructor builds the controls first
 * and then keeps the given DataManager in D. F1 opens a PDF help page and still passes the key on
 * to the base handler.
 */
using System.Windows.Forms;
using System.Collections;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public class Table_H10080 : FormMDIBase
    {
        #region InitializeComponent
        /// <summary>
        /// Each SetChildIndex(…, 0) moves a control to the front, so the last one moved,
        /// laRadioGroup1, ends up drawn over row1.
        /// </summary>
        private void InitializeComponent()
        {
            // 資源マネージャ クラスの新しいインスタンスを初期化します。
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H10080));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = LaColorIndex.FrmForeColor;
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells12"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells13"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells14"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells15"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells16"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells17"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells18"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells19"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells20"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells21"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells22"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells23"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells25"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells36"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells37"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells38"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells48"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells49"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells50"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells51"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells52"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells53"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells54"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells55"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells56"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells57"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells58"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells59"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells60"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells61"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells62"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(0, 0);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(742, 326);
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
            this.laTextBox1.Location = new System.Drawing.Point(414, 151);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.label1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(18, 181);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(158, 20);
            this.laRadioGroup1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "又は";
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.Location = new System.Drawing.Point(3, -2);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(57, 24);
            this.laRadioButton1.TabIndex = 3;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "(３)";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.Location = new System.Drawing.Point(104, -2);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(57, 24);
            this.laRadioButton2.TabIndex = 4;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "(６)";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // Table_H10080
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(764, 346);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "H10080_T_1_1_1";
            this.Name = "Table_H10080";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        //--------------------<部品>---------------------//
        private System.ComponentModel.IContainer components;
        private Row row1;
        private laTextBox laTextBox1;
        private laRadioGroup laRadioGroup1;
        private Label label1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;

        //---------------------<変数>--------------------//
        //--------------------<関数>---------------------//
        //--------------------------------------------//
        //        基本クラスオーバーライド            //
        //--------------------------------------------//
        #region public Table_H10080(DataManager dm)

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_H10080(DataManager dm)
        {
            // Controls are built before D is set, so row1.DataManager is still null at this point.
            InitializeComponent();
            this.D = dm;
        }
        #endregion

        #region protected override void OnKeyDown(KeyEventArgs e)

        /// <summary>
        /// キーボードイベントをオーバーライド
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(536);
                e.Handled = true;
            }
            // The base handler runs for every key, F1 included, even though Handled is already
            // true.
            base.OnKeyDown(e);
        }
        #endregion

        #region protected override void Dispose(bool disposing)

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base class is disposed whether disposing is true or false.
            base.Dispose( disposing );
        }
        #endregion
    }
}
