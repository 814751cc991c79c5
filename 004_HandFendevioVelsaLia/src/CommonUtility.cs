/*
 * Static helpers for the desktop forms. They turn a numeric year code into an era-prefixed string,
 * set Infragistics tooltips on controls, and shrink and move a form into the working area of its
 * screen. They also read the main window's DPI scale, resolve a local path to its UNC name through
 * mpr.dll, and pick a main and a sub color per ProductType. GetBanString builds on
 * GetBanShortString and the era enums, and GetUniversalName calls WNetGetUniversalName twice and
 * passes the result to pathSubsutring. No member keeps state between calls.
 */
using System;
using Hand.Fendevio.FendevioCommon2;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Infragistics.Win.UltraWinToolTip;
using System.Windows.Forms;
using System.Drawing;

namespace Hand.Fendevio.VelsaLia
{
    public static class CommonUtility
    {
        #region 年号指定

        /// <summary>
        /// 年号のフルネームです。
        /// </summary>
        public enum Gengo : int
        {

            /// <summary>
            /// The numbers 1 to 5 line up with GengoShort and GengoAlphabet, so GetBanString can
            /// parse a short letter and cast its number into Gengo to get the full name.
            /// </summary>
            明治 = 1,
            大正 = 2,
            昭和 = 3,

            平成 = 4,
            令和 = 5
        }

        /// <summary>
        /// 年号の終了日です。
        /// </summary>
        public enum GengoEndDate : int
        {

            /// <summary>
            /// GetBanShortString reads each value by dropping the first digit, taking the last four
            /// digits as month-day and the rest as the era's final year: 4310430 gives year 31 and
            /// "0430", and 5991231 gives year 99 and "1231". Enum.GetValues yields them in
            /// ascending order, 平 before 令, and the running offset in that method depends on this
            /// order.
            /// </summary>
            平 = 4310430,
            令 = 5991231
        }

        /// <summary>
        /// 年号の省略文字です。
        /// </summary>
        public enum GengoShort : int
        {
            /// <summary>
            /// These names must match the first character that GetBanShortString writes, because
            /// GetBanString parses that character against this enum with Enum.Parse.
            /// </summary>
            明 = 1,
            大 = 2,
            昭 = 3,

            平 = 4,
            令 = 5
        }

        /// <summary>
        /// 年号のアルファベットです。
        /// </summary>
        public enum GengoAlphabet : int
        {
            M = 1,
            T = 2,
            S = 3,

            H = 4,
            R = 5
        }

        /// <summary>
        /// Turns a numeric year code into an era letter plus a two-digit era year, for example "30"
        /// into "平30" and "31" into "令01". A non-numeric string, or a number past the last era's
        /// final year (above 129), comes back unchanged.
        /// </summary>
        public static string GetBanShortString(string banString_, ProductType productType_)
        {
            string retString_ = banString_;
            int ban;
            if (int.TryParse(retString_, out ban))
            {
                // 加算 counts the code years used up by earlier eras. It is 0 while 平 is checked and
                // 30 for 令: 31 years less one, because 平 does not end on 1231, so its last year is
                // counted again as 令's first.
                int 加算 = 0;
                // 平成31年前
                foreach (GengoEndDate gengoEndDate in Enum.GetValues(typeof(GengoEndDate)))
                {
                    // endDate is the cutoff that the era's end month-day must reach for its final
                    // year to stay in that era. For 平 it is "0501", and "0430" sorts before it, so
                    // code 31 falls through and becomes 令01.
                    string endDate = "0401";
                    if (gengoEndDate == GengoEndDate.平)
                    {
                        endDate = "0501";
                    }


                    string 年月日 = ((int)gengoEndDate).ToString().Remove(0, 1);

                    int 年 = int.Parse(年月日.Remove(年月日.Length - 4));
                    string 月日 = 年月日.Substring(年月日.Length - 4);

                    // 4月以降はその年、年度でなければ減らす。
                    if (ban < (年 + 加算))
                    {
                        // 年号取得完了
                        retString_ = string.Format("{0}{1:d2}", gengoEndDate.ToString(), ban - 加算);
                        break;
                    }
                    // 終了日と一致しているか終了日が年度開始日以前の場合
                    else if (ban == (年 + 加算) && endDate.CompareTo(月日) <= 0)
                    {
                        // This branch is reached only when the code equals the era's final year.
                        // For 令, code 129 compares "0401" with "1231", which passes, and gives
                        // "令99".
                        retString_ = string.Format("{0}{1:d2}", gengoEndDate.ToString(), ban - 加算);
                        break;
                    }

                    // After 令 the loop ends, so codes of 130 and up keep the input string.
                    加算 += 年 + (月日 == "1231" ? 0 : -1);
                }
            }
            return retString_;
        }

