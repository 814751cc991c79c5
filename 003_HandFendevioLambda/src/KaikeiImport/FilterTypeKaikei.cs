/*
 * Two enums for Kaikei filters: the kind of string comparison, and the type of the value being
 * filtered.
 */
namespace Hand.Fendevio.Lambda.KaikeiImport
{
    /// <summary>文字列フィルターの種別 (FilterDetailKaikei)。</summary>
    public enum StringFilterTypeKaikei
    {
        次の値に一致する,
        次の値を含む,
        次の値を含まない,
        次の値で始まる,
        次の値で終わる,
    }

    /// <summary>フィルター対象の値の型 (FilterDetailKaikei)。</summary>
    public enum FilterDataTypeKaikei
    {
        String,
        Int,
        DateTimeRaw,
        DateTime,
        Version,
        Decimal,
    }
}
