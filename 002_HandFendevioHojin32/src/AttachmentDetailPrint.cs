/*
 * Lays out a detail form from the rows of table C100051. The constructor counts those rows into
 * the static _RowsCount and always adds one draw class for the main sheet. When there are more
 * than seven rows, it adds a second draw class whose id has "_1" appended. With seven rows or
 * fewer, the main sheet prints the rows themselves; with more, it prints one placeholder row and
 * the "_1" sheet prints every row, fourteen per page. Each draw class registers Zero on
 * onJyokenZero and JyokenPrint on onJudgeJyoken, which decide zero printing, visibility, alignment
 * and font per field and record. Because _RowsCount is static, every draw class reads the count
 * set by the most recent constructor call.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Drawing;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表十五(五)・十五(六)の汎用プリント登録クラスです。
    /// </summary>
    class AttachmentDetailPrint : PrintClass
    {
        /// <summary>
        /// Rows that fit on the main sheet; a row count above this switches the main sheet to the
        /// placeholder row and adds the "_1" sheet.
        /// </summary>
        private static readonly int _row = 7;
        /// <summary>
        /// Rows per page on the "_1" sheet, used only for its MaxPageNo calculation.
        /// </summary>
        private static readonly int _rowJiyo = 14;
        /// <summary>
        /// Static and shared by both draw classes, whose constructors and handlers read it; each
        /// new AttachmentDetailPrint overwrites it.
        /// </summary>
        private static int _RowsCount;

        public AttachmentDetailPrint(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Must run before the draw classes are created below, because their constructors
            // branch on _RowsCount.
            _RowsCount = PrintUtility.RecordCount(dm_.T.Tables["C100051"], "");

            drawClasses.Add(new AttachmentDetailDraw(id_, PrintHojin.PRINTDATADLL, dm_));
            // Example: 7 rows gives one draw class, 8 rows gives two.
            if (_RowsCount > _row)
            {
                drawClasses.Add(new AttachmentDetailDraw((id_ + "_1"), PrintHojin.PRINTDATADLL, dm_));
            }
        }

        /// <summary>
        /// Drawクラスです。
        /// </summary>
        private class AttachmentDetailDraw : HojinDrawClass
        {

            /// <summary>
            /// Picks the rows to print depending on whether this is the main sheet or the "_1"
            /// sheet, then hooks the two handlers.
            /// </summary>
            public AttachmentDetailDraw(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                //DataManagerの保持・・・DataRow単位
                this.DataRows = new DataRow[1][];
                // Ids of six characters or fewer take the main-sheet path; an id longer than six
                // characters, such as one with "_1" appended to a longer base, takes the else
                // branch.
                string tblName = "C100051";
                // 集約欄
                // ループ判定
                if (id_.Length <= 6)
                {
                    // 集約欄出力はしない
                    if (AttachmentDetailPrint._RowsCount <= AttachmentDetailPrint._row)
                    {
                        // All rows ordered by VIEWIDX print directly on the main sheet.
                        this.DataRows[0] = dm_.T.Tables[tblName].Select("", "VIEWIDX");
                    }
                    else
                    {
                        // 集約欄出力
                        DataTable dt = new DataTable();
                        // Clone copies only the column structure, so the placeholder row has the
                        // same columns as C100051 but the source table gains no row.
                        dt = dm_.T.Tables[tblName].Clone();
                        DataRow dr = dt.NewRow();
                        dr["C2"]  = "";
                        // C4 of -1 marks the placeholder; Zero returns false as soon as it sees
                        // this value.
                        dr["C4"]  = -1;
                        dr["C5"]  = "＜ 別　紙　明　細 ＞";
                        // Fills amount columns C6 through C21 with decimal zero so the placeholder
                        // has a value in each.
                        for (int i = 6; i <= 21; i++)
                        {
                            dr[string.Format("C{0}", i)] = 0m;
                        }
                        dt.Rows.Add(dr);
                        this.DataRows[0] = dt.Select();
                    }
                }
                else
                {
                    // 集約欄
                    this.DataRows[0] = dm_.T.Tables[tblName].Select("", "VIEWIDX");
                    // Ceiling division by fourteen: 30 rows gives (30 + 13) / 14 = 3 pages, and 28
                    // rows gives exactly 2.
                    this.MaxPageNo = (AttachmentDetailPrint._RowsCount + AttachmentDetailPrint._rowJiyo - 1) / AttachmentDetailPrint._rowJiyo;
                }

                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// ゼロ印字を判定します。
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // bMinus, iView and iViewFuri are only set inside the first branch, where the
                // per-column rules use them.
                bool bMinus;
                int iView;
                int iViewFuri; //表示順
                // Column rules apply only to form-original fields whose record number is below the
                // real row count; every other field goes to the switch further down.
                if (fieldname_._データ種類 == DataKind.帳票オリジナル項目
                    && recno_ < AttachmentDetailPrint._RowsCount)
                {
                    if (this.DataRows[0][recno_]["C4"].Equals(-1))
                    {
                        return false;
                    }
                    // Rows whose C4 equals 2 are treated as minus rows; several columns need this
                    // before they return true.
                    bMinus = this.DataRows[0][recno_]["C4"].Equals(2);

                    // TryParse leaves iView at 0 for text that cannot be parsed, so that case ends
                    // up as -1 below.
                    int.TryParse(this.DataRows[0][recno_]["C3"].ToString(), out iView);
                    // Keeps the last three digits of a positive C3; for example C3 "2199" gives
                    // 199, while zero, negative or unparsable input gives -1.
                    iViewFuri = iView > 0 ? iView % 1000 : -1;
                    // Every column rule needs CKYOTU_T_13_1_1 to be 0; an unlisted column returns
                    // false.
                    switch (fieldname_.Column)
                    {
                        case "C6":
                            // 単体
                            return dm_["CKYOTU_T_13_1_1"].I == 0;

                        case "C15":
                            // C15 additionally needs unit code CKYOTU_T_3_1_2 to be 0, 3 or 4.
                            return dm_["CKYOTU_T_13_1_1"].I == 0
                                && (dm_["CKYOTU_T_3_1_2"].I == 0 || dm_["CKYOTU_T_3_1_2"].I == 3 || dm_["CKYOTU_T_3_1_2"].I == 4);

                        case "C10":
                            // C10 and the pair C11/C12 split on whether CKYOTU_T_6_1_1 equals the
                            // name of JigyozeiKubun.外形標準課税法人: C10 when it does not, C11 and C12
                            // when it does.
                            return dm_["CKYOTU_T_13_1_1"].I == 0 && bMinus && iViewFuri.Equals(0)
                                && !dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString());

                        case "C11":
                        case "C12":
                            return dm_["CKYOTU_T_13_1_1"].I == 0 && bMinus && iViewFuri.Equals(0)
                                && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString());

                        case "C19":
                            // C19 and the pair C20/C21 follow the same split, and also need
                            // CKKISO_T_1_1_6 to read "該当" and the unit code to be 0, 3 or 4.
                            return dm_["CKYOTU_T_13_1_1"].I == 0 && bMinus && iViewFuri.Equals(0)
                                && dm_["CKKISO_T_1_1_6"].S == "該当"
                                && !dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString())
                                && (dm_["CKYOTU_T_3_1_2"].I == 0 || dm_["CKYOTU_T_3_1_2"].I == 3 || dm_["CKYOTU_T_3_1_2"].I == 4);

                        case "C20":
                        case "C21":
                            return dm_["CKYOTU_T_13_1_1"].I == 0 && bMinus && iViewFuri.Equals(0)
                                && dm_["CKKISO_T_1_1_6"].S == "該当"
                                && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString())
                                && (dm_["CKYOTU_T_3_1_2"].I == 0 || dm_["CKYOTU_T_3_1_2"].I == 3 || dm_["CKYOTU_T_3_1_2"].I == 4);

                        case "C13":
                            // C13 and C14 key on CKYOTU_T_13_1_2 being 1 rather than on the tax
                            // category.
                            return dm_["CKYOTU_T_13_1_1"].I == 0 && dm_["CKYOTU_T_13_1_2"].I == 1;

                        case "C14":
                            // C14 accepts the three-digit suffixes 0, 199 or 999 rather than only
                            // 0.
                            return dm_["CKYOTU_T_13_1_1"].I == 0 && dm_["CKYOTU_T_13_1_2"].I == 1
                                && bMinus && (iViewFuri.Equals(0) || iViewFuri.Equals(199) || iViewFuri.Equals(999));
                    }
                    return false;
                }
                // Outside the column rules, only field C10005_T_1_2_2 can return true, when
                // CKYOTU_T_13_1_2 is 1.
                switch (fieldname_.ToString())
                {
                    case "C10005_T_1_2_2":
                        return ((DataManager)dm_)["CKYOTU_T_13_1_2"].I == 1;
                }
                return false;
            }

            /// <summary>
            /// 帳票判定
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Only fields already marked for printing are adjusted; hidden fields stay hidden.
                if (outrec_.IsPrint)
                {
                    switch (outrec_.FieldName._データ種類)
                    {
                        case DataKind.定数:
                            break;

                        case DataKind.帳票オリジナル項目:
                            switch (outrec_.FieldName.Column)
                            {
                                case "C5":
                                    // Minus rows (C4 of 2) print their C5 text centred.
                                    if (this.DataRows[0][recno_]["C4"].Equals(2))
                                    {
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                    }
                                    break;
                                case "C6":
                                case "C15":
                                    // 金額に対して単位が百万のとき
                                    if (((DataManager)dm_)["CKYOTU_T_3_1_2"].I == 2)
                                    {
                                        // Keeps the existing font family and only shrinks the size
                                        // to 1.7 mm.
                                        outrec_.Font = new Font(outrec_.Font.FontFamily, 1.7f, FontStyle.Regular, GraphicsUnit.Millimeter);
                                    }
                                    break;
                            }
                            // Records at or beyond the real row count are hidden, whatever the
                            // alignment and font steps did.
                            outrec_.IsPrint = (recno_ < AttachmentDetailPrint._RowsCount) ? true : false;

                            break;

                        case DataKind.汎用帳票項目:
                            switch (outrec_.FieldName.ToString())
                            {
                                case "CKYOTU_T_3_1_2":
                                    // Prints only the variant whose 個別判定要素 text equals the unit
                                    // code, so code 2 shows only the variant marked "2".
                                    outrec_.IsPrint = (dm_[outrec_.FieldName.ToString()].I.ToString().Equals(outrec_.Jyoken.個別判定要素)) ? true : false;
                                    break;
                                case "C10005_T_2_1_1":
                                case "C10005_T_2_1_2":
                                    // 金額に対して単位が百万のとき
                                    if (((DataManager)dm_)["CKYOTU_T_3_1_2"].I == 2)
                                    {
                                        outrec_.Font = new Font(outrec_.Font.FontFamily, 1.7f, FontStyle.Regular, GraphicsUnit.Millimeter);
                                    }
                                    break;
                            }
                            // 端数印字
                            if (outrec_.OutFormat.切捨単位.Equals(1000))
                            {
                                // With a 1000 truncation unit, a comma is appended to non-empty
                                // text: "123" becomes "123,", and empty text stays empty.
                                outrec_.Text[0] += (string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : ",");
                            }
                            else if (outrec_.Jyoken.個別判定要素.Equals("合計"))
                            {
                                outrec_.IsPrint = (this.CurPageNo == this.MaxPageNo) ? true : false;
                            }
                            break;
                    }
                }
            }
        }
    }
}
