/*
 * Prints form C20500 by giving the base class the print ID, the data manager, the nested drawing
 * type and the name C200001. Unlike the other print classes, it passes no filter string, and the
 * nested class only forwards its arguments.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 帳票印刷用クラス（C20500）：市町村別の明細（市町村１つにつき１葉）
    /// </summary>
    public class PrintC20500 : PrintClassWithDgv
    {
        /// <summary>
        /// PrintC20500 のインスタンスを初期化します。
        /// </summary>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintC20500(string id, DataManager dm)
            : base(id, dm, typeof(DrawC20500), "C200001")
        {
        }

        private class DrawC20500 : DrawClassWithDgv
        {
            public DrawC20500(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
}
