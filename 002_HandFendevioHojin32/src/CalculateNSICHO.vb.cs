/*
 * Recomputes the derived columns of every row in table C200001, then sums them into NSICHO_T_1_1_1
 * to NSICHO_T_1_1_5. The totals are zeroed first. Each row then gets C301 and C302 copied from C4
 * and C1, and C307 and C308 worked out by one of three rules. The rule is chosen by
 * X_SHINKOKUKBNkubunCD (27) and NKYOTU_T_1_1_1 (2). C311 is the sum of C307 to C310. A failure
 * inside a row, or inside the summing, is wrapped in a LambdaException that names the row index or
 * "SUM".
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 「得意先元帳」の計算処理クラスです。
	/// </summary>
	public class CalculateNSICHO : ICalculate
	{
		#region ICalculate メンバ

		/// <summary>
		/// フォーム名を格納します。
		/// </summary>
		public string FormName
		{
			get
			{
				return "NSICHO";
			}
		}

		#endregion

		/// <summary>
		/// 計算処理を実装します。
		/// </summary>
		/// <param name="D"></param>
		/// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// The totals are cleared first so that an empty table leaves them at zero. The
				// summing block below is skipped when there are no rows.
				ClearFields(D);

				// Both flags are read once from D and then apply to every row.
				bool isShokiHojinKei = (D["X_SHINKOKUKBNkubunCD"].I == 27);
				bool isUriageShokei = (D["NKYOTU_T_1_1_1"].C == 2);

				for (int i = 0; i < D.T.Tables["C200001"].Rows.Count; i++)
				{
					DataRow dr = D.T.Tables["C200001"].Rows[i];

					dr.BeginEdit();

					try
					{
						if (!isShokiHojinKei)
						{
							// A column is written only when Utility.DataFieldInputCheck returns
							// true for it. Otherwise its stored value is kept, and C311 below uses
							// that kept value.
							if (Utility.DataFieldInputCheck(dr, "C301"))
								dr["C301"] = (string)dr["C4"];
							if (Utility.DataFieldInputCheck(dr, "C302"))
								dr["C302"] = (string)dr["C1"];
							if (Utility.DataFieldInputCheck(dr, "C307"))
							{
								if (isUriageShokei)
								{
									if ((decimal)dr["C42"] > 0)
									{
										dr["C307"] = Utility.NegativeToZero((decimal)dr["C44"] - (decimal)dr["C42"]);
									}
									else
									{
										// When C42 is zero or less, C307 takes C44 unchanged.
										dr["C307"] = (decimal)dr["C44"];
									}
								}
								else
								{
									if ((decimal)dr["C37"] > 0)
									{
										// C44 minus C42 is clamped first, and that result is
										// subtracted from C37.
										dr["C307"] = Utility.NegativeToZero((decimal)dr["C37"] - Utility.NegativeToZero((decimal)dr["C44"] - Utility.NegativeToZero((decimal)dr["C42"])));
									}
									else
									{
										dr["C307"] = 0;
									}
								}
							}
							if (Utility.DataFieldInputCheck(dr, "C308"))
							{
								if (isUriageShokei)
								{
									if ((decimal)dr["C42"] > 0)
									{
										// For example, C42 = 300 and C44 = 1000 give C308 = 300.
										dr["C308"] = Math.Min((decimal)dr["C42"], (decimal)dr["C44"]);
									}
									else
									{
										dr["C308"] = 0;
									}
								}
								else
								{
									if ((decimal)dr["C42"] > 0)
									{
										dr["C308"] = Utility.NegativeToZero((decimal)dr["C42"] - (decimal)dr["C44"]);
									}
									else
									{
										dr["C308"] = 0;
									}
								}
							}
							if (Utility.DataFieldInputCheck(dr, "C311"))
								dr["C311"] = (decimal)dr["C307"] + (decimal)dr["C308"] + (decimal)dr["C309"] + (decimal)dr["C310"];
						}
						else
						{
							if (Utility.DataFieldInputCheck(dr, "C301"))
								dr["C301"] = (string)dr["C4"];
							if (Utility.DataFieldInputCheck(dr, "C302"))
								dr["C302"] = (string)dr["C1"];
							if (Utility.DataFieldInputCheck(dr, "C307"))
								dr["C307"] = Utility.NegativeToZero((decimal)dr["C204"]);
							if (Utility.DataFieldInputCheck(dr, "C308"))
								dr["C308"] = Utility.NegativeToZero(Math.Min((decimal)dr["C207"], (decimal)dr["C208"]));
							if (Utility.DataFieldInputCheck(dr, "C311"))
								dr["C311"] = (decimal)dr["C307"] + (decimal)dr["C308"] + (decimal)dr["C309"] + (decimal)dr["C310"];
						}
					}
					catch (Exception innerEx)
					{
						// The row index is added so the failing row can be found. A DBNull in any
						// cast column makes the cast throw here.
						throw new LambdaException("LoopNo i=" + i.ToString(), innerEx);
					}

					dr.EndEdit();
				}

				try
				{
					// Compute returns DBNull on an empty table, and Convert.ToDecimal would throw
					// on it. This check avoids that.
					if (D.T.Tables["C200001"].Rows.Count > 0)
					{
						D["NSICHO_T_1_1_1"].C = Convert.ToDecimal(D.T.Tables["C200001"].Compute("Sum(C307)", ""));
						D["NSICHO_T_1_1_2"].C = Convert.ToDecimal(D.T.Tables["C200001"].Compute("Sum(C308)", ""));
						D["NSICHO_T_1_1_3"].C = Convert.ToDecimal(D.T.Tables["C200001"].Compute("Sum(C309)", ""));
						D["NSICHO_T_1_1_4"].C = Convert.ToDecimal(D.T.Tables["C200001"].Compute("Sum(C310)", ""));
						D["NSICHO_T_1_1_5"].C = Convert.ToDecimal(D.T.Tables["C200001"].Compute("Sum(C311)", ""));
					}
				}
				catch (Exception innerEx)
				{
					throw new LambdaException("SUM", innerEx);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// フィールドをクリアします。
		/// </summary>
		/// <param name="D_"></param>
		private void ClearFields(DataManager D_)
		{
			D_["NSICHO_T_1_1_1"].C = 0;
			D_["NSICHO_T_1_1_2"].C = 0;
			D_["NSICHO_T_1_1_3"].C = 0;
			D_["NSICHO_T_1_1_4"].C = 0;
			D_["NSICHO_T_1_1_5"].C = 0;
		}

	}
	
}
