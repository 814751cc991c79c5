namespace Hand.Fendevio.Lambda
{
    /// <summary>データの形式: 旧データ (旧製品のデータベース) か、今のデータファイル (XML) か、減価償却のデータ (Access)。</summary>
    public enum DBType
    {
        Legacy,
        Current,
        Access,
        dbBDE = Legacy,
        dbXML = Current,
    }
}
