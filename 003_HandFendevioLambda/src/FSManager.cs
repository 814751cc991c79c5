/*
 * FolderCheck checks a folder path in steps and returns a flag set. An empty path, illegal
 * characters, or a path that is unrooted or cannot be resolved ends the check at once with its
 * flags. A rooted path is resolved to a full path and may collect both ROOT_ONLY and NOT_EXIST.
 * CHECK_OK, which is zero, means no flag was set.
 */
using System;
using System.IO;

namespace Hand.Fendevio.Lambda
{
    /// <summary>フォルダーの検査の結果（重なる）。</summary>
    [Flags]
    public enum FileSystemError
    {
        CHECK_OK = 0,
        /// <summary>パスの形が正しくない（相対パスなど）</summary>
        ERROR_PATH = 1,
        /// <summary>フォルダーが無い</summary>
        NOT_EXIST = 2,
        /// <summary>パスに使えない文字がある</summary>
        ILLEGAL_CHAR = 4,
        /// <summary>ドライブ（ルート）だけ</summary>
        ROOT_ONLY = 8,
    }

    /// <summary>ファイルシステムの検査。</summary>
    public static class FSManager
    {
        /// <summary>フォルダーとして使えるパスか調べる。</summary>
        public static FileSystemError FolderCheck(string path_)
        {
            // Null or empty returns two flags together.
            if (string.IsNullOrEmpty(path_)) { return FileSystemError.ERROR_PATH | FileSystemError.NOT_EXIST; }
            // Wildcard and quote characters are rejected as well as the platform's invalid path
            // characters.
            if (path_.IndexOfAny(Path.GetInvalidPathChars()) >= 0 || path_.IndexOfAny(new[] { '*', '?', '"', '<', '>', '|' }) >= 0)
            {
                return FileSystemError.ILLEGAL_CHAR;
            }
            string full;
            try
            {
                // This sits inside the try, so a path that the Path methods throw on becomes
                // ERROR_PATH instead of an exception.
                if (!Path.IsPathRooted(path_)) { return FileSystemError.ERROR_PATH; }
                full = Path.GetFullPath(path_);
            }
            catch (Exception)
            {
                return FileSystemError.ERROR_PATH;
            }
            FileSystemError result = FileSystemError.CHECK_OK;
            string root = Path.GetPathRoot(full);
            // Both sides are trimmed of separators before comparing. For example, "C:\" resolves
            // to root "C:\", both trim to "C:", and the result is ROOT_ONLY. "C:\Data" trims to
            // "C:\Data", which is not equal, so it is not root-only.
            if (full.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) == root.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar))
            {
                result |= FileSystemError.ROOT_ONLY;
            }
            if (!Directory.Exists(full)) { result |= FileSystemError.NOT_EXIST; }
            return result;
        }
    }
}
