/*
 * Builds the print jobs for corporate form C06008: one drawing object per selected business view,
 * each carrying the field rules that the base drawing class calls back into. SetSelectedItems
 * chooses the plain or "_1" layout from the view's C1 code and sets ViewIndex. ViewIndex loads
 * that view's C060001 rows and the IsHonsha flag. Zero then decides which zeros print, and
 * JyokenPrint shows, hides or reshapes individual fields from those rows and DataManager settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintCorporateFormB : PrintClass
    {
        public PrintCorporateFormB(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // ID is reassigned after the base constructor has received id_, so the layout IDs
            // below are always built from "C06008".
            ID = "C06008";
        }

        public override void SetSelectedItems(int item_)
        {
            DataRow[] drs = DataManager.T.Tables["C060001"].Select(string.Empty, "VIEWIDX");
            string id = ID;
            // Parses C1 from the row at position item_ - 1 in VIEWIDX order; a non-numeric C1
            // makes int.Parse throw. Only 卸売業 and 小売業 keep the plain ID.
            switch (int.Parse(drs[item_ - 1]["C1"].ToString()))
            {
                case (int)ShiireKubun.卸売業:
                case (int)ShiireKubun.小売業:
                    id = ID;
                    break; //"C06008"を使用
                default:
                    id = ID + "_1"; //"C06008_1"を使用
                    break;
            }

            DrawCorporateFormB dc0 = new DrawCorporateFormB(id, PrintHojin.PRINTDATADLL, DataManager);
            // Setting ViewIndex here fills DataRows and IsHonsha before the object goes into
            // drawClasses; the callbacks read both.
            dc0.ViewIndex = item_;
            drawClasses.Add(dc0);
        }

        /// <summary>
        /// Entry i of items_ maps to the i-th VIEWIDX-ordered row and to view number i + 1. If
        /// items_ is longer than drs, drs[i] throws IndexOutOfRangeException.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {
            DataRow[] drs = DataManager.T.Tables["C060001"].Select(string.Empty, "VIEWIDX");

            if (items_.Length > 0)
            {
                for (int i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        string id = ID;
                        switch (int.Parse(drs[i]["C1"].ToString()))
                        {
                            case (int)ShiireKubun.卸売業:
                            case (int)ShiireKubun.小売業:
                                id = ID;
                                break; //"C06008"を使用
                            default:
                                id = ID + "_1"; //"C06008_1"を使用
                                break;
                        }

                        DrawCorporateFormB dc0 = new DrawCorporateFormB(id, PrintHojin.PRINTDATADLL, DataManager);
                        dc0.ViewIndex = i + 1;
                        drawClasses.Add(dc0);
                    }
                }
            }
            else
            {
                // With an empty array, one object for view 1 is still queued. It always uses the
                // "_1" layout, and no C1 code is consulted.
                DrawCorporateFormB dc0 = new DrawCorporateFormB(ID + "_1", PrintHojin.PRINTDATADLL, DataManager);
                dc0.ViewIndex = 1;
                drawClasses.Add(dc0);
            }
        }

        /// <summary>
        /// Draws one business view; its DataRows group contains only the rows of that view.
        /// </summary>
        public class DrawCorporateFormB : HojinDrawClass
        {
            /// <summary>
            /// Set only for view 1; the 0/1/2 display settings in JyokenPrint use it to hide fields
            /// on that view.
            /// </summary>
            private bool IsHonsha;

            /// <summary>
            /// Write-only property whose only effect is to call SetViewIndex.
            /// </summary>
            public int ViewIndex
            {
                set
                {
                    this.SetViewIndex(value);
                }
            }

            /// <summary>
            /// コンストラクター
            /// </summary>
            /// <param name="id_">印刷用帳票ID</param>
            /// <param name="printdll_">帳票出力先</param>
            /// <param name="dm_">データマネージャ</param>
            public DrawCorporateFormB(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Registers Zero, JyokenPrint and GetDataRowNo with the base class's events so
                // that drawing consults this form's rules.
                this.onJyokenZero += new Hand.Fendevio.Lambda.Print.DrawClass.JyokenZero(this.Zero);

                this.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);

                this.onDataRowNo += new DrawClass.DataRowNo(GetDataRowNo);
            }

            /// <summary>
            /// 事業ビュー連番を設定
            /// </summary>
            /// <param name="value_">連番</param>
            public void SetViewIndex(int value_)
            {
                // One group of rows: those whose VIEWIDX equals value_. A view number with no rows
                // leaves the group empty, and recno_ lookups on it then throw.
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = DataManager.T.Tables["C060001"].Select("VIEWIDX = " + value_, "VIEWIDX");
                // Only view 1 gets IsHonsha; the copy in IsHonshaInherit carries the same flag
                // into the base class.
                this.IsHonsha = value_.Equals(1);
                this.IsHonshaInherit = this.IsHonsha;
            }


            /// <summary>
            /// ゼロ出力判定
            /// </summary>
            /// <param name="fieldname_">フィールド名</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">表示レコード番号</param>
            /// <returns>ゼロを出力するかどうか</returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Decides whether a zero prints for the named field; unlisted fields return false.
                // The row-based cases look at a companion column, for example C45 shows its zero
                // only if C43 is nonzero.
                switch (fieldname_.ToString())
                {
                    case "C06000_D_1_C121":
                        // The decimal cast is an unboxing, so a DBNull or non-decimal cell throws
                        // InvalidCastException.
                        if ((decimal)this.DataRows[0][recno_]["C113"] != 0)
                            return true;
                        else
                            return false;
                    case "C06000_D_1_C45":
                        if ((decimal)this.DataRows[0][recno_]["C43"] != 0)
                            return true;
                        else
                            return false;
                    case "C06000_D_1_C169":
                        if ((decimal)this.DataRows[0][recno_]["C167"] != 0)
                            return true;
                        else
                            return false;
                    case "CKYOTU_T_6_1_4":
                        // The zero prints only when both K01000_T_1_1_19 and K01000_T_1_1_2 are 0.
                        if ((dm_["K01000_T_1_1_19"].I == 0) && (dm_["K01000_T_1_1_2"].I == 0))
                            return true;
                        else
                            return false;
                    default:
                        return false;
                } // switch end
            }



            /// <summary>
            /// 条件判定印刷
            /// </summary>
            /// <param name="outrec_">出力レコード</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">表示レコード番号</param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // May rewrite IsPrint or Text for the field being output; fields with no case, and
                // settings outside 0, 1 and 2, leave outrec_ as it came in.
                switch (outrec_.FieldName.ToString())
                {
                    //↓以下、条件の一致確認のswitch文

                    case "K01000_T_1_1_62":
                    case "K01000_T_1_1_63":
                    case "CKYOTU_T_7_1_101":
                        // Uses this.DataManager rather than dm_ and replaces only the first text
                        // line with the Utility.GengoFromShort result.
                        outrec_.Text[0] = Utility.GengoFromShort(this.DataManager[outrec_.FieldName.ToString()].S);
                        break;
                    case "K01000_T_1_1_54":
                        // Shown only when K01000_T_4_1_1 is 0.
                        outrec_.IsPrint = (dm_["K01000_T_4_1_1"].I == 0);
                        break;
                    case "X_DAIHYONMKN":
                        // This case and the following six each read their own C06000_T_1_1
                        // setting: 0 prints the field, 1 hides it, and 2 prints it everywhere
                        // except on view 1.
                        switch (dm_["C06000_T_1_1_6"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !this.IsHonsha;
                                break;
                        }
                        break;
                    case "X_DAIHYONM":
                        switch (dm_["C06000_T_1_1_1"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !this.IsHonsha;
                                break;
                        }
                        break;
                    case "X_KEIRSEKININSHAKN":
                        switch (dm_["C06000_T_1_1_9"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !this.IsHonsha;
                                break;
                        }
                        break;
                    case "X_KEIRSEKININSHA":
                        switch (dm_["C06000_T_1_1_2"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !this.IsHonsha;
                                break;
                        }
                        break;
                    case "X_ZEIRISHIJIMUSYONM":
                        switch (dm_["C06000_T_1_1_7"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !this.IsHonsha;
                                break;
                        }
                        break;
                    case "X_ZEIRISHIKATAGAKI":
                    case "X_ZEIRISHINM":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        // One setting, C06000_T_1_1_3, controls all three X_ZEIRISHI fields at
                        // once.
                        switch (dm_["C06000_T_1_1_3"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !this.IsHonsha;
                                break;
                        }
                        break;
                    case "X_ZEIRISHITELtel1":
                        switch (dm_["C06000_T_1_1_8"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !this.IsHonsha;
                                break;
                        }
                        break;
                    case "K01000_T_1_1_1":
                        // Two template entries share this field, split by 個別判定要素 = "青色". One
                        // prints when the value is AoiroKubun.青色 and the other when it is not, so
                        // only one of them appears.
                        if (outrec_.Jyoken.個別判定要素 == "青色")
                            outrec_.IsPrint = (dm_["K01000_T_1_1_1"].I == (int)AoiroKubun.青色);
                        else
                            outrec_.IsPrint = (dm_["K01000_T_1_1_1"].I != (int)AoiroKubun.青色);
                        break;
                    case "C06000_D_1_C93":
                    case "C06000_D_1_C94":
                    case "C06000_D_1_C95":
                    case "C06000_D_1_C96":
                    case "C06000_D_1_C97":
                    case "C06000_D_1_C98":
                    case "C06000_D_1_C807":
                    case "C06000_D_1_C1025":
                    case "C06000_D_1_C1026":
                    case "C06000_D_1_C1027":
                    case "C06000_D_1_C1028":
                        // Left-pads to seven characters, then trims at most two trailing '0'
                        // characters. For example, "4500" becomes "   4500" and then "   45", and
                        // "70" becomes "     70" and then "     7". An empty string becomes spaces
                        // and stays that way.
                        outrec_.Text[0] = outrec_.Text[0].PadLeft(7, ' ');
                        if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                        {
                            outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                            if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                            }
                        }
                        break;
                    case "CKYOTU_T_5_1_2":
                    case "CKYOTU_T_5_1_3":
                    case "CKYOTU_T_5_1_4":
                    case "CKYOTU_T_5_1_6":
                        // For filings other than 連結納税適用申告 these fields are hidden; otherwise
                        // IsPrint is not touched.
                        if (dm_["K01000_T_1_1_2"].I != (double)HojinzeiShinkokuKubun.連結納税適用申告)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "X_NOZEISHAADR":
                        // For an electronic filing (電子申告対象) on a view other than view 1, the text
                        // is replaced by that row's C5 with line breaks removed. In every other
                        // case the field is hidden on view 1 and shown on the other views.
                        if ((dm_["CKYOTU_T_11_1_1"].I == (int)DenshiJyoho.電子申告対象) && !this.IsHonsha)
                        {
                            outrec_.Text = new string[] { this.DataRows[0][recno_]["C5"].ToString().Replace("\r", "").Replace("\n", "") };
                        }
                        else
                        {
                            outrec_.IsPrint = !this.IsHonsha;
                        }
                        break;
                    case "C06000_D_1_C5":
                        // Under the same condition this field takes the X_NOZEISHAADR text and is
                        // forced to print. Otherwise its lines are joined into a single element,
                        // for example {"ab", "cd"} becomes {"abcd"}.
                        if ((dm_["CKYOTU_T_11_1_1"].I == (int)DenshiJyoho.電子申告対象) && !this.IsHonsha)
                        {
                            outrec_.Text = new string[] { dm_["X_NOZEISHAADR"].S };
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            string data = string.Empty;
                            foreach (string s in outrec_.Text)
                            {
                                data += s;
                            }
                            outrec_.Text = new string[1];
                            outrec_.Text[0] = data;
                        }
                        break;
                    case "K01000_T_4_1_2":
                        // Printed only when K01000_T_4_1_3 is RengouKeisankiType.非連結親法人.
                        outrec_.IsPrint = (dm_["K01000_T_4_1_3"].I == (int)RengouKeisankiType.非連結親法人);
                        break;
                }
            }

            /// <summary>
            /// 印字中の出力対象レコードを示す番号を返す
            /// </summary>
            /// <returns>現在の出力対象ページ番号</returns>
            private int GetDataRowNo()
            {
                // Returns the base class's CurPageNo as the record number for the onDataRowNo
                // callback.
                return base.CurPageNo;
            }

        }
    }
}