        /// <summary>
        /// 年号付短縮日付コードを年号付日付コードに変換します。
        /// </summary>
        /// <param name="banString_">変換対象文字列です。</param>
        /// <returns>変換後の文字列を返します。</returns>
        public static string GetBanString(string banString_, ProductType productType_)
        {
            // Works on the short form. When the input was changed, its first character is mapped
            // through GengoShort to the Gengo full name and the year is rewritten, for example
            // "31" to "令01" to "令和元", or "30" to "平成30".
            string retString_ = GetBanShortString(banString_, productType_);

            // An unchanged string means no era matched, so the input is returned as given.
            if (retString_ != banString_)
            {
                Gengo gengo = (Gengo)Enum.Parse(typeof(GengoShort), retString_.Substring(0, 1));
                string gengoName = Enum.GetName(typeof(Gengo), (int)gengo);

                string year = retString_.Substring(1);
                // Year 01 becomes 元 and 02 to 09 become single full-width digits. Any other year,
                // including "00" from code 0, keeps its two ASCII digits.
                switch (year)
                {
                    case "01":
                        year = "元";
                        break;
                    case "02":
                        year = "２";
                        break;
                    case "03":
                        year = "３";
                        break;
                    case "04":
                        year = "４";
                        break;
                    case "05":
                        year = "５";
                        break;
                    case "06":
                        year = "６";
                        break;
                    case "07":
                        year = "７";
                        break;
                    case "08":
                        year = "８";
                        break;
                    case "09":
                        year = "９";
                        break;
                }
                retString_ = string.Format("{0}{1}", gengoName, year);
            }

            return retString_;
        }

        #endregion

        #region ツールチップ関連

        /// <summary>
        /// Reads the control's existing tooltip info, sets only Enabled to True or False (never
        /// Default) and writes it back, so the text and title stay as they were.
        /// </summary>
        public static void SetTooltipEnable( UltraToolTipManager tooltipMan_, Control control_, bool enable_)
        {
            UltraToolTipInfo tooltipInfo = tooltipMan_.GetUltraToolTip(control_);
            tooltipInfo.Enabled = enable_ ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;

            tooltipMan_.SetUltraToolTip(control_, tooltipInfo);


        }

        /// <summary>
        /// Replaces any tooltip on the control with a new one that has the given text and title,
        /// the default image and Enabled left at Default.
        /// </summary>
        public static void SetTooltip(UltraToolTipManager tooltipManager_, Control control_, string tooltipText_, string tooltipTitle_)
        {
            UltraToolTipInfo tooltipInfo = new UltraToolTipInfo(tooltipText_, Infragistics.Win.ToolTipImage.Default, tooltipTitle_, Infragistics.Win.DefaultableBoolean.Default);
            tooltipManager_.SetUltraToolTip(control_, tooltipInfo);
        }
        #endregion

        #region サイズ自動調整

        /// <summary>
        /// The process main window's DPI against 96 (144 DPI gives 1.5). The process and its
        /// graphics are released once read.
        /// </summary>
        public static float MainWindowScale()
        {
            using (System.Diagnostics.Process process = System.Diagnostics.Process.GetCurrentProcess())
            using (Graphics graphics = Graphics.FromHwnd(process.MainWindowHandle))
            {
                // Only the horizontal DPI is used. Dividing a float by 96 keeps the fraction, so
                // 120 DPI gives 1.25.
                return graphics.DpiX / 96;
            }
        }

        /// <summary>
        /// Formサイズ自動調整
        /// </summary>
        public static void FormSizeAdjust(Form form_)
        {
            // Only shrinks: a form taller or wider than its screen's working area is cut down to
            // fit, and its position is left to FormLocationAdjust. Any exception is swallowed,
            // leaving the form as it was at that point.
            try
            {
                // 高さ
                if (form_.Height > Screen.GetWorkingArea(form_).Height)
                {
                    form_.Height = Screen.GetWorkingArea(form_).Height;
                }
                // 幅
                if (form_.Width > Screen.GetWorkingArea(form_).Width)
                {
                    form_.Width = Screen.GetWorkingArea(form_).Width;
                }
            }
            catch (Exception)
            {
                return;
            }

        }

        /// <summary>
        /// Pulls the left and top edges inside the working area first, then moves the form back so
        /// its right or bottom edge meets the area's edge. For an area from 0 to 1920, Left 1500
        /// with Width 800 gives Right 2300, so Left becomes 1120. With a form larger than the area
        /// the later checks win and the left or top ends up outside, so FormSizeAdjust should run
        /// first.
        /// </summary>
        public static void FormLocationAdjust(Form form_)
        {
            try
            {
                if (form_.Left < Screen.GetWorkingArea(form_).Left)
                {
                    form_.Left = Screen.GetWorkingArea(form_).Left;
                }
                if (form_.Right > Screen.GetWorkingArea(form_).Right)
                {
                    form_.Left = Screen.GetWorkingArea(form_).Right - form_.Width;
                }
                if (form_.Top < Screen.GetWorkingArea(form_).Top)
                {
                    form_.Top = Screen.GetWorkingArea(form_).Top;
                }
                if (form_.Bottom > Screen.GetWorkingArea(form_).Bottom)
                {
                    form_.Top = Screen.GetWorkingArea(form_).Bottom - form_.Height;
                }
            }
            catch (Exception )
            {
                return;
            }

        }
        #endregion
        /// <summary>
        /// UniveralName取得処理
        /// </summary>
        [DllImport(@"mpr.dll", EntryPoint = "WNetGetUniversalName", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.U4)]
        private static extern Int32 WNetGetUniversalName(
            string lpLocalPath,
            [MarshalAs(UnmanagedType.U4)]Int32 dwInfoLevel,
            IntPtr lpBuffer,
            [MarshalAs(UnmanagedType.U4)] ref Int32 lpBufferSize);

