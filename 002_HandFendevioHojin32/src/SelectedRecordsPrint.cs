/*
 * Prints declaration entries for chosen records of table C200001, one record per page. Either
 * SetSelectedItems overload turns its input into VIEWIDX values, creates a SelectedRecordsDraw,
 * calls SetViewIndex on it and adds it to drawClasses, so each call adds one more draw class.
 * SetViewIndex loads the matching rows, sets MaxPageNo to the number of values and decides
 * HONSHANO, the head-office row limit. GetDataRowNo hands back CurPageNo as the row number, tying
 * each page to one loaded row. JokenPrint uses HONSHANO to treat low row numbers as head-office
 * rows for signature and address fields, and Zero decides zero printing from values in the row.
 */
using System;
using System.Data;
using System.Drawing.Printing;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 申告書記載事項等の汎用プリント登録クラスです。
    /// </summary>
    class SelectedRecordsPrint : PrintClass
    {
        public SelectedRecordsPrint(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Replaces whatever id_ was passed; draw classes created by SetSelectedItems use this
            // fixed ID.
            this.ID = "C20003";
        }

        /// <summary>
        /// The single item number is used directly as the one VIEWIDX to load.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            int[] values = new int[1];
            values[0] = item_;
            SelectedRecordsDraw drawClass = new SelectedRecordsDraw(ID, PrintHojin.PRINTDATADLL, DataManager);
            drawClass.SetViewIndex(values);
            drawClasses.Add(drawClass);
        }
        public override void SetSelectedItems(bool[] items_)
        {
            // A first pass counts the checked items so the value array can be sized exactly.
            int len = 0;
            foreach (bool item in items_)
            {
                if (item)
                {
                    len++;
                }
            }
            int[] values = new int[len];
            // With an empty array, values is empty and the draw class gets no rows; SetViewIndex
            // then leaves MaxPageNo and HONSHANO untouched.
            if (items_.Length > 0)
            {
                len = 0;
                for (int i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        // Checkbox positions map to 1-based VIEWIDX values: {false, true, true}
                        // gives {2, 3}.
                        values[len++] = i + 1;
                    }
                }
            }
            SelectedRecordsDraw drawClass = new SelectedRecordsDraw(ID, PrintHojin.PRINTDATADLL, DataManager);
            drawClass.SetViewIndex(values);
            drawClasses.Add(drawClass);
        }
        /// <summary>
        /// Drawクラスです。
        /// </summary>
        public class SelectedRecordsDraw : HojinDrawClass
        {
            /// <summary>
            /// -1 means no row is a head-office row. At 0, row 0 counts as the head office, because
            /// every check compares recno_ &gt; HONSHANO.
            /// </summary>
            private int HONSHANO = -1;

            public SelectedRecordsDraw(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(JokenPrint);
                this.onDataRowNo += new DataRowNo(GetDataRowNo);
            }
            /// <summary>
            /// データを識別します。
            /// </summary>
            /// <param name="value_"></param>
            public void SetViewIndex(int[] value_)
            {
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = new DataRow[value_.Length];
                if (value_.Length > 0)
                {
                    for (int i = 0; i < value_.Length; i++)
                    {
                        // Only the first row matching each VIEWIDX is kept.
                        DataRow[] dr = DataManager.T.Tables["C200001"].Select(string.Format("VIEWIDX={0}", value_[i]), "");
                        if (dr.Length > 0)
                        {
                            this.DataRows[0][i] = dr[0];
                        }
                    }
                    // 本社の行位置を判定
                    if (value_[0].Equals(1))
                    {
                        DataRow[] drJigyo = DataManager.T.Tables["CJIGYO1"].Select("", "VIEWIDX");
                        // Equals on the stored object is true only when C3 holds the string "48";
                        // that case gives -1 (no head-office row), and anything else makes row 0
                        // the head office.
                        HONSHANO = drJigyo[0]["C3"].Equals("48") ? -1 : 0;
                    }
                    else
                    {
                        HONSHANO = -1;
                    }
                    // One page per selected value.
                    this.MaxPageNo = value_.Length;
                }
            }

            /// <summary>
            /// ゼロ印字を判定します。
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                if (fieldname_._データ種類 == DataKind.帳票オリジナル項目)
                {
                    switch (fieldname_.ToString())
                    {
                        //法人税額，事業税額，地方法人特別税額，附帯税額のゼロ
                        case "C20000_D_1_C45":
                            // The cast requires C43 to hold a decimal; any other type throws.
                            return (decimal)base.DataRows[0][recno_]["C43"] != 0;
                        //当期の法人税額等の増減の理由,次期の特例申告制度の適用
                        case "C20000_D_1_C54":
                        case "C20000_D_1_C56":
                            // C54 and C56 both depend on whether the row's C46 text is non-empty.
                            return base.DataRows[0][recno_]["C46"].ToString() != string.Empty;
                        //当期の法人税額等の増減の対象となった税額
                        case "C20000_D_1_C55":
                            return base.DataRows[0][recno_]["C47"].ToString() != string.Empty;
                        //納税充当金から支出した金額~期末現在社員數のゼロ
                        case "C20000_D_1_C73":
                        case "C20000_D_1_C74":
                        case "C20000_D_1_C75":
                        case "C20000_D_1_C76":
                        case "C20000_D_1_C77":
                        case "C20000_D_1_C78":
                        case "C20000_D_1_C79":
                        case "C20000_D_1_C80":
                            // The column read is 要素３ converted to an integer minus eight; a 要素３ of
                            // 73 reads C65. The cast requires that column to hold an Int32.
                            return (int)base.DataRows[0][recno_][string.Format("C{0}", Convert.ToInt32(fieldname_.要素３) - 8)] != 0;
                    }
                }
                return false;
            }
            /// <summary>
            /// 帳票判定
            /// </summary>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int cnt;
                // IsHonshaInherit is true only for rows at or below HONSHANO: row 0 when HONSHANO
                // is 0, and no row when it is -1.
                IsHonshaInherit = (recno_ > HONSHANO) ? false : true;

                switch (outrec_.FieldName.ToString())
                {
                    // ④ 事業年度
                    case "K01000_T_1_1_54":
                        // ⑤ 事業年度印字判定
                        outrec_.IsPrint = (dm_["K01000_T_4_1_1"].I == 0) ? true : false;
                        break;
                    case "C20000_D_1_C28":
                    case "C20000_D_1_C29":
                        // Same trailing-zero trimming as in RecordListPrint, applied to C28 and
                        // C29: "3.500" becomes "3.5" and "3.00" becomes "3.0".
                        if (outrec_.Text[0].IndexOf(".") != -1 && outrec_.Text[0].Length - outrec_.Text[0].IndexOf(".") > 2 && outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                        {
                            cnt = 1;
                            if (outrec_.Text[0][outrec_.Text[0].Length - 2].Equals('0') && outrec_.Text[0].Length - outrec_.Text[0].IndexOf(".") > 3)
                            {
                                cnt = 2;
                            }
                            outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - cnt);
                        }
                        break;
                    case "X_DAIHYONMKN":
                        // Each signature field follows the same pattern with its own setting key.
                        // A value of 0 always prints, 1 never prints, and 2 prints only rows above
                        // HONSHANO. Any other value leaves IsPrint as it was.
                        switch (dm_["C20000_T_1_1_6"].I)
                        {
                            // 全部連署
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            // このみ連署
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            // 本社のみ連署
                            case 2:
                                outrec_.IsPrint = (recno_ > HONSHANO) ? true : false;
                                break;
                        }
                        break;
                    case "X_DAIHYONM":
                        switch (dm_["C20000_T_1_1_1"].I)
                        {
                            // 全部連署
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            // このみ連署
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            // 本社のみ連署
                            case 2:
                                outrec_.IsPrint = (recno_ > HONSHANO) ? true : false;
                                break;
                        }
                        break;
                    case "X_KEIRSEKININSHAKN":
                        switch (dm_["C20000_T_1_1_10"].I)
                        {
                            // 全部連署
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            // このみ連署
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            // 本社のみ連署
                            case 2:
                                outrec_.IsPrint = (recno_ > HONSHANO) ? true : false;
                                break;
                        }
                        break;
                    case "X_KEIRSEKININSHA":
                        switch (dm_["C20000_T_1_1_2"].I)
                        {
                            // 全部連署
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            // このみ連署
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            // 本社のみ連署
                            case 2:
                                outrec_.IsPrint = (recno_ > HONSHANO) ? true : false;
                                break;
                        }
                        break;
                    case "X_ZEIRISHIJIMUSYONM":
                        switch (dm_["C20000_T_1_1_7"].I)
                        {
                            // 全部連署
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            // このみ連署
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            // 本社のみ連署
                            case 2:
                                outrec_.IsPrint = (recno_ > HONSHANO) ? true : false;
                                break;
                        }
                        break;
                    case "X_ZEIRISHIKATAGAKI":
                    case "X_ZEIRISHINM":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        switch (dm_["C20000_T_1_1_3"].I)
                        {
                            // 全部連署
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            // このみ連署
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            // 本社のみ連署
                            case 2:
                                outrec_.IsPrint = (recno_ > HONSHANO) ? true : false;
                                break;
                        }
                        break;
                    case "X_ZEIRISHITELtel1":
                        switch (dm_["C20000_T_1_1_8"].I)
                        {
                            // 全部連署
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            // このみ連署
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            // 本社のみ連署
                            case 2:
                                outrec_.IsPrint = (recno_ > HONSHANO) ? true : false;
                                break;
                        }
                        break;

                    // ⑯ 青色 or 白色
                    case "K01000_T_1_1_1":
                        // The variant marked "青色" prints unless K01000_T_1_1_1 is 1; every other
                        // variant prints only when it is 1.
                        if (outrec_.Jyoken.個別判定要素 == "青色")
                        {
                            outrec_.IsPrint = (dm_["K01000_T_1_1_1"].I == 1) ? false : true;
                        }
                        else
                        {
                            outrec_.IsPrint = (dm_["K01000_T_1_1_1"].I == 1) ? true : false;
                        }
                        break;

                    // ⑦ 提出年 ⑪ 届出年月日 ⑮ 事業年度開始年月日 ~年のエラー対応
                    case "CKYOTU_T_7_1_101":
                    case "K01000_T_1_1_62":
                    case "K01000_T_1_1_63":
                        // The text is replaced by Utility.GengoFromShort applied to the stored
                        // string for the same field.
                        outrec_.Text[0] = Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
                        break;

                    // ⑲ 申告の区分
                    case "CKYOTU_T_5_1_2":
                    case "CKYOTU_T_5_1_3":
                    case "CKYOTU_T_5_1_4":
                        // These fields print only when K01000_T_1_1_2 is 2, and are hidden for any
                        // other value.
                        if (dm_["K01000_T_1_1_2"].I.Equals(2))
                        {
                            // 修正申告
                            if (outrec_.Jyoken.個別判定要素.Equals("修正"))
                            {
                                // 修正申告
                                outrec_.IsPrint = (dm_["CKYOTU_T_5_1_6"].S == "修正申告") ? true : false;
                            }
                            // 当初申告
                            else
                            {
                                switch (dm_["CKYOTU_T_5_1_6"].S)
                                {
                                    case "更正":
                                    case "決定":
                                    case "再更正":
                                        outrec_.IsPrint = true;
                                        break;
                                    default:
                                        outrec_.IsPrint = false;
                                        break;
                                }
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    // ㉑ 修正事由
                    case "CKYOTU_T_5_1_6":
                        // Hidden unless K01000_T_1_1_2 is 2; in that case IsPrint is left as it
                        // was.
                        if (!dm_["K01000_T_1_1_2"].I.Equals(2))
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    // ㉔ 納税地及び電話
                    case "X_NOZEISHAADR":
                        // For rows above HONSHANO when CKYOTU_T_11_1_1 is 0, the text becomes the
                        // row's C48 with CR and LF removed and IsPrint is left as it was.
                        // Otherwise only the printing flag changes, hiding head-office rows.
                        if (dm_["CKYOTU_T_11_1_1"].I == 0 && recno_ > HONSHANO)
                        {
                            outrec_.Text = new string[] { base.DataRows[0][recno_]["C48"].ToString().Replace("\r", "").Replace("\n", "") };
                        }
                        else
                        {
                            outrec_.IsPrint = recno_ > HONSHANO;
                        }
                        break;

                    case "C20000_D_1_C48":
                        // Under the same condition, the "印字設定" variant shows the X_NOZEISHAADR
                        // value and is forced to print. Every other case shows the row's C48 on
                        // one line.
                        if (outrec_.Jyoken.個別判定要素 == "印字設定" && dm_["CKYOTU_T_11_1_1"].I == 0 && recno_ > HONSHANO)
                        {
                            outrec_.Text = new string[] { dm_["X_NOZEISHAADR"].S };
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            outrec_.Text = new string[] { base.DataRows[0][recno_]["C48"].ToString().Replace("\r", "").Replace("\n", "") };
                        }
                        break;

                    case "C20000_D_1_C49":
                        // Joins all text pieces into a single element: {"ab", "cd"} becomes
                        // {"abcd"}.
                        string text = string.Empty;
                        foreach (string str in outrec_.Text)
                        {
                            text += str;
                        }
                        outrec_.Text = new string[1];
                        outrec_.Text[0] = text;
                        break;

                    // ㉝ 提出区分
                    case "K01000_T_4_1_2":
                        // Printed only when K01000_T_4_1_3 is 1.
                        outrec_.IsPrint = dm_["K01000_T_4_1_3"].I == 1 ? true : false;
                        break;
                }
            }

            /// <summary>
            /// Registered on onDataRowNo in the constructor; returning CurPageNo means each page
            /// shows the row at that index of DataRows[0].
            /// </summary>
            private int GetDataRowNo()
            {
                return base.CurPageNo;
            }
        }
    }
}
