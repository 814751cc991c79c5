/*
 * Provides static helpers for the Lambda application: a single-instance launch guard, DPI-scaled
 * column widths in grid settings files, decimal rounding, conversions between Japanese era
 * numbers, names and DateTime values, month counts, report template expansion from MahoujinData
 * items, form sizing by DPI, DataSet row migration, depreciation rate tables and MyNumber log
 * detail arrays. Most methods stand alone, but some form chains. Era text flows through GengoNo
 * and ConvertToAD or through the string WarekiToDateTime, which parses with
 * HandJapaneseCalendarFormat. Version text flows through VersionStringConvert, BanConvert and
 * ConvertGYYToInt, and FieldFormatDecode recurses on its own mappings. The one mutable static
 * field is the mutex that IsDuplexExecution holds, and many methods swallow exceptions and return
 * 0, "", MinValue, null or false instead.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Text.RegularExpressions;
using System.Globalization;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.FendevioLog;
using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// Declared static so that NegativeToZero, RoundDown, RoundUp and GengoNo can be extension
    /// methods with a "this" parameter; every other member is reached through the type name.
    /// </summary>
    public static class Utility
    {
        #region 共通
        // 二重起動
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        static extern bool IsIconic(IntPtr hWnd);
        /// <summary>
        /// SW_RESTORE is the Win32 show command that makes ShowWindowAsync restore a minimized
        /// window to its previous size and position; the three user32 imports above are called from
        /// IsDuplexExecution alone.
        /// </summary>
        const int SW_RESTORE = 9;
        /// <summary>
        /// Kept in a static field so the Mutex object stays referenced for the life of the process;
        /// held only in a local, it could be collected and finalized, closing the handle and
        /// freeing the name for a second instance.
        /// </summary>
        private static Mutex mutex;
        /// <summary>
        /// Returns true when another process already owns the named mutex, after showing a message
        /// and bringing that process's window forward; returns false when this process acquires the
        /// mutex, which it then keeps until it exits.
        /// </summary>
        public static bool IsDuplexExecution(string mutexName_)
        {
            // Debug mode returns before any mutex is created, so any number of debug instances can
            // run together and the mutex field stays null.
            if (ConfigManager.GetInstance().Setting.IsDebugMode)
            {
                return false;
            }

            mutex = new Mutex(false, mutexName_);

            // A zero timeout makes WaitOne return at once: true means this thread now owns the
            // mutex, false means another process holds it.
            if (!mutex.WaitOne(0, false))
            {
                //二重起動
                MessageBox.Show("二重起動されています。", mutexName_);
                Process myProcess = Process.GetCurrentProcess();
                // A process counts as the other instance only when its Id differs and its main
                // module path matches ours case-insensitively, so copies of the program started
                // from another folder are not raised.
                foreach (Process process in Process.GetProcesses())
                {
                    try
                    {
                        if (process.Id != myProcess.Id
                            && String.Compare(process.MainModule.FileName, myProcess.MainModule.FileName, true) == 0)
                        {
                            IntPtr hWnd = process.MainWindowHandle;
                            // The window is restored first when minimized, because
                            // SetForegroundWindow by itself only activates the window and leaves
                            // it minimized.
                            if (IsIconic(hWnd))
                            {
                                ShowWindowAsync(hWnd, SW_RESTORE);
                            }
                            SetForegroundWindow(hWnd);
                        }
                    }
                    //64bit動作の場合にはWin32Exceptionが発生する可能性がある
                    catch (System.ComponentModel.Win32Exception)
                    { }
                }
                // True is returned even when no matching process was found or every MainModule
                // read failed; the duplicate-launch message has been shown either way.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        ///【確認済】ファイルが使用中かのチェックを行います
        /// ファイルが無かったらfalseを返す
        /// </summary>
        /// <param name="fileName_"></param>
        /// <returns></returns>
        public static bool IsInUseFile(string fileName_)
        {
            // A missing file reports false. For an existing file, any failure to open it for
            // reading counts as in use, whether it comes from a sharing lock, missing permission
            // or an invalid path.
            bool b = false;
            if (File.Exists(fileName_))
            { 
                try
                {
                    // This FileStream constructor requests FileShare.Read, so the open fails while
                    // another handle has the file open for writing or without read sharing; the
                    // stream is closed straight away because only the open matters.
                    FileStream fs = new FileStream(fileName_, FileMode.Open, FileAccess.Read);
                    fs.Close();
                }
                catch
                {
                    b = true;
                }
            }
            return b;
        }

        /// <summary>
        ///【確認済】バックアップ用の名称変更グリッド XMLファイルから列の幅設定を変更する
        /// </summary>
        public static void AlterWidthOfBackupLogGrid(Hand.Fendevio.FendevioCommon2.ProductType product_)
        {
            // Widths are rewritten in BackupLogGrid.xml in the startup folder; a missing or
            // zero-length file is skipped so that Load never parses an empty document.
            string filePath = Path.Combine(Application.StartupPath, "BackupLogGrid.xml");
            FileInfo fileinfo = new FileInfo(filePath);

            if (!fileinfo.Exists || fileinfo.Length == 0) return;

            // The rate scales every base width below, rounding up: a base of 83 at a rate of 1.25
            // gives Math.Ceiling(103.75) = 104.
            float dpiRate = CommonUtility.MainWindowScale();

            XmlDocument gridXmlDoc = new XmlDocument();
            // With XmlResolver set to null, Load does not fetch external DTDs or entities that the
            // file refers to.
            gridXmlDoc.XmlResolver = null;

            try
            {
                gridXmlDoc.Load(filePath);

                // GetElementsByTagName matches the qualified name literally, so only column
                // elements written with the a1 prefix are visited.
                foreach (XmlNode columnNode in gridXmlDoc.DocumentElement.GetElementsByTagName("a1:UltraGridColumn"))
                {
                    XmlNode keyElements = columnNode.SelectSingleNode("Key");

                    if (keyElements != null)
                    {
                        int width = 0;
                        // A continue inside the inner switch skips the rest of the loop body for
                        // that column. VERSION is therefore left alone for Gensen and Syohi, and
                        // keys other than NENDO and VERSION are left alone for every product.
                        // NENDO gets 83 for Seimei and Chusyo, 38 for Sousin and 179 otherwise;
                        // VERSION gets 81.
                        switch (keyElements.InnerText)
                        {
                            case "NENDO":
                                switch (product_)
                                {
                                    case Hand.Fendevio.FendevioCommon2.ProductType.Seimei:
                                    case Hand.Fendevio.FendevioCommon2.ProductType.Chusyo:
                                        width = 83;
                                        break;
                                    case Hand.Fendevio.FendevioCommon2.ProductType.Sousin:
                                        width = 38;
                                        break;
                                    default:
                                        width = 179;
                                        break;
                                }
                                break;
                            case "VERSION":
                                switch (product_)
                                { 
                                    case Hand.Fendevio.FendevioCommon2.ProductType.Gensen:
                                    case Hand.Fendevio.FendevioCommon2.ProductType.Syohi:
                                        continue;
                                    default:
                                        width = 81;
                                        break;
                                }
                                break;
                            default:
                                continue;
                        }

                        width = (int)Math.Ceiling(width * dpiRate);
                        XmlNode widthElement = columnNode.SelectSingleNode("Width");

                        int w;

                        // Widths only ever grow: a stored width that already reaches the scaled
                        // value, or that is missing or not an integer, is kept, so columns the
                        // user widened stay as they are.
                        if ((widthElement != null) && (int.TryParse(widthElement.InnerText, out w)) && (w < width))
                        {
                            widthElement.InnerText = width.ToString();
                        }
                    }
                }

                // The document is saved even when no width changed. Any exception from Load, node
                // selection or Save is swallowed, and a failure before Save leaves the file
                // untouched.
                gridXmlDoc.Save(filePath);
            }
            catch { }
        }

        /// <summary>
        ///【確認済】入力用の名称変更グリッド XMLファイルから列の幅設定を変更する
        /// </summary>
        public static void AlterWidthOfDataListGrid(Hand.Fendevio.FendevioCommon2.ProductType product_)
        {
            // Lists the settings files to patch; the Genka file is added for Kokuho and Seimei
            // only, and each file has its own try, so a failure in one does not stop the other.
            List<string> gridFileName = new List<string>();

            gridFileName.Add(Path.Combine(Application.StartupPath, "GridSetting.xml"));

            if ((product_ == Hand.Fendevio.FendevioCommon2.ProductType.Kokuho) || (product_ == Hand.Fendevio.FendevioCommon2.ProductType.Seimei))
            {
                gridFileName.Add(Path.Combine(Application.StartupPath, "GridSettingGenka.xml"));
            }

            float dpiRate = CommonUtility.MainWindowScale();

            foreach (string fileName in gridFileName)
            {
                FileInfo fileinfo = new FileInfo(fileName);

                if (!fileinfo.Exists || fileinfo.Length == 0) continue;

                ColumnSettingForSave columnSettings = new ColumnSettingForSave();
                columnSettings.FileName = fileName;

                try
                {
                    // Load fills columnSettings from the FileName set above through the ref
                    // argument, and the Save at the end writes back to that same file.
                    columnSettings.Load<ColumnSettingForSave>(ref columnSettings);
                    // The defaults are key JigyoNendo at base width 176. The product switch below
                    // overrides them for the main GridSetting.xml only, so the Genka file always
                    // uses them: Seimei and Chusyo switch to TeisyutuDay at 78, Soukan to
                    // SyohiKazeiKikan at 176, and Sousin keeps JigyoNendo at 38.
                    string fiscalYearKeyString = "JigyoNendo";
                    int fiscalYearColumnWidth = 176;

                    if (Path.GetFileName(fileName) != "GridSettingGenka.xml")
                    {
                        switch (product_)
                        {
                            case Hand.Fendevio.FendevioCommon2.ProductType.Seimei:
                            case Hand.Fendevio.FendevioCommon2.ProductType.Chusyo:
                                fiscalYearKeyString = "TeisyutuDay";    // 提出日
                                fiscalYearColumnWidth = 78;
                                break;
                            case Hand.Fendevio.FendevioCommon2.ProductType.Soukan:
                                fiscalYearKeyString = "SyohiKazeiKikan";
                                break;
                            case Hand.Fendevio.FendevioCommon2.ProductType.Sousin:
                                fiscalYearColumnWidth = 38;
                                break;
                        }
                    }

                    foreach (ColumnSettingForSaveItem item in columnSettings.Items)
                    {
                        int width = 0;

                        // Nendo gets 53 and DataVersion 90 unless the product is Syohi or Gensen,
                        // where continue skips them; any other key is widened only when it equals
                        // the fiscal-year key chosen above.
                        switch (item.Key)
                        {
                            case "Nendo":
                                if ((product_ != Hand.Fendevio.FendevioCommon2.ProductType.Syohi) && (product_ != Hand.Fendevio.FendevioCommon2.ProductType.Gensen))
                                {
                                    width = 53;
                                }
                                else
                                {
                                    continue;
                                }
                                break;
                            case "DataVersion":
                                if ((product_ != Hand.Fendevio.FendevioCommon2.ProductType.Syohi) && (product_ != Hand.Fendevio.FendevioCommon2.ProductType.Gensen))
                                {
                                    width = 90;
                                }
                                else
                                {
                                    continue;
                                }
                                break;
                            default:
                                if (item.Key == fiscalYearKeyString)
                                {
                                    width = fiscalYearColumnWidth;
                                }
                                else
                                {
                                    continue;
                                }
                                break;
                        }

                        // Uses the same scaling and grow-only rule as the backup grid: a base of
                        // 90 at a rate of 1.5 becomes 135 and is written only when the stored
                        // width is below 135.
                        width = (int)Math.Ceiling(width * dpiRate);

                        if (item.Width < width)
                            item.Width = width;
                    }

                    // Save runs only when every item was handled without an exception; a failure
                    // anywhere in this file's processing is swallowed and the next file is still
                    // tried.
                    columnSettings.Save<ColumnSettingForSave>();
                }
                catch { }
            }
        }

        /// <summary>
        ///【確認済】正数を0にする(0以下の場合にはそのまま返す)
        /// </summary>
        /// <param name="decimal_"></param>
        /// <returns></returns>
        public static decimal PositiveToZero(decimal decimal_)
        {
            // Keeps zero and negative values and turns positive ones into zero: 5 gives 0, -3
            // gives -3 and 0 gives 0.
            return (decimal_ > 0) ? 0 : decimal_;
        }
        /// <summary>
        ///【確認済】負数を0にする(0以上の場合にはそのまま返す)
        /// </summary>
        /// <param name="decimal_"></param>
        /// <returns></returns>
        public static decimal NegativeToZero(this decimal decimal_)
        {
            // Works as an extension, as in value.NegativeToZero(): -2.5 gives 0 and 2.5 gives 2.5.
            // The int overload below follows the same rule but is not an extension.
            return (decimal_ < 0) ? 0 : decimal_;
        }
        /// <summary>
        ///【確認済】負数を0にする(0以上の場合にはそのまま返す)
        /// </summary>
        /// <param name="int_"></param>
        /// <returns></returns>
        public static int NegativeToZero(int int_)
        {
            return (int_ < 0) ? 0 : int_;
        }

        /// <summary>
        ///【確認済】最小値を求める
        /// </summary>
        /// <param name="list_"></param>
        /// <returns></returns>
        public static decimal Smallest(params decimal[] list_)
        {
            // Because the running minimum starts at decimal.MaxValue, an empty argument list
            // returns decimal.MaxValue instead of throwing. For (3, -1, 7) the minimum goes 3, -1,
            // -1.
            decimal f = decimal.MaxValue;
            foreach (decimal d in list_)
                f = (d < f) ? d : f;
            return f;
        }

        /// <summary>
        ///【確認済】最大値を求める
        /// </summary>
        /// <param name="list_"></param>
        /// <returns></returns>
        public static decimal Biggest(decimal[] list_)
        {
            // -decimal.MaxValue equals decimal.MinValue, so an empty array returns that value.
            // Unlike Smallest, this takes a plain array and not params.
            decimal g = -decimal.MaxValue;
            foreach (decimal d in list_)
                g = (d > g) ? d : g;
            return g;
        }

        /// <summary>
        ///【確認済】切捨て関数
        /// </summary>
        /// <returns></returns>
        public static decimal RoundDown(this decimal value_, int digit_ = 0)
        {
            //切りあげる桁
            decimal decimal_ = (decimal)Math.Pow(10, digit_);
            //
            if (value_ <= 0)
            {
                // digit_ picks the power of ten to cut at, so 0 truncates to whole numbers and 2
                // to hundreds. Values of zero or below use Ceiling, so the cut is always toward
                // zero: -1234.5 at digit 2 gives Ceiling(-12.345) × 100 = -1200, and 1234.5 gives
                // Floor(12.345) × 100 = 1200.
                return Math.Ceiling(value_ / decimal_) * decimal_;
            }
            return Math.Floor(value_ / decimal_) * decimal_;
        }

        /// <summary>
        ///【確認済】切り上げ関数
        /// </summary>
        /// <returns></returns>
        public static decimal RoundUp(this decimal value_, int digit_)
        {
            //切りさげる桁
            decimal decimal_ = (decimal)Math.Pow(10, digit_);
            //
            if (value_ <= 0)
            {
                // This is the mirror of RoundDown and rounds away from zero: 1201 at digit 2 gives
                // Ceiling(12.01) × 100 = 1300, and -1201 gives Floor(-12.01) × 100 = -1300. Unlike
                // RoundDown, digit_ has no default.
                return Math.Floor(value_ / decimal_) * decimal_;
            }
            return Math.Ceiling(value_ / decimal_) * decimal_;
        }

        /// <summary>
        ///【確認済】四捨五入関数
        /// </summary>
        /// <returns></returns>
        public static decimal Round(decimal value_, int digit_)
        {
            //四捨五入する桁
            decimal decimal_ = (decimal)Math.Pow(10, digit_);
            //
            if (value_ <= 0)
            {
                // Rounds half away from zero: 1250 at digit 2 gives Floor(12.5 + 0.5) × 100 =
                // 1300, -1250 gives Ceiling(-12.5 - 0.5) × 100 = -1300, and 1249 gives 1200. The
                // default Math.Round would round 12.5 to even.
                return Math.Ceiling((value_ / decimal_) - 0.5M) * decimal_;
            }
            return Math.Floor((value_ / decimal_) + 0.5M) * decimal_;
        }

        /// <summary>
        ///【確認済】端数を取得する
        /// </summary>
        /// <returns></returns>
        public static decimal Remainder(decimal value_, int digit_)
        {
            // Since RoundDown cuts toward zero, the remainder keeps the sign of the value: 1234.5
            // at digit 0 gives 0.5, -1234.5 gives -0.5, and 1234.5 at digit 2 gives 34.5.
            return value_ - RoundDown(value_, digit_);
        }

        /// <summary>
        ///【確認済】整数を取得する
        /// </summary>
        /// <param name="value_"></param>
        /// <returns></returns>
        public static long Integer(decimal value_)
        {
            // Truncate cuts toward zero, so -3.7 gives -3; a value outside the long range makes
            // the cast throw OverflowException.
            return (long)Math.Truncate(value_);
        }

        /// <summary>
        ///【確認済】小数を取得する
        /// </summary>
        /// <param name="value_"></param>
        /// <returns></returns>
        public static long Frac(decimal value_)
        {
            // Parses the digits after the '.' in the value's text as an integer. 12.034 gives
            // "034" and so 34, 12.05 gives 5, and 12.50 gives 50 because decimal keeps its
            // trailing zeros in ToString. A value without a '.' gives 0, and the sign is dropped.
            int dot = value_.ToString().IndexOf('.');
            return (dot != -1) ? int.Parse(value_.ToString().Substring(dot + 1)) : 0;
        }

        /// <summary>
        ///【確認済】入力用フィールド属性判定
        /// </summary>
        /// <param name="d_"></param>
        /// <param name="fieldNo_"></param>
        /// <returns></returns>
        public static bool DataFieldInputCheck(DataManager d_, string fieldNo_)
        {
            // Returns false for the input attributes 入力 and 上書入力 and true for every other
            // attribute, so true means the field does not take input.
            if (d_[fieldNo_].A == FieldAttribute.入力)
                return false;
            if (d_[fieldNo_].A == FieldAttribute.上書入力)
                return false;
            return true;
        }
        /// <summary>
        ///【確認済】入力用フィールド属性判定
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="columnName_"></param>
        /// <returns></returns>
        public static bool DataFieldInputCheck(DataRow row_, string columnName_)
        {
            // Reads the companion column "A_" + columnName_, so column NAME is checked through
            // A_NAME. Its text is parsed as a byte and written back before the unboxing casts
            // below; the row is changed as a side effect, and unparsable text becomes 0. Codes 2
            // and 3 give false.
            string Aname = "A_" + columnName_;
            byte checkAtt = 0;
            byte.TryParse(row_[Aname].ToString(), out checkAtt);
            row_[Aname] = checkAtt;
            if ((byte)row_[Aname] == 2) return false;
            if ((byte)row_[Aname] == 3) return false;
            return true;
        }

        /// <summary>
        ///【確認済】入力用フィールド属性判定
        /// </summary>
        /// <param name="attribute_"></param>
        /// <returns></returns>
        public static bool DataFieldInputCheck(byte attribute_)
        {
            // Applies the same rule to a raw attribute code: 2 and 3 give false, and 0, 1 and 4 or
            // more give true.
            if (attribute_ == 2) return false;
            if (attribute_ == 3) return false;
            return true;
        }

        /// <summary>
        ///【確認済】0割を回避する除算
        /// </summary>
        public static decimal CalcDivision(decimal molecule_, decimal denominator_)
        {
            // The result is 0 when either operand is 0, and also when the quotient overflows and
            // the OverflowException is swallowed, as with decimal.MaxValue / 0.5.
            decimal c = 0;

            try
            {
                if (molecule_ != 0 && denominator_ != 0)
                {
                    c = molecule_ / denominator_;
                }
            }
            catch { }

            return c;
        }

        /// <summary>
        ///【確認済】 ニーモニックの記号出し
        /// </summary>
        /// <param name="sourceString_"></param>
        /// <returns></returns>
        public static string EscapeMnemonic(string sourceString_)
        {
            // WinForms treats a single & in control text as a mnemonic marker that underlines the
            // next character; doubling it makes "A&B" display a literal ampersand. A null string
            // throws.
            return sourceString_.Replace("&", "&&");
        }
        /// <summary>
        ///【確認済】長すぎる文字列を省略してその文字列を返す
        /// </summary>
        /// <param name="sourceString_">変換元文字列</param>
        /// <param name="maxLength_">最大長</param>
        /// <returns>省略された後の文字列</returns>
        public static string GetEllipsisString(string sourceString_, int maxLength_)
        {
            if (sourceString_.Length <= maxLength_)
            {
                return sourceString_;
            }
            else
            {
                string buf = "";
                try
                {
                    // Keeps the same number of characters from each end around a three-character
                    // full-width ellipsis. Length 20 with maxLength 11 gives len (11 - 3) / 2 = 4,
                    // so 4 + 3 + 4 = 11 characters. With maxLength 12 len is still 4, so the
                    // result is one short of the limit. Below 3, len is negative, Substring throws
                    // and "" is returned.
                    int len = (maxLength_ - 3) / 2;
                    buf = sourceString_.Substring(0, len) + "．．．" + sourceString_.Substring(sourceString_.Length - len, len);
                }
                catch (Exception) { }
                return buf;
            }
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="_size"></param>
        /// <returns></returns>
        public static string GetSizeString(ulong _size)
        {
            // The ulong and long overloads widen to double and share the formatting below.
            double ddd = _size;
            return GetSizeString(ddd);
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="_size"></param>
        /// <returns></returns>
        public static string GetSizeString(long _size)
        {
            double ddd = _size;
            return GetSizeString(ddd);
        }
 
        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="_dsize"></param>
        /// <returns></returns>
        public static string GetSizeString(double _dsize)
        {
            string ret;
            // Any size under 1024 bytes, including 0 and negative long values, prints as "1KB"
            // without padding. Larger sizes are divided by 1024 until they fall below 1024, then
            // printed with two decimals padded to five characters: 1536 gives " 1.50KB" and
            // 3221225472 gives " 3.00GB". From 1024 TB upward the TB figure just keeps growing.
            if (_dsize < 1024)
            {
                ret = "1" + "KB";
            }
            else
            {
                _dsize = _dsize / 1024;
                if (_dsize < 1024.0)
                {
                    ret = _dsize.ToString("f2").PadLeft(5) + "KB";
                }
                else
                {
                    _dsize = _dsize / 1024;
                    if (_dsize < 1024.0)
                    {
                        ret = _dsize.ToString("f2").PadLeft(5) + "MB";
                    }
                    else
                    {
                        _dsize = _dsize / 1024;
                        if (_dsize < 1024.0)
                        {
                            ret = _dsize.ToString("f2").PadLeft(5) + "GB";
                        }
                        else
                        {
                            _dsize = _dsize / 1024;
                            ret = _dsize.ToString("f2").PadLeft(5) + "TB";
                        }
                    }
                }
            }
            return ret;
        }
        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="sizeString_"></param>
        /// <returns></returns>
        public static decimal SizeStringToSize(string sizeString_)
        {
            // Reverses GetSizeString by suffix, testing KB, MB, GB and TB in that order: " 1.50KB"
            // gives 1.50 × 1024 = 1536.00, since decimal.Parse accepts the padding. Text with no
            // known suffix, null text or unparsable digits gives 0, and "1KB" gives 1024.
            decimal _dsize = 0;
            try
            {
                if (sizeString_.IndexOf("KB") >= 0)
                {
                    _dsize = decimal.Parse(sizeString_.Replace("KB", "")) * 1024;
                }
                else if (sizeString_.IndexOf("MB") >= 0)
                {
                    _dsize = decimal.Parse(sizeString_.Replace("MB", "")) * 1024 * 1024;
                }
                else if (sizeString_.IndexOf("GB") >= 0)
                {
                    _dsize = decimal.Parse(sizeString_.Replace("GB", "")) * 1024 * 1024 * 1024;
                }
                else if (sizeString_.IndexOf("TB") >= 0)
                {
                    _dsize = decimal.Parse(sizeString_.Replace("TB", "")) * 1024 * 1024 * 1024 * 1024;
                }
            }
            catch (Exception) { }
            return _dsize;
        }

        /// <summary>
        /// These are the values GetOS returns; any version it does not recognise is reported as
        /// Win8.
        /// </summary>
        public enum OSType
        {
            Win2000,
            WinXP,
            WinVista,
            Win7,
            Win8,
        };
        #endregion

        #region バージョンと番号の変換
        public static int VersionStringConvert(string versionString_)
        {
            int versionInt = 0;
            try
            {
                // Expects "ban - number". "二 - 1.05" splits into "二" and "1.05"; the number gives
                // 1.05 × 10000 = 10500, BanConvert("二") adds 2 × 1000000, and the result is
                // 2010500. Text without '-' gives 0, parts after the second are ignored, the int
                // cast drops digits past the fourth decimal place, and an unparsable number gives
                // 0.
                string[] val = versionString_.Split('-');
                for (int i = 0; i < val.Length; i++)
                    val[i] = val[i].Trim();
                if (val.Length < 2) return versionInt;
                versionInt = (int)(Convert.ToDecimal(val[1]) * 10000);
                int banInt = BanConvert(val[0]);
                versionInt += banInt * 1000000;
            }
            catch (Exception) { }
            return versionInt;
        }
        /// <summary>
        /// 版の文字列から番号への変換
        /// </summary>
        /// <param name="banString_"></param>
        /// <returns></returns>
        public static int BanConvert(string banString_)
        {
            int ret = 0;
            try
            {
                // Tries three forms in order: plain digits ("7" gives 7), era character plus two
                // digits (results of 100 and above), then the kanji table ("二" gives 2, "改" gives
                // 1, "体験" and "旧" give 0). "2" and "二" therefore give the same number. Unknown
                // text gives 0, because both failed conversions leave ret at 0.
                if (!int.TryParse(banString_, out ret))
                {
                    if (!ConvertGYYToInt(banString_, out ret))
                    { 
                        switch (banString_)
                        {
						case "体験" :
                        case "旧":
                            ret = 0;
                            break;
                        case "改":
                        case "一":
                            ret = 1;
                            break;
                        case "二":
                            ret = 2;
                            break;
                            case "三":
                            ret = 3;
                            break;
                        case "四":
                            ret = 4;
                            break;
                        case "五":
                            ret = 5;
                            break;
                        case "六":
                            ret = 6;
                            break;
                        case "七":
                            ret = 7;
                            break;
                        case "八":
                            ret = 8;
                            break;
                        case "九":
                            ret = 9;
                            break;
                        case "十":
                            ret = 10;
                            break;
                    }   }
                }
            }
            catch (Exception) { }
            return ret;
        }

        /// <summary>
        /// 元号略称＋年2桁の版文字列を番号に変換する
        /// </summary>
        /// <param name="gyy_"></param>
        /// <param name="ban_"></param>
        /// <returns></returns>
        public static bool ConvertGYYToInt(string gyy_, out int ban_)
        {
            // Concatenates the GengoShort names in value order, adds an ideographic space, and
            // accepts exactly one of those characters followed by two digits. The number is (index
            // of the character + 1) × 100 + the digits, so the character at index 2 with "05"
            // gives 305. This equals the era number only while each name is a single character. A
            // leading ideographic space has index equal to the name count, so it gives (count + 1)
            // × 100 + the digits.
            StringBuilder gengoChars = new StringBuilder();
            foreach (string name in Enum.GetNames(typeof(Hand.Fendevio.VelsaLia.CommonUtility.GengoShort)))
            {
                gengoChars.Append(name);
            }
            gengoChars.Append("\u3000");

            string gengoCharString = gengoChars.ToString();
            if (Regex.IsMatch(gyy_, string.Format("^[{0}]\\d{{2}}$", gengoCharString)))
            {
                ban_ = (gengoCharString.IndexOf(gyy_[0]) + 1) * 100 + int.Parse(gyy_.Substring(1, 2));
                return true;
            }
            ban_ = 0;
            return false;
        }
        #endregion

        #region 元号変換
        /// <summary>
        /// Equals the offset that ConvertToAD adds for era number 4.
        /// </summary>
        private static readonly int YEAR_FOR_WAREKI = 1988;

        /// <summary>
        /// 元号番号 (CommonUtility.Gengo と同じ番号)。
        /// </summary>
        public enum Gengou
        {
            Heisei = 4,
        }

        /// <summary>
        ///【確認済】
        ///年が入力されていれば平成の元号番号を返す
        /// </summary>
        /// <param name="year_"></param>
        /// <returns></returns>
        public static int HeiseiSet(int year_)
        {
            // A year of 0 means blank and gives era 0; any other year, negative ones included,
            // gives 4, the Heisei value in Gengou.
            if (year_ == 0) return 0;
            return 4;
        }

        /// <summary>
        ///【確認済】
        ///年が入力されていればデフォルトの元号番号(平成)を返す
        /// </summary>
        /// <param name="year_"></param>
        /// <returns></returns>
        public static int DefaultGengoSet(int year_)
        {
            // Uses the same rule as HeiseiSet: 0 for a blank year and 4 otherwise.
            if (year_ == 0) return 0;
            return 4;
        }

        /// <summary>
        ///【確認済】現在の元号
        /// </summary>
        /// <returns></returns>
        public static int GetNowNenGengoNo
        {
            // Fixed at 5, the era number that ConvertToAD converts with offset 2018; the clock is
            // not read.
            get { return 5; }
        }

        /// <summary>
        ///【確認済】元号名の取得
        /// </summary>
        /// <param name="gengoNo_"></param>
        /// <returns></returns>
        public static string GengoShortString(int gengoNo_)
        {
            try
            {
                // Numbers below 1 give "". For a number with no GengoShort member, Enum.GetName
                // returns null, so callers can get null instead of "".
                if (gengoNo_ < 1) return "";
                return Enum.GetName(typeof(Hand.Fendevio.VelsaLia.CommonUtility.GengoShort), gengoNo_);
            }
            catch (Exception) { return ""; }
        }

        /// <summary>
        ///【確認済】元号名の取得
        /// </summary>
        /// <param name="gengoNo_"></param>
        /// <returns></returns>
        public static string GengoString(int gengoNo_)
        {
            try
            {
                // Uses the same rule as GengoShortString but with the full Gengo names.
                if (gengoNo_ < 1) return "";
                return Enum.GetName(typeof(Hand.Fendevio.VelsaLia.CommonUtility.Gengo), gengoNo_);
            }
            catch (Exception) { return ""; }
        }
        public static Hand.Fendevio.VelsaLia.CommonUtility.GengoShort GetGengoShort(string gengoString_)
        {
            try
            {
                // Matches member names exactly and case-sensitively; when nothing matches, value 0
                // is returned cast to the enum, whether or not 0 is a defined member.
                foreach (Hand.Fendevio.VelsaLia.CommonUtility.GengoShort item in Enum.GetValues(typeof(Hand.Fendevio.VelsaLia.CommonUtility.GengoShort)))
                {
                    if (item.ToString() == gengoString_) return item;
                }
                return (Hand.Fendevio.VelsaLia.CommonUtility.GengoShort)0;
            }
            catch (Exception) { return (Hand.Fendevio.VelsaLia.CommonUtility.GengoShort)0; }
        }
        public static string GengoFromShort(string short_)
        {
            // Enum.Parse is case-sensitive and also accepts numeric text, so "4" resolves to value
            // 4 before GengoString is called. An unknown name throws, is caught, and gives "".
            if (short_ == "") return "";
            try
            {
                Hand.Fendevio.VelsaLia.CommonUtility.GengoShort shortEnum =
                    (Hand.Fendevio.VelsaLia.CommonUtility.GengoShort)Enum.Parse(typeof(Hand.Fendevio.VelsaLia.CommonUtility.GengoShort), short_);
                return GengoString((int)shortEnum);

            }
            catch (Exception) { }
            return "";
        }
        public static Hand.Fendevio.VelsaLia.CommonUtility.Gengo GetGengo(string gengoString_)
        {
            try
            {
                // Scans the full Gengo names the same way GetGengoShort scans the short ones, and
                // also returns value 0 when nothing matches.
                foreach (Hand.Fendevio.VelsaLia.CommonUtility.Gengo item in Enum.GetValues(typeof(Hand.Fendevio.VelsaLia.CommonUtility.Gengo)))
                {
                    if (item.ToString() == gengoString_) return item;
                }
                return (Hand.Fendevio.VelsaLia.CommonUtility.Gengo)0;
            }
            catch (Exception) { return (Hand.Fendevio.VelsaLia.CommonUtility.Gengo)0; }
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="gengoString_"></param>
        /// <returns></returns>
        public static int GengoNo(this string gengoString_)
        {
            try
            {
                // Chooses the lookup by length: text longer than one character is searched among
                // full Gengo names, and one character or empty text among GengoShort names. Either
                // lookup gives 0 when nothing matches, and null text throws inside the try and
                // also gives 0.
                if (gengoString_.Length > 1)
                    return (int)GetGengo(gengoString_);
                else
                    return (int)GetGengoShort(gengoString_);
            }
            catch (Exception) { return 0; }
        }

        /// <summary>
        ///【確認済】元号リストの取得 コンボ用
        /// </summary>
        /// <returns></returns>
        public static string[,] GetGengoShortList()
        {
            try
            {
                // Builds a combo box table. Row 0 is blank in both columns, row 1 is blank with
                // value "0", then one row per era from the highest number down to 1. Five members
                // give 7 rows whose values read "", "0", "5", "4", "3", "2", "1". The method
                // expects members numbered 1 to count and returns null on any failure.
                int cnt = Enum.GetValues(typeof(Hand.Fendevio.VelsaLia.CommonUtility.GengoShort)).Length;

                string[,] gengoList = new string[cnt + 2, 2];

                gengoList[0, 0] = "";
                gengoList[0, 1] = "";
                gengoList[1, 0] = "";
                gengoList[1, 1] = "0";
                int dataCnt = 2;
                for (int i = cnt; i > 0; i--)
                {
                    gengoList[dataCnt, 0] = GengoShortString(i);
                    gengoList[dataCnt, 1] = i.ToString();
                    dataCnt += 1;
                }

                return gengoList;
            }
            catch (Exception) { }
            return null;
        }



        /// <summary>
        ///【確認済】元号リストの取得 コンボ用
        /// </summary>
        /// <returns></returns>
        public static string[,] GetGenkaGengoShortList()
        {
            int dataCnt = 2;

            // Takes the count from the full Gengo enum and lists only its newest count - 3
            // numbers. With 5 members cnt is 2 and the loop runs i = 5, 4, giving rows "", "0", 5
            // and 4 shown with GengoShortString names.
            int gengocount = Enum.GetValues(typeof(Hand.Fendevio.VelsaLia.CommonUtility.Gengo)).Length;
            int cnt = gengocount - 3;
            try
            {
                string[,] gengoList = new string[cnt + 2, 2];

                gengoList[0, 0] = "";
                gengoList[0, 1] = "";
                gengoList[1, 0] = "";
                gengoList[1, 1] = "0";
                for (int i = gengocount; i > gengocount - cnt; i--)
                {
                    gengoList[dataCnt, 0] = GengoShortString(i);
                    gengoList[dataCnt, 1] = i.ToString();
                    dataCnt++;
                }

                return gengoList;
            }
            catch (Exception) { }
            return null;
        }
        /// <summary>
        /// 元号リストの取得 コンボ用
        /// </summary>
        /// <returns></returns>
        public static string[,] GetGengoList()
        {
            try
            {
                // Has the same layout as GetGengoShortList but counts the full Gengo enum and
                // shows full names.
                int cnt = Enum.GetValues(typeof(Hand.Fendevio.VelsaLia.CommonUtility.Gengo)).Length;

                string[,] gengoList = new string[cnt + 2, 2];

                gengoList[0, 0] = "";
                gengoList[0, 1] = "";
                gengoList[1, 0] = "";
                gengoList[1, 1] = "0";
                int dataCnt = 2;
                for (int i = cnt; i > 0; i--)
                {
                    gengoList[dataCnt, 0] = GengoString(i);
                    gengoList[dataCnt, 1] = i.ToString();
                    dataCnt += 1;
                }

                return gengoList;
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        ///【確認済】コンボ用
        /// </summary>
        /// <returns></returns>
        public static string[,] GetKyotuGengoList()
        {
            int dataCnt = 2;

            // Covers the same number range as GetGenkaGengoShortList but shows full era names.
            int gengocount = Enum.GetValues(typeof(Hand.Fendevio.VelsaLia.CommonUtility.Gengo)).Length;
            int cnt = gengocount - 3;
            try
            {
                string[,] gengoList = new string[cnt + 2, 2];

                gengoList[0, 0] = "";
                gengoList[0, 1] = "";
                gengoList[1, 0] = "";
                gengoList[1, 1] = "0";
                for (int i = gengocount; i > gengocount - cnt; i--)
                {
                    gengoList[dataCnt, 0] = GengoString(i);
                    gengoList[dataCnt, 1] = i.ToString();
                    dataCnt++;
                }

                return gengoList;
            }
            catch (Exception) { }
            return null;
        }


        /// <summary>
        ///【確認済】コンボ用
        /// </summary>
        /// <returns></returns>
        public static string[,] GetKyotuGengoShortList()
        {
            int dataCnt = 2;

            // Has the same layout and number range as GetGenkaGengoShortList, with short names.
            int gengocount = Enum.GetValues(typeof(Hand.Fendevio.VelsaLia.CommonUtility.Gengo)).Length;
            int cnt = gengocount - 3;
            try
            {
                string[,] gengoList = new string[cnt + 2, 2];

                gengoList[0, 0] = "";
                gengoList[0, 1] = "";
                gengoList[1, 0] = "";
                gengoList[1, 1] = "0";
                for (int i = gengocount; i > gengocount - cnt; i--)
                {
                    gengoList[dataCnt, 0] = GengoShortString(i);
                    gengoList[dataCnt, 1] = i.ToString();
                    dataCnt++;
                }

                return gengoList;
            }
            catch (Exception) { }
            return null;
        }
        #endregion

        #region 月数計算
        /// <summary>
        ///【確認済】
        /// 月数を計算する(終了日の日が開始日の日に満たない場合は端数月を数えない)
        /// </summary>
        /// <param name="start_"></param>
        /// <param name="end_"></param>
        /// <returns></returns>
        public static int MinpoTukisu(DateTime start_, DateTime end_)
        {
            // Adds one to the calendar-month difference, and leaves that extra month out when the
            // end day comes before the start day. 2020-04-15 to 2021-03-15 gives 11 + 1 = 12, and
            // to 2021-03-14 gives 11 + 0 = 11. A MinValue argument means unset and gives 0, and
            // negative results clamp to 0.
            if (start_ == DateTime.MinValue || end_ == DateTime.MinValue) return 0;
            int year = ((end_.Year - start_.Year) * 12) + (end_.Month - start_.Month);
            int day = (end_.Day < start_.Day) ? 0 : 1;
            int n = year + day;
            if (n < 0)
                n = 0;
            return n;
        }

        /// <summary>
        ///【確認済】
        /// 月数を計算する(終了日が月末の場合は端数月を1月として数える)
        /// </summary>
        /// <param name="start_"></param>
        /// <param name="end_"></param>
        /// <returns></returns>
        public static int JosikiTukitu(DateTime start_, DateTime end_)
        {
            if (start_ == DateTime.MinValue || end_ == DateTime.MinValue) return 0;

            // Works like MinpoTukisu, except that an end date on the last day of its month always
            // counts the partial month. 2020-04-30 to 2021-02-28 has a difference of 10; 28 is
            // below 30, but it is February's last day, so the result is 11.
            bool isLast = DateTime.DaysInMonth(end_.Year, end_.Month) == end_.Day;

            int year = ((end_.Year - start_.Year) * 12) + (end_.Month - start_.Month);
            int day = (end_.Day < start_.Day)&&(!isLast) ? 0 : 1;
            int n = year + day;
            if (n < 0)
                n = 0;
            return n;
        }

        #endregion

        #region 和暦⇔西暦
        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="era_"></param>
        /// <param name="year_"></param>
        /// <returns></returns>
        public static int ConvertToAD(string era_, int year_)
        {
            // GengoNo resolves the era from its full or short name; an unknown name gives era 0,
            // and the year then passes through unchanged.
            return ConvertToAD(GengoNo(era_), year_);
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="era_"></param>
        /// <param name="year_"></param>
        /// <returns></returns>
        private static int ConvertToAD(int era_, int year_)
        {
            // Adds a fixed offset per era number: era 4 with year 10 gives 1998, and era 5 with
            // year 3 gives 2021. Era numbers outside 1 to 5 return year_ as is, and no check
            // limits the year to the era's span.
            int seireki = year_;

            switch (era_)
            {
                case 1:
                    seireki += 1867;
                    break;
                case 2:
                    seireki += 1911;
                    break;
                case 3:
                    seireki += 1925;
                    break;
                case 4:
                    seireki += 1988;
                    break;
                case 5:
                    seireki += 2018;
                    break;
            }

            return seireki;
        }
        /// <summary>
        ///【確認済】
        /// 和暦→西暦変換
        /// </summary>
        /// <param name="era_"></param>
        /// <param name="year_"></param>
        /// <returns></returns>
        public static DateTime SeirekiToDateTime(string era_, int year_, int month_, int day_)
        {
            int era = GengoNo(era_);
            // Converts by arithmetic alone, so a year beyond the era's span still yields a date,
            // such as era 4 year 40 giving 2028. Non-positive parts throw a plain Exception, and
            // an impossible day such as February 31 throws from the DateTime constructor.
            if ((era <= 0) || (year_ <= 0) || (month_ <= 0) || (day_ <= 0)) throw new Exception();
            int seireki = ConvertToAD(era, year_);
            return new DateTime(seireki, month_, day_);
        }
        #endregion

        #region 日付関連関数

        /// <summary>
        /// 日付が範囲内にあるか判定する
        /// </summary>
        /// <param name="dateFrom_"></param>
        /// <param name="dateTo_"></param>
        /// <param name="date_"></param>
        /// <returns></returns>
        public static bool IsDateInRange(DateTime dateFrom_, DateTime dateTo_, DateTime date_)
        {
            // Both bounds are inclusive; equal or reversed bounds throw ArgumentException, so a
            // range of a single instant cannot be tested.
            if (dateFrom_ >= dateTo_)
            {
                throw new ArgumentException("範囲開始日≧範囲終了日", "dateFrom_, dateTo_");
            }
            return dateFrom_ <= date_  && date_ <= dateTo_;
        }

        /// <summary>
        /// [会社コード共通化対応] 指定日時点の年齢を取得する
        /// </summary>
        /// <param name="birthDay_"></param>
        /// <param name="theDay_"></param>
        /// <returns></returns>
        public static int GetAge(DateTime birthDay_, DateTime theDay_)
        {
            // Packs each date difference as years × 10000 + months × 100 + days and divides by
            // 10000, so a year counts only once its month and day are reached. For a 1990-05-20
            // birth, 2020-05-19 gives 299999 / 10000 = 29 and 2020-05-20 gives 30.
            return (((theDay_.Year - birthDay_.Year) * 10000) + ((theDay_.Month - birthDay_.Month) * 100) + theDay_.Day - birthDay_.Day) / 10000;
        }

        /// <summary>
        /// [会社コード共通化対応] 指定した年月の日数を返す
        /// </summary>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <returns></returns>
        public static int YMLastDay(int year_, int month_)
        {
            // Returns 0 for a non-positive year or a month outside 1 to 12; years above 9999 still
            // reach DaysInMonth, which throws ArgumentOutOfRangeException.
            if (year_ <= 0) return 0;
            if (month_ < 1 || month_ > 12) return 0;

            return DateTime.DaysInMonth(year_, month_);
        }

        /// <summary>
        /// [会社コード共通化対応] 引数で指定した和暦の日付が月末日か判定する
        /// </summary>
        /// <param name="era_">元号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <returns></returns>
        public static bool IsYMLastDay_Wareki(string era_, int year_, int month_, int day_)
        {
            try
            {
                // Converts through SeirekiToDateTime, so the era span is not checked; any invalid
                // part throws and gives false. Era 4, year 12, February 29 becomes 2000-02-29, the
                // last day of a leap February, so the result is true.
                DateTime seireki_ = SeirekiToDateTime(era_, year_, month_, day_);

                return day_ == DateTime.DaysInMonth(seireki_.Year, seireki_.Month);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <returns></returns>
        public static bool IsDate(int year_, int month_, int day_)
        {
            // Each empty true branch falls through and each else returns false. The year must be 1
            // to 9999 and the month 1 to 12 before DaysInMonth runs, so it cannot throw; the day
            // must then be 1 to the month's last day. (2023, 2, 29) fails and (2024, 2, 29)
            // passes.
            if ((DateTime.MinValue.Year <= year_) &&
                (year_ <= DateTime.MaxValue.Year))
                ;
            else
                return false;

            if ((DateTime.MinValue.Month <= month_) &&
                (month_ <= DateTime.MaxValue.Month))
                ;
            else
                return false;

            int lastd = DateTime.DaysInMonth(year_, month_);

            if ((DateTime.MinValue.Day <= day_) &&
                (day_ <= lastd))
                ;
            else
                return false;

            return true;
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="_str"></param>
        /// <returns></returns>
        private static string DateTimeStringFix(string _str)
        {
            // Trims the text and removes underscores; when the whole text then equals a GengoShort
            // name, it is swapped for the Gengo full name with the same number. Digits are left as
            // they are, so " 3_" becomes "3".
            string dateTimeString = _str.Trim();
            dateTimeString = dateTimeString.Replace("_", "");
            foreach (Hand.Fendevio.VelsaLia.CommonUtility.GengoShort g in Enum.GetValues(typeof(Hand.Fendevio.VelsaLia.CommonUtility.GengoShort)))
            {
                if (dateTimeString == g.ToString())
                {
                    dateTimeString = Enum.GetName(typeof(Hand.Fendevio.VelsaLia.CommonUtility.Gengo), (int)g);
                }
            }
            return dateTimeString;
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="gengoNo_"></param>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <returns></returns>
        public static DateTime WarekiToDateTime(int gengoNo_, string year_, string month_, string day_)
        {
            try
            {
                year_ = DateTimeStringFix(year_);
                month_ = DateTimeStringFix(month_);
                day_ = DateTimeStringFix(day_);
                // An era number of 0 or below, or a part that is empty or "0" after cleanup,
                // returns MinValue before any parsing. The era number is turned into its Gengo
                // member name for the string overload; a number with no member reaches the parser
                // without era text and fails there.
                if (gengoNo_ <= 0 ||
                    year_ == "0" || year_ == "" ||
                    month_ == "0" || month_ == "" ||
                    day_ == "0" || day_ == "") return DateTime.MinValue;
                return WarekiToDateTime(Enum.GetName(typeof(Hand.Fendevio.VelsaLia.CommonUtility.Gengo), gengoNo_), year_, month_, day_);
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so parse failures reach the caller; the
                // overloads taking default_ turn them into that default.
                throw;
            }
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="gengo_"></param>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <returns></returns>
        public static DateTime WarekiToDateTime(string gengo_, string year_, string month_, string day_)
        {
            try
            {
                year_ = DateTimeStringFix(year_);
                month_ = DateTimeStringFix(month_);
                day_ = DateTimeStringFix(day_);
                // gengo_ itself does not go through DateTimeStringFix, so it must already be text
                // that HandJapaneseCalendarFormat.FormatInfo accepts for the gg specifier.
                if (gengo_ == "0" || gengo_ == "" ||
                    year_ == "0" || year_ == "" ||
                    month_ == "0" || month_ == "" ||
                    day_ == "0" || day_ == "") return DateTime.MinValue;
                // Year, month and day are padded to two digits to fit "ggyy年MM月dd日", so era text E
                // with "1", "4" and "1" becomes "E01年04月01日". Text the format rejects makes
                // ParseExact throw FormatException.
                return DateTime.ParseExact(
                    string.Format("{0}{1}年{2}月{3}日",
                    gengo_, year_.PadLeft(2, '0'), month_.PadLeft(2, '0'), day_.PadLeft(2, '0')),
                    "ggyy年MM月dd日", HandJapaneseCalendarFormat.FormatInfo);
            }
            catch (Exception)
            {
                // Seimei alone falls back to arithmetic conversion through SeirekiToDateTime,
                // which accepts years the parser rejects; an int.Parse failure or a non-positive
                // part there throws out of this catch block. Other products rethrow.
                if (LambdaMainProperty.ProductType == Hand.Fendevio.FendevioCommon2.ProductType.Seimei)
                {
                    return SeirekiToDateTime(gengo_, int.Parse(year_), int.Parse(month_), int.Parse(day_));
                }
                throw;
            }
        }

        /// <summary>
        ///【確認済】勤務待遇表に元号が補完されて表示しておらず
        /// その時に日付は変換エラーが起きるためその時のexcept関数
        /// </summary>
        /// <param name="gengo_"></param>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <returns></returns>
        public static DateTime WarekiToDateTimeConvert(string gengo_, string year_, string month_, string day_)
        {
            try
            {
                // Month and day are padded to two digits. The year is padded only if the walk
                // below moves it to another era; otherwise the given text goes to ParseExact as it
                // is. Any failure returns MinValue instead of throwing.
                string gengo = gengo_;
                string year = year_;
                string month = month_.PadLeft(2, '0');
                string day = day_.PadLeft(2, '0');

                // 平成以降の元号の場合、年数が元号の終了日を超えていれば後の元号に読み替える
                int gengoYear = GengoNo(gengo_);
                if (gengoYear > 3 && int.TryParse(year_, out int gengoYYN))
                {
                    int befEraCount = 0;

                    // Enum.GetValues returns members sorted by value, and each value packs an era
                    // number, a length in years and an end month-day. For a value of 5201231, ye
                    // is 5201231 / 1000000 = 5, dropping the first digit leaves "201231", the
                    // count is "20" and the end is "1231". Entries for eras below the given era
                    // are skipped.
                    foreach (Hand.Fendevio.VelsaLia.CommonUtility.GengoEndDate num in Enum.GetValues(typeof(Hand.Fendevio.VelsaLia.CommonUtility.GengoEndDate)))
                    {
                        int ye = (int)num / 1000000;

                        if (gengoYear <= ye)
                        {
                            int val = (int)num;
                            string value = val.ToString().Remove(0, 1);
                            int gengo_cnt = int.Parse(value.Remove(value.Length - 4));
                            string gengo_md = value.Substring(value.Length - 4);

                            // befEraCount holds the years used up by earlier eras. If the year is
                            // below count + befEraCount, it belongs to this era. If it equals that
                            // sum, the "MMDD" text is compared with the end month-day as strings:
                            // "0615" against "0630" stays in the era, and "0701" moves on. Each
                            // matched era is rewritten as ye with the year reduced by befEraCount.
                            if (gengoYYN < (gengo_cnt + befEraCount))
                            {
                                gengo = GengoString(ye);
                                year = (gengoYYN - befEraCount).ToString("d2");
                                break;
                            }
                            else if ((gengoYYN == (gengo_cnt + befEraCount)) && ((month + day).CompareTo(gengo_md) <= 0))
                            {
                                gengo = GengoString(ye);
                                year = (gengoYYN - befEraCount).ToString("d2");
                                break;
                            }
                            else
                            {
                                // An era that does not end on 1231 shares its last year with year
                                // 1 of the next era, hence the -1. Take era 4, year 22, date 0701,
                                // and an era-4 entry of 20 years ending 0630: befEraCount becomes
                                // 19, and a following entry of 10 years gives 22 < 29, so the
                                // result is that era, year 22 - 19 = 03.
                                befEraCount += gengo_cnt + ((gengo_md == "1231") ? 0 : -1); 
                            }
                        }
                    }
                }

                // When no entry matches, or the era number is 3 or lower, the era and year go to
                // the parser exactly as given.
                return DateTime.ParseExact(string.Format(
                                            "{0}{1}年{2}月{3}日", 
                                            gengo, 
                                            year, 
                                            month, 
                                            day), 
                                        "ggyy年MM月dd日", 
                                        HandJapaneseCalendarFormat.FormatInfo);
            }
            catch
            {
                // 勤務待遇正式に日付がDateTime型になったので
                return DateTime.MinValue;
            }
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="gengo_"></param>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <returns></returns>
        public static DateTime WarekiToDateTime(string gengo_, string year_, string month_, string day_, DateTime default_)
        {
            try
            {
                // An empty gengo_ passes this check, and the inner overload then returns
                // DateTime.MinValue instead of default_; every exception, the Seimei fallback's
                // included, becomes default_.
                if (gengo_ == "0" ||
                    year_ == "0" || year_ == "" ||
                    month_ == "0" || month_ == "" ||
                    day_ == "0" || day_ == "") return default_;
                return WarekiToDateTime(gengo_, year_, month_, day_);
            }
            catch (Exception)
            {
                return default_;
            }
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="gengoNo_"></param>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <returns></returns>
        public static DateTime WarekiToDateTime(int gengoNo_, string year_, string month_, string day_, DateTime default_)
        {
            try
            {
                // Blank parts give default_ here; parts that turn blank only after
                // DateTimeStringFix reach the inner overload and come back as MinValue.
                if (gengoNo_ <= 0 ||
                    year_ == "0" || year_ == "" ||
                    month_ == "0" || month_ == "" ||
                    day_ == "0" || day_ == "") return default_;
                return WarekiToDateTime(gengoNo_, year_, month_, day_);
            }
            catch (Exception)
            {
                return default_;
            }
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="gengoNo_"></param>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <returns></returns>
        public static DateTime WarekiToDateTime(int gengoNo_, int year_, int month_, int day_)
        {
            // The int overloads turn each part into text with ToString, so 3 becomes "3" and is
            // padded later, while zero parts hit the blank checks and give MinValue.
            return WarekiToDateTime(gengoNo_,
                                    year_.ToString(),
                                    month_.ToString(),
                                    day_.ToString());
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="gengoString_"></param>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <returns></returns>
        public static DateTime WarekiToDateTime(string gengoString_, int year_, int month_, int day_)
        {
            return WarekiToDateTime(gengoString_,
                                    year_.ToString(),
                                    month_.ToString(),
                                    day_.ToString());
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="gengo_"></param>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <param name="default_"></param>
        /// <returns></returns>
        public static DateTime WarekiToDateTime(int gengo_, int year_, int month_, int day_, DateTime default_)
        {
            // Zero parts give default_ here and not MinValue, because this path goes through the
            // overload that takes default_.
            return WarekiToDateTime(gengo_,
                                    year_.ToString(),
                                    month_.ToString(),
                                    day_.ToString(),
                                    default_);
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="gengo_"></param>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <param name="default_"></param>
        /// <returns></returns>
        public static DateTime WarekiToDateTime(string gengo_, int year_, int month_, int day_, DateTime default_)
        {
            return WarekiToDateTime(gengo_,
                                    year_.ToString(),
                                    month_.ToString(),
                                    day_.ToString(),
                                    default_);
        }
        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="gengoString_"></param>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <param name="date_"></param>
        /// <returns></returns>
        public static bool WarekiCloudCheck(string gengoString_, int year_, int month_, int day_, out DateTime date_)
        {
            // Zero ints become "0", so an empty era with all parts 0 is accepted as a blank date.
            return WarekiCloudCheck(gengoString_,
                                    year_.ToString(),
                                    month_.ToString(),
                                    day_.ToString(),
                                    out date_);
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="gengoString_"></param>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <param name="date_"></param>
        /// <returns></returns>
        public static bool WarekiCloudCheck(string gengoString_, string year_, string month_, string day_, out DateTime date_)
        {
            // A fully blank date, meaning an empty era with all parts "0" or all parts "", is
            // valid and gives MinValue. Mixed blanks such as "0", "", "0" fall through and give
            // false. Any other input is valid exactly when the conversion returns a date other
            // than MinValue.
            if (gengoString_ == "")
            {
                if (year_ == "0" && month_ == "0" && day_ == "0"
                || year_ == "" && month_ == "" && day_ == "")
                {
                    date_ = DateTime.MinValue;
                    return true;
                }
            }
            date_ = Hand.Fendevio.Lambda.Utility.WarekiToDateTime(gengoString_, year_, month_, day_, DateTime.MinValue);
            return date_ != DateTime.MinValue;
        }

        /// <summary>
        ///【確認済】日付から元号下何年で和歴を取得。
        /// </summary>
        /// <param name="date_"></param>
        /// <returns>[0]元号,[1]年,[2]月,[3]日</returns>
        public static void DateTimeToWareki(DateTime date_, List<string> dateList_)
        {
            try
            {
                dateList_.Clear();
                // Era names come from GengoString applied to the calendar's own era number, so
                // they match only while the Gengo values follow the calendar's numbering. A failed
                // cast, or a date the calendar cannot place, lands in the catch and leaves the
                // list empty.
                JapaneseCalendar jc = (JapaneseCalendar)HandJapaneseCalendarFormat.FormatInfo.Calendar;

                dateList_.Add(GengoString(jc.GetEra(date_)));
                dateList_.Add(jc.GetYear(date_).ToString());
                dateList_.Add(jc.GetMonth(date_).ToString());
                dateList_.Add(jc.GetDayOfMonth(date_).ToString());
            }
            catch (Exception)
            {
                dateList_.Clear();
            }
        }

        /// <summary>
        ///【確認済】日付から元号下何年で和歴を取得。
        /// </summary>
        /// <param name="date_"></param>
        /// <returns>[0]元号,[1]年,[2]月,[3]日</returns>
        public static void DateTimeToWareki(DateTime date_, List<int> dateList_)
        {
            try
            {
                dateList_.Clear();
                JapaneseCalendar jc = (JapaneseCalendar)HandJapaneseCalendarFormat.FormatInfo.Calendar;

                // Adds the same four parts in the same order, with the raw era number; WarekiCheck
                // compares these entries with its input.
                dateList_.Add(jc.GetEra(date_));
                dateList_.Add(jc.GetYear(date_));
                dateList_.Add(jc.GetMonth(date_));
                dateList_.Add(jc.GetDayOfMonth(date_));
            }
            catch (Exception)
            {
                dateList_.Clear();
            }
        }

        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="gengoNo_"></param>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <returns></returns>
        public static bool WarekiCheck(int gengoNo_, int year_, int month_, int day_)
        {
            // Checks by round trip: the parts are turned into a date, read back with
            // DateTimeToWareki, and all four parts must match, so any input the parser shifts to
            // another era, year, month or day is rejected. A conversion exception, a MinValue
            // result or an empty list all give false. Era 1 with a year below 3 is rejected first.
            try
            {
                //明治元年は存在しない
                if (gengoNo_ == 1 && year_ < 3) return false;

                //和暦で入力された年月日を元に日付型を生成する
                List<int> warekiList = new List<int>();
                DateTime date_ = Hand.Fendevio.Lambda.Utility.WarekiToDateTime(gengoNo_, year_, month_, day_);
                if (date_ == DateTime.MinValue)
                {
                    return false;
                }
                DateTimeToWareki(date_, warekiList);

                //生成された日付型から和暦を再生成し、入力された元号および和暦と比較を行い差異があったらReturn
                if ((gengoNo_ != warekiList[0] || year_ != warekiList[1] || month_ != warekiList[2] || day_ != warekiList[3]))
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 書く機能

        /// <summary>
        ///【確認済】入力文字列を複数行入力用に変換する
        /// </summary>
        /// <param name="Text_"></param>
        /// <param name="MaxLine_"></param>
        /// <param name="MaxInt_"></param>
        /// <returns></returns>
        public static string ConvertMultiLineData(string Text_, Int16 MaxLine_, Int16 MaxInt_)
        {
            string MultiValue = string.Empty;

            try
            {
                // Puts the text into a temporary Row with a multi-line Cell set up from MaxLine_
                // and MaxInt_ and returns whatever Row.MultiInputCheckStr gives back; any
                // exception gives an empty string.
                Row MultiRow = new Row();
                Cell cell = new Cell();
                cell.MultiLine = true;
                cell.MaxLine = MaxLine_;
                cell.MaxInt = MaxInt_;

                MultiValue = MultiRow.MultiInputCheckStr(cell, Text_);
            }
            catch { }

            return MultiValue;
        }

        /// <summary>
        ///【確認済】
        /// 値が入っているかチェック
        /// </summary>
        /// <param name="value_"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty(string value_)
        {
            try
            {
                // Gives the same result as string.IsNullOrEmpty: null and "" are true, and " " is
                // false.
                if (value_ == null || value_.Length < 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        ///【確認済】英数字以外が混入しているか(true 混入)
        /// </summary>
        /// <param name="checkString_"></param>
        /// <returns></returns>
        public static bool IsAlphameric(string checkString_)
        {
            // True means at least one character lies outside ASCII A-Z, a-z and 0-9: "abc1" gives
            // false, "ab-1" true and "" false. Full-width digits count as other characters, and
            // null throws from Regex.IsMatch.
            Regex checkAlphameric = new Regex("[^a-zA-Z0-9]");
            return checkAlphameric.IsMatch(checkString_);
        }
        /// <summary>
        ///【確認済】英数字・空白以外が混入しているか(true 混入)
        /// </summary>
        /// <param name="checkString_"></param>
        /// <returns></returns>
        public static bool IsAlphamericAndSpace(string checkString_)
        {
            // Also allows the ASCII space, so "ab 1" gives false, while a tab or an ideographic
            // space gives true.
            Regex checkAlphameric = new Regex("[^a-zA-Z0-9 ]");
            return checkAlphameric.IsMatch(checkString_);
        }

        /// <summary>
        ///【確認済】送信情報XMLファイルの上書きを行います（要素の追加含む）
        /// </summary>
        /// <param name="fields_">FieldNo, Value</param>
        /// <param name="itXmlDoc_"></param>
        public static void ITFieldOverWrite(Dictionary<string, string> fields_, XmlDocument itXmlDoc_)
        {
            foreach (KeyValuePair<string, string> pair in fields_)
            {
                // The scan starts at the first child of the document's first node and follows
                // sibling links. A node matches only if it has children and its name equals the
                // key, so an empty element of that name is not matched and a new element is added
                // next to it.
                XmlNode node = itXmlDoc_.FirstChild.FirstChild;
                bool isFind = false;

                //既に同じ要素名が存在する場合は上書き
                do
                {
                    if (node.HasChildNodes && node.Name == pair.Key)
                    {
                        // A matched element whose first child is whitespace is removed instead of
                        // updated; isFind stays false, so a fresh element holding the value is
                        // appended at the end of DocumentElement.
                        if (node.FirstChild.NodeType == XmlNodeType.Whitespace)
                        {
                            node.ParentNode.RemoveChild(node);
                            break;
                        }
                        isFind = true;
                        // Only the first child's value is replaced; any further children of the
                        // matched element stay as they are.
                        node.FirstChild.Value = pair.Value;
                        break;
                    }
                    node = node.NextSibling;
                } while (node != null);

                //同じ要素名が存在しない場合は新たに追加
                if (!isFind)
                {
                    // New elements are created with an empty namespace and always appended as the
                    // last child of DocumentElement.
                    XmlNode newElem = itXmlDoc_.CreateNode(XmlNodeType.Element, pair.Key, "");
                    XmlCharacterData txtNode = itXmlDoc_.CreateTextNode(pair.Value);
                    newElem.AppendChild(txtNode);
                    itXmlDoc_.DocumentElement.AppendChild(newElem);
                }
            }
        }

        /// <summary>
        ///【確認済】テキストを各文字ごとに分割して、List<string>形式で返す
        /// </summary>
        /// <param name="source_"></param>
        /// <returns></returns>
        public static List<string> GetUnicodeStringList(string source_)
        {
            List<string> result = new List<string>();
            result.Clear();

            TextElementEnumerator enumerator = StringInfo.GetTextElementEnumerator(source_);
            enumerator.Reset();//先頭に戻る

            //一文字ずつ取り出す
            while (enumerator.MoveNext())
            {
                result.Add(enumerator.GetTextElement());
            }

            return result;
        }

        /// <summary>
        ///【確認済】指定したエンコードで表現できない文字が含まれていないか判定する
        /// </summary>
        /// <param name="source_"></param>
        /// <param name="encodingName_"></param>
        /// <param name="resByte_"></param>
        /// <returns></returns>
        public static bool IsConvertEncoding(string source_, string encodingName_, out byte[] resByte_)
        {
            // The replacement fallbacks write the text "(unknown)" for each character that cannot
            // be encoded and "(error)" for bytes that cannot be decoded. Decoding the bytes and
            // searching for those markers shows whether any character failed. resByte_ still gets
            // the bytes, markers included. Text that already contains either marker also gives
            // false, and an unknown encoding name throws before the try.
            Encoding enc = System.Text.Encoding.GetEncoding(encodingName_, new EncoderReplacementFallback("(unknown)"), new DecoderReplacementFallback("(error)"));
            try
            {
                resByte_ = enc.GetBytes(source_);
                if ((enc.GetString(resByte_).Contains("(unknown)")) || (enc.GetString(resByte_).Contains("(error)")))
                {
                    return false;
                }
            }
            catch
            {
                throw;
            }
            return true;
        }

        /// <summary>
        ///【確認済】文字列中の不正なコントロールコードを取り除く
        /// </summary>
        /// <param name="text_"></param>
        /// <returns></returns>
        public static string ReplaceControlCode(string text_)
        {
            // Keeps each char for which Char.IsControl is false, plus CR and LF, so tabs, NUL and
            // other control codes are dropped: "a\tb\r\n" becomes "ab\r\n". Null input throws
            // inside the loop, and null is returned.
            List<char> validChars = new List<char>();
            try
            {
                foreach (char c in text_)
                {
                    //コントロールコード以外か、改行コードかどうかで判定
                    if (!Char.IsControl(c) || ((c == '\n') || (c == '\r')))
                    {
                        validChars.Add(c);
                    }
                }
                return new string(validChars.ToArray());
            }
            catch
            {
                return text_;
            }
        }

        /// <summary>
        /// In Shift_JIS, ASCII and half-width katakana take one byte and other characters two, so
        /// any gap between the byte count and the char count means a two-byte character is present:
        /// "abc" gives 3 against 3 and false, and "aあ" gives 3 against 2 and true.
        /// </summary>
        public static bool IsExistZenkaku(string checkString_)
        {
            //１バイトで収まらなければ全角が存在するという判定
            System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");

            // Shift-JIS に変換したときのバイト数を取得
            int lenByte = sjisEnc.GetByteCount(checkString_);

            return (lenByte != checkString_.Length);
        }

        #region GetBeforeBanString
        /// <summary>
        /// 一つ前の版の文字列を返す
        /// </summary>
        /// <param name="ban_"></param>
        /// <returns></returns>
        public static string GetBeforeBanString(string ban_)
        {
            // Numeric text is decreased by one: "3" gives "2" and "0" gives "-1". Other text is
            // looked up in the descending table and the next entry returned: "十" gives "九", "二"
            // gives "改", "改" gives "旧" and "旧" gives "体験". "体験" first matches at index 11 and
            // gives itself. Unknown text, "一" included, comes back unchanged.
            string[] banStrs = { "十", "九", "八", "七", "六", "五", "四", "三", "二", "改", "旧", "体験", "体験" };
            try
            {
                int i = int.Parse(ban_)-1;
                return i.ToString();
            }
            catch (Exception)
            { }
            for (int i = 0; i < banStrs.Length; i++)
            {
                if (ban_ == banStrs[i])
                {
                    if (i == banStrs.Length - 1) return "";
                    return banStrs[i + 1];
                }
            }
            return ban_;
        }
        #endregion

        /// <summary>
        ///【確認済】ファイル名に使用できない文字を置き換える
        /// </summary>
        public static string ValidateFileName(string fileName_)
        {
            // Every character in Path.GetInvalidFileNameChars becomes '_', so on Windows "a/b:c?"
            // becomes "a_b_c_"; path separators are replaced as well.
            string saveFileName = fileName_;

            char[] invalidChars = Path.GetInvalidFileNameChars();

            foreach (char c in invalidChars)
            {
                saveFileName = saveFileName.Replace(c, '_');
            }

            return saveFileName;
        }
        #endregion

        #region 帳票設定
        /// <summary>
        ///【確認済】
        /// </summary>
        /// <param name="formatStringArg_"></param>
        /// <param name="md_"></param>
        /// <returns></returns>
        public static string FieldFormatDecode(MahoujinData md_, string formatStringArg_)
        {
            // Expands a report format template from MahoujinData items. Some whole-string keys are
            // first rewritten into templates, and then each <...> token is replaced. A token with
            // '=' maps the field value through a value:replacement list and decodes the result
            // recursively, a token with ';' formats the field as an integer, and a plain token
            // inserts the raw value. Text without tokens but containing "X_" is read as one field
            // name, and other text is returned literally.
            string formatString = formatStringArg_;

            Regex reg = new Regex(@"<[^>]+>");

            MatchCollection mcs;

            string temp;
            string ret = "";

            string[] before;
            bool isExact = false;

            // The era pattern is used to build the era tokens below and is also compared with each
            // token's mapping text, to decide when the era clamping applies.
            string eraFormatPattern = GetEraFormatPattern();
            int maxEraIndex = Enum.GetValues(typeof(Hand.Fendevio.VelsaLia.CommonUtility.GengoShort)).Length;

            switch (formatStringArg_)
            {
                case "JigyoNendo":
                case "SyohiKazeiKikan":
                    {
                        string jigyoNendoName;
                        // A missing or non-numeric filing kubun becomes 0 before the fiscal-year
                        // field name is chosen.
                        if (!int.TryParse(md_.ItItem("X_SHINKOKUKBNkubunCD"), out int shinkokuKbn)) shinkokuKbn = 0;
                        switch (LambdaMainProperty.ProductType)
                        {
                            case Hand.Fendevio.FendevioCommon2.ProductType.Seimei:
                                jigyoNendoName = "X_JIGYONENDO";
                                break;
                            default:
                                jigyoNendoName = LambdaMainProperty.GetJigyoNendoFieldName(shinkokuKbn);
                                break;
                        }
                        // With field name F, this yields
                        // "<FFROMera=P><FFROMyy;d2>.<FFROMmm;d2>.<FFROMdd;d2> ～ <FTOera=P>…" with
                        // P the era pattern, so both ends of the period print as era text followed
                        // by yy.mm.dd.
                        formatString = string.Format("<{0}FROMera={1}><{0}FROMyy;d2>.<{0}FROMmm;d2>.<{0}FROMdd;d2> ～ <{0}TOera={1}><{0}TOyy;d2>.<{0}TOmm;d2>.<{0}TOdd;d2>"
                                                    , jigyoNendoName
                                                    , eraFormatPattern
                                                    );
                        break;
                    }
                case "TeisyutuDay":
                case "<X_SOZOKUDAYera><X_SOZOKUDAYyy;d2>.<X_SOZOKUDAYmm;d2>.<X_SOZOKUDAYdd;d2>":
                    {
                        // Both TeisyutuDay and the literal X_SOZOKUDAY template are sent to the
                        // kubun-0 fiscal-year field, so the X_SOZOKUDAY items themselves are never
                        // read.
                        var f = LambdaMainProperty.GetJigyoNendoFieldName(0);
                        formatString = $"<{f}era={eraFormatPattern}><{f}yy;d2>.<{f}mm;d2>.<{f}dd;d2>";
                        break;
                    }
                case "<X_NENBUN>":
                    {
                        var f = LambdaMainProperty.GetJigyoNendoFieldName(0);
                        // Becomes era text followed by the field's own value formatted d2, so a
                        // value of 7 prints as "07" after the era.
                        formatString = $"<{f}era={eraFormatPattern}><{f};d2>";
                        break;
                    }
                case "<X_RENDO_VERSION>":
                    // Kokuho always reads X_RENDO_HOJIN_VERSION. Syohi chooses by X_HOJINKUBUN "0"
                    // or "1" and keeps "<X_RENDO_VERSION>" for any other value or when the item is
                    // absent; other products keep the template unchanged.
                    switch(LambdaMainProperty.ProductType)
                    {
                        case Hand.Fendevio.FendevioCommon2.ProductType.Kokuho:
                            formatString = "<X_RENDO_HOJIN_VERSION>";
                            break;
                        case Hand.Fendevio.FendevioCommon2.ProductType.Syohi:
                            if (md_.ItItems.ContainsKey("X_HOJINKUBUN"))
                            {
                                switch (md_.ItItem("X_HOJINKUBUN"))
                                {
                                    case "0":
                                        formatString = "<X_RENDO_HOJIN_VERSION>";
                                        break;
                                    case "1":
                                        formatString = "<X_RENDO_VERSION>";
                                        break;
                                }
                            }

                            break;
                    }
                    break;
            }

            // The result starts as the template and each token is replaced in place, so literal
            // text between tokens, such as "." and " ～ ", survives.
            if (reg.IsMatch(formatString))
            {
                ret = formatString;
                mcs = reg.Matches(formatString);

                foreach (Match mc in mcs)
                {

                    // Stripping the brackets turns "<XA=0:x,1:y>" into "XA=0:x,1:y", and the '='
                    // split then separates the field name from the mapping list.
                    temp = Regex.Replace(mc.Value, @"<|>", "");
                    before = temp.Split('=');

                    if (before.Length > 1)
                    {
                        temp = md_.ItItem(before[0]);

                        // For era tokens, an empty value becomes "0" and numbers above the member
                        // count are clamped to count + 1, which the pattern maps to a blank. With
                        // five GengoShort members, a stored "9" is read as "6". A non-numeric
                        // value throws FormatException, which this method does not catch.
                        if (before[1] == eraFormatPattern)
                        {
                            if (temp == "") temp = "0";
                            temp = Math.Min(int.Parse(temp), maxEraIndex + 1).ToString();
                        }

                        // Each "value:replacement" pair is tried in order and the first whose
                        // value equals the field text wins. Braces become angle brackets and the
                        // replacement is decoded recursively, so "1:{XB}" inserts the value of
                        // item XB.
                        foreach (string row in before[1].Split(','))
                        {
                            if (row.Split(':')[0] == temp)
                            {
                                string val = row.Split(':')[1];
                                val = val.Replace("{", "<");
                                val = val.Replace("}", ">");

                                // Regex.Replace replaces every occurrence of this token's text in
                                // the result, not only the current match.
                                ret = Regex.Replace(ret, mc.Value, FieldFormatDecode(md_, val));
                                isExact = true;
                                break;
                            }
                        }

                        // When no pair matches, the whole result becomes empty and not just this
                        // token, so later tokens are replaced inside an empty string; isExact is
                        // reset for the next token.
                        if (!isExact) ret = "";
                        isExact = false;
                    }
                    else
                    {
                        // "FIELD;d2" formats the integer value with the text after ';' as the
                        // format: "5" gives "05", and an empty value becomes "0" and gives "00".
                        // Non-integer text throws FormatException from int.Parse.
                        var c = temp.Split(';');
                        if (c.Length > 1)
                        {
                            temp = md_.ItItem(c[0]);
                            temp = (string.IsNullOrEmpty(temp)) ? "0" : temp;
                            temp = string.Format("{0:"+c[1]+"}", int.Parse(temp));
                            ret = Regex.Replace(ret, mc.Value, temp);
                        }
                        else
                        {
                            temp = md_.ItItem(temp);
                            // Regex.Replace reads "$" in a replacement as a substitution marker,
                            // so it is doubled to keep values such as "$1" literal.
                            temp = temp.Replace("$", "$$");
                            ret = Regex.Replace(ret, mc.Value, temp);
                        }
                    }
                }
            }
            else if (formatString.IndexOf("X_") >= 0)
            {
                // Text without tokens is a single field name here. The kubun code and X_Ban are
                // converted to display text, X_Version gets the short ban text in front as "ban -
                // version", and any other name gives the raw item value.
                switch (formatString)
                {
                    case "X_SHINKOKUKBNkubunCD":
                        ret = LambdaMainProperty.ShinkokuKubunString(md_.ItItem(formatString));
                        break;
                    case "X_Ban":
                        ret = Hand.Fendevio.VelsaLia.CommonUtility.GetBanShortString(md_.ItItem(formatString), ConfigManager.GetInstance().ProductType);
                        break;
                    case "X_Version":
                        ret = $"{Hand.Fendevio.VelsaLia.CommonUtility.GetBanShortString(md_.ItItem("X_Ban"), ConfigManager.GetInstance().ProductType)} - {md_.ItItem(formatString)}";
                        break;
                    default:
                        ret = md_.ItItem(formatString);
                        break;
                }
            }
            else
            {
                ret = formatString;
            }
            return ret;
        }

        private static string GetEraFormatPattern()
        {
            StringBuilder eraPattern = new StringBuilder("0:　,");
            var values = Enum.GetValues(typeof(Hand.Fendevio.VelsaLia.CommonUtility.GengoShort));

            foreach (Hand.Fendevio.VelsaLia.CommonUtility.GengoShort val in values)
            {
                eraPattern.AppendFormat("{0}:{1},", (int)val, val.ToString());
            }

            eraPattern.AppendFormat("{0}:　", values.Length + 1);

            return eraPattern.ToString();
        }
        #endregion

        #region ファイル名に対する操作
        /// <summary>
        ///【確認済】入力画面タイトルから注意喚起文言を取り除いた文字列を返すメソッド
        /// </summary>
        /// <param name="hojinName_"></param>
        /// <returns></returns>
        public static string RemoveAttentionString(string hojinName_)
        {
            try
            {
                // Removes both notice strings wherever they occur in the title; a null title
                // throws inside the try, and null is returned.
                hojinName_ = hojinName_.Replace("【他のユーザーが使用中です】", "");
                hojinName_ = hojinName_.Replace("【現在開いているデータです】", "");
            }
            catch (Exception)
            { }

            return hojinName_;
        }
        #endregion

        #region 画面サイズ・データ補助
        /// <summary>
        /// フォームを作業領域の9割の大きさにする
        /// </summary>
        /// <param name="form_"></param>
        public static void FormDefaultSizeSet(Form form_)
        {
            try
            {
                // GetWorkingArea(form_) uses the screen holding the largest part of the form and
                // leaves out the taskbar, so a 1920×1040 working area gives 1728×936. Any failure
                // leaves the form's size unchanged.
                form_.Width = (int)(Screen.GetWorkingArea(form_).Width * 0.9);
                form_.Height = (int)(Screen.GetWorkingArea(form_).Height * 0.9);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// フィールド名から列名を取得する
        /// </summary>
        /// <param name="fieldname_"></param>
        /// <returns></returns>
        public static string GetColumnName(string fieldname_)
        {
            string columnName = string.Empty;
            try
            {
                // Only names with four '_' parts and "D" as the second part are recognised:
                // "KX_D_01_NAME" gives column "NAME" here and table "KX01" in GetTableName. Every
                // other shape gives "".
                string[] parts = fieldname_.Split('_');
                if (parts.Length == 4 && parts[1] == "D")
                {
                    columnName = parts[3];
                }
            }
            catch (Exception) { }
            return columnName;
        }

        /// <summary>
        /// フィールド名からテーブル名を取得する
        /// </summary>
        /// <param name="fieldname_"></param>
        /// <returns></returns>
        public static string GetTableName(string fieldname_)
        {
            string tableName = string.Empty;
            try
            {
                string[] parts = fieldname_.Split('_');
                if (parts.Length == 4 && parts[1] == "D")
                {
                    tableName = parts[0] + parts[2];
                }
            }
            catch (Exception) { }
            return tableName;
        }

        /// <summary>
        /// 空白とハイフンを全角に揃える
        /// </summary>
        /// <param name="data_"></param>
        /// <returns></returns>
        public static string SpaceConvert(string data_)
        {
            string converted = data_;
            // Each ideographic space is first expanded into two ASCII spaces, and every pair of
            // ASCII spaces is then folded back into one ideographic space. Existing ideographic
            // spaces therefore survive, single spaces stay, and three spaces become an ideographic
            // space followed by one space. The U+2010 hyphen then becomes a full-width
            // hyphen-minus.
            converted = converted.Replace("\u3000", "  ");
            converted = converted.Replace("  ", "\u3000");
            converted = converted.Replace("‐", "－");
            return converted;
        }

        /// <summary>
        /// VIEWIDX列だけを持つダミー行を作成する
        /// </summary>
        /// <returns></returns>
        public static DataRow GetDummyDataRow()
        {
            // The returned row stays attached to its own one-column table, so VIEWIDX, an int set
            // to 1, is the only value it holds.
            DataTable dummyTable = new DataTable();
            dummyTable.Columns.Add("VIEWIDX", Type.GetType("System.Int32"));
            dummyTable.Rows.Add();
            dummyTable.Rows[0]["VIEWIDX"] = 1;
            return dummyTable.Rows[0];
        }

        /// <summary>
        /// 指定列の順にVIEWIDXを振り直す
        /// </summary>
        /// <param name="table_"></param>
        /// <param name="sortColumn_"></param>
        public static void ResetVIEWIDX(DataTable table_, string sortColumn_)
        {
            // Select with an empty filter returns the current rows, deleted rows excluded, ordered
            // by the sort expression (for example "NAME DESC"); VIEWIDX is then numbered 1, 2, 3
            // in that order. A missing VIEWIDX or sort column throws.
            DataRow[] rows = table_.Select("", sortColumn_);
            if (rows.Length > 0)
            {
                int index = 1;
                foreach (DataRow row in rows)
                {
                    row.BeginEdit();
                    row["VIEWIDX"] = index;
                    row.EndEdit();
                    index++;
                }
            }
        }

        /// <summary>
        /// サイズをDPIに合わせて補正する
        /// </summary>
        /// <param name="form_"></param>
        /// <param name="size_"></param>
        /// <returns></returns>
        public static Size SizeAdjustDPI(Form form_, Size size_)
        {
            Size adjustedSize = new Size(size_.Width, size_.Height);
            try
            {
                float dpiX;
                // Reading form_.Handle creates the window handle if needed, and the horizontal DPI
                // scales both dimensions. At 144 DPI the factor is 1.5, so 1000×700 becomes
                // 1500×1050. At 96 DPI, or on any failure, the size is returned unchanged.
                using (Graphics g = Graphics.FromHwnd(form_.Handle)) dpiX = g.DpiX;
                if (dpiX != 96f)
                {
                    adjustedSize.Height = (int)(dpiX / 96f * size_.Height);
                    adjustedSize.Width = (int)(dpiX / 96f * size_.Width);
                }
            }
            catch { }
            return adjustedSize;
        }

        /// <summary>
        /// フォームのサイズをDPIに合わせて変更する
        /// </summary>
        /// <param name="form_"></param>
        /// <param name="size_"></param>
        public static void FormSizeChange(Form form_, Size size_)
        {
            try
            {
                float dpiX;
                using (Graphics g = Graphics.FromHwnd(form_.Handle)) dpiX = g.DpiX;
                // At exactly 96 DPI nothing is assigned, so the form keeps the size it already had
                // instead of taking size_; the cast truncates fractions.
                if (dpiX != 96f)
                {
                    form_.Height = (int)(dpiX / 96f * size_.Height);
                    form_.Width = (int)(dpiX / 96f * size_.Width);
                }
            }
            catch { }
        }

        /// <summary>
        /// フォームのサイズを既定の大きさでDPIに合わせて変更する
        /// </summary>
        /// <param name="form_"></param>
        public static void FormSizeChange(Form form_)
        {
            // The default design size is 1000×700, scaled by the same rule.
            FormSizeChange(form_, new Size(1000, 700));
        }

        /// <summary>
        /// フォームのサイズを既定の大きさに戻す
        /// </summary>
        /// <param name="form_"></param>
        public static void FormSizeReset(Form form_)
        {
            // Unlike FormSizeChange, this assigns at every DPI, so at 96 DPI it sets exactly
            // 1000×700; at 120 DPI it gives 1250×875. There is no try/catch here.
            float dpiX;
            using (Graphics g = Graphics.FromHwnd(form_.Handle)) dpiX = g.DpiX;
            form_.Height = (int)(dpiX / 96f * 700f);
            form_.Width = (int)(dpiX / 96f * 1000f);
        }

        /// <summary>
        /// フォームの最小サイズを既定の大きさでDPIに合わせて変更する
        /// </summary>
        /// <param name="form_"></param>
        public static void FormMinimumSizeChange(Form form_)
        {
            try
            {
                float dpiX;
                using (Graphics g = Graphics.FromHwnd(form_.Handle)) dpiX = g.DpiX;
                if (dpiX != 96f)
                {
                    // At 120 DPI the default minimum of 630×469 becomes 787×586 after truncation;
                    // at 96 DPI the existing MinimumSize stays.
                    form_.MinimumSize = new Size((int)(dpiX / 96f * 630f), (int)(dpiX / 96f * 469f));
                }
            }
            catch { }
        }

        /// <summary>
        /// フォームの最小サイズをDPIに合わせて変更する
        /// </summary>
        /// <param name="form_"></param>
        /// <param name="size_"></param>
        public static void FormMinimumSizeChange(Form form_, Size size_)
        {
            try
            {
                float dpiX;
                using (Graphics g = Graphics.FromHwnd(form_.Handle)) dpiX = g.DpiX;
                if (dpiX != 96f)
                {
                    // Scales the given minimum size by the same DPI rule; at 96 DPI MinimumSize is
                    // not changed.
                    form_.MinimumSize = new Size((int)(dpiX / 96f * size_.Width), (int)(dpiX / 96f * size_.Height));
                }
            }
            catch { }
        }

        /// <summary>
        /// フォームの最大サイズをDPIに合わせて変更する
        /// </summary>
        /// <param name="form_"></param>
        /// <param name="size_"></param>
        public static void FormMaximumSizeChange(Form form_, Size size_)
        {
            try
            {
                float dpiX;
                using (Graphics g = Graphics.FromHwnd(form_.Handle)) dpiX = g.DpiX;
                if (dpiX != 96f)
                {
                    // Scales the given maximum size by the same DPI rule; at 96 DPI MaximumSize is
                    // not changed.
                    form_.MaximumSize = new Size((int)(dpiX / 96f * size_.Width), (int)(dpiX / 96f * size_.Height));
                }
            }
            catch { }
        }

        /// <summary>
        /// 値をDPIに合わせて補正する
        /// </summary>
        /// <param name="ptr_"></param>
        /// <param name="value_"></param>
        /// <returns></returns>
        public static int AdjustDPI(IntPtr ptr_, int value_)
        {
            int adjustedValue = value_;
            try
            {
                float dpiX;
                // Applies the same scaling to one value for any window handle: 100 at 120 DPI
                // gives 125, and 3 gives 3.75, truncated to 3. A failure returns value_ unchanged.
                using (Graphics g = Graphics.FromHwnd(ptr_)) dpiX = g.DpiX;
                if (dpiX != 96f)
                {
                    adjustedValue = (int)(dpiX / 96f * value_);
                }
            }
            catch { }
            return adjustedValue;
        }

        /// <summary>
        /// 入力列(C始まり)がすべて初期値のままの行か判定する
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="D_"></param>
        /// <returns></returns>
        public static bool IsDelRow(DataRow row_, DataManager D_)
        {
            bool isDefaultRow = true;
            try
            {
                // A NewRow of the same-named table in D_.T supplies the column defaults and is
                // never added to the table. Each column of row_ whose name starts with 'C' is
                // compared by ToString, so DBNull and "" count as equal, and any difference means
                // the row is not a default row. A missing table or column, or an empty column
                // name, throws and gives false.
                DataRow newRow = D_.T.Tables[row_.Table.TableName].NewRow();
                for (int i = 0; i < row_.Table.Columns.Count; i++)
                {
                    string columnName = row_.Table.Columns[i].ColumnName;
                    if (columnName[0] == 'C' && newRow[columnName].ToString() != row_[columnName].ToString())
                    {
                        isDefaultRow = false;
                        break;
                    }
                }
            }
            catch
            {
                isDefaultRow = false;
            }
            return isDefaultRow;
        }
        #endregion

        #region 再計算

        /// <summary>
        /// 二つのフィールドの値と属性を入れ替える
        /// </summary>
        /// <param name="D"></param>
        /// <param name="sourceFieldNo_"></param>
        /// <param name="destFieldNo_"></param>
        public static void ChangeTreeData(DataManager D, string sourceFieldNo_, string destFieldNo_)
        {
            string tempData = string.Empty;
            FieldAttribute tempAttribute = FieldAttribute.未指定;

            try
            {
                // The destination's value and attribute are saved first, the destination then gets
                // the source's, and the source gets the saved pair. An exception partway is
                // swallowed and can leave only the destination overwritten.
                tempData = D[destFieldNo_].S;
                tempAttribute = D[destFieldNo_].A;

                D[destFieldNo_].SS = D[sourceFieldNo_].S;
                D[destFieldNo_].A = D[sourceFieldNo_].A;

                D[sourceFieldNo_].SS = tempData;
                D[sourceFieldNo_].A = tempAttribute;
            }
            catch { }
        }
        #endregion



        #region 古いバージョンから新しいバージョンに変換した際に追加されたテーブルにも引き継ごうとするので　古いDBで　新しいDBに無いテーブルは消去し、逆は残したまま。
        /// <summary>
        /// [会社コード共通化対応] 古いデータのテーブルを新しいデータへ移送する
        /// 新しいデータに存在するテーブル・列のみ移送する
        /// </summary>
        /// <param name="D_"></param>
        /// <param name="NotMoveTables_"></param>
        /// <param name="isDelOldT_"></param>
        /// <returns></returns>
        public static bool MoveToNewDB(DataManager D_, List<string> NotMoveTables_, bool isDelOldT_)
        {
            try
            {
                // Copies OldT rows into T table by table. Only tables present in both and not
                // named in NotMoveTables_ are copied (null excludes none), and only columns that
                // also exist in the target. Rows are appended to any rows T already has, and
                // target columns missing from the old table keep their defaults.
                foreach (DataTable dtbFrom in D_.OldT.Tables)
                {
                    //新規に作成されたテーブルは 引き継がない
                    if (D_.T.Tables.Contains(dtbFrom.TableName))
                    {
                        if ((NotMoveTables_ == null) ||
                            (!NotMoveTables_.Contains(dtbFrom.TableName)))
                        {
                            foreach (DataRow readRow in dtbFrom.Rows)
                            {
                                DataRow addRow = D_.T.Tables[dtbFrom.TableName].NewRow();
                                foreach (DataColumn col in dtbFrom.Columns)
                                {
                                    //存在するカラムだけ移送
                                    if (D_.T.Tables[dtbFrom.TableName].Columns.Contains(col.ColumnName))
                                    {
                                        addRow[col.ColumnName] = readRow[col.ColumnName];
                                    }
                                }
                                D_.T.Tables[dtbFrom.TableName].Rows.Add(addRow);
                            }
                        }
                    }
                }

                // OldT tables are removed only after every table has been copied.
                if (isDelOldT_)
                {
                    D_.OldT.Tables.Clear();
                }
                return true;
            }
            catch
            {
                // DataSet.Clear empties every table in T, including rows that were there before
                // the call; OldT keeps its tables, and false is returned.
                D_.T.Clear();
                return false;
            }
        }
        #endregion

        #region

        #region バージョンが新しいか古いかを比較する
        public static bool CheckVersion(DataManager dataManager_, MessageManager messageMan_, List<string> dataList_)
        {
            try
            {
                // The running data's ban and version become one number and each listed file is
                // compared against it. "二 - 1.05" gives 2010500, and a file at "三 - 0.10" gives
                // 3001000, which is newer, so M88 is shown and false returned at the first such
                // file. Missing files are skipped; any exception, such as a file without X_Ban or
                // X_Version, gives false with no message.
                int currentVer = Utility.VersionStringConvert(dataManager_.Ban + " - " + dataManager_.Version);

                foreach (string fileName in dataList_)
                {
                    if (File.Exists(fileName))
                    {
                        FileInfo fileinfo = new FileInfo(fileName);
                        MahoujinData md = new MahoujinData();
                        md.SetFileInfo(fileinfo);

                        int fileVer = Utility.
                            VersionStringConvert(md.ItItems["X_Ban"].ToString() +
                                                " - " +
                                                md.ItItems["X_Version"].ToString());

                        if (fileVer > currentVer)
                        {
                            messageMan_.MessageShow("M88");
                            return false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 強制終了例外の判定
        /// <summary>
        ///【確認済】強制終了例外がInnerExceptionに含まれているか
        /// </summary>
        /// <param name="exception_"></param>
        /// <returns></returns>
        public static bool IsExistThreadAbortException(Exception exception_)
        {
            Exception ce = exception_;

            // Only the inner exceptions are tested and the given exception itself is not, so a
            // bare ThreadAbortException gives false, while one wrapped inside another exception
            // gives true.
            while (ce.InnerException != null)
            {
                ce = ce.InnerException;
                if (ce is ThreadAbortException)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion

        /// <summary>
        ///【確認済】グリッドのヘッダがクリックされたか
        /// </summary>
        /// <param name="grid_"></param>
        /// <param name="X_"></param>
        /// <param name="Y_"></param>
        /// <returns></returns>
        public static bool IsGridHeaderClick(UltraGrid grid_, int X_, int Y_)
        {
            // The point is hit-tested against the grid's UI element tree. The element's exact
            // runtime type must equal one of the listed types, so derived types do not match, and
            // clicks on scroll arrows, thumb, track or the scroll bar corner also count.
            Infragistics.Win.UIElement element =
                grid_.DisplayLayout.UIElement.ElementFromPoint(new Point(X_, Y_));

            #region スクロールバーのチェック追加
            return (element.GetType() == typeof(HeaderUIElement))
                || (element.GetType() == typeof(Infragistics.Win.UltraWinScrollBar.ScrollArrowUIElement))
                || (element.GetType() == typeof(Infragistics.Win.UltraWinScrollBar.ScrollThumbUIElement))
                || (element.GetType() == typeof(Infragistics.Win.UltraWinScrollBar.ScrollTrackSubAreaUIElement))
                || (element.GetType() == typeof(Infragistics.Win.ScrollbarIntersectionUIElement));
            #endregion
        }

        /// <summary>
        ///【確認済】ポインタの位置から対象となっている行を特定
        /// </summary>
        /// <param name="grid_"></param>
        /// <param name="X_"></param>
        /// <param name="Y_"></param>
        /// <returns></returns>
        public static UltraGridRow GetMouseSelectRow(UltraGridBase grid_, int X_, int Y_)
        {
            UltraGridRow row = null;

            try
            {
                Infragistics.Win.UIElement uiEle = grid_.DisplayLayout.UIElement.ElementFromPoint(new Point(X_, Y_));

                // GetContext walks up from the hit element to the row it belongs to. If that row
                // is not selected, the row just above is returned when it is selected, and null
                // otherwise; an unselected first row (index 0) is returned as it is. Clicking
                // unselected row 5 while row 4 is selected returns row 4, and any exception gives
                // null.
                row = (UltraGridRow)uiEle.GetContext(typeof(UltraGridRow));

                if (row != null && !grid_.Rows[row.Index].Selected)
                {
                    if (row.Index > 0)
                    {
                        if (grid_.Rows[row.Index - 1].Selected)
                        {
                            row = grid_.Rows[row.Index - 1];
                        }
                        else
                        {
                            row = null;
                        }
                    }
                }
            }
            catch (Exception) { row = null; }

            return row;
        }

        /// <summary>
        ///【確認済】OSバージョン取得
        /// </summary>
        /// <returns></returns>
        public static OSType GetOS()
        {
            // NT 5.0 maps to Win2000 and other 5.x to WinXP, 6.0 to WinVista and 6.1 to Win7. Any
            // other 6.x, any other major version and any non-NT platform keep the Win8 default.
            System.OperatingSystem os = System.Environment.OSVersion;

            OSType osType = OSType.Win8;

            if (os.Platform == PlatformID.Win32NT)
            {
                if (os.Version.Major == 5)
                {
                    switch (os.Version.Minor)
                    {
                        case 0: osType = OSType.Win2000; break;
                        default: osType = OSType.WinXP; break;
                    }
                }
                else if (os.Version.Major == 6)
                {
                    switch (os.Version.Minor)
                    {
                        case 0: osType = OSType.WinVista; break;
                        case 1: osType = OSType.Win7; break;
                        default: osType = OSType.Win8; break;
                    }
                }
            }
            return osType;
        }
        #endregion

        #region ステータスの表示と値を区別する。
        public static void ZeirishiAddressStringAdjust(ref OutRecClass outrec_,int byteLength_)
        {
            // Splits a one-line address in two at a byte budget, counting half-width characters as
            // 1 and others as 2 through Row.IsHalfWidth. The running total only grows, so once it
            // passes byteLength_ every later character goes to the second line. With a budget of
            // 10, "ABCDEFGHI" followed by a full-width character puts that character on line two,
            // since 9 + 2 = 11. Text that already has several lines or that fits is left alone,
            // and the second line has no limit.
            if( outrec_.Text.Length == 1)
            {
                int textbyte = 0;
                string address = outrec_.Text[0];
                string value = "";
                string value2 = "";

                for( int i=0 ; i<address.Length ; ++i)
                {
                    textbyte += Row.IsHalfWidth(address[i].ToString()) ? 1 : 2;
                    if( textbyte > byteLength_)
                        value2 += address[i];
                    else
                        value += address[i];
                }
                if( value2 != "")
                {
                    outrec_.Text = new string[2];
                    outrec_.Text[0] = value;
                    outrec_.Text[1] = value2;
                }
            }
        }

        /// <summary>
        /// [会社コード共通化対応] ステータス区分を表示値に変換する
        /// </summary>
        /// <param name="status_"></param>
        /// <returns></returns>
        public static string GetStatusDisplay(string status_)
        {
            switch (status_)
            {
                // Only the exact status "作成中" displays as 編集可; every other value, empty and null
                // included, displays as 編集不可.
                case "作成中": return DataStatusTypeDisplay.編集可.ToString();
                default:     return DataStatusTypeDisplay.編集不可.ToString();
            }
        }

        /// <summary>
        /// [会社コード共通化対応] 表示値をステータス区分に変換する
        /// </summary>
        /// <param name="statusDsp_"></param>
        /// <returns></returns>
        public static string GetStatusValue(string statusDsp_)
        {
            switch (statusDsp_)
            {
                // Reverses the mapping: only "編集可" maps back to 作成中 and everything else to 作成済, so
                // a status other than 作成中 that is displayed and read back becomes 作成済.
                case "編集可": return DataStatusType.作成中.ToString();
                default:       return DataStatusType.作成済.ToString();
            }
        }
        #endregion

        #region ITファイル和暦クラウド連動化

        /// <summary>
        ///【確認済】担当年度のITファイルの
        /// 年度の 元号と 元号年 があるかケアして補完をかける ★★★
        /// </summary>
        /// <param name="md_"></param>
        public static void SetEraITItems(MahoujinData md_)
        {
            // The era item's name is the fiscal-year field name plus "era". Sousin and Seimei add
            // it only when it is absent, as "4" whenever the year item is anything but exactly "0"
            // (an empty string also gives "4"). Chusyo always rewrites it to the number GengoNo
            // returns for its current text, so unknown text becomes "0". Other products are not
            // changed.
            string fiscalYearName = LambdaMainProperty.GetJigyoNendoFieldName(0);
            string eraTargetItName = $"{fiscalYearName}era";

            switch (ConfigManager.GetInstance().ProductType)
            {
                case Hand.Fendevio.FendevioCommon2.ProductType.Sousin:
                    if (!md_.ItItems.ContainsKey(eraTargetItName))
                    {
                        md_.ItItems.Add(eraTargetItName, md_.ItItem(fiscalYearName)!="0" ? "4" : "0");
                    }
                    break;
                case Hand.Fendevio.FendevioCommon2.ProductType.Seimei:
                    if (!md_.ItItems.ContainsKey(eraTargetItName))
                    {
                        md_.ItItems.Add(eraTargetItName, md_.ItItem($"{fiscalYearName}yy") != "0" ? "4" : "0");
                    }
                    break;
                case Hand.Fendevio.FendevioCommon2.ProductType.Chusyo:
                    int gengoNo =GengoNo(md_.ItItem(eraTargetItName));
                    md_.ItItems[eraTargetItName] = gengoNo.ToString();

                    break;
            }
        }
        #endregion



        #region 減価償却率取得
        /// <summary>
        ///【確認済】定額法の償却率を取得する
        /// </summary>
        public static decimal GetTeigakuSyokyakuRate(int taiyoNensu_, bool isNewRate_)
        {
            // Each table holds 100 entries and is indexed by service life minus one, so life 1
            // reads the first entry and life 100 the last. isNewRate_ chooses the table, and lives
            // outside 1 to 100 give 0.
            decimal[] rateNew = { 0.000M, 0.500M, 0.334M, 0.250M, 0.200M, 0.167M, 0.143M, 0.125M, 0.112M, 0.100M
                                , 0.091M, 0.084M, 0.077M, 0.072M, 0.067M, 0.063M, 0.059M, 0.056M, 0.053M, 0.050M
                                , 0.048M, 0.046M, 0.044M, 0.042M, 0.040M, 0.039M, 0.038M, 0.036M, 0.035M, 0.034M
                                , 0.033M, 0.032M, 0.031M, 0.030M, 0.029M, 0.028M, 0.028M, 0.027M, 0.026M, 0.025M
                                , 0.025M, 0.024M, 0.024M, 0.023M, 0.023M, 0.022M, 0.022M, 0.021M, 0.021M, 0.020M
                                , 0.020M, 0.020M, 0.019M, 0.019M, 0.019M, 0.018M, 0.018M, 0.018M, 0.017M, 0.017M
                                , 0.017M, 0.017M, 0.016M, 0.016M, 0.016M, 0.016M, 0.015M, 0.015M, 0.015M, 0.015M
                                , 0.015M, 0.014M, 0.014M, 0.014M, 0.014M, 0.014M, 0.013M, 0.013M, 0.013M, 0.013M
                                , 0.013M, 0.013M, 0.013M, 0.012M, 0.012M, 0.012M, 0.012M, 0.012M, 0.012M, 0.012M
                                , 0.011M, 0.011M, 0.011M, 0.011M, 0.011M, 0.011M, 0.011M, 0.011M, 0.011M, 0.010M};

            decimal[] rateOld = { 0.000M, 0.500M, 0.333M, 0.250M, 0.200M, 0.166M, 0.142M, 0.125M, 0.111M, 0.100M
                                , 0.090M, 0.083M, 0.076M, 0.071M, 0.066M, 0.062M, 0.058M, 0.055M, 0.052M, 0.050M
                                , 0.048M, 0.046M, 0.044M, 0.042M, 0.040M, 0.039M, 0.037M, 0.036M, 0.035M, 0.034M
                                , 0.033M, 0.032M, 0.031M, 0.030M, 0.029M, 0.028M, 0.027M, 0.027M, 0.026M, 0.025M
                                , 0.025M, 0.024M, 0.024M, 0.023M, 0.023M, 0.022M, 0.022M, 0.021M, 0.021M, 0.020M
                                , 0.020M, 0.020M, 0.019M, 0.019M, 0.019M, 0.018M, 0.018M, 0.018M, 0.017M, 0.017M
                                , 0.017M, 0.017M, 0.016M, 0.016M, 0.016M, 0.016M, 0.015M, 0.015M, 0.015M, 0.015M
                                , 0.014M, 0.014M, 0.014M, 0.014M, 0.014M, 0.014M, 0.013M, 0.013M, 0.013M, 0.013M
                                , 0.013M, 0.013M, 0.012M, 0.012M, 0.012M, 0.012M, 0.012M, 0.012M, 0.012M, 0.012M
                                , 0.011M, 0.011M, 0.011M, 0.011M, 0.011M, 0.011M, 0.011M, 0.011M, 0.011M, 0.010M};

            if (1 <= taiyoNensu_ && taiyoNensu_ <= 100)
            {
                return (isNewRate_) ? rateNew[taiyoNensu_ - 1] : rateOld[taiyoNensu_ - 1];
            }

            return 0;
        }
        /// <summary>
        ///【確認済】定率法の償却率を取得する
        /// </summary>
        public static decimal GetTeirituSyokyakuRate(int taiyoNensu_, bool isNewRate_, decimal defaultValue_, bool is200_)
        {
            decimal[] rateOld = {  0.000M, 0.684M, 0.536M, 0.438M, 0.369M, 0.319M, 0.280M, 0.250M, 0.226M, 0.206M
                                    , 0.189M, 0.175M, 0.162M, 0.152M, 0.142M, 0.134M, 0.127M, 0.120M, 0.114M, 0.109M
                                    , 0.104M, 0.099M, 0.095M, 0.092M, 0.088M, 0.085M, 0.082M, 0.079M, 0.076M, 0.074M
                                    , 0.072M, 0.069M, 0.067M, 0.066M, 0.064M, 0.062M, 0.060M, 0.059M, 0.057M, 0.056M
                                    , 0.055M, 0.053M, 0.052M, 0.051M, 0.050M, 0.049M, 0.048M, 0.047M, 0.046M, 0.045M
                                    , 0.044M, 0.043M, 0.043M, 0.042M, 0.041M, 0.040M, 0.040M, 0.039M, 0.038M, 0.038M
                                    , 0.037M, 0.036M, 0.036M, 0.035M, 0.035M, 0.034M, 0.034M, 0.033M, 0.033M, 0.032M
                                    , 0.032M, 0.032M, 0.031M, 0.031M, 0.030M, 0.030M, 0.030M, 0.029M, 0.029M, 0.028M
                                    , 0.028M, 0.028M, 0.027M, 0.027M, 0.026M, 0.026M, 0.026M, 0.026M, 0.026M, 0.025M
                                    , 0.025M, 0.025M, 0.025M, 0.024M, 0.024M, 0.024M, 0.023M, 0.023M, 0.023M, 0.023M};

            decimal[] rate250 = {  0.000M, 1.000M, 0.833M, 0.625M, 0.500M, 0.417M, 0.357M, 0.313M, 0.278M, 0.250M
                                    , 0.227M, 0.208M, 0.192M, 0.179M, 0.167M, 0.156M, 0.147M, 0.139M, 0.132M, 0.125M
                                    , 0.119M, 0.114M, 0.109M, 0.104M, 0.100M, 0.096M, 0.093M, 0.089M, 0.086M, 0.083M
                                    , 0.081M, 0.078M, 0.076M, 0.074M, 0.071M, 0.069M, 0.068M, 0.066M, 0.064M, 0.063M
                                    , 0.061M, 0.060M, 0.058M, 0.057M, 0.056M, 0.054M, 0.053M, 0.052M, 0.051M, 0.050M
                                    , 0.049M, 0.048M, 0.047M, 0.046M, 0.045M, 0.045M, 0.044M, 0.043M, 0.042M, 0.042M
                                    , 0.041M, 0.040M, 0.040M, 0.039M, 0.038M, 0.038M, 0.037M, 0.037M, 0.036M, 0.036M
                                    , 0.035M, 0.035M, 0.034M, 0.034M, 0.033M, 0.033M, 0.032M, 0.032M, 0.032M, 0.031M
                                    , 0.031M, 0.030M, 0.030M, 0.030M, 0.029M, 0.029M, 0.029M, 0.028M, 0.028M, 0.028M
                                    , 0.027M, 0.027M, 0.027M, 0.027M, 0.026M, 0.026M, 0.026M, 0.026M, 0.025M, 0.025M};

            decimal[] rate200 = {
                                     0.000M,1.000M,0.667M,0.500M,0.400M,0.333M,0.286M,0.250M,0.222M,0.200M
                                    ,0.182M,0.167M,0.154M,0.143M,0.133M,0.125M,0.118M,0.111M,0.105M,0.100M
                                    ,0.095M,0.091M,0.087M,0.083M,0.080M,0.077M,0.074M,0.071M,0.069M,0.067M
                                    ,0.065M,0.063M,0.061M,0.059M,0.057M,0.056M,0.054M,0.053M,0.051M,0.050M
                                    ,0.049M,0.048M,0.047M,0.045M,0.044M,0.043M, 0.043M,0.042M,0.041M,0.040M
                                    ,0.039M,0.038M,0.038M,0.037M,0.036M,0.036M,0.035M,0.034M,0.034M,0.033M
                                    ,0.033M,0.032M,0.032M,0.031M,0.031M,0.030M, 0.030M,0.029M,0.029M,0.029M
                                    ,0.028M,0.028M,0.027M,0.027M,0.027M,0.026M,0.026M,0.026M,0.025M,0.025M
                                    ,0.025M,0.024M,0.024M,0.024M,0.024M,0.023M, 0.023M,0.023M,0.022M,0.022M
                                    ,0.022M,0.022M,0.022M,0.021M,0.021M,0.021M,0.021M,0.020M,0.020M,0.020M
                                  };

            // Lives 0 and 1 return defaultValue_ before any lookup. For 2 to 100, is200_ wins over
            // isNewRate_; otherwise isNewRate_ picks rate250 and false picks rateOld, each read at
            // index life - 1. Negative lives and lives over 100 give 0.
            if (taiyoNensu_ == 0 || taiyoNensu_ == 1) return defaultValue_;
            if (1 <= taiyoNensu_ && taiyoNensu_ <= 100)
            {
                if (is200_) return rate200[taiyoNensu_ - 1];
                return (isNewRate_) ? rate250[taiyoNensu_ - 1] : rateOld[taiyoNensu_ - 1];
            }

            return 0;
        }

        /// <summary>
        ///【確認済】定率法の改定償却率を取得する
        /// </summary>
        public static decimal GetKaiteiSyokyakuRate(int taiyoNensu_, bool is200_)
        {
            decimal[] rateNew = { 0.000M, 0.000M, 1.000M, 1.000M, 1.000M, 0.500M, 0.500M, 0.334M, 0.334M, 0.334M
                                , 0.250M, 0.250M, 0.200M, 0.200M, 0.200M, 0.167M, 0.167M, 0.143M, 0.143M, 0.143M
                                , 0.125M, 0.125M, 0.112M, 0.112M, 0.112M, 0.100M, 0.100M, 0.091M, 0.091M, 0.084M
                                , 0.084M, 0.084M, 0.077M, 0.077M, 0.072M, 0.072M, 0.072M, 0.067M, 0.067M, 0.067M
                                , 0.063M, 0.063M, 0.059M, 0.059M, 0.059M, 0.056M, 0.056M, 0.053M, 0.053M, 0.053M
                                , 0.050M, 0.050M, 0.048M, 0.048M, 0.046M, 0.046M, 0.046M, 0.044M, 0.044M, 0.044M
                                , 0.042M, 0.042M, 0.042M, 0.040M, 0.039M, 0.039M, 0.038M, 0.038M, 0.038M, 0.038M
                                , 0.036M, 0.036M, 0.035M, 0.035M, 0.034M, 0.034M, 0.033M, 0.033M, 0.033M, 0.032M
                                , 0.032M, 0.031M, 0.031M, 0.031M, 0.030M, 0.030M, 0.030M, 0.029M, 0.029M, 0.029M
                                , 0.027M, 0.027M, 0.027M, 0.027M, 0.027M, 0.027M, 0.027M, 0.027M, 0.026M, 0.026M};

            decimal[] rateOld = { 0.000M, 0.000M, 1.000M, 1.000M, 0.500M, 0.334M, 0.334M, 0.334M, 0.250M, 0.250M
                                , 0.200M, 0.200M, 0.167M, 0.167M, 0.143M, 0.143M, 0.125M, 0.112M, 0.112M, 0.112M
                                , 0.100M, 0.100M, 0.091M, 0.084M, 0.084M, 0.084M, 0.077M, 0.072M, 0.072M, 0.072M
                                , 0.067M, 0.067M, 0.063M, 0.063M, 0.059M, 0.059M, 0.056M, 0.056M, 0.053M, 0.053M
                                , 0.050M, 0.050M, 0.048M, 0.046M, 0.046M, 0.044M, 0.044M, 0.044M, 0.042M, 0.042M
                                , 0.040M, 0.039M, 0.039M, 0.038M, 0.038M, 0.038M, 0.036M, 0.035M, 0.035M, 0.034M
                                , 0.034M, 0.033M, 0.033M, 0.032M, 0.032M, 0.031M, 0.031M, 0.030M, 0.030M, 0.030M
                                , 0.029M, 0.029M, 0.027M, 0.027M, 0.027M, 0.027M, 0.027M, 0.027M, 0.026M, 0.026M
                                , 0.026M, 0.024M, 0.024M, 0.024M, 0.024M, 0.023M, 0.023M, 0.023M, 0.022M, 0.022M
                                , 0.022M, 0.022M, 0.022M, 0.021M, 0.021M, 0.021M, 0.021M, 0.020M, 0.020M, 0.020M};

            if (1 <= taiyoNensu_ && taiyoNensu_ <= 100)
            {
                // is200_ true reads the array named rateOld and false reads rateNew, both at index
                // life - 1; lives outside 1 to 100 give 0.
                return (is200_) ? rateOld[taiyoNensu_ - 1] : rateNew[taiyoNensu_ - 1];
            }

            return 0;
        }

        /// <summary>
        ///【確認済】定率法の保証率を取得する
        /// </summary>
        public static decimal GetHosyoRate(int taiyoNensu_, bool is200_)
        {
            decimal[] rate250 = { 0.00000M, 0.00000M, 0.02789M, 0.05274M, 0.06249M, 0.05776M, 0.05496M, 0.05111M, 0.04731M, 0.04448M
                                   , 0.04123M, 0.03870M, 0.03633M, 0.03389M, 0.03217M, 0.03063M, 0.02905M, 0.02757M, 0.02616M, 0.02517M
                                   , 0.02408M, 0.02296M, 0.02226M, 0.02157M, 0.02058M, 0.01989M, 0.01902M, 0.01866M, 0.01803M, 0.01766M
                                   , 0.01688M, 0.01655M, 0.01585M, 0.01532M, 0.01532M, 0.01494M, 0.01425M, 0.01393M, 0.01370M, 0.01317M
                                   , 0.01306M, 0.01261M, 0.01248M, 0.01210M, 0.01175M, 0.01175M, 0.01153M, 0.01126M, 0.01102M, 0.01072M
                                   , 0.01053M, 0.01036M, 0.01028M, 0.01015M, 0.01007M, 0.00961M, 0.00952M, 0.00945M, 0.00934M, 0.00895M
                                   , 0.00892M, 0.00882M, 0.00847M, 0.00847M, 0.00847M, 0.00828M, 0.00828M, 0.00810M, 0.00800M, 0.00771M
                                   , 0.00771M, 0.00751M, 0.00751M, 0.00738M, 0.00738M, 0.00726M, 0.00726M, 0.00716M, 0.00693M, 0.00693M
                                   , 0.00683M, 0.00683M, 0.00673M, 0.00653M, 0.00653M, 0.00645M, 0.00627M, 0.00627M, 0.00620M, 0.00603M
                                   , 0.00649M, 0.00632M, 0.00615M, 0.00598M, 0.00594M, 0.00578M, 0.00563M, 0.00549M, 0.00549M, 0.00546M
                                  };

            decimal[] rate200 = { 0.00000M, 0.00000M, 0.11089M, 0.12499M, 0.10800M, 0.09911M, 0.08680M, 0.07909M, 0.07126M, 0.06552M
                                , 0.05992M, 0.05566M, 0.05180M, 0.04854M, 0.04565M, 0.04294M, 0.04038M, 0.03884M, 0.03693M, 0.03486M
                                , 0.03335M, 0.03182M, 0.03052M, 0.02969M, 0.02841M, 0.02716M, 0.02624M, 0.02568M, 0.02463M, 0.02366M
                                , 0.02286M, 0.02216M, 0.02161M, 0.02097M, 0.02051M, 0.01974M, 0.01950M, 0.01882M, 0.01860M, 0.01791M
                                , 0.01741M, 0.01694M, 0.01664M, 0.01664M, 0.01634M, 0.01601M, 0.01532M, 0.01499M, 0.01475M, 0.01440M
                                , 0.01422M, 0.01422M, 0.01370M, 0.01370M, 0.01337M, 0.01288M, 0.01281M, 0.01281M, 0.01240M, 0.01240M
                                , 0.01201M, 0.01201M, 0.01165M, 0.01165M, 0.01130M, 0.01130M, 0.01097M, 0.01097M, 0.01065M, 0.01034M
                                , 0.01034M, 0.01006M, 0.01063M, 0.01035M, 0.01007M, 0.00980M, 0.00954M, 0.00929M, 0.00929M, 0.00907M
                                , 0.00884M, 0.00929M, 0.00907M, 0.00885M, 0.00864M, 0.00885M, 0.00864M, 0.00844M, 0.00863M, 0.00844M
                                , 0.00825M, 0.00807M, 0.00790M, 0.00807M, 0.00790M, 0.00773M, 0.00757M, 0.00773M, 0.00757M, 0.00742M
                                  };

            if (1 <= taiyoNensu_ && taiyoNensu_ <= 100)
            {
                // is200_ picks rate200 and otherwise rate250, read at index life - 1; lives
                // outside 1 to 100 give 0.
                return (is200_) ? rate200[taiyoNensu_ - 1] : rate250[taiyoNensu_ - 1];
            }

            return 0;
        }
        #endregion





        #region　マイナンバーログ用拡張メソッド
        /// <summary>
        /// データフォルダ・ログフォルダ変更時にマイナンバーログを出力する
        /// </summary>
        /// <param name="value_">変更後のログフォルダ</param>
        /// <param name="DataBefore_">変更前のデータフォルダ</param>
        /// <param name="LogBefore_">変更前のログフォルダ</param>
        /// <param name="mm_">メッセージ表示に使用するMessageManager</param>
        /// <param name="mcon_">マイナンバー設定のConfigManager</param>
        public static void SettingMyNumberLogFolderChange(string value_,string DataBefore_, string LogBefore_, MessageManager mm_, MynumberConfigManager mcon_)
        {
            // Only LambdaException is caught; it is reported through M173 with the new log
            // directory and its message, and any other exception reaches the caller.
            try
            {

                // ログ出力先が未設定の場合、ログフォルダが変更された時のみ出力先を設定して出力する
                if (!FendevioLogControl.IsFendevioLogControl.IsLogWrite)
                {
                    // While logging is off, nothing happens unless the log folder changed. In that
                    // case the config path and log folder are set, writing is switched on and M165
                    // is shown, all before the change entries are written, so those entries are
                    // written under the new settings.
                    if (mcon_.Setting.LogDirectory != LogBefore_)
                    {
                        FendevioLogControl.IsFendevioLogControl.SetMyNumberConfigFilePath = mcon_.GetfileName;
                        FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = mcon_.Setting.LogDirectory;
                        FendevioLogControl.IsFendevioLogControl.IsLogWrite = true;
                        mm_.MessageShow("M165");

                        if (mcon_.Setting.DataDirectory != DataBefore_)
                        {
                            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.FolderChange, string.Empty, Utility.MyNumberLogDetailChangeFolder(DataBefore_, mcon_.Setting.DataDirectory));
                        }

                        if (mcon_.Setting.LogDirectory != LogBefore_)
                        {
                            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.LogFolderChange, string.Empty, Utility.MyNumberLogDetailChangeFolder(LogBefore_, mcon_.Setting.LogDirectory));
                        }
                    }

                }
                else
                {
                    // While logging is already on, the folder path is set to value_ before any
                    // entry is written. An entry is written only for a folder that actually
                    // changed, the data folder first.
                    FendevioLogControl.IsFendevioLogControl.SetMyNumberConfigFilePath = mcon_.GetfileName;
                    FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = value_;
                    if (mcon_.Setting.DataDirectory!=DataBefore_)
                    {
                        FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.FolderChange, string.Empty, Utility.MyNumberLogDetailChangeFolder(DataBefore_, mcon_.Setting.DataDirectory));
                    }

                    if (mcon_.Setting.LogDirectory != LogBefore_)
                    {
                        FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.LogFolderChange, string.Empty, Utility.MyNumberLogDetailChangeFolder(LogBefore_, mcon_.Setting.LogDirectory));
                    }
                }
            }
            catch (LambdaException le)
            {
                mm_.MessageShow("M173", new string[] { mcon_.Setting.LogDirectory, le.Message });
            }
        }
        /// <summary>
        /// フォルダ変更時のマイナンバーログ詳細項目を作成する
        /// </summary>
        private static string[] MyNumberLogDetailChangeFolder(string BFolderPath_, string AFolderPath_)
        {
            // Returns eleven detail slots: the first nine are empty, and slots 9 and 10 hold the
            // old and new folder paths.
            return new string[] {
                                 string.Empty
                               , string.Empty
                               , string.Empty
                               , string.Empty
                               , string.Empty
                               , string.Empty
                               , string.Empty
                               , string.Empty
                               , string.Empty
                               , BFolderPath_   //<change:　変更前フォルダ
                               , AFolderPath_   //<changeed:変更後フォルダ
                                 };
        }

        /// <summary>
        /// マイナンバーログの詳細項目を作成する
        /// </summary>
        public static string[] MyNumberLogDetailCommon(DataManager D)
        {
            // These overloads pass empty strings for the missing table or report name and file
            // name.
            return MyNumberLogDetailCommon(D, string.Empty, string.Empty);
        }
        /// <summary>
        /// マイナンバーログの詳細項目を作成する
        /// </summary>
        public static string[] MyNumberLogDetailCommon(DataManager D, string TableNameorTyhyoName_)
        {
            return MyNumberLogDetailCommon(D, TableNameorTyhyoName_, string.Empty);
        }
        /// <summary>
        /// マイナンバーログの詳細項目を作成する
        /// </summary>
        public static string[] MyNumberLogDetailCommon(DataManager D, string TableNameorTyhyoName_, string FileName_)
        {
            string[] sendStr = null;
            // The kubun depends on the product: the filing kubun code for five products,
            // X_SOSINKUBUN for Sousin, and for Seimei the literal "準備" when X_JUNBI holds it,
            // otherwise KKIHON_T_1_21_1. Other products leave it empty.
            string jigyoNendoStr = LambdaMainProperty.JigyoNendoFormatedString(D);
            string jigyoNendoKubun = string.Empty;
            switch (D.Product)
            {
                case ProductType.Kokuho:
                case ProductType.Gensen:
                case ProductType.Soukan:
                case ProductType.Syohi:
                case ProductType.Chusyo:
                    jigyoNendoKubun = D["X_SHINKOKUKBNkubunCD"].S;
                    break;
                case ProductType.Sousin:
                    jigyoNendoKubun = D["X_SOSINKUBUN"].S;
                    break;
                case ProductType.Seimei:
                    jigyoNendoKubun = (D["X_JUNBI"].S == "準備") ? "準備" : D["KKIHON_T_1_21_1"].S;
                    break;
            }

            // Returns eight slots, while MyNumberLogDetailChangeFolder returns eleven; the two
            // MyNumberReplece calls differ only in their boolean argument, and a null CipherD
            // gives an empty encrypted path.
            sendStr = new string[]{
                                 FendevioLogCommon.MyNumberReplece(D["X_Number"].S, false)   //<summary:マイナンバー
                               , FendevioLogCommon.MyNumberReplece(D[LambdaMainProperty.NameField].S, true) //<summary:会社名
                               , jigyoNendoStr   //<summary:年度（事業年度又は暦年）
                               , jigyoNendoKubun   //<summary:申告区分
                               , TableNameorTyhyoName_     //<summary:表名orテーブル名
                               , D==null ? string.Empty : D.FilePath   //<summary:データパス
                               , D.CipherD == null ? string.Empty : D.CipherD.FilePath   //<summary:暗号化データパス
                               , FileName_ //<summary:ファイル名
                                 };
            return sendStr;
        }

        /// <summary>
        /// マイナンバー系の作成
        /// 年度の表示文字列を作成する
        /// </summary>
        /// <param name="values_"></param>
        /// <returns></returns>
        private static string JigyouNendoFormat(Int32[] values_, ProductType ptType_)
        {
            // isWrite turns true at the first non-zero value, so all zeros give an empty string.
            // The array length must be 8 for Gensen, Kokuho, Syohi and Soukan, 3 for Chusyo and
            // Seimei and 1 for Sousin; any other length or product gives "".
            bool isWrite = false;
            string jigyoNendoString = string.Empty;
            foreach (Int32 val in values_)
            {
                if (val != 0)
                {
                    isWrite = true;
                    break;
                }
            }

            switch (ptType_)
            {
                case ProductType.Gensen:
                case ProductType.Kokuho:
                case ProductType.Syohi:
                case ProductType.Soukan:
                    if ((values_.Length == 8))
                    {
                        if (isWrite)
                        {
                            // The eight values are era, year, month and day for the start, then
                            // for the end. {5,3,4,1,5,4,3,31} gives the short name of era 5 +
                            // "3.04.01 ～ " + the same name + "4.03.31". Years are not padded,
                            // while months and days are padded to two digits.
                            jigyoNendoString = GengoShortString(values_[0]) + string.Format("{0}.{1}.{2} ～ {3}{4}.{5}.{6}"
                                                                   , values_[1]
                                                                   , values_[2].ToString("00")
                                                                   , values_[3].ToString("00")
                                                                   , GengoShortString(values_[4])
                                                                   , values_[5]
                                                                   , values_[6].ToString("00")
                                                                   , values_[7].ToString("00"));
                        }
                    }
                    break;
                case ProductType.Chusyo:
                case ProductType.Seimei:
                    if ((values_.Length == 3))
                    {
                        if (isWrite)
                        {
                            // Three values print as year.mm.dd with no era text, so {3,4,1} gives
                            // "3.04.01".
                            jigyoNendoString = string.Format("{0}.{1}.{2}"
                                                         , values_[0]
                                                         , values_[1].ToString("00")
                                                         , values_[2].ToString("00"));
                        }
                    }
                    break;
                case ProductType.Sousin:
                    if ((values_.Length == 1))
                    {
                        if (isWrite)
                        {
                            // The single Sousin value is printed as it is, without padding.
                            jigyoNendoString = string.Format("{0}", values_[0]);
                        }
                    }
                    break;
            }

            return jigyoNendoString;
        }
        #endregion
    }
}
