/*
 * Loads page layouts from text resources named "<id>.lay" in a print-form assembly and caches each
 * parsed result. Load finds an assembly already loaded under the DLL's name, or loads it from the
 * application folder, then passes the resource to Parse. Parse reads the layout line by line: each
 * PAGE line starts a new sheet, and every F item is given the sheet that was current when it was
 * read. Unknown option keys throw FormatException.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 帳票レイアウト。印刷文面管理ＤＬＬ（例 HojinPrn32.dll、実行ファイルと同じ場所）に
    /// レイアウトＩＤ + ".lay" の名前で埋め込まれた文字資源から読む。
    /// 書式（タブ区切り、# で始まる行は注釈）:
    ///   PAGE 幅 高さ                               用紙（ミリ）。２つ目からの PAGE は、データの同じ頁の次の用紙（続く項目を描く）
    ///   F 項目名 データ種類 描画コード X Y 幅 高さ [キー=値 ...]
    ///   TARGET 控え ...                            帳票にある控え（提出用 入力用 控用。行がなければ全部）
    /// キー: fmt=書式 font=文字高(mm) align=L|C|R valign=T|C|B vert rows=行数 pitch=行送り(mm)
    ///       first=最初の行番号 step=データの１頁の行数（rows と違うとき） text=固定文字 cond=個別判定要素 noent zero fixed=固定桁数 unit=切捨単位
    ///       zeimu（税務署が用紙に印字する項目）
    /// </summary>
    public class PrintLayout
    {
        /// <summary>
        /// Static and shared by all callers. The key joins the DLL name and the layout ID, so the
        /// same ID in two DLLs is cached separately.
        /// </summary>
        static readonly Dictionary<string, PrintLayout> cache = new Dictionary<string, PrintLayout>();

        public SizeF PaperSize = new SizeF(210f, 297f);
        /// <summary>データの１頁を描く用紙の枚数</summary>
        public int Sheets = 1;
        public readonly List<Item> Items = new List<Item>();
        /// <summary>帳票にある控え</summary>
        public readonly TargetClass Target = new TargetClass();

        /// <summary>レイアウトの１項目</summary>
        public class Item
        {
            public string Name;
            public DataKind Kind;
            public DrawCode Code;
            public RectangleF Range;
            public string Format = string.Empty;
            public float FontSize = 3f;
            public StringAlignment Align = StringAlignment.Near;
            public StringAlignment VAlign = StringAlignment.Center;
            public bool Vert;
            /// <summary>明細の行数（０なら明細でない）</summary>
            public int Rows;
            public float Pitch;
            /// <summary>１頁目の先頭行に出すデータ行番号</summary>
            public int First;
            /// <summary>データの１頁の行数（step がなければ Rows）</summary>
            public int Step;
            /// <summary>描く用紙（データの頁の何枚目か、0 から）</summary>
            public int Sheet;
            public string Text = string.Empty;
            public string Cond = string.Empty;
            public bool NoEntity;
            /// <summary>０でも印字する</summary>
            public bool Zero;
            public int Fixed;
            public int Unit = 1;
            /// <summary>税務署印字項目（DrawClass.IsZeimu のとき描かない）</summary>
            public bool Zeimu;
        }

        /// <summary>
        /// 印刷文面管理ＤＬＬからレイアウトを読む（一度読んだものは覚えておく）。
        /// </summary>
        public static PrintLayout Load(string printdll_, string id_)
        {
            string key = printdll_ + "|" + id_;
            // The lock covers both the lookup and the parse, so concurrent callers parse a given
            // key only once.
            lock (cache)
            {
                PrintLayout layout;
                if (!cache.TryGetValue(key, out layout))
                {
                    // A missing resource stream means the layout does not exist, so Load raises
                    // FileNotFoundException.
                    using (Stream s = OpenResource(printdll_, id_ + ".lay"))
                    {
                        if (s == null)
                            throw new FileNotFoundException(string.Format("帳票レイアウトがありません（{0} : {1}）", printdll_, id_));
                        layout = Parse(new StreamReader(s, System.Text.Encoding.UTF8));
                    }
                    // Only successful parses are cached. A layout that failed to load or parse is
                    // tried again on the next call.
                    cache[key] = layout;
                }
                return layout;
            }
        }

        static Stream OpenResource(string printdll_, string name_)
        {
            // Matching uses the file name without its extension, ignoring case, so "X.dll" matches
            // an already loaded assembly named "x".
            string asmName = Path.GetFileNameWithoutExtension(printdll_);
            Assembly asm = null;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (string.Equals(a.GetName().Name, asmName, StringComparison.OrdinalIgnoreCase))
                {
                    asm = a;
                    break;
                }
            }
            if (asm == null)
            {
                // The path is resolved against the application base directory, not the current
                // directory.
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, printdll_);
                if (!File.Exists(path))
                    throw new FileNotFoundException("印刷文面管理ＤＬＬがありません", path);
                asm = Assembly.LoadFrom(path);
            }
            return asm.GetManifestResourceStream(name_);
        }

        public static PrintLayout Parse(TextReader reader_)
        {
            PrintLayout layout = new PrintLayout();
            // Counts PAGE lines. Without any PAGE line, Sheets stays 1, PaperSize stays A4 (210 ×
            // 297 mm), and every item is on sheet 0.
            int sheets = 0;
            string line;
            while ((line = reader_.ReadLine()) != null)
            {
                if (line.Length == 0 || line[0] == '#')
                    continue;
                string[] f = line.Split('\t');
                if (f[0] == "PAGE")
                {
                    layout.PaperSize = new SizeF(Num(f[1]), Num(f[2]));
                    // The last PAGE line sets the paper size used for all sheets.
                    layout.Sheets = ++sheets;
                }
                else if (f[0] == "TARGET")
                {
                    // IndexOf > 0 ignores the keyword in column 0. A TARGET line that names no
                    // copy turns all three off.
                    layout.Target.提出用 = Array.IndexOf(f, "提出用") > 0;
                    layout.Target.入力用 = Array.IndexOf(f, "入力用") > 0;
                    layout.Target.控用 = Array.IndexOf(f, "控用") > 0;
                }
                else if (f[0] == "F")
                {
                    Item item = new Item();
                    item.Name = f[1];
                    // Enum.Parse throws for a name that is not defined in DataKind or DrawCode.
                    item.Kind = (DataKind)Enum.Parse(typeof(DataKind), f[2]);
                    item.Code = (DrawCode)Enum.Parse(typeof(DrawCode), f[3]);
                    item.Range = new RectangleF(Num(f[4]), Num(f[5]), Num(f[6]), Num(f[7]));
                    // Items read before the second PAGE line go on sheet 0, and items after it go
                    // on sheet 1, and so on.
                    item.Sheet = layout.Sheets - 1;
                    for (int i = 8; i < f.Length; i++)
                        SetOption(item, f[i]);
                    // Without step, one data page holds as many rows as the item draws. For
                    // example, rows=10 gives Step 10.
                    if (item.Step == 0)
                        item.Step = item.Rows;
                    layout.Items.Add(item);
                }
            }
            return layout;
        }

        static void SetOption(Item item_, string option_)
        {
            // A key without "=" gets an empty value. Flags such as vert ignore the value, but
            // numeric keys given no value fail to parse.
            int eq = option_.IndexOf('=');
            string key = eq < 0 ? option_ : option_.Substring(0, eq);
            string value = eq < 0 ? string.Empty : option_.Substring(eq + 1);
            switch (key)
            {
                case "fmt": item_.Format = value; break;
                case "font": item_.FontSize = Num(value); break;
                case "align": item_.Align = Alignment(value); break;
                case "valign": item_.VAlign = Alignment(value); break;
                case "vert": item_.Vert = true; break;
                case "rows": item_.Rows = int.Parse(value); break;
                case "pitch": item_.Pitch = Num(value); break;
                case "first": item_.First = int.Parse(value); break;
                case "step": item_.Step = int.Parse(value); break;
                case "text": item_.Text = value; break;
                case "cond": item_.Cond = value; break;
                case "noent": item_.NoEntity = true; break;
                case "zero": item_.Zero = true; break;
                case "fixed": item_.Fixed = int.Parse(value); break;
                case "unit": item_.Unit = int.Parse(value); break;
                case "zeimu": item_.Zeimu = true; break;
                default:
                    throw new FormatException("帳票レイアウトの不明なキー: " + key);
            }
        }

        /// <summary>
        /// "B" shares Far with "R". "T", "L" and any other value fall back to Near.
        /// </summary>
        static StringAlignment Alignment(string value_)
        {
            switch (value_)
            {
                case "C": return StringAlignment.Center;
                case "R":
                case "B": return StringAlignment.Far;
                default: return StringAlignment.Near;
            }
        }

        static float Num(string value_)
        {
            // The invariant culture makes "12.5" parse the same way under any locale.
            return float.Parse(value_, CultureInfo.InvariantCulture);
        }
    }
}
