/// <summary>
/// 雛形32号の６１００・６１０１帳票のソース(F3630、F3631)
/// </summary>
namespace Hand.Fendevio.Hojin32 {
    /// <summary>
    /// ６１０１用
    /// </summary>
    internal class ItemLookupFormPrinterA : Hand.Fendevio.Lambda.Print.PrintClass {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">帳票ＩＤ</param>
        /// <param name="dm_">データマネージャ</param>
        public ItemLookupFormPrinterA(string id_, Hand.Fendevio.Lambda.DataManager dm_)
            : base(id_, dm_) {
            // 帳票個別描画クラスを登録
            drawClasses.Add(new ItemLookupFormDrawA(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        /// <summary>
        /// 帳票共通取得項目クラス
        /// </summary>               
        private class ItemLookupFormDrawA : HojinDrawClass {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">帳票ＩＤ</param>
            /// <param name="printdll_">帳票ＤＬＬ</param>
            /// <param name="dm_">データマネージャ</param>
            public ItemLookupFormDrawA(string id_, string printdll_,
                             Hand.Fendevio.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_) {
                // Zero and JyokenPrint are private, so these two += lines are the only way the
                // base draw class can reach them. The base invokes them through the onJyokenZero
                // and onJudgeJyoken delegates. This draw class reads the C06110 and C06100 keys.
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
                // The handler matches on the whole field name string. It returns true when the C
                // value of one related entry in dm_ is nonzero, and false for every name not
                // listed. recno_ is never read, so the answer depends only on the field name and
                // the current contents of dm_.
                switch (fieldname_.ToString()) {
                    case "C06110_T_1_1_6":
                        return dm_["C06110_T_1_1_5"].C != 0;
                    case "C06110_T_1_2_3":
                        return dm_["C06110_T_1_2_2"].C != 0;
                    case "C06110_T_1_2_6":
                        // C06110_T_1_2_6 is keyed on C06110_T_1_2_3, and that field is itself
                        // handled two cases above. This makes a chain: T_1_2_3 depends on T_1_2_2,
                        // and T_1_2_6 depends on T_1_2_3. The pair at T_2_2_3 and T_2_2_7 below
                        // works the same way.
                        return dm_["C06110_T_1_2_3"].C != 0;
                    case "C06110_T_2_1_6":
                        return dm_["C06110_T_2_1_5"].C != 0;
                    case "C06110_T_2_2_3":
                        return dm_["C06110_T_2_2_2"].C != 0;
                    case "C06110_T_2_2_7":
                        return dm_["C06110_T_2_2_3"].C != 0;
                    // The ten fields C06100_T_3_4_1 through C06100_T_3_4_10 share one rule. Each
                    // is keyed on an entry whose name starts with C06100_T_3_2_.
                    case "C06100_T_3_4_1":
                    case "C06100_T_3_4_2":
                    case "C06100_T_3_4_3":
                    case "C06100_T_3_4_4":
                    case "C06100_T_3_4_5":
                    case "C06100_T_3_4_6":
                    case "C06100_T_3_4_7":
                    case "C06100_T_3_4_8":
                    case "C06100_T_3_4_9":
                    case "C06100_T_3_4_10":
                        // The key is built by joining the prefix to fieldname_.要素３. For example,
                        // if 要素３ is "4", the entry read is C06100_T_3_2_4. A name that is not in
                        // the case list never reaches this lookup.
                        return dm_["C06100_T_3_2_" + fieldname_.要素３].C != 0;
                    default:
                        // Any unlisted field gets false without dm_ being read. This includes
                        // C06100 names outside T_3_4_1 to T_3_4_10.
                        return false;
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
                // outrec_ is passed by ref, so changes made here to IsPrint or Text[0] are seen by
                // the caller. Fields not listed leave outrec_ untouched through the default
                // return.
                switch (outrec_.FieldName.ToString()) {
                    case "CKYOTU_T_10_1_1": // 件数添付の判定
                        outrec_.IsPrint = (dm_["CKYOTU_T_10_1_1"].I != 1);
                        break;
                    // These twenty date fields, numbered 101 to 177 in steps of 4, share one
                    // conversion. Matching is by whole string, so a new date field needs its exact
                    // name added here. GengoFromShort takes the S value of the entry named after
                    // the field itself, and the result replaces only Text[0]. The lookup goes
                    // through the inherited DataManager property, not the dm_ parameter.
                    case "C06100_T_3_1_101": // 年月日
                    case "C06100_T_3_1_105": // 年月日
                    case "C06100_T_3_1_109": // 年月日
                    case "C06100_T_3_1_113": // 年月日
                    case "C06100_T_3_1_117": // 年月日
                    case "C06100_T_3_1_121": // 年月日
                    case "C06100_T_3_1_125": // 年月日
                    case "C06100_T_3_1_129": // 年月日
                    case "C06100_T_3_1_133": // 年月日
                    case "C06100_T_3_1_137": // 年月日
                    case "C06100_T_3_1_141": // 年月日
                    case "C06100_T_3_1_145": // 年月日
                    case "C06100_T_3_1_149": // 年月日
                    case "C06100_T_3_1_153": // 年月日
                    case "C06100_T_3_1_157": // 年月日
                    case "C06100_T_3_1_161": // 年月日
                    case "C06100_T_3_1_165": // 年月日
                    case "C06100_T_3_1_169": // 年月日
                    case "C06100_T_3_1_173": // 年月日
                    case "C06100_T_3_1_177": // 年月日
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
    /// ６１０２用
    /// </summary>
    internal class ItemLookupFormPrinterB : Hand.Fendevio.Lambda.Print.PrintClass {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">帳票ＩＤ</param>
        /// <param name="dm_">データマネージャ</param>
        public ItemLookupFormPrinterB(string id_, Hand.Fendevio.Lambda.DataManager dm_)
            : base(id_, dm_) {
            // 帳票個別描画クラスを登録
            drawClasses.Add(new ItemLookupFormDrawB(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        /// <summary>
        /// 帳票共通取得項目クラス
        /// </summary>               
        private class ItemLookupFormDrawB : HojinDrawClass {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">帳票ＩＤ</param>
            /// <param name="printdll_">帳票ＤＬＬ</param>
            /// <param name="dm_">データマネージャ</param>
            public ItemLookupFormDrawB(string id_, string printdll_,
                             Hand.Fendevio.Lambda.DataManager dm_) 
                 : base(id_, printdll_, dm_) {
                // The wiring matches ItemLookupFormDrawA, but this draw class works on C06111 and
                // C06101 keys instead of C06110 and C06100.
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
                // The pairing rules are the same as in ItemLookupFormDrawA.Zero. The first six
                // cases are shifted to C06111 and the ten-field group to C06101. A rule changed in
                // one class is not carried over to the other. recno_ is unused here too.
                switch (fieldname_.ToString()) {
                    case "C06111_T_1_1_6":
                        return dm_["C06111_T_1_1_5"].C != 0;
                    case "C06111_T_1_2_3":
                        return dm_["C06111_T_1_2_2"].C != 0;
                    case "C06111_T_1_2_6":
                        return dm_["C06111_T_1_2_3"].C != 0;
                    case "C06111_T_2_1_6":
                        return dm_["C06111_T_2_1_5"].C != 0;
                    case "C06111_T_2_2_3":
                        return dm_["C06111_T_2_2_2"].C != 0;
                    case "C06111_T_2_2_7":
                        // As in the other class, this is a chain: C06111_T_2_2_7 depends on
                        // C06111_T_2_2_3, which depends on C06111_T_2_2_2 through the case two
                        // lines up.
                        return dm_["C06111_T_2_2_3"].C != 0;
                    case "C06101_T_3_4_1":
                    case "C06101_T_3_4_2":
                    case "C06101_T_3_4_3":
                    case "C06101_T_3_4_4":
                    case "C06101_T_3_4_5":
                    case "C06101_T_3_4_6":
                    case "C06101_T_3_4_7":
                    case "C06101_T_3_4_8":
                    case "C06101_T_3_4_9":
                    case "C06101_T_3_4_10":
                        // The key is the prefix joined to 要素３. For instance, if 要素３ is "10", this
                        // reads C06101_T_3_2_10.
                        return dm_["C06101_T_3_2_" + fieldname_.要素３].C != 0;
                    default:
                        // Unlisted names, including the other class's C06100 and C06110 keys,
                        // return false.
                        return false;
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
                // Unlike ItemLookupFormDrawA, this handler has no CKYOTU_T_10_1_1 case, so it
                // never changes that field's IsPrint.
                switch (outrec_.FieldName.ToString()) {
                    // These twenty C06101 date fields, 101 through 177 in steps of 4, get the same
                    // conversion as in the ６１０１ class. The S value comes from the inherited
                    // DataManager property, and the result overwrites only Text[0].
                    case "C06101_T_3_1_101": // 年月日
                    case "C06101_T_3_1_105": // 年月日
                    case "C06101_T_3_1_109": // 年月日
                    case "C06101_T_3_1_113": // 年月日
                    case "C06101_T_3_1_117": // 年月日
                    case "C06101_T_3_1_121": // 年月日
                    case "C06101_T_3_1_125": // 年月日
                    case "C06101_T_3_1_129": // 年月日
                    case "C06101_T_3_1_133": // 年月日
                    case "C06101_T_3_1_137": // 年月日
                    case "C06101_T_3_1_141": // 年月日
                    case "C06101_T_3_1_145": // 年月日
                    case "C06101_T_3_1_149": // 年月日
                    case "C06101_T_3_1_153": // 年月日
                    case "C06101_T_3_1_157": // 年月日
                    case "C06101_T_3_1_161": // 年月日
                    case "C06101_T_3_1_165": // 年月日
                    case "C06101_T_3_1_169": // 年月日
                    case "C06101_T_3_1_173": // 年月日
                    case "C06101_T_3_1_177": // 年月日
                        // 和暦への変換を行う
                        outrec_.Text[0] = Lambda.Utility.GengoFromShort(
                                                   DataManager[outrec_.FieldName.ToString()].S);
                        break;
                    default:
                        // Any other field leaves outrec_ as it arrived.
                        return;
                }
            }
        }
    }
    /// <summary>
    /// ６１１０・６１１１共通
    /// </summary>
    internal class ItemGroupFormPrinter : Hand.Fendevio.Lambda.Print.PrintClass {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">帳票ＩＤ</param>
        /// <param name="dm_">データマネージャ</param>
        public ItemGroupFormPrinter(string id_, Hand.Fendevio.Lambda.DataManager dm_)
            : base(id_, dm_) {
            // 帳票個別描画クラスを登録
            drawClasses.Add(new ItemGroupFormDraw(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        /// <summary>
        /// 帳票共通取得項目クラス
        /// </summary>               
        private class ItemGroupFormDraw : HojinDrawClass {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="id_">帳票ＩＤ</param>
            /// <param name="printdll_">帳票ＤＬＬ</param>
            /// <param name="dm_">データマネージャ</param>
            public ItemGroupFormDraw(string id_, string printdll_,
                             Hand.Fendevio.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_) {
                // The switch cases below name only C06110 keys, whichever id_ this instance was
                // built with. So both forms this class serves are judged by the same field names.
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
                // The names handled here begin with C06110_T_3 and C06110_T_4. The C06110 checks
                // in ItemLookupFormDrawA begin with C06110_T_1 and C06110_T_2, so the two classes
                // share no case.
                switch (fieldname_.ToString()) {
                    case "C06110_T_3_3_4":
                    case "C06110_T_3_3_5":
                        // C06110_T_3_3_4 and C06110_T_3_3_5 both depend on the same entry,
                        // C06110_T_3_3_3. Either both return true or both return false.
                        return dm_["C06110_T_3_3_3"].C != 0;
                    case "C06110_T_4_4_1":
                    case "C06110_T_4_4_2":
                    case "C06110_T_4_4_3":
                    case "C06110_T_4_4_4":
                    case "C06110_T_4_4_5":
                    case "C06110_T_4_4_6":
                    case "C06110_T_4_4_7":
                    case "C06110_T_4_4_8":
                    case "C06110_T_4_4_9":
                    case "C06110_T_4_4_10":
                        // The ten C06110_T_4_4_ fields each read an entry starting with
                        // C06110_T_4_2_. For example, if 要素３ is "1", the key is C06110_T_4_2_1.
                        return dm_["C06110_T_4_2_" + fieldname_.要素３].C != 0;
                    default:
                        return false;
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
                // outrec_ is by ref, so only the two branches below change what the caller prints.
                // Other names return unchanged.
                switch (outrec_.FieldName.ToString()) {
                    case "CKYOTU_T_10_1_1": // 件数添付の判定
                        outrec_.IsPrint = (dm_["CKYOTU_T_10_1_1"].I != 1);
                        break;
                    // These twenty date fields under C06110_T_4_1_, numbered 101 to 177 in steps
                    // of 4, take the converted S value of their own entry into Text[0].
                    case "C06110_T_4_1_101": // 年月日
                    case "C06110_T_4_1_105": // 年月日
                    case "C06110_T_4_1_109": // 年月日
                    case "C06110_T_4_1_113": // 年月日
                    case "C06110_T_4_1_117": // 年月日
                    case "C06110_T_4_1_121": // 年月日
                    case "C06110_T_4_1_125": // 年月日
                    case "C06110_T_4_1_129": // 年月日
                    case "C06110_T_4_1_133": // 年月日
                    case "C06110_T_4_1_137": // 年月日
                    case "C06110_T_4_1_141": // 年月日
                    case "C06110_T_4_1_145": // 年月日
                    case "C06110_T_4_1_149": // 年月日
                    case "C06110_T_4_1_153": // 年月日
                    case "C06110_T_4_1_157": // 年月日
                    case "C06110_T_4_1_161": // 年月日
                    case "C06110_T_4_1_165": // 年月日
                    case "C06110_T_4_1_169": // 年月日
                    case "C06110_T_4_1_173": // 年月日
                    case "C06110_T_4_1_177": // 年月日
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
