/*
 * Draws a form page by page, converting millimetre layout coordinates to the Graphics object's
 * units. Without a loaded layout, DrawPage renders the DrawItems strings; otherwise it walks the
 * layout items for the current SheetNo and derives a detail row per line. In DrawItem,
 * OnDataManager fetches the value and sets the shared valueIsZero flag. onProcessData, the zero
 * rule and onJudgeJyoken may then edit or suppress the item before Render or RenderBoxed draws it
 * and records it in DrawnItems. DrawPage sets unit and CurPageNo first, for everything it calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 帳票１種類分の描画。レイアウト（印刷文面管理ＤＬＬの、ＩＤと同じ名前の資源）の各項目を、
    /// データマネージャ（明細は DataRows）の値で頁ごとに描く。頁数は MaxPageNo。
    /// 印刷文面管理ＤＬＬなしで作った描画（レイアウトなし）は、プリンタの用紙に、派生クラスが DrawItems に
    /// 登録した項目（"項目名=文字"）を描く（位置と文字は onJudgeJyoken が決める）。
    /// 数値が０の項目は onJyokenZero のどれかが true を返したときだけ描き、
    /// 各項目は onProcessData、onJudgeJyoken で帳票ごとに直される。
    /// </summary>
    public class DrawClass
    {
        /// <summary>
        /// PrintsZero calls each attached handler separately, and a zero value prints if any
        /// returns true.
        /// </summary>
        public delegate bool JyokenZero(FieldNameClass fieldname, DataManager dm, int recno);
        /// <summary>
        /// Receives the record by ref, after the zero rule, so it can still change text, range or
        /// IsPrint.
        /// </summary>
        public delegate void judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_);
        /// <summary>
        /// Returns a 1-based page number; DrawPage subtracts 1 to get the record index.
        /// </summary>
        public delegate int DataRowNo();
        public delegate void ProcessData(ref OutRecClass outrec_);

        /// <summary>０の項目を印字するかの判定（true で印字）</summary>
        public JyokenZero onJyokenZero;
        /// <summary>項目ごとの印字条件の判定</summary>
        public judgeJyoken onJudgeJyoken;
        /// <summary>明細の行を選ぶ頁番号（既定は CurPageNo）</summary>
        public DataRowNo onDataRowNo;
        /// <summary>項目ごとの共通加工</summary>
        public ProcessData onProcessData;

        public enum AoiroKubun { 青色 = 1 }
        public enum TokureiKubunCode { 青色事業者の特例 = 1, 青色申告特別控除を使用しない青色の申告書を提出する場合の特例 = 2 }
        public enum HojinzeiShinkokuKubun { 連結納税適用申告 = 4 }
        // CKYOTU_T_11_1_1：0 のとき支店の頁は自らの所在地を印字する（他の印刷クラスと同じ）
        public enum DenshiJyoho { 電子申告対象 = 0 }
        public enum RengouKeisankiType { 非連結親法人 = 0 }

        /// <summary>
        /// Null, as after the parameterless constructor, means no layout is loaded and the
        /// DrawItems path is used.
        /// </summary>
        string printDll;
        PrintLayout layout;
        readonly TargetClass target = new TargetClass();
        /// <summary>
        /// DrawItem clears it and OnDataManager's numeric branch sets it, so a text item never
        /// inherits the previous item's zero.
        /// </summary>
        bool valueIsZero;
        int maxPageNo = 1;
        /// <summary>１ミリの、描いている Graphics の単位での長さ</summary>
        float unit = 100f / 25.4f;

        public DrawClass()
        {
        }

        public DrawClass(string id_, string printdll_, DataManager dm_)
        {
            ID = id_;
            printDll = printdll_;
            DataManager = dm_;
        }

        public DrawClass(string id_, string printdll_, DataSet ds_)
        {
            ID = id_;
            printDll = printdll_;
            DataSet = ds_;
        }

        public string ID { get; set; }
        public DataManager DataManager { get; set; }
        public DataSet DataSet { get; set; }
        public string DocumentName { get; set; }
        /// <summary>明細の行。[表番号（要素１ - 1）][行番号]</summary>
        public DataRow[][] DataRows { get; set; }
        public int MaxPageNo { get { return maxPageNo; } set { maxPageNo = value; } }
        public int CurPageNo { get; set; }
        /// <summary>データの１頁を描く用紙の枚数（レイアウトの PAGE の数）</summary>
        public int Sheets { get { return Layout == null ? 1 : Layout.Sheets; } }
        /// <summary>いま描いている、データの頁の用紙（0 から）</summary>
        public int SheetNo { get; set; }
        /// <summary>印字する控え（1 提出用、2 入力用、4 控用、8 ＯＣＲ用 の組み合わせ）</summary>
        public int TargetFlags { get; set; } = 1;
        /// <summary>いま描いている控えの番号（1 提出用、2 入力用、3 控用、4 ＯＣＲ用）</summary>
        public int TargetNo { get; set; } = 1;
        /// <summary>この帳票が印字できる控え（レイアウトの TARGET）</summary>
        public TargetClass Target { get { return Layout != null ? Layout.Target : target; } }
        /// <summary>印字可能範囲（1/100 インチ）</summary>
        public Rectangle PrintableRect { get; set; }
        /// <summary>税務署印字項目を除く（税務署が印字した用紙に印刷する）</summary>
        public bool IsZeimu { get; set; }
        /// <summary>頁全体をずらす量（ミリ）</summary>
        public PointF Margin { get; set; }
        /// <summary>レイアウトのない描画が描く項目（項目名=文字）。派生クラスが登録する</summary>
        public List<string> DrawItems { get; } = new List<string>();
        /// <summary>描いた項目（項目名=文字）</summary>
        public List<string> DrawnItems { get; } = new List<string>();

        /// <summary>レイアウト（初めて使うときに読む。印刷文面管理ＤＬＬがなければ null）</summary>
        public PrintLayout Layout
        {
            // A null result is not kept, so while printDll is set each read calls PrintLayout.Load
            // again.
            get { return layout ?? (layout = printDll == null ? null : PrintLayout.Load(printDll, ID)); }
            set { layout = value; }
        }

        /// <summary>
        /// 頁を描く。座標はミリで、g_ の単位（印刷の既定の 1/100 インチ、またはポイント）に直して描く。
        /// g_ の状態は描き終えたら戻す（次の頁が同じ Graphics で描かれても変換が重ならない）。
        /// </summary>
        public virtual void DrawPage(Graphics g_, int pageNo_)
        {
            // Set first so the default row selection and the hooks see the page being drawn.
            CurPageNo = pageNo_;
            // Restored in finally, so unit and transform changes never reach the caller or the
            // next page, even after the early return below.
            System.Drawing.Drawing2D.GraphicsState page = g_.Save();
            try
            {
                // Any unit but Point becomes Display, which is 1/100 inch on printers.
                if (g_.PageUnit != GraphicsUnit.Point)
                    g_.PageUnit = GraphicsUnit.Display;
                // Example: 100 / 25.4 ≈ 3.94 units per mm for Display, 72 / 25.4 ≈ 2.83 for Point.
                unit = (g_.PageUnit == GraphicsUnit.Point ? 72f : 100f) / 25.4f;
                int dataPage = onDataRowNo != null ? onDataRowNo() : CurPageNo;
                if (Layout == null)
                {
                    // A copy is iterated so hooks may add to DrawItems without breaking the loop.
                    foreach (string item in DrawItems.ToArray())
                        DrawRegistered(g_, item, dataPage - 1);
                    return;
                }
                foreach (PrintLayout.Item item in Layout.Items)
                {
                    if (item.Sheet != SheetNo)
                        continue;
                    if (item.Rows > 0)
                    {
                        for (int line = 0; line < item.Rows; line++)
                        {
                            // Example: First 0, Step 5, Rows 5 on data page 2 draws records 5 to
                            // 9, each line moved down line × Pitch mm.
                            DrawItem(g_, item, item.First + (dataPage - 1) * item.Step + line, line * item.Pitch);
                        }
                    }
                    else
                    {
                        DrawItem(g_, item, dataPage - 1, 0f);
                    }
                }
                SizeF paper = Layout.PaperSize;
                // Header and footer bands are 6 mm high, 10 mm in from each side; the header
                // starts 5 mm from the top and the footer ends 5 mm above the bottom.
                OutRecClass header = NewOutRec("HEADER", new RectangleF(10f, 5f, paper.Width - 20f, 6f));
                // The base versions return false, so nothing is drawn unless a derived class fills
                // the record and returns true.
                if (DrawHeader(ref header))
                    Render(g_, header);
                OutRecClass footer = NewOutRec("FOOTER", new RectangleF(10f, paper.Height - 11f, paper.Width - 20f, 6f));
                if (DrawFooter(ref footer))
                    Render(g_, footer);
            }
            finally
            {
                g_.Restore(page);
            }
        }

        /// <summary>データの頁 pageNo_ の用紙 sheet_ を印刷するか（２枚目からは、明細の行のどれかが空・０でない値を持つものだけ）</summary>
        public bool HasSheet(int pageNo_, int sheet_)
        {
            // The first sheet always prints; for later sheets Layout must be loaded, since its
            // items are read directly.
            if (sheet_ == 0)
                return true;
            foreach (PrintLayout.Item item in Layout.Items)
            {
                // The Sheet test is part of the loop condition, so items on other sheets
                // contribute no rows.
                for (int line = 0; item.Sheet == sheet_ && line < item.Rows; line++)
                {
                    DataRow row = RowOf(new FieldNameClass(item.Name, item.Kind), item.First + (pageNo_ - 1) * item.Step + line);
                    if (row != null && !PrintUtility.IsEmptyRow(row, row.Table))
                        return true;
                }
            }
            return false;
        }

        /// <summary>派生クラスが登録した項目 item_（項目名=文字）を描く</summary>
        void DrawRegistered(Graphics g_, string item_, int recno_)
        {
            // Splits at the first '=': "TOTAL=1,000" gives name TOTAL and text "1,000"; an entry
            // without '=' becomes a name with empty text.
            int eq = item_.IndexOf('=');
            // With an empty range, unless onJudgeJyoken sets one, Render draws the text at the
            // margin offset, unboxed.
            OutRecClass outrec = NewOutRec(eq < 0 ? item_ : item_.Substring(0, eq), RectangleF.Empty);
            outrec.Text[0] = eq < 0 ? string.Empty : item_.Substring(eq + 1);
            onProcessData?.Invoke(ref outrec);
            onJudgeJyoken?.Invoke(ref outrec, DataManager, recno_);
            if (outrec.IsPrint)
                Render(g_, outrec);
        }

        protected virtual bool DrawHeader(ref OutRecClass outrec_)
        {
            return false;
        }

        protected virtual bool DrawFooter(ref OutRecClass outrec_)
        {
            return false;
        }

        OutRecClass NewOutRec(string name_, RectangleF range_)
        {
            OutRecClass outrec = new OutRecClass();
            outrec.FieldName = new FieldNameClass(name_, DataKind.定数);
            outrec.Range = range_;
            outrec.Font = new Font(FontFamily.GenericSansSerif, 3f, GraphicsUnit.Millimeter);
            return outrec;
        }

        void DrawItem(Graphics g_, PrintLayout.Item item_, int recno_, float offset_)
        {
            if (IsZeimu && item_.Zeimu)
                return;
            OutRecClass outrec = new OutRecClass();
            outrec.FieldName = new FieldNameClass(item_.Name, item_.Kind);
            // Detail items with no row at recno_ are skipped, so OnDataManager never indexes past
            // the rows.
            if (item_.Kind == DataKind.Data && RowOf(outrec.FieldName, recno_) == null)
                return;
            outrec.Code = item_.Code;
            outrec.Range = new RectangleF(item_.Range.X, item_.Range.Y + offset_, item_.Range.Width, item_.Range.Height);
            outrec.Font = new Font(FontFamily.GenericSansSerif, item_.FontSize, GraphicsUnit.Millimeter);
            outrec.IsVert = item_.Vert;
            outrec.Position.Alignment = item_.Align;
            outrec.Position.LineAlignment = item_.VAlign;
            if (item_.Vert)
                outrec.Position.FormatFlags |= StringFormatFlags.DirectionVertical;
            outrec.OutFormat.FormatString = item_.Format;
            outrec.OutFormat.固定桁数 = item_.Fixed;
            outrec.OutFormat.切捨単位 = item_.Unit;
            outrec.Jyoken.個別判定要素 = item_.Cond;
            outrec.Jyoken.実体なし = item_.NoEntity;
            outrec.Jyoken.条件あり = item_.Cond.Length > 0;
            outrec.Text[0] = item_.Text;

            valueIsZero = false;
            switch (item_.Kind)
            {
                case DataKind.Text:
                case DataKind.Number:
                case DataKind.Corp:
                case DataKind.Data:
                    // NoEntity items keep the layout's fixed text.
                    if (!item_.NoEntity)
                        OnDataManager(ref outrec, recno_);
                    break;
            }
            onProcessData?.Invoke(ref outrec);
            if (valueIsZero && !item_.Zero)
                outrec.IsPrint = outrec.IsPrint && PrintsZero(outrec.FieldName, recno_);
            onJudgeJyoken?.Invoke(ref outrec, DataManager, recno_);
            if (!outrec.IsPrint)
                return;
            // Only character-box items with a box count use RenderBoxed; Corp with Fixed 0 is
            // rendered normally.
            if (item_.Kind == DataKind.Corp && item_.Fixed > 0)
                RenderBoxed(g_, outrec, item_.Fixed);
            else
                Render(g_, outrec);
        }

        /// <summary>明細の項目 fieldname_ の recno_ 行（なければ null）</summary>
        DataRow RowOf(FieldNameClass fieldname_, int recno_)
        {
            int table;
            // 要素１ picks the detail table counted from 1; missing or non-numeric means table 1.
            if (!int.TryParse(fieldname_.要素１, out table))
                table = 1;
            // Missing DataRows, or an out-of-range table or row, yields null rather than an
            // exception.
            return DataRows != null && table >= 1 && table <= DataRows.Length && DataRows[table - 1] != null
                && recno_ >= 0 && recno_ < DataRows[table - 1].Length ? DataRows[table - 1][recno_] : null;
        }

        bool PrintsZero(FieldNameClass fieldname_, int recno_)
        {
            if (onJyokenZero == null)
                return false;
            // Invoking the multicast delegate directly returns only the last handler's result, so
            // each is called in turn and the first true wins.
            foreach (JyokenZero zero in onJyokenZero.GetInvocationList())
            {
                if (zero(fieldname_, DataManager, recno_))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 項目の値をデータマネージャ（明細は DataRows の recno_ 行）から出力レコードに入れる。
        /// 数値は切捨単位で割り、絶対値を書式で編集し、負なら IsMinus にする。
        /// </summary>
        public virtual void OnDataManager(ref OutRecClass outrec_, int recno_)
        {
            object value;
            FieldNameClass name = outrec_.FieldName;
            if (name._データ種類 == DataKind.Data)
            {
                int table;
                if (!int.TryParse(name.要素１, out table))
                    table = 1;
                DataRow row = DataRows[table - 1][recno_];
                // レイアウトにあって表にない列は空とする
                value = row.Table.Columns.Contains(name.Column) ? row[name.Column] : null;
            }
            else if (DataManager != null)
            {
                string s = DataManager[name.ToString()].S;
                decimal d;
                // Numeric by kind, draw code or a non-empty format; for such items an empty value
                // parses as 0.
                bool numeric = name._データ種類 == DataKind.Number || outrec_.Code == DrawCode.数値
                    || outrec_.OutFormat.FormatString.Length > 0 || outrec_.Code == DrawCode.丸印 || outrec_.Code == DrawCode.レ点;
                // Invariant parsing accepts "1,234.5" as 1234.5; unparsable text stays a string
                // and prints as is.
                if (numeric && decimal.TryParse(string.IsNullOrEmpty(s) ? "0" : s, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                    value = d;
                else
                    value = s;
            }
            else
            {
                return;
            }

            if (value is decimal || value is int || value is long || value is double || value is short || value is byte)
            {
                decimal d = Convert.ToDecimal(value);
                // Example: a unit of 1000 turns 1,234,567 into 1234 and -1,500 into -1, since
                // Truncate rounds toward zero.
                if (outrec_.OutFormat.切捨単位 > 1)
                    d = decimal.Truncate(d / outrec_.OutFormat.切捨単位);
                // Tested after truncation, so 999 with a unit of 1000 counts as zero.
                valueIsZero = d == 0;
                outrec_.IsMinus = d < 0;
                // The absolute value is formatted and the sign kept in IsMinus for Render's △; the
                // default format gives "1,234.5" for 1234.5 and "3" for 3.
                string format = outrec_.OutFormat.FormatString.Length > 0 ? outrec_.OutFormat.FormatString : "{0:#,0.##}";
                // Marks carry no text; IsPrint, through the zero rule, decides whether the circle
                // or tick appears.
                outrec_.Text[0] = (outrec_.Code == DrawCode.丸印 || outrec_.Code == DrawCode.レ点)
                    ? string.Empty : string.Format(format, Math.Abs(d));
            }
            else
            {
                outrec_.Text[0] = value == null || value == DBNull.Value ? string.Empty : value.ToString();
            }
        }

        /// <summary>ミリの範囲を、頁全体をずらして g_ の単位に</summary>
        RectangleF Scaled(RectangleF mm_)
        {
            // Example: X 20 mm with Margin.X 1.5 mm becomes 21.5 × 3.94 ≈ 84.6 Display units.
            return new RectangleF((mm_.X + Margin.X) * unit, (mm_.Y + Margin.Y) * unit, mm_.Width * unit, mm_.Height * unit);
        }

        void Render(Graphics g_, OutRecClass outrec_)
        {
            DrawnItems.Add(outrec_.ToString());
            RectangleF r = Scaled(outrec_.Range);
            // 0.3 mm wide in the current unit; mark items return here without drawing text.
            using (Pen pen = new Pen(Color.Black, 0.3f * unit))
            {
                switch (outrec_.Code)
                {
                    case DrawCode.丸印:
                        g_.DrawEllipse(pen, r);
                        return;
                    case DrawCode.レ点:
                        g_.DrawLines(pen, new PointF[] {
                            new PointF(r.Left, r.Top + r.Height / 2), new PointF(r.Left + r.Width / 3, r.Bottom), new PointF(r.Right, r.Top) });
                        return;
                }
            }
            string text = string.Join("\n", outrec_.Text);
            if (outrec_.IsMinus)
                text = "△" + text;
            // Zero or negative Stretch means none.
            float stretch = outrec_.Stretch > 0 ? outrec_.Stretch : 1f;
            using (Font font = PointFont(outrec_.Font))
            {
                if (stretch == 1f)
                {
                    // 大きさのない範囲は位置だけを決める（GDI+ と同じく、枠で切らずに描く）
                    if (r.Size.IsEmpty)
                        g_.DrawString(text, font, Brushes.Black, r.Location, outrec_.Position);
                    else
                        g_.DrawString(text, font, Brushes.Black, r, outrec_.Position);
                    return;
                }
                // Moves the origin to the range corner and scales x, with the layout width divided
                // by stretch so it spans r.Width once scaled, e.g. 0.8 on 40 mm lays out 50 mm.
                System.Drawing.Drawing2D.GraphicsState state = g_.Save();
                g_.TranslateTransform(r.X, r.Y);
                g_.ScaleTransform(stretch, 1f);
                g_.DrawString(text, font, Brushes.Black, new RectangleF(0, 0, r.Width / stretch, r.Height), outrec_.Position);
                g_.Restore(state);
            }
        }

        /// <summary>
        /// 同じ大きさの、ポイントで測る字体（Mono の印刷は、拡大の変換や座標と違う単位の字体では文字の位置が
        /// ずれるため、座標を g_ の単位に直して変換なしで描き、字体はポイントにする。字を伸縮する項目だけは変換で描く）
        /// </summary>
        static Font PointFont(Font font_)
        {
            float mm;
            switch (font_.Unit)
            {
                // Size is converted to millimetres first; units not listed are taken as
                // millimetres.
                case GraphicsUnit.Millimeter: mm = font_.Size; break;
                case GraphicsUnit.Inch: mm = font_.Size * 25.4f; break;
                case GraphicsUnit.Document: mm = font_.Size * 25.4f / 300f; break;
                case GraphicsUnit.Point: mm = font_.Size * 25.4f / 72f; break;
                default: mm = font_.Size; break;
            }
            // Example: a 3 mm font becomes 3 × 72 / 25.4 ≈ 8.5 points.
            return new Font(font_.FontFamily, mm * 72f / 25.4f, font_.Style, GraphicsUnit.Point);
        }

        void RenderBoxed(Graphics g_, OutRecClass outrec_, int boxes_)
        {
            DrawnItems.Add(outrec_.ToString());
            // Only the first text line is boxed, and IsMinus is not shown.
            string text = outrec_.Text[0] ?? string.Empty;
            RectangleF r = Scaled(outrec_.Range);
            // Example: 60 mm over 12 boxes gives 5 mm each; extra characters are dropped, and
            // shorter text leaves the right boxes empty.
            float w = r.Width / boxes_;
            using (Font font = PointFont(outrec_.Font))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < text.Length && i < boxes_; i++)
                {
                    g_.DrawString(text[i].ToString(), font, Brushes.Black,
                        new RectangleF(r.X + w * i, r.Y, w, r.Height), center);
                }
            }
        }
    }
}
