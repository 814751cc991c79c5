using System;
using System.Text;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// ライブラリの例外。It may carry the ID of the message that explains it (MessageIDAdd), which
    /// the catcher shows through its MessageManager; without one GetMessageID gives "".
    /// </summary>
    public class LambdaException : Exception
    {
        private string messageID = "";

        public LambdaException(string message_) : base(message_) { }

        public LambdaException(string message_, Exception innerException_) : base(message_, innerException_) { }

        public void MessageIDAdd(string messageID_)
        {
            messageID = messageID_;
        }

        public string GetMessageID()
        {
            return messageID;
        }

        /// <summary>
        /// situation_ の処理で起きたこの例外を知らせるメッセージの ID：持っている ID（MessageIDAdd）があればそれ、
        /// 無ければ保存の失敗は M17（詳細を二つ目に出す）。
        /// </summary>
        public string JudgmentException(ExceptionSituation situation_)
        {
            if (messageID != "") { return messageID; }
            return situation_ == ExceptionSituation.保存 ? "M17" : "";
        }

        /// <summary>
        /// The message, type and stack trace of this exception and of every inner one, for the
        /// detail part of an error message.
        /// </summary>
        public string GetExceptionDetailString()
        {
            StringBuilder detail = new StringBuilder();
            for (Exception ex = this; ex != null; ex = ex.InnerException)
            {
                detail.AppendLine(ex.GetType().FullName + ": " + ex.Message);
                detail.AppendLine(ex.StackTrace);
            }
            return detail.ToString();
        }
    }

    /// <summary>例外が起きた処理（LambdaException.JudgmentException）</summary>
    public enum ExceptionSituation
    {
        保存,
    }
}
