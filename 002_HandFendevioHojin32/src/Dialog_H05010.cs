/*
 * Displays a check of 別表五（一）. Callers push the four amounts A to D and the difference A＋B－C－D
 * through write-only properties, and the dialog computes nothing itself. Cancel is hidden, so OK
 * alone closes it.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 別表五（一）検算：期首現在利益積立金額の合計（A）＋別表四の留保所得金額（B）－中間分・確定分の
	/// 法人税等の合計（C）－差引翌期首現在利益積立金額の合計（D）＝差額（0 なら検算が合う）を表示する。
	/// </summary>
	public class Dialog_H05010 : FormDialogBaseHojin
	{
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Label[] kingakuLabels = new Label[5];

		public Dialog_H05010(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();
		}

		/// <summary>
		/// Each setter formats with thousands separators and no decimals, so 1234567 shows as
		/// 1,234,567 and -500 as -500.
		/// </summary>
		public decimal KingakuA { set { kingakuLabels[0].Text = value.ToString("#,##0"); } }
		public decimal KingakuB { set { kingakuLabels[1].Text = value.ToString("#,##0"); } }
		public decimal KingakuC { set { kingakuLabels[2].Text = value.ToString("#,##0"); } }
		public decimal KingakuD { set { kingakuLabels[3].Text = value.ToString("#,##0"); } }
		public decimal KingakuSum { set { kingakuLabels[4].Text = value.ToString("#,##0"); } }

		#region Windows フォーム デザイナで生成されたコード
		private void InitializeComponent()
		{
			string[] captions = { "A 期首現在利益積立金額の合計", "B 別表四の留保所得金額又は欠損金額", "C 中間分・確定分の法人税等の合計", "D 差引翌期首現在利益積立金額の合計", "差額（A＋B－C－D）" };
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = captions.Length;
			for (int i = 0; i < captions.Length; i++)
			{
				this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
				this.tableLayoutPanel1.Controls.Add(new Label { Text = captions[i], Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft }, 0, i);
				this.kingakuLabels[i] = new Label { Name = "labelKingaku" + i, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
				this.tableLayoutPanel1.Controls.Add(this.kingakuLabels[i], 1, i);
			}
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.tableLayoutPanel1);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Visible = false;
			// 
			// Dialog_H05010
			// 
			this.ClientSize = new System.Drawing.Size(624, 300);
			this.Name = "Dialog_H05010";
			this.Text = "検算";
			this.Title = "別表五（一）の検算";
			this.ultraGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
