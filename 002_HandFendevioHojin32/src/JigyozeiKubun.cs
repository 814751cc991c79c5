namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Only the first two members have explicit values; 特別法人 is 2 and その他の法人 is 3, so inserting a
    /// member shifts them.
    /// </summary>
    public enum JigyozeiKubun
    {
        /// <summary>
        /// 外形標準課税法人
        /// </summary>
        外形標準課税法人 = 0,
        /// <summary>
        /// 特定の協同組合等
        /// </summary>
        特定の協同組合等 = 1,
        /// <summary>
        /// 特別法人
        /// </summary>
        特別法人,
        /// <summary>
        /// その他の法人
        /// </summary>
        その他の法人
    }
}
