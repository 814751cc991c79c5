/*
 * Draws a strip of heading and input cells and edits one cell at a time by moving a single shared
 * text box over it. The base Row has one record whose values are DataManager fields. Rows repeats
 * the same layout for each DataRow, either stacked or side by side, and reads values from the
 * row's columns and attributes from the matching "A_" columns. A click or MoveFieldNo calls
 * EnterCell, which asks the MDI screen to leave its active cell, then positions, fills and scrolls
 * the editor. InputValue normalizes typed text and passes it to the screen. ProcessMoveKey commits
 * the editor and asks the screen to move.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 一行の入力域：固定セル（見出し）と入力セルを描き、選ばれたセルの上に入力部品（Editor）を置く。
    /// 入力セルの値は DataManager のフィールド、明細（Rows）では明細テーブルの行の列。
    /// </summary>
    public class Row : UserControl
    {
        /// <summary>
        /// One editor is reused for every cell; its Cell being null means no cell is being edited.
        /// </summary>
        readonly laTextBox editor = new laTextBox();
        /// <summary>
        /// -1 means no cell has been entered yet. After HideEditor this index keeps its last value,
        /// but ActiveCell still returns null because editor.Cell is null.
        /// </summary>
        int activeCell = -1;

        public Row()
        {
            DoubleBuffered = true;
            // クリックで行自身はフォーカスを取らない（入力部品が取る）：フィールドの無い枠・見出しの行のクリックで入力中のセルからキーを奪わない
            SetStyle(ControlStyles.Selectable, false);
            editor.Owner = this;
            // Added as a child, so the Bounds set in EnterCell are measured in this row's
            // coordinates.
            Controls.Add(editor);
            // EnterCell sets Editor back to this text box each time a cell is entered.
            Editor = editor;
        }

        public List<Cell> Cells { get; } = new List<Cell>();
        public List<FixedCell> FixedCells { get; } = new List<FixedCell>();
        /// <summary>計算セルの色：入力中のセルの入力部品も塗り直す（画面はセルに入ってからこの色を決める）</summary>
        public LaColorIndex CalcColor
        {
            get { return calcColor; }
            // Only the live editor is recoloured here; painted cells take the new colour on the
            // next repaint, because nothing is invalidated.
            set { calcColor = value; if (ActiveCell != null) { editor.BackColor = GetCellColor(ActiveCell, editor.CurrentRecordNum); } }
        }
        LaColorIndex calcColor;
        public DataManager DataManager { get; set; }
        /// <summary>入力部品（選ばれたセルの上に置かれる）</summary>
        public Control Editor { get; set; }
        public bool IsAtrCalc { get; set; }
        public bool IsMoveControl { get; set; }
        public bool IsScrollEx { get; set; }
        public bool IsStopPaint { get; set; }
        public FormMDIBase MDI { get; set; }
        /// <summary>マイナスの入力を受け付けないフィールド番号</summary>
        public ArrayList MinusCancelFNoList { get; set; }

        /// <summary>描く行の数（明細では DataRows の数）</summary>
        internal virtual int RecordCount { get { return 1; } }
        /// <summary>明細の一行の高さ</summary>
        internal int BandHeight
        {
            get
            {
                int h = 0;
                // The lowest cell edge sets the height; for example, bottoms of 20 and 45 give 45.
                // With no cells the height is 1, so the divisions in OnMouseDown never divide by
                // zero.
                foreach (Cell c in Cells) { h = Math.Max(h, c.Bounds.Bottom); }
                foreach (FixedCell c in FixedCells) { h = Math.Max(h, c.Bounds.Bottom); }
                return Math.Max(h, 1);
            }
        }
        /// <summary>明細の一件の幅</summary>
        internal int BandWidth
        {
            get
            {
                int w = 0;
                foreach (Cell c in Cells) { w = Math.Max(w, c.Bounds.Right); }
                foreach (FixedCell c in FixedCells) { w = Math.Max(w, c.Bounds.Right); }
                return Math.Max(w, 1);
            }
        }
        /// <summary>明細を一件ずつ列として横に並べるなら true（見出しが左に立つ明細表）</summary>
        internal virtual bool Across { get { return false; } }
        /// <summary>record_ 行目の描く域：縦に並べるなら幅いっぱいの帯、横に並べるなら高さいっぱいの列</summary>
        internal Rectangle BandBounds(int record_)
        {
            // For example, with BandHeight 30, record 2 covers y 60 to 90 across the full width;
            // across with BandWidth 100, record 2 starts at x 200.
            return Across ? new Rectangle(record_ * BandWidth, 0, BandWidth, Height) : new Rectangle(0, record_ * BandHeight, Width, BandHeight);
        }
        /// <summary>
        /// The base row has only record 0, and the setter discards its value.
        /// </summary>
        internal virtual int CurrentRecord { get { return 0; } set { } }
        internal virtual DataRow GetDataRow(int record_) { return null; }
        /// <summary>入力中のセルの値を確定する</summary>
        public void ExecuteLeaveCell()
        {
            // Only an editor that implements IInputCompo is asked to commit; any other control is
            // left alone.
            if (Editor is IInputCompo) { ((IInputCompo)Editor).LeaveCell(); }
        }

        /// <summary>
        /// Both conditions must hold, so a hidden editor reports no active cell.
        /// </summary>
        internal Cell ActiveCell { get { return activeCell >= 0 && editor.Cell != null ? Cells[activeCell] : null; } }

        #region 値と属性
        internal string GetValue(Cell cell_, int record_)
        {
            // Cells without a field are blank labels.
            if (string.IsNullOrEmpty(cell_.FieldName)) { return string.Empty; }
            if (cell_.IsDetail)
            {
                DataRow row = GetDataRow(record_);
                // For example, "AB_D_1_C3" reads column "C3" of the record's DataRow. A missing
                // row or column gives an empty string, and DBNull becomes empty through
                // Convert.ToString.
                return (row != null && row.Table.Columns.Contains(cell_.ColumnName)) ? Convert.ToString(row[cell_.ColumnName]) : string.Empty;
            }
            return DataManager != null ? DataManager[cell_.FieldName].S : string.Empty;
        }

        internal FieldAttribute GetAttribute(Cell cell_, int record_)
        {
            // The default enum value stands for "not set" throughout this method.
            FieldAttribute attribute = default(FieldAttribute);
            if (string.IsNullOrEmpty(cell_.FieldName)) { return cell_.Attribute; }
            if (cell_.IsDetail)
            {
                DataRow row = GetDataRow(record_);
                // The attribute sits in a parallel column, for example "A_C3" beside "C3".
                string column = "A_" + cell_.ColumnName;
                object value = (row != null && row.Table.Columns.Contains(column)) ? row[column] : null;
                // A stored attribute may be the enum itself or any value convertible to a byte;
                // DBNull and a missing column leave it unset.
                if (value is FieldAttribute) { attribute = (FieldAttribute)value; }
                else if (value != null && value != DBNull.Value) { attribute = (FieldAttribute)Convert.ToByte(value); }
            }
            else if (DataManager != null)
            {
                attribute = DataManager[cell_.FieldName].A;
            }
            // The designed Cell.Attribute applies whenever the data gives the default value, so
            // stored data cannot force the default over a designed attribute.
            return Equals(attribute, default(FieldAttribute)) ? cell_.Attribute : attribute;
        }

        /// <summary>入力できるセルか：計算・不可・表示のみ・参照不可の属性のセルには入力できない</summary>
        internal bool IsInputCell(Cell cell_, int record_)
        {
            // No DataManager, a read-only DataManager or a label cell never accepts input.
            if (DataManager == null || DataManager.IsReadOnly || string.IsNullOrEmpty(cell_.FieldName)) { return false; }
            // A detail cell needs a real DataRow for that record, so records out of range are not
            // editable.
            if (cell_.IsDetail && GetDataRow(record_) == null) { return false; }
            switch (GetAttribute(cell_, record_))
            {
                case FieldAttribute.計算:
                case FieldAttribute.不可:
                case FieldAttribute.表示のみ:
                case FieldAttribute.参照不可:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>属性の色：計算は行の計算色（CalcColor）、不可は灰色、表示のみは淡い黄色、その他は白</summary>
        internal Color GetCellColor(Cell cell_, int record_)
        {
            // 上書計算 shares the calculation colour, but IsInputCell still allows input into it.
            switch (GetAttribute(cell_, record_))
            {
                case FieldAttribute.計算:
                case FieldAttribute.上書計算:
                    return LaColor.ToColor(CalcColor);
                case FieldAttribute.不可:
                    return Color.Gainsboro;
                case FieldAttribute.表示のみ:
                    return Color.LightYellow;
                default:
                    return Color.White;
            }
        }
        #endregion

        #region 表示
        /// <summary>
        /// セルに表示する文字列：数値セルは整数部を MaxInt 桁・小数部を MaxDec 桁までにし、三桁区切りを付ける
        /// （CommaOff のときは付けない）。数字でない文字列はそのまま。
        /// </summary>
        public static string GetDisplayValue(Cell cell_, string value_)
        {
            string text = value_ ?? string.Empty;
            string clean = text.Replace(",", string.Empty);
            bool minus = clean.StartsWith("-");
            if (minus) { clean = clean.Substring(1); }
            int dot = clean.IndexOf('.');
            string intPart = dot < 0 ? clean : clean.Substring(0, dot);
            string decPart = dot < 0 ? null : clean.Substring(dot + 1);
            // The original text, commas included, comes back unchanged for text cells, an empty
            // integer part such as ".5", or any non-digit; "1.2.3" is returned as is because "2.3"
            // contains a dot.
            if (cell_ == null || !cell_.IsNumber || intPart.Length == 0 || !(intPart + decPart).All(char.IsDigit)) { return text; }
            // The leftmost MaxInt digits are kept. For example, "-1234567.891" with MaxInt 5,
            // MaxDec 2 and commas on becomes "12345", then "12,345", then "-12,345.89".
            if (cell_.MaxInt > 0 && intPart.Length > cell_.MaxInt) { intPart = intPart.Substring(0, cell_.MaxInt); }
            // StringNum keeps leading zeros and never adds commas; for example, "00123" stays
            // "00123".
            if (!cell_.StringNum)
            {
                intPart = intPart.TrimStart('0');
                // All zeros, such as "000", collapse to a single "0".
                if (intPart.Length == 0) { intPart = "0"; }
                // With MaxInt 0 a digit string longer than decimal can hold makes decimal.Parse
                // throw.
                if (!cell_.CommaOff) { intPart = decimal.Parse(intPart, CultureInfo.InvariantCulture).ToString("#,0", CultureInfo.InvariantCulture); }
            }
            // When MaxDec is 0, any decimal part is dropped entirely.
            if (decPart != null && cell_.MaxDec > 0)
            {
                intPart += "." + decPart.Substring(0, Math.Min(decPart.Length, cell_.MaxDec));
            }
            return (minus ? "-" : string.Empty) + intPart;
        }

        /// <summary>
        /// セルに表示するデータの値：数値は三桁区切り（CommaOff のときは無し）、小数は桁を落とさない。
        /// </summary>
        internal static string FormatValue(Cell cell_, string value_)
        {
            decimal number;
            // Text cells, StringNum cells and unparseable values are drawn as they are, with null
            // drawn as empty.
            if (!cell_.IsNumber || cell_.StringNum || !decimal.TryParse(value_, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return value_ ?? string.Empty;
            }
            // Unlike GetDisplayValue, this ignores MaxInt and MaxDec; trailing zeros vanish and
            // more than ten decimals are rounded, so "1234567.50" shows as "1,234,567.5".
            return number.ToString(cell_.CommaOff ? "0.##########" : "#,0.##########", CultureInfo.InvariantCulture);
        }

        /// <summary>半角文字なら true</summary>
        public static bool IsHalfWidth(string char_)
        {
            string text = char_ ?? string.Empty;
            // In code page 932 half-width characters take one byte and full-width ones take two,
            // so the byte count equals the length only when every character is half-width.
            return Encoding.GetEncoding(932).GetByteCount(text) == text.Length;
        }

        /// <summary>
        /// セルの文字数の上限（MaxInt、半角で数える。0 は無制限）に収まるよう切り詰める。
        /// </summary>
        public string LimitInputCheckStr(Cell cell_, string value_)
        {
            // No cell, a limit of 0 or less, or null text leaves the value untouched.
            if (cell_ == null || cell_.MaxInt <= 0 || value_ == null) { return value_; }
            int count = 0;
            for (int i = 0; i < value_.Length; i++)
            {
                count += IsHalfWidth(value_[i].ToString()) ? 1 : 2;
                // Full-width characters count 2. For example, with MaxInt 5, "abあい" reaches 6 at い
                // and is cut to "abあ", so a character that would cross the limit is dropped whole.
                if (count > cell_.MaxInt) { return value_.Substring(0, i); }
            }
            return value_;
        }

        /// <summary>
        /// 複数行セル：行数（MaxLine）と一行の文字数の上限に収める。
        /// </summary>
        public string MultiInputCheckStr(Cell cell_, string value_)
        {
            if (cell_ == null || value_ == null) { return value_; }
            // CRLF is normalized to LF before splitting, so the result always uses CRLF; a lone CR
            // does not start a new line.
            string[] lines = value_.Replace("\r\n", "\n").Split('\n');
            // MaxLine 0 or below counts as one line. For example, MaxLine 2 with three lines keeps
            // the first two, each trimmed by LimitInputCheckStr.
            int count = Math.Min(lines.Length, Math.Max((int)cell_.MaxLine, 1));
            for (int i = 0; i < count; i++) { lines[i] = LimitInputCheckStr(cell_, lines[i]); }
            return string.Join("\r\n", lines, 0, count);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The base paint still runs, so only the cells are suppressed.
            if (IsStopPaint) { return; }
            for (int record = 0; record < RecordCount; record++)
            {
                Rectangle band = BandBounds(record);
                /// <summary>
                /// Only bands that overlap the invalidated area are redrawn.
                /// </summary>
                if (!e.ClipRectangle.IntersectsWith(band)) { continue; }
                PaintBand(e.Graphics, record, band.Location);
            }
        }

        internal virtual Color GetBandColor(int record_) { return BackColor; }

        void PaintBand(Graphics g, int record_, Point offset_)
        {
            using (Brush back = new SolidBrush(GetBandColor(record_)))
            {
                g.FillRectangle(back, BandBounds(record_));
            }
            foreach (FixedCell cell in FixedCells)
            {
                // Empty-bounds headings are skipped, whereas input cells are always drawn.
                if (cell.Bounds.IsEmpty) { continue; }
                Rectangle r = cell.Bounds;
                r.Offset(offset_);
                g.DrawRectangle(Pens.DimGray, r);
                TextRenderer.DrawText(g, cell.Text, Font, r, LaColor.ToForeColor(cell.ForeColor), TextFormatFlags.WordBreak | TextFormatFlags.VerticalCenter);
            }
            foreach (Cell cell in Cells)
            {
                Rectangle r = cell.Bounds;
                r.Offset(offset_);
                using (Brush brush = new SolidBrush(GetCellColor(cell, record_))) { g.FillRectangle(brush, r); }
                g.DrawRectangle(Pens.DimGray, r);
                // 参照不可 hides the value but keeps the box and its colour.
                string text = GetAttribute(cell, record_) == FieldAttribute.参照不可 ? string.Empty : FormatValue(cell, GetValue(cell, record_));
                TextRenderer.DrawText(g, text, Font, r, ForeColor,
                    (cell.IsNumber ? TextFormatFlags.Right : TextFormatFlags.Left) | TextFormatFlags.VerticalCenter |
                    (cell.MultiLine ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine));
            }
        }
        #endregion

        #region 入力
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // For example, with BandHeight 30, a click at Y 95 selects record 3 with its band at y
            // 90, so cells are tested at (X, 5). A record at or past RecordCount ends the loop at
            // once.
            int record = Across ? e.X / BandWidth : e.Y / BandHeight;
            Point offset = BandBounds(record).Location;
            for (int i = 0; i < Cells.Count && record < RecordCount; i++)
            {
                // The first cell containing the point wins; a hit on a label cell stops the search
                // without entering anything.
                if (Cells[i].Bounds.Contains(e.X - offset.X, e.Y - offset.Y)) { if (!string.IsNullOrEmpty(Cells[i].FieldName)) { EnterCell(i, record); } return; }
            }
        }

        /// <summary>セル番号 index_ の record_ 行目に入力部品を置く</summary>
        internal void EnterCell(int index_, int record_)
        {
            // The screen leaves its current cell before this row's active index and record are
            // replaced.
            if (MDI != null) { MDI.LeaveActiveCell(); }
            Cell cell = Cells[index_];
            activeCell = index_;
            // For Rows this moves currentRowNum to the clicked record.
            CurrentRecord = record_;
            Rectangle r = cell.Bounds;
            // Cell bounds are relative to a band, so they are shifted by that band's origin.
            r.Offset(BandBounds(record_).Location);
            if (MDI != null)
            {
                SizeChangeEventArgs size = new SizeChangeEventArgs(cell.FieldName, r.Width);
                MDI.FormMDIBase_InputAreaSizeChange(size);
                // The screen may resize the editor, but its Width is used only when Handled is
                // set.
                if (size.Handled) { r.Width = size.Width; }
            }
            editor.Bounds = r;
            editor.Multiline = cell.MultiLine;
            editor.TextAlign = cell.IsNumber ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            editor.Cell = cell;
            editor.CurrentRecordNum = record_;
            // Detail cells get no DataItem, because their values live in the DataRow chosen by
            // record_.
            editor.DataItem = (!cell.IsDetail && DataManager != null) ? DataManager[cell.FieldName] : null;
            editor.RefreshCell();
            editor.Visible = true;
            Editor = editor;
            if (MDI != null) { MDI.SetActiveRow(this); }
            editor.Focus();
            // 入力部品を明細の域（scrollArea）と画面の見える域に入れる
            if (Parent is ScrollableControl) { ShowEditor((ScrollableControl)Parent); }
            if (MDI != null) { ShowEditor(MDI); MDI.FormMDIBase_EnterCell(editor); }
        }

        /// <summary>
        /// 入力部品が area_ の見える域に入るようにスクロールする。ScrollControlIntoView は使わない：Mono は area_ の子でない部品の
        /// 位置をその親の中の位置のまま取り（明細がスクロール済みならその分また動く）、見える域に自分のスクロールバーを含める。
        /// </summary>
        void ShowEditor(ScrollableControl area_)
        {
            // Containers without AutoScroll are left as they are.
            if (!area_.AutoScroll) { return; }
            Rectangle r = editor.Bounds;
            // This builds the editor's position inside area_ by adding each ancestor's Location,
            // so area_ must be an ancestor of this row.
            for (Control c = this; c != area_; c = c.Parent) { r.Offset(c.Location); }
            // The visible size leaves out any scrollbar that is showing.
            Size shown = area_.ClientSize - new Size(area_.VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0,
                area_.HorizontalScroll.Visible ? SystemInformation.HorizontalScrollBarHeight : 0);
            Point at = area_.AutoScrollPosition;
            // AutoScrollPosition reads back negative, so subtracting it adds the current scroll.
            // For example, with a view height of 300, the editor at 350 to 370 and a scroll of
            // 100, the result is 70 + 100 = 170, which brings the bottom edge to 300; an editor
            // already in view adds 0.
            area_.AutoScrollPosition = new Point(Math.Min(r.Left, Math.Max(r.Right - shown.Width, 0)) - at.X,
                Math.Min(r.Top, Math.Max(r.Bottom - shown.Height, 0)) - at.Y);
        }

        /// <summary>入力部品を外す（値は LeaveCell で確定済み）</summary>
        internal void HideEditor()
        {
            editor.Visible = false;
            editor.Cell = null;
        }

        /// <summary>
        /// 入力を確定する：数値セルは数値に直し（読めない値・許されないマイナスは取り消し）、
        /// 文字数を制限して画面（MDI）に渡す。画面が計算を起こす。
        /// </summary>
        internal void InputValue(Cell cell_, int record_, string text_)
        {
            // The input flag is cleared first, even for cells that reject input.
            editor.IsInput = false;
            if (!IsInputCell(cell_, record_)) { return; }
            string value = text_ ?? string.Empty;
            if (cell_.IsNumber)
            {
                decimal number;
                // A blank number is stored as "0".
                if (value.Trim().Length == 0) { value = "0"; }
                else if (!decimal.TryParse(value.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out number) ||
                         (number < 0 && MinusCancelFNoList != null && MinusCancelFNoList.Contains(cell_.FieldName)))
                {
                    editor.RefreshCell();
                    return;
                }
                else { value = number.ToString(CultureInfo.InvariantCulture); }
            }
            else
            {
                value = cell_.MultiLine ? MultiInputCheckStr(cell_, value) : LimitInputCheckStr(cell_, value);
            }
            // Values are compared as strings, so an unchanged value is not sent, while "1234.50"
            // against a stored "1234.5" still counts as a change.
            if (value == GetValue(cell_, record_)) { return; }
            // The DataRow is null for single-item cells, and the last argument tells the screen
            // whether the attribute is 上書計算.
            if (MDI != null) { MDI.InputValue(this, cell_, GetDataRow(record_), value, GetAttribute(cell_, record_) == FieldAttribute.上書計算); }
        }

        /// <summary>移動キー（Tab・Enter・上下）なら入力を確定し画面のセル移動を起こす</summary>
        internal bool ProcessMoveKey(Keys keyData_)
        {
            // Modifiers are stripped only for this test, so Shift+Tab counts as Tab while the
            // screen still receives the full keyData.
            Keys key = keyData_ & Keys.KeyCode;
            if (key != Keys.Tab && key != Keys.Return && key != Keys.Up && key != Keys.Down) { return false; }
            // A multiline editor keeps Enter and the arrow keys for itself, so only Tab leaves it.
            if (editor.Multiline && key != Keys.Tab) { return false; }
            Cell cell = editor.Cell;
            editor.LeaveCell();
            if (MDI != null && cell != null) { MDI.FormMDIBase_MovingCell(new MoveEventArgs(cell.FieldName, new KeyEventArgs(keyData_))); }
            // Returning true marks the key as used by this method.
            return true;
        }

        /// <summary>フィールド番号のセルの番号（無ければ -1）</summary>
        internal int IndexOf(string fno_)
        {
            // Returns the first cell with that field number.
            return Cells.FindIndex(c => c.FieldName == fno_);
        }

        /// <summary>セルに入れる（入力できる）なら true</summary>
        public bool IsMoveCell(string fno_)
        {
            return IsMoveCell(fno_, CurrentRecord);
        }

        public bool IsMoveCell(string fno_, int record_)
        {
            int index = IndexOf(fno_);
            // The record must be in range and the cell must accept input.
            return index >= 0 && record_ >= 0 && record_ < RecordCount && IsInputCell(Cells[index], record_);
        }

        /// <summary>この行のフィールド番号のセルへ移る</summary>
        public void MoveFieldNo(string fno_)
        {
            int index = IndexOf(fno_);
            // Stays on the current record, which is always 0 in the base Row.
            if (index >= 0 && CurrentRecord < RecordCount) { EnterCell(index, CurrentRecord); }
        }

        /// <summary>この行（明細なら入力中の行）のセルへ移る</summary>
        public void MoveControl(Cell cell_)
        {
            MoveFieldNo(cell_.FieldName);
        }
        #endregion
    }

    /// <summary>
    /// 明細の行：Cells を一行の雛形として DataRows の行ごとに繰り返して描く。
    /// </summary>
    public class Rows : Row
    {
        /// <summary>行が固定（削除できない）であることを示す属性</summary>
        public static readonly FieldAttribute LTrue = FieldAttribute.Lock;

        DataRow[] dataRows;
        int currentRowNum;

        public RowList RowList { get; internal set; }

        public DataRow[] DataRows
        {
            get { return dataRows; }
            set
            {
                dataRows = value;
                // The current row is clamped when the new array is shorter; for example, 5 rows
                // with a current index of 7 give 4, and null or empty gives 0.
                if (currentRowNum >= AllRowsCount) { currentRowNum = Math.Max(AllRowsCount - 1, 0); }
                // The control is sized to hold every band, and never less than 1 pixel.
                if (Across) { Size = new Size(Math.Max(BandWidth * RecordCount, 1), BandHeight); }
                else { Height = Math.Max(BandHeight * RecordCount, 1); }
                Invalidate();
            }
        }

        public int CurrentRowNum
        {
            get { return currentRowNum; }
            // The setter neither clamps the index nor repaints.
            set { currentRowNum = value; }
        }

        public int AllRowsCount { get { return dataRows != null ? dataRows.Length : 0; } }

        internal override int RecordCount { get { return AllRowsCount; } }
        /// <summary>
        /// IsHeaderBeside switches the layout to one column per record.
        /// </summary>
        internal override bool Across { get { return RowList != null && RowList.IsHeaderBeside; } }
        internal override int CurrentRecord { get { return currentRowNum; } set { currentRowNum = value; } }

        internal override DataRow GetDataRow(int record_)
        {
            // An out-of-range record gives null, which makes GetValue empty and IsInputCell false.
            return (dataRows != null && record_ >= 0 && record_ < dataRows.Length) ? dataRows[record_] : null;
        }

        internal override Color GetBandColor(int record_)
        {
            // Records 1, 3, 5 and so on use the alternating colour when a RowList is set.
            return (RowList != null && record_ % 2 == 1) ? RowList.AlternatingRowColor : BackColor;
        }
    }
}
