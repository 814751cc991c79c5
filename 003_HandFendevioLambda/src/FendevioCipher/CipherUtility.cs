/*
 * Creates new data IDs as random GUID strings, and lists the kinds of check that the MyNumber
 * folder check can be asked to run.
 */
using System;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>マイナンバーの暗号化ファイルの共通処理。</summary>
    public static class CipherUtility
    {
        /// <summary>新しいデータID（UUID）。暗号化ファイルの名前になる。</summary>
        public static string UuidCreate()
        {
            // Guid.ToString() with no format gives the "D" form: 36 characters, 32 lowercase hex
            // digits in hyphen-separated groups of 8-4-4-4-12.
            return Guid.NewGuid().ToString();
        }
    }

    /// <summary>マイナンバーのフォルダを調べる処理（FormMainBase.CheckMynumberWorkDirectory）の種類。</summary>
    public enum WorkDirectoryType
    {
        /// <summary>暗号化ファイルを読む・書く</summary>
        Cipher,
        /// <summary>
        /// CIPHER has the same value as Cipher, so a switch cannot list both as separate cases.
        /// </summary>
        CIPHER = Cipher,
        /// <summary>会員サイトとのやり取りで、ファイルを作る</summary>
        Cloud,
        /// <summary>マイナンバー入力・保存先の変更</summary>
        input,
        /// <summary>パスワード紛失で、データを作り直す</summary>
        MynumberWorkDirectory,
    }
}
