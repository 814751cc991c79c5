/*
 * A debug window that prints values held in a DataManager as text. Grid rows and labels look up
 * entries by string key and show one of their fields, mostly with thousands separators. The
 * constructor that takes a DataManager replaces the one made by the field initialiser. It also
 * fills a combo box with the tab captions and keeps that box in step with the tab control, so
 * either one can pick the visible page. ReDraw runs from DebugForm_Load and button1 and repaints
 * each section in a fixed order. The sections shown here clear and rebuild their output and
 * swallow any exception.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public partial class FormDebug : FormBase
	{
		/// <summary>
		/// Only the parameterless constructor leaves this instance in place. The other constructor
		/// overwrites it, so every ReDraw section then reads from the manager passed in.
		/// </summary>
		private DataManager _dataManager = new DataManager();
		public FormDebug()
		{
			InitializeComponent();
		}

		public FormDebug(DataManager dataManager_)
		{
			InitializeComponent();
			_dataManager = dataManager_;
			// Copies each tab caption in index order, so combo item i matches tab i. Both
			// selection handlers below rely on that one-to-one mapping. An exception stops the
			// loop, is ignored, and leaves the combo partly filled.
			try
			{
				for(int i=0;i<ultraTabControl1.Tabs.Count;i++)
				{
					comboBox1.Items.Add(ultraTabControl1.Tabs[i].Text);
				}
			}
			catch
			{
			}
			this.PrepareC06230();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			ReDraw();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void DebugForm_Load(object sender, EventArgs e)
		{
			// This is the same repaint as button1, so when it runs on load the grids and labels
			// are filled before the user first sees them.
			ReDraw();
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// With no selection the index is -1, and Tabs[-1] throws. The empty catch turns
				// that case into a no-op.
				ultraTabControl1.Tabs[comboBox1.SelectedIndex].Selected = true;
			}
			catch
			{
			}
		}

		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			try
			{
				// Mirrors the chosen tab back into the combo box. ComboBox raises
				// SelectedIndexChanged only when the index really changes, so the echo from the
				// handler above stops here instead of looping. A null SelectedTab throws and is
				// ignored.
				comboBox1.SelectedIndex = ultraTabControl1.SelectedTab.Index;
			}
			catch
			{
			}
		}
		/// <summary>
		/// Each section is drawn in turn, and RefreshLabels runs only after all of them have
		/// finished.
		/// </summary>
		private void ReDraw()
		{
			ReDrawH02000();
			ReDrawH05020();
			ReDrawH06030();
			ReDrawH06340();
			ReDrawH06260();
			ReDrawH06200();
			ReDrawH06530();
			ReDrawH06560();
			ReDrawH07010();
			ReDrawCKYOTU();
			ReDrawC06900();
			ReDrawC06901();
			ReDrawC06230();
			ReDrawC07200();
			ReDrawC07201();
			ReDrawC07210();
			RefreshLabels();
		}

		/// <summary>
		/// Builds 103 rows, for i from 0 to 102 inclusive. Each row reads seven keys,
		/// H02000_T_3_{column}_{i} for columns 1 to 7, and prints field C with format "#,0". That
		/// format groups thousands and shows no decimals, so 1234567 becomes 1,234,567.
		/// </summary>
		private void ReDrawH02000()
		{
			try
			{
				// Clearing first keeps repeated ReDraw calls from stacking duplicate rows.
				Grid_H02000.Rows.Clear();
				for(int i=0;i<=100+2;i++)
				{
					string S;
					// Rows 0 to 99 are labelled with the index itself. The last three rows are
					// ranking rows.
					if(i<=99)
					{
						S=i.ToString();
					}
					else
					{
						// Maps 100, 101 and 102 to 1, 2 and 3 for the label 上位N位. The data keys
						// keep the raw index, so row 101 reads H02000_T_3_1_101 but is labelled
						// 上位2位.
						int I=i-100+1;
						S=string.Format("上位{0}位",I.ToString());
					}
					// If any key lookup or format call throws, the catch keeps the rows added so
					// far and skips the rest.
					Grid_H02000.Rows.Add(new object[] {S,
						_dataManager["H02000_T_3_1_"+i.ToString()].C.ToString("#,0"),
						_dataManager["H02000_T_3_2_"+i.ToString()].C.ToString("#,0"),
						_dataManager["H02000_T_3_3_"+i.ToString()].C.ToString("#,0"),
						_dataManager["H02000_T_3_4_"+i.ToString()].C.ToString("#,0"),
						_dataManager["H02000_T_3_5_"+i.ToString()].C.ToString("#,0"),
						_dataManager["H02000_T_3_6_"+i.ToString()].C.ToString("#,0"),
						_dataManager["H02000_T_3_7_"+i.ToString()].C.ToString("#,0")});
				}
			}
			catch
			{
			}
		}


		/// <summary>
		/// Adds one row per total, each with a short code, a Japanese description and the C value
		/// of a CSYKEI key. The rows fall into four groups by key prefix: T_1_1, T_2_1, T_3_1 and
		/// T_4_1. The first three groups describe Form 6 and Form 20 totals. The last group lists
		/// prefectural, municipal and enterprise tax amounts, split into interim, refund and
		/// payment.
		/// </summary>
		private void ReDrawH05020()
		{
			try
			{
				Grid_H05020.Rows.Clear();
				Grid_H05020.Rows.Add(new object[] {"A",
					"第六号様式(13)既納付法人税割の合計",
					_dataManager["CSYKEI_T_1_1_1"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"B",
					"第六号様式(16)納付法人税割額の正の合計",
					_dataManager["CSYKEI_T_1_1_2"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"C",
					"第六号様式(16)納付法人税割額の負の合計",
					_dataManager["CSYKEI_T_1_1_3"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"D",
					"第六号様式(19)既納付均等割額の合計",
					_dataManager["CSYKEI_T_1_1_4"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"E",
					"第六号様式(20)納付均等割額の正の合計",
					_dataManager["CSYKEI_T_1_1_5"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"F",
					"第六号様式(20)納付均等税割額の負の合計",
					_dataManager["CSYKEI_T_1_1_6"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"I",
					"第六号様式修正申告の場合の(13)中間申告分の合計",
					_dataManager["CSYKEI_T_1_1_9"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"J",
					"第六号様式修正申告の場合の(13)確定申告分の正の合計",
					_dataManager["CSYKEI_T_1_1_10"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"K",
					"第六号様式修正申告の場合の(13)確定申告分の負の合計",
					_dataManager["CSYKEI_T_1_1_11"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"L",
					"第六号様式修正申告の場合の(19)中間申告分の合計",
					_dataManager["CSYKEI_T_1_1_12"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"M",
					"第六号様式修正申告の場合の(19)確定申告分の正の合計",
					_dataManager["CSYKEI_T_1_1_13"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"N",
					"第六号様式修正申告の場合の(19)確定申告分の負の合計",
					_dataManager["CSYKEI_T_1_1_14"].C.ToString("#,0")});
				// HH reads suffix 16, not the next number after 14. Codes and key suffixes are
				// paired by hand, row by row.
				Grid_H05020.Rows.Add(new object[] {"HH",
					"第六号様式住民税・還付減少額の合計",
					_dataManager["CSYKEI_T_1_1_16"].C.ToString("#,0")});

				// Within this group, grid order is not key order. LL (T_2_1_8) follows O, and MM
				// and NN (T_2_1_9 and 10) come before R. Place any new row by its position in the
				// form, not by its key suffix.
				Grid_H05020.Rows.Add(new object[] {"O",
					"第六号様式(47)既納付事業税額の合計",
					_dataManager["CSYKEI_T_2_1_1"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"LL",
					"第六号様式(60)既納付事業税額の合計",
					_dataManager["CSYKEI_T_2_1_8"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"P",
					"第六号様式(49)納付事業税額の正の合計",
					_dataManager["CSYKEI_T_2_1_2"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"Q",
					"第六号様式(49)納付事業税額の負の合計",
					_dataManager["CSYKEI_T_2_1_3"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"MM",
					"第六号様式(62)納付事業税額の正の合計",
					_dataManager["CSYKEI_T_2_1_9"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"NN",
					"第六号様式(62)納付事業税額の負の合計",
					_dataManager["CSYKEI_T_2_1_10"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"R",
					"第六号様式修正申告の場合の(47)中間申告分の合計",
					_dataManager["CSYKEI_T_2_1_4"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"S",
					"第六号様式修正申告の場合の(47)確定申告分の正の合計",
					_dataManager["CSYKEI_T_2_1_5"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"T",
					"第六号様式修正申告の場合の(47)確定申告分の負の合計",
					_dataManager["CSYKEI_T_2_1_6"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"KK",
					"第六号様式事業税・還付減少額の合計",
					_dataManager["CSYKEI_T_2_1_7"].C.ToString("#,0")});


				// Here codes U to JJ follow suffixes 1 to 13 in order.
				Grid_H05020.Rows.Add(new object[] {"U",
					"第二十号様式(11)既納付法人税割の合計",
					_dataManager["CSYKEI_T_3_1_1"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"V",
					"第二十号様式(13)納付法人税割額の正の合計",
					_dataManager["CSYKEI_T_3_1_2"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"W",
					"第二十号様式(13)納付法人税割額の負の合計",
					_dataManager["CSYKEI_T_3_1_3"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"X",
					"第二十号様式(16)既納付均等割額の合計",
					_dataManager["CSYKEI_T_3_1_4"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"Y",
					"第二十号様式(17)納付均等割額の正の合計",
					_dataManager["CSYKEI_T_3_1_5"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"Z",
					"第二十号様式(17)納付均等税割額の負の合計",
					_dataManager["CSYKEI_T_3_1_6"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"AA",
					"第二十号様式修正申告の場合の(11)中間申告分の合計",
					_dataManager["CSYKEI_T_3_1_7"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"BB",
					"第二十号様式修正申告の場合の(11)確定申告分の正の合計",
					_dataManager["CSYKEI_T_3_1_8"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"CC",
					"第二十号様式修正申告の場合の(11)確定申告分の負の合計",
					_dataManager["CSYKEI_T_3_1_9"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"DD",
					"第二十号様式修正申告の場合の(16)中間申告分の合計",
					_dataManager["CSYKEI_T_3_1_10"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"EE",
					"第二十号様式修正申告の場合の(16)確定申告分の正の合計",
					_dataManager["CSYKEI_T_3_1_11"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"FF",
					"第二十号様式修正申告の場合の(16)確定申告分の負の合計",
					_dataManager["CSYKEI_T_3_1_12"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"JJ",
					"第二十号様式還付減少額の合計",
					_dataManager["CSYKEI_T_3_1_13"].C.ToString("#,0")});


				// Codes (1) to (9) map directly to CSYKEI_T_4_1_1 through _9.
				Grid_H05020.Rows.Add(new object[] {"(1)",
					"道府県民税・中間分",
					_dataManager["CSYKEI_T_4_1_1"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"(2)",
					"道府県民税・確定分・還付分",
					_dataManager["CSYKEI_T_4_1_2"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"(3)",
					"道府県民税・確定分・納付分",
					_dataManager["CSYKEI_T_4_1_3"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"(4)",
					"市町村民税・中間分",
					_dataManager["CSYKEI_T_4_1_4"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"(5)",
					"市町村民税・確定分・還付分",
					_dataManager["CSYKEI_T_4_1_5"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"(6)",
					"市町村民税・確定分・納付分",
					_dataManager["CSYKEI_T_4_1_6"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"(7)",
					"事業税・中間分",
					_dataManager["CSYKEI_T_4_1_7"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"(8)",
					"事業税・確定分・還付分",
					_dataManager["CSYKEI_T_4_1_8"].C.ToString("#,0")});
				Grid_H05020.Rows.Add(new object[] {"(9)",
					"事業税・確定分・納付分",
					_dataManager["CSYKEI_T_4_1_9"].C.ToString("#,0")});

			}
			catch
			{
			}
		}

		/// <summary>
		/// Fills six label blocks with the same layout, one for each n from 1 to 6. Each block
		/// shows a count from H06030_T_2_8_n, two dates, three amounts from T_2_10_{3n-2} to
		/// T_2_10_{3n}, and a total from T_2_11_n. Every label is named after the key it shows.
		/// </summary>
		private void ReDrawH06030()
		{
			try
			{
				// Counts use plain ToString, so unlike the amounts they get no thousands
				// separator.
				Lable_H06030_T_2_8_1.Text=_dataManager["H06030_T_2_8_1"].C.ToString();
				Lable_H06030_T_2_9_2.Text=StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_101"].S,_dataManager["H06030_T_2_9_2"].I,_dataManager["H06030_T_2_9_3"].I,_dataManager["H06030_T_2_9_4"].I);
				Lable_H06030_T_2_9_6.Text=StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_102"].S,_dataManager["H06030_T_2_9_6"].I,_dataManager["H06030_T_2_9_7"].I,_dataManager["H06030_T_2_9_8"].I);
				Lable_H06030_T_2_10_1.Text=_dataManager["H06030_T_2_10_1"].C.ToString("#,0");
				Lable_H06030_T_2_10_2.Text=_dataManager["H06030_T_2_10_2"].C.ToString("#,0");
				Lable_H06030_T_2_10_3.Text=_dataManager["H06030_T_2_10_3"].C.ToString("#,0");
				Lable_H06030_T_2_11_1.Text=_dataManager["H06030_T_2_11_1"].C.ToString("#,0");
				Lable_H06030_T_2_8_2.Text=_dataManager["H06030_T_2_8_2"].C.ToString();
				Lable_H06030_T_2_9_10.Text=StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_103"].S,_dataManager["H06030_T_2_9_10"].I,_dataManager["H06030_T_2_9_11"].I,_dataManager["H06030_T_2_9_12"].I);
				Lable_H06030_T_2_9_14.Text=StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_104"].S,_dataManager["H06030_T_2_9_14"].I,_dataManager["H06030_T_2_9_15"].I,_dataManager["H06030_T_2_9_16"].I);
				Lable_H06030_T_2_10_4.Text=_dataManager["H06030_T_2_10_4"].C.ToString("#,0");
				Lable_H06030_T_2_10_5.Text=_dataManager["H06030_T_2_10_5"].C.ToString("#,0");
				Lable_H06030_T_2_10_6.Text=_dataManager["H06030_T_2_10_6"].C.ToString("#,0");
				Lable_H06030_T_2_11_2.Text=_dataManager["H06030_T_2_11_2"].C.ToString("#,0");

				// Block n = 3 reads amounts T_2_10_7 to 9 and total T_2_11_3. Its dates use texts
				// 105 and 106 with parts from 18 and 22.
				Lable_H06030_T_2_8_3.Text=_dataManager["H06030_T_2_8_3"].C.ToString();
				Lable_H06030_T_2_9_18.Text=StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_105"].S,_dataManager["H06030_T_2_9_18"].I,_dataManager["H06030_T_2_9_19"].I,_dataManager["H06030_T_2_9_20"].I);
				Lable_H06030_T_2_9_22.Text=StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_106"].S,_dataManager["H06030_T_2_9_22"].I,_dataManager["H06030_T_2_9_23"].I,_dataManager["H06030_T_2_9_24"].I);
				Lable_H06030_T_2_10_7.Text=_dataManager["H06030_T_2_10_7"].C.ToString("#,0");
				Lable_H06030_T_2_10_8.Text=_dataManager["H06030_T_2_10_8"].C.ToString("#,0");
				Lable_H06030_T_2_10_9.Text=_dataManager["H06030_T_2_10_9"].C.ToString("#,0");
				Lable_H06030_T_2_11_3.Text=_dataManager["H06030_T_2_11_3"].C.ToString("#,0");
				
				Lable_H06030_T_2_8_4.Text=_dataManager["H06030_T_2_8_4"].C.ToString();
				Lable_H06030_T_2_9_26.Text=StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_107"].S,_dataManager["H06030_T_2_9_26"].I,_dataManager["H06030_T_2_9_27"].I,_dataManager["H06030_T_2_9_28"].I);
				Lable_H06030_T_2_9_30.Text=StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_108"].S,_dataManager["H06030_T_2_9_30"].I,_dataManager["H06030_T_2_9_31"].I,_dataManager["H06030_T_2_9_32"].I);
				Lable_H06030_T_2_10_10.Text=_dataManager["H06030_T_2_10_10"].C.ToString("#,0");
				Lable_H06030_T_2_10_11.Text=_dataManager["H06030_T_2_10_11"].C.ToString("#,0");
				Lable_H06030_T_2_10_12.Text=_dataManager["H06030_T_2_10_12"].C.ToString("#,0");
				Lable_H06030_T_2_11_4.Text=_dataManager["H06030_T_2_11_4"].C.ToString("#,0");

				// Block n = 5 reads dates from texts 109 and 110 with parts 34 to 36 and 38 to 40,
				// plus amounts T_2_10_13 to 15.
				Lable_H06030_T_2_8_5.Text=_dataManager["H06030_T_2_8_5"].C.ToString();
				Lable_H06030_T_2_9_34.Text=StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_109"].S,_dataManager["H06030_T_2_9_34"].I,_dataManager["H06030_T_2_9_35"].I,_dataManager["H06030_T_2_9_36"].I);
				Lable_H06030_T_2_9_38.Text=StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_110"].S,_dataManager["H06030_T_2_9_38"].I,_dataManager["H06030_T_2_9_39"].I,_dataManager["H06030_T_2_9_40"].I);
				Lable_H06030_T_2_10_13.Text=_dataManager["H06030_T_2_10_13"].C.ToString("#,0");
				Lable_H06030_T_2_10_14.Text=_dataManager["H06030_T_2_10_14"].C.ToString("#,0");
				Lable_H06030_T_2_10_15.Text=_dataManager["H06030_T_2_10_15"].C.ToString("#,0");
				Lable_H06030_T_2_11_5.Text=_dataManager["H06030_T_2_11_5"].C.ToString("#,0");

				// Block n = 6 is the last one. Its dates use 111 with parts 42 to 44 and 112 with
				// parts 46 to 48, and its amounts are T_2_10_16 to 18. A thrown lookup anywhere
				// above leaves the later labels unchanged from the previous draw.
				Lable_H06030_T_2_8_6.Text=_dataManager["H06030_T_2_8_6"].C.ToString();
				Lable_H06030_T_2_9_42.Text=StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_111"].S,_dataManager["H06030_T_2_9_42"].I,_dataManager["H06030_T_2_9_43"].I,_dataManager["H06030_T_2_9_44"].I);
				Lable_H06030_T_2_9_46.Text=StringFormatForJapaneseDate(_dataManager["H06030_T_2_9_112"].S,_dataManager["H06030_T_2_9_46"].I,_dataManager["H06030_T_2_9_47"].I,_dataManager["H06030_T_2_9_48"].I);
				Lable_H06030_T_2_10_16.Text=_dataManager["H06030_T_2_10_16"].C.ToString("#,0");
				Lable_H06030_T_2_10_17.Text=_dataManager["H06030_T_2_10_17"].C.ToString("#,0");
				Lable_H06030_T_2_10_18.Text=_dataManager["H06030_T_2_10_18"].C.ToString("#,0");
				Lable_H06030_T_2_11_6.Text=_dataManager["H06030_T_2_11_6"].C.ToString("#,0");

			}
			catch
			{
			}
		}

	}
}
