/*
 * Keeps a printer choice and a page offset in millimetres for one print mode. The constructor
 * loads them from a tab-separated text file under the user's local application data folder, and
 * Save writes them back. The mode is part of the file name, so each PrintMode keeps its own file.
 * The paper and printable rectangles come from the default page of the current PrinterSettings,
 * and both are empty when those settings do not name a valid printer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷の種類ごとのプリンタ設定。プリンタ名と頁の移動量（ミリ）をファイルに覚える。
    /// </summary>
    public class PrinterConfig
    {
        /// <summary>
        /// Fixed at construction and read by FilePath, so it picks which settings file is loaded
        /// and saved.
        /// </summary>
        readonly PrintMode mode;

        public PrinterConfig()
            : this(PrintMode.Preview)
        {
        }

        public PrinterConfig(PrintMode mode_)
        {
            // Must be set before FilePath is read on the next line, because the path contains the
            // mode.
            mode = mode_;
            string path = FilePath;
            if (!File.Exists(path))
                return;
            // The expected text is "name<TAB>X<TAB>Y", as Save writes it; with fewer than three
            // fields every value keeps its default.
            string[] f = File.ReadAllText(path).Split('\t');
            if (f.Length >= 3)
            {
                // A name that is not installed on this machine is ignored, so PrinterSettings
                // keeps its default printer, but the offsets below are still loaded.
                if (IsValid(f[0]))
                    PrinterName = f[0];
                // Read with the invariant culture to match Save; non-numeric text makes
                // float.Parse throw out of the constructor.
                PageLocation = new PointF(float.Parse(f[1], CultureInfo.InvariantCulture), float.Parse(f[2], CultureInfo.InvariantCulture));
            }
        }

        public PrinterSettings PrinterSettings { get; set; } = new PrinterSettings();

        public string PrinterName
        {
            get { return PrinterSettings.PrinterName; }
            set { PrinterSettings.PrinterName = value; }
        }

        /// <summary>頁の移動量（ミリ）</summary>
        public PointF PageLocation { get; set; }

        /// <summary>用紙の範囲（1/100 インチ）</summary>
        public Rectangle PaperRect
        {
            get { return PrinterSettings.IsValid ? PrinterSettings.DefaultPageSettings.Bounds : Rectangle.Empty; }
        }

        /// <summary>印字可能範囲（1/100 インチ。プリンタが知らせなければ（Mono の CUPS）用紙の範囲）</summary>
        public Rectangle PrintableRect
        {
            get
            {
                if (!PrinterSettings.IsValid)
                    return Rectangle.Empty;
                PageSettings page = PrinterSettings.DefaultPageSettings;
                // When no printable area is reported, the whole paper is used; for example, a
                // paper size of 827 x 1169 gives the rectangle (0, 0, 827, 1169).
                return page.PrintableArea.IsEmpty ? new Rectangle(0, 0, page.PaperSize.Width, page.PaperSize.Height) : Rectangle.Round(page.PrintableArea);
            }
        }

        /// <summary>printerName_ がこの機械にあるプリンタなら true</summary>
        public bool IsValid(string printerName_)
        {
            // The match is exact: whole names compared with ==, case and spaces included.
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                if (name == printerName_)
                    return true;
            }
            return false;
        }

        public void Save()
        {
            // Creates the folder chain first; nothing changes if it already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            // The invariant culture always writes '.' as the decimal point; for example, X = 1.5
            // and Y = -2 give "name<TAB>1.5<TAB>-2".
            File.WriteAllText(FilePath, string.Format(CultureInfo.InvariantCulture, "{0}\t{1}\t{2}", PrinterName, PageLocation.X, PageLocation.Y));
        }

        string FilePath
        {
            // The enum name goes into the file name; for example, PrintMode.Preview gives
            // "PrinterConfig.Preview.txt".
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Hojin32", "PrinterConfig." + mode + ".txt"); }
        }
    }
}
