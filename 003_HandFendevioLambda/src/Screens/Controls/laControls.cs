/*
 * Defines the in-cell editors that a row places over its active cell: a text box, a drop-down
 * list, a check box and a radio-button group, plus a button and a radio button that carry cell
 * context. The text box, list and radio group hold an owning Row, a Cell and a record number.
 * Through these, RefreshCell reads the current value and input state from the row, and LeaveCell
 * or a click writes a value back through Row.InputValue. Before its own key handling, each of
 * these three offers the key to the row's ProcessMoveKey.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 入力部品（行の編集コントロール）の共通の操作
    /// </summary>
    public interface IInputCompo
    {
        /// <summary>入力中の値を確定する</summary>
        void LeaveCell();
        /// <summary>データの値を表示し直す</summary>
        void RefreshCell();
    }

    /// <summary>
    /// テキスト入力部品。行（Row）がセルの上に置き、確定した値を DataItem に入れる。
    /// </summary>
    public class laTextBox : TextBox, IInputCompo
    {
        /// <summary>
        /// The editor starts hidden and has a single-line border when shown.
        /// </summary>
        public laTextBox() { Visible = false; BorderStyle = BorderStyle.FixedSingle; }

        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public DataItem DataItem { get; set; }
        /// <summary>
        /// IsInput becomes true only when the user changes the text, so LeaveCell leaves the stored
        /// value alone when the cell was visited but not edited.
        /// </summary>
        public bool IsInput { get; set; }
        internal Row Owner { get; set; }
        /// <summary>
        /// Set only while RefreshCell assigns Text, so that the assignment is not taken as user
        /// input in OnTextChanged.
        /// </summary>
        bool refreshing;

        public void LeaveCell()
        {
            // Nothing is written unless the editor is attached to a row and cell and the text was
            // edited since the last refresh.
            if (Owner != null && Cell != null && IsInput) { Owner.InputValue(Cell, CurrentRecordNum, Text); }
        }

        public void RefreshCell()
        {
            if (Owner != null && Cell != null)
            {
                refreshing = true;
                // Text is set with refreshing on, and IsInput is cleared afterwards, so the
                // freshly loaded value counts as unchanged.
                Text = Row.FormatValue(Cell, Owner.GetValue(Cell, CurrentRecordNum));
                refreshing = false;
                IsInput = false;
                // Whether the cell accepts input and its color are both read from the owning row
                // for this cell and record.
                ReadOnly = !Owner.IsInputCell(Cell, CurrentRecordNum);
                BackColor = Owner.GetCellColor(Cell, CurrentRecordNum);
                // Selecting all the text lets the next keystroke replace the whole value.
                SelectAll();
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!refreshing) { IsInput = true; }
        }

        protected override void OnLeave(EventArgs e)
        {
            LeaveCell();
            base.OnLeave(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A key the row uses for moving is consumed here, so the text box does not also act on
            // it.
            if (Owner != null && Cell != null && Owner.ProcessMoveKey(keyData)) { return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>
    /// 一覧から選ぶ入力部品。入力部品が List のセルでは、画面がフィールドのその行の一覧（DataItem.L）の値を Items にして
    /// セルの上に置き（Owner はその行）、クリックで選ばれた値をセルに入れる。
    /// </summary>
    public class laComboBox : ComboBox, IInputCompo
    {
        public laComboBox() { Visible = false; }
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public DataItem DataItem { get; set; }
        public bool IsInput { get; set; }
        public bool IsNoChangeBeforeCalc { get; set; }
        internal Row Owner { get; set; }
        /// <summary>キーで選んだ値はセルを離れるとき（開いた一覧では Enter のとき）に入れる（Mono はリストのクリックにだけ SelectionChangeCommitted を起こす）</summary>
        public void LeaveCell()
        {
            // With no item selected (SelectedIndex -1), nothing is written; otherwise the selected
            // item is turned into a string and sent to the row.
            if (Owner != null && Cell != null && SelectedIndex >= 0) { Owner.InputValue(Cell, CurrentRecordNum, Convert.ToString(SelectedItem)); }
        }

        public void RefreshCell()
        {
            // Without an owning row and cell, the box only shows the DataItem's S value as its
            // text.
            if (Owner == null || Cell == null) { if (DataItem != null) { Text = DataItem.S; } return; }
            // When the stored value is not among the Items, IndexOf returns -1 and the selection
            // is cleared.
            SelectedIndex = Items.IndexOf(Owner.GetValue(Cell, CurrentRecordNum));
            Enabled = Owner.IsInputCell(Cell, CurrentRecordNum);
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            // A committed choice from the list is written at once instead of waiting for the cell
            // to be left.
            LeaveCell();
        }

        /// <summary>一覧が閉じているとき、移動キーでセルを移る（Alt+↓ は一覧を開く）。開いているとき、↑↓ と Enter は一覧のもの（Enter で選んだ値を入れる）、Tab・Shift+Tab は一覧を閉じて閉じたときと同じにセルを移る（選んだ値を入れる）</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Tab closes an open list first, so the next check sees a closed list and hands Tab to
            // the row's move handling.
            if (DroppedDown && (keyData & Keys.KeyCode) == Keys.Tab) { DroppedDown = false; }
            // Keys with Alt are not offered to the row, so Alt+Down reaches the base class and
            // opens the list.
            if (Owner != null && Cell != null && !DroppedDown && (keyData & Keys.Alt) == 0 && Owner.ProcessMoveKey(keyData)) { return true; }
            // Returning false leaves Up and Down to the open list for moving its highlight.
            if (DroppedDown && (keyData == Keys.Up || keyData == Keys.Down)) { return false; }
            // Enter on an open list closes it and writes the chosen item; returning true keeps
            // Enter from also moving to another cell.
            if (DroppedDown && keyData == Keys.Return) { DroppedDown = false; LeaveCell(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class laCheckBox : CheckBox, IInputCompo
    {
        public laCheckBox() { Visible = false; }
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public DataItem DataItem { get; set; }
        public void LeaveCell() { }
        /// <summary>
        /// The box is checked only when the DataItem's S value is exactly "1"; any other value, or
        /// no DataItem, leaves Checked as it is.
        /// </summary>
        public void RefreshCell() { if (DataItem != null) { Checked = DataItem.S == "1"; } }
    }

    public class laRadioButton : RadioButton
    {
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click is passed on only when the button's direct parent is a laRadioGroup.
            if (Parent is laRadioGroup) { ((laRadioGroup)Parent).Choose(this); }
        }
    }

    /// <summary>
    /// ラジオボタンの組：選ばれた順番（0 から）がフィールドの値。入力部品が Radio のセルでは、画面がセルの上に置き
    /// （Owner はその行）、押されたボタンの番号をセルに入れる。
    /// </summary>
    public class laRadioGroup : Panel, IInputCompo
    {
        public laRadioGroup() { Visible = false; }
        /// <summary>
        /// A button's position in this list is the value the group stores.
        /// </summary>
        public List<laRadioButton> RadioButton { get; } = new List<laRadioButton>();
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public DataItem DataItem { get; set; }
        public bool IsDBFirstSetting { get; set; }
        internal Row Owner { get; set; }
        public string GetFldNo() { return Cell != null ? Cell.FieldName : null; }
        public void LeaveCell() { }
        public void RefreshCell()
        {
            int index;
            // The value comes from the owning row when there is one, otherwise from the DataItem,
            // otherwise it is null.
            string value = (Owner != null && Cell != null) ? Owner.GetValue(Cell, CurrentRecordNum) : DataItem != null ? DataItem.S : null;
            // Only a whole number within the button range checks a button; for example, "2" with
            // three buttons checks the third, while "x" or "5" leaves the current checks
            // unchanged.
            if (int.TryParse(value, out index) && index >= 0 && index < RadioButton.Count)
            {
                RadioButton[index].Checked = true;
            }
            if (Owner != null && Cell != null) { Enabled = Owner.IsInputCell(Cell, CurrentRecordNum); }
        }

        internal void Choose(laRadioButton button_)
        {
            // The clicked button's index is written as text; a button missing from the list gives
            // "-1".
            if (Owner != null && Cell != null) { Owner.InputValue(Cell, CurrentRecordNum, RadioButton.IndexOf(button_).ToString()); }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Owner != null && Cell != null && Owner.ProcessMoveKey(keyData)) { return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class laButton : Button
    {
        public laButton()
        {
        }

        public laButton(System.ComponentModel.IContainer container_)
        {
            // Adding itself to the container ties the button's disposal to the container's.
            container_.Add(this);
        }

        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public DataItem DataItem { get; set; }
    }
}
