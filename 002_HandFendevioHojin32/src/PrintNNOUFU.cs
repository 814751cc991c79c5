/*
 * Turns payment-slip grid selections into drawing objects and adds them to drawClasses. Each
 * DrawNNOUFU keeps its chosen rows in DataRows[0], one row per page, and GetDataRowNo maps the
 * current page to that row. Per field, JokenPrint sets the text and visibility, then
 * ProcessOutputData hides fields by tag name depending on IsTotal. The NSICHO ID reads table
 * C200001; any other ID reads C060001.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 納付書印刷クラス
	/// </summary>
	class PrintNNOUFU : PrintClass
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id_">ID</param>
		/// <param name="dm_">DataManager</param>
		public PrintNNOUFU(string id_, DataManager dm_)
			: base(id_, dm_)
		{
		}
		/// <summary>
		/// 出力指定 Gridから呼ばれる場合
		/// </summary>
		/// <param name="item_">行</param>
		public override void SetSelectedItems(int item_)
		{
			string ek = "";

			PrintNNOUFU.DrawNNOUFU dn = new DrawNNOUFU(this.ID, PrintHojin.PRINTDATADLL, this.DataManager);

			ek = this.ID.Equals("NSICHO") ? "C200001" : "C060001";

			// A position within the record count is a detail row; a higher one is the total row
			// after it, e.g. 5 records and item_ 6 gives IsTotal true.
			if (PrintUtility.RecordCount(this.DataManager.T.Tables[ek], "") >= item_)
			{
				dn.IsTotal = false;
			}
			else
			{
				dn.IsTotal = true;
			}

			drawClasses.Add(dn);
		}
		/// <summary>
		/// 出力指定 Gridから呼ばれる場合
		/// </summary>
		/// <param name="items_">行</param>
		public override void SetSelectedItems(bool[] items_)
		{
			// The last element is the total flag, so both loops skip it; the rest become 1-based
			// VIEWIDX values, e.g. {true,false,true,true} gives {1,3} plus a total drawer.
			int i = 0;
			for (int j = 0; j < items_.Length - 1; j++)
			{
				if (items_[j]) i++;
			}
			int[] items = new int[i];
			i = 0;
			for (int j = 0; j < items_.Length - 1; j++)
			{
				if (items_[j]) items[i++] = j + 1;
			}
			//最後尾は合計チェック
			if (items.Length != 0)
			{
				PrintNNOUFU.DrawNNOUFU dn = new DrawNNOUFU(this.ID, PrintHojin.PRINTDATADLL, this.DataManager);
				dn.SetViewIndex(items);
				dn.IsTotal = false;
				drawClasses.Add(dn);
			}

			// The total drawer takes its row from VIEWIDX 1 and keeps detail and total output
			// apart through IsTotal.
			if (items_[items_.Length - 1])
			{
				PrintNNOUFU.DrawNNOUFU dn = new DrawNNOUFU(this.ID, PrintHojin.PRINTDATADLL, this.DataManager);
				int[] item = { 1 };
				dn.SetViewIndex(item);
				dn.IsTotal = true;
				drawClasses.Add(dn);
			}
		}

		/// <summary>
		/// 描画クラス
		/// </summary>
		private class DrawNNOUFU : DrawClass
		{
			private bool isGokei = false;
			public bool IsTotal { get { return this.isGokei; } set { this.isGokei = value; } }
			/// <summary>
			/// 描画クラスのコンストラクタ
			/// </summary>
			/// <param name="id_">ID</param>
			/// <param name="printdll_">printdll</param>
			/// <param name="dm_">DataManager</param>
			public DrawNNOUFU(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				this.onDataRowNo += new DataRowNo(this.GetDataRowNo);
				this.onJudgeJyoken += new judgeJyoken(this.JokenPrint);
				this.onProcessData += this.ProcessOutputData;
			}
			/// <summary>
			/// 番号の指定
			/// </summary>
			/// <param name="value_"></param>
			public void SetViewIndex(int[] value_)
			{
				string ek = this.ID.Equals("NSICHO") ? "C200001" : "C060001";

			    // A single group whose index matches the page number, so MaxPageNo equals the
			    // number of requested rows.
			    base.DataRows = new DataRow[1][];
				base.DataRows[0] = new DataRow[value_.Length];
			    if (base.DataManager.T.Tables[ek].Rows.Count != 0)
				{
					for (int i = 0; i < value_.Length; i++)
					{
					// dr[0] throws if no row has that VIEWIDX.
					DataRow[] dr = base.DataManager.T.Tables[ek].Select(string.Format("VIEWIDX={0}",value_[i]), "");
						base.DataRows[0][i] = dr[0];
					}
				}
				else
				{
					// With an empty table, DataRows[0] becomes whatever rows match VIEWIDX -1,
					// while MaxPageNo still counts value_.
					DataRow[] dr =base.DataManager.T.Tables[ek].Select(string.Format("VIEWIDX={0}",-1), "");
					base.DataRows[0] = dr;
				}
				base.MaxPageNo = value_.Length;
			}
			/// <summary>
			/// 番号取得
			/// </summary>
			/// <returns></returns>
			private int GetDataRowNo()
			{
				return base.CurPageNo;
			}
			/// <summary>
			/// 条件項目印刷
			/// </summary>
			/// <param name="outrec_"></param>
			/// <param name="dm_"></param>
			/// <param name="recno_"></param>
			private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				switch (outrec_.FieldName.ToString())
				{
					case "K01000_T_1_1_2":
						// Codes 1, 2 and 3 pick their own labels; every other value prints 確定.
						switch (dm_[outrec_.FieldName.ToString()].I)
						{
							case 1:
								outrec_.Text[0] = "中間";
								break;
							case 2:
								outrec_.Text[0] = "修正";
								break;
							case 3:
								outrec_.Text[0] = "予定";
								break;
							default:
								outrec_.Text[0] = "確定";
								break;
						}
						break;
					case "C06000_D_1_C318":
					case "C20000_D_1_C311":
					case "NFUKEN_T_1_1_13":
					case "NSICHO_T_1_1_5":
						{
							// Adds a leading backslash and pads on the left to the field's fixed
							// width, e.g. " 1200" at width 8 gives "   \1200".
							string temp = @"\" + outrec_.Text[0].TrimStart();
							outrec_.Text[0] = temp.PadLeft(outrec_.OutFormat.固定桁数);
						}
						break;
				}

				//東京都の場合の印刷の処理
				if (outrec_.Jyoken.個別判定要素 == "東京都のみ")
				{
					// Prints only when the row's C301 is 東京都, and never on the total drawer.
					outrec_.IsPrint = (base.DataRows[0][recno_]["C301"].ToString() == ("東京都") && !IsTotal);
				}
				//東京都の場合の印刷の処理、電話番号
				if (outrec_.Jyoken.個別判定要素 == "東京都のみ電話")
				{
					// Also needs at least one of the three phone-number parts to be non-empty.
					outrec_.IsPrint = (base.DataRows[0][recno_]["C301"].ToString() == ("東京都") && !IsTotal) && (dm_["X_NOZEISHATELte11"].S != ("") || dm_["X_NOZEISHATELte12"].S != ("") || dm_["X_NOZEISHATELte13"].S != (""));
				}
			}
			/// <summary>
			/// 合計クラスの場合
			/// </summary>
			/// <param name="outrec_"></param>
			private void ProcessOutputData(ref OutRecClass outrec_)
			{
				if (outrec_.IsPrint)
				{
					// Changes only fields that are still printable: the total drawer drops C06000
					// and C20000 fields, and the detail drawer drops NFUKEN and NSICHO fields.
					if (IsTotal)
					{
						outrec_.IsPrint = (!outrec_.FieldName.タグ名.Equals("C06000") && !outrec_.FieldName.タグ名.Equals("C20000"));
					}
					else
					{
						outrec_.IsPrint = (!outrec_.FieldName.タグ名.Equals("NFUKEN") && !outrec_.FieldName.タグ名.Equals("NSICHO"));
					}
				}
			}
		}
	}
}
