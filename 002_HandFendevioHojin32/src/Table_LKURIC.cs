/*
 * Sets up a FormMDIBase form showing one Row of 21 cells and 11 fixed cells, all read from the
 * form's resources, with one text box placed over it; pressing F1 opens PDF help 773.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// 事業年度等ごとの控除所得金額の計算に関する明細書
	/// </summary>
	public class Table_LKURIC : FormMDIBase {

		private System.ComponentModel.IContainer components;
		private Row row1;
		private laTextBox laTextBox1;

		public Table_LKURIC() {
			InitializeComponent();
		}
		
		public Table_LKURIC(DataManager dataManager_) {
			InitializeComponent();
			this.D = dataManager_;
		}

		#region Windows フォーム デザイナで生成されたコード
		private void Table_LKURIC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if(Keys.F1 == e.KeyCode) {
				ShowHelp.ShowPDFHelp(773);
			}
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Resource keys run row1.Cells, row1.Cells1 up to row1.Cells20, because index 0 takes no
		/// number suffix.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_LKURIC));
			this.row1 = new Row();
			this.laTextBox1 = new laTextBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = Color.LightGray;
			this.row1.CalcColor = LaColorIndex.Blue;
			for(int i = 0; i < 21; i++) {
				this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells" + (i == 0 ? "" : i.ToString())));
			}
			this.row1.DataManager = null;
			this.row1.Editor = null;
			for(int i = 0; i < 11; i++) {
				this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells" + (i == 0 ? "" : i.ToString())));
			}
			this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new Point(0, 0);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = (ArrayList)resources.GetObject("row1.MinusCancelFNoList");
			this.row1.Name = "row1";
			this.row1.Size = new Size(492, 164);
			this.row1.TabIndex = 0;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new Point(288, 75);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new Size(100, 20);
			this.laTextBox1.TabIndex = 1;
			// 
			// Table_LKURIC
			// 
			this.AutoScaleDimensions = new SizeF(7F, 13F);
			this.ClientSize = new Size(511, 185);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.Name = "Table_LKURIC";
			this.KeyDown += new KeyEventHandler(this.Table_LKURIC_KeyDown);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
