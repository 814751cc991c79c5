/*
 * Rebuilds detail table C072201 from C060001. Clear empties it and resets the row counter. Each
 * source row, ordered by C3, then adds one row copied from C854–C859. A row whose C1 is '48' or
 * '49' also adds a second row from C866–C871 when CKKISO_T_1_1_10 reads 都内分割法人. AddNewRow numbers
 * the rows through VIEWIDX.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 添付書類（控除額第二表）
	/// </summary>
	internal class CalculateC07220Transcription : Hand.Fendevio.Lambda.ICalculate
	{
		/// <summary>
		/// 帳票名
		/// </summary>
		public string FormName
		{
			// Reports the same form name as CalculateC07220, which sums the rows built here.
			get{return "C07220";}
		}

		/// <summary>
		/// 計算処理
		/// </summary>
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// 明細を初期化
				Clear(D);


				////////////////////////////////////////////////////////////////////////
				// 明細を作成
				////////////////////////////////////////////////////////////////////////
				//
				if (D["CKYOTU_T_12_1_1"].I == 0)
				{
					// 分割法人の場合のみ明細を作成
					if (D["CKKISO_T_1_1_4"].S == "該当" || D["CKKISO_T_1_1_9"].S == "都内分割法人")
					{
						// 都道府県分
						string kubun = D["CKKISO_T_1_1_10"].S;
						// The empty filter keeps every row; sorting by C3 fixes the order, and
						// with it the VIEWIDX numbers of the rows built.
						foreach(DataRow rowPref in D.T.Tables["C060001"].Select("","C3"))
						{
							string CCode = rowPref["C1"].ToString();
							// 都区の県コードは48,49
							if (CCode == "48" || CCode == "49")
							{
								// This test reads CKKISO_T_1_1_10, while the outer condition reads
								// CKKISO_T_1_1_4 and CKKISO_T_1_1_9; without a match the row falls
								// through to a single main row.
								if (kubun == "都内分割法人")
								{
									AddMainRow(D, rowPref);
									AddSubRow(D, rowPref);
									continue;
								}
							}
							AddMainRow(D, rowPref);
						}
					}
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}


		// 明細を初期化
		private void Clear(Hand.Fendevio.Lambda.DataManager D)
		{
			// 明細を初期化
			D.T.Tables["C072201"].Clear();
			// viewIndex is an instance field, so it must be reset here for VIEWIDX to restart at 1
			// on each calculation.
			viewIndex = 0;
		}

		// 都道府県行
		private void AddMainRow(Hand.Fendevio.Lambda.DataManager D, DataRow rowPref)
		{
			DataRow row;
			AddNewRow(D, out row);
			row.BeginEdit();
			row["C1"] = rowPref["C854"];
			// C2 is stored as text with CR/LF removed by TrimCRLF; the other cells are copied as
			// they are.
			row["C2"] = HojinUtility.TrimCRLF(rowPref["C855"].ToString());
			row["C3"] = rowPref["C856"];
			row["C4"] = rowPref["C857"];
			row["C5"] = rowPref["C858"];
			row["C6"] = rowPref["C859"];
			row.EndEdit();
		}
		// 都道府県行
		private void AddSubRow(Hand.Fendevio.Lambda.DataManager D, DataRow rowPref)
		{
			DataRow row;
			AddNewRow(D, out row);
			row.BeginEdit();
			row["C1"] = rowPref["C866"];
			row["C2"] = HojinUtility.TrimCRLF(rowPref["C867"].ToString());
			row["C3"] = rowPref["C868"];
			row["C4"] = rowPref["C869"];
			row["C5"] = rowPref["C870"];
			row["C6"] = rowPref["C871"];
			row.EndEdit();
		}

		// 空行を追加
		private void AddNewRow(Hand.Fendevio.Lambda.DataManager D, out DataRow row)
		{
			DataTable tableDetail = D.T.Tables["C072201"];

			row = tableDetail.NewRow();
			row.BeginEdit();
			// The counter is incremented before it is assigned, so the first row gets VIEWIDX 1.
			row["VIEWIDX"] = (viewIndex += 1);
			row.EndEdit();
			tableDetail.Rows.Add(row);
		}

		private int viewIndex;
	}
}
