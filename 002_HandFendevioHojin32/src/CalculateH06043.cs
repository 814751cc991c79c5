/*
 * Recalculates each row of table H060431 and writes the sums of its C20 and C22 columns into two
 * form cells. Per row it converts an era, derives percentage amounts from C10, caps 35% of C10 by
 * C18, and splits that capped amount in proportion to C12's share of C17. Results are stored as
 * strings, with zero written as an empty string.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
	public class CalculateH06043 : ICalculate {

		// 画面ＩＤ
		public string FormName {
			get { return "H06043"; }
		}

		// 計算処理
		public void Calculate( DataManager D, EventArgs eventArgs_ ) {

			try {
				string table = "H060431";
				decimal c;
				// The totals are local and assigned after the loop, so the form cells need no
				// clearing beforehand.
				decimal total16 = 0, total17 = 0;

				for ( int i = 0 ; i < D.T.Tables[ table ].Rows.Count ; ++i ) {
					var R = D.T.Tables[ table ].Rows[ i ];

				R.BeginEdit ();
					R[ "C5" ] = Utility.GengoNo( R[ "C24" ].ToString() );

					if ( Utility.DataFieldInputCheck( R, "C12" ) ) {
						c = Utility.RoundDown( HojinUtility.ConvDeci(R[ "C10" ]) * HojinUtility.ConvDeci(R[ "C11" ]) / 100, -2 );
						R[ "C12" ] = c == 0 ? "" : c.ToString();
					}
					if ( Utility.DataFieldInputCheck( R, "C15" ) ) {
						c = Utility.RoundDown( HojinUtility.ConvDeci(R[ "C10" ]) * HojinUtility.ConvDeci(R[ "C14" ]) / 100, -2 );
						R[ "C15" ] = c == 0 ? "" : c.ToString();

					}
					// C17 = C12 + max(C15 - C12, 0), which is the larger of C12 and C15.
					c = Utility.NegativeToZero( HojinUtility.ConvDeci( R[ "C15" ] ) - HojinUtility.ConvDeci(R[ "C12" ]) );
					R[ "C16" ] = c == 0 ? "" : c.ToString();

					c = HojinUtility.ConvDeci(R[ "C12" ]) + HojinUtility.ConvDeci(R[ "C16" ]);
					R[ "C17" ] = c == 0 ? "" : c.ToString();

					if ( Utility.DataFieldInputCheck( R, "C19" ) ) {
						c = Math.Min( Utility.RoundDown( HojinUtility.ConvDeci(R[ "C10" ]) * 0.35M, -2 ), HojinUtility.ConvDeci(R[ "C18" ]) );
						R[ "C19" ] = c == 0 ? "" : c.ToString();

					}
					if ( Utility.DataFieldInputCheck( R, "C21" ) ) {
						// Example: C19 600, C12 200 and C17 400 give 300; a zero C17 gives an
						// empty cell.
						c = HojinUtility.ConvDeci(R[ "C17"]) != 0 ? Utility.RoundDown( HojinUtility.ConvDeci(R[ "C19" ]) * HojinUtility.ConvDeci(R[ "C12" ]) / HojinUtility.ConvDeci(R[ "C17" ]), -2 ) : 0;
						R[ "C21" ] = c == 0 ? "" : c.ToString();
					}
					if ( Utility.DataFieldInputCheck( R, "C23" ) ) {
						c = Utility.NegativeToZero( HojinUtility.ConvDeci( R[ "C19"]) - HojinUtility.ConvDeci(R[ "C21" ]) );
						R[ "C23" ] = c == 0 ? "" : c.ToString();
					}

					total16 += ( decimal )R[ "C20" ];
					total17 += ( decimal )R[ "C22" ];

					R.EndEdit();
				}

				D[ "H06043_T_1_1_1" ].C = total16;
				D[ "H06043_T_1_1_2" ].C = total17;
			}
			catch( Exception e ) {
				throw e;
			}
		}
	}
}
