using System.ComponentModel;
using System.IO;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// Stands in for the maker's encrypted MyNumber data file manager (FendevioCipher library, not
    /// available): one encrypted file per return (X_DataID), in MynumberConfigManager's data folder,
    /// opened with its password (see CipherDataManager.Cipher.cs for the file).
    /// </summary>
    public partial class CipherDataManager : Component
    {
        bool modified;

        public string FilePath { get; set; } = "";
        /// <summary>暗号化ファイルをロックできなかった理由。</summary>
        public Hand.Fendevio.FendevioCommon2.Win32ErrorCode ReadOnlyErrorMode { get; set; }
        /// <summary>開いている（ロックしている）暗号化ファイル</summary>
        public FileStream DataFile { get; set; }
        /// <summary>開いたファイルの形式の版</summary>
        public string FileVersion { get; set; } = "";
        /// <summary>他のユーザーがファイルを使っている</summary>
        public bool IsInUse { get; set; }
        /// <summary>マイナンバー管理ツールから使っている</summary>
        public bool IsKanriTool { get; set; }
        public bool IsReadOnly { get; set; }
        /// <summary>未保存の変更がある。変わるたびに ChangeSaveState を知らせる。</summary>
        public bool Modified
        {
            get { return modified; }
            set
            {
                modified = value;
                if (ChangeSaveState != null) { ChangeSaveState(); }
            }
        }
        public ProductType Procuct { get; set; }
    }
}
