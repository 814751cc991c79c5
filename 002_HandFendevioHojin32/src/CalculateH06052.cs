/*
 * Builds a summary over three row tables. Rows of H060521 and H060522 each get a ratio and an
 * amount derived from it. Both loops add count, amount and derived amount into one of two groups
 * chosen by C1, so rows with any other C1 value are left out of the totals. H060523 rows supply
 * the section 3 totals. The summary rows are then filled from the accumulators and those totals,
 * summed into row 5, and compared with a limit from form H01010.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
	class CalculateH06052 : ICalculate {
		// 画面ＩＤ
		public string FormName {
			get { return "H06052"; }
		}

		// 計算処理
		public void Calculate( DataManager D, EventArgs eventArgs_ ) {
			try {
				decimal T13, T14;
				decimal count1 = 0, count2 = 0, amount1 = 0, amount2 = 0, jyunshin1 = 0, jyunshin2 = 0; //（1)欄の合計欄作成
				decimal c;

				foreach ( DataRow R in D.T.Tables[ "H060521" ].Rows ) {
					R.BeginEdit();

					T13 = Convert.ToDecimal( ( int )R[ "C5" ] );
					T14 = Convert.ToDecimal( ( int )R[ "C6" ] );
					// The ratio C6/C5 is rounded up with digits -3 and is 0 when C5 is zero; C8
					// applies this ratio to C4.
					R[ "C7" ] = T13 != 0 ? Utility.RoundUp( T14 / T13, -3 ) : 0;
					R[ "C8" ] = Utility.RoundDown( ( decimal )R[ "C4" ] * ( decimal )R[ "C7" ], 0 );

					switch ( R[ "C1" ].ToString() ) {
					case "投":
						count1 += ( decimal )R[ "C3" ];
						amount1 += ( decimal )R[ "C4" ];
						jyunshin1 += ( decimal )R[ "C8" ];
						break;
					case "配":
						count2 += ( decimal )R[ "C3" ];
						amount2 += ( decimal )R[ "C4" ];
						jyunshin2 += ( decimal )R[ "C8" ];
						break;
					}

					R.EndEdit();
				}

				foreach ( DataRow R in D.T.Tables[ "H060522" ].Rows ) {
					R.BeginEdit();

					if ( Utility.DataFieldInputCheck( R, "C7" ) ) {
						// When the input check allows, a nonzero C3 sets the divisor C7 to 2, and
						// a zero C3 sets it to 0.
						R[ "C7" ] = ( decimal )R[ "C3" ] != 0 ? 2 : 0;
					}

					// C8 spreads the excess of C5 over C6 across C7, floored at zero. For example,
					// C5 10, C6 6 and C7 2 give 2, and a zero C7 gives 0.
					T13 = ( int )R[ "C7" ] != 0 ? Utility.NegativeToZero( ( ( decimal )R[ "C5" ] - ( decimal )R[ "C6" ] ) / ( int )R[ "C7" ] ) : 0;
					R[ "C8" ] = T13;

					T14 = ( decimal )R[ "C5" ] != 0 ? Utility.RoundUp( ( ( decimal )R[ "C6" ] + ( decimal )R[ "C8" ] ) / ( decimal )R[ "C5" ], -3 ) : 0;
					// The ratio (C6 + C8)/C5 is capped at 1 before it scales C4 into C10.
					R[ "C9" ] = Math.Min( 1.0M, T14 );

					R[ "C10" ] = Utility.RoundDown( ( decimal )R[ "C4" ] * ( decimal )R[ "C9" ], 0 );

					switch ( R[ "C1" ].ToString() ) {
					case "投":
						count1 += ( decimal )R[ "C3" ];
						amount1 += ( decimal )R[ "C4" ];
						jyunshin1 += ( decimal )R[ "C10" ];
						break;
					case "配":
						count2 += ( decimal )R[ "C3" ];
						amount2 += ( decimal )R[ "C4" ];
						jyunshin2 += ( decimal )R[ "C10" ];
						break;
					}
					R.EndEdit();
				}

				/* （3)欄 */
				T13 = 0;
				/* (4)欄 */
				T14 = 0;

				// T13 and T14 are reused here as the section 3 column totals, which is why they
				// are reset to zero first.
				foreach ( DataRow R in D.T.Tables[ "H060523" ].Rows ) {
					R.BeginEdit();
					R[ "C3" ] = Utility.GengoNo( R[ "C10" ].ToString() );
					T13 += ( decimal )R[ "C7" ];
					T14 += ( decimal )R[ "C8" ];
					R.EndEdit();
				}

				D[ "H06052_T_3_1_1" ].C = T13;
				D[ "H06052_T_3_1_2" ].C = T14;

				// 合計表(第１ー２表）
				D[ "H06052_T_1_3_1" ].C = D[ "H06052_T_1_2_1" ].C;

				// Row 2 takes the 投 group and row 3 the 配 group; row 1 copies its own amount into
				// column 3.
				D[ "H06052_T_1_1_2" ].C = count1;
				D[ "H06052_T_1_2_2" ].C = amount1;
				D[ "H06052_T_1_3_2" ].C = jyunshin1;

				D[ "H06052_T_1_1_3" ].C = count2;
				D[ "H06052_T_1_2_3" ].C = amount2;
				D[ "H06052_T_1_3_3" ].C = jyunshin2;

				// 未収配当金（資料）
				D[ "H06052_T_1_1_4" ].C = D[ "H06052_T_3_1_1" ].C;
				// Row 4 copies the section 3 totals, and columns 2 and 3 both take H06052_T_3_1_2.
				D[ "H06052_T_1_2_4" ].C = D[ "H06052_T_3_1_2" ].C;
				D[ "H06052_T_1_3_4" ].C = D[ "H06052_T_3_1_2" ].C;

				// 合計
				D[ "H06052_T_1_1_5" ].C = D[ "H06052_T_1_1_1" ].C + D[ "H06052_T_1_1_2" ].C + D[ "H06052_T_1_1_3" ].C + D[ "H06052_T_1_1_4" ].C;
				D[ "H06052_T_1_2_5" ].C = D[ "H06052_T_1_2_1" ].C + D[ "H06052_T_1_2_2" ].C + D[ "H06052_T_1_2_3" ].C + D[ "H06052_T_1_2_4" ].C;
				D[ "H06052_T_1_3_5" ].C = D[ "H06052_T_1_3_1" ].C + D[ "H06052_T_1_3_2" ].C + D[ "H06052_T_1_3_3" ].C + D[ "H06052_T_1_3_4" ].C;

				// The limit is the sum of two H01010 cells. The row 5 derived total is split into
				// the part within the limit and the excess; for example, 800 against 500 gives 500
				// and 300.
				D[ "H06052_T_2_1_1" ].C = D[ "H01010_T_1_1_11" ].C + D[ "H01010_T_1_1_10" ].C;
				D[ "H06052_T_2_1_2" ].C = Math.Min( D[ "H06052_T_1_3_5" ].C, D[ "H06052_T_2_1_1" ].C );
				D[ "H06052_T_2_1_3" ].C = Utility.NegativeToZero( D[ "H06052_T_1_3_5" ].C - D[ "H06052_T_2_1_1" ].C );
			}
			catch( Exception e ) {
				throw e;
			}
		}
	}
}
