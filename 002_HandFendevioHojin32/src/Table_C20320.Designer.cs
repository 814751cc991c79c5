using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    partial class Table_C20320
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RowList rowList1;
        private laTextBox laTextBox1;
        private laTextBox laTextBox2;
        private laTextBox laTextBox3;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// リソースのキー名を作成する。先頭の要素は番号なし。
        /// </summary>
        private static string ResourceKey(string baseName, int index)
        {
            return index == 0 ? baseName : baseName + index;
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_C20320));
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
            this.rowList1.DesignRowCount = 10;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            for (int i = 0; i < 4; i++)
            {
                this.rowList1.FooterCells.Add((Cell)resources.GetObject(ResourceKey("rowList1.FooterCells", i)));
            }
            for (int i = 0; i < 3; i++)
            {
                this.rowList1.FooterFixedCells.Add((FixedCell)resources.GetObject(ResourceKey("rowList1.FooterFixedCells", i)));
            }
            this.rowList1.FooterHeight = 21;
            this.rowList1.FooterWidth = 890;
            this.rowList1.GridType = MeisaiType.Normal;
            for (int i = 0; i < 9; i++)
            {
                this.rowList1.HeaderCells.Add((Cell)resources.GetObject(ResourceKey("rowList1.HeaderCells", i)));
            }
            for (int i = 0; i < 58; i++)
            {
                this.rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject(ResourceKey("rowList1.HeaderFixedCells", i)));
            }
            this.rowList1.HeaderHeight = 301;
            this.rowList1.HeaderWidth = 890;
            this.rowList1.Location = new Point(0, 0);
            for (int i = 0; i < 6; i++)
            {
                this.rowList1.MeisaiCells.Add((Cell)resources.GetObject(ResourceKey("rowList1.MeisaiCells", i)));
            }
            for (int i = 0; i < 2; i++)
            {
                this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject(ResourceKey("rowList1.MeisaiFixedCells", i)));
            }
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new Size(890, 491);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(778, 141);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(67, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new Point(329, 363);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new Size(67, 20);
            this.laTextBox2.TabIndex = 3;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new Point(318, 464);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new Size(67, 20);
            this.laTextBox3.TabIndex = 4;
            // 
            // Table_C20320
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(929, 515);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.DefaultFieldNo = "C07101_T_1_1_1";
            this.Name = "Table_C20320";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
