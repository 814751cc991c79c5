/*
 * Defines a memo screen whose only content is one row holding a single multi-line text cell bound
 * to MEMO00_T_1_1_1. The same field is set as the screen's default field.
 */
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// メモ（MEMO00）の画面：申告データに添える自由な文章を一つの複数行のセル（MEMO00_T_1_1_1）に入れる。
    /// 計算も印刷もない。
    /// </summary>
    public class Table_MEMO : FormMDIBase
    {
        /// <summary>メモのフィールド番号</summary>
        public const string MEMO_FIELD_NO = "MEMO00_T_1_1_1";

        private System.ComponentModel.IContainer components = null;
        private Row row1;

        public Table_MEMO()
        {
            InitializeComponent();
        }

        public Table_MEMO(DataManager dataManager_)
        {
            InitializeComponent();
            // Unlike the parameterless constructor, this one assigns D, after InitializeComponent
            // has built the row.
            this.D = dataManager_;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.row1 = new Row();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Calc;
            this.row1.Cells.Add(new Cell
            {
                FieldName = MEMO_FIELD_NO,
                Location = new System.Drawing.Point(1, 1),
                Size = new System.Drawing.Size(680, 600),
                ValueType = Hand.Fendevio.Lambda.Controls.ValueType.文字列,
                ControlType = CellControl.Text,
                MultiLine = true,
                MaxLine = 40,
            });
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsMoveControl = true;
            this.row1.Location = new System.Drawing.Point(0, 0);
            this.row1.MinusCancelFNoList = new System.Collections.ArrayList();
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(684, 604);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // Table_MEMO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(700, 620);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = MEMO_FIELD_NO;
            this.Name = "Table_MEMO";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
