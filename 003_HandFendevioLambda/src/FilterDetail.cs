/*
 * Tests one record against one condition. Check reads the value stored under ITTagName, or under
 * fixed keys for some data types, from a MahoujinData and compares it according to DataType. It
 * uses CheckString as a regular expression or value list, or the int, date or decimal bounds. For
 * most data types a minimum-value sentinel set by the constructor marks a bound as unset, so that
 * bound is skipped rather than compared. Any exception during a check, including a parse failure
 * or a bad pattern, yields false. FilterItem combines several such details and evaluates only the
 * enabled ones.
 */
using System;
using System.Text.RegularExpressions;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;
using static Hand.Fendevio.VelsaLia.CommonUtility;

namespace Hand.Fendevio.Lambda
{
    [Serializable]
    public class FilterDetail
    {

        /// <summary>
        /// Starts every bound at its type's minimum value, which Check treats as "no bound" for
        /// Int, Version, DateTimeRaw and Decimal filters. Enabled stays false and Key stays null
        /// until set.
        /// </summary>
        public FilterDetail()
        {
            this.iTTagName = String.Empty;
            this.checkString = String.Empty;
            this.dateMin = DateTime.MinValue;
            this.dateMax = DateTime.MinValue;
            this.intMin = System.Int32.MinValue;
            this.intMax = System.Int32.MinValue;
            this.DecimalMin = Decimal.MinValue;
            this.DecimalMax = Decimal.MinValue;
        }

        /// <summary>
        /// 有効無効設定
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
        /// <summary>
        /// FilterItem.Check evaluates only details with this set, and the default is false, so a
        /// new detail is ignored until it is enabled.
        /// </summary>
        private bool enabled;
        /// <summary>
        /// キー設定
        /// </summary>
        public String Key
        {
            get { return key; }
            set { key = value; }
        }
        /// <summary>
        /// Lookup key for the FilterItem indexer, which returns the first detail whose Key is
        /// equal.
        /// </summary>
        private String key;
        /// <summary>
        /// 魔法陣XMLデータで対象とするタグの項目名
        /// </summary>
        public String ITTagName
        {
            get { return iTTagName; }
            set { iTTagName = value; }
        }
        /// <summary>
        /// Key into MahoujinData.ItItems whose value is tested; for the DateTime data type it
        /// instead selects which era, year and month fields are read.
        /// </summary>
        private String iTTagName;


    
        /// <summary>
        /// 文字列フィルター種別
        /// </summary>
        public StringFilterType FilterType
        {
            get { return filterType; }
            set { filterType = value; }
        }
        /// <summary>
        /// Chooses how a String filter anchors CheckString; any value not handled in Check makes
        /// the String check fail.
        /// </summary>
        private StringFilterType filterType;

        /// <summary>
        /// データ型
        /// </summary>
        public FilterDataType DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }
        private FilterDataType dataType;


        /// <summary>
        /// フィルター設定値
        /// </summary>
        public String CheckString
        {
            get { return checkString; }
            set { checkString = value; }
        }
        /// <summary>
        /// For String filters this is a regular expression, so characters such as '.', '|' or '('
        /// keep their regex meaning. For Int filters it is a '|'-separated list of allowed values,
        /// and empty means no restriction.
        /// </summary>
        private String checkString;



        /// <summary>
        /// 値が日付型の場合のチェック用最小日付
        /// </summary>
        public DateTime DateMin
        {
            get { return dateMin; }
            // Truncating to the date makes the range inclusive by whole calendar day, matching the
            // date-only value Check compares it with.
            set { dateMin = value.Date;}
        }
        private DateTime dateMin;
        /// <summary>
        /// 値が日付型の場合のチェック用最大日付
        /// </summary>
        public DateTime DateMax
        {
            get { return dateMax; }
            set { dateMax = value.Date;}
        }
        private DateTime dateMax;

