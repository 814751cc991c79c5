namespace Hand.Fendevio.Lambda
{
    /// <summary>データを扱う処理の種類 (DataManager.Operation)。</summary>
    public enum FendevioOperationType
    {
        /// <summary>通常の入力・保存。</summary>
        Normal,
    }
}
