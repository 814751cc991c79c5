/*
 * Marks a user cancellation as a LambdaException carrying only its message.
 */
namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// 利用者が処理を取り消した（確認のメッセージで「いいえ」を選んだ）ことを知らせる例外。
    /// </summary>
    public class LambdaCancelException : LambdaException
    {
        public LambdaCancelException(string message_) : base(message_) { }
    }
}
