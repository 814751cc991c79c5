/*
 * Fills the KZTMP1 form from shared X_ fields and its own inputs in one pass of Calculate. It
 * converts four date text fields with Utility.GengoNo and copies the accountant and client
 * details, taking the client name from CalculateKZDAIR.GetIraishaSimei. For each of the two
 * selectors, T_6_1_1 and T_7_1_1, it writes three column headings and four numbers chosen by the
 * selected SodanNaiyoList text. Last, it builds T_9_1_1 from two fields written earlier in the
 * same call, so that step must stay after them. CalculateKZTMP2 follows the same steps with its
 * own list and numbers.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 試算表審査集計表計算クラス
    /// </summary>
    public class CalculateKZTMP1 : Hand.Fendevio.Lambda.ICalculate
    {
        /// <summary>
        /// フォーム名（KZTMP1）を取得
        /// </summary>
        public string FormName
        {
            // Matches the KZTMP1_ prefix of every key that Calculate writes.
            get { return "KZTMP1"; }
        }

        /// <summary>
        /// 相談内容（T_6_1_1・T_7_1_1）の一覧（値・表示）：Calculate がその見出しを選ぶ文字。FormMain が起動時に一覧にする
        /// </summary>
        public static readonly string[,] SodanNaiyoList =
        {
            { "", "" },
            { "１　自ら作成記入した帳簿書類に記載されている事項", "１　自ら作成記入した帳簿書類に記載されている事項" },
            { "２　提示を受けた帳簿書類（備考欄の帳簿書類を除く。）に記載されている事項", "２　提示を受けた帳簿書類（備考欄の帳簿書類を除く。）に記載されている事項" },
            { "３　計算し、整理した主な事項(1)", "３　計算し、整理した主な事項(1)" },
            { "３　計算し、整理した主な事項(2)", "３　計算し、整理した主な事項(2)" },
            { "３　計算し、整理した主な事項(3)", "３　計算し、整理した主な事項(3)" },
            { "４　相談に応じた事項", "４　相談に応じた事項" },
            { "５　その他", "５　その他" },
        };

        /// <summary>
        /// 計算処理実行メソッド
        /// </summary>
        /// <param name="D"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Each date conversion reads a 1xx text field and stores into the field 100 lower,
            // using C rather than I: T_1_1_103 goes to T_1_1_3, and likewise 105, 109 and 135.
            // T_1_1_14 switches on X_ZEIRISHIKBN, where 0 gives X_ZEIRISHINM and any other value
            // gives the office name. T_1_1_20 always takes X_ZEIRISHINM and T_1_1_27 always takes
            // X_ZEIRISHINumber. T_9_1_1 joins T_1_1_15 and T_1_1_16 with a full-width space, after
            // removing CR and LF from the address part only.
            try
            {
                //【相談に応じた月次試算表の審査の概要】
                //［日付　１］
                //　　今回相談対象成、１−１３、RE３、改１４以降
                D["KZTMP1_T_1_1_3"].C = Utility.GengoNo(D["KZTMP1_T_1_1_103"].S);
                //　　今回相談対象至、１−１３、RE３、改１４以降
                D["KZTMP1_T_1_1_5"].C = Utility.GengoNo(D["KZTMP1_T_1_1_105"].S);
                //　　前回相談対象成、１−１３、RE３、改１４以降
                D["KZTMP1_T_1_1_9"].C = Utility.GengoNo(D["KZTMP1_T_1_1_109"].S);
                //　　説明年月日、１−１３、RE３、改１４以降
                D["KZTMP1_T_1_1_35"].C = Utility.GengoNo(D["KZTMP1_T_1_1_135"].S);
                //　　税務署長
                D["KZTMP1_T_1_1_39"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";

                //［依頼者　３］
                //　　依頼先
                D["KZTMP1_T_1_1_14"].S = (D["X_ZEIRISHIKBN"].C == 0) ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
                //　　依頼先事務所名
                D["KZTMP1_T_1_1_15"].S = D["X_ZEIRISHIJIMUSYONM"].S;
                //　　依頼先住所
                D["KZTMP1_T_1_1_16"].S = D["X_ZEIRISHIADR"].S;
                //　　依頼先電話番号１
                D["KZTMP1_T_1_1_17"].S = D["X_ZEIRISHITELtel1"].S;
                //　　依頼先電話番号２
                D["KZTMP1_T_1_1_18"].S = D["X_ZEIRISHITELtel2"].S;
                //　　依頼先電話番号３
                D["KZTMP1_T_1_1_19"].S = D["X_ZEIRISHITELtel3"].S;
                //　　依頼者名
                D["KZTMP1_T_1_1_20"].S = D["X_ZEIRISHINM"].S;
                //　　依頼者住所
                D["KZTMP1_T_1_1_21"].S = D["X_ZEIRISHIADR"].S;
                //　　依頼者電話番号１
                D["KZTMP1_T_1_1_22"].S = D["X_ZEIRISHITELtel1"].S;
                //　　依頼者電話番号２
                D["KZTMP1_T_1_1_23"].S = D["X_ZEIRISHITELtel2"].S;
                //　　依頼者電話番号３
                D["KZTMP1_T_1_1_24"].S = D["X_ZEIRISHITELtel3"].S;
                //　　依頼者所属
                D["KZTMP1_T_1_1_25"].S = D["X_ZEIRISHISYOZOKU"].S;
                //　　依頼者支部名
                D["KZTMP1_T_1_1_26"].S = D["X_ZEIRISHISHIBU"].S;
                //　　依頼者登録番号
                D["KZTMP1_T_1_1_27"].S = D["X_ZEIRISHINumber"].S;

                //［顧問先　４］
                //　　顧問先名
                D["KZTMP1_T_1_1_30"].S = CalculateKZDAIR.GetIraishaSimei(D);
                //　　顧問先住所
                D["KZTMP1_T_1_1_31"].S = D["X_NOZEISHAADR"].S;
                //　　顧問先電話番号１
                D["KZTMP1_T_1_1_32"].S = D["X_NOZEISHATELte11"].S;
                //　　顧問先電話番号２
                D["KZTMP1_T_1_1_33"].S = D["X_NOZEISHATELte12"].S;
                //　　顧問先電話番号３
                D["KZTMP1_T_1_1_34"].S = D["X_NOZEISHATELte13"].S;

                //［相談内容　６・７］
                for (int i = 0; i < 2; i++)
                {
                    // These start blank and zero, and the default branch sets the same values, so
                    // an empty or unlisted selection clears the headings and numbers.
                    string csItem_1 = string.Empty;
                    string csItem_2 = string.Empty;
                    string csItem_3 = string.Empty;

                    int iKomokuHanI = 0;
                    int iKomokuHanJ = 0;
                    int iKomokuHanK = 0;
                    int iKomokuHyoji = 0;

                    // Pass 0 reads KZTMP1_T_6_1_1 and pass 1 reads KZTMP1_T_7_1_1. Matching is
                    // exact string equality with the SodanNaiyoList values. If a list entry is
                    // edited without editing its case label, that choice falls through to default.
                    switch (D["KZTMP1_T_" + Convert.ToString(6 + i) + "_1_1"].S)
                    {
                        // In every case here, HanI and HanK equal the entry's row in
                        // SodanNaiyoList, from 1 to 7. HanJ runs 1, 1, 2, 3, 4, 5, 0 across the
                        // seven cases.
                        case "１　自ら作成記入した帳簿書類に記載されている事項":
                            csItem_1 = "帳簿書類の名称";
                            csItem_2 = "作成記入の基礎となった書類等";
                            csItem_3 = "";
                            iKomokuHanI = 1;
                            iKomokuHanJ = 1;
                            iKomokuHanK = 1;
                            iKomokuHyoji = 0;
                            break;
                        case "２　提示を受けた帳簿書類（備考欄の帳簿書類を除く。）に記載されている事項":
                            csItem_1 = "帳簿書類の名称";
                            csItem_2 = "備考";
                            csItem_3 = "";
                            iKomokuHanI = 2;
                            iKomokuHanJ = 1;
                            iKomokuHanK = 2;
                            iKomokuHyoji = 0;
                            break;
                        // The only case that sets a third heading and sets iKomokuHyoji to 1.
                        case "３　計算し、整理した主な事項(1)":
                            csItem_1 = "区分";
                            csItem_2 = "事項";
                            csItem_3 = "備考";
                            iKomokuHanI = 3;
                            iKomokuHanJ = 2;
                            iKomokuHanK = 3;
                            iKomokuHyoji = 1;
                            break;
                        case "３　計算し、整理した主な事項(2)":
                            // The break comes from Environment.NewLine, so it follows the running
                            // platform; case (3) builds its heading the same way.
                            csItem_1 = "(1)のうち顕著な増減事" + System.Environment.NewLine + "項";
                            csItem_2 = "増減理由";
                            csItem_3 = "";
                            iKomokuHanI = 4;
                            iKomokuHanJ = 3;
                            iKomokuHanK = 4;
                            iKomokuHyoji = 0;
                            break;
                        case "３　計算し、整理した主な事項(3)":
                            csItem_1 = "(1)のうち会計処理方法" + System.Environment.NewLine + "に変更等があった事項";
                            csItem_2 = "変更等の理由";
                            csItem_3 = "";
                            iKomokuHanI = 5;
                            iKomokuHanJ = 4;
                            iKomokuHanK = 5;
                            iKomokuHyoji = 0;
                            break;
                        case "４　相談に応じた事項":
                            csItem_1 = "事項";
                            csItem_2 = "相談の要旨";
                            csItem_3 = "";
                            iKomokuHanI = 6;
                            iKomokuHanJ = 5;
                            iKomokuHanK = 6;
                            iKomokuHyoji = 0;
                            break;
                        // No first heading and HanJ 0; only the second heading is filled.
                        case "５　その他":
                            csItem_1 = "";
                            csItem_2 = "その他";
                            csItem_3 = "";
                            iKomokuHanI = 7;
                            iKomokuHanJ = 0;
                            iKomokuHanK = 7;
                            iKomokuHyoji = 0;
                            break;
                        default:
                            csItem_1 = "";
                            csItem_2 = "";
                            csItem_3 = "";
                            iKomokuHanI = 0;
                            iKomokuHanJ = 0;
                            iKomokuHanK = 0;
                            iKomokuHyoji = 0;
                            break;
                    }

                    D["KZTMP1_T_" + Convert.ToString(6 + i) + "_1_2"].S = csItem_1;
                    D["KZTMP1_T_" + Convert.ToString(6 + i) + "_2_2"].S = csItem_2;
                    D["KZTMP1_T_" + Convert.ToString(6 + i) + "_3_2"].S = csItem_3;
                    // Row 1 + i of T_8 takes the numbers, so selector T_6 fills T_8_1_* and
                    // selector T_7 fills T_8_2_*.
                    D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_1"].I = iKomokuHanI;
                    D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_2"].I = iKomokuHanJ;
                    D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_3"].I = iKomokuHanK;
                    D["KZTMP1_T_8_" + Convert.ToString(1 + i) + "_4"].I = iKomokuHyoji;
                }

                //［様式第38他　9］
                //　　依頼先事務所名住所
                D["KZTMP1_T_9_1_1"].S = D["KZTMP1_T_1_1_15"].S + "　" + D["KZTMP1_T_1_1_16"].S.Replace("\r", "").Replace("\n", "");
            }
            catch (Exception ex)
            {
                // The exception reaches the caller, and fields set before the failure remain in D.
                throw ex;
            }
        }
    }
}
