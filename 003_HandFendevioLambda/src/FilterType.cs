namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 文字列フィルターの種別 (FilterDetail). The check string is a regular expression, so a match of
    /// one of several values ("a|b") is 次の値に一致する too.
    /// </summary>
    public enum StringFilterType
    {
        次の値に一致する,
        Equal = 次の値に一致する,
        OrBool = 次の値に一致する,
        次の値を含む,
        次の値を含まない,
        次の値で始まる,
        次の値で終わる,
    }

    /// <summary>フィルター対象の値の型 (FilterDetail)。</summary>
    public enum FilterDataType
    {
        String,
        Int,
        DateTimeRaw,
        DateTime,
        Version,
        Decimal,
    }
}
