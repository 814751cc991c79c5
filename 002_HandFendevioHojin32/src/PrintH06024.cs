/*
 * Prints form H06024 by giving the base class the print ID, the data manager, the nested drawing
 * type, the name H060231 and the filter string "C44 = 1". The nested class only forwards its
 * arguments.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 帳票印刷用クラス（H06024）：国外事業所別の明細（C44 = 1 の事業所１つにつき１葉）
    /// </summary>
    public class PrintH06024 : PrintClassWithDgv
    {
        /// <summary>
        /// PrintH06024 のインスタンスを初期化します。
        /// </summary>
        /// <param name="id">印刷ＩＤ</param>
        /// <param name="dm">データマネージャ</param>
        public PrintH06024(string id, DataManager dm)
            : base(id, dm, typeof(DrawH06024), "H060231", "C44 = 1")
        {
        }

        private class DrawH06024 : DrawClassWithDgv
        {
            public DrawH06024(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
}
