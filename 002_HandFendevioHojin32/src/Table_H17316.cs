/*
 * Shows the rows of table "H173151" as an MDI grid form in which seven groups of ten columns act
 * as units that can be moved up or down. The fourth underscore-separated part of the active field
 * number finds the current unit in _targetUnits. ChangeRowEditStateEx uses that unit index to
 * enable up and down moves. MoveUnit swaps the unit's values and their "A_" attribute columns with
 * the neighbouring unit in the current row, and MoveFieldNoForUnit moves the active field to the
 * matching column of that neighbour. The linkage members tie the form to Table_H17315, passing on
 * grid refresh, selection and recalculation requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 法人税スケジュール
    /// </summary>
    public class Table_H17316 : FormMDIWithDgv, IMoveUnitUpDownOnly, IMdiFormLinkage
    {
        /// <summary>列名の移動単位グループ</summary>
        private string[,] _targetUnits;

        private IContainer components;
        private RowList rowList1;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;

        #region Constructor

        public Table_H17316()
        {
            // Each row of this 7x10 array is one unit, and column positions pair up across rows.
            // Position 1 is C1503 in unit 0 and C1513 in unit 1, and swapping and field moves both
            // rely on that pairing.
            _targetUnits = new string[7,10]
            {{"C1502","C1503","C1504","C1505","C1507","C1508","C1509","C1510","C1701","C1801"},
             {"C1512","C1513","C1514","C1515","C1517","C1518","C1519","C1520","C1702","C1802"},
             {"C1522","C1523","C1524","C1525","C1527","C1528","C1529","C1530","C1703","C1803"},
             {"C1532","C1533","C1534","C1535","C1537","C1538","C1539","C1540","C1704","C1804"},
             {"C1542","C1543","C1544","C1545","C1547","C1548","C1549","C1550","C1705","C1805"},
             {"C1552","C1553","C1554","C1555","C1557","C1558","C1559","C1560","C1706","C1806"},
             {"C1562","C1563","C1564","C1565","C1567","C1568","C1569","C1570","C1707","C1807"}};

            InitializeComponent();
        }

        public Table_H17316(DataManager dm) : base(dm)
        {
            // Builds the same table as the parameterless constructor; this constructor does not
            // chain to that one, so it has to be built here as well.
            _targetUnits = new string[7, 10]
            {{"C1502","C1503","C1504","C1505","C1507","C1508","C1509","C1510","C1701","C1801"},
             {"C1512","C1513","C1514","C1515","C1517","C1518","C1519","C1520","C1702","C1802"},
             {"C1522","C1523","C1524","C1525","C1527","C1528","C1529","C1530","C1703","C1803"},
             {"C1532","C1533","C1534","C1535","C1537","C1538","C1539","C1540","C1704","C1804"},
             {"C1542","C1543","C1544","C1545","C1547","C1548","C1549","C1550","C1705","C1805"},
             {"C1552","C1553","C1554","C1555","C1557","C1558","C1559","C1560","C1706","C1806"},
             {"C1562","C1563","C1564","C1565","C1567","C1568","C1569","C1570","C1707","C1807"}};

            InitializeComponent();
        }

        #endregion

        #region FormMDIWithDgv メソッド

        protected override void SetParameter()
        {
            // MoveUnit uses this table name to look up the DataTable it edits.
            _tableName = "H173151";
            _rowList = rowList1;
            _helpPageNum = 568;

            //gridの生成
            AddGridColumn(new GridColumn("C9999", "区分", 160, true));
        }

        protected override RowEditState ChangeRowEditStateEx()
        {
            int unitIndex = GetCurrentUnitIndex();

            // When no unit column is active, a default RowEditState is returned.
            if (unitIndex == -1) return new RowEditState();

            // The unit at index 0 gets IsTop false and the unit at index 6, the last of the seven,
            // gets IsBottom false; units in between allow moves in both directions.
            return new RowEditState()
            {
                IsLength = true,             // 解散スケジュールの場合は「増減」不可
                IsTop = (unitIndex != 0),    // 行移動（上）
                IsBottom = (unitIndex != _targetUnits.GetLength(0) - 1) // 行移動（下）
            };
        }

        #endregion

        #region IMoveUnitUpDownOnly メソッド

        /// <summary>
        /// 移動単位の情報を移動させます。
        /// </summary>
        /// <param name="dm">DataManager</param>
        /// <param name="type">更新タイプ</param>
        /// <returns>移動単位情報の移動に成功</returns>
        public bool MoveUnit(DataManager dm, DBEditType type)
        {
            int unitIndex = GetCurrentUnitIndex();
            if (unitIndex == -1) return false;

            string[] srcColumnNames = GetColumnNames(unitIndex);
            string[] desColumnNames = GetColumnNames(unitIndex + (type == DBEditType.Up ? -1 : 1));

            // Events on D are turned off while the columns are rewritten, and the finally block
            // turns them back on even if the lookup, the cast or an assignment throws.
            D.InvokeEvent = false;

            try
            {
                DataColumnCollection columns = D.T.Tables[_tableName].Columns;
                // The row edited is the one whose VIEWIDX equals this form's ViewIndex.
                DataRow currentRow = D.T.Tables[_tableName].Select(string.Format("VIEWIDX = {0}", ViewIndex))[0];

                currentRow.BeginEdit();

                // Swaps the ten paired columns. For example, unit 2 moving Up exchanges C1522 with
                // C1512 and so on, up to C1803 with C1802.
                for (int i = 0; i < desColumnNames.Length; i++)
                {
                    ExchangeData(currentRow, srcColumnNames[i], desColumnNames[i], columns);
                }

                currentRow.EndEdit();
            }
            finally
            {
                D.InvokeEvent = true;
            }

            return true;
        }

        /// <summary>
        /// 移動単位の情報が配置されているインデックスを取得
        /// </summary>
        /// <returns>-1 : 取得不可</returns>
        private int GetCurrentUnitIndex()
        {
            // Only field numbers with exactly four underscore-separated parts count. The last part
            // is checked against the units in order, and the first unit containing it is returned.
            string[] fldNos = GetActiveFldNo().Split('_');
            if (fldNos.Length != 4) return -1; // 移動単位である項目はアクティブになっていない

            string fldNo = fldNos[3];
            for (int i = 0; i < _targetUnits.GetLength(0); i++)
            {
                foreach (var x in GetColumnNames(i))
                {
                    if (x == fldNo) return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// 列名の一次元配列を取得
        /// </summary>
        /// <param name="index">グループのインデックス</param>
        /// <returns>グループの列名配列</returns>
        private string[] GetColumnNames(int index)
        {
            // Copies one row of the 2D array into a new array of ten names.
            string[] result = new string[_targetUnits.GetLength(1)];
            for (int i = 0; i < result.Length; i++) result[i] = _targetUnits[index, i];
            return result;
        }

        /// <summary>
        /// DataRowのデータを交換
        /// </summary>
        /// <param name="row">データ交換するDataRow</param>
        /// <param name="srcColumnName">交換する列名1</param>
        /// <param name="desColumnName">交換する列名2</param>
        /// <param name="columns">DataColumn</param>
        private void ExchangeData(DataRow row, string srcColumnName, string desColumnName, DataColumnCollection columns)
        {
            // Each data column has a companion column with an "A_" prefix that holds its
            // FieldAttribute; both are swapped so the attribute stays with its value.
            string srcA = "A_" + srcColumnName, desA = "A_" + desColumnName;

            // 交換用の変数にデータを入れる
            object temp = row[desColumnName];
            // This cast requires the attribute column to hold a FieldAttribute.
            FieldAttribute tempA = (FieldAttribute)row[desA];

            // 目的の列に移動前の列のデータを上書きする
            row[desColumnName] = row[srcColumnName];
            row[desA] = row[srcA];

            // 移動前の列に貯めていたデータに上書きする
            row[srcColumnName] = temp;
            row[srcA] = tempA;
        }

        #endregion

        #region IMdiFormLinkage メソッド

        /// <summary>
        /// リンク先合計再計算
        /// </summary>
        /// <param name="dm">取り扱うデータベース</param>
        public void InvokeCalculate(DataManager dm)
        {
            // 法人税スケジュールを再計算する
            dm.ForcedInvokeCalculate("H17315");
        }

        /// <summary>
        /// 他テーブルで移動された移動単位にフィールドNoを合わせる
        /// </summary>
        /// <param name="type">Up or Down</param>
        public void MoveFieldNoForUnit(DBEditType type)
        {
            int unitIndex = GetCurrentUnitIndex();
            if (unitIndex == -1) return;

            // The new field number keeps everything before the first occurrence of the column name
            // and appends the partner column. For example, "a_b_c_C1503" moving Down becomes
            // "a_b_c_C1513".
            string srcfldNo = GetActiveFldNo();
            string fldNo = srcfldNo.Split('_')[3];

            for (int i = 0; i < _targetUnits.GetLength(1); i++)
            {
                if (_targetUnits[unitIndex, i] == fldNo)
                {
                    int destUnitIndex = unitIndex + (type == DBEditType.Up ? -1 : 1);
                    string destFldNo = srcfldNo.Substring(0, srcfldNo.IndexOf(fldNo)) + _targetUnits[destUnitIndex, i];
                    MoveFieldNo(destFldNo);
                    return;
                }
            }
        }

        #endregion

        #region IMdiFormLinkage プロパティ

        public List<Type> LinkageFormTypes
        {
            get
            {
                // A new list is built on every call.
                return new List<Type>(new[] { typeof(Table_H17315) });
            }
        }

        #endregion

        #region IMdiFormLinkageSub メソッド

        public int GetCurrentIndex()
        {
            return GetCurrentGridRowIndex();
        }

        public void BeforeEditRowLinkage()
        {
            // A pending cell edit is closed with LeaveCell before the linked form changes rows.
            if (Row.Editor != null && Row.Editor is IInputCompo)
                ((IInputCompo)Row.Editor).LeaveCell();
        }

        public void EditRowLinkage(int index)
        {
            CreateGridRows(index);

            // After the grid rows are rebuilt from the given index, RefreshCell redraws the active
            // editor.
            if (Row.Editor != null && Row.Editor is IInputCompo)
                ((IInputCompo)Row.Editor).RefreshCell();
        }

        public void SetSelectedIndexLinkage(string index, string columnName)
        {
            SetSelectedIndex(index, columnName);
        }

        public void CalculatedLinkage(DataRow row)
        {
            UpdateCurrentGridRow(row);
        }

        #endregion

        #region デザイナ

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads 133 MeisaiCells and 209 MeisaiFixedCells from the resources. The first key of each
        /// has no numeric suffix and the rest end in their index.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_H17316));
            this.rowList1 = new RowList();
            this.laComboBox1 = new laComboBox();
            this.laTextBox1 = new laTextBox();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            //
            // splitContainer1.Panel2
            //
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new Size(1284, 1004);
            //
            // rowList1
            //
            this.rowList1.AlternatingRowColor = Color.White;
            this.rowList1.BackColor = SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 1012;
            this.rowList1.GridType = default(MeisaiType);
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 1012;
            this.rowList1.Location = new Point(0, 0);
            for (int i = 0; i <= 132; i++)
            {
                string key = (i == 0) ? "rowList1.MeisaiCells" : "rowList1.MeisaiCells" + i;
                this.rowList1.MeisaiCells.Add((Cell)resources.GetObject(key));
            }
            for (int i = 0; i <= 208; i++)
            {
                string key = (i == 0) ? "rowList1.MeisaiFixedCells" : "rowList1.MeisaiFixedCells" + i;
                this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject(key));
            }
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new Size(1012, 1074);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            //
            // laComboBox1
            //
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(520, 242);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(121, 21);
            this.laComboBox1.TabIndex = 1;
            //
            // laTextBox1
            //
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(633, 312);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(67, 20);
            this.laTextBox1.TabIndex = 2;
            //
            // Table_H17316
            //
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(1284, 1061);
            this.Name = "Table_H17316";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
