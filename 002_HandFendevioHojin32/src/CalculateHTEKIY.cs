/*
 * Fills a fixed block of rows in the HTEKIY1 table, plus a few HTEKIY header fields, from values
 * held elsewhere in the same DataManager. Calculate first stores a two-digit code looked up by
 * GetGyousyuBangou. It then walks rows 0 to 32 in VIEWIDX order, writing fixed code texts into C1
 * to C6, C8 and C9, an amount into C7 when Utility.DataFieldInputCheck allows it, and attribute
 * values into the matching A_ columns. A last pass reduces each non-empty C6 to its digits,
 * left-padded to five. SetDefaultValue writes a lighter layout of the same rows, but only while
 * the table has fewer than 45 rows.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Implements ICalculate for the form named by FormName. The class declares no fields, so every
    /// value it reads or writes lives in the DataManager passed to each call. That is also why
    /// SetDefaultValue can be static and be called with no instance. Both public methods address
    /// rows by their position in a VIEWIDX-ordered Select, so a row's meaning comes from its index,
    /// not from any key column.
    /// </summary>
    public class CalculateHTEKIY : ICalculate
    {
        #region プロパティの実装 須
        /// <summary>
        /// Returns the fixed text HTEKIY, which is also the prefix of the HTEKIY_T_ field keys and
        /// of the HTEKIY1 table name used throughout the class. Code that looks up this calculator
        /// by form name depends on the text staying the same.
        /// </summary>
        public string FormName
        {
            get
            {
                // 申告データベース名称を返す 須
                return "HTEKIY";
            }
        }
        #endregion

        #region Calculateメソッドの実装 須
        //***********************************************************************
        // 機能      : 申告データベース計算処理
        // 引数      : DataManager_   データベース・マネージャー
        //             EventArgs      イベント引数
        // 戻り値    : 申告データベース計算処理結果
        // 機能説明  : なし
        // 備考      : なし
        //***********************************************************************
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Any exception raised inside this block reaches the outer catch and is thrown again,
            // so the caller of Calculate sees the failure. The C6 clean-up pass near the end has
            // its own inner catch, so failures there never reach this handler.
            try
            {

                // The code is looked up from the HTEKIY_T_1_1_1 text before any row work, and it
                // does not depend on the rows. When the text matches none of the listed names, the
                // SS value is overwritten with an empty string rather than left as it was.
                // Example: 鉄鋼業 stores 18, and 旅館業 stores 79.
                D["HTEKIY_T_1_1_2"].SS = GetGyousyuBangou(D);

                // 行テーブル数を 45 行に拡張して、扱いやすくする 須
                D.CreateInitDBRows("HTEKIY1", 45);
                // An empty filter selects every row, and the sort on VIEWIDX makes dRow[0] the row
                // with the lowest VIEWIDX. Each case below addresses its row only by this
                // position, so changing VIEWIDX values changes which row gets which content. The
                // loop that follows reads dRow[0] to dRow[32], so at least 33 rows must come back.
                DataRow[] dRow = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");

                #region 入力補助処理（手動入力）
                    //C[]項目から入力補助を行う。
                for (int i = 0; i < 33; i++)
                {
                    // The index is turned into text and matched against string case labels.
                    // Indexes 0 to 32 each have exactly one case, so every row in that range is
                    // rewritten on each call. Adding a row means adding a case here, raising the
                    // loop bound, and adding a matching case in SetDefaultValue.
                    switch (i.ToString())
                    {
                        // Row 0 is the only row whose C3, C4 and C6 depend on other fields. Three
                        // K01000 flags choose among four branches, tested top to bottom, and the
                        // first match wins. When no branch matches, C3, C4, C6 and C7 keep their
                        // previous values, while C9, C1, C2, C5, C8 and every attribute are still
                        // written.
                        case "0":
                            //中小企業者等の法人税率の特例
                            dRow[i].BeginEdit();

                            // C9 and C5 are cleared on every run, so text typed into them earlier
                            // does not survive a recalculation, even though the attributes below
                            // mark them WriteProtect.
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の3の2";
                            dRow[i]["C5"] = "";
                            dRow[i]["C8"] = "中小企業者等の法人税率の特例";
                            // First branch: K01000_T_1_1_19 C equal to 0 gives C3 1, C4 1 and C6
                            // 00380. The other flags are not read on this path. Example: 19=0 with
                            // 42=1 still lands here, because the later conditions are never
                            // tested.
                            if (D["K01000_T_1_1_19"].C == 0)//(事業年度：自）
                            {
                                dRow[i]["C3"] = "1";
                                dRow[i]["C4"] = "1";
                                dRow[i]["C6"] = "00380";

                                if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                    dRow[i]["C7"] = D["H01010_T_11_1_2"].I == 0 ?
                                                    D["H01010_T_2_1_2"].C : 0;
                            }
                            else if ((D["K01000_T_1_1_19"].C == 1) &&
                                     ((D["K01000_T_1_1_42"].C == 1) ||
                                      (D["K01000_T_1_1_43"].C == 1)))
                            {
                                // Second branch: 19 equals 1 and either 42 or 43 equals 1, giving
                                // C3 1, C4 2 and C6 00381. This branch is tested before the third,
                                // so 19=1 with 42=1 always ends here regardless of
                                // K01000_T_1_1_22.
                                dRow[i]["C3"] = "1";
                                dRow[i]["C4"] = "2";
                                dRow[i]["C6"] = "00381";
                                if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                    dRow[i]["C7"] = D["H01010_T_11_1_2"].I == 0 ?
                                                    D["H01010_T_2_1_2"].C : 0;
                            }
                            else if (((D["K01000_T_1_1_19"].C == 1) ||
                                      (D["K01000_T_1_1_19"].C == 2)) &&
                                     (D["K01000_T_1_1_42"].C == 0) &&
                                     (D["K01000_T_1_1_43"].C == 0) &&
                                     (D["K01000_T_1_1_22"].C == 0))
                            {
                                // Third branch: 19 is 1 or 2 while 42, 43 and 22 are all 0.
                                // Example: 19=2, 42=0, 43=0, 22=0 gives C3 1, C4 3 and C6 00382.
                                // Setting any of the three flags to 1 moves the row out of this
                                // branch.
                                dRow[i]["C3"] = "1";
                                dRow[i]["C4"] = "3";
                                dRow[i]["C6"] = "00382";
                                if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                    dRow[i]["C7"] = D["H01010_T_11_1_2"].I == 0 ?
                                                    D["H01010_T_2_1_2"].C : 0;
                            }
                            else if ((D["K01000_T_1_1_19"].C == 2) &&
                                    (D["K01000_T_1_1_22"].C == 1))
                            {
                                // Fourth branch: 19=2 and 22=1 give C3 2 and C6 00384, and C4 is
                                // cleared. Example: 19=2, 42=1, 22=1 fails the third branch
                                // because 42 is not 0, and is caught here. By contrast, 19=2,
                                // 42=1, 22=0 matches no branch, and neither does any 19 value
                                // other than 0, 1 or 2.
                                dRow[i]["C3"] = "2";
                                dRow[i]["C4"] = "";
                                dRow[i]["C6"] = "00384";
                                if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                    dRow[i]["C7"] = D["H01010_T_11_1_2"].I == 0 ?
                                                    D["H01010_T_2_1_2"].C : 0;
                            }


                            // Every column except C7 gets a fixed attribute after the values are
                            // written, so the attribute state does not depend on which branch ran.
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            // The current A_C7 cell is read back and cast to FieldAttribute, so
                            // that cell must already hold a FieldAttribute value. Always is kept,
                            // and anything else becomes Unavailable. This lets an Always marking
                            // survive every recalculation. SetDefaultValue, by contrast, sets
                            // Unavailable without checking.
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;

                            // EndEdit commits all columns written since BeginEdit as one edit, so
                            // row change events fire once for the whole row rather than once for
                            // each column.
                            dRow[i].EndEdit();
                            break;

                        // Row 1 takes its C7 amount from H06310_T_1_1_17 only when the S text of
                        // H06310_T_5_1_1 is exactly 選択; any other text gives 0. C3 is fixed at 1
                        // and C6 at 00637. Rows 1, 2 and 3 share C1 42 and C2 の4 and are told
                        // apart only by C3: 1, 4 and 7.
                        case "1":
                            //試験研究を行った場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C6"] = "00637";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の4";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06310_T_5_1_1"].S == "選択" ?
                                                D["H06310_T_1_1_17"].C : 0;
                            dRow[i]["C8"] = "試験研究を行った場合の特別控除　別表六（八）「21」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 2 repeats row 1's pattern with a different flag, H06320_T_4_1_1, and
                        // amount, H06320_T_1_1_9, giving C3 4 and C6 00638. Example: when the flag
                        // text is 選択 and the amount is 90,000, C7 gets 90,000. Any other flag text
                        // gives 0, even if an amount is stored.
                        case "2":
                            //試験研究を行った場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C6"] = "00638";
                            dRow[i]["C3"] = "4";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の4";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06320_T_4_1_1"].S == "選択" ?
                                                D["H06320_T_1_1_9"].C : 0;
                            dRow[i]["C8"] = "試験研究を行った場合の特別控除　別表六（九）「20」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 3 copies H06510_T_1_2_5 into C7 with no flag test, so the stored
                        // amount is taken as it is, whether zero or negative. It completes the
                        // trio with C3 7 and C6 00639.
                        case "3":
                            //試験研究を行った場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C6"] = "00639";
                            dRow[i]["C3"] = "7";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の4";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06510_T_1_2_5"].C;
                            dRow[i]["C8"] = "試験研究を行った場合の特別控除　別表六（十一）「11」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Rows 4 and 5 are a pair: both use C1 42 and C2 の6 and differ in C3 (2
                        // against 3), in C6 (00043 against 00044) and in which H06090 field fills
                        // C7. Row 4 reads H06090_T_1_1_5.
                        case "4":
                            //中小企業者等の機械等の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の6";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00043";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06090_T_1_1_5"].C;
                            dRow[i]["C8"] = "中小企業者等の機械等の特別控除　別表六（十四）「16」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 5 copies H06090_T_1_1_14 into C7. Its C6 text already has five
                        // digits, so the clean-up pass later writes back the same text.
                        case "5":
                            //中小企業者等の機械等の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の6";
                            dRow[i]["C3"] = "3";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00044";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06090_T_1_1_14"].C;
                            dRow[i]["C8"] = "中小企業者等の機械等の特別控除　別表六（十四）「21」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 6 is the only row where C3 is guarded like C7. C3 gets 1 only when
                        // Utility.DataFieldInputCheck allows it for the C3 column, and A_C3
                        // follows the same keep-Always rule as A_C7, so a C3 value entered
                        // elsewhere can be kept.
                        case "6":
                            //特別償却不足額がある場合の償却限度額の計算の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "52";
                            dRow[i]["C2"] = "の2";
                            if (Utility.DataFieldInputCheck(dRow[i], "C3"))
                                dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00187";
                            // C7 is the sum of two fields from different groups, H16010_T_2_1_29
                            // and H16020_T_2_1_32. Example: 300 and 450 give 750. This is the only
                            // row whose amount adds two sources.
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H16010_T_2_1_29"].C + D["H16020_T_2_1_32"].C;
                            dRow[i]["C8"] = "特別償却不足額がある場合の償却限度額の計算の特例";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = (FieldAttribute)dRow[i]["A_C3"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 7 writes neither C3 nor C6, so they keep whatever they held before,
                        // and both are marked Invisible. C2 and C4 are cleared, and C7 copies
                        // H04000_T_12_1_1. It shares C1 59 with row 8.
                        case "7":
                            //新鉱床探鉱費又は海外新鉱床探鉱費の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "59";
                            dRow[i]["C2"] = "";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H04000_T_12_1_1"].C;
                            dRow[i]["C8"] = "新鉱床探鉱費又は海外新鉱床探鉱費の特別控除";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.Invisible;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.Invisible;

                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;

                            dRow[i].EndEdit();
                            break;
                        // Row 8 also uses C1 59, but unlike row 7 it writes C2 の2, C3 1 and C6
                        // 00484 and keeps all three WriteProtect rather than hiding C3 and C6.
                        case "8":
                            //対外船舶運航事業を営む法人の日本船舶の収入金額の課税の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "59";
                            dRow[i]["C2"] = "の2";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00484";

                            // The stored value is negated before being handed to
                            // Utility.NegativeToZero, so the sign that reaches the helper is the
                            // reverse of the stored one. Example: a stored -80,000 is passed as
                            // 80,000, and a stored 80,000 is passed as -80,000.
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = Utility.NegativeToZero(D["H04000_T_6_1_8"].C * -1);

                            dRow[i]["C8"] = "対外船舶運航事業を営む法人の日本船舶の収入金額の課税の特例";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;

                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;
                        // Row 9 writes no C3, C4 or C6 and marks all three Invisible, so only C9,
                        // C1, C2, C5, C7 and C8 change. C2 is cleared, and C7 copies
                        // H04000_T_6_1_2 unchanged.
                        case "9":
                            //沖縄の認定法人の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "60";
                            dRow[i]["C2"] = "";
                            dRow[i]["C5"] = "";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H04000_T_6_1_2"].C;
                            dRow[i]["C8"] = "沖縄の認定法人の特別控除";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.Invisible;
                            dRow[i]["A_C4"] = FieldAttribute.Invisible;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.Invisible;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable; ;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;
                        // Row 10 copies H10070_T_6_1_1 into C7 with C6 00374. Rows 10 to 12 share
                        // C1 66, so C1 alone does not tell them apart; C2 and C3 do.
                        case "10":
                            //特定の基金に対する負担金等の損金算入の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "66";
                            dRow[i]["C2"] = "の11";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00374";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H10070_T_6_1_1"].C;
                            dRow[i]["C8"] = "特定の基金に対する負担金等の損金算入の特例";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;
                        //>>>>>20210310 以下を追加
                        case "11":
                            //認定ＮＰＯ法人の寄附金の損金算入等の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "66";
                            dRow[i]["C2"] = "の11の2";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00393";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H14020_T_1_2_19"].I == 1 ? D["H14020_T_1_2_3"].C: 0;
                            dRow[i]["C8"] = "認定ＮＰＯ法人の寄附金の損金算入等の特例　別表十四(二)「26」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        //<<<<<20210310 以上を追加
                        //>>>>>20210316 以下を追加
                        case "12":
                            //認定ＮＰＯ法人等に対する寄附金の損金算入等の特例
                            dRow[i].BeginEdit();
                            // Row 12 writes neither C9 nor C6 and marks both Invisible, so they
                            // keep any earlier contents. It shares C1 and C2 with row 11, differs
                            // in C3 (2), and copies H14020_T_4_1_2 into C7 without a flag test.
                            dRow[i]["C1"] = "66";
                            dRow[i]["C2"] = "の11の2";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H14020_T_4_1_2"].C;
                            dRow[i]["C8"] = "認定ＮＰＯ法人の寄附金の損金算入等の特例　別表十四(二)「42」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.Invisible;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C9"] = FieldAttribute.Invisible;
                            dRow[i].EndEdit();
                             break;
                            //<<<<<20210316 以上を追加
                        case "13":
                            //社会保険診療報酬の所得の計算の特例
                            dRow[i].BeginEdit();
                            // Rows 13 to 17 all use C1 67 and are told apart by C2, so their C2
                            // texts must stay distinct. Row 13 clears C2 and copies H10070_T_1_2_3
                            // into C7, taking the amount from the same H10070 group that feeds
                            // rows 10 and 14.
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "67";
                            dRow[i]["C2"] = "";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00485";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H10070_T_1_2_3"].C;
                            dRow[i]["C8"] = "社会保険診療報酬の所得の計算の特例";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;
                        // Row 14 copies H10070_T_2_2_3 into C7 with C2 の3 and C6 00376, and keeps
                        // the standard attribute layout.
                        case "14":
                            //農地所有適格法人の肉用牛の売却に係る所得の課税の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "67";
                            dRow[i]["C2"] = "の3";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00376";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H10070_T_2_2_3"].C;
                            dRow[i]["C8"] = "農地所有適格法人の肉用牛の売却に係る所得の課税の特例";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 15 copies H16070_T_1_1_1 into C7 with C2 の5 and C6 00277. Row 29
                        // also uses C2 の5, but under C1 42, so both C1 and C2 are needed to
                        // identify either row.
                        case "15":
                            //中小企業者等の少額減価償却資産の取得価額の損金算入の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "67";
                            dRow[i]["C2"] = "の5";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00277";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H16070_T_1_1_1"].C;
                            dRow[i]["C8"] = "中小企業者等の少額減価償却資産の取得価額の損金算入の特例";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 16 copies H08000_T_7_1_4 into C7 and writes C6 00278.
                        // SetDefaultValue gives this row no C6, so the code only appears after the
                        // first Calculate.
                        case "16":
                            //特定株式投資法人による資本の払戻し等があった場合の受取配当等の課税の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "67";
                            dRow[i]["C2"] = "の6";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00278";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H08000_T_7_1_4"].C;
                            dRow[i]["C8"] = "特定株式投信の収益の分配に係る受取配当等の益金不算入の特例";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 17 is the one row whose C7 picks between two amounts, based on a
                        // flag and a comparison, all read from the H08000 group.
                        case "17":
                            //保険会社の受取配当等の益金不算入等の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "67";
                            dRow[i]["C2"] = "の7";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00583";

                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                            {
                                if (D["H08000_T_6_1_2"].I == 1)
                                {
                                    dRow[i]["C7"] = D["H08000_T_1_1_12"].C >= D["H08000_T_1_2_12"].C ?
                                                    D["H08000_T_1_1_16"].C : D["H08000_T_1_2_17"].C;
                                }
                                else
                                    dRow[i]["C7"] = 0;
                            }

                            dRow[i]["C8"] = "保険会社の受取配当等の益金不算入の特例";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 18 writes no C1, C2 or C6 and marks all three Invisible, so it is
                        // the only handled row that leaves C1 untouched. C3 is fixed at 1, and C7
                        // copies H04000_T_8_1_2, one of the H04000 fields also used by rows 7, 8,
                        // 9 and 19.
                        case "18":
                            //特定目的会社等に係る課税の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H04000_T_8_1_2"].C;
                            dRow[i]["C8"] = "特定目的会社等に係る課税の特例";
                            dRow[i]["A_C1"] = FieldAttribute.Invisible;
                            dRow[i]["A_C2"] = FieldAttribute.Invisible;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.Invisible;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;
                        // Row 19 sets C1 61, clears C2, and copies H04000_T_6_1_6 into C7. Its C6
                        // 00594 already has five digits, so the clean-up pass leaves it as
                        // written.
                        case "19":
                            //国家戦略特別区域における指定法人の課税の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "61";
                            dRow[i]["C2"] = "";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00594";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H04000_T_6_1_6"].C;
                            dRow[i]["C8"] = "国家戦略特別区域における指定法人の課税の特例";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 20 uses the selection-text pattern of rows 1 and 2: H06200_T_1_4_6
                        // is taken only when H06200_T_5_1_1 is exactly 選択. It shares C1 42 and C2
                        // の12の5 with row 28 and is told apart by C3, 1 against 2.
                        case "20":
                            //給与等の支給額が増加した場合の法人税額の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C6"] = "00626";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の5";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06200_T_5_1_1"].S == "選択" ?
                                                 D["H06200_T_1_4_6"].C : 0;
                            dRow[i]["C8"] = "給与等の引上げ等を行った場合の特別控除　別表六（二十四）「24」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Rows 21 and 22 are a pair like rows 4 and 5: same C1 and C2, with C3 2
                        // and 3. Row 21 copies H06490_T_1_1_7 with C6 00448.
                        case "21":
                            //特定中小企業者等が経営改善設備を取得した場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の3";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00448";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06490_T_1_1_7"].C;
                            dRow[i]["C8"] = "特定中小企業者等が経営改善設備を取得した場合の特別控除";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 22 copies H06490_T_1_1_12 with C6 00449. Because it and row 21 share
                        // C8 text, only C3 and C6 tell them apart.
                        case "22":
                            //特定中小企業者等が経営改善設備を取得した場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の3";
                            dRow[i]["C3"] = "3";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00449";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06490_T_1_1_12"].C;
                            dRow[i]["C8"] = "特定中小企業者等が経営改善設備を取得した場合の特別控除";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 23 is the only row whose amount is computed over table rows rather
                        // than read from a single field. It uses C3 10, the only two-digit C3
                        // value in the block.
                        case "23":
                            //換地処分等に伴い資産を取得した場合の課税の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "65";
                            dRow[i]["C2"] = "";
                            dRow[i]["C3"] = "10";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00582";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                            {
                                // DataTable.Compute sums column C19 of H140401 over the rows whose
                                // C25 exactly equals 換地処分等. When no row matches, Sum yields
                                // DBNull, whose text is empty, so C7 gets 0; otherwise the text is
                                // converted back to decimal. Example: matching rows holding 1,000
                                // and 2,500 give 3,500.
                                string _s = D.T.Tables["H140401"].Compute("Sum(C19)", "C25 = '換地処分等'").ToString();
                                dRow[i]["C7"] = (string.IsNullOrEmpty(_s)) ? 0 : Convert.ToDecimal(_s);
                            }
                            dRow[i]["C8"] = "換地処分等に伴い資産を取得した場合の課税の特例";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Rows 24 and 25 both test the same flag, H06260_T_3_1_1, for 選択, so a
                        // single setting controls both amounts. When the text is anything else,
                        // both C7 values become 0. Row 24 takes H06260_T_5_2_12.
                        case "24":
                            //地方活力向上地域において雇用者の数が増加した場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C6"] = "00624";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06260_T_3_1_1"].S == "選択" ?
                                                D["H06260_T_5_2_12"].C : 0;
                            dRow[i]["C8"] = "地方活力向上地域の雇用者増加の特別控除　別表六（二十)「28」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 25 takes H06260_T_6_2_11 under the same flag as row 24, with C3 2
                        // and C6 00625. Both rows write C6 before C1, which does not change the
                        // result.
                        case "25":
                            //地方活力向上地域において雇用者の数が増加した場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C6"] = "00625";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06260_T_3_1_1"].S == "選択" ?
                                                D["H06260_T_6_2_11"].C : 0;
                            dRow[i]["C8"] = "地方活力向上地域の雇用者増加の特別控除　別表六（二十)「38」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Rows 26 and 27 form a pair under C1 42 and C2 の12の4, with C3 2 and 3.
                        // Row 26 copies H06520_T_1_1_8 into C7 unconditionally.
                        case "26":
                            //中小企業者等の特定経営力向上設備等控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の4";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00603";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06520_T_1_1_8"].C;
                            dRow[i]["C8"] = "中小企業者等の特定経営力向上設備等控除　別表六(二十三)「17」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;
                        // Row 27 copies H06520_T_1_1_13 with C6 00604, and otherwise matches row
                        // 26.
                        case "27":
                            //中小企業者等の特定経営力向上設備等控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の4";
                            dRow[i]["C3"] = "3";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00604";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06520_T_1_1_13"].C;
                            dRow[i]["C8"] = "中小企業者等の特定経営力向上設備等控除　別表六(二十三)「22」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 28 takes H06530_T_1_2_10 only when H06530_T_6_1_1 is exactly 選択, and
                        // 0 otherwise. C6 is 00627, which sits next to row 20's 00626.
                        case "28":
                            //中小企業者等の給与等引上げの特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の5";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00627";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06530_T_6_1_1"].S == "選択" ?
                                                D["H06530_T_1_2_10"].C : 0;
                            dRow[i]["C8"] = "中小企業者等の給与等引上げの特別控除　別表六(二十五)「21」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 29 copies H06120_T_1_1_7 into C7 with C3 2 and C6 00621.
                        case "29":
                            //高度省エネルギー増進設備等を取得した場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の5";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00621";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06120_T_1_1_7"].C;
                            dRow[i]["C8"] = "高度省エネルギー増進設備等控除　別表六(十三)「17」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;

                        // Row 30 is one of two rows that can write a non-empty C9: it always
                        // stores the fixed label text there. C7 copies H06250_T_1_1_13.
                        case "30":
                            //革新的情報産業活用設備等控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "令和2年旧措置法";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の6";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00630";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06250_T_1_1_13"].C;
                            dRow[i]["C8"] = "革新的情報産業活用設備等控除　別表六(二十八)「22」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;
                        // Row 31 picks its C9 and C6 from a flag, while the remaining columns are
                        // the same in both cases.
                        case "31":
                            //認定地方公共団体の寄附活用事業の特別控除
                            dRow[i].BeginEdit();
                            if (D["K01000_T_2_1_7"].I == 1)
                            {
                                dRow[i]["C9"] = "";
                                dRow[i]["C6"] = "00652";
                            }
                            else
                            {
                                dRow[i]["C9"] = "令和2年旧措置法";
                                dRow[i]["C6"] = "00589";
                            }
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の2";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06170_T_1_2_10"].C;
                            dRow[i]["C8"] = "認定地方公共団体の寄附活用事業の特別控除　別表六(二十一)「10」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;
                        // Row 32 is the last index handled by the switch. Rows from 33 onward
                        // receive no values here and keep whatever they hold, apart from the C6
                        // clean-up below. C7 copies H06270_T_1_1_7.
                        case "32":
                            //認定特定高度情報通信技術活用設備の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の5の2";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C4"] = "";
                            dRow[i]["C5"] = "";
                            dRow[i]["C6"] = "00655";
                            if (Utility.DataFieldInputCheck(dRow[i], "C7"))
                                dRow[i]["C7"] = D["H06270_T_1_1_7"].C;
                            dRow[i]["C8"] = "認定特定高度情報通信技術活用設備の特別控除　別表六(二十七)「16」";
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = (FieldAttribute)dRow[i]["A_C7"] == FieldAttribute.Always ? FieldAttribute.Always : FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            //>>>>>20210310 以下を追加
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            //<<<<<20210310 以上を追加
                            dRow[i].EndEdit();
                            break;
                    }
                }
                #endregion

                #region CSのC6の数字以外の文字を削除
                // This pass runs over every selected row, not only rows 0 to 32, so C6 text on any
                // other row is normalised in the same way.
                for (int i = 0; i < dRow.Length; i++)
                {
                    // Calling ToString on a DBNull cell gives an empty string, so rows with no C6
                    // value are skipped by the test below and never enter edit mode.
                    string tmpCs = dRow[i]["C6"].ToString();
                    if (tmpCs != string.Empty)
                    {
                        // An exception while rebuilding one row's C6 is caught and ignored, so
                        // processing moves on to the next row. That row keeps its old C6 if the
                        // failure happened before the write.
                        try
                        {
                            string str = string.Empty;
                            // The pattern is tested against one character at a time, so it acts as
                            // a digit check. [0-9] matches only the ASCII digits, so full-width
                            // digits, letters and punctuation are all dropped. Example: A-12
                            // becomes 12.
                            Regex regex = new Regex("^[0-9]+$");

                            for (int j = 0; j < tmpCs.Length; j++)
                            {
                                if (regex.IsMatch(tmpCs[j].ToString()))
                                {
                                    str += tmpCs[j];
                                }
                            }
                            // Padding applies only when at least one digit survived. PadLeft adds
                            // zeros up to five characters and never shortens. Example: 12 becomes
                            // 00012 and 1234567 stays at seven digits, while abc leaves an empty
                            // string that is then written back, clearing C6.
                            if (str != string.Empty)
                            {
                                str = str.PadLeft(5, '0');
                            }

                            // The row goes through BeginEdit and EndEdit even when the result
                            // equals the old text, so each non-empty C6 is rewritten on every
                            // call.
                            dRow[i].BeginEdit();
                            dRow[i]["C6"] = str;
                            dRow[i].EndEdit();
                        }
                        catch
                        {
                        }
                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                // Throws the caught exception on to the caller of Calculate. Nothing is rolled
                // back, so row edits committed before the failure stay in the table.
                throw e;
            }
        }

        /// <summary>
        /// 入力補助行のデフォルト値をセットする
        /// </summary>
        /// <param name="D">データベース・マネージャー</param>
        public static void SetDefaultValue(DataManager D)
        {
            // Defaults are written only while the table holds fewer than 45 rows. Once 45 or more
            // rows exist the call does nothing, so HTEKIY_T_1_1_3 and every cell keep their
            // values. Example: a table with 0 or 44 rows is filled, and one with 45 rows is
            // skipped.
            if (D.T.Tables["HTEKIY1"].Rows.Count < 45)
            {
                // HTEKIY_T_1_1_3 is set to the text 0 only on this first-fill path, before the
                // rows are created.
                D["HTEKIY_T_1_1_3"].SS = "0";

                // 行テーブル数を 45 行に拡張して、扱いやすくする 須
                D.CreateInitDBRows("HTEKIY1", 45);
                // Uses the same VIEWIDX ordering as Calculate, so a row index means the same row
                // in both methods. The loop here runs over every returned row, and indexes above
                // 32 find no case and stay blank.
                DataRow[] dRow = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");

                #region 入力補助処理（デフォルト）
                //C[]項目から入力補助を行う。
                for (int i = 0; i < dRow.Length; i++)
                {
                    // Matches the index as text, as Calculate does. Each case sets fixed labels
                    // and attributes only, and none reads another field or writes a C7 amount.
                    switch (i.ToString())
                    {
                        // Row 0 starts with the values of Calculate's first branch (C3 1, C4 1, C6
                        // 00380) without reading any K01000 flag. The first Calculate call then
                        // picks the real branch.
                        case "0":
                            //中小企業者等の法人税率の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の3の2";

                            dRow[i]["C3"] = "1";
                            dRow[i]["C4"] = "1";
                            dRow[i]["C6"] = "00380";
                            dRow[i]["C8"] = "中小企業者等の法人税率の特例";

                            // Unlike Calculate, the defaults set A_C7 to Unavailable without
                            // checking for Always, and they write no C7 amount. C5 gets an
                            // attribute but no value here.
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;

                            dRow[i].EndEdit();
                            break;
                        // Default rows write fewer value columns than Calculate. Here C4, C5, C7
                        // and C9 stay as the new row left them, while all nine attribute columns
                        // are set.
                        case "1":
                            //試験研究を行った場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の4";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C6"] = "00637";
                            dRow[i]["C8"] = "試験研究を行った場合の特別控除　別表六（八）「31」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 2 clears C9 in its defaults, as rows 4 and 6 also do; the other
                        // default rows leave C9 untouched.
                        case "2":
                            //試験研究を行った場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の4";
                            dRow[i]["C3"] = "4";
                            dRow[i]["C6"] = "00638";
                            dRow[i]["C8"] = "試験研究を行った場合の特別控除　別表六（九）「20」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 3 defaults to C3 7 and C6 00639, the same codes Calculate writes, so
                        // the first recalculation changes only the amount and cleared columns.
                        case "3":
                            //試験研究を行った場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の4";
                            dRow[i]["C3"] = "7";
                            dRow[i]["C6"] = "00639";
                            dRow[i]["C8"] = "試験研究を行った場合の特別控除　別表六（十一）「11」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 4 gets C3 2 and C6 00043. C4 and C5 are left for Calculate to clear.
                        case "4":
                            //中小企業者等の機械等の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の6";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C6"] = "00043";
                            dRow[i]["C8"] = "中小企業者等の機械等の特別控除　別表六（十四）「16」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 5 mirrors row 4 with C3 3 and C6 00044.
                        case "5":
                            //中小企業者等の機械等の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の6";
                            dRow[i]["C3"] = "3";
                            dRow[i]["C6"] = "00044";
                            dRow[i]["C8"] = "中小企業者等の機械等の特別控除　別表六（十四）「21」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 6 sets C3 to 1 with A_C3 Unavailable, so its starting C3 state
                        // matches the guarded C3 handling that Calculate applies to this row.
                        case "6":
                            //特別償却不足額がある場合の償却限度額の計算の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C9"] = "";
                            dRow[i]["C1"] = "52";
                            dRow[i]["C2"] = "の2";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C6"] = "00187";
                            dRow[i]["C8"] = "特別償却不足額がある場合の償却限度額の計算の特例";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 7 gets only C1 and C8 as values. C3 and C6 are hidden, as in
                        // Calculate, and C2 is not set until Calculate clears it.
                        case "7":
                            //新鉱床探鉱費又は海外新鉱床探鉱費の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "59";
                            dRow[i]["C8"] = "新鉱床探鉱費又は海外新鉱床探鉱費の特別控除";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.Invisible;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.Invisible;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 8 defaults to the same C1, C2, C3 and C6 codes that Calculate writes
                        // for it.
                        case "8":
                            //対外船舶運航事業を営む法人の日本船舶の収入金額の課税の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "59";
                            dRow[i]["C2"] = "の2";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C6"] = "00484";
                            dRow[i]["C8"] = "対外船舶運航事業を営む法人の日本船舶の収入金額の課税の特例";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 9 sets only C1 and C8 as values, and hides C3, C4 and C6 as
                        // Calculate does.
                        case "9":
                            //沖縄の認定法人の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "60";
                            dRow[i]["C8"] = "沖縄の認定法人の特別控除";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.Invisible;
                            dRow[i]["A_C4"] = FieldAttribute.Invisible;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.Invisible;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 10 gets no C6 here; Calculate writes 00374 to it on its first run.
                        case "10":
                            //特定の基金に対する負担金等の損金算入の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "66";
                            dRow[i]["C2"] = "の11";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C8"] = "特定の基金に対する負担金等の損金算入の特例";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 11 marks C9 and C6 Invisible, while Calculate marks both
                        // WriteProtect, so the first Calculate call changes these two attributes.
                        // C6 is not given a value here either.
                        case "11":
                            //認定ＮＰＯ法人の寄附金の損金算入等の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "66";
                            dRow[i]["C2"] = "の11の2";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C8"] = "認定ＮＰＯ法人の寄附金の損金算入等の特例　別表十四(二)「26」";
                            dRow[i]["A_C9"] = FieldAttribute.Invisible;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.Invisible;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 12 hides C9 and C6 as Calculate does, and sets C3 2 under the same
                        // C1 and C2 as row 11.
                        case "12":
                            //認定ＮＰＯ法人等に対する寄附金の損金算入等の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "66";
                            dRow[i]["C2"] = "の11の2";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C8"] = "認定ＮＰＯ法人の寄附金の損金算入等の特例　別表十四(二)「42」";
                            dRow[i]["A_C9"] = FieldAttribute.Invisible;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.Invisible;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 13 sets C1 67, C3 1 and C6 00485 but no C2, which Calculate later
                        // clears.
                        case "13":
                            //社会保険診療報酬の所得の計算の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "67";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C6"] = "00485";
                            dRow[i]["C8"] = "社会保険診療報酬の所得の計算の特例";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 14 defaults to the C2 の3 and C6 00376 pair that Calculate also
                        // writes.
                        case "14":
                            //農地所有適格法人の肉用牛の売却に係る所得の課税の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "67";
                            dRow[i]["C2"] = "の3";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C6"] = "00376";
                            dRow[i]["C8"] = "農地所有適格法人の肉用牛の売却に係る所得の課税の特例";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 15 sets C6 00277 here as well as in Calculate, so the code is
                        // present from the first fill.
                        case "15":
                            //中小企業者等の少額減価償却資産の取得価額の損金算入の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "67";
                            dRow[i]["C2"] = "の5";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C6"] = "00277";
                            dRow[i]["C8"] = "中小企業者等の少額減価償却資産の取得価額の損金算入の特例";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 16 gets no C6 here, while Calculate writes 00278 to it on its first
                        // run.
                        case "16":
                            //特定株式投資法人による資本の払戻し等があった場合の受取配当等の課税の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "67";
                            dRow[i]["C2"] = "の6";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C8"] = "特定株式投信の収益の分配に係る受取配当等の益金不算入の特例";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 17 sets C6 00583 and the C1 67, C2 の7 pair from the start.
                        case "17":
                            //保険会社の受取配当等の益金不算入等の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "67";
                            dRow[i]["C2"] = "の7";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C6"] = "00583";
                            dRow[i]["C8"] = "保険会社の受取配当の益金不算入等の特例";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C8"] = FieldAttribute.Unavailable;
                            dRow[i].EndEdit();
                            break;
                        // Row 18 sets only C3 and C8 as values, and hides C1, C2 and C6 as
                        // Calculate does.
                        case "18":
                            //特定目的会社等に係る課税の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C3"] = "1";
                            dRow[i]["C8"] = "特定目的会社等に係る課税の特例";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.Invisible;
                            dRow[i]["A_C2"] = FieldAttribute.Invisible;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.Invisible;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 19 sets C1 61, C3 1 and C6 00594, and leaves C2 for Calculate to
                        // clear.
                        case "19":
                            //国家戦略特別区域における指定法人の課税の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "61";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C6"] = "00594";
                            dRow[i]["C8"] = "国家戦略特別区域における指定法人の課税の特例";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 20 writes C6 before C1, as Calculate does; the order has no effect
                        // on the result.
                        case "20":
                            //給与等の支給額が増加した場合の法人税額の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C6"] = "00626";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の5";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C8"] = "給与等の引上げ等を行った場合の特別控除　別表六（二十四）「24」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 21 defaults to C3 2 and C6 00448, pairing with row 22.
                        case "21":
                            //特定中小企業者等が経営改善設備を取得した場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の3";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C6"] = "00448";
                            dRow[i]["C8"] = "特定中小企業者等が経営改善設備を取得した場合の特別控除";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 22 defaults to C3 3 and C6 00449, with the same C8 text as row 21.
                        case "22":
                            //特定中小企業者等が経営改善設備を取得した場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の3";
                            dRow[i]["C3"] = "3";
                            dRow[i]["C6"] = "00449";
                            dRow[i]["C8"] = "特定中小企業者等が経営改善設備を取得した場合の特別控除";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 23 gets C3 10 and C6 00582 but no C2. Its amount appears only when
                        // Calculate sums the H140401 rows.
                        case "23":
                            //換地処分等に伴い資産を取得した場合の課税の特例
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "65";
                            dRow[i]["C3"] = "10";
                            dRow[i]["C6"] = "00582";
                            dRow[i]["C8"] = "換地処分等に伴い資産を取得した場合の課税の特例";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 24 defaults to C3 1 and C6 00624; its amount waits on the selection
                        // flag that Calculate reads.
                        case "24":
                            //地方活力向上地域において雇用者の数が増加した場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C6"] = "00624";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C8"] = "地方活力向上地域の雇用者増加の特別控除　別表六（二十）「28」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 25 defaults to C3 2 and C6 00625 under the same C1 and C2 as row 24.
                        case "25":
                            //地方活力向上地域において雇用者の数が増加した場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C6"] = "00625";
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C8"] = "地方活力向上地域の雇用者増加の特別控除　別表六（二十）「38」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 26 gets C3 2 and C6 00603.
                        case "26":
                            //中小企業者等の特定経営力向上設備等控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の4";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C6"] = "00603";
                            dRow[i]["C8"] = "中小企業者等の特定経営力向上設備等控除　別表六(二十三)「17」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 27 gets C3 3 and C6 00604, the pair partner of row 26.
                        case "27":
                            //中小企業者等の特定経営力向上設備等控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の4";
                            dRow[i]["C3"] = "3";
                            dRow[i]["C6"] = "00604";
                            dRow[i]["C8"] = "中小企業者等の特定経営力向上設備等控除　別表六(二十三)「22」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 28 gets C3 2 and C6 00627 under the C2 it shares with row 20.
                        case "28":
                            //中小企業者等の給与等引上げの特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の5";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C6"] = "00627";
                            dRow[i]["C8"] = "中小企業者等の給与等引上げの特別控除　別表六(二十五)「22」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 29 gets C3 2 and C6 00621.
                        case "29":
                            //高度省エネルギー増進設備等を取得した場合の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の5";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C6"] = "00621";
                            dRow[i]["C8"] = "高度省エネルギー増進設備等控除　別表六(十三)「17」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 30 gets no C9 label here. That text appears only after Calculate
                        // runs.
                        case "30":
                            //革新的情報産業活用設備等控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の6";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C6"] = "00630";
                            dRow[i]["C8"] = "革新的情報産業活用設備等控除　別表六(二十八)「22」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 31 always defaults to C6 00652, one of the two codes Calculate can
                        // pick from K01000_T_2_1_7. C9 is left empty until then.
                        case "31":
                            //認定地方公共団体の寄附活用事業の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の2";
                            dRow[i]["C3"] = "1";
                            dRow[i]["C6"] = "00652";
                            dRow[i]["C8"] = "認定地方公共団体の寄附活用事業の特別控除　別表六(二十一)「10」";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                        // Row 32 is the last row given defaults. Rows after it get no values or
                        // attributes from this method.
                        case "32":
                            //認定特定高度情報通信技術活用設備の特別控除
                            dRow[i].BeginEdit();
                            dRow[i]["C1"] = "42";
                            dRow[i]["C2"] = "の12の5の2";
                            dRow[i]["C3"] = "2";
                            dRow[i]["C6"] = "00655";
                            dRow[i]["C8"] = "認定特定高度情報通信技術活用設備の特別控除の特別控除";
                            dRow[i]["A_C9"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C1"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C2"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C3"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C4"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C5"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C6"] = FieldAttribute.WriteProtect;
                            dRow[i]["A_C7"] = FieldAttribute.Unavailable;
                            dRow[i]["A_C8"] = FieldAttribute.WriteProtect;
                            dRow[i].EndEdit();
                            break;
                    }
                }
                #endregion
            }
        }

        //***********************************************************************
        // 機能      : 業種番号取得処理
        // 引数      : データベース・マネージャー
        // 戻り値    : String   　業種番号
        // 機能説明  :
        // 備考      :
        //***********************************************************************
        private string GetGyousyuBangou(DataManager D)
        {
            // Starts empty, so a name matching no case, or an exception while reading the field,
            // returns an empty string.
            string gyousyu = "";

            try
            {
                // The switch compares the exact S text of HTEKIY_T_1_1_1, so a name with extra
                // spaces or different punctuation maps to nothing. Codes are two-digit strings
                // with gaps, for example 29 is followed by 31 and 47 by 49, so they cannot be
                // computed from a name's position in the list.
                switch (D["HTEKIY_T_1_1_1"].S)
                {
                    case "食料品製造業": gyousyu = "01"; break;
                    case "製糸、紡績、ねん糸業": gyousyu = "02"; break;
                    case "織物業": gyousyu = "03"; break;
                    case "ニット製造業": gyousyu = "04"; break;
                    case "染色整理業": gyousyu = "05"; break;
                    case "その他の繊維工業": gyousyu = "06"; break;
                    case "衣服、その他の繊維製品製造業": gyousyu = "07"; break;
                    case "木材、木製品製造業": gyousyu = "08"; break;
                    case "家具、装備品製造業": gyousyu = "09"; break;
                    case "パルプ、紙、紙製品製造業": gyousyu = "10"; break;
                    case "新聞業、出版業又は印刷業": gyousyu = "11"; break;
                    case "化学工業": gyousyu = "12"; break;
                    case "石油製品製造業": gyousyu = "13"; break;
                    case "石炭製品製造業": gyousyu = "14"; break;
                    case "ゴム製品製造業": gyousyu = "15"; break;
                    case "皮革、同製品製造業": gyousyu = "16"; break;
                    case "窯業又は土石製品製造業": gyousyu = "17"; break;
                    case "鉄鋼業": gyousyu = "18"; break;
                    case "非鉄金属製造業": gyousyu = "19"; break;
                    case "金属製品製造業": gyousyu = "20"; break;
                    case "機械製造業": gyousyu = "21"; break;
                    case "産業用電気機械器具製造業": gyousyu = "22"; break;
                    case "民生用電気機械器具電球製造業": gyousyu = "23"; break;
                    case "通信機械器具製造業": gyousyu = "24"; break;
                    case "輸送用機械器具製造業": gyousyu = "25"; break;
                    case "理化学機械器具等製造業": gyousyu = "26"; break;
                    case "光学機械器具等製造業": gyousyu = "27"; break;
                    case "時計、同部品製造業": gyousyu = "28"; break;
                    case "その他の製造業": gyousyu = "29"; break;
                    case "飲食料品卸売業": gyousyu = "31"; break;
                    case "繊維品卸売業": gyousyu = "32"; break;
                    case "建築材料卸売業": gyousyu = "33"; break;
                    case "家具、建具、じゅう器卸売業": gyousyu = "34"; break;
                    case "医薬品、化粧品卸売業": gyousyu = "35"; break;
                    case "機械器具卸売業": gyousyu = "36"; break;
                    case "鉱物、金属材料卸売業": gyousyu = "37"; break;
                    case "貿易業": gyousyu = "38"; break;
                    case "その他の卸売業": gyousyu = "39"; break;
                    case "飲食料品小売業": gyousyu = "41"; break;
                    case "織物小売業": gyousyu = "42"; break;
                    case "衣服、身の回り品小売業": gyousyu = "43"; break;
                    case "家具、建具、じゅう器小売業": gyousyu = "44"; break;
                    case "医薬品、化粧品小売業": gyousyu = "45"; break;
                    case "百貨店": gyousyu = "46"; break;
                    case "趣味・娯楽用品等小売業": gyousyu = "47"; break;
                    case "その他の小売業": gyousyu = "49"; break;
                    case "総合建設業": gyousyu = "51"; break;
                    case "職別建設業": gyousyu = "52"; break;
                    case "鉄道業": gyousyu = "61"; break;
                    case "道路旅客運送業": gyousyu = "62"; break;
                    case "道路貨物運送業": gyousyu = "63"; break;
                    case "水運業": gyousyu = "64"; break;
                    case "倉庫業": gyousyu = "65"; break;
                    case "放送業、電信業又は電話業": gyousyu = "66"; break;
                    case "電気供給業": gyousyu = "67"; break;
                    case "ガス業又は熱供給業": gyousyu = "68"; break;
                    case "その他の運輸業、運輸附帯サービス業又は水道業": gyousyu = "69"; break;
                    case "対個人サービス業": gyousyu = "71"; break;
                    case "対事業所サービス業": gyousyu = "72"; break;
                    case "映画業": gyousyu = "73"; break;
                    case "娯楽業": gyousyu = "74"; break;
                    case "その他のサービス業": gyousyu = "75"; break;
                    case "自動車修理業": gyousyu = "76"; break;
                    case "その他の修理業": gyousyu = "77"; break;
                    case "料理・飲食店業": gyousyu = "78"; break;
                    case "旅館業": gyousyu = "79"; break;
                    case "農林業": gyousyu = "81"; break;
                    case "漁業又は水産養殖業": gyousyu = "82"; break;
                    case "金属鉱業": gyousyu = "83"; break;
                    case "石炭鉱業": gyousyu = "84"; break;
                    case "原油・天然ガス鉱業": gyousyu = "85"; break;
                    case "非金属鉱業": gyousyu = "86"; break;
                    case "銀行、信託業": gyousyu = "87"; break;
                    case "その他の金融業": gyousyu = "88"; break;
                    case "証券、商品取引業": gyousyu = "89"; break;
                    case "保険、保険サービス業": gyousyu = "90"; break;
                    case "不動産業": gyousyu = "91"; break;
                    // その他の産業 maps to 99, the highest code here. It is matched by name like every
                    // other entry and does not act as a fallback for unknown text.
                    case "その他の産業": gyousyu = "99"; break;
                }
            }
            catch
            {
            }
            // The result always comes back as a string, either one of the listed two-digit codes
            // or empty, and Calculate stores it unchanged.
            return gyousyu;
        }
        #endregion
    }
}
