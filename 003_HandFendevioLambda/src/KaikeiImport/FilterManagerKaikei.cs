/*
 * Decides whether a KaikeiData record passes the selected filter. FilterManagerKaikei holds a list
 * of named FilterItemKaikei sets and one selected item; its Check passes everything when nothing
 * is selected and otherwise delegates to that item. An item ANDs its enabled FilterDetailKaikei
 * conditions and then lets an optional AddCheck handler give the final answer. Each detail reads
 * one field from the record by tag name and tests it as a regex, an integer, date, version or
 * decimal range, or an era-year-month number. Most bounds treat the type's minimum value as unset,
 * and any exception counts as a failed match.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    /// <summary>
    /// フィルター全体を管理する
    /// </summary>
    public class FilterManagerKaikei : SerializableClass
    {
        /// <summary>
        /// The list starts empty, so a new manager has no items and its indexer returns null for
        /// every key.
        /// </summary>
        public FilterManagerKaikei()
        {
            filterItems = new List<FilterItemKaikei>();
        }


        List<FilterItemKaikei> filterItems;
        /// <summary>
        /// フィルターアイテムのリスト
        /// </summary>
        public List<FilterItemKaikei> FilterItems
        {
            get { return filterItems; }
            set { filterItems = value; }
        }

        /// <summary>
        /// 指定したKeyのFilterItemKaikeiを返す
        /// </summary>
        [XmlIgnore()]
        public FilterItemKaikei this[string Key_]
        {
            // Linear search by Key in list order. With duplicate keys the first item wins, and a
            // key that is not found returns null.
            get
            {
                foreach (FilterItemKaikei fik in filterItems)
                {
                    if (fik.Key == Key_)
                    {
                        return fik;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Set only through Select. It starts null, which makes Check pass every record.
        /// </summary>
        FilterItemKaikei currentFilterItem;

        /// <summary>
        /// 現在のフィルタープロパティーを取得する。
        /// </summary>
        public FilterItemKaikei CurrentFilterItem
        {
            get { return currentFilterItem; }
        }

        /// <summary>
        /// 指定されたフィルターを選択する。
        /// </summary>
        public void Select(FilterItemKaikei FilterItem_)
        {
            // Any item may be passed, including one that is not in FilterItems; passing null turns
            // filtering off again.
            this.currentFilterItem = FilterItem_;
        }

        /// <summary>
        /// フィルターがかかるか？
        /// </summary>
        public bool Check(KaikeiData KaikeiData_)
        {
            // With no selection every record passes, so an unset filter never hides rows.
            if (this.currentFilterItem == null)
            {
                return true;
            }
            return this.currentFilterItem.Check(KaikeiData_);
        }


    }
    /// <summary>
    /// フィルターのセット名を保存するクラス
    /// </summary>
    [Serializable()]
    public class FilterItemKaikei
    {
        /// <summary>
        /// Sub-directory search is off by default; KaikeiDataCollection.SearchDirectory reads this
        /// flag from the selected user filter item to choose its search option.
        /// </summary>
        public FilterItemKaikei()
        {
            filterDetails = new List<FilterDetailKaikei>();
            this.isSearchSubDirectory = false;
        }

        //Invoke
        public delegate bool InvokeAddCheck(KaikeiData kaikeiData_);

        //Event
        public event InvokeAddCheck AddCheck;



        List<FilterDetailKaikei> filterDetails;
        /// <summary>
        /// FilterDetailのリスト
        /// </summary>
        public List<FilterDetailKaikei> FilterDetails
        {
            get { return filterDetails; }
            set { filterDetails = value; }
        }

        string caption;
        /// <summary>
        /// フィルターの名称
        /// </summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        string key;
        /// <summary>
        /// Keyプロパティ
        /// </summary>
        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        bool isSearchSubDirectory;
        /// <summary>
        /// サブディレクトリを含めて検索するかどうか
        /// </summary>
        public bool IsSearchSubDirectory
        {
            get { return isSearchSubDirectory; }
            set { isSearchSubDirectory = value; }
        }


        /// <summary>
        /// Keyで指定したFilterDetailを返す
        /// </summary>
        [XmlIgnore()]
        public FilterDetailKaikei this[string Key_]
        {
            // The same first-match linear search as the manager's indexer, run over the details.
            get
            {
                foreach (FilterDetailKaikei dtl in filterDetails)
                {
                    if (dtl.Key == Key_)
                    {
                        return dtl;
                    }
                }
                return null;
            }

        }

        /// <summary>
        /// データをフィルターをかけフィルターに該当するかを返す
        /// </summary>
        public bool Check(KaikeiData KaikeiData_)
        {
            // Details are ANDed in list order. The loop returns false at the first enabled detail
            // that fails, so later details and AddCheck are not evaluated. Disabled details are
            // skipped, so with no enabled details and no AddCheck handler the result is true.
            bool ret;
            try
            {
                ret = true;
                foreach (FilterDetailKaikei dt in filterDetails)
                {
                    if (dt.Enabled)
                    {
                        ret = dt.Check(KaikeiData_);
                        if (!ret)
                        {
                            return false;
                        }
                    }
                }
                // This is reached only when every enabled detail passed, so ret is true here. When
                // several handlers are attached, the value returned by the last one invoked
                // becomes the result.
                if (this.AddCheck != null)
                {
                    ret = this.AddCheck(KaikeiData_);
                }
                return ret;
            }
            catch (Exception)
            {

                // An exception from a detail or a handler excludes the record instead of
                // propagating.
                return false;
            }
        }
    }

    /// <summary>
    /// フィルターの詳細項目、条件などを保存する
    /// </summary>
    [Serializable()]
    public class FilterDetailKaikei
    {
        /// <summary>
        /// MinValue in each integer, date and decimal bound means the bound is unset, and Check
        /// skips such a bound. The empty tag and check strings make the String case pass every
        /// record until both are set.
        /// </summary>
        public FilterDetailKaikei()
        {
            iTTagName = string.Empty;
            checkString = string.Empty;
            this.dateMin = DateTime.MinValue;
            this.dateMax = DateTime.MinValue;
            this.intMin = int.MinValue;
            this.intMax = int.MinValue;
            this.DecimalMin = decimal.MinValue;
            this.DecimalMax = decimal.MinValue;
        }

        bool enabled;
        /// <summary>
        /// 値を取得/設定する
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        string key;
        /// <summary>
        /// Keyを取得/設定する
        /// </summary>
        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        string iTTagName;
        /// <summary>
        /// 魔法陣ファイルのTageを取得/設定する
        /// </summary>
        public string ITTagName
        {
            get { return iTTagName; }
            set { iTTagName = value; }
        }

        StringFilterTypeKaikei filterType;
        /// <summary>
        /// 文字列のフィルタータイプを取得/設定する
        /// </summary>
        public StringFilterTypeKaikei FilterType
        {
            get { return filterType; }
            set { filterType = value; }
        }

        FilterDataTypeKaikei dataType;
        /// <summary>
        /// フィルター対象データの型を取得/設定する
        /// </summary>
        public FilterDataTypeKaikei DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }

        string checkString;
        /// <summary>
        /// チェック文字列
        /// </summary>
        public string CheckString
        {
            get { return checkString; }
            set { checkString = value; }
        }

        DateTime dateMin;
        /// <summary>
        /// 最小日付
        /// </summary>
        public DateTime DateMin
        {
            get { return dateMin; }
            // Only the date part is kept, so a time of day never affects the range test; setting
            // 10:30 on a day stores midnight of that day.
            set { dateMin = value.Date; }
        }

        DateTime dateMax;
        /// <summary>
        /// 最大日付
        /// </summary>
        public DateTime DateMax
        {
            get { return dateMax; }
            set { dateMax = value.Date; }
        }

        int intMin;
        /// <summary>
        /// 最小値
        /// </summary>
        public int IntMin
        {
            get { return intMin; }
            set { intMin = value; }
        }

        int intMax;
        /// <summary>
        /// 最大値
        /// </summary>
        public int IntMax
        {
            get { return intMax; }
            set { intMax = value; }
        }

        /// <summary>
        /// データをフィルターをかけフィルターに該当するかを返す.
        /// </summary>
        public bool Check(KaikeiData KaikeiData_)
        {
            // ret starts true, so a range whose bounds are both unset passes.
            bool ret = true;
            try
            {
                switch (this.dataType)
                {
                    case FilterDataTypeKaikei.String:
                        // An empty check string or tag name leaves ret true, so an incomplete
                        // string condition passes everything.
                        if (this.CheckString != string.Empty && this.iTTagName != string.Empty)
                        {
                            System.Text.RegularExpressions.Regex regex;
                            // The value comes from ItItem, which gives an empty string for a
                            // missing key. It is passed through Utility.RemoveAttentionString
                            // before matching.
                            string dtValue = Utility.RemoveAttentionString(KaikeiData_.ItItem(this.ITTagName));
                            switch (this.filterType)
                            {
                                case StringFilterTypeKaikei.次の値に一致する:
                                    // checkString is used as a regular-expression pattern, not as
                                    // literal text. Wrapping it in ^( )$ requires the whole value
                                    // to match, so pattern A|B matches A but not AB. An invalid
                                    // pattern throws, and the catch below returns false.
                                    regex = new System.Text.RegularExpressions.Regex("^(" + this.checkString + ")$");
                                    ret = regex.IsMatch(dtValue);
                                    break;
                                case StringFilterTypeKaikei.次の値を含む:
                                    // Unanchored, so a match anywhere in the value is enough.
                                    regex = new System.Text.RegularExpressions.Regex(this.checkString);
                                    ret = regex.IsMatch(dtValue);
                                    break;
                                case StringFilterTypeKaikei.次の値を含まない:
                                    regex = new System.Text.RegularExpressions.Regex(this.checkString);
                                    // Negated: true only when the pattern occurs nowhere in the
                                    // value.
                                    ret = !regex.IsMatch(dtValue);
                                    break;
                                case StringFilterTypeKaikei.次の値で始まる:
                                    // Only the start is anchored here; the next case anchors only
                                    // the end.
                                    regex = new System.Text.RegularExpressions.Regex("^" + this.checkString);
                                    ret = regex.IsMatch(dtValue);
                                    break;
                                case StringFilterTypeKaikei.次の値で終わる:
                                    regex = new System.Text.RegularExpressions.Regex(this.checkString + "$");
                                    ret = regex.IsMatch(dtValue);
                                    break;
                                default:
                                    ret = false;
                                    break;
                            }
                        }

                        break;
                    case FilterDataTypeKaikei.Int:
                        // int.Parse throws on an empty or non-numeric field, and the catch turns
                        // that into false. With intMin 10 and intMax unset, a value of 12 gives
                        // true; a value of 9 gives false and skips the max test.
                        int dintValue = int.Parse(KaikeiData_.ItItem(this.iTTagName));
                        if (this.intMin > int.MinValue)
                        {
                            ret = dintValue >= this.intMin;
                        }
                        if (ret)
                        {
                            if (this.intMax > int.MinValue)
                            {
                                ret = dintValue <= this.intMax;
                            }
                        }
                        break;

                    case FilterDataTypeKaikei.DateTimeRaw:
                        // Only the parsed date part is compared, which matches the truncating
                        // setters of DateMin and DateMax.
                        DateTime datevalue = DateTime.Parse(KaikeiData_.ItItem(this.ITTagName)).Date;
                        if (this.dateMin > DateTime.MinValue)
                        {
                            ret = DateTime.Compare(datevalue, this.dateMin) >= 0;
                        }
                        if (ret)
                        {
                            if (this.dateMax > DateTime.MinValue)
                            {
                                ret = DateTime.Compare(datevalue, this.dateMax) <= 0;
                            }
                        }
                        break;
                    case FilterDataTypeKaikei.DateTime:

                        //②数値で比較する場合
                        string nenfield;

                        // g defaults to 1. A missing or non-numeric X_SHINKOKUKBNkubunCD makes
                        // int.Parse throw, and the empty catch keeps 1.
                        int g = 1;
                        try
                        {
                            g = int.Parse(KaikeiData_.ItItem("X_SHINKOKUKBNkubunCD"));
                        }
                        catch
                        {
                        }

                        // nenfield names the field group whose era, yy and mm sub-fields are read.
                        // For MAHO the tag itself is used; otherwise it is
                        // GetJigyoNendoFieldName(g) plus FROM or TO. Any other tag uses
                        // GetJigyoNendoFieldName(0).
                        if (this.iTTagName == "X_JIGYONENDOFROM")
                        {
                            if (LambdaMainProperty.ProductType == ProductType.MAHO)
                            {
                                nenfield = "X_JIGYONENDOFROM";

                            }
                            else
                            {
                                nenfield = LambdaMainProperty.GetJigyoNendoFieldName(g) + "FROM";
                            }
                        }
                        else if (this.iTTagName == "X_JIGYONENDOTO")
                        {
                            if (LambdaMainProperty.ProductType == ProductType.MAHO)
                            {
                                nenfield = "X_JIGYONENDOTO";
                            }
                            else
                            {
                                nenfield = LambdaMainProperty.GetJigyoNendoFieldName(g) + "TO";
                            }
                        }
                        else
                        {
                            nenfield = LambdaMainProperty.GetJigyoNendoFieldName(0);
                        }
                        //年号を取得
                        string ik;
                        ik = KaikeiData_.ItItem(string.Format("{0}era", nenfield));
                        // A missing or empty era becomes 0, so the composed number always has a
                        // leading era digit.
                        if (string.IsNullOrEmpty(ik))
                        {
                            ik = "0";
                        }

                        //年の比較
                        string yy, mm;

                        // Except for X_NENBUN, a missing yy or mm sub-field reads as 00. One that
                        // is present but empty reaches int.Parse below and throws, which fails the
                        // check.
                        if (this.iTTagName != "X_NENBUN")
                        {
                            //事業年度（年、月）取得
                            yy = KaikeiData_.ItItems.ContainsKey(string.Format("{0}yy", nenfield)) ? KaikeiData_.ItItem(string.Format("{0}yy", nenfield)) : "00";
                            mm = KaikeiData_.ItItems.ContainsKey(string.Format("{0}mm", nenfield)) ? KaikeiData_.ItItem(string.Format("{0}mm", nenfield)) : "00";
                            
                        }
                        else
                        {

                            // For X_NENBUN, KOJIN maps both missing and empty sub-fields to 00.
                            // Other products take the year from nenfield itself and fix the month
                            // at 00.
                            if (LambdaMainProperty.ProductType == ProductType.KOJIN)
                            {
                                yy = KaikeiData_.ItItems.ContainsKey(string.Format("{0}yy", nenfield)) ? KaikeiData_.ItItem(string.Format("{0}yy", nenfield)) == string.Empty ? "00" : KaikeiData_.ItItem(string.Format("{0}yy", nenfield)) : "00";
                                mm = KaikeiData_.ItItems.ContainsKey(string.Format("{0}mm", nenfield)) ? KaikeiData_.ItItem(string.Format("{0}mm", nenfield)) == string.Empty ? "00" : KaikeiData_.ItItem(string.Format("{0}mm", nenfield)) : "00";
                            }
                            else
                            {
                                //年
                                yy = KaikeiData_.ItItem(nenfield);
                                //月
                                mm = "00";
                            }

                        }
                        // Concatenates the era, a two-digit year, a two-digit month and 01, then
                        // parses the result. For example, era 4, yy 5 and mm 3 give 4050301.
                        // int.Parse(yy) also normalises a value such as 5 to 05.
                        dintValue = int.Parse((ik + int.Parse(yy).ToString("d2") + int.Parse(mm).ToString("d2")) + "01");
                        // maxGengo is the numeric value of the last member returned by
                        // Enum.GetValues for Gengo.
                        Array gngrs = Enum.GetValues(typeof(Hand.Fendevio.VelsaLia.CommonUtility.Gengo));
                        int   maxGengo = (int)gngrs.GetValue(gngrs.Length - 1);

                        // Here the unset marker is not int.MinValue. A lower bound equal to
                        // maxGengo * 1000000 is skipped, and so is an upper bound equal to that
                        // plus 99 (plus 9999 for X_NENBUN). Ranges left at those values therefore
                        // pass.
                        if (this.intMin != maxGengo * 1000000)
                        {
                            ret = dintValue >= this.intMin;
                        }
                        if (ret)
                        {
                            if (this.intMax != maxGengo * 1000000 + (this.iTTagName != "X_NENBUN" ? 99 : 9999))
                            {
                                ret = dintValue <= this.intMax;
                            }
                        }
                        break;
                    case FilterDataTypeKaikei.Version:
                        // The number comes from X_Ban and X_Version joined with " - " and
                        // converted by Utility.VersionStringConvert. The bounds use the same
                        // int.MinValue convention as the Int case.
                        dintValue = Utility.VersionStringConvert(KaikeiData_.ItItem("X_Ban") + " - " + KaikeiData_.ItItem("X_Version"));
                        if (this.intMin > int.MinValue)
                        {
                            ret = dintValue >= this.intMin;
                        }
                        if (ret)
                        {
                            if (this.intMax > int.MinValue)
                            {
                                ret = dintValue <= this.intMax;
                            }
                        }
                        break;
                    case FilterDataTypeKaikei.Decimal:
                        decimal value;
                        // Unlike the other numeric cases, an unparsable value fails through
                        // TryParse rather than an exception. decimal.MinValue marks an unset
                        // bound.
                        if (Decimal.TryParse(KaikeiData_.ItItem(this.iTTagName), out value))
                        {
                            if (this.DecimalMin != decimal.MinValue)
                            {
                                ret = value >= this.DecimalMin;
                            }
                            if (ret)
                            {
                                if (this.DecimalMax != decimal.MinValue)
                                {
                                    ret = value <= this.DecimalMax;
                                }
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    default:
                        // An unknown data type never matches.
                        ret = false;
                        break;
                }

                return ret;
            }
            catch (Exception)
            {
                // Any parse, regex or lookup exception makes the record fail this condition.
                return false;
            }

        }

        public decimal DecimalMin { get; set; }

        public decimal DecimalMax { get; set; }

    }
}
