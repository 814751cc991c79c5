/*
 * Rebuilds the transfer amounts in columns C4 and C5 of the H050101 rows whose C1 is 0. Calculate
 * first zeroes those columns. It then passes each nonzero amount to TenkiProc in a fixed order:
 * adding TenkiManager items, H040001 rows, subtracting items, then H040002 rows. TenkiProc finds
 * or creates a TENKI row for the name and chooses a target H050101 row. SetRowValue accumulates
 * the amount there. Afterwards, rows left at zero are either removed or locked.
 */
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    #region CalculateH04TEN
    /// <summary>
    /// H04TEN の処理ロジック
    /// </summary>
    public class CalculateH04TEN : ICalculate
    {
        /// <summary>計算書名</summary>
        public string FormName
        {
            get { return "H04TEN"; }
        }

        #region 画面読込み
        /// <summary>入力／参照画面読込み完了時のロジック</summary>
        /// <param name="D">BD計算共有データ</param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {

            // When the H05010_T_4_1_1 field is 1, no recalculation happens and the existing
            // amounts stay as they are.
            if (D["H05010_T_4_1_1"].I == 1) return;
            // 勘定科目内訳表211　連結等調整勘定は除く
            if ((eventArgs_ as DataColumnChangeEventArgs) != null &&
                      "H050101" == (eventArgs_ as DataColumnChangeEventArgs).Column.Table.TableName)
            {
                // An edit to column C2 of H050101 does not trigger a recalculation.
                if ((eventArgs_ as DataColumnChangeEventArgs).Column.ColumnName == "C2") return;
            }

            // SetRowValue only adds to or subtracts from C4 and C5, so they must start at zero;
            // without this reset, every run would stack the amounts again.
            DataRow[] rows = D.T.Tables["H050101"].Select("C1 = 0", "VIEWIDX");
            foreach (DataRow dr in rows)
            {
                dr.BeginEdit();
                dr["C4"] = 0;
                dr["C5"] = 0;
                dr.EndEdit();
            }

            // This pass takes only items with IsAdd set and a nonzero amount; items without IsAdd
            // are handled after the H040001 rows.
            foreach (TenkiItem item in TenkiManager.TenkiItems)
            {
                if (D[item.FieldName].C != 0 && item.IsAdd)
                {
                    TenkiProc(D, item.Name, D[item.FieldName].C, item.IsAdd);
                }
            }

            foreach (DataRow dr in D.T.Tables["H040001"].Rows)
            {
                // Rows with an empty name or a zero C3 amount are skipped; H040001 rows are always
                // added.
                if (dr["C1"].ToString() != string.Empty && (decimal)dr["C3"] != 0)
                {
                    TenkiProc(D, dr["C1"].ToString(), (decimal)dr["C3"], true);
                }
            }
            foreach (TenkiItem item in TenkiManager.TenkiItems)
            {
                if (D[item.FieldName].C != 0 && !item.IsAdd)
                {
                    TenkiProc(D, item.Name, D[item.FieldName].C, item.IsAdd);
                }
            }

            // H040002 rows go through the same checks as H040001 rows, but are always passed as
            // subtractions.
            foreach (DataRow dr in D.T.Tables["H040002"].Rows)
            {
                if (dr["C1"].ToString() != string.Empty && (decimal)dr["C3"] != 0)
                {
                    TenkiProc(D, dr["C1"].ToString(), (decimal)dr["C3"], false);
                }
            }

            {
                bool isDelete = false;
                // Selects the rows that received nothing in this run.
                DataRow[] deleteRows = D.T.Tables["H050101"].Select("C1 = 0 AND C4 = 0 AND C5 = 0", "VIEWIDX");
                if (deleteRows.Length > 0)
                {
                    for (int index = 0; index < deleteRows.Length; index++)
                    {
                        // A row with zero C3 is removed only if SetRowValue had marked it as
                        // added. A row with a nonzero C3 is kept but locked.
                        if ((decimal)deleteRows[index]["C3"] == 0)
                        {
                            if ((FieldAttribute)deleteRows[index]["A_C1"] == FieldAttribute.追加)
                            {
                                D.T.Tables["H050101"].Rows.Remove(deleteRows[index]);
                                isDelete = true;
                            }
                        }
                        else
                        {
                            // FieldAttribute.使用不可では、設定値が出力されない
                            deleteRows[index]["A_C1"] = FieldAttribute.Locked;
                            deleteRows[index]["A_C2"] = FieldAttribute.Locked;
                        }
                    }
                    if (isDelete)
                    {
                        // Renumbers VIEWIDX after removals so the display order has no gaps.
                        Utility.ResetVIEWIDX(D.T.Tables["H050101"], "VIEWIDX");
                    }
                }
            }
        }

        /// <summary>
        /// Zero amounts and empty names are ignored. Otherwise the TENKI row is looked up by name
        /// and direction, and a missing one is created with IncreaseType equal to addType_.
        /// </summary>
        private void TenkiProc(DataManager D_, string KubunName_, decimal value_, bool addType_)
        {
            if (value_ == 0) return;
            if (string.IsNullOrEmpty(KubunName_)) return;
            DataRow[] tenkiRows = D_.T.Tables["TENKI"].Select("Item4 = '" + EscapeSingleQuote(KubunName_) + "' AND AddType = " + addType_.ToString());
            DataRow tenkiRow;
            if (tenkiRows.Length > 0)
            {
                tenkiRow = tenkiRows[0];
            }
            else
            {
                tenkiRow = D_.T.Tables["TENKI"].NewRow();
                tenkiRow["Item4"] = KubunName_;
                tenkiRow["Item5"] = KubunName_;
                tenkiRow["AddType"] = addType_;
                tenkiRow["IncreaseType"] = addType_;
                D_.T.Tables["TENKI"].Rows.Add(tenkiRow);
            }

            //既に存在する科目名な場合
            DataRow[] rows = D_.T.Tables["H050101"].Select("C1 = 0 AND C2 = '" + EscapeSingleQuote(tenkiRow["Item5"].ToString()) + "'", "VIEWIDX");
            // Target priority: an existing row whose C2 matches the TENKI display name, then the
            // first blank row (empty C2, zero C3), and only then a newly created row.
            if (rows.Length > 0)
            {
                SetRowValue(D_, tenkiRow, value_, rows[0], addType_);
                return;
            }
            //存在しない科目名の場合
            rows = D_.T.Tables["H050101"].Select("C1 = 0 AND C2 = '' AND C3 = 0", "VIEWIDX");
            if (rows.Length > 0)
            {
                SetRowValue(D_, tenkiRow, value_, rows[0], addType_);
                return;
            }
            D_.CreateInitDBRows("H050101", D_.T.Tables["H050101"].Rows.Count + 1);
            // The row with the highest VIEWIDX is taken to be the one just created.
            rows = D_.T.Tables["H050101"].Select("VIEWIDX = Max(VIEWIDX)", "");
            if (rows.Length > 0)
            {
                SetRowValue(D_, tenkiRow, value_, rows[0], addType_);
            }
        }

        /// <summary>
        /// シングルコーテーションを２つにエスケープする
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        string EscapeSingleQuote(string value)
        {
            // Doubling single quotes keeps the name a valid literal inside a DataTable.Select
            // filter; for example, a'b becomes a''b.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// The combination of direction and IncreaseType decides the column and sign. For new TENKI
        /// rows, IncreaseType equals the direction, so an addition of 100 raises C5 by 100 and a
        /// subtraction of 100 raises C4 by 100.
        /// </summary>
        private void SetRowValue(DataManager dm_, DataRow tenkiTableRow_, decimal value_, DataRow H050101Row_, bool addType_)
        {
            if (addType_)
            {
                if ((bool)tenkiTableRow_["IncreaseType"] == true)
                {
                    H050101Row_["C5"] = (decimal)H050101Row_["C5"] + value_;
                }
                else
                {
                    H050101Row_["C4"] = (decimal)H050101Row_["C4"] - value_;
                }
            }
            else
            {
                if ((bool)tenkiTableRow_["IncreaseType"] == true)
                {
                    H050101Row_["C5"] = (decimal)H050101Row_["C5"] - value_;

                }
                else
                {
                    H050101Row_["C4"] = (decimal)H050101Row_["C4"] + value_;
                }
            }
            H050101Row_["C2"] = tenkiTableRow_["Item5"].ToString();
            // The 追加 mark is what later allows Calculate's cleanup to remove this row once it is
            // empty.
            H050101Row_["A_C1"] = FieldAttribute.追加;
            H050101Row_["A_C2"] = FieldAttribute.追加;
            // If the filled row is the last by VIEWIDX, another row is created so a spare one
            // stays available at the end.
            int viewidx = (int)dm_.T.Tables["H050101"].Compute("Max(VIEWIDX)", "");
            if ((int)H050101Row_["VIEWIDX"] == viewidx)
            {
                dm_.CreateInitDBRows("H050101", viewidx + 1);
            }
            // The list value is read, its first cell is set to this row's name, and the whole
            // array is assigned back.
            string[,] Data_1 = dm_["H05010_D_1_C2"].L[null];
            Data_1[0, 0] = H050101Row_["C2"].ToString();
            dm_["H05010_D_1_C2"].L[null] = Data_1;
        }
        #endregion

    }
    #endregion

}
