/*
 * Prints a table of rows on a main sheet plus continuation sheets, picking one of two layouts from
 * the C07101_T_3_1_1 value. The constructor reads the "{id}1" table sorted by VIEWIDX, counts its
 * records and adds draw classes to DrawClasses that share the same row array. With a value of 0,
 * the main sheet lists up to 15 rows and replaces its last line with the total of the overflow,
 * which DrawC07101_1 pages 31 rows at a time with page and grand totals. Any other value leaves
 * the main sheet's detail blank on overflow and moves every row to DrawC07101_2 sheets. Each class
 * decides zero display and printing through handlers hooked to onJyokenZero and onJudgeJyoken.
 */
using System;
using System.Data;
using Lib=Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
	class PrintC07101:Lib.PrintClass
	{
		public PrintC07101(string id, Lambda.DataManager dm) : base(id, dm) 
		{
			#region 表計算資料準備

			// Row capacity of the main sheet; the continuation sheets hold 31.
			const int maxrows = 15;
			const int maxrows_sub = 31;
			string tablename = string.Format("{0}1", id);
			DataTable C07101_1 = dm.T.Tables[tablename];
			DataRow[][] drs = new DataRow[1][];
			// An empty filter selects every row, ordered by VIEWIDX; the single group drs[0] is
			// shared by every draw class, and recno indexes into it.
			drs[0] = C07101_1.Select("", "VIEWIDX");
            int countrec = Lib.PrintUtility.RecordCount(C07101_1, "");
			// Overflow starts at the 16th record: 15 records give false, 16 give true.
			bool nextsheet = countrec > maxrows;

			#endregion

			// A value of 0 takes the carried-total layout; any other value takes the layout that
			// prints all rows on continuation sheets once they overflow.
			if (dm["C07101_T_3_1_1"].I == 0)
			{
				#region 「次葉に計上する」ラジオボタンが［いいえ］の場合

				this.DrawClasses.Add(
					new DrawC07101WithoutSubTotal(
						id, PrintHojin.PRINTDATADLL, dm, drs, nextsheet, maxrows, C07101_1, countrec));
				if (nextsheet)
				{
					// The continuation needs both limits, because its rows start after the main
					// sheet's 15 and run 31 per page.
					this.DrawClasses.Add(
						new DrawC07101_1( 
							string.Format("{0}_1", id), PrintHojin.PRINTDATADLL, dm, drs, 
							countrec, maxrows, maxrows_sub, C07101_1));
				}
				#endregion
			}
			else
			{
				#region 「次葉に計上する」ラジオボタンが［はい］の場合

				this.DrawClasses.Add(
					new DrawC07101WithSubTotal(
						id, PrintHojin.PRINTDATADLL, dm, drs, nextsheet, C07101_1, countrec));
				if (nextsheet)
				{
					// Ceiling division over all records, not only the overflow, since this layout
					// prints none of them on the main sheet; e.g. 40 records give (40+30)/31 = 2
					// pages.
					int maxpageSub = ((countrec + maxrows_sub - 1)/ maxrows_sub);
					this.DrawClasses.Add(
						new DrawC07101_2(
							string.Format("{0}_2", id), PrintHojin.PRINTDATADLL, dm, drs, maxpageSub));
				}

				#endregion
			}
		}

		#region 各条件式の描画クラス

		#region 共通仕様クラス

		/// <summary>
		/// 共通仕様クラス
		/// </summary>
		private abstract class DrawC07101Base: HojinDrawClass
		{
			#region フィールド

			/// <summary>
			/// Stored for the derived classes: the source table for Compute sums, the overflow flag
			/// and the record count.
			/// </summary>
			protected readonly DataTable table;
			protected readonly bool existsNextPage;
			protected readonly int rowsCount;

			#endregion

			#region コンストラクタ

			public DrawC07101Base(
				string id, string printdll, Lambda.DataManager dm, DataRow[][] rows, bool existsNextPage,
				DataTable table, int rowsCount)
				: base(id, printdll, dm)
			{
				this.DataRows = rows;
				this.table = table;
				this.existsNextPage = existsNextPage;
				this.rowsCount = rowsCount;

				// Zero is virtual, so this delegate reaches the derived override; derived
				// constructors add their own JyokenPrint after this one, so both condition
				// handlers are subscribed.
				this.onJyokenZero += this.Zero;
				this.onJudgeJyoken += this.JyokenPrint;
			}

			#endregion

			#region メソッド

			/// <summary>
			/// ０配置項目の零表示判定
			/// </summary>
			/// <param name="fieldname"></param>
			/// <returns></returns>
			protected virtual bool Zero(
				Lib.FieldNameClass fieldname, Lambda.DataManager dm, int recno)
			{
				string fieldName = fieldname.ToString();
				if (fieldName != null)
				{
					switch (fieldName)
					{
						// These header fields show zero only when C07101_T_2_1_2 holds non-empty
						// text.
						case "C07101_T_2_3_2":
						case "C07101_T_2_4_2":
						case "C07101_T_2_5_2":
						case "C07101_T_2_6_2":
						case "C07101_T_2_7_2":
						case "C07101_T_2_8_2":
						case "C07101_T_2_9_2":
						case "C07101_T_2_10_2":
							{
								return dm["C07101_T_2_1_2"].S != "";
							}
					}
				}
				// All other fields get no zero display.
				return false;
			}

			/// <summary>
			/// 条件式
			/// </summary>
			/// <param name="outrec"></param>
			/// <param name="dm"></param>
			private void JyokenPrint(
				ref Lib.OutRecClass outrec, Lambda.DataManager dm, int recno)
			{
				string fieldName = outrec.FieldName.ToString();
				switch (fieldName)
				{
					// A stored 0 prints "有"; any other value prints "無".
					case "CKYOTU_T_12_1_1":
					case "CKYOTU_T_12_1_2":
						{
							outrec.Text[0] =
								dm[fieldName].I == 0 ? "有" : "無";
							break;
						}
				}
			}

			#endregion

		}

		#endregion

		#region DrawC07101WithoutSubTotal「次葉に計上する」ラジオボタン［いいえ］

		/// <summary>
		/// 描画クラス
		/// </summary>
		private class DrawC07101WithoutSubTotal: DrawC07101Base
		{
			/// <summary>
			/// Main-sheet row count; recno + 1 == maxRows marks the line that carries the overflow
			/// total.
			/// </summary>
			private readonly int maxRows;

			#region コンストラクタ

			public DrawC07101WithoutSubTotal(
				string id, string printdll, Lambda.DataManager dm, DataRow[][] rows, bool existsNextPage, int maxRows,
				DataTable table, int rowsCount)
				: base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
			{
				this.maxRows = maxRows;

				this.onJudgeJyoken += this.JyokenPrint;
			}

			#endregion

			#region メソッド

			/// <summary>
			/// ０配置項目の零表示判定
			/// </summary>
			/// <param name="fieldname"></param>
			/// <param name="dm"></param>
			/// <param name="recno"></param>
			/// <returns></returns>
			protected override bool Zero(
				Lib.FieldNameClass fieldname, Lambda.DataManager dm, int recno)
			{
				string fieldName = fieldname.ToString();
				if (fieldName != null)
				{
					switch (fieldName)
					{
						case "C07101_D_1_C3":
						case "C07101_D_1_C4":
						case "C07101_D_1_C5":
						case "C07101_D_1_C6":
							{
								// C3–C6 show zero for rows with non-empty C1 and C11 equal to 0;
								// C11 is unboxed as int, so the column must hold a non-null int.
								return this.DataRows[0][recno]["C1"].ToString() != "" &&
									(int)this.DataRows[0][recno]["C11"] == 0;
							}

						case "C07101_D_1_C7":
						case "C07101_D_1_C8":
						case "C07101_D_1_C9":
						case "C07101_D_1_C10":
							{
								// C7–C10 show zero for any row whose C1 is non-empty.
								return this.DataRows[0][recno]["C1"].ToString() != "";
							}
					}
				}
				// Header fields fall back to the shared rule.
				return base.Zero(fieldname, dm, recno);
			}

			/// <summary>
			/// 条件式
			/// </summary>
			/// <param name="outrec"></param>
			/// <param name="dm"></param>
			private void JyokenPrint(
				ref Lib.OutRecClass outrec, Lambda.DataManager dm, int recno)
			{
				string fieldName = outrec.FieldName.ToString();
				string[] flds;
				object o;
				decimal sum;

				switch (fieldName)
				{
					// Unnamed items are decided by their 個別判定要素.
					case "":
						switch (outrec.Jyoken.個別判定要素)
						{
							case "別紙明細":
								outrec.IsPrint = false;
								break;
							case "次葉合計":
								outrec.IsPrint = this.existsNextPage;
								break;
						}
						break;
					case "C07101_D_1_C1":
					case "C07101_D_1_C2":
						if (existsNextPage)
							outrec.IsPrint = recno + 1 < this.maxRows;
						break;
					case "C07101_D_1_C3":
					case "C07101_D_1_C4":
					case "C07101_D_1_C5":
					case "C07101_D_1_C6":
					case "C07101_D_1_C7":
					case "C07101_D_1_C8":
					case "C07101_D_1_C9":
					case "C07101_D_1_C10":

						if (existsNextPage && recno + 1 == this.maxRows)
						{
							// "C07101_D_1_C3".Split('_') yields "C3" as the fourth part, which is
							// the table column summed.
							flds = fieldName.Split('_');
							// Sums the column over every row whose VIEWIDX is at least 15, i.e.
							// the rows carried to the continuation.
							o = this.table.Compute(
								string.Format("Sum({0})", flds[3]),
								string.Format("{0} <= VIEWIDX", this.maxRows));

							// Compute gives DBNull when no row matches; the unboxing assumes a
							// decimal column.
							sum = o != DBNull.Value ? (decimal)o : 0;
							// A zero total hides the line; a negative one sets IsMinus and prints
							// its absolute value.
							if (sum == 0)
							{
								outrec.IsPrint = false;
							}
							else
							{
								outrec.IsMinus = sum < 0;
								outrec.Text[0] = string.Format(
									outrec.OutFormat.FormatString, Math.Abs(sum));
							}
						}
						break;
				}
			}
			#endregion
		}

		#endregion

		#region DrawC07101_1 「次葉に計上する」ラジオボタン［いいえ］

		/// <summary>
		/// 次葉(2)
		/// </summary>
		private class DrawC07101_1: HojinDrawClass
		{
			#region フィールド

			private readonly int rowsCount;
			private readonly int maxRows;
			private readonly DataTable table;
			/// <summary>
			/// VIEWIDX at which continuation rows begin, equal to the main sheet's capacity.
			/// </summary>
			private readonly int startViewIndex;

			#endregion

			#region コンストラクタ

			public DrawC07101_1(string id, string printdll, Lambda.DataManager dm, DataRow[][] rows, int rowsCount,
				int mainMaxRows, int subMaxRows, DataTable table)
				: base(id, printdll, dm)
			{
				this.DataRows = rows;
				this.rowsCount = rowsCount;
				this.maxRows = subMaxRows;
				this.table = table;
				this.startViewIndex = mainMaxRows;

				// Example: 40 records give (25+31)/31 = 1 page; 46 give (31+31)/31 = 2.
				this.MaxPageNo = ((rowsCount - mainMaxRows) + subMaxRows) / subMaxRows;
				// ページ数の最大数の調整
				if (this.MaxPageNo > 1 && (rowsCount - mainMaxRows + 1) % subMaxRows == 0)
				{
					this.MaxPageNo++;
				}

				this.onJyokenZero += this.Zero;
				this.onJudgeJyoken += this.JyokenPrint;
			}

			#endregion

			#region メソッド

			/// <summary>
			/// ０配置項目の零表示判定
			/// </summary>
			/// <param name="fieldname"></param>
			/// <param name="dm"></param>
			/// <param name="recno"></param>
			/// <returns></returns>
			private new bool Zero(
				Lib.FieldNameClass fieldname, Lambda.DataManager dm, int recno)
			{
				string fieldName = fieldname.ToString();
				if (fieldName != null)
				{
					switch (fieldName)
					{
						case "C07101_D_1_C3":
						case "C07101_D_1_C4":
						case "C07101_D_1_C5":
						case "C07101_D_1_C6":
							{
								return this.DataRows[0][recno]["C1"].ToString() != "" &&
									(int)this.DataRows[0][recno]["C11"] == 0;
							}

						case "C07101_D_1_C7":
						case "C07101_D_1_C8":
						case "C07101_D_1_C9":
						case "C07101_D_1_C10":
							{
								return this.DataRows[0][recno]["C1"].ToString() != "";
							}
					}
				}
				// Fields not listed never show zero; unlike the base rule, header fields are not
				// checked.
				return false;
			}

			/// <summary>
			/// 条件式
			/// </summary>
			/// <param name="outrec"></param>
			/// <param name="dm"></param>
			private void JyokenPrint(
				ref Lib.OutRecClass outrec, Lambda.DataManager dm, int recno)
			{
				int startRec;
				int endRec;
				string filter;
				decimal sum;
				string fieldName = outrec.FieldName.ToString();
				// Items tagged 次葉合計 are handled first; everything else goes by field name.
				switch (outrec.Jyoken.個別判定要素)
				{
					case "次葉合計":
						if (fieldName == "")
						{
							// Only the last page's caption reads 次葉合計; earlier pages read 小計.
							outrec.Text[0] = this.CurPageNo == this.MaxPageNo ? "次葉合計" : "小計";
						}
						else
						{
							if (this.CurPageNo == this.MaxPageNo)
							{
								// On the last page the total covers every row from VIEWIDX 15 on.
								filter = string.Format("{0} <= VIEWIDX", this.startViewIndex);
							}
							else
							{
								// Per-page range: page 1 covers VIEWIDX 15–45, page 2 covers
								// 46–76.
								startRec = this.startViewIndex + (this.CurPageNo - 1) * this.maxRows;
								endRec = startRec + this.maxRows - 1;
								filter = string.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", startRec, endRec);
							}
							sum = ComputeSum(fieldName, filter);
							SetOutrecText(outrec, sum);
						}
						break;
					default:
						// 前の帳票の描画番号
						int before = recno + 1 - this.startViewIndex - (this.CurPageNo - 1) * this.maxRows;
						switch (fieldName)
						{
							case "C07101_D_1_C3":
							case "C07101_D_1_C4":
							case "C07101_D_1_C5":
							case "C07101_D_1_C6":
							case "C07101_D_1_C7":
							case "C07101_D_1_C8":
							case "C07101_D_1_C9":
							case "C07101_D_1_C10":
								{
									if (this.CurPageNo != 1 && this.CurPageNo == this.MaxPageNo &&
										before == this.maxRows - 1)
									{
										startRec = this.startViewIndex + (this.CurPageNo - 1) * this.maxRows;
										endRec = Math.Min(this.rowsCount, startRec + this.maxRows - 2);
										filter = string.Format("{0} <= VIEWIDX AND VIEWIDX <= {1}", startRec, endRec);
										sum = ComputeSum(fieldName, filter);
										SetOutrecText(outrec, sum);
									}
									break;
								}
							case "C07101_D_1_C0":
								outrec.IsPrint = this.CurPageNo == 1 || this.CurPageNo < this.MaxPageNo ||
									before < this.maxRows - 1;
								break;
							case "":
								switch (outrec.Jyoken.個別判定要素)
								{
									case "小計":
										// The 小計 label appears only on a last page that is not the
										// first.
										outrec.IsPrint = this.CurPageNo != 1 && this.CurPageNo == this.MaxPageNo;
										break;
								}
								break;
						}
						break;
				}
			}

			/// <summary>
			/// Sums the column named by the field's fourth underscore part over the filter; no
			/// matching rows give 0.
			/// </summary>
			private decimal ComputeSum(string fieldName, string filter)
			{
				string[] flds = fieldName.Split('_');
				object o = this.table.Compute(
						string.Format("Sum({0})", flds[3]),
						filter);
				return o != DBNull.Value ? (decimal)o : 0;
			}

			/// <summary>
			/// Zero hides the item; otherwise the sign goes to IsMinus and the text is the absolute
			/// value in the field's format.
			/// </summary>
			private void SetOutrecText(Lib.OutRecClass outrec, decimal value)
			{
				if (value == 0)
				{
					outrec.IsPrint = false;
				}
				else
				{
					outrec.IsMinus = value < 0;
					outrec.Text[0] = string.Format(
						outrec.OutFormat.FormatString, Math.Abs(value));
				}
			}
			#endregion
		}

		#endregion

		#region DrawC07101WithSubTotal「次葉に計上する」ラジオボタン［はい］

		/// <summary>
		/// 描画クラス
		/// </summary>
		private class DrawC07101WithSubTotal: DrawC07101Base
		{
			#region コンストラクタ

			public DrawC07101WithSubTotal(
				string id, string printdll, Lambda.DataManager dm, DataRow[][] rows, bool existsNextPage, DataTable table,
				int rowsCount)
				: base(id, printdll, dm, rows, existsNextPage, table, rowsCount)
			{
				// Added after the base handler, so this one runs on the same items as the 有/無
				// mapping.
				this.onJudgeJyoken += this.JyokenPrint;
			}

			#endregion

			#region メソッド

			/// <summary>
			/// ０配置項目の零表示判定
			/// </summary>
			/// <param name="fieldname"></param>
			/// <param name="dm"></param>
			/// <param name="recno"></param>
			/// <returns></returns>
			protected override bool Zero(
				Lib.FieldNameClass fieldname, Lambda.DataManager dm, int recno)
			{
				string fieldName = fieldname.ToString();
				if (fieldName != null)
				{
					switch (fieldName)
					{
						// C3 also shows zero whenever CKYOTU_T_12_1_1 is non-zero, whatever the
						// row's C11.
						case "C07101_D_1_C3":
							{
								return this.DataRows[0][recno]["C1"].ToString() != "" &&
									(dm["CKYOTU_T_12_1_1"].I != 0 || (int)this.DataRows[0][recno]["C11"] == 1);
							}

						case "C07101_D_1_C4":
						case "C07101_D_1_C5":
						case "C07101_D_1_C6":
							{
								return this.DataRows[0][recno]["C1"].ToString() != "" &&
									(int)this.DataRows[0][recno]["C11"] == 1;
							}

						case "C07101_D_1_C7":
						case "C07101_D_1_C8":
						case "C07101_D_1_C9":
						case "C07101_D_1_C10":
							{
								// C7–C10 take the rows that C4–C6 skip: those whose C11 is not 1.
								return this.DataRows[0][recno]["C1"].ToString() != "" &&
									(int)this.DataRows[0][recno]["C11"] != 1;
							}
					}
				}
				return base.Zero(fieldname, dm, recno);
			}

			/// <summary>
			/// 条件式
			/// </summary>
			/// <param name="outrec"></param>
			/// <param name="dm"></param>
			private void JyokenPrint(
				ref Lib.OutRecClass outrec, Lambda.DataManager dm, int recno)
			{
				string fieldName = outrec.FieldName.ToString();
				switch (fieldName)
				{
					case "C07101_D_1_C1":
					case "C07101_D_1_C2":
					case "C07101_D_1_C3":
					case "C07101_D_1_C4":
					case "C07101_D_1_C5":
					case "C07101_D_1_C6":
					case "C07101_D_1_C7":
					case "C07101_D_1_C8":
					case "C07101_D_1_C9":
					case "C07101_D_1_C10":
						// On overflow the main sheet prints no detail; every row goes to
						// DrawC07101_2.
						outrec.IsPrint = !this.existsNextPage;
						break;
					case "":
						switch (outrec.Jyoken.個別判定要素)
						{
							case "別紙明細":
								// The 別紙明細 mark is printed in place of the detail only when rows
								// overflow.
								outrec.IsPrint = this.existsNextPage;
								break;
							case "次葉合計":
								// This layout never prints the 次葉合計 item.
								outrec.IsPrint = false;
								break;
						}
						break;
				}
			}
			#endregion
		}
		#endregion
		#region DrawC07101_2 「次葉に計上する」ラジオボタン［はい］
		/// <summary>
		/// 次葉(2)
		/// </summary>
		private class DrawC07101_2: HojinDrawClass
		{
			#region コンストラクタ

			/// <summary>
			/// Only a zero rule is hooked; the page count comes from the caller's ceiling division.
			/// </summary>
			public DrawC07101_2(string id, string printdll, Lambda.DataManager dm, DataRow[][] rows, int maxPages)
				: base(id, printdll, dm)
			{
				this.DataRows = rows;
				this.MaxPageNo = maxPages;
				this.onJyokenZero += this.Zero;
			}

			#endregion

			#region メソッド

			/// <summary>
			/// ０配置項目の零表示判定
			/// </summary>
			/// <param name="fieldname"></param>
			/// <param name="dm"></param>
			/// <param name="recno"></param>
			/// <returns></returns>
			private new bool Zero(
				Lib.FieldNameClass fieldname, Lambda.DataManager dm, int recno)
			{
				string fieldName = fieldname.ToString();
				if (fieldName != null)
				{
					switch (fieldName)
					{
						case "C07101_D_1_C3":
							{
								return this.DataRows[0][recno]["C1"].ToString() != "" &&
									(dm["CKYOTU_T_12_1_1"].I != 0 || (int)this.DataRows[0][recno]["C11"] == 1);
							}

						case "C07101_D_1_C4":
						case "C07101_D_1_C5":
						case "C07101_D_1_C6":
							{
								return this.DataRows[0][recno]["C1"].ToString() != "" &&
									(int)this.DataRows[0][recno]["C11"] == 1;
							}

						case "C07101_D_1_C7":
						case "C07101_D_1_C8":
						case "C07101_D_1_C9":
						case "C07101_D_1_C10":
							{
								return this.DataRows[0][recno]["C1"].ToString() != "" &&
									(int)this.DataRows[0][recno]["C11"] != 1;
							}
					}
				}
				// Unlisted fields never show zero.
				return false;
			}

			#endregion
		}

		#endregion

		#endregion
	}
}
