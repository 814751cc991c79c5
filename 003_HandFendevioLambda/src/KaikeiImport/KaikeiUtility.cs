/*
 * Provides static helpers for an accounting import, with no shared state between them. It maps a
 * ProductType to a tag name and to a term field name. It expands a format string into display text
 * by substituting tokens with item values read from KaikeiData through ItItem. It normalizes cell
 * input according to the Cell's value type and line settings, and it extracts a column name from
 * an underscore-separated field name.
 */
using System;
using System.Text.RegularExpressions;

namespace Hand.Fendevio.Lambda.KaikeiImport
{   
    /// <summary>
    /// 会計取込ユーティリティ
    /// </summary>
    public class KaikeiUtility
    {
        /// <summary>
        /// 文書区分＞productタグ整形
        /// </summary>
        /// <param name="productType_">補助/参考金額帳票区分</param>
        /// <returns></returns>
        public static string ProductElement(Hand.Fendevio.FendevioCommon2.ProductType productType_)
        {
            // Only three product types map to a tag name; any other value, for example 青色申告決算書,
            // yields an empty string.
            switch (productType_)
            {
                case Hand.Fendevio.FendevioCommon2.ProductType.参考金額帳票:
                    return "uchiwake";
                case Hand.Fendevio.FendevioCommon2.ProductType.消費税補助簿:
                    return "shohi";
                case Hand.Fendevio.FendevioCommon2.ProductType.所得金額調整計算書:
                    return "shotoku";
                default:
                    return "";
            }
        }


        /// <summary>
        /// 業務期間名出力
        /// </summary>
        /// <param name="productType_"></param>
        /// <returns></returns>
        public static string BusineseTermName(Hand.Fendevio.FendevioCommon2.ProductType productType_)
        {
            // Every case breaks without returning, so the method always returns "business_term"
            // whatever the input.
            switch (productType_)
            {

                case Hand.Fendevio.FendevioCommon2.ProductType.参考金額帳票:
                    break;
                case Hand.Fendevio.FendevioCommon2.ProductType.所得金額調整計算書:
                    break;
                case Hand.Fendevio.FendevioCommon2.ProductType.青色申告決算書:
                    break;
                case Hand.Fendevio.FendevioCommon2.ProductType.消費税申告書:
                    break;
                case Hand.Fendevio.FendevioCommon2.ProductType.消費税補助簿:
                    break;

            }
            return "business_term";
        }


        /// <summary>
        /// フィールド書式エンコードデコード
        /// </summary>
        /// <param name="kd_">会計データ</param>
        /// <param name="formatStringArg_">formatString</param>
        /// <returns>formatStringデコード値</returns>
        public static string FieldFormatDecode(KaikeiData kd_,string formatStringArg_)
        {
            // 書式をエンコードされているとき
            string formatString = formatStringArg_;
            // A token is any run between "<" and ">" that contains no ">", so tokens cannot nest.
            Regex r = new Regex(@"<[^>]+>");
            string val = "";

            // A format string without tokens is treated as a single item name or a special keyword
            // in the else branch.
            if (r.IsMatch(formatString))
            {
                // 初期化文字列
                val = formatString;

                MatchCollection mc = r.Matches(formatString);
                string matchString = "";

                foreach (Match m in mc)
                {
                    // <,>文字削除
                    matchString = Regex.Replace(m.Value, @"<|>", "");

                    // A token takes one of three forms: "item=a:x,b:y" maps the item's value to
                    // text, "item;fmt" formats the value as a number, and a plain "item" inserts
                    // the value as is.
                    string[] data = matchString.Split('=');
                    if (data.Length > 1)
                    {
                        // 置換/変換がある場合
                        matchString = kd_.ItItem(data[0]);
                        string[] replData = data[1].Split(',');
                        bool isExact = false;

                        foreach (string str in replData)
                        {
                            // The item's value is compared with the part before the first colon of
                            // each pair. For example, <kbn=1:Yes,2:No> with ItItem("kbn")
                            // returning "2" produces "No".
                            if (str.Split(':')[0] == matchString)
                            {
                                // Only the text between the first and second colon is used as the
                                // replacement.
                                matchString = str.Split(':')[1];
                                // 「<」「>」が文字列内にある場合は置換する
                                matchString = matchString.Replace("{", "<");
                                // Braces let replacement text carry angle brackets without ending
                                // the token early, so "{br}" becomes "<br>".
                                matchString = matchString.Replace("}", ">");
                                // 置換
                                val = Regex.Replace(val, m.Value, matchString);
                                isExact = true;
                                // The first pair whose key matches wins, and any later pairs are
                                // ignored.
                                break;
                            }
                        }

                        // When no pair matches the item's value, the whole result becomes empty.
                        if (!isExact) val = "";

                    }
                    else
                    {
                        // 元データ
                        data = matchString.Split(';');
                        if (data.Length > 1)
                        {
                            matchString = kd_.ItItem(data[0]);
                            // An empty or null value becomes "0" so int.Parse always receives
                            // text, which must be an integer. For example, <amt;#,0> with "1234"
                            // yields "1,234".
                            matchString = string.IsNullOrEmpty(matchString) ? "0" : matchString;
                            matchString = String.Format("{0:" + data[1] + "}", int.Parse(matchString));
                            val = Regex.Replace(val, m.Value, matchString);
                        }
                        else
                        {
                            matchString = kd_.ItItem(matchString);
                            // Regex.Replace reads "$" in replacement text as a substitution, so
                            // each "$" is doubled to keep it literal.
                            matchString = matchString.Replace("$", "$$");
                            // 置換
                            val = Regex.Replace(val, m.Value, matchString);
                        }
                    }
                }
            }
            else
            {
                // 特殊処理行の場合
                switch (formatString)
                {
                    // 期首から期末
                    case "date_jc":
                        // Joins the start and end items into a single range such as "A ～ B".
                        val = string.Format("{0} ～ {1}", kd_.ItItem("start_date_jc"), kd_.ItItem("end_date_jc"));
                        break;
                    case "business_term":
                        val = kd_.ItItem(formatString);
                        // An empty term is returned as is, so "第期" is never produced.
                        if (string.IsNullOrEmpty(val))
                        {
                            return val;
                        }
                        // For example, a value of "5" becomes "第5期".
                        val = string.Format("第{0}期",val);
                        break;
                    default:
                        // Any other format string is read directly as an item name.
                        val = kd_.ItItem(formatString);
                        break;
                }
            }

            return val;
        }

