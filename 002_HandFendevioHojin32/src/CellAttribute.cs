namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Flags enum; values can be combined with bitwise OR.
    /// </summary>
    [System.Flags]
    public enum CellAttribute
    {
        /// <summary>
        /// 指定なし
        /// </summary>
        指定なし = 0x0,
        /// <summary>
        /// 見出し行
        /// </summary>
        見出し行 = 0x1,
        /// <summary>
        /// 入力不可
        /// </summary>
        入力不可 = 0x2,
        /// <summary>
        /// ユーザ上書
        /// </summary>
        ユーザ上書 = 0x4,
        /// <summary>
        /// 株主前期末残高
        /// </summary>
        株主前期末残高 = 0x8 + 0x1

    }
}
