/*
 * Prints the rows of table C200001 in VIEWIDX order, eight to a page, through a single draw class.
 * That draw class's JokenPrint handler trims trailing zeros from the text of field C20000_D_1_C29.
 */
using System;
using System.Data;
using System.Drawing.Printing;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32
{
    //＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊
    // 開発基本設計書(汎用プリント設定仕様書)  Ver.1.00
    // 消費税   汎用プリント登録クラス
    // プリントクラスにプリント設定用のDrawClassを保持
    //＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊＊
    class RecordListPrint : PrintClass
    {
        /// <summary>
        /// Rows per page; 17 rows give (17 + 7) / 8 = 3 pages.
        /// </summary>
        private static readonly int _row1 = 8;

        public RecordListPrint(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new RecordListDraw(id_, PrintHojin.PRINTDATADLL, dm_));

        }



        #region "DrawClass"
        private class RecordListDraw : HojinDrawClass
        {
            public RecordListDraw(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JokenPrint);
                this.MaxPageNo = (PrintUtility.RecordCount(dm_.T.Tables["C200001"], "") + (_row1 - 1)) / _row1;
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["C200001"].Select("", "VIEWIDX");
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName.ToString() == "C20000_D_1_C29")
                {
                    // Trims only when the text has a dot, at least two characters after it, and
                    // ends in '0'. For example, "12.50" becomes "12.5" and "12.500" becomes
                    // "12.5", while "12.00" becomes "12.0" and "12.0" is left as it is.
                    if (outrec_.Text[0].IndexOf(".") != -1 && outrec_.Text[0].Length - outrec_.Text[0].IndexOf(".") > 2
                        && outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                    {
                        int cnt = 1;
                        // A second zero is dropped only when more than three characters follow
                        // from the dot, so at least one decimal digit remains.
                        if (outrec_.Text[0][outrec_.Text[0].Length - 2].Equals('0') && outrec_.Text[0].Length - outrec_.Text[0].IndexOf(".") > 3)
                        {
                            cnt = 2;
                        }
                        outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - cnt);
                    }
                }
            }

        }
        #endregion

    }
}
