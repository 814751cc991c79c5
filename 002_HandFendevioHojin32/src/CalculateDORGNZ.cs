/*
 * Fills display columns when a code cell is edited: on form C06000 or C20000, PreProcedure looks
 * up the code in the master file and writes the name into the same row.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Athena.DenshiMaster2;

namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// 法人の源泉徴収票の計算を行います
	/// </summary>
	public class CalculateDORGNZ : ICalculate, IPreProcedure {

		#region ICalculate メンバ

		public string FormName {
			get { return "DORGNZ"; }
		}

		/// <summary>
		/// Each lookup uses a new MasterFileLibrary with the cell value as text; other forms or
		/// columns leave the row unchanged.
		/// </summary>
		public void PreProcedure( DataManager D_ , string formName_ , string columnName_ , DataRow row_ ) {
			if ( formName_ == "C06000" ) {

				#region 年初勤務先の名称を表示する

				if ( columnName_ == "C401" ) {
					// 年初勤務先の名称を表示する
					row_["C402"]	= new MasterFileLibrary().GetJimusyoName( row_[columnName_].ToString() );
				}
				#endregion

			} else if ( formName_ == "C20000" ) {

				#region 年末勤務先の名称、住所を表示する

				// 住所・勤務地コード
				if ( columnName_ == "C401" ) {
					// 住所・勤務地の市区町村名を表示する
					row_["C403"]	= new MasterFileLibrary().GetCityName( row_[columnName_].ToString() );
				}

				// 事業所整理番号（関与先理番）
				if ( columnName_ == "C402" ) {
					// 事業所の名称を表示する
					row_["C404"]	= new MasterFileLibrary().GetJimusyoName( row_[columnName_].ToString() );
				}
				#endregion

			}
		}

		/// <summary>
		/// Left empty, so this form has no recalculation step.
		/// </summary>
		public void Calculate( DataManager D , System.EventArgs eventArgs_ ) {
		}

		#endregion
	}

}
