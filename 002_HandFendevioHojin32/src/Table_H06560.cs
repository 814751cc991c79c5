/*
 * Binds a tax-table form to a DataManager and lets the user swap one of eight field groups with
 * its neighbour. OnLoad fills _fieldNoUnits with eight parallel ten-slot arrays of field numbers.
 * ChangeRowEditStateEx uses them to report whether up or down moves are possible for the active
 * field. ExchangeRow swaps the two groups slot by slot through ExchangeData, then recalculates,
 * redraws and moves focus via GetDesFieldNo. FormMDIBase_MovingCell routes Tab and Enter between
 * the header field, the rowList1 grid and the field that follows it. Until OnLoad has run, every
 * group lookup returns -1, so row edits fall back to the base class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_H06560 : FormMDIBase
    {
        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.Row row2;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox3;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox3;

        /// <summary>
        /// Each entry is one swappable group, and entries line up by position, so slot i of one
        /// group pairs with slot i of its neighbour; an empty string marks a slot with no field.
        /// </summary>
        private List<string[]> _fieldNoUnits = new List<string[]>();

        /// <summary>
        /// The DataManager is kept in D, which DBReDraw, ExchangeData and the recalculation all
        /// read.
        /// </summary>
        public Table_H06560(DataManager dm)
        {
            InitializeComponent();
            this.D = dm;
        }
        #region イベント

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // List order is the swap order: index 0 has no group before it and index 7 none after
            // it. Only this first group has an empty tenth slot.
            _fieldNoUnits.Add(new string[] { "H06560_T_3_1_2", "H06560_T_3_1_3", "H06560_T_3_1_4", "H06560_T_3_1_5", "H06560_T_3_1_7", "H06560_T_3_1_8", "H06560_T_3_1_9", "H06560_T_3_1_10", "H06560_T_3_2_1", "" });
            _fieldNoUnits.Add(new string[] { "H06560_T_3_1_12", "H06560_T_3_1_13", "H06560_T_3_1_14", "H06560_T_3_1_15", "H06560_T_3_1_17", "H06560_T_3_1_18", "H06560_T_3_1_19", "H06560_T_3_1_20", "H06560_T_3_2_2", "H06560_T_3_5_1" });
            _fieldNoUnits.Add(new string[] { "H06560_T_3_1_22", "H06560_T_3_1_23", "H06560_T_3_1_24", "H06560_T_3_1_25", "H06560_T_3_1_27", "H06560_T_3_1_28", "H06560_T_3_1_29", "H06560_T_3_1_30", "H06560_T_3_2_3", "H06560_T_3_5_2" });
            _fieldNoUnits.Add(new string[] { "H06560_T_3_1_32", "H06560_T_3_1_33", "H06560_T_3_1_34", "H06560_T_3_1_35", "H06560_T_3_1_37", "H06560_T_3_1_38", "H06560_T_3_1_39", "H06560_T_3_1_40", "H06560_T_3_2_4", "H06560_T_3_5_3" });
            _fieldNoUnits.Add(new string[] { "H06560_T_3_1_42", "H06560_T_3_1_43", "H06560_T_3_1_44", "H06560_T_3_1_45", "H06560_T_3_1_47", "H06560_T_3_1_48", "H06560_T_3_1_49", "H06560_T_3_1_50", "H06560_T_3_2_5", "H06560_T_3_5_4" });
            _fieldNoUnits.Add(new string[] { "H06560_T_3_1_52", "H06560_T_3_1_53", "H06560_T_3_1_54", "H06560_T_3_1_55", "H06560_T_3_1_57", "H06560_T_3_1_58", "H06560_T_3_1_59", "H06560_T_3_1_60", "H06560_T_3_2_6", "H06560_T_3_5_5" });
            _fieldNoUnits.Add(new string[] { "H06560_T_3_1_62", "H06560_T_3_1_63", "H06560_T_3_1_64", "H06560_T_3_1_65", "H06560_T_3_1_67", "H06560_T_3_1_68", "H06560_T_3_1_69", "H06560_T_3_1_70", "H06560_T_3_2_7", "H06560_T_3_5_6" });
            _fieldNoUnits.Add(new string[] { "H06560_T_3_1_72", "H06560_T_3_1_73", "H06560_T_3_1_74", "H06560_T_3_1_75", "H06560_T_3_1_77", "H06560_T_3_1_78", "H06560_T_3_1_79", "H06560_T_3_1_80", "H06560_T_3_2_8", "H06560_T_3_5_7" });
        }

        public override void DBReDraw()
        {
            // Called with the grid's design row count (10) before table H065601 is read; the empty
            // filter in Select returns every row, ordered by VIEWIDX.
            D.CreateInitDBRows("H065601", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["H065601"].Select("", "VIEWIDX");
        }

        public override void DPISizeChange()
        {
            base.DPISizeChange();

            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(Handle))
            {
                // Scales the header row to the screen DPI, e.g. at 144 DPI a width of 766 becomes
                // 766 * 144 / 96 = 1149.
                row1.Width = (int)(row1.Width * g.DpiX / 96f);
            }
        }

        /// <summary>
        /// エンターキーダウンイベントです
        /// シフトキー＋Tabキー押下時：制御不能の場合は、ハンドルする
        /// Tabキー押下時：制御不能の場合は、ハンドルする
        /// Enterキー押下時：制御不能の場合は、ハンドルする
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(Lambda.Controls.MoveEventArgs e_)
        {
            try
            {
                // Only Tab and Enter are redirected here; other keys go straight to the base
                // handler.
                if (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)
                {
                    if (e_.KeyEventArgs.Shift)
                    {//シフトキーを押したとき
                        switch (e_.FNo)
                        {
                            // Shift-moving back from the grid's first column leaves the grid only
                            // on its first row; on other rows the base handler moves within the
                            // grid.
                            case "H06560_D_1_C1":
                                if (this.GetIsFirstRow())
                                {
                                    MoveFieldNo("H06560_T_1_1_1");
                                    e_.Handled = true;
                                }
                                break;
                            // Shift-moving back from the field after the grid enters the grid at
                            // its last column.
                            case "H06560_T_2_1_1":
                                this.MoveFieldNo(rowList1, "H06560_D_1_C17", false);
                                e_.Handled = true;
                                break;
                        }
                    }
                    else
                    {//シフトキーを押してないとき
                        switch (e_.FNo)
                        {
                            // Moving forward from the header field enters the grid at its first
                            // column.
                            case "H06560_T_1_1_1":
                                this.MoveFieldNo(rowList1, "H06560_D_1_C1", true);
                                e_.Handled = true;
                                break;
                            // Leaving the last column jumps past the grid only on its final row;
                            // otherwise the base handler moves to the next row.
                            case "H06560_D_1_C17":
                                if (this.GetIsFinalRow())
                                {
                                    MoveFieldNo("H06560_T_2_1_1");
                                    e_.Handled = true;
                                }
                                break;
                        }
                    }
                }
            }
            catch
            {
            }

            // Any exception above is swallowed, and the base navigation then runs unless a case
            // had already set Handled.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// フォームキーダウンイベントです
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // F1 opens this form's PDF help and is marked handled before the base handler sees
                // it.
                Lambda.ShowHelp.ShowPDFHelp(527);
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }
        #endregion

        protected override RowEditState ChangeRowEditStateEx()
        {
            try
            {
                // For a field inside a group, IsTop is true when a group exists before it and
                // IsBottom when one exists after it; with eight groups, index 0 gives IsTop false
                // and index 7 gives IsBottom false.
                int idx = GetIndexOfFieldNoUnit(GetActiveFldNo());
                if (idx >= 0)
                {
                    return new RowEditState()
                    {
                        IsLength = true,
                        IsTop = idx > 0,
                        IsBottom = idx < _fieldNoUnits.Count - 1
                    };
                }
            }
            catch
            {
            }

            // Fields outside the groups, and any exception, fall back to the base edit state.
            return base.ChangeRowEditStateEx();
        }

        public void ExchangeRow(DBEditType editType, RowEditDelegate rowEdit)
        {
            // The caller must not request UP on group 0 or DOWN on group 7, because idx ± 1 would
            // then index outside _fieldNoUnits; ChangeRowEditStateEx reports those limits.
            if (editType == DBEditType.UP ||  editType == DBEditType.DOWN)
            {
                string fieldNo = GetActiveFldNo();
                int idx = GetIndexOfFieldNoUnit(fieldNo);
                if (idx >= 0)
                {
                    bool isUp = (editType == DBEditType.UP);
                    string[] srcFieldNoUnit = GetFieldNoUnit(idx);
                    string[] desFieldNoUnit = GetFieldNoUnit(idx + (isUp ? -1 : 1));

                    // Both groups have ten slots, so each slot is swapped with the slot in the
                    // same position.
                    for (int i = 0; i < srcFieldNoUnit.Length; i++)
                    {
                        ExchangeData(srcFieldNoUnit[i], desFieldNoUnit[i]);
                    }

                    // Recalculation runs before the MDI children are redrawn, so the redraw shows
                    // the recalculated values.
                    D.ForcedInvokeCalculate("H06560");
                    (MdiParent as FormMain).RedrawMDIChildren();
                    StateChange();

                    // fieldNo was read before the swap, so focus follows the moved data into the
                    // neighbouring group.
                    MoveFieldNo(GetDesFieldNo(fieldNo, isUp));

                    return;
                }
            }

            // Every other edit type, and any field outside the groups, goes to the supplied
            // delegate.
            rowEdit(this, editType);
        }

        private string[] GetFieldNoUnit(int index)
        {
            return _fieldNoUnits[index];
        }

        private int GetIndexOfFieldNoUnit(string fieldNo)
        {
            foreach (var fieldNoUnit in _fieldNoUnits)
            {
                for (int i = 0; i < fieldNoUnit.Length; i++)
                {
                    if (fieldNoUnit[i] == fieldNo)
                    {
                        // IndexOf finds the group's list position; each group is a separate array,
                        // so it returns the group that matched.
                        return _fieldNoUnits.IndexOf(fieldNoUnit);
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Swaps the value and attribute of two fields. When one side is empty, the other field is
        /// cleared to "" for CHAR cells or "0" for other cells, with attribute 0. For example,
        /// moving group 1 up pairs H06560_T_3_5_1 with group 0's empty slot, so H06560_T_3_5_1 is
        /// cleared.
        /// </summary>
        private void ExchangeData(string srcFieldNo, string desFieldNo)
        {
            // どっちもDummyの場合は処理なし
            if (srcFieldNo == "" && desFieldNo == "")
            {
                return;
            }

            string srcValue;
            FieldAttribute srcAttr;

            // 行入換の先がDummyでない場合はここに入る
            if (desFieldNo != "")
            {
                // The destination's value and attribute are saved before they are overwritten, so
                // they can still be written to the source.
                srcValue = D[desFieldNo].S;
                srcAttr = D[desFieldNo].A;

                // 行入換の移動元がDummyでない場合はここに入る
                if (srcFieldNo != "")
                {
                    D[desFieldNo].SS = D[srcFieldNo].S;
                    D[desFieldNo].A = D[srcFieldNo].A;
                }
                // 行入換の移動元がDummyの場合はここに入る
                else
                {
                    D[desFieldNo].SS = (GetCell(desFieldNo).ValueType == Lambda.Controls.ValueType.CHAR) ? "" : "0";
                    D[desFieldNo].A = 0;
                }
            }
            else
            {
                srcValue = (GetCell(srcFieldNo).ValueType == Lambda.Controls.ValueType.CHAR) ? "" : "0";
                srcAttr = 0;
            }

            // The source is written last, from the saved copy; an empty source slot receives
            // nothing.
            if (srcFieldNo != "")
            {
                D[srcFieldNo].SS = srcValue;
                D[srcFieldNo].A = srcAttr;
            }
        }

        /// <summary>
        /// Returns the field in the neighbouring group at the same slot as fieldNo. If that slot is
        /// empty, it scans right and then left for the nearest slot that is non-empty in the source
        /// group and takes the neighbour's field there. For example, H06560_T_3_5_1 moving up finds
        /// slot 9 of group 0 empty, has nothing to its right, and lands on H06560_T_3_2_1 at slot
        /// 8.
        /// </summary>
        private string GetDesFieldNo(string fieldNo, bool isUp)
        {
            int idx = GetIndexOfFieldNoUnit(fieldNo);
            string[] srcFieldNoUnit = GetFieldNoUnit(idx);
            string[] desFieldNoUnit = _fieldNoUnits[idx + (isUp ? -1 : 1)];
            int srcIndex = -1;
            for (int i = 0; i < srcFieldNoUnit.Length; i++)
            {
                if (srcFieldNoUnit[i] == fieldNo)
                {
                    srcIndex = i;
                    break;
                }
            }

            //移動先に項目番号がない場合は代替する
            string dest = desFieldNoUnit[srcIndex];
            if (dest == "")
            {
                //右側の移動先で直近のものを選択する
                for (int i = srcIndex + 1; i < srcFieldNoUnit.Length; i++)
                {
                    if (srcFieldNoUnit[i] != "")
                    {
                        dest = desFieldNoUnit[i];
                        break;
                    }
                }

                //左側の移動先で直近のものを選択する
                if (dest == "")
                {
                    for (int i = srcIndex - 1; i >= 0; i--)
                    {
                        if (srcFieldNoUnit[i] != "")
                        {
                            dest = desFieldNoUnit[i];
                            break;
                        }
                    }
                }
            }

            return dest;
        }
    }
}

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_H06560 : FormMDIBase
    {
        /// <summary>
        /// Signature of the fallback that ExchangeRow calls for edits it does not handle itself.
        /// </summary>
        public delegate void RowEditDelegate(FormMDIBase mdiForm, DBEditType editType);
    }
}
