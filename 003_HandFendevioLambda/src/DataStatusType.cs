/*
 * Two enums: the data status values, and the two display values for a status.
 */
namespace Hand.Fendevio.Lambda
{
    /// <summary>データのステータス (X_STATUS に名前で入る)。</summary>
    public enum DataStatusType
    {
        作成中,
        作成済,
        REFERENCE,
    }

    /// <summary>ステータスの表示値。</summary>
    public enum DataStatusTypeDisplay
    {
        編集可,
        編集不可,
    }
}
