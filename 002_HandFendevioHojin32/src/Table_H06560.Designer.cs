namespace Hand.Fendevio.Hojin32
{
    partial class Table_H06560
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        
        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hand.Fendevio.Hojin32.Table_H06560));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox3 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.NOT0;
            this.row1.Cells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2")))});
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2")))});
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(0, 0);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(766, 23);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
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
            this.rowList1.FooterHeight = 259;
            this.rowList1.FooterWidth = 1;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.ROW;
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
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells22"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells23"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells24")))});
            this.rowList1.HeaderHeight = 259;
            this.rowList1.HeaderWidth = 201;
            this.rowList1.Location = new System.Drawing.Point(0, 21);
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
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16")))});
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
            this.rowList1.Size = new System.Drawing.Size(935, 259);
            this.rowList1.TabIndex = 2;
            this.rowList1.Text = "rowList1";
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.NOT0;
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
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells41"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells42"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells43"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells44"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells45"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells46"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells47"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells48"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells49"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells50"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells51"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells52"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells53"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells54"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells55"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells56"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells57"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells58"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells59"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells60"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells61"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells62"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells63"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells64"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells65"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells66"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells67"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells68"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells69"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells70"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells71"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells72"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells73"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells74"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells75"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells76"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells77"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells78"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells79"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells80"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells81"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells82"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells83"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells84"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells85"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells86"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells87"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells88"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells89"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells90"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells91"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells92"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells93"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells94"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells95"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells96"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells97"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells98"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells99"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells100"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells101"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells102"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells103"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells104"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells105"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells106"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells107"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells108"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells109"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells110"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells111"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells112"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells113"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells114"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells115"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells116"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells117"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells118"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells119"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells120")))});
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
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells89"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells90"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells91"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells92"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells93"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells94"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells95"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells96"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells97"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells98"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells99"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells100"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells101"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells102"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells103"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells104"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells105"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells106"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells107"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells108"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells109"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells110"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells111"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells112"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells113"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells114"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells115"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells116"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells117"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells118"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells119"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells120"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells121"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells122"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells123"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells124"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells125"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells126"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells127"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells128"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells129"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells130"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells131"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells132"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells133"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells134"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells135"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells136"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells137"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells138"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells139"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells140"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells141"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells142"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells143"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells144")))});
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(0, 298);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(682, 802);
            this.row2.TabIndex = 3;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(403, 193);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 5;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(346, 151);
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
            this.laTextBox2.Location = new System.Drawing.Point(380, 505);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(67, 20);
            this.laTextBox2.TabIndex = 7;
            // 
            // laComboBox3
            // 
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new System.Drawing.Point(487, 526);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new System.Drawing.Size(121, 21);
            this.laComboBox3.TabIndex = 8;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(204, 3);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(159, 17);
            this.laCheckBox1.TabIndex = 9;
            this.laCheckBox1.Text = "震災特例法第17条の2";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(373, 3);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(180, 17);
            this.laCheckBox2.TabIndex = 10;
            this.laCheckBox2.Text = "震災特例法第17条の2の2";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(563, 3);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(180, 17);
            this.laCheckBox3.TabIndex = 11;
            this.laCheckBox3.Text = "震災特例法第17条の2の3";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // Table_H06560
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(953, 1111);
            this.Controls.Add(this.laCheckBox3);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laComboBox3);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.row2);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "H06560_T_1_1_1";
            this.Name = "Table_H06560";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laComboBox3, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laCheckBox3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
