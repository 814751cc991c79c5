using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
namespace Hand.Fendevio.Hojin32 {
    public class Table_C06520 : Hand.Fendevio.Lambda.FormMDIBase{
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        // 出力項目行
        private Hand.Fendevio.Lambda.Controls.Row row1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Table_C06520() {
			InitializeComponent();
		}

		/// <summary>
		/// 作成元FormMDIBaseから呼ばれる時のコンストラクタ。
		/// このコンストラクタが呼ばれた場合は、帳票クラスが呼ばれた場合なので、
		/// 基本的にファイルが未ロードである事が前提。
		/// </summary>
		public Table_C06520( DataManager dataManager_ ) {
			InitializeComponent();
			// 作成元のFormMDIBaseで生成され、作成元のFormMDIBaseの
			// 実行に従う。書直し時は必ずチェックすること。
			this.D = dataManager_;
		}

        /// <summary>
        /// キー押下時に、ヘルプメニュー起動
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(624);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing ) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_C06520));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.White;
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36")));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86")));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(0, 0);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(705, 615);
            this.row1.TabIndex = 2;
            this.row1.TabStop = false;
            this.row1.Text = "row2";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(440, 263);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 3;
            // 
            // Table_C06520
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(732, 639);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_C06520";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
