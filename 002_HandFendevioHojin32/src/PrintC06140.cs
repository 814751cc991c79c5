/*
 * Prints form C06140 by giving the base class the print ID, the data manager, the nested drawing
 * type, the name C060001 and the filter string "(C150 = 1) OR (C808 = 1) OR (C1068 = 1)". The
 * nested class only forwards its constructor arguments.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 帳票印刷用クラス（C06140）：都道府県別の第十九号様式（都道府県１つにつき１葉、19号様式を使う都道府県だけ）
    /// </summary>
    public class PrintC06140 : PrintClassWithDgv
    {
        /// <summary>
        /// PrintC06140 のインスタンスを初期化します。
        /// </summary>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintC06140(string id, DataManager dm)
            : base(id, dm, typeof(DrawC06140), "C060001", "(C150 = 1) OR (C808 = 1) OR (C1068 = 1)")
        {
        }

        private class DrawC06140 : DrawClassWithDgv
        {
            public DrawC06140(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
}
