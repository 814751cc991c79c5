namespace Hand.Fendevio.Hojin32
{
    public partial class Table_H06250
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H06250));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laComboBox3 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
            this.row1.Cells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1")))});
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3")))});
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(0, 0);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(306, 61);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(5, 23);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(152, 17);
            this.laCheckBox1.TabIndex = 2;
            this.laCheckBox1.Text = "中小企業者等に該当";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 10;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 239;
            this.rowList1.FooterWidth = 1;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Type1;
            this.rowList1.HeaderFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20")))});
            this.rowList1.HeaderHeight = 239;
            this.rowList1.HeaderWidth = 217;
            this.rowList1.Location = new System.Drawing.Point(0, 60);
            this.rowList1.MeisaiCells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15")))});
            this.rowList1.MeisaiFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8")))});
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(662, 239);
            this.rowList1.TabIndex = 3;
            this.rowList1.Text = "rowList1";
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
            this.row2.Cells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells8"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells9"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells10"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells11"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells12"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells13"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells14"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells15"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells16"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells17"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells18"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells19"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells20"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells21"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells22"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells23"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells24"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells25"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells26"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells27"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells28"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells29"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells30"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells31"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells32"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells33"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells34"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells35"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells36"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells37"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells38"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells39"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells40"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells41")))});
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells14"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells15"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells16"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells17"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells18"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells19"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells20"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells21"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells22"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells23"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells24"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells25"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells26"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells27"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells28"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells29"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells30"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells31"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells32"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells33"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells34"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells35"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells36"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells37"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells38"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells39"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells40"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells41"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells42"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells43"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells44"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells45"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells46"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells47"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells48"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells49"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells50"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells51"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells52"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells53"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells54"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells55"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells56"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells57"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells58"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells59"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells60"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells61"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells62"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells63"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells64"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells65"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells66"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells67"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells68"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells69"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells70"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells71"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells72"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells73"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells74"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells75"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells76"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells77"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells78"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells79"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells80"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells81"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells82"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells83"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells84"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells85"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells86"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells87"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells88"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells89")))});
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(0, 326);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(643, 500);
            this.row2.TabIndex = 4;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(163, 12);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 5;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(467, 196);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 6;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(62, 541);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(67, 20);
            this.laTextBox2.TabIndex = 7;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(431, 148);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 8;
            // 
            // laComboBox3
            // 
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new System.Drawing.Point(98, 568);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new System.Drawing.Size(121, 21);
            this.laComboBox3.TabIndex = 9;
            // 
            // Table_H06250
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(680, 832);
            this.Controls.Add(this.laComboBox3);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.row2);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.row1);
            this.Name = "Table_H06250";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.Controls.SetChildIndex(this.laComboBox3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Lambda.Controls.Row row1;
        private Lambda.Controls.laCheckBox laCheckBox1;
        private Lambda.Controls.RowList rowList1;
        private Lambda.Controls.Row row2;
        private Lambda.Controls.laComboBox laComboBox1;
        private Lambda.Controls.laTextBox laTextBox1;
        private Lambda.Controls.laTextBox laTextBox2;
        private Lambda.Controls.laComboBox laComboBox2;
        private Lambda.Controls.laComboBox laComboBox3;

        #endregion
    }
}
