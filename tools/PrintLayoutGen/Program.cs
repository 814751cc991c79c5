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
    ///   レイアウトＩＤ [rows=明細行数] [first=先頭のデータ行番号] [項目名=数値の書式]
    /// について、その帳票の画面・計算・印刷のコード（ファイル名に帳票ＩＤを含む 002 のソース）が使う
    /// 項目を集め、A4 縦に並べる。単一項目は２列、明細は rows 行の表にする。
    /// ＩＤが "_n" で終わる継続頁は明細だけを出す。
    /// </summary>
    static class Program
    {
        const float Left = 15f, Top = 25f, Width = 180f, Pitch = 6f;

        static int Main(string[] args)
        {
            string root = args.Length > 0 ? args[0] : "../..";
            string src = Path.Combine(root, "002_HandFendevioHojin32", "src");
            string outDir = Path.Combine(root, "HojinPrn32", "layouts");
            Directory.CreateDirectory(outDir);
            string[] files = Directory.GetFiles(src, "*.cs");
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "forms.txt")))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                int rows = Option(f, "rows", 10), first = Option(f, "first", 0);
                File.WriteAllText(Path.Combine(outDir, f[0] + ".lay"), Layout(f[0], rows, first, files, f), new UTF8Encoding(false));
            }
            return 0;
        }

        static int Option(string[] f_, string key_, int default_)
        {
            string o = f_.FirstOrDefault(s => s.StartsWith(key_ + "="));
            return o == null ? default_ : int.Parse(o.Substring(key_.Length + 1));
        }

        static string Layout(string layoutId_, int rows_, int first_, string[] files_, string[] options_)
        {
            string form = layoutId_.Substring(0, 6);
            bool continuation = layoutId_.Length > 6;
            string code = string.Concat(files_.Where(p => Path.GetFileName(p).Contains(form)).Select(File.ReadAllText));

            var singles = Regex.Matches(code, "\"(" + form + "_T_(\\d+)_(\\d+)_(\\d+))\"").Cast<Match>()
                .GroupBy(m => m.Groups[1].Value).Select(g => g.First())
                .OrderBy(m => Key(m.Groups[2].Value, m.Groups[3].Value, m.Groups[4].Value)).Select(m => m.Groups[1].Value).ToList();
            var details = new SortedSet<string>(Comparer<string>.Create((a, b) => Key(a).CompareTo(Key(b))));
            foreach (Match m in Regex.Matches(code, "\"(" + form + "_D_\\d+_C\\d+)\""))
                details.Add(m.Groups[1].Value);
            if (code.Contains("\"" + form + "1\""))
            {
                foreach (Match m in Regex.Matches(code, "\\[\"(C\\d+)\"\\]"))
                    details.Add(form + "_D_1_" + m.Groups[1].Value);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("# " + layoutId_ + " : PrintLayoutGen が " + form + " のコードの項目から作ったもの");
            sb.AppendLine("PAGE\t210\t297");
            sb.AppendLine(string.Format("F\tTITLE\t定数\t文字列\t{0}\t10\t{1}\t8\tfont=5\talign=C\ttext={2}", Left, Width, layoutId_));
            float y = Top;
            if (!continuation)
            {
                for (int i = 0; i < singles.Count; i++)
                {
                    string name = singles[i];
                    bool numeric = Regex.IsMatch(code, "\"" + name + "\"\\]\\s*\\.(C|I|D)\\b");
                    float x = Left + (i % 2) * Width / 2;
                    sb.AppendLine(string.Format("F\t{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t5{6}",
                        name, numeric ? "Number" : "Text", numeric ? "数値" : "文字列", x, y + (i / 2) * Pitch, Width / 2 - 2,
                        numeric ? "\tfmt=" + (options_.FirstOrDefault(o => o.StartsWith(name + "=")) ?? name + "={0:#,0.##}").Substring(name.Length + 1) + "\talign=R" : ""));
                }
                y += (singles.Count + 1) / 2 * Pitch + Pitch;
            }
            if (details.Count > 0)
            {
                float w = Width / details.Count;
                int col = 0;
                foreach (string name in details)
                {
                    sb.AppendLine(string.Format("F\t{0}\tData\t文字列\t{1}\t{2}\t{3}\t5\tfont=2.5\trows={4}\tpitch={5}\tfirst={6}",
                        name, Left + col++ * w, y, w - 0.5f, rows_, Pitch, first_));
                }
            }
            sb.AppendLine(string.Format("F\tPRINT_PageNo\tEachPage\t文字列\t{0}\t285\t{1}\t5\talign=C", Left, Width));
            return sb.ToString();
        }

        static long Key(string a_, string b_, string c_)
        {
            return long.Parse(a_) * 1000000 + long.Parse(b_) * 1000 + long.Parse(c_);
        }

        static long Key(string detail_)
        {
            string[] p = detail_.Split('_');
            return long.Parse(p[2]) * 1000000 + long.Parse(p[3].Substring(1));
        }
    }
}
