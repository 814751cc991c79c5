/*
 * Prints this form from one layout and adjusts fields as they are output: it widens the reference
 * number, passes an address field to Utility.ZeirishiAddressStringAdjust, and converts a set of
 * fields with Utility.GengoFromShort.
 */
using Microsoft.VisualBasic;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
	class PrintKZDAIN : PrintClass
	{
		#region constructor

		public PrintKZDAIN( string id_, DataManager dm_ )
			:
			base( id_, dm_ )
		{
			//drawClassにはdll上の各帳票のクラス名を指定する
			this.drawClasses.Add( new DrawKZDAIN( id_, PrintHojin.PRINTDATADLL, dm_ ) );
		}
		#endregion //constructor

		#region -private class DrawKZDAIN 

		private class DrawKZDAIN : DrawClass 
		{
			#region constructor

			public DrawKZDAIN( string id_, string printdll_, DataManager dm_ )
				:
				base( id_, printdll_, dm_ )
			{
				//出力時にp_printdefから処理を呼び出して自由なロジックをここに書くことができる
				this.onJudgeJyoken += new judgeJyoken( this.JokenPrint );
			}
			#endregion 
			#region - private method

			private void JokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ )
			{
				switch( outrec_.FieldName.ToString() )
				{
					case "X_SEIRIBANGO":
						// Converts half-width characters to full-width, so digits and letters
						// print in the wide form.
						outrec_.Text[ 0 ] = Strings.StrConv( outrec_.Text[ 0 ], VbStrConv.Wide, 0 );
						break;
					case "KZDAIR_T_1_1_8":
						// Passes the record itself by ref, so the helper rewrites it directly
						// instead of returning a string.
						Utility.ZeirishiAddressStringAdjust( ref outrec_ , 48 );
						break;
					case "KZDAIR_T_5_1_102":
					case "KZDAIR_T_5_2_102":
					case "KZDAIR_T_5_2_106":
					case "KZDAIR_T_5_3_102":
					case "KZDAIR_T_5_3_106":
					case "KZDAIR_T_5_4_102":
					case "KZDAIR_T_5_4_106":
						// Uses the raw value stored in dm_ under the field name, replacing
						// whatever text the record held.
						outrec_.Text[ 0 ] = Utility.GengoFromShort( dm_[ outrec_.FieldName.ToString() ].S );
						break;
				} // switch
			}
			#endregion

		}
		#endregion //private class DrawKZDAIN 
	}
}