        /// <summary>
        /// 入力制限チェック
        /// </summary>
        /// <param name="text_">入力値</param>
        /// <param name="cell_">セル情報</param>
        /// <returns>チェック済み入力値</returns>
        public static string InputCheck(string text_, Hand.Fendevio.Lambda.Controls.Cell cell_)
        {
            // The catch rethrows, so any exception reaches the caller unchanged.
            try
            {
                // 編集済み文言
                text_ = text_.Replace(Environment.NewLine, "\n");
                // Converting CRLF to LF and then LF back to NewLine leaves both lone LFs and
                // existing NewLines as a single NewLine each.
                text_ = text_.Replace("\n", Environment.NewLine);
                // 末尾の半角/全角スペース削除
                text_ = text_.TrimEnd(' ', '　');

                // Every value type other than 文字列 is handled as a number.
                if (cell_.ValueType == Hand.Fendevio.Lambda.Controls.ValueType.文字列)
                {
                    // 入力制限チェック
                    Hand.Fendevio.Lambda.Controls.Row Row = new Hand.Fendevio.Lambda.Controls.Row();
                    // Multi-line and single-line string cells go to different Row check methods,
                    // and their result replaces the text.
                    if (cell_.MultiLine)
                    {
                        // 複数行
                        text_ = Row.MultiInputCheckStr(cell_, text_);
                    }
                    else
                    {
                        // 単一行
                        text_ = Row.LimitInputCheckStr(cell_, text_);
                    }
                }
                else
                {
                    // 数値型
                    text_ = text_.Replace(",", string.Empty);
                    // Thousands separators are removed before GetDisplayValue formats the value
                    // for the cell.
                    text_ = Hand.Fendevio.Lambda.Controls.Row.GetDisplayValue(cell_, text_);
                    // For StringNum cells a trailing period is dropped, so "12." becomes "12".
                    if (cell_.StringNum && text_.IndexOf(".") != -1 &&
                         text_.IndexOf(".") == (text_.Length -1))
                    {
                        text_ = text_.Substring(0, text_.Length - 1);
                    }
                }

                return text_;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// フィールド名＞カラム名
        /// </summary>
        /// <param name="fieldname_">フィールド名</param>
        /// <returns>カラム名</returns>
        public static string GetColumnName(string fieldname_)
        {           
            string ColumnName = string.Empty;
            try
            {
                string[] s1 = fieldname_.Split('_');

                // Only four-part names whose second part is "D" yield a column. For example,
                // "x_D_y_NAME" gives "NAME", while any other shape leaves the result empty.
                if (s1.Length == 4 && s1[1] == "D")
                {
                    ColumnName = s1[3];
                }
            }
            catch (Exception)
            {
                
            }
            // A null field name makes Split throw, and the empty catch turns that into an empty
            // column name.
            return ColumnName;
           
        }                                   

    }

}
