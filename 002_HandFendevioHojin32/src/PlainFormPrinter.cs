/// <summary>
/// 雛形32号の６６０１・６６０２帳票のソース(F4110,F4112,F5122)
/// </summary>
namespace Hand.Fendevio.Hojin32 {
    /// <summary>
    /// ６６０１・６６０２共通
    /// </summary>
    internal class PlainFormPrinter : Hand.Fendevio.Lambda.Print.PrintClass {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">帳票ＩＤ</param>
        /// <param name="dm_">データマネージャ</param>
        public PlainFormPrinter(string id_, Hand.Fendevio.Lambda.DataManager dm_)
            : base(id_, dm_) {
            // 帳票個別描画クラスを登録
            drawClasses.Add(new PlainFormDraw(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        /// <summary>
        /// 帳票個別描画クラス
        /// </summary>               
        private class PlainFormDraw : HojinDrawClass {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">帳票ＩＤ</param>
            /// <param name="printdll_">帳票ＤＬＬ</param>
            /// <param name="dm_">データマネージャ</param>
            public PlainFormDraw(string id_, string printdll_,
                             Hand.Fendevio.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_) {
            }
        }
    }
}
