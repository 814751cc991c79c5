/*
 * Builds the print jobs for corporate form C06007: one drawing object per selected business view,
 * plus the per-field rules that the base drawing class calls back into while drawing.
 * SetSelectedItems finds each chosen view's C060001 row and uses its C1 code to choose between the
 * plain layout and the "_1" layout. It then passes the view number to the new drawing object
 * through ViewIndex. SetViewIndex loads that view's rows into DataRows and sets IsHonsha only for
 * view 1. Zero and JyokenPrint read those rows and DataManager values to decide whether a zero
 * prints, whether a field prints, and how its text is reshaped.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintCorporateFormA : PrintClass
    {
        public PrintCorporateFormA(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The base constructor receives id_, but ID is then overwritten with "C06007", so
            // every layout ID built below starts from this value whatever the argument was.
            ID = "C06007";
        }

        /// <summary>
        /// item_ is a 1-based view number. It picks the row at position item_ - 1 in VIEWIDX order,
        /// and it is also handed to ViewIndex, which filters on VIEWIDX equal to item_; the two
        /// agree when VIEWIDX values run 1, 2, 3 without gaps.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            DataRow[] drs = DataManager.T.Tables["C060001"].Select(string.Empty, "VIEWIDX");
            string id = ID;
            // C1 must hold an integer string or int.Parse throws. The ShiireKubun codes 卸売業 and
            // 小売業 keep the plain ID, and any other code takes the "_1" variant.
            switch (int.Parse(drs[item_ - 1]["C1"].ToString()))
            {
                case (int)ShiireKubun.卸売業:
                case (int)ShiireKubun.小売業:
                    id = ID;
                    break; //"C06007"を使用
                default:
                    id = ID + "_1"; //"C06007_1"を使用
                    break;
            }
            // ViewIndex loads the DataRows and IsHonsha that Zero and JyokenPrint read, so it is
            // assigned right after construction and before the object is queued in drawClasses.
            DrawCorporateFormA dc0 = new DrawCorporateFormA(id, PrintHojin.PRINTDATADLL, DataManager);
            dc0.ViewIndex = item_;
            drawClasses.Add(dc0);
        }

        /// <summary>
        /// items_ is a per-view checklist: entry i stands for the i-th row in VIEWIDX order and for
        /// view number i + 1. drs must have at least as many rows as items_, or drs[i] throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {
            DataRow[] drs = DataManager.T.Tables["C060001"].Select(string.Empty, "VIEWIDX");

            if (items_.Length > 0)
            {
                for (int i = 0; i < items_.Length; i++)
                {
                    // Unchecked entries add nothing, so an array that is all false queues no
                    // drawing object at all.
                    if (items_[i])
                    {
                        string id = ID;
                        switch (int.Parse(drs[i]["C1"].ToString()))
                        {
                            case (int)ShiireKubun.卸売業:
                            case (int)ShiireKubun.小売業:
                                id = ID;
                                break; //"C06007"を使用
                            default:
                                id = ID + "_1"; //"C06007_1"を使用
                                break;
                        }
                        DrawCorporateFormA dc0 = new DrawCorporateFormA(id, PrintHojin.PRINTDATADLL, DataManager);
                        dc0.ViewIndex = i + 1;
                        drawClasses.Add(dc0);
                    }
                }
            }
            else
            {
                // An empty checklist still queues one page set: view 1 with the "_1" layout,
                // chosen without reading any C1 code, so it works even when drs is empty.
                DrawCorporateFormA dc0 = new DrawCorporateFormA(ID + "_1", PrintHojin.PRINTDATADLL, DataManager);
                dc0.ViewIndex = 1;
                drawClasses.Add(dc0);
            }
        }

        /// <summary>
        /// Draws one business view of the form; each instance holds only the C060001 rows of its
        /// own view.
        /// </summary>
        public class DrawCorporateFormA : HojinDrawClass
        {
            /// <summary>
            /// True only for view 1; several JyokenPrint rules print a field only when this is
            /// false.
            /// </summary>
            private bool IsHonsha;

            /// <summary>
            /// Write-only: assigning it just forwards to SetViewIndex, and the view number cannot
            /// be read back.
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
            public DrawCorporateFormA(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // These subscriptions connect the rules below to the base class: Zero answers
                // zero-printing queries, JyokenPrint adjusts each output field, and GetDataRowNo
                // supplies the current record number.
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
                // DataRows has a single group here. Group 0 holds the rows whose VIEWIDX equals
                // value_, so an unknown view number leaves it empty and any lookup by recno_ that
                // skips a Length check then throws.
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = DataManager.T.Tables["C060001"].Select("VIEWIDX = " + value_, "VIEWIDX");
                // View 1 is the only one flagged IsHonsha; copying the flag into IsHonshaInherit
                // makes it visible to base-class members as well as to JyokenPrint.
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
                // Returns true to have a zero printed for the named field, and false for any field
                // not listed. Several cases test a different column of the same row; for example,
                // C121 prints its zero only when C113 is nonzero.
                switch (fieldname_.ToString())
                {
                    case "C06000_D_1_C65":
                        // CKYOTU_T_10_1_1 is compared as a number against two TokureiKubunCode
                        // values, and either one allows the zero.
                        if ((dm_["CKYOTU_T_10_1_1"].I == (double)TokureiKubunCode.青色事業者の特例) ||
                            (dm_["CKYOTU_T_10_1_1"].I == (double)TokureiKubunCode.青色申告特別控除を使用しない青色の申告書を提出する場合の特例))
                            return true;
                        else
                            return false;
                    case "C06000_D_1_C83":
                    case "C06000_D_1_C88":
                        // The setting is read as text, so it is compared with the enum member's
                        // name from ToString(), not with its numeric value; a stored number would
                        // never match.
                        if (dm_["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                            return true;
                        else
                            return false;
                    case "C06000_D_1_C121":
                        // The (decimal) cast unboxes the cell, so the column must hold a decimal;
                        // a DBNull or a boxed double throws InvalidCastException instead of
                        // returning false.
                        if ((decimal)this.DataRows[0][recno_]["C113"] != 0)
                            return true;
                        else
                            return false;
                    case "C06000_D_1_C45":
                        if ((decimal)this.DataRows[0][recno_]["C43"] != 0)
                            return true;
                        else
                            return false;
                    case "C06000_D_1_C122":
                        if ((decimal)this.DataRows[0][recno_]["C114"] != 0)
                            return true;
                        else
                            return false;
                    case "C06000_D_1_C123":
                        if ((decimal)this.DataRows[0][recno_]["C115"] != 0)
                            return true;
                        else
                            return false;
                    case "C06000_D_1_C124":
                        if ((decimal)this.DataRows[0][recno_]["C116"] != 0)
                            return true;
                        else
                            return false;
                    case "C06000_D_1_C169":
                        if ((decimal)this.DataRows[0][recno_]["C167"] != 0)
                            return true;
                        else
                            return false;
                    case "CKYOTU_T_2_1_8":
                        // The zero prints whenever CKYOTU_T_2_1_1 is nonzero, whatever this
                        // field's own value is.
                        if (dm_["CKYOTU_T_2_1_1"].C != 0)
                            return true;
                        else
                            return false;
                    case "CKYOTU_T_6_1_4":
                        // K01000_T_1_1_19 must be 0 and X_SHINKOKUKBNkubunCD must be 1; if either
                        // fails, the zero is suppressed.
                        if ((dm_["K01000_T_1_1_19"].I == 0) && (dm_["X_SHINKOKUKBNkubunCD"].I == 1))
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
                // Runs once per output field and may change IsPrint or the Text array of outrec_.
                // Fields that match no case come back untouched, as do settings outside the listed
                // values.
                switch (outrec_.FieldName.ToString())
                {
                    //↓以下、条件の一致確認のswitch文

                    case "PRINT_ID":
                        {
                            // PRINT_ID starts hidden and is switched on only when the row's C1,
                            // compared as text, is "27", "12" or "42". An empty view leaves it
                            // hidden, and a value such as "012" does not match.
                            outrec_.IsPrint = false;
                            if (this.DataRows[0].Length > 0)
                            {
                                switch (this.DataRows[0][recno_]["C1"].ToString())
                                {
                                    case "27":
                                    case "12":
                                    case "42":
                                        outrec_.IsPrint = true;
                                        break;
                                }
                            }
                        }
                        break;


                    case "K01000_T_1_1_62":
                    case "K01000_T_1_1_63":
                    case "CKYOTU_T_7_1_101":
                        // Reads the value from this.DataManager instead of the dm_ argument, and
                        // replaces only the first text line with the result of
                        // Utility.GengoFromShort.
                        outrec_.Text[0] = Utility.GengoFromShort(this.DataManager[outrec_.FieldName.ToString()].S);
                        break;
                    case "K01000_T_1_1_54":
                        // Shown only when K01000_T_4_1_1 is exactly 0.
                        outrec_.IsPrint = (dm_["K01000_T_4_1_1"].I == 0);
                        break;
                    case "X_DAIHYONMKN":
                        // This case and the six after it share one pattern, each keyed to its own
                        // C06000_T_1_1 setting: 0 shows the field, 1 hides it, and 2 shows it on
                        // every view except view 1. Any other value keeps IsPrint as it arrived.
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
                        // The three X_ZEIRISHI fields above share the single setting
                        // C06000_T_1_1_3, so they show or hide together.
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
                        // The same field appears in two template entries, told apart by 個別判定要素.
                        // The "青色" entry shows when the value equals AoiroKubun.青色 and the other
                        // shows otherwise, so exactly one of them prints.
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
                        // Pads the text to at least seven characters, then drops up to two
                        // trailing '0' characters. For example, "12300" becomes "  12300" and then
                        // "  123", while "1205" stays as "   1205". An empty string becomes seven
                        // spaces and is left alone, so the index never goes negative.
                        outrec_.Text[0] = outrec_.Text[0].PadLeft(7, ' ');
                        if ((outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                            && (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                            && (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0')))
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
                        // Outside 連結納税適用申告 filings these four fields are hidden; for such filings
                        // IsPrint keeps its incoming value instead of being forced to true.
                        if (dm_["K01000_T_1_1_2"].I != (double)HojinzeiShinkokuKubun.連結納税適用申告)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "X_NOZEISHAADR":
                        // For a 電子申告対象 filing on any view other than 1, the text becomes that
                        // view's C5 with carriage returns and line feeds removed, and IsPrint is
                        // left unchanged. Otherwise IsPrint becomes false on view 1 and true on
                        // the other views.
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
                        // Same condition as X_NOZEISHAADR: in that situation this field prints the
                        // X_NOZEISHAADR value and is forced visible.
                        if ((dm_["CKYOTU_T_11_1_1"].I == (int)DenshiJyoho.電子申告対象) && !this.IsHonsha)
                        {
                            outrec_.Text = new string[] { dm_["X_NOZEISHAADR"].S };
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            // Otherwise all text lines are joined into one element with no
                            // separator; for example, {"ab", "cd"} becomes {"abcd"}.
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
                        // Shown only when K01000_T_4_1_3 equals RengouKeisankiType.非連結親法人.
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
                // Answers the onDataRowNo callback with the base class's own CurPageNo, so the
                // record number the base class asks for is its current page number.
                return base.CurPageNo;
            }

        }
    }
}
