// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the integer editor of Infragistics.Win.UltraWinEditors (the office details dialog of the
// local tax schedule), built on NumericUpDown.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>An editor of whole numbers whose Value, MinValue and MaxValue are objects (a DataRow's value goes in as it is).</summary>
    public class UltraNumericEditor : NumericUpDown
    {
        public UltraNumericEditor()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
        }

        /// <summary>The number (an int); null or DBNull gives 0, a value outside MinValue..MaxValue is brought inside.</summary>
        public new object Value
        {
            get { return (int)base.Value; }
            set
            {
                decimal v = value == null || value is DBNull ? 0m : Convert.ToDecimal(value);
                base.Value = Math.Max(Minimum, Math.Min(Maximum, decimal.Truncate(v)));
            }
        }

        public object MinValue
        {
            get { return (int)Minimum; }
            set { Minimum = Convert.ToDecimal(value); }
        }

        public object MaxValue
        {
            get { return (int)Maximum; }
            set { Maximum = Convert.ToDecimal(value); }
        }
    }
}
