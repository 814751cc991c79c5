namespace Hand.Fendevio.Lambda
{
    /// <summary>データの形式: 旧データ (旧製品のデータベース) か、今のデータファイル (XML) か。</summary>
    public enum DBType
    {
        Legacy,
        Current,
        dbBDE = Legacy,
        dbXML = Current,
    }
}
