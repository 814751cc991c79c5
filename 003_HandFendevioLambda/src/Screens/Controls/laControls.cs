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
        public laTextBox() { Visible = false; BorderStyle = BorderStyle.FixedSingle; }

        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public DataItem DataItem { get; set; }
        public bool IsInput { get; set; }
        internal Row Owner { get; set; }
        bool refreshing;

        public void LeaveCell()
        {
            if (Owner != null && Cell != null && IsInput) { Owner.InputValue(Cell, CurrentRecordNum, Text); }
        }

        public void RefreshCell()
        {
            if (Owner != null && Cell != null)
            {
                refreshing = true;
                Text = Row.FormatValue(Cell, Owner.GetValue(Cell, CurrentRecordNum));
                refreshing = false;
                IsInput = false;
                ReadOnly = !Owner.IsInputCell(Cell, CurrentRecordNum);
                BackColor = Owner.GetCellColor(Cell, CurrentRecordNum);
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
            if (Owner != null && Cell != null && Owner.ProcessMoveKey(keyData)) { return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class laComboBox : ComboBox, IInputCompo
    {
        public laComboBox() { Visible = false; }
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public DataItem DataItem { get; set; }
        public bool IsInput { get; set; }
        public bool IsNoChangeBeforeCalc { get; set; }
        public void LeaveCell() { }
        public void RefreshCell() { if (DataItem != null) { Text = DataItem.S; } }
    }

    public class laCheckBox : CheckBox, IInputCompo
    {
        public laCheckBox() { Visible = false; }
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public DataItem DataItem { get; set; }
        public void LeaveCell() { }
        public void RefreshCell() { if (DataItem != null) { Checked = DataItem.S == "1"; } }
    }

    public class laRadioButton : RadioButton
    {
    }

    /// <summary>
    /// ラジオボタンの組：選ばれた順番（0 から）がフィールドの値。
    /// </summary>
    public class laRadioGroup : Panel, IInputCompo
    {
        public laRadioGroup() { Visible = false; }
        public List<laRadioButton> RadioButton { get; } = new List<laRadioButton>();
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public DataItem DataItem { get; set; }
        public bool IsDBFirstSetting { get; set; }
        public string GetFldNo() { return Cell != null ? Cell.FieldName : null; }
        public void LeaveCell() { }
        public void RefreshCell()
        {
            int index;
            if (DataItem != null && int.TryParse(DataItem.S, out index) && index >= 0 && index < RadioButton.Count)
            {
                RadioButton[index].Checked = true;
            }
        }
    }

    public class laButton : Button
    {
        public laButton()
        {
        }

        public laButton(System.ComponentModel.IContainer container_)
        {
            container_.Add(this);
        }

        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public DataItem DataItem { get; set; }
    }
}
