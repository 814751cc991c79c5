/*
 * Fills the KZDAIR form's fields in a DataManager from shared X_ fields, one K01000 field and the
 * form's own inputs. Calculate copies the accountant and taxpayer details and sets two flags to 5
 * or 0. It then copies or clears the section 5 row 2 fields, depending on KZDAIR_T_5_2_1. Only
 * after that does it convert the 102/106 text fields with Utility.GengoNo. GetIraishaSimei builds
 * the combined name; CalculateKZTMP1 and CalculateKZTMP2 also call it, so a change to it affects
 * three forms.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 代理人申出書計算クラス
    /// </summary>
    public class CalculateKZDAIR : Hand.Fendevio.Lambda.ICalculate
    {
        //---------------------------------------イベントメソッド
        /// <summary>
        /// 依頼者氏名を取得
        /// </summary>
        /// <param name="D">DataManagerクラス</param>
        public static string GetIraishaSimei(DataManager D)
        {
            // Stays empty unless the check below finishes, so any failure yields an empty name
            // instead of an exception.
            string csSimei = string.Empty;

            try
            {
                // A fresh Row and Cell are built on each call. Only the Cell's MaxInt is set
                // before the Cell goes to LimitInputCheckStr.
                Row csRow = new Row();

                Cell csCell = new Cell();

                //コピアイテムの文字数制限（３０桁（半角６０桁））
                csCell.MaxInt = 60;

                // Joins X_NOZEISHANM and X_DAIHYONM with a full-width space, so two empty inputs
                // still pass that single space. The whole joined text, not each part, goes through
                // the check.
                csSimei = csRow.LimitInputCheckStr(csCell, D["X_NOZEISHANM"].S + "　" + D["X_DAIHYONM"].S);
            }
            catch
            {
                // Every exception is swallowed here, so callers get string.Empty and cannot tell a
                // failure from an empty result.
                ;
            }

            return csSimei;
        }

        //---------------------------------------インターフェイス
        /// <summary>
        /// フォーム名（KZDAIR）を取得
        /// </summary>
        public string FormName
        {
            // Matches the KZDAIR_ prefix of every field that Calculate writes.
            get { return "KZDAIR"; }
        }

        /// <summary>
        /// 計算処理実行メソッド
        /// </summary>
        /// <param name="D"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Each assignment writes straight into D, so if one access throws, the fields already
            // set stay changed and the exception reaches the caller. KZDAIR_T_1_1_1 and
            // KZDAIR_T_2_1_2 become 5 when their companion field is nonzero, else 0. The name and
            // the registration number both switch on X_ZEIRISHIKBN: 0 picks X_ZEIRISHINM and
            // X_ZEIRISHINumber, and any other value picks the office name and
            // X_ZEIRISHIHOJINNumber. When KZDAIR_T_5_2_1 is not exactly 1, the eight row 2 fields
            // are reset to empty text and zeros.
            try
            {
                //【税理士の表示】
                //［依頼書　１］
                //　　税理士氏名事務所記載（１）
                D["KZDAIR_T_1_1_1"].C = (D["KZDAIR_T_1_1_2"].I != 0) ? 5 : 0;
                //　　税務署名
                D["KZDAIR_T_1_1_5"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
                //　　税理士氏名
                D["KZDAIR_T_1_1_6"].S = (D["X_ZEIRISHIKBN"].C == 0) ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
                //　　税理士事務所名
                D["KZDAIR_T_1_1_7"].S = D["X_ZEIRISHIJIMUSYONM"].S;
                //　　税理士住所
                D["KZDAIR_T_1_1_8"].S = D["X_ZEIRISHIADR"].S;
                //　　税理士電話番号１
                D["KZDAIR_T_1_1_9"].S = D["X_ZEIRISHITELtel1"].S;
                //　　税理士電話番号２
                D["KZDAIR_T_1_1_10"].S = D["X_ZEIRISHITELtel2"].S;
                //　　税理士電話番号３
                D["KZDAIR_T_1_1_11"].S = D["X_ZEIRISHITELtel3"].S;
                //　　税理士所属
                D["KZDAIR_T_1_1_16"].S = D["X_ZEIRISHISYOZOKU"].S;
                //　　税理士支部名
                D["KZDAIR_T_1_1_17"].S = D["X_ZEIRISHISHIBU"].S;
                //　　税理士登録番号
                D["KZDAIR_T_1_1_18"].S = (D["X_ZEIRISHIKBN"].C == 0) ? D["X_ZEIRISHINumber"].S : D["X_ZEIRISHIHOJINNumber"].S;

                //【納税者の表示】
                //［依頼書　２］
                //　　代理人への通知を依頼
                D["KZDAIR_T_2_1_2"].C = (D["KZDAIR_T_2_1_3"].I != 0) ? 5 : 0;
                //　　依頼者氏名
                D["KZDAIR_T_2_1_6"].S = GetIraishaSimei(D);
                //　　納税者住所
                D["KZDAIR_T_2_1_7"].S = D["X_NOZEISHAADR"].S;
                //　　納税者電話番号１
                D["KZDAIR_T_2_1_8"].S = D["X_NOZEISHATELte11"].S;
                //　　納税者電話番号２
                D["KZDAIR_T_2_1_9"].S = D["X_NOZEISHATELte12"].S;
                //　　納税者電話番号３
                D["KZDAIR_T_2_1_10"].S = D["X_NOZEISHATELte13"].S;

                //［依頼書　５］
                if (D["KZDAIR_T_5_2_1"].I == 1)
                {
                    //　　令和５年以後提出用
                    D["KZDAIR_T_5_2_102"].S = D["K01000_T_1_1_60"].S;
                    //　　年４
                    D["KZDAIR_T_5_2_3"].I = D["X_JIGYONENDOFROMyy"].I;
                    //　　月４
                    D["KZDAIR_T_5_2_4"].I = D["X_JIGYONENDOFROMmm"].I;
                    //　　日４
                    D["KZDAIR_T_5_2_5"].I = D["X_JIGYONENDOFROMdd"].I;
                    //　　令和５年12月28日以前提出用
                    D["KZDAIR_T_5_2_106"].S = D["K01000_T_1_1_61"].S;
                    //　　年４
                    D["KZDAIR_T_5_2_7"].I = D["X_JIGYONENDOTOyy"].I;
                    //　　月４
                    D["KZDAIR_T_5_2_8"].I = D["X_JIGYONENDOTOmm"].I;
                    //　　日４
                    D["KZDAIR_T_5_2_9"].I = D["X_JIGYONENDOTOdd"].I;
                }
                else
                {
                    //　　令和５年以後提出用
                    D["KZDAIR_T_5_2_102"].S = "";
                    //　　年４
                    D["KZDAIR_T_5_2_3"].I = 0;
                    //　　月４
                    D["KZDAIR_T_5_2_4"].I = 0;
                    //　　日４
                    D["KZDAIR_T_5_2_5"].I = 0;
                    //　　令和５年12月28日以前提出用
                    D["KZDAIR_T_5_2_106"].S = "";
                    //　　年４
                    D["KZDAIR_T_5_2_7"].I = 0;
                    //　　月４
                    D["KZDAIR_T_5_2_8"].I = 0;
                    //　　日４
                    D["KZDAIR_T_5_2_9"].I = 0;
                }

                // Each result goes to the field 100 below its source, e.g. KZDAIR_T_5_2_102 to
                // KZDAIR_T_5_2_2. These lines must stay after the if/else, which has just copied
                // or cleared the 5_2 sources. The 5_1, 5_3 and 5_4 sources are converted from
                // whatever D already holds.
                D["KZDAIR_T_5_1_2"].I = Utility.GengoNo(D["KZDAIR_T_5_1_102"].S);
                D["KZDAIR_T_5_2_2"].I = Utility.GengoNo(D["KZDAIR_T_5_2_102"].S);
                D["KZDAIR_T_5_2_6"].I = Utility.GengoNo(D["KZDAIR_T_5_2_106"].S);
                D["KZDAIR_T_5_3_2"].I = Utility.GengoNo(D["KZDAIR_T_5_3_102"].S);
                D["KZDAIR_T_5_3_6"].I = Utility.GengoNo(D["KZDAIR_T_5_3_106"].S);
                D["KZDAIR_T_5_4_2"].I = Utility.GengoNo(D["KZDAIR_T_5_4_102"].S);
                D["KZDAIR_T_5_4_6"].I = Utility.GengoNo(D["KZDAIR_T_5_4_106"].S);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
