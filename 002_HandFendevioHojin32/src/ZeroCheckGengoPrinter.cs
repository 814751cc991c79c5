/// <summary>
/// 雛形32号の６５６２帳票のソース(F4110メインテナンス
/// </summary>
namespace Hand.Fendevio.Hojin32 {
    /// <summary>
    /// ６５６２用
    /// </summary>
    internal class ZeroCheckGengoPrinter : Hand.Fendevio.Lambda.Print.PrintClass {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">帳票ＩＤ</param>
        /// <param name="dm_">データマネージャ</param>
        public ZeroCheckGengoPrinter(string id_, Hand.Fendevio.Lambda.DataManager dm_)
            : base(id_, dm_) {
            // 帳票個別描画クラスを登録
            DrawClasses.Add(new ZeroCheckGengoDraw(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        /// <summary>
        /// 帳票個別描画クラス
        /// </summary>               
        private class ZeroCheckGengoDraw : HojinDrawClass {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">帳票ＩＤ</param>
            /// <param name="printdll_">帳票ＤＬＬ</param>
            /// <param name="dm_">データマネージャ</param>
            public ZeroCheckGengoDraw(string id_, string printdll_,
                             Hand.Fendevio.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_) {
                // Zero and JyokenPrint are attached to the base delegates for this form. Zero
                // covers five C06560 fields, and JyokenPrint covers two date fields.
                onJyokenZero     += Zero;
                onJudgeJyoken    += JyokenPrint;
            }
            /// <summary>
            /// 金額項目０判定
            /// </summary>
            /// <param name="fieldname_">フィールド名クラス</param>
            /// <param name="dm_">データマネージャ</param>
            /// <param name="recno_">取得レコード行</param>
            /// <returns>判定結果</returns>
            private bool Zero(
                        Hand.Fendevio.Lambda.Print.FieldNameClass fieldname_,
                        Hand.Fendevio.Lambda.DataManager dm_, int recno_) {
                // Three rules are each keyed on one C06560 entry. T_1_2_7 depends on T_1_1_1;
                // T_3_2_1 and T_3_4_1 depend on T_3_3_2; and T_1_3_4 and T_1_3_5 depend on
                // T_1_3_2. True means that entry's C value is nonzero.
                switch (fieldname_.ToString()) {
                    case "C06560_T_1_2_7":
                        return dm_["C06560_T_1_1_1"].C != 0;
                    case "C06560_T_3_2_1":
                    case "C06560_T_3_4_1":
                        return dm_["C06560_T_3_3_2"].C != 0;
                    case "C06560_T_1_3_4":
                    case "C06560_T_1_3_5":
                        return dm_["C06560_T_1_3_2"].C != 0;
                }
                // This switch has no default label, so any name outside those five falls through
                // to this line and gets false without dm_ being read.
                return false;
            }
            /// <summary>
            /// 个別描画判定時のデータ変更
            /// </summary>
            /// <param name="outrec_">座標記録</param>
            /// <param name="dm_">データマネージャ</param>
            /// <param name="recno_">取得レコード行</param>
            private void JyokenPrint(ref Hand.Fendevio.Lambda.Print.OutRecClass outrec_,
                    Hand.Fendevio.Lambda.DataManager dm_, int recno_) {
                // Only C06560_T_3_1_101 and C06560_T_3_1_105 are converted. For each, the S value
                // read through the inherited DataManager property replaces Text[0]. Any other
                // field returns with outrec_ unchanged.
                switch (outrec_.FieldName.ToString()) {
                    case "C06560_T_3_1_101": // 締－年
                    case "C06560_T_3_1_105": // 修－年
                        // 和暦への変換を行う
                        outrec_.Text[0] = Lambda.Utility.GengoFromShort(
                                                  DataManager[outrec_.FieldName.ToString()].S);
                        break;
                    default:
                        return;
                }
            }
        }
    }
}
