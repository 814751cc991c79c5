/*
 * Shows a print-settings dialog of seven questions, each answered "yes", "no" or "not for head
 * office only", and stores each answer as 0, 1 or 2 in a DataManager item. On load it picks seven
 * item keys by formName, reads each item's C value and checks the matching radio button. On OK,
 * SetValues writes each group's choice into the item's SS, and the calculation for this form is
 * then forced to rerun. The key fields are shared state filled in OnLoad, so OnLoad must run
 * before SetValues. Each radio triple sits in its own panel, which keeps its three buttons
 * mutually exclusive.
 */
namespace Hand.Fendevio.Hojin32
{
    using Hand.Fendevio.Lambda;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Dialog_C06000 : FormDialogBaseHojin
    {
        private IContainer components;
        /// <summary>
        /// Radio buttons come in triples (1–3, 4–6, up to 19–21). Within a triple the first, second
        /// and third buttons stand for the stored values 0, 1 and 2, and each triple is tied to one
        /// _table key.
        /// </summary>
        public RadioButton radioButton5;
        public RadioButton radioButton4;
        private Label label2;
        public RadioButton radioButton2;
        public RadioButton radioButton1;
        private Label label1;
        public RadioButton radioButton3;
        public RadioButton radioButton6;
        public RadioButton radioButton9;
        public RadioButton radioButton8;
        public RadioButton radioButton7;
        private Label label3;
        public RadioButton radioButton18;
        public RadioButton radioButton17;
        public RadioButton radioButton16;
        private Label label6;
        public RadioButton radioButton15;
        public RadioButton radioButton14;
        public RadioButton radioButton13;
        private Label label5;
        private Panel panel2;
        private Panel panel1;
        private Panel panel3;
        private Panel panel5;
        private Panel panel4;
        private Panel panel6;
        private Label label4;
        public RadioButton radioButton12;
        public RadioButton radioButton10;
        public RadioButton radioButton11;
        private Panel panel7;
        private Label label7;
        public RadioButton radioButton21;
        public RadioButton radioButton19;
        public RadioButton radioButton20;
        protected GroupBox groupBox2;
        protected GroupBox groupBox3;
        protected GroupBox groupBox4;
        /// <summary>
        /// Item keys into dataManager, one per question, in the same order as the radio triples.
        /// They stay empty until OnLoad assigns them.
        /// </summary>
        private string _table1 = string.Empty;
        private string _table2 = string.Empty;
        private string _table3 = string.Empty;
        private string _table4 = string.Empty;
        private string _table5 = string.Empty;
        private string _table6 = string.Empty;
        private string _table7 = string.Empty;

        /// <summary>
        /// Parameterless constructor for the designer; it passes no DataManager or form name to the
        /// base.
        /// </summary>
        public Dialog_C06000()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runtime constructor. The DataManager and form name given to the base are what OnLoad and
        /// SetValues reach as base.dataManager and base.formName.
        /// </summary>
        public Dialog_C06000(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
        {
            this.InitializeComponent();
        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // Minimum and initial size are the same, 488 by 609, so the dialog opens at its
            // smallest allowed size.
            Utility.FormMinimumSizeChange(this, new Size(0x1e8, 0x261));
            Utility.FormSizeChange(this, new Size(0x1e8, 0x261));
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(0x2b);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // SetValues must run first so that the forced calculation for this form sees the newly
            // written choices.
            this.SetValues();
            base.dataManager.ForcedInvokeCalculate(base.formName);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is set and when disposal comes from Dispose
            // rather than a finalizer. Base disposal follows in either case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Dialog_C06000_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 goes to the same handler as the Help button.
            if (Keys.F1 == e.KeyCode)
            {
                this.buttonHelp_Click(sender, e);
            }
        }

        /// <summary>
        /// Builds three group boxes inside the inherited ultraGroupBox1: groupBox3 holds panels 1
        /// and 2, groupBox2 holds panels 7 and 3, and groupBox4 holds panels 4, 5 and 6. Each panel
        /// carries one question label and one radio triple. WinForms makes radio buttons exclusive
        /// within their parent container, so one panel per triple keeps the seven answers
        /// independent. The first button of each triple starts checked, and OnLoad then overrides
        /// this from the data.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new GroupBox();
            this.panel7 = new Panel();
            this.label7 = new Label();
            this.radioButton21 = new RadioButton();
            this.radioButton19 = new RadioButton();
            this.radioButton20 = new RadioButton();
            this.panel3 = new Panel();
            this.label2 = new Label();
            this.radioButton6 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.label1 = new Label();
            this.radioButton9 = new RadioButton();
            this.radioButton8 = new RadioButton();
            this.radioButton7 = new RadioButton();
            this.label3 = new Label();
            this.groupBox3 = new GroupBox();
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.radioButton12 = new RadioButton();
            this.radioButton10 = new RadioButton();
            this.radioButton11 = new RadioButton();
            this.groupBox4 = new GroupBox();
            this.panel6 = new Panel();
            this.radioButton18 = new RadioButton();
            this.label6 = new Label();
            this.radioButton17 = new RadioButton();
            this.radioButton16 = new RadioButton();
            this.panel5 = new Panel();
            this.panel4 = new Panel();
            this.label5 = new Label();
            this.radioButton15 = new RadioButton();
            this.radioButton13 = new RadioButton();
            this.radioButton14 = new RadioButton();
            ((ISupportInitialize)this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            base.SuspendLayout();
            this.ultraGroupBox1.Controls.Add(this.groupBox3);
            this.ultraGroupBox1.Controls.Add(this.groupBox2);
            this.ultraGroupBox1.Controls.Add(this.groupBox4);
            this.ultraGroupBox1.Size = new Size(0x1e2, 0x1e2);
            this.ultraGroupBox1.TabIndex = 0;
            this.buttonCancel.Location = new Point(0x160, 12);
            this.buttonCancel.TabIndex = 10;
            this.buttonOK.Location = new Point(0xf1, 12);
            this.buttonOK.TabIndex = 9;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonHelp.TabIndex = 11;
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
            this.groupBox2.BackColor = Color.Transparent;
            this.groupBox2.Controls.Add(this.panel7);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Location = new Point(20, 0x86);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox2.Size = new Size(0x1b5, 140);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.panel7.Controls.Add(this.label7);
            this.panel7.Controls.Add(this.radioButton21);
            this.panel7.Controls.Add(this.radioButton19);
            this.panel7.Controls.Add(this.radioButton20);
            this.panel7.Location = new Point(7, 11);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(0x1a8, 0x3f);
            this.panel7.TabIndex = 0;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 12);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x100, 20);
            this.label7.TabIndex = 0;
            this.label7.Text = "「経理責任者ふりがな」を印字しますか？";
            this.radioButton21.AutoSize = true;
            this.radioButton21.Location = new Point(0x10b, 0x21);
            this.radioButton21.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new Size(0x90, 0x18);
            this.radioButton21.TabIndex = 3;
            this.radioButton21.Text = "本社だけ印字しない";
            this.radioButton21.UseVisualStyleBackColor = true;
            this.radioButton19.AutoSize = true;
            this.radioButton19.Checked = true;
            this.radioButton19.Location = new Point(0x10, 0x21);
            this.radioButton19.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new Size(0x35, 0x18);
            this.radioButton19.TabIndex = 1;
            this.radioButton19.TabStop = true;
            this.radioButton19.Text = "はい";
            this.radioButton19.UseVisualStyleBackColor = true;
            this.radioButton20.AutoSize = true;
            this.radioButton20.Location = new Point(0x87, 0x21);
            this.radioButton20.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new Size(0x42, 0x18);
            this.radioButton20.TabIndex = 2;
            this.radioButton20.Text = "いいえ";
            this.radioButton20.UseVisualStyleBackColor = true;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.radioButton6);
            this.panel3.Controls.Add(this.radioButton4);
            this.panel3.Controls.Add(this.radioButton5);
            this.panel3.Location = new Point(7, 0x49);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x1a8, 0x3f);
            this.panel3.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xcc, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "「経理責任者」を印字しますか？";
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new Point(0x10b, 0x21);
            this.radioButton6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new Size(0x90, 0x18);
            this.radioButton6.TabIndex = 3;
            this.radioButton6.Text = "本社だけ印字しない";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new Point(0x10, 0x21);
            this.radioButton4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new Size(0x35, 0x18);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "はい";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new Point(0x87, 0x21);
            this.radioButton5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new Size(0x42, 0x18);
            this.radioButton5.TabIndex = 2;
            this.radioButton5.Text = "いいえ";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new Point(0x10b, 0x21);
            this.radioButton3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size(0x90, 0x18);
            this.radioButton3.TabIndex = 3;
            this.radioButton3.Text = "本社だけ印字しない";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point(0x87, 0x21);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(0x42, 0x18);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "いいえ";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(0x10, 0x21);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(0x35, 0x18);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "はい";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xcc, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "「代表者氏名」を印字しますか？";
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new Point(0x10b, 0x21);
            this.radioButton9.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new Size(0x90, 0x18);
            this.radioButton9.TabIndex = 3;
            this.radioButton9.Text = "本社だけ印字しない";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new Point(0x87, 0x21);
            this.radioButton8.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new Size(0x42, 0x18);
            this.radioButton8.TabIndex = 2;
            this.radioButton8.Text = "いいえ";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton7.AutoSize = true;
            this.radioButton7.Checked = true;
            this.radioButton7.Location = new Point(0x10, 0x21);
            this.radioButton7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new Size(0x35, 0x18);
            this.radioButton7.TabIndex = 1;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "はい";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 12);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x141, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "「税理士氏名（肩書・付記含む）」を印字しますか？";
            this.groupBox3.BackColor = Color.Transparent;
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Location = new Point(20, -3);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox3.Size = new Size(0x1b5, 140);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.panel2.Controls.Add(this.radioButton3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Location = new Point(7, 0x49);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x1a8, 0x3f);
            this.panel2.TabIndex = 2;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.radioButton12);
            this.panel1.Controls.Add(this.radioButton10);
            this.panel1.Controls.Add(this.radioButton11);
            this.panel1.Location = new Point(7, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1a8, 0x3f);
            this.panel1.TabIndex = 1;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(13, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x100, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "「代表者氏名ふりがな」を印字しますか？";
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new Point(0x10c, 30);
            this.radioButton12.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new Size(0x90, 0x18);
            this.radioButton12.TabIndex = 3;
            this.radioButton12.Text = "本社だけ印字しない";
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton10.AutoSize = true;
            this.radioButton10.Checked = true;
            this.radioButton10.Location = new Point(0x11, 30);
            this.radioButton10.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new Size(0x35, 0x18);
            this.radioButton10.TabIndex = 1;
            this.radioButton10.TabStop = true;
            this.radioButton10.Text = "はい";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new Point(0x88, 30);
            this.radioButton11.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new Size(0x42, 0x18);
            this.radioButton11.TabIndex = 2;
            this.radioButton11.Text = "いいえ";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.groupBox4.BackColor = Color.Transparent;
            this.groupBox4.Controls.Add(this.panel6);
            this.groupBox4.Controls.Add(this.panel5);
            this.groupBox4.Controls.Add(this.panel4);
            this.groupBox4.Location = new Point(20, 0x10f);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox4.Size = new Size(0x1b5, 0xca);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.panel6.Controls.Add(this.radioButton18);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.radioButton17);
            this.panel6.Controls.Add(this.radioButton16);
            this.panel6.Location = new Point(7, 0x87);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0x1a8, 0x3f);
            this.panel6.TabIndex = 8;
            this.radioButton18.AutoSize = true;
            this.radioButton18.Location = new Point(0x10b, 0x21);
            this.radioButton18.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new Size(0x90, 0x18);
            this.radioButton18.TabIndex = 3;
            this.radioButton18.Text = "本社だけ印字しない";
            this.radioButton18.UseVisualStyleBackColor = true;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 12);
            this.label6.Name = "label6";
            this.label6.Size = new Size(230, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "「税理士電話番号」を印字しますか？";
            this.radioButton17.AutoSize = true;
            this.radioButton17.Location = new Point(0x87, 0x21);
            this.radioButton17.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new Size(0x42, 0x18);
            this.radioButton17.TabIndex = 2;
            this.radioButton17.Text = "いいえ";
            this.radioButton17.UseVisualStyleBackColor = true;
            this.radioButton16.AutoSize = true;
            this.radioButton16.Checked = true;
            this.radioButton16.Location = new Point(0x10, 0x21);
            this.radioButton16.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new Size(0x35, 0x18);
            this.radioButton16.TabIndex = 1;
            this.radioButton16.TabStop = true;
            this.radioButton16.Text = "はい";
            this.radioButton16.UseVisualStyleBackColor = true;
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.radioButton9);
            this.panel5.Controls.Add(this.radioButton7);
            this.panel5.Controls.Add(this.radioButton8);
            this.panel5.Location = new Point(7, 0x49);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0x1a8, 0x3f);
            this.panel5.TabIndex = 7;
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.radioButton15);
            this.panel4.Controls.Add(this.radioButton13);
            this.panel4.Controls.Add(this.radioButton14);
            this.panel4.Location = new Point(7, 11);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x1a8, 0x3f);
            this.panel4.TabIndex = 6;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 14);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x127, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "「事務所名又は税理士法人名」を印字しますか？";
            this.radioButton15.AutoSize = true;
            this.radioButton15.Location = new Point(0x10b, 0x23);
            this.radioButton15.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new Size(0x90, 0x18);
            this.radioButton15.TabIndex = 3;
            this.radioButton15.Text = "本社だけ印字しない";
            this.radioButton15.UseVisualStyleBackColor = true;
            this.radioButton13.AutoSize = true;
            this.radioButton13.Checked = true;
            this.radioButton13.Location = new Point(0x10, 0x23);
            this.radioButton13.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new Size(0x35, 0x18);
            this.radioButton13.TabIndex = 1;
            this.radioButton13.TabStop = true;
            this.radioButton13.Text = "はい";
            this.radioButton13.UseVisualStyleBackColor = true;
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new Point(0x87, 0x23);
            this.radioButton14.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new Size(0x42, 0x18);
            this.radioButton14.TabIndex = 2;
            this.radioButton14.Text = "いいえ";
            this.radioButton14.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(0x1e2, 570);
            this.Margin = new System.Windows.Forms.Padding(5, 0x16, 5, 0x16);
            base.Name = "Dialog_C06000";
            this.Text = "第二十号の三様式　市町村民税の予定申告書";
            base.Title = "印字設定";
            this.KeyDown += new KeyEventHandler(this.Dialog_C06000_KeyDown);
            ((ISupportInitialize)this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            base.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Data access is skipped in the designer, where the parameterless constructor supplies
            // no DataManager.
            if (!base.DesignMode)
            {
                // The window title comes from the MainMenu row whose ID equals formName. With no
                // matching row, the designer's title stays.
                DataRow[] rowArray = base.dataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", base.formName));
                if (rowArray.Length > 0)
                {
                    this.Text = rowArray[0]["MEI"].ToString();
                }
                // C20300 and C20000 both map to the C20000 items, with the seventh key ending in
                // _10. C07001, C07002 and every other form name map to the C06000 items, with the
                // seventh key ending in _9.
                if (base.formName == "C20300")
                {
                    this._table1 = "C20000_T_1_1_1";
                    this._table2 = "C20000_T_1_1_2";
                    this._table3 = "C20000_T_1_1_3";
                    this._table4 = "C20000_T_1_1_6";
                    this._table5 = "C20000_T_1_1_7";
                    this._table6 = "C20000_T_1_1_8";
                    this._table7 = "C20000_T_1_1_10";
                }
                else if (base.formName == "C20000")
                {
                    this._table1 = "C20000_T_1_1_1";
                    this._table2 = "C20000_T_1_1_2";
                    this._table3 = "C20000_T_1_1_3";
                    this._table4 = "C20000_T_1_1_6";
                    this._table5 = "C20000_T_1_1_7";
                    this._table6 = "C20000_T_1_1_8";
                    this._table7 = "C20000_T_1_1_10";
                }
                else if ((base.formName == "C07001") || (base.formName == "C07002"))
                {
                    this._table1 = "C06000_T_1_1_1";
                    this._table2 = "C06000_T_1_1_2";
                    this._table3 = "C06000_T_1_1_3";
                    this._table4 = "C06000_T_1_1_6";
                    this._table5 = "C06000_T_1_1_7";
                    this._table6 = "C06000_T_1_1_8";
                    this._table7 = "C06000_T_1_1_9";
                }
                else
                {
                    this._table1 = "C06000_T_1_1_1";
                    this._table2 = "C06000_T_1_1_2";
                    this._table3 = "C06000_T_1_1_3";
                    this._table4 = "C06000_T_1_1_6";
                    this._table5 = "C06000_T_1_1_7";
                    this._table6 = "C06000_T_1_1_8";
                    this._table7 = "C06000_T_1_1_9";
                }
                // Each item's C picks the checked button of its triple. For example, C = 2 for
                // _table1 checks radioButton3 and clears radioButton1 and radioButton2. A value
                // outside 0, 1 and 2 clears all three buttons, leaving that group with nothing
                // checked.
                decimal c = base.dataManager[this._table1].C;
                this.radioButton1.Checked = c == 0M;
                this.radioButton2.Checked = c == 1M;
                this.radioButton3.Checked = c == 2M;
                c = base.dataManager[this._table2].C;
                this.radioButton4.Checked = c == 0M;
                this.radioButton5.Checked = c == 1M;
                this.radioButton6.Checked = c == 2M;
                c = base.dataManager[this._table3].C;
                this.radioButton7.Checked = c == 0M;
                this.radioButton8.Checked = c == 1M;
                this.radioButton9.Checked = c == 2M;
                c = base.dataManager[this._table4].C;
                this.radioButton10.Checked = c == 0M;
                this.radioButton11.Checked = c == 1M;
                this.radioButton12.Checked = c == 2M;
                c = base.dataManager[this._table5].C;
                this.radioButton13.Checked = c == 0M;
                this.radioButton14.Checked = c == 1M;
                this.radioButton15.Checked = c == 2M;
                c = base.dataManager[this._table6].C;
                this.radioButton16.Checked = c == 0M;
                this.radioButton17.Checked = c == 1M;
                this.radioButton18.Checked = c == 2M;
                c = base.dataManager[this._table7].C;
                this.radioButton19.Checked = c == 0M;
                this.radioButton20.Checked = c == 1M;
                this.radioButton21.Checked = c == 2M;
            }
        }

        /// <summary>
        /// Writes each triple's choice as the text "0", "1" or "2" into its item's SS, while the
        /// load path reads the numeric C. When no button of a triple is checked, as after an
        /// out-of-range C on load, that item's SS is left untouched. Because the method is virtual,
        /// buttonOK_Click calls any override a subclass provides.
        /// </summary>
        protected virtual void SetValues()
        {
            if (this.radioButton1.Checked)
            {
                base.dataManager[this._table1].SS = "0";
            }
            else if (this.radioButton2.Checked)
            {
                base.dataManager[this._table1].SS = "1";
            }
            else if (this.radioButton3.Checked)
            {
                base.dataManager[this._table1].SS = "2";
            }
            if (this.radioButton4.Checked)
            {
                base.dataManager[this._table2].SS = "0";
            }
            else if (this.radioButton5.Checked)
            {
                base.dataManager[this._table2].SS = "1";
            }
            else if (this.radioButton6.Checked)
            {
                base.dataManager[this._table2].SS = "2";
            }
            if (this.radioButton7.Checked)
            {
                base.dataManager[this._table3].SS = "0";
            }
            else if (this.radioButton8.Checked)
            {
                base.dataManager[this._table3].SS = "1";
            }
            else if (this.radioButton9.Checked)
            {
                base.dataManager[this._table3].SS = "2";
            }
            if (this.radioButton10.Checked)
            {
                base.dataManager[this._table4].SS = "0";
            }
            else if (this.radioButton11.Checked)
            {
                base.dataManager[this._table4].SS = "1";
            }
            else if (this.radioButton12.Checked)
            {
                base.dataManager[this._table4].SS = "2";
            }
            if (this.radioButton13.Checked)
            {
                base.dataManager[this._table5].SS = "0";
            }
            else if (this.radioButton14.Checked)
            {
                base.dataManager[this._table5].SS = "1";
            }
            else if (this.radioButton15.Checked)
            {
                base.dataManager[this._table5].SS = "2";
            }
            if (this.radioButton16.Checked)
            {
                base.dataManager[this._table6].SS = "0";
            }
            else if (this.radioButton17.Checked)
            {
                base.dataManager[this._table6].SS = "1";
            }
            else if (this.radioButton18.Checked)
            {
                base.dataManager[this._table6].SS = "2";
            }
            // The last triple (19–21) belongs to the question in panel7 and writes to _table7,
            // whose key ends in _10 or _9 depending on the form name.
            if (this.radioButton19.Checked)
            {
                base.dataManager[this._table7].SS = "0";
            }
            else if (this.radioButton20.Checked)
            {
                base.dataManager[this._table7].SS = "1";
            }
            else if (this.radioButton21.Checked)
            {
                base.dataManager[this._table7].SS = "2";
            }
        }
    }
}
