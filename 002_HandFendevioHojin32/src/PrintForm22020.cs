/*
 * Prints form C22020, or C22021 when K01000_T_1_1_40 is nonzero, from the table named by that ID
 * plus "1". The record count sits in a static field that the nested draw class reads while
 * drawing, so it holds whatever the latest constructor stored. Up to 12 records print on the main
 * form. Beyond that, the main form shows a single 別紙明細 placeholder row, and an attachment with the
 * suffix _1 lists every record, 28 per page.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintForm22020 : PrintClass
    {
        // 帳票枠1ページの最大行数
        static readonly private int _row = 12;
        // 地方用1ページの最大行数
        static readonly private int _rowJiyo = 28;
        public PrintForm22020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // 中用・地方で帳票を読み分ける為に、IDを調べる
            string id = dm_["K01000_T_1_1_40"].I == 0 ? "C22020" : "C22021";
            // レコード数
            _RowsCount = PrintUtility.RecordCount(dm_.T.Tables[id + '1'], String.Empty);
            DrawClasses.Add(new DrawForm22020(id, PrintHojin.PRINTDATADLL, dm_));

            // 最大行数を超えたら別紙を追加する
            if (_RowsCount > _row)
            {
                DrawClasses.Add(new DrawForm22020(id + "_1", PrintHojin.PRINTDATADLL, dm_));
            }
        }
        // レコード数
        static private int _RowsCount;



        private class DrawForm22020 : HojinDrawClass
        {
            public DrawForm22020(string id_, string printdll_, DataManager dm_)
                :       base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[1][];    // 中用、地方用から「1」のテーブルを参照
                // An ID of six characters or fewer is the main form; the attachment ID carries _1.
                // Both read the table named by the first six characters plus 1.
                if (id_.Length <= 6)
                {
                    if (_RowsCount > _row)
                    {
                        // On overflow the main form gets a one-row copy of the table schema, with
                        // the placeholder text and zero amounts. C22020 fills C1 to C4, and C22021
                        // fills C2 and C5 to C7.
                        DataTable tb = new DataTable();
                        tb = dm_.T.Tables[id_.Substring(0, 6) + '1'].Clone();
                        DataRow rw = tb.NewRow();
                        if (id_ == "C22020")
                        {
                            rw["C1"] = string.Empty;
                            rw["C2"] = "《 別　紙　明　細 》";
                            rw["C3"] = (decimal)0;
                            rw["C4"] = (decimal)0;
                        }
                        else
                        {
                            rw["C2"] = string.Empty;
                            rw["C5"] = "《 別　紙　明　細 》";
                            rw["C6"] = (decimal)0;
                            rw["C7"] = (decimal)0;
                        }
                        tb.Rows.Add(rw);
                        DataRows[0] = tb.Select();
                        tb.Dispose();
                    }
                    else
                    {
                        DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + '1'].Select(String.Empty, "VIEWIDX");
                    }
                }
                else
                {
                    DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + '1'].Select(String.Empty, "VIEWIDX");
                    // Only the attachment sets a page count: 30 records give (30 + 27) / 28 = 2
                    // pages.
                    MaxPageNo = (_RowsCount + (_rowJiyo - 1)) / _rowJiyo;
                }

                onJyokenZero += new Lambda.Print.DrawClass.JyokenZero(Zero);
                onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);

            }
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // 別紙明細 < 明細書 に移行したのでレコード数で判定する
                if (fieldname_._データ種類 == DataKind.DetailData && recno_ < _RowsCount)
                {
                    // This applies only to detail fields of records below the count. C3 and C6 are
                    // true unless the row is the placeholder. C4 is true when C2 contains 計》, and
                    // C7 when C5 contains 小計＞.
                    switch (fieldname_.ToString())
                    {
                        case "C22020_D_1_C3":     // 明細書枠
                            return !(DataRows[0][recno_]["C2"].Equals("《 別　紙　明　細 》"));
                        case "C22020_D_1_C4":     // 明細書枠
                            return !(DataRows[0][recno_]["C2"].ToString().IndexOf("計》") == -1);
                        case "C22021_D_1_C6":     // 明細書枠
                            return !(DataRows[0][recno_]["C5"].Equals("《 別　紙　明　細 》"));
                        case "C22021_D_1_C7":     // 明細書枠
                            return !(DataRows[0][recno_]["C5"].ToString().IndexOf("小計＞") == -1);
                    }
                }
                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName._データ種類)
                {
                    case DataKind.DetailData:   // 明細
                        {
                            // Records at or beyond the count are hidden.
                            outrec_.IsPrint = (recno_ < _RowsCount);
                            switch (outrec_.FieldName.Column)
                            {
                                case "C2":      // 中用はC2、地方用はC5
                                case "C5":
                                    // Placeholder, 計》 and 計＞ rows are centred. Other rows have
                                    // their text parts joined into one string, so "ab" and "cd"
                                    // become "abcd".
                                    if (DataRows[0][recno_][outrec_.FieldName.Column].Equals("《 別　紙　明　細 》") ||
                                        DataRows[0][recno_][outrec_.FieldName.Column].ToString().IndexOf("計》") != -1 || 
                                        DataRows[0][recno_][outrec_.FieldName.Column].ToString().IndexOf("計＞") != -1)
                                    {
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                    }
                                    else
                                    {
                                        string strWork = string.Empty;
                                        foreach (string s in outrec_.Text)
                                        {
                                            strWork += s;
                                        }
                                        outrec_.Text = new string[]{strWork};
                                    }
                                    break;
                            }
                        }
                        break;
                    case DataKind.GokeiData:    // 合計
                        {
                            // 最終ページのみ合計を印刷する
                            switch (outrec_.Jyoken.個別判定要素)
                            {
                                case "合計":
                                    {
                                        // The 合計 cell prints only when the current page is the
                                        // last one.
                                        outrec_.IsPrint = CurPageNo == MaxPageNo;
                                    }
                                    break;
                            }
                        }
                        break;

                }
            }
        }
    }
}
