/*
 * Prefecture codes whose values are the JIS X 0401 numbers, not their positions.
 */
namespace Hand.Fendevio.Common
{
    /// <summary>
    /// 都道府県コード（JIS X 0401）。
    /// </summary>
    public enum Kencd
    {
        埼玉県 = 11,
        千葉県 = 12,
        東京都 = 13,
        神奈川 = 14,
        静岡県 = 22,
        愛知県 = 23,
        京都府 = 26,
        大阪府 = 27,
        福岡県 = 40,
    }
}
