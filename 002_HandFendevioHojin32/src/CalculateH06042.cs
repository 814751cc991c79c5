/*
 * Updates form H06042 in three stages. It sets the editable state of two column-6 cells from
 * whether forms H08000 and H08020 are selected, then fills column 6 and era numbers from other
 * forms, then totals six per-column base amounts and a ratio. That ratio is a percentage computed
 * once before the row loop, and it picks the cap rate used by every row of table H060421. Each row
 * derives percentage amounts, a capped amount and a remainder. Two row columns are summed into
 * form totals, which are reset first because they accumulate with +=.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
	public class CalculateH06042 : ICalculate {

		// 画面ＩＤ
		public string FormName {
			get { return "H06042"; }
		}

		// 計算処理
		public void Calculate( DataManager D, EventArgs eventArgs_ ) {

			try {
				// 各フィールドクリア処理
				this.ClearFields( D );
				// A cell in the APPLICABLE state becomes ENABLED when its source form is selected,
				// and other states are left alone. An unselected source forces the cell back to
				// APPLICABLE.
				if( MenuUtility.IsFormSelected( D, "H08000", "HOJIN" ) ) {
					if( D[ "H06042_T_2_3_6" ].A == FieldAttribute.APPLICABLE ) {
						D[ "H06042_T_2_3_6" ].A = FieldAttribute.ENABLED;
					}
				}
				else {
					D[ "H06042_T_2_3_6" ].A = FieldAttribute.APPLICABLE;
				}
				if( MenuUtility.IsFormSelected( D, "H08020", "HOJIN" ) ) {
					if( D[ "H06042_T_2_9_6" ].A == FieldAttribute.APPLICABLE ) {
						D[ "H06042_T_2_9_6" ].A = FieldAttribute.ENABLED;
					}
				}
				else {
					D[ "H06042_T_2_9_6" ].A = FieldAttribute.APPLICABLE;
					}

				// Maps ten era inputs to every fourth cell: for example, i = 2 reads
				// H06042_T_2_1_103 and writes H06042_T_2_1_9.
				for ( int i = 0; i <= 9; ++i ) {
					D[ string.Format( "H06042_T_2_1_{0}", 1 + 4 * i ) ].C = Utility.GengoNo( D[ string.Format( "H06042_T_2_1_{0}", 101 + i ) ].S );
				}
				// (6欄)当期の所得金額 
				D[ "H06042_T_2_2_6" ].C = D[ "H04000_T_5_1_3" ].C;
				// (6欄)留保金額
				D[ "H06042_T_2_3_6" ].C = Math.Max( D[ "H08000_T_1_1_12" ].C, D[ "H08000_T_1_2_12" ].C );
				// (6欄)特定同族会社の役員給与の損金不算入額
				D[ "H06042_T_2_9_6" ].C = D[ "H08020_T_1_1_1" ].C;
				// (6欄)税額控除超過額の法人税額等に加算する金額
				D[ "H06042_T_2_5_6" ].C = D[ "H06010_T_1_3_13" ].C;
				// (1欄)基準法人税額
				D[ "H06042_T_2_7_1" ].C = Utility.NegativeToZero( D[ "H06042_T_2_2_1" ].C + D[ "H06042_T_2_3_1" ].C + D[ "H06042_T_2_9_1" ].C - D[ "H06042_T_2_10_1" ].C + D[ "H06042_T_2_5_1" ].C + D[ "H06042_T_2_6_1" ].C );
				// (2欄)基準法人税額
				D[ "H06042_T_2_7_2" ].C = Utility.NegativeToZero( D[ "H06042_T_2_2_2" ].C + D[ "H06042_T_2_3_2" ].C + D[ "H06042_T_2_9_2" ].C - D[ "H06042_T_2_10_2" ].C + D[ "H06042_T_2_5_2" ].C + D[ "H06042_T_2_6_2" ].C );
				// (3欄)基準法人税額
				D[ "H06042_T_2_7_3" ].C = Utility.NegativeToZero( D[ "H06042_T_2_2_3" ].C + D[ "H06042_T_2_3_3" ].C + D[ "H06042_T_2_9_3" ].C - D[ "H06042_T_2_10_3" ].C + D[ "H06042_T_2_5_3" ].C + D[ "H06042_T_2_6_3" ].C );
				// (4欄)基準法人税額
				D[ "H06042_T_2_7_4" ].C = Utility.NegativeToZero( D[ "H06042_T_2_2_4" ].C + D[ "H06042_T_2_3_4" ].C + D[ "H06042_T_2_9_4" ].C - D[ "H06042_T_2_10_4" ].C + D[ "H06042_T_2_5_4" ].C + D[ "H06042_T_2_6_4" ].C );
				// (5欄)基準法人税額
				D[ "H06042_T_2_7_5" ].C = Utility.NegativeToZero( D[ "H06042_T_2_2_5" ].C + D[ "H06042_T_2_3_5" ].C + D[ "H06042_T_2_9_5" ].C - D[ "H06042_T_2_10_5" ].C + D[ "H06042_T_2_5_5" ].C + D[ "H06042_T_2_6_5" ].C );
				// (6欄)基準法人税額
				D[ "H06042_T_2_7_6" ].C = Utility.NegativeToZero( D[ "H06042_T_2_2_6" ].C + D[ "H06042_T_2_3_6" ].C + D[ "H06042_T_2_9_6" ].C - D[ "H06042_T_2_10_6" ].C + D[ "H06042_T_2_5_6" ].C + D[ "H06042_T_2_6_6" ].C );
				// 計
				D[ "H06042_T_2_7_7" ].C = D[ "H06042_T_2_7_1" ].C + D[ "H06042_T_2_7_2" ].C + D[ "H06042_T_2_7_3" ].C + D[ "H06042_T_2_7_4" ].C + D[ "H06042_T_2_7_5" ].C + D[ "H06042_T_2_7_6" ].C;
				// Column 8 is totalled here because the ratio below divides column 7's total by
				// it. For example, 400 over 2000 gives 20, and a zero total gives 0.
				D[ "H06042_T_2_8_7" ].C = D[ "H06042_T_2_8_1" ].C + D[ "H06042_T_2_8_2" ].C + D[ "H06042_T_2_8_3" ].C + D[ "H06042_T_2_8_4" ].C + D[ "H06042_T_2_8_5" ].C + D[ "H06042_T_2_8_6" ].C;
				// 割合の計
				D[ "H06042_T_2_8_8" ].C = D[ "H06042_T_2_8_7" ].C != 0 ? Utility.RoundUp( D[ "H06042_T_2_7_7" ].C / D[ "H06042_T_2_8_7" ].C * 100, -1 ) : 0;
				// 各計算処理
				for ( int i = 0 ; i < D.T.Tables[ "H060421" ].Rows.Count ; ++i ) {
					var R = D.T.Tables[ "H060421" ].Rows[ i ];

					R.BeginEdit();
					R[ "C3" ] = Utility.GengoNo( R[ "C21" ].ToString() );
					if ( ( FieldAttribute )R[ "A_C10" ] == FieldAttribute.ENABLED ) {
						// C10 and C13 are C8 times the C9 and C12 percentages, rounded down with
						// digits -2, and are recalculated only when their attribute is ENABLED.
						R[ "C10" ] = Utility.RoundDown( HojinUtility.ConvDeci(R[ "C8" ]) * HojinUtility.ConvDeci(R[ "C9" ]) / 100, -2 );
						if( HojinUtility.ConvDeci( R[ "C10" ] ) == 0 ) {
							R[ "C10" ] = string.Empty;
						}
					}
					if ( ( FieldAttribute )R[ "A_C13" ] == FieldAttribute.ENABLED ) {
						R[ "C13" ] = Utility.RoundDown( HojinUtility.ConvDeci(R[ "C8" ]) * HojinUtility.ConvDeci(R[ "C12" ]) / 100, -2 );
						if( HojinUtility.ConvDeci( R[ "C13" ] ) == 0 ) {
							R[ "C13" ] = string.Empty;
						}
					}
					// C14 is how far C13 exceeds C10, floored at zero, so C15 = C10 + C14 equals
					// the larger of the two. For example, C10 300 and C13 500 give C14 200 and C15
					// 500.
					R[ "C14" ] = Utility.NegativeToZero( HojinUtility.ConvDeci( R[ "C13" ] ) - HojinUtility.ConvDeci( R[ "C10" ] ) );
					if( HojinUtility.ConvDeci( R[ "C14" ] ) == 0 ) {
						R[ "C14" ] = string.Empty;
					}
					R[ "C15" ] = HojinUtility.ConvDeci( R[ "C10" ] ) + HojinUtility.ConvDeci( R[ "C14" ] );
					if( HojinUtility.ConvDeci( R[ "C15" ] ) == 0 ) {
						R[ "C15" ] = string.Empty;
					}
					// The ratio picks the cap: up to 10 uses 10% of C8, above 10 up to 20 uses
					// 15%, and above 20 leaves C15 uncapped. A zero ratio from an empty
					// denominator lands in the 10% branch. Example: ratio 20, C8 2000 and C15 500
					// give min(300, 500) = 300.
					if ( D[ "H06042_T_2_8_8" ].C <= 10 ) {
						R[ "C16" ] = Math.Min( Utility.RoundDown( HojinUtility.ConvDeci(R[ "C8" ]) * 0.1M, -2 ), HojinUtility.ConvDeci( R[ "C15" ] ) );
					} else if ( D[ "H06042_T_2_8_8" ].C > 10 && D[ "H06042_T_2_8_8" ].C <= 20 ) {
						R[ "C16" ] = Math.Min( Utility.RoundDown( HojinUtility.ConvDeci(R[ "C8" ]) * 0.15M, -2 ), HojinUtility.ConvDeci( R[ "C15" ] ) );
					} else {
						R[ "C16" ] = HojinUtility.ConvDeci( R[ "C15" ] );
						}
					if( HojinUtility.ConvDeci( R[ "C16" ] ) == 0 ) {
						R[ "C16" ] = string.Empty;
					}
					// C18 is the part of C16 up to C10, and C20 is the rest of C16.
					R[ "C18" ] = Math.Min( HojinUtility.ConvDeci( R[ "C10" ] ), HojinUtility.ConvDeci( R[ "C16" ] ) );
					if( HojinUtility.ConvDeci( R[ "C18" ] ) == 0 ) {
						R[ "C18" ] = string.Empty;
					}
					R[ "C20" ] = HojinUtility.ConvDeci( R[ "C16" ] ) - HojinUtility.ConvDeci( R[ "C18" ] );
					if( HojinUtility.ConvDeci( R[ "C20" ] ) == 0 ) {
						R[ "C20" ] = string.Empty;
					}
					// C17 and C19 are only read here, and each feeds one of the two form totals.
					D[ "H06042_T_1_1_1" ].C += ( decimal )R[ "C17" ];
					D[ "H06042_T_1_1_2" ].C += ( decimal )R[ "C19" ];
					R.EndEdit();
				}
			}
			catch( Exception e ) {
				throw e;
			}
		}
		// 各フィールドクリア処理
		private void ClearFields( DataManager D_ ) {
			D_[ "H06042_T_1_1_1" ].C = 0;
			D_[ "H06042_T_1_1_2" ].C = 0;
		}
	}
}
