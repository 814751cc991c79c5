/*
 * Rebuilds table C072001 on every Calculate call, and fills it only when CKKISO_T_1_1_4 is "該当"
 * and CKKISO_T_1_1_11 is "あり". It walks the C060001 rows in C3 order: in corporation mode it
 * writes one summary row per prefecture, and in office mode it writes the matching CJIGYO1 office
 * rows followed by a total row. Codes 48 and 49 get special handling, with the special-district
 * figures taken from the C07201_T_3_*_2 items. Every row goes through AddNewRow, which numbers
 * VIEWIDX from the shared viewIndex counter, so Clear must run first. C7 is 1 on office-mode total
 * rows and 0 on all other rows.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 計算・転記処理(C07200)
    /// </summary>
    class CalculateC07200Transcription : ICalculate
	{
		#region プロパティ
		public string FormName
		{
			get
			{
				return "C07200";
			}
		}
		#endregion

		#region パブリック メソッド

		/// <summary>
		/// データを計算します。
		/// </summary>
		/// <param name="D">DataManager</param>
		/// <param name="eventArgs_">EventArgs</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// Clear runs before the condition check, so when the condition fails the table is
				// left empty instead of keeping the previous result.
				Clear(D);
                if ((D["CKKISO_T_1_1_4"].S == "該当") && (D["CKKISO_T_1_1_11"].S == "あり"))
				{
                    // Zero selects the per-prefecture tally; any other value selects the
                    // per-office listing.
                    if (D["C07200_T_4_1_1"].I == 0) // 法人
					{
						TallyByPrefectures(D);
					}
					else // 事業所
					{
						TallyByOffice(D);
					}
				}
			}
			catch (Exception exception)
			{
				throw exception;
			}
		}

		#endregion

		#region プライベート メソッド

		/// <summary>
		/// 初期化を行います。
		/// </summary>
		/// <param name="D">DataManager</param>
		private void Clear(DataManager D)
		{
			D.T.Tables["C072001"].Clear();
			// Restarting the counter makes the first row added after this get VIEWIDX 1.
			viewIndex = 0;
		}

		#region 法人の場合

		/// <summary>
		/// 都道府県単位
		/// </summary>
		/// <param name="D">DataManager</param>
		private void TallyByPrefectures(DataManager D)
		{
			string code;

            // An empty filter selects every row, and the sort by C3 sets the output order.
            foreach (DataRow rowPref in D.T.Tables["C060001"].Select("", "C3")) // 「都道府県ごとの計算__法人」テーブル
			{
				code = rowPref["C1"].ToString();

                if ((code != "48") && (code != "49"))
				{
					AddMainRow(D, rowPref);
				}
				else // 48:東京都特別区、49:東京都市町村
				{
					string condition = D["CKKISO_T_1_1_10"].S; // 法人区分
					switch (condition)
					{
						case "都内分割法人":

                            // The unboxing cast requires C851 to hold an int. A value of 1 puts
                            // the district total before the C887–C902 row, a value of 2 puts the
                            // C875–C896 row before it, and any other value adds nothing.
                            switch ((int)rowPref["C851"])
							{
								case 1: // 特別区
									AddSpecifiedDistrictsRow(D); // 特別区計
									AddSubRow(D, rowPref); // 東京都市町村
									break;
								case 2: // 市町村
									AddMainRow(D, rowPref); // 東京都特別区
									AddSpecifiedDistrictsRow(D); // 特別区計
									break;
							}
							break;
						// For any 法人区分 value not listed here, rows coded 48 or 49 produce no
						// output.
						case "東京都特別区のみ":
							AddSpecifiedDistrictsRow(D); // 特別区計
							break;
						case "東京都外のみ":
							AddMainRow(D, rowPref);
							break;
					}
				}
			}
		}

		/// <summary>
		/// 都道府県単位処理
		/// メインデータを追加
		/// </summary>
		/// <param name="rowPref"></param>
        private void AddMainRow(DataManager D, DataRow rowPref)
		{
			DataRow nextRow;

			// AddNewRow has already added the row to C072001, so these fields are filled in on a
			// row that is already in the table.
			AddNewRow(D, out nextRow);
			nextRow.BeginEdit();
            nextRow["C1"] = rowPref["C875"];
            nextRow["C2"] = HojinUtility.TrimCRLF(rowPref["C876"].ToString());
            nextRow["C3"] = rowPref["C877"];
            nextRow["C4"] = rowPref["C894"];
            nextRow["C5"] = rowPref["C895"];
            nextRow["C6"] = rowPref["C896"];
			nextRow["C7"] = 0;
			nextRow.EndEdit();
		}

		/// <summary>
		/// 都道府県単位処理
		/// サブデータを追加
		/// </summary>
		/// <param name="rowPref"></param>
        private void AddSubRow(DataManager D, DataRow rowPref)
		{
			DataRow nextRow;

            AddNewRow(D, out nextRow);
			nextRow.BeginEdit();
            // Reads the C887–C902 column set, which parallels the C875–C896 set used by
            // AddMainRow.
            nextRow["C1"] = rowPref["C887"];
            nextRow["C2"] = HojinUtility.TrimCRLF(rowPref["C888"].ToString());
            nextRow["C3"] = rowPref["C889"];
            nextRow["C4"] = rowPref["C900"];
            nextRow["C5"] = rowPref["C901"];
            nextRow["C6"] = rowPref["C902"];
            nextRow["C7"] = 0;
			nextRow.EndEdit();
		}

		/// <summary>
		/// 都道府県単位処理
		/// 特別区のデータを追加
		/// </summary>
        private void AddSpecifiedDistrictsRow(DataManager D)
		{
			DataRow nextRow;

			AddNewRow(D, out nextRow);
			nextRow.BeginEdit();
			// The figures come from DataManager items rather than from a C060001 row, so the
			// result is the same whichever prefecture row triggered the call.
			nextRow["C1"] = D["C07201_T_3_1_2"].S;
			nextRow["C2"] = D["C07201_T_3_2_2"].S;
			nextRow["C3"] = D["C07201_T_3_3_2"].C;
			nextRow["C4"] = D["C07201_T_3_4_2"].C;
			nextRow["C5"] = D["C07201_T_3_5_2"].C;
			nextRow["C6"] = D["C07201_T_3_6_2"].C;
			nextRow["C7"] = 0;
			nextRow.EndEdit();
		}

		#endregion

		#region 事業所の場合

		/// <summary>
		/// 事業所単位
		/// </summary>
		/// <param name="D">DataManager</param>
		private void TallyByOffice(DataManager D)
		{

			string code;

            foreach (DataRow rowPref in D.T.Tables["C060001"].Select("", "C3")) // 「都道府県ごとの計算__法人」テーブル
			{
				code = rowPref["C1"].ToString();

				// Example for code 48 under 都内分割法人: the offices with C3='48', then "東京都特別区計", then
				// the offices with C3='49', then "東京都市町村計".
				ProcessFirst(D, code);
				ProcessSecond(D, rowPref);

                if ((code == "48") || (code == "49")) // 48:東京都特別区、49:東京都市町村
				{
					string condition = D["CKKISO_T_1_1_10"].S; // 法人区分
					if (condition == "都内分割法人")
					{
						ProcessThird(D, code);
						Process4th(D, rowPref);
					}
				}
			}
		}

		/// <summary>
		/// 第1行
		/// </summary>
		/// <param name="D">DataManager</param>
		/// <param name="prefCode">都道府県コード</param>
		private void ProcessFirst(DataManager D, string prefCode)
		{
            DataRow nextRow;

            // The prefecture code is inserted as a quoted literal in the filter, and the matching
            // offices keep their own VIEWIDX order.
            foreach (DataRow rowPref in D.T.Tables["CJIGYO1"].Select(string.Format("C3 = '{0}'", prefCode), "VIEWIDX"))
			{
				AddNewRow(D, out nextRow);
				nextRow.BeginEdit();
                nextRow["C1"] = rowPref["C1"];
                nextRow["C2"] = HojinUtility.TrimCRLF(rowPref["C6"].ToString());
                // C3 copies the office's C7 only when CKYOTU_T_12_1_1 is 1; otherwise it is 0.
                nextRow["C3"] = (D["CKYOTU_T_12_1_1"].I == 1 ? (int)rowPref["C7"] : 0);
				nextRow["C4"] = 0;
				nextRow["C5"] = 0;
				nextRow["C6"] = 0;
				nextRow["C7"] = 0;
				nextRow.EndEdit();
			}
		}

		/// <summary>
		/// 第2行
		/// </summary>
		/// <param name="D">DataManager</param>
		/// <param name="rowPref">都道府県ごとの計算__法人</param>
		private void ProcessSecond(DataManager D, DataRow rowPref)
		{
			string code = rowPref["C1"].ToString();
			DataRow nextRow;

			AddNewRow(D, out nextRow);
			nextRow.BeginEdit();
			string name;
            switch (code)
			{
				case "48": // 東京都特別区
					name = "東京都特別区";
					break;
                case "49": // 東京都市町村
					name = "東京都市町村";
					break;
				default:
					name = rowPref["C2"].ToString(); // 隣接道府県名
					break;
			}
			// For example, the name "東京都特別区" becomes "東京都特別区計".
			nextRow["C1"] = string.Format("{0}計", name);
			nextRow["C2"] = "";
			if (code == "48")
			{
				// For code 48 the figures come from the same C07201 items that
				// AddSpecifiedDistrictsRow uses.
				nextRow["C3"] = D["C07201_T_3_3_2"].C; // 事務所数
				nextRow["C4"] = D["C07201_T_3_4_2"].C; // 従業者数
				nextRow["C5"] = D["C07201_T_3_5_2"].C; // 課税標準額
				nextRow["C6"] = D["C07201_T_3_6_2"].C; // 税額
			}
			else
			{
				nextRow["C3"] = rowPref["C877"];
				nextRow["C4"] = rowPref["C894"];
				nextRow["C5"] = rowPref["C895"];
				nextRow["C6"] = rowPref["C896"];
			}
			nextRow["C7"] = 1;
			nextRow.EndEdit();
		}

		/// <summary>
		/// 第3行
		/// </summary>
		/// <param name="D">DataManager</param>
		/// <param name="prefCode">都道府県コード</param>
		private void ProcessThird(DataManager D, string prefCode)
		{
            // Swaps the two Tokyo codes, so the other part's offices follow the current total; any
            // other code adds no rows.
            switch (prefCode)
			{
				case "48": // 東京都特別区
                    ProcessFirst(D, "49"); // 東京都市町村
					break;
                case "49": // 東京都市町村
                    ProcessFirst(D, "48"); // 東京都特別区
					break;
				default:
					return;
			}
		}

		/// <summary>
		/// 第4行
		/// </summary>
		/// <param name="D">DataManager</param>
		/// <param name="rowPref">都道府県ごとの計算__法人</param>
		private void Process4th(DataManager D, DataRow rowPref)
		{
			string code = rowPref["C1"].ToString(); // 隣接道府県コード
			DataRow nextRow;

			AddNewRow(D, out nextRow);
			nextRow.BeginEdit();
			// Mirrors ProcessSecond for the other Tokyo part: code 48 takes the C889–C902 columns
			// (the AddSubRow set), and code 49 takes the C07201 items.
			if (code == "48") // 東京都特別区
			{
				nextRow["C1"] = "東京都市町村計";
				nextRow["C3"] = rowPref["C889"];
				nextRow["C4"] = rowPref["C900"];
				nextRow["C5"] = rowPref["C901"];
				nextRow["C6"] = rowPref["C902"];
			}
			else // 49:東京都市町村
			{
                nextRow["C1"] = "東京都特別区計";
				nextRow["C3"] = D["C07201_T_3_3_2"].C; // 事務所数
				nextRow["C4"] = D["C07201_T_3_4_2"].C; // 従業者数
				nextRow["C5"] = D["C07201_T_3_5_2"].C; // 課税標準額
				nextRow["C6"] = D["C07201_T_3_6_2"].C; // 税額
			}
			nextRow["C2"] = "";
			nextRow["C7"] = 1;
			nextRow.EndEdit();
		}

		#endregion

		/// <summary>
		/// 「C072001」テーブルに追加
		/// </summary>
		private void AddNewRow(DataManager D, out DataRow row)
		{
			DataTable dt = D.T.Tables["C072001"];

			row = dt.NewRow();
			row.BeginEdit();
			// The increment happens before the assignment, so consecutive calls give 1, 2, 3 and
			// so on.
			row["VIEWIDX"] = (this.viewIndex += 1); // 表示順
			row.EndEdit();
			dt.Rows.Add(row);
		}

		#endregion

		#region プライベート フィールド

		/// <summary>
		/// Instance state shared by all AddNewRow calls; it is reset only by Clear.
		/// </summary>
		int viewIndex = 0;

		#endregion
	}
}
