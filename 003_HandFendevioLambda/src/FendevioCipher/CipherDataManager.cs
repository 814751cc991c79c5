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
        /// <summary>暗号化ファイルをロックできなかった理由。</summary>
        public Hand.Fendevio.FendevioCommon2.Win32ErrorCode ReadOnlyErrorMode { get; set; }
    }
}
