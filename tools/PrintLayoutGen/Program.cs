/*
 * Builds print layouts (.lay files) by reading the tax program's C# sources, .resx screens and
 * ReturnSchema.xsd with regular expressions. Main fills shared static tables first: file texts,
 * where each class is declared, which print class PrintHojin.Load uses for each ID, which copies
 * the print dialog offers, and which fields and table columns are numeric. Then, for each line of
 * forms.txt, Layout gathers the fields the print class and the form's code name and arranges them
 * on A4 pages. Single fields are written as tab-separated F lines, and details as row tables,
 * wrapped when there are too many columns. DataSets resets dataSetTables for each layout, and
 * NumberColumn reads it, so they must run in that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Hand.Fendevio.Tools.PrintLayoutGen
{
    /// <summary>
    /// 帳票レイアウト（HojinPrn32/layouts/*.lay）を作る。forms.txt の各行
    ///   レイアウトＩＤ [rows=明細行数] [first=先頭のデータ行番号] [tables=描く明細の表の番号,...] [columns=列名,...] [項目名=数値の書式] [screen]
    ///   （columns= の "表_列"（XBRLBS_LabelValue）は明細の表の列をその名で描く項目、"列|列" は同じ枠に重ねる列）
    /// について、その帳票の印刷クラス（PrintHojin.Load がそのＩＤ、継続頁・別様式 "_n" はその元のＩＤに作るクラス、
    /// それが作る Draw クラスとそれらの基底クラス）が描く項目を集め、A4 縦に並べる。
    ///   ・印刷クラスが項目ごとの処理（case "項目名":、FieldName == "項目名"）で名指す項目。ただし同じ印刷クラスが印刷する別の帳票（とその帳票が描く帳票）の項目は除く。
    ///   ・帳票の項目（ファイル名にレイアウトの帳票ＩＤを含む 002 のソースが使う項目）。帳票ＩＤが自らの項目を持たない
    ///     （H01011、NHOJI1 ...）ときは、印刷クラスが名指す項目のうち帳票（レイアウト）でない帳票の項目すべて
    ///     （H01010、NHOJIN ...）。
    ///   ・明細：これらのコードが読む明細の表（"帳票ＩＤ + 番号"）の列（"ＩＤ_D_n_Cm" と、表を読むコードの ["Cm"]）と
    ///     columns= の列。帳票のコードが行に書く別の帳票の表（一覧表の計算が書く表）は、その書く列。
    ///     頁ごとにその１行を描き列を名指さない別の帳票の表（C20430 の C200001）は、帳票のコードと画面の列。
    /// 単一項目は列に並べ、明細は rows 行の表にする（rows=0 は１頁に１行：明細の列も単一項目のように並べる）。
    /// 明細の列が横に収まらない（１列が数値の幅 Number より狭い）ときは、明細の１行を数行に折り返し（数値は１枠、
    /// 文字は２枠）、頁に収まらない行は次の用紙（PAGE）に描く。列の型は ReturnSchema.xsd の表の列から。数値の列は
    /// 描画コード 数値 と書式で描く（印刷クラスは 数値 の列にだけ次葉合計・小計の額を書式で書く）。
    /// first のある継続頁は明細（tables= があればその表（番号かＩＤ）のもの）と、その頁にだけ作る Draw クラスが名指す単一項目だけを出す。
    /// 印刷クラスが明細の定数の項目に見出しを書く（DataKind.Constant の 要素３）なら、明細の C1 に同じ名前の定数の項目を重ねる。
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Positions in the same units as the PAGE 210×297 lines: a 180-wide text area from x 15,
        /// fields from y 25 down to y 280, and a 6-unit row spacing.
        /// </summary>
        const float Left = 15f, Top = 25f, Width = 180f, Pitch = 6f, Bottom = 280f;
        /// <summary>折り返す明細の、数値（"999,999,999,999"）の枠の幅と行送り</summary>
        const float Number = 22.5f, Line = 4f;
        /// <summary>
        /// Matches a class declaration at the start of a line, with any modifiers before the class
        /// keyword; other kinds of types are not matched.
        /// </summary>
        const string Declaration = "^[ \\t]*(?:(?:public|private|protected|internal|static|sealed|abstract|partial)\\s+)*class\\s+";
        /// <summary>
        /// A field name: a six-character form ID followed by _T_a_b_c (single field, e.g.
        /// H02000_T_1_1_8) or _D_n_Cm (detail column, e.g. H02000_D_1_C3), or any X_ or PRINT_
        /// name.
        /// </summary>
        const string FieldPattern = "[A-Z][A-Z0-9]{5}_(?:T_\\d+_\\d+_\\d+|D_\\d+_C\\d+)|X_\\w+|PRINT_\\w+";

        /// <summary>
        /// File name to text. Main also stores each .resx as its quoted field names, and adds
        /// entries keyed "file/ID" for shared classes rewritten for one form, so lookups by a form
        /// ID in the key find them too.
        /// </summary>
        static Dictionary<string, string> code = new Dictionary<string, string>();
        static Dictionary<string, string> printClass = new Dictionary<string, string>();
        /// <summary>クラス名 → 宣言のあるファイルと位置</summary>
        static Dictionary<string, Tuple<string, int>> declared = new Dictionary<string, Tuple<string, int>>();
        /// <summary>
        /// Caches: formCode by form ID, classCode by "class|layout", because ClassCode's result
        /// depends on the layout.
        /// </summary>
        static Dictionary<string, string> formCode = new Dictionary<string, string>(), classCode = new Dictionary<string, string>();
        /// <summary>
        /// layouts holds the first word of each forms.txt line; numeric holds field names read or
        /// written as .C, .I or .D; numericColumns holds "table.column" for the numeric columns in
        /// the schema.
        /// </summary>
        static HashSet<string> layouts, numeric, numericColumns;
        /// <summary>画面が計算の枠（Attribute=計算）として示す項目</summary>
        static HashSet<string> calculated = new HashSet<string>();
        /// <summary>明細の項目名（データ行配列の番号で名指すもの）→ その表（DataSets）</summary>
        static Dictionary<string, string> dataSetTables = new Dictionary<string, string>();
        /// <summary>帳票ＩＤ → 控え（印刷ダイアログが控えの選択を隠す帳票は提出用だけ、入力用を隠す帳票は提出用と控用）</summary>
        static Dictionary<string, string> copiesOf = new Dictionary<string, string>();

        static int Main(string[] args)
        {
            // args[0] is the root (default "../.."); any further arguments restrict which layouts
            // are written.
            string root = args.Length > 0 ? args[0] : "../..";
            string src = Path.Combine(root, "002_HandFendevioHojin32", "src");
            string outDir = Path.Combine(root, "HojinPrn32", "layouts");
            Directory.CreateDirectory(outDir);
            foreach (string file in Directory.GetFiles(src, "*.cs"))
            {
                // Files are keyed by name only, and only the top level of src is read.
                string text = code[Path.GetFileName(file)] = File.ReadAllText(file);
                foreach (Match m in Regex.Matches(text, Declaration + "(\\w+)", RegexOptions.Multiline))
                {
                    // When a class name is declared in several files, the first match found is
                    // kept.
                    if (!declared.ContainsKey(m.Groups[1].Value))
                        declared[m.Groups[1].Value] = Tuple.Create(Path.GetFileName(file), m.Index);
                }
            }
            // 画面のレイアウト（.resx）の項目も帳票のコードとして読む
            foreach (string file in Directory.GetFiles(src, "*.resx"))
            {
                string resx = File.ReadAllText(file);
                // Turns each FieldName=NAME into "NAME" in quotes, so the regexes that look for
                // quoted names in C# code also find the screen's fields.
                code[Path.GetFileName(file)] = string.Concat(Regex.Matches(resx, "FieldName=(\\w+)").Cast<Match>().Select(m => "\"" + m.Groups[1].Value + "\" "));
                // Collects fields whose FieldName is followed, inside the same element ([^<]*), by
                // Attribute=計算.
                calculated.UnionWith(Regex.Matches(resx, "FieldName=(\\w+);[^<]*Attribute=計算[;<]").Cast<Match>().Select(m => m.Groups[1].Value));
            }
            // 帳票のコードが帳票ＩＤを渡す共通のクラス（CalculateHSINS1 の _calculateHSINSX = new CalculateHSINSX()、
            // _calculateHSINSX.Calculate(D, FormName)）の項目（formID + "_T_.."）も、その帳票のコードとして読む
            foreach (var p in code.ToList())
            {
                // The form ID comes from a FormName property that returns a string literal; files
                // without one are left out of this rewrite.
                Match id = Regex.Match(p.Value, "FormName\\s*\\{\\s*get\\s*\\{\\s*return\\s*\"(\\w+)\"");
                Tuple<string, int> at;
                // code is copied with ToList because the loop adds new entries to it.
                foreach (Match m in Regex.Matches(p.Value, "(\\w+)\\s*=\\s*new\\s+(\\w+)\\s*\\(\\s*\\)"))
                {
                    // Collects the names of string parameters that end a parameter list anywhere
                    // in the file declaring the created class.
                    string[] parameters = declared.TryGetValue(m.Groups[2].Value, out at) ? Regex.Matches(code[at.Item1], "\\bstring (\\w+)\\s*\\)").Cast<Match>().Select(s => s.Groups[1].Value).ToArray() : new string[0];
                    // A copy is made only when this file calls a method of that field with
                    // FormName as the last argument. In the copy, param + "_ becomes "ID_, so a
                    // name built as formID + "_T_1_1_1" appears as the literal "HSINS1_T_1_1_1"
                    // under a key containing HSINS1.
                    if (id.Success && parameters.Length > 0 && Regex.IsMatch(p.Value, "\\b" + m.Groups[1].Value + "\\.\\w+\\([^;]*\\bFormName\\s*\\)"))
                        code[at.Item1 + "/" + id.Groups[1].Value] = Regex.Replace(code[at.Item1], "\\b(?:" + string.Join("|", parameters) + ")\\s*\\+\\s*\"_", "\"" + id.Groups[1].Value + "_");
                }
            }
            // PrintHojin.Load（DataManager と DataSet の２つ）の case のＩＤ → 作る印刷クラス
            string load = code["PrintHojin.cs"];
            // Pending case labels waiting for the return that follows them.
            List<string> cases = new List<string>();
            // Consecutive case labels accumulate. The first return new X( after the Load signature
            // maps each pending ID not yet mapped to X, and a literal first argument maps that ID
            // to X as well. Anything else clears the pending list: the Load signature itself, or a
            // return before Load. For example, case "A": case "B": return new P("A" maps both A
            // and B to P.
            foreach (Match m in Regex.Matches(load, "case \"(\\w+)\":|return new (\\w+)\\((?:\"(\\w+)\")?|public static PrintClass Load"))
            {
                if (m.Groups[1].Success)
                    cases.Add(m.Groups[1].Value);
                else if (m.Groups[2].Success && m.Index > load.IndexOf("public static PrintClass Load"))
                {
                    foreach (string id in cases.Where(c => !printClass.ContainsKey(c)))
                        printClass[id] = m.Groups[2].Value;
                    // 決まったＩＤで作るクラスはそのＩＤの印刷クラス
                    if (m.Groups[3].Success)
                        printClass[m.Groups[3].Value] = m.Groups[2].Value;
                    cases.Clear();
                }
                else
                    cases.Clear();
            }
            // Cuts the dialog's text from the load handler on, and BlockEnd then limits the
            // matches to that method's body.
            string dialog = code["PrintKobetsuDialog.cs"].Substring(code["PrintKobetsuDialog.cs"].IndexOf("void PrintKobetsuDialog_Load"));
            // Each match is a run of case labels up to the next break, with the statements between
            // them.
            foreach (Match m in Regex.Matches(dialog.Substring(0, BlockEnd(dialog, dialog.IndexOf('{') + 1)), "((?:case \"\\w+\":\\s*)+)(.*?)break;", RegexOptions.Singleline))
            {
                // Hiding groupBoxTarget offers only 提出用; hiding checkBoxNyuryoku offers 提出用 and
                // 控用, tab-separated; other IDs get no entry, since an empty string yields no
                // matches.
                string copies = m.Groups[2].Value.Contains("groupBoxTarget.Visible = false") ? "提出用"
                    : m.Groups[2].Value.Contains("checkBoxNyuryoku.Visible = false") ? "提出用\t控用" : null;
                foreach (Match id in Regex.Matches(copies == null ? string.Empty : m.Groups[1].Value, "\"(\\w+)\""))
                    copiesOf[id.Groups[1].Value] = copies;
            }
            // ReturnSchema.xsd の数値の列（"表.列"）
            string schema = File.ReadAllText(Path.Combine(root, "002_HandFendevioHojin32", "Resources", "ReturnSchema.xsd"));
            // For each element whose complexType sequence holds numeric-typed children (decimal,
            // int, long, short, double), records "element.child", e.g. "H020001.C6".
            numericColumns = new HashSet<string>(Regex.Matches(schema, "<xs:element name=\"(\\w+)\">\\s*<xs:complexType>\\s*<xs:sequence>(.*?)</xs:sequence>", RegexOptions.Singleline).Cast<Match>()
                .SelectMany(t => Regex.Matches(t.Groups[2].Value, "name=\"(\\w+)\" type=\"xs:(?:decimal|int|long|short|double)\"").Cast<Match>().Select(c => t.Groups[1].Value + "." + c.Groups[1].Value)));
            // Field names used directly as numbers, e.g. D["H02000_T_1_1_8"].C.
            numeric = new HashSet<string>(code.Values.SelectMany(t => Regex.Matches(t, "\"(" + FieldPattern + ")\"\\s*\\]\\s*\\.(?:C|I|D)\\b").Cast<Match>())
                .Select(m => m.Groups[1].Value));
            // Names built by string.Format with one placeholder and then used as numbers;
            // Formatted expands them over the enclosing for loop's values.
            numeric.UnionWith(code.Values.SelectMany(t => Regex.Matches(t, "string\\.Format\\s*\\(\\s*\"([A-Z][A-Z0-9]{5}_T_[\\d_]*\\{0\\}[\\d_]*)\"\\s*,\\s*([^,\\]]*?)\\s*\\)\\s*\\]\\s*\\.(?:C|I|D)\\b").Cast<Match>()
                .SelectMany(m => Formatted(t, m))));
            numeric.UnionWith(code.Values.SelectMany(Looped));
            // forms.txt is read beside the program, not under the root; blank lines and lines
            // starting with # are skipped.
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "forms.txt"))
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).ToArray();
            // Every layout ID is collected before any layout is generated, because Forms, sibling
            // and SheetRows look at the other layouts.
            layouts = new HashSet<string>(lines.Select(l => l.Split(' ', '\t')[0]));
            foreach (string line in lines)
            {
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                // With a filter, only the listed IDs are written, but layouts still holds them
                // all.
                if (args.Length > 1 && !args.Contains(f[0]))
                    continue;
                string rows = f.FirstOrDefault(s => s.StartsWith("rows="));
                // rows= defaults to 10 and may list one row count per detail table; first=
                // defaults to 0; files are written as UTF-8 without a byte-order mark.
                File.WriteAllText(Path.Combine(outDir, f[0] + ".lay"), Layout(f[0], rows == null ? new[] { 10 } : rows.Substring(5).Split(',').Select(int.Parse).ToArray(),
                    Option(f, "first", 0), f), new UTF8Encoding(false));
            }
            return 0;
        }

        static int Option(string[] f_, string key_, int default_)
        {
            string o = f_.FirstOrDefault(s => s.StartsWith(key_ + "="));
            // The first "key=" option wins; a value that is not an integer throws FormatException.
            return o == null ? default_ : int.Parse(o.Substring(key_.Length + 1));
        }

        /// <summary>
        /// text_ の string.Format("名前{0}", 式) m_ の作る項目名：式が数と１つの変数だけで、m_ がその変数の
        /// for (変数 = a; 変数 &lt;= b（&lt; b）; ...) の中なら、変数の値ごとに（CalculateH06200 の元号 "H06200_T_3_1_{0}", 1 + 4 * i）
        /// </summary>
        static IEnumerable<string> Formatted(string text_, Match m_)
        {
            // The distinct identifiers in the Format argument; exactly one is required.
            string[] v = Regex.Matches(m_.Groups[2].Value, "[A-Za-z_]\\w*").Cast<Match>().Select(x => x.Value).Distinct().ToArray();
            // The argument may hold only word characters, spaces and + * ( ) -. The nearest for
            // loop before the match that starts that variable at a number and compares it with <
            // or <= a number is used; comments may follow its header.
            Match loop = v.Length != 1 || Regex.IsMatch(m_.Groups[2].Value, "[^\\w\\s+*()-]") ? Match.Empty
                : Regex.Matches(text_.Substring(0, m_.Index), "\\bfor\\s*\\(\\s*(?:int\\s+)?" + v[0] + "\\s*=\\s*(\\d+)\\s*;\\s*" + v[0] + "\\s*<(=?)\\s*(\\d+)\\s*;[^)]*\\)(?:\\s|//[^\\n]*)*").Cast<Match>().LastOrDefault() ?? Match.Empty;
            // for の中：{ } の内か、{ のない for の文の ; まで
            int end = !loop.Success ? 0 : text_[loop.Index + loop.Length] == '{' ? BlockEnd(text_, loop.Index + loop.Length + 1) : text_.IndexOf(';', loop.Index + loop.Length);
            // The count is b - a, plus 1 for <=. With i running 0 to 2, "H06200_T_3_1_{0}" and 1 +
            // 4 * i give DataTable.Compute results 1, 5 and 9, so H06200_T_3_1_1, _5 and _9. A
            // match outside the loop yields nothing.
            return m_.Index < end ? Enumerable.Range(int.Parse(loop.Groups[1].Value), int.Parse(loop.Groups[3].Value) + loop.Groups[2].Length - int.Parse(loop.Groups[1].Value))
                .Select(i => string.Format(m_.Groups[1].Value, new System.Data.DataTable().Compute(Regex.Replace(m_.Groups[2].Value, "\\b" + v[0] + "\\b", i.ToString()), null)))
                : Enumerable.Empty<string>();
        }

        /// <summary>
        /// text_ が for（入れ子も）の中で作る名前（ResxGen の looped_names と同じ）のうち、数値として読み書きする（.C、.I、.D）項目：
        /// string.Format("C06120_T_1_{0}_{1}", 3 + i * 3, 1 + j)、変数の書式（string prefix_34 = "C07200_T_2_1_{0}"; string.Format(prefix_34, 13 + 10 * i)）、
        /// "H06250_T_2_1_" + (101 + 4 * i).ToString()、名前を持つ変数（fieldname = string.Format(..); D[fieldname].C）。式は囲む for の変数と数だけ
        /// </summary>
        static IEnumerable<string> Looped(string text_)
        {
            // Each loop as (variable, values, header position, end of body); the variable must be
            // declared as int in the header.
            var loops = Regex.Matches(text_, "\\bfor\\s*\\(\\s*int\\s+(\\w+)\\s*=\\s*(\\d+)\\s*;\\s*\\1\\s*<(=?)\\s*(\\d+)\\s*;[^;)]*\\)").Cast<Match>()
                .Select(m => Tuple.Create(m.Groups[1].Value, Enumerable.Range(int.Parse(m.Groups[2].Value), int.Parse(m.Groups[4].Value) + m.Groups[3].Length - int.Parse(m.Groups[2].Value)), m.Index, LoopEnd(text_, m.Index + m.Length))).ToList();
            // (名前の書式、式、位置、名前の終わり、名前を入れる変数を探す位置)
            var built = new List<Tuple<string, string[], int, int, int>>();
            // Format calls whose first argument is a literal name with placeholders, plus Format
            // calls whose first argument is a string variable assigned such a literal.
            var formats = Regex.Matches(text_, "Format\\(\\s*\"([A-Z][A-Z0-9]{5}_T_[\\d_]*\\{[\\d{}_]*)\"\\s*,").Cast<Match>().Select(m => Tuple.Create(m, m.Groups[1].Value))
                .Concat(Regex.Matches(text_, "\\bstring\\s+(\\w+)\\s*=\\s*\"([A-Z][A-Z0-9]{5}_T_[\\d_]*\\{[\\d{}_]*)\"\\s*;").Cast<Match>()
                    .SelectMany(v => Regex.Matches(text_, "Format\\(\\s*(" + v.Groups[1].Value + ")\\s*,").Cast<Match>().Select(m => Tuple.Create(m, v.Groups[2].Value))));
            foreach (var f in formats)
            {
                // The end is just past the ) that closes the Format call, found from the ( before
                // the format string.
                int end = BlockEnd(text_, text_.LastIndexOf('(', f.Item1.Groups[1].Index) + 1, '(', ')');
                // Splits the arguments after the format at commas that are not inside parentheses,
                // e.g. "3 + i * 3" and "1 + j".
                built.Add(Tuple.Create(f.Item2, Regex.Split(text_.Substring(f.Item1.Index + f.Item1.Length, end - 1 - f.Item1.Index - f.Item1.Length), ",(?![^()]*\\))"), f.Item1.Groups[1].Index, end, f.Item1.Index));
            }
            // Concatenations such as "H06250_T_2_1_" + (101 + 4 * i).ToString(), with an optional
            // literal suffix, become the format "H06250_T_2_1_{0}" plus that suffix; a trailing
            // .ToString() is dropped from the expression.
            foreach (Match m in Regex.Matches(text_, "\"([A-Z][A-Z0-9]{5}_T_[\\d_]*_)\"\\s*\\+\\s*(?:(?:System\\.)?Convert\\.ToString)?(\\([\\w\\s+*-]+\\)(?:\\.ToString\\(\\))?|\\w+(?:\\.ToString\\(\\))?)(?:\\s*\\+\\s*\"([\\d_]+)\")?"))
                built.Add(Tuple.Create(m.Groups[1].Value + "{0}" + m.Groups[3].Value, new[] { Regex.Replace(m.Groups[2].Value, "\\.ToString\\(\\)$", "") }, m.Groups[1].Index, m.Index + m.Length, m.Index));
            foreach (var b in built)
            {
                // Loops whose header is before the name and whose body ends after it, outermost
                // first.
                var around = loops.Where(l => l.Item3 < b.Item3 && b.Item3 < l.Item4).ToList();
                string[] names = b.Item2.SelectMany(e => Regex.Matches(e, "[A-Za-z_]\\w*").Cast<Match>().Select(x => x.Value)).Distinct().ToArray();
                // Skipped when: the expressions hold no variable; the argument count differs from
                // the count of {n} placeholders; an expression has characters other than
                // arithmetic; or a variable is not bound by an enclosing loop.
                if (names.Length == 0 || b.Item2.Length != Regex.Matches(b.Item1, "\\{\\d\\}").Count || b.Item2.Any(e => !Regex.IsMatch(e, "^[\\w\\s+*()-]+$")) || names.Any(n => around.All(l => l.Item1 != n)))
                    continue;
                // 名前に続けて使う（D[..].C）か、名前を入れた変数を囲む for の中で使う
                Match before = Regex.Match(text_.Substring(0, b.Item5), "\\b(\\w+)\\s*=\\s*(?:string\\.|String\\.)?$", RegexOptions.RightToLeft);
                // The name is numeric if .C, .I or .D follows it directly, or if the assigned
                // variable is used as [var].C/.I/.D before the innermost enclosing loop ends.
                bool number = Regex.IsMatch(text_.Substring(b.Item4), "^\\s*\\]\\s*\\.\\s*(?:C|I|D)\\b") || before.Success && around.Count > 0
                    && Regex.IsMatch(text_.Substring(b.Item4, around.Min(l => l.Item4) - b.Item4), "\\[\\s*" + before.Groups[1].Value + "\\s*\\]\\s*\\.\\s*(?:C|I|D)\\b");
                if (!number)
                    continue;
                // Builds every combination of the loop variables, each taken from the innermost
                // loop binding that name; i over 0..1 and j over 0..2 give 6 combinations. ToList
                // evaluates each step at once.
                IEnumerable<Dictionary<string, int>> values = new[] { new Dictionary<string, int>() };
                foreach (string n in names)
                    values = values.SelectMany(o => around.Last(l => l.Item1 == n).Item2.Select(k => new Dictionary<string, int>(o) { { n, k } })).ToList();
                foreach (var o in values)
                    yield return string.Format(b.Item1, b.Item2.Select(e => new System.Data.DataTable().Compute(Regex.Replace(e, "[A-Za-z_]\\w*", x => o[x.Value].ToString()), null)).ToArray());
            }
        }

        /// <summary>text_ の for の見出しの終わり i_ から、その for の文の終わり（{ } のブロック、なければ１文：中の for も）</summary>
        static int LoopEnd(string text_, int i_)
        {
            // Skips whitespace and line comments after the header.
            i_ += Regex.Match(text_.Substring(i_), "^(?:\\s|//[^\\n]*)*").Length;
            if (i_ < text_.Length && text_[i_] == '{')
                return BlockEnd(text_, i_ + 1);
            // A loop body that is itself an unbraced for, foreach, while or if statement is
            // followed through its own header, recursively.
            Match inner = Regex.Match(text_.Substring(i_), "^(?:for|foreach|while|if)\\s*\\(");
            if (!inner.Success)
                return text_.IndexOf(';', i_) + 1;
            return LoopEnd(text_, BlockEnd(text_, i_ + inner.Length, '(', ')'));
        }

        /// <summary>帳票ＩＤ form_ をファイル名に含むソース</summary>
        static string FormCode(string form_)
        {
            string text;
            if (!formCode.TryGetValue(form_, out text))
                formCode[form_] = text = string.Concat(code.Where(p => p.Key.Contains(form_)).Select(p => p.Value));
            return text;
        }

        /// <summary>
        /// レイアウト layoutId_ を描くクラス class_ の宣言（入れ子のクラスを除く）と、002 にある基底クラス・中で作る
        /// （new、typeof）クラスの宣言。Draw クラスを作る引数がＩＤ（id_、ID）なら元のＩＤのレイアウトに、
        /// ＩＤ + "_n" なら "_n" のレイアウトに、"ＩＤ" の文字ならそのＩＤのレイアウトにだけ数える。
        /// </summary>
        static string ClassCode(string class_, string layoutId_)
        {
            string key = class_ + "|" + layoutId_, text;
            if (!classCode.TryGetValue(key, out text))
                classCode[key] = text = ClassCode(class_, layoutId_, new HashSet<string>());
            return text;
        }

        static string ClassCode(string class_, string layoutId_, HashSet<string> seen_, string file_ = null)
        {
            Tuple<string, int> at;
            // 基底クラス・中で作るクラスは、同じファイルにその名の宣言があればそれ（PrintCorporateForm と PrintForm20400 の DrawFormBase）
            Match own = file_ == null ? Match.Empty : new Regex(Declaration + class_ + "\\b", RegexOptions.Multiline).Match(code[file_]);
            // Classes already read, or not declared in src, contribute nothing.
            if (!seen_.Add(class_) || !declared.TryGetValue(class_, out at))
                return string.Empty;
            if (own.Success)
                at = Tuple.Create(file_, own.Index);
            string text = code[at.Item1];
            {
                // Finds the declaration from its recorded position; group 1 is the first type
                // after the colon, without its namespace.
                Match m = new Regex(Declaration + class_ + "\\b(?:\\s*:\\s*(?:\\w+\\.)*(\\w+))?[^{;]*\\{", RegexOptions.Multiline).Match(text, at.Item2);
                string block = text.Substring(m.Index, BlockEnd(text, m.Index + m.Length) - m.Index);
                Match inner;
                // Removes each nested class declaration from the block, searching again after the
                // header each time, so only this class's own code counts.
                while ((inner = new Regex(Declaration + "\\w+[^{;]*\\{", RegexOptions.Multiline).Match(block, m.Length)).Success)
                    block = block.Remove(inner.Index, BlockEnd(block, inner.Index + inner.Length) - inner.Index);
                StringBuilder sb = new StringBuilder(block);
                // The base class's code is appended, resolved from this class's file first.
                if (m.Groups[1].Success)
                    sb.Append(ClassCode(m.Groups[1].Value, layoutId_, seen_, at.Item1));
                // Every object creation, with its first argument, and every typeof(X).
                foreach (Match n in Regex.Matches(block, "\\bnew\\s+(\\w+)\\s*\\(\\s*([^,)]*)|\\btypeof\\s*\\((\\w+)\\)"))
                {
                    // The first argument is recognised as id_ or ID (optionally + "_n"), or as a
                    // string literal.
                    Match id = Regex.Match(n.Groups[2].Value.Trim(), "^(?:(?:this\\.|base\\.)?(?:id_|ID)(?:\\s*\\+\\s*\"(_\\d)\")?|\"(\\w+)\")$");
                    // Unrecognised or missing arguments always include the class. ID includes it
                    // only for the base layout, ID + "_2" only for a layout ending in _2, and a
                    // literal only for the layout with that exact ID. For example, new
                    // DrawH05010_2(ID + "_2", ...) counts only for H05010_2.
                    if (!id.Success || (id.Groups[2].Success ? id.Groups[2].Value == layoutId_
                        : (id.Groups[1].Success ? id.Groups[1].Value : string.Empty) == layoutId_.Substring(6)))
                        sb.Append(ClassCode(n.Groups[1].Success ? n.Groups[1].Value : n.Groups[3].Value, layoutId_, seen_, at.Item1));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 継続頁 layoutId_ の用紙にだけ作る Draw クラス（作る引数が "ＩＤ_n" の文字か ＩＤ + "_n" の、ほかに作らないクラス）が
        /// 自らの宣言の case で名指す単一項目（PrintC10000 の DrawC10000_1 がどの継続頁にも印字する元号・日付と単位）
        /// </summary>
        static IEnumerable<string> OwnSingles(string layoutId_, string print_)
        {
            // Draw classes created with this layout's literal ID or with ID + this layout's
            // suffix, and created only once in the print code. The seen set is pre-filled with
            // every other declared class, so only the class's own declaration is read, without its
            // base or created classes. Its case labels give the single fields, and detail names
            // are left out.
            return Regex.Matches(print_, "\\bnew\\s+(\\w+)\\s*\\(\\s*(?:\"" + layoutId_ + "\"|(?:this\\.|base\\.)?(?:id_|ID)\\s*\\+\\s*\"" + layoutId_.Substring(6) + "\")\\s*,").Cast<Match>()
                .Where(n => Regex.Matches(print_, "\\bnew\\s+" + n.Groups[1].Value + "\\s*\\(").Count == 1)
                .SelectMany(n => Regex.Matches(ClassCode(n.Groups[1].Value, layoutId_, new HashSet<string>(declared.Keys.Where(k => k != n.Groups[1].Value))), "case\\s+\"(" + FieldPattern + ")\"").Cast<Match>())
                .Select(m => m.Groups[1].Value).Where(n => !n.Contains("_D_")).Distinct();
        }

        /// <summary>text_ の open_ の前の { （opening_）に対応する } （closing_）の次の位置</summary>
        static int BlockEnd(string text_, int open_, char opening_ = '{', char closing_ = '}')
        {
            // Starts inside the opener at depth 1 and returns the index just past the matching
            // closer, or the text's length if the text ends first; BlockEnd("{a{b}c}", 1) returns
            // 7.
            int end = open_;
            for (int depth = 1; depth > 0 && end < text_.Length; end++)
                depth += text_[end] == opening_ ? 1 : text_[end] == closing_ ? -1 : 0;
            return end;
        }

        static string FormOf(string field_)
        {
            // X_ and PRINT_ names belong to no form and give an empty string; others give their
            // first six characters.
            return field_.StartsWith("X_") || field_.StartsWith("PRINT_") ? string.Empty : field_.Substring(0, 6);
        }

        /// <summary>レイアウト layoutId_ の印刷クラス（継続頁・別様式 "_n" は元のＩＤの）</summary>
        static string ClassOf(string layoutId_)
        {
            string cls;
            if (!printClass.TryGetValue(layoutId_, out cls))
                printClass.TryGetValue(layoutId_.Split('_')[0], out cls);
            return cls;
        }

        /// <summary>
        /// レイアウト layoutId_ の印刷クラスの描くコード print_ と、それが名指す項目 named_ から、描く帳票。
        /// 帳票ＩＤが自らの項目を持たなければ、帳票（レイアウト）でない帳票、なければ同じクラスが印刷する帳票の項目を描く。
        /// </summary>
        static List<string> Forms(string layoutId_, out string print_, out List<string> named_)
        {
            string form = layoutId_.Substring(0, 6), cls = ClassOf(layoutId_);
            // ID.Equals("X") ? "A" : "B" はこのレイアウトに選ばれる方
            print_ = Regex.Replace(cls == null ? string.Empty : ClassCode(cls, layoutId_),
                "ID\\.Equals\\(\"(\\w+)\"\\)\\s*\\?\\s*(\"\\w+\")\\s*:\\s*(\"\\w+\")", m => m.Groups[m.Groups[1].Value == layoutId_ ? 2 : 3].Value);
            // 項目名の帳票ＩＤを .Replace(ID, "X") で X に代えて引く印刷クラス（PrintHSINSX）の "X_.." は、このレイアウトの帳票の項目
            Match alias = Regex.Match(print_, "\\.Replace\\(\\s*ID\\s*,\\s*\"(\\w+)\"\\s*\\)");
            if (alias.Success)
                print_ = print_.Replace("\"" + alias.Groups[1].Value + "_", "\"" + form + "_");
            // Names tested by case labels or by FieldName ==, matching the field pattern or any
            // quoted name starting with this form's ID.
            List<string> named = named_ = Regex.Matches(print_, "(?:case\\s+|FieldName(?:\\.ToString\\(\\))?\\s*==\\s*)\"(" + FieldPattern + "|" + form + "_\\w+)\"").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToList();
            List<string> forms = new List<string> { form };
            // Only a form whose own code has no quoted form_T_ or form_D_ name takes in other
            // forms: non-layout forms named by the print class if there are any, else the layouts
            // printed by the same class.
            if (!Regex.IsMatch(FormCode(form), "\"" + form + "_[TD]_"))
            {
                List<string> others = named.Select(FormOf).Where(f => f.Length > 0 && f != form).Distinct().ToList();
                List<string> data_ = others.Where(f => !layouts.Contains(f)).ToList();
                // 同じクラスが印刷する帳票は、項目を名指す帳票と PrintHojin.Load がそのクラスで印刷する帳票（C20301 の C20300：PrintC20300 は ID を C20301 に代える）
                forms.AddRange(data_.Count > 0 ? data_ : others.Concat(printClass.Keys).Distinct().Where(f => f != form && layouts.Contains(f) && ClassOf(f) == cls));
            }
            return forms;
        }

        static string Layout(string layoutId_, int[] rows_, int first_, string[] options_)
        {
            string form = layoutId_.Substring(0, 6), cls = ClassOf(layoutId_), print, otherPrint;
            // A line with any first= option is a continuation page, whatever the value.
            bool continuation = options_.Any(o => o.StartsWith("first="));
            List<string> named, otherNamed;
            List<string> forms = Forms(layoutId_, out print, out named);
            // 頁ごとに明細の１行を描く（onDataRowNo、DrawClassWithDgv）なら明細も単一項目のように並べる
            if (print.Contains("onDataRowNo") || print.Contains("DrawClassWithDgv"))
                rows_ = new[] { 0 };
            // 印刷クラスが描く項目のうち、同じクラスが印刷する別の帳票（レイアウト）とその描く帳票の項目は除く
            // （NFUKE1 の納付書が描く NFUKEN の合計を、NSICHO の合計の納付書には描かない）
            Func<string, bool> sibling = f => !forms.Contains(f) && layouts.Any(l => !l.StartsWith(form) && ClassOf(l) == cls
                && Forms(l, out otherPrint, out otherNamed).Contains(f));
            // X_ and PRINT_ names have no form and are never siblings, so they are kept.
            List<string> drawn = named.Where(n => forms.Contains(FormOf(n)) || !sibling(FormOf(n))).ToList();
            // 帳票の画面（.resx、PrintHojin.Load がこの印刷クラスで印刷するレイアウトでないＩＤの画面：H06012 の Table_H06013 も）の項目は、どの帳票の項目でも描く
            string screen = string.Concat(code.Where(p => p.Key.EndsWith(".resx") && (p.Key.Contains(form)
                || printClass.Any(c => c.Value == cls && !layouts.Contains(c.Key) && p.Key.Contains(c.Key)))).Select(p => p.Value));
            // All text searched for single fields and details: the forms' code, the print class
            // code and the screen field lists.
            string data = string.Concat(forms.Select(FormCode)) + print + screen;

            // Single fields come from the drawn forms' T names in the code, every T name on the
            // screens, and the drawn non-detail names except the page count and record number.
            // They are sorted by the position of their form in forms, with names of other forms
            // and X_/PRINT_ names last, then by Key.
            var singles = forms.SelectMany(f => Regex.Matches(data, "\"(" + f + "_T_\\d+_\\d+_\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value))
                .Concat(Regex.Matches(screen, "\"([A-Z][A-Z0-9]{5}_T_\\d+_\\d+_\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value))
                .Concat(drawn.Where(n => !n.Contains("_D_") && n != "PRINT_PageCount" && n != "PRINT_RecordNo")).Distinct()
                .OrderBy(n => forms.IndexOf(FormOf(n)) < 0 ? forms.Count : forms.IndexOf(FormOf(n))).ThenBy(n => Key(n)).ToList();
            singles = OfSections(singles, form, options_);
            // 期間の終わり（X_JIGYONENDOTOyy ..：財務諸表の見出し）を描く帳票は、その始め（X_JIGYONENDOFROMyy ..）も終わりの前に描く
            Func<string, string> start = n => Regex.Replace(n, "^(X_\\w+)TO(yy|mm|dd)$", "$1FROM$2");
            // Inserts each missing FROM counterpart before the first TO name. With [A,
            // X_JIGYONENDOTOyy], X_JIGYONENDOFROMyy goes in at index 1; with no TO names nothing
            // is inserted.
            singles.InsertRange(Math.Max(0, singles.FindIndex(n => start(n) != n)), singles.Select(start).Where(n => !singles.Contains(n)).ToList());
            List<string> sheetOwn;
            // SheetRows removes screen rows that belong to other layouts from singles; a non-null
            // result turns the whole layout into one line per screen row.
            List<string[]> sheet = SheetRows(layoutId_, form, cls, print, named, screen, ref singles, out sheetOwn);
            // 明細の表：帳票のコードが名指す帳票の表と、印刷クラスが名指す表のうち帳票・画面の表、DataRows に入れる・
            // 基底クラスに渡す・列を名指す表、Tables[ID + "n"]
            var tables = new HashSet<string>(Regex.Matches(string.Concat(forms.Select(FormCode)), "\"([A-Z][A-Z0-9]{5}\\d)\"").Cast<Match>()
                .Select(m => m.Groups[1].Value).Where(t => forms.Contains(t.Substring(0, 6)))
                .Concat(Regex.Matches(print, "\"([A-Z][A-Z0-9]{5}\\d)\"").Cast<Match>().Select(m => m.Groups[1].Value)
                    .Where(t => forms.Contains(t.Substring(0, 6)) || screen.Contains("\"" + t.Substring(0, 6) + "_D_" + t.Substring(6) + "_") || drawn.Any(n => n.StartsWith(t.Substring(0, 6) + "_D_" + t.Substring(6) + "_"))
                        || Regex.IsMatch(print, "(?::\\s*base\\(|DataRows\\s*\\[\\s*\\d\\s*\\]\\s*=)[^;{]*\"" + t + "\"")))
                .Concat(Regex.Matches(print, "Tables\\[\\s*(?:this\\.|base\\.)?(?:id_?|ID)(?:\\.Substring\\(0,\\s*6\\))?\\s*\\+\\s*\"(\\d)\"").Cast<Match>()
                    .Select(m => form + m.Groups[1].Value)));
            // Sorted by Key; the ordinal tie-break keeps distinct names with equal keys, which the
            // set would otherwise treat as duplicates and drop.
            var details = new SortedSet<string>(Comparer<string>.Create((a, b) => Key(a) != Key(b) ? Key(a).CompareTo(Key(b)) : string.CompareOrdinal(a, b)));
            // Every detail name in the text whose table (form ID plus n) is among the drawn
            // tables.
            foreach (Match m in Regex.Matches(data, "\"([A-Z][A-Z0-9]{5})_D_(\\d)_C\\d+\""))
            {
                if (tables.Contains(m.Groups[1].Value + m.Groups[2].Value))
                    details.Add(m.Value.Trim('"'));
            }
            string own = string.Concat(forms.Select(FormCode));
            foreach (string table in tables)
            {
                // 表を読むコード（その表の帳票・印刷クラス）が使う列。帳票のコードが別の帳票の表の行（DataRow r = ...
                // Tables["表"].Rows[i]）に書く列（一覧表の計算が書く一覧表の列）があれば、その表の帳票のコードが使う列に代えてそれ
                if (table[6] == '1')
                {
                    // For another form's table, collects the columns that this form's code assigns
                    // (r["Cn"] = ..., not ==) through a DataRow variable taken from
                    // Tables["table"].Rows[...].
                    string written = forms.Contains(table.Substring(0, 6)) ? string.Empty
                        : string.Concat(Regex.Matches(own, "DataRow\\s+(\\w+)\\s*=[^;]*Tables\\[\"" + table + "\"\\]\\.Rows\\[").Cast<Match>()
                            .SelectMany(r => Regex.Matches(own, "\\b" + r.Groups[1].Value + "(\\[\"C\\d{1,4}\"\\])(?=\\s*=[^=])").Cast<Match>()).Select(m => m.Groups[1].Value));
                    // 頁ごとに別の帳票の表の１行を描き、その列を名指さない印刷クラス（PrintForm20430 の C200001）なら、その表の帳票のコードでなく
                    // 表を読む帳票のコードと画面の列（市町村名 C2 と単位）
                    bool viewed = rows_[0] == 0 && !forms.Contains(table.Substring(0, 6)) && own.Contains("Tables[\"" + table + "\"]") && !Regex.IsMatch(print, "(?<!Tables)\\[\"C\\d{1,4}\"\\]");
                    // Column source order: columns written by this form's code, else this form's
                    // code when the table is only viewed, else the table's own form code; print
                    // class reads are always added.
                    foreach (Match m in Regex.Matches((written.Length > 0 ? written : viewed ? own : FormCode(table.Substring(0, 6))) + print, "(?<!Tables)\\[\"(C\\d{1,4})\"\\]"))
                        details.Add(table.Substring(0, 6) + "_D_1_" + m.Groups[1].Value);
                }
            }
            // 印刷クラスが整数の印としてだけ読み（(int)行["C7"] == 1、行["C4"].Equals(2)、印を置く 行["C4"] = -1）、項目として名指さず、画面も示さない
            // （示しても計算の枠でだけの）列（C07100 の小計の印 C7、C10002 の集計の段 C4）は描かない。(decimal) で値の有無を見る列は描く
            details.RemoveWhere(d =>
            {
                string column = "\\[\"" + d.Split('_').Last() + "\"\\]";
                int reads = Regex.Matches(print, column).Count;
                return reads > 0 && reads == Regex.Matches(print, "\\((?:int|short|byte)\\)\\s*[\\w.]+(?:\\[[^\\[\\]]*\\])*" + column + "\\)*\\s*(?:[!=]=|[<>])|"
                    + column + "\\s*(?:\\.\\s*Equals\\(\\s*-?\\d+\\s*\\)|=\\s*-?\\d+\\s*;)").Count
                    && !Regex.IsMatch(print, "\"\\w+_D_\\d+_" + d.Split('_').Last() + "\"") && (!screen.Contains("\"" + d + "\"") || calculated.Contains(d));
            });
            // screen の帳票（別表六（二）付表一・二・三：一つの表 H060231 の C1～・C201～・C401～ を付表ごとの画面に示す）は、画面の明細の列だけ
            if (options_.Contains("screen"))
                details.RemoveWhere(d => !screen.Contains("\"" + d + "\""));
            // May rename details to data-row numbers and set rows per data row, and it resets
            // dataSetTables for NumberColumn.
            DataSets(print, form, details, ref rows_, continuation);
            // 印刷クラスが行番号（PRINT_RecordNo）を書くなら、明細の１列目に
            if (drawn.Contains("PRINT_RecordNo"))
                details.Add("PRINT_RecordNo");
            string columns = options_.FirstOrDefault(o => o.StartsWith("columns="));
            // Entries without a form prefix become this form's table 1 columns;
            // "XBRLBS_LabelValue" keeps its prefix, and "a|b" entries stay joined until they are
            // drawn.
            List<string> listed = columns == null ? new List<string>() : columns.Substring(8).Split(',').Select(c => Regex.IsMatch(c, "^[A-Z][A-Z0-9]{5}_") ? c : form + "_D_1_" + c).ToList();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("# " + layoutId_ + " : PrintLayoutGen が " + (cls ?? layoutId_) + " の描く項目（" + string.Join("、", forms) + "）から作ったもの");
            sb.AppendLine("PAGE\t210\t297");
            // 控え：帳票（なければ同じ印刷クラスで印刷する帳票）の印刷ダイアログにある控え
            string target = copiesOf.Where(p => p.Key == form || (cls != null && printClass.ContainsKey(p.Key) && printClass[p.Key] == cls))
                .OrderBy(p => p.Key != form).Select(p => p.Value).FirstOrDefault();
            if (target != null)
                sb.AppendLine("TARGET\t" + target);
            // Draw クラスが印字を条件で決め、０の判定が名指さない明細の数値は、０を印字しない書式
            List<string> draws = DrawCodes(layoutId_, print);
            // Draw クラスが DataKind.Corp の case で名指す項目（HojinDrawClass の申告区分 K01000_T_1_1_2：確定・中間・修正・予定）は Corp の文字
            HashSet<string> corps = new HashSet<string>(Regex.Matches(print, "case\\s+DataKind\\.Corp\\s*:((?:(?!case\\s+DataKind\\.).)*)", RegexOptions.Singleline).Cast<Match>()
                .SelectMany(m => Regex.Matches(m.Groups[1].Value, "case\\s+\"(" + FieldPattern + ")\"").Cast<Match>()).Select(m => m.Groups[1].Value));
            // zeroless holds the detail fields whose printing a Draw class decides and that no
            // zero rule names.
            HashSet<string> decided = new HashSet<string>(Decided(draws)), zeroless = new HashSet<string>(decided.Where(n => n.Contains("_D_")).Except(ZeroRuled(draws)));
            // A "name=format" option overrides the default. The zeroless format's third section
            // prints zero as an empty string. For example, the option H02000_T_1_1_8={0:#,0} gives
            // fmt={0:#,0}.
            Func<string, string> format = name => "\tfmt=" + (options_.FirstOrDefault(o => o.StartsWith(name + "=")) ?? name + (zeroless.Contains(name) ? "={0:#,0.##;#,0.##;''}" : "={0:#,0.##}")).Substring(name.Length + 1);
            // The title is a constant text of the layout ID, centred in a band 8 high at y 10.
            sb.AppendLine(string.Format("F\tTITLE\t定数\t文字列\t{0}\t10\t{1}\t8\tfont=5\talign=C\ttext={2}", Left, Width, layoutId_));
            // A sheet layout writes its own page number and returns here.
            if (sheet != null)
                return SheetLayout(sb, sheet, sheetOwn, print, format);
            // Continuation pages show only the single fields their own Draw class names; with one
            // row per page, the details and columns= entries join the single fields.
            List<string> cells = continuation ? OwnSingles(layoutId_, print).OrderBy(Key).ToList() : singles.Concat(rows_[0] == 0 ? details.Concat(listed) : Enumerable.Empty<string>()).ToList();
            string[] only = (options_.FirstOrDefault(o => o.StartsWith("tables=")) ?? "tables=").Substring(7).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // tables= keeps detail columns whose table number or full table ID is listed; tables=2
            // keeps H05010_D_2_C1 and drops H05010_D_1_C1. Non-detail columns always pass.
            List<string> table_ = rows_[0] == 0 ? new List<string>() : details.Concat(listed).Where(n => only.Length == 0 || !n.Contains("_D_") || only.Contains(n.Split('_')[2]) || only.Contains(FormOf(n) + n.Split('_')[2])).ToList();
            // 繰り越す行の見出しのある用紙のその行は見出しと額だけ：見出しの表の列のうち、印刷クラスのファイルが名指さない列（C07300 の元号の番号 C1）は描かない
            string labelled = LabelWord(continuation, draws) == null ? string.Empty : Regex.Match(LabelColumn(table_, decided) ?? string.Empty, "^\\w+_D_\\d+_").Value;
            // When a carried-forward label applies, columns of the label's table that the print
            // class's own file does not quote are dropped.
            table_ = table_.Where(n => labelled.Length == 0 || !n.StartsWith(labelled) || code[declared[cls].Item1].Contains("\"" + n + "\"")).ToList();
            // 単一項目は２列（多ければ３列）、頁に収まる行送りで並べる
            bool wrap = table_.Count > 0 && Width / table_.Count < Number;
            // Reserves the row table's height below the single fields; 10 rows take 66.
            float tableHeight = table_.Count > 0 && !wrap ? (rows_.Max() + 1) * Pitch : 0f;
            // Three columns are used when the cells exceed what two columns hold; with a table of
            // height 66 that is 2 × 189 / 6 = 63 cells.
            int cols = cells.Count > 2 * (Bottom - Top - tableHeight) / Pitch ? 3 : 2;
            int lines = (cells.Count + cols - 1) / cols;
            // Fits the lines into the space above the table, less one pitch, within 2.5 to 6; 34
            // lines above a 66-high table give (255 − 66 − 6) / 34 ≈ 5.38.
            float pitch = lines == 0 ? Pitch : Math.Max(2.5f, Math.Min(Pitch, (Bottom - Top - tableHeight - Pitch) / lines));
            float y = Top;
            for (int i = 0; i < cells.Count; i++)
            {
                string name = cells[i];
                bool detail = name.Contains("_D_") || name == "PRINT_RecordNo";
                // 印刷クラスが描く時に決める項目（PRINT_ID：帳票のＩＤ、印字するかは印刷クラスが決める）は頁単位情報
                bool page = Regex.IsMatch(name, "^PRINT_(?!T_)") && !detail;
                // Kind precedence is Data, then EachPage, Corp, Number and Text; only Number
                // fields are drawn as 数値, right-aligned with a format.
                bool corp = !detail && corps.Contains(name), number = !detail && !corp && numeric.Contains(name);
                // Cell i goes to column i % cols and line i / cols; each cell is 2 narrower than
                // its column and 1 lower than the pitch, with the font at most 3.
                float x = Left + (i % cols) * Width / cols;
                sb.AppendLine(string.Format("F\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\tfont={7}{8}",
                    name, detail ? "Data" : page ? "EachPage" : corp ? "Corp" : number ? "Number" : "Text", number ? "数値" : "文字列", x, y + (i / cols) * pitch, Width / cols - 2, pitch - 1, Math.Min(3f, pitch * 0.6f),
                    number ? format(name) + "\talign=R" : page ? "\ttext=" + layoutId_ : ""));
            }
            // The detail area starts one pitch below the last line of single fields.
            y += lines * pitch + Pitch;
            // 明細の表ごとに、１行を数行に折り返して、用紙に収まる行ずつ描く
            foreach (IGrouping<int, string> group in (wrap ? table_ : new List<string>()).GroupBy(n => n.Contains("_D_") ? int.Parse(n.Split('_')[2]) : 1))
            {
                var at = new List<Tuple<string, int, int, int>>();
                // A line holds 8 slots (180 / 22.5): numeric columns take one slot, text columns
                // two.
                int line = 0, slot = 0, slots = (int)(Width / Number);
                foreach (string name in group)
                {
                    int width = NumberColumn(name) ? 1 : 2;
                    if (slot + width > slots)
                    {
                        line++;
                        slot = 0;
                    }
                    at.Add(Tuple.Create(name, line, slot, width));
                    slot += width;
                }
                // One record's height is its lines × 4 plus a quarter line of spacing.
                float height = (line + 1) * Line + Line / 4;
                // Table n takes the n-th rows= value, or the last one when fewer are given.
                int rows = rows_[Math.Min(group.Key, rows_.Length) - 1];
                for (int done = 0; done < rows; )
                {
                    // As many records as fit above the bottom; when none fit, a new PAGE starts at
                    // the top and the loop retries.
                    int fit = Math.Min(rows - done, (int)((Bottom - y) / height));
                    if (fit == 0)
                    {
                        sb.AppendLine("PAGE\t210\t297");
                        y = Top;
                        continue;
                    }
                    foreach (var a in at)
                    {
                        // Each column is one F line repeating fit records at the record pitch,
                        // starting at record first_ + done; step= is written only when the records
                        // are split over pages.
                        sb.AppendLine(string.Format("F\t{0}\tData\t{10}\t{1}\t{2}\t{3}\t{4}\tfont=2.5\trows={5}\tpitch={6}\tfirst={7}{8}{9}",
                            a.Item1, Left + a.Item3 * Number, y + a.Item2 * Line, a.Item4 * Number - 1, Line, fit, height, first_ + done,
                            fit < rows ? "\tstep=" + rows : "", a.Item4 == 1 ? format(a.Item1) + "\talign=R" : "", a.Item4 == 1 ? "数値" : "文字列"));
                    }
                    y += fit * height + Line;
                    done += fit;
                }
            }
            if (table_.Count > 0 && !wrap)
            {
                // Columns share the width equally, and rows share the remaining height, up to the
                // standard pitch.
                float w = Width / table_.Count, rowPitch = Math.Min(Pitch, (Bottom - y) / rows_.Max());
                // "a|b" entries are split so each column gets its own line in the same x position,
                // that of the entry containing it.
                foreach (string name in table_.SelectMany(n => n.Split('|')))
                {
                    // 明細の表 n の行数は rows= の n 番目（なければ最後）。columns= の "列|列" は同じ枠に重ねる（行ごとにどちらかだけを持つ列）
                    int rows = name.Contains("_D_") ? rows_[Math.Min(int.Parse(name.Split('_')[2]), rows_.Length) - 1] : rows_[0];
                    // The row pitch is also the field's height, and the font is at most 2.5.
                    sb.AppendLine(string.Format("F\t{0}\tData\t{8}\t{1}\t{2}\t{3}\t{5}\tfont={7}\trows={4}\tpitch={5}\tfirst={6}{9}",
                        name, Left + table_.FindIndex(n => n.Split('|').Contains(name)) * w, y, w - 0.5f, rows, rowPitch, first_, Math.Min(2.5f, rowPitch * 0.6f),
                        NumberColumn(name) ? "数値" : "文字列", NumberColumn(name) ? format(name) : ""));
                }
            }
            // 頁番号：印刷クラスが "n/m" を書く（DrawClass の PRINT_PageCount）ならそれ、なければ HojinDrawClass の PRINT_PageNo。
            // 用紙が数枚なら、いつも印刷する１枚目に（２枚目からは明細の行が値を持つときだけ印刷する）
            string laid = sb.ToString();
            // Finds the start of the second PAGE line; with none, IndexOf gives -1 and the page
            // number is appended at the end instead.
            int second = laid.IndexOf("\nPAGE\t", laid.IndexOf("PAGE\t")) + 1;
            sb.Insert(second > 0 ? second : sb.Length, PageNumber(drawn.Contains("PRINT_PageCount") ? "PRINT_PageCount" : "PRINT_PageNo") + Environment.NewLine);
            // 印刷クラスが明細の定数の項目に見出しを書く（DataKind.Constant の 要素３：PrintH04000 の合計行）なら、
            // 明細の１列目（C1、要素３ が 1）に同じ名前の定数の項目を重ねる
            return Label(Regex.IsMatch(print, "DataKind\\.Constant\\b") && print.Contains("要素３")
                ? Regex.Replace(sb.ToString(), "^(F\t\\w+_D_\\d+_C1\t)Data(\t.*)$", "$0\n$1定数$2", RegexOptions.Multiline) : sb.ToString(), continuation, table_, decided, draws);
        }

        /// <summary>
        /// レイアウト layoutId_ の用紙に印刷クラスのコード print_ が作る Draw クラス（作る引数が ID、$"{id}"、"ＩＤ"、継続頁・別様式は
        /// ID + "_n"、$"{id}_n"、string.Format("{0}_n", ID)）ごとの、基底クラスまでのコード（注釈を除く）
        /// </summary>
        static List<string> DrawCodes(string layoutId_, string print_)
        {
            // n is the layout's suffix after its six-character form ID, empty for the base layout.
            string id = "(?:this\\.|base\\.)?(?:id_?|ID)", n = layoutId_.Substring(6);
            // The base layout matches a bare ID argument; a suffixed layout matches $"{id}_n",
            // string.Format("{0}_n", ID) or ID + "_n". Both also match the layout ID as a literal.
            string arg = "\\$\"\\{" + id + "\\}" + n + "\"|\"" + layoutId_ + "\"|" + (n.Length == 0 ? id
                : "string\\.Format\\(\\s*\"\\{0\\}" + n + "\"\\s*,\\s*" + id + "\\s*\\)|" + id + "\\s*\\+\\s*\"" + n + "\"");
            // Each matched Draw class's code, with its base classes, is stripped of line comments,
            // so commented-out cases do not count.
            return Regex.Matches(print_, "\\bnew\\s+(\\w+)\\s*\\(\\s*(?:" + arg + ")\\s*,").Cast<Match>().Select(m => m.Groups[1].Value).Distinct()
                .Select(c => Regex.Replace(ClassCode(c, layoutId_, new HashSet<string>()), "//[^\\n]*", "")).ToList();
        }

        /// <summary>Draw クラスのコード codes_ が case で名指し、印字するかを条件で決める（IsPrint = 条件、false でない）項目</summary>
        static IEnumerable<string> Decided(IEnumerable<string> codes_)
        {
            // Each run of case labels with the statements after it, up to the next case or break.
            // A run counts when it assigns .IsPrint a value that does not start with false, and
            // all its quoted labels are returned.
            return codes_.SelectMany(c => Regex.Matches(c, "((?:case\\s+\"\\w+\"\\s*:\\s*)+)((?:(?!\\bcase\\s|\\bbreak\\s*;).)*)", RegexOptions.Singleline).Cast<Match>())
                .Where(m => Regex.IsMatch(m.Groups[2].Value, "\\.IsPrint\\s*=(?!\\s*false\\b)"))
                .SelectMany(m => Regex.Matches(m.Groups[1].Value, "\"(\\w+)\"").Cast<Match>().Select(f => f.Groups[1].Value));
        }

        /// <summary>Draw クラスのコード codes_ の０の判定（onJyokenZero に足すメソッド）が case で名指す項目</summary>
        static IEnumerable<string> ZeroRuled(IEnumerable<string> codes_)
        {
            // Methods added to onJyokenZero, directly or wrapped in a new delegate, are looked up
            // as bool methods in the same code, and the case labels in their bodies are returned.
            foreach (string c in codes_)
                foreach (Match z in Regex.Matches(c, "onJyokenZero\\s*\\+=\\s*(?:new\\s+[\\w.]+\\s*\\(\\s*)?(?:this\\.|base\\.)?(\\w+)"))
                    foreach (Match m in Regex.Matches(c, "\\bbool\\s+" + z.Groups[1].Value + "\\s*\\([^)]*\\)\\s*\\{"))
                        foreach (Match f in Regex.Matches(c.Substring(m.Index, BlockEnd(c, m.Index + m.Length) - m.Index), "case\\s+\"(\\w+)\""))
                            yield return f.Groups[1].Value;
        }

        /// <summary>
        /// 繰り越す行の見出し：用紙の Draw クラスのどれもが見出しの項目（項目名 ""）の個別判定要素として名指す語（== "語"、switch の case "語"）が
        /// 用紙の１枚目は次葉合計（続く用紙の行の計を書く最後の行）、継続頁は小計（なければ頁計：最後の頁の最後の行）なら、その見出しを明細の最後の行の、
        /// Draw クラスが印字を決める列（なければ明細の１列目）の枠に、その語を個別判定要素にして描く
        /// </summary>
        static string Label(string laid_, bool continuation_, List<string> columns_, HashSet<string> decided_, List<string> draws_)
        {
            string word = LabelWord(continuation_, draws_), column = LabelColumn(columns_, decided_);
            // Nothing is added unless every Draw class tests the label word and a detail column
            // exists.
            if (column == null || word == null)
                return laid_;
            // 列の枠（用紙ごとの行）のうち、明細の最後の行のあるもの
            Match last = Regex.Matches(laid_, "^F\t" + column + "\tData\t\\w+\t([\\d.]+)\t([\\d.]+)\t([\\d.]+)\t([\\d.]+)\tfont=([\\d.]+)\trows=(\\d+)\tpitch=([\\d.]+)\tfirst=(\\d+).*$", RegexOptions.Multiline)
                .Cast<Match>().OrderBy(m => int.Parse(m.Groups[8].Value) + int.Parse(m.Groups[6].Value)).Last();
            // The label goes on that frame's last row: y + (rows − 1) × pitch, with y 100, rows 5
            // and pitch 6 giving 124. It is an unnamed constant whose text and cond are the word.
            return laid_.Insert(last.Index + last.Length, string.Format("\nF\t\t定数\t文字列\t{0}\t{1}\t{2}\t{3}\tfont={4}\ttext={5}\tcond={5}", last.Groups[1].Value,
                float.Parse(last.Groups[2].Value) + (int.Parse(last.Groups[6].Value) - 1) * float.Parse(last.Groups[7].Value), last.Groups[3].Value, last.Groups[4].Value, last.Groups[5].Value, word));
        }

        /// <summary>見出しを置く列：明細の列 columns_ のうち、Draw クラスが描くかを決める（decided_）最初の列（なければ最初の列）</summary>
        static string LabelColumn(List<string> columns_, HashSet<string> decided_)
        {
            // The sort is stable, so the first decided column wins, else the first column; it is
            // null when there are no columns.
            return columns_.SelectMany(n => n.Split('|')).OrderBy(n => !decided_.Contains(n)).FirstOrDefault();
        }

        /// <summary>用紙の Draw クラス draws_ のどれもが見出しの項目の個別判定要素として名指すなら、その見出しの語（continuation_ なら小計、なければ頁計（DrawH06170_1）、でなければ次葉合計）</summary>
        static string LabelWord(bool continuation_, List<string> draws_)
        {
            // Continuation pages try 小計 before 頁計. A word counts only if every Draw class compares
            // 個別判定要素 with it, or has it as a case before the first } after a switch header; with
            // no Draw classes there is no word.
            return (continuation_ ? new[] { "小計", "頁計" } : new[] { "次葉合計" }).FirstOrDefault(word => draws_.Count > 0
                && draws_.All(c => Regex.IsMatch(c, "個別判定要素\\s*(?:==\\s*\"" + word + "\"|\\)\\s*\\{[^}]*?case\\s+\"" + word + "\")")));
        }

        /// <summary>
        /// 画面の行（帳票の画面の GetRowFieldNo帳票ＩＤ(int 行) が START_INDEX～END_INDEX の行ごとに String.Format で作る項目：
        /// 別表五（一）の資本金等の行の名称・金額・差引）。int の変数（int number = rowIndex_ &lt; 2 ? 3 : 4;）はその式で
        /// </summary>
        static List<string[]> HelperRows(string form_)
        {
            string text;
            // Looks in Table_<form>.cs for static string[] GetRowFieldNo<form>(int x), ignoring
            // case.
            Match m = code.TryGetValue("Table_" + form_ + ".cs", out text)
                ? Regex.Match(text, "static\\s+string\\s*\\[\\s*\\]\\s+GetRowFieldNo" + form_ + "\\s*\\(\\s*int\\s+(\\w+)\\s*\\)\\s*\\{", RegexOptions.IgnoreCase) : Match.Empty;
            string body = m.Success ? text.Substring(m.Index + m.Length, BlockEnd(text, m.Index + m.Length) - m.Index - m.Length) : string.Empty;
            // The row range must be an if (x >= A && x <= B) on the method's own parameter;
            // otherwise no rows are returned.
            Match bounds = Regex.Match(body, "if\\s*\\(\\s*(\\w+)\\s*>=\\s*(\\w+)\\s*&&\\s*\\1\\s*<=\\s*(\\w+)\\s*\\)");
            List<string[]> rows = new List<string[]>();
            if (!bounds.Success || bounds.Groups[1].Value != m.Groups[1].Value)
                return rows;
            // A bound is a literal number or a const int declared in the file.
            Func<string, int> constant = n => int.Parse(Regex.IsMatch(n, "^\\d+$") ? n : Regex.Match(text, "\\bconst\\s+int\\s+" + n + "\\s*=\\s*(\\d+)").Groups[1].Value);
            for (int r = constant(bounds.Groups[2].Value); r <= constant(bounds.Groups[3].Value); r++)
            {
                var values = new Dictionary<string, string> { { m.Groups[1].Value, r.ToString() } };
                // Rewrites the first c ? a : b as IIF(c,a,b) for DataTable.Compute and substitutes
                // known variables; with rowIndex_ = 1, "rowIndex_ < 2 ? 3 : 4" gives 3.
                Func<string, string> eval = e => Convert.ToString(new System.Data.DataTable().Compute(Regex.Replace(Regex.Replace(e, "(.+?)\\?(.+?):(.+)", "IIF($1,$2,$3)"),
                    "[A-Za-z_]\\w*", v => values.ContainsKey(v.Value) ? values[v.Value] : v.Value), null));
                // int declarations are evaluated in text order, so each can use those before it.
                foreach (Match i in Regex.Matches(body, "\\bint\\s+(\\w+)\\s*=\\s*([^;]+);"))
                    values[i.Groups[1].Value] = eval(i.Groups[2].Value);
                // Each Format("form_T_a_b_{0}", expr) whose expression has no parentheses gives
                // one name for the row; "H05010_T_1_1_{0}" with number = 3 gives H05010_T_1_1_3.
                rows.Add(Regex.Matches(body, "[Ff]ormat\\(\\s*\"(" + form_ + "_T_\\d+_\\d+_)\\{0\\}\"\\s*,\\s*([^()]*)\\)").Cast<Match>()
                    .Select(f => f.Groups[1].Value + eval(f.Groups[2].Value)).ToArray());
            }
            return rows;
        }

        /// <summary>
        /// 画面の行（HelperRows）は、その行の項目を Draw クラスが名指す（case "項目名":）レイアウトにだけ描く（別表五（一）の３・４行は
        /// DrawH05010 の H05010 に、４・６～24 行は DrawH05010_2 の次葉 H05010_2 に）。同じ印刷クラスのほかのレイアウトの Draw クラスだけが
        /// 名指し画面にない帳票の項目（次葉合計 H05010_T_3_2_999）も、そのレイアウトだけに。明細を読まない（DataRows のない）Draw クラスの
        /// レイアウトは、その行と、その Draw クラスが名指す画面にない帳票の項目 own_ だけの用紙：その行を返す（ほかは null）
        /// </summary>
        static List<string[]> SheetRows(string layoutId_, string form_, string cls_, string print_, List<string> named_, string screen_, ref List<string> singles_, out List<string> own_)
        {
            // mine holds the screen rows that have at least one field named by this layout's print
            // code.
            List<string[]> rows = HelperRows(form_), mine = rows.Where(r => r.Any(named_.Contains)).ToList();
            own_ = null;
            if (rows.Count == 0)
                return null;
            string otherPrint;
            // Fields named by the other layouts that share this form ID and print class.
            List<string> otherNamed, others = layouts.Where(l => l != layoutId_ && l.StartsWith(form_) && cls_ != null && ClassOf(l) == cls_)
                .SelectMany(l => { Forms(l, out otherPrint, out otherNamed); return otherNamed; }).ToList();
            // A field of this form that is neither on the screen nor in a screen row.
            Func<string, bool> unseen = f => f.StartsWith(form_ + "_T_") && !screen_.Contains("\"" + f + "\"") && !rows.Any(r => r.Contains(f));
            own_ = named_.Where(unseen).ToList();
            // Drops fields in rows this layout does not name, and unseen fields that only other
            // layouts name.
            HashSet<string> drop = new HashSet<string>(rows.Except(mine).SelectMany(r => r).Concat(others.Where(f => unseen(f) && !named_.Contains(f))));
            singles_ = singles_.Where(f => !drop.Contains(f)).ToList();
            // singles is trimmed either way, but a sheet is returned only when this layout names a
            // row and its print code never assigns DataRows.
            return mine.Count == 0 || Regex.IsMatch(print_, "\\bDataRows\\s*(?:\\[[^\\]]*\\]\\s*)?=") ? null : mine;
        }

        /// <summary>
        /// 画面の行の用紙（SheetRows）：行ごとに１行、その下に Draw クラスだけが名指す項目（次葉合計）を行の右の列に揃えて。
        /// Draw クラスが値を書く条件（個別判定要素 == "頁計"）があれば、その項目はその条件の数値
        /// </summary>
        static string SheetLayout(StringBuilder sb_, List<string[]> rows_, List<string> own_, string print_, Func<string, string> format_)
        {
            int width = rows_.Max(r => r.Length);
            // The first 個別判定要素 == "word" test in the print code supplies the condition.
            Match cond = Regex.Match(print_, "個別判定要素\\s*==\\s*\"(\\w+)\"");
            // Extra fields form one more line, padded with empty names on the left so they line up
            // under the rows' right-hand columns.
            List<string[]> lines = rows_.Concat(own_.Count > 0 ? new[] { Enumerable.Repeat(string.Empty, Math.Max(0, width - own_.Count)).Concat(own_).ToArray() } : new string[0][]).ToList();
            // All lines share the page height less one pitch, up to the standard pitch.
            float pitch = Math.Min(Pitch, (Bottom - Top - Pitch) / lines.Count);
            for (int i = 0; i < lines.Count; i++)
            {
                for (int j = 0; j < lines[i].Length; j++)
                {
                    string name = lines[i][j];
                    // An extra field is numeric and takes the condition when there is one.
                    bool given = own_.Contains(name) && cond.Success, number = numeric.Contains(name) || given;
                    // Padding names are empty and produce no field.
                    if (name.Length > 0)
                        sb_.AppendLine(string.Format("F\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\tfont={7}{8}{9}", name, number ? "Number" : "Text", number ? "数値" : "文字列",
                            Left + j * Width / width, Top + i * pitch, Width / width - 2, pitch - 1, Math.Min(3f, pitch * 0.6f), number ? format_(name) + "\talign=R" : "",
                            given ? "\tcond=" + cond.Groups[1].Value : ""));
                }
            }
            sb_.AppendLine(PageNumber("PRINT_PageNo"));
            return sb_.ToString();
        }

        /// <summary>頁番号の項目 name_ を用紙の下に描く行</summary>
        static string PageNumber(string name_)
        {
            // y 285 is below the bottom limit of the fields, centred over the full width.
            return string.Format("F\t{2}\tEachPage\t文字列\t{0}\t285\t{1}\t5\talign=C", Left, Width, name_);
        }

        /// <summary>
        /// sections= のある用紙（頁ごとに用紙を分ける帳票：KZTMP1 は 1・2 の項、_1 は 3、_2 は 4・5、_3 は 6・7）は、帳票の単一項目のうち
        /// その項（"_T_項_.."）のものだけ。ほかの帳票と X_ の項目はそのまま
        /// </summary>
        static List<string> OfSections(List<string> singles_, string form_, string[] options_)
        {
            string o = options_.FirstOrDefault(s => s.StartsWith("sections="));
            // sections=1,2 keeps this form's _T_1_ and _T_2_ fields; other forms' fields and X_
            // fields pass unchanged.
            return o == null ? singles_ : singles_.Where(n => !n.StartsWith(form_ + "_T_") || o.Substring(9).Split(',').Contains(n.Split('_')[2])).ToList();
        }

        /// <summary>
        /// 描くコード print_ が明細の表を DataRows[k] に入れる（Tables[..] の "表"、"表" を入れた変数、変数・ID + "n"：
        /// DrawC07300 の DataRows[1] に C060001、DrawH17203 の DataRows[0] に H172013）なら、明細 details_ はその表の列だけ、
        /// 項目名の番号をデータ行配列の番号 k + 1 にして（C06000_D_2_Cm、H17201_D_1_Cm）描く。"VIEWIDX = " で選ぶ１行の表は１行（継続頁には描かない：その行は続かない）。
        /// 表の読めない DataRows[..] = があれば変えない
        /// </summary>
        static void DataSets(string print_, string form_, SortedSet<string> details_, ref int[] rows_, bool continuation_)
        {
            var sets = new Dictionary<string, int>();
            var single = new HashSet<int>();
            // Reset for each layout, so NumberColumn never sees a previous layout's names, even
            // when this method returns early.
            dataSetTables.Clear();
            foreach (Match m in Regex.Matches(print_, "\\bDataRows\\s*\\[([^\\]]*)\\]\\s*=(?!=)([^;]*)"))
            {
                // Finds the table in Tables["literal"], Tables[ID], or Tables[variable], with an
                // optional + "n" or 'n'.
                Match t = Regex.Match(m.Groups[2].Value, "\\bTables\\s*\\[\\s*(?:\"(\\w+)\"|(?:this\\.|base\\.)?(\\w+)(?:\\.Substring\\(0,\\s*6\\))?)\\s*(?:\\+\\s*[\"'](\\d)[\"']\\s*)?\\]");
                // ID means this form; any other variable must be assigned exactly one string
                // literal in the print code.
                string[] named = !t.Success || t.Groups[1].Success ? new string[0] : Regex.IsMatch(t.Groups[2].Value, "^(?:id_?|ID)$") ? new[] { form_ }
                    : Regex.Matches(print_, "\\b" + t.Groups[2].Value + "\\s*=\\s*\"(\\w+)\"").Cast<Match>().Select(v => v.Groups[1].Value).Distinct().ToArray();
                string table = !t.Success ? string.Empty : (t.Groups[1].Success ? t.Groups[1].Value : named.Length == 1 ? named[0] : string.Empty) + t.Groups[3].Value;
                int set;
                // Leaves the details unchanged when an index is not a number, the table cannot be
                // read as a seven-character ID, or one table is fed to two indices.
                if (!int.TryParse(m.Groups[1].Value.Trim(), out set) || table.Length != 7 || sets.ContainsKey(table) && sets[table] != set + 1)
                    return;
                sets[table] = set + 1;
                // A source that selects by "VIEWIDX = " gives a data row of one record.
                if (m.Groups[2].Value.Contains("\"VIEWIDX = "))
                    single.Add(set + 1);
            }
            if (sets.Count == 0)
                return;
            // Only details of fed tables are kept; single-record data rows are left off
            // continuation pages.
            List<string> fed = details_.Where(d => sets.ContainsKey(d.Substring(0, 6) + d.Split('_')[2])
                && !(continuation_ && single.Contains(sets[d.Substring(0, 6) + d.Split('_')[2]]))).ToList();
            details_.Clear();
            foreach (string d in fed)
            {
                // C060001 fed to DataRows[1] turns C06000_D_1_C5 into C06000_D_2_C5, and
                // dataSetTables keeps C060001 for the type lookup.
                string table = d.Substring(0, 6) + d.Split('_')[2], name = Regex.Replace(d, "_D_\\d+_", "_D_" + sets[table] + "_");
                dataSetTables[name] = table;
                details_.Add(name);
            }
            int[] rows = rows_;
            if (rows[0] > 0)
                rows_ = Enumerable.Range(1, Math.Max(rows.Length, sets.Values.Max())).Select(n => single.Contains(n) ? 1 : rows[Math.Min(n, rows.Length) - 1]).ToArray();
        }

        /// <summary>明細の列 name_（"表_D_n_Cm"、columns= の "表_列"）が ReturnSchema.xsd の数値の列か</summary>
        static bool NumberColumn(string name_)
        {
            string[] n = name_.Split('_');
            string table;
            if (dataSetTables.TryGetValue(name_, out table))
                return numericColumns.Contains(table + "." + n[3]);
            // H02000_D_1_C6 looks up "H020001.C6"; XBRLBS_LabelValue looks up "XBRLBS.LabelValue".
            return numericColumns.Contains(name_.Contains("_D_") ? n[0] + n[2] + "." + n[3] : n[0] + "." + n[1]);
        }

        /// <summary>並べる順：項目名の数字（"_T_a_b_c" は a, b, c、"_D_n_Cm" は n, m）</summary>
        static long Key(string name_)
        {
            Match m = Regex.Match(name_, "_[TD]_(\\d+)_C?(\\d+)(?:_(\\d+))?$");
            if (!m.Success)
                return 0;
            // H02000_T_1_2_5 gives 1002005 and H02000_D_1_C13 gives 1000013; names of other shapes
            // give 0 and sort first.
            return m.Groups[3].Success
                ? long.Parse(m.Groups[1].Value) * 1000000 + long.Parse(m.Groups[2].Value) * 1000 + long.Parse(m.Groups[3].Value)
                : long.Parse(m.Groups[1].Value) * 1000000 + long.Parse(m.Groups[2].Value);
        }
    }
}
