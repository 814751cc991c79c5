namespace Hand.Fendevio.Lambda
{
    /// <summary>旧版のファイルから読んだテーブル (OldT) を今の版へ移す方法 (DataManager.OldTSetVersionUpType)。</summary>
    public enum OldTSetVersionUpType
    {
        /// <summary>開いたときの変換 (ConvertOpen.MatchingVersion) が移す。</summary>
        Auto,
    }
}
