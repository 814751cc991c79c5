/*
 * Builds the print job for the CJIGYO1 detail table. The constructor adds a suffix to the form ID,
 * chosen from CKYOTU_T_3_1_2 and K01000_T_1_1_40, and creates one DrawCJIGYO. DrawCJIGYO takes
 * every CJIGYO1 row in VIEWIDX order, derives the page count and registers JyokenPrint.
 * JyokenPrint then decides, per record and row index, whether and what to print.
 */
using System;
using System.Data;
using System.Linq;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintCJIGYO : PrintClass
    {
        public PrintCJIGYO(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Values 1 to 4 of CKYOTU_T_3_1_2 each map to a suffix pair: the first when
            // K01000_T_1_1_40 is 0, the second otherwise. For example, 3 with a non-zero
            // K01000_T_1_1_40 gives id_ + "_8". Any other value gives no suffix or "_3".
            string id2_ = id_;
            switch (dm_["CKYOTU_T_3_1_2"].I)
            {
                case 1:
                    id2_ += dm_["K01000_T_1_1_40"].I == 0
                        ? "_1" : "_4";
                    break;
                case 2:
                    id2_ += dm_["K01000_T_1_1_40"].I == 0
                        ? "_2" : "_5";
                    break;
                case 3:
                    id2_ += dm_["K01000_T_1_1_40"].I == 0
                        ? "_6" : "_8";
                    break;
                case 4:
                    id2_ += dm_["K01000_T_1_1_40"].I == 0
                        ? "_7" : "_9";
                    break;
                default:
                    id2_ += dm_["K01000_T_1_1_40"].I == 0
                        ? string.Empty : "_3";
                    break;
            }
            // Only the draw object gets the suffixed ID; the job itself keeps the plain id_.
            drawClasses.Add(new DrawCJIGYO(id2_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawCJIGYO : DrawClass
        {
            public DrawCJIGYO(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                #region 印字行数指定
                if (dm_ != null)
                {
                    // 明細データ件数取得
                    int rcount = PrintUtility.RecordCount(dm_.T.Tables["CJIGYO1"], string.Empty);
                    // With no rows, MaxPageNo keeps its base value. Otherwise pages round up: 40
                    // rows at 40 lines give 39 / 40 + 1 = 1 page, 41 rows give 2, and 61 rows at
                    // 30 lines give 3.
                    if (rcount > 0)
                    {
                        // 印刷最大行数
                        int maxLine = dm_["K01000_T_1_1_40"].I == 0
                            ? 40 : 30;
                        // MAXページ数設定
                        MaxPageNo = (rcount - 1) / maxLine + 1;
                    }
                }
                #endregion

                DataRows = new DataRow[1][];
                // JyokenPrint indexes this array by recno_, so this order is the order of the
                // printed row numbers.
                DataRows[0] = dm_.T.Tables["CJIGYO1"].Select(string.Empty, "VIEWIDX");

                onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// 印字制御処理
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Totals print only on the last page and sum the column over every CJIGYO1 row,
                // not only that page's rows.
                if (outrec_.Jyoken.個別判定要素.Equals("合計"))
                {
                    outrec_.IsPrint = CurPageNo == MaxPageNo;
                    if (outrec_.IsPrint)
                    {
                        object objVal = dm_.T.Tables["CJIGYO1"].Compute(
                            String.Format("Sum({0})", outrec_.FieldName.Column),
                            string.Empty);

                        // Decimal columns are unboxed as decimal and all others as long. The #,###
                        // format prints 1234567 as 1,234,567 and a zero total as an empty string.
                        if (dm_.T.Tables["CJIGYO1"].Columns[outrec_.FieldName.Column]
                            .DataType.Equals(System.Type.GetType("System.Decimal")))
                        {
                            outrec_.Text[0] = ((decimal)objVal).ToString("#,###");
                        }
                        else
                        {
                            outrec_.Text[0] = ((long)objVal).ToString("#,###");
                        }

                        return;
                    }
                    return;
                }

                switch (outrec_.FieldName.ToString())
                {
                    case "K01000_T_1_1_60":
                    case "K01000_T_1_1_61":
                        outrec_.Text[0] = Utility.GengoFromShort(DataManager[outrec_.FieldName.ToString()].S);
                        break;
                    // recno_ is zero-based, so the first row prints 1.
                    case "PRINT_RecordNo":
                        // 行番号印字（連番）
                        outrec_.Text[0] = (recno_ + 1).ToString();
                        break;
                    // C12 selects between two layouts: 2行 records print when C12 is 1, others when
                    // it is 0. C12 is unboxed as byte.
                    case "CJIGYO_D_1_C1":
                        // 桁数あふれ行の制御
                        if (outrec_.Jyoken.個別判定要素 == "2行")
                        {
                            outrec_.IsPrint = (byte)base.DataRows[0][recno_]["C12"] == 1;
                        }
                        else
                        {
                            outrec_.IsPrint = (byte)base.DataRows[0][recno_]["C12"] == 0;
                        }
                        break;
                    case "CJIGYO_D_1_C15"://事業種目
                    case "CJIGYO_D_1_C18"://屋号
                        // Records without a backing entry print only for rows whose C12 is 1;
                        // other records keep their IsPrint.
                        if (outrec_.Jyoken.実体なし)
                        {
                            outrec_.IsPrint = (byte)base.DataRows[0][recno_]["C12"] == 1;
                        }
                        break;
                    case "CJIGYO_D_1_C6"://所在地
                        // 複数行の文字列を１行にまとめて印字
                        string str = string.Empty;
                        // Lines are joined with no separator, so "A" and "B" print as "AB".
                        foreach (string s in outrec_.Text)
                        {
                            str += s;
                        }
                        outrec_.Text = new string[1];
                        outrec_.Text[0] = str;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
