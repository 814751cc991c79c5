namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 帳票画面の帳票ID（FormIDAttribute に渡す）。事業所等の明細の画面はどの版も帳票 CJIGYO のデータを表示する
    /// </summary>
    public static class HojinFormID
    {
        /// <summary>Table_CJIGYO_3</summary>
        public const string T_CJIGYO3 = "CJIGYO";
        /// <summary>Table_CJIGYO_4</summary>
        public const string T_CJIGYO4 = "CJIGYO";
    }
}
