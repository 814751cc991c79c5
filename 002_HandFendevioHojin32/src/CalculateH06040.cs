/*
 * Works through each row of table H060401, converting three era inputs with Utility.GengoNo and
 * deriving a chain of amount columns from percentages and caps, then adds selected row columns
 * into four form totals. Each derived column feeds the next, so the steps must run in this order
 * inside one BeginEdit/EndEdit pair per row. Zero results are written as an empty string rather
 * than 0, and later steps test for that empty string to decide whether a value exists. Columns
 * whose attribute column (A_C22, A_C28, A_C33) is not ENABLED keep their stored value instead of
 * being recalculated.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
	public class CalculateH06040 : ICalculate {

		// 画面ＩＤ
		public string FormName {
			get { return "H06040"; }
		}

		// 計算処理
		public void Calculate( DataManager D, EventArgs eventArgs_ ) {
			try {
				// The four totals are accumulated with +=, so they are reset before the row loop.
				ClearFields( D );
				for ( int i = 0; i < D.T.Tables[ "H060401" ].Rows.Count; ++i ) {
					var R = D.T.Tables[ "H060401" ].Rows[ i ];

					R.BeginEdit();
					R[ "C4" ] = Utility.GengoNo( R[ "C48" ].ToString() );
					R[ "C9" ] = Utility.GengoNo( R[ "C10" ].ToString() );
					R[ "C14" ] = Utility.GengoNo( R[ "C15" ].ToString() );
					// 特定公益増進法人等寄附金の額
					if ( ( FieldAttribute )R[ "A_C22" ] == FieldAttribute.ENABLED ) {
						// C22 is C20 times the C21 percentage, rounded down by Utility.RoundDown
						// with digits -2. If either input is blank, C22 stays blank; for example,
						// 2000 and 50 give 1000.
						R[ "C22" ] = R[ "C20" ].ToString() == string.Empty || R[ "C21" ].ToString() == string.Empty ? ( object )string.Empty : Utility.RoundDown( HojinUtility.ConvDeci(R[ "C20" ]) * HojinUtility.ConvDeci(R[ "C21" ]) / 100, -2 );
						if( HojinUtility.ConvDeci( R[ "C22" ] ) == 0 ) {
							R[ "C22" ] = string.Empty;
						}
					}
					if ( R[ "C22" ].ToString() != string.Empty ) {
						// C24 is the amount by which C22 exceeds C23, floored at zero. For
						// example, C22 1000 and C23 400 give 600, while C23 1200 leaves an empty
						// cell.
						R[ "C24" ] = Utility.NegativeToZero( HojinUtility.ConvDeci( R[ "C22" ] ) - HojinUtility.ConvDeci( R[ "C23" ] ) );
						if( HojinUtility.ConvDeci( R[ "C24" ] ) == 0 ) {
							R[ "C24" ] = string.Empty;
						}
					} else {
						R[ "C24" ] = string.Empty;
					}
					// 認定ＮＰＯ法人等寄附金の額
					if ( ( FieldAttribute )R[ "A_C28" ] == FieldAttribute.ENABLED ) {
						// C28 and C30 repeat the C22 and C24 rule using C26, C27 and C29.
						R[ "C28" ] = R[ "C26" ].ToString() == string.Empty || R[ "C27" ].ToString() == string.Empty ? ( object )string.Empty : Utility.RoundDown( HojinUtility.ConvDeci(R[ "C26" ]) * HojinUtility.ConvDeci(R[ "C27" ]) / 100, -2 );
						if( HojinUtility.ConvDeci( R[ "C28" ] ) == 0 ) {
							R[ "C28" ] = string.Empty;
						}
					}
					if ( R[ "C28" ].ToString() != string.Empty ) {
						R[ "C30" ] = Utility.NegativeToZero( HojinUtility.ConvDeci( R[ "C28" ] ) - HojinUtility.ConvDeci( R[ "C29" ] ) );
						if( HojinUtility.ConvDeci( R[ "C30" ] ) == 0 ) {
							R[ "C30" ] = string.Empty;
						}
					} else {
						R[ "C30" ] = string.Empty;
					}
					if ( R[ "C30" ].ToString() != string.Empty ) {
						// C31 is the part of C30 left after C24, floored at zero, and C32 adds it
						// back to C24. So when C30 is filled, C32 equals the larger of C24 and
						// C30; otherwise it equals C24.
						R[ "C31" ] = Utility.NegativeToZero( HojinUtility.ConvDeci( R[ "C30" ] ) - HojinUtility.ConvDeci( R[ "C24" ] ) );
						if( HojinUtility.ConvDeci( R[ "C31" ] ) == 0 ) {
							R[ "C31" ] = string.Empty;
						}
					} else {
						R[ "C31" ] = string.Empty;
					}
					R[ "C32" ] = HojinUtility.ConvDeci( R[ "C24" ] ) + HojinUtility.ConvDeci( R[ "C31" ] );
					if( HojinUtility.ConvDeci( R[ "C32" ] ) == 0 ) {
						R[ "C32" ] = string.Empty;
					}
					// 特定寄附金の額
					if ( ( FieldAttribute )R[ "A_C33" ] == FieldAttribute.ENABLED ) {
						// The 35% cap is based on C26 when C26 is nonzero and on C20 otherwise,
						// and is then limited by C32. For example, C20 2000 with C26 empty and C32
						// 500 gives min(700, 500) = 500.
						if ( HojinUtility.ConvDeci(R[ "C26" ]) == 0 ) {
							R[ "C33" ] = Math.Min( Utility.RoundDown( HojinUtility.ConvDeci(R[ "C20" ]) * 0.35M, -2 ), HojinUtility.ConvDeci( R[ "C32" ] ) );
							if( HojinUtility.ConvDeci( R[ "C33" ] ) == 0 ) {
								R[ "C33" ] = string.Empty;
							}
						} else {
							R[ "C33" ] = Math.Min( Utility.RoundDown( HojinUtility.ConvDeci(R[ "C26" ]) * 0.35M, -2 ), HojinUtility.ConvDeci( R[ "C32" ] ) );
							if( HojinUtility.ConvDeci( R[ "C33" ] ) == 0 ) {
								R[ "C33" ] = string.Empty;
							}
						}
					}
					// C35 takes the lesser of C24 and C33, and C37 holds what remains of C33.
					// Unlike the other columns, C37 is written through Convert.ToString.
					R[ "C35" ] = Math.Min( HojinUtility.ConvDeci( R[ "C24" ] ), HojinUtility.ConvDeci( R[ "C33" ] ) );
					if( HojinUtility.ConvDeci( R[ "C35" ] ) == 0 ) {
						R[ "C35" ] = string.Empty;
					}
					R[ "C37" ] = Convert.ToString( HojinUtility.ConvDeci( R[ "C33" ] ) - HojinUtility.ConvDeci( R[ "C35" ] ) );
					if( HojinUtility.ConvDeci( R[ "C37" ] ) == 0 ) {
						R[ "C37" ] = string.Empty;
					}
					if ( HojinUtility.ConvDeci(R[ "C38" ]) != 0 ) {
						// At most one of C40 and C42 can be nonzero. With C35 500 and C38 300, C40
						// is 200 and C42 is blank; a zero C38 blanks both.
						R[ "C40" ] = Utility.NegativeToZero( HojinUtility.ConvDeci( R[ "C35" ] ) - HojinUtility.ConvDeci( R[ "C38" ] ) );
						if( HojinUtility.ConvDeci( R[ "C40" ] ) == 0 ) {
							R[ "C40" ] = string.Empty;
						}
					} else {
						R[ "C40" ] = string.Empty;
					}
					if ( HojinUtility.ConvDeci(R[ "C38" ]) != 0 ) {
						R[ "C42" ] = Utility.NegativeToZero( HojinUtility.ConvDeci( R[ "C38" ] ) - HojinUtility.ConvDeci( R[ "C35" ] ) );
						if( HojinUtility.ConvDeci( R[ "C42" ] ) == 0 ) {
							R[ "C42" ] = string.Empty;
						}
					} else {
						R[ "C42" ] = string.Empty;
					}
					if ( HojinUtility.ConvDeci(R[ "C43" ]) != 0 ) {
						// C45 and C47 pair C37 with C43 in the same way.
						R[ "C45" ] = Utility.NegativeToZero( HojinUtility.ConvDeci( R[ "C37" ] ) - HojinUtility.ConvDeci( R[ "C43" ] ) );
						if( HojinUtility.ConvDeci( R[ "C45" ] ) == 0 ) {
							R[ "C45" ] = string.Empty;
						}
					} else {
						R[ "C45" ] = string.Empty;
					}
					if ( HojinUtility.ConvDeci(R[ "C43" ]) != 0 ) {
						R[ "C47" ] = Utility.NegativeToZero( HojinUtility.ConvDeci( R[ "C43" ] ) - HojinUtility.ConvDeci( R[ "C37" ] ) );
						if( HojinUtility.ConvDeci( R[ "C47" ] ) == 0 ) {
							R[ "C47" ] = string.Empty;
						}
					} else {
						R[ "C47" ] = string.Empty;
					}
					// C34 is added only when C39 is zero, and likewise C36 only when C44 is zero,
					// so each total takes one of the two values per row.
					D[ "H06040_T_1_1_1" ].C += ( decimal )R[ "C39" ];
					if( ( decimal )R[ "C39" ] == 0 ) {
						D[ "H06040_T_1_1_1" ].C += ( decimal )R[ "C34" ];
					}
					D[ "H06040_T_1_1_2" ].C += ( decimal )R[ "C44" ];
					if( ( decimal )R[ "C44" ] == 0 ) {
						D[ "H06040_T_1_1_2" ].C += ( decimal )R[ "C36" ];
					}
					D[ "H06040_T_1_1_3" ].C += ( decimal )R[ "C41" ];
					D[ "H06040_T_1_1_4" ].C += ( decimal )R[ "C46" ];
					R.EndEdit();
				}
			}
			catch( Exception e ) {
				throw e;
			}
		}
		// 各フィールドクリア処理
		private void ClearFields( DataManager D_ ) {
			D_[ "H06040_T_1_1_1" ].C = 0;
			D_[ "H06040_T_1_1_2" ].C = 0;
			D_[ "H06040_T_1_1_3" ].C = 0;
			D_[ "H06040_T_1_1_4" ].C = 0;
		}
	}
}
