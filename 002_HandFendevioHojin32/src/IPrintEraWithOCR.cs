namespace Hand.Fendevio.Hojin32
{
    // OCR番号記入要らないのかどうか
    /// <summary>
    /// 印刷時OCRを含むインターフェイス
    /// </summary>
    internal interface IPrintEraWithOCR
    {
        /// <summary>
        /// 印刷の時かどうか
        /// </summary>
        bool IsPrintEra { get; set; }
    }
}
