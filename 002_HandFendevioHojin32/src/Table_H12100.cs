/*
 * An MDI input form whose body is a single row list, filled from the data manager's "H121001"
 * table, with three text boxes and a combo box placed at fixed points. DBReDraw rebuilds the
 * grid's rows. The cell-moving override rewires Tab, Return, Shift+Tab/Return, Right and Left
 * between the list's "H12100_D_1_C…" cells and the "H12100_T_1_1_…" fields, and passes every key
 * it does not claim to the base form. F1 opens a PDF help page, and base key handling still runs
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public class Table_H12100 : FormMDIBase
    {
        private IContainer components;

		/// <summary>
		/// The only grid on the form; its header, footer and detail cells all come from the form's
		/// resources, and its DesignRowCount of 10 also sets how many rows DBReDraw prepares.
		/// </summary>
		private RowList rowList1;

		/// <summary>
		/// The three text boxes and the combo box start with no cell or data item and with IsInput
		/// false; only their position and size are set.
		/// </summary>
		private laTextBox laTextBox1;

		private laTextBox laTextBox2;

		private laTextBox laTextBox3;

		private laComboBox laComboBox1;

		public Table_H12100(DataManager dm)
        {
            InitializeComponent();
            this.D = dm;
		}

		public override void DBReDraw()
        {
            // CreateInitDBRows runs first with the grid's design row count (10); then an empty
            // filter selects every row of H121001, ordered by VIEWIDX, for the detail area.
            this.D.CreateInitDBRows("H121001", this.rowList1.DesignRowCount);
            this.rowList1.meisai.DataRows = this.D.T.Tables["H121001"].Select("", "VIEWIDX");
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1) {
               ShowHelp.ShowPDFHelp(423);
               // Setting Handled here does not skip base.OnKeyDown below.
               e.Handled = true;
            }
            base.OnKeyDown(e);
        }

		public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
        {
			try
            {
				// Tab and Return are treated alike, and Shift reverses the direction.
				if (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)
                {
					if (e_.KeyEventArgs.Shift)
                    {
						string fNo = e_.FNo;
						if (fNo != null)
                        {
							switch (fNo)
							{
							case "H12100_D_1_C14":
							case "H12100_D_1_C15":
							case "H12100_D_1_C16":
							case "H12100_D_1_C17":
							case "H12100_D_1_C18":
							case "H12100_D_1_C19":
							case "H12100_D_1_C20":
							case "H12100_D_1_C21":
							case "H12100_D_1_C22":
							case "H12100_D_1_C23":
							{
								// On any row but the first, break leaves Handled false, so the
								// base navigation moves the cursor instead.
								if (!base.GetIsFirstRow())
								{
									break;
								}
								// The fourth '_' part gives the column: "H12100_D_1_C15" yields
								// 15, so the target is T_1_1_{10*(15-13)} = T_1_1_20.
								int column = Convert.ToInt32(e_.FNo.Split(new char[]
								{
									'_'
								})[3].Replace("C", ""));
								this.MoveFieldNo(string.Format("H12100_T_1_1_{0}", 10 * (column - 13)));
								e_.Handled = true;
								break;
							}
							case "H12100_D_1_C25":
								if (!base.GetIsFirstRow())
								{
									break;
								}
								this.MoveFieldNo("H12100_T_1_1_201");
								e_.Handled = true;
								break;
							case "H12100_T_1_1_2":
								base.MoveFieldNo(this.rowList1, "H12100_D_1_C13", true);
								e_.Handled = true;
								break;
							case "H12100_T_1_1_12":
							case "H12100_T_1_1_22":
							case "H12100_T_1_1_32":
							case "H12100_T_1_1_42":
							case "H12100_T_1_1_52":
							case "H12100_T_1_1_62":
							case "H12100_T_1_1_72":
							case "H12100_T_1_1_82":
							case "H12100_T_1_1_92":
							{
								// The fifth part is the field number, and integer division
								// truncates it before RoundDown: T_1_1_32 gives 3, so the target
								// is C16.
								int fieldNum = Convert.ToInt32(e_.FNo.Split(new char[]
								{
									'_'
								})[4]);
								base.MoveFieldNo(this.rowList1, string.Format("H12100_D_1_C{0}", 13 + Convert.ToInt32(Utility.RoundDown((decimal)(fieldNum / 10), 0))), true);
								e_.Handled = true;
								break;
							}
							case "H12100_T_1_1_201":
								base.MoveFieldNo(this.rowList1, "H12100_D_1_C24", true);
								e_.Handled = true;
								break;
							}
						}
                    }
                    else
                    {
						string fNo2 = e_.FNo;
						if (fNo2 != null)
                        {
							switch (fNo2)
							{
							case "H12100_D_1_C13":
							case "H12100_D_1_C14":
							case "H12100_D_1_C15":
							case "H12100_D_1_C16":
							case "H12100_D_1_C17":
							case "H12100_D_1_C18":
							case "H12100_D_1_C19":
							case "H12100_D_1_C20":
							case "H12100_D_1_C21":
							case "H12100_D_1_C22":
							{
								if (!base.GetIsFirstRow())
								{
									break;
								}
								int column = Convert.ToInt32(e_.FNo.Split(new char[]
								{
									'_'
								})[3].Replace("C", ""));
								// Forward from C13 through C22 the target is 2 + 10*(column-13):
								// C13 goes to T_1_1_2 and C22 goes to T_1_1_92.
								this.MoveFieldNo(string.Format("H12100_T_1_1_{0}", 2 + 10 * (column - 13)));
								e_.Handled = true;
								break;
							}
							case "H12100_D_1_C24":
								if (!base.GetIsFirstRow())
								{
									break;
								}
								this.MoveFieldNo("H12100_T_1_1_201");
								e_.Handled = true;
								break;
							case "H12100_T_1_1_10":
							case "H12100_T_1_1_20":
							case "H12100_T_1_1_30":
							case "H12100_T_1_1_40":
							case "H12100_T_1_1_50":
							case "H12100_T_1_1_60":
							case "H12100_T_1_1_70":
							case "H12100_T_1_1_80":
							case "H12100_T_1_1_90":
							case "H12100_T_1_1_100":
							{
								int fieldNum = Convert.ToInt32(e_.FNo.Split(new char[]
								{
									'_'
								})[4]);
								// The tens digit picks the next column: T_1_1_10 gives 1, so it
								// goes to C14, and T_1_1_100 gives 10, so it goes to C23.
								base.MoveFieldNo(this.rowList1, string.Format("H12100_D_1_C{0}", 13 + Convert.ToInt32(Utility.RoundDown((decimal)(fieldNum / 10), 0))), true);
								e_.Handled = true;
								break;
							}
							case "H12100_T_1_1_201":
								// If the current editor is an IInputCompo, LeaveCell is called on
								// it before focus moves into the list at C25.
								if (base.Row.Editor != null && base.Row.Editor is IInputCompo)
								{
									(base.Row.Editor as IInputCompo).LeaveCell();
								}
								base.MoveFieldNo(this.rowList1, "H12100_D_1_C25", true);
								e_.Handled = true;
								break;
							}
						}
                    }
                }
				else if (e_.KeyEventArgs.KeyCode == Keys.Right)
                {
					string fNo3 = e_.FNo;
					if (fNo3 != null)
                    {
						switch (fNo3)
						{
						case "H12100_T_1_1_5":
						case "H12100_T_1_1_15":
						case "H12100_T_1_1_25":
						case "H12100_T_1_1_35":
						case "H12100_T_1_1_45":
						case "H12100_T_1_1_55":
						case "H12100_T_1_1_65":
						case "H12100_T_1_1_75":
						case "H12100_T_1_1_85":
						case "H12100_T_1_1_95":
						{
							int fieldNum = Convert.ToInt32(e_.FNo.Split(new char[]
							{
								'_'
							})[4]);
							// For fields ending in 5, the base is 14 instead of 13: T_1_1_5 gives
							// 0 and goes to C14, and T_1_1_95 gives 9 and goes to C23.
							base.MoveFieldNo(this.rowList1, string.Format("H12100_D_1_C{0}", 14 + Convert.ToInt32(Utility.RoundDown((decimal)(fieldNum / 10), 0))), true);
							e_.Handled = true;
							break;
						}
						case "H12100_T_1_1_10":
						case "H12100_T_1_1_20":
						case "H12100_T_1_1_30":
						case "H12100_T_1_1_40":
						case "H12100_T_1_1_50":
						case "H12100_T_1_1_60":
						case "H12100_T_1_1_70":
						case "H12100_T_1_1_80":
						case "H12100_T_1_1_90":
						case "H12100_T_1_1_100":
						{
							int fieldNum = Convert.ToInt32(e_.FNo.Split(new char[]
							{
								'_'
							})[4]);
							base.MoveFieldNo(this.rowList1, string.Format("H12100_D_1_C{0}", 13 + Convert.ToInt32(Utility.RoundDown((decimal)(fieldNum / 10), 0))), true);
							e_.Handled = true;
							break;
						}
						case "H12100_T_1_1_201":
							if (base.Row.Editor != null && base.Row.Editor is IInputCompo)
							{
								(base.Row.Editor as IInputCompo).LeaveCell();
							}
							base.MoveFieldNo(this.rowList1, "H12100_D_1_C25", true);
							e_.Handled = true;
							break;
						}
					}
                }
				else if (e_.KeyEventArgs.KeyCode == Keys.Left && base.GetIsFirstRow())
                {
					// Left is claimed only on the first row, and it uses the same targets as
					// backward Tab: C14–C23 go to T_1_1_10–100, and C25 goes to T_1_1_201.
					string fNo4 = e_.FNo;
					if (fNo4 != null)
                    {
						switch (fNo4)
						{
						case "H12100_D_1_C14":
						case "H12100_D_1_C15":
						case "H12100_D_1_C16":
						case "H12100_D_1_C17":
						case "H12100_D_1_C18":
						case "H12100_D_1_C19":
						case "H12100_D_1_C20":
						case "H12100_D_1_C21":
						case "H12100_D_1_C22":
						case "H12100_D_1_C23":
						{
							int column = Convert.ToInt32(e_.FNo.Split(new char[]
							{
								'_'
							})[3].Replace("C", ""));
							this.MoveFieldNo(string.Format("H12100_T_1_1_{0}", 10 * (column - 13)));
							e_.Handled = true;
							break;
						}
						case "H12100_D_1_C25":
							this.MoveFieldNo("H12100_T_1_1_201");
							e_.Handled = true;
							break;
						}
					}
                }
        	}
            catch (Exception)
            {
        	}
        	// Any exception thrown above is dropped, so an unmatched key or a failed mapping
        	// reaches the base navigation unless Handled was already set.
        	if (!e_.Handled)
        	{
				base.FormMDIBase_MovingCell(e_);
        	}
		}

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on explicit disposal and only when it exists; base
			// cleanup runs in either case.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each SetChildIndex(…, 0) call brings its control to the front, so laComboBox1, set last,
		/// ends up frontmost. DefaultFieldNo names H12100_D_1_C1 as the form's default field.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Table_H12100));
			this.rowList1 = new RowList();
			this.laTextBox1 = new laTextBox();
			this.laTextBox2 = new laTextBox();
			this.laTextBox3 = new laTextBox();
			this.laComboBox1 = new laComboBox();
			base.SuspendLayout();
			this.rowList1.AlternatingRowColor = Color.White;
			this.rowList1.BackColor = SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 10;
			this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells1"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells2"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells3"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells4"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells5"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells6"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells7"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells8"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells9"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells10"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells11"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells12"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells13"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells14"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells15"));
            this.rowList1.FooterCells.Add((Cell)componentResourceManager.GetObject("rowList1.FooterCells16"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells1"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells2"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells3"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells4"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells5"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells6"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells7"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells8"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells9"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells10"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells11"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells12"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells13"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells14"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells15"));
            this.rowList1.FooterFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.FooterFixedCells16"));
			this.rowList1.FooterHeight = 0x3c0;
			this.rowList1.FooterWidth = 0x79;
			this.rowList1.GridType = MeisaiType.DefaultIntegral;
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells1"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells2"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells3"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells4"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells5"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells6"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells7"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells8"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells9"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells10"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells11"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells12"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells13"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells14"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells15"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells16"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells17"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells18"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells19"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells20"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells21"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells22"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells23"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells24"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells25"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells26"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells27"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells28"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells29"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells30"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells31"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells32"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells33"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells34"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells35"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells36"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells37"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells38"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells39"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells40"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells41"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells42"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells43"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells44"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells45"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells46"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells47"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells48"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells49"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells50"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells51"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells52"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells53"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells54"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells55"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells56"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells57"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells58"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells59"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells60"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells61"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells62"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells63"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells64"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells65"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells66"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells67"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells68"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells69"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells70"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells71"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells72"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells73"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells74"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells75"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells76"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells77"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells78"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells79"));
            this.rowList1.HeaderCells.Add((Cell)componentResourceManager.GetObject("rowList1.HeaderCells80"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells1"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells2"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells3"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells4"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells5"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells6"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells7"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells8"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells9"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells10"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells11"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells12"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells13"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells14"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells15"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells16"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells17"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells18"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells19"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells20"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells21"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells22"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells23"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells24"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells25"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells26"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells27"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells28"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells29"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells30"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells31"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells32"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells33"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells34"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells35"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells36"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells37"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells38"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells39"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells40"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells41"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells42"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells43"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells44"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells45"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells46"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells47"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells48"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells49"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells50"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells51"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells52"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells53"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells54"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells55"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells56"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells57"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells58"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells59"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells60"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells61"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells62"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells63"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells64"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells65"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells66"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells67"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells68"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells69"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells70"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells71"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells72"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells73"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells74"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells75"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells76"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells77"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells78"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells79"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells80"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells81"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells82"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells83"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells84"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells85"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells86"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells87"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells88"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells89"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells90"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells91"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells92"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells93"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells94"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells95"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells96"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells97"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells98"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells99"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells100"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells101"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells102"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells103"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells104"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells105"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells106"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells107"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells108"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells109"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells110"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells111"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells112"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells113"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells114"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells115"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells116"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells117"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells118"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells119"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells120"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells121"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells122"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells123"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells124"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells125"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells126"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells127"));
            this.rowList1.HeaderFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.HeaderFixedCells128"));
			this.rowList1.HeaderHeight = 0x3c0;
			this.rowList1.HeaderWidth = 0xe1;
			this.rowList1.Location = new Point(0, 0);
			this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells1"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells2"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells3"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells4"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells5"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells6"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells7"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells8"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells9"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells10"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells11"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells12"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells13"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells14"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells15"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells16"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells17"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells18"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells19"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells20"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells21"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells22"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells23"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells24"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells25"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells26"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells27"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells28"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells29"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells30"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells31"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells32"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells33"));
            this.rowList1.MeisaiCells.Add((Cell)componentResourceManager.GetObject("rowList1.MeisaiCells34"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells1"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells2"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells3"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells4"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells5"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells6"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells7"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells8"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells9"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells10"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells11"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)componentResourceManager.GetObject("rowList1.MeisaiFixedCells12"));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new Size(0x357, 0x3c0);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new Point(0x48, 0xdd);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new Size(0x43, 20);
			this.laTextBox1.TabIndex = 2;
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new Point(0x1c6, 0x12a);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new Size(0x43, 20);
			this.laTextBox2.TabIndex = 3;
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new Point(0x2fb, 0x169);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new Size(0x43, 20);
			this.laTextBox3.TabIndex = 4;
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new Point(0x48, 0x86);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new Size(0x79, 0x15);
			this.laComboBox1.TabIndex = 5;
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.ClientSize = new Size(0x376, 0x3da);
			base.Controls.Add(this.laComboBox1);
			base.Controls.Add(this.laTextBox3);
			base.Controls.Add(this.laTextBox2);
			base.Controls.Add(this.laTextBox1);
			base.Controls.Add(this.rowList1);
			base.DefaultFieldNo = "H12100_D_1_C1";
			base.Name = "Table_H12100";
			base.Controls.SetChildIndex(this.DummyScrollControl, 0);
			base.Controls.SetChildIndex(this.rowList1, 0);
			base.Controls.SetChildIndex(this.laTextBox1, 0);
			base.Controls.SetChildIndex(this.laTextBox2, 0);
			base.Controls.SetChildIndex(this.laTextBox3, 0);
			base.Controls.SetChildIndex(this.laComboBox1, 0);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
    }
}
