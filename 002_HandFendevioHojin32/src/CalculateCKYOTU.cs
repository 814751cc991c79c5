/*
 * Recomputes the CKYOTU form in one Calculate pass from its own fields and from fields of other
 * forms held in the DataManager. It first settles the flags T_13_1_1 and T_13_1_2. It then sets
 * the attributes of the T_2 inputs from those flags, from T_10_1_1 and from whether the MainMenu
 * row C06500/TIHOU is visible. Next it fills sections T_1, T_2, T_8, T_5 and T_7 with sums and
 * conditional picks, classifies the corporation into a JigyozeiKubun text in T_6_1_1, and derives
 * T_6_1_2, T_6_1_3 and T_6_1_4 from one shared amount. IsGaikeiHyojun reads that classification
 * back.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表六(一)その他の各法人の欠損金等の損金算入等に関する明細書
    /// </summary>
    public class CalculateCKYOTU : ICalculate
    {
        /// <summary>
        /// The form key matches the CKYOTU_ prefix of every field that Calculate writes.
        /// </summary>
        public string FormName
        {
            get { return "CKYOTU"; }
        }

        /// <summary>
        /// The steps run in a fixed order because later steps read fields written earlier in the
        /// same call, such as T_13_1_1 before T_13_1_2, and T_2_1_8 and T_2_1_6 before T_2_1_7.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 当該事業年度
                if (D["K01000_T_2_1_7"].I == 1)
                {
                    // When K01000_T_2_1_7 is 1 the flag keeps its stored value. Otherwise it is
                    // protected and forced to 1, so every later test of T_13_1_1 == 0 can hold
                    // only when K01000_T_2_1_7 is 1.
                    D["CKYOTU_T_13_1_1"].A = FieldAttribute.DisplayOnly;
                }
                else
                {
                    D["CKYOTU_T_13_1_1"].A = FieldAttribute.Protect;
                    D["CKYOTU_T_13_1_1"].I = 1;
                }

                // This step must follow the T_13_1_1 step: T_13_1_2 keeps its stored value only
                // while T_13_1_1 is 0, and any other value protects it and resets it to 0.
                if (D["CKYOTU_T_13_1_1"].I == 0)
                {
                    D["CKYOTU_T_13_1_2"].A = FieldAttribute.DisplayOnly;
                }
                else
                {
                    D["CKYOTU_T_13_1_2"].A = FieldAttribute.Protect;
                    D["CKYOTU_T_13_1_2"].I = 0;
                }

                // Only the attribute of T_10_1_1 changes here, not its value, and that value
                // drives the attribute branches and the T_2 amounts below.
                D["CKYOTU_T_10_1_1"].A = D["CKYOTU_T_13_1_2"].I == 0 ? FieldAttribute.DisplayOnly : FieldAttribute.Protect;

                // 外形計算表モード（XMLの表示数値をそのまま使える限定)
                DataRow[] menurows = D.T.Tables["MainMenu"].Select("ID = 'C06500' AND KUBUN = 'TIHOU'");
                // A matching MainMenu row with VISIBLE true turns gaikeiMode on. No matching row,
                // or VISIBLE false, leaves it off, and only the first matching row is looked at.
                bool gaikeiMode = false;
                if (menurows.Length > 0 && (bool)menurows[0]["VISIBLE"])
                {
                    gaikeiMode = true;
                }

                //外形モード or 連結親事業年度連結割合 or 合併モード
                if (gaikeiMode || D["CKYOTU_T_10_1_1"].I == 1 || D["CKYOTU_T_13_1_1"].I == 0)
                {
                    // The same three-part condition guards the T_2 amount formulas below, so the
                    // protected T_2 fields are the ones forced to 0 there; a change to one must be
                    // mirrored in the other.
                    D["CKYOTU_T_2_1_1"].A = FieldAttribute.Protect;
                    D["CKYOTU_T_2_1_2"].A = FieldAttribute.Protect;
                    D["CKYOTU_T_2_1_3"].A = FieldAttribute.Protect;
                    D["CKYOTU_T_2_1_4"].A = FieldAttribute.Protect;
                    D["CKYOTU_T_2_1_5"].A = FieldAttribute.Protect;
                    D["CKYOTU_T_2_1_6"].A = FieldAttribute.Protect;
                }
                //連結子法人モード
                else if (D["CKYOTU_T_10_1_1"].I == 2)
                {
                    D["CKYOTU_T_2_1_1"].A = FieldAttribute.DisplayOnly;
                    D["CKYOTU_T_2_1_2"].A = FieldAttribute.DisplayOnly;
                    D["CKYOTU_T_2_1_3"].A = FieldAttribute.DisplayOnly;
                    D["CKYOTU_T_2_1_4"].A = FieldAttribute.DisplayOnly;
                    D["CKYOTU_T_2_1_5"].A = FieldAttribute.DisplayOnly;
                    // T_2_1_6 keeps a Skip attribute, and only a non-Skip attribute is switched to
                    // Display.
                    if (D["CKYOTU_T_2_1_6"].A != FieldAttribute.Skip)
                    {
                        D["CKYOTU_T_2_1_6"].A = FieldAttribute.Display;
                    }
                }
                //通常
                else if (D["CKYOTU_T_10_1_1"].I == 0)
                {
                    // In this branch each input keeps Skip if it has it, while T_2_1_3 and T_2_1_4
                    // always become DisplayOnly. When T_10_1_1 is neither 0, 1 nor 2 and the first
                    // condition is false, no branch runs and the attributes stay as they were.
                    if (D["CKYOTU_T_2_1_1"].A != FieldAttribute.Skip)
                    {
                        D["CKYOTU_T_2_1_1"].A = FieldAttribute.Display;
                    }
                    if (D["CKYOTU_T_2_1_2"].A != FieldAttribute.Skip)
                    {
                        D["CKYOTU_T_2_1_2"].A = FieldAttribute.Display;
                    }
                    if (D["CKYOTU_T_2_1_5"].A != FieldAttribute.Skip)
                    {
                        D["CKYOTU_T_2_1_5"].A = FieldAttribute.Display;
                    }
                    if (D["CKYOTU_T_2_1_6"].A != FieldAttribute.Skip)
                    {
                        D["CKYOTU_T_2_1_6"].A = FieldAttribute.Display;
                    }
                    D["CKYOTU_T_2_1_3"].A = FieldAttribute.DisplayOnly;
                    D["CKYOTU_T_2_1_4"].A = FieldAttribute.DisplayOnly;
                }

                // T_1 欠損金又は災害損失金の当期控除額
                D["CKYOTU_T_1_1_1"].C = D["H01010_T_1_1_5"].C + D["H01010_T_1_1_7"].C + D["H01010_T_1_1_10"].C;
                D["CKYOTU_T_1_1_2"].C = D["H01010_T_1_1_10"].C + D["H01010_T_1_1_11"].C;
                // Each term is taken only when its own form's selector matches, such as the text
                // "選択" or a zero control field; otherwise it adds 0. H06170_T_1_2_10 is added
                // without a condition.
                D["CKYOTU_T_1_1_3"].C =
                    (D["H06310_T_5_1_1"].S == "選択" ? D["H06310_T_1_1_17"].C : 0) +
                    (D["H06510_T_3_1_1"].C == 0 ? D["H06510_T_1_2_5"].C : 0) +
                    (D["H06260_T_3_1_1"].S == "選択" && D["H06260_T_1_1_1"].I == 0 ? D["H06260_T_7_1_1"].C : 0) +
                    (D["H06200_T_5_1_1"].S == "選択" && D["H06200_T_1_1_1"].C == 0 ? D["H06200_T_1_4_6"].C : 0) +
                    D["H06170_T_1_2_10"].C +
                    (D["H06270_T_3_1_1"].I == 0 ? D["H06270_T_1_1_7"].C : 0) +
                    (D["H06250_T_4_1_1"].I == 0 ? D["H06250_T_1_1_13"].C : 0);
                D["CKYOTU_T_1_1_5"].C = D["C06230_T_1_6_11"].C;
                // T_1_1_7 needs T_1_1_2 and T_1_1_3 from just above. T_1_1_6 is read but never
                // written in this method. The combined value passes through Utility.RoundDown with
                // 3 and then Utility.NegativeToZero.
                D["CKYOTU_T_1_1_7"].C = Utility.NegativeToZero(Utility.RoundDown(D["CKYOTU_T_1_1_2"].C + D["CKYOTU_T_1_1_3"].C - D["CKYOTU_T_1_1_5"].C + D["CKYOTU_T_1_1_6"].C, 3));

                // T_2 災害損失欠損金額の当期控除額の計算
                D["CKYOTU_T_2_1_1"].C = ((gaikeiMode || D["CKYOTU_T_10_1_1"].I == 1 || D["CKYOTU_T_13_1_1"].I == 0) ? 0 : D["H04000_T_7_1_1"].C);
                // These amounts use the same guard as the protect branch above: in gaikei mode,
                // when T_10_1_1 is 1, or when T_13_1_1 is 0, T_2_1_1, T_2_1_2, T_2_1_5, T_2_1_8
                // and T_2_1_6 are all 0.
                D["CKYOTU_T_2_1_2"].C = ((gaikeiMode || D["CKYOTU_T_10_1_1"].I == 1 || D["CKYOTU_T_13_1_1"].I == 0) ? 0 : D["H06010_T_1_2_13"].C - D["H06010_T_1_3_13"].C);
                // T_2_1_3 and T_2_1_4 are always 0 here, so in T_2_1_8 they add and subtract
                // nothing.
                D["CKYOTU_T_2_1_3"].C = 0;
                D["CKYOTU_T_2_1_4"].C = 0;
                D["CKYOTU_T_2_1_5"].C = ((gaikeiMode || D["CKYOTU_T_10_1_1"].I == 1 || D["CKYOTU_T_13_1_1"].I == 0) ? 0 : D["H04000_T_6_1_4"].C);

                // Example: T_2_1_1 of 500, T_2_1_2 of 200 and T_2_1_5 of 100 give T_2_1_8 = 500 +
                // 200 + 0 - 0 - 100 = 600.
                D["CKYOTU_T_2_1_8"].C = ((gaikeiMode || D["CKYOTU_T_10_1_1"].I == 1 || D["CKYOTU_T_13_1_1"].I == 0) ? 0 : D["CKYOTU_T_2_1_1"].C + D["CKYOTU_T_2_1_2"].C + D["CKYOTU_T_2_1_3"].C - D["CKYOTU_T_2_1_4"].C - D["CKYOTU_T_2_1_5"].C);
                D["CKYOTU_T_2_1_6"].C = ((gaikeiMode || D["CKYOTU_T_10_1_1"].I == 1 || D["CKYOTU_T_13_1_1"].I == 0) ? 0 : D["C06900_T_1_3_11"].C + D["C06110_T_1_2_4"].C + D["C06110_T_2_2_5"].C + D["C06110_T_3_3_7"].C);

                // With T_2_1_8 at 600 and T_2_1_6 at 150 this gives 450. There is no flooring, so
                // the result can be negative. Only gaikeiMode zeroes it directly, because the
                // other guard conditions have already made both operands 0.
                D["CKYOTU_T_2_1_7"].C = (gaikeiMode ? 0 : D["CKYOTU_T_2_1_8"].C - D["CKYOTU_T_2_1_6"].C);

                // T_3 欠損金額の損金不算入額の計算に係る別表四、別表五(一)の金額の読込み
                // 略

                // T_4 欠損金額の損金不算入額の計算
                D["CKYOTU_T_8_1_1"].C = D["H05010_T_3_5_1"].C + D["H05010_T_3_5_2"].C;

                // 合併の場合
                D["CKYOTU_T_8_1_2"].C = D["H05010_T_3_5_5"].C;

                // T_8_1_3 and T_8_1_4 are read here but not written by this method.
                D["CKYOTU_T_8_1_5"].C = D["CKYOTU_T_8_1_2"].C + D["CKYOTU_T_8_1_3"].C - D["CKYOTU_T_8_1_4"].C;
                // Example: T_8_1_1 of 300 and T_8_1_5 of 450 give T_8_1_6 = 450.
                D["CKYOTU_T_8_1_6"].C = Math.Max(D["CKYOTU_T_8_1_1"].C, D["CKYOTU_T_8_1_5"].C);

                // T_5 青色申告書を提出しない場合の別表四の総所得金額又は各事業年度の所得の金額の読込み
                D["CKYOTU_T_5_1_1"].C = D["CKYOTU_T_5_1_2"].I != 0 ? 5 : 0;

                // T_6 欠損金の使用順序の選定の必要組織再編成の該当性
                D["CKYOTU_T_7_1_1"].C = (decimal)Utility.GengoNo(D["CKYOTU_T_7_1_101"].S);

                // S31.6.14の前後で、評価損の消滅もあるが考えないこととします。
                D["CKYOTU_T_7_1_7"].C = D["H01010_T_4_2_20"].C;
                D["CKYOTU_T_7_1_8"].C = D["H01010_T_4_2_21"].C;
                D["CKYOTU_T_7_1_9"].C = D["H01010_T_4_2_22"].C;

                // This must follow the copy into T_7_1_7 above: T_7_1_6 is 5 exactly when that
                // copied value is nonzero.
                D["CKYOTU_T_7_1_6"].C = (D["CKYOTU_T_7_1_7"].C != 0 ? 5 : 0);

                // T_7 欠損金額の繰戻し等の適用ができる事業年度と適用が認められない事業年度(繰戻し）の判定
                DateTime sotozeiDate = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S, D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I);
                // Both dates come from HojinUtility.ConvertToDateTime, each built from a text
                // field plus year, month and day fields.
                DateTime fukkatuDate = HojinUtility.ConvertToDateTime(D["CKYOTU_T_7_1_101"].S, D["CKYOTU_T_7_1_2"].I, D["CKYOTU_T_7_1_3"].I, D["CKYOTU_T_7_1_4"].I);
                decimal fukkatuSotoeki = 0;

                // H05010_T_3_5_1 is used when the business-year start is on or before the second
                // date, or when all four fields of the second date are empty or zero. Otherwise
                // the entered T_7_1_5 is used.
                if (sotozeiDate.CompareTo(fukkatuDate) <= 0 ||
                    (D["CKYOTU_T_7_1_101"].S == "" && D["CKYOTU_T_7_1_2"].I == 0 && D["CKYOTU_T_7_1_3"].I == 0 && D["CKYOTU_T_7_1_4"].I == 0 ))
                {
                    fukkatuSotoeki = D["H05010_T_3_5_1"].C;
                }
                else
                {
                    fukkatuSotoeki = D["CKYOTU_T_7_1_5"].C;
                }

                // Example: an amount of 150,000,000, the four K01000 fields at 0 and T_10_1_1 at 0
                // give 外形標準課税法人. An amount of exactly 100,000,000 falls to the else branch.
                if (fukkatuSotoeki > 100000000 &&
                    D["K01000_T_1_1_19"].C == 0 && D["K01000_T_1_1_20"].C == 0 && D["K01000_T_1_1_21"].C == 0 && D["K01000_T_1_1_41"].C == 0 &&
                    (D["CKYOTU_T_10_1_1"].I != 1 || D["CKYOTU_T_13_1_1"].I == 0))
                {
                    D["CKYOTU_T_6_1_1"].S = JigyozeiKubun.外形標準課税法人.ToString();
                }
                else
                {
                    // When K01000_T_1_1_19 is 2, K01000_T_1_1_22 decides: 1 gives 特定の協同組合等, and 0
                    // gives 特別法人. Because && binds before ||, the second test reads as (19 is 2
                    // and 22 is 0) or (19 is 0 and 20 is 1), and anything else gives その他の法人.
                    if (D["K01000_T_1_1_19"].C == 2 && D["K01000_T_1_1_22"].C == 1)
                    {
                        D["CKYOTU_T_6_1_1"].S = JigyozeiKubun.特定の協同組合等.ToString();
                    }
                    else if (D["K01000_T_1_1_19"].C == 2 && D["K01000_T_1_1_22"].C == 0 || D["K01000_T_1_1_19"].C == 0 && D["K01000_T_1_1_20"].C == 1)
                    {
                        D["CKYOTU_T_6_1_1"].S = JigyozeiKubun.特別法人.ToString();
                    }
                    else
                    {
                        D["CKYOTU_T_6_1_1"].S = JigyozeiKubun.その他の法人.ToString();
                    }
                }
                // This amount is shared by the T_6_1_2, T_6_1_3 and T_6_1_4 steps below. Example:
                // 1000 minus fields 10, 7 and 5 of 100, 200 and 300 gives 400, and the result may
                // be negative.
                decimal sotogakuKingaku = D["H01010_T_1_1_14"].C - D["H01010_T_1_1_10"].C - D["H01010_T_1_1_7"].C - D["H01010_T_1_1_5"].C;
                //欠損金の特例 （中小法人等以外の場合は継続適用を要件として適用が可能なことがある。）

                if (D["K01000_T_1_1_19"].I == 0)
                {
                    // Only X_SHINKOKUKBNkubunCD 1 or 3 gets a 要/否 answer. Any other value, or a
                    // nonzero K01000_T_1_1_19, leaves T_6_1_2 empty.
                    if (D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 3)
                    {
                        if (D["CKYOTU_T_7_1_101"].S == "" && D["CKYOTU_T_7_1_2"].C == 0 && D["CKYOTU_T_7_1_3"].C == 0 && D["CKYOTU_T_7_1_4"].C == 0)
                        {
                            // The first matching check wins, so K01000_T_1_1_20 of 1 gives 否 even
                            // for 外形標準課税法人. That test reads T_6_1_1, so it must run after the
                            // classification above.
                            if (D["K01000_T_1_1_20"].C == 1)
                            {
                                D["CKYOTU_T_6_1_2"].S = "否";
                            }
                            else if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                            {
                                D["CKYOTU_T_6_1_2"].S = "要";
                            }
                            else if (D["CKYOTU_T_10_1_1"].I == 1 || D["CKYOTU_T_10_1_1"].I == 2 || D["CKYOTU_T_13_1_1"].I != 1)
                            {
                                D["CKYOTU_T_6_1_2"].S = "要";
                            }
                            else
                            {
                                //判定フラグを適用の要件から決定
                                if (D["K01000_T_3_1_1"].C != 0)
                                {
                                    // The zero check on K01000_T_3_1_1 guards this division, and a
                                    // zero divisor gives 否. Example: a quotient of 20,000 times 6
                                    // is 120,000, which exceeds 100,000 and gives 要, while 10,000
                                    // gives 60,000 and 否.
                                    if (Utility.RoundDown((sotogakuKingaku) / D["K01000_T_3_1_1"].C, 0) * 6 > 100000)
                                    {
                                        D["CKYOTU_T_6_1_2"].S = "要";
                                    }
                                    else
                                    {
                                        D["CKYOTU_T_6_1_2"].S = "否";
                                    }
                                }
                                else
                                {
                                    D["CKYOTU_T_6_1_2"].S = "否";
                                }
                            }
                        }
                        else
                        {
                            D["CKYOTU_T_6_1_2"].S = "否";
                        }
                    }
                    else
                    {
                        D["CKYOTU_T_6_1_2"].S = "";
                    }
                }
                else
                {
                    D["CKYOTU_T_6_1_2"].S = "";
                }

                // T_6_1_3 repeats the T_6_1_2 test without the K01000_T_1_1_20, classification and
                // T_10_1_1/T_13_1_1 checks, so the two flags can differ for the same inputs. This
                // block tests the C value of K01000_T_1_1_19, while the previous block tests I.
                if (D["K01000_T_1_1_19"].C == 0)
                {
                    if (D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 3)
                    {
                        if (D["CKYOTU_T_7_1_101"].S == "" && D["CKYOTU_T_7_1_2"].C == 0 && D["CKYOTU_T_7_1_3"].C == 0 && D["CKYOTU_T_7_1_4"].C == 0)
                        {
                            if (D["K01000_T_3_1_1"].C != 0)
                            {
                                if (Utility.RoundDown((sotogakuKingaku) / D["K01000_T_3_1_1"].C, 0) * 6 > 100000)
                                {
                                    D["CKYOTU_T_6_1_3"].S = "要";
                                }
                                else
                                {
                                    D["CKYOTU_T_6_1_3"].S = "否";
                                }
                            }
                            else
                            {
                                D["CKYOTU_T_6_1_3"].S = "否";
                            }
                        }
                        else
                        {
                            D["CKYOTU_T_6_1_3"].S = "否";
                        }
                    }
                    else
                    {
                        D["CKYOTU_T_6_1_3"].S = "";
                    }
                }
                else
                {
                    D["CKYOTU_T_6_1_3"].S = "";
                }

                // Unlike the two flags, T_6_1_4 is filled only for X_SHINKOKUKBNkubunCD 1 and not
                // for 3, and sotogakuKingaku passes through Utility.NegativeToZero.
                if (D["K01000_T_1_1_19"].C == 0 && D["X_SHINKOKUKBNkubunCD"].I == 1)
                {
                    D["CKYOTU_T_6_1_4"].C = Utility.NegativeToZero(sotogakuKingaku);
                }
                else
                {
                    D["CKYOTU_T_6_1_4"].C = 0;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// This compares the stored T_6_1_1 text with the 外形標準課税法人 name without recomputing the
        /// classification, so it reflects whatever Calculate last wrote there.
        /// </summary>
        public static bool IsGaikeiHyojun(DataManager d_)
        {
            return d_["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString();
        }

    }
}
