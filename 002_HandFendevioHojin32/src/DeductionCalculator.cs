/*
 * Recomputes each C200001 row of form C20300, but only when X_SHINKOKUKBNkubunCD is 27, with each
 * row edited inside one BeginEdit and EndEdit. A computed field is written only where
 * Utility.DataFieldInputCheck allows it. Fields are filled in dependency order: C219 first, then
 * the values it gates, then C223 to C225, the monthly sums, C201 to C204, the month count C205,
 * and last C207 and C208. Most figures stay zero unless both the row's C97 and the common
 * CKYOTU_T_6_1_3 are 要.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// C20300 道府県民税・市町村民税のみ申告書の表計算クラスです
	/// </summary>
	public class DeductionCalculator : ICalculate
	{	

		#region ICalculate メンバ

		/// <summary>
		/// 対象フォーム名を返します。
		/// </summary>
		public string FormName
		{
			get
			{
				return "C20300";
			}
		}

		/// <summary>
		/// 表計算処理を実装します。
		/// </summary>
		/// <param name="D">データ管理クラスのインスタンス</param>
		/// <param name="eventArgs_">イベント引数</param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				if(D["X_SHINKOKUKBNkubunCD"].I != 27)
				{
					return;
				}

				for(int i = 0; i < D.T.Tables["C200001"].Rows.Count; i ++)
				{
					DataRow R = D.T.Tables["C200001"].Rows[i];
					R.BeginEdit();

					// When form C20430 is selected under TIHOU, C700 is hidden and keeps its
					// value; otherwise it is made read-only and forced to 1, which later zeros
					// C821 to C844.
					if(MenuUtility.IsFormSelected(D,"C20430","TIHOU"))
					{
						R["A_C700"] = (int)FieldAttribute.Hidden;
					}
					else
					{
						R["A_C700"] = (int)FieldAttribute.ReadOnly;
						R["C700"] = 1;
					}

					bool kazeiShotaiKansan = (R["C97"].ToString() == "要" && D["CKYOTU_T_6_1_3"].S == "要");

					// C219 takes C31 when C27 is nonzero and C30 otherwise. C217, C218, C266, C267
					// and C220 below are all zero unless C219 is nonzero, so C219 must be set
					// first.
					if(Utility.DataFieldInputCheck(R,"C219"))//法人税額
					{
						if(kazeiShotaiKansan)
						{
							R["C219"] = (Convert.ToDecimal(R["C27"]) != 0 ? Convert.ToDecimal(R["C31"]) : Convert.ToDecimal(R["C30"]));
						}
						else
						{
							R["C219"] = 0;
						}

					}

					if(Utility.DataFieldInputCheck(R,"C217"))//R["C217"] = 特別区財政調整交付金等
					{
						if(kazeiShotaiKansan)
						{
							R["C217"] = Convert.ToDecimal(R["C219"]) != 0 ? D["K01000_T_1_1_34"].C : 0;
						}
						else
						{
							R["C217"] = 0;
						}
					}
					// With no braces, the whole if/else is the guarded statement, so C218, and
					// likewise C220, is left untouched when the check fails.
					if(Utility.DataFieldInputCheck(R,"C218"))//R["C218"] = 特別区財政調整交付金の総額
						if(kazeiShotaiKansan)
						{
							R["C218"] = Convert.ToDecimal(R["C219"]) != 0 ? D["K01000_T_1_1_35"].C : 0;
						}
						else
						{
							R["C218"] = 0;
						}

					if(Utility.DataFieldInputCheck(R,"C266"))
					{
						if(kazeiShotaiKansan)
						{
							R["C266"] = Convert.ToDecimal(R["C219"]) != 0 ? R["C112"] : 0;
						}
						else
						{
							R["C266"] = 0;
						}
					}
					if(Utility.DataFieldInputCheck(R,"C267"))
					{
						if(kazeiShotaiKansan)
						{
							R["C267"] = Convert.ToDecimal(R["C219"]) != 0 ? R["C113"] : 0;
						}
						else
						{
							R["C267"] = 0;
						}
					}
					if(Utility.DataFieldInputCheck(R,"C220"))//R["C220"] = 特別区財政調整交付金の減額の特例額
						if(kazeiShotaiKansan)
						{
							R["C220"] = Convert.ToDecimal(R["C219"]) != 0 ? R["C32"] : 0;
						}
						else
						{
							R["C220"] = 0;
						}

					if(Utility.DataFieldInputCheck(R,"C223"))
					{
						// Only a positive result is rounded down to two places; a zero or negative
						// result is stored as computed.
						R["C223"] = Convert.ToDecimal(R["C219"]) - Convert.ToDecimal(R["C266"]) - Convert.ToDecimal(R["C267"]) - Convert.ToDecimal(R["C220"]) - Convert.ToDecimal(R["C221"]) - Convert.ToDecimal(R["C222"]);
						if(new Decimal(0) < Convert.ToDecimal(R["C223"]))
						{
							R["C223"] = Utility.RoundDown(Convert.ToDecimal(R["C223"]), 2);
						}
					}
					if(Utility.DataFieldInputCheck(R,"C224"))
					{
						// A zero C218 would cause division by zero, so C224 then falls back to
						// C219. Otherwise the ratio result is capped at C219, so a C217 larger
						// than C218 still yields at most C219.
						if(Convert.ToDecimal(R["C218"]) != 0)
						{
							R["C224"] = Math.Min(Utility.RoundDown((Convert.ToDecimal(R["C219"]) * Convert.ToDecimal(R["C217"])) / Convert.ToDecimal(R["C218"]),0),Convert.ToDecimal(R["C219"]));
						}
						else
						{
							R["C224"] = Convert.ToDecimal(R["C219"]);
						}
					}
					if(Utility.DataFieldInputCheck(R,"C225"))
						R["C225"] = Convert.ToDecimal(R["C223"]) - Convert.ToDecimal(R["C224"]);

					decimal TotalC258 = 0;
					// Each of C258 to C265 is C250+k times C234+k divided by 12. A field marked
					// Hidden or ReadOnlyLightYellow keeps its stored value but still counts toward
					// TotalC258.
					for(int kCount = 0 ;kCount < 8;kCount ++ )
					{
						string C258Name = "C" + Convert.ToString(258 + kCount);
						string C250Name = "C" + Convert.ToString(250 + kCount);
						string C234Name = "C" + Convert.ToString(234 + kCount);

						if((FieldAttribute)R["A_" + C258Name] != FieldAttribute.Hidden
							 && (FieldAttribute)R["A_" + C258Name] != FieldAttribute.ReadOnlyLightYellow)
						{
							R[C258Name] = Utility.RoundDown((Convert.ToDecimal(R[C250Name]) * Convert.ToDecimal(R[C234Name]) / 12), 2);
						}

						TotalC258 += Convert.ToDecimal(R[C258Name]);
					}//For

					if(Utility.DataFieldInputCheck(R,"C201"))//税額控除後の控額
					{
						R["C201"] = Utility.NegativeToZero(Utility.RoundDown(Convert.ToDecimal(R["C225"]), 2));
					}

					if(Utility.DataFieldInputCheck(R,"C202"))
					{
						// A zero K01000_T_1_1_11 would cause division by zero, so C202 is then 0.
						// The multiplier is 3.7 or 6.0, chosen by K01000_T_2_1_12 and
						// K01000_T_2_1_9.
						if(D["K01000_T_1_1_11"].C != 0)//均等割対象事業数
						{
							Decimal meigaraAdd = D["K01000_T_2_1_12"].I == 0 && D["K01000_T_2_1_9"].I == 1 ? 3.7m : 6.0m;
							R["C202"] = Utility.RoundDown((Convert.ToDecimal(R["C201"])) * meigaraAdd / D["K01000_T_1_1_11"].C,2);
						}
						else
						{
							R["C202"] = 0;
						}
					
					}

					R["C203"] = Utility.RoundDown(Convert.ToDecimal(R["C203"]),2);

					if(Utility.DataFieldInputCheck(R,"C204"))
						R["C204"] = Convert.ToDecimal(R["C202"]) - Convert.ToDecimal(R["C203"]);

					if(Utility.DataFieldInputCheck(R,"C205"))//月数
					{
						R["C205"] = "0";
						if(kazeiShotaiKansan)
						{
							// A C9 of 1 fixes the month count at 6.
							if(Convert.ToInt32(R["C9"]) == 1)
							{
								R["C205"] = "6";
							}
							else
							{
								//期首
								DateTime kisyu = HojinUtility.ConvertToDateTime(R["C911"].ToString(), Convert.ToInt32(R["C11"]), Convert.ToInt32(R["C12"]), Convert.ToInt32(R["C13"]));
								//期末
								DateTime kimatsu = HojinUtility.ConvertToDateTime(R["C914"].ToString(), Convert.ToInt32(R["C14"]), Convert.ToInt32(R["C15"]), Convert.ToInt32(R["C16"]));
								// The base month difference is adjusted: plus one when C13 is 1
								// and the end date is a last day, and minus one when neither holds
								// and C13 exceeds C16 plus 1. A result of 0 becomes 1, a negative
								// result becomes 0, and the count is capped at C10. For example, a
								// base of 11 with C13 = 1 and a last-day end gives 12, and a C10
								// of 10 then caps it at 10.
								int tempMonth = HojinUtility.CalculateDifferenceOfMonths(kisyu, kimatsu);

								if(Convert.ToInt32(R["C13"]) == 1 && Utility.IsYMLastDay_Wareki(R["C914"].ToString(),Convert.ToInt32(R["C14"]),Convert.ToInt32(R["C15"]),Convert.ToInt32(R["C16"])) == true)
								{
									tempMonth ++;
								}

								if(Convert.ToInt32(R["C13"]) != 1
									&& Utility.IsYMLastDay_Wareki(R["C914"].ToString(),Convert.ToInt32(R["C14"]),Convert.ToInt32(R["C15"]),Convert.ToInt32(R["C16"])) != true
									&& Convert.ToInt32(R["C13"]) > Convert.ToInt32(R["C16"]) + 1
									)
								{
									tempMonth --;
								}
								if(tempMonth == 0)
								{
									tempMonth = 1;
								}
								if(tempMonth < 0)
								{
									tempMonth = 0;
								}

								var inData = Convert.ToDecimal(R["C10"]) >= tempMonth ? tempMonth : Convert.ToDecimal(R["C10"]);
								R["C205"] = Convert.ToString(inData);
							}
						}
					}

					if(Utility.DataFieldInputCheck(R,"C206"))
					{
						R["C206"] = kazeiShotaiKansan ? R["C39"] : 0;
					}

					// C797 to C820 are rounded in place before they feed C821 to C844.
					for (int kCount = 797; kCount <= 820; kCount++)
					{
						string meigaraNo = $"C{kCount}";
						R[meigaraNo] = Utility.RoundDown(Convert.ToDecimal(R[meigaraNo]), 2);
					}

					//---------------------------------------------
					if((int)R["C700"] == 0)
					{
						// For k from 0 to 23, C821+k is C797+k times C749+k divided by 12. This
						// runs only when C700 is 0, and the (int) cast requires C700 to hold a
						// boxed int.
						for(int kCount = 0 ; kCount <= 23 ; kCount++)
						{
							decimal calcValue = Convert.ToDecimal(R[$"C{797 + kCount}"]) * Convert.ToInt32(R[$"C{749 + kCount}"]) / 12;
							R[$"C{821 + kCount}"] = Utility.RoundDown(calcValue, 2);
						}
					}
					else
					{
						for(int kCount = 0 ; kCount <= 23 ; kCount++)
						{
							R[$"C{821 + kCount}"] = 0;
						}
					}

					decimal TotalC845 = 0;
					for(int C821Count = 821 ; C821Count <= 844 ; C821Count ++)
					{
						TotalC845 += Convert.ToDecimal(R[$"C{C821Count}"]);
					}

					R["C845"] = TotalC845;
					//---------------------------------------------

					if(Utility.DataFieldInputCheck(R,"C207"))
					{
						if(kazeiShotaiKansan)
						{
							// The monthly totals take precedence. Only when both are zero is C207
							// derived from C206 times the C205 month count (stored as a string and
							// parsed back) divided by 12.
							if(TotalC258 != 0 || TotalC845 != 0)
							{
								R["C207"] = TotalC258 + TotalC845;
							}
							else
							{
								R["C207"] = Utility.RoundDown((Convert.ToDecimal(R["C206"]) * Convert.ToInt32(R["C205"]) / 12), 2);
							}
						}
						else
						{
							R["C207"] = 0;
						}
					}

					if(Utility.DataFieldInputCheck(R,"C208"))
					{
						// C208 depends on both C204 and C207, so it has to come after them.
						R["C208"] = Convert.ToDecimal(R["C204"]) + Convert.ToDecimal(R["C207"]);
					}

					if(Utility.DataFieldInputCheck(R,"C209"))
					{
						R["C209"] = R["C46"].ToString();
					}
					if(Utility.DataFieldInputCheck(R,"C210"))
					{
						R["C210"] = R["C7"].ToString();			//市町村名２
					}
					if(Utility.DataFieldInputCheck(R,"C211"))
					{
						R["C211"] = R["C48"].ToString();
					}
					if(Utility.DataFieldInputCheck(R,"C212"))
					{
						R["C212"] = R["C8"].ToString();			//事務所２
					}
					if(Utility.DataFieldInputCheck(R,"C213"))
					{
						R["C213"] = R["C54"];
					}
					if(Utility.DataFieldInputCheck(R,"C214"))
					{
						R["C214"] = R["C55"];
					}
					if(Utility.DataFieldInputCheck(R,"C215"))
					{
						R["C215"] = Convert.ToInt32(R["C213"]) + Convert.ToInt32(R["C214"]);
					}

					// C846 to C869 and C870 are zeroed on every pass, whatever the input.
					for(int kCount = 0 ; kCount <= 23 ; kCount++)
					{
						R[$"C{846 + kCount}"] = 0;
					}
					
					R["C870"] = 0;
					//---------------------------------------------
					R.EndEdit();
				}//For
			}
			catch(Exception ex)
			{
				throw(ex);
			}
		}

		#endregion
	}
}
