/*
 * Sets up printing of form H11020 with a single draw class that has no paging of its own and
 * registers only a Zero callback. That callback links each of two fields to another item read by
 * name from dm_: H11020_T_1_1_6 follows H11020_T_1_1_4, and H11020_T_1_2_6 follows H11020_T_1_2_1.
 * Every other field gets false, and neither the row number nor any detail table is used.
 */
using System.Diagnostics.CodeAnalysis;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

//******************************************************************************
// システム      : 電子申告プログラム
// プログラム名  : PrintH11020 【法人税 別表六(一)(商工業その他の分哺用)】
//******************************************************************************
namespace Hand.Fendevio.Hojin32
{
    /// <summary>帳票定義クラス（H11020）</summary>
    ///
    ///<CLASSNAME>PrintH11020</CLASSNAME>
    ///<CLASSINFO>帳票定義クラス（H11020）</CLASSINFO>
    ///
    internal class PrintH11020 : PrintClass
    {
        //*********************************************************
        //
        // 帳票定義クラス（H11020）
        //
        //*********************************************************
        ///<SUMMARY>
        ///帳票定義クラス（H11020）
        ///</SUMMARY>
        ///<PARAM name="id_">帳票ＩＤ</PARAM>
        ///<PARAM name="dm_">データマネージャー</PARAM>
        ///
        public PrintH11020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The only draw class; this form adds no continuation sheet and sets no MaxPageNo
            // here.
            this.drawClasses.Add(new DrawH11020(id_, PrintHojin.PRINTDATADLL, dm_));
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
        private class DrawH11020 : HojinDrawClass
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
            public DrawH11020(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                //-------------------------------------------------------------------
                // ここにイベント＆デリゲートを登録します
                //-------------------------------------------------------------------
                this.onJyokenZero += new JyokenZero(Zero);//判定なしなら非表示する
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
                // Fields are matched by full name alone, so recno_ plays no part in the answer.
                switch (fieldname_.ToString())
                {
                    case "H11020_T_1_1_6":
                        // True only when the C value of H11020_T_1_1_4 is not zero.
                        return dm_["H11020_T_1_1_4"].C != 0;

                    case "H11020_T_1_2_6":
                        // The same rule for the second block, keyed on the C value of
                        // H11020_T_1_2_1.
                        return dm_["H11020_T_1_2_1"].C != 0;
                }
                //判定結果を返します
                return false;
            }
            #endregion 
        }
    }
}
