/*
 * Shows a RowList grid whose header, detail and footer cells are all read from the form's
 * resources, with three text boxes placed over it. DBReDraw refills the grid's detail rows from
 * table C200001, and F1 opens PDF help 771.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// 繰越欠損金額等の控除明細表
	/// </summary>
	public class Table_LSICHO : FormMDIBase {

		private System.ComponentModel.IContainer components;
		private RowList rowList1;
		private laTextBox laTextBox1;
		private laTextBox laTextBox2;
		private laTextBox laTextBox3;

		public Table_LSICHO() {
			InitializeComponent();
		}

		public Table_LSICHO(DataManager dataManager_) {
			InitializeComponent();
			this.D = dataManager_;
		}

		/// <summary>
		/// An empty filter selects every row of C200001, and sorting on VIEWIDX sets the order the
		/// rows appear in on screen.
		/// </summary>
		public override void DBReDraw() {
			this.rowList1.meisai.DataRows = D.T.Tables["C200001"].Select("","VIEWIDX");	
		}

		protected override RowEditState ChangeRowEditStateEx() {
			return new RowEditState();
		}

		/// <summary>
		/// The body is empty, so a row-add request changes nothing on this form.
		/// </summary>
		public override void RowAdd(int index_, string tableId_, string fieldNo_) {
		}

		#region Windows フォーム デザイナで生成されたコード
		private void Table_LSICHO_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if(Keys.F1 == e.KeyCode) {
				ShowHelp.ShowPDFHelp(771);
			}
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_LSICHO));
			this.rowList1 = new RowList();
			this.laTextBox1 = new laTextBox();
			this.laTextBox2 = new laTextBox();
			this.laTextBox3 = new laTextBox();
			this.SuspendLayout();
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = Color.White;
			this.rowList1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.rowList1.BackColor = SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 12;
			this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			for(int i = 0; i < 22; i++) {
				this.rowList1.FooterCells.Add((Cell)resources.GetObject("rowList1.FooterCells" + (i == 0 ? "" : i.ToString())));
			}
			for(int i = 0; i < 11; i++) {
				this.rowList1.FooterFixedCells.Add((FixedCell)resources.GetObject("rowList1.FooterFixedCells" + (i == 0 ? "" : i.ToString())));
			}
			this.rowList1.FooterHeight = 81;
			this.rowList1.FooterWidth = 1116;
			this.rowList1.GridType = MeisaiType.Normal;
			for(int i = 0; i < 2; i++) {
				this.rowList1.HeaderCells.Add((Cell)resources.GetObject("rowList1.HeaderCells" + (i == 0 ? "" : i.ToString())));
			}
			for(int i = 0; i < 8; i++) {
				this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells" + (i == 0 ? "" : i.ToString())));
			}
			this.rowList1.HeaderHeight = 21;
			this.rowList1.HeaderWidth = 1116;
			this.rowList1.Location = new Point(0, 0);
			for(int i = 0; i < 24; i++) {
				this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells" + (i == 0 ? "" : i.ToString())));
			}
			for(int i = 0; i < 11; i++) {
				this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells" + (i == 0 ? "" : i.ToString())));
			}
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new Size(1116, 347);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new Point(265, 45);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new Size(100, 20);
			this.laTextBox1.TabIndex = 1;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new Point(388, 45);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new Size(100, 20);
			this.laTextBox2.TabIndex = 2;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new Point(541, 59);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new Size(100, 20);
			this.laTextBox3.TabIndex = 3;
			// 
			// Table_LSICHO
			// 
			this.AutoScaleDimensions = new SizeF(7F, 13F);
			this.ClientSize = new Size(1134, 369);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Name = "Table_LSICHO";
			this.KeyDown += new KeyEventHandler(this.Table_LSICHO_KeyDown);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
