/*
 * Prints table C100021 on two sheets. With up to seven rows, the main sheet lists every row. With
 * more rows, the main sheet carries one marker row and a detail sheet pages the full table
 * fourteen rows at a time. The outer constructor stores the row count in a static field before it
 * builds the draw classes. The nested draw class reads that count in its constructor and in both
 * delegates. Zero decides, per column, when a zero prints, and JyokenPrint adjusts alignment,
 * font, separators and visibility of each output record.
 */
using System;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win.UltraWinGrid;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    class PrintC10002 : PrintClass
    {

        /// <summary>
        /// Most rows the main sheet lists itself; any count above this moves the rows to the detail
        /// sheet.
        /// </summary>
        private static readonly int _row = 7;
        /// <summary>
        /// Rows per detail page, used to derive MaxPageNo.
        /// </summary>
        private static readonly int _rowJiyo = 14;
        /// <summary>
        /// Static, so it holds the count from the latest constructor call and is shared by every
        /// draw instance.
        /// </summary>
        private static int _RowsCount;
        public PrintC10002(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Counted before any draw class is built, because DrawC10002's constructor branches on
            // it.
            _RowsCount = PrintUtility.RecordCount(dm_.T.Tables["C100021"], string.Empty);
            this.DrawClasses.Add(new DrawC10002(id_, PrintHojin.PRINTDATADLL, dm_));
            // With eight or more rows, a second instance with "_1" appended to the id is added as
            // the detail sheet.
            if (_RowsCount > _row)
                this.DrawClasses.Add(new DrawC10002(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawC10002 : HojinDrawClass
        {
            public DrawC10002(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.DataRows = new DataRow[1][];
                string tableName = "C100021";
                // The id length picks the role: an id of six characters or fewer builds the main
                // sheet, and a longer one, such as an id with "_1" appended, builds the detail
                // sheet.
                if (id_.Length <= 6)
                {
                    if (PrintC10002._RowsCount <= PrintC10002._row)
                    {
                        this.DataRows[0] = dm_.T.Tables[tableName].Select(string.Empty, "VIEWIDX");
                    }
                    else
                    {
                        DataTable dt_ = new DataTable();

                        // Clone copies only the schema, so the marker row gets the source table's
                        // columns and types but none of its rows.
                        dt_ = dm_.T.Tables[tableName].Clone();
                        DataRow dr_ = dt_.NewRow();
                        dr_["C2"] = string.Empty;
                        // C4 = -1 marks this row as the marker, and Zero returns false for it.
                        dr_["C4"] = -1;
                        dr_["C5"] = "＜ 別　紙　明　細 ＞";
                        // C6 through C21 get decimal zero so the marker row's amount columns hold
                        // a value rather than DBNull.
                        for (int j_ = 6; j_ <= 21; j_++)
                        {

                            dr_["C" + j_.ToString()] = 0m;
                          
                        }

                        dt_.Rows.Add(dr_);
                        this.DataRows[0] = dt_.Select();
                    }
                }
                else
                {
                    // 明細
                    this.DataRows[0] = dm_.T.Tables[tableName].Select(string.Empty, "VIEWIDX");
                    // Ceiling division: 15 rows give (15 + 13) / 14 = 2 pages, and 14 rows give 27
                    // / 14 = 1.
                    this.MaxPageNo = (_RowsCount + _rowJiyo - 1) / _rowJiyo;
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
                // Only detail fields of existing record numbers can print zero; every other field
                // returns false.
                if (fieldname_._データ種類 != DataKind.v明細 || recno_ >= PrintC10002._RowsCount)
                    return false;
                if (this.DataRows[0][recno_]["C4"].Equals(-1))
                    return false;

                // C4 = 2 identifies a total row, which most column rules below require.
                bool isGokei_ = (this.DataRows[0][recno_]["C4"].Equals(2));

                int j_;
                j_ = int.TryParse(this.DataRows[0][recno_]["C3"].ToString(), out j_) ? j_ : -1;
                // Keeps the last three digits of a positive C3: 2000 gives 0 and 1199 gives 199. A
                // zero, negative or non-numeric C3 gives -1, which matches none of the checks
                // below.
                int decimalHint = j_ > 0 ? j_ % 1000 : -1;

                switch (fieldname_.Column)
                {
                    // 均等割
                    case "C6":
                        // C6 needs no total row: it prints zero on any detail row unless
                        // CKYOTU_T_13_1_2 is 1.
                        return dm_["CKYOTU_T_13_1_2"].I != 1;

                    case "C15":
                        if (dm_["CKYOTU_T_13_1_2"].I != 1 && (dm_["CKYOTU_T_3_1_2"].I.Equals(0) || dm_["CKYOTU_T_3_1_2"].I.Equals(3) || dm_["CKYOTU_T_3_1_2"].I.Equals(4)))
                            return true;

                        return false;
                    // 地法　課税対象金額
                    case "C10":
                        // True only for a total row whose C3 ends in 000, with neither
                        // CKYOTU_T_13_1_2 nor CKYOTU_T_10_1_1 equal to 1.
                        return (dm_["CKYOTU_T_13_1_2"].I != 1 &&
                                 isGokei_ &&
                                 decimalHint.Equals(0) &&
                                 !dm_["CKYOTU_T_10_1_1"].I.Equals(1));

                    case "C11":
                    case "C12":
                        // Same as C10, plus CKYOTU_T_6_1_1 must equal the name of
                        // JigyozeiKubun.外形標準課税法人.
                        if (dm_["CKYOTU_T_13_1_2"].I != 1 &&
                        isGokei_ &&
                        decimalHint.Equals(0) &&
                        !dm_["CKYOTU_T_10_1_1"].I.Equals(1) &&
                        dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString()))
                     return true;

                        return false;
                    case "C19":
                        // Like C10 but also needs CKKISO_T_1_1_6 to be "該当"; the inner test then
                        // gives true only when CKYOTU_T_3_1_2 is 0, 3 or 4.
                        if (dm_["CKYOTU_T_13_1_2"].I != 1 &&
                       isGokei_ &&
                       decimalHint.Equals(0) &&
                       dm_["CKKISO_T_1_1_6"].S == "該当" &&
                       !dm_["CKYOTU_T_10_1_1"].I.Equals(1))
                        {
                            if (!dm_["CKYOTU_T_3_1_2"].I.Equals(0) && !dm_["CKYOTU_T_3_1_2"].I.Equals(3) && !dm_["CKYOTU_T_3_1_2"].I.Equals(4))
                                return false;
                            else
                                return true;

                        }
                        return false;

                    case "C20":
                    case "C21":
                        // The C19 conditions plus the same JigyozeiKubun check as C11 and C12.
                        if (dm_["CKYOTU_T_13_1_2"].I != 1 &&
                        isGokei_ &&
                        decimalHint.Equals(0) &&
                        dm_["CKKISO_T_1_1_6"].S == "該当" &&
                        !dm_["CKYOTU_T_10_1_1"].I.Equals(1) &&
                        dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString()))
                        {
                            if (!dm_["CKYOTU_T_3_1_2"].I.Equals(0) && !dm_["CKYOTU_T_3_1_2"].I.Equals(3) && !dm_["CKYOTU_T_3_1_2"].I.Equals(4))
                                return false;
                            else
                                return true;

                        }
                        return false;

                    // 法人税割　課税標準額
                    case "C13":
                        return dm_["CKYOTU_T_13_1_2"].I != 1;

                    // 納めるべき額
                    case "C14":
                        // Unlike the other total-row rules, C14 also accepts C3 ending in 199 or
                        // 999, and it ignores CKYOTU_T_10_1_1.
                        return (dm_["CKYOTU_T_13_1_2"].I != 1 &&
                                 isGokei_ &&
                                 ((decimalHint.Equals(0) ||
                                  decimalHint.Equals(199) ||
                                  decimalHint.Equals(999))));
                }

                return false;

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
                // Records already hidden stay hidden and are not restyled.
                if (!outrec_.IsPrint)
                    return;
                switch (outrec_.FieldName._データ種類)
                {
                    case DataKind.v追加行:
                        return;
                    case DataKind.v明細:
                        switch (outrec_.FieldName.Column)
                        {
                            case "C5":
                                if (this.DataRows[0][recno_]["C4"].Equals(2))
                                {
                                    outrec_.Position.Alignment = StringAlignment.Center;
                                }
                                break;
                            case "C6":
                            case "C15":
                                // When CKYOTU_T_3_1_2 is 2, these columns use a 1.7 mm regular
                                // font in the current font family.
                                if (dm_["CKYOTU_T_3_1_2"].I == 2)
                                {
                                    outrec_.Font = new Font(outrec_.Font.FontFamily, 1.7f, FontStyle.Regular, GraphicsUnit.Millimeter);
                                }
                                break;
                            default:
                                break;
                        }

                        // Detail lines past the last record, such as empty slots on a page, are
                        // hidden.
                        outrec_.IsPrint = recno_ < PrintC10002._RowsCount;
                        return;
                    case DataKind.v計算式データ:
                        switch (outrec_.FieldName.ToString())
                        {
                            case ("CKYOTU_T_3_1_2"):
                                // Prints only when the field's integer value, as text, equals
                                // 個別判定要素; for example, value 3 matches "3".
                                outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].I.ToString().Equals(outrec_.Jyoken.個別判定要素);
                                break;
                            case ("C10002_T_2_1_1"):
                            case ("C10002_T_2_1_2"):
                                if (dm_["CKYOTU_T_3_1_2"].I == 2)
                                {
                                    outrec_.Font = new Font(outrec_.Font.FontFamily, 1.7f, FontStyle.Regular, GraphicsUnit.Millimeter);
                                }
                                break;
                        }

                        // Fields truncated to thousands get a trailing comma when their text is
                        // non-empty, so "12" becomes "12,".
                        if (outrec_.OutFormat.切捨単位.Equals(1000))
                        {
                            outrec_.Text[0] = outrec_.Text[0] + (string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : ",");
                        }
                        else if (outrec_.Jyoken.個別判定要素.Equals("合計"))
                        {
                            // Fields tagged "合計" print only on the last page. Because of the else,
                            // fields truncated to thousands skip this check.
                            outrec_.IsPrint = (this.CurPageNo == this.MaxPageNo);
                        }
                        return;
                }

            }
            #endregion

        }
    }
}
