namespace Hand.Fendevio.Hojin32
{
	partial class Table_CKYOTU_1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private global::System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_CKYOTU_1));
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox4 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox5 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox6 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laCheckBox7 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laRadioGroup3 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton9 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton10 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioGroup4 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton11 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton12 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioGroup5 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton13 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton14 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioGroup6 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton15 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton16 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laCheckBox8 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laRadioGroup1.SuspendLayout();
			this.laRadioGroup2.SuspendLayout();
			this.laRadioGroup3.SuspendLayout();
			this.laRadioGroup4.SuspendLayout();
			this.laRadioGroup5.SuspendLayout();
			this.laRadioGroup6.SuspendLayout();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = global::System.Drawing.Color.LightGray;
			this.row1.CalcColor = global::Hand.Fendevio.Lambda.Controls.LaColorIndex.Green;
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))));
			this.row1.Cells.Add(((global::Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
			this.row1.FixedCells.Add(((global::Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
			this.row1.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new global::System.Drawing.Point(0, 0);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((global::System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new global::System.Drawing.Size(440, 996);
			this.row1.TabIndex = 0;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laRadioGroup1
			// 
			this.laRadioGroup1.BackColor = global::System.Drawing.Color.LightGray;
			this.laRadioGroup1.Cell = null;
			this.laRadioGroup1.Controls.Add(this.laRadioButton1);
			this.laRadioGroup1.Controls.Add(this.laRadioButton2);
			this.laRadioGroup1.CurrentRecordNum = 0;
			this.laRadioGroup1.DataItem = null;
			this.laRadioGroup1.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup1.ForeColor = global::System.Drawing.Color.Black;
			this.laRadioGroup1.IsDBFirstSetting = true;
			this.laRadioGroup1.Location = new global::System.Drawing.Point(1, 461);
			this.laRadioGroup1.Name = "laRadioGroup1";
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1.Size = new global::System.Drawing.Size(415, 19);
			this.laRadioGroup1.TabIndex = 1;
			// 
			// laRadioButton1
			// 
			this.laRadioButton1.AutoSize = true;
			this.laRadioButton1.Location = new global::System.Drawing.Point(11, 1);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new global::System.Drawing.Size(53, 17);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "該当";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			// 
			// laRadioButton2
			// 
			this.laRadioButton2.AutoSize = true;
			this.laRadioButton2.Location = new global::System.Drawing.Point(96, 1);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new global::System.Drawing.Size(67, 17);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "非該当";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup2
			// 
			this.laRadioGroup2.BackColor = global::System.Drawing.Color.LightGray;
			this.laRadioGroup2.Cell = null;
			this.laRadioGroup2.Controls.Add(this.laRadioButton3);
			this.laRadioGroup2.Controls.Add(this.laRadioButton4);
			this.laRadioGroup2.Controls.Add(this.laRadioButton5);
			this.laRadioGroup2.Controls.Add(this.laRadioButton6);
			this.laRadioGroup2.Controls.Add(this.laRadioButton7);
			this.laRadioGroup2.CurrentRecordNum = 0;
			this.laRadioGroup2.DataItem = null;
			this.laRadioGroup2.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup2.ForeColor = global::System.Drawing.Color.Black;
			this.laRadioGroup2.IsDBFirstSetting = true;
			this.laRadioGroup2.Location = new global::System.Drawing.Point(65, 341);
			this.laRadioGroup2.Name = "laRadioGroup2";
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton5);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton6);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton7);
			this.laRadioGroup2.Size = new global::System.Drawing.Size(351, 99);
			this.laRadioGroup2.TabIndex = 2;
			// 
			// laRadioButton3
			// 
			this.laRadioButton3.AutoSize = true;
			this.laRadioButton3.Location = new global::System.Drawing.Point(11, 3);
			this.laRadioButton3.Name = "laRadioButton3";
			this.laRadioButton3.Size = new global::System.Drawing.Size(151, 17);
			this.laRadioButton3.TabIndex = 0;
			this.laRadioButton3.TabStop = true;
			this.laRadioButton3.Text = "従業者数＋事務所数";
			this.laRadioButton3.UseVisualStyleBackColor = true;
			// 
			// laRadioButton4
			// 
			this.laRadioButton4.AutoSize = true;
			this.laRadioButton4.Location = new global::System.Drawing.Point(11, 22);
			this.laRadioButton4.Name = "laRadioButton4";
			this.laRadioButton4.Size = new global::System.Drawing.Size(81, 17);
			this.laRadioButton4.TabIndex = 1;
			this.laRadioButton4.TabStop = true;
			this.laRadioButton4.Text = "従業者数";
			this.laRadioButton4.UseVisualStyleBackColor = true;
			// 
			// laRadioButton5
			// 
			this.laRadioButton5.AutoSize = true;
			this.laRadioButton5.Location = new global::System.Drawing.Point(11, 41);
			this.laRadioButton5.Name = "laRadioButton5";
			this.laRadioButton5.Size = new global::System.Drawing.Size(123, 17);
			this.laRadioButton5.TabIndex = 2;
			this.laRadioButton5.TabStop = true;
			this.laRadioButton5.Text = "固定資産の価額";
			this.laRadioButton5.UseVisualStyleBackColor = true;
			// 
			// laRadioButton6
			// 
			this.laRadioButton6.AutoSize = true;
			this.laRadioButton6.Location = new global::System.Drawing.Point(11, 60);
			this.laRadioButton6.Name = "laRadioButton6";
			this.laRadioButton6.Size = new global::System.Drawing.Size(319, 17);
			this.laRadioButton6.TabIndex = 3;
			this.laRadioButton6.TabStop = true;
			this.laRadioButton6.Text = "発電所用の固定資産の価額＋総固定資産の価額";
			this.laRadioButton6.UseVisualStyleBackColor = true;
			// 
			// laRadioButton7
			// 
			this.laRadioButton7.AutoSize = true;
			this.laRadioButton7.Location = new global::System.Drawing.Point(11, 79);
			this.laRadioButton7.Name = "laRadioButton7";
			this.laRadioButton7.Size = new global::System.Drawing.Size(277, 17);
			this.laRadioButton7.TabIndex = 4;
			this.laRadioButton7.TabStop = true;
			this.laRadioButton7.Text = "電線路の電力の容量＋総固定資産の価額";
			this.laRadioButton7.UseVisualStyleBackColor = true;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new global::System.Drawing.Point(250, 783);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new global::System.Drawing.Size(40, 17);
			this.laCheckBox1.TabIndex = 4;
			this.laCheckBox1.Text = "有";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// laCheckBox2
			// 
			this.laCheckBox2.AutoSize = true;
			this.laCheckBox2.Cell = null;
			this.laCheckBox2.CurrentRecordNum = 0;
			this.laCheckBox2.DataItem = null;
			this.laCheckBox2.Location = new global::System.Drawing.Point(334, 783);
			this.laCheckBox2.Name = "laCheckBox2";
			this.laCheckBox2.Size = new global::System.Drawing.Size(40, 17);
			this.laCheckBox2.TabIndex = 5;
			this.laCheckBox2.Text = "無";
			this.laCheckBox2.UseVisualStyleBackColor = true;
			// 
			// laCheckBox3
			// 
			this.laCheckBox3.AutoSize = true;
			this.laCheckBox3.Cell = null;
			this.laCheckBox3.CurrentRecordNum = 0;
			this.laCheckBox3.DataItem = null;
			this.laCheckBox3.Location = new global::System.Drawing.Point(250, 803);
			this.laCheckBox3.Name = "laCheckBox3";
			this.laCheckBox3.Size = new global::System.Drawing.Size(40, 17);
			this.laCheckBox3.TabIndex = 6;
			this.laCheckBox3.Text = "有";
			this.laCheckBox3.UseVisualStyleBackColor = true;
			// 
			// laCheckBox4
			// 
			this.laCheckBox4.AutoSize = true;
			this.laCheckBox4.Cell = null;
			this.laCheckBox4.CurrentRecordNum = 0;
			this.laCheckBox4.DataItem = null;
			this.laCheckBox4.Location = new global::System.Drawing.Point(334, 803);
			this.laCheckBox4.Name = "laCheckBox4";
			this.laCheckBox4.Size = new global::System.Drawing.Size(40, 17);
			this.laCheckBox4.TabIndex = 7;
			this.laCheckBox4.Text = "無";
			this.laCheckBox4.UseVisualStyleBackColor = true;
			// 
			// laCheckBox5
			// 
			this.laCheckBox5.AutoSize = true;
			this.laCheckBox5.Cell = null;
			this.laCheckBox5.CurrentRecordNum = 0;
			this.laCheckBox5.DataItem = null;
			this.laCheckBox5.Location = new global::System.Drawing.Point(250, 823);
			this.laCheckBox5.Name = "laCheckBox5";
			this.laCheckBox5.Size = new global::System.Drawing.Size(40, 17);
			this.laCheckBox5.TabIndex = 8;
			this.laCheckBox5.Text = "有";
			this.laCheckBox5.UseVisualStyleBackColor = true;
			// 
			// laCheckBox6
			// 
			this.laCheckBox6.AutoSize = true;
			this.laCheckBox6.Cell = null;
			this.laCheckBox6.CurrentRecordNum = 0;
			this.laCheckBox6.DataItem = null;
			this.laCheckBox6.Location = new global::System.Drawing.Point(334, 823);
			this.laCheckBox6.Name = "laCheckBox6";
			this.laCheckBox6.Size = new global::System.Drawing.Size(40, 17);
			this.laCheckBox6.TabIndex = 9;
			this.laCheckBox6.Text = "無";
			this.laCheckBox6.UseVisualStyleBackColor = true;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new global::System.Drawing.Point(216, 102);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new global::System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 0;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new global::System.Drawing.Point(65, 539);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new global::System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 10;
			// 
			// laCheckBox7
			// 
			this.laCheckBox7.AutoSize = true;
			this.laCheckBox7.Cell = null;
			this.laCheckBox7.CurrentRecordNum = 0;
			this.laCheckBox7.DataItem = null;
			this.laCheckBox7.Location = new global::System.Drawing.Point(309, 903);
			this.laCheckBox7.Name = "laCheckBox7";
			this.laCheckBox7.Size = new global::System.Drawing.Size(54, 17);
			this.laCheckBox7.TabIndex = 11;
			this.laCheckBox7.Text = "確定";
			this.laCheckBox7.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup3
			// 
			this.laRadioGroup3.BackColor = global::System.Drawing.Color.LightGray;
			this.laRadioGroup3.Cell = null;
			this.laRadioGroup3.Controls.Add(this.laRadioButton8);
			this.laRadioGroup3.Controls.Add(this.laRadioButton9);
			this.laRadioGroup3.Controls.Add(this.laRadioButton10);
			this.laRadioGroup3.CurrentRecordNum = 0;
			this.laRadioGroup3.DataItem = null;
			this.laRadioGroup3.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup3.ForeColor = global::System.Drawing.Color.Black;
			this.laRadioGroup3.IsDBFirstSetting = true;
			this.laRadioGroup3.Location = new global::System.Drawing.Point(129, 221);
			this.laRadioGroup3.Name = "laRadioGroup3";
			this.laRadioGroup3.RadioButton.Add(this.laRadioButton8);
			this.laRadioGroup3.RadioButton.Add(this.laRadioButton9);
			this.laRadioGroup3.RadioButton.Add(this.laRadioButton10);
			this.laRadioGroup3.Size = new global::System.Drawing.Size(287, 59);
			this.laRadioGroup3.TabIndex = 12;
			// 
			// laRadioButton8
			// 
			this.laRadioButton8.AutoSize = true;
			this.laRadioButton8.Location = new global::System.Drawing.Point(8, 2);
			this.laRadioButton8.Name = "laRadioButton8";
			this.laRadioButton8.Size = new global::System.Drawing.Size(137, 17);
			this.laRadioButton8.TabIndex = 0;
			this.laRadioButton8.TabStop = true;
			this.laRadioButton8.Text = "所得割（第１号）";
			this.laRadioButton8.UseVisualStyleBackColor = true;
			// 
			// laRadioButton9
			// 
			this.laRadioButton9.AutoSize = true;
			this.laRadioButton9.Location = new global::System.Drawing.Point(8, 21);
			this.laRadioButton9.Name = "laRadioButton9";
			this.laRadioButton9.Size = new global::System.Drawing.Size(137, 17);
			this.laRadioButton9.TabIndex = 1;
			this.laRadioButton9.TabStop = true;
			this.laRadioButton9.Text = "収入割（第２号）";
			this.laRadioButton9.UseVisualStyleBackColor = true;
			// 
			// laRadioButton10
			// 
			this.laRadioButton10.AutoSize = true;
			this.laRadioButton10.Location = new global::System.Drawing.Point(8, 40);
			this.laRadioButton10.Name = "laRadioButton10";
			this.laRadioButton10.Size = new global::System.Drawing.Size(277, 17);
			this.laRadioButton10.TabIndex = 2;
			this.laRadioButton10.TabStop = true;
			this.laRadioButton10.Text = "所得割（第１号）及び収入割（第２号）";
			this.laRadioButton10.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup4
			// 
			this.laRadioGroup4.BackColor = global::System.Drawing.Color.LightGray;
			this.laRadioGroup4.Cell = null;
			this.laRadioGroup4.Controls.Add(this.laRadioButton11);
			this.laRadioGroup4.Controls.Add(this.laRadioButton12);
			this.laRadioGroup4.CurrentRecordNum = 0;
			this.laRadioGroup4.DataItem = null;
			this.laRadioGroup4.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup4.ForeColor = global::System.Drawing.Color.Black;
			this.laRadioGroup4.IsDBFirstSetting = true;
			this.laRadioGroup4.Location = new global::System.Drawing.Point(305, 161);
			this.laRadioGroup4.Name = "laRadioGroup4";
			this.laRadioGroup4.RadioButton.Add(this.laRadioButton11);
			this.laRadioGroup4.RadioButton.Add(this.laRadioButton12);
			this.laRadioGroup4.Size = new global::System.Drawing.Size(111, 19);
			this.laRadioGroup4.TabIndex = 14;
			// 
			// laRadioButton11
			// 
			this.laRadioButton11.Location = new global::System.Drawing.Point(14, 1);
			this.laRadioButton11.Name = "laRadioButton11";
			this.laRadioButton11.Size = new global::System.Drawing.Size(40, 17);
			this.laRadioButton11.TabIndex = 0;
			this.laRadioButton11.TabStop = true;
			this.laRadioButton11.Text = "有";
			this.laRadioButton11.UseVisualStyleBackColor = true;
			// 
			// laRadioButton12
			// 
			this.laRadioButton12.Location = new global::System.Drawing.Point(65, 1);
			this.laRadioButton12.Name = "laRadioButton12";
			this.laRadioButton12.Size = new global::System.Drawing.Size(40, 17);
			this.laRadioButton12.TabIndex = 1;
			this.laRadioButton12.TabStop = true;
			this.laRadioButton12.Text = "無";
			this.laRadioButton12.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup5
			// 
			this.laRadioGroup5.BackColor = global::System.Drawing.Color.LightGray;
			this.laRadioGroup5.Cell = null;
			this.laRadioGroup5.Controls.Add(this.laRadioButton13);
			this.laRadioGroup5.Controls.Add(this.laRadioButton14);
			this.laRadioGroup5.CurrentRecordNum = 0;
			this.laRadioGroup5.DataItem = null;
			this.laRadioGroup5.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup5.ForeColor = global::System.Drawing.Color.Black;
			this.laRadioGroup5.IsDBFirstSetting = true;
			this.laRadioGroup5.Location = new global::System.Drawing.Point(305, 181);
			this.laRadioGroup5.Name = "laRadioGroup5";
			this.laRadioGroup5.RadioButton.Add(this.laRadioButton13);
			this.laRadioGroup5.RadioButton.Add(this.laRadioButton14);
			this.laRadioGroup5.Size = new global::System.Drawing.Size(111, 19);
			this.laRadioGroup5.TabIndex = 15;
			// 
			// laRadioButton13
			// 
			this.laRadioButton13.Location = new global::System.Drawing.Point(14, 1);
			this.laRadioButton13.Name = "laRadioButton13";
			this.laRadioButton13.Size = new global::System.Drawing.Size(40, 17);
			this.laRadioButton13.TabIndex = 0;
			this.laRadioButton13.TabStop = true;
			this.laRadioButton13.Text = "有";
			this.laRadioButton13.UseVisualStyleBackColor = true;
			// 
			// laRadioButton14
			// 
			this.laRadioButton14.Location = new global::System.Drawing.Point(65, 1);
			this.laRadioButton14.Name = "laRadioButton14";
			this.laRadioButton14.Size = new global::System.Drawing.Size(40, 17);
			this.laRadioButton14.TabIndex = 1;
			this.laRadioButton14.TabStop = true;
			this.laRadioButton14.Text = "無";
			this.laRadioButton14.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup6
			// 
			this.laRadioGroup6.BackColor = global::System.Drawing.Color.LightGray;
			this.laRadioGroup6.Cell = null;
			this.laRadioGroup6.Controls.Add(this.laRadioButton15);
			this.laRadioGroup6.Controls.Add(this.laRadioButton16);
			this.laRadioGroup6.CurrentRecordNum = 0;
			this.laRadioGroup6.DataItem = null;
			this.laRadioGroup6.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup6.ForeColor = global::System.Drawing.Color.Black;
			this.laRadioGroup6.IsDBFirstSetting = true;
			this.laRadioGroup6.Location = new global::System.Drawing.Point(129, 281);
			this.laRadioGroup6.Name = "laRadioGroup6";
			this.laRadioGroup6.RadioButton.Add(this.laRadioButton15);
			this.laRadioGroup6.RadioButton.Add(this.laRadioButton16);
			this.laRadioGroup6.Size = new global::System.Drawing.Size(287, 19);
			this.laRadioGroup6.TabIndex = 16;
			// 
			// laRadioButton15
			// 
			this.laRadioButton15.Location = new global::System.Drawing.Point(8, 1);
			this.laRadioButton15.Name = "laRadioButton15";
			this.laRadioButton15.Size = new global::System.Drawing.Size(40, 17);
			this.laRadioButton15.TabIndex = 0;
			this.laRadioButton15.TabStop = true;
			this.laRadioButton15.Text = "有";
			this.laRadioButton15.UseVisualStyleBackColor = true;
			// 
			// laRadioButton16
			// 
			this.laRadioButton16.Location = new global::System.Drawing.Point(78, 1);
			this.laRadioButton16.Name = "laRadioButton16";
			this.laRadioButton16.Size = new global::System.Drawing.Size(41, 17);
			this.laRadioButton16.TabIndex = 1;
			this.laRadioButton16.TabStop = true;
			this.laRadioButton16.Text = "無";
			this.laRadioButton16.UseVisualStyleBackColor = true;
			// 
			// laCheckBox8
			// 
			this.laCheckBox8.AutoSize = true;
			this.laCheckBox8.Cell = null;
			this.laCheckBox8.CurrentRecordNum = 0;
			this.laCheckBox8.DataItem = null;
			this.laCheckBox8.Location = new global::System.Drawing.Point(137, 302);
			this.laCheckBox8.Name = "laCheckBox8";
			this.laCheckBox8.Size = new global::System.Drawing.Size(96, 17);
			this.laCheckBox8.TabIndex = 17;
			this.laCheckBox8.Text = "第３号のみ";
			this.laCheckBox8.UseVisualStyleBackColor = true;
			// 
			// Table_CKYOTU_1
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new global::System.Drawing.Size(461, 1008);
			this.Controls.Add(this.laCheckBox8);
			this.Controls.Add(this.laRadioGroup6);
			this.Controls.Add(this.laRadioGroup5);
			this.Controls.Add(this.laRadioGroup4);
			this.Controls.Add(this.laRadioGroup3);
			this.Controls.Add(this.laCheckBox7);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.laCheckBox6);
			this.Controls.Add(this.laCheckBox5);
			this.Controls.Add(this.laCheckBox4);
			this.Controls.Add(this.laCheckBox3);
			this.Controls.Add(this.laCheckBox2);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.laRadioGroup2);
			this.Controls.Add(this.laRadioGroup1);
			this.Controls.Add(this.row1);
			this.Name = "Table_CKYOTU_1";
			this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.Table_CKYOTU_1_KeyDown);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laRadioGroup1, 0);
			this.Controls.SetChildIndex(this.laRadioGroup2, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.laCheckBox2, 0);
			this.Controls.SetChildIndex(this.laCheckBox3, 0);
			this.Controls.SetChildIndex(this.laCheckBox4, 0);
			this.Controls.SetChildIndex(this.laCheckBox5, 0);
			this.Controls.SetChildIndex(this.laCheckBox6, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.laCheckBox7, 0);
			this.Controls.SetChildIndex(this.laRadioGroup3, 0);
			this.Controls.SetChildIndex(this.laRadioGroup4, 0);
			this.Controls.SetChildIndex(this.laRadioGroup5, 0);
			this.Controls.SetChildIndex(this.laRadioGroup6, 0);
			this.Controls.SetChildIndex(this.laCheckBox8, 0);
			this.laRadioGroup1.ResumeLayout(false);
			this.laRadioGroup1.PerformLayout();
			this.laRadioGroup2.ResumeLayout(false);
			this.laRadioGroup2.PerformLayout();
			this.laRadioGroup3.ResumeLayout(false);
			this.laRadioGroup3.PerformLayout();
			this.laRadioGroup4.ResumeLayout(false);
			this.laRadioGroup5.ResumeLayout(false);
			this.laRadioGroup6.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private global::Hand.Fendevio.Lambda.Controls.Row row1;
		private global::Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;
		private global::Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton5;
		private global::Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
		private global::Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
		private global::Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox3;
		private global::Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox4;
		private global::Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox5;
		private global::Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox6;
		private global::Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private global::Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private global::Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox7;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton6;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton7;
		private global::Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup3;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton8;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton9;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton10;
		private global::Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup4;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton11;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton12;
		private global::Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup5;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton13;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton14;
		private global::Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton15;
		private global::Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton16;
		private global::Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox8;
	}
}
