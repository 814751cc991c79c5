/*
 * Builds a print job with one nested drawing class and registers two callbacks on it. One callback
 * answers the zero-value condition for a field by looking up a related C06230 value, and the other
 * fills in a record's text when its individual judgement element asks for an era conversion.
 */
using System;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio;

namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// 給与支給明細書
	/// </summary>
	class PrintForm20230 : PrintClass {

		/// <summary>
		/// コンストラクター
		/// </summary>
		/// <param name="id_"></param>
		/// <param name="dm_"></param>
		public PrintForm20230(string id_, DataManager dm_)
            : base(id_, dm_)
        {
			// The drawing class is built with the same id and DataManager, plus the print data
			// library named by PrintHojin.PRINTDATADLL.
			drawClasses.Add(new DrawForm20230(id_,PrintHojin.PRINTDATADLL, dm_));

		}

		/// <summary>
		///明細書描画クラス
		/// </summary>
		class DrawForm20230 : HojinDrawClass {

			public DrawForm20230(string id_,string printdll_, DataManager dm_)
				:base(id_,printdll_, dm_){

				onJyokenZero += new JyokenZero(Zero);
				onJudgeJyoken += new judgeJyoken(JyokenPrint);


			}

		    /// <summary>
		    /// Only fields whose first element is "1" can return true. With second element "5", the
		    /// lookup keeps the third element, so "3" reads C06230_T_1_2_3. With "7", it shifts by
		    /// one, so "3" reads C06230_T_1_2_4. Third element "11" under "5" and "10" under "7"
		    /// fall through to false.
		    /// </summary>
		    private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_ ) {
                if (fieldname_.要素１ == "1") {
                    if (fieldname_.要素２ == "5") {
                        if (fieldname_.要素３ != "11") {
                            return dm_[("C06230_T_1_2_" + fieldname_.要素３)].C != 0;
                        }
                    } else if (fieldname_.要素２ == "7") {
                        if (fieldname_.要素３ != "10") { 
                            return dm_[("C06230_T_1_2_" + Convert.ToString(Int32.Parse(fieldname_.要素３) + 1))].C != 0;
                        }
                    }
                }
                return false;
			}


			/// <summary>
			/// 条件判定から項目印刷名称を見る
			/// </summary>
			/// <param name="outrec_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
				//印刷汎用

				switch (outrec_.Jyoken.個別判定要素) {
					// The field's S value goes through Utility.GengoFromShort and replaces the
					// first text entry. Any other judgement element leaves the record unchanged.
					case "元号":
						outrec_.Text[0] = Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
						break;
				}

			}

		}
	}
}
