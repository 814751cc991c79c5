namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// グリッドの列インデックス
    /// </summary>
    public enum ThisGridColumn
    {
        /// <summary>
        /// 科目名
        /// </summary>
        科目名 = 0,
        /// <summary>
        /// 説明
        /// </summary>
        説明,
        /// <summary>
        /// ラベル名
        /// </summary>
        ラベル名,
        /// <summary>
        /// 属性
        /// </summary>
        属性,
        /// <summary>
        /// 拡張
        /// </summary>
        拡張,
    };
}
