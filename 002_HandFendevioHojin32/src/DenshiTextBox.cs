/*
 * A numeric entry box that lets through only digits, editing keys and a sign toggle, and reformats
 * every text change with Row.GetDisplayValue using a Cell set up as an integer value. Both the
 * sign toggle and the reformat keep the caret at the same distance from the end of the text, so
 * changes at the front do not shift it against the digits. IsDateTime turns off the sign toggle
 * and sets the cell's CommaOff, and LimitInput becomes the cell's MaxInt.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class DenshiTextBox : TextBox
    {
        private bool _isDateTime;
        [Browsable(true)]
        public bool IsDateTime
        {
            get
            {
                return _isDateTime;
            }
            set
            {
                _isDateTime = value;
            }
        }

        /// <summary>
        /// Defaults to 2 and is read on each text change as the cell's MaxInt.
        /// </summary>
        private short _limitInput = 2;
        [Browsable(true)]
        public short LimitInput
        {
            get
            {
                return _limitInput;
            }
            set
            {
                _limitInput = value;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar >= 48 & e.KeyChar <= 57) { }
            else
            {
                // Every non-digit key is swallowed unless a case below clears Handled, so '+' and
                // '-' never insert themselves and act only through the sign toggle.
                e.Handled = true;
                switch (e.KeyChar)
                {
                    case (char)Keys.Back:
                    case (char)Keys.Tab:
                    case '\u0018': // Ctrl+X
                    case '\u0016': // Ctrl+V
                    case '\u0003': // Ctrl+C
                        e.Handled = false;
                        break;
                    case '+':
                    case '-':
                        // If a '-' is already present, either sign key removes it; if there is
                        // none, only '-' inserts one at the front. For "123" with the caret at 1,
                        // num is 2, the text becomes "-123" and the caret goes to 4-2=2, still
                        // before "23".
                        if (!IsDateTime)
                        {
                            if (base.Text.IndexOf("-") != -1)
                            {
                                int num = base.Text.Length - base.SelectionStart;
                                base.Text=base.Text.Remove(base.Text.IndexOf("-"),1);
                                // Keeps SelectionStart from going negative if the text is now
                                // shorter than the saved offset.
                                if (base.Text.Length >= num)
                                    base.SelectionStart = base.Text.Length - num;
                            }
                            else
                            {
                                if (e.KeyChar == '-')
                                {
                                    int num = base.Text.Length - base.SelectionStart;
                                    base.Text = base.Text.Insert(0, "-"); ;
                                    base.SelectionStart = base.Text.Length - num;
                                }
                            }

                        }
                        break;
                }
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(base.Text))
                {
                    int num = base.Text.Length - base.SelectionStart;
                    Cell cell1 = new Cell();
                    cell1.ValueType = Hand.Fendevio.Lambda.Controls.ValueType.整数値_000;
                    cell1.StringNum = false;
                    cell1.CommaOff = IsDateTime;
                    cell1.HalfNum = false;
                    cell1.MaxInt = _limitInput;
                    // Assigning a different Text raises TextChanged again, so the formatted result
                    // passes through this method once more.
                    base.Text = Row.GetDisplayValue(cell1, base.Text);
                    // Clamps the offset so SelectionStart cannot drop below zero when formatting
                    // shortened the text.
                    if (base.Text.Length < num)
                        num = base.Text.Length;
                    base.SelectionStart = base.Text.Length - num;
                }
                // This call is inside the try, so if formatting throws, the catch swallows the
                // exception and TextChanged is not raised for that change.
                base.OnTextChanged(e);
            }
            catch
            {
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            //入力欄選択を行う
            base.SelectAll();
            //IMEを半角英数に変換
            base.ImeMode = ImeMode.Off;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DenshiMaster.DenshiTextBox
            // 
            base.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ResumeLayout(false);

        }
    }
}
