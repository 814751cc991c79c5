using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    partial class Table_C10002
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// リソースのキー名を取得（0番目は番号なし）
        /// </summary>
        private static string ResourceKey(string baseName, int index)
        {
            return index == 0 ? baseName : baseName + index;
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_C10002));
            this.rowList1 = new RowList();
            this.laTextBox1 = new laTextBox();
            this.laTextBox2 = new laTextBox();
            this.laTextBox3 = new laTextBox();
            this.SuspendLayout();
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 15;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            for (int i = 0; i < 18; i++)
            {
                this.rowList1.FooterCells.Add((Cell)resources.GetObject(ResourceKey("rowList1.FooterCells", i)));
            }
            for (int i = 0; i < 11; i++)
            {
                this.rowList1.FooterFixedCells.Add((FixedCell)resources.GetObject(ResourceKey("rowList1.FooterFixedCells", i)));
            }
            this.rowList1.FooterHeight = 41;
            this.rowList1.FooterWidth = 1107;
            this.rowList1.GridType = default(MeisaiType);
            for (int i = 0; i < 17; i++)
            {
                this.rowList1.HeaderCells.Add((Cell)resources.GetObject(ResourceKey("rowList1.HeaderCells", i)));
            }
            for (int i = 0; i < 76; i++)
            {
                this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject(ResourceKey("rowList1.HeaderFixedCells", i)));
            }
            this.rowList1.HeaderHeight = 301;
            this.rowList1.HeaderWidth = 1107;
            this.rowList1.Location = new System.Drawing.Point(1, 1);
            for (int i = 0; i < 20; i++)
            {
                this.rowList1.MeisaiCells.Add((Cell)resources.GetObject(ResourceKey("rowList1.MeisaiCells", i)));
            }
            for (int i = 0; i < 11; i++)
            {
                this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject(ResourceKey("rowList1.MeisaiFixedCells", i)));
            }
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(1107, 436);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(402, 75);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(297, 154);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 2;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(522, 154);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 3;
            // 
            // Table_C10002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(1146, 460);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Name = "Table_C10002";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_C10002_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private RowList rowList1;
        private laTextBox laTextBox1;
        private laTextBox laTextBox2;
        private laTextBox laTextBox3;
    }
}
