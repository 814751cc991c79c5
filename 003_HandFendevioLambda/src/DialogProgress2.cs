using System.Drawing;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 進捗ダイアログ (件数つき)。DialogProgress1 whose first line shows the count; the worker may also
    /// show a message over it (MessageShow).
    /// </summary>
    public class DialogProgress2 : DialogProgress1
    {
        public DialogProgress2()
        {
            ClientSize = new Size(360, 110);
        }

        public void SetCopyCount(string text_) { SetFileName(text_); }

        /// <summary>ダイアログの上にメッセージを出し、押されたボタンの ID を返す (Worker からも呼べる)。</summary>
        public string MessageShow(MessageManager man_, string id_, string[] args_)
        {
            string ret = null;
            OnUIThread(delegate { ret = man_.MessageShow(id_, args_); });
            return ret;
        }
    }
}
