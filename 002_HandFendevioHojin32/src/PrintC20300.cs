/*
 * Builds the C20301 print for a chosen set of view indexes. PrintC20300 turns a single index or a
 * checkbox array into an index list, passes it to a new DrawC20300 and adds that to drawClasses.
 * DrawC20300 loads one C200001 row per index into DataRows, gives each a page, and uses CJIGYO1 to
 * decide whether the first page is the head-office record, kept in HONSHANO. Its callbacks then
 * act per field: Zero answers the zero check, JyokenPrint sets text and visibility, and
 * GetDataRowNo turns the current page into a row number. Those callbacks read DataRows and
 * HONSHANO, which SetViewIndex fills.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin32
{
    class PrintC20300 : PrintClass
    {
        public PrintC20300(string id_, DataManager dm_) : base(id_, dm_)
        {
            // The base receives id_, but ID is then replaced with C20301, so every DrawC20300
            // created below is built with C20301 rather than id_.
            ID = "C20301";
        }

        /// <summary>
        /// Uses item_ as the view index exactly as given, without the +1 that the array overload
        /// adds, and queues one draw class for it.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            int[] indexes = new int[] { item_ };
            DrawC20300 draw = new DrawC20300(ID, PrintHojin.PRINTDATADLL, DataManager);
            draw.SetViewIndex(indexes);
            drawClasses.Add(draw);
        }

        public override void SetSelectedItems(bool[] items_)
        {
            // The first pass only counts checked entries, so the index array can be sized before
            // it is filled.
            int count = 0;
            foreach (bool item in items_)
            {
                if (item)
                {
                    count++;
                }
            }

            int[] indexes = new int[count];
            if (items_.Length > 0)
            {
                count = 0;
                for (int i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        // View indexes are 1-based: checkbox i maps to VIEWIDX i+1, so
                        // {true,false,true} gives {1,3}. An empty or all-false array gives an
                        // empty list.
                        indexes[count++] = i + 1;
                    }
                }
            }

            DrawC20300 draw = new DrawC20300(ID, PrintHojin.PRINTDATADLL, DataManager);
            draw.SetViewIndex(indexes);
            drawClasses.Add(draw);
        }

        /// <summary>
        /// Draws one page per selected view index. HONSHANO is -1 when no record is the head office
        /// and 0 when record 0 is, because every check below compares recno_ &gt; HONSHANO.
        /// </summary>
        class DrawC20300 : HojinDrawClass
        {
            //本社機能の有無
            int HONSHANO = -1;

            public DrawC20300(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onJyokenZero += new JyokenZero(Zero);
                onDataRowNo += new DataRowNo(GetDataRowNo);
            }

            /// <summary>
            /// 出力対象のビューインデックスを指定します。
            /// </summary>
            /// <param name="value_">ビューインデックス配列</param>
            public void SetViewIndex(int[] value_)
            {
                // Uses a single row group with one slot per index. An index with no matching
                // C200001 row leaves its slot null.
                DataRows = new DataRow[1][];
                DataRows[0] = new DataRow[value_.Length];

                // With an empty index list, DataRows[0] stays empty, and MaxPageNo and HONSHANO
                // keep their previous values.
                if (value_.Length > 0)
                {
                    for (int i = 0; i < value_.Length; i++)
                    {
                        DataRow[] rs = DataManager.T.Tables["C200001"].Select(string.Format("VIEWIDX={0}", value_[i]), string.Empty);
                        if (rs.Length > 0)
                        {
                            DataRows[0][i] = rs[0];
                        }
                    }

                    // Only a selection starting at view index 1 can hold the head-office record.
                    // The first CJIGYO1 row by VIEWIDX decides: a C3 of "48" keeps HONSHANO at -1,
                    // and any other value sets it to 0.
                    if (value_[0].Equals(1))
                    {
                        DataRow[] rs = DataManager.T.Tables["CJIGYO1"].Select(string.Empty, "VIEWIDX");
                        HONSHANO = (rs[0]["C3"].Equals("48") ? -1 : 0);
                    }
                    else
                    {
                        HONSHANO = -1;
                    }

                    // Gives one page per requested index; GetDataRowNo then returns the current
                    // page number as the row number.
                    MaxPageNo = value_.Length;
                }
            }

            /// <summary>
            /// Answers the zero check only for data-kind fields. Every other field, and any data
            /// field not listed, gets false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                if (fieldname_._データ種類.Equals(DataKind.Data))
                {
                    string fid = fieldname_.ToString();
                    switch (fid)
                    {
                        case "C20000_D_1_C213":
                        case "C20000_D_1_C215":
                            // C213 and C215 follow C209, and C214 follows C210: each is true when
                            // that column is not the empty string.
                            return (string)DataRows[0][recno_]["C209"] != "";

                        case "C20000_D_1_C214":
                            return (string)DataRows[0][recno_]["C210"] != "";

                        case "C20000_D_1_C242":
                        case "C20000_D_1_C243":
                        case "C20000_D_1_C244":
                        case "C20000_D_1_C245":
                        case "C20000_D_1_C246":
                        case "C20000_D_1_C247":
                        case "C20000_D_1_C248":
                        case "C20000_D_1_C249":
                        case "C20000_D_1_C250":
                            // The source column is the field's 要素３ minus 8, so if 要素３ is 242 the
                            // column read is C234. The result is true unless that cell equals the
                            // int 0.
                            return DataRows[0][recno_][string.Format("C{0}", (Convert.ToInt32(fieldname_.要素３) - 8))].Equals(0) == false;
                    }
                }
                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Recomputed for every field. It is true for every record when HONSHANO is -1, and
                // false only for record 0 when HONSHANO is 0.
                IsHonshaInherit = recno_ > HONSHANO;

                switch (((string)outrec_.FieldName))
                {
                    case "K01000_T_1_1_62": //generengo
                    case "K01000_T_1_1_63": //genemonth
                    case "K01000_T_1_1_65": //genetuki
                    case "K01000_T_1_1_66": //genehi
                        // Replaces the first text line with the Lambda.Utility.GengoFromShort
                        // conversion of the field's own stored value.
                        outrec_.Text[0] = Lambda.Utility.GengoFromShort(dm_[((string)outrec_.FieldName)].S);
                        break;

                    //会計法人
                    case "K01000_T_1_1_54":
                        // This field prints only when setting K01000_T_4_1_1 is 0.
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I.Equals(0);
                        break;

                    case "X_DAIHYONMKN":            //代表者氏名（フリガナ）
                        // These settings use 0 = print, 1 = suppress and 2 = print everywhere
                        // except the head-office record. For this kana field, 0 and any unknown
                        // value leave IsPrint as it arrived instead of forcing it true.
                        switch (dm_["C20000_T_1_1_6"].I)
                        {
                            case 0: break;            //印字する
                            case 1:                   //印字しない
                                outrec_.IsPrint = false;
                                break;

                            case 2:                   //個別（本社で印字）
                                outrec_.IsPrint = recno_ > HONSHANO;    //  本店以外なら印字
                                break;

                            default: break;
                        }
                        break;

                    case "X_DAIHYONM":              //代表者氏名
                        // Unlike the kana field, 0 forces IsPrint to true; values outside 0 to 2
                        // leave it unchanged.
                        switch (dm_["C20000_T_1_1_1"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = recno_ > HONSHANO; //  本店以外なら印字
                                break;

                            default: break;
                        }
                        break;

                    case "X_KEIRSEKININSHAKN":      //経理責任者（フリガナ）
                        switch (dm_["C20000_T_1_1_10"].I)
                        {
                            case 0: break;            //印字する
                            case 1:                   //印字しない
                                outrec_.IsPrint = false;
                                break;

                            case 2:                   //個別（本社で印字）
                                // Like the other fields, this compares with HONSHANO, so only the
                                // head-office page is suppressed.
                                outrec_.IsPrint = recno_ > HONSHANO;   //本店以外なら印字
                                break;

                            default: break;
                        }
                        break;

                    case "X_KEIRSEKININSHA":        //経理責任者
                        // There is no default branch, but values outside 0 to 2 still leave
                        // IsPrint unchanged.
                        switch (dm_["C20000_T_1_1_2"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:     //個別設定
                                outrec_.IsPrint = recno_ > HONSHANO; //  本店以外なら印字
                                break;
                        }
                        break;

                    case "X_ZEIRISHIJIMUSYONM":     //税理士事務所名
                        switch (dm_["C20000_T_1_1_7"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:     //個別設定
                                outrec_.IsPrint = recno_ > HONSHANO; //  本店以外なら印字
                                break;

                            default: break;
                        }
                        break;

                    case "X_ZEIRISHIKATAGAKI":      //税理士　肩書
                    case "X_ZEIRISHINM":            //税理士　名前
                    case "X_ZEIRISHITYOKUSETUZYUNIN": //税理士直接受任
                        // The single setting C20000_T_1_1_3 controls title, name and the
                        // direct-engagement mark together.
                        switch (dm_["C20000_T_1_1_3"].I)
                        {
                            case 0:                   //印字する
                                outrec_.IsPrint = true;
                                break;

                            case 1:                   //印字しない
                                outrec_.IsPrint = false;
                                break;

                            case 2:                   //個別（本社で印字）
                                outrec_.IsPrint = recno_ > HONSHANO;    //  本店以外なら印字
                                break;

                            default: break;
                        }
                        break;

                    case "X_ZEIRISHITELtel1":       //税理士電話番号
                        // The phone number follows the kana pattern, where 0 leaves IsPrint
                        // unchanged.
                        switch (dm_["C20000_T_1_1_8"].I)
                        {
                            case 0: break;            //印字する
                            case 1:                   //印字しない
                                outrec_.IsPrint = false;
                                break;

                            case 2:                   //個別設定
                                outrec_.IsPrint = recno_ > HONSHANO;    //  本店以外なら印字
                                break;

                            default: break;
                        }
                        break;

                    case "X_NOZEISHAADR":
                        // When CKYOTU_T_11_1_1 is 0, the row's C48 prints only off the head-office
                        // record; on that record the field is hidden, since recno_ > HONSHANO is
                        // then false. Any other setting always prints C48. CR and LF become spaces
                        // so the address stays on one line.
                        if (dm_["CKYOTU_T_11_1_1"].I.Equals(0))
                        {
                            if (recno_ > HONSHANO) //  本店以外なら印字
                            {
                                outrec_.Text = new[] { DataRows[0][recno_]["C48"].ToString().Replace('\r', ' ').Replace('\n', ' ') };
                            }
                            else
                            {
                                outrec_.IsPrint = recno_ > HONSHANO;
                            }
                        }
                        else
                        {
                            outrec_.Text = new[] { DataRows[0][recno_]["C48"].ToString().Replace('\r', ' ').Replace('\n', ' ') };
                        }
                        break;

                    case "C20000_D_1_C48":
                        // Mirrors X_NOZEISHAADR. With the setting at 0, non-head-office records
                        // take the stored X_NOZEISHAADR value and are forced visible. The
                        // head-office record, and any other setting, use the row's flattened C48.
                        if (dm_["CKYOTU_T_11_1_1"].I.Equals(0))
                        {
                            if (recno_ > HONSHANO)        //  本店欄以外は印字する
                            {
                                outrec_.Text = new[] { dm_["X_NOZEISHAADR"].S };
                                outrec_.IsPrint = true;
                            }
                            else
                            {
                                outrec_.Text = new[] { DataRows[0][recno_]["C48"].ToString().Replace('\r', ' ').Replace('\n', ' ') };
                            }
                        }
                        else
                        {
                            outrec_.Text = new[] { DataRows[0][recno_]["C48"].ToString().Replace('\r', ' ').Replace('\n', ' ') };
                        }
                        break;

                    case "C20000_D_1_C211":
                    case "C20000_D_1_C212":     //所在地（続き）
                        string temp = string.Empty;
                        // Joins all text lines with no separator, e.g. {"abc", "def"} becomes
                        // {"abcdef"}.
                        for (int i = 0; i < outrec_.Text.Length; i++)
                        {
                            temp += outrec_.Text[i];
                        }
                        outrec_.Text = new[] { temp };
                        break;

                    case "C20000_T_1_1_12":
                        // Acts only on the no-entity condition tagged 補足7; any other condition for
                        // this field passes through untouched.
                        if (outrec_.Jyoken.実体なし == false || outrec_.Jyoken.個別判定要素 != "補足7")
                        {
                            break;
                        }

                        // The text is 3.7 only when C20000_T_1_1_12 is 1, K01000_T_2_1_12 is 0 and
                        // K01000_T_2_1_9 is 1; any other combination gives 6.
                        outrec_.Text[0] = dm_["C20000_T_1_1_12"].I == 1 && dm_["K01000_T_2_1_12"].I == 0 && dm_["K01000_T_2_1_9"].I == 1 ? "3.7" : "6";
                        break;

                    //H24消費税対応設定（控除対象仕入税額より）
                    case "C20000_T_1_1_14":
                    case "K01000_T_4_1_2": //申告区分
                        // Both fields print only when K01000_T_4_1_3 is 1.
                        outrec_.IsPrint = dm_["K01000_T_4_1_3"].I.Equals(1);
                        break;
                }
            }

            /// <summary>
            /// Uses the current page number directly as the row number, which matches the
            /// one-page-per-index layout set by SetViewIndex.
            /// </summary>
            private int GetDataRowNo()
            {
                return CurPageNo;
            }
        }
    }


}
