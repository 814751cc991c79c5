/*
 * Copies a base amount from form H06020 and totals column C3 of table H060311. It then gives each
 * row a share of that base in proportion to its C3 and its C4 and C5 percentages, and sums the
 * shares into form totals.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
	public class CalculateH06031 : ICalculate {

		// 画面ＩＤ
		public string FormName {
			get { return "H06031"; }
		}

		// 計算処理
		public void Calculate( DataManager D, EventArgs eventArgs_ ) {
			try {
				// The three totals are built with +=, so they must be zeroed before each run or
				// repeated calculations would keep growing.
				this.ClearFields( D );
				D[ "H06031_T_1_1_1" ].C = D[ "H06020_T_1_1_19" ].C;
				for ( int i = 0; i < D.T.Tables[ "H060311" ].Rows.Count; ++i ) {
					DataRow R = D.T.Tables[ "H060311" ].Rows[ i ];
					D[ "H06031_T_1_2_1" ].C += ( int )R[ "C3" ];
				}
				// The C3 total must be complete before the second loop, because every row divides
				// by it.
				D[ "H06031_T_1_1_2" ].C = D[ "H06031_T_1_2_1" ].C;
				for ( int i = 0; i < D.T.Tables[ "H060311" ].Rows.Count; ++i ) {
					DataRow R = D.T.Tables[ "H060311" ].Rows[ i ];
					R.BeginEdit();
					if ( Utility.DataFieldInputCheck( R, "C6" ) ) {
						// Example: base 1000, row C3 30, C4 50 and total 60 give 1000*30*50/100/60
						// = 250. A zero total gives 0 instead of dividing.
						R[ "C6" ] = D[ "H06031_T_1_1_2" ].C != 0 ? Utility.RoundDown( D[ "H06031_T_1_1_1" ].C * Convert.ToDecimal( R[ "C3" ] ) * ( decimal )R[ "C4" ] / 100 / D[ "H06031_T_1_1_2" ].C, 0 ) : 0;
					}
					if ( Utility.DataFieldInputCheck( R, "C7" ) ) {
						R[ "C7" ] = D[ "H06031_T_1_1_2" ].C != 0 ? Utility.RoundDown( D[ "H06031_T_1_1_1" ].C * Convert.ToDecimal( R[ "C3" ] ) * ( decimal )R[ "C5" ] / 100 / D[ "H06031_T_1_1_2" ].C, 0 ) : 0;
					}
					D[ "H06031_T_1_2_2" ].C += ( decimal )R[ "C6" ];
					D[ "H06031_T_1_2_3" ].C += ( decimal )R[ "C7" ];
					R.EndEdit();
				}
			}
			catch( Exception e ) {
				throw e;
			}
		}
		// 各フィールドクリア処理
		private void ClearFields( DataManager D_ ) {
			D_[ "H06031_T_1_2_1" ].C = 0;
			D_[ "H06031_T_1_2_2" ].C = 0;
			D_[ "H06031_T_1_2_3" ].C = 0;
		}
	}
}
