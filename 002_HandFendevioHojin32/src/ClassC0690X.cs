/// <summary>
/// 雛形32号の６９００・６９０１帳票のソース(F4240,F4241)
/// </summary>
namespace Hand.Fendevio.Hojin32 {
    /// <summary>
    /// ６９００用
    /// </summary>
    internal class ChoiceItemFormPrinterA : Hand.Fendevio.Lambda.Print.PrintClass {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">帳票ＩＤ</param>
        /// <param name="dm_">データマネージャ</param>
        public ChoiceItemFormPrinterA(string id_, Hand.Fendevio.Lambda.DataManager dm_)
            : base(id_, dm_) {
            // 帳票個別描画クラスを登録
            drawClasses.Add(new ChoiceItemFormDrawA(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        /// <summary>
        /// 帳票個別描画クラス
        /// </summary>               
        private class ChoiceItemFormDrawA : HojinDrawClass {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">帳票ＩＤ</param>
            /// <param name="printdll_">帳票ＤＬＬ</param>
            /// <param name="dm_">データマネージャ</param>
            public ChoiceItemFormDrawA(string id_, string printdll_,
                             Hand.Fendevio.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_) {
                // Zero and JyokenPrint are attached to the base delegates. Unlike the C0610X
                // classes, Zero here works out its key by arithmetic on the field name instead of
                // listing each case.
                onJyokenZero     += Zero;
                onJudgeJyoken    += JyokenPrint;
            }
            /// <summary>
            /// 申請項目０判定
            /// </summary>
            /// <param name="fieldname_">フィールド名クラス</param>
            /// <param name="dm_">データマネージャ</param>
            /// <param name="recno_">取得レコード行</param>
            /// <returns>判定結果</returns>
            private bool Zero(
                        Hand.Fendevio.Lambda.Print.FieldNameClass fieldname_,
                        Hand.Fendevio.Lambda.DataManager dm_, int recno_) {
                // 金額項目判定　12の２とそれ以外で処理分け
                if (fieldname_.ToString() == "C06900_T_1_4_12") {
                    // Only C06900_T_1_4_12 uses an offset of 2. For example, if タグ名 is "C06900"
                    // and 要素３ is "12", the entry read is C06900_T_1_2_14.
                    return dm_[string.Format("{0}_T_1_2_{1}", fieldname_.タグ名,
                        int.Parse(fieldname_.要素３) + 2)].C != 0;
                } else {
                    // Every other field name reads the entry one past 要素３, with no list limiting
                    // which names get here. For example, タグ名 "C06900" with 要素３ "3" gives
                    // C06900_T_1_2_4. int.Parse throws FormatException when 要素３ is not an integer
                    // string, and nothing here catches it.
                    return dm_[string.Format("{0}_T_1_2_{1}", fieldname_.タグ名,
                        int.Parse(fieldname_.要素３) + 1)].C != 0;
                }
            }
            /// <summary>
            /// 個別描画判定時のデータ変更
            /// </summary>
            /// <param name="outrec_">座標情報</param>
            /// <param name="dm_">データマネージャ</param>
            /// <param name="recno_">取得レコード行</param>
            private void JyokenPrint(ref Hand.Fendevio.Lambda.Print.OutRecClass outrec_,
                    Hand.Fendevio.Lambda.DataManager dm_, int recno_) {
                // outrec_ is passed by ref. Only the three branches below change IsPrint or
                // Text[0], and every other name returns through the default.
                switch (outrec_.FieldName.ToString()) {
                    case "CKYOTU_T_10_1_1": // 件数添付の判定
                        outrec_.IsPrint = (dm_["CKYOTU_T_10_1_1"].I != 1);
                        break;
                    case "C06900_T_3_1_1": // 契約金額が記載されている時
                        outrec_.IsPrint =
                            (dm_["C06900_T_3_1_1"].I == 0) &&
                            (dm_["C06900_T_1_2_" +
                            outrec_.Jyoken.個別判定要素].C != 0);
                        break;
                    // Twenty C06900_T_1_1_ date fields, 101 to 177 in steps of 4, plus
                    // C06900_T_2_2_101 share the conversion. Each reads its own S value through
                    // the inherited DataManager property and writes the result to Text[0] only.
                    case "C06900_T_1_1_101": // 年月日
                    case "C06900_T_1_1_105": // 年月日
                    case "C06900_T_1_1_109": // 年月日
                    case "C06900_T_1_1_113": // 年月日
                    case "C06900_T_1_1_117": // 年月日
                    case "C06900_T_1_1_121": // 年月日
                    case "C06900_T_1_1_125": // 年月日
                    case "C06900_T_1_1_129": // 年月日
                    case "C06900_T_1_1_133": // 年月日
                    case "C06900_T_1_1_137": // 年月日
                    case "C06900_T_1_1_141": // 年月日
                    case "C06900_T_1_1_145": // 年月日
                    case "C06900_T_1_1_149": // 年月日
                    case "C06900_T_1_1_153": // 年月日
                    case "C06900_T_1_1_157": // 年月日
                    case "C06900_T_1_1_161": // 年月日
                    case "C06900_T_1_1_165": // 年月日
                    case "C06900_T_1_1_169": // 年月日
                    case "C06900_T_1_1_173": // 年月日
                    case "C06900_T_1_1_177": // 年月日
                    case "C06900_T_2_2_101": // 年月日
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
    /// <summary>
    /// ６９０１・６９０２用
    /// </summary>
    internal class ChoiceItemFormPrinterB : Hand.Fendevio.Lambda.Print.PrintClass {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">帳票ＩＤ</param>
        /// <param name="dm_">データマネージャ</param>
        public ChoiceItemFormPrinterB(string id_, Hand.Fendevio.Lambda.DataManager dm_)
            : base(id_, dm_) {
            // 帳票個別描画クラスを登録
            drawClasses.Add(new ChoiceItemFormDrawB(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        /// <summary>
        /// 帳票個別描画クラス
        /// </summary>               
        private class ChoiceItemFormDrawB : HojinDrawClass {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">帳票ＩＤ</param>
            /// <param name="printdll_">帳票ＤＬＬ</param>
            /// <param name="dm_">データマネージャ</param>
            public ChoiceItemFormDrawB(string id_, string printdll_,
                             Hand.Fendevio.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_) {
                // The wiring is the same as in ChoiceItemFormDrawA, but this class is tied to
                // C06901 names.
                onJyokenZero     += Zero;
                onJudgeJyoken    += JyokenPrint;
            }
            /// <summary>
            /// 申請項目０判定
            /// </summary>
            /// <param name="fieldname_">フィールド名クラス</param>
            /// <param name="dm_">データマネージャ</param>
            /// <param name="recno_">取得レコード行</param>
            /// <returns>判定結果</returns>
            private bool Zero(
                        Hand.Fendevio.Lambda.Print.FieldNameClass fieldname_,
                        Hand.Fendevio.Lambda.DataManager dm_, int recno_) {
                // 金額項目判定　12の２とそれ以外で処理分け
                if (fieldname_.ToString() == "C06901_T_1_4_12") {
                    // This is the same +2 exception, here for C06901_T_1_4_12. As before, the
                    // key's prefix comes from タグ名 rather than being fixed.
                    return dm_[string.Format("{0}_T_1_2_{1}", fieldname_.タグ名,
                        int.Parse(fieldname_.要素３) + 2)].C != 0;
                } else {
                    // All other names use an offset of 1. Again, int.Parse requires 要素３ to be an
                    // integer string.
                    return dm_[string.Format("{0}_T_1_2_{1}", fieldname_.タグ名,
                        int.Parse(fieldname_.要素３) + 1)].C != 0;
                }
            }
            /// <summary>
            /// 個別描画判定時のデータ変更
            /// </summary>
            /// <param name="outrec_">座標情報</param>
            /// <param name="dm_">データマネージャ</param>
            /// <param name="recno_">取得レコード行</param>
            private void JyokenPrint(ref Hand.Fendevio.Lambda.Print.OutRecClass outrec_,
                    Hand.Fendevio.Lambda.DataManager dm_, int recno_) {
                // This class has no CKYOTU_T_10_1_1 case, so that field's IsPrint is left as the
                // caller set it.
                switch (outrec_.FieldName.ToString()) {
                    case "C06901_T_3_1_1": // 契約金額が記載されている時
                        outrec_.IsPrint =
                            (dm_["C06901_T_3_1_1"].I == 0) &&
                            (dm_["C06901_T_1_2_" +
                            outrec_.Jyoken.個別判定要素].C != 0);
                        break;
                    // Twenty-one C06901 date fields are converted in the same way as in
                    // ChoiceItemFormDrawA.
                    case "C06901_T_1_1_101": // 年月日
                    case "C06901_T_1_1_105": // 年月日
                    case "C06901_T_1_1_109": // 年月日
                    case "C06901_T_1_1_113": // 年月日
                    case "C06901_T_1_1_117": // 年月日
                    case "C06901_T_1_1_121": // 年月日
                    case "C06901_T_1_1_125": // 年月日
                    case "C06901_T_1_1_129": // 年月日
                    case "C06901_T_1_1_133": // 年月日
                    case "C06901_T_1_1_137": // 年月日
                    case "C06901_T_1_1_141": // 年月日
                    case "C06901_T_1_1_145": // 年月日
                    case "C06901_T_1_1_149": // 年月日
                    case "C06901_T_1_1_153": // 年月日
                    case "C06901_T_1_1_157": // 年月日
                    case "C06901_T_1_1_161": // 年月日
                    case "C06901_T_1_1_165": // 年月日
                    case "C06901_T_1_1_169": // 年月日
                    case "C06901_T_1_1_173": // 年月日
                    case "C06901_T_1_1_177": // 年月日
                    case "C06901_T_2_2_101": // 年月日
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