        /// <summary>
        /// UniveralName取得処理
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct UNIVERSAL_NAME_INFO
        {
            /// <summary>
            /// Receives the pointer to the UNC string, which the API writes into the same buffer.
            /// The marshaler copies it into a managed string when PtrToStructure reads the struct.
            /// </summary>
            public String lpUniversalName;
        }

        /// <summary>
        /// Info level 1 asks the API for a UNIVERSAL_NAME_INFO. 234 is the Win32 ERROR_MORE_DATA
        /// code returned when the buffer is too small.
        /// </summary>
        private const Int32 UNIVERSAL_NAME_INFO_LEVEL = 1;
        private const Int32 ERROR_MORE_DATA = 234;

        /// <summary>
        /// UniveralName取得処理
        /// </summary>
        public static String GetUniversalName(String path_src)
        {
            // The first call uses a one-byte buffer only to learn the size needed, which the API
            // writes back into bufferSize through the ref parameter.
            Int32 bufferSize = 1;
            IntPtr buffer = Marshal.AllocCoTaskMem(bufferSize);
            Int32 ret = WNetGetUniversalName(path_src, UNIVERSAL_NAME_INFO_LEVEL, buffer, ref bufferSize);
            Marshal.FreeCoTaskMem(buffer);

            String path_des = path_src;
            // Any other result from the sizing call, such as for a path that is not on a network
            // drive, leaves the input path as the answer.
            if (ret == ERROR_MORE_DATA)
            {
                buffer = Marshal.AllocCoTaskMem(bufferSize);
                ret = WNetGetUniversalName(path_src, UNIVERSAL_NAME_INFO_LEVEL, buffer, ref bufferSize);
                // The struct is read before the buffer is freed, because lpUniversalName points
                // into that buffer.
                UNIVERSAL_NAME_INFO unc = (UNIVERSAL_NAME_INFO)Marshal.PtrToStructure(buffer, typeof(UNIVERSAL_NAME_INFO));
                Marshal.FreeCoTaskMem(buffer);
                // Only a zero (success) return replaces the path, and the UNC result then loses a
                // trailing backslash.
                if (ret == 0)
                {
                    path_des = pathSubsutring(unc.lpUniversalName);
                }
            }
            return path_des;
        }

        /// <summary>
        /// Removes one trailing backslash, so \\srv\share\ becomes \\srv\share. A path not ending
        /// in a backslash is returned as it is.
        /// </summary>
        private static String pathSubsutring(String path)
        {
            if (path.Length == path.LastIndexOf("\\") + 1)
            {
                return path.Substring(0, path.LastIndexOf("\\"));
            }
            return path;
        }

        /// <summary>
        /// Main theme color per product. ptNone and any value not listed take the default branch
        /// and get black.
        /// </summary>
        public static Color GetMainColor(ProductType product_)
        {
            switch (product_)
            {
                case ProductType.ptNone:
                default:
                    return Color.Black;
                case ProductType.ptHojin:
                    return Color.DarkGreen;
                case ProductType.ptUchiwake:
                    return Color.FromArgb(200, 200, 0);
                case ProductType.ptShotoku:
                    return Color.FromArgb(200, 0, 0);
                case ProductType.ptSozoku:
                    return Color.FromArgb(230, 0, 230);
                case ProductType.ptHotei:
                    return Color.FromArgb(0, 200, 200);
                case ProductType.ptShohi:
                    return Color.FromArgb(0, 0, 200);
                case ProductType.ptGenka:
                    return Color.FromArgb(120, 0, 120);
                case ProductType.ptAdminTool:
                    return Color.FromArgb(80, 0, 0);
            }
        }

        /// <summary>
        /// Sub color per product, paired with GetMainColor. ptNone and any value not listed get
        /// DimGray.
        /// </summary>
        public static Color GetSubColor(ProductType product_)
        {
            switch (product_)
            {
                case ProductType.ptNone:
                default:
                    return Color.DimGray;
                case ProductType.ptHojin:
                    return Color.Green;
                case ProductType.ptUchiwake:
                    return Color.FromArgb(170, 170, 0);
                case ProductType.ptShotoku:
                    return Color.DarkRed;
                case ProductType.ptSozoku:
                    return Color.FromArgb(80, 0, 80);
                case ProductType.ptHotei:
                    return Color.FromArgb(0, 100, 100);
                case ProductType.ptShohi:
                    return Color.FromArgb(0, 0, 100);
                case ProductType.ptGenka:
                    return Color.FromArgb(120, 0, 120);
                case ProductType.ptAdminTool:
                    return Color.FromArgb(50, 0, 0);
            }
        }
    }
}
