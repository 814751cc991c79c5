namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 帳票項目名。"H02000_T_1_1_3" は タグ名 H02000、要素１～３ が 1,1,3。
    /// 明細の "H02000_D_1_C5" は 要素１ がデータ行配列の番号（１から）、Column が列名 C5、要素３ が 5
    /// （"DATLST_D_1_NAME" の Column は NAME）。
    /// "X_NOZEISHANM" や "PRINT_PageNo" は タグ名 の後が 要素１。明細（DataKind.Data）の "XBRLBS_LabelValue" は Column が LabelValue。
    /// </summary>
    public class FieldNameClass
    {
        readonly string name;

        /// <summary>データマネージャの項目を指す項目名</summary>
        public FieldNameClass(string name_)
            : this(name_, DataKind.Text)
        {
        }

        public FieldNameClass(string name_, DataKind kind_)
        {
            name = name_;
            _データ種類 = kind_;
            string[] parts = name_.Split('_');
            タグ名 = parts[0];
            int i = (parts.Length >= 4 && parts[1].Length == 1) ? 2 : 1;
            要素１ = parts.Length > i ? parts[i] : string.Empty;
            if (kind_ == DataKind.Data && parts.Length == 2)
            {
                // 表の列を名指す明細の項目（"XBRLBS_LabelValue" の Column は LabelValue）
                Column = parts[1];
                要素２ = 要素３ = string.Empty;
            }
            else if (i == 2 && parts[1] == "D" || parts.Length == i + 2 && parts[i + 1].StartsWith("C"))
            {
                // 明細の列名は "D_n_" の後ろ全部（"DATLST_D_1_X_Number" は X_Number）
                Column = string.Join("_", parts, i + 1, parts.Length - i - 1);
                要素２ = string.Empty;
                要素３ = Column.Substring(1);
            }
            else
            {
                要素２ = parts.Length > i + 1 ? parts[i + 1] : string.Empty;
                要素３ = parts.Length > i + 2 ? parts[i + 2] : string.Empty;
                Column = string.Empty;
            }
        }

        public DataKind _データ種類 { get; set; }
        public string タグ名 { get; private set; }
        public string 要素１ { get; private set; }
        public string 要素２ { get; private set; }
        public string 要素３ { get; private set; }
        /// <summary>明細項目の列名（明細でなければ空）</summary>
        public string Column { get; private set; }

        public override string ToString()
        {
            return name;
        }

        public static explicit operator string(FieldNameClass fieldname_)
        {
            return fieldname_?.name;
        }
    }
}
