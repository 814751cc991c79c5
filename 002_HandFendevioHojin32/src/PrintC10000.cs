/*
 * Builds the print job for form C10000 from the rows of table C100001, choosing between a main
 * sheet alone and a main sheet plus a continuation sheet. The constructor counts the rows into the
 * static _RowsCount and registers DrawC10000, adding DrawC10000_1 when the count exceeds seven.
 * Each draw class wires a zero-condition callback that defers to ZeroKyotsu and a print-condition
 * callback that defers to JyokenPrintKyotsu, and the continuation sheet adds page and field-kind
 * rules of its own. Because _RowsCount is static, it holds the count from the most recently
 * constructed instance, and both draw classes read it at print time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using Print = Hand.Fendevio.Lambda.Print;
using PrintUtility = Hand.Fendevio.Lambda.Print.PrintUtility;

namespace Hand.Fendevio.Hojin32
{
    class PrintC10000 : Hand.Fendevio.Lambda.Print.PrintClass
    {
        /// <summary>１ページの行数</summary>
        private static readonly int _row = 7;
        /// <summary>１ページの行数</summary>
        private static readonly int _rowJiyo = 14;
        /// <summary>
        /// Row count of C100001, written by each constructor and read by both nested draw classes.
        /// </summary>
        private static int _RowsCount = 0;

        public PrintC10000(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            // The count must be taken before the draw classes are created, because their
            // constructors branch on it.
            _RowsCount = PrintUtility.RecordCount(dm_.T.Tables["C100001"], string.Empty);
            DrawClasses.Add(new DrawC10000("C10000", PrintHojin.PRINTDATADLL, dm_));
            // With eight or more rows the continuation sheet is added; exactly seven rows print on
            // the main sheet only.
            if (_RowsCount > _row)
            {
                DrawClasses.Add(new DrawC10000_1("C10000_1", PrintHojin.PRINTDATADLL, dm_));
            }
        }

        /// <summary>
        /// Gives, per column, the value the Zero callbacks return; any column not listed gives
        /// false.
        /// </summary>
        private static bool ZeroKyotsu(string column_, Hand.Fendevio.Lambda.DataManager dm_, Boolean isGokei_)
        {
            // True for CKYOTU_T_3_1_2 values 0, 3 or 4, the same grouping the callbacks use to
            // pick C1 and the "非製造業" rule uses.
            bool ishikiX = dm_["CKYOTU_T_3_1_2"].I == 0 || dm_["CKYOTU_T_3_1_2"].I == 3 || dm_["CKYOTU_T_3_1_2"].I == 4;
            switch (column_)
            {
                case "C3": //勘定科目
                case "C4": //科目コード
                case "C6": //内容明細
                    return (dm_["CKYOTU_T_13_1_2"].I != 1);
                case "C16": //租税公課計
                case "C18": //租税公課※計
                    return (dm_["CKYOTU_T_13_1_2"].I != 1 && dm_["CKYOTU_T_10_1_1"].I != 1)
                        && isGokei_;
                // Same as C16, but when ishikiX holds it also needs CKKISO_T_1_1_6 to equal "該当".
                case "C17": //準備・積立金計
                    return (dm_["CKYOTU_T_13_1_2"].I != 1 && dm_["CKYOTU_T_10_1_1"].I != 1)
                        && isGokei_ && (!ishikiX || dm_["CKKISO_T_1_1_6"].S == "該当");
                case "C19": //加算金
                case "C21": //政府の保証料
                case "C22": //均等割額
                case "C24": //繰入額
                    // Also needs CKYOTU_T_6_1_1 to match the enum name of JigyozeiKubun.外形標準課税法人,
                    // compared as a string.
                    return (dm_["CKYOTU_T_13_1_2"].I != 1 && dm_["CKYOTU_T_10_1_1"].I != 1)
                        && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString()) && isGokei_;
                case "C20":  //所得割額計
                case "C23": // 控除額計
                    return (dm_["CKYOTU_T_13_1_2"].I != 1 && dm_["CKYOTU_T_10_1_1"].I != 1)
                        && dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString()) && isGokei_ && (!ishikiX || dm_["CKKISO_T_1_1_6"].S == "該当");
                case "C25": //損金不算入
                    // Unlike the total columns, C25 does not depend on isGokei_.
                    return !(dm_["CKYOTU_T_13_1_2"].I == 1);
                case "C26":
                    return (dm_["CKYOTU_T_13_1_2"].I != 1)
                        && isGokei_;
                default:
                    break;
            }
            return false;
        }

        private class DrawC10000 : HojinDrawClass
        {
            public DrawC10000(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {

                // One data block, whose rows the callbacks index by recno_.
                DataRows = new DataRow[1][];
                if (_RowsCount <= _row)
                {
                    DataRows[0] = dm_.T.Tables["C100001"].Select(string.Empty, "VIEWIDX");
                }
                else
                {
                    // When the rows do not fit, the main sheet shows one placeholder row instead:
                    // a copy of the table schema with the label in C2, empty C1 and C5, and 0m in
                    // C3 through C26 apart from C5.
                    System.Data.DataTable dt_Jiyo = new System.Data.DataTable();

                    dt_Jiyo = dm_.T.Tables["C100001"].Clone();
                    System.Data.DataRow dr_Jiyo = dt_Jiyo.NewRow();

                    dr_Jiyo["C1"] = string.Empty;
                    dr_Jiyo["C2"] = "《 別　紙　明　細 》";
                    for (int i = 3; i <= 26; i++)
                    {
                        if (i == 5)
                        {
                            dr_Jiyo[string.Format("C{0}", i)] = string.Empty;
                        }
                        else
                        {
                            dr_Jiyo[string.Format("C{0}", i)] = 0m;
                        }
                    }
                    dt_Jiyo.Rows.Add(dr_Jiyo);
                    DataRows[0] = dt_Jiyo.Select();
                }
                // The handlers are attached after DataRows is filled, because they read it by
                // record number.
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            private bool Zero(Print.FieldNameClass fieldname_, Lambda.DataManager dm_, Int32 recno_)
            {
                // Only variable fields on rows within the counted range are tested; everything
                // else gives false.
                if (fieldname_._データ種類 == Print.DataKind.Variable && recno_ < _RowsCount)
                {
                    string column;
                    // The label that marks totals sits in C1 for CKYOTU_T_3_1_2 values 0, 3 or 4
                    // and in C2 otherwise.
                    if (dm_["CKYOTU_T_3_1_2"].I.Equals(0) ||
                        dm_["CKYOTU_T_3_1_2"].I.Equals(3) ||
                        dm_["CKYOTU_T_3_1_2"].I.Equals(4))
                    {
                        column = "C1";
                    }
                    else
                    {
                        column = "C2";
                    }
                    // A row is a total when its label contains "計》"; for example "《合計》" gives
                    // true.
                    var isGokei = !(this.DataRows[0][recno_][column].ToString().IndexOf("計》") == -1);
                    // On the main sheet the zero-condition holds only when all rows fit there; in
                    // the placeholder case it is false.
                    return _RowsCount <= _row && PrintC10000.ZeroKyotsu(fieldname_.Column, dm_, isGokei);
                }
                return false;
            }

            private void JyokenPrint(ref Print.OutRecClass outrec_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
            {
                PrintC10000.JyokenPrintKyotsu(ref outrec_, dm_, recno_);
            }
        }

        private class DrawC10000_1 : HojinDrawClass
        {
            public DrawC10000_1(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables["C100001"].Select(string.Empty, "VIEWIDX");
                // Ceiling division by 14 rows per page: 15 rows gives (15 + 13) / 14 = 2 pages, 28
                // gives 41 / 14 = 2, and 29 gives 3.
                MaxPageNo = (_RowsCount + _rowJiyo - 1) / _rowJiyo;
                this.onJyokenZero += Zero;
                this.onJudgeJyoken += JyokenPrint;
            }

            private bool Zero(Print.FieldNameClass fieldname_, Lambda.DataManager dm_, Int32 recno_)
            {
                if (fieldname_._データ種類 == Print.DataKind.Variable && recno_ < _RowsCount)
                {
                    string column;
                    if (dm_["CKYOTU_T_3_1_2"].I.Equals(0) ||
                        dm_["CKYOTU_T_3_1_2"].I.Equals(3) ||
                        dm_["CKYOTU_T_3_1_2"].I.Equals(4))
                    {
                        column = "C1";
                    }
                    else
                    {
                        column = "C2";
                    }

                    var isGokei = !(this.DataRows[0][recno_][column].ToString().IndexOf("計》") == -1);
                    // No row-count check is made here, since this sheet is only created when there
                    // are more than seven rows.
                    return PrintC10000.ZeroKyotsu(fieldname_.Column, dm_, isGokei);
                }
                return false;
            }

            private void JyokenPrint(ref Print.OutRecClass outrec_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
            {
                PrintC10000.JyokenPrintKyotsu(ref outrec_, dm_, recno_);
                // Only fields that the shared rule left printable are narrowed further.
                if (outrec_.IsPrint)
                {
                    switch (outrec_.FieldName._データ種類)
                    {
                        case Print.DataKind.Plain:
                            break;
                        case Print.DataKind.Variable:
                            // Variable fields print only while the shared row count exceeds the
                            // main sheet's seven rows.
                            outrec_.IsPrint = (_row < _RowsCount);
                            break;
                        case Print.DataKind.Key:
                            switch (outrec_.FieldName.ToString())
                            {
                                case "K01000_T_1_1_60":
                                case "K01000_T_1_1_61":
                                case "C10000_T_1_3_2":
                                case "C10000_T_1_3_3":
                                    break;
                                default:
                                    // Key fields other than the four listed print only on the last
                                    // page, for example page 2 of 2.
                                    outrec_.IsPrint = (base.CurPageNo == base.MaxPageNo);
                                    break;
                            }
                            break;
                    }
                }
            }
        }

        private static void JyokenPrintKyotsu(ref Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
        {
            // Per-field formatting runs first, then the industry rule below, which can overwrite
            // IsPrint.
            switch (outrec_.FieldName.ToString())
            {
                case "C10000_D_1_C1": //計、合計
                case "C10000_D_1_C2": //計、合計
                    // Total rows are centred so their label stands apart from the detail lines.
                    if (outrec_.Text[0].IndexOf("計》") != -1)
                    {
                        outrec_.Position.Alignment = System.Drawing.StringAlignment.Center;
                    }
                    break;
                case "C10000_D_1_C6" :
                case "C10000_T_2_1_1" :
                    if (dm_["CKYOTU_T_3_1_2"].I == 2)
                    {
                        // Switches to a 1.7 mm regular font in the same family, only when
                        // CKYOTU_T_3_1_2 is 2.
                        outrec_.Font = new System.Drawing.Font(outrec_.Font.FontFamily, 1.7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Millimeter);
                    }
                    break;
                default:
                    // For fields cut to units of 1000, a comma is appended to non-empty text, so
                    // "1,234" becomes "1,234,"; empty text stays empty.
                    if (outrec_.OutFormat.切捨単位.Equals(1000))
                    {
                        outrec_.Text[0] = outrec_.Text[0] +
                            (string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : ",");
                    }
                    break;
            }

            // These branches replace IsPrint outright; any other 個別判定要素 value leaves it as it was.
            if (outrec_.Jyoken.個別判定要素.Equals("非製造業"))
            {
                outrec_.IsPrint = dm_["CKYOTU_T_3_1_2"].I == 0 ||
                    dm_["CKYOTU_T_3_1_2"].I == 3 ||
                    dm_["CKYOTU_T_3_1_2"].I == 4;
            }
            else if (outrec_.Jyoken.個別判定要素.Equals("製造業"))
            {
                outrec_.IsPrint = dm_["CKYOTU_T_3_1_2"].I == 1 ||
                    dm_["CKYOTU_T_3_1_2"].I == 2;
            }
        }
    }
}
