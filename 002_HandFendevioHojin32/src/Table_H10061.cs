/*
 * Shows an MDI form whose fixed-layout row grid is filled from the H100601 table, alongside a text
 * box and a combo box. The grid's cells are loaded from designer resources. DBReDraw asks D to
 * prepare as many rows as the grid has design rows, then binds them. F1 opens PDF help.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Table_H10061 の概要の説明です。
	/// </summary>
	public class Table_H10061 : FormMDIBase
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private IContainer components;
		private RowList rowList1;
		private laTextBox laTextBox1;
		private laComboBox laComboBox1;

		public Table_H10061()
		{
			// この呼び出しはデザイナで必要です。
			// コンポーネントの初期化処理はこの呼び出しの後に記述してください。
			InitializeComponent();
		}

		public Table_H10061(DataManager dataManager_)
		{
			// この呼び出しはデザイナで必要です。
			// コンポーネントの初期化処理はこの呼び出しの後に記述してください。
			InitializeComponent();

			// The parameterless constructor leaves D unassigned here.
			this.D = dataManager_;
		}

		public override void DBReDraw()
		{
			D.CreateInitDBRows("H100601", rowList1.DesignRowCount);
			// An empty filter selects every row, ordered by VIEWIDX.
			rowList1.meisai.DataRows = D.T.Tables["H100601"].Select("", "VIEWIDX");
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F1)
			{
				ShowHelp.ShowPDFHelp(534);
				e.Handled = true;
			}
			base.OnKeyDown (e);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private static string ResourceKey(string prefix, int index)
		{
			// Index 0 maps to the bare prefix and later indexes append the number, so index 0
			// gives "rowList1.MeisaiCells" and 3 gives "rowList1.MeisaiCells3".
			if (index == 0)
			{
				return prefix;
			}
			return prefix + index;
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_H10061));
			this.rowList1 = new RowList();
			this.laTextBox1 = new laTextBox();
			this.laComboBox1 = new laComboBox();
			this.SuspendLayout();
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = Color.White;
			this.rowList1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.rowList1.BackColor = SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 10;
			this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 498;
			this.rowList1.FooterWidth = 1;
			this.rowList1.GridType = MeisaiType.Fixed;
			for (int i = 0; i < 47; i++)
			{
				this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject(ResourceKey("rowList1.HeaderFixedCells", i)));
			}
			this.rowList1.HeaderHeight = 498;
			this.rowList1.HeaderWidth = 337;
			this.rowList1.Location = new Point(1, 1);
			for (int i = 0; i < 20; i++)
			{
				this.rowList1.MeisaiCells.Add((Cell)resources.GetObject(ResourceKey("rowList1.MeisaiCells", i)));
			}
			for (int i = 0; i < 16; i++)
			{
				this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject(ResourceKey("rowList1.MeisaiFixedCells", i)));
			}
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new Size(795, 498);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new Point(554, 196);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new Size(67, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new Point(554, 256);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new Size(121, 21);
			this.laComboBox1.TabIndex = 3;
			// 
			// Table_H10061
			// 
			this.AutoScaleDimensions = new SizeF(7F, 13F);
			this.ClientSize = new Size(829, 519);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.DefaultFieldNo = "H10060_D_1_C1";
			this.Name = "Table_H10061";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
