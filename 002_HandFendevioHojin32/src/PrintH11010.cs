/*
 * Sets up printing of form H11010 through a single draw class. That class reads the form's detail
 * table sorted by VIEWIDX and derives the page count from four rows per page. It hooks two
 * callbacks into the base class: Zero answers for four detail fields from another column of the
 * same row, and JyokenPrint hides the 計 row on every page except the last.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

//******************************************************************************
// システム      : 電子申告プログラム
// プログラム名  : PrintH11010 【法人税 別表一(一)(商工業その他の分哺用)】
//******************************************************************************
namespace Hand.Fendevio.Hojin32
{
    /// <summary>帳票定義クラス（H11010）</summary>
    ///
    ///<CLASSNAME>PrintH11010</CLASSNAME>
    ///<CLASSINFO>帳票定義クラス（H11010）</CLASSINFO>
    ///
    internal class PrintH11010 : PrintClass
    {
        /// <summary>
        /// Rows per page, used by the ceiling division that sets MaxPageNo in DrawH11010.
        /// </summary>
        private static readonly int _row1 = 4;  //前貼用は 4 行まで

        //*********************************************************
        //
        // 帳票定義クラス（H11010）
        //
        //*********************************************************
        ///<SUMMARY>
        ///帳票定義クラス（H11010）
        ///</SUMMARY>
        ///<PARAM name="id_">帳票ＩＤ</PARAM>
        ///<PARAM name="dm_">データマネージャー</PARAM>
        ///
        public PrintH11010(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // DrawH11010 reads tables from dm_ in its own constructor, so the form's detail table
            // must already exist when PrintH11010 is created.
            this.drawClasses.Add(new DrawH11010(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        //*********************************************************
        //
        // 明細を印刷する表示クラスを定義
        //
        //*********************************************************
        ///<SUMMARY>
        ///明細を印刷する表示クラスを定義
        ///</SUMMARY>
        ///
        private class DrawH11010 : HojinDrawClass
        {
            //*********************************************************
            //
            // 明細を印刷する表示クラスを定義
            //
            //*********************************************************
            ///<SUMMARY>
            ///明細を印刷する表示クラスを定義
            ///</SUMMARY>
            ///<PARAM name="id_">帳票ID</PARAM>
            ///<PARAM name="printdll_">印刷DLL名</PARAM>
            ///<PARAM name="dm_">データマネジャー</PARAM>
            ///
            public DrawH11010(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // 帳票毎の最大ページ数を求めます
                int cnt = PrintUtility.RecordCount(dm_.T.Tables[id_.Substring(0, 6) + '1'], string.Empty);
                // MaxPageNo is set only when at least one row is counted; with no rows it keeps
                // whatever value it had before.
                if (dm_ != null && cnt > 0)
                {
                    // Ceiling division by _row1: 5 rows give (5 + 3) / 4 = 2 pages, 4 rows give 7
                    // / 4 = 1, and 1 row gives 1.
                    this.MaxPageNo = (cnt + (_row1 - 1)) / _row1;
                }

                // 明細部の現在頁を印刷するデータをセットします
                this.DataRows = new DataRow[1][];
                // Substring(0, 6) takes the six-character form ID and appends '1' to name the
                // detail table. Sorting by VIEWIDX makes recno_ in the callbacks index this array
                // in print order.
                this.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + '1'].Select(string.Empty, "VIEWIDX");

                //-------------------------------------------------------------------
                // ここにイベント＆デリゲートを登録します
                //-------------------------------------------------------------------
                this.onJyokenZero += new JyokenZero(Zero); ;//判定なしなら非表示する
                // JyokenPrint receives the output record by ref and edits it in place.
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            #region Private関数

            //*********************************************************
            //
            // 判定なしなら非表示する
            //
            //*********************************************************
            ///<SUMMARY>
            ///判定なしなら非表示する
            ///</SUMMARY>
            ///
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {

                int memono;
                // 要素１ is a 1-based table number turned into a DataRows index: "1" gives 0, and a
                // non-numeric value also falls back to 0, the only table loaded here.
                memono = int.TryParse(fieldname_.要素１, out memono) ? memono - 1 : 0;
                // Only the four listed detail fields use row data; every other field falls through
                // to the 枠外 check at the end.
                switch (fieldname_.ToString())
                {
                    case "H11010_D_1_C18":
                        // For C18 the answer is true when column C11 of row recno_ is not zero.
                        return (decimal)this.DataRows[memono][recno_]["C11"] != 0;
                    case "H11010_D_1_C23":
                        // C23 follows column C10 of the same row.
                        return (decimal)this.DataRows[memono][recno_]["C10"] != 0;
                    case "H11010_D_1_C24":
                        // C24 uses the same C11 test as C18.
                        return (decimal)this.DataRows[memono][recno_]["C11"] != 0;
                    case "H11010_D_1_C30":
                        // C30 follows column C25 of the same row.
                        return (decimal)this.DataRows[memono][recno_]["C25"] != 0;
                }

                //判定結果を返します
                return fieldname_._データ種類 == DataKind.枠外;
            }

            //*********************************************************
            //
            // 枠移動の判定基準を設定します
            //
            //*********************************************************
            ///<SUMMARY>
            ///枠移動の判定基準を設定します
            ///</SUMMARY>
            ///<PARAM name="outrec_">アウトレコード構造体</PARAM>
            ///<PARAM name="dm_">データマネジャー</PARAM>
            ///<PARAM name="recno_">１頁目のレコードＩＮＤＥＸ</PARAM>
            ///<FUNCTION>
            ///　　帳票毎に判定基準を変更する
            ///</FUNCTION>
            ///
            public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {

                // 計の行は最終頁以外では印刷しない
                if (outrec_.Jyoken.個別判定要素 == "計"
                && this.CurPageNo != this.MaxPageNo)
                {
                    // With MaxPageNo 2, for example, the 計 row prints only while CurPageNo is 2.
                    outrec_.IsPrint = false;
                }
            }

            #endregion
        }
    }
}
