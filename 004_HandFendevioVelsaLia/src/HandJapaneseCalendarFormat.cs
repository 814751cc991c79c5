/*
 * Patches the framework's Japanese calendar through reflection when the type is initialized, and
 * publishes the resulting ja-JP DateTimeFormatInfo through FormatInfo. The static constructor
 * reaches the calendar helper's private era table and caps the Heisei entry at maxHeiseiYear. It
 * copies the existing entries for Heisei and older eras into a new table sized by
 * CommonUtility.Gengo, and builds each newer era entry by calling the private EraInfo constructor
 * with arguments from GetEraInfoValues. It then installs that table and an era-number array, plus
 * either the static era table or the era name arrays, depending on the runtime major version. Any
 * exception drops the patch and falls back to a fresh ja-JP calendar.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace Hand.Fendevio.VelsaLia
{
    /// <summary>
    /// 日本固有の小暦フォーマット情報を管理するクラス。
    /// </summary>
    public class HandJapaneseCalendarFormat
    {
        /// <summary>
        /// Read only inside the static constructor, where it becomes the Heisei entry's maxEraYear,
        /// so assigning it after the type is initialized does not change the calendar.
        /// </summary>
        public static int maxHeiseiYear = 31;

        /// <summary>
        /// PC環境の .NET Framework のバージョンに応じたオブジェクトを返す。
        /// </summary>
        /// <param name="Gengo">元号。</param>
        /// <returns>然るべきオブジェクト。</returns>
        private static object[] GetEraInfoValues(CommonUtility.Gengo Gengo)
        {
            // Builds the argument list for the private EraInfo constructor. CreateInstance picks
            // the constructor by these arguments, so their count, order and types must match the
            // running runtime.
            int iEra = (int)Gengo;
            int iStartDateYear = 0;
            int iStartDateMonth = 0;
            int iStartDateDay = 0;
            int iStartDateGregorianYear = 0;
            int iYearOffset = 1;
            int iMaxYear = 0;

            // 元号の情報等将来追加される新しい元号に対応するため処理を追加
            switch (Gengo)
            {
            // Only 令和 gets start values here; any other era passed in keeps the zero defaults.
            case CommonUtility.Gengo.令和:
                iStartDateYear = 2019;
                iStartDateMonth = 5;
                iStartDateDay = 1;
                iStartDateGregorianYear = 2018;
                // 9999 minus the base year gives 7981, so base year plus maximum era year ends at
                // 9999.
                iMaxYear = 9999 - iStartDateGregorianYear;
                break;
            }

            // Runtime major 4 and later take the start date as separate year, month and day
            // values, plus the full, short and alphabetic names found by the same era number in
            // the three enums. Earlier runtimes take the start date as ticks and no names.
            if (Environment.Version.Major >= 4)
            {
                return new object[] { iEra,
                            iStartDateYear, iStartDateMonth, iStartDateDay, iStartDateGregorianYear,
                            iYearOffset, iMaxYear,
                            Enum.GetName(typeof(CommonUtility.Gengo), iEra),
                            Enum.GetName(typeof(CommonUtility.GengoShort), iEra), Enum.GetName(typeof(CommonUtility.GengoAlphabet), iEra),
                            };
            }
            else
            {
                return new object[] {iEra, new DateTime (iStartDateYear, iStartDateMonth, iStartDateDay).Ticks,
                            iStartDateGregorianYear, iYearOffset, iMaxYear
                            };
            }
        }

        /// <summary>
        /// Assigned once, at the end of the static constructor, with either the patched format or,
        /// after a failure, an unpatched ja-JP format.
        /// </summary>
        private static DateTimeFormatInfo formatInfo;
        public static DateTimeFormatInfo FormatInfo
        {
            get
            {
                return formatInfo;
            }
        }

        #region .jpクラスより引用
        /// <summary>
        /// 和暦カレンダー情報返還関数
        /// </summary>
        /// <remarks>
        /// <para>對饌コンパイラーでは和暦カレンダーの変更を各コントロール毎に行うことが出来ないので、</para>
        /// <para>和暦カレンダーの情報を変更するメソッドを用意し起動時に一度だけ実行し</para>
        /// <para>其の中でシステム全體の和暦カレンダー情報を改修するように設定します。</para>
        /// <para>又、和暦の元號テーブルの順序を改善し、將来平成の次の元號が追加されても良いように修正等を施しました。</para>
        /// </remarks>
        static HandJapaneseCalendarFormat()
        {
            //平成31年までを設定
            System.Globalization.JapaneseCalendar jc;
            System.Globalization.CultureInfo ci;
            System.Globalization.DateTimeFormatInfo dtfi;
            Type t;
            // Every private field below is reached with these flags, except the two static
            // era-table fields.
            BindingFlags nonPublicFlags = BindingFlags.NonPublic | BindingFlags.Instance;
            // Declared outside the try so the catch can restore the original Heisei maximum year.
            object heiseiEraInfo = null;
            object originalMaxEraYear = null;

            try
            {
                jc = new JapaneseCalendar();
                ci = new CultureInfo("ja-JP", true);
                dtfi = ci.DateTimeFormat;
                // The helper is read back from dtfi.Calendar below, so the Japanese calendar has
                // to be assigned here first.
                dtfi.Calendar = jc;

                //System.Globalization.DateTimeFormatInfo.JapaneseCalendar
                t = typeof(System.Globalization.JapaneseCalendar);

                //System.Globalization.DateTimeFormatInfo.JapaneseCalendar.helper
                var helperField = t.GetField("helper", nonPublicFlags);
                var helperObject = helperField.GetValue(dtfi.Calendar);

                //System.Globalization.DateTimeFormatInfo+System.Globalization.JapaneseCalendar+JapaneseCalendarHelper.m_EraInfo
                var helperType = helperField.FieldType;
                var eraInfoField = helperType.GetField("m_EraInfo", nonPublicFlags);
                // The framework's own era table; the index arithmetic below expects the newest era
                // first, with Heisei at Length minus its era number.
                var eraInfoArray = (Array)eraInfoField.GetValue(helperObject);

                //System.Globalization.DateTimeFormatInfo+EraInfo
                //+JapaneseCalendarHelper.m_EraInfo.System.Globalization.DateTimeFormatInfo+EraInfo
                var eraInfoType = eraInfoArray.GetValue(0).GetType();

                //以下は元号品名にズレが生じないように体型を調整するもの
                var arrayBuffer = Array.CreateInstance(eraInfoType, Enum.GetNames(typeof(CommonUtility.Gengo)).Length);
                // If the enum values run from 1 to N, index N minus the era number puts the newest
                // era first: for N = 5, era 5 goes to index 0 and era 1 to index 4.
                var eraBuffer = new int[Enum.GetNames(typeof(CommonUtility.Gengo)).Length];
                // The loop order does not matter, because each case writes to indexes that no
                // other case touches.
                foreach (CommonUtility.Gengo Gengo in Enum.GetValues(typeof(CommonUtility.Gengo)))
                {
                    int iEra = (int)Gengo;

                    eraBuffer[eraBuffer.Length - iEra] = iEra;
                    switch (Gengo)
                    {
                    case CommonUtility.Gengo.平成:
                        // DateTimeFormatInfo.JapaneseCalendar.helper.m_EraInfo.maxEraYear
                        heiseiEraInfo = eraInfoArray.GetValue(eraInfoArray.Length - iEra);
                        // The original value is kept so the catch block can put it back.
                        originalMaxEraYear = eraInfoType.GetField("maxEraYear", nonPublicFlags).GetValue(heiseiEraInfo);
                        eraInfoType.GetField("maxEraYear", nonPublicFlags).SetValue(heiseiEraInfo, maxHeiseiYear);
                        // Copies the last iEra entries, which are Heisei and every older era, to
                        // the same tail of the new table. If Heisei is era 4 of five, the source
                        // entries from Length-4 onward land at buffer indexes 1 to 4.
                        Array.Copy(eraInfoArray, eraInfoArray.Length - iEra, arrayBuffer, arrayBuffer.Length - iEra, iEra);
                        if (Environment.Version.Major >= 4)
                        {
                            // DateTimeFormatInfo.JapaneseCalendar.helper.m_EraInfo.abbrevEraName
                            for (int i = arrayBuffer.Length - iEra; i < arrayBuffer.Length; i++)
                            {
                                string sEraName = eraInfoType.GetField("eraName", nonPublicFlags).GetValue(arrayBuffer.GetValue(i)).ToString();
                                // On runtime 4 and later, each copied era's abbreviated name
                                // becomes the first character of its full name.
                                eraInfoType.GetField("abbrevEraName", nonPublicFlags).SetValue(arrayBuffer.GetValue(i), sEraName.Substring(0, 1));
                            }
                        }
                        break;
                    case CommonUtility.Gengo.明治:
                    case CommonUtility.Gengo.大正:
                    case CommonUtility.Gengo.昭和:
                        // These entries were already filled by the Heisei copy, so nothing is
                        // added here.
                        break;
                    // Each era newer than Heisei is created here from GetEraInfoValues and stored
                    // at its own index, with ci passed as the culture for CreateInstance.
                    default:
                        // 令和追加 2019/02/19
                        arrayBuffer.SetValue(Assembly.GetAssembly(eraInfoType).CreateInstance(
                            eraInfoType.FullName, false, nonPublicFlags, null, GetEraInfoValues(Gengo), ci, null),
                            arrayBuffer.Length - iEra);
                        break;
                    }
                }
                eraInfoArray = arrayBuffer;

                // The new table replaces the helper's private table on this calendar instance;
                // m_eras is set next so the era numbers line up with it.
                eraInfoField.SetValue(helperObject, eraInfoArray);

                // DateTimeFormatInfo.helper.m_eras
                helperType.GetField("m_eras", nonPublicFlags).SetValue(helperObject, eraBuffer);

                {
                    // JapaneseCalendar.japaneseEraInfo // V4
                    if (Environment.Version.Major >= 4)
                    {
                        // This is a static field, so the jc target is ignored and the new table
                        // applies to the JapaneseCalendar type across the process.
                        t.GetField("japaneseEraInfo", BindingFlags.NonPublic | BindingFlags.Static)
                            .SetValue(jc, eraInfoArray);
                    }
                    else
                    {
                        // Older runtimes keep era names on DateTimeFormatInfo itself, so the three
                        // enum name lists are written there rather than passed to the EraInfo
                        // constructor.
                        Type dtfiType = typeof(System.Globalization.DateTimeFormatInfo);

                        // DateTimeFormatInfo.m_eraNames
                        dtfiType.GetField("m_eraNames", nonPublicFlags).SetValue(dtfi, Enum.GetNames(typeof(CommonUtility.Gengo)));
                        // DateTimeFormatInfo.m_abbrevEraNames
                        dtfiType.GetField("m_abbrevEraNames", nonPublicFlags).SetValue(dtfi, Enum.GetNames(typeof(CommonUtility.GengoShort)));
                        // DateTimeFormatInfo.m_abbrevEnglishEraNames
                        dtfiType.GetField("m_abbrevEnglishEraNames", nonPublicFlags).SetValue(dtfi, Enum.GetNames(typeof(CommonUtility.GengoAlphabet)));

                        // ダミーの Parseメソッド起動
                        DateTime.Parse(DateTime.Now.ToString());

                        // JapaneseCalendar.m_EraInfo
                        t.GetField("m_EraInfo", BindingFlags.NonPublic | BindingFlags.Static)
                            .SetValue(jc, eraInfoArray);
                    }
                }
            }
            catch
            {
                // Puts back the Heisei maximum year saved before the change, if that step was
                // reached.
                if (heiseiEraInfo != null)
                {
                    heiseiEraInfo.GetType().GetField("maxEraYear", nonPublicFlags).SetValue(heiseiEraInfo, originalMaxEraYear);
                }
                // A fresh calendar and culture replace any partly patched objects, so FormatInfo
                // is still assigned.
                jc = new JapaneseCalendar();
                ci = new CultureInfo("ja-JP", true);
                dtfi = ci.DateTimeFormat;
                dtfi.Calendar = jc;
            }

            // After success this is the patched format; after a failure it is the fresh one from
            // the catch.
            formatInfo = dtfi;
        }
        #endregion
    }
}
