/*
 * Computes the H06020 form from scalar fields only, reading results of other forms (H06022,
 * H01010, H06052, H04000, H07010, H06023, H06030 and K01000) and chaining its own intermediate
 * fields. Each statement reads fields set by earlier statements in the same call, so reordering
 * them changes the results. The part 2 and part 3 totals feed T_4_1_1 and T_4_2_1, which in turn
 * feed the part-1 chain ending in T_1_1_23 and the part-5 fields ending in T_5_2_4. Divisions by
 * T_1_1_10 are guarded and give 0 when it is 0.
 */
using System;
using Lambda_ = Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	// 所得税の申告書（事業種目別の事業所得の金額の計算に関する明細書・雑所得用）
	public class CalculateH06020 : Lambda_.ICalculate
	{
		#region ICalculate メンバ

		public string FormName { get { return "H06020"; } }

		public void Calculate(Lambda_.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// 本年分の純損失の金額

				D["H06020_T_1_1_3"].C  = D["H06022_T_2_2_14"].C;


				// 2.

				// イ. の金額

				D["H06020_T_1_1_4"].C  = Lambda_.Utility.NegativeToZero( D["H01010_T_1_1_4"].C - D["H06052_T_1_3_5"].C );

				// ろ. 生命保険料等の金額

				D["H06020_T_1_1_5"].C  = D["H04000_T_13_1_1"].C;

				// は. 社会保険料の金額

				D["H06020_T_1_1_6"].C  = D["H07010_T_1_3_99"].C;

				// に. 地震保険料の金額

				D["H06020_T_1_1_7"].C  = D["H04000_T_6_1_10"].C;

				// ニ. の金額

				D["H06020_T_1_1_10"].C = Lambda_.Utility.NegativeToZero( D["H06020_T_1_1_5"].C + D["H06020_T_1_1_6"].C + D["H06020_T_1_1_7"].C - D["H06020_T_1_1_8"].C + D["H06020_T_1_1_9"].C );


				// 4.

				D["H06020_T_2_2_13"].C = D["H06020_T_2_2_2"].C  + D["H06020_T_2_2_3"].C  + D["H06020_T_2_2_4"].C  + D["H06020_T_2_2_5"].C  + D["H06020_T_2_2_6"].C  + D["H06020_T_2_2_7"].C  + D["H06020_T_2_2_8"].C  + D["H06020_T_2_2_9"].C  + D["H06020_T_2_2_10"].C + D["H06020_T_2_2_11"].C;
				// Column 3 mirrors column 2: rows 2 to 11 of part 2 are summed into row 13.
				D["H06020_T_2_3_13"].C = D["H06020_T_2_3_2"].C  + D["H06020_T_2_3_3"].C  + D["H06020_T_2_3_4"].C  + D["H06020_T_2_3_5"].C  + D["H06020_T_2_3_6"].C  + D["H06020_T_2_3_7"].C  + D["H06020_T_2_3_8"].C  + D["H06020_T_2_3_9"].C  + D["H06020_T_2_3_10"].C + D["H06020_T_2_3_11"].C;
				// Part 3 sums only rows 1 to 9 into row 11.
				D["H06020_T_3_2_11"].C = D["H06020_T_3_2_1"].C  + D["H06020_T_3_2_2"].C  + D["H06020_T_3_2_3"].C  + D["H06020_T_3_2_4"].C  + D["H06020_T_3_2_5"].C  + D["H06020_T_3_2_6"].C  + D["H06020_T_3_2_7"].C  + D["H06020_T_3_2_8"].C  + D["H06020_T_3_2_9"].C;
				D["H06020_T_3_3_11"].C = D["H06020_T_3_3_1"].C  + D["H06020_T_3_3_2"].C  + D["H06020_T_3_3_3"].C  + D["H06020_T_3_3_4"].C  + D["H06020_T_3_3_5"].C  + D["H06020_T_3_3_6"].C  + D["H06020_T_3_3_7"].C  + D["H06020_T_3_3_8"].C  + D["H06020_T_3_3_9"].C;

				// Row 1 of part 2 plus its total, minus the part-3 total; e.g. 500 + 300 − 200
				// gives 600.
				D["H06020_T_4_1_1"].C  = D["H06020_T_2_2_1"].C  + D["H06020_T_2_2_13"].C - D["H06020_T_3_2_11"].C;
				D["H06020_T_4_2_1"].C  = D["H06020_T_2_3_1"].C  + D["H06020_T_2_3_13"].C - D["H06020_T_3_3_11"].C;

				// These three fields are reset on every run rather than computed.
				D["H06020_T_4_3_1"].S = "";
				D["H06020_T_4_3_2"].I = 0;
				D["H06020_T_4_3_3"].I = 0;

				// 3.

				// ハ. の金額
				// ハ. の金額のかこみ数字

				D["H06020_T_4_1_2"].C = Lambda_.Utility.NegativeToZero( Lambda_.Utility.RoundDown( D["H06020_T_4_2_1"].C, 0 ) );
				// T_4_1_3 is not passed through NegativeToZero, so it can be negative when T_4_1_2
				// exceeds T_4_1_1; e.g. 600 − 250 gives 350.
				D["H06020_T_4_1_3"].C = D["H06020_T_4_1_1"].C - D["H06020_T_4_1_2"].C;

				// 5.

				// イ. の金額

				D["H06020_T_1_1_24"].C = D["H06023_T_2_1_1"].C;

				// ロ. の金額

				D["H06020_T_1_1_25"].C = D["H06020_T_4_1_1"].C;

				// ハ. の金額

				D["H06020_T_1_1_26"].C = Lambda_.Utility.NegativeToZero( D["H06020_T_1_1_24"].C + D["H06020_T_1_1_25"].C );

				// ハ. の内数の、ロ. の金額

				D["H06020_T_1_1_27"].C = Lambda_.Utility.NegativeToZero( D["H06020_T_4_2_1"].C + D["H06023_T_2_1_2"].C );

				// ニ. の金額

				D["H06020_T_1_1_11"].C = Lambda_.Utility.NegativeToZero( D["H06020_T_1_1_26"].C - D["H06020_T_1_1_27"].C );

				// 6.

				// ニ. の金額

				D["H06020_T_1_1_12"].C = Lambda_.Utility.RoundDown( D["H06020_T_1_1_10"].C * (decimal)0.9, 0 );

				// 8.

				// ニ. の金額（の内数）

				D["H06020_T_1_1_18"].C = Lambda_.Utility.NegativeToZero( Math.Min( D["H06020_T_1_1_11"].C, D["H06020_T_1_1_12"].C ) );

				// 9.

				// ニ. の金額（のかこみ数字）

				D["H06020_T_1_1_19"].C = D["H06020_T_1_1_10"].C == 0 ? 0 : Lambda_.Utility.RoundDown( D["H06020_T_1_1_4"].C * D["H06020_T_1_1_18"].C / D["H06020_T_1_1_10"].C, 0 );

				// 10.

				// ニ. の金額

				D["H06020_T_1_1_20"].C = Math.Min( D["H06020_T_1_1_3"].C, D["H06020_T_1_1_19"].C );

				// 11.

				// ロ. の金額

				D["H06020_T_1_1_21"].C = D["H06030_T_2_3_19"].C;

				// ロ. の金額（のかこみ数字）

				D["H06020_T_1_1_22"].C = D["H06030_T_2_3_23"].C;

				// ニ. の金額

				D["H06020_T_1_1_23"].C = D["H06020_T_1_1_20"].C + D["H06020_T_1_1_21"].C + D["H06020_T_1_1_22"].C;

				// 12.

				// イ. の金額（本年分の純損失の金額）

				D["H06020_T_5_1_1"].C = D["H06020_T_1_1_3"].C;

				// イ. のかこみ数字

				D["H06020_T_5_1_3"].C = D["H06020_T_1_1_19"].C;

				// イ. のかこみ数字

				D["H06020_T_5_1_4"].C =  Lambda_.Utility.NegativeToZero( D["H06020_T_5_1_1"].C - D["H06020_T_5_1_3"].C );


				// 14.

				// ロ. の金額（かこみ数字）

				D[ "H06020_T_5_2_1" ].C = Lambda_.Utility.NegativeToZero( Lambda_.Utility.RoundDown( D["H01010_T_1_1_4"].C, 3 ) );

				// ハ. の金額

				D[ "H06020_T_5_2_5" ].C = D["K01000_T_2_1_9"].I == 1 ? 10.3m : 4.4m;
				// The rate above is 10.3 only when K01000_T_2_1_9 is 1, and any other value gives
				// 4.4. y is the part of H06052_T_1_3_5 above T_5_2_1, passed through
				// NegativeToZero.
				decimal y = Lambda_.Utility.NegativeToZero( D["H06052_T_1_3_5"].C - D["H06020_T_5_2_1"].C );
				// Example with T_5_2_1=100000, rate 10.3 and y=0: 100000 × 10.3 / 100 = 10300.
				// T_5_2_3 below scales this by T_1_1_18 / T_1_1_10, the same proportion used for
				// T_1_1_19.
				D[ "H06020_T_5_2_2" ].C = Lambda_.Utility.NegativeToZero( ( D["H06020_T_5_2_1"].C * D["H06020_T_5_2_5"].C / 100 ) - y );

				// ロ. の金額（のかこみ数字）

				D[ "H06020_T_5_2_3" ].C = D["H06020_T_1_1_10"].C == 0 ?  0 : Lambda_.Utility.RoundDown( D["H06020_T_5_2_2"].C * D["H06020_T_1_1_18"].C / D["H06020_T_1_1_10"].C, 0 );

				// にの金額

				D[ "H06020_T_5_2_4" ].C = Math.Min( D["H06020_T_5_1_4"].C, D["H06020_T_5_2_3"].C );
			}
			catch ( Exception e )
			{
				throw e;
			}
		}

		#endregion
	}
}
