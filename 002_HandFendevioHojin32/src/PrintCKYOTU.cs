using System.Windows.Forms;
using Microsoft.VisualBasic;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>事業概況　印刷処理
    /// 
    /// </summary>
    class PrintCKYOTU : PrintClass
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">帳票ＩＤ</param>
        /// <param name="dm_">入力データ管理クラス</param>
        public PrintCKYOTU(string id_, DataManager dm_)
            :
            base(id_, dm_)
        {
            // The business-overview form uses only the shared field handling of HojinDrawClass.
            drawClasses.Add(new DrawCKYOTU(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        /// <summary>事業概況　印刷処理
        /// 
        /// </summary>
        private class DrawCKYOTU : HojinDrawClass
        {
            /// <summary>事業概況　印刷処理
            /// 
            /// </summary>
            /// <param name="id_">帳票ＩＤ</param>
            /// <param name="dm_">入力データ管理クラス</param>
            public DrawCKYOTU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            }

        }
    }
}
