/*
 * Runs a form over table H173171 whose fields are grouped into seven units of ten columns. The
 * user can swap one unit's data with the next unit, or move the cursor to the matching field in
 * that unit. GetCurrentUnitIndex maps the active field to a row of _targetUnits.
 * ChangeRowEditStateEx uses that index to flag the first and last units, MoveUnit swaps values and
 * A_ attributes column by column through ExchangeData, and MoveFieldNoForUnit shifts the cursor.
 * The linkage members tie the grid to Table_H17317 by row index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_H17318 : FormMDIWithDgv, IMoveUnitUpDownOnly, IMdiFormLinkage
    {
        /// <summary>
        /// 同表間時の付替え対象単位
        /// </summary>
        /// <remarks>
        /// 二次元配列の要素を入れ替えて、Moveボタン押下時の表示単位を付替えます。
        /// </remarks>
        private string[,] _targetUnits;

        public Table_H17318()
        {
            // Seven units (rows) of ten columns each, where column i of every row is the
            // counterpart field. Swapping unit 0 with unit 1 pairs C1402 with C1412, C1403 with
            // C1413, and so on up to C1701 with C1702.
            _targetUnits = new string[,]{
                {"C1402", "C1403", "C1404", "C1405", "C1407", "C1408", "C1409", "C1410", "C1601", "C1701"},
                {"C1412", "C1413", "C1414", "C1415", "C1417", "C1418", "C1419", "C1420", "C1602", "C1702"},
                {"C1422", "C1423", "C1424", "C1425", "C1427", "C1428", "C1429", "C1430", "C1603", "C1703"},
                {"C1432", "C1433", "C1434", "C1435", "C1437", "C1438", "C1439", "C1440", "C1604", "C1704"},
                {"C1442", "C1443", "C1444", "C1445", "C1447", "C1448", "C1449", "C1450", "C1605", "C1705"},
                {"C1452", "C1453", "C1454", "C1455", "C1457", "C1458", "C1459", "C1460", "C1606", "C1706"},
                {"C1462", "C1463", "C1464", "C1465", "C1467", "C1468", "C1469", "C1470", "C1607", "C1707"}
            };
            this.InitializeComponent();
        }
        public Table_H17318(DataManager dm)
            : base(dm)
        {
            // Same unit table as the other constructor, built after the DataManager base
            // constructor, so both construction paths have it before any unit lookup.
            _targetUnits = new string[,]{
                {"C1402", "C1403", "C1404", "C1405", "C1407", "C1408", "C1409", "C1410", "C1601", "C1701"},
                {"C1412", "C1413", "C1414", "C1415", "C1417", "C1418", "C1419", "C1420", "C1602", "C1702"},
                {"C1422", "C1423", "C1424", "C1425", "C1427", "C1428", "C1429", "C1430", "C1603", "C1703"},
                {"C1432", "C1433", "C1434", "C1435", "C1437", "C1438", "C1439", "C1440", "C1604", "C1704"},
                {"C1442", "C1443", "C1444", "C1445", "C1447", "C1448", "C1449", "C1450", "C1605", "C1705"},
                {"C1452", "C1453", "C1454", "C1455", "C1457", "C1458", "C1459", "C1460", "C1606", "C1706"},
                {"C1462", "C1463", "C1464", "C1465", "C1467", "C1468", "C1469", "C1470", "C1607", "C1707"}
            };
            this.InitializeComponent();
        }

        #region 抽象メソッドの実装

        #region 共通
        /// <summary>
        /// メンバ変数を設定する
        /// </summary>
        protected override void SetParameter()
        {
            // The table whose single row MoveUnit edits by VIEWIDX.
            _tableName = "H173171";
            _rowList = rowList1;

            //ヘルプページ番号を設定
            _helpPageNum = 570;

            //タイトル作成用のカラムを追加する
            this.AddGridColumn(new GridColumn("C9999", "区分", 160, true));
        }

        /// <summary>
        /// 入力項目の制御
        /// </summary>
        /// <returns></returns>
        protected override RowEditState ChangeRowEditStateEx()
        {
            // -1 means the active field is in no unit, and the form then gets a default edit
            // state.
            int idx = this.GetCurrentUnitIndex();
            if (idx == -1)
            {
                return new RowEditState();
            }
            // With seven units, index 0 gets IsTop false and index 6 gets IsBottom false; a middle
            // index such as 3 gets both true.
            return new RowEditState { IsLength = true, IsTop = !(idx == 0), IsBottom = !(idx == _targetUnits.GetLength(0) - 1) };
        }

        #endregion

        /// <summary>
        /// 表内での付替え位置を入れ替える
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool MoveUnit(DataManager dm, DBEditType type)
        {
            int current = GetCurrentUnitIndex();
            // A field outside every unit makes the move a no-op that reports false.
            if (current == -1)
            {
                return false;
            }

            string[] currentName = GetColumnNames(current);
            // Up targets the previous unit and any other type the next one; for example, current 2
            // with Up pairs unit 2 with unit 1.
            string[] nextName = GetColumnNames(current + (type == DBEditType.Up ? -1 : 1));

            // Events stay off while columns are swapped, and the finally block turns them back on
            // even if the swap throws.
            D.InvokeEvent = false;
            try
            {
                DataColumnCollection columns = D.T.Tables[_tableName].Columns;
                // Takes the first row whose VIEWIDX equals the form's ViewIndex; only that row is
                // changed.
                DataRow row = D.T.Tables[_tableName].Select(string.Format("VIEWIDX = {0}", ViewIndex))[0];
                row.BeginEdit();
                // Columns are paired by position, so all ten counterpart fields trade places
                // inside one BeginEdit/EndEdit.
                for (int i = 0; i < nextName.Length; i++)
                {
                    ExchangeData(row, currentName[i], nextName[i], columns);
                }
                row.EndEdit();
            }
            finally
            {
                D.InvokeEvent = true;
            }

            return true;
        }

        /// <summary>
        /// 現在表示中の単位の添字を返す
        /// </summary>
        /// <returns></returns>
        private int GetCurrentUnitIndex()
        {
            // The field number must split on '_' into exactly four parts, and the fourth part is
            // the column name searched for in the units.
            string[] fldParts = GetActiveFldNo().Split('_');
            if (fldParts.Length == 4)
            {
                string fldNo = fldParts[3];
                // Scans units in order and returns the first one that contains the name.
                for (int i = 0; i < _targetUnits.GetLength(0); i++)
                {
                    foreach (string item in GetColumnNames(i))
                    {
                        if (item == fldNo)
                        {
                            return i;
                        }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// 指定単位のカラム名を返す
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private string[] GetColumnNames(int index)
        {
            // Copies one row of the 2-D array into a flat array of length ten, keeping column
            // order.
            string[] names = new string[_targetUnits.GetLength(1)];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = _targetUnits[index, i];
            }
            return names;
        }

        private void ExchangeData(DataRow row, string srcColumnName, string desColumnName, DataColumnCollection columns)
        {
            // Each data column has a companion attribute column prefixed with A_, and the
            // attribute moves together with the value.
            string A_srccol = "A_" + srcColumnName;
            string A_descol = "A_" + desColumnName;
            // The destination value and attribute are saved first because both are overwritten
            // before they are written to the source.
            object tmpVal = row[desColumnName];
            FieldAttribute tmpFattr = (FieldAttribute)row[A_descol];
            row[desColumnName] = row[srcColumnName];
            row[A_descol] = row[A_srccol];
            row[srcColumnName] = tmpVal;
            row[A_srccol] = tmpFattr;
        }

        /// <summary>
        /// 再計算
        /// </summary>
        /// <param name="dm"></param>
        public void InvokeCalculate(DataManager dm)
        {
            // Forces the calculation registered under H17317, not under this form's table name.
            dm.ForcedInvokeCalculate("H17317");
        }
        /// <summary>
        /// Moveボタン押下時の動作
        /// カーソルが移動する要素へ移動させます。
        /// </summary>
        /// <param name="type"></param>
        public void MoveFieldNoForUnit(DBEditType type)
        {
            int current = GetCurrentUnitIndex();
            if (current != -1)
            {
                string fldNo = GetActiveFldNo();
                // Reading the fourth part is safe here because a non -1 unit index already
                // required four parts.
                string fldno = fldNo.Split('_')[3];
                for (int i = 0; i < _targetUnits.GetLength(1); i++)
                {
                    if (_targetUnits[current, i] == fldno)
                    {
                        int offset = current + (type == DBEditType.Up ? -1 : 1);
                        // Keeps everything before the first occurrence of the column name and
                        // appends the column at the same position in the adjacent unit. For
                        // example, a_b_c_C1403 in unit 0 with a Down move becomes a_b_c_C1413.
                        string nextFld = fldNo.Substring(0, fldNo.IndexOf(fldno)) + _targetUnits[offset, i];
                        MoveFieldNo(nextFld);
                        break;
                    }
                }
            }
        }
        #endregion

        #region リンケージ設定用
        /// <summary>
        /// リンケージ先の一覧
        /// </summary>
        public List<System.Type> LinkageFormTypes
        {
            get
            {
                // Builds a new list on each access, holding only Table_H17317.
                return new List<Type> { typeof(Table_H17317) };
            }
        }

        /// <summary>
        /// 選択行番号を取得する
        /// </summary>
        /// <returns></returns>
        public int GetCurrentIndex()
        {
            return GetCurrentGridRowIndex();
        }
        /// <summary>
        /// リンク移行時の処理
        /// </summary>
        public void BeforeEditRowLinkage()
        {
            // Only an editor that implements IInputCompo is told to leave its cell before the
            // linked form changes rows.
            if (base.Row.Editor != null &&
                base.Row.Editor is IInputCompo)
            {
                ((IInputCompo)base.Row.Editor).LeaveCell();
            }
        }

        /// <summary>
        /// 選択行変更時の処理
        /// </summary>
        /// <param name="index"></param>
        public void EditRowLinkage(int index)
        {
            // Rows are rebuilt for the new index before the editor refreshes, so the refresh reads
            // the newly built rows.
            CreateGridRows(index);
            if (base.Row.Editor != null &&
                base.Row.Editor is IInputCompo)
            {
                ((IInputCompo)base.Row.Editor).RefreshCell();
            }
        }

        /// <summary>
        /// リンケージ元グリッドの表示を、リンケージ先で入力したレコード番号へ変更します。
        /// </summary>
        /// <param name="index"></param>
        /// <param name="columnName"></param>
        public void SetSelectedIndexLinkage(string index, string columnName)
        {
            // Passes the record number on as a string, together with the column it belongs to.
            SetSelectedIndex(index, columnName);
        }
        /// <summary>
        /// リンケージ先更新時更新
        /// </summary>
        /// <param name="row"></param>
        public void CalculatedLinkage(DataRow row)
        {
            UpdateCurrentGridRow(row);
        }
        #endregion
    }
}
