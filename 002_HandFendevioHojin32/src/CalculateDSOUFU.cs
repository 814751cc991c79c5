/*
 * Builds the DSOUFU cover sheet fields from the submission date, tax office name and a K01000
 * value.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// 法人の送付書の計算を行います
	/// </summary>
	public class CalculateDSOUFU : ICalculate {

		#region ICalculate メンバ

		public string FormName {
			get { return "DSOUFU"; }
		}

		public void Calculate( DataManager D , System.EventArgs eventArgs_ ) {
			try {
				D["DSOUFU_T_1_1_2"].C			= D["X_TEISYUTSUDAYyy"].C;
				D["DSOUFU_T_1_1_3"].C			= D["X_TEISYUTSUDAYmm"].C;
				D["DSOUFU_T_1_1_4"].C			= D["X_TEISYUTSUDAYdd"].C;
				// Becomes 0 when the year part is 0, and 5 otherwise.
				D["DSOUFU_T_1_1_1"].C			= D["DSOUFU_T_1_1_2"].C == 0 ? 0 : 5;

				D["DSOUFU_T_1_1_5"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";

				D["DSOUFU_T_1_1_8"].S = ( D["K01000_T_4_1_3"].I == 1 ) ? D["K01000_T_4_1_2"].S : "";
				// Must run after T_1_1_8 is set, since it appends T_1_1_6 to it; T_1_1_8 stays
				// empty unless K01000_T_4_1_3 is 1.
				D["DSOUFU_T_1_1_9"].S = D["DSOUFU_T_1_1_8"].S + D["DSOUFU_T_1_1_6"].S;
			} catch ( Exception e ) {
				throw e;
			}
		}

		#endregion
	}

}
