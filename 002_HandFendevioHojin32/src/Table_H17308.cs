/*
 * Form that shows database table "H173081" through a RowList. The constructors build its controls,
 * and the SetParameter override gives the base form the table name, the list, a help page number
 * and one extra grid column.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	#region ⇒ クラス宣言

	public class Table_H17308 : FormMDIWithDgv
	{
		private System.ComponentModel.IContainer components;

		#region ⇒ コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Table_H17308()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Passes the DataManager to the base form before the controls are built.
		/// </summary>
		public Table_H17308(DataManager dm)
			: base(dm)
		{
			InitializeComponent();
		}

		#endregion

		#region ⇒ フォーム毎の固有処理（オーバーライド）


		protected override void SetParameter()
		{
			// 使用テーブル セット
			this._tableName = "H173081";		// データベース テーブル名

			// データリスト セット
			this._rowList = this.rowList1;	// データリスト コンポーネント名
	
			// ヘルプページ セット
			this._helpPageNum = 562;

			#region ⇒ グリッド カラムの表示/非表示を変えたい場合は、以下に記述してください。

			AddGridColumn(new GridColumn("C9999", "区分",     160, true));					

			#endregion
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// The components container can be null, so it is disposed only when it exists.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Cells load from embedded resources; index 0 uses the bare key, and later indexes append
		/// the number, e.g. "rowList1.MeisaiCells3". splitContainer1 comes from the base form.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H17308));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
			this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
			this.splitContainer1.Panel2.Controls.Add(this.rowList1);
			this.splitContainer1.Size = new System.Drawing.Size(1308, 935);
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 1;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 1007;
			this.rowList1.GridType = default(Hand.Fendevio.Lambda.Controls.MeisaiType);
			this.rowList1.HeaderHeight = 1;
			this.rowList1.HeaderWidth = 1007;
			this.rowList1.Location = new System.Drawing.Point(0, 0);
			for (int i = 0; i < 216; i++)
			{
				string key = "rowList1.MeisaiCells" + (i == 0 ? "" : i.ToString());
				this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject(key));
			}
			for (int i = 0; i < 211; i++)
			{
				string key = "rowList1.MeisaiFixedCells" + (i == 0 ? "" : i.ToString());
				this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject(key));
			}
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(1007, 921);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(602, 242);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(67, 20);
			this.laTextBox1.TabIndex = 1;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(694, 242);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 2;
			// 
			// Table_H17308
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(1308, 992);
			this.Name = "Table_H17308";
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		
	}
	
	#endregion
}
