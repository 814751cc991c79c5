/*
 * Rebuilds table C071001 on each call: it clears the table and resets the row counter, then fills
 * it only when CKKISO_T_1_1_4 is 該当 and CKKISO_T_1_1_11 is あり. It adds either one row per
 * prefecture row of C060001 or, in office mode, the offices from CJIGYO1 followed by a 計 row per
 * prefecture. Every row is created through AddNewRow, which numbers VIEWIDX 1, 2, 3 in insertion
 * order, so the order of Add calls sets the display order. Detail rows get C7 = 0 and 計 rows C7 =
 * 1, the flag CalculateC07100 checks.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// C07100 への転記処理を実装したクラスです。
	/// </summary>
	class CalculateC07100Transcription : ICalculate
	{
		#region ICalculate対応

		/// <summary>
		/// このクラスの計算対象の帳票名を返します。
		/// </summary>
		public string FormName
		{ 
			get { return "C07100"; } 
		}

		/// <summary>
		/// 指定された帳票インスタンスの計算を実行します。
		/// </summary>
		/// <param name="D">計算対象の帳票インスタンス。</param>
		/// <param name="eventArgs_">任意の値。</param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// Clearing before the test means a form that no longer meets the condition ends
				// with an empty C071001, and resetting viewIndex restarts numbering at 1 on every
				// call.
				this.Clear(D);

				if (D["CKKISO_T_1_1_4"].S == "該当"
					&& D["CKKISO_T_1_1_11"].S == "あり")
				{
					// A value of 0 lists one row per prefecture; any other value lists offices
					// with a 計 row per prefecture.
					if (D["C07100_T_3_1_1"].I == 0)
						TallyByPrefectures(D);
					else
						TallyByOffice(D);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		/// <summary>
		/// 転記結果を Clear します。
		/// </summary>
		/// <param name="D"></param>
		private void Clear(DataManager D)
		{
			D.T.Tables["C071001"].Clear();
			this.viewIndex = 0;
		}

		#region 都道府県単位で集計する場合の処理

		private void TallyByPrefectures(DataManager D)
		{
			// An empty filter sorted by C3 returns every prefecture row in C3 order, which fixes
			// the order of the rows added.
			foreach (DataRow rowPref in D.T.Tables["C060001"].Select("", "C3"))
			{
				string prefCode = rowPref["C1"].ToString();

				if (prefCode != "48" && prefCode != "49")				// 48 = 東京都特別区, 49 = 東京都市町村
				{
					this.AddMainRow(D, rowPref);
				}
				else
				{
					// For codes 48 and 49 CKKISO_T_1_1_10 decides; a division other than the three
					// tested adds no row for this prefecture row.
					string division = D["CKKISO_T_1_1_10"].S;

					if (division == "都内分割法人")
					{
						// C851 = 1 adds the C07101 figures row, then the row from C887 to C892;
						// C851 = 2 adds the C875 to C880 row, then the C07101 figures row; other
						// values add nothing.
						switch ((int)rowPref["C851"])
						{
							case 1:
								this.AddSpecifiedDistrictsRow(D);
								this.AddSubRow(D, rowPref);
								break;

							case 2:
								this.AddMainRow(D, rowPref);
								this.AddSpecifiedDistrictsRow(D);
								break;

							default:
								break;
						}
					}
					else if (division == "東京都特別区のみ")
					{
						this.AddSpecifiedDistrictsRow(D);
					}
					else if (division == "東京都外のみ")
					{
						this.AddMainRow(D, rowPref);
					}
				}
			}
		}

		/// <summary>
		/// Copies prefecture columns C875 to C880 into C1 to C6, trimming line breaks from the
		/// name, and marks the row as a detail row.
		/// </summary>
		private void AddMainRow(DataManager D, DataRow rowPref)
		{
			DataRow row;

			this.AddNewRow(D, out row);

			// DataRow 更新開始
			row.BeginEdit();

			row["C1"] = rowPref["C875"];
			row["C2"] = HojinUtility.TrimCRLF(rowPref["C876"].ToString());
			row["C3"] = rowPref["C877"];
			row["C4"] = rowPref["C878"];
			row["C5"] = rowPref["C879"];
			row["C6"] = rowPref["C880"];
			row["C7"] = 0;

			// DataRow 更新終了
			row.EndEdit();
		}

		/// <summary>
		/// Same layout as AddMainRow, but taken from columns C887 to C892.
		/// </summary>
		private void AddSubRow(DataManager D, DataRow rowPref)
		{
			DataRow row;

			this.AddNewRow(D, out row);

			// DataRow 更新開始
			row.BeginEdit();

			row["C1"] = rowPref["C887"];
			row["C2"] = HojinUtility.TrimCRLF(rowPref["C888"].ToString());
			row["C3"] = rowPref["C889"];
			row["C4"] = rowPref["C890"];
			row["C5"] = rowPref["C891"];
			row["C6"] = rowPref["C892"];
			row["C7"] = 0;

			// DataRow 更新終了
			row.EndEdit();
		}

		/// <summary>
		/// Takes its figures from C07101 form fields rather than a table row; CalculateC07101
		/// writes T_2_4_2 and T_2_6_2 among them.
		/// </summary>
		private void AddSpecifiedDistrictsRow(DataManager D)
		{
			DataRow row;

			this.AddNewRow(D, out row);

			// DataRow 更新開始
			row.BeginEdit();

			row["C1"] = D["C07101_T_2_1_2"].S;
			row["C2"] = D["C07101_T_2_2_2"].S;
			row["C3"] = D["C07101_T_2_3_2"].C;
			row["C4"] = D["C07101_T_2_4_2"].C;
			row["C5"] = D["C07101_T_2_5_2"].C;
			row["C6"] = D["C07101_T_2_6_2"].C;
			row["C7"] = 0;

			// DataRow 更新終了
			row.EndEdit();
		}

		#endregion

		#region 事業所単位で集計する場合の処理

		/// <summary>
		/// For each prefecture row in C3 order it adds that code's offices and then its 計 row; with
		/// 都内分割法人 a 48 row yields offices under 48, 東京都特別区計, offices under 49, 東京都市町村計.
		/// </summary>
		private void TallyByOffice(DataManager D)
		{
			foreach (DataRow rowPref in D.T.Tables["C060001"].Select("", "C3"))
			{
				string prefCode = rowPref["C1"].ToString();

				this.ProcessFirst(D, prefCode);
				this.ProcessSecond(D, rowPref);

				if (prefCode == "48" || prefCode == "49")				// 48 = 東京都特別区, 49 = 東京都市町村
					if (D["CKKISO_T_1_1_10"].S == "都内分割法人")
					{
						this.ProcessThird(D, prefCode);
						this.Process4th(D, rowPref);
					}
			}
		}

		/// <summary>
		/// 指定された都道府県コードの事業所ごとに行を追加する。
		/// </summary>
		/// <param name="D"></param>
		/// <param name="prefCode"></param>
		private void ProcessFirst(DataManager D, string prefCode)
		{
			// Single quotes are doubled so the code stays a valid DataTable filter literal;
			// offices come in VIEWIDX order.
			DataRow[] rowsJigyosho = D.T.Tables["CJIGYO1"].Select(string.Format("C3 = '{0}'", prefCode.Replace("'", "''")), "VIEWIDX");

			DataRow row;

			foreach (DataRow rowJigyosho in rowsJigyosho)					// 事業所一覧からの取得件数分だけ新規作成
			{
				this.AddNewRow(D, out row);

				// DataRow 更新開始
				row.BeginEdit();

				row["C1"] = rowJigyosho["C1"];
				row["C2"] = HojinUtility.TrimCRLF(rowJigyosho["C6"].ToString());
				// The office C7 value goes into C3 only when CKYOTU_T_12_1_1 is 1; C4 to C6 stay 0
				// on office rows.
				row["C3"] = D["CKYOTU_T_12_1_1"].I == 1 ? (int)rowJigyosho["C7"] : 0;
				row["C4"] = 0;
				row["C5"] = 0;
				row["C6"] = 0;
				row["C7"] = 0;

				// DataRow 更新終了
				row.EndEdit();
			}
		}

		/// <summary>
		/// 都道府県ごとの計の行を追加する。
		/// </summary>
		/// <param name="D"></param>
		/// <param name="rowPref"></param>
		private void ProcessSecond(DataManager D, DataRow rowPref)
		{
			string prefCode = rowPref["C1"].ToString();

			DataRow row;

			this.AddNewRow(D, out row);

			// DataRow 更新開始
			row.BeginEdit();

			string prefName;
			// Codes 48 and 49 get fixed names and others use C2 of the prefecture row; 計 is then
			// appended, so a name X becomes X計.
			switch (prefCode)
			{
				case "48":
					prefName = "東京都特別区";
					break;
				case "49":
					prefName = "東京都市町村";
					break;
				default:
					prefName = rowPref["C2"].ToString();
					break;
			}

			row["C1"] = string.Format("{0}計", prefName);
			row["C2"] = "";

			// Code 48 takes its figures from the C07101 fields, the same source as
			// AddSpecifiedDistrictsRow; other codes use C877 to C880, as in AddMainRow.
			if (prefCode == "48")
			{
				row["C3"] = D["C07101_T_2_3_2"].C;
				row["C4"] = D["C07101_T_2_4_2"].C;
				row["C5"] = D["C07101_T_2_5_2"].C;
				row["C6"] = D["C07101_T_2_6_2"].C;
			}
			else
			{
				row["C3"] = rowPref["C877"];
				row["C4"] = rowPref["C878"];
				row["C5"] = rowPref["C879"];
				row["C6"] = rowPref["C880"];
			}

			// C7 = 1 marks a total row, which CalculateC07100 can leave out of its C3 sum.
			row["C7"] = 1;

			// DataRow 更新終了
			row.EndEdit();
		}

		/// <summary>
		/// 特別区(48) と市町村(49) の相手側の事業所の行を追加する。
		/// </summary>
		/// <param name="D"></param>
		/// <param name="prefCode"></param>
		private void ProcessThird(DataManager D, string prefCode)
		{
			// Swaps 48 and 49 so the other Tokyo code's offices are listed; other codes add
			// nothing.
			switch (prefCode)
			{
				case "48":
					this.ProcessFirst(D, "49");
					break;
				case "49":
					this.ProcessFirst(D, "48");
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// 特別区(48) と市町村(49) の相手側の計の行を追加する。
		/// </summary>
		/// <param name="D"></param>
		/// <param name="rowPref"></param>
		private void Process4th(DataManager D, DataRow rowPref)
		{
			string prefCode = rowPref["C1"].ToString();

			DataRow row;

			this.AddNewRow(D, out row);

			// DataRow 更新開始
			row.BeginEdit();

			// For 48 the other side's total comes from C889 to C892; otherwise it comes from the
			// C07101 fields, so 特別区 figures always come from those fields.
			if (prefCode == "48")
			{
				row["C1"] = "東京都市町村計";
				row["C3"] = rowPref["C889"];
				row["C4"] = rowPref["C890"];
				row["C5"] = rowPref["C891"];
				row["C6"] = rowPref["C892"];
			}
			else
			{
				row["C1"] = "東京都特別区計";
				row["C3"] = D["C07101_T_2_3_2"].C;
				row["C4"] = D["C07101_T_2_4_2"].C;
				row["C5"] = D["C07101_T_2_5_2"].C;
				row["C6"] = D["C07101_T_2_6_2"].C;
			}

			row["C2"] = "";
			row["C7"] = 1;

			// DataRow 更新終了
			row.EndEdit();
		}
		#endregion

		/// <summary>
		/// (C07100) のテーブル C071001 に データ行を１行追加し、初期化の実施後、引数 row に返却します。
		/// </summary>
		/// <param name="D"></param>
		/// <param name="row"></param>
		private void AddNewRow(DataManager D, out DataRow row)
		{
			DataTable tableOutput = D.T.Tables["C071001"];

			row = tableOutput.NewRow();

			row.BeginEdit();
			// Pre-increment gives the first row 1; the row is added to the table before the caller
			// fills its other columns.
			row["VIEWIDX"] = ++this.viewIndex;
			row.EndEdit();

			tableOutput.Rows.Add(row);
		}

		/// <summary>
		/// (C07100) の新規行の VIEWIDX にセットする値として使用します。
		/// </summary>
		private int viewIndex = 0;
	}
}
