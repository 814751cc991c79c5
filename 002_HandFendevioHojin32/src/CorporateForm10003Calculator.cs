/*
 * Builds the 別表１（３） work table C100031 and its total fields from the business rows in CJIGYO1 and
 * the per-code amounts in C060001. Calculate first groups the CJIGYO1 rows by their C3 code,
 * folding 49 into 48. It then writes one detail row per business row and a subtotal row after each
 * group. The subtotals are summed into the C10003_T_2_1_* fields, and header labels and copied
 * base values are set from the CKYOTU and CKKISO fields. The CKYOTU_T_3_1_2 mode decides which
 * source columns are read and which total fields are filled, and ClearFields must run before the
 * sums because they are added with +=.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Collections.Generic;
using System.Data;


namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表１（３）　計算クラス
    /// </summary>
    public class CorporateForm10003Calculator : ICalculate
    {
        #region プロパティ

        /// <summary>
        /// フォーム名
        /// </summary>
        public string FormName { get { return "C10003"; } }

        #endregion

        #region 計算クラス
        /// <summary>
        /// 計算
        /// </summary>
        /// <param name="D">DataManager</param>
        /// <param name="eventArgs_">イベント</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Any exception in the body, including out-of-range codes or failed conversions,
            // reaches the outer catch and goes back to the caller.
            try
            {

                // When this flag is 1 the method returns before ClearFields, so every C10003 field
                // and the C100031 table keep their previous values.
                if (D["K01000_T_1_1_40"].C == 1)
                {
                    return;
                }


                // Resets the total fields that the loops below add into with +=; without this, a
                // second run would add on top of the first run's totals.
                ClearFields(D);


                //CJIGYO1データの業種に該当するデータを表示順に取得
                DataRow[] drCJIGYO1 = D.T.Tables["CJIGYO1"].Select("C3 <> ''", "VIEWIDX");

                // Reused as the current C3 code in three loops; after the group loop it holds the
                // code of the group just written, which is used to pick the C060001 row.
                int iSyunouIndex = 0;

                // Each inner list holds indexes into drCJIGYO1 for one code, in VIEWIDX order, and
                // the outer list keeps the codes in order of first appearance.
                List<List<int>> gyosyuList = new List<List<int>>();       //業種ごとの行番号リスト
                // Marks which codes already have a group, indexed directly by code, so a C3 value
                // outside 0 to 49 throws ArgumentOutOfRangeException.
                List<bool> syuList = new List<bool>(); //業種数分（50）のブールリスト


                // Fills 50 slots so that codes 0 to 49 can be indexed; 49 is folded to 48 before
                // use, so slot 49 stays false.
                for (int i = 0; i < 50; i++)
                {
                    syuList.Add(false);
                }

                //業種数分のリストを作成する
                for (int idx = 0; idx < drCJIGYO1.Length; idx++)
                {
                    // Example: C3 values 5, 12, 5, 49, 48 in VIEWIDX order give the groups [0, 2],
                    // [1] and [3, 4], because 49 and 48 share one group.
                    iSyunouIndex = Convert.ToInt32(drCJIGYO1[idx]["C3"]);

                    // Code 49 is treated as 48 here and in each later loop, so both codes fall
                    // into one group, one subtotal and one C060001 lookup.
                    if (iSyunouIndex == 49)
                    {
                        iSyunouIndex = 48;
                    }

                    // Only the first row of each code starts a group; later rows with the same
                    // code were already collected by the scan below.
                    if (syuList[iSyunouIndex] == false)
                    {
                        syuList[iSyunouIndex] = true;

                        List<int> tmpList = new List<int>();

                        // Scans forward from the current row only, because every earlier row with
                        // this code would already have created the group.
                        for (int idx2 = idx; idx2 < drCJIGYO1.Length; idx2++)
                        {
                            int iTmp = Convert.ToInt32(drCJIGYO1[idx2]["C3"]);

                            // The same folding as above is needed so that a 49 row joins a group
                            // that started at a 48 row, and the reverse.
                            if (iTmp == 49)
                            {
                                iTmp = 48;
                            }

                            if (iSyunouIndex == iTmp)
                            {
                                tmpList.Add(idx2);
                            }
                        }

                        // Groups are added in order of first appearance, which sets the order of
                        // the subtotal blocks in C100031.
                        gyosyuList.Add(tmpList);
                    }
                }


                //C060001データの業種順行番号
                List<int> syuIndex = new List<int>();

                // Maps each code to its row index in C060001; a code with no matching row keeps
                // -1.
                for (int i = 0; i < 50; i++)
                {
                    syuIndex.Add(-1);
                }

                // When two rows carry the same code, or codes 48 and 49 both appear, the later row
                // index overwrites the earlier one.
                for (int idx = 0; idx < D.T.Tables["C060001"].Rows.Count; idx++)
                {
                    // A C1 value that Convert.ToInt32 cannot parse, or a code above 49, is dropped
                    // by the empty catch, and the loop moves on.
                    try
                    {
                        string tmpCode = D.T.Tables["C060001"].Rows[idx]["C1"].ToString();

                        // Empty and "0" codes are skipped, so slot 0 is never filled from this
                        // table.
                        if (tmpCode == "" || tmpCode == "0")
                        {
                            continue;
                        }

                        iSyunouIndex = Convert.ToInt32(tmpCode);


                        if (iSyunouIndex == 49)
                        {
                            iSyunouIndex = 48;
                        }

                        // Stores the row position in table order, not the C1 value, so later
                        // lookups use Rows[index].
                        syuIndex[iSyunouIndex] = idx;
                    }
                    catch (Exception)
                    {

                    }
                }

                // Empties the work table, then requests the CJIGYO1 row count plus one rows so
                // that detail rows can be reached by index from rowcount 0.
                D.T.Tables["C100031"].Clear();
                //ワークテーブルに行数をセットする(CJIGYO1の行数 + 1)
                D.CreateInitDBRows("C100031", drCJIGYO1.Length + 1);

                // sum3, sum6 and CSyunousoueki1/2 are reset per group; CSyunyuhenkou,
                // CSyunyugoukei1, CSyunousoueki3 and CSyunousoueki4 build up over all groups.
                decimal sum3 = 0;
                decimal sum6 = 0;
                decimal CSyunyuhenkou = 0;
                decimal CSyunyugoukei1 = 0;
                decimal CSyunousoueki1 = 0;
                decimal CSyunousoueki2 = 0;
                decimal CSyunousoueki3 = 0;
                decimal CSyunousoueki4 = 0;

                // Modes 0, 3 and 4 take the 本表 layout, which fills C3/C4 and the full set of
                // subtotal columns; every other mode takes the narrower layout that fills C6.
                bool honpou = false;
                //本表か付表5（二）か
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                    case 3:
                    case 4:
                        honpou = true;
                        break;

                    default:
                        honpou = false;
                        break;
                }

                // True only when the text equals "該当" exactly; the flag chooses C27 over C26 for
                // the subtotal C26 column.
                bool CokisoKubun = D["CKKISO_T_1_1_4"].S == "該当";

                // Next row index to write in C100031, shared by detail rows and subtotal rows, so
                // VIEWIDX runs 0, 1, 2 … across all groups.
                int rowcount = 0;

                //バインディング用DataRow                    
                DataRow drTmpTR;

                // Each group writes its detail rows first and one subtotal row after them.
                foreach (List<int> gyosyuNo in gyosyuList)
                {
                    // Clears only the per-group sums; the grand totals are not reset here.
                    sum6 = sum3 = CSyunousoueki2 = CSyunousoueki1 = 0;

                    //CJIGYO1データを抽出
                    foreach (int idx in gyosyuNo)
                    {
                        DataRow drCJIGYO1d = drCJIGYO1[idx];
                        // Every row in a group has the same folded code, so after this loop
                        // iSyunouIndex is the group's code.
                        iSyunouIndex = Convert.ToInt32(drCJIGYO1d["C3"]);

                        if (iSyunouIndex == 49)
                        {
                            iSyunouIndex = 48;
                        }

                        // Detail rows are written in place by index, so enough rows must already
                        // exist in the table.
                        drTmpTR = D.T.Tables["C100031"].Rows[rowcount];

                        drTmpTR.BeginEdit();
                        drTmpTR["VIEWIDX"] = rowcount++;
                        drTmpTR["C1"] = drCJIGYO1d["C1"];
                        drTmpTR["C2"] = drCJIGYO1d["C6"];

                        // Within the 本表 layout the mode picks which CJIGYO1 columns feed C3 and
                        // C4: mode 0 reads C9/C10, mode 3 reads C30/C11 and mode 4 reads C31/C11.
                        if (honpou)
                        {
                            switch (D["CKYOTU_T_3_1_2"].I)
                            {
                                case 0:
                                    drTmpTR["C3"] = Convert.ToDecimal(drCJIGYO1d["C9"]);
                                    drTmpTR["C4"] = Convert.ToDecimal(drCJIGYO1d["C10"]);
                                    break;
                                case 3:
                                    drTmpTR["C3"] = Convert.ToDecimal(drCJIGYO1d["C30"]);
                                    drTmpTR["C4"] = Convert.ToDecimal(drCJIGYO1d["C11"]);
                                    break;
                                case 4:
                                    drTmpTR["C3"] = Convert.ToDecimal(drCJIGYO1d["C31"]);
                                    drTmpTR["C4"] = Convert.ToDecimal(drCJIGYO1d["C11"]);
                                    break;
                            }
                            // Detail rows keep C5 empty so that the final Select on C5 = '計' picks
                            // only subtotal rows.
                            drTmpTR["C5"] = "";
                            drTmpTR["C27"] = 0;
                            drTmpTR["C7"] = 0; ;
                            drTmpTR["C8"] = 0;
                            drTmpTR["C9"] = 0;
                            drTmpTR["C10"] = 0;
                            drTmpTR["C11"] = 0;
                            drTmpTR["C12"] = 0;
                            drTmpTR["C13"] = 0;
                            drTmpTR["C14"] = 0;
                            drTmpTR["C15"] = 0;
                            drTmpTR["C16"] = 0;
                            drTmpTR["C17"] = 0;
                            drTmpTR["C18"] = 0;
                            drTmpTR["C19"] = 0;
                            drTmpTR["C20"] = 0;
                            drTmpTR["C21"] = 0;
                            drTmpTR["C22"] = 0;
                            drTmpTR["C23"] = 0;
                            drTmpTR["C24"] = 0;
                            drTmpTR["C28"] = 0;
                            drTmpTR["C29"] = 0;
                            drTmpTR["C30"] = 0;

                            // C25 carries CJIGYO1 C7 only when CKYOTU_T_13_1_1 is 0 and
                            // CKYOTU_T_13_1_2 is 1; the same test gates C26 in the subtotal and
                            // the T_1_2 copies further down.
                            drTmpTR["C25"] = ((D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I == 1) ? Convert.ToDecimal(drCJIGYO1d["C7"]) : 0);
                            drTmpTR["C26"] = 0;

                            // These casts expect the stored values to be decimal; the
                            // Convert.ToDecimal calls above make sure of that for modes 0, 3 and
                            // 4.
                            CSyunousoueki1 += (decimal)drTmpTR["C3"];
                            CSyunousoueki2 += (decimal)drTmpTR["C4"];
                        }
                        else
                        {
                            // Here the mode is read through .C and compared with 1 and 2, while
                            // the 本表 branch reads .I.
                            if (D["CKYOTU_T_3_1_2"].C == 1)
                            {
                                drTmpTR["C27"] = Convert.ToDecimal(drCJIGYO1d["C29"]);
                            }
                            else if (D["CKYOTU_T_3_1_2"].C == 2)
                            {
                                drTmpTR["C27"] = 0;
                            }
                            if (D["CKYOTU_T_3_1_2"].C == 1)
                            {
                                drTmpTR["C6"] = Convert.ToDecimal(drCJIGYO1d["C9"]);
                            }
                            else if (D["CKYOTU_T_3_1_2"].C == 2)
                            {
                                // This is a direct cast, not Convert.ToDecimal, so the C11 column
                                // must already hold a decimal.
                                drTmpTR["C6"] = (decimal)drCJIGYO1d["C11"];
                            }

                            // The narrow layout zeroes only the columns it sums later; other
                            // columns keep whatever the new row held.
                            drTmpTR["C9"] = 0;
                            drTmpTR["C12"] = 0;
                            drTmpTR["C15"] = 0;
                            drTmpTR["C18"] = 0;
                            drTmpTR["C21"] = 0;
                            drTmpTR["C24"] = 0;
                            drTmpTR["C30"] = 0;

                            drTmpTR["C25"] = ((D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I == 1) ? Convert.ToDecimal(drCJIGYO1d["C7"]) : 0);
                            drTmpTR["C26"] = 0;

                            // Adds the detail C6 amounts to the group's subtotal, which is written
                            // to the subtotal row's C6.
                            sum3 += (decimal)drTmpTR["C6"];

                        }

                        // sum6 collects C25 in both layouts and becomes the subtotal row's C25.
                        sum6 += (decimal)drTmpTR["C25"];


                        drTmpTR.EndEdit();
                    }

                    //存在しない行を作成して値をセットしていく
                    D.CreateInitDBRows("C100031", (D.T.Tables["C100031"].Rows.Count + 1));
                    // Adds one row beyond the current count, then writes the subtotal into the row
                    // at rowcount.
                    drTmpTR = D.T.Tables["C100031"].Rows[rowcount];

                    drTmpTR.BeginEdit();
                    // The subtotal row takes the next VIEWIDX, so it sorts right after its group's
                    // detail rows.
                    drTmpTR["VIEWIDX"] = rowcount++;

                    // Looks up the C060001 row for the group's code; a code that never appeared
                    // there leaves -1, and Rows[-1] throws.
                    DataRow drCPRCTAX = D.T.Tables["C060001"].Rows[syuIndex[iSyunouIndex]];

                    if (honpou)
                    {
                        // The label uses the C060001 name in C2, for example 《name  計》, and goes
                        // in C1 here but in C2 in the narrow layout.
                        drTmpTR["C1"] = "《" + drCPRCTAX["C2"] + "  計》";
                        drTmpTR["C2"] = "";
                        drTmpTR["C3"] = CSyunousoueki1;
                        drTmpTR["C4"] = CSyunousoueki2;
                        // "計" marks this row as a subtotal for the Select that builds the 本表
                        // totals.
                        drTmpTR["C5"] = "計";
                        drTmpTR["C27"] = 0;
                        drTmpTR["C7"] = 0;
                        drTmpTR["C8"] = 0;
                        drTmpTR["C9"] = 0;
                        drTmpTR["C10"] = 0;
                        drTmpTR["C11"] = 0;
                        drTmpTR["C12"] = 0;
                        // C060001 amounts are divided by 1000 with decimal division, so 1,234,567
                        // becomes 1234.567, with no rounding.
                        drTmpTR["C13"] = (decimal)drCPRCTAX["C1002"] / 1000;
                        drTmpTR["C14"] = (decimal)drCPRCTAX["C1003"] / 1000;
                        drTmpTR["C15"] = (decimal)drCPRCTAX["C1004"] / 1000;
                        drTmpTR["C16"] = (decimal)drCPRCTAX["C1002"] / 1000;
                        drTmpTR["C17"] = (decimal)drCPRCTAX["C1003"] / 1000;
                        drTmpTR["C18"] = (decimal)drCPRCTAX["C1004"] / 1000;
                        drTmpTR["C19"] = (decimal)drCPRCTAX["C1008"] / 1000;
                        drTmpTR["C20"] = (decimal)drCPRCTAX["C1009"] / 1000;
                        drTmpTR["C21"] = (decimal)drCPRCTAX["C1010"] / 1000;
                        drTmpTR["C22"] = (decimal)drCPRCTAX["C1014"] / 1000;
                        drTmpTR["C23"] = (decimal)drCPRCTAX["C1015"] / 1000;
                        drTmpTR["C24"] = (decimal)drCPRCTAX["C1016"] / 1000;
                        drTmpTR["C28"] = (decimal)drCPRCTAX["C1020"] / 1000;
                        drTmpTR["C29"] = (decimal)drCPRCTAX["C1021"] / 1000;
                        drTmpTR["C30"] = (decimal)drCPRCTAX["C1022"] / 1000;
                        drTmpTR["C25"] = sum6;
                        // If the 13_1_1/13_1_2 test passes, C26 is C27/1000 when CokisoKubun is
                        // set. Otherwise it is C26/1000 when C11 + C12 is not zero, and 0 if not.
                        // It is 0 when the test fails.
                        drTmpTR["C26"] = ((D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I == 1) ?
                                            ((CokisoKubun == true ? (decimal)drCPRCTAX["C27"] / 1000 :
                                            ((decimal)drCPRCTAX["C11"] + (decimal)drCPRCTAX["C12"]
                                            != 0) ? (decimal)drCPRCTAX["C26"] / 1000 : 0))
                                            : 0);

                        // The group's C3 and C4 sums build up into the grand totals that are
                        // written to T_2_1_1 and T_2_1_2.
                        CSyunyuhenkou += CSyunousoueki1;
                        CSyunyugoukei1 += CSyunousoueki2;
                    }
                    else
                    {
                        drTmpTR["C1"] = "";
                        drTmpTR["C2"] = "《" + drCPRCTAX["C2"] + "  計》";
                        drTmpTR["C27"] = 0;
                        drTmpTR["C6"] = sum3;
                        drTmpTR["C9"] = 0;
                        drTmpTR["C12"] = 0;
                        drTmpTR["C15"] = (decimal)drCPRCTAX["C1004"] / 1000;
                        drTmpTR["C18"] = (decimal)drCPRCTAX["C1004"] / 1000;
                        drTmpTR["C21"] = (decimal)drCPRCTAX["C1010"] / 1000;
                        drTmpTR["C24"] = (decimal)drCPRCTAX["C1016"] / 1000;
                        drTmpTR["C30"] = (decimal)drCPRCTAX["C1022"] / 1000;
                        drTmpTR["C25"] = sum6;
                        drTmpTR["C26"] = ((D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I == 1) ?
                                            ((CokisoKubun == true ? (decimal)drCPRCTAX["C27"] / 1000 :
                                            ((decimal)drCPRCTAX["C11"] + (decimal)drCPRCTAX["C12"]
                                            != 0) ? (decimal)drCPRCTAX["C26"] / 1000 : 0))
                                            : 0);

                        // Only the narrow layout builds up sum3; it becomes T_2_1_1 in that case.
                        CSyunousoueki3 += sum3;
                    }

                    // Runs in both layouts, so T_2_1_21 is always the sum of C25 over all detail
                    // rows.
                    CSyunousoueki4 += sum6;
                    drTmpTR.EndEdit();


                }

                //存在しない行を作成して値をセットしていく
                D.CreateInitDBRows("C100031", 20);

                DataRow[] drC100031;

                if (honpou)
                {
                    // T_2_1_1, T_2_1_2 and T_2_1_21 are assigned outright, which is why
                    // ClearFields leaves them alone.
                    D["C10003_T_2_1_1"].C = CSyunyuhenkou;
                    D["C10003_T_2_1_2"].C = CSyunyugoukei1;
                    D["C10003_T_2_1_21"].C = CSyunousoueki4;

                    // Only rows with C5 = '計', the subtotal rows, are summed, so detail values are
                    // not counted twice.
                    drC100031 = D.T.Tables["C100031"].Select("C5 = '計'", "VIEWIDX");

                    for (int i = 0; i < drC100031.Length; i++)
                    {
                        // Each T_2_1_* field here adds one column across the subtotal rows; the 3
                        // to 20 fields map to C7 to C24 in order, and 23 to 25 map to C28 to C30.
                        D["C10003_T_2_1_3"].C += (decimal)drC100031[i]["C7"];
                        D["C10003_T_2_1_4"].C += (decimal)drC100031[i]["C8"];
                        D["C10003_T_2_1_5"].C += (decimal)drC100031[i]["C9"];
                        D["C10003_T_2_1_6"].C += (decimal)drC100031[i]["C10"];
                        D["C10003_T_2_1_7"].C += (decimal)drC100031[i]["C11"];
                        D["C10003_T_2_1_8"].C += (decimal)drC100031[i]["C12"];
                        D["C10003_T_2_1_9"].C += (decimal)drC100031[i]["C13"];
                        D["C10003_T_2_1_10"].C += (decimal)drC100031[i]["C14"];
                        D["C10003_T_2_1_11"].C += (decimal)drC100031[i]["C15"];
                        D["C10003_T_2_1_12"].C += (decimal)drC100031[i]["C16"];
                        D["C10003_T_2_1_13"].C += (decimal)drC100031[i]["C17"];
                        D["C10003_T_2_1_14"].C += (decimal)drC100031[i]["C18"];
                        D["C10003_T_2_1_15"].C += (decimal)drC100031[i]["C19"];
                        D["C10003_T_2_1_16"].C += (decimal)drC100031[i]["C20"];
                        D["C10003_T_2_1_17"].C += (decimal)drC100031[i]["C21"];
                        D["C10003_T_2_1_18"].C += (decimal)drC100031[i]["C22"];
                        D["C10003_T_2_1_19"].C += (decimal)drC100031[i]["C23"];
                        D["C10003_T_2_1_20"].C += (decimal)drC100031[i]["C24"];
                        D["C10003_T_2_1_23"].C += (decimal)drC100031[i]["C28"];
                        D["C10003_T_2_1_24"].C += (decimal)drC100031[i]["C29"];
                        D["C10003_T_2_1_25"].C += (decimal)drC100031[i]["C30"];
                        D["C10003_T_2_1_22"].C += (decimal)drC100031[i]["C26"];
                    }
                }
                else
                {
                    // The narrow layout has no C4 sum, so T_2_1_2 is set to 0.
                    D["C10003_T_2_1_1"].C = CSyunousoueki3;
                    D["C10003_T_2_1_2"].C = 0;
                    D["C10003_T_2_1_21"].C = CSyunousoueki4;

                    // An empty filter selects every row in VIEWIDX order, detail rows included.
                    drC100031 = D.T.Tables["C100031"].Select("", "VIEWIDX");

                    for (int i = 0; i < drC100031.Length; i++)
                    {
                        // Only the columns this layout zeroes in detail rows or fills in subtotal
                        // rows are summed; the other T_2_1 totals stay at the zero set by
                        // ClearFields.
                        D["C10003_T_2_1_5"].C += (decimal)drC100031[i]["C9"];
                        D["C10003_T_2_1_8"].C += (decimal)drC100031[i]["C12"];
                        D["C10003_T_2_1_11"].C += (decimal)drC100031[i]["C15"];
                        D["C10003_T_2_1_14"].C += (decimal)drC100031[i]["C18"];
                        D["C10003_T_2_1_17"].C += (decimal)drC100031[i]["C21"];
                        D["C10003_T_2_1_20"].C += (decimal)drC100031[i]["C24"];
                        D["C10003_T_2_1_25"].C += (decimal)drC100031[i]["C30"];
                        D["C10003_T_2_1_22"].C += (decimal)drC100031[i]["C26"];
                    }
                }
                //条件３の判定
                if ((D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I == 1))
                {
                    // When the test passes, T_1_2_1 to 3 and 5 to 7 copy the matching CKYOTU_T_1_1
                    // values; index 4 is neither copied nor cleared.
                    D["C10003_T_1_2_1"].C = D["CKYOTU_T_1_1_1"].C;
                    D["C10003_T_1_2_2"].C = D["CKYOTU_T_1_1_2"].C;
                    D["C10003_T_1_2_3"].C = D["CKYOTU_T_1_1_3"].C;
                    D["C10003_T_1_2_5"].C = D["CKYOTU_T_1_1_5"].C;
                    D["C10003_T_1_2_6"].C = D["CKYOTU_T_1_1_6"].C;
                    D["C10003_T_1_2_7"].C = D["CKYOTU_T_1_1_7"].C;
                }
                else
                {
                    // When the test fails, the same six fields are zeroed so that values from an
                    // earlier run do not remain.
                    D["C10003_T_1_2_1"].C = 0;
                    D["C10003_T_1_2_2"].C = 0;
                    D["C10003_T_1_2_3"].C = 0;
                    D["C10003_T_1_2_5"].C = 0;
                    D["C10003_T_1_2_6"].C = 0;
                    D["C10003_T_1_2_7"].C = 0;
                }

                //条件１に対する計算
                D["C10003_T_1_1_1"].C = 0;
                D["C10003_T_1_1_2"].C = 0;
                D["C10003_T_1_1_3"].C = 0;
                D["C10003_T_1_1_4"].C = 0;
                D["C10003_T_1_1_5"].C = D["CKKISO_T_3_1_14"].C;
                D["C10003_T_1_1_6"].C = D["CKKISO_T_3_1_15"].C;
                D["C10003_T_1_1_7"].C = D["CKKISO_T_3_1_16"].C;
                D["C10003_T_1_1_8"].C = D["CKKISO_T_3_1_17"].C;

                //条件２に対する計算
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        D["C10003_T_1_3_1"].S = "１．従業者数 \u3000３．事務所又は事業所数";
                        break;
                    case 1:
                        D["C10003_T_1_3_1"].S = "１．従業者数";
                        break;
                    case 2:
                    case 3:
                        D["C10003_T_1_3_1"].S = "２．固定資産の価額";
                        break;
                    case 4:
                        D["C10003_T_1_3_1"].S = "２．固定資産の価額\u3000\u3000\u3000５．電線路の電力の容量";
                        break;
                }

                // Unit for the first label: 人 for modes 0 and 1, ｋｗ for mode 4, and 千円 for every
                // other value.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                    case 1:
                        D["C10003_T_1_3_2"].S = "人";
                        break;

                    case 4:
                        D["C10003_T_1_3_2"].S = "ｋｗ";
                        break;

                    default:
                        D["C10003_T_1_3_2"].S = "千円";
                        break;
                }

                // Unit for the second label: 箇所 for mode 0, 千円 for modes 3 and 4, and empty for
                // the rest.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        D["C10003_T_1_3_3"].S = "箇所";
                        break;

                    case 3:
                    case 4:
                        D["C10003_T_1_3_3"].S = "千円";
                        break;

                    default:
                        D["C10003_T_1_3_3"].S = "";
                        break;
                }
            }
            catch (Exception e)
            {
                // Rethrows the caught exception object; with throw e the stack trace reported to
                // the caller starts at this method.
                throw e;
            }
        }

        /// <summary>
        /// 各カラムをクリアする
        /// </summary>
        /// <param name="D_"></param>
        private void ClearFields(DataManager D_)
        {
            // Each field zeroed here is one that Calculate adds into with +=; T_2_1_1, T_2_1_2 and
            // T_2_1_21 are assigned outright and so are not included.
            D_["C10003_T_2_1_3"].C = 0;
            D_["C10003_T_2_1_4"].C = 0;

            D_["C10003_T_2_1_5"].C = 0;
            D_["C10003_T_2_1_6"].C = 0;

            D_["C10003_T_2_1_7"].C = 0;
            D_["C10003_T_2_1_8"].C = 0;

            D_["C10003_T_2_1_9"].C = 0;
            D_["C10003_T_2_1_10"].C = 0;

            D_["C10003_T_2_1_11"].C = 0;
            D_["C10003_T_2_1_12"].C = 0;

            D_["C10003_T_2_1_13"].C = 0;
            D_["C10003_T_2_1_14"].C = 0;

            D_["C10003_T_2_1_15"].C = 0;
            D_["C10003_T_2_1_16"].C = 0;

            D_["C10003_T_2_1_17"].C = 0;
            D_["C10003_T_2_1_18"].C = 0;

            D_["C10003_T_2_1_19"].C = 0;
            D_["C10003_T_2_1_20"].C = 0;

            // T_2_1_22 takes the C26 sum in both layouts.
            D_["C10003_T_2_1_22"].C = 0;

            D_["C10003_T_2_1_23"].C = 0;
            D_["C10003_T_2_1_24"].C = 0;

            // T_2_1_25 takes the C30 sum in both layouts.
            D_["C10003_T_2_1_25"].C = 0;

        }

        #endregion
    }
}
