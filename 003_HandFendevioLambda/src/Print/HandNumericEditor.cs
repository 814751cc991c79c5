/*
 * Wraps a right-aligned text box as a numeric entry. Value is read back from the text on every
 * get, clamped to MinValue and MaxValue, and returned as a double or a rounded int.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 数値の入力欄。NumericType が Double なら Value は double、それ以外は int。
    /// 範囲外の値は MinValue / MaxValue に収める。
    /// </summary>
    public class HandNumericEditor : UserControl, ISupportInitialize
    {
        readonly TextBox textBox = new TextBox();

        public HandNumericEditor()
        {
            textBox.Dock = DockStyle.Fill;
            textBox.TextAlign = HorizontalAlignment.Right;
            // Forwards the inner box's Leave so that handlers attached to this control run when
            // the text box loses focus.
            textBox.Leave += (s, e) => OnLeave(e);
            Controls.Add(textBox);
            Value = 0;
        }

        public void BeginInit() { }
        public void EndInit() { }

        public NumericType NumericType { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        /// <summary>入力書式（例 "{double:3.1}"）。小数の桁は NumericType が決める</summary>
        public string MaskInput { get; set; }
        public char PromptChar { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public bool UseAppStyling { get; set; }

        public object Value
        {
            get
            {
                double d;
                // Text that fails to parse with the invariant culture reads as 0, and the clamp
                // then applies: with MinValue 1, empty text gives 1.
                if (!double.TryParse(textBox.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    d = 0;
                if (MinValue != null)
                    d = Math.Max(d, Convert.ToDouble(MinValue));
                if (MaxValue != null)
                    d = Math.Min(d, Convert.ToDouble(MaxValue));
                // Math.Round rounds halves to even, so 2.5 gives 2 and 3.5 gives 4.
                return NumericType == NumericType.Double ? (object)d : (int)Math.Round(d);
            }
            set
            {
                textBox.Text = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
