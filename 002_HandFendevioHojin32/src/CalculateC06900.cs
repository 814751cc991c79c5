/*
 * Recalculates the C06900 form in place inside one DataManager, reading and writing keyed items.
 * It first sets each field's FieldAttribute from the K01000_T_1_1_1 and CKYOTU_T_13_1_x flags. It
 * then derives values in a fixed top-down order in which later steps read what earlier steps
 * wrote. A MainMenu row decides between two formula sets, and the main chain spreads the T_1_8_3
 * limit across ten per-row amounts and reduces the remainders by the C06110_T_3_3_10 pool. Rows
 * are then ranked by a date test and copied, with their amounts, into the T_1_6 and T_1_7 output
 * slots.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表6（１）連結地方法税関連
    /// </summary>
    public class CalculateC06900 : ICalculate
    {
        /// <summary>
        /// Returns "C06900", the same prefix used by every key this class writes.
        /// </summary>
        public string FormName
        {
            get
            {
                return "C06900";
            }
        }

        /// <summary>
        /// Runs the whole recalculation in one pass; because steps read fields written earlier in
        /// the same call, moving a block can make it read stale values.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //ダイアログで一時的に変更されているフラグを取得する
                //事業税計算方式の切り替えを告示後の方式に変更
                bool changeF = false;
                // Only the first matching row is examined; changeF stays false when no row with ID
                // 'C06500' and KUBUN 'TIHOU' exists or its VISIBLE is false, and it picks which
                // formula set is used for T_1_8_1 and T_1_2_13.
                DataRow[] drs = D.T.Tables["MainMenu"].Select("ID = 'C06500' AND KUBUN = 'TIHOU'");
                if (drs.Length > 0 && (bool)drs[0]["VISIBLE"])
                {
                    changeF = true;
                }

                //属性設定
                //法人税申告書作成
                if (D["K01000_T_1_1_1"].I == 0)//法人税申告書作成区分
                {
                    D["C06900_T_2_1_1"].A = FieldAttribute.FIXED;//個別転嫁者の数
                    D["C06900_T_2_2_101"].A = FieldAttribute.FIXED;//事務所等の新増設の年月日
                    D["C06900_T_2_2_2"].A = FieldAttribute.FIXED;//増加事業者数
                    D["C06900_T_2_2_3"].A = FieldAttribute.FIXED;//法７１－イ＋法７２・４－イ
                    D["C06900_T_2_2_4"].A = FieldAttribute.FIXED;//法７１－イ＋法７２・４－イ
                    D["C06900_T_2_1_2"].A = FieldAttribute.FIXED;//減らない場合の増加事業税相当額
                    D["C06900_T_2_1_3"].A = FieldAttribute.FIXED;//減額相当額計算
                    D["C06900_T_2_1_4"].A = FieldAttribute.FIXED;//減額相当額計算

                    // A field already flagged REQUIRED_NEED_RECALC keeps that flag so the pending
                    // state is not lost; any other attribute becomes UNEDITABLE_OK.
                    if (D["C06900_T_1_2_11"].A != FieldAttribute.REQUIRED_NEED_RECALC)//所得割額
                    {
                        D["C06900_T_1_2_11"].A = FieldAttribute.UNEDITABLE_OK;//所得割額
                    }
                }
                else if (D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I != 1)//事業税申告
                {
                    D["C06900_T_1_2_11"].A = FieldAttribute.FIXED;//所得割額

                    D["C06900_T_2_1_1"].A = FieldAttribute.UNEDITABLE;//個別転嫁者の数
                    D["C06900_T_2_2_101"].A = FieldAttribute.UNEDITABLE;
                    D["C06900_T_2_2_2"].A = FieldAttribute.UNEDITABLE;//増加事業者数
                    D["C06900_T_2_2_3"].A = FieldAttribute.UNEDITABLE;//法７１－イ＋法７２・４－イ
                    D["C06900_T_2_2_4"].A = FieldAttribute.UNEDITABLE;//減らない場合の増加事業税相当額
                    D["C06900_T_2_1_2"].A = FieldAttribute.UNEDITABLE;//減らない場合の増加事業税相当額
                    D["C06900_T_2_1_3"].A = FieldAttribute.UNEDITABLE;//減額相当額計算
                    D["C06900_T_2_1_4"].A = FieldAttribute.UNEDITABLE;//減らない場合の増加事業税相当額
                }
                else
                {
                    D["C06900_T_1_2_11"].A = FieldAttribute.FIXED;//所得割額

                    if (D["C06900_T_2_1_1"].A != FieldAttribute.REQUIRED_NEED_RECALC)//個別転嫁者の数
                    {
                        D["C06900_T_2_1_1"].A = FieldAttribute.UNEDITABLE_OK;
                    }

                    if (D["C06900_T_2_2_101"].A != FieldAttribute.REQUIRED_NEED_RECALC)
                    {
                        D["C06900_T_2_2_101"].A = FieldAttribute.UNEDITABLE_OK;
                    }

                    if (D["C06900_T_2_2_2"].A != FieldAttribute.REQUIRED_NEED_RECALC)//増加事業者数
                    {
                        D["C06900_T_2_2_2"].A = FieldAttribute.UNEDITABLE_OK;
                    }

                    if (D["C06900_T_2_2_3"].A != FieldAttribute.REQUIRED_NEED_RECALC)//法７１－イ＋法７２・４－イ
                    {
                        D["C06900_T_2_2_3"].A = FieldAttribute.UNEDITABLE_OK;
                    }

                    if (D["C06900_T_2_2_4"].A != FieldAttribute.REQUIRED_NEED_RECALC)//減らない場合の増加事業税相当額
                    {
                        D["C06900_T_2_2_4"].A = FieldAttribute.UNEDITABLE_OK;
                    }

                    if (D["C06900_T_2_1_2"].A != FieldAttribute.REQUIRED_NEED_RECALC)//法７１－イ＋法７２・４－イ
                    {
                        D["C06900_T_2_1_2"].A = FieldAttribute.UNEDITABLE_OK;
                    }

                    if (D["C06900_T_2_1_3"].A != FieldAttribute.REQUIRED_NEED_RECALC)//減額相当額計算
                    {
                        D["C06900_T_2_1_3"].A = FieldAttribute.UNEDITABLE_OK;
                    }

                    if (D["C06900_T_2_1_4"].A != FieldAttribute.REQUIRED_NEED_RECALC)//減額相当額計算
                    {
                        D["C06900_T_2_1_4"].A = FieldAttribute.UNEDITABLE_OK;
                    }
                }    
                //各設定
                for (int i = 0; i <= 19; i++)//法人の数の分だけ繰返す
                {
                    //元号設定
                    D["C06900_T_1_1_" + Convert.ToString(1 + 4 * i)].C //４つ目毎に初期設定
                        = Utility.GengoNo(D["C06900_T_1_1_" + Convert.ToString(101 + 4 * i)].S);
                }

                //従たる地方団体への納付額の課税標準額計算
                D["C06900_T_1_8_1"].C
                    = changeF ? 
                        Utility.NegativeToZero(D["C06500_T_1_1_24"].C - D["C06110_T_1_2_4"].C - D["C06110_T_2_2_5"].C) :
                        Utility.NegativeToZero(D["CKYOTU_T_2_1_1"].C + D["CKYOTU_T_2_1_2"].C
                                    + D["CKYOTU_T_2_1_3"].C - D["CKYOTU_T_2_1_4"].C
                                    - D["CKYOTU_T_2_1_5"].C - D["C06110_T_1_2_4"].C
                                    - D["C06110_T_2_2_5"].C);

                //中小税率の適用
                //資本金の額もしくは出資金の額≦１億円
                if (D["H07010_T_6_1_1"].I == 0)
                {
                    // && binds before ||, so 50 is set when (T_1_1_19 is 0 and H05010_T_3_5_1
                    // exceeds 100000000), or when T_1_1_48 is 1, or when T_1_1_21 is 1.
                    if (D["K01000_T_1_1_19"].I == 0 && 
                        D["H05010_T_3_5_1"].C > 100000000 ||
                        D["K01000_T_1_1_48"].I == 1 ||
                        D["K01000_T_1_1_21"].I == 1)
                    {
                        D["C06900_T_1_8_2"].I = 50;
                    }
                    else
                    {
                        D["C06900_T_1_8_2"].I = 100;
                    }
                }
                else
                {
                    D["C06900_T_1_8_2"].I = 100;
                }

                // T_1_8_2 acts as a percentage; for example a base of 1,234,567 at 50 gives
                // 617,283.5 before RoundDown with 0 digits is applied.
                D["C06900_T_1_8_3"].C
                    = Utility.RoundDown(
                        D["C06900_T_1_8_1"].C * D["C06900_T_1_8_2"].C * (decimal)0.01, 0);

                //法人税申告書作成
                if (D["K01000_T_1_1_1"].I == 0)//法人税申告書作成区分
                {
                    // When K01000_T_1_1_1 is 0 these fields are cleared; otherwise they are copied
                    // from the H07010_T_3_x entries.
                    D["C06900_T_2_1_1"].S = "";//個別転嫁者の数
                    D["C06900_T_2_2_101"].S = "";
                    D["C06900_T_2_2_2"].I = 0;//増加事業者数
                    D["C06900_T_2_2_3"].I = 0;//法７１－イ＋法７２・４－イ
                    D["C06900_T_2_2_4"].I = 0;//増加事業税相当額
                }
                else
                {
                    D["C06900_T_2_1_1"].S = D["H07010_T_3_1_1"].S;//個別転嫁者の数
                    D["C06900_T_2_2_101"].S = D["H07010_T_3_3_22"].S;
                    D["C06900_T_2_2_2"].I = D["H07010_T_3_3_2"].I;//増加事業者数
                    D["C06900_T_2_2_3"].I = D["H07010_T_3_3_3"].I;//法７１－イ＋法７２・４－イ
                    D["C06900_T_2_2_4"].I = D["H07010_T_3_3_4"].I;//増加事業税相当額
                }
                //和暦を通しで
                D["C06900_T_2_2_1"].I = Utility.GengoNo(D["C06900_T_2_2_101"].S);

                if (D["K01000_T_1_1_1"].I == 0)//法人税申告書作成区分
                {
                    D["C06900_T_2_1_3"].C = 0;//減額相当額計算
                    D["C06900_T_2_1_4"].C = 0;//減額相当額計算
                }
                else
                {
                    D["C06900_T_2_1_3"].C = D["H07010_T_3_3_8"].C;//減額相当額計算
                    D["C06900_T_2_1_4"].C = D["H07010_T_3_3_9"].C;//減額相当額計算
                }

                //（４）法人税割額の控除不足額等（法次第６２条の７・５項）

                decimal sum = 0;
                for (int i = 0; i < 10; i++)
                {
                    // T_1_3_1..10 are read here before the allocation loop below rewrites them, so
                    // this sum uses the values left by the previous run.
                    sum += D["C06900_T_1_3_" + Convert.ToString((1 + i))].C;
                }

                // With changeF the C06500 terms enter the formula and C06500_T_1_1_24 is
                // subtracted; otherwise CKYOTU_T_2_1_8 is subtracted. Either way a negative result
                // is clamped.
                D["C06900_T_1_2_13"].C
                    = changeF ? Utility.NegativeToZero(
                                D["C06500_T_1_1_28"].C + D["C06500_T_1_1_29"].C + D["C06500_T_1_1_30"].C +
                                D["C06500_T_1_1_31"].C + D["C06500_T_1_1_32"].C + D["C06500_T_1_1_34"].C -
                                D["C06500_T_1_1_37"].C + D["C06500_T_1_1_38"].C + D["C06110_T_1_2_4"].C +
                                D["C06110_T_2_2_5"].C + sum - D["C06500_T_1_1_24"].C) :
                                Utility.NegativeToZero(D["C06110_T_1_2_4"].C +
                                                sum + D["C06110_T_2_2_5"].C - D["CKYOTU_T_2_1_8"].C);

                //４（１）②
                if (D["K01000_T_1_1_1"].I == 0)//法人税申告書作成区分
                {
                    D["C06900_T_2_1_2"].C = 0;//減らない場合の増加事業税相当額
                }
                else
                {
                    // Takes T_1_2_13 only when T_2_1_3 is nonzero, so a zero T_2_1_3 also zeroes
                    // T_2_2_6 through the Math.Min below.
                    D["C06900_T_2_1_2"].C = D["C06900_T_2_1_3"].C != 0 ? D["C06900_T_1_2_13"].C : 0;//減らない場合の増加事業税相当額
                }

                //４（１）②－（２）
                D["C06900_T_2_2_5"].C = Utility.NegativeToZero(D["C06900_T_2_1_3"].C - D["C06900_T_2_1_4"].C);

                //右記の合計
                D["C06900_T_2_2_6"].C = Math.Min(D["C06900_T_2_1_2"].C, D["C06900_T_2_2_5"].C);
                D["C06900_T_1_2_14"].C
                    = D["K01000_T_1_1_1"].C == 1 ? D["C06900_T_2_2_6"].C : 0;

                //所得割額 （同一事業年度分）
                D["C06900_T_1_2_11"].C
                    = D["K01000_T_1_1_1"].C == 0 ? D["C06900_T_1_2_13"].C : 0;

                //所得割額 計
                D["C06900_T_1_2_12"].C = 0;
                for (int j = 1; j <= 10; j++)
                {
                    D["C06900_T_1_2_12"].C
                        += D["C06900_T_1_2_" + Convert.ToString(j)].C;//法人の数の分だけ繰返す
                }

                //特例適用後の所得割額
                decimal k = D["C06900_T_1_8_3"].C;

                // Allocates the limit k to rows in order 1 to 10; for example k = 300 with row
                // amounts 200 and 150 gives T_1_3_1 = 200, then k = 100 and T_1_3_2 = 100, leaving
                // nothing for later rows.
                for (int j = 0; j <= 9; j++)
                {
                    D["C06900_T_1_3_" + Convert.ToString(1 + j)].C
                        = Math.Min(k, D["C06900_T_1_2_" + Convert.ToString(1 + j)].C);

                    // k - min(k, amount) is never below zero when k starts non-negative, so later
                    // rows get at most what remains.
                    k = Utility.NegativeToZero(k - D["C06900_T_1_3_" + Convert.ToString(1 + j)].C);
                }

                //小計
                D["C06900_T_1_3_11"].C = 0;
                for (int j = 1; j <= 10; j++)
                {
                    D["C06900_T_1_3_11"].C
                        += D["C06900_T_1_3_" + Convert.ToString(j)].C;//法人の数の分だけ繰返す
                }

                //（４）欄用に法人別に特例適用前の所得割額を控除する前の所得割額を計算
                for (int j = 1; j <= 10; j++)
                {
                    // Because each T_1_3_j is Math.Min of k and T_1_2_j, it never exceeds T_1_2_j,
                    // so this difference is never negative.
                    D["C06900_T_1_9_" + Convert.ToString(j)].C
                        = D["C06900_T_1_2_" + Convert.ToString(j)].C
                            - D["C06900_T_1_3_" + Convert.ToString(j)].C;//法人の数の分だけ繰返す
                }

                //（４）の③で使用する「農業協同組合の50％軽減割合」を（５）-①-イ欄から取得
                //①損金に算入した割合の合計
                decimal k2 = D["C06110_T_3_3_10"].C;

                //農業協同組合の50パーセント軽減の申告書記載欄へ移動
                for (int j = 1; j <= 10; j++)
                {
                    // Hands out the C06110_T_3_3_10 pool in row order the same way; each row gets
                    // at most its T_1_9 remainder, and k2 drops by the amount taken.
                    D["C06900_T_1_10_" + Convert.ToString(j)].C
                        = Utility.NegativeToZero(
                            Math.Min(D["C06900_T_1_9_" + Convert.ToString(j)].C, k2));

                    //①から引いた残りの金額の計算
                    k2 -= D["C06900_T_1_10_" + Convert.ToString(j)].C;
                }

                for (int j = 0; j <= 8; j++)
                {
                    // Shifts by one row: T_1_4_1 comes from row 2 of T_1_9 and T_1_10, through
                    // T_1_4_9 from row 10, so row 1 is not carried into T_1_4_1..9.
                    D["C06900_T_1_4_" + Convert.ToString(1 + j)].C
                        = D["C06900_T_1_9_" + Convert.ToString(2 + j)].C
                            - D["C06900_T_1_10_" + Convert.ToString(2 + j)].C;
                }

                //小計
                D["C06900_T_1_4_11"].C = 0;
                for (int j = 1; j <= 9; j++)
                {
                    D["C06900_T_1_4_11"].C
                        += D["C06900_T_1_4_" + Convert.ToString(j)].C;
                }

                // When X_SHINKOKUKBNkubunCD is 2, T_1_4_12 and T_1_4_10 are zero, so T_1_4_13
                // reduces to the T_1_4_11 subtotal.
                D["C06900_T_1_4_12"].C
                    = D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["C06900_T_1_2_14"].C : 0;

                D["C06900_T_1_4_10"].C
                    = D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["C06900_T_1_2_11"].C : 0;

                D["C06900_T_1_4_13"].C
                    = D["C06900_T_1_4_10"].C
                        + D["C06900_T_1_4_11"].C + D["C06900_T_1_4_12"].C;
                //事業年度が変わっていた場合の対応を追加
                //事業年度開始時点を別表１の開始日付近から取得→１事業年度前の同じ日付を計算→法人別表６（１）５．の欄の事業年度開始日と比較→「-」
                //前の事業年度から変わっている場合は法人別表２６（４）５．の欄で「-」も任意入力
                if (D["X_SHINKOKUKBNkubunCD"].I != 2)//申告順次区分
                {
                    // k2 is reused here as a rank counter; ranks handed out start at 2, and rank 1
                    // is kept for rows that fail the date test.
                    k2 = 2;//当期課税標準４１?以下、前事業年度課税標準額多い順に何番目か

                    System.DateTime d_now; //出力用の日付を取得
                    // d_now is the period start built from the K01000_T_2_1_60 string and the
                    // year, month and day items 1 to 3.
                    d_now = HojinUtility.ConvertToDateTime(
                                D["K01000_T_2_1_60"].S,
                                D["K01000_T_2_1_1"].I,
                                D["K01000_T_2_1_2"].I,
                                D["K01000_T_2_1_3"].I);

                    for (int i = 0; i <= 8; i++)
                    {
                        // Rows with a zero T_1_4 amount get rank 0 and are skipped by the copy
                        // loop below.
                        if (D["C06900_T_1_4_" + Convert.ToString(1 + i)].C != 0)
                        {
                            int uk_gengo = 0;
                            int uk_year = 0;
                            int uk_month = 0;
                            int uk_day = 0;
                            System.DateTime uk_datetime;

                            uk_gengo = D["C06900_T_1_1_" + Convert.ToString(9 + 8 * i)].I;
                            uk_year = D["C06900_T_1_1_" + Convert.ToString(10 + 8 * i)].I;
                            uk_month = D["C06900_T_1_1_" + Convert.ToString(11 + 8 * i)].I;
                            uk_day = D["C06900_T_1_1_" + Convert.ToString(12 + 8 * i)].I;

                            uk_datetime = HojinUtility.ConvertToDateTime(
                                            D["C06900_T_1_1_" + Convert.ToString(109 + 8 * i)].S,
                                            uk_year,
                                            uk_month,
                                            uk_day);

                            //個別転嫁日元号　判断
                            int addyear = 0;
                            //個別転嫁日元号が「平成」の場合
                            if ((uk_gengo == 4 && uk_year < 30) ||
                                (uk_gengo == 4 && uk_year == 30 && uk_month < 4))
                            {
                                addyear = -8;
                            }
                            else
                            {
                                addyear = -9;
                            }

                            // A row whose start date is earlier than d_now moved back by addyear
                            // years (8 or 9 by the branch above) gets rank 1; any other row takes
                            // the next counter rank.
                            if (uk_datetime.CompareTo(HojinUtility.DateTimeAddYears(d_now, addyear)) < 0)
                            {
                                // 開始日 < 原則の適用判定日
                                D["C06900_T_1_5_" + Convert.ToString(1 + i)].C = 1;//法人の数の分だけ繰返す
                            }
                            else
                            {
                                D["C06900_T_1_5_" + Convert.ToString(1 + i)].C = k2;//法人の数の分だけ繰返す
                                k2++;

                                // With nine rows starting at 2 the counter reaches at most 11, so
                                // it resets to 0 only after all nine rows took ranks 2 to 10,
                                // which leaves T_1_5_10 at 0.
                                if (k2 > 10)
                                    k2 = 0;
                            }
                        }
                        else
                        {
                            D["C06900_T_1_5_" + Convert.ToString(1 + i)].C = 0;//法人の数の分だけ繰返す
                        }
                    }

                    // The current period takes the next free rank only if it has an amount in
                    // T_1_4_10 or T_1_4_12.
                    D["C06900_T_1_5_10"].C = (D["C06900_T_1_4_10"].C != 0 || D["C06900_T_1_4_12"].C != 0)
                                                ? k2 : 0;

                    decimal temp_jigyoFromGengo = 0;

                    decimal sum_record = 0;
                    decimal i4 = 0;

                    // Clears every output slot before refilling; for i = 1 the keys are T_1_6_203,
                    // 10–12, 204, 14–16 and T_1_7_2, which are the slots used by rank 2.
                    for (int i = 0; i <= 9; i++)//法人の数の分だけ繰返す
                    {
                        //次に表示される行を初期化
                        D["C06900_T_1_6_" + Convert.ToString(201 + 2 * i)].S = "";//元号
                        D["C06900_T_1_6_" + Convert.ToString(2 + 8 * i)].C = 0;
                        D["C06900_T_1_6_" + Convert.ToString(3 + 8 * i)].C = 0;
                        D["C06900_T_1_6_" + Convert.ToString(4 + 8 * i)].C = 0;

                        D["C06900_T_1_6_" + Convert.ToString(202 + 2 * i)].S = "";//元号
                        D["C06900_T_1_6_" + Convert.ToString(6 + 8 * i)].C = 0;
                        D["C06900_T_1_6_" + Convert.ToString(7 + 8 * i)].C = 0;
                        D["C06900_T_1_6_" + Convert.ToString(8 + 8 * i)].C = 0;

                        //前期課税転嫁額の確認
                        D["C06900_T_1_7_" + Convert.ToString(1 + i)].C = 0;
                    }
                    for (int i = 0; i <= 8; i++)
                    {
                        if (D["C06900_T_1_5_" + Convert.ToString(1 + i)].C != 0)//法人の数の分だけ繰返す
                        {
                            if (D["C06900_T_1_5_" + Convert.ToString(1 + i)].C == 1)
                            {
                                //個別転嫁年月より古い年月には出力しない
                                //日付の比較
                                if (temp_jigyoFromGengo == 0)
                                {
                                    D["C06900_T_1_6_201"].S = D["C06900_T_1_1_" + Convert.ToString(109 + 8 * i)].S; //前性税額関係元号
                                    D["C06900_T_1_6_2"].C = D["C06900_T_1_1_" + Convert.ToString(10 + 8 * i)].C;
                                    D["C06900_T_1_6_3"].C = D["C06900_T_1_1_" + Convert.ToString(11 + 8 * i)].C;
                                    D["C06900_T_1_6_4"].C = D["C06900_T_1_1_" + Convert.ToString(12 + 8 * i)].C;

                                    D["C06900_T_1_6_202"].S = D["C06900_T_1_1_" + Convert.ToString(113 + 8 * i)].S; //前性税額関係元号
                                    D["C06900_T_1_6_6"].C = D["C06900_T_1_1_" + Convert.ToString(14 + 8 * i)].C;
                                    D["C06900_T_1_6_7"].C = D["C06900_T_1_1_" + Convert.ToString(15 + 8 * i)].C;
                                    D["C06900_T_1_6_8"].C = D["C06900_T_1_1_" + Convert.ToString(16 + 8 * i)].C;

                                    sum_record = sum_record + D["C06900_T_1_4_" + Convert.ToString(1 + i)].C;
                                    temp_jigyoFromGengo++;
                                }
                                else
                                {
                                    sum_record = sum_record + D["C06900_T_1_4_" + Convert.ToString(1 + i)].C;
                                }
                            }
                            else
                            {
                                // Rank r maps to slot index r - 2; for example rank 3 gives i4 =
                                // 1, writing T_1_6_205, 18–20, 206, 22–24 and T_1_7_3.
                                i4 = D["C06900_T_1_5_" + Convert.ToString(1 + i)].C - 2;

                                D["C06900_T_1_6_" + Convert.ToString(203 + 2 * i4)].S = D["C06900_T_1_1_" + Convert.ToString(109 + 8 * i)].S; //前性税額関係元号
                                D["C06900_T_1_6_" + Convert.ToString(10 + 8 * i4)].C = D["C06900_T_1_1_" + Convert.ToString(10 + 8 * i)].C;
                                D["C06900_T_1_6_" + Convert.ToString(11 + 8 * i4)].C = D["C06900_T_1_1_" + Convert.ToString(11 + 8 * i)].C;
                                D["C06900_T_1_6_" + Convert.ToString(12 + 8 * i4)].C = D["C06900_T_1_1_" + Convert.ToString(12 + 8 * i)].C;

                                D["C06900_T_1_6_" + Convert.ToString(204 + 2 * i4)].S = D["C06900_T_1_1_" + Convert.ToString(113 + 8 * i)].S; //前性税額関係元号
                                D["C06900_T_1_6_" + Convert.ToString(14 + 8 * i4)].C = D["C06900_T_1_1_" + Convert.ToString(14 + 8 * i)].C;
                                D["C06900_T_1_6_" + Convert.ToString(15 + 8 * i4)].C = D["C06900_T_1_1_" + Convert.ToString(15 + 8 * i)].C;
                                D["C06900_T_1_6_" + Convert.ToString(16 + 8 * i4)].C = D["C06900_T_1_1_" + Convert.ToString(16 + 8 * i)].C;

                                D["C06900_T_1_7_" + Convert.ToString(2 + i4)].C = D["C06900_T_1_4_" + Convert.ToString(1 + i)].C;
                            }
                        }
                        // Rewritten on each pass, so after the loop T_1_7_1 holds the total of all
                        // rank-1 amounts, or 0 when there are none.
                        D["C06900_T_1_7_" + Convert.ToString(1)].C = sum_record;
                    }

                    if (D["C06900_T_1_5_10"].C != 0)
                    {
                        // Uses the same rank-to-slot mapping, but the dates come from
                        // K01000_T_1_1_60/61 and the X_JIGYONENDO items instead of a row.
                        i4 = D["C06900_T_1_5_10"].C - 2;

                        D["C06900_T_1_6_" + Convert.ToString(203 + 2 * i4)].S = D["K01000_T_1_1_60"].S; //前性税額関係元号
                        D["C06900_T_1_6_" + Convert.ToString(10 + 8 * i4)].C = D["X_JIGYONENDOFROMyy"].C;
                        D["C06900_T_1_6_" + Convert.ToString(11 + 8 * i4)].C = D["X_JIGYONENDOFROMmm"].C;
                        D["C06900_T_1_6_" + Convert.ToString(12 + 8 * i4)].C = D["X_JIGYONENDOFROMdd"].C;

                        D["C06900_T_1_6_" + Convert.ToString(204 + 2 * i4)].S = D["K01000_T_1_1_61"].S; //前性税額関係元号
                        D["C06900_T_1_6_" + Convert.ToString(14 + 8 * i4)].C = D["X_JIGYONENDOTOyy"].C;
                        D["C06900_T_1_6_" + Convert.ToString(15 + 8 * i4)].C = D["X_JIGYONENDOTOmm"].C;
                        D["C06900_T_1_6_" + Convert.ToString(16 + 8 * i4)].C = D["X_JIGYONENDOTOdd"].C;

                        D["C06900_T_1_7_" + Convert.ToString(2 + i4)].C = D["C06900_T_1_4_10"].C + D["C06900_T_1_4_12"].C;
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
