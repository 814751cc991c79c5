/*
 * Describes input cells and text-only heading cells, and turns each into a single
 * "Name=Value;Name=Value" string and back. Cell holds layout, value type, input control kind,
 * digit limits and move targets. It works out whether it is a detail cell, its column name and its
 * form ID from FieldName alone. CellConverter<T> builds a fresh T and sets each named property
 * through that property's own TypeConverter using the invariant culture. When writing, it skips
 * properties whose value is null or equals the value on a freshly constructed T, so default values
 * never appear in the string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 入力セル：DataManager の一つのフィールドに結び付く。単一項目は &lt;ID&gt;_T_.. 、
    /// 明細は &lt;ID&gt;_D_&lt;n&gt;_C&lt;k&gt;（明細テーブル &lt;ID&gt;&lt;n&gt; の列 C&lt;k&gt;）。
    /// </summary>
    [TypeConverter(typeof(CellConverter<Cell>))]
    public class Cell
    {
        public string FieldName { get; set; }
        /// <summary>行（Row）の中の位置</summary>
        public Point Location { get; set; }
        public Size Size { get; set; }
        internal Rectangle Bounds { get { return new Rectangle(Location, Size); } }
        public ValueType ValueType { get; set; }
        /// <summary>入力部品の種類</summary>
        public CellControl ControlType { get; set; }
        public FieldAttribute Attribute { get; set; }
        /// <summary>数値は整数部の桁数、文字列は半角で数えた文字数の上限（0 は無制限）</summary>
        public short MaxInt { get; set; }
        /// <summary>小数部の桁数</summary>
        public short MaxDec { get; set; }
        /// <summary>三桁区切りをしない</summary>
        public bool CommaOff { get; set; }
        /// <summary>半角数字だけの入力</summary>
        public bool HalfNum { get; set; }
        public bool MultiLine { get; set; }
        /// <summary>複数行セルの行数</summary>
        public short MaxLine { get; set; } = 1;
        /// <summary>数字の文字列（末尾の小数点を付けない）</summary>
        public bool StringNum { get; set; }
        /// <summary>Tab/Enter・Shift+Tab・右矢印で移る先のフィールド番号（空は並び順）</summary>
        public string MoveNext { get; set; } = string.Empty;
        public string MovePrev { get; set; } = string.Empty;
        public string MoveRight { get; set; } = string.Empty;

        /// <summary>明細セルのとき true</summary>
        internal bool IsDetail
        {
            // A null FieldName counts as a single item; FormId uses this result to choose which
            // separator to search for.
            get { return FieldName != null && FieldName.Contains("_D_"); }
        }

        /// <summary>明細セルの列名（C&lt;k&gt;）</summary>
        internal string ColumnName
        {
            // Takes the text after the last underscore; for example, "AB_D_1_C3" gives "C3". It
            // throws when FieldName is null.
            get { return FieldName.Substring(FieldName.LastIndexOf('_') + 1); }
        }

        /// <summary>フィールドの帳票ID（計算クラスの FormName）</summary>
        internal string FormId
        {
            get
            {
                // For example, "AB_T_01" finds the separator at 2 and gives "AB". When the
                // separator is missing or at position 0, the whole FieldName is returned.
                int i = FieldName.IndexOf(IsDetail ? "_D_" : "_T_");
                return i > 0 ? FieldName.Substring(0, i) : FieldName;
            }
        }

        internal bool IsNumber
        {
            // Text and CHAR share the value of 文字列, so those three count as text and every other
            // value counts as a number.
            get { return ValueType != ValueType.文字列; }
        }
    }

    /// <summary>
    /// セルの入力部品の種類：Calc は数値の入力、Text は文字列の入力、Radio は画面のラジオボタンの組（laRadioGroup：
    /// 選んだボタンの番号 0.. が値）、List は画面のコンボボックス（laComboBox：フィールドの一覧から選んだ値）
    /// </summary>
    public enum CellControl
    {
        Calc,
        Text,
        Radio,
        List,
    }

    /// <summary>
    /// 見出しの固定セル（文字だけ）
    /// </summary>
    [TypeConverter(typeof(CellConverter<FixedCell>))]
    public class FixedCell
    {
        public string Text { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        /// <summary>文字の色</summary>
        public LaColorIndex ForeColor { get; set; } = LaColorIndex.Black;
        internal Rectangle Bounds { get { return new Rectangle(Location, Size); } }
    }

    /// <summary>
    /// .resx の文字列 "名前=値;名前=値…" と Cell・FixedCell を相互に変換する。
    /// 値は各プロパティの型の TypeConverter（不変カルチャ）で読む。
    /// </summary>
    public class CellConverter<T> : TypeConverter where T : new()
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            // Any source that is not a string goes to the base converter, which throws
            // NotSupportedException for types it cannot handle.
            if (text == null) { return base.ConvertFrom(context, culture, value); }
            // Starting from a new T keeps the initializer defaults (MaxLine 1, empty move targets,
            // black text) for properties the string leaves out.
            object cell = new T();
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(typeof(T));
            // Values cannot contain ';' because the whole text is split on it first; for example,
            // "FieldName=AB_T_01;MaxInt=5" sets two properties.
            foreach (string pair in text.Split(';'))
            {
                int eq = pair.IndexOf('=');
                // Only the first '=' splits a pair, so a value may contain '='; pairs with no name
                // or no '=' are skipped.
                if (eq <= 0) { continue; }
                PropertyDescriptor prop = props[pair.Substring(0, eq)];
                // Names that match no public property of T are ignored rather than rejected.
                if (prop == null) { continue; }
                // The property's own converter parses the value; for example, Location reads "10,
                // 20" through PointConverter.
                prop.SetValue(cell, prop.Converter.ConvertFromInvariantString(pair.Substring(eq + 1)));
            }
            return cell;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType != typeof(string) || value == null) { return base.ConvertTo(context, culture, value, destinationType); }
            StringBuilder text = new StringBuilder();
            // A default instance serves as the reference for which values are worth writing.
            object blank = new T();
            // Only public properties are listed, so internal members such as Bounds, IsDetail and
            // ColumnName never enter the string.
            foreach (PropertyDescriptor prop in TypeDescriptor.GetProperties(value))
            {
                object v = prop.GetValue(value);
                // For example, MaxLine = 1, an empty MoveNext or a null FieldName is left out.
                if (v == null || Equals(v, prop.GetValue(blank))) { continue; }
                if (text.Length > 0) { text.Append(';'); }
                text.Append(prop.Name).Append('=').Append(prop.Converter.ConvertToInvariantString(v));
            }
            return text.ToString();
        }
    }
}
