/*
 * Copies up to two rows from each of four source forms into a detail sheet keyed H06581, then
 * builds a summary keyed H06580 from that sheet's subtotals and from fields of other forms. All
 * values live in the shared DataManager D and are read and written by string keys made from a form
 * prefix and index numbers, through the .C, .S and .I accessors. The order of steps matters. The
 * detail copies and subtotals are written before the H06580 lines that read them, and the grand
 * total is in place before the closing cap and excess lines are worked out.
 */
using System;
using Hand.Fendevio.Lambda;
namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Keeps no fields, so everything it computes goes through the DataManager passed to Calculate.
	/// </summary>
	public class CalculateH06580 : ICalculate
	{
		/// <summary>
		/// Returns the same form code that prefixes the summary keys written below.
		/// </summary>
		public string FormName
		{
			get
			{
				return "H06580";
			}
		}

		/// <summary>
		/// Runs as one pass: detail copies, text conversion, subtotals, summary lines, totals, and
		/// then the cap and excess. eventArgs_ is never read.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// i picks the first or second row of each source form. A source row spans 8 keys
				// and a target row 10, so for i = 1 the H06540 amounts at keys 10, 11 and 12 land
				// in H06581 keys 13, 14 and 15, and the text at 109 lands in 12.
				for (int i = 0; i <= 1; i++)
				{
					//一号の二
					D[string.Format("H06581_T_2_1_{0}", (1 + i))].C = (D[string.Format("H06540_T_2_3_{0}", (1 + 2*i))].C);
					// The copied amount decides the row. A nonzero amount copies the text and
					// number fields, and zero clears them to empty and 0, so a row with no amount
					// keeps no earlier values.
					if (D[string.Format("H06581_T_2_1_{0}", (1 + i))].C != 0)
					{
						// Offsets 1 and 6 of each ten-key block are skipped here, because the loop
						// after this one fills them from the text at offsets 2 and 7.
						D[string.Format("H06581_T_1_1_{0}", (2 + 10*i))].S = (D[string.Format("H06540_T_2_1_{0}", (101 + 8*i))].S);
						D[string.Format("H06581_T_1_1_{0}", (3 + 10*i))].I = (D[string.Format("H06540_T_2_1_{0}", (2 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (4 + 10*i))].I = (D[string.Format("H06540_T_2_1_{0}", (3 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (5 + 10*i))].I = (D[string.Format("H06540_T_2_1_{0}", (4 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (7 + 10*i))].S = (D[string.Format("H06540_T_2_1_{0}", (105 + 8*i))].S);
						D[string.Format("H06581_T_1_1_{0}", (8 + 10*i))].I = (D[string.Format("H06540_T_2_1_{0}", (6 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (9 + 10*i))].I = (D[string.Format("H06540_T_2_1_{0}", (7 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (10 + 10*i))].I = (D[string.Format("H06540_T_2_1_{0}", (8 + 8*i))].I);
					}
					else
					{
						D[string.Format("H06581_T_1_1_{0}", (2 + 10*i))].S = string.Empty;
						D[string.Format("H06581_T_1_1_{0}", (3 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (4 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (5 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (7 + 10*i))].S = string.Empty;
						D[string.Format("H06581_T_1_1_{0}", (8 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (9 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (10 + 10*i))].I = 0;
					}
					//一号の七の一、三から六
					D[string.Format("H06581_T_2_1_{0}", (4 + i))].C = (D[string.Format("H06090_T_2_3_{0}", (1 + 2*i))].C);
					// Same pattern for H06090, filling the blocks that start at 22 and 32; blocks
					// from 42 to 81 are not written by this loop.
					if (D[string.Format("H06581_T_2_1_{0}", (4 + i))].C != 0)
					{
						D[string.Format("H06581_T_1_1_{0}", (22 + 10*i))].S = (D[string.Format("H06090_T_2_1_{0}", (101 + 8*i))].S);
						D[string.Format("H06581_T_1_1_{0}", (23 + 10*i))].I = (D[string.Format("H06090_T_2_1_{0}", (2 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (24 + 10*i))].I = (D[string.Format("H06090_T_2_1_{0}", (3 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (25 + 10*i))].I = (D[string.Format("H06090_T_2_1_{0}", (4 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (27 + 10*i))].S = (D[string.Format("H06090_T_2_1_{0}", (105 + 8*i))].S);
						D[string.Format("H06581_T_1_1_{0}", (28 + 10*i))].I = (D[string.Format("H06090_T_2_1_{0}", (6 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (29 + 10*i))].I = (D[string.Format("H06090_T_2_1_{0}", (7 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (30 + 10*i))].I = (D[string.Format("H06090_T_2_1_{0}", (8 + 8*i))].I);
					}
					else
					{
						D[string.Format("H06581_T_1_1_{0}", (22 + 10*i))].S = string.Empty;
						D[string.Format("H06581_T_1_1_{0}", (23 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (24 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (25 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (27 + 10*i))].S = string.Empty;
						D[string.Format("H06581_T_1_1_{0}", (28 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (29 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (30 + 10*i))].I = 0;
					}
					//一号の十二の一から三
					D[string.Format("H06581_T_2_1_{0}", (12 + i))].C = (D[string.Format("H06490_T_2_3_{0}", (1 + 2*i))].C);
					// Same pattern for H06490, filling the blocks that start at 82 and 92.
					if (D[string.Format("H06581_T_2_1_{0}", (12 + i))].C != 0)
					{
						D[string.Format("H06581_T_1_1_{0}", (82 + 10*i))].S = (D[string.Format("H06490_T_2_1_{0}", (101 + 8*i))].S);
						D[string.Format("H06581_T_1_1_{0}", (83 + 10*i))].I = (D[string.Format("H06490_T_2_1_{0}", (2 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (84 + 10*i))].I = (D[string.Format("H06490_T_2_1_{0}", (3 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (85 + 10*i))].I = (D[string.Format("H06490_T_2_1_{0}", (4 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (87 + 10*i))].S = (D[string.Format("H06490_T_2_1_{0}", (105 + 8*i))].S);
						D[string.Format("H06581_T_1_1_{0}", (88 + 10*i))].I = (D[string.Format("H06490_T_2_1_{0}", (6 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (89 + 10*i))].I = (D[string.Format("H06490_T_2_1_{0}", (7 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (90 + 10*i))].I = (D[string.Format("H06490_T_2_1_{0}", (8 + 8*i))].I);
					}
					else
					{
						D[string.Format("H06581_T_1_1_{0}", (82 + 10*i))].S = string.Empty;
						D[string.Format("H06581_T_1_1_{0}", (83 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (84 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (85 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (87 + 10*i))].S = string.Empty;
						D[string.Format("H06581_T_1_1_{0}", (88 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (89 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (90 + 10*i))].I = 0;
					}
					//一号の十五の一
					D[string.Format("H06581_T_2_1_{0}", (15 + i))].C = (D[string.Format("H06520_T_2_3_{0}", (1 + i))].C);
					// Unlike the other three sources, the H06520 amount above is read from key 1 +
					// i, so its second row uses key 2 rather than 3. The text and number keys
					// still step by 8.
					if (D[string.Format("H06581_T_2_1_{0}", (15 + i))].C != 0)
					{
						D[string.Format("H06581_T_1_1_{0}", (102 + 10*i))].S = (D[string.Format("H06520_T_2_1_{0}", (101 + 8*i))].S);
						D[string.Format("H06581_T_1_1_{0}", (103 + 10*i))].I = (D[string.Format("H06520_T_2_1_{0}", (2 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (104 + 10*i))].I = (D[string.Format("H06520_T_2_1_{0}", (3 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (105 + 10*i))].I = (D[string.Format("H06520_T_2_1_{0}", (4 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (107 + 10*i))].S = (D[string.Format("H06520_T_2_1_{0}", (105 + 8*i))].S);
						D[string.Format("H06581_T_1_1_{0}", (108 + 10*i))].I = (D[string.Format("H06520_T_2_1_{0}", (6 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (109 + 10*i))].I = (D[string.Format("H06520_T_2_1_{0}", (7 + 8*i))].I);
						D[string.Format("H06581_T_1_1_{0}", (110 + 10*i))].I = (D[string.Format("H06520_T_2_1_{0}", (8 + 8*i))].I);
					}
					else
					{
						D[string.Format("H06581_T_1_1_{0}", (102 + 10*i))].S = string.Empty;
						D[string.Format("H06581_T_1_1_{0}", (103 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (104 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (105 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (107 + 10*i))].S = string.Empty;
						D[string.Format("H06581_T_1_1_{0}", (108 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (109 + 10*i))].I = 0;
						D[string.Format("H06581_T_1_1_{0}", (110 + 10*i))].I = 0;
					}
				}

				// Runs 32 times with a stride of 5, so it converts the text at offsets 2 and 7 of
				// every ten-key block, up to key 157. For example, j = 2 writes key 11 from key
				// 12, and j = 3 writes key 16 from key 17. It runs after the copies so it sees the
				// strings just copied or cleared.
				for (int j = 0; j <= 31; j++)
				{
					D[string.Format("H06581_T_1_1_{0}", (1 + 5*j))].I = Utility.GengoNo(
						D[string.Format("H06581_T_1_1_{0}", (2 + 5*j))].S);
				}

				//一号の二
				D["H06581_T_2_1_3"].C = (D["H06581_T_2_1_1"].C + D["H06581_T_2_1_2"].C);
				//一号の七の一
				D["H06581_T_2_1_6"].C = (D["H06581_T_2_1_4"].C + D["H06581_T_2_1_5"].C);
				//一号の七の二
				D["H06581_T_2_1_11"].C = (D["H06581_T_2_1_7"].C + D["H06581_T_2_1_8"].C +
					D["H06581_T_2_1_9"].C + D["H06581_T_2_1_10"].C);
				//一号の十二の一
				D["H06581_T_2_1_14"].C = (D["H06581_T_2_1_12"].C + D["H06581_T_2_1_13"].C);
				//一号の十五の一
				D["H06581_T_2_1_17"].C = (D["H06581_T_2_1_15"].C + D["H06581_T_2_1_16"].C);
				//一号の二十三
				D["H06581_T_2_1_99"].C = (D["H06581_T_2_1_18"].C + D["H06581_T_2_1_19"].C +
					D["H06581_T_2_1_20"].C + D["H06581_T_2_1_21"].C);

				//一号の二の二の合計
				D["H06581_T_3_1_3"].C = (D["H06581_T_3_1_1"].C + D["H06581_T_3_1_2"].C);
				//一号の七の一の二の合計
				D["H06581_T_3_1_6"].C = (D["H06581_T_3_1_4"].C + D["H06581_T_3_1_5"].C);
				//一号の七の二の二の合計
				D["H06581_T_3_1_11"].C = (D["H06581_T_3_1_7"].C + D["H06581_T_3_1_8"].C +
					D["H06581_T_3_1_9"].C + D["H06581_T_3_1_10"].C);
				//一号の十二の一の二の合計
				D["H06581_T_3_1_14"].C = (D["H06581_T_3_1_12"].C + D["H06581_T_3_1_13"].C);
				//一号の十五の一の二の合計
				D["H06581_T_3_1_17"].C = (D["H06581_T_3_1_15"].C + D["H06581_T_3_1_16"].C);
				//一号の二十三の合計
				D["H06581_T_3_1_99"].C = (D["H06581_T_3_1_18"].C + D["H06581_T_3_1_19"].C +
					D["H06581_T_3_1_20"].C + D["H06581_T_3_1_21"].C);

				//三号 一
				D["H06580_T_2_1_1"].C
					= D["H06310_T_5_1_1"].S == "選択" ? D["H06310_T_1_1_18"].C : 0;
				//三号 二
				D["H06580_T_2_1_2"].C
					= D["H06320_T_4_1_1"].S == "選択" ? D["H06320_T_1_1_10"].C : 0;
				//三号 三 イ
				D["H06580_T_2_1_3"].C = D["H06510_T_1_2_3"].C;
				//三号 三 ホ
				D["H06580_T_2_1_5"].C = D["H06581_T_2_1_3"].C;
				//三号 四 イ
				D["H06580_T_2_1_7"].C = D["H06120_T_1_1_5"].C;
				//三号 四 ロ
				D["H06580_T_2_1_8"].C = D["H06581_T_2_1_6"].C;
				//三号 四 ハ
				D["H06580_T_2_1_9"].C = D["H06090_T_1_1_16"].C;
				//三号 四 ホ
				D["H06580_T_2_1_10"].C = D["H06581_T_2_1_11"].C;
				//三号 五 イ
				if (D["H06260_T_3_1_1"].S == "選択")
				{
					// This pair is taken only when the H06260 choice field equals "選択". Any other
					// value, empty included, sets both lines to 0, as the single-line 選択 checks
					// above do.
					D["H06580_T_2_1_16"].C = D["H06260_T_5_3_8"].C;
					D["H06580_T_2_1_17"].C = D["H06260_T_6_2_9"].C;
				}
				else
				{
					D["H06580_T_2_1_16"].C = 0;
					D["H06580_T_2_1_17"].C = 0;
				}
				//三号 六
				D["H06580_T_2_1_18"].C = D["H06170_T_1_2_8"].C;
				//三号 十二 イ
				D["H06580_T_2_1_19"].C = D["H06581_T_2_1_14"].C;
				//三号 十二 ハ
				D["H06580_T_2_1_20"].C = D["H06490_T_1_1_5"].C;
				//三号 十二 ホ
				D["H06580_T_2_1_21"].C = D["H06581_T_2_1_17"].C;
				//三号 十三 ロ
				D["H06580_T_2_1_22"].C = D["H06520_T_1_1_6"].C;
				//三号 十四
				D["H06580_T_2_1_23"].C
					= D["H06200_T_5_1_1"].S == "選択" ? D["H06200_T_1_6_7"].C : 0;
				//三号 十五 ロ
				D["H06580_T_2_1_24"].C
					= D["H06530_T_6_1_1"].S == "選択" ? D["H06530_T_1_2_8"].C : 0;
				//三号 十七
				D["H06580_T_2_1_29"].C = D["H06270_T_1_1_5"].C;
				//三号 十八
				D["H06580_T_2_1_25"].C = D["H06250_T_1_1_11"].C;
				//三号 十九
				D["H06580_T_2_1_26"].C = D["H06581_T_2_1_99"].C;

				// Sums slots 1 to 29 of H06580_T_2_1. Slots this method never assigns (4, 6, 11 to
				// 15, 27 and 28) are still read, so whatever they hold counts too. Slot 29 is
				// filled from H06270 even though it is set after slot 26.
				decimal v;
				v = 0;
				for (int i = 1; i <= 29; i++)
				{
					v = (v + D[string.Format("H06580_T_2_1_{0}", i)].C);
				}
				// Slot 99 lies outside the summed range, so the total never feeds into itself.
				D["H06580_T_2_1_99"].C = v;
				//三号 一の二
				D["H06580_T_2_2_5"].C = D["H06581_T_3_1_3"].C;
				//三号 四の一
				D["H06580_T_2_2_8"].C = D["H06581_T_3_1_6"].C;
				//三号 四の二
				D["H06580_T_2_2_10"].C = D["H06581_T_3_1_11"].C;
				//三号 十二の一
				D["H06580_T_2_2_19"].C = D["H06581_T_3_1_14"].C;
				//三号 十五の一
				D["H06580_T_2_2_21"].C = D["H06581_T_3_1_17"].C;
				//三号 十九
				D["H06580_T_2_2_26"].C = D["H06581_T_3_1_99"].C;

				//一号の八 イ
				D["H06580_T_1_1_1"].C = D["H06580_T_2_1_99"].C;
				//一号の八 ロ
				D["H06580_T_1_1_2"].C = D["H01010_T_1_1_2"].C;
				//一号の八 ハ
				D["H06580_T_1_1_3"].C
					= Utility.RoundDown(D["H06580_T_1_1_2"].C * 90 / 100, 0);
				//一号の八 二
				D["H06580_T_1_1_4"].C = Math.Min(D["H06580_T_1_1_1"].C, D["H06580_T_1_1_3"].C);

				// v is reset and reused for the T_2_2 column. Of its slots, only 5, 8, 10, 19, 21
				// and 26 are written above, from the H06581 T_3_1 subtotals; the others count with
				// whatever they already hold. Just before this, the ハ line multiplies by 90 before
				// dividing by 100, so decimal precision is kept. For example, 1000005 gives
				// 900004.5, which is passed to Utility.RoundDown with 0.
				v = 0;
				for (int i = 1; i <= 29; i++)
				{
					v = (v + D[string.Format("H06580_T_2_2_{0}", i)].C);
				}

				// None of the 一号の八 lines read this second total, so writing it after them does not
				// change their values. The ホ line below subtracts the smaller of the total and the
				// 90 percent figure from the total. A total of 500 with a figure of 450 gives 450
				// and an excess of 50, while a total of 400 gives 400 and an excess of 0.
				D["H06580_T_2_2_99"].C = v;

				//一号の八 ホ
				D["H06580_T_1_1_5"].C = D["H06580_T_1_1_1"].C - D["H06580_T_1_1_4"].C;
			}
			catch (Exception Exception)
			{
				throw Exception;
			}
		}
	}
}
