/*
 * Builds a multi-page print from three pages registered under id_, id_ + "_1" and id_ + "_2". A
 * fourth page under id_ + "_3" is added only when at least one of the checked entries is present.
 * Every page shares the same handler, which widens the reference number, adjusts address fields
 * and converts listed fields with Utility.GengoFromShort.
 */
using Microsoft.VisualBasic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 印刷クラスです。
	/// </summary>
	class PrintKZTMP1 : PrintClass
	{
		#region constructor

		public PrintKZTMP1( string id_, DataManager dm_ )
			:
			base( id_, dm_ )
		{
			//drawClassにはdll上の各帳票のクラス名を指定する
			this.drawClasses.Add( new DrawKZTMP1( id_, PrintHojin.PRINTDATADLL, dm_ ) );
			// These two pages are added unconditionally, whatever dm_ holds.
			this.drawClasses.Add( new DrawKZTMP1( id_ + "_1", PrintHojin.PRINTDATADLL, dm_ ) );
			this.drawClasses.Add( new DrawKZTMP1( id_ + "_2", PrintHojin.PRINTDATADLL, dm_ ) );

			//	住民税・事業税について入力があったときに限り３頁目を追加する
			bool	F_EXIST	= !string.IsNullOrEmpty( dm_[ string.Format( "{0}_T_6_1_1", id_ ) ].S )
							||
							!string.IsNullOrEmpty( dm_[ string.Format( "{0}_T_7_1_1", id_ ) ].S );
			// Checks the pairs 1-2, 1-3, 2-2, 2-3, 3-2 and 3-3 under both the _6_ and _7_ keys;
			// together with the _1_1 check above, one non-empty value is enough.
			for( int i = 1; i <= 3; i ++ )
			{
				for ( int j = 2; j <= 3; j ++ )
				{
					if( !string.IsNullOrEmpty( dm_[ string.Format( "{0}_T_6_{1}_{2}", id_, i, j ) ].S )
						||
						!string.IsNullOrEmpty( dm_[ string.Format( "{0}_T_7_{1}_{2}", id_, i, j ) ].S ) )
					{
						F_EXIST	= true;
						// This break leaves only the inner loop; the outer loop keeps running, but
						// F_EXIST cannot become false again.
						break;
					}
				}
			}

			if( F_EXIST )
			{
				// Without any such entry only three pages are registered.
				this.drawClasses.Add( new DrawKZTMP1( id_ + "_3", PrintHojin.PRINTDATADLL, dm_ ) );
			}
		}
		#endregion //constructor

		#region -private class DrawKZTMP1

		/// <summary>
		/// 処理はここに実装
		/// </summary>
		private class DrawKZTMP1 : DrawClass
		{
			#region private constructor

			public DrawKZTMP1( string id_, string printdll_, DataManager dm_ )
				:
				base( id_, printdll_, dm_ )
			{
				//出力時にp_printdefから処理を呼び出して自由なロジックをここに書くことができる
				this.onJudgeJyoken += new judgeJyoken( this.JokenPrint );
			}
			#endregion 

			#region private method

			private void JokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ )
			{
				switch( outrec_.FieldName.ToString() )
				{
					case "X_SEIRIBANGO":
						outrec_.Text[ 0 ] = Strings.StrConv( outrec_.Text[ 0 ], VbStrConv.Wide, 0 );
						break;
					// The handler matches both KZTMP1 and KZTMP2 field names, so one class serves
					// either prefix.
					case "KZTMP1_T_1_1_16":
					case "KZTMP1_T_1_1_21":
					case "KZTMP2_T_1_1_16":
					case "KZTMP2_T_1_1_21":
						Utility.ZeirishiAddressStringAdjust( ref outrec_ , 48 );
						break;
					case "KZTMP1_T_1_1_103":
					case "KZTMP1_T_1_1_105":
					case "KZTMP1_T_1_1_109":
					case "KZTMP1_T_1_1_135":
					case "KZTMP2_T_1_1_103":
					case "KZTMP2_T_1_1_105":
					case "KZTMP2_T_1_1_109":
					case "KZTMP2_T_1_1_135":
						outrec_.Text[ 0 ] = Utility.GengoFromShort( dm_[ outrec_.FieldName.ToString() ].S );
						break;
				}
			}
			#endregion //private method
		}
		#endregion //private class DrawKZTMP1
	}
}
