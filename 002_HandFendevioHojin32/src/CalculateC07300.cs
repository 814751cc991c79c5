/*
 * Stamps each row of C073001 with an era number taken from its C2 text and totals column C8 into
 * C07300_T_1_1_1. It then picks three heading strings from the division basis CKYOTU_T_3_1_2, but
 * only when one of three flags applies.
 */
using System;
using System.Data;


namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 添付書類（付加的説明資料）
	/// </summary>
	public class CalculateC07300 : Hand.Fendevio.Lambda.ICalculate
	{
		/// <summary>
		/// 帳票名
		/// </summary>
		public string FormName
		{
			get{return "C07300";}
		}

		/// <summary>
		/// 計算処理
		/// </summary>
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				decimal total = 0;
				// 明細行を繰る
				foreach(DataRow row in D.T.Tables["C073001"].Rows)
				{
					row.BeginEdit();

					// GengoNo turns the era text in C2 into the number stored in C1; every row is
					// rewritten on each run.
					row["C1"] = Hand.Fendevio.Lambda.Utility.GengoNo(row["C2"].ToString());

					// 合計
					total += (decimal)row["C8"];

					row.EndEdit();
				}
				// An empty table gives a total of 0; a DBNull in C8 would make the decimal cast
				// throw.
				D["C07300_T_1_1_1"].C = total;
	
				////////////////////////////////////////////////////////////////////////
				// タイトル
				////////////////////////////////////////////////////////////////////////
				//
				string title1 = string.Empty;
				string title2 = string.Empty;
				string title3 = string.Empty;

				// Headings are set only if at least one flag matches; otherwise all three stay
				// empty strings.
				if (D["CKKISO_T_1_1_5"].S == "該当" 
				 || D["CKKISO_T_1_1_6"].S == "該当" 
				 || D["CKKISO_T_1_1_8"].S == "不一致")
				{
					// A basis outside 0–4 matches no case and leaves all three empty; cases 1 and
					// 2 set no third heading.
					switch(D["CKYOTU_T_3_1_2"].I)	// 分割基準
					{
					case 0:
						title1 = "１．従業者数\u3000\u3000\u3000３．事務所又は事業所数";
						title2 = "人";
						title3 = "箇所";
						break;

					case 1:
						title1 = "１．従業者数";
						title2 = "人";
						break;

					case 2:
						title1 = "２．固定資産の価額";
						title2 = "千円";
						break;

					case 3:
						title1 = "２．固定資産の価額";
						title2 = "千円";
						title3 = "千円";
						break;

					case 4:
						title1 = "２．固定資産の価額\u3000\u3000\u3000５．電線路の電力の容量";
						title2 = "kw";
						title3 = "千円";
						break;
					}
				}

				D["C07300_T_2_1_1"].S = title1;
				D["C07300_T_2_1_2"].S = title2;
				D["C07300_T_2_1_3"].S = title3;
			}
			catch(Exception e)
			{
				throw e;
			}
		}
	}
}
