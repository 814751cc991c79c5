/*
 * Prints one of four XBRL statement tables, chosen by the print id, keeping rows that carry an
 * amount plus the headings needed to place them. For DSIHON the constructor copies qualifying rows
 * into the static DSIHONTable. For the other ids it builds a row filter from _filter or _filter2,
 * and for DBSHYO and DPLSYO it widens that filter with a VIEWIDX list from
 * GetInputLevelCondition2. The resulting row count goes into the static _RowsCount. DrawDZAIMU
 * later repeats the same selection for its rows and uses _RowsCount for paging. At print time
 * JokenPrint fills amount cells from user-entered or computed values, trims labels and converts
 * dates.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Prints the balance sheet, income statement, equity statement and manufacturing cost report from
	/// the XBRL tables, keeping only rows that carry a value plus the headings above them.
	/// </summary>
	class PrintDZAIMU : PrintClass 
	{

        /// <summary>
        /// Rows per printed page; used only to derive MaxPageNo.
        /// </summary>
        private static readonly int _row1 = 30;
        /// <summary>
        /// Keeps rows with a user-entered amount in either period, plus attribute 0 or 3 rows with
        /// a computed amount in either period.
        /// </summary>
        private static readonly string _filter = "((UserPrevValue <> '') OR (UserValue <> '')) OR " +
            "(((Attribute = 0) OR (Attribute = 3)) AND ((PrevValue <> '') OR (Value <> '')))";
        /// <summary>
        /// Same as _filter but also admits attribute 1 rows; used only for DPLSYO.
        /// </summary>
        private static readonly string _filter2 = "((UserPrevValue <> '') OR (UserValue <> '')) OR " +
            "(((Attribute = 0) OR (Attribute = 1) OR (Attribute = 3)) AND ((PrevValue <> '') OR (Value <> '')))";
        /// <summary>
        /// Static and written by the constructor before DrawDZAIMU is built; the most recent
        /// construction decides the page count for every instance.
        /// </summary>
        private static int _RowsCount = 1;
        /// <summary>
        /// Filled only on the DSIHON path; DrawDZAIMU selects from it, so it must be built first.
        /// </summary>
        private static DB.XBRLSEDataTable DSIHONTable;

		public PrintDZAIMU(string id_,DataManager dm_) : base(id_,dm_)
		{
            // DSIHON uses a hierarchy walk instead of a filter string.
            if (id_ == "DSIHON")
            {
                DSIHONTable = new DB.XBRLSEDataTable();
                DataRow[] DRs = dm_.T.Tables[_TableName(id_)].Select("", "VIEWIDX");
                for (int j = 0; j < DRs.Length; j++)
                {
                    // A stringItemType row acts as a heading. It is kept if it, or any row under
                    // it, has an amount; the scan stops at the next row at the same or a shallower
                    // level. For example, a level-1 heading followed by a level-2 row with a value
                    // is kept. A level-1 heading followed directly by a level-1 row is kept only
                    // if it has a value itself.
                    if (DRs[j]["DataType"].ToString() == "stringItemType")
                    {
                        int lv=(int)DRs[j]["Level"];
                        for (int i = j; i < DRs.Length; i++)
                        {
                            if (i != j && lv >= (int)DRs[i]["Level"]) break;
                            if (IsInput(DRs[i]))
                            {
                                // The heading is copied once, at its own position, and the search
                                // stops.
                                DSIHONTable.Rows.Add(DRs[j].ItemArray);
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Rows that are not headings are kept only if they have an amount in
                        // either period.
                        if (IsInput(DRs[j])) DSIHONTable.Rows.Add(DRs[j].ItemArray);
                    }
                }
                // An empty filter selects every row, so this is simply the number of kept rows.
                _RowsCount = DSIHONTable.Select("", "VIEWIDX").Length;
            }
            else
            {
                // The VIEWIDX list is joined with OR, so it adds rows to the base filter and never
                // removes any.
                string fi = id_.Equals("DPLSYO") ? _filter2 : _filter;
                fi += id_.Equals("DBSHYO") || id_.Equals("DPLSYO") ?
                    GetInputLevelCondition2(_TableName(id_), dm_,dm_["DZAIMU_T_3_1_1"].Equals(1)) : "";

                // This must match the selection DrawDZAIMU repeats, or the page count and the
                // printed rows will disagree.
                _RowsCount = dm_.T.Tables[_TableName(id_)].Select(fi, "VIEWIDX").Length;
            }

            drawClasses.Add(new DrawDZAIMU(id_,PrintHojin.PRINTDATADLL,dm_));
		}

        /// <summary>
        /// True when either period's computed amount is non-empty. Any exception while reading the
        /// columns, such as a missing column, yields false.
        /// </summary>
        protected static bool IsInput(DataRow row_)
        {
            bool rv = false;

            try
            {
                if (!string.IsNullOrEmpty(row_["PrevValue"].ToString()) || !string.IsNullOrEmpty(row_["Value"].ToString()))
                {
                    rv = true;
                }
            }
            catch { }

            return rv;
        }

        /// <summary>
        /// Maps a print id to its XBRL table name; any unrecognized id falls back to XBRLSE.
        /// </summary>
        protected static string _TableName(string id_)
        {
            string rc;

            switch (id_)
            {
                case "DBSHYO":
                    {
                        rc = "XBRLBS";
                        break;
                    }
                case "DPLSYO":
                    {
                        rc = "XBRLPL";
                        break;
                    }
                case "DSIHON":
                    {
                        rc = "XBRLSE";
                        break;
                    }
                case "DCRSYO":
                    {
                        rc = "XBRLSC";
                        break;
                    }
                default:
                    {
                        rc = "XBRLSE";
                        break;
                    }
            }

            return rc;
        }

        /// <summary>
        /// 条件設定を行う要素の抽出
        /// </summary>
        /// <param name="isNotExtended_">金額欄が入力されているかどうか</param>
        private static string GetInputLevelCondition2(string tableName_, DataManager D_, bool isNotExtended_)
        {
            // With no such table, an empty string leaves the base filter unchanged.
            if (D_.T.Tables[tableName_] == null)
            {
                return string.Empty;
            }

            // VIEWIDX values to be forced into the selection: every value row plus the headings
            // and intermediate rows found above it.
            List<int> conditionedViewIdxs = new List<int>();

            //一度ループを回して①処理対象ID(入力行)の抽出
            DataRow[] keyrows = D_.T.Tables[tableName_].Select(
                "(((Attribute <= 3 OR Attribute = 9) AND (Value <> '' OR PrevValue <> '')) OR (Attribute = 4 AND (UserValue <> '' OR UserPrevValue <> '')))" +
                //損益計算書で注記は印刷しない
                ((tableName_ == "XBRLPL" && isNotExtended_ != false) ? " AND (Extended = '' OR (Value <> '' OR PrevValue <> ''))" : "")
                , "VIEWIDX");
            // Value rows are user-entry rows (attribute 4) with a user amount, or attribute ≤3 or
            // 9 rows with a computed amount. For XBRLPL, when the flag is set, rows that are
            // extended and have no computed amount are left out.
            foreach (var row in keyrows)
            {
                int a_level = (int)row["Level"];
                int a_viewIdx = (int)row["VIEWIDX"];

                conditionedViewIdxs.Add(a_viewIdx);

                #region a.VIEWIDX前側の[小計][見出し]のID取得
                List<int> wrongIdxs = new List<int>();//②未処理ID(k行の(小計or見出し)の後ろで見つかったID)
                // Every earlier row, nearest first, so the walk climbs the hierarchy from the
                // value row upward.
                DataRow[] orderRows = D_.T.Tables[tableName_].Select("VIEWIDX < " + a_viewIdx, "VIEWIDX DESC");
                foreach (var orderRow in orderRows)
                {
                    int index_level = (int)orderRow["Level"];
                    // Attribute is compared as text "2", which marks a heading row.
                    if (string.Equals(orderRow["Attribute"].ToString(), "2")) //見出し行
                    {
                        //見出し
                        if (index_level < a_level)
                        {
                            // Each heading shallower than the current bar is kept, and the bar
                            // moves up to its level. Rows held since the last heading are kept
                            // too. For example, heading at index 1 (level 0), subtotal at index 2
                            // (level 1) and value at index 3 (level 2): walking back, index 2 is
                            // held and the bar drops to 1. Then heading 1 at level 0 is kept along
                            // with index 2.
                            if (!conditionedViewIdxs.Contains((int)orderRow["VIEWIDX"]))
                            {
                                conditionedViewIdxs.Add((int)orderRow["VIEWIDX"]);//b.[見出しID]登録
                            }
                            foreach (int idx in wrongIdxs)
                            {
                                //④(中途で見つけた[その他]行ID)を[インデックス]に登録
                                if (!conditionedViewIdxs.Contains(idx))
                                {
                                    conditionedViewIdxs.Add(idx);
                                }
                            }
                            // Cleared so rows held below one heading are not added again when a
                            // higher heading is found.
                            wrongIdxs.Clear();
                            //③次検索用にレベル書き換え
                            a_level = index_level;
                        }
                    }
                    else if (index_level < a_level)
                    {
                        // Shallower rows that are not headings are held here and kept only if a
                        // still shallower heading appears above them. Without one they stay out.
                        wrongIdxs.Add((int)orderRow["VIEWIDX"]);//b.[その他]行ID登録
                        a_level = index_level;
                    }
                }//next orderRow
                #endregion
            }

            // Builds " OR VIEWIDX IN(...)" for appending to the base filter; for example, the list
            // [5, 3, 1] gives " OR VIEWIDX IN(5,3,1)" once the trailing comma is removed.
            StringBuilder bd = new StringBuilder();
            if (conditionedViewIdxs.Count > 0)
            {
                bd.Append(" OR VIEWIDX IN(");
                foreach (int i in conditionedViewIdxs)
                {
                    bd.Append(i + ",");
                }
                bd.Remove(bd.Length - 1, 1).Append(")");

                return bd.ToString();
            }

            // No value rows means no extra condition.
            return string.Empty;
        }

		/// <summary>
		/// Draws one statement; its single row set comes either from DSIHONTable or from the same
		/// filter the outer constructor used.
		/// </summary>
		private class DrawDZAIMU : DrawClass
		{
			public DrawDZAIMU(string id_,string printdll_,DataManager dm_) : base(id_,printdll_,dm_)
			{
				DataRows = new DataRow[1][];

                if (id_ == "DSIHON")
                {
                    // DSIHONTable must already have been filled by the outer constructor.
                    DataRows[0] = DSIHONTable.Select("", "VIEWIDX");
                }
                else
                {
                    string fi = id_.Equals("DPLSYO") ? _filter2 : _filter;
                    fi += id_.Equals("DBSHYO") || id_.Equals("DPLSYO") ?
                        GetInputLevelCondition2(_TableName(id_.Substring(0, 6)), dm_, dm_["DZAIMU_T_3_1_1"].Equals(1)) : "";

                    DataRows[0] = dm_.T.Tables[_TableName(id_.Substring(0, 6))].Select(fi, "VIEWIDX");
                }

                // Ceiling division on the count the outer constructor stored: 31 rows give (31 +
                // 29) / 30 = 2 pages, and zero rows give 1 page.
                MaxPageNo = _RowsCount > 0 ? (_RowsCount + (_row1 - 1)) / _row1 : 1;

                // JokenPrint is registered as the onJudgeJyoken handler.
                onJudgeJyoken += new judgeJyoken(JokenPrint);
			}

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
                // The three date fields are converted to era form with GengoFromShort.
                if (outrec_.FieldName.ToString() == "K01000_T_1_1_60")
                {
                    outrec_.Text[0] = Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S).ToString();
                }
                else if (outrec_.FieldName.ToString() == "K01000_T_1_1_61")
                {
                    outrec_.Text[0] = Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S).ToString();
                }
                else if (outrec_.FieldName.ToString() == "K01000_T_1_1_63")
                {
                    outrec_.Text[0] = Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S).ToString();
                }
                else if (outrec_.FieldName.ToString() == "XBRLBS_LabelValue")
                {
                    // Stored labels start with one extra leading character, which is dropped for
                    // print; SetValue in the notes form strips it the same way.
                    outrec_.Text[0] = outrec_.Text[0].Substring(1);
                }
                else if (outrec_.FieldName.ToString() == "XBRLPL_LabelValue")
                {
                    outrec_.Text[0] = outrec_.Text[0].Substring(1);
                }
                else if (outrec_.FieldName.ToString() == "XBRLSC_LabelValue")
                {
                    outrec_.Text[0] = outrec_.Text[0].Substring(1);
                }
                else if (outrec_.FieldName.ToString() == "XBRLSE_LabelValue")
                {
                    outrec_.Text[0] = outrec_.Text[0].Substring(1);
                }
                else if (outrec_.FieldName.ToString() == "XBRLBS_UserPrevValue")
                {
                    // Prior-period amount, in order: text the layout already filled; else the
                    // user-entered value exactly as entered; else the computed PrevValue for
                    // attributes 0, 1, 2, 3 or 9. The computed value is printed as an absolute
                    // number with thousands separators, and its sign goes to IsMinus. For example,
                    // -1234567 becomes "1,234,567" with IsMinus true.
                    if (string.IsNullOrEmpty(outrec_.Text[0]))
                    {
                        if (string.IsNullOrEmpty(DataRows[0][recno_]["UserPrevValue"].ToString()))
                        {
                            if (!string.IsNullOrEmpty(DataRows[0][recno_]["PrevValue"].ToString()))
                            {
                                if ((DataRows[0][recno_]["Attribute"].Equals(0) || DataRows[0][recno_]["Attribute"].Equals(1) ||
                                    DataRows[0][recno_]["Attribute"].Equals(2) || DataRows[0][recno_]["Attribute"].Equals(9) ||
                                    DataRows[0][recno_]["Attribute"].Equals(3)))//02-23 3:手入力行追加
                                {
                                    decimal d = System.Convert.ToDecimal(DataRows[0][recno_]["PrevValue"]);
                                    outrec_.IsMinus = d < 0;
                                    d = Math.Abs(d);
                                    outrec_.Text[0] = d.ToString("#,##0");
                                }
                            }
                        }
                        else
                        {
                            outrec_.Text[0] = DataRows[0][recno_]["UserPrevValue"].ToString();
                        }
                    }

                }
                else if (outrec_.FieldName.ToString() == "XBRLPL_UserPrevValue")
                {
                    if (string.IsNullOrEmpty(outrec_.Text[0]))
                    {
                        if (string.IsNullOrEmpty(DataRows[0][recno_]["UserPrevValue"].ToString()))
                        {
                            if (!string.IsNullOrEmpty(DataRows[0][recno_]["PrevValue"].ToString()))
                            {
                                if ((DataRows[0][recno_]["Attribute"].Equals(0) || DataRows[0][recno_]["Attribute"].Equals(1) ||
                                    DataRows[0][recno_]["Attribute"].Equals(2) || DataRows[0][recno_]["Attribute"].Equals(9) ||
                                    DataRows[0][recno_]["Attribute"].Equals(3)))//02-23 3:手入力行追加
                                {
                                    decimal d = System.Convert.ToDecimal(DataRows[0][recno_]["PrevValue"]);
                                    outrec_.IsMinus = d < 0;
                                    d = Math.Abs(d);
                                    outrec_.Text[0] = d.ToString("#,##0");
                                }
                            }
                        }
                        else
                        {
                            outrec_.Text[0] = DataRows[0][recno_]["UserPrevValue"].ToString();
                        }
                    }
                }
                else if (outrec_.FieldName.ToString() == "XBRLSC_UserPrevValue")
                {
                    // Same prior-period fallback as the balance-sheet field.
                    if (string.IsNullOrEmpty(outrec_.Text[0]))
                    {
                        if (string.IsNullOrEmpty(DataRows[0][recno_]["UserPrevValue"].ToString()))
                        {
                            if (!string.IsNullOrEmpty(DataRows[0][recno_]["PrevValue"].ToString()))
                            {
                                if ((DataRows[0][recno_]["Attribute"].Equals(0) || DataRows[0][recno_]["Attribute"].Equals(1) ||
                                    DataRows[0][recno_]["Attribute"].Equals(2) || DataRows[0][recno_]["Attribute"].Equals(9) ||
                                    DataRows[0][recno_]["Attribute"].Equals(3)))//02-23 3:手入力行追加
                                {
                                    decimal d = System.Convert.ToDecimal(DataRows[0][recno_]["PrevValue"]);
                                    outrec_.IsMinus = d < 0;
                                    d = Math.Abs(d);
                                    outrec_.Text[0] = d.ToString("#,##0");
                                }
                            }
                        }
                        else
                        {
                            outrec_.Text[0] = DataRows[0][recno_]["UserPrevValue"].ToString();
                        }
                    }
                }
                else if (outrec_.FieldName.ToString() == "XBRLSE_UserPrevValue")
                {
                    // Same prior-period fallback as the balance-sheet field.
                    if (string.IsNullOrEmpty(outrec_.Text[0]))
                    {
                        if (string.IsNullOrEmpty(DataRows[0][recno_]["UserPrevValue"].ToString()))
                        {
                            if (!string.IsNullOrEmpty(DataRows[0][recno_]["PrevValue"].ToString()))
                            {
                                if ((DataRows[0][recno_]["Attribute"].Equals(0) || DataRows[0][recno_]["Attribute"].Equals(1) ||
                                    DataRows[0][recno_]["Attribute"].Equals(2) || DataRows[0][recno_]["Attribute"].Equals(9) ||
                                    DataRows[0][recno_]["Attribute"].Equals(3)))//02-23 3:手入力行追加
                                {
                                    decimal d = System.Convert.ToDecimal(DataRows[0][recno_]["PrevValue"]);
                                    outrec_.IsMinus = d < 0;
                                    d = Math.Abs(d);
                                    outrec_.Text[0] = d.ToString("#,##0");
                                }
                            }
                        }
                        else
                        {
                            outrec_.Text[0] = DataRows[0][recno_]["UserPrevValue"].ToString();
                        }
                    }
                }
                else if (outrec_.FieldName.ToString() == "XBRLBS_UserValue")
                {
                    // Current-period amount: the same fallback, using UserValue and then Value.
                    if (string.IsNullOrEmpty(outrec_.Text[0]))
                    {
                        if (string.IsNullOrEmpty(DataRows[0][recno_]["UserValue"].ToString()))
                        {
                            if (!string.IsNullOrEmpty(DataRows[0][recno_]["Value"].ToString()))
                            {
                                if ((DataRows[0][recno_]["Attribute"].Equals(0) || DataRows[0][recno_]["Attribute"].Equals(1) ||
                                    DataRows[0][recno_]["Attribute"].Equals(2) || DataRows[0][recno_]["Attribute"].Equals(9) ||
                                    DataRows[0][recno_]["Attribute"].Equals(3)))//02-23 3:手入力行追加
                                {
                                    decimal d = System.Convert.ToDecimal(DataRows[0][recno_]["Value"]);
                                    outrec_.IsMinus = d < 0;
                                    d = Math.Abs(d);
                                    outrec_.Text[0] = d.ToString("#,##0");
                                }
                            }
                        }
                        else
                        {
                            outrec_.Text[0] = DataRows[0][recno_]["UserValue"].ToString();
                        }
                    }
                }
                else if (outrec_.FieldName.ToString() == "XBRLPL_UserValue")
                {
                    // Same current-period fallback as the balance-sheet field.
                    if (string.IsNullOrEmpty(outrec_.Text[0]))
                    {
                        if (string.IsNullOrEmpty(DataRows[0][recno_]["UserValue"].ToString()))
                        {
                            if (!string.IsNullOrEmpty(DataRows[0][recno_]["Value"].ToString()))
                            {
                                if ((DataRows[0][recno_]["Attribute"].Equals(0) || DataRows[0][recno_]["Attribute"].Equals(1) ||
                                    DataRows[0][recno_]["Attribute"].Equals(2) || DataRows[0][recno_]["Attribute"].Equals(9) ||
                                    DataRows[0][recno_]["Attribute"].Equals(3)))//02-23 3:手入力行追加
                                {
                                    decimal d = System.Convert.ToDecimal(DataRows[0][recno_]["Value"]);
                                    outrec_.IsMinus = d < 0;
                                    d = Math.Abs(d);
                                    outrec_.Text[0] = d.ToString("#,##0");
                                }
                            }
                        }
                        else
                        {
                            outrec_.Text[0] = DataRows[0][recno_]["UserValue"].ToString();
                        }
                    }

                }
                else if (outrec_.FieldName.ToString() == "XBRLSC_UserValue")
                {
                    // Same current-period fallback as the balance-sheet field.
                    if (string.IsNullOrEmpty(outrec_.Text[0]))
                    {
                        if (string.IsNullOrEmpty(DataRows[0][recno_]["UserValue"].ToString()))
                        {
                            if (!string.IsNullOrEmpty(DataRows[0][recno_]["Value"].ToString()))
                            {
                                if ((DataRows[0][recno_]["Attribute"].Equals(0) || DataRows[0][recno_]["Attribute"].Equals(1) ||
                                    DataRows[0][recno_]["Attribute"].Equals(2) || DataRows[0][recno_]["Attribute"].Equals(9) ||
                                    DataRows[0][recno_]["Attribute"].Equals(3)))//02-23 3:手入力行追加
                                {
                                    decimal d = System.Convert.ToDecimal(DataRows[0][recno_]["Value"]);
                                    outrec_.IsMinus = d < 0;
                                    d = Math.Abs(d);
                                    outrec_.Text[0] = d.ToString("#,##0");
                                }
                            }
                        }
                        else
                        {
                            outrec_.Text[0] = DataRows[0][recno_]["UserValue"].ToString();
                        }
                    }
                }
                else if (outrec_.FieldName.ToString() == "XBRLSE_UserValue")
                {
                    // Same current-period fallback as the balance-sheet field.
                    if (string.IsNullOrEmpty(outrec_.Text[0]))
                    {
                        if (string.IsNullOrEmpty(DataRows[0][recno_]["UserValue"].ToString()))
                        {
                            if (!string.IsNullOrEmpty(DataRows[0][recno_]["Value"].ToString()))
                            {
                                if ((DataRows[0][recno_]["Attribute"].Equals(0) || DataRows[0][recno_]["Attribute"].Equals(1) ||
                                    DataRows[0][recno_]["Attribute"].Equals(2) || DataRows[0][recno_]["Attribute"].Equals(9) ||
                                    DataRows[0][recno_]["Attribute"].Equals(3)))//02-23 3:手入力行追加
                                {
                                    decimal d = System.Convert.ToDecimal(DataRows[0][recno_]["Value"]);
                                    outrec_.IsMinus = d < 0;
                                    d = Math.Abs(d);
                                    outrec_.Text[0] = d.ToString("#,##0");
                                }
                            }
                        }
                        else
                        {
                            outrec_.Text[0] = DataRows[0][recno_]["UserValue"].ToString();
                        }
                    }
                }
                else if (outrec_.FieldName.ToString() == "PRINT_PageCount")
				{
					// Prints the page counter as "current/max", for example "2/3".
					outrec_.Text[0] = String.Format("{0}/{1}",CurPageNo,MaxPageNo);
				}
                else
                {
                    // Any other field marked as the form title gets "中間" prefixed when
                    // X_SHINKOKUKBNkubunCD is 2.
                    if (outrec_.Jyoken.個別判定要素 == "帳票名")
                    {
                        if (DataManager["X_SHINKOKUKBNkubunCD"].I == 2)
                        {
                            outrec_.Text[0] = "中間" + outrec_.Text[0];
                        }
                    }
                }
			}

            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                // For X_SHINKOKUKBNkubunCD 2, the four fields are pointed at other keys before the
                // base reads their values.
                if (DataManager["X_SHINKOKUKBNkubunCD"].I == 2)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "K01000_T_1_1_61":
                            outrec_.FieldName = new FieldNameClass("K01000_T_1_1_63");
                            break;
                        case "X_JIGYONENDOTOyy":
                            outrec_.FieldName = new FieldNameClass("K01000_T_1_1_8");
                            break;
                        case "X_JIGYONENDOTOmm":
                            outrec_.FieldName = new FieldNameClass("K01000_T_1_1_9");
                            break;
                        case "X_JIGYONENDOTOdd":
                            outrec_.FieldName = new FieldNameClass("K01000_T_1_1_10");
                            break;
                    }
                }
                base.OnDataManager(ref outrec_, recno_);
            }
		}
	}
}
