/*
 * Defines an MDI data-entry form with a header row and two tabbed detail rows, which read and
 * write fields through the data manager D by field-number keys. The tab selection and field
 * NKYOTU_T_1_1_8 are kept in step. Switching tabs writes that field and NKYOTU_T_1_1_9, and
 * entering a known value in NKYOTU_T_1_1_8 switches the tab. Tab and Return are routed between
 * NKYOTU_T_1_1_9 and the first field of whichever tab is selected. Before-calculate checks reject
 * detail values flagged by Utility.IsExistZenkaku and rewrite listed characters in some fields,
 * while Load enables radio buttons according to the category code read from D.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	public class Table_NKYOTU : FormMDIBase
	{
		private System.ComponentModel.IContainer components;
        private Row row1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Row row2;
        private TabPage tabPage2;
        private Row row3;
        private laTextBox laTextBox1;
        private laTextBox laTextBox2;
        private laTextBox laTextBox3;
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laRadioButton laRadioButton3;
        private laRadioButton laRadioButton4;
        private laRadioButton laRadioButton5;
        private laRadioButton laRadioButton6;
        private laRadioButton laRadioButton7;
        private laRadioGroup laRadioGroup2;
        private laRadioButton laRadioButton8;
        private laRadioButton laRadioButton9;
        private laComboBox laComboBox1;

		/// <summary>
		/// Table_NKYOTUクラスの新しいインスタンスを初期化します。
		/// </summary>
		public Table_NKYOTU()
		{
			// InitializeComponent
			InitializeComponent();
		}

		/// <summary>
		/// Table_NKYOTUクラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="dataManager_">データマネージャー</param>
		public Table_NKYOTU(DataManager dataManager_)
		{
			// InitializeComponent
			InitializeComponent();

			// データマネージャーの設定
			this.D = dataManager_;
		}
        
        /// <summary>
        /// Pushes the tab choice into the data. Index 0 writes the first tab's bank text into
        /// NKYOTU_T_1_1_8 with NKYOTU_T_1_1_9 = "1" and moves to NKYOTU_T_2_1_1. Index 1 writes the
        /// second tab's text with "0" and moves to NKYOTU_T_3_1_1. Any other index does nothing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.tabControl1.SelectedIndex)
            {
                case 0:
                    {
                        this.D["NKYOTU_T_1_1_8"].SS = "三菱ＵＦＪ銀行";
                        this.D["NKYOTU_T_1_1_9"].SS = "1";
                        // Moving the cursor into the row just shown keeps input on the visible
                        // page.
                        this.MoveFieldNo("NKYOTU_T_2_1_1");
                        this.ReDraw();
                        break;
                    }
                case 1:
                    {
                        this.D["NKYOTU_T_1_1_8"].SS = "三井住友銀行";
                        this.D["NKYOTU_T_1_1_9"].SS = "0";
                        this.MoveFieldNo("NKYOTU_T_3_1_1");
                        this.ReDraw();
                        break;
                    }
            }
        }

        /// <summary>
        /// Links NKYOTU_T_1_1_9 to the visible tab. Shift+Tab or Shift+Return from the first field
        /// of either tab goes back to NKYOTU_T_1_1_9. Tab or Return from NKYOTU_T_1_1_9 goes
        /// forward to NKYOTU_T_2_1_1 on tab 0, or to NKYOTU_T_3_1_1 otherwise. Every other key and
        /// field falls through to the base movement.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
				switch (e_.KeyEventArgs.Shift)
				{
					case true:
						switch (e_.KeyEventArgs.KeyCode)
						{
							case Keys.Tab:
							case Keys.Return:
								if (e_.FNo == "NKYOTU_T_2_1_1" || e_.FNo == "NKYOTU_T_3_1_1")
								{
									MoveFieldNo("NKYOTU_T_1_1_9");
									e_.Handled = true;
								}
								break;
						}
						break;
					case false:
						switch (e_.KeyEventArgs.KeyCode)
						{
							case Keys.Tab:
							case Keys.Return:
								switch (e_.FNo)
								{
									case "NKYOTU_T_1_1_9":
										if (this.tabControl1.SelectedIndex == 0)
										{
											MoveFieldNo("NKYOTU_T_2_1_1");
										}
										else {
											MoveFieldNo("NKYOTU_T_3_1_1");
										}
										e_.Handled = true;
										break;
								}
								break;
						}
						break;
				}
			}
            catch { }
            finally
            {
                // Runs in finally, so the base movement applies whenever this override did not set
                // Handled, including when the body throws.
                if (e_.Handled == false)
                {
                    base.FormMDIBase_MovingCell(e_);
                }
            }
        }
        private void Table_NKYOTU_Load(object sender, EventArgs e)
        {
            this.KubunSet();
        }
        /// <summary>
        /// Reads the code from X_SHINKOKUKBNkubunCD, maps it with LambdaMainProperty.ShinkokuKubun,
        /// and enables only the laRadioGroup1 buttons tied to that value. For example,
        /// DeclarationReport enables buttons 3 and 4 and disables the other five. Buttons 8 and 9
        /// are not touched.
        /// </summary>
        public void KubunSet()
        {
            ShinkokuKubunCD enumShinkokuKubunCD = LambdaMainProperty.ShinkokuKubun(this.D["X_SHINKOKUKBNkubunCD"].I);

            this.laRadioButton1.Enabled = enumShinkokuKubunCD == ShinkokuKubunCD.Continuation;  
            this.laRadioButton2.Enabled = enumShinkokuKubunCD == ShinkokuKubunCD.AmendedReturnReport;
            this.laRadioButton3.Enabled = enumShinkokuKubunCD == ShinkokuKubunCD.DeclarationReport;
            this.laRadioButton4.Enabled = enumShinkokuKubunCD == ShinkokuKubunCD.DeclarationReport;
            this.laRadioButton5.Enabled = enumShinkokuKubunCD == ShinkokuKubunCD.Errata;
            this.laRadioButton6.Enabled = enumShinkokuKubunCD == ShinkokuKubunCD.Errata;
            this.laRadioButton7.Enabled = enumShinkokuKubunCD == ShinkokuKubunCD.Errata;
            this.ReDraw();
        }

        /// <summary>
        /// e.FNo names the field being entered and e.Value holds the new text, while D still holds
        /// the old value; the old-versus-new comparisons below depend on that.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            if (e.FNo == "NKYOTU_T_1_1_1")
            {
                // Changing NKYOTU_T_1_1_1 from 2 to 3 clears NKYOTU_T_1_1_2, and changing it from
                // 3 back to 2 sets it to 見込. Any other transition leaves NKYOTU_T_1_1_2 alone.
                if (this.D["NKYOTU_T_1_1_1"].I == 2 && int.Parse(e.Value) == 3)
                {
                    this.D["NKYOTU_T_1_1_2"].SS = "";
                    this.ReDraw();
                }
                else if (this.D["NKYOTU_T_1_1_1"].I == 3 && int.Parse(e.Value) == 2)
                {
                    this.D["NKYOTU_T_1_1_2"].SS = "見込";
                    this.ReDraw();
                }
            }
            else if (e.FNo == "NKYOTU_T_1_1_8")
            {
                string strOld = this.D["NKYOTU_T_1_1_8"].S;
                // Only a real change of NKYOTU_T_1_1_8 drives the tab. A known value sets
                // NKYOTU_T_1_1_9 and selects the matching tab. When the index differs, that
                // selection also raises tabControl1_SelectedIndexChanged, which writes the same
                // two fields again and moves the cursor.
                if (strOld != e.Value)
                {
                    switch (e.Value)
                    {
                        case "三菱ＵＦＪ銀行":
                            {
                                this.D["NKYOTU_T_1_1_9"].SS = "1";
                                this.tabControl1.SelectedIndex = 0;
                                this.ReDraw();
                                break;
                            }
                        case "三井住友銀行":
                            {
                                this.D["NKYOTU_T_1_1_9"].SS = "0";
                                this.tabControl1.SelectedIndex = 1;
                                this.ReDraw();
                                break;
                            }
                    }
                }
            }
            else if (e.FNo == "NKYOTU_T_2_1_1" ||
                e.FNo == "NKYOTU_T_2_1_2" ||
                e.FNo == "NKYOTU_T_2_1_3" ||
                e.FNo == "NKYOTU_T_2_1_4" ||
                e.FNo == "NKYOTU_T_2_1_5" ||
                e.FNo == "NKYOTU_T_2_1_6" ||
                e.FNo == "NKYOTU_T_3_1_1" ||
                e.FNo == "NKYOTU_T_3_1_2" ||
                e.FNo == "NKYOTU_T_3_1_3" ||
                e.FNo == "NKYOTU_T_3_1_4" ||
                e.FNo == "NKYOTU_T_3_1_5")
            {
                // This check returns, so the replacement below does not run on a value
                // already rejected here.
                if (Utility.IsExistZenkaku(e.Value))
                {
                    // 全角文字を含んでいます。
                    base.MessageMan.MessageShow("HOJIN014");
                    e.Handled = true;
                    this.ReDraw();
                    return;
                }
                // Only the later fields of each tab get the character replacement; NKYOTU_T_2_1_1
                // to _3 and NKYOTU_T_3_1_1 to _2 pass through the check above alone.
                if (e.FNo == "NKYOTU_T_2_1_4" ||
                    e.FNo == "NKYOTU_T_2_1_5" ||
                    e.FNo == "NKYOTU_T_2_1_6" ||
                    e.FNo == "NKYOTU_T_3_1_3" ||
                    e.FNo == "NKYOTU_T_3_1_4" ||
                    e.FNo == "NKYOTU_T_3_1_5")
                {
                    // findChar and changeChar are parallel arrays of equal length. Each occurrence
                    // of findChar[i] in the value becomes changeChar[i], so the two lists must be
                    // edited together and kept in the same order.
                    char[] findChar = 
                    {
		                 (char)65388,
		                 (char)65389,
		                 (char)65390,
		                 (char)65383,
		                 (char)65384,
		                 (char)65385,
		                 (char)65386,
		                 (char)65387,
		                 (char)65391,
		            };
                    char[] changeChar =
	                {
		                 (char)65428,
		                 (char)65429,
		                 (char)65430,
		                 (char)65393,
		                 (char)65394,
		                 (char)65395,
		                 (char)65396,
		                 (char)65397,
		                 (char)65410,
		            };

                    string strTmp = e.Value;
                    for (int i = 0; i < findChar.Length; i++)
                    {
                        strTmp = strTmp.Replace(findChar[i], changeChar[i]);
                    }
                    // The rewritten value is stored and marked handled only when at least one
                    // character was replaced; an unchanged value is left for normal processing.
                    if (!strTmp.Equals(e.Value))
                    {
                        this.D[e.FNo].SS = strTmp;
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// The form's DefaultFieldNo is NKYOTU_T_1_1_1. When that field is active on first show,
        /// focus goes to the checked button of laRadioGroup1; if no button is checked, focus stays
        /// where it was.
        /// </summary>
        private void Table_NKYOTU_Shown(object sender, EventArgs e)
        {
            if (this.GetActiveFldNo() == "NKYOTU_T_1_1_1")
            {
                foreach (laRadioButton aryRb in this.laRadioGroup1.RadioButton)
                {
                    if (aryRb.Checked)
                    {
                        aryRb.Focus();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// F1 opens the PDF help through ShowHelp.ShowPDFHelp with the fixed number passed here.
        /// </summary>
        private void Table_NKYOTU_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(751);
             }
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base release
        /// its own resources.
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
        /// Builds row1 on top and tabControl1 holding row2 and row3, plus the separate text boxes,
        /// radio groups and combo box. The rows' cells and fixed cells are loaded from the form's
        /// resources. Radio buttons 1, 2, 5, 6 and 7 start disabled until KubunSet runs on Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_NKYOTU));
            this.row1 = new Row();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.row2 = new Row();
            this.tabPage2 = new TabPage();
            this.row3 = new Row();
            this.laTextBox1 = new laTextBox();
            this.laTextBox2 = new laTextBox();
            this.laTextBox3 = new laTextBox();
            this.laRadioGroup1 = new laRadioGroup();
            this.laRadioButton1 = new laRadioButton();
            this.laRadioButton2 = new laRadioButton();
            this.laRadioButton3 = new laRadioButton();
            this.laRadioButton4 = new laRadioButton();
            this.laRadioButton5 = new laRadioButton();
            this.laRadioButton6 = new laRadioButton();
            this.laRadioButton7 = new laRadioButton();
            this.laRadioGroup2 = new laRadioGroup();
            this.laRadioButton8 = new laRadioButton();
            this.laRadioButton9 = new laRadioButton();
            this.laComboBox1 = new laComboBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.laRadioGroup1.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Blue;
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(0, 0);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(653, 163);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 164);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(659, 199);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.row2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(651, 172);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "三菱ＵＦＪ銀行";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = LaColorIndex.Blue;
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells"))));
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells1"))));
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells2"))));
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells3"))));
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells4"))));
            this.row2.Cells.Add(((Cell)(resources.GetObject("row2.Cells5"))));
            this.row2.DataManager = null;
            this.row2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.row2.Editor = null;
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells1"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells2"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells3"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells4"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells5"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells6"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells7"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells8"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells9"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells10"))));
            this.row2.FixedCells.Add(((FixedCell)(resources.GetObject("row2.FixedCells11"))));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(3, 3);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(645, 166);
            this.row2.TabIndex = 0;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.row3);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(651, 172);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "三井住友銀行";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // row3
            // 
            this.row3.BackColor = System.Drawing.Color.LightGray;
            this.row3.CalcColor = LaColorIndex.Blue;
            this.row3.Cells.Add(((Cell)(resources.GetObject("row3.Cells"))));
            this.row3.Cells.Add(((Cell)(resources.GetObject("row3.Cells1"))));
            this.row3.Cells.Add(((Cell)(resources.GetObject("row3.Cells2"))));
            this.row3.Cells.Add(((Cell)(resources.GetObject("row3.Cells3"))));
            this.row3.Cells.Add(((Cell)(resources.GetObject("row3.Cells4"))));
            this.row3.DataManager = null;
            this.row3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.row3.Editor = null;
            this.row3.FixedCells.Add(((FixedCell)(resources.GetObject("row3.FixedCells"))));
            this.row3.FixedCells.Add(((FixedCell)(resources.GetObject("row3.FixedCells1"))));
            this.row3.FixedCells.Add(((FixedCell)(resources.GetObject("row3.FixedCells2"))));
            this.row3.FixedCells.Add(((FixedCell)(resources.GetObject("row3.FixedCells3"))));
            this.row3.FixedCells.Add(((FixedCell)(resources.GetObject("row3.FixedCells4"))));
            this.row3.FixedCells.Add(((FixedCell)(resources.GetObject("row3.FixedCells5"))));
            this.row3.FixedCells.Add(((FixedCell)(resources.GetObject("row3.FixedCells6"))));
            this.row3.FixedCells.Add(((FixedCell)(resources.GetObject("row3.FixedCells7"))));
            this.row3.FixedCells.Add(((FixedCell)(resources.GetObject("row3.FixedCells8"))));
            this.row3.FixedCells.Add(((FixedCell)(resources.GetObject("row3.FixedCells9"))));
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(3, 3);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(645, 166);
            this.row3.TabIndex = 0;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(453, 79);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(406, 42);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 3;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(406, 106);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 4;
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.Controls.Add(this.laRadioButton3);
            this.laRadioGroup1.Controls.Add(this.laRadioButton4);
            this.laRadioGroup1.Controls.Add(this.laRadioButton5);
            this.laRadioGroup1.Controls.Add(this.laRadioButton6);
            this.laRadioGroup1.Controls.Add(this.laRadioButton7);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(96, 24);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton6);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton7);
            this.laRadioGroup1.Size = new System.Drawing.Size(397, 24);
            this.laRadioGroup1.TabIndex = 5;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.AutoSize = true;
            this.laRadioButton1.Enabled = false;
            this.laRadioButton1.Location = new System.Drawing.Point(8, 2);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "中間";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.AutoSize = true;
            this.laRadioButton2.Enabled = false;
            this.laRadioButton2.Location = new System.Drawing.Point(65, 2);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "予定";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.AutoSize = true;
            this.laRadioButton3.Location = new System.Drawing.Point(123, 2);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton3.TabIndex = 2;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "見込";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.AutoSize = true;
            this.laRadioButton4.Location = new System.Drawing.Point(181, 2);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton4.TabIndex = 3;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "確定";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.AutoSize = true;
            this.laRadioButton5.Enabled = false;
            this.laRadioButton5.Location = new System.Drawing.Point(238, 2);
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton5.TabIndex = 4;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "修正";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton6
            // 
            this.laRadioButton6.AutoSize = true;
            this.laRadioButton6.Enabled = false;
            this.laRadioButton6.Location = new System.Drawing.Point(294, 2);
            this.laRadioButton6.Name = "laRadioButton6";
            this.laRadioButton6.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton6.TabIndex = 5;
            this.laRadioButton6.TabStop = true;
            this.laRadioButton6.Text = "更正";
            this.laRadioButton6.UseVisualStyleBackColor = true;
            // 
            // laRadioButton7
            // 
            this.laRadioButton7.AutoSize = true;
            this.laRadioButton7.Enabled = false;
            this.laRadioButton7.Location = new System.Drawing.Point(349, 2);
            this.laRadioButton7.Name = "laRadioButton7";
            this.laRadioButton7.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton7.TabIndex = 6;
            this.laRadioButton7.TabStop = true;
            this.laRadioButton7.Text = "決定";
            this.laRadioButton7.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton8);
            this.laRadioGroup2.Controls.Add(this.laRadioButton9);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(105, 100);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton8);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton9);
            this.laRadioGroup2.Size = new System.Drawing.Size(121, 26);
            this.laRadioGroup2.TabIndex = 6;
            // 
            // laRadioButton8
            // 
            this.laRadioButton8.AutoSize = true;
            this.laRadioButton8.Location = new System.Drawing.Point(13, 3);
            this.laRadioButton8.Name = "laRadioButton8";
            this.laRadioButton8.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton8.TabIndex = 0;
            this.laRadioButton8.TabStop = true;
            this.laRadioButton8.Text = "有";
            this.laRadioButton8.UseVisualStyleBackColor = true;
            // 
            // laRadioButton9
            // 
            this.laRadioButton9.AutoSize = true;
            this.laRadioButton9.Location = new System.Drawing.Point(66, 3);
            this.laRadioButton9.Name = "laRadioButton9";
            this.laRadioButton9.Size = new System.Drawing.Size(39, 17);
            this.laRadioButton9.TabIndex = 1;
            this.laRadioButton9.TabStop = true;
            this.laRadioButton9.Text = "無";
            this.laRadioButton9.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(263, 79);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 7;
            // 
            // Table_NKYOTU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(686, 385);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laRadioGroup2);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "NKYOTU_T_1_1_1";
            this.Name = "Table_NKYOTU";
            this.Load += new System.EventHandler(this.Table_NKYOTU_Load);
            this.Shown += new System.EventHandler(this.Table_NKYOTU_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_NKYOTU_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup2, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup1.PerformLayout();
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
