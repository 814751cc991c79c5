using System.ComponentModel;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// Stands in for the maker's encrypted MyNumber data file manager (FendevioCipher library, not
    /// available): only what the code calls so far. FilePath is the cipher file beside the return.
    /// </summary>
    public partial class CipherDataManager : Component
    {
        public string FilePath { get; set; } = "";
        /// <summary>ロック中の暗号化ファイル (開いていなければ null)。</summary>
        public System.IO.FileStream DataFile { get; set; }
        public string FileVersion { get; set; } = "";
        /// <summary>他のユーザーが暗号化ファイルを開いている。</summary>
        public bool IsInUse { get; set; }
        /// <summary>管理ツールから使われている。</summary>
        public bool IsKanriTool { get; set; }
        public bool IsReadOnly { get; set; }
        public bool Modified { get; set; }
        /// <summary>暗号化ファイルの製品。</summary>
        public Hand.Fendevio.FendevioCommon2.ProductType Procuct { get; set; }
        /// <summary>暗号化ファイルをロックできなかった理由。</summary>
        public Hand.Fendevio.FendevioCommon2.Win32ErrorCode ReadOnlyErrorMode { get; set; }
    }
}
