/*
 * Prepares a filing's data for a new period, moving figures forward and resetting what must be
 * entered again. NewDataProc moves each row's current and user values into the previous-value
 * columns of four tables. Execute runs the HIREN carry step and FuhyoProc, then sets the return
 * kind to 1. PreExecute1 shows a notice for certain period ranges, then either drops one group of
 * CJIGYO1 rows or swaps the first-year and second-year dates. For old editions it also rebuilds
 * the C06230 loss table. PostExecute and OldExecute delete, hide or blank a fixed set of fields
 * and table columns.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public partial class ConvertKurikoshi
    {
        public static void NewDataProc(Lambda.DataManager D)
        {
            // The tables whose rows are shifted. Only the XBRLBS row count decides whether any of
            // the four is processed.
            string[] PrintFiles = new string[] { "XBRLBS", "XBRLPL", "XBRLSC", "XBRLSE" };

            try
            {
                // If XBRLBS has no rows, none of the four tables is touched, even when the others
                // hold rows. A missing table name makes the DataTableCollection indexer return
                // null, so the property access then throws.
                if (D.T.Tables["XBRLBS"].Rows.Count != 0)
                {
                    foreach (string pf in PrintFiles)
                    {
                        foreach (DataRow Row in D.T.Tables[pf].Rows)
                        {
                            // BeginEdit holds back row events and constraint checks until EndEdit,
                            // so the four assignments are applied as one edit.
                            Row.BeginEdit();
                            // Value is read before it is cleared on the next line; reversing these
                            // lines would lose it. DBNull.ToString() gives an empty string, so a
                            // null Value becomes "" in PrevValue.
                            Row["PrevValue"] = Row["Value"].ToString();
                            Row["Value"] = String.Empty;
                            Row["UserPrevValue"] = Row["UserValue"].ToString();
                            Row["UserValue"] = String.Empty;
                            Row.EndEdit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

		/// <summary>
		/// 最新エディション用の変換。リキミ表・個別税額を繰り越し、付加フィールドを作成して、確定申告のデータにする。
		/// bkData は OldExecute と共有する変換前データ。
		/// </summary>
		public static void Execute(Lambda.DataManager D, ConvertBackupData bkData)
		{
			try
			{
				//リキミ表・個別税額の繰越処理を実行
				ConvertKurikoshiHIREN.Execute(D);

				// Runs only after the HIREN carry step has finished.
				FuhyoProc(D);

				//申請区分を確定に
				D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString(1);
			}
			catch (Exception ex)
			{
				// Any failure in the carry steps or the assignment is wrapped with the original as
				// InnerException. Because the assignment runs last, an earlier failure leaves
				// X_SHINKOKUKBNkubunCD unchanged.
				throw new FendevioCommon2.LambdaException("データ変換エラー <ConvertKurikoshi>", ex);
			}
		}

		/// <summary>
		/// Decides whether to show the HOJIN070 notice, then adjusts the period and office data for
		/// the return kind. For old editions it renumbers and refills the C06230 loss table.
		/// </summary>
		public static void PreExecute1(Lambda.DataManager D)
		{
			try
			{
				// Stays false for any return kind other than 1, 3 or 27, so the notice is shown
				// only for those kinds.
				bool IsChingin = false;

				if (D[(object)"X_SHINKOKUKBNkubunCD"].I == 1 || D[(object)"X_SHINKOKUKBNkubunCD"].I == 3)
				{
					// f1 is true when the period-start era code is 4, or when it is era 5, year 1,
					// month 1 to 9. For example, era 5, year 1, month 10 fails.
					bool f1 = D[(object)"X_JIGYONENDOFROMera"].I == 4 || (D[(object)"X_JIGYONENDOFROMera"].I == 5 && D[(object)"X_JIGYONENDOFROMyy"].I == 1 && D[(object)"X_JIGYONENDOFROMmm"].I < 10);
					// mm*31+dd turns month and day into one comparable number, because no month
					// has more than 31 days. Example: month 9, day 30 gives 279+30=309 and passes;
					// day 29 gives 308 and fails; month 10, day 1 gives 311 and passes.
					bool f2 = D[(object)"X_JIGYONENDOTOera"].I == 5 && D[(object)"X_JIGYONENDOTOyy"].I > 1
						   || (D[(object)"X_JIGYONENDOTOera"].I == 5 && D[(object)"X_JIGYONENDOTOyy"].I == 1 && D[(object)"X_JIGYONENDOTOmm"].I * 31 + D[(object)"X_JIGYONENDOTOdd"].I >= 309);

					IsChingin = f1 && f2;
				}
				else if (D[(object)"X_SHINKOKUKBNkubunCD"].I == 27)
				{
					// For kind 27, the start test reads K01000_T_1_1_26/27/28 instead of the FROM
					// fields, and f2 checks that the FROM date is month 10 or later of year 1, or
					// any later year in era 5.
					bool f1 = D[(object)"K01000_T_1_1_26"].I == 4 || (D[(object)"K01000_T_1_1_26"].I == 5 && D[(object)"K01000_T_1_1_27"].I == 1 && D[(object)"K01000_T_1_1_28"].I < 10);
					bool f2 = D[(object)"X_JIGYONENDOFROMera"].I == 5 && D[(object)"X_JIGYONENDOFROMyy"].I > 1
						   || (D[(object)"X_JIGYONENDOFROMera"].I == 5 && D[(object)"X_JIGYONENDOFROMyy"].I == 1 && D[(object)"X_JIGYONENDOFROMmm"].I >= 10);

					IsChingin = f1 && f2;
				}

				if (IsChingin)
				{
					// The detail flag is set only for this one call and set back to false right
					// after it.
					D.MessageManKobetu.IsDetailMessageDisp = true;
					D.ProgressDialog2.MessageShow(D.MessageManKobetu, "HOJIN070", new string[0]);
					D.MessageManKobetu.IsDetailMessageDisp = false;
				}

				if (D[(object)"X_SHINKOKUKBNkubunCD"].I != 27)
				{
					// 前年度同期一般用事業所が残ったら削る
					DataRow[] rows = D.T.Tables["CJIGYO1"].Select("C14 = 1");
					// Select returns an array snapshot, so removing rows inside the loop does not
					// shift the items still to be visited, as iterating Rows directly would.
					int len = rows.Length;
					if (len > 0)
					{
						for (int q = 0; q < len; q++)
						{
							D.T.Tables["CJIGYO1"].Rows.Remove(rows[q]);
						}

						// VIEWIDX is renumbered only when at least one row was removed.
						Lambda.Utility.ResetVIEWIDX(D.T.Tables["CJIGYO1"], "VIEWIDX");
					}
				}
				else
				{
					// １年目・２年目逆転
					D[(object)"K01000_T_2_1_60"].SS = D[(object)"K01000_T_1_1_60"].S;
					// The current period dates are first saved into the K01000_T_2_1_* slots, then
					// overwritten from K01000_T_1_1_65/66 and _27 to _33. Running the second group
					// first would lose the current dates.
					D[(object)"K01000_T_2_1_1"].SS = D[(object)"X_JIGYONENDOFROMyy"].S;
					D[(object)"K01000_T_2_1_2"].SS = D[(object)"X_JIGYONENDOFROMmm"].S;
					D[(object)"K01000_T_2_1_3"].SS = D[(object)"X_JIGYONENDOFROMdd"].S;

					D[(object)"K01000_T_2_1_61"].SS = D[(object)"K01000_T_1_1_61"].S;
					D[(object)"K01000_T_2_1_4"].SS = D[(object)"X_JIGYONENDOTOyy"].S;
					D[(object)"K01000_T_2_1_5"].SS = D[(object)"X_JIGYONENDOTOmm"].S;
					D[(object)"K01000_T_2_1_6"].SS = D[(object)"X_JIGYONENDOTOdd"].S;

					D[(object)"K01000_T_1_1_60"].SS = D[(object)"K01000_T_1_1_65"].S;
					D[(object)"X_JIGYONENDOFROMyy"].SS = D[(object)"K01000_T_1_1_27"].S;
					D[(object)"X_JIGYONENDOFROMmm"].SS = D[(object)"K01000_T_1_1_28"].S;
					D[(object)"X_JIGYONENDOFROMdd"].SS = D[(object)"K01000_T_1_1_29"].S;

					D[(object)"K01000_T_1_1_61"].SS = D[(object)"K01000_T_1_1_66"].S;
					D[(object)"X_JIGYONENDOTOyy"].SS = D[(object)"K01000_T_1_1_31"].S;
					D[(object)"X_JIGYONENDOTOmm"].SS = D[(object)"K01000_T_1_1_32"].S;
					D[(object)"X_JIGYONENDOTOdd"].SS = D[(object)"K01000_T_1_1_33"].S;

		            // Ver12.1
		            if (D.IsOldEdition && Convert.ToDecimal(D.FileVersion) <= 12.1M)
		            {
			            // Applies only to old-edition files at version 12.1 or below. j=0 checks
			            // H16100_T_1_5_3 and fills _17; j=1 checks _7 and fills _18, but only when
			            // that target is empty.
			            for (int j = 0; j <= 1; j++)
			            {
				            string condB = string.Format("H16100_T_1_5_{0}", 17 + j);
				            if (D[string.Format("H16100_T_1_5_{0}", 3 + j * 4)].I != 0 && D[condB].S == "")
				            {
					            D[condB].SS = Lambda.Utility.GengoShortString(4);
				            }
			            }
		            }

				}
				
				// ２年目区分表登録
				if (D.IsOldEdition)
				{
					// Rows that qualify get serials 2, 3, … in row order. Rows starting before the
					// cutoff get "1", and unused rows get "0".
					int serialno = 2;
					DateTime This = HojinUtility.ConvertToDateTime (D [ "K01000_T_2_1_60" ].S, D [ "K01000_T_2_1_1" ].I, D [ "K01000_T_2_1_2" ].I, D [ "K01000_T_2_1_3" ].I);
					// This3 lies nine years and This4 eight years before the second-year date. For
					// a year Y they land in Y-9 and Y-8, with month and day kept.
					DateTime This3 = HojinUtility.DateTimeAddYears (This, -9);
					DateTime This4 = HojinUtility.DateTimeAddYears (This, -8);
					for (int i = 0 ; i <= 8 ; i++)
					{
						if (D [ string.Format ("C06230_T_1_7_{0}", 1 + i) ].C != 0)
						{
							DateTime Kaishibi = HojinUtility.ConvertToDateTime (D [ string.Format ("C06230_T_1_1_{0}", 109 + 8 * i) ].S, D [ string.Format ("C06230_T_1_1_{0}", 10 + 8 * i) ].I, D [ string.Format ("C06230_T_1_1_{0}", 11 + 8 * i) ].I, D [ string.Format ("C06230_T_1_1_{0}", 12 + 8 * i) ].I);

							DateTime Kizyunbi;
                            // For row i the era, year and month are fields 9+8i, 10+8i and 11+8i
                            // (i=0 gives 9, 10, 11; i=1 gives 17, 18, 19). An era below 4, an
                            // era-4 year below 30, or era 4, year 30 with month below 4 selects
                            // the eight-year cutoff. Anything later selects the nine-year cutoff.
                            if (D[string.Format("C06230_T_1_1_{0}", 9 + 8 * i)].I < 4 || (D[string.Format("C06230_T_1_1_{0}", 9 + 8 * i)].I == 4 && D[string.Format("C06230_T_1_1_{0}", 10 + 8 * i)].I < 30) ||
								(D[string.Format("C06230_T_1_1_{0}", 9 + 8 * i)].I == 4 && D[string.Format("C06230_T_1_1_{0}", 10 + 8 * i)].I == 30 && D[string.Format("C06230_T_1_1_{0}", 11 + 8 * i)].I < 4))
							{
								Kizyunbi = This4;
							}
							else
							{
								Kizyunbi = This3;
							}
						
							// A start date strictly before the cutoff marks the row as "1", so its
							// amounts are merged into the first row below. A start date equal to
							// the cutoff gets a serial.
							if (Kaishibi.CompareTo (Kizyunbi) < 0)
							{
								D [ string.Format ("C06230_T_1_8_{0}", 1 + i) ].SS = "1";
							}
							else
							{
								D [ string.Format ("C06230_T_1_8_{0}", 1 + i) ].SS = serialno.ToString ();
								serialno++;
								// Once 10 has been handed out, serialno becomes 0 instead of 11.
								if (serialno > 10) serialno = 0;
							}
						}
						else
						{
							D [ string.Format ("C06230_T_1_8_{0}", 1 + i) ].SS = "0";
						}
					}
					// Entry 10 is not a copied row. It receives the next serial when
					// C06230_T_1_7_10 is nonzero.
					D [ "C06230_T_1_8_10" ].SS = (D [ "C06230_T_1_7_10" ].C != 0) ? serialno.ToString () : "0";

		            // 今年度の控除機関の項目を初期化
		            int q;
		            // Each q clears four fields. q=0 gives _101, _2, _3, _4; q=1 gives _105, _6,
		            // _7, _8. Each table row spans two q groups, so the row with serial s starts
		            // at q = 2(s-1).
		            for (q = 0; q <= 19; q++)
		            {
			            D[string.Format("C06230_T_1_9_{0}", 101 + 4 * q)].SS = "";
			            D[string.Format("C06230_T_1_9_{0}", 2 + 4 * q)].SS = "0";
			            D[string.Format("C06230_T_1_9_{0}", 3 + 4 * q)].SS = "0";
			            D[string.Format("C06230_T_1_9_{0}", 4 + 4 * q)].SS = "0";
		            }

		            // 前年度までの控除額の項目を初期化
		            for (int i = 1; i <= 10; i++)
		            {
			            // Resets slots 1 to 10 of both amount columns, so rows that receive no
			            // serial end up "0".
			            D[string.Format("C06230_T_1_10_{0}", i)].SS = "0";
			            D[string.Format("C06230_T_1_12_{0}", i)].SS = "0";
		            }

		            // 編集後の今年度控除機関の欄に前年度の結果を反映させる
		            int newrownumber = 0;
					// Totals over every row marked "1". Only the first such row's dates are copied
					// into slot 1, because newrownumber is bumped just once.
					decimal tyokuzenzyougengaku = 0;
					decimal tyokuzenfutanzougengaku = 0;
					for (int i = 0 ; i <= 8 ; i++)
					{
						// Reads back the serials written by the loop above, so that loop must run
						// first.
						serialno = (int)D [ string.Format ("C06230_T_1_8_{0}", 1 + i) ].C;
						if (serialno == 0)
						{
							// 何もしない
						}
						else if (serialno == 1)
						{
							if (newrownumber == 0)
							{
								D [ "C06230_T_1_9_101" ].SS = D [ string.Format ("C06230_T_1_1_{0}", 109 + 8 * i) ].S;
								D [ "C06230_T_1_9_2" ].SS = D [ string.Format ("C06230_T_1_1_{0}", 10 + 8 * i) ].S;
								D [ "C06230_T_1_9_3" ].SS = D [ string.Format ("C06230_T_1_1_{0}", 11 + 8 * i) ].S;
								D [ "C06230_T_1_9_4" ].SS = D [ string.Format ("C06230_T_1_1_{0}", 12 + 8 * i) ].S;
								D [ "C06230_T_1_9_105" ].SS = D [ string.Format ("C06230_T_1_1_{0}", 113 + 8 * i) ].S;
								D [ "C06230_T_1_9_6" ].SS = D [ string.Format ("C06230_T_1_1_{0}", 14 + 8 * i) ].S;
								D [ "C06230_T_1_9_7" ].SS = D [ string.Format ("C06230_T_1_1_{0}", 15 + 8 * i) ].S;
								D [ "C06230_T_1_9_8" ].SS = D [ string.Format ("C06230_T_1_1_{0}", 16 + 8 * i) ].S;

								tyokuzenzyougengaku += D [ string.Format ("C06230_T_1_2_{0}", 2+ i) ].C;
								tyokuzenfutanzougengaku += D [ string.Format ("C06230_T_1_4_{0}", 2+ i) ].C + D [ string.Format ("C06230_T_1_6_{0}", 2+ i) ].C;
								newrownumber++;
							}
							else
							{
								tyokuzenzyougengaku += D [ string.Format ("C06230_T_1_2_{0}", 2+ i) ].C;
								tyokuzenfutanzougengaku += D [ string.Format ("C06230_T_1_4_{0}", 2+ i) ].C + D [ string.Format ("C06230_T_1_6_{0}", 2+ i) ].C;
							}
						}
						else
						{
							// Serial 2 maps to _109, _10 … _16 and amount slot 2; serial 3 maps to
							// _117, _18 … _24 and slot 3.
							int prevrownumber = serialno - 2;
							D [ string.Format ("C06230_T_1_9_{0}", 109 + 8 * prevrownumber) ].SS = D [ string.Format ("C06230_T_1_1_{0}", 109 + 8 * i) ].S;
							D [ string.Format ("C06230_T_1_9_{0}", 10 + 8 * prevrownumber) ].SS = D [ string.Format ("C06230_T_1_1_{0}", 10 + 8 * i) ].S;
							D [ string.Format ("C06230_T_1_9_{0}", 11 + 8 * prevrownumber) ].SS = D [ string.Format ("C06230_T_1_1_{0}", 11 + 8 * i) ].S;
							D [ string.Format ("C06230_T_1_9_{0}", 12 + 8 * prevrownumber) ].SS = D [ string.Format ("C06230_T_1_1_{0}", 12 + 8 * i) ].S;
							D [ string.Format ("C06230_T_1_9_{0}", 113 + 8 * prevrownumber) ].SS = D [ string.Format ("C06230_T_1_1_{0}", 113 + 8 * i) ].S;
							D [ string.Format ("C06230_T_1_9_{0}", 14 + 8 * prevrownumber) ].SS = D [ string.Format ("C06230_T_1_1_{0}", 14 + 8 * i) ].S;
							D [ string.Format ("C06230_T_1_9_{0}", 15 + 8 * prevrownumber) ].SS = D [ string.Format ("C06230_T_1_1_{0}", 15 + 8 * i) ].S;
							D [ string.Format ("C06230_T_1_9_{0}", 16 + 8 * prevrownumber) ].SS = D [ string.Format ("C06230_T_1_1_{0}", 16 + 8 * i) ].S;

							D [ string.Format ("C06230_T_1_10_{0}", 2 + prevrownumber) ].SS = D [ string.Format ("C06230_T_1_2_{0}", 2 + i) ].S;
							D [ string.Format ("C06230_T_1_12_{0}", 2 + prevrownumber) ].SS = (D [ string.Format ("C06230_T_1_4_{0}", 2 + i) ].C + D [ string.Format ("C06230_T_1_6_{0}", 2 + i) ].C).ToString ();
						}
						// Both totals are rewritten on each of the nine passes, so after the loop
						// they hold the full sum of all "1" rows, or "0" when there are none.
						D [ "C06230_T_1_10_1" ].SS = tyokuzenzyougengaku.ToString ();
						D [ "C06230_T_1_12_1" ].SS = tyokuzenfutanzougengaku.ToString ();
					}

					// 前年度の繰越欠損金額の記載がある場合
					int serialnum;
					// Skipped when entry 10 has serial 0. For kind 27, the dates written here are
					// the values already placed by the swap above. Only the _10 amount slot is
					// filled here, not _12.
					if (D [ "C06230_T_1_8_10" ].C != 0)
					{
						 serialnum = (int)D [ "C06230_T_1_8_10" ].C - 2;
						 D [ string.Format ("C06230_T_1_9_{0}", 109 + 8 * serialnum) ].SS = D [ "K01000_T_1_1_60" ].S;
						 D [ string.Format ("C06230_T_1_9_{0}", 10 + 8 * serialnum) ].SS = D [ "X_JIGYONENDOFROMyy" ].S;
						 D [ string.Format ("C06230_T_1_9_{0}", 11 + 8 * serialnum) ].SS = D [ "X_JIGYONENDOFROMmm" ].S;
						 D [ string.Format ("C06230_T_1_9_{0}", 12 + 8 * serialnum) ].SS = D [ "X_JIGYONENDOFROMdd" ].S;
						 D [ string.Format ("C06230_T_1_9_{0}", 113 + 8 * serialnum) ].SS = D [ "K01000_T_1_1_61" ].S;
						 D [ string.Format ("C06230_T_1_9_{0}", 14 + 8 * serialnum) ].SS = D [ "X_JIGYONENDOTOyy" ].S;
						 D [ string.Format ("C06230_T_1_9_{0}", 15 + 8 * serialnum) ].SS = D [ "X_JIGYONENDOTOmm" ].S;
						 D [ string.Format ("C06230_T_1_9_{0}", 16 + 8 * serialnum) ].SS = D [ "X_JIGYONENDOTOdd" ].S;
						 D [ string.Format ("C06230_T_1_10_{0}", 2 + serialnum) ].SS = D [ "C06230_T_1_2_11" ].S;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        public static void PostExecute(Lambda.DataManager D)
        {
            try
            {
                // Removes the listed fields only for old editions; newer editions keep them all.
                if (D.IsOldEdition)
                {
					// Each loop deletes a numbered range. For example, H06531_T_1_1_1 to _5 and
					// H06531_T_1_2_1 to _9.
					D.DeleteField("H06531_T_0_0_CALC");
					for (int i = 1; i <= 5; i++)
					{
						D.DeleteField(string.Format("H06531_T_1_1_{0}", i));
					}
					for (int i = 1; i <= 9; i++)
					{
						D.DeleteField(string.Format("H06531_T_1_2_{0}", i));
					}
					D.DeleteField("H06330_T_0_0_CALC");
					D.DeleteField("H06330_T_1_1_1");
					D.DeleteField("H06330_T_4_1_1");
					D.DeleteField("H06330_T_4_1_2");
					D.DeleteField("H06330_T_2_1_1");
					D.DeleteField("H06330_T_2_1_2");
					for (int i = 1; i <= 9; i++)
					{
						D.DeleteField(string.Format("H06330_T_2_2_{0}", i));
					}
					D.DeleteField("H06330_T_2_2_11");
					D.DeleteField("H01010_T_4_2_23");
					D.DeleteField("H01010_T_4_2_24");
					D.DeleteField("H01020_T_3_2_23");
					D.DeleteField("H01020_T_3_2_24");
					D.DeleteField("H03010_T_1_2_22");
					D.DeleteField("H03010_T_1_2_23");
					D.DeleteField("H06580_T_2_1_4");
					D.DeleteField("H06580_T_2_1_6");
					D.DeleteField("H06580_T_2_2_4");
					D.DeleteField("H06580_T_2_2_6");
					D.DeleteField("H06310_T_1_1_35");
					D.DeleteField("H06310_T_1_1_36");
					D.DeleteField("H06310_T_1_1_37");
					D.DeleteField("H06320_T_1_1_30");
					D.DeleteField("H06320_T_1_1_31");
					D.DeleteField("H06320_T_4_1_4");
					D.DeleteField("H06510_T_1_2_6");
					for (int i = 1; i <= 5; i++)
					{
						D.DeleteField(string.Format("H06510_T_2_1_{0}", i));
					}
					for (int i = 1; i <= 5; i++)
					{
						D.DeleteField(string.Format("H06510_T_2_2_{0}", i));
					}
					for (int i = 1; i <= 6; i++)
					{
						D.DeleteField(string.Format("H06510_T_2_3_{0}", i));
					}
					for (int i = 1; i <= 5; i++)
					{
						D.DeleteField(string.Format("H06510_T_2_4_{0}", i));
					}
					// Only the listed indexes are deleted; H06540_T_1_1_3, _4, _9 to _11 and
					// others are kept.
					foreach (int i in new int[] { 1, 2, 5, 6, 7, 8, 12 })
					{
						D.DeleteField(string.Format("H06540_T_1_1_{0}", i));
					}
					D.DeleteField("H06540_T_2_2_4");
					D.DeleteField("H06540_T_2_3_5");
					D.DeleteField("H06540_T_2_4_6");
					D.DeleteField("H06540_T_2_4_3");
					D.DeleteField("H06540_T_2_4_4");
					D.DeleteField("H06540_T_3_1_1");
					for (int i = 1; i <= 16; i++)
					{
						D.DeleteField(string.Format("H06090_T_3_1_{0}", i));
					}
					D.DeleteField("H06090_T_3_2_1");
					D.DeleteField("H06090_T_3_2_2");
					D.DeleteField("H06090_T_3_2_3");
					D.DeleteField("H06090_T_3_3_1");
					D.DeleteField("H06090_T_3_3_3");
					D.DeleteField("H06090_T_3_3_4");
					for (int i = 1; i <= 16; i++)
					{
						D.DeleteField(string.Format("H06090_T_4_1_{0}", i));
					}
					for (int i = 1; i <= 4; i++)
					{
						D.DeleteField(string.Format("H06090_T_4_2_{0}", i));
					}
					foreach (int i in new int[] { 1, 3, 4, 5 })
					{
						D.DeleteField(string.Format("H06090_T_4_3_{0}", i));
					}
					D.DeleteField("HKANPU_T_1_1_21");
					D.DeleteField("HKANPU_T_3_1_22");
					D.DeleteField("HKANPU_T_4_1_1");
					D.DeleteField("HSINS1_T_1_1_21");
					D.DeleteField("HSINS1_T_3_1_22");
					D.DeleteField("HSINS2_T_1_1_21");
					D.DeleteField("HSINS2_T_3_1_22");
					D.DeleteField("CKYOTU_T_5_1_101");
					D.DeleteField("CKYOTU_T_7_1_106");
					D.DeleteField("C06000_T_1_1_10");
					D.DeleteField("C20000_T_1_1_11");
					D.DeleteField("KZDAIR_T_1_1_101");
					D.DeleteField("KZDAIR_T_2_1_102");
					D.DeleteField("H18000_T_1_1_108");
				}
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// Sets fixed default values, hides a list of fields and blanks chosen columns in several
		/// tables. backupData is not read.
		/// </summary>
		public static void OldExecute(Lambda.DataManager D, ConvertBackupData backupData)
		{
			try
			{
				// コロナウイルスで追加された申請書①をデフォルト選択させる
				D["K01000_T_4_1_2"].SS = "新型コロナウイルスによる申告・納付期限延長申請";
				// 災害の選択肢を最初から登録
				D["CKYOTU_T_12_1_1"].SS = "1";
				// Both CKYOTU_T_12_1 choices are set to "1".
				D["CKYOTU_T_12_1_2"].SS = "1";
				// 時短の情報は非表示
				D["KZDAIR_T_2_1_13"].A = Lambda.FieldAttribute.Invisible;
				//業務区分、経理事項を非表示とする
				D["H04000_T_12_3_1"].A = Lambda.FieldAttribute.Invisible;
				D["H04000_T_12_3_9"].A = Lambda.FieldAttribute.Invisible;
				D["H06020_T_2_2_2"].A = Lambda.FieldAttribute.Invisible;
				//海外借用金の入力情報を非表示にする
				D["H06260_T_1_2_7"].A = Lambda.FieldAttribute.Invisible;
				D["H06260_T_1_2_8"].A = Lambda.FieldAttribute.Invisible;
				D["H06260_T_2_5_1"].A = Lambda.FieldAttribute.Invisible;
				D["H06260_T_2_5_2"].A = Lambda.FieldAttribute.Invisible;
				//C07010の非表示項目を非表示とする
				D["H07010_T_1_2_19"].A = Lambda.FieldAttribute.Invisible;
				D["H07010_T_3_1_1"].A = Lambda.FieldAttribute.Invisible;
				D["H07010_T_3_1_2"].A = Lambda.FieldAttribute.Invisible;
				D["H07010_T_3_1_3"].A = Lambda.FieldAttribute.Invisible;
				D["H07010_T_3_1_12"].A = Lambda.FieldAttribute.Invisible;
				D["H07010_T_3_1_5"].A = Lambda.FieldAttribute.Invisible;
				D["H07010_T_3_2_1"].A = Lambda.FieldAttribute.Invisible;
				D["H07010_T_3_2_2"].A = Lambda.FieldAttribute.Invisible;
				D["H07010_T_3_2_11"].A = Lambda.FieldAttribute.Invisible;
				D["H07010_T_3_2_4"].A = Lambda.FieldAttribute.Invisible;
				D["H07010_T_3_3_22"].A = Lambda.FieldAttribute.Invisible;
				D["H07010_T_3_3_2"].A = Lambda.FieldAttribute.Invisible;
				D["H07010_T_3_3_3"].A = Lambda.FieldAttribute.Invisible;
				D["H07010_T_3_3_4"].A = Lambda.FieldAttribute.Invisible;
				// ①控除、割増額の非表示項目を非表示とする
				D["H07020_T_4_2_10"].A = Lambda.FieldAttribute.Invisible;
				// Every row of H150001 has its A_C5 column set to Invisible, not just the first.
				foreach (DataRow dr in D.T.Tables["H150001"].Rows)
				{
					dr.BeginEdit();
					dr["A_C5"] = Lambda.FieldAttribute.Invisible;
					dr.EndEdit();
				}

				D["H15000_T_1_1_3"].A = Lambda.FieldAttribute.Set;

				// 国内雇用者の数を1で初期化
				D["KZDAIR_T_5_2_1"].SS = "1";

				D["H03010_T_1_2_9"].A = Lambda.FieldAttribute.Set;

				D["H06260_T_6_2_4"].A = Lambda.FieldAttribute.Set;

				D["C06100_T_3_2_10"].A = Lambda.FieldAttribute.Invisible;
				D["C06101_T_3_2_10"].A = Lambda.FieldAttribute.Invisible;

				// H06260_T_6_2_4 gets the Set attribute above and then has DeleteValue called on
				// it.
				D.DeleteValue("H06260_T_6_2_4");

				// An empty filter with sort "VIEWIDX" returns all rows in display order. Math.Min
				// blanks the first 33, or every row when fewer exist.
				DataRow[] rows = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");
				for (int i = 0; i < Math.Min(rows.Length, 33); i++)
				{
					rows[i].BeginEdit();
					rows[i]["C1"] = "";
					rows[i]["C2"] = "";
					rows[i]["C3"] = "";
					rows[i]["C4"] = "";
					rows[i]["C5"] = "";
					rows[i]["C6"] = "";
					rows[i]["C9"] = "";
					rows[i].EndEdit();
				}

				// Blanks C1 and C2 in every HT00451 row; HT00321 below is handled the same way.
				foreach (DataRow dr in D.T.Tables["HT00451"].Rows)
				{
					dr.BeginEdit();
					dr["C1"] = "";
					dr["C2"] = "";
					dr.EndEdit();
				}

				foreach (DataRow dr in D.T.Tables["HT00241"].Rows)
				{
					dr.BeginEdit();
					// Only column C20 is blanked in HT00241; its other columns are kept.
					dr["C20"] = "";
					dr.EndEdit();
				}

				foreach (DataRow dr in D.T.Tables["HT00321"].Rows)
				{
					dr.BeginEdit();
					dr["C1"] = "";
					dr["C2"] = "";
					dr.EndEdit();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

    }
}
