/*
 * Recomputes the H08000 form held in the DataManager. ClearFields first zeroes the running totals.
 * The value of H08000_T_6_1_1 (0, 1 or 2) then decides which H08000_T_1_1, H08000_T_1_2 and
 * H08000_T_2 fields are left as Input, switched to Primary or marked DeletedPrimary. Next, the
 * detail tables H080001 to H080004 are walked row by row to fill derived columns and add into the
 * T_3, T_4, T_5 and T_7 totals. Those totals then feed the T_1_1 and T_1_2 figures, each group
 * being computed only when T_6_1_1 selects it and set to 0 otherwise.
 */
#define Necessary_Codes
#define Classes_And_Methods_0_Jobs_Calculate

using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32 {
    /// <summary>
    /// 入り口（メソッド）
    /// </summary>
    public class CalculateH08000 : ICalculate {

    #region properties

        /// <summary>
        /// Returns the same code that prefixes every field and table name read in Calculate.
        /// </summary>
        public string FormName {
            get { return "H08000"; }
        }

    #endregion

    #region methods

        /// <summary>
        /// 計算する
        /// </summary>
        /// <param name="D">データマネージャ：切込処理（入力フィールド以外にNothingが設定可能）</param>
        /// <param name="eventArgs_">イベント引数（Nothingの場合がある）</param>
        public void Calculate(DataManager D, EventArgs eventArgs_) {
            // Any exception is caught and thrown again to the caller, including an
            // InvalidCastException when a decimal or byte cast meets a DBNull cell.
            try {

                // This must run before the row loops, because they only add into the T_3, T_4, T_5
                // and T_7 totals with +=. Without this reset, a second call on the same data would
                // add the rows on top of the previous sums.
                ClearFields(D);

                //-----------------------------
                //  法人事業概況説明書の計算
                //-----------------------------

                if (D["H08000_T_6_1_1"].C == 0) {
                    //法人税
                    if (D["H08000_T_1_1_1"].A == FieldAttribute.Input)
                        D["H08000_T_1_1_1"].A = FieldAttribute.Primary;
                    // In mode 0, T_1_1_1, 8, 11 and 16 (and below, T_1_2_1, 7, 11 and 17) move to
                    // Primary only if they are currently Input. Any other attribute they carry is
                    // left unchanged.
                    if (D["H08000_T_1_1_8"].A == FieldAttribute.Input)
                        D["H08000_T_1_1_8"].A = FieldAttribute.Primary;
                    if (D["H08000_T_1_1_11"].A == FieldAttribute.Input)
                        D["H08000_T_1_1_11"].A = FieldAttribute.Primary;
                    if (D["H08000_T_1_1_16"].A == FieldAttribute.Input)
                        D["H08000_T_1_1_16"].A = FieldAttribute.Primary;

                    //消費税
                    if (D["H08000_T_1_2_1"].A == FieldAttribute.Input)
                        D["H08000_T_1_2_1"].A = FieldAttribute.Primary;
                    if (D["H08000_T_1_2_7"].A == FieldAttribute.Input)
                        D["H08000_T_1_2_7"].A = FieldAttribute.Primary;
                    if (D["H08000_T_1_2_11"].A == FieldAttribute.Input)
                        D["H08000_T_1_2_11"].A = FieldAttribute.Primary;
                    if (D["H08000_T_1_2_17"].A == FieldAttribute.Input)
                        D["H08000_T_1_2_17"].A = FieldAttribute.Primary;

                    //法人税
                    D["H08000_T_1_1_2"].A = FieldAttribute.DeletedPrimary;
                    // The remaining T_1_1, T_1_2 and T_2 fields listed here are set to
                    // DeletedPrimary whatever their current attribute, so none of them is left as
                    // Input in mode 0.
                    D["H08000_T_1_1_3"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_1_1_14"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_1_1_15"].A = FieldAttribute.DeletedPrimary;
                    //消費税
                    D["H08000_T_1_2_2"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_1_2_14"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_1_2_16"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_1_2_3"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_1_2_8"].A = FieldAttribute.DeletedPrimary;


                    // 所得控除税額計算書
                    D["H08000_T_2_1_1"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_2_1_2"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_2_2_1"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_2_2_2"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_2_6_1"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_2_6_2"].A = FieldAttribute.DeletedPrimary;

                } else if (D["H08000_T_6_1_1"].C == 1) {
                    //-------- 消費税 --------
                    D["H08000_T_1_2_1"].A = FieldAttribute.Input;
                    // Mode 1 sets all nine listed T_1_2 fields to Input unconditionally. The T_1_1
                    // and T_2 fields below get the same Primary and DeletedPrimary treatment as in
                    // mode 0.
                    D["H08000_T_1_2_2"].A = FieldAttribute.Input;
                    D["H08000_T_1_2_3"].A = FieldAttribute.Input;
                    D["H08000_T_1_2_7"].A = FieldAttribute.Input;
                    D["H08000_T_1_2_8"].A = FieldAttribute.Input;
                    D["H08000_T_1_2_11"].A = FieldAttribute.Input;
                    D["H08000_T_1_2_14"].A = FieldAttribute.Input;
                    D["H08000_T_1_2_16"].A = FieldAttribute.Input;
                    D["H08000_T_1_2_17"].A = FieldAttribute.Input;

                    //-------- 法人税 --------
                    if (D["H08000_T_1_1_1"].A == FieldAttribute.Input)
                        D["H08000_T_1_1_1"].A = FieldAttribute.Primary;
                    if (D["H08000_T_1_1_8"].A == FieldAttribute.Input)
                        D["H08000_T_1_1_8"].A = FieldAttribute.Primary;
                    if (D["H08000_T_1_1_11"].A == FieldAttribute.Input)
                        D["H08000_T_1_1_11"].A = FieldAttribute.Primary;
                    if (D["H08000_T_1_1_16"].A == FieldAttribute.Input)
                        D["H08000_T_1_1_16"].A = FieldAttribute.Primary;

                    //法人税
                    D["H08000_T_1_1_2"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_1_1_3"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_1_1_14"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_1_1_15"].A = FieldAttribute.DeletedPrimary;

                    // 所得控除税額計算書
                    D["H08000_T_2_1_1"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_2_1_2"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_2_2_1"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_2_2_2"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_2_6_1"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_2_6_2"].A = FieldAttribute.DeletedPrimary;

                } else if (D["H08000_T_6_1_1"].C == 2) {
                    //-------- 法人税 --------
                    D["H08000_T_1_1_1"].A = FieldAttribute.Input;
                    // Mode 2 mirrors mode 1: the T_1_1 and T_2 fields become Input and the T_1_2
                    // fields are switched or deleted. A T_6_1_1 value other than 0, 1 or 2 matches
                    // no branch and leaves every attribute as it was.
                    D["H08000_T_1_1_8"].A = FieldAttribute.Input;
                    D["H08000_T_1_1_11"].A = FieldAttribute.Input;
                    D["H08000_T_1_1_2"].A = FieldAttribute.Input;
                    D["H08000_T_1_1_3"].A = FieldAttribute.Input;
                    D["H08000_T_1_1_14"].A = FieldAttribute.Input;
                    D["H08000_T_1_1_15"].A = FieldAttribute.Input;
                    D["H08000_T_1_1_16"].A = FieldAttribute.Input;

                    // 所得控除税額計算書
                    D["H08000_T_2_1_1"].A = FieldAttribute.Input;
                    D["H08000_T_2_1_2"].A = FieldAttribute.Input;
                    D["H08000_T_2_2_1"].A = FieldAttribute.Input;
                    D["H08000_T_2_2_2"].A = FieldAttribute.Input;
                    D["H08000_T_2_6_1"].A = FieldAttribute.Input;
                    D["H08000_T_2_6_2"].A = FieldAttribute.Input;

                    //-------- 消費税 --------
                    if (D["H08000_T_1_2_1"].A == FieldAttribute.Input)
                        D["H08000_T_1_2_1"].A = FieldAttribute.Primary;
                    if (D["H08000_T_1_2_7"].A == FieldAttribute.Input)
                        D["H08000_T_1_2_7"].A = FieldAttribute.Primary;
                    if (D["H08000_T_1_2_11"].A == FieldAttribute.Input)
                        D["H08000_T_1_2_11"].A = FieldAttribute.Primary;
                    if (D["H08000_T_1_2_17"].A == FieldAttribute.Input)
                        D["H08000_T_1_2_17"].A = FieldAttribute.Primary;

                    //消費税
                    D["H08000_T_1_2_2"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_1_2_14"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_1_2_16"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_1_2_3"].A = FieldAttribute.DeletedPrimary;
                    D["H08000_T_1_2_8"].A = FieldAttribute.DeletedPrimary;
                }

                //-------------------------------------------------------------
                
                //-------- 所得控除税額計算書 --------
                D["H08000_T_2_1_1"].C = 0;
                D["H08000_T_2_1_2"].C = 0;
                // The T_2 sums and differences are written in dependency order. T_2_3_3 reads
                // T_2_3_1 and T_2_3_2, which must already hold the T_2_1 minus T_2_2 results.
                // T_2_3_3 later becomes T_1_1_5.
                D["H08000_T_2_1_3"].C = D["H08000_T_2_1_1"].C + D["H08000_T_2_1_2"].C;
                D["H08000_T_2_2_1"].C = 0;
                D["H08000_T_2_2_2"].C = 0;
                D["H08000_T_2_2_3"].C = D["H08000_T_2_2_1"].C + D["H08000_T_2_2_2"].C;
                D["H08000_T_2_3_1"].C = D["H08000_T_2_1_1"].C - D["H08000_T_2_2_1"].C;
                D["H08000_T_2_3_2"].C = D["H08000_T_2_1_2"].C - D["H08000_T_2_2_2"].C;
                D["H08000_T_2_3_3"].C = D["H08000_T_2_3_1"].C + D["H08000_T_2_3_2"].C;
                D["H08000_T_2_6_1"].C = 0;
                D["H08000_T_2_6_2"].C = 0;
                D["H08000_T_2_6_3"].C = D["H08000_T_2_6_1"].C + D["H08000_T_2_6_2"].C;

                // Each H080001 row gets C5 = C3 - C4, and C3, C4 and C5 are added into T_3_1_1,
                // T_3_1_2 and T_3_1_3. For example, C3 = 1000 and C4 = 300 give C5 = 700.
                // BeginEdit and EndEdit bracket each row so its changes are committed together.
                foreach(DataRow row in D.T.Tables["H080001"].Rows) {
                    row.BeginEdit();
                    row["C5"] = ((decimal)row["C3"] - (decimal)row["C4"]);

                    D["H08000_T_3_1_1"].C += (decimal)row["C3"];
                    D["H08000_T_3_1_2"].C += (decimal)row["C4"];
                    // C5 is read back after being written, so T_3_1_3 always ends up equal to
                    // T_3_1_1 minus T_3_1_2 over the whole table.
                    D["H08000_T_3_1_3"].C += (decimal)row["C5"];

                    row.EndEdit();
                }

                foreach(DataRow row in D.T.Tables["H080002"].Rows) {
                    row.BeginEdit();
                    // C8 and C12 come from Utility.GengoNo applied to the text of C16 and C17. A
                    // DBNull cell reaches it as an empty string.
                    row["C8"] = Utility.GengoNo(row["C16"].ToString());
                    row["C12"] = Utility.GengoNo(row["C17"].ToString());
                    // This follows the same difference-and-total pattern as H080001, feeding the
                    // T_4_1 totals. T_4_1_3 later becomes T_1_1_8 or T_1_2_7 depending on the
                    // mode.
                    row["C7"] = ((decimal)row["C5"] - (decimal)row["C6"]);

                    D["H08000_T_4_1_1"].C += (decimal)row["C5"];
                    D["H08000_T_4_1_2"].C += (decimal)row["C6"];
                    D["H08000_T_4_1_3"].C += (decimal)row["C7"];

                    row.EndEdit();
                }

                foreach(DataRow row in D.T.Tables["H080003"].Rows) {
                    row.BeginEdit();
                    row["C3"] = Utility.GengoNo(row["C12"].ToString());
                    row["C7"] = Utility.GengoNo(row["C13"].ToString());

                    // H080003 contributes only C11, to the single total T_5_1_1, which later
                    // becomes T_1_1_11 or T_1_2_11.
                    D["H08000_T_5_1_1"].C += (decimal)row["C11"];

                    row.EndEdit();
                }

                foreach(DataRow row in D.T.Tables["H080004"].Rows) {
                    row.BeginEdit();
                    row["C3"] = Utility.GengoNo(row["C12"].ToString());
                    row["C10"] = ((decimal)row["C8"] - (decimal)row["C9"]);

                    D["H08000_T_7_1_1"].C += (decimal)row["C8"];
                    D["H08000_T_7_1_2"].C += (decimal)row["C9"];
                    D["H08000_T_7_1_3"].C += (decimal)row["C10"];
                    // C11 is unboxed as a byte, so the cell must hold exactly a byte. Only rows
                    // where it equals 1 add their C10 into T_7_1_4. For example, rows with C10 of
                    // 300 and 200, where only the first has C11 = 1, give T_7_1_3 = 500 and
                    // T_7_1_4 = 300.
                    if ((byte)row["C11"] == 1) {
                        D["H08000_T_7_1_4"].C += (decimal)row["C10"];
                    }

                    row.EndEdit();
                }

                //*************************************
                //法人事業概況説明書　課税標準額の計算
                //*************************************
                //法人税
                D["H08000_T_1_1_1"].C = (D["H08000_T_6_1_1"].C == 0 || D["H08000_T_6_1_1"].C == 1) ? D["H08000_T_3_1_3"].C : 0;
                // The T_1_1 figures are taken from the totals only when T_6_1_1 is 0 or 1. In mode
                // 2, every conditional expression in this block yields 0.
                D["H08000_T_1_1_2"].C = 0;
                D["H08000_T_1_1_3"].C = 0;
                D["H08000_T_1_1_14"].C = 0;
                D["H08000_T_1_1_15"].C = 0;
                D["H08000_T_1_1_4"].C = Utility.NegativeToZero(D["H08000_T_1_1_2"].C - D["H08000_T_1_1_3"].C - D["H08000_T_1_1_14"].C + D["H08000_T_1_1_15"].C);
                // T_1_1_5 is the denominator of the proportional share computed for T_1_1_10.
                D["H08000_T_1_1_5"].C = D["H08000_T_2_3_3"].C;
                D["H08000_T_1_1_8"].C = (D["H08000_T_6_1_1"].C == 0 || D["H08000_T_6_1_1"].C == 1) ? D["H08000_T_4_1_3"].C : 0;
                D["H08000_T_1_1_9"].C = (D["H08000_T_6_1_1"].C == 0 || D["H08000_T_6_1_1"].C == 1) ? D["H08000_T_2_6_3"].C : 0;
                if (D["H08000_T_6_1_1"].C == 0 || D["H08000_T_6_1_1"].C == 1) {
                    // When T_1_1_9 does not exceed T_1_1_5, T_1_1_10 is T_1_1_4 scaled by T_1_1_9
                    // / T_1_1_5 and passed to RoundDown with 0. For example, T_1_1_4 = 1000,
                    // T_1_1_9 = 30 and T_1_1_5 = 100 give 300. A zero T_1_1_5 yields 0 rather than
                    // dividing, and a T_1_1_9 above T_1_1_5 takes the whole of T_1_1_4.
                    if (D["H08000_T_1_1_9"].C <= D["H08000_T_1_1_5"].C) {
                        D["H08000_T_1_1_10"].C = (D["H08000_T_1_1_5"].C != 0) ? Utility.RoundDown((D["H08000_T_1_1_4"].C * D["H08000_T_1_1_9"].C) / D["H08000_T_1_1_5"].C, 0) : 0;
                    } else {
                        D["H08000_T_1_1_10"].C = D["H08000_T_1_1_4"].C;
                    }
                } else {
                    D["H08000_T_1_1_10"].C = 0;
                }
                D["H08000_T_1_1_11"].C = (D["H08000_T_6_1_1"].C == 0 || D["H08000_T_6_1_1"].C == 1) ? D["H08000_T_5_1_1"].C : 0;
                D["H08000_T_1_1_16"].C = (D["H08000_T_6_1_1"].C == 0 || D["H08000_T_6_1_1"].C == 1) ? D["H08000_T_7_1_3"].C : 0;

                decimal proPercent = 0;
                decimal yo01PreTax = 0;
                // The rate is 0.2 when T_6_1_2 is 0 and 0.4 for any other value. It is shared by
                // the T_1_1_12 and T_1_2_12 formulas.
                decimal l_SozeiRitsu = D["H08000_T_6_1_2"].I == 0 ? 0.2M : 0.4M;

                if (D["H08000_T_6_1_1"].C == 0 || D["H08000_T_6_1_1"].C == 1) {
                    proPercent = D["H08000_T_1_1_1"].C;
                    // yo01PreTax is T_1_1_8 less T_1_1_10, passed through Utility.NegativeToZero,
                    // so T_1_1_10 must be computed before this point.
                    yo01PreTax = Utility.NegativeToZero(D["H08000_T_1_1_8"].C - D["H08000_T_1_1_10"].C);

                    // T_1_1_12 adds half of T_1_1_1, yo01PreTax, T_1_1_11, and T_1_1_16 times the
                    // rate, with RoundDown on the two products. For example, 1000, 400 - 100, 50
                    // and 200 at 0.2 give 500 + 300 + 50 + 40 = 890.
                    D["H08000_T_1_1_12"].C = Utility.NegativeToZero(
                        Utility.RoundDown(proPercent * 0.5M, 0) +
                        yo01PreTax +
                        D["H08000_T_1_1_11"].C +
                        Utility.RoundDown(D["H08000_T_1_1_16"].C * l_SozeiRitsu, 0)
                    );
                } else {
                    D["H08000_T_1_1_12"].C = 0;
                }




                //消費税
                D["H08000_T_1_2_1"].C = (D["H08000_T_6_1_1"].C == 0 || D["H08000_T_6_1_1"].C == 2) ? D["H08000_T_3_1_3"].C : 0;
                // The T_1_2 block mirrors T_1_1 but is filled only when T_6_1_1 is 0 or 2.
                // T_1_2_15 plays the part that T_1_1_4 plays above.
                D["H08000_T_1_2_2"].C = 0;
                D["H08000_T_1_2_14"].C = 0;
                D["H08000_T_1_2_16"].C = 0;
                D["H08000_T_1_2_15"].C = Utility.NegativeToZero(D["H08000_T_1_2_2"].C - D["H08000_T_1_2_14"].C + D["H08000_T_1_2_16"].C);
                D["H08000_T_1_2_3"].C = 0;
                D["H08000_T_1_2_7"].C = (D["H08000_T_6_1_1"].C == 0 || D["H08000_T_6_1_1"].C == 2) ? D["H08000_T_4_1_3"].C : 0;
                D["H08000_T_1_2_8"].C = 0;
                if (D["H08000_T_6_1_1"].C == 0 || D["H08000_T_6_1_1"].C == 2) {
                    // T_1_2_9 is T_1_2_8 divided by T_1_2_3 and passed to RoundDown with -3. A
                    // zero T_1_2_3 gives 0 instead of dividing.
                    D["H08000_T_1_2_9"].C = (D["H08000_T_1_2_3"].C != 0) ? Utility.RoundDown(D["H08000_T_1_2_8"].C / D["H08000_T_1_2_3"].C, -3) : 0;
                } else {
                    D["H08000_T_1_2_9"].C = 0;
                }
                if (D["H08000_T_6_1_1"].C == 0 || D["H08000_T_6_1_1"].C == 2) {
                    // T_1_2_10 is T_1_2_15 times T_1_2_9, and it is subtracted from T_1_2_7 below
                    // just as T_1_1_10 is subtracted from T_1_1_8.
                    D["H08000_T_1_2_10"].C = Utility.RoundDown(D["H08000_T_1_2_15"].C * D["H08000_T_1_2_9"].C, 0);
                } else {
                    D["H08000_T_1_2_10"].C = 0;
                }
                D["H08000_T_1_2_11"].C = (D["H08000_T_6_1_1"].C == 0 || D["H08000_T_6_1_1"].C == 2) ? D["H08000_T_5_1_1"].C : 0;
                D["H08000_T_1_2_17"].C = (D["H08000_T_6_1_1"].I == 0 || D["H08000_T_6_1_1"].I == 2) ? D["H08000_T_7_1_3"].C : 0;

                // The two locals are reset before being reused for the T_1_2 group.
                proPercent = 0;
                yo01PreTax = 0;

                if (D["H08000_T_6_1_1"].C == 0 || D["H08000_T_6_1_1"].C == 2) {
                    proPercent = D["H08000_T_1_2_1"].C;
                    yo01PreTax = Utility.NegativeToZero(D["H08000_T_1_2_7"].C - D["H08000_T_1_2_10"].C);
                    // This is the same four-part sum as T_1_1_12, built from T_1_2_1, T_1_2_7
                    // minus T_1_2_10, T_1_2_11 and T_1_2_17 at the shared rate.
                    D["H08000_T_1_2_12"].C = Utility.NegativeToZero(
                        Utility.RoundDown(proPercent * 0.5M, 0) +
                        yo01PreTax +
                        D["H08000_T_1_2_11"].C +
                        Utility.RoundDown(D["H08000_T_1_2_17"].C * l_SozeiRitsu, 0)
                    );
                } else {
                    D["H08000_T_1_2_12"].C = 0;
                }

            } catch(Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Zeroes exactly the eleven totals that the row loops in Calculate add into. The T_1 and
        /// T_2 fields need no reset because Calculate assigns them outright.
        /// </summary>
        private void ClearFields(DataManager D_) {
            D_["H08000_T_3_1_1"].C = 0;
            D_["H08000_T_3_1_2"].C = 0;
            D_["H08000_T_3_1_3"].C = 0;
            D_["H08000_T_4_1_1"].C = 0;
            D_["H08000_T_4_1_2"].C = 0;
            D_["H08000_T_4_1_3"].C = 0;
            D_["H08000_T_5_1_1"].C = 0;
            D_["H08000_T_7_1_1"].C = 0;
            D_["H08000_T_7_1_2"].C = 0;
            D_["H08000_T_7_1_3"].C = 0;
            D_["H08000_T_7_1_4"].C = 0;
        }

    #endregion
            }
}
