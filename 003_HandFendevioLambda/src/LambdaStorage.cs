namespace Hand.Fendevio.Lambda
{
    /// <summary>データファイルの置き場所：ファイルシステムのフォルダー（DataManager はパスのファイルを読み書きする）。</summary>
    public class LambdaStorage
    {
    }
}
