/*
 * Tracks one subtotal level while rows are printed. The caller passes each row's grouping value to
 * an IsModified overload, and a true result means the open group has ended. The closed group's
 * value stays readable through PreRecordValue and TitleText until Reset clears it and records
 * where the next group starts; the next IsModified call then opens that group. Text gives the
 * string to print on the detail row, replacing repeated values with a ditto mark.
 */
namespace Hand.Fendevio.Check
{
    /// <summary>
    /// 小計１段分（科目小計・任意小計）の状態。UchiwakeTempData が行ごとに集計項目の値を渡し、
    /// 値が変わったか（小計行を出すか）、小計行の名称、明細行に印字する文字列を受け取る。
    /// </summary>
    public class SubTotal
    {
        /// <summary>いま集計中のグループの値（最初の行の前と Reset の後は null）</summary>
        private string recordValue = null;

        /// <summary>最後に IsModified に渡された値（表示用）</summary>
        private string currentText = string.Empty;

        /// <summary>集計中のグループで同じ値が続いているか</summary>
        private bool isRepeat = false;

        /// <summary>集計項目の名称</summary>
        public string ItemName { get; set; }

        /// <summary>集計項目の列名（"C4" など）。複数列・日付の集計では先頭の列</summary>
        public string FieldName { get; set; }

        /// <summary>小計を行うか</summary>
        public bool IsActived { get; set; }

        /// <summary>頁先頭・小計行の直後：次に印字する値を省略しない</summary>
        public bool IsTop { get; set; }

        /// <summary>日付集計の種類（20・30：年月日、32：年月、40：年、99：複数列、0：１列）</summary>
        public int IsDate { get; set; }

        /// <summary>集計項目の列数</summary>
        public int FieldLength { get; set; }

        /// <summary>同じ値が続く行の印字（0：そのまま印字、それ以外：〃）</summary>
        public int SameData { get; set; }

        /// <summary>集計項目の文字列行数</summary>
        public int LineCount { get; set; }

        /// <summary>小計行の名称（空なら集計した値に「計」を付ける）</summary>
        public string TitleName { get; set; }

        /// <summary>このグループの集計開始位置（出力テーブルの行数）</summary>
        public int Index { get; private set; }

        /// <summary>日付集計の年・月・日の列（年は先頭列、月・日はその次の列）</summary>
        public string FieldYear { get { return this.FieldName; } }
        /// <summary>
        /// Month and day columns follow the year column. For FieldName "C4", Substring(1) parses to
        /// 4, so FieldMonth is "C5" and FieldDay is "C6". FieldName must be "C" followed by digits,
        /// or int.Parse throws.
        /// </summary>
        public string FieldMonth { get { return "C" + (int.Parse(this.FieldName.Substring(1)) + 1); } }
        public string FieldDay { get { return "C" + (int.Parse(this.FieldName.Substring(1)) + 2); } }

        /// <summary>閉じようとしているグループの値</summary>
        public string PreRecordValue { get { return this.recordValue ?? string.Empty; } }

        /// <summary>小計行の名称</summary>
        public string TitleText
        {
            get { return string.IsNullOrEmpty(this.TitleName) ? this.PreRecordValue + "計" : this.TitleName; }
        }

        /// <summary>
        /// 明細行に印字する値。同じ値が続く行は SameData の指定で「〃」とする。頁先頭・小計直後の
        /// 行は値を印字し、その印字で IsTop は解除される。
        /// </summary>
        public string Text
        {
            get
            {
                string text = (this.isRepeat && !this.IsTop && this.SameData != 0) ? "〃" : this.currentText;
                // Reading Text clears IsTop, so the getter has a side effect and should be read
                // once per printed row; a second read of a repeated value returns the ditto mark.
                this.IsTop = false;
                return text;
            }
        }

        /// <summary>
        /// 値の変化を調べる。変化したときは true を返し、グループは閉じるまで（Reset まで）前の値の
        /// ままとする。最初の行と Reset 後の行はそのグループを開き、false を返す。
        /// </summary>
        public bool IsModified(string value_)
        {
            return this.IsModified(value_, value_);
        }

        /// <summary>年・月・日で値の変化を調べる</summary>
        public bool IsModified(string year_, string month_, string day_)
        {
            // TrimEnd removes empty trailing parts, so year "5", month "4" and an empty day
            // compare as "5/4"; the display text is empty for date groups.
            return this.IsModified(string.Join("/", year_, month_, day_).TrimEnd('/'), string.Empty);
        }

        /// <summary>連続する複数列の値で変化を調べる</summary>
        public bool IsModified(string[] values_)
        {
            // Multi-column values compare as one joined string; only a single column keeps its
            // value as display text.
            return this.IsModified(string.Concat(values_), values_.Length == 1 ? values_[0] : string.Empty);
        }

        private bool IsModified(string value_, string text_)
        {
            // Trace for the values A, A, B: the first A opens the group and returns false with no
            // repeat. The second A returns false with isRepeat set. B returns true while
            // recordValue stays A, so TitleText gives "A計".
            bool modified = this.recordValue != null && this.recordValue != value_;
            this.isRepeat = this.recordValue != null && !modified;
            this.currentText = text_;
            if (this.recordValue == null)
            {
                this.recordValue = value_;
            }
            return modified;
        }

        /// <summary>グループを閉じ、次のグループの集計開始位置を覚える</summary>
        public void Reset(int index_)
        {
            this.Index = index_;
            this.recordValue = null;
        }
    }
}