        /// <summary>
        /// 値が整数の場合の下限値
        /// </summary>
        public int IntMin
        {
            get { return intMin; }
            set { intMin = value; }
        }
        /// <summary>
        /// Int32.MinValue means no lower bound for Int and Version filters; DateTime filters use an
        /// era-based skip value instead (see Check).
        /// </summary>
        private int intMin;
        /// <summary>
        /// 値が整数の場合の上限値
        /// </summary>
        public int IntMax
        {
            get { return intMax; }
            set { intMax = value; }
        }
        private int intMax;

        /// <summary>
        /// 値が実数の場合の下限値
        /// </summary>
        public decimal DecimalMin { get; set; }
        /// <summary>
        /// 値が実数の場合の上限値
        /// </summary>
        public decimal DecimalMax { get; set; }



        /// <summary>
        /// Returns true when the record passes this detail. Unhandled data types and any exception
        /// give false, while a String filter with an empty CheckString or ITTagName passes
        /// everything.
        /// </summary>
        public bool Check(MahoujinData MahoujinData_)
        {
            // Starts true so each bound check below only narrows the result and skipped conditions
            // count as passing.
            bool isOk = true;
            try
            {
                Regex reg;
                switch (this.dataType)
                {
                    case FilterDataType.String:
                        if (this.CheckString == String.Empty)
                        {
                            break;
                        }
                        if (this.iTTagName == String.Empty)
                        {
                            break;
                        }
                        // Matching runs on the value after Utility.RemoveAttentionString, not on
                        // the raw stored string; a missing tag gives an empty string from ItItem.
                        String itItem = Utility.RemoveAttentionString(MahoujinData_.ItItem(this.iTTagName));
                        switch (this.filterType)
                        {
                            case StringFilterType.次の値に一致する:
                                // Grouping before anchoring makes alternatives match the whole
                                // value: CheckString "A|B" becomes ^(A|B)$, accepting exactly "A"
                                // or "B" and rejecting "AB".
                                reg = new Regex("^(" + this.checkString + ")$");
                                isOk = reg.IsMatch(itItem);
                                break;
                            case StringFilterType.次の値を含む:
                                // Unanchored, so the pattern may match anywhere in the value; an
                                // invalid pattern throws and the catch below returns false.
                                reg = new Regex(this.checkString);
                                isOk = reg.IsMatch(itItem);
                                break;
                            case StringFilterType.次の値を含まない:
                                reg = new Regex(this.checkString);
                                isOk = !reg.IsMatch(itItem);
                                break;
                            case StringFilterType.次の値で始まる:
                                reg = new Regex("^" + this.checkString);
                                isOk = reg.IsMatch(itItem);
                                break;
                            case StringFilterType.次の値で終わる:
                                reg = new Regex(this.checkString + "$");
                                isOk = reg.IsMatch(itItem);
                                break;
                            default:
                                isOk = false;
                                break;
                        }
                        break;

                    case FilterDataType.Int:
                        // Int32.Parse throws on an empty or non-numeric value, including a missing
                        // tag, and the catch turns that into false.
                        int itItemNumber = Int32.Parse(MahoujinData_.ItItem(this.iTTagName));
                        // CheckString, when set, lists the values that match, joined by "|" (e.g. "1|2").
                        if (this.checkString != String.Empty)
                        {
                            // Compares text, not numbers: with CheckString "1|2" a stored "02"
                            // parses to 2 and passes, but a list entry "02" can never match.
                            isOk = Array.IndexOf(this.checkString.Split('|'), itItemNumber.ToString()) >= 0;
                        }

                        // Bounds are inclusive and each applies only when raised above
                        // Int32.MinValue; for example, IntMin 10 and IntMax 20 accept 10 through
                        // 20.
                        if (isOk && this.intMin > System.Int32.MinValue)
                        {
                            isOk = (itItemNumber >= this.intMin);
                        }

                        if (isOk && this.intMax > System.Int32.MinValue)
                        {
                            isOk = (itItemNumber <= this.intMax);
                        }

                        break;
                    case FilterDataType.DateTimeRaw:
                        // Parsed with the current culture and cut to its date, so a time of day
                        // does not affect the comparison.
                        DateTime itItemDate = DateTime.Parse(MahoujinData_.ItItem(this.iTTagName)).Date;
                        if (this.dateMin > DateTime.MinValue)
                        {
                            isOk = (DateTime.Compare(itItemDate, this.dateMin) >= 0);
                        }

                        if (isOk && this.dateMax > DateTime.MinValue)
                        {
                            isOk = (DateTime.Compare(itItemDate, this.dateMax) <= 0);
                        }
                        break;

                    case FilterDataType.DateTime:
                        String jigyoNendoFiledName;
                        //併用世帯分かち書きの場合、申告書区分に応じて和暦年度を取得するための情報元を変更する
                        int skkCd = 1;
                        // A missing or non-numeric category code leaves skkCd at 1.
                        try { skkCd = int.Parse(MahoujinData_.ItItem("X_SHINKOKUKBNkubunCD")); }
                        catch { }

                        // Picks the base field name whose era, yy and mm items are read. Only the
                        // two period tags depend on product type and category code; any other tag
                        // uses GetJigyoNendoFieldName(0).
                        switch (this.iTTagName)
                        {
                            case "X_JIGYONENDOFROM":
                                if (LambdaMainProperty.ProductType == ProductType.Mahoujin3)
                                {
                                    jigyoNendoFiledName = "X_JIGYONENDOFROM";
                                }
                                else
                                {
                                    jigyoNendoFiledName = LambdaMainProperty.GetJigyoNendoFieldName(skkCd) + "FROM";
                                }
                                
                                break;
                            case "X_JIGYONENDOTO":
                                if (LambdaMainProperty.ProductType == ProductType.Mahoujin3)
                                {
                                    jigyoNendoFiledName = "X_JIGYONENDOTO";
                                }
                                else
                                {
                                    jigyoNendoFiledName = LambdaMainProperty.GetJigyoNendoFieldName(skkCd) + "TO";
                                }
                                break;
                            default:
                                jigyoNendoFiledName = LambdaMainProperty.GetJigyoNendoFieldName(0);
                                break;
                        }
                        // The era item is the base name plus "era"; a missing or empty era becomes
                        // "0" so the composed number still parses.
                        String gengo = MahoujinData_.ItItem(String.Format("{0}era", jigyoNendoFiledName));

                        if (String.IsNullOrEmpty(gengo))
                        {
                            gengo = "0";
                        }

                        //年分が判定キーの場合は年でチェック
                        //年月が判定キーの場合は年月でチェック
                        String wayear = String.Empty;
                        String wamonth = String.Empty;

                        //個人事業は入力位置違い考慮
                        if (this.iTTagName != "X_NENBUN")
                        {
                            // An absent yy or mm key becomes "00", but a present empty value
                            // reaches Int32.Parse below and fails the check through the catch.
                            wayear = MahoujinData_.ItItems.ContainsKey(String.Format("{0}yy", jigyoNendoFiledName)) ?
                                MahoujinData_.ItItem(String.Format("{0}yy", jigyoNendoFiledName)) : "00";

                            wamonth = MahoujinData_.ItItems.ContainsKey(String.Format("{0}mm", jigyoNendoFiledName)) ?
                                MahoujinData_.ItItem(String.Format("{0}mm", jigyoNendoFiledName)) : "00";
                                
                        }
                        else
                        {
                            // For X_NENBUN, Mahoujin4 reads yy and mm like the other tags and also
                            // maps empty values to "00"; other products take the year from the
                            // base field itself with month "00".
                            if (LambdaMainProperty.ProductType == ProductType.Mahoujin4)
                            {
                                wayear = MahoujinData_.ItItems.ContainsKey(String.Format("{0}yy", jigyoNendoFiledName)) ?
                                  MahoujinData_.ItItem(String.Format("{0}yy", jigyoNendoFiledName)) == string.Empty ? "00" : MahoujinData_.ItItem(String.Format("{0}yy", jigyoNendoFiledName)) : "00";

                                wamonth = MahoujinData_.ItItems.ContainsKey(String.Format("{0}mm", jigyoNendoFiledName)) ?
                                    MahoujinData_.ItItem(String.Format("{0}mm", jigyoNendoFiledName)) == string.Empty ? "00" : MahoujinData_.ItItem(String.Format("{0}mm", jigyoNendoFiledName)) : "00";
                            }
                            else
                            {
                                wayear = MahoujinData_.ItItem(jigyoNendoFiledName);
                                wamonth = "00";
                            }
                        }

                        //日は常に1日とする
                        String waitemDateString = String.Format("{0}{1:d2}{2:d2}{3:d2}", gengo, Int32.Parse(wayear), Int32.Parse(wamonth), 1);
                        // The composed value is the era digits followed by a two-digit year, month
                        // and day. For example, era "4", year "5" and month "3" give "4050301",
                        // that is 4050301, so comparisons order by era, then year, then month.
                        int itItemDateTimeValue = Int32.Parse(waitemDateString);

                        // The last value Enum.GetValues returns for Gengo sets the skip markers:
                        // an IntMin equal to that value times 1000000 means no lower bound.
                        int defaultDate = (int)Enum.GetValues(typeof(Gengo)).GetValue(Enum.GetValues(typeof(Gengo)).Length - 1);
                        if (this.intMin != defaultDate * 1000000)
                        {
                            isOk = (itItemDateTimeValue >= this.intMin);
                        }

                        if (isOk)
                        {
                            // The upper skip marker adds 99 for most tags and 9999 for X_NENBUN.
                            // Any other IntMax, including the constructor's Int32.MinValue, is
                            // applied as an inclusive upper bound.
                            if (this.intMax != defaultDate * 1000000 + (this.iTTagName != "X_NENBUN" ? 99 : 9999))
                            {
                                isOk = (itItemDateTimeValue <= this.intMax);
                            }
                        }
                        break;

                    case FilterDataType.Version:
                        // Ban and version text are joined with " - " and turned into one integer
                        // by Utility.VersionStringConvert, then checked against IntMin and IntMax
                        // like an Int filter; ITTagName is not used.
                        Int32 version = Utility.VersionStringConvert(MahoujinData_.ItItem("X_Ban") +
                            " - " + MahoujinData_.ItItem("X_Version"));
                        if (this.intMin > System.Int32.MinValue)
                        {
                            isOk = (version >= this.intMin);
                        }

                        if (isOk && this.intMax > System.Int32.MinValue)
                        {
                            isOk = (version <= this.intMax);
                        }
                        
                        break;

                    case FilterDataType.Decimal:
                        decimal itItemDecimalNumber;
                        // TryParse keeps an empty or unparsable value from throwing but still
                        // fails the check. Bounds equal to Decimal.MinValue are skipped and the
                        // rest are inclusive.
                        if (Decimal.TryParse(MahoujinData_.ItItem(this.iTTagName), out itItemDecimalNumber))
                        {
                            if (this.DecimalMin != Decimal.MinValue)
                            {
                                isOk = (itItemDecimalNumber >= this.DecimalMin);
                            }

                            if (isOk && this.DecimalMax != Decimal.MinValue)
                            {
                                isOk = (itItemDecimalNumber <= this.DecimalMax);
                            }
                        }
                        else
                        {
                            isOk = false;
                        }
                        break;

                    default:
                        isOk = false;
                        break;
                }
            }
            catch (Exception)
            {
                // Any parse, regex or lookup exception counts as not matching instead of reaching
                // the caller.
                isOk = false;
            }


            return isOk;
        }

       
    }
}
