/*
 * Runs a data-bound input form whose cell edits pass through the base-class hooks into D, the
 * shared DataManager. Before a value is committed, FormMDIBase_BeforeCalculate acts on specific
 * field numbers: it rewrites related fields, enables or disables a radio button, and closes or
 * opens sibling child forms through the MDI parent. After calculation, FormMDIBase_CalculatedCell
 * does similar follow-up work and checks the period-end month against a fixed window. Two date
 * groups, each an era field plus year, month and day fields, are tracked through
 * _currentDateGroupNo. Leaving a group, validating the form or closing it runs that group's check
 * and moves focus back to its era field on failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	public class Table_K01000 : FormMDIBase, IDateValidating
	{
		/// <summary>
		/// Set by KeyDown when Space is pressed and cleared on any other key. BeforeCalculate reads
		/// it and clears it again.
		/// </summary>
		private bool CheckSpaceFlg;
		/// <summary>起算日の要件状態</summary>
		int KaishiYokenFlg;
		/// <summary>地域再生法の要件</summary>
		int TiikiSaiseihoYoken;
		/// <summary>
		/// Set when the check-digit test on K01000_T_1_1_54 fails. While it is set, BeforeCalculate
		/// skips the test, so the message is not repeated. EnterCell clears it and pulls focus back
		/// to that field.
		/// </summary>
		private bool HojinNumberErrFlg;

		/// <summary>
		/// Static, so every instance shares it. A group's index in this list is the group number
		/// used by GetDateGroupNo and _currentDateGroupNo.
		/// </summary>
		private static List<DateGroup> _dateGroups;
		static Table_K01000()
		{
			_dateGroups = new List<DateGroup>();
			// Group 0 holds the start-date fields and group 1 the end-date fields. Each entry
			// pairs an era field with its year, month and day fields.
			_dateGroups.Add(new DateGroup(
				"K01000_T_1_1_60", "X_JIGYONENDOFROMera", "X_JIGYONENDOFROMyy", "X_JIGYONENDOFROMmm", "X_JIGYONENDOFROMdd"));
			_dateGroups.Add(new DateGroup(
				"K01000_T_1_1_61", "X_JIGYONENDOTOera", "X_JIGYONENDOTOyy", "X_JIGYONENDOTOmm", "X_JIGYONENDOTOdd"));
		}

		/// <summary>
		/// -1 means no group is pending. Otherwise it is the index of the group the cursor last
		/// entered, which is checked when the cursor leaves it.
		/// </summary>
		private int _currentDateGroupNo = -1;
		/// <summary>
		/// Result of the last check made on leaving a group. While it is true, _currentDateGroupNo
		/// is not advanced, so the failed group is checked again on the next cell entry.
		/// </summary>
		private bool _dateError;

		private IContainer components;
		private Row row1;
		private laCheckBox laCheckBox2;
		private laCheckBox laCheckBox1;
		private laRadioGroup laRadioGroup3;
		private laRadioButton laRadioButton5;
		private laRadioButton laRadioButton6;
		private laRadioButton laRadioButton7;
		private laRadioGroup laRadioGroup2;
		private laRadioButton laRadioButton3;
		private laRadioButton laRadioButton4;
		private laRadioGroup laRadioGroup1;
		private laRadioButton laRadioButton1;
		private laRadioButton laRadioButton2;
		private laTextBox laTextBox1;
		private laRadioButton laRadioButton8;
		private laCheckBox laCheckBox3;
		private laCheckBox laCheckBox5;
		private laCheckBox laCheckBox4;
		private laCheckBox laCheckBox7;
		private laCheckBox laCheckBox6;
		private laCheckBox laCheckBox8;
		private laComboBox laComboBox1;

		public Table_K01000()
		{
			InitializeComponent();
		}

		public Table_K01000(DataManager dataManager_)
		{
			InitializeComponent();
			D = dataManager_;
		}

		/// <summary>
		/// The code treats D as still holding the previous value, so comparing D[...] with
		/// int.Parse(e.Value) detects the direction of a change, such as 0 to 1. Any exception,
		/// including int.Parse failing on a non-numeric value, is swallowed, and the remaining
		/// branches are skipped.
		/// </summary>
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			FormMainBase form = MdiParentForm;
			// Only field-level work needs the MDI parent, but the whole handler returns without
			// it, because several branches close or open sibling forms through it.
			if (form == null) return;

			// Snapshots taken before recalculation. CalculatedCell compares against them to tell
			// whether this edit changed either requirement field.
			KaishiYokenFlg = D["K01000_T_2_1_7"].I;
			TiikiSaiseihoYoken = D["K01000_T_2_1_21"].I;

			FormMDIBase fb = null;

			try
			{
				// Turning this field to "0" re-enables laRadioButton4 only when K01000_T_1_1_2 is
				// 0. Any other change, while the field currently holds 0 or 1, first resets
				// K01000_T_1_1_2 from 1 to "0" and then disables the button, so a disabled choice
				// does not stay selected.
				if (e.FNo == "K01000_T_1_1_19")
				{
					if (e.Value == "0")
					{
						if (0 == D["K01000_T_1_1_2"].C)
						{
							laRadioButton4.Enabled = true;
						}
					}
					else if (D["K01000_T_1_1_19"].C == 0 || D["K01000_T_1_1_19"].C == 1)
					{
						if (1 == D["K01000_T_1_1_2"].C)
						{
							D["K01000_T_1_1_2"].SS = "0";
						}
						laRadioButton4.Enabled = false;
					}
				}

				if (e.FNo == "K01000_T_1_1_2")
				{
					// Values 0 to 3 map to four filing-category codes. Any other number falls back
					// to the same code as 0.
					switch (int.Parse(e.Value))
					{
						case 0:
							// 新設法人
							D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.新設法人);
							break;
						case 1:
							// 確定
							D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.確定);
							break;
						case 2:
							// 中間
							D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.中間);
							break;
						case 3:
							// 修正
							D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.修正中間);
							break;
						default:
							// 新設法人
							D["X_SHINKOKUKBNkubunCD"].I = LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.新設法人);
							break;
					}


					// Only the 0→1 and 1→0 transitions rewrite the NKYOTU fields, and only 0→1
					// closes HTEKIY_HOJIN. In every case an open NKYOTU_NOFU form re-reads them
					// through KubunSet.
					if (D["K01000_T_1_1_2"].I == 0 && int.Parse(e.Value) == 1)
					{
						D["NKYOTU_T_1_1_1"].SS = "0";
						D["NKYOTU_T_1_1_2"].SS = "";
						form.ChildFormClose("HTEKIY_HOJIN");
					}
					else if (D["K01000_T_1_1_2"].I == 1 && int.Parse(e.Value) == 0)
					{
						D["NKYOTU_T_1_1_1"].SS = "3";
						D["NKYOTU_T_1_1_2"].SS = "";
					}
					Table_NKYOTU nkyotuForm = null;
					fb = form.SearchChildForm("NKYOTU_NOFU");
					if (fb != null)
					{
						if (fb is Table_NKYOTU)
						{
							nkyotuForm = fb as Table_NKYOTU;
							nkyotuForm.KubunSet();
						}
					}
				}

				// A 0→1 change needs confirmation. On OK, six forms are closed, the value is
				// stored and CJIGYO_TIHOU is opened. Otherwise e.Handled and ReDraw keep the old
				// value. A 1→0 change closes the same six forms without asking.
				if (e.FNo == "K01000_T_1_1_40")
				{
					if (D["K01000_T_1_1_40"].I == 0 && int.Parse(e.Value) == 1)
					{
						if (this.CheckSpaceFlg)
						{
							this.CheckSpaceFlg = false;
							MessageMan.MessageShow("HOJIN015");
						}

						string ret = MessageMan.MessageShow("HOJIN015");

						if (ret == "HOJIN015OK")
						{
							form.ChildFormClose("CJIGYO_TIHOU");
							form.ChildFormClose("C10000_TIHOU");
							form.ChildFormClose("C10001_TIHOU");
							form.ChildFormClose("C10003_TIHOU");
							form.ChildFormClose("C10004_TIHOU");
							form.ChildFormClose("C22020_TIHOU");

							D["K01000_T_1_1_40"].SC = "1";
							form.ChildFormChange("CJIGYO_TIHOU", "CJIGYO_TIHOU");
						}
						else
						{
							e.Handled = true;
							ReDraw();
						}
					}
					else if (D["K01000_T_1_1_40"].I == 1 && int.Parse(e.Value) == 0)
					{
						D["K01000_T_1_1_40"].SC = "0";
						form.ChildFormClose("CJIGYO_TIHOU");
						form.ChildFormClose("C10000_TIHOU");
						form.ChildFormClose("C10001_TIHOU");
						form.ChildFormClose("C10003_TIHOU");
						form.ChildFormClose("C10004_TIHOU");
						form.ChildFormClose("C22020_TIHOU");
					}

					// Recomputed after every edit of field 40, whether or not the user confirmed
					// it.
					D["X_TihozeiCheck"].SS = HojinUtility.IsTihozeiCheck(D);
				}

				if (e.FNo == "K01000_T_1_1_54")
				{
					if (D.IsReadOnly)
						return;

					// Empty input is not tested.
					if (!String.IsNullOrEmpty(e.Value) && !HojinNumberErrFlg)
					{
						int rtn = 0;
						if (Lambda.MyNumberInput.CheckDigit.CheckNumber(e.Value, true, ref rtn) != Lambda.MyNumberInput.CheckDigit.CheckNumResult.Accept)
						{
							MessageMan.MessageShow("HOJIN083");
							HojinNumberErrFlg = true;
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// A pending field-54 error is handled first. Example: the cursor moves from
		/// X_JIGYONENDOFROMmm (group 0) to K01000_T_1_1_61 (group 1), so group 0 is checked. On
		/// failure, focus returns to X_JIGYONENDOFROMera and _currentDateGroupNo stays 0. Messages
		/// are suppressed while IsFormValidating is true.
		/// </summary>
		public override void FormMDIBase_EnterCell(object sender)
		{
			if (HojinNumberErrFlg)
			{
				HojinNumberErrFlg = false;
				MoveFieldNo("K01000_T_1_1_54");
			}

			base.FormMDIBase_EnterCell(sender);

			if (!D.IsReadOnly)
			{
				int groupNo = GetDateGroupNo(GetActiveFldNo());
				if (_currentDateGroupNo != -1 && _currentDateGroupNo != groupNo)
				{
					_dateError = !_dateGroups[_currentDateGroupNo].Check(D, MessageMan, this.Text, !IsFormValidating);
					if (_dateError)
					{
						MoveFieldNo(_dateGroups[_currentDateGroupNo].EraFieldName);
					}
				}
				if (!_dateError)
				{
					_currentDateGroupNo = groupNo;
				}
			}
		}
		/// <summary>
		/// The requirement snapshots from BeforeCalculate decide whether dependent forms are
		/// closed. The menu is reloaded after any calculated cell, as long as the grandparent is a
		/// FormMain.
		/// </summary>
		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			base.FormMDIBase_CalculatedCell(fno_);

			FormMain form = this.Parent.Parent as FormMain;
			if (form != null)
			{
				switch (fno_)
				{
					case "K01000_T_1_1_60":
					case "X_JIGYONENDOFROMyy":
					case "X_JIGYONENDOFROMmm":
						{
							if (KaishiYokenFlg != D["K01000_T_2_1_7"].I)
							{
								if (D["K01000_T_2_1_7"].I == 0)
								{
									form.ChildFormClose("H06043_HOJIN");
								}
							}
							// Only the first matching CKYOTU child is updated.
							foreach (Form item in form.MdiChildren)
							{
								if (item is Table_CKYOTU_0 || item is Table_CKYOTU_1)
								{
									Table_CKYOTU_0.SetAppearanceOfNumber3TaxBase(D, item as FormMDIBase);
									break;
								}
							}
							break;
						}
					case "K01000_T_1_1_61":
					case "X_JIGYONENDOTOyy":
					case "X_JIGYONENDOTOmm":
					case "X_JIGYONENDOTOdd":
						{
							// 地域再生法の要件
							if (TiikiSaiseihoYoken != D["K01000_T_2_1_21"].I)
							{
								if (D["K01000_T_2_1_21"].I != 1)
								{
									form.ChildFormClose("H06261_HOJIN");
									form.ChildFormClose("H06262_HOJIN");
								}
							}
							break;
						}
				}

				form.LoadMenuEx(true, false, true, true, false);
			}

			// 事業年度
			String era;
			int year, month;
			DateTime periodStart, periodEnd;

			// Only the era, year and month fields trigger this check, and the day is ignored. It
			// is skipped while the era is empty or the year is 0. With month 0, it fails when
			// April 1 of that year is before the window start or March 1 is after the window end.
			// Otherwise the 1st of the entered month must lie inside the window.
			if ((fno_ == "K01000_T_1_1_61" || fno_ == "X_JIGYONENDOTOyy" || fno_ == "X_JIGYONENDOTOmm"))
			{
				era = D["K01000_T_1_1_61"].S;
				year = D["X_JIGYONENDOTOyy"].I;
				month = D["X_JIGYONENDOTOmm"].I;
				// Hard-coded window bounds. Falling outside only shows HOJIN004 and does not block
				// the edit.
				periodStart = new DateTime(2020, 4, 1);
				periodEnd = new DateTime(2021, 3, 31);

				if (era != "" && year != 0)
				{
					if (month == 0)
					{
						DateTime aprilDate = HojinUtility.ConvertToDateTime(era, year, 4, 1);
						if (aprilDate < periodStart || HojinUtility.ConvertToDateTime(era, year, 3, 1) > periodEnd)
						{
							MessageMan.MessageShow("HOJIN004");
						}
					}
					else
					{
						DateTime endDate = HojinUtility.ConvertToDateTime(era, year, month, 1);
						if (endDate < periodStart || endDate > periodEnd)
						{
							MessageMan.MessageShow("HOJIN004");
						}
					}
				}
			}
		}


		/// <summary>
		/// When K01000_T_1_1_2 is 2, laRadioButton8 is enabled and laRadioButton3 is disabled.
		/// laRadioButton4 is enabled only for values 0 or 1 with field 19 at 0, matching the rule
		/// in BeforeCalculate.
		/// </summary>
		private void Table_K01000_Load(object sender, EventArgs e)
		{
			if (D["K01000_T_1_1_2"].I == 2)
			{
				laRadioButton3.Enabled = (false);
				laRadioButton4.Enabled = (false);
				laRadioButton8.Enabled = (true);
			}

			if (D["K01000_T_1_1_2"].I == 0 || D["K01000_T_1_1_2"].I == 1)
			{
				laRadioButton4.Enabled = (D["K01000_T_1_1_19"].I == 0);
			}
			else
			{
				laRadioButton4.Enabled = (false);
			}
		}

		/// <summary>
		/// Era fields must be non-empty and the other fields nonzero. The first failing field in
		/// this order gets focus, and false is returned.
		/// </summary>
		private bool CheckJigyoNendo()
		{
			string[] fnos = new string[]{
				"K01000_T_1_1_60", "X_JIGYONENDOFROMyy", "X_JIGYONENDOFROMmm", "X_JIGYONENDOFROMdd", "K01000_T_1_1_61","X_JIGYONENDOTOyy", "X_JIGYONENDOTOmm", "X_JIGYONENDOTOdd"
			};

			foreach (string fNo in fnos)
			{
				if ((fNo == "K01000_T_1_1_60" || fNo == "K01000_T_1_1_61")
					? (D[fNo].S == "")
					: (D[fNo].I == 0))
				{
					MoveFieldNo(fNo);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The pending group is checked with the era taken from the live editor text, because the
		/// editor may not have written it to D yet. A text box is parsed as an integer, with 0 on
		/// failure, and a combo box goes through GengoNo. Failure cancels the close. An incomplete
		/// period then asks HOJIN001, and only a Yes answer keeps the form open.
		/// </summary>
		private void Table_K01000_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (D.IsReadOnly)
				return;

			if (!e.Cancel)
			{
				if (_currentDateGroupNo != -1)
				{
					int era = 0;
					if (Row.Editor is laTextBox)
					{
						if (!int.TryParse(((laTextBox)Row.Editor).Text, out era))
						{
							era = 0;
						}
					}
					else if (Row.Editor is laComboBox)
					{
						era = Utility.GengoNo(((laComboBox)Row.Editor).Text);
					}
					if (!_dateGroups[_currentDateGroupNo].Check(D, MessageMan, this.Text, GetActiveFldNo(), era))
					{
						MoveFieldNo(_dateGroups[_currentDateGroupNo].EraFieldName);
						e.Cancel = true;
						return;
					}
				}

				if (!CheckJigyoNendo())
				{
					if (MessageMan.MessageShow("HOJIN001") == "HOJIN001Yes")
					{
						e.Cancel = true;
					}
				}
			}
		}

		/// <summary>
		/// Clearing the flag before the Space test means it is true only when Space was the most
		/// recent key.
		/// </summary>
		private void Table_K01000_KeyDown(object sender, KeyEventArgs e)
		{
			CheckSpaceFlg = false;
			if (Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(176);
				return;
			}
			if (Keys.Space == e.KeyCode)
			{
				this.CheckSpaceFlg = true;
			}
		}

		/// <summary>
		/// DateValidatingイベントのハンドラ
		/// </summary>
		/// <param name="e"></param>
		/// <param name="isShowMessage">不正な日付の場合にメッセージ表示するかどうか</param>
		public void DateValidating(CancelEventArgs e, bool isShowMessage)
		{
			// LeaveCell writes the editor's text into D before the check runs. Success, or an
			// active field outside any group, resets _currentDateGroupNo to -1, so EnterCell will
			// not check again.
			int groupNo = GetDateGroupNo(GetActiveFldNo());
			if (groupNo != -1)
			{
				if (Row.Editor is IInputCompo)
				{
					if (Row.Editor is laTextBox || Row.Editor is laComboBox)
					{
						((IInputCompo)Row.Editor).LeaveCell();
					}
				}
				if (!_dateGroups[groupNo].Check(D, MessageMan, this.Text, isShowMessage))
				{
					MoveFieldNo(_dateGroups[groupNo].EraFieldName);
					_currentDateGroupNo = groupNo;
					e.Cancel = true;
				}
			}
			if (!e.Cancel)
			{
				_currentDateGroupNo = -1;
			}
		}

		/// <summary>
		/// Linear search. Returns -1 when the field belongs to no group.
		/// </summary>
		private int GetDateGroupNo(string fieldName)
		{
			for (int i = 0; i < _dateGroups.Count; i++)
			{
				if (_dateGroups[i].Contains(fieldName))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// IFormValidatingを実装
		/// </summary>
		/// <returns></returns>
		public override bool FormValidating()
		{
			// Same check as DateValidating, but messages are always shown, and success leaves
			// _currentDateGroupNo unchanged.
			int groupNo = GetDateGroupNo(GetActiveFldNo());
			if (groupNo != -1)
			{
				if (Row.Editor is IInputCompo)
				{
					if (Row.Editor is laTextBox || Row.Editor is laComboBox)
					{
						((IInputCompo)Row.Editor).LeaveCell();
					}
				}
				if (!_dateGroups[groupNo].Check(D, MessageMan, this.Text, true))
				{
					MoveFieldNo(_dateGroups[groupNo].EraFieldName);
					_currentDateGroupNo = groupNo;
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 強制的にチェックするかどうか
		/// （入力画面と確認用PDFを表示する時だけチェックされるようにするためのプロパティ）
		/// </summary>
		public bool IsFormValidating { get; set; }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// row1's cells, fixed cells and MinusCancelFNoList are loaded from the form's resources.
		/// The FormClosing, Load and KeyDown handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_K01000));
			this.row1 = new Row();
			this.laCheckBox2 = new laCheckBox();
			this.laCheckBox1 = new laCheckBox();
			this.laRadioGroup3 = new laRadioGroup();
			this.laRadioButton5 = new laRadioButton();
			this.laRadioButton6 = new laRadioButton();
			this.laRadioButton7 = new laRadioButton();
			this.laRadioGroup2 = new laRadioGroup();
			this.laRadioButton3 = new laRadioButton();
			this.laRadioButton4 = new laRadioButton();
			this.laRadioButton8 = new laRadioButton();
			this.laRadioGroup1 = new laRadioGroup();
			this.laRadioButton1 = new laRadioButton();
			this.laRadioButton2 = new laRadioButton();
			this.laTextBox1 = new laTextBox();
			this.laCheckBox3 = new laCheckBox();
			this.laCheckBox5 = new laCheckBox();
			this.laCheckBox4 = new laCheckBox();
			this.laCheckBox7 = new laCheckBox();
			this.laCheckBox6 = new laCheckBox();
			this.laCheckBox8 = new laCheckBox();
			this.laComboBox1 = new laComboBox();
			this.laRadioGroup3.SuspendLayout();
			this.laRadioGroup2.SuspendLayout();
			this.laRadioGroup1.SuspendLayout();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = Color.LightGray;
			this.row1.CalcColor = LaColorIndex.Blue;
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells1"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells2"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells3"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells4"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells5"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells6"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells7"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells8"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells9"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells10"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells11"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells12"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells13"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells14"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells15"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells16"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells17"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells18"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells19"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells20"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells21"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells22"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells23"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells24"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells25"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells26"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells27"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells28"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells29"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells30"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells31"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells32"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells33"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells34"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells35"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells36"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells37"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells38"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells39"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells40"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells41"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells42"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells43"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells44"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells45"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells46"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells47"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells48"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells49"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells50"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells51"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells52"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells53"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells54"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells55"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells56"));
			this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells57"));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells1"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells2"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells3"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells4"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells5"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells6"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells7"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells8"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells9"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells10"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells11"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells12"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells13"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells14"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells15"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells16"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells17"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells18"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells19"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells20"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells21"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells22"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells23"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells24"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells25"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells26"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells27"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells28"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells29"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells30"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells31"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells32"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells33"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells34"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells35"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells36"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells37"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells38"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells39"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells40"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells41"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells42"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells43"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells44"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells45"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells46"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells47"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells48"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells49"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells50"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells51"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells52"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells53"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells54"));
			this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells55"));
			this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new Point(0, 0);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = (ArrayList)resources.GetObject("row1.MinusCancelFNoList");
			this.row1.Name = "row1";
			this.row1.Size = new Size(547, 597);
			this.row1.TabIndex = 0;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laCheckBox2
			// 
			this.laCheckBox2.AutoSize = true;
			this.laCheckBox2.Cell = null;
			this.laCheckBox2.CurrentRecordNum = 0;
			this.laCheckBox2.DataItem = null;
			this.laCheckBox2.Location = new Point(215, 502);
			this.laCheckBox2.Name = "laCheckBox2";
			this.laCheckBox2.Size = new Size(96, 17);
			this.laCheckBox2.TabIndex = 12;
			this.laCheckBox2.Text = "投資法人等";
			this.laCheckBox2.UseVisualStyleBackColor = true;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new Point(342, 483);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new Size(82, 17);
			this.laCheckBox1.TabIndex = 11;
			this.laCheckBox1.Text = "医療法人";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup3
			// 
			this.laRadioGroup3.BackColor = Color.LightGray;
			this.laRadioGroup3.Cell = null;
			this.laRadioGroup3.Controls.Add(this.laRadioButton5);
			this.laRadioGroup3.Controls.Add(this.laRadioButton6);
			this.laRadioGroup3.Controls.Add(this.laRadioButton7);
			this.laRadioGroup3.CurrentRecordNum = 0;
			this.laRadioGroup3.DataItem = null;
			this.laRadioGroup3.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup3.ForeColor = Color.Black;
			this.laRadioGroup3.IsDBFirstSetting = true;
			this.laRadioGroup3.Location = new Point(121, 481);
			this.laRadioGroup3.Name = "laRadioGroup3";
			this.laRadioGroup3.RadioButton.Add(this.laRadioButton5);
			this.laRadioGroup3.RadioButton.Add(this.laRadioButton6);
			this.laRadioGroup3.RadioButton.Add(this.laRadioButton7);
			this.laRadioGroup3.Size = new Size(89, 79);
			this.laRadioGroup3.TabIndex = 10;
			// 
			// laRadioButton5
			// 
			this.laRadioButton5.AutoSize = true;
			this.laRadioButton5.Location = new Point(7, 1);
			this.laRadioButton5.Name = "laRadioButton5";
			this.laRadioButton5.Size = new Size(53, 17);
			this.laRadioButton5.TabIndex = 0;
			this.laRadioButton5.TabStop = true;
			this.laRadioButton5.Text = "普通";
			this.laRadioButton5.UseVisualStyleBackColor = true;
			// 
			// laRadioButton6
			// 
			this.laRadioButton6.AutoSize = true;
			this.laRadioButton6.Location = new Point(7, 40);
			this.laRadioButton6.Name = "laRadioButton6";
			this.laRadioButton6.Size = new Size(53, 17);
			this.laRadioButton6.TabIndex = 1;
			this.laRadioButton6.TabStop = true;
			this.laRadioButton6.Text = "公益";
			this.laRadioButton6.UseVisualStyleBackColor = true;
			// 
			// laRadioButton7
			// 
			this.laRadioButton7.AutoSize = true;
			this.laRadioButton7.Location = new Point(7, 60);
			this.laRadioButton7.Name = "laRadioButton7";
			this.laRadioButton7.Size = new Size(81, 17);
			this.laRadioButton7.TabIndex = 2;
			this.laRadioButton7.TabStop = true;
			this.laRadioButton7.Text = "協同組合";
			this.laRadioButton7.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup2
			// 
			this.laRadioGroup2.BackColor = Color.LightGray;
			this.laRadioGroup2.Cell = null;
			this.laRadioGroup2.Controls.Add(this.laRadioButton3);
			this.laRadioGroup2.Controls.Add(this.laRadioButton4);
			this.laRadioGroup2.Controls.Add(this.laRadioButton8);
			this.laRadioGroup2.CurrentRecordNum = 0;
			this.laRadioGroup2.DataItem = null;
			this.laRadioGroup2.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup2.ForeColor = Color.Black;
			this.laRadioGroup2.IsDBFirstSetting = true;
			this.laRadioGroup2.Location = new Point(121, 321);
			this.laRadioGroup2.Name = "laRadioGroup2";
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
			this.laRadioGroup2.RadioButton.Add(this.laRadioButton8);
			this.laRadioGroup2.Size = new Size(266, 19);
			this.laRadioGroup2.TabIndex = 9;
			// 
			// laRadioButton3
			// 
			this.laRadioButton3.AutoSize = true;
			this.laRadioButton3.Location = new Point(7, 1);
			this.laRadioButton3.Name = "laRadioButton3";
			this.laRadioButton3.Size = new Size(53, 17);
			this.laRadioButton3.TabIndex = 0;
			this.laRadioButton3.TabStop = true;
			this.laRadioButton3.Text = "確定";
			this.laRadioButton3.UseVisualStyleBackColor = true;
			// 
			// laRadioButton4
			// 
			this.laRadioButton4.AutoSize = true;
			this.laRadioButton4.Location = new Point(76, 1);
			this.laRadioButton4.Name = "laRadioButton4";
			this.laRadioButton4.Size = new Size(53, 17);
			this.laRadioButton4.TabIndex = 1;
			this.laRadioButton4.TabStop = true;
			this.laRadioButton4.Text = "中間";
			this.laRadioButton4.UseVisualStyleBackColor = true;
			// 
			// laRadioButton8
			// 
			this.laRadioButton8.AutoSize = true;
			this.laRadioButton8.Enabled = false;
			this.laRadioButton8.Location = new Point(145, 1);
			this.laRadioButton8.Name = "laRadioButton8";
			this.laRadioButton8.Size = new Size(53, 17);
			this.laRadioButton8.TabIndex = 2;
			this.laRadioButton8.TabStop = true;
			this.laRadioButton8.Text = "修正";
			this.laRadioButton8.UseVisualStyleBackColor = true;
			// 
			// laRadioGroup1
			// 
			this.laRadioGroup1.BackColor = Color.LightGray;
			this.laRadioGroup1.Cell = null;
			this.laRadioGroup1.Controls.Add(this.laRadioButton1);
			this.laRadioGroup1.Controls.Add(this.laRadioButton2);
			this.laRadioGroup1.CurrentRecordNum = 0;
			this.laRadioGroup1.DataItem = null;
			this.laRadioGroup1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup1.ForeColor = Color.Black;
			this.laRadioGroup1.IsDBFirstSetting = true;
			this.laRadioGroup1.Location = new Point(121, 301);
			this.laRadioGroup1.Name = "laRadioGroup1";
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1.Size = new Size(266, 19);
			this.laRadioGroup1.TabIndex = 8;
			// 
			// laRadioButton1
			// 
			this.laRadioButton1.AutoSize = true;
			this.laRadioButton1.Location = new Point(7, 1);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new Size(53, 17);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "青色";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			// 
			// laRadioButton2
			// 
			this.laRadioButton2.AutoSize = true;
			this.laRadioButton2.Location = new Point(76, 1);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new Size(53, 17);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "白色";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new Point(310, 12);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new Size(116, 20);
			this.laTextBox1.TabIndex = 7;
			// 
			// laCheckBox3
			// 
			this.laCheckBox3.AutoSize = true;
			this.laCheckBox3.Cell = null;
			this.laCheckBox3.CurrentRecordNum = 0;
			this.laCheckBox3.DataItem = null;
			this.laCheckBox3.Location = new Point(215, 542);
			this.laCheckBox3.Name = "laCheckBox3";
			this.laCheckBox3.Size = new Size(124, 17);
			this.laCheckBox3.TabIndex = 13;
			this.laCheckBox3.Text = "特定の協同組合";
			this.laCheckBox3.UseVisualStyleBackColor = true;
			// 
			// laCheckBox5
			// 
			this.laCheckBox5.AutoSize = true;
			this.laCheckBox5.Cell = null;
			this.laCheckBox5.CurrentRecordNum = 0;
			this.laCheckBox5.DataItem = null;
			this.laCheckBox5.Location = new Point(129, 563);
			this.laCheckBox5.Name = "laCheckBox5";
			this.laCheckBox5.Size = new Size(103, 17);
			this.laCheckBox5.TabIndex = 15;
			this.laCheckBox5.Text = "eLTAXを利用";
			this.laCheckBox5.UseVisualStyleBackColor = true;
			// 
			// laCheckBox4
			// 
			this.laCheckBox4.AutoSize = true;
			this.laCheckBox4.Cell = null;
			this.laCheckBox4.CurrentRecordNum = 0;
			this.laCheckBox4.DataItem = null;
			this.laCheckBox4.Location = new Point(215, 522);
			this.laCheckBox4.Name = "laCheckBox4";
			this.laCheckBox4.Size = new Size(124, 17);
			this.laCheckBox4.TabIndex = 11;
			this.laCheckBox4.Text = "公益社団法人等";
			this.laCheckBox4.UseVisualStyleBackColor = true;
			// 
			// laCheckBox7
			// 
			this.laCheckBox7.AutoSize = true;
			this.laCheckBox7.Cell = null;
			this.laCheckBox7.CurrentRecordNum = 0;
			this.laCheckBox7.DataItem = null;
			this.laCheckBox7.Location = new Point(342, 502);
			this.laCheckBox7.Name = "laCheckBox7";
			this.laCheckBox7.Size = new Size(124, 17);
			this.laCheckBox7.TabIndex = 11;
			this.laCheckBox7.Text = "一般社団法人等";
			this.laCheckBox7.UseVisualStyleBackColor = true;
			// 
			// laCheckBox6
			// 
			this.laCheckBox6.AutoSize = true;
			this.laCheckBox6.Cell = null;
			this.laCheckBox6.CurrentRecordNum = 0;
			this.laCheckBox6.DataItem = null;
			this.laCheckBox6.Location = new Point(342, 522);
			this.laCheckBox6.Name = "laCheckBox6";
			this.laCheckBox6.Size = new Size(194, 17);
			this.laCheckBox6.TabIndex = 11;
			this.laCheckBox6.Text = "一般社団法人等(非営利型)";
			this.laCheckBox6.UseVisualStyleBackColor = true;
			// 
			// laCheckBox8
			// 
			this.laCheckBox8.AutoSize = true;
			this.laCheckBox8.Cell = null;
			this.laCheckBox8.CurrentRecordNum = 0;
			this.laCheckBox8.DataItem = null;
			this.laCheckBox8.Location = new Point(215, 483);
			this.laCheckBox8.Name = "laCheckBox8";
			this.laCheckBox8.Size = new Size(96, 17);
			this.laCheckBox8.TabIndex = 16;
			this.laCheckBox8.Text = "非中小法人";
			this.laCheckBox8.UseVisualStyleBackColor = true;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new Point(302, 194);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new Size(121, 21);
			this.laComboBox1.TabIndex = 17;
			// 
			// Table_K01000
			// 
			this.AutoScaleDimensions = new SizeF(7F, 13F);
			this.ClientSize = new Size(582, 609);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laCheckBox8);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.laCheckBox5);
			this.Controls.Add(this.laCheckBox3);
			this.Controls.Add(this.laCheckBox2);
			this.Controls.Add(this.laCheckBox7);
			this.Controls.Add(this.laCheckBox6);
			this.Controls.Add(this.laCheckBox4);
			this.Controls.Add(this.laRadioGroup3);
			this.Controls.Add(this.laRadioGroup2);
			this.Controls.Add(this.laRadioGroup1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.Name = "Table_K01000";
			this.Text = "基本情報";
			this.FormClosing += new FormClosingEventHandler(this.Table_K01000_FormClosing);
			this.Load += new EventHandler(this.Table_K01000_Load);
			this.KeyDown += new KeyEventHandler(this.Table_K01000_KeyDown);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laRadioGroup1, 0);
			this.Controls.SetChildIndex(this.laRadioGroup2, 0);
			this.Controls.SetChildIndex(this.laRadioGroup3, 0);
			this.Controls.SetChildIndex(this.laCheckBox4, 0);
			this.Controls.SetChildIndex(this.laCheckBox6, 0);
			this.Controls.SetChildIndex(this.laCheckBox7, 0);
			this.Controls.SetChildIndex(this.laCheckBox2, 0);
			this.Controls.SetChildIndex(this.laCheckBox3, 0);
			this.Controls.SetChildIndex(this.laCheckBox5, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.laCheckBox8, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.laRadioGroup3.ResumeLayout(false);
			this.laRadioGroup3.PerformLayout();
			this.laRadioGroup2.ResumeLayout(false);
			this.laRadioGroup2.PerformLayout();
			this.laRadioGroup1.ResumeLayout(false);
			this.laRadioGroup1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
