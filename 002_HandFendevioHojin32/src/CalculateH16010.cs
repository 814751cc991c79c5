/*
 * Recalculates the H160101 row table and the 44 total fields H16010_T_2_1_1 to H16010_T_2_1_44
 * held in a DataManager. Calculate first copies key values and sets the attributes of the total
 * fields. ClearFields then zeroes those totals, and one pass over the rows in VIEWIDX order does
 * the rest. For each detail row it sets cell attributes, puts a method code in C70 from the
 * acquisition era and date, and derives the computed columns in a fixed order where later steps
 * read earlier results. It then adds the row into a running subtotal and into the grand totals. A
 * row whose C1 holds the subtotal label instead receives the running sums of the detail rows since
 * the previous subtotal, and those sums are then reset.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表十六（六）　明細書計算クラスです
    /// </summary>
    public class CalculateH16010 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>帳表名称を取得します</summary>
        /// <returns>帳票名称</returns>
        public string FormName
        {
            get
            {
                // Every field key and the table name used by Calculate begin with this same H16010
                // prefix.
                return "H16010";
            }
        }

        /// <summary>帳表の計算を実行します</summary>
        /// <param name="D">データ管理クラス</param>
        /// <param name="eventArgs_">イベント引数</param>
        /// <remarks>必要な引数等は呼出し側でセットしてください</remarks>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Any exception from a lookup, cast or helper call ends the whole pass and goes back
            // to the caller. Rows already processed and totals already added keep the values
            // written to them, because nothing here rolls them back.
            try
            {
                // This rate table has 100 entries and index 0 holds 0.000. Method-1 rows read it
                // as rit[C13 - 1], so C13 = 3 reads rit[2] = 0.333. Callers treat C13 = 0 as a
                // rate of 0 and never index the table for it. C13 must otherwise lie between 1 and
                // 100, because a larger or negative value raises IndexOutOfRangeException.
                decimal[] rit = new decimal[] {
                    0.000M,

                    0.500M,
                    0.333M,
                    0.250M,
                    0.200M,
                    0.166M,
                    0.142M,
                    0.125M,
                    0.111M,
                    0.100M,
                    0.090M,
                    0.083M,
                    0.076M,
                    0.071M,
                    0.066M,
                    0.062M,
                    0.058M,
                    0.055M,
                    0.052M,
                    0.050M,
                    0.048M,
                    0.046M,
                    0.044M,
                    0.042M,
                    0.040M,
                    0.039M,
                    0.037M,
                    0.036M,
                    0.035M,
                    0.034M,
                    0.033M,
                    0.032M,
                    0.031M,
                    0.030M,
                    0.029M,
                    0.028M,
                    0.027M,
                    0.027M,
                    0.026M,
                    0.025M,
                    0.025M,
                    0.024M,
                    0.024M,
                    0.023M,
                    0.023M,
                    0.022M,
                    0.022M,
                    0.021M,
                    0.021M,
                    0.020M,
                    0.020M,
                    0.020M,
                    0.019M,
                    0.019M,
                    0.019M,
                    0.018M,
                    0.018M,
                    0.018M,
                    0.017M,
                    0.017M,
                    0.017M,
                    0.017M,
                    0.016M,
                    0.016M,
                    0.016M,
                    0.016M,
                    0.015M,
                    0.015M,
                    0.015M,
                    0.015M,
                    0.014M,
                    0.014M,
                    0.014M,
                    0.014M,
                    0.014M,
                    0.014M,
                    0.013M,
                    0.013M,
                    0.013M,
                    0.013M,
                    0.013M,
                    0.013M,
                    0.012M,
                    0.012M,
                    0.012M,
                    0.012M,
                    0.012M,
                    0.012M,
                    0.012M,
                    0.012M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.010M
                };

                // This second table has the same length and the same C13 - 1 indexing, and
                // method-2 rows use it for C40. Several entries differ from rit in the last digit,
                // so C13 = 3 gives 0.334 here against 0.333 there.
                decimal[] gennitu = new decimal[] {
                    0.000M,

                    0.500M,
                    0.334M,
                    0.250M,
                    0.200M,
                    0.167M,
                    0.143M,
                    0.125M,
                    0.112M,
                    0.100M,
                    0.091M,
                    0.084M,
                    0.077M,
                    0.072M,
                    0.067M,
                    0.063M,
                    0.059M,
                    0.056M,
                    0.053M,
                    0.050M,
                    0.048M,
                    0.046M,
                    0.044M,
                    0.042M,
                    0.040M,
                    0.039M,
                    0.038M,
                    0.036M,
                    0.035M,
                    0.034M,
                    0.033M,
                    0.032M,
                    0.031M,
                    0.030M,
                    0.029M,
                    0.028M,
                    0.028M,
                    0.027M,
                    0.026M,
                    0.025M,
                    0.025M,
                    0.024M,
                    0.024M,
                    0.023M,
                    0.023M,
                    0.022M,
                    0.022M,
                    0.021M,
                    0.021M,
                    0.020M,
                    0.020M,
                    0.020M,
                    0.019M,
                    0.019M,
                    0.019M,
                    0.018M,
                    0.018M,
                    0.018M,
                    0.017M,
                    0.017M,
                    0.017M,
                    0.017M,
                    0.016M,
                    0.016M,
                    0.016M,
                    0.016M,
                    0.015M,
                    0.015M,
                    0.015M,
                    0.015M,
                    0.015M,
                    0.014M,
                    0.014M,
                    0.014M,
                    0.014M,
                    0.014M,
                    0.013M,
                    0.013M,
                    0.013M,
                    0.013M,
                    0.013M,
                    0.013M,
                    0.013M,
                    0.012M,
                    0.012M,
                    0.012M,
                    0.012M,
                    0.012M,
                    0.012M,
                    0.012M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.011M,
                    0.010M
                };

                // Each of these locals is the running sum of one detail-row column since the last
                // subtotal row. The += block after the detail calculation pairs them with columns
                // (AA with C14 through BR with C68), and the subtotal branch writes them back to
                // the same columns. Go by those column pairings, not by the variable names.
                decimal AA_荷物名 = 0M;
                decimal AB_製2になるもの = 0M;
                decimal AC_取得価額 = 0M;
                decimal AD_差引取得価額 = 0M;
                decimal AE_未償却残額 = 0M;
                decimal AF_被合併法人等の取得価額 = 0M;
                decimal AG_差引取得価額 = 0M;
                decimal AH_被合併法人等の未償却残額 = 0M;
                decimal AI_合併法人等の個々資産未償却残額 = 0M;
                decimal AJ_その他有形固定資産 = 0M;
                decimal AK_租税特別措置法または企業会計上の特別償却準備金認定損金額 = 0M;
                decimal AL_個別評価金銭債権 = 0M;
                decimal AM_一括評価金銭債権 = 0M;
                // AN_計 collects C28 only, and the other locals ending in 計 (AR_, AW_, BJ_) collect
                // C34, C41 and C60.
                decimal AN_計 = 0M;
                decimal AO_社内公正終了のほか的確害補充 = 0M;
                decimal AP_損金計上した再調査額 = 0M;
                decimal AQ_繰入価格額 = 0M;
                decimal AR_計 = 0M;
                decimal AS_再調査額 = 0M;
                decimal AT_適格再調査額 = 0M;
                decimal AU_再調査不可額 = 0M;
                decimal AV_民事再生等評価換が行われる場合の再調査額 = 0M;
                decimal AW_計 = 0M;
                decimal AX_非償却資産翌要償却額 = 0M;
                decimal AY_翌要償却額過不足額 = 0M;
                decimal AZ_評価換翌要償却額 = 0M;
                decimal BA_特別控除額 = 0M;
                decimal BB_差引控除額 = 0M;
                decimal BC_繰入額 = 0M;
                decimal BD_合計 = 0M;
                decimal BE_会社計算金額 = 0M;
                decimal BF_翌期に損金算定する額のうち本台に係る費用 = 0M;
                decimal BG_本台で課税に与えた額うち翌期に与える額 = 0M;
                decimal BH_金額 = 0M;
                decimal BI_内訳 = 0M;
                decimal BJ_計 = 0M;
                decimal BK_翌期に損金算定する額 = 0M;
                decimal BL_繰越額 = 0M;
                // BM_ and BO_ share the same suffix, but they sum different columns, C63 and C65.
                decimal BM_別表4に加算した額 = 0M;
                decimal BN_当期計算に積立金に計上した額 = 0M;
                decimal BO_別表4に加算した額 = 0M;
                decimal BP_翌期以降の損金算定する額 = 0M;
                // BQ_ and BR_ share the same suffix, but they sum different columns, C67 and C68.
                decimal BQ_翌期に認容された額 = 0M;
                decimal BR_翌期に認容された額 = 0M;

                // キーフィールドセット
                D[@"H16010_T_1_1_1"].C = D[@"K01000_T_3_1_1"].C;
                // H16010_T_1_1_1, copied just above from K01000_T_3_1_1, is the same month count
                // that C33, C34, C40 and C41 read directly from K01000_T_3_1_1, and C38 reads it
                // through this copy. The two era numbers here are derived from the text fields
                // T_1_1_10 and T_1_1_11 by Utility.GengoNo.
                D[@"H16010_T_1_1_2"].C = Utility.GengoNo(D[@"H16010_T_1_1_10"].S);
                D[@"H16010_T_1_1_6"].C = Utility.GengoNo(D[@"H16010_T_1_1_11"].S);

                // 合計フィールドの入力属性をセットしています
                for (int id = 1; id < 45; id++)
                {
                    // 表示フィールドの物理名を作成します
                    D[@"H16010_T_2_1_" + id].A = D[@"H16010_T_3_1_2"].I == 0 ? FieldAttribute.Header : FieldAttribute.Nijuu2;
                }


                #region 列小計の場合
                // The grand totals are built only with += in the row loop, so they must be zeroed
                // first. Without this call each recalculation would add on top of the previous
                // result.
                ClearFields(D);
                // An empty filter selects every row, sorted by VIEWIDX. The order matters because
                // a subtotal row takes the sums of exactly the detail rows that come before it
                // since the previous subtotal.
                foreach (DataRow dr in D.T.Tables[@"H160101"].Select("", "VIEWIDX"))
                {
                    // Every edit to this row is collected until EndEdit at the bottom of the loop
                    // body.
                    dr.BeginEdit();

                    // 小計行の場合
                    if (dr["C1"].ToString() == "　 小　計")
                    {
                        // On a subtotal row every value cell becomes Header, since its amounts are
                        // written only from the accumulators below. C4, C9 and C18 are not listed,
                        // so they keep whatever attribute they had.
                        dr["A_C2"] = FieldAttribute.Header;
                        dr["A_C3"] = FieldAttribute.Header;
                        dr["A_C5"] = FieldAttribute.Header;
                        dr["A_C6"] = FieldAttribute.Header;
                        dr["A_C7"] = FieldAttribute.Header;
                        dr["A_C8"] = FieldAttribute.Header;
                        dr["A_C10"] = FieldAttribute.Header;
                        dr["A_C11"] = FieldAttribute.Header;
                        dr["A_C12"] = FieldAttribute.Header;
                        dr["A_C13"] = FieldAttribute.Header;
                        dr["A_C14"] = FieldAttribute.Header;
                        dr["A_C15"] = FieldAttribute.Header;
                        dr["A_C16"] = FieldAttribute.Header;
                        dr["A_C17"] = FieldAttribute.Header;
                        dr["A_C19"] = FieldAttribute.Header;
                        dr["A_C20"] = FieldAttribute.Header;
                        dr["A_C21"] = FieldAttribute.Header;
                        dr["A_C22"] = FieldAttribute.Header;
                        dr["A_C23"] = FieldAttribute.Header;
                        dr["A_C24"] = FieldAttribute.Header;
                        dr["A_C25"] = FieldAttribute.Header;
                        dr["A_C26"] = FieldAttribute.Header;
                        dr["A_C27"] = FieldAttribute.Header;
                        dr["A_C28"] = FieldAttribute.Header;
                        dr["A_C29"] = FieldAttribute.Header;
                        dr["A_C30"] = FieldAttribute.Header;
                        dr["A_C31"] = FieldAttribute.Header;
                        dr["A_C32"] = FieldAttribute.Header;
                        dr["A_C33"] = FieldAttribute.Header;
                        dr["A_C34"] = FieldAttribute.Header;
                        dr["A_C35"] = FieldAttribute.Header;
                        dr["A_C36"] = FieldAttribute.Header;
                        dr["A_C37"] = FieldAttribute.Header;
                        dr["A_C38"] = FieldAttribute.Header;
                        dr["A_C39"] = FieldAttribute.Header;
                        dr["A_C40"] = FieldAttribute.Header;
                        dr["A_C41"] = FieldAttribute.Header;
                        dr["A_C42"] = FieldAttribute.Header;
                        dr["A_C43"] = FieldAttribute.Header;
                        dr["A_C44"] = FieldAttribute.Header;
                        dr["A_C45"] = FieldAttribute.Header;
                        dr["A_C46"] = FieldAttribute.Header;
                        dr["A_C47"] = FieldAttribute.Header;
                        dr["A_C48"] = FieldAttribute.Header;
                        dr["A_C49"] = FieldAttribute.Header;
                        dr["A_C50"] = FieldAttribute.Header;
                        dr["A_C51"] = FieldAttribute.Header;
                        dr["A_C52"] = FieldAttribute.Header;
                        dr["A_C53"] = FieldAttribute.Header;
                        dr["A_C54"] = FieldAttribute.Header;
                        dr["A_C55"] = FieldAttribute.Header;
                        dr["A_C56"] = FieldAttribute.Header;
                        dr["A_C57"] = FieldAttribute.Header;
                        dr["A_C58"] = FieldAttribute.Header;
                        dr["A_C59"] = FieldAttribute.Header;
                        dr["A_C60"] = FieldAttribute.Header;
                        dr["A_C61"] = FieldAttribute.Header;
                        dr["A_C62"] = FieldAttribute.Header;
                        dr["A_C63"] = FieldAttribute.Header;
                        dr["A_C64"] = FieldAttribute.Header;
                        dr["A_C65"] = FieldAttribute.Header;
                        dr["A_C66"] = FieldAttribute.Header;
                        dr["A_C67"] = FieldAttribute.Header;
                        dr["A_C68"] = FieldAttribute.Header;
                        dr["A_C69"] = FieldAttribute.Header;
                    }

                    // 小計行以外の場合
                    else
                    {
                        // These columns are marked Nijuu2 on every detail row whatever the
                        // calculation mode is. Only the mode-dependent columns below change
                        // between the two modes.
                        dr["A_C2"] = FieldAttribute.Nijuu2;
                        dr["A_C3"] = FieldAttribute.Nijuu2;
                        dr["A_C5"] = FieldAttribute.Nijuu2;
                        dr["A_C6"] = FieldAttribute.Nijuu2;
                        dr["A_C7"] = FieldAttribute.Nijuu2;
                        dr["A_C8"] = FieldAttribute.Nijuu2;
                        dr["A_C10"] = FieldAttribute.Nijuu2;
                        dr["A_C11"] = FieldAttribute.Nijuu2;
                        dr["A_C12"] = FieldAttribute.Nijuu2;
                        dr["A_C13"] = FieldAttribute.Nijuu2;
                        dr["A_C14"] = FieldAttribute.Nijuu2;
                        dr["A_C15"] = FieldAttribute.Nijuu2;
                        dr["A_C16"] = FieldAttribute.Nijuu2;
                        dr["A_C19"] = FieldAttribute.Nijuu2;
                        dr["A_C21"] = FieldAttribute.Nijuu2;
                        dr["A_C22"] = FieldAttribute.Nijuu2;
                        dr["A_C23"] = FieldAttribute.Nijuu2;
                        dr["A_C26"] = FieldAttribute.Nijuu2;
                        dr["A_C27"] = FieldAttribute.Nijuu2;
                        dr["A_C29"] = FieldAttribute.Nijuu2;
                        dr["A_C30"] = FieldAttribute.Nijuu2;
                        dr["A_C31"] = FieldAttribute.Nijuu2;
                        dr["A_C35"] = FieldAttribute.Nijuu2;
                        dr["A_C42"] = FieldAttribute.Nijuu2;
                        dr["A_C46"] = FieldAttribute.Nijuu2;
                        dr["A_C47"] = FieldAttribute.Nijuu2;
                        dr["A_C48"] = FieldAttribute.Nijuu2;
                        dr["A_C49"] = FieldAttribute.Nijuu2;
                        dr["A_C50"] = FieldAttribute.Nijuu2;
                        dr["A_C51"] = FieldAttribute.Nijuu2;
                        dr["A_C53"] = FieldAttribute.Nijuu2;
                        dr["A_C58"] = FieldAttribute.Nijuu2;
                        dr["A_C59"] = FieldAttribute.Nijuu2;
                        dr["A_C61"] = FieldAttribute.Nijuu2;
                        dr["A_C64"] = FieldAttribute.Nijuu2;
                        dr["A_C66"] = FieldAttribute.Nijuu2;
                        dr["A_C68"] = FieldAttribute.Nijuu2;
                        dr["A_C69"] = FieldAttribute.Nijuu2;

                        // 計算区分が0の場合
                        if (D[@"H16010_T_3_1_1"].C == 0)
                        {
                            // In mode 0 these columns are marked Header. Several steps below
                            // recalculate a column only when its attribute is Header (C24, C28,
                            // C52, C53, C56, C57), so those columns are overwritten on each pass.
                            dr["A_C17"] = FieldAttribute.Header;
                            dr["A_C24"] = FieldAttribute.Header;
                            dr["A_C25"] = FieldAttribute.Header;
                            dr["A_C28"] = FieldAttribute.Header;
                            dr["A_C36"] = FieldAttribute.Header;
                            dr["A_C37"] = FieldAttribute.Header;
                            dr["A_C43"] = FieldAttribute.Header;
                            dr["A_C45"] = FieldAttribute.Header;
                            dr["A_C52"] = FieldAttribute.Header;
                            dr["A_C54"] = FieldAttribute.Header;
                            dr["A_C56"] = FieldAttribute.Header;
                            dr["A_C57"] = FieldAttribute.Header;
                            dr["A_C62"] = FieldAttribute.Header;
                            dr["A_C63"] = FieldAttribute.Header;
                            dr["A_C65"] = FieldAttribute.Header;
                            dr["A_C67"] = FieldAttribute.Header;

                            // A cell already marked Header1 keeps that mark and is skipped by the
                            // steps that exclude Nijuu2 and Header1. Any other cell becomes
                            // Deffrence and is recalculated. C60 is computed only when its
                            // attribute is exactly Deffrence.
                            if ((FieldAttribute)dr["A_C20"] != FieldAttribute.Header1)
                                dr["A_C20"] = FieldAttribute.Deffrence;
                            if ((FieldAttribute)dr["A_C32"] != FieldAttribute.Header1)
                                dr["A_C32"] = FieldAttribute.Deffrence;
                            if ((FieldAttribute)dr["A_C33"] != FieldAttribute.Header1)
                                dr["A_C33"] = FieldAttribute.Deffrence;
                            if ((FieldAttribute)dr["A_C34"] != FieldAttribute.Header1)
                                dr["A_C34"] = FieldAttribute.Deffrence;
                            if ((FieldAttribute)dr["A_C38"] != FieldAttribute.Header1)
                                dr["A_C38"] = FieldAttribute.Deffrence;
                            if ((FieldAttribute)dr["A_C39"] != FieldAttribute.Header1)
                                dr["A_C39"] = FieldAttribute.Deffrence;
                            if ((FieldAttribute)dr["A_C40"] != FieldAttribute.Header1)
                                dr["A_C40"] = FieldAttribute.Deffrence;
                            if ((FieldAttribute)dr["A_C41"] != FieldAttribute.Header1)
                                dr["A_C41"] = FieldAttribute.Deffrence;
                            if ((FieldAttribute)dr["A_C44"] != FieldAttribute.Header1)
                                dr["A_C44"] = FieldAttribute.Deffrence;
                            if ((FieldAttribute)dr["A_C55"] != FieldAttribute.Header1)
                                dr["A_C55"] = FieldAttribute.Deffrence;
                            if ((FieldAttribute)dr["A_C60"] != FieldAttribute.Header1)
                                dr["A_C60"] = FieldAttribute.Deffrence;
                        }

                        // 計算区分が1の場合
                        if (D[@"H16010_T_3_1_1"].C == 1)
                        {
                            // In mode 1 all of these columns become Nijuu2. The steps gated on
                            // Header, on Deffrence, or on "not Nijuu2 and not Header1" then skip
                            // them and keep the values already in the row. A mode other than 0 or
                            // 1 changes none of these attributes and leaves them as the previous
                            // pass set them.
                            dr["A_C17"] = FieldAttribute.Nijuu2;
                            dr["A_C20"] = FieldAttribute.Nijuu2;
                            dr["A_C24"] = FieldAttribute.Nijuu2;
                            dr["A_C25"] = FieldAttribute.Nijuu2;
                            dr["A_C28"] = FieldAttribute.Nijuu2;
                            dr["A_C32"] = FieldAttribute.Nijuu2;
                            dr["A_C33"] = FieldAttribute.Nijuu2;
                            dr["A_C34"] = FieldAttribute.Nijuu2;
                            dr["A_C36"] = FieldAttribute.Nijuu2;
                            dr["A_C37"] = FieldAttribute.Nijuu2;
                            dr["A_C38"] = FieldAttribute.Nijuu2;
                            dr["A_C39"] = FieldAttribute.Nijuu2;
                            dr["A_C40"] = FieldAttribute.Nijuu2;
                            dr["A_C41"] = FieldAttribute.Nijuu2;
                            dr["A_C43"] = FieldAttribute.Nijuu2;
                            dr["A_C44"] = FieldAttribute.Nijuu2;
                            dr["A_C45"] = FieldAttribute.Nijuu2;
                            dr["A_C52"] = FieldAttribute.Nijuu2;
                            dr["A_C54"] = FieldAttribute.Nijuu2;
                            dr["A_C55"] = FieldAttribute.Nijuu2;
                            dr["A_C56"] = FieldAttribute.Nijuu2;
                            dr["A_C57"] = FieldAttribute.Nijuu2;
                            dr["A_C60"] = FieldAttribute.Nijuu2;
                            dr["A_C62"] = FieldAttribute.Nijuu2;
                            dr["A_C63"] = FieldAttribute.Nijuu2;
                            dr["A_C65"] = FieldAttribute.Nijuu2;
                            dr["A_C67"] = FieldAttribute.Nijuu2;
                        }
                    }

                    // Detail rows only. The era and date tests below cast C11 and C12 only when
                    // C10 is 平, because || and && short-circuit.
                    if (dr["C1"].ToString() != "　 小　計")
                    {
                        // 明細行の償却方法区分をセットします
                        if (dr["C10"].ToString() == "昭"
                            || (dr["C10"].ToString() == "平" && (Int32)dr["C11"] < 19)
                            || (dr["C10"].ToString() == "平" && (Int32)dr["C11"] == 19 && (Int32)dr["C12"] <= 3))
                        {
                            // C70 = 1 applies to era 昭 in any year, to 平 before year 19, and to 平
                            // 19 up to month 3. For example, 平 19/3 gives 1.
                            dr["C70"] = 1;
                        }
                        else if ((dr["C10"].ToString() == "平" && (Int32)dr["C11"] == 19 && (Int32)dr["C12"] > 3)
                            || (dr["C10"].ToString() == "平" && (Int32)dr["C11"] > 19)
                            || dr["C10"].ToString() == Utility.GengoShortString(5))
                        {
                            // C70 = 2 applies to 平 19 from month 4, to 平 after year 19, and to the
                            // era text returned by Utility.GengoShortString(5). For example, 平
                            // 19/4 gives 2.
                            dr["C70"] = 2;
                        }
                        else
                        {
                            // With C70 = 0, the method-specific columns C32, C33, C34, C38, C39,
                            // C40 and C41 all end up 0 or keep their entered value, depending on
                            // their gates below.
                            dr["C70"] = 0;
                        }

                        #region 明細行の計算（当初普通増減行以降）

                        // 元号番号
                        dr["C4"] = Utility.GengoNo(dr["C5"].ToString());

                        // 取得元号
                        dr["C9"] = Utility.GengoNo(dr["C10"].ToString());

                        // 普通増減行
                        if (Utility.DataFieldInputCheck(dr, "C17"))
                        {
                            // The difference column C17 is C14 + C15 - C16, for example 1,000,000
                            // + 200,000 - 50,000 = 1,150,000.
                            dr["C17"] = (decimal)dr["C14"] + (decimal)dr["C15"] - (decimal)dr["C16"];
                        }

                        // 明細行の事業年度開始日に相当する日付
                        DateTime jigyonen_kiten = HojinUtility.ConvertToDateTime(D[@"K01000_T_1_1_60"].S, D[@"X_JIGYONENDOFROMyy"].I, D[@"X_JIGYONENDOFROMmm"].I, D[@"X_JIGYONENDOFROMdd"].I);
                        // 当事業年度中の取得か
                        DateTime tani_kiten = HojinUtility.ConvertToDateTime(dr["C5"].ToString(), (int)dr["C6"], (int)dr["C7"], (int)dr["C8"]);
                        // x is the base amount used later by C18, C55 and C20. When the row's own
                        // date (C5 era with C6/C7/C8) falls on or after the fiscal-year start
                        // (K01000_T_1_1_60 era with the X_JIGYONENDOFROM fields), x = C14 + C15,
                        // otherwise x = C19. C18 is then recalculated on every detail row as x -
                        // C21 - C22 - C23 + C26 + C27, and is not summed into subtotals or totals.
                        decimal x = tani_kiten.CompareTo(jigyonen_kiten) >= 0 ? (decimal)dr["C14"] + (decimal)dr["C15"] : (decimal)dr["C19"];

                        // 償却累計額行
                        dr["C18"] = x - (decimal)dr["C21"] - (decimal)dr["C22"] - (decimal)dr["C23"] + (decimal)dr["C26"] + (decimal)dr["C27"];

                        // 普通償却率行
                        if ((FieldAttribute)dr["A_C32"] != FieldAttribute.Nijuu2 && (FieldAttribute)dr["A_C32"] != FieldAttribute.Header1)
                        {
                            // This and the following method-1 steps run only while C18 > C31, and
                            // fall to 0 otherwise. For example, C17 = 1,150,000 and C30 = 150,000
                            // give C32 = 1,000,000.
                            if ((Int32)dr["C70"] == 1)
                            {
                                if ((decimal)dr["C18"] > (decimal)dr["C31"])
                                {
                                    dr["C32"] = (decimal)dr["C17"] - (decimal)dr["C30"];
                                }
                                else
                                {
                                    dr["C32"] = 0;
                                }
                            }
                            else
                            {
                                dr["C32"] = 0;
                            }
                        }

                        // 耐通別通常率行
                        if (Utility.DataFieldInputCheck(dr, "C33"))
                        {
                            if ((Int32)dr["C70"] == 1)
                            {
                                if ((decimal)dr["C18"] > (decimal)dr["C31"])
                                {
                                    if (D[@"K01000_T_3_1_1"].C == 12)
                                    {
                                        // In a 12-month period the rate is taken unchanged. For
                                        // example, C13 = 4 gives rit[3] = 0.250.
                                        dr["C33"] = ((Int32)dr["C13"] != 0 ? rit[(Int32)dr["C13"] - 1] : 0);
                                    }
                                    else
                                    {
                                        // In a shorter period the rate is prorated as rate ×
                                        // months / 12 before Utility.RoundUp with digits -3. For
                                        // example, 0.250 × 6 / 12 = 0.125 before rounding. A month
                                        // count of 0 makes the product 0 here and does not raise
                                        // an error.
                                        dr["C33"] = ((Int32)dr["C13"] != 0 ? Utility.RoundUp(rit[(Int32)dr["C13"] - 1] * D[@"K01000_T_3_1_1"].C / 12, -3) : 0);
                                    }
                                }
                                else
                                {
                                    dr["C33"] = 0;
                                }
                            }
                            else
                            {
                                dr["C33"] = 0;
                            }
                        }

                        // 普通償却限度額行
                        if (Utility.DataFieldInputCheck(dr, "C34"))
                        {
                            if ((Int32)dr["C70"] == 1)
                            {
                                if ((decimal)dr["C18"] > (decimal)dr["C31"])
                                {
                                    // C29 = 0 means no proration by C29. For example, C32 =
                                    // 1,000,000 and C33 = 0.250 give 250,000, which the 0-digit
                                    // round-down leaves unchanged.
                                    if ((Int32)dr["C29"] == 0)
                                    {
                                        dr["C34"] = Utility.RoundDown((decimal)dr["C32"] * (decimal)dr["C33"], 0);
                                    }
                                    else
                                    {
                                        // C29 is divided by the month count, so a month count of 0
                                        // is caught here and yields 0 instead of a
                                        // DivideByZeroException. For example, 1,000,000 × 0.250 ×
                                        // 6 / 12 = 125,000.
                                        if (D[@"K01000_T_3_1_1"].C != 0)
                                        {
                                            dr["C34"] = Utility.RoundDown((decimal)dr["C32"] * (decimal)dr["C33"] * (Int32)dr["C29"] / D[@"K01000_T_3_1_1"].C, 0);
                                        }
                                        else
                                        {
                                            dr["C34"] = 0;
                                        }
                                    } 
                                }
                                else
                                {
                                    dr["C34"] = 0;
                                }
                            }
                            else
                            {
                                dr["C34"] = 0;
                            }
                        }

                        // 増加償却割合行
                        if ((FieldAttribute)dr["A_C36"] != FieldAttribute.Nijuu2 && (FieldAttribute)dr["A_C36"] != FieldAttribute.Header1)
                        {
                            // Unlike C32 to C34, C36 does not check C70. It depends only on C18 >
                            // C31, and any C34 entered on a method-0 row still feeds it.
                            if ((decimal)dr["C18"] > (decimal)dr["C31"])
                            {
                                dr["C36"] = Utility.RoundDown((decimal)dr["C34"] * (decimal)dr["C35"], 0);
                                // A product above 10,000,000,000 is not kept and is replaced with
                                // 0.
                                if ((decimal)dr["C36"] > 10000000000)
                                {
                                    dr["C36"] = 0;
                                }
                            }
                            else
                            {
                                dr["C36"] = 0;
                            }
                        }

                        // 普通償却費の額（増加償却額含む）行
                        if ((FieldAttribute)dr["A_C37"] != FieldAttribute.Nijuu2 && (FieldAttribute)dr["A_C37"] != FieldAttribute.Header1)
                        {
                            if ((decimal)dr["C18"] > (decimal)dr["C31"])
                            {
                                // C37 is the smaller of the computed amount and the room left
                                // above C31. For example, C34 = 250,000, C36 = 25,000 and C18 -
                                // C31 = 200,000 give C37 = 200,000.
                                dr["C37"] = Math.Min((decimal)dr["C34"] + (decimal)dr["C36"], (decimal)dr["C18"] - (decimal)dr["C31"]);
                            }
                            else
                            {
                                dr["C37"] = 0;
                            }
                        }

                        // 特別な償却率行
                        if (Utility.DataFieldInputCheck(dr, "C38"))
                        {
                            if ((Int32)dr["C70"] == 1)
                            {
                                if ((decimal)dr["C18"] <= (decimal)dr["C31"])
                                {
                                    // This branch runs only when C18 <= C31, the opposite of C32
                                    // to C37, so a row gets either C37 or C38 and never both from
                                    // this pass. For example, C31 = 601 and H16010_T_1_1_1 = 12
                                    // give 600 × 12 / 60 = 120. With C18 = 50 the result is
                                    // min(120, 49) = 49, and Math.Max keeps it from going below 0.
                                    dr["C38"] = Math.Min(Utility.RoundDown(((decimal)dr["C31"] - 1) * D[@"H16010_T_1_1_1"].C / 60, 0), (decimal)dr["C18"] - 1);
                                    dr["C38"] = Math.Max((decimal)dr["C38"], 0);
                                }
                                else
                                {
                                    dr["C38"] = 0;
                                }
                            }
                            else
                            {
                                dr["C38"] = 0;
                            }
                        }

                        // 定率法の償却額行
                        if ((FieldAttribute)dr["A_C39"] != FieldAttribute.Nijuu2 && (FieldAttribute)dr["A_C39"] != FieldAttribute.Header1)
                        {
                            if ((Int32)dr["C70"] == 2)
                            {
                                // A method-2 row carries C17 unchanged as the base for C41. For
                                // example, 1,150,000 stays 1,150,000.
                                dr["C39"] = (decimal)dr["C17"];
                            }
                            else
                            {
                                dr["C39"] = 0;
                            }
                        }

                        // 定額法の通常率行
                        if (Utility.DataFieldInputCheck(dr, "C40"))
                        {
                            if ((Int32)dr["C70"] == 2)
                            {
                                if (D[@"K01000_T_3_1_1"].C == 12)
                                {
                                    // This lookup mirrors C33 but reads gennitu. For example, C13
                                    // = 3 gives 0.334 in a 12-month period.
                                    dr["C40"] = ((Int32)dr["C13"] != 0 ? gennitu[(Int32)dr["C13"] - 1] : 0);
                                }
                                else
                                {
                                    // The prorating follows C33: rate × months / 12, then
                                    // Utility.RoundUp with digits -3. A month count of 0 gives a
                                    // product of 0.
                                    dr["C40"] = ((Int32)dr["C13"] != 0 ? Utility.RoundUp(gennitu[(Int32)dr["C13"] - 1] * D[@"K01000_T_3_1_1"].C / 12, -3) : 0);
                                }
                            }
                            else
                            {
                                dr["C40"] = 0;
                            }
                        }

                        // 定額法の償却限度額行
                        if (Utility.DataFieldInputCheck(dr, "C41"))
                        {
                            if ((Int32)dr["C70"] == 2)
                            {
                                if ((Int32)dr["C29"] == 0)
                                {
                                    // This mirrors C34 with C39 and C40 in place of C32 and C33.
                                    // For example, 1,000,000 × 0.100 = 100,000.
                                    dr["C41"] = Utility.RoundDown((decimal)dr["C39"] * (decimal)dr["C40"], 0);
                                }
                                else
                                {
                                    if (D[@"K01000_T_3_1_1"].C != 0)
                                    {
                                        // The month-count guard is the same one used for C34, so a
                                        // month count of 0 gives 0 rather than a division error.
                                        dr["C41"] = Utility.RoundDown((decimal)dr["C39"] * (decimal)dr["C40"] * (Int32)dr["C29"] / D[@"K01000_T_3_1_1"].C, 0);
                                    }
                                    else
                                    {
                                        dr["C41"] = 0;
                                    }
                                }
                            }
                            else
                            {
                                dr["C41"] = 0;
                            }
                        }

                        // 特別の償却割合行
                        if ((FieldAttribute)dr["A_C43"] != FieldAttribute.Nijuu2 && (FieldAttribute)dr["A_C43"] != FieldAttribute.Header1)
                        {
                            // C43 does not check C70 and reads whatever is in C41 and C42. As with
                            // C36, a result above 10,000,000,000 is replaced by 0.
                            dr["C43"] = Utility.RoundDown((decimal)dr["C41"] * (decimal)dr["C42"], 0);
                            if ((decimal)dr["C43"] > 10000000000)
                            {
                                dr["C43"] = 0;
                            }
                        }

                        // 特別償却限度額行
                        if ((FieldAttribute)dr["A_C44"] != FieldAttribute.Nijuu2 && (FieldAttribute)dr["A_C44"] != FieldAttribute.Header1)
                        {
                            if (dr["C50"].ToString() == "即時償却")
                            {
                                // For the 即時償却 text the cap is the full C18. For example, C18 =
                                // 100 and C41 + C43 = 150 give 100.
                                dr["C44"] = Math.Min((decimal)dr["C41"] + (decimal)dr["C43"], (decimal)dr["C18"]);
                                dr["C44"] = Math.Max((decimal)dr["C44"], 0);
                            }
                            else
                            {
                                // For any other C50 text the cap is C18 - 1. The same inputs as
                                // above (C18 = 100, C41 + C43 = 150) give 99, and Math.Max floors
                                // a negative result at 0.
                                dr["C44"] = Math.Min((decimal)dr["C41"] + (decimal)dr["C43"], (decimal)dr["C18"] - 1);
                                dr["C44"] = Math.Max((decimal)dr["C44"], 0);
                            }
                        }

                        // 償却額　計行
                        if (Utility.DataFieldInputCheck(dr, "C45"))
                        {
                            // C45 is the sum of the three amount routes: C37, C38 and C44.
                            dr["C45"] = (decimal)dr["C37"] + (decimal)dr["C38"] + (decimal)dr["C44"];
                        }

                        // 全部または一部を即時償却または特別償却する額行
                        decimal special_max = 0;
                        // special_max stays 0 for any C50 text other than the two matched here. In
                        // that case the Math.Min caps below can never exceed 0.
                        if (dr["C50"].ToString() == "割増償却")
                        {
                            // For 割増償却 the base is C45. For example, C49 = 0.3, C45 = 100,000 and
                            // C51 = 0 give 30,000.
                            special_max = Utility.RoundDown((decimal)dr["C49"] * (decimal)dr["C45"] - (decimal)dr["C51"], 0);
                        }
                        else if (dr["C50"].ToString() == "特別償却")
                        {
                            // For 特別償却 the base is the whole C17 rather than C45.
                            special_max = Utility.RoundDown((decimal)dr["C49"] * (decimal)dr["C17"] - (decimal)dr["C51"], 0);
                        }

                        // 超過額行
                        if ((FieldAttribute)dr["A_C52"] == FieldAttribute.Header)
                        {
                            // The first non-zero source decides the formula: C37, then C38, then
                            // the 即時償却 text, and otherwise the C18 - 1 rule. C52 is computed only
                            // while its attribute is Header, which in mode 0 is always true for
                            // detail rows.
                            if ((decimal)dr["C37"] != 0)
                            {
                                dr["C52"] = Math.Min((decimal)dr["C18"] - (decimal)dr["C31"] - (decimal)dr["C37"] - (decimal)dr["C51"] - (decimal)dr["C53"], special_max);
                            }
                            else if ((decimal)dr["C38"] != 0)
                            {
                                // When only C38 is set, C52 is simply the negative of C51 + C53.
                                dr["C52"] = 0 - (decimal)dr["C51"] - (decimal)dr["C53"];
                            }
                            else if (dr["C50"].ToString() == "即時償却")
                            {
                                if ((decimal)dr["C53"] == 0)
                                {
                                    // For 即時償却 with no C53, C52 is what remains of C18 after C44
                                    // and C51. For example, 100 - 100 - 0 = 0.
                                    dr["C52"] = (decimal)dr["C18"] - (decimal)dr["C44"] - (decimal)dr["C51"];
                                }
                                else
                                {
                                    dr["C52"] = 0;
                                }
                            }
                            else
                            {
                                // This branch keeps 1 below C18, in line with C44. For example,
                                // C18 = 100, C44 = 0 and C51 = C53 = 0 give min(99, special_max).
                                // The result then passes through Utility.NegativeToZero.
                                dr["C52"] = Utility.NegativeToZero(Math.Min((decimal)dr["C18"] - (decimal)dr["C44"] - (decimal)dr["C51"] - (decimal)dr["C53"] - 1, special_max));
                            }
                        }

                        // 不突金損金計上行
                        if ((FieldAttribute)dr["A_C53"] == FieldAttribute.Header)
                        {
                            // C53 is reset to 0 only when its attribute is Header. Detail rows are
                            // marked Nijuu2 for C53 above, so on them the entered value stays.
                            dr["C53"] = 0;
                        }

                        // 償却超過額の益金算入額　計行
                        if (Utility.DataFieldInputCheck(dr, "C54"))
                        {
                            // C54 combines the amount total C45 with the adjustments C52 and C53.
                            dr["C54"] = (decimal)dr["C45"] + (decimal)dr["C52"] + (decimal)dr["C53"];
                        }

                        // 限度内申告調整額（計画要計計行
                        decimal xx = 0;
                        if (Utility.DataFieldInputCheck(dr, "C55"))
                        {
                            // xx is the ceiling for C55, built from the base amount x. A method-1
                            // row above C31 uses x - C31, and 即時償却 uses the whole x. Every other
                            // row uses x - 1, so for example x = 1,000 allows at most 999.
                            if ((Int32)dr["C70"] == 1 && (decimal)dr["C18"] > (decimal)dr["C31"])
                            {
                                xx = Utility.NegativeToZero(x - (decimal)dr["C31"]);
                            }
                            else if (dr["C50"].ToString() == "即時償却")
                            {
                                xx = x;
                            }
                            else
                            {
                                xx = Utility.NegativeToZero(x - 1);
                            }

                            // C55 is the smaller of C54 and that ceiling. For example, C54 = 1,200
                            // with xx = 999 gives 999.
                            dr["C55"] = Math.Min((decimal)dr["C54"], xx);
                        }

                        // 超過額のうち償却超過額行
                        if ((FieldAttribute)dr["A_C56"] == FieldAttribute.Header)
                        {
                            // C56 is the part of C54 above C55, passed through
                            // Utility.NegativeToZero. For example, 1,200 - 999 = 201.
                            dr["C56"] = Utility.NegativeToZero((decimal)dr["C54"] - (decimal)dr["C55"]);
                        }

                        // 申告かかわり変更経理額行
                        if ((FieldAttribute)dr["A_C57"] == FieldAttribute.Header)
                        {
                            // C57 is the reverse difference, C55 - C54, passed through the same
                            // helper.
                            dr["C57"] = Utility.NegativeToZero((decimal)dr["C55"] - (decimal)dr["C54"]);
                        }

                        // 損金算入額行
                        if ((FieldAttribute)dr["A_C60"] == FieldAttribute.Deffrence)
                        {
                            // C60 runs only for a Deffrence attribute, so a Header1 mark or mode 1
                            // keeps the entered value. For example, C56 = 201 with C58 + C59 = 150
                            // gives 150.
                            dr["C60"] = Math.Min((decimal)dr["C56"], (decimal)dr["C58"] + (decimal)dr["C59"]);
                        }

                        // 翌期に益金算入する額　計行
                        if (Utility.DataFieldInputCheck(dr, "C62"))
                        {
                            // C62 depends on C60, so it must follow the C60 step.
                            dr["C62"] = (decimal)dr["C57"] + (decimal)dr["C58"] + (decimal)dr["C59"] - (decimal)dr["C60"] - (decimal)dr["C61"];
                        }

                        // 自動償却の機械・装置の場合損金計上不要額行
                        if (Utility.DataFieldInputCheck(dr, "C63"))
                        {
                            // C63 is computed only while K01000_T_1_1_1 is 0, and is 0 otherwise.
                            // For example, C56 - C60 = 51 with C52 + C53 = 30 gives 30.
                            if (D[@"K01000_T_1_1_1"].C == 0)
                            {
                                dr["C63"] = Math.Min((decimal)dr["C56"] - (decimal)dr["C60"], (decimal)dr["C52"] + (decimal)dr["C53"]);
                            }
                            else
                            {
                                dr["C63"] = 0;
                            }
                        }

                        // 別表4減算留保行
                        if (Utility.DataFieldInputCheck(dr, "C65"))
                        {
                            // C65 and C67 below form a chain, C63 → C65 → C67, and must run in
                            // this order.
                            dr["C65"] = (decimal)dr["C63"] - (decimal)dr["C64"];
                        }

                        // 別表5（要）減算留保行
                        if (Utility.DataFieldInputCheck(dr, "C67"))
                        {
                            dr["C67"] = (decimal)dr["C65"] - (decimal)dr["C66"];
                        }
                        #endregion

                        // 取得価額行
                        if (Utility.DataFieldInputCheck(dr, "C20"))
                        {
                            // C20 and the columns after it read C55, so they must stay after the
                            // C55 step. Moving them earlier would use the C55 left from the
                            // previous pass. For example, x = 1,000 and C55 = 999 give C20 = 1.
                            dr["C20"] = x - (decimal)dr["C55"];
                        }

                        // 取得価額行
                        if ((FieldAttribute)dr["A_C24"] == FieldAttribute.Header)
                        {
                            // C24 is computed only when its attribute is Header, as C20 - C21 -
                            // C22.
                            dr["C24"] = (decimal)dr["C20"] - (decimal)dr["C21"] - (decimal)dr["C22"];
                        }

                        // 合併法人の個別資産未償却残額行
                        if (Utility.DataFieldInputCheck(dr, "C25"))
                        {
                            // C25 copies the C55 just computed.
                            dr["C25"] = (decimal)dr["C55"];
                        }

                        // 未償却残額行
                        if ((FieldAttribute)dr["A_C28"] == FieldAttribute.Header)
                        {
                            // C28 uses C24 and C25 from the two steps above.
                            dr["C28"] = (decimal)dr["C24"] - (decimal)dr["C23"] + (decimal)dr["C25"] + (decimal)dr["C26"] + (decimal)dr["C27"];
                        }

                        // The detail row's columns are added into the running subtotal. C18, C29,
                        // C33, C35, C40, C42 and C49 are not summed, and C13 is not summed either.
                        AA_荷物名 += (decimal)dr["C14"];
                        AB_製2になるもの += (decimal)dr["C15"];
                        AC_取得価額 += (decimal)dr["C16"];
                        AD_差引取得価額 += (decimal)dr["C17"];
                        AE_未償却残額 += (decimal)dr["C19"];
                        AF_被合併法人等の取得価額 += (decimal)dr["C20"];
                        AG_差引取得価額 += (decimal)dr["C21"];
                        AH_被合併法人等の未償却残額 += (decimal)dr["C22"];
                        AI_合併法人等の個々資産未償却残額 += (decimal)dr["C23"];
                        AJ_その他有形固定資産 += (decimal)dr["C24"];
                        AK_租税特別措置法または企業会計上の特別償却準備金認定損金額 += (decimal)dr["C25"];
                        AL_個別評価金銭債権 += (decimal)dr["C26"];
                        AM_一括評価金銭債権 += (decimal)dr["C27"];
                        AN_計 += (decimal)dr["C28"];
                        AO_社内公正終了のほか的確害補充 += (decimal)dr["C30"];
                        AP_損金計上した再調査額 += (decimal)dr["C31"];
                        AQ_繰入価格額 += (decimal)dr["C32"];
                        AR_計 += (decimal)dr["C34"];
                        AS_再調査額 += (decimal)dr["C36"];
                        AT_適格再調査額 += (decimal)dr["C37"];
                        AU_再調査不可額 += (decimal)dr["C38"];
                        AV_民事再生等評価換が行われる場合の再調査額 += (decimal)dr["C39"];
                        AW_計 += (decimal)dr["C41"];
                        AX_非償却資産翌要償却額 += (decimal)dr["C43"];
                        AY_翌要償却額過不足額 += (decimal)dr["C44"];
                        AZ_評価換翌要償却額 += (decimal)dr["C45"];
                        BA_特別控除額 += (decimal)dr["C51"];
                        BB_差引控除額 += (decimal)dr["C52"];
                        BC_繰入額 += (decimal)dr["C53"];
                        BD_合計 += (decimal)dr["C54"];
                        BE_会社計算金額 += (decimal)dr["C55"];
                        BF_翌期に損金算定する額のうち本台に係る費用 += (decimal)dr["C56"];
                        BG_本台で課税に与えた額うち翌期に与える額 += (decimal)dr["C57"];
                        BH_金額 += (decimal)dr["C58"];
                        BI_内訳 += (decimal)dr["C59"];
                        BJ_計 += (decimal)dr["C60"];
                        BK_翌期に損金算定する額 += (decimal)dr["C61"];
                        BL_繰越額 += (decimal)dr["C62"];
                        BM_別表4に加算した額 += (decimal)dr["C63"];
                        BN_当期計算に積立金に計上した額 += (decimal)dr["C64"];
                        BO_別表4に加算した額 += (decimal)dr["C65"];
                        BP_翌期以降の損金算定する額 += (decimal)dr["C66"];
                        BQ_翌期に認容された額 += (decimal)dr["C67"];
                        BR_翌期に認容された額 += (decimal)dr["C68"];
                    }
                    else
                    {
                        // Subtotal rows get their text cells blanked. Their per-row inputs, the
                        // rates C33 and C40, and the ratios are set to 0 instead of being summed.
                        dr["C2"] = "";
                        dr["C3"] = "";
                        dr["C5"] = "";
                        dr["C10"] = "";
                        dr["C46"] = "";
                        dr["C47"] = "";
                        dr["C48"] = "";
                        dr["C50"] = "";
                        dr["C69"] = "";
                        dr["C4"] = 0;
                        dr["C6"] = 0;
                        dr["C7"] = 0;
                        dr["C8"] = 0;
                        dr["C9"] = 0;
                        dr["C11"] = 0;
                        dr["C12"] = 0;
                        dr["C13"] = 0;
                        dr["C29"] = 0;
                        dr["C33"] = 0;
                        dr["C35"] = 0;
                        dr["C40"] = 0;
                        dr["C42"] = 0;
                        dr["C49"] = 0;
                        // Each running sum is written into the subtotal row and reset to 0 on the
                        // same line. The next subtotal therefore covers only the detail rows after
                        // this one. Detail rows after the last subtotal row are never written into
                        // any subtotal row.
                        dr["C14"] = AA_荷物名; AA_荷物名 = 0;
                        dr["C15"] = AB_製2になるもの; AB_製2になるもの = 0;
                        dr["C16"] = AC_取得価額; AC_取得価額 = 0;
                        dr["C17"] = AD_差引取得価額; AD_差引取得価額 = 0;
                        dr["C19"] = AE_未償却残額; AE_未償却残額 = 0;
                        dr["C20"] = AF_被合併法人等の取得価額; AF_被合併法人等の取得価額 = 0;
                        dr["C21"] = AG_差引取得価額; AG_差引取得価額 = 0;
                        dr["C22"] = AH_被合併法人等の未償却残額; AH_被合併法人等の未償却残額 = 0;
                        dr["C23"] = AI_合併法人等の個々資産未償却残額; AI_合併法人等の個々資産未償却残額 = 0;
                        dr["C24"] = AJ_その他有形固定資産; AJ_その他有形固定資産 = 0;
                        dr["C25"] = AK_租税特別措置法または企業会計上の特別償却準備金認定損金額; AK_租税特別措置法または企業会計上の特別償却準備金認定損金額 = 0;
                        dr["C26"] = AL_個別評価金銭債権; AL_個別評価金銭債権 = 0;
                        dr["C27"] = AM_一括評価金銭債権; AM_一括評価金銭債権 = 0;
                        dr["C28"] = AN_計; AN_計 = 0;
                        dr["C30"] = AO_社内公正終了のほか的確害補充; AO_社内公正終了のほか的確害補充 = 0;
                        dr["C31"] = AP_損金計上した再調査額; AP_損金計上した再調査額 = 0;
                        dr["C32"] = AQ_繰入価格額; AQ_繰入価格額 = 0;
                        dr["C34"] = AR_計; AR_計 = 0;
                        dr["C36"] = AS_再調査額; AS_再調査額 = 0;
                        dr["C37"] = AT_適格再調査額; AT_適格再調査額 = 0;
                        dr["C38"] = AU_再調査不可額; AU_再調査不可額 = 0;
                        dr["C39"] = AV_民事再生等評価換が行われる場合の再調査額; AV_民事再生等評価換が行われる場合の再調査額 = 0;
                        dr["C41"] = AW_計; AW_計 = 0;
                        dr["C43"] = AX_非償却資産翌要償却額; AX_非償却資産翌要償却額 = 0;
                        dr["C44"] = AY_翌要償却額過不足額; AY_翌要償却額過不足額 = 0;
                        dr["C45"] = AZ_評価換翌要償却額; AZ_評価換翌要償却額 = 0;
                        dr["C51"] = BA_特別控除額; BA_特別控除額 = 0;
                        dr["C52"] = BB_差引控除額; BB_差引控除額 = 0;
                        dr["C53"] = BC_繰入額; BC_繰入額 = 0;
                        dr["C54"] = BD_合計; BD_合計 = 0;
                        dr["C55"] = BE_会社計算金額; BE_会社計算金額 = 0;
                        dr["C56"] = BF_翌期に損金算定する額のうち本台に係る費用; BF_翌期に損金算定する額のうち本台に係る費用 = 0;
                        dr["C57"] = BG_本台で課税に与えた額うち翌期に与える額; BG_本台で課税に与えた額うち翌期に与える額 = 0;
                        dr["C58"] = BH_金額; BH_金額 = 0;
                        dr["C59"] = BI_内訳; BI_内訳 = 0;
                        dr["C60"] = BJ_計; BJ_計 = 0;
                        dr["C61"] = BK_翌期に損金算定する額; BK_翌期に損金算定する額 = 0;
                        dr["C62"] = BL_繰越額; BL_繰越額 = 0;
                        dr["C63"] = BM_別表4に加算した額; BM_別表4に加算した額 = 0;
                        dr["C64"] = BN_当期計算に積立金に計上した額; BN_当期計算に積立金に計上した額 = 0;
                        dr["C65"] = BO_別表4に加算した額; BO_別表4に加算した額 = 0;
                        dr["C66"] = BP_翌期以降の損金算定する額; BP_翌期以降の損金算定する額 = 0;
                        dr["C67"] = BQ_翌期に認容された額; BQ_翌期に認容された額 = 0;
                        dr["C68"] = BR_翌期に認容された額; BR_翌期に認容された額 = 0;
                    }

                    // 合計欄計算
                    if (dr["C1"].ToString() != "　 小　計")
                    {
                        // Only detail rows are added into the grand totals, so subtotal rows are
                        // not counted twice. The mapping runs from H16010_T_2_1_1 (C14) to
                        // H16010_T_2_1_44 (C68) and uses the same column set as the running
                        // subtotals.
                        D[@"H16010_T_2_1_1"].C += (decimal)dr["C14"];
                        D[@"H16010_T_2_1_2"].C += (decimal)dr["C15"];
                        D[@"H16010_T_2_1_3"].C += (decimal)dr["C16"];
                        D[@"H16010_T_2_1_4"].C += (decimal)dr["C17"];
                        D[@"H16010_T_2_1_5"].C += (decimal)dr["C19"];
                        D[@"H16010_T_2_1_6"].C += (decimal)dr["C20"];
                        D[@"H16010_T_2_1_7"].C += (decimal)dr["C21"];
                        D[@"H16010_T_2_1_8"].C += (decimal)dr["C22"];
                        D[@"H16010_T_2_1_9"].C += (decimal)dr["C23"];
                        D[@"H16010_T_2_1_10"].C += (decimal)dr["C24"];
                        D[@"H16010_T_2_1_11"].C += (decimal)dr["C25"];
                        D[@"H16010_T_2_1_12"].C += (decimal)dr["C26"];
                        D[@"H16010_T_2_1_13"].C += (decimal)dr["C27"];
                        D[@"H16010_T_2_1_14"].C += (decimal)dr["C28"];
                        D[@"H16010_T_2_1_15"].C += (decimal)dr["C30"];
                        D[@"H16010_T_2_1_16"].C += (decimal)dr["C31"];
                        D[@"H16010_T_2_1_17"].C += (decimal)dr["C32"];
                        D[@"H16010_T_2_1_18"].C += (decimal)dr["C34"];
                        D[@"H16010_T_2_1_19"].C += (decimal)dr["C36"];
                        D[@"H16010_T_2_1_20"].C += (decimal)dr["C37"];
                        D[@"H16010_T_2_1_21"].C += (decimal)dr["C38"];
                        D[@"H16010_T_2_1_22"].C += (decimal)dr["C39"];
                        D[@"H16010_T_2_1_23"].C += (decimal)dr["C41"];
                        D[@"H16010_T_2_1_24"].C += (decimal)dr["C43"];
                        D[@"H16010_T_2_1_25"].C += (decimal)dr["C44"];
                        D[@"H16010_T_2_1_26"].C += (decimal)dr["C45"];
                        D[@"H16010_T_2_1_27"].C += (decimal)dr["C51"];
                        D[@"H16010_T_2_1_28"].C += (decimal)dr["C52"];
                        D[@"H16010_T_2_1_29"].C += (decimal)dr["C53"];
                        D[@"H16010_T_2_1_30"].C += (decimal)dr["C54"];
                        D[@"H16010_T_2_1_31"].C += (decimal)dr["C55"];
                        D[@"H16010_T_2_1_32"].C += (decimal)dr["C56"];
                        D[@"H16010_T_2_1_33"].C += (decimal)dr["C57"];
                        D[@"H16010_T_2_1_34"].C += (decimal)dr["C58"];
                        D[@"H16010_T_2_1_35"].C += (decimal)dr["C59"];
                        D[@"H16010_T_2_1_36"].C += (decimal)dr["C60"];
                        D[@"H16010_T_2_1_37"].C += (decimal)dr["C61"];
                        D[@"H16010_T_2_1_38"].C += (decimal)dr["C62"];
                        D[@"H16010_T_2_1_39"].C += (decimal)dr["C63"];
                        D[@"H16010_T_2_1_40"].C += (decimal)dr["C64"];
                        D[@"H16010_T_2_1_41"].C += (decimal)dr["C65"];
                        D[@"H16010_T_2_1_42"].C += (decimal)dr["C66"];
                        D[@"H16010_T_2_1_43"].C += (decimal)dr["C67"];
                        D[@"H16010_T_2_1_44"].C += (decimal)dr["C68"];
                    }
                    // Commits this row's edits before the next row in VIEWIDX order is processed.
                    dr.EndEdit();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller, with nothing done here to roll back or
                // log it.
                throw ex;
            }
        }

        /// <summary>計算対象フィールドの値をクリアします</summary>
        /// <param name="D_">データ管理クラス</param>
        /// <remarks>D[xx].C = 0</remarks>
        private void ClearFields(DataManager D_)
        {
            // Zeroes the same 44 grand-total fields that the row loop fills with +=. Calculate
            // calls it before the loop.
            D_[@"H16010_T_2_1_1"].C = 0;
            D_[@"H16010_T_2_1_2"].C = 0;
            D_[@"H16010_T_2_1_3"].C = 0;
            D_[@"H16010_T_2_1_4"].C = 0;
            D_[@"H16010_T_2_1_5"].C = 0;
            D_[@"H16010_T_2_1_6"].C = 0;
            D_[@"H16010_T_2_1_7"].C = 0;
            D_[@"H16010_T_2_1_8"].C = 0;
            D_[@"H16010_T_2_1_9"].C = 0;
            D_[@"H16010_T_2_1_10"].C = 0;
            D_[@"H16010_T_2_1_11"].C = 0;
            D_[@"H16010_T_2_1_12"].C = 0;
            D_[@"H16010_T_2_1_13"].C = 0;
            D_[@"H16010_T_2_1_14"].C = 0;
            D_[@"H16010_T_2_1_15"].C = 0;
            D_[@"H16010_T_2_1_16"].C = 0;
            D_[@"H16010_T_2_1_17"].C = 0;
            D_[@"H16010_T_2_1_18"].C = 0;
            D_[@"H16010_T_2_1_19"].C = 0;
            D_[@"H16010_T_2_1_20"].C = 0;
            D_[@"H16010_T_2_1_21"].C = 0;
            D_[@"H16010_T_2_1_22"].C = 0;
            D_[@"H16010_T_2_1_23"].C = 0;
            D_[@"H16010_T_2_1_24"].C = 0;
            D_[@"H16010_T_2_1_25"].C = 0;
            D_[@"H16010_T_2_1_26"].C = 0;
            D_[@"H16010_T_2_1_27"].C = 0;
            D_[@"H16010_T_2_1_28"].C = 0;
            D_[@"H16010_T_2_1_29"].C = 0;
            D_[@"H16010_T_2_1_30"].C = 0;
            D_[@"H16010_T_2_1_31"].C = 0;
            D_[@"H16010_T_2_1_32"].C = 0;
            D_[@"H16010_T_2_1_33"].C = 0;
            D_[@"H16010_T_2_1_34"].C = 0;
            D_[@"H16010_T_2_1_35"].C = 0;
            D_[@"H16010_T_2_1_36"].C = 0;
            D_[@"H16010_T_2_1_37"].C = 0;
            D_[@"H16010_T_2_1_38"].C = 0;
            D_[@"H16010_T_2_1_39"].C = 0;
            D_[@"H16010_T_2_1_40"].C = 0;
            D_[@"H16010_T_2_1_41"].C = 0;
            D_[@"H16010_T_2_1_42"].C = 0;
            D_[@"H16010_T_2_1_43"].C = 0;
            D_[@"H16010_T_2_1_44"].C = 0;
        }

        #endregion
    }
}
