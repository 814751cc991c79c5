/*
 * Prints pages from table C200001, one row per page, with each row picked by its VIEWIDX.
 * Selections come either as a single index or as a bool array matched against the C700 = 0 rows.
 * The drawing class holds the chosen rows in DataRows[0], sets the page count to the number of
 * indexes and uses the current page number as the row number. Its zero callback reads the page's
 * row, and its condition callback hides one field depending on another value.
 */
using System;
using System.Linq;


using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// 賃金台帳
	/// </summary>
	class PrintForm20430 : PrintClass{
		public PrintForm20430(string id_, DataManager dm_)
            : base(id_, dm_)
        {
			// Drawing classes are added only by the SetSelectedItems overloads.
			this.ID = "C20430";
		}

		public override void SetSelectedItems(int item_) {

			// Here item_ is used directly as a VIEWIDX value, not as a position.
			int[] id = new int[1];
			id[0] = item_;

			DrawForm20430 dc = new DrawForm20430(this.ID, PrintHojin.PRINTDATADLL, this.DataManager);
			dc.SetViewIndex(id);

			drawClasses.Add(dc);
		}

		public override void SetSelectedItems(bool[] items_) {
			// Positions in items_ line up with these filtered, VIEWIDX-ordered rows. For example,
			// {false, true, true} collects the VIEWIDX of the second and third rows.
			System.Data.DataRow[] drs = this.DataManager.T.Tables["C200001"].Select("C700 = 0","VIEWIDX"); 

			int cnt = 0;
			foreach (bool b in items_){
				if (b) {
					++cnt;
				}
			}
			// Counting the true flags first sizes id exactly, so every slot gets filled.
			int[] id = new int[cnt];
			
			if (items_.Length > 0) {
				cnt = 0;
				for (int i = 0; i < items_.Length; i++) {					
					if(items_[i]){
						id[cnt] = (int)drs[i]["VIEWIDX"];
						++cnt;
					}
				}
			}
			DrawForm20430 dc = new DrawForm20430(this.ID,PrintHojin.PRINTDATADLL, this.DataManager);
			dc.SetViewIndex(id);

			drawClasses.Add(dc);
		}
		class DrawForm20430 : HojinDrawClass {
			public DrawForm20430(string id_,string printdll_, DataManager dm_)
				:base(id_,printdll_, dm_){
				onJyokenZero +=new JyokenZero(Zero);
				onJudgeJyoken +=new judgeJyoken(JokenPrint);
				onDataRowNo += new DataRowNo(GetDataRowNo);
			}

			/// <summary>
			/// 印刷行応じたビューインデックスを登録
			/// 
			/// </summary>
			/// <param name="value_">たくさん指定できるので配列にしました</param>
			public void SetViewIndex(int[] value_) {

				// There is a single row group, and a slot stays null when no row has that VIEWIDX.
				this.DataRows = new System.Data.DataRow[1][];
				this.DataRows[0]= new System.Data.DataRow[value_.Length];
				if (value_.Length > 0) {
					for (int i = 0; i < value_.Length; i++){
						System.Data.DataRow[] drs = this.DataManager.T.Tables["C200001"].Select(string.Format("VIEWIDX = {0}",value_[i]), String.Empty);
						if (drs.Length > 0) {
							this.DataRows[0][i] = drs[0];
						}
					}
					// MaxPageNo is set only for a non-empty array, so an empty selection leaves it
					// as it was.
					this.MaxPageNo = value_.Length;
				}
			}

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
				if (fieldname_.ToString().StartsWith("C20000_D_1_C") == true) {
					//フィールドネームの３要素目が７７３から７９６を切り出して減算する
					int i;
					if (Int32.TryParse(fieldname_.要素３, out i)) {
						if (i >= 773 && i <= 796) {
							// Fields 773 through 796 check the column 24 lower in the current
							// record's row, so C780 reads C756. Non-numeric or out-of-range
							// elements return false.
							return (Int32)DataRows[0][recno_][string.Format("C{0}", i - 24)] != 0;
						}
					}
				}
				return false;
			}

			/// <summary>
			/// 条件判定
			/// </summary>
			/// <param name="outrec_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
				switch (outrec_.FieldName.ToString()) {
					case "K01000_T_1_1_54"://退職者
						outrec_.IsPrint = (0 == dm_["K01000_T_4_1_1"].I) ? true : false;
						break;
				}
			}

			/// <summary>
			/// MLPageDataをデータテーブルのRowの番号に対応させる
			/// </summary>
			private int GetDataRowNo() {

				// The current page number is used as the index into DataRows[0].
				return this.CurPageNo;
			
			}
		
		}
	}
}
