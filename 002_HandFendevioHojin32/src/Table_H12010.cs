/*
 * Lets the user move one of ten parallel groups of twelve columns up or down within the row being
 * viewed, by swapping its values with the neighbouring group's. OnLoad fills the group list.
 * ChangeRowEditStateEx reads that list to set the up/down state for the focused field. ExchangeRow
 * swaps each position of the two groups, together with its A_ attribute column, through
 * ExchangeData. It then recalculates, redraws and moves focus to the field chosen by
 * GetDesFieldNo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Common;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Form1 の概要の説明です。
    /// </summary>
    public class Table_H12010 : FormMDIWithDgv
    {
        private System.ComponentModel.IContainer components;
        private RowList rowList1;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        /// <summary>
        /// Each entry is one group, and position i in every group is the matching column, so swaps
        /// and focus moves pair columns by position. An empty string marks a position the group
        /// does not have.
        /// </summary>
        private List<string[]> _columnNameUnits = new List<string[]>();

        public Table_H12010(DataManager dm)
            : base(dm)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The list is empty until this runs, so any lookup made before load finds no group and
            // returns -1. Groups 5 to 9 (0-based) have no column at position 10.
            _columnNameUnits.Add(new string[] { "C202", "C203", "C204", "C205", "C207", "C208", "C209", "C210", "C401", "C501", "C601", "C701" });
            _columnNameUnits.Add(new string[] { "C212", "C213", "C214", "C215", "C217", "C218", "C219", "C220", "C402", "C502", "C602", "C702" });
            _columnNameUnits.Add(new string[] { "C222", "C223", "C224", "C225", "C227", "C228", "C229", "C230", "C403", "C503", "C603", "C703" });
            _columnNameUnits.Add(new string[] { "C232", "C233", "C234", "C235", "C237", "C238", "C239", "C240", "C404", "C504", "C604", "C704" });
            _columnNameUnits.Add(new string[] { "C242", "C243", "C244", "C245", "C247", "C248", "C249", "C250", "C405", "C505", "C605", "C705" });
            _columnNameUnits.Add(new string[] { "C252", "C253", "C254", "C255", "C257", "C258", "C259", "C260", "C406", "C506", "", "C706" });
            _columnNameUnits.Add(new string[] { "C262", "C263", "C264", "C265", "C267", "C268", "C269", "C270", "C407", "C507", "", "C707" });
            _columnNameUnits.Add(new string[] { "C272", "C273", "C274", "C275", "C277", "C278", "C279", "C280", "C408", "C508", "", "C708" });
            _columnNameUnits.Add(new string[] { "C282", "C283", "C284", "C285", "C287", "C288", "C289", "C290", "C409", "C509", "", "C709" });
            _columnNameUnits.Add(new string[] { "C292", "C293", "C294", "C295", "C297", "C298", "C299", "C300", "C410", "C510", "", "C710" });
        }

        protected override void SetParameter()
        {
            // ExchangeRow selects the row to swap from this table.
            _tableName = "H120101";
            _rowList = rowList1;
            _helpPageNum = 538;

            AddGridColumn(new GridColumn("C9999", "区　分", 160, true));
        }

        protected override void InitializeRow(DataRow row)
        {
            row["C698"] = 0;    //記載項目数
        }
        #region ChangeRowEditStateEx

        // 行ごと編集状態のカスタマイズ  
        protected override RowEditState ChangeRowEditStateEx()
        {
            try
            {
                // GetActiveFldNo's result must have at least four underscore-separated parts.
                // Otherwise the split throws, the empty catch swallows it, and the base state is
                // used.
                int index = GetIndexOfColumnNameUnit(GetActiveFldNo());
                if (index >= 0)
                {
                    // A group at index 0 cannot move up and the group at index 9 cannot move down.
                    return new RowEditState
                    {
                        // 一行のみ変更の時でも行の移動・コピーは可能
                        IsLength = true,
                        IsTop = index > 0,
                        IsBottom = index < _columnNameUnits.Count - 1
                    };
                }
            }
            catch { }
            return base.ChangeRowEditStateEx();
        }
        #endregion

        #region ExchangeRow
        public void ExchangeRow(DBEditType editType)
        {
            if (editType == DBEditType.RowUp || editType == DBEditType.RowDown)
            {
                string fieldNo = GetActiveFldNo();   // フォーカス位置のフィールド番号を取得
                int aIndex = GetIndexOfColumnNameUnit(fieldNo);
                if (aIndex >= 0)
                {
                    bool isUp = editType == DBEditType.RowUp;
                    string[] srcColumnNameUnits = GetColumnNameUnit(aIndex);
                    // GetColumnNameUnit indexes the list directly, so the neighbouring index must
                    // lie between 0 and 9 or this throws.
                    string[] desColumnNameUnits = GetColumnNameUnit(aIndex + (isUp ? -1 : 1));
                    // Exactly one row must match VIEWIDX = ViewIndex; if none matches, [0] throws.
                    DataRow row = D.T.Tables[_tableName].Select(String.Format("VIEWIDX = {0}", ViewIndex))[0];
                    // BeginEdit holds the row's change events and validation until EndEdit, so the
                    // partly swapped row is not reported.
                    row.BeginEdit();
                    for (int i = 0; i < srcColumnNameUnits.Length; i++)
                    {
                        // Positions are swapped one by one. A value column and its A_ attribute
                        // column always move together.
                        ExchangeData(row, srcColumnNameUnits[i], desColumnNameUnits[i], D.T.Tables[_tableName].Columns);
                    }
                    row.EndEdit();
                    // The recalculation runs under the key H12010, not the table name, after the
                    // swap is committed by EndEdit.
                    D.ForcedInvokeCalculate("H12010");
                    (MdiParent as FormMain).RedrawMDIChildren(); // 上位formの再計算
                    StateChange();

                    // The original fieldNo is used so that focus follows the data to the same
                    // position in the destination group.
                    MoveFieldNo(GetDesFieldNo(fieldNo, isUp), 0);
                }
            }
        }

        // 区分番号から区分を取得する
        private string[] GetColumnNameUnit(int index)
        {
            return _columnNameUnits[index];
        }

        // フィールド番号から区分番号を取得
        private int GetIndexOfColumnNameUnit(string fieldNo)
        {
            // The fourth underscore-separated segment of the field number is taken as the column
            // name.
            string colName = fieldNo.Split('_')[3]; // 列名取得
            foreach (string[] unit in _columnNameUnits)
            {
                for (int i = 0; i < unit.Length; i++)
                {
                    if (unit[i] == colName)
                    {
                        // The first group containing the name wins; -1 means the field is outside
                        // every group.
                        return _columnNameUnits.IndexOf(unit);
                    }
                }
            }
            return -1;
        }

        private void ExchangeData(DataRow row, string srcColumnName, string desColumnName, DataColumnCollection columns)
        {
            // A position missing from both groups has nothing to swap.
            if (srcColumnName == "" && desColumnName == "")
            {
                return;
            }
            string srcAttName = srcColumnName != "" ? String.Format("A_{0}", srcColumnName) : "";
            string desAttName = desColumnName != "" ? String.Format("A_{0}", desColumnName) : "";

            object srcVal, desVal;
            FieldAttribute srcAttVal, desAttVal;
            if (desColumnName != "")
            {
                // The destination value and attribute are read before they are overwritten, which
                // makes this a swap rather than a copy.
                desVal = row[desColumnName];
                desAttVal = (FieldAttribute)row[desAttName];
                if (srcColumnName != "")
                {
                    row[desColumnName] = row[srcColumnName];
                    row[desAttName] = row[srcAttName];
                }
                else
                {
                    // A source position that is missing clears the destination: "" for string
                    // columns, "0" otherwise, and attribute 0. For example, moving group 5 up over
                    // group 4 blanks C605 and loses its value.
                    row[desColumnName] = columns[desColumnName].DataType == typeof(string) ? "" : "0";
                    row[desAttName] = (FieldAttribute)0;
                }
            }
            else
            {
                // A missing destination means the source is cleared the same way. For example,
                // moving group 4 down sets C605 to "0" or "", and its attribute to 0.
                desVal = columns[srcColumnName].DataType == typeof(string) ? "" : "0";
                desAttVal = (FieldAttribute)0;
            }

            if (srcColumnName != "")
            {
                row[srcColumnName] = desVal;
                row[srcAttName] = desAttVal;
            }
        }

        private string GetDesFieldNo(string fieldNo, bool isUp)
        {
            int index = GetIndexOfColumnNameUnit(fieldNo);
            string[] srcColumnNameUnits = GetColumnNameUnit(index);
            string colName = fieldNo.Split('_')[3]; // 列名取得
            int srcColumnIndex = -1;
            for (int i = 0; i < srcColumnNameUnits.Length; i++)
            {
                if (srcColumnNameUnits[i] == colName)
                {
                    srcColumnIndex = i;
                    break;
                }
            }

            // The destination is taken at the same position in the neighbouring group. If that
            // position is missing, the nearest later position where the source group has a column
            // is used, then the nearest earlier one.
            string[] desColumnNameUnits = _columnNameUnits[index + (isUp ? -1 : 1)];
            string desColumnName = desColumnNameUnits[srcColumnIndex];
            if (desColumnName == "")
            {
                for (int i = srcColumnIndex + 1; i < srcColumnNameUnits.Length; i++)
                {
                    if (srcColumnNameUnits[i] != "")
                    {
                        // Example: focus on C605 (group 4, position 10) moving down finds "" in
                        // group 5. Position 11 in the source is C705, so focus goes to C706.
                        desColumnName = desColumnNameUnits[i];
                        break;
                    }
                }
                if (desColumnName == "")
                {
                    for (int i = srcColumnIndex - 1; i >= 0; i--)
                    {
                        if (srcColumnNameUnits[i] != "")
                        {
                            desColumnName = desColumnNameUnits[i];
                            break;
                        }
                    }
                }
            }

            // The text before the first occurrence of the old column name is kept and the new
            // column name is appended to it.
            return String.Format(
                "{0}{1}",
                fieldNo.Substring(0, fieldNo.IndexOf(colName)),
                desColumnName);
        }
        #endregion

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is only disposed on an explicit Dispose, not
            // during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナ生成のコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H12010));
            this.rowList1 = new RowList();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel2.Controls.Add(this.laComboBox1);
            this.splitContainer1.Panel2.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel2.Controls.Add(this.rowList1);
            this.splitContainer1.Size = new System.Drawing.Size(1087, 952);
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 823;
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 823;
            this.rowList1.Location = new System.Drawing.Point(0, 0);
            this.rowList1.Name = "rowList1";
            this.rowList1.GridType = MeisaiType.Stretch;
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells1")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells2")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells3")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells4")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells5")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells6")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells7")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells8")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells9")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells10")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells11")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells12")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells13")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells14")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells15")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells16")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells17")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells18")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells19")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells20")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells21")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells22")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells23")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells24")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells25")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells26")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells27")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells28")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells29")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells30")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells31")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells32")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells33")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells34")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells35")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells36")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells37")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells38")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells39")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells40")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells41")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells42")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells43")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells44")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells45")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells46")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells47")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells48")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells49")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells50")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells51")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells52")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells53")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells54")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells55")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells56")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells57")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells58")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells59")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells60")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells61")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells62")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells63")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells64")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells65")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells66")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells67")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells68")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells69")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells70")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells71")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells72")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells73")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells74")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells75")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells76")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells77")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells78")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells79")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells80")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells81")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells82")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells83")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells84")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells85")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells86")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells87")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells88")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells89")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells90")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells91")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells92")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells93")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells94")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells95")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells96")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells97")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells98")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells99")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells100")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells101")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells102")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells103")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells104")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells105")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells106")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells107")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells108")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells109")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells110")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells111")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells112")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells113")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells114")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells115")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells116")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells117")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells118")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells119")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells120")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells121")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells122")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells123")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells124")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells125")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells126")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells127")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells128")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells129")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells130")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells131")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells132")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells133")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells134")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells135")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells136")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells137")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells138")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells139")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells140")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells141")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells142")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells143")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells144")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells145")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells146")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells147")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells148")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells149")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells150")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells151")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells152")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells153")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells154")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells155")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells156")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells157")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells158")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells159")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells160")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells161")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells162")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells163")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells164")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells165")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells166")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells167")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells48")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells49")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells50")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells51")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells52")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells53")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells54")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells55")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells56")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells57")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells58")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells59")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells60")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells61")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells62")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells63")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells64")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells65")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells66")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells67")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells68")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells69")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells70")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells71")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells72")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells73")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells74")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells75")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells76")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells77")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells78")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells79")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells80")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells81")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells82")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells83")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells84")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells85")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells86")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells87")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells88")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells89")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells90")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells91")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells92")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells93")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells94")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells95")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells96")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells97")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells98")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells99")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells100")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells101")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells102")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells103")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells104")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells105")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells106")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells107")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells108")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells109")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells110")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells111")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells112")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells113")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells114")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells115")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells116")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells117")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells118")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells119")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells120")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells121")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells122")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells123")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells124")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells125")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells126")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells127")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells128")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells129")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells130")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells131")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells132")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells133")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells134")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells135")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells136")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells137")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells138")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells139")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells140")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells141")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells142")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells143")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells144")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells145")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells146")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells147")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells148")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells149")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells150")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells151")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells152")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells153")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells154")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells155")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells156")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells157")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells158")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells159")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells160")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells161")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells162")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells163")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells164")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells165")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells166")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells167")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells168")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells169")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells170")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells171")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells172")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells173")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells174")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells175")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells176")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells177")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells178")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells179")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells180")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells181")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells182")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells183")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells184")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells185")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells186")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells187")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells188")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells189")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells190")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells191")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells192")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells193")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells194")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells195")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells196")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells197")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells198")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells199")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells200")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells201")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells202")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells203")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells204")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells205")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells206")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells207")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells208")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells209")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells210")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells211")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells212")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells213")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells214")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells215")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells216")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells217")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells218")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells219")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells220")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells221")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells222")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells223")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells224")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells225")));
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(823, 927);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(196, 343);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(507, 350);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // Table_H12010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(1087, 1009);
            this.Name = "Table_H12010";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
