/*
 * Names the Windows error numbers for success and access denied.
 */
namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>ファイル操作の失敗の理由 (Windows のエラー番号)。</summary>
    public enum Win32ErrorCode
    {
        Success = 0,
        ACCESS_DENIED = 5,
    }
}
