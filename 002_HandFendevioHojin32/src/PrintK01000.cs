/*
 * Prints this form from one layout. A handler runs for each output field and rewrites certain
 * fields' text before drawing: it joins the phone number parts, turns stored codes and flags into
 * labels, and converts a set of fields with Utility.GengoFromShort.
 */
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 法人設立届印刷クラスです。
	/// </summary>
	class PrintK01000 : PrintClass
	{
		#region constructor

		/// <summary>
		/// Registers exactly one drawing class, so the whole form comes from a single layout in
		/// PrintHojin.PRINTDATADLL.
		/// </summary>
		public PrintK01000( string id_, DataManager dm_ )
			:
			base( id_, dm_ )
		{
			//drawClassにはdll上の各帳票のクラス名を指定する
			this.drawClasses.Add( new DrawK01000( id_, PrintHojin.PRINTDATADLL, dm_ ) );
		}
		#endregion //constructor

		#region -private class  DrawK01000

		/// <summary>
		/// 処理はここに実装
		/// </summary>
		private class DrawK01000 : DrawClass
		{
			#region private constructor

			public DrawK01000( string id_, string printdll_, DataManager dm_ )
				:
				base( id_, printdll_, dm_ )
			{
				//出力時にp_printdefから処理を呼び出して自由なロジックをここに書くことができる
				this.onJudgeJyoken += new judgeJyoken( this.JokenPrint );
			}
			#endregion 

			#region  private method

			/// <summary>
			/// Picks the field by name and overwrites outrec_.Text[0] in place; any field not
			/// listed keeps the text it arrived with.
			/// </summary>
			private void JokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_ )
			{
				switch( outrec_.FieldName.ToString() )
				{
					case "X_NOZEISHATELte11":
						// The joined number is written only when at least one part is non-empty;
						// otherwise the record keeps its incoming text.
						if( 0 < dm_[ "X_NOZEISHATELte11" ].S.Length ||
							0 < dm_[ "X_NOZEISHATELte12" ].S.Length ||
							0 < dm_[ "X_NOZEISHATELte13" ].S.Length )
						{
							// Parts are left-aligned and padded but never cut, so 03, 1234 and
							// 5678 give "03     - 1234 - 5678".
							outrec_.Text[ 0 ] = string.Format( "{0,-6} - {1,-4} - {2,-4}",
								dm_[ "X_NOZEISHATELte11" ].S,
								dm_[ "X_NOZEISHATELte12" ].S,
								dm_[ "X_NOZEISHATELte13" ].S );
						}
						break;
					case "K01000_T_1_1_1":
						// Only the text "1" yields the first label; anything else, including an
						// empty string, prints the second.
						outrec_.Text[ 0 ] = outrec_.Text[ 0 ] == "1" ? "白色" : "青色";
						break;

					case "K01000_T_1_1_2":
						// Reads the integer from dm_ rather than the record text; only 0 to 3 have
						// labels, and any other value prints the fallback.
						switch( dm_[ outrec_.FieldName.ToString() ].I )
						{
							case 0: outrec_.Text[ 0 ] = "確定"; break;
							case 1: outrec_.Text[ 0 ] = "中間"; break;
							case 2: outrec_.Text[ 0 ] = "修正"; break;
							case 3: outrec_.Text[ 0 ] = "予定"; break;
							default: outrec_.Text[ 0 ] = "不明"; break;
						}
						break;
					case "K01000_T_1_1_19":
						switch( dm_[ outrec_.FieldName.ToString() ].I )
						{
							case 1 : outrec_.Text[ 0 ] = "公益法人" ;break;
							case 2 : outrec_.Text[ 0 ] = "協同組合" ;break;
							// Zero, like every value other than 1 and 2, falls to this default
							// label.
							default: outrec_.Text[ 0 ] = "普通法人" ;break;
						}
						break;
					case "K01000_T_1_1_48":
						// Each flag field prints its label for "1" and prints nothing for any
						// other value.
						outrec_.Text[ 0 ] = outrec_.Text[ 0 ] == "1" ? "非中小法人等" : string.Empty;
						break;
					case "K01000_T_1_1_20":
						outrec_.Text[ 0 ] = outrec_.Text[ 0 ] == "1" ? "医療法人" : string.Empty;
						break;
					case "K01000_T_1_1_21":
						outrec_.Text[ 0 ] = outrec_.Text[ 0 ] == "1" ? "投資法人等" : string.Empty;
						break;
					case "K01000_T_1_1_22":
						outrec_.Text[ 0 ] = outrec_.Text[ 0 ] == "1" ? "特定の協同組合" : string.Empty;
						break;
					case "K01000_T_1_1_60":
					case "K01000_T_1_1_61":
					case "K01000_T_1_1_62":
					case "K01000_T_1_1_63":
					case "K01000_T_1_1_65":
					case "K01000_T_1_1_66":
						// Converts the raw string stored in dm_, not the record's current text.
						outrec_.Text[ 0 ] = Utility.GengoFromShort( dm_[ outrec_.FieldName.ToString() ].S );
						break;
				} // switch
			}
			#endregion //private method
		}
		#endregion //private class DrawK01000
	}
}
