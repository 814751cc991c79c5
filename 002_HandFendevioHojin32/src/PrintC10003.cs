/*
 * Prints table C100031 on two sheets. With up to seven rows, a main sheet lists every row. With
 * more rows, the main sheet carries one placeholder row and a paged detail sheet lists the whole
 * table. The outer constructor stores the row count in a static field that both nested draw
 * classes read. Zero-print and print rules live in two static helpers, ZeroKyotsu and
 * JyokenPrintKyotsu, which each draw class calls from its own delegates. On top of these, the
 * detail sheet ties its detail lines to the row count and shows most formula fields only on the
 * last page.
 */
using System;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinGrid;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    class PrintC10003 : PrintClass
    {

        private static readonly int _row = 7;
        private static readonly int _rowJiyo = 14;
        /// <summary>
        /// Static and shared by both draw classes; the latest constructor call overwrites it.
        /// </summary>
        private static int _RowsCount;
        public PrintC10003(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Counted first, because both draw constructors and all delegates read it.
            _RowsCount = PrintUtility.RecordCount(dm_.T.Tables["C100031"], string.Empty);
            this.DrawClasses.Add(new DrawC10003("C10003", PrintHojin.PRINTDATADLL, dm_));
            // The detail class is added only when there are more than seven rows.
            if (_RowsCount > _row)
                this.DrawClasses.Add(new DrawC10003_1("C10003_1", PrintHojin.PRINTDATADLL, dm_));
        }


        #region ゼロ印字条件
        /// <summary>
        /// ゼロ印字条件(均等割・法人税割（共通分）計、（共通分）計）
        /// </summary>
        /// <param name="column_">カラム名(データ項目以外なし)</param>
        /// <param name="dm_">データマネージャ</param>
        /// <param name="isGokei_"></param>
        /// <returns></returns>
        private static bool ZeroKyotsu(string column_, DataManager dm_, bool isGokei_)
        {
            // True when CKYOTU_T_3_1_2 is 0, 3 or 4; C17, C20 and C23 below branch on it.
            bool isNotSenteisa_ = (dm_["CKYOTU_T_3_1_2"].I == 0 || dm_["CKYOTU_T_3_1_2"].I == 3 || dm_["CKYOTU_T_3_1_2"].I == 4);
            // 地法　課税対象金額
            switch (column_)
            {
                // C3, C4 and C6 print zero on every row, total or not, whenever CKYOTU_T_13_1_1 is
                // 0.
                case "C3":
                case "C4":
                case "C6":
                    return (dm_["CKYOTU_T_13_1_1"].I == 0);

                // C16 and C18 print zero only on total rows, and only when CKYOTU_T_6_1_1 is not
                // the name of JigyozeiKubun.外形標準課税法人.
                case "C16":
                case "C18":
                    if (dm_["CKYOTU_T_13_1_1"].I == 0 && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString()) == false)
                        return isGokei_;
                    return false;

                // 所得割　課税標準額
                case "C17":
                    // The else binds to the innermost if, so a non-total row falls through to
                    // false. On a total row, the result is true when CKYOTU_T_3_1_2 is outside 0,
                    // 3 and 4, and otherwise depends on CKKISO_T_1_1_6 being "該当".
                    if (dm_["CKYOTU_T_13_1_1"].I == 0 && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString()) == false)
                        if (isGokei_)
                            if (!isNotSenteisa_)
                                return true;
                            else
                                return dm_["CKKISO_T_1_1_6"].S == "該当";
                    return false;

                // 外形税標準額
                case "C19":
                case "C21":
                case "C22":
                case "C24":
                    // The mirror of C16 and C18: these print zero on total rows only when
                    // CKYOTU_T_6_1_1 does equal the 外形標準課税法人 name.
                    if (dm_["CKYOTU_T_13_1_1"].I == 0 && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString()))
                        return isGokei_;
                    return false;

                // 課税標準額
                case "C20":
                case "C23":
                    // Same nesting as C17, but under the 外形標準課税法人 condition instead of its
                    // negation.
                    if (dm_["CKYOTU_T_13_1_1"].I == 0 && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString()))
                        if (isGokei_)
                            if (!isNotSenteisa_)
                                return true;
                            else
                                return dm_["CKKISO_T_1_1_6"].S == "該当";
                    return false;

                // 税率
                case "C25":
                    // C25 ignores the row kind and needs CKYOTU_T_13_1_1 to be 0 and
                    // CKYOTU_T_13_1_2 to be 1.
                    return dm_["CKYOTU_T_13_1_1"].I == 0 && dm_["CKYOTU_T_13_1_2"].I == 1;

                // 納めるべき税額
                case "C26":
                    // C26 uses the C25 condition but limits it to total rows.
                    if (dm_["CKYOTU_T_13_1_1"].I == 0 && dm_["CKYOTU_T_13_1_2"].I == 1)
                        return isGokei_;
                    return false;


            }
            return false;
        }

        #endregion

        #region 帳票印字条件
        /// <summary>
        /// 帳票印字条件（均等割・法人税割（共通分）計、（共通分）計共通）
        /// </summary>
        /// <param name="outrec_"></param>
        /// <param name="dm_"></param>
        /// <param name="recno_"></param>
        private static void JyokenPrintKyotsu(ref OutRecClass outrec_, DataManager dm_, int recno_)
        {
            // The switch is on the full field name rather than the column, so only these exact
            // names get special handling.
            switch (outrec_.FieldName.ToString())
            {
                case "C10003_D_1_C1":
                case "C10003_D_1_C2":
                    // Labels containing "計》" are centered.
                    if (outrec_.Text[0].IndexOf("計》") != -1)
                        outrec_.Position.Alignment = StringAlignment.Center;
                    break;

                case "C10003_D_1_C6":
                case "C10003_T_2_1_1":
                    // When CKYOTU_T_3_1_2 is 2, these fields use a 1.7 mm regular font in the
                    // current font family.
                    if (dm_["CKYOTU_T_3_1_2"].I == 2)
                        outrec_.Font = new Font(outrec_.Font.FontFamily, 1.7f, FontStyle.Regular, GraphicsUnit.Millimeter);
                    break;

                default:
                    // 切り捨て単位に千単位のみが入るため
                    if (outrec_.OutFormat.切捨単位.Equals(1000))
                    {
                        // For example, "12" becomes "12,"; empty text gets nothing appended.
                        outrec_.Text[0] = outrec_.Text[0] + (string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : ",");
                    }
                    break;

            }

            #region 非製造業
            // Runs after the switch and assigns IsPrint outright, so it can also show a record
            // hidden earlier. "非製造業" fields show when CKYOTU_T_3_1_2 is 0, 3 or 4.
            if (outrec_.Jyoken.個別判定要素.Equals("非製造業"))
            {
                outrec_.IsPrint = dm_["CKYOTU_T_3_1_2"].I == 0 || dm_["CKYOTU_T_3_1_2"].I == 3 || dm_["CKYOTU_T_3_1_2"].I == 4;
            }
            #endregion
            #region 製造業
            else if (outrec_.Jyoken.個別判定要素.Equals("製造業"))
            {
                // "製造業" fields show when CKYOTU_T_3_1_2 is 1 or 2. Together the two tags cover 0
                // to 4, and any other value hides both.
                outrec_.IsPrint = dm_["CKYOTU_T_3_1_2"].I == 1 || dm_["CKYOTU_T_3_1_2"].I == 2;
            }
            #endregion

        }
        #endregion

        #region 印字用メソッド

        private class DrawC10003 : HojinDrawClass
        {
            public DrawC10003(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.DataRows = new DataRow[1][];

                // Seven or fewer rows print directly in VIEWIDX order; with more, the main sheet
                // gets a single placeholder row instead.
                if (PrintC10003._RowsCount <= PrintC10003._row)
                {
                    this.DataRows[0] = dm_.T.Tables["C100031"].Select(string.Empty, "VIEWIDX");
                }
                else
                {
                    DataTable dt_ = new DataTable();

                    // Clone copies only the schema, so the placeholder row has the table's columns
                    // but none of its rows.
                    dt_ = dm_.T.Tables["C100031"].Clone();
                    DataRow dr_ = dt_.NewRow();
                    dr_["C1"] = string.Empty;
                    dr_["C2"] = "《 別　紙　明　細 》";
                    // C3 through C26 get decimal zero, except C5, which gets an empty string.
                    for (int j_ = 3; j_ <= 26; j_++)
                    {
                        if (j_ != 5)
                        {
                            dr_["C" + j_.ToString()] = 0m;
                        }
                        else
                        {
                            dr_["C" + j_.ToString()] = string.Empty;
                        }
                    }

                    dt_.Rows.Add(dr_);
                    this.DataRows[0] = dt_.Select();
                }

                // ** Delegates Read In ** //
                // C->S
                this.onJyokenZero += new DrawClass.JyokenZero(Zero);
                this.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);

            }

            #region ゼロ印字条件
            /// <summary>
            /// ゼロ印字条件
            /// </summary>
            /// <param name="fieldname_">カラム名(データ項目以外なし)</param>
            /// <param name="dm_">データマネージャ</param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                if (fieldname_._データ種類 == DataKind.v明細 && (recno_ < PrintC10003._RowsCount))
                {

                    int v = dm_["CKYOTU_T_3_1_2"].I;

                    // The total label is looked for in C1 when CKYOTU_T_3_1_2 is 0, 3 or 4, and in
                    // C2 otherwise.
                    string srhC1C2 = v.Equals(0) || v.Equals(3) || v.Equals(4) ? "C1" : "C2";

                    // A row counts as a total when that column contains "計》".
                    bool isGokei_ = this.DataRows[0][recno_][srhC1C2].ToString().IndexOf("計》") != -1;
                    // With more than seven rows, the main sheet holds only the placeholder, so no
                    // detail zero prints here.
                    return ((PrintC10003._RowsCount <= PrintC10003._row) && PrintC10003.ZeroKyotsu(fieldname_.Column, dm_, isGokei_));

                }
                else
                {
                    switch (fieldname_.ToString())
                    {
                        // Outside detail rows, only C10003_T_1_2_2 has a zero rule: it prints zero
                        // when CKYOTU_T_13_1_2 is 1.
                        case "C10003_T_1_2_2":
                            if (dm_["CKYOTU_T_13_1_2"].I == 1)
                                return true;
                            break;

                    }

                    return false;
                }
            }
            #endregion

            #region 帳票印字条件
            /// <summary>
            /// 帳票印字条件
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // The main sheet adds no rules beyond the shared ones.
                JyokenPrintKyotsu(ref outrec_, dm_, recno_);
            }
            #endregion

        }

        private class DrawC10003_1 : HojinDrawClass
        {
            public DrawC10003_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.DataRows = new DataRow[1][];
                // The detail sheet takes the real rows, ordered by VIEWIDX, with no placeholder.
                this.DataRows[0] = dm_.T.Tables["C100031"].Select(string.Empty, "VIEWIDX");
                // Ceiling division: 20 rows give (20 + 13) / 14 = 2 pages.
                this.MaxPageNo = (_RowsCount + _rowJiyo - 1) / _rowJiyo;
                // ** Delegates Read In ** //
                // C->S
                this.onJyokenZero += new DrawClass.JyokenZero(Zero);
                this.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);

            }


            #region ゼロ印字条件
            /// <summary>
            /// ゼロ印字条件
            /// </summary>
            /// <param name="fieldname_">カラム名(データ項目以外なし)</param>
            /// <param name="dm_">データマネージャ</param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                if (fieldname_._データ種類 == DataKind.v明細 && (recno_ < PrintC10003._RowsCount))
                {
                    int v = dm_["CKYOTU_T_3_1_2"].I;
                    string srhC1C2 = v.Equals(0) || v.Equals(3) || v.Equals(4) ? "C1" : "C2";

                    bool isGokei_ = this.DataRows[0][recno_][srhC1C2].ToString().IndexOf("計》") != -1;
                    // No seven-row limit applies here, because the outer constructor creates this
                    // class only when the rows exceed seven.
                    return PrintC10003.ZeroKyotsu(fieldname_.Column, dm_, isGokei_);

                }
                return false;
            }
            #endregion

            #region 帳票印字条件
            /// <summary>
            /// 帳票印字条件（均等割・法人税割（共通分）計、（共通分）計共通）
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // The shared rules run first; the checks below can only hide records that are
                // still printable.
                JyokenPrintKyotsu(ref outrec_, dm_, recno_);

                // 1頁目と最終頁以外条件
                if (outrec_.IsPrint)
                {
                    switch (outrec_.FieldName._データ種類)
                    {
                        case DataKind.v追加行:
                            return;
                        case DataKind.v明細:
                            // Detail lines print only while the row count exceeds seven; the
                            // record number is not compared with the count here.
                            outrec_.IsPrint = (PrintC10003._row < PrintC10003._RowsCount);
                            return;
                        case DataKind.v計算式データ:
                            switch (outrec_.FieldName.ToString())
                            {
                                // These four fields print on every page; every other formula field
                                // prints only on the last page.
                                case "K01000_T_1_1_60":
                                case "K01000_T_1_1_61":
                                case "C10003_T_1_3_2":
                                case "C10003_T_1_3_3":
                                    break;
                                default:
                                    outrec_.IsPrint = (this.CurPageNo == this.MaxPageNo);
                                    break;

                            }
                            break;

                    }
                }
            }
            #endregion
        }
        #endregion
    }
}
