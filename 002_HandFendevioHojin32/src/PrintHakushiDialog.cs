/*
 * Runs the blank-form print dialog. It fills six grid tabs with form lists and decides which form
 * IDs appear through IsID, which checks the MainMenu table's VISIBLE flags and values held in
 * DataManager. IsRange builds a per-ID array of selection flags and records the source table in
 * DBTableName and the array in RangeItems. RangeButtonClick later reads both to label and edit
 * those flags in HandPrintRangeDialog. The constructor wires events. Load builds the grids and
 * then splits rows in handDataGridView2, and Shown picks the starting tab. Printing saves the
 * injiSettei1 settings and hooks OnBeforePrint before the base print runs.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.MahoujinShared32;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Extends the shared blank-form print dialog by overriding ID visibility, range building, form
	/// loading and settings saving for this program's forms.
	/// </summary>
	public class PrintHakushiDialog : global::Hand.Fendevio.Lambda.Print.HandPrintHakushiDialog
	{
		/// <summary>
		/// True while buttonHikaeSelect and buttonAllSelect have swapped X positions;
		/// ButtonVisible_Chiho swaps only when this flag differs from the wanted state, so each
		/// swap happens once per entry to or exit from the 地方税 tab.
		/// </summary>
		bool isChihoTab = false;	// 地方税ページ選択フラグ

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		/// <summary>
		/// Print-settings control on the extra 印字設定 tab; it is loaded from DataManager on Load and
		/// saved in both OnPrintOut and SavePrintSettings.
		/// </summary>
		private InjiSettei injiSettei1;

		#region 印刷

		/// <summary>
		/// 起動時の動作
		/// </summary>
		public PrintHakushiDialog()
		{
			// Must run first, because it creates injiSettei1 and the tab page that hosts it before
			// the lines below touch them.
			this.InitializeComponent();

			// 印刷データベース
			PRINTDATADLL = PrintHojin.PRINTDATADLL;

			// 外部からのイベント処理を登録
			this.onRangeButtonClick += new RangeButtonClick(this.RangeButtonClick);

			this.injiSettei1.IsInjiSettei = false;

			// These tooltips repeat the ones set in InitializeComponent; the last call turns all
			// of them on or off from the configured IsTooltipShow setting.
			this.SetTooltip(this.buttonAllSelect, "入力のある全ての帳票を選択します", "全選択");
			this.SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
			this.SetTooltip(this.buttonHikaeSelect, "入力のある控用の帳票を選択します", "控用選択");
			this.SetTooltip(this.buttonTeishutsuSelect, "入力のある提出用の帳票を選択します", "提出用選択");
			this.SetTooltip(this.comboBoxPrinters, "使用するプリンタを選択してください", "使用するプリンタ");
			this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
		}

		/// <summary>
		/// ダイアログがロードされたとき
		/// </summary>
		private void PrintHakushiDialog_Load(object sender, EventArgs e)
		{
			// Settings are loaded before the grids are built, so the print settings reflect
			// DataManager even if a grid step below fails.
			this.injiSettei1.LoadSettings(this.DataManager);


			// グリッドテーブルのタブページのテキストを設定
			this.tabPage1.Tab.Text = "税理士情報";
			// Each grid is filled by group name and then its column headers and widths are
			// adjusted; column 3's header is blanked on every grid except handDataGridView3.
			this.SetHandGridView(this.handDataGridView1, "基本情報");
			this.handDataGridView1.Columns[3].HeaderText = string.Empty;

			this.tabPage2.Tab.Text = "法人税";
			// handDataGridView2 gets two SetHandGridView calls, one for 法人税 and one for 特別償却,
			// before SetHandGridViewSub runs on it last.
			this.SetHandGridView(this.handDataGridView2, "法人税");
			this.SetHandGridView(this.handDataGridView2, "特別償却");
			this.handDataGridView2.Columns[3].HeaderText = string.Empty;
			this.handDataGridView2.Columns[1].Width = 185;

			this.tabPage3.Tab.Text = "地方税";
			this.SetHandGridView(this.handDataGridView3, "地方税");
			this.handDataGridView3.Columns[1].Width = 205;

			this.tabPage4.Tab.Text = "納付書";
			this.SetHandGridView(this.handDataGridView4, "納付書");
			this.handDataGridView4.Columns[3].HeaderText = string.Empty;

			this.tabPage5.Tab.Text = "一覧表";
			this.SetHandGridView(this.handDataGridView5, "一覧表");
			this.handDataGridView5.Columns[3].HeaderText = string.Empty;

			this.tabPage6.Tab.Text = "電子申告";
			this.SetHandGridView(this.handDataGridView6, "電子申告");
			this.handDataGridView6.Columns[3].HeaderText = string.Empty;


			// グリッドビューのインサート処理
			this.SetHandGridViewSub(this.handDataGridView2);

		}

		/// <summary>
		/// Runs after Load, once the grids exist, so tab selection and panel visibility can use the
		/// finished tabs.
		/// </summary>
		private void PrintHakushiDialog_Shown(object sender, EventArgs e)
		{
			// 印刷対象タブページを選択する
			this.injiSettei1.InitSelectTab(this.DataManager);	
			// When K01000_T_1_1_2 equals BLUE the dialog opens on 地方税 (tabPage3); for any other
			// value it opens on 法人税 (tabPage2).
			this.tabPrintList.SelectedTab = (this.DataManager["K01000_T_1_1_2"].I == (int)K01000_T_1_1_2_ZEIGAKU_KOJIN.BLUE) ? this.tabPage3.Tab : this.tabPage2.Tab;

			// panel4 is shown only when the 法人税 tab itself is visible.
			this.panel4.Visible = this.tabPage2.Tab.Visible;

		}

		// グリッドビューのインサート処理
		private void SetHandGridViewSub(HandDataGridView grid_)
		{
			// Applies only when K01000_T_1_1_2 is not BLUE, which is also the case where Shown
			// opens on the 法人税 tab; for BLUE the grid is left as built.
			if (this.DataManager["K01000_T_1_1_2"].I != (int)K01000_T_1_1_2_ZEIGAKU_KOJIN.BLUE)
			{
				// Column 5 is hidden and row 0's checkbox there is disabled before row 0 is
				// copied.
				grid_.Columns[5].Visible = false;
				((DataGridViewDisableCheckBoxCell)grid_.Rows[0].Cells[5]).EnabledCell = false;
				((DataGridViewDisableCheckBoxCell)grid_.Rows[0].Cells[5]).VisibleCell = false;

				// Stays 0 if no column header trims to 帳票名, in which case the search below reads
				// column 0.
				int nameIdx = 0;

				// Places a copy of row 0 at index 1, so every original row after row 0 moves down
				// one place.
				grid_.Rows.InsertCopies(0, 1, 1);
				for (int j = 0; j < grid_.Rows[0].Cells.Count; j++)
				{
					// Only text cells get their values carried over by this loop; in the カラー
					// column the new row is set to false and the column is hidden.
					if (grid_.Rows[0].Cells[j].GetType() == typeof(System.Windows.Forms.DataGridViewTextBoxCell))
					{
						grid_.Rows[1].Cells[j].Value = grid_.Rows[0].Cells[j].Value;
						if (grid_.Columns[j].HeaderText.Trim().Equals("帳票名"))
						{
							nameIdx = j;
							// Example: a name "X" becomes "X  【カラー】" on row 0 and "X  【白黒】" on row
							// 1.
							grid_.Rows[0].Cells[j].Value = grid_.Rows[0].Cells[j].Value + "  【カラー】";
							grid_.Rows[1].Cells[j].Value = grid_.Rows[1].Cells[j].Value + "  【白黒】";
						}
					}
					else if (grid_.Columns[j].HeaderText.Trim().Equals("カラー"))
					{
						grid_.Rows[1].Cells[j].Value = false;
						grid_.Columns[j].Visible = false;
					}
				}

				// Rows 0 and 1 now carry suffixes and cannot match exactly, so any match is at
				// index 2 or later and idx 0 means the name was not found.
				int idx = 0;
				for (int i = 0; i < grid_.Rows.Count; i++)
				{
					// Reads the column found above; the comparison is an exact string match.
					if (grid_.Rows[i].Cells[nameIdx].Value.ToString() == "適用額明細書")
					{
						idx = i;
						break;
					}
				}

				if (idx != 0)
				{
					((DataGridViewDisableCheckBoxCell)grid_.Rows[idx].Cells[5]).EnabledCell = false;
					((DataGridViewDisableCheckBoxCell)grid_.Rows[idx].Cells[5]).VisibleCell = false;

					// Puts a copy of the found row directly below it, then renames the pair as
					// 【カラー】 and 【控用】 in the same way as rows 0 and 1.
					grid_.Rows.InsertCopies(idx, idx + 1, 1);
					for (int j = 0; j < grid_.Rows[0].Cells.Count; j++)
					{
						if (grid_.Rows[idx].Cells[j].GetType() == typeof(System.Windows.Forms.DataGridViewTextBoxCell))
						{
							grid_.Rows[idx + 1].Cells[j].Value = grid_.Rows[idx].Cells[j].Value;
							if (grid_.Columns[j].HeaderText.Trim().Equals("帳票名"))
							{
								grid_.Rows[idx].Cells[j].Value = grid_.Rows[idx].Cells[j].Value + "  【カラー】";
								grid_.Rows[idx + 1].Cells[j].Value = grid_.Rows[idx + 1].Cells[j].Value + "  【控用】";
							}
						}
						else if (grid_.Columns[j].HeaderText.Trim().Equals("カラー"))
						{
							grid_.Rows[idx + 1].Cells[j].Value = false;
							grid_.Columns[j].Visible = false;
						}
					}
				}


			}
		}

		#endregion // 印刷

		/// <summary>
		/// ＩＤが存在を正しく判定します
		/// </summary>
		/// <param name="ID_">ＩＤ</param>
		/// <param name="form_">フォーム名</param>
		/// <returns>正しいか</returns>
		protected override bool IsID(string ID_, string form_)
		{
			// ＩＤに'＿'が含まれている場合、非表示処理
			if (ID_.IndexOf('_') == -1)
			{
				// IDs here decide visibility in one of several ways: by their own MainMenu VISIBLE
				// flag, by another ID's flag, by a DataManager value, or by a fixed false.
				switch (ID_)
				{
					case "KZDAIN":
						{
							// KZDAIN follows the VISIBLE flag of the KZDAIS menu entry rather than
							// its own.
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select("ID = 'KZDAIS'");
							return r.Length > 0 && (bool)r[0]["VISIBLE"];
						}

					case "H03013":
						{
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select("ID = 'H03010'");
							return r.Length > 0 && (bool)r[0]["VISIBLE"];
						}


					// Both IDs are shown whenever an H06013 menu row exists; its VISIBLE column is
					// not checked.
					case "H06012":
					case "H06013":
						{
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select("ID = 'H06013'");
							return r.Length > 0;
						}

					case "H06032":
						{
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select("ID = 'H06030'");
							return r.Length > 0 && (bool)r[0]["VISIBLE"];
						}

					case "H08010":
						{
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select("ID = 'H08000'");
							return r.Length > 0 && (bool)r[0]["VISIBLE"];
						}


					// H17040 itself is never listed, while H17041 follows H17040's menu
					// visibility.
					case "H17040":
						return false;

					case "H17041":
						{
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select("ID = 'H17040'");
							return r.Length > 0 && (bool)r[0]["VISIBLE"];
						}


					case "H18001":
						{
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select("ID = 'H18000'");
							return r.Length > 0 && (bool)r[0]["VISIBLE"];
						}

					// These IDs are always left out of the blank-print lists.
					case "K01000":
					case "KYOTEI":
					case "CJIGYO":
					case "C06003":
					case "C06005":
					case "C20001":
					case "C10001":
					case "C10002":
					case "C10004":
					case "C10005":
					case "C22021":
						return false;

					case "HTEKIY":
						{
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", ID_));
							return r.Length > 0 && (bool)r[0]["VISIBLE"];
						}
					// These IDs appear only when K01000_T_1_1_2 is not BLUE, the same condition
					// SetHandGridViewSub uses.
					case "NHOJI1":
					case "NHOJI2":
						return (this.DataManager["K01000_T_1_1_2"].I != (int) K01000_T_1_1_2_ZEIGAKU_KOJIN.BLUE);

					case "DKIHON":
					case "DORGNZ":
						return false;

					case "DBSHYO":
					case "DPLSYO":
					case "DCRSYO":
					case "DSIHON":
					case "DCHUKI":
						return (this.DataManager["K01000_T_1_1_2"].I != (int)K01000_T_1_1_2_ZEIGAKU_KOJIN.BLUE);

					// 都道府県
					case "C06007":
						{
							// C06007 needs CKYOTU_T_13_1_1 to be 1 and C06008 needs it to be 0, so
							// a given value shows at most one of the two; each then follows
							// another ID's menu flag.
							if (this.DataManager["CKYOTU_T_13_1_1"].I == 1)
							{
								DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", "C06002"));
								return (r.Length > 0 && (bool)r[0]["VISIBLE"]);
							}
							return false;
						}

					// 市町村
					case "C06008":
						{
							if (this.DataManager["CKYOTU_T_13_1_1"].I == 0)
							{
								DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", "C06004"));
								return (r.Length > 0 && (bool)r[0]["VISIBLE"]);
							}
							return false;
						}

					case "C06500":
					case "C06520":
					case "C06522":
					case "C06530":
					case "C06532":
					case "C06540":
					case "C06550":
					case "C06561":
					case "C06600":
					case "C06601":
					case "C06900":
					case "C06100":
					case "C06110":
					case "C06120":
					case "C10000":

						// This group needs CKYOTU_T_13_1_2 to differ from NASI and then uses the
						// ID's own menu flag.
						if (this.DataManager["CKYOTU_T_13_1_2"].I != (int)CKYOTU_T_13_1_2_BUNSHITENZETU.NASI)
						{
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", ID_));
							return (r.Length > 0 && (bool)r[0]["VISIBLE"]);
						}
						return false;

					case "C06501":
					case "C06521":
					case "C06525":
					case "C06531":
					case "C06533":
					case "C06541":
					case "C06551":
					case "C06562":
					case "C06602":
					case "C06603":
					case "C06101":
					case "C06111":
					case "C06121":
					case "C10003":
					case "C06901":
						// This group needs CKYOTU_T_13_1_1 to be 0 and then uses the ID's own menu
						// flag.
						if (this.DataManager["CKYOTU_T_13_1_1"].I == 0)
						{
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", ID_));
							return (r.Length > 0 && (bool)r[0]["VISIBLE"]);
						}
						return false;

					case "C20003":
						{
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", "C20000"));
							return (r.Length > 0 && (bool)r[0]["VISIBLE"]);
						}

					// Example: with EKIGAKUHENKOU set to ARI and the four C values summing to 5,
					// C07003 is false and C07004/C07005 follow C07002; if the same four values sum
					// to 0, C07003 follows C07001 instead.
					case "C07003":
						if (this.DataManager["K01000_T_2_1_7"].I == (int)K01000_T_2_1_7_EKIGAKUHENKOU.NASI
							|| this.DataManager["K01000_T_1_1_56"].C + this.DataManager["K01000_T_1_1_57"].C + this.DataManager["K01000_T_1_1_58"].C + this.DataManager["K01000_T_1_1_59"].C == 0)
						{
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", "C07001"));
							return (r.Length > 0 && (bool)r[0]["VISIBLE"]);
						}

						return false;

					case "C07004":
					case "C07005":
						if (this.DataManager["K01000_T_2_1_7"].I == (int)K01000_T_2_1_7_EKIGAKUHENKOU.ARI
							&& this.DataManager["K01000_T_1_1_56"].C + this.DataManager["K01000_T_1_1_57"].C + this.DataManager["K01000_T_1_1_58"].C + this.DataManager["K01000_T_1_1_59"].C != 0)
						{
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select("ID = 'C07002'");
							return (r.Length > 0 && (bool)r[0]["VISIBLE"]);
						}

						return false;
					case "C20301":
						{
							DataRow[] r = this.DataManager.T.Tables["MainMenu"].Select("ID = 'C20300'");
							return (r.Length > 0 && (bool)r[0]["VISIBLE"]);
						}
					// Any ID without an underscore and not listed above uses its own MainMenu row,
					// and is hidden if that row is missing.
					default:
						{
							DataRow[] row = this.DataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", ID_));
							return row.Length > 0 && (bool)row[0]["VISIBLE"];
						}
				}
			}

			// Reached only for IDs that contain an underscore.
			return false;
		}

		/// <summary>
		/// 範囲指定が可能かどうかを取得します
		/// ここに書かれていないＩＤは、範囲指定出来ない事を表す
		/// </summary>
		/// <param name="ID_">ＩＤ</param>
		/// <returns>範囲指定可能ならtrue、そうでなければfalse</returns>
		protected override bool IsRange(string ID_)
		{
			int offSet = 0;	//2022/06/13　外部/国外→国外事業所の行を追加しているのでオフセットを用意　デフォルトは0
			string filter = string.Empty;	//2022/06/13　外部間の選別 デフォルトは空欄

			switch (ID_)
			{
				case "H06024":
				case "H06025":
					// The table name stored here is what RangeButtonClick later reads to build the
					// labels; filter narrows the record count taken at the size calculation below.
					DBTableName.Add(ID_, "H060231");
					filter = "C44 = 1";
					break;

				case "C06007":
				case "C06008":
					DBTableName.Add(ID_, "C060001");
					break;

				case "C20003":
					DBTableName.Add(ID_, "C200001");
					break;

				case "NFUKE1":
					DBTableName.Add(ID_, "C060001");
					offSet++;//2022/06/13　国外事業所を足している	
					break;

				case "NSICHO":
					DBTableName.Add(ID_, "C200001");
					offSet++;//2022/06/13　国外事業所を足している		
					break;

				case "C07300":
					DBTableName.Add(ID_, "C060001");
					break;
				case "C20500":
					DBTableName.Add(ID_, "C200001");
					break;

				case "C07003":
				case "C07004":
				case "C07005":
					DBTableName.Add(ID_, "C060001");
					break;

				case "C20301":
					DBTableName.Add(ID_, "C200001");
					break;
				case "C20430":
					DBTableName.Add(ID_, "C200001");
					filter = "C700 = 0";			//国外は除く
					break;

				case "C06140":
					DBTableName.Add(ID_, "C060001");
					filter = "(C150 = 1) OR (C808 = 1) OR (C1068 = 1)";		// 19号様式使用条件
					break;

				case "H09020":
				case "H10050":
				case "H12010":
				case "H13010":
				case "H13020":
				case "H13030":
				case "H13040":
				case "H13050":
				case "H16110":
				case "H17206":
				case "H17305":
				case "H17306":
				case "H17307":
				case "H17308":
				case "H17311":
				case "H17313":
				case "H17315":
				case "H17317":
				case "H17319":
				case "H17322":
				case "HSOSIK":
					// The table name is the ID with "1" appended, e.g. H09020 maps to H090201.
					DBTableName.Add(ID_, ID_ + "1");
					break;

				case "H17101":
					DBTableName.Add(ID_, "H171001");
					break;

				case "H17312":
					DBTableName.Add(ID_, "H173101");
					filter = "C1 <> ''";
					break;

				case "H17316":
					DBTableName.Add(ID_, "H173151");
					break;

				case "H17318":
					DBTableName.Add(ID_, "H173171");
					break;

				case "H17321":
					DBTableName.Add(ID_, "H173201");
					break;

				default:
					return false;
			}

			// Example: NFUKE1 with 47 counted C060001 records gives 47 + 1 = 48 flags.
			bool[] range = new bool[PrintUtility.RecordCount(this.DataManager.T.Tables[DBTableName[ID_].ToString()],filter) + offSet];
			// For these IDs the array just sized is replaced: most use the table's full row count,
			// ignoring any filter, and H17312 uses the count from a plain Select with its filter.
			switch (ID_)
			{
				case "H09020":
				case "H10050":
				case "H12010":
				case "H13010":
				case "H13020":
				case "H13030":
				case "H13040":
				case "H13050":
				case "H16110":
				case "H17101":
				case "H17206":
				case "H17305":
				case "H17306":
				case "H17307":
				case "H17308":
				case "H17311":
				case "H17313":
				case "H17315":
				case "H17316":
				case "H17317":
				case "H17318":
				case "H17319":
				case "H17321":
				case "H17322":
				case "HSOSIK":
					range = new bool[DataManager.T.Tables[this.DBTableName[ID_].ToString()].Rows.Count];
					break;
				case "H17312":
					range = new bool[this.DataManager.T.Tables[DBTableName[ID_].ToString()].Select(filter).Length];
					break;
				default:
					break;
			}

			// Every flag starts as true, so all records are selected until the user narrows them.
			for (int i = 0; i < range.Length; i++)
			{
				range[i] = true;
			}

			// 範囲選択クラスを作成
			this.RangeItems.Add(ID_, range);

			// True tells the base dialog that this ID supports range selection, with its flags
			// stored in RangeItems.
			return true;
		}
		private void buttonPrintout_Click(object sender, EventArgs e)
		{

		}

		#region

		/// <summary>
		/// 印字設定を保存し、印刷を行います。
		/// </summary>
		protected override int OnPrintOut()
		{
			// Settings are saved before the print starts, so the print uses the latest settings.
			this.injiSettei1.SaveSettings(this.DataManager);

			// イベントを登録
			this.onBeforePrint += new BeforePrint(OnBeforePrint);

			// OnBeforePrint is registered before the base call so it can adjust the document
			// before printing.
			return base.OnPrintOut();
		}

		/// <summary>
		/// 印刷開始前のイベントハンドラ。
		/// </summary>
		/// <param name="document_"></param>
		private void OnBeforePrint(ref HandDocument document_)
		{
			// For the four C065xx forms, when TargetFlags equals the SHIHARAI value, printing is
			// limited to one page.
			foreach (DrawClass base_ in document_.DrawClassList)
			{
				switch (base_.ID)
				{
					case "C06540":
					case "C06541":
					case "C06550":
					case "C06551":

						if (base_.TargetFlags.Equals((int)PrintFlags.SHIHARAI))
						{
							base_.MaxPageNo = 1;
						}
						break;

					default:
						break;
				}
			}
		}


		/// <summary>
		/// 帳票のＩＤをキーにして、帳票を読み込みます。
		/// </summary>
		/// <param name="ID_">帳票のＩＤ。</param>
		/// <returns>帳票。</returns>
		protected override PrintClass LoadPrintClass(string ID_)
		{
			// Form classes come from PrintHojin keyed by ID and bound to this dialog's
			// DataManager.
			return PrintHojin.Load(ID_, this.DataManager);
		}

		/// <summary>
		/// Each precondition below shows a message and returns without opening the dialog.
		/// Otherwise labels are built from the table recorded by IsRange and shown beside the
		/// stored flags.
		/// </summary>
		private void RangeButtonClick(string id_, string title_)
		{
			if (id_ == "H06024" || id_ == "H06025")
			{
				// H06024/H06025 need at least one H060231 row with C44 = 1, the same filter
				// IsRange used to count flags.
				if (this.DataManager.T.Tables["H060231"].Select("C44 = 1").Length <= 0)
				{
					this.DataManager.MessageManKobetu.MessageShow("HOJIN084", "範囲選択");
					return;
				}
			}

			if (id_ == "C06007" || id_ == "C06008" || id_ == "C07003" || id_ == "C07004" || id_ == "C07005"
				|| id_ == "C06140" || id_ == "C06500" || id_ == "C06510" || id_ == "C06520" || id_ == "C06522"
				|| id_ == "C06530" || id_ == "C06532" || id_ == "C06540" || id_ == "C06550" || id_ == "C06561"
				|| id_ == "C10001" || id_ == "C10002" || id_ == "C07300")
			{
				// Prefecture-based forms need CalculateCJIGYO.IsExistPrefecture to report true.
				if (!CalculateCJIGYO.IsExistPrefecture(this.DataManager))
				{
					this.DataManager.MessageManKobetu.MessageShow("HOJIN009", "01", "範囲選択");
					return;
				}
			}

			if (id_ == "C06140")
			{
				if (!PrefectureDistributionCalculator.IsSyotokuwariTyoka(this.DataManager))
				{
					this.DataManager.MessageManKobetu.MessageShow("HOJIN030", "範囲選択");
					return;
				}
			}

			// City-based forms need CalculateCJIGYO.IsExistCity to report true.
			if (id_ == "C20003" || id_ == "C20301" || id_ == "C20500")
			{
				if (!CalculateCJIGYO.IsExistCity(this.DataManager))
				{
					this.DataManager.MessageManKobetu.MessageShow("HOJIN010", "01", "範囲選択");
					return;
				}
			}

			if (id_ == "C20430")
			{
				// 市町村表示チェック
				if (!CalculateCJIGYO.IsExistCity(this.DataManager))
				{
					this.DataManager.MessageManKobetu.MessageShow("HOJIN010", "01", "範囲選択");
					return;
				}

				// C20430 also needs a C200001 row with C700 other than 1; the message names form
				// 第二十号の三様式 or 第二十号様式 depending on X_SHINKOKUKBNkubunCD.
				if (this.DataManager.T.Tables["C200001"].Select("C700 <> 1").Length == 0)
				{
					string record = (this.DataManager["X_SHINKOKUKBNkubunCD"].I == (int)X_SHINKOKUKBNkubunCD.KOKUGAI_JIGYONENDO_ZEN5 ? "第二十号の三様式" : "第二十号様式");
					this.DataManager.MessageManKobetu.MessageShow("HOJIN114", "範囲選択", record);
					return;
				}
			}

			HandPrintRangeDialog dialog = new HandPrintRangeDialog();

			try
			{
				dialog.ID = id_;
				dialog.Title = title_;

				// Flags come from the array IsRange stored; the table comes from the name it
				// recorded in DBTableName.
				bool[] range = (bool[])this.RangeItems[id_];
				ArrayList stringRange = new ArrayList();
				DataTable table = this.DataManager.T.Tables[(string)this.DBTableName[id_]];

				// id_ が国内の場合はoffSetは０、外部の場合は１をいれる　外部間には国外が含まれない
				int offSet;
				if (id_.Equals("NFUKEN") || id_.Equals("NFUKE1") || id_.Equals("NSICHO"))
				{
					offSet = 1;
				}
				else
				{
					offSet = 0;
				}

				switch (id_)
				{
					case "H06024":
					case "H06025":
						dialog.Letter = "印刷する国外事業所を選択してください。";
						foreach (DataRow row in table.Select("C44 = 1", "VIEWIDX"))
						{
							stringRange.Add(string.Format("{0}", row["C1"]));
						}
						break;

					case "C06007":
					case "C06008":
					case "NFUKE1":
					case "C07300":
					case "C07003":
					case "C07004":
					case "C07005":
						dialog.Letter = "印刷する都道府県を選択してください。";
						for (int i = 0; i < range.Length - offSet; i++)
						{
							DataRow[] row = table.Select("VIEWIDX = " + (i + 1), "VIEWIDX");
							stringRange.Add(row[0]["C2"]);
						}
						break;

					case "C06140":
						dialog.Letter = "印刷する都道府県を選択してください。";
						// Uses the same filter as IsRange so the label count equals the flag
						// count.
						DataRow[] rows06140 = table.Select("(C150 = 1) OR (C808 = 1) OR (C1068 = 1)", "VIEWIDX");
						foreach (DataRow row06140 in rows06140)
						{
							stringRange.Add(row06140["C2"]);
						}
						break;

					case "C20003":
					case "NSICHO":
					case "C20500":
					case "C20301":
						dialog.Letter = "印刷する市町村を選択してください。";
						for (int i = 0; i < range.Length - offSet; i++)
						{
							DataRow[] row = table.Select("VIEWIDX = " + (i + 1), "VIEWIDX");
							// "{0,2}" right-aligns C3 in two characters: C3 = 5 and C1 = "X" give
							// " 5 X".
							stringRange.Add(string.Format("{0,2} {1}", row[0]["C3"], row[0]["C1"]));
						}
						break;

					case "C20430":
						dialog.Letter = "印刷する市町村を選択してください。";
						foreach (DataRow row in table.Select("C700 = 0", "VIEWIDX"))
						{
							stringRange.Add(string.Format("{0,2} {1}", row["C3"], row["C1"]));
						}
						break;

					case "H09020":
					case "H10050":
					case "H12010":
					case "H16110":
					case "H17101":
					case "H17206":
					case "H17305":
					case "H17306":
					case "H17307":
					case "H17308":
					case "H17311":
					case "H17313":
					case "H17315":
					case "H17316":
					case "H17317":
					case "H17318":
					case "H17319":
					case "H17321":
					case "H17322":
					case "HSOSIK":
						dialog.Letter = "印刷する区分を選択してください。";
						// An empty filter returns all rows sorted by VIEWIDX, matching the full
						// row count IsRange used for these IDs.
						foreach (DataRow row in table.Select("", "VIEWIDX"))
						{
							stringRange.Add(row["C9999"]);
						}
						break;
					case "H17312":
						dialog.Letter = "印刷する外国関係会社名称を選択してください。";
						foreach (DataRow row in table.Select("C1 <> ''", "VIEWIDX"))
						{
							// VIEWIDX is prefixed and line breaks are removed from C1: VIEWIDX 2
							// with "A\r\nB" gives "2AB".
							stringRange.Add(string.Format("{0}{1}", row["VIEWIDX"], row["C1"].ToString().Replace("\r", "").Replace("\n", "")));
						}
						break;
					case "H13010":
					case "H13020":
					case "H13030":
					case "H13040":
						dialog.Letter = "印刷する区分を選択してください。";
						foreach (DataRow row in table.Select("", "VIEWIDX"))
						{
							stringRange.Add(row["C1"]);
						}
						break;
					case "H13050":
						dialog.Letter = "印刷する該当号を選択してください。";
						foreach (DataRow row in table.Select("", "VIEWIDX"))
						{
							stringRange.Add(row["C1"]);
						}
						break;
				}

				// Appends the total label for the offset IDs, filling the extra flag slot IsRange
				// added.
				if (offSet != 0) { stringRange.Add("合　計"); }

				dialog.RangeItems = range;
				dialog.StringItems = stringRange;
				stringRange.Clear();

				// Only OK replaces the stored flags; cancelling keeps the previous selection.
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					this.RangeItems[id_] = dialog.RangeItems;
				}
			}
			finally
			{
				// Disposes the dialog even when building the labels throws.
				if (dialog != null) { dialog.Dispose(); }
			}
		}

		/// <summary>
		/// フォームキー押下イベント
		/// </summary>
		private void PrintHakushiDialog_KeyDown(object sender, KeyEventArgs e)
		{
			//Ｆ１キーならばヘルプ表示
			if (Keys.F1 == e.KeyCode)
			{
				// Uses the same help argument as the help button.
				ShowHelp.ShowPDFHelp(105);
			}
		}

		#endregion // InternalMethod

		#region UI Event Method

		/// <summary>
		/// ヘルプボタンクリック
		/// </summary>
		private void buttonHelp_Click_1(object sender, EventArgs e)
		{
			ShowHelp.ShowPDFHelp(105);
		}

		private void tabPrint_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			this.ButtonVisible_Chiho();
		}

		/// <summary>
		/// 控用、提出用選択ボタンの表示調整
		/// </summary>
		private void ButtonVisible_Chiho()
		{
			try
			{
				// The 控用 and 提出用 buttons show only while the print tab page and the 地方税 list tab
				// are both selected. Example: with buttonHikaeSelect at X=200 and buttonAllSelect
				// at X=100, entering swaps them to 100 and 200, and leaving swaps them back.
				if (this.tabPrint.SelectedTab == this.tabPagePrint.Tab && this.tabPrintList.SelectedTab == this.tabPage3.Tab)
				{
					this.buttonTeishutsuSelect.Visible = this.buttonHikaeSelect.Visible = true;
					if (!this.isChihoTab)
					{
						int left = this.buttonHikaeSelect.Location.X;
						this.buttonHikaeSelect.Location = new System.Drawing.Point(this.buttonAllSelect.Location.X, this.buttonHikaeSelect.Location.Y);
						this.buttonAllSelect.Location = new System.Drawing.Point(left, this.buttonAllSelect.Location.Y);
						this.isChihoTab = true;
					}
				}
				else
				{
					this.buttonTeishutsuSelect.Visible = this.buttonHikaeSelect.Visible = false;
					if (this.isChihoTab)
					{
						int left = this.buttonHikaeSelect.Location.X;
						this.buttonHikaeSelect.Location = new System.Drawing.Point(this.buttonAllSelect.Location.X, this.buttonHikaeSelect.Location.Y);
						this.buttonAllSelect.Location = new System.Drawing.Point(left, this.buttonAllSelect.Location.Y);
						this.isChihoTab = false;
					}
				}
			}
			catch
			{
			}
		}

		private void tabPrintList_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			this.ButtonVisible_Chiho();

			try
			{
				// Each list tab change enables the INJI_C tab of tabPrint.
				this.tabPrint.Tabs[(int)PrintTarget.INJI_C].Enabled = true;
			}
			catch { }
		}

		#endregion // UI Event Method

		// 印刷設定情報を登録します。
		protected override void SavePrintSettings()
		{
			// Base settings are saved first, then the injiSettei1 settings.
			base.SavePrintSettings();

			this.injiSettei1.SaveSettings(this.DataManager);
		}
		#region 提出用/控用の選択、解除

		/// <summary>
		/// 提出用選択ボタンクリック
		/// </summary>
		private void buttonTeishutsuSelect_Click(object sender, EventArgs e)
		{
			try
			{
				// The grid is taken as the first control on the selected tab page. Column 3's
				// header Tag decides the direction: null means select, and the Tag is flipped
				// afterwards. Example: the first click checks the rows and stores "True", and the
				// next click clears them and resets the Tag to null.
				bool tag = ((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0])[3, 0].Tag == null;
				foreach (DataGridViewRow row in ((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0]).Rows)
				{
					// Only rows whose column-8 value passes MahoujinShared.IsSelect are changed.
					if (MahoujinShared.IsSelect(this.DataManager, row.Cells[8].Value.ToString()))
					{
						foreach (DataGridViewCell cell in row.Cells)
						{
							if (cell.GetType() == typeof(DataGridViewDisableCheckBoxCell) && 3 == cell.ColumnIndex)
							{
								((DataGridViewDisableCheckBoxCell)cell).Value = tag;
							}
						}
					}
				}
				((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0])[3, 0].Tag = tag ? "True" : null;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "白紙印刷《提出用選択》", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 控用選択ボタンクリック
		/// </summary>
		private void buttonHikaeSelect_Click(object sender, EventArgs e)
		{
			try
			{
				// Same toggle as the 提出用 button, applied to column 5 using that column's header
				// Tag.
				bool tag = ((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0])[5, 0].Tag == null;
				foreach (DataGridViewRow row in ((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0]).Rows)
				{
					if (MahoujinShared.IsSelect(this.DataManager, row.Cells[8].Value.ToString()))
					{
						foreach (DataGridViewCell cell in row.Cells)
						{
							if (cell.GetType() == typeof(DataGridViewDisableCheckBoxCell) && 5 == cell.ColumnIndex)
							{
								((DataGridViewDisableCheckBoxCell)cell).Value = tag;
							}
						}
					}
				}
				((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0])[5, 0].Tag = tag ? "True" : null;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "白紙印刷《控用選択》", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 全選択ボタンクリック
		/// </summary>
		private void buttonAllSelect_Click(object sender, EventArgs e)
		{
			((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0])[3, 0].Tag = ((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0])[5, 0].Tag = ((HandDataGridView)this.tabPrintList.SelectedTab.TabPage.Controls[0]).Tag;
		}

		#endregion // ボタン

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container only on explicit disposal, then lets the base dialog
			// release its own parts.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Adds a 印字設定 tab to tabPrint that holds the title label and injiSettei1. It also
		/// subscribes the tab-change, button, Load, Shown and KeyDown handlers that the rest of
		/// this class relies on.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.injiSettei1 = new InjiSettei();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
			this.tabPrintList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
			this.tabPrint.SuspendLayout();
			this.tabPagePrint.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
			this.panelPrinter.SuspendLayout();
			this.panel2.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel4
			// 
			this.panel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			// 
			// tabPrintList
			// 
			this.tabPrintList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPrintList.TabPageMargins.ForceSerialization = true;
			this.tabPrintList.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrintList_SelectedTabChanged);
			// 
			// tabPage1 - tabPage6
			// 
			this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			// 
			// tabPrint
			// 
			this.tabPrint.Controls.Add(this.ultraTabPageControl1);
			this.tabPrint.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.tabPrint.TabPageMargins.ForceSerialization = true;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "印字設定";
			this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1});
			this.tabPrint.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrint_SelectedTabChanged);
			this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
			this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
			// 
			// tabPagePrint
			// 
			this.tabPagePrint.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			// 
			// buttonPrintOut
			// 
			this.buttonPrintOut.Click += new System.EventHandler(this.buttonPrintout_Click);
			// 
			// panel3
			// 
			this.panel3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			// 
			// buttonAllSelect
			// 
			ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
			ultraToolTipInfo1.ToolTipTitle = "全選択";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
			this.buttonAllSelect.Click += new System.EventHandler(this.buttonAllSelect_Click);
			// 
			// buttonHelp
			// 
			ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
			ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
			// 
			// buttonHikaeSelect
			// 
			ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
			ultraToolTipInfo3.ToolTipTitle = "控用選択";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
			this.buttonHikaeSelect.Click += new System.EventHandler(this.buttonHikaeSelect_Click);
			// 
			// buttonTeishutsuSelect
			// 
			ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
			ultraToolTipInfo4.ToolTipTitle = "提出用選択";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
			this.buttonTeishutsuSelect.Click += new System.EventHandler(this.buttonTeishutsuSelect_Click);
			// 
			// comboBoxPrinters
			// 
			ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
			ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
			// 
			// buttonAdjust
			// 
			ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
			ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.injiSettei1);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(622, 491);
			// 
			// injiSettei1
			// 
			this.injiSettei1.BackColor = System.Drawing.Color.Transparent;
			this.injiSettei1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.injiSettei1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.injiSettei1.Location = new System.Drawing.Point(0, 40);
			this.injiSettei1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.injiSettei1.Name = "injiSettei1";
			this.injiSettei1.Size = new System.Drawing.Size(622, 451);
			this.injiSettei1.TabIndex = 4;
			// 
			// ultraLabel1
			// 
			appearance1.BackColor = System.Drawing.Color.Navy;
			appearance1.BackColor2 = System.Drawing.Color.White;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance1.FontData.BoldAsString = "True";
			appearance1.ForeColor = System.Drawing.Color.White;
			appearance1.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance1;
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Padding = new System.Drawing.Size(4, 0);
			this.ultraLabel1.Size = new System.Drawing.Size(622, 40);
			this.ultraLabel1.TabIndex = 3;
			this.ultraLabel1.Text = "印字設定を選択します";
			this.ultraLabel1.UseAppStyling = false;
			// 
			// PrintHakushiDialog
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(764, 543);
			this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.Name = "PrintHakushiDialog";
			this.Load += new System.EventHandler(this.PrintHakushiDialog_Load);
			this.Shown += new System.EventHandler(this.PrintHakushiDialog_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintHakushiDialog_KeyDown);
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
			this.tabPrintList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
			this.tabPrint.ResumeLayout(false);
			this.tabPagePrint.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
			this.panelPrinter.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}
}
