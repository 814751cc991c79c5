/*
 * Computes the H01010 form (法人税等) from values already held in the shared DataManager D, whose
 * fields are read and written by string key. Calculate first sets each field's input attribute
 * from the declaration type X_SHINKOKUKBNkubunCD, the MainMenu visibility of H06020 and which
 * related forms are selected. It then makes one top-to-bottom pass that copies totals from other
 * forms (K01000, H04000, H06020, HKANPU and others), applies rates, caps and clamps, and writes
 * the results back into H01010 fields. Later steps read fields written by earlier ones, so
 * statement order is the dependency order. The type is tested only against 1, 2 and 3.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 法人税等の自動計算
    /// </summary>
    public class CalculateH01010 : ICalculate
    {
        #region ICalculate メンバ
        /// <summary>
        /// Returns the key this calculator answers to; every field that Calculate writes carries
        /// the same H01010_ prefix.
        /// </summary>
        public string FormName
        {
            get { return "H01010"; }
        }

        /// <summary>
        /// Reads fields of other forms plus the MainMenu and HTEKIY1 tables, and writes only H01010
        /// fields, first their attributes, then their values.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                #region 外部連動

                //【入力不可制御：控除対象所得税額計算】
                DataRow[] drs = D.T.Tables["MainMenu"].Select("ID = 'H06020' AND KUBUN = 'HOJIN'");
                // When no H06020 menu row exists, the else branch opens all four fields for typing
                // (UNENT1), the same as when the row is hidden. The cast expects VISIBLE to hold a
                // non-null bool.
                if (drs.Length > 0 && (bool)drs[0]["VISIBLE"])
                {
                    // Only a field opened as UNENT1 is handed back to the calculation as LCOK2 (the
                    // screen's own 計算). A field already carrying any other attribute keeps it, so
                    // repeated runs do not overwrite that attribute.
                    if (D["H01010_T_1_1_19"].A == FieldAttribute.UNENT1)
                        D["H01010_T_1_1_19"].A = FieldAttribute.LCOK2;
                    if (D["H01010_T_4_1_2"].A == FieldAttribute.UNENT1)
                        D["H01010_T_4_1_2"].A = FieldAttribute.LCOK2;
                    if (D["H01010_T_8_1_14"].A == FieldAttribute.UNENT1)
                        D["H01010_T_8_1_14"].A = FieldAttribute.LCOK2;
                    if (D["H01010_T_8_1_7"].A == FieldAttribute.UNENT1)
                        D["H01010_T_8_1_7"].A = FieldAttribute.LCOK2;
                }
                else
                {
                    D["H01010_T_1_1_19"].A = FieldAttribute.UNENT1;
                    D["H01010_T_4_1_2"].A = FieldAttribute.UNENT1;
                    D["H01010_T_8_1_14"].A = FieldAttribute.UNENT1;
                    D["H01010_T_8_1_7"].A = FieldAttribute.UNENT1;
                }

                //【入力不可制御：差引所得税額・中間納付額還付額】
                if (!MenuUtility.IsFormSelected(D, "HKANPU", "HOJIN") &&
                    !MenuUtility.IsFormSelected(D, "HSINS1", "HOJIN") &&
                    !MenuUtility.IsFormSelected(D, "HSINS2", "HOJIN") || D["X_SHINKOKUKBNkubunCD"].I == 3)
                {
                    // && binds tighter than ||, so the field is opened for typing when none of the
                    // three forms is selected, or on type 3 whatever is selected.
                    D["H01010_T_1_2_3"].A = FieldAttribute.UNENT1;
                }
                else
                {
                    // Otherwise an opened field is handed back to calculation, and an attribute
                    // other than UNENT1 stays as it was.
                    if (D["H01010_T_1_2_3"].A == FieldAttribute.UNENT1)
                        D["H01010_T_1_2_3"].A = FieldAttribute.LCOK2;
                }

                //【入力不可制御：差引納付額・還付額】
                D["H01010_T_1_2_4"].A = D["X_SHINKOKUKBNkubunCD"].I == 2 ? FieldAttribute.LCOK1 : FieldAttribute.UNENT1;

                //【入力不可制御：退職年金等積立金等】
                if (D["X_SHINKOKUKBNkubunCD"].I == 3)
                {
                    // Type 3 opens 8_2_1 for typing; on other types it is handed back only when it
                    // was open, as above.
                    D["H01010_T_8_2_1"].A = FieldAttribute.UNENT1;
                }
                else
                {
                    if (D["H01010_T_8_2_1"].A == FieldAttribute.UNENT1)
                        D["H01010_T_8_2_1"].A = FieldAttribute.LCOK2;
                }

                //【入力不可制御：納付場所等】
                if (D["H01010_T_4_2_6"].C == 0)
                {
                    // 4_2_6 equal to zero opens fields 7, 14, 8, 16, 9 and 10 and locks 11 to 13
                    // with LCOK1; any other value, negative included, does the reverse. This
                    // choice decides which group the clearing loop further down empties.
                    D["H01010_T_4_2_7"].A = FieldAttribute.UNENT1;
                    D["H01010_T_4_2_14"].A = FieldAttribute.UNENT1;
                    D["H01010_T_4_2_8"].A = FieldAttribute.UNENT1;
                    D["H01010_T_4_2_16"].A = FieldAttribute.UNENT1;
                    D["H01010_T_4_2_9"].A = FieldAttribute.UNENT1;
                    D["H01010_T_4_2_10"].A = FieldAttribute.UNENT1;
                    D["H01010_T_4_2_11"].A = FieldAttribute.LCOK1;
                    D["H01010_T_4_2_12"].A = FieldAttribute.LCOK1;
                    D["H01010_T_4_2_13"].A = FieldAttribute.LCOK1;
                }
                else
                {
                    D["H01010_T_4_2_7"].A = FieldAttribute.LCOK1;
                    D["H01010_T_4_2_14"].A = FieldAttribute.LCOK1;
                    D["H01010_T_4_2_8"].A = FieldAttribute.LCOK1;
                    D["H01010_T_4_2_16"].A = FieldAttribute.LCOK1;
                    D["H01010_T_4_2_9"].A = FieldAttribute.LCOK1;
                    D["H01010_T_4_2_10"].A = FieldAttribute.LCOK1;
                    D["H01010_T_4_2_11"].A = FieldAttribute.UNENT1;
                    D["H01010_T_4_2_12"].A = FieldAttribute.UNENT1;
                    D["H01010_T_4_2_13"].A = FieldAttribute.UNENT1;
                }

                #endregion


                #region 内部計算

                // The base amount 1_1_1 is taken from H04000 first, because the bracket split that
                // follows reads it.
                D["H01010_T_1_1_1"].C
                    = D["H04000_T_13_1_1"].C;

                // K01000_T_3_1_1 is copied to two fields and is used below as a multiplier over 12
                // when scaling both bracket limits.
                D["H01010_T_2_1_1"].C
                    = D["K01000_T_3_1_1"].C;
                D["H01010_T_2_1_6"].C
                    = D["K01000_T_3_1_1"].C;

                // 2_1_2, the part of 1_1_1 up to a scaled limit, is set only when one of three
                // conditions holds: H05010_T_3_5_1 at most 100000000 with K01000 fields 1_1_21 and
                // 1_1_48 zero; K01000_T_1_1_19 equal to 1 with 1_1_42 and 1_1_43 zero; or 1_1_19
                // equal to 2.
                decimal H01010_T_2_1_2a = 0;
                if ((D["H05010_T_3_5_1"].C <= 100000000
                    && D["K01000_T_1_1_21"].C == 0
                    && D["K01000_T_1_1_48"].I == 0) ||
                    (D["K01000_T_1_1_19"].I == 1 && D["K01000_T_1_1_42"].I == 0 && D["K01000_T_1_1_43"].I == 0) ||
                    (D["K01000_T_1_1_19"].I == 2))
                {
                    // The limit is 8000000 × K01000_T_3_1_1 / 12: a multiplier of 12 gives
                    // 8000000, and 6 gives 4000000. 2_1_2 then takes the smaller of the base and
                    // this limit.
                    H01010_T_2_1_2a
                        = Utility.RoundDown(8000000m * D["K01000_T_3_1_1"].C / 12, 0);
                    D["H01010_T_2_1_2"].C
                        = Math.Min(D["H01010_T_1_1_1"].C, H01010_T_2_1_2a);
                    // The test compares with the unrounded limit, not 2_1_2a. Above it, the
                    // digit-3 rounding goes up or down depending on how the two Remainder results
                    // compare; a base at or under it is always rounded down.
                    if (D["H01010_T_1_1_1"].C > 8000000m * D["K01000_T_3_1_1"].C / 12)
                    {
                        if (Utility.Remainder(D["H01010_T_1_1_1"].C, 3) < Utility.Remainder(H01010_T_2_1_2a, 3))
                        {
                            D["H01010_T_2_1_2"].C
                                = Utility.RoundUp(D["H01010_T_2_1_2"].C, 3);
                        }
                        else
                        {
                            D["H01010_T_2_1_2"].C
                                = Utility.RoundDown(D["H01010_T_2_1_2"].C, 3);
                        }
                    }
                    else
                    {
                        D["H01010_T_2_1_2"].C
                            = Utility.RoundDown(D["H01010_T_2_1_2"].C, 3);
                    }
                    // 2_1_2 follows a negative base through Math.Min, so it is clamped to zero
                    // here.
                    D["H01010_T_2_1_2"].C
                        = Utility.NegativeToZero(D["H01010_T_2_1_2"].C);
                }
                else
                {
                    // With no bracket, the whole base falls to 2_1_3 and 2_1_5.
                    D["H01010_T_2_1_2"].C
                        = 0;
                }

                // 2_1_3, the part of the base above a second limit of 1000000000 × K01000_T_3_1_1
                // / 12, is set only when K01000_T_1_1_19 is 2 and 1_1_22 is 1. With a multiplier
                // of 12 and a base of 1200000000 it is 200000000 before rounding; a base below the
                // limit gives zero.
                if (D["K01000_T_1_1_19"].I == 2 && D["K01000_T_1_1_22"].I == 1)
                {
                    decimal H01010_T_2_1_3a
                        = Utility.RoundDown(1000000000m * D["K01000_T_3_1_1"].C / 12, 3);
                    D["H01010_T_2_1_3"].C
                        = (D["H01010_T_1_1_1"].C >= H01010_T_2_1_3a)
                        ? Utility.RoundDown(D["H01010_T_1_1_1"].C - H01010_T_2_1_3a, 3)
                        : 0;
                }
                else
                {
                    D["H01010_T_2_1_3"].C
                        = 0;
                }

                // 2_1_5 is what remains after the other two parts. With multiplier 12, base
                // 1200000000 and 2_1_2 taken as 8000000, it is 1200000000 − 8000000 − 200000000 =
                // 992000000 before rounding; a result below zero is clamped.
                D["H01010_T_2_1_5"].C
                    = Utility.NegativeToZero(
                        Utility.RoundDown(D["H01010_T_1_1_1"].C - D["H01010_T_2_1_2"].C - D["H01010_T_2_1_3"].C, 3));

                // Rate for 2_1_2 is 19.0 when H01010_T_11_1_2 is 1, or the X_JIGYONENDOFROM era
                // field is 5 with year above 3, or year 3 with month 4 or later; otherwise 15.0.
                // Era values other than 5 fall to 15.0 unless the flag is set.
                if ((D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I > 3) ||
                    (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I == 3 && D["X_JIGYONENDOFROMmm"].I >= 4) ||
                    D["H01010_T_11_1_2"].I == 1)
                {
                    D["H01010_T_2_2_1"].C
                        = 19.0m;
                }
                else
                {
                    D["H01010_T_2_2_1"].C
                        = 15.0m;
                }

                D["H01010_T_2_2_2"].C
                    = 22.0m;

                // Rate for 2_1_5 is 23.2 when K01000_T_1_1_19 is 0, or is 1 with 1_1_42 or 1_1_43
                // set to 1; every other case, 1_1_19 equal to 2 included, gets 19.0.
                if (D["K01000_T_1_1_19"].I == 0 ||
                    (D["K01000_T_1_1_19"].I == 1 && D["K01000_T_1_1_42"].I == 1) ||
                    (D["K01000_T_1_1_19"].I == 1 && D["K01000_T_1_1_43"].I == 1))
                {
                    D["H01010_T_2_2_3"].C
                        = 23.2m;
                }
                else
                {
                    D["H01010_T_2_2_3"].C
                        = 19.0m;
                }

                // Each part's tax is base × rate / 100, cut by RoundDown to digit 0. Taking 2_1_2
                // = 8000000 at 15.0 gives 1200000 and 2_1_5 = 2000000 at 23.2 gives 464000, so
                // 1_1_2 is 1664000 when 2_1_3 is zero.
                D["H01010_T_2_2_4"].C
                    = Utility.RoundDown(D["H01010_T_2_1_2"].C * D["H01010_T_2_2_1"].C / 100m, 0);
                D["H01010_T_2_2_5"].C
                    = Utility.RoundDown(D["H01010_T_2_1_3"].C * D["H01010_T_2_2_2"].C / 100m, 0);
                D["H01010_T_2_2_7"].C
                    = Utility.RoundDown(D["H01010_T_2_1_5"].C * D["H01010_T_2_2_3"].C / 100m, 0);

                D["H01010_T_1_1_2"].C
                    = D["H01010_T_2_2_4"].C + D["H01010_T_2_2_5"].C + D["H01010_T_2_2_7"].C;

                // Deduction 1_1_3 comes from H06580, and 1_1_4 is the tax less that deduction,
                // clamped at zero.
                D["H01010_T_1_1_3"].C
                    = D["H06580_T_1_1_4"].C;

                D["H01010_T_1_1_4"].C
                    = Utility.NegativeToZero(D["H01010_T_1_1_2"].C - D["H01010_T_1_1_3"].C);

                // These four fields are not filled from other forms: each field's own value is
                // passed through RoundDown (digits 3, 1, 1 and 2) and written back as a string
                // through SS.
                D["H01010_T_1_1_6"].SS
                    = Convert.ToString(Utility.RoundDown(D["H01010_T_1_1_6"].C, 3));

                D["H01010_T_3_1_1"].SS
                    = Convert.ToString(Utility.RoundDown(D["H01010_T_3_1_1"].C, 1));
                D["H01010_T_3_1_2"].SS
                    = Convert.ToString(Utility.RoundDown(D["H01010_T_3_1_2"].C, 1));
                D["H01010_T_3_1_3"].SS
                    = Convert.ToString(Utility.RoundDown(D["H01010_T_3_1_3"].C, 2));

                // Sums 3_1_1 to 3_1_3 after their rewrite above, so it reads the values left by
                // that step.
                D["H01010_T_1_1_7"].C
                    = D["H01010_T_3_1_1"].C + D["H01010_T_3_1_2"].C + D["H01010_T_3_1_3"].C;

                // 1_1_8 and 1_1_9 are copied from H03010; 1_1_9 feeds 1_1_11 here and 8_1_2
                // further down.
                D["H01010_T_1_1_8"].C
                    = D["H03010_T_1_2_17"].C;

                D["H01010_T_1_1_9"].C
                    = D["H03010_T_2_2_4"].C;

                D["H01010_T_1_1_10"].SS
                    = Convert.ToString(Utility.RoundDown(D["H01010_T_1_1_10"].C, 2));

                // 1_1_5 is not assigned in this method, so whatever value it holds enters the
                // total as it stands.
                D["H01010_T_1_1_11"].C
                    = D["H01010_T_1_1_4"].C + D["H01010_T_1_1_5"].C + D["H01010_T_1_1_7"].C + D["H01010_T_1_1_9"].C;

                // On type 2 these two fields are forced to "0" as text; other types leave them as
                // they are.
                if (D["X_SHINKOKUKBNkubunCD"].I == 2) D["H01010_T_1_1_12"].SS
                    = "0";

                if (D["X_SHINKOKUKBNkubunCD"].I == 2) D["H01010_T_8_1_8"].SS
                    = "0";

                // 4_1_1 is the H06010 difference 1_3_13 − 1_3_15 clamped at zero, and 4_1_3 adds
                // to it the H06020 amount copied into 4_1_2.
                D["H01010_T_4_1_1"].C
                    = Utility.NegativeToZero(D["H06010_T_1_3_13"].C - D["H06010_T_1_3_15"].C);

                D["H01010_T_4_1_2"].C
                    = D["H06020_T_1_1_23"].C;

                D["H01010_T_4_1_3"].C
                    = D["H01010_T_4_1_1"].C + D["H01010_T_4_1_2"].C;

                // 1_1_19 is copied from H06052, and 1_1_20 adds 1_1_17, which this method reads
                // but does not set.
                D["H01010_T_1_1_19"].C
                    = D["H06052_T_2_1_2"].C;

                D["H01010_T_1_1_20"].C
                    = D["H01010_T_1_1_19"].C + D["H01010_T_1_1_17"].C;

                // 1_1_13 is the tax left after 1_1_19, 1_1_17 and 1_1_12, capped by 4_1_3 and
                // clamped at zero. Example: a remaining tax of 1000000 with 4_1_3 = 300000 gives
                // 300000; with 4_1_3 = 1500000 it gives 1000000.
                D["H01010_T_1_1_13"].C
                    = Utility.NegativeToZero(Math.Min(D["H01010_T_1_1_10"].C + D["H01010_T_1_1_11"].C
                    - D["H01010_T_1_1_19"].C - D["H01010_T_1_1_17"].C - D["H01010_T_1_1_12"].C, D["H01010_T_4_1_3"].C));

                // 4_1_5 is the unused part of 4_1_3: 0 in the first example above, 500000 in the
                // second. It cannot go negative while 4_1_3 is zero or more, because 1_1_13 then
                // never exceeds 4_1_3.
                D["H01010_T_4_1_4"].C
                    = D["H01010_T_1_1_13"].C;
                D["H01010_T_4_1_5"].C
                    = D["H01010_T_4_1_3"].C - D["H01010_T_4_1_4"].C;

                // Repeats the 1_1_13 expression and also subtracts 1_1_13, giving 700000 and 0 in
                // the two examples. The clamp comes before rounding to digit 2.
                D["H01010_T_1_1_14"].C
                    = D["H01010_T_1_1_10"].C + D["H01010_T_1_1_11"].C - D["H01010_T_1_1_19"].C
                     - D["H01010_T_1_1_17"].C - D["H01010_T_1_1_12"].C - D["H01010_T_1_1_13"].C;
                D["H01010_T_1_1_14"].C
                    = Utility.RoundDown(Utility.NegativeToZero(D["H01010_T_1_1_14"].C),2);

                // 1_1_15 is taken from H05020 except on type 2, where it is zero.
                D["H01010_T_1_1_15"].C
                    = D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["H05020_T_1_3_1"].C : 0;

                // 1_1_16 and 1_2_2 are the two one-sided differences of 1_1_14 and 1_1_15, so at
                // most one is nonzero: 1_1_14 = 700000 against 1_1_15 = 900000 gives 0 here and
                // 200000 in 1_2_2.
                D["H01010_T_1_1_16"].C
                    = Utility.NegativeToZero(D["H01010_T_1_1_14"].C - D["H01010_T_1_1_15"].C);

                // Type 2 caps 4_1_5 by both H06010_T_1_3_13 and H07010_T_3_3_19; other types take
                // 4_1_5 unchanged.
                D["H01010_T_1_2_1"].C
                    = D["X_SHINKOKUKBNkubunCD"].I != 2 ?
                    D["H01010_T_4_1_5"].C : Math.Min(D["H01010_T_4_1_5"].C, Math.Min(D["H06010_T_1_3_13"].C, D["H07010_T_3_3_19"].C));

                D["H01010_T_1_2_2"].C
                    = Utility.NegativeToZero(D["H01010_T_1_1_15"].C - D["H01010_T_1_1_14"].C);

                // Type 1 sums all three form totals. Type 2 leaves out HKANPU. Any other type
                // gives zero, but on type 3 1_2_3 is typed (UNENT1 above) and keeps its value.
                if (D["X_SHINKOKUKBNkubunCD"].I == 1)
                {
                    D["H01010_T_1_2_3"].C
                        = D["HKANPU_T_2_1_15"].C + D["HSINS1_T_2_1_15"].C + D["HSINS2_T_2_1_15"].C;
                }
                else if (D["X_SHINKOKUKBNkubunCD"].I == 2)
                {
                    D["H01010_T_1_2_3"].C
                        = D["HSINS1_T_2_1_15"].C + D["HSINS2_T_2_1_15"].C;
                }
                else
                {
                    D["H01010_T_1_2_3"].C
                        = 0;
                }
                D["H01010_T_1_2_4"].C
                    = 0;

                // 1_2_5 mirrors 1_2_3, so it must follow the type split above.
                D["H01010_T_1_2_5"].C
                    = D["H01010_T_1_2_3"].C;

                // 1_2_6 totals 1_2_1, 1_2_2 and 1_2_4, all assigned earlier in this pass.
                D["H01010_T_1_2_6"].C
                    = D["H01010_T_1_2_1"].C + D["H01010_T_1_2_2"].C + D["H01010_T_1_2_4"].C;

                // 1_2_7 to 1_2_12 are assigned zero on every run; the type-3 formulas below still
                // read 1_2_10, 1_2_11 and 1_2_12.
                D["H01010_T_1_2_7"].C
                    = 0;
                D["H01010_T_1_2_8"].C
                    = 0;
                D["H01010_T_1_2_9"].C
                    = 0;
                D["H01010_T_1_2_10"].C
                    = 0;
                D["H01010_T_1_2_11"].C
                    = 0;
                D["H01010_T_1_2_12"].C
                    = 0;

                // Only type 3 gets 1_2_11 − 1_2_5; every other type gets zero.
                D["H01010_T_1_2_13"].C
                    = D["X_SHINKOKUKBNkubunCD"].I == 3 ? D["H01010_T_1_2_11"].C - D["H01010_T_1_2_5"].C : 0;

                // Type 3 picks its formula by whether 1_1_16 is nonzero: if so it starts from
                // 1_1_16, otherwise from 1_2_12 minus 1_2_6. Both round to digit 2; other types
                // get zero.
                if (D["X_SHINKOKUKBNkubunCD"].I == 3)
                {
                    if (D["H01010_T_1_1_16"].C != 0)
                    {
                        D["H01010_T_1_2_14"].C
                            = Utility.RoundDown(D["H01010_T_1_1_16"].C - D["H01010_T_1_2_10"].C + D["H01010_T_1_2_12"].C, 2);
                    }
                    else
                    {
                        D["H01010_T_1_2_14"].C
                            = Utility.RoundDown(D["H01010_T_1_2_12"].C - D["H01010_T_1_2_6"].C, 2);
                    }
                }
                else
                {
                    D["H01010_T_1_2_14"].C
                        = 0;
                }

                // 1_2_19 to 1_2_21 copy 1_2_7, 1_2_13 and 1_2_14, so they must follow those
                // assignments.
                D["H01010_T_1_2_19"].C
                    = D["H01010_T_1_2_7"].C;

                D["H01010_T_1_2_20"].C
                    = D["H01010_T_1_2_13"].C;

                D["H01010_T_1_2_21"].C
                    = D["H01010_T_1_2_14"].C;

                // 1_2_15 sums one field each from H07010 and H07030 and two from H07020, on every
                // type.
                D["H01010_T_1_2_15"].C
                    = D["H07010_T_1_3_99"].C + D["H07020_T_1_2_6"].C + D["H07020_T_2_2_5"].C
                    + D["H07030_T_1_3_2"].C;

                // Type 2 zeroes 1_2_16, and the next two are assigned zero on every type.
                D["H01010_T_1_2_16"].C
                    = D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["H07010_T_2_3_3"].C : 0;

                D["H01010_T_1_2_17"].C
                    = 0;
                D["H01010_T_1_2_18"].C
                    = 0;

                // The same test, type other than 2 or H01010_T_11_1_1 equal to 0, gates 8_1_1,
                // 8_1_2, 8_1_7 and 8_1_9. 8_1_1 uses 1_1_10 where 1_1_11 used 1_1_9, and 1_1_9
                // goes into 8_1_2 on its own.
                if (D["X_SHINKOKUKBNkubunCD"].I != 2 || D["H01010_T_11_1_1"].I == 0)
                {
                    D["H01010_T_8_1_1"].C
                        = D["H01010_T_1_1_4"].C + D["H01010_T_1_1_5"].C + D["H01010_T_1_1_7"].C + D["H01010_T_1_1_10"].C;
                    D["H01010_T_8_1_2"].C
                        = D["H01010_T_1_1_9"].C;
                }
                else
                {
                    D["H01010_T_8_1_1"].C
                        = 0;
                    D["H01010_T_8_1_2"].C
                        = 0;
                }

                // 8_1_3 rounds the sum of 8_1_1 and 8_1_2 once, rather than adding the rounded
                // 9_1_1 and 9_1_2.
                D["H01010_T_9_1_1"].C
                    = Utility.RoundDown(D["H01010_T_8_1_1"].C, 3);
                D["H01010_T_9_1_2"].C
                    = Utility.RoundDown(D["H01010_T_8_1_2"].C, 3);

                D["H01010_T_8_1_3"].C
                    = Utility.RoundDown(D["H01010_T_8_1_1"].C + D["H01010_T_8_1_2"].C, 3);

                // Both rates are 10.3 when K01000_T_2_1_9 is 1 and 4.4 otherwise; they are
                // percentages and are divided by 100 below.
                if (D["K01000_T_2_1_9"].I == 1)
                {
                    D["H01010_T_9_2_1"].C
                        = 10.3m;
                    D["H01010_T_9_2_2"].C
                        = 10.3m;
                }
                else
                {
                    D["H01010_T_9_2_1"].C
                        = 4.4m;
                    D["H01010_T_9_2_2"].C
                        = 4.4m;
                }

                // Example: 9_1_1 = 1664000 at 10.3 gives 171392; at 4.4 it gives 73216.
                D["H01010_T_9_3_1"].C
                    = Utility.RoundDown(D["H01010_T_9_1_1"].C * D["H01010_T_9_2_1"].C / 100, 0);
                D["H01010_T_9_3_2"].C
                    = Utility.RoundDown(D["H01010_T_9_1_2"].C * D["H01010_T_9_2_2"].C / 100, 0);

                // 8_1_4 and 8_1_5 copy the two products, and 8_1_6 adds them.
                D["H01010_T_8_1_4"].C
                    = D["H01010_T_9_3_1"].C;
                D["H01010_T_8_1_5"].C
                    = D["H01010_T_9_3_2"].C;

                D["H01010_T_8_1_6"].C
                    = D["H01010_T_8_1_4"].C + D["H01010_T_8_1_5"].C;

                // 8_1_14 takes the H06052 amount but never more than 8_1_6; 8_1_15 adds 8_1_12,
                // which is read here but not set.
                D["H01010_T_8_1_14"].C
                    = Math.Min(D["H06052_T_2_1_3"].C, D["H01010_T_8_1_6"].C);

                D["H01010_T_8_1_15"].C
                    = D["H01010_T_8_1_14"].C + D["H01010_T_8_1_12"].C;

                if (D["X_SHINKOKUKBNkubunCD"].I != 2 || D["H01010_T_11_1_1"].I == 0)
                {
                    // Copies H06020_T_5_2_4 when the gate described above passes, else zero.
                    D["H01010_T_8_1_7"].C
                        = D["H06020_T_5_2_4"].C;
                }
                else
                {
                    D["H01010_T_8_1_7"].C
                        = 0;
                }

                if (D["X_SHINKOKUKBNkubunCD"].I != 2 || D["H01010_T_11_1_1"].I == 0)
                {
                    // Subtracts 8_1_14, 8_1_12, 8_1_7 and 8_1_8 from 8_1_6; here rounding comes
                    // before the clamp to zero, the reverse of the 1_1_14 order.
                    D["H01010_T_8_1_9"].C
                        = Utility.NegativeToZero(Utility.RoundDown(D["H01010_T_8_1_6"].C
                        - D["H01010_T_8_1_14"].C - D["H01010_T_8_1_12"].C - D["H01010_T_8_1_7"].C - D["H01010_T_8_1_8"].C, 2));
                }
                else
                {
                    D["H01010_T_8_1_9"].C
                        = 0;
                }

                // 8_1_10 comes from H05020 except on type 2; 8_1_11 and 8_2_2 are the two
                // one-sided differences of 8_1_9 and 8_1_10, like 1_1_16 and 1_2_2.
                D["H01010_T_8_1_10"].C
                    = D["X_SHINKOKUKBNkubunCD"].I != 2 ? D["H05020_T_1_3_5"].C : 0;

                D["H01010_T_8_1_11"].C
                    = Utility.NegativeToZero(D["H01010_T_8_1_9"].C - D["H01010_T_8_1_10"].C);

                // This local rate is a fraction (0.103 or 0.044), not a percentage, so 8_2_1
                // multiplies by it directly. 0.103 applies when HKANPU_T_1_1_13 is 5 and 1_1_14 is
                // above 1, or 1_1_14 is 1 and 1_1_15 is 10 or more. Example: 1_2_3 = 1000000 gives
                // 103000 before the HKANPU_T_5_2_1 cap.
                decimal H01010_T_8_2_1a
                    = (D["HKANPU_T_1_1_13"].I == 5 && D["HKANPU_T_1_1_14"].I > 1) ||
                    (D["HKANPU_T_1_1_13"].I == 5 && D["HKANPU_T_1_1_14"].I == 1 && D["HKANPU_T_1_1_15"].I >= 10) ? 0.103m : 0.044m;

                // Only types 1 and 2 get a value (on type 3 the field is typed, UNENT1 above). It is
                // 1_2_3 × rate truncated, capped by HKANPU_T_5_2_1.
                D["H01010_T_8_2_1"].C
                    = (D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 2) ?
                    Math.Min(Utility.RoundDown(D["H01010_T_1_2_3"].C * H01010_T_8_2_1a, 0), D["HKANPU_T_5_2_1"].C) : 0;

                D["H01010_T_8_2_2"].C
                    =  D["X_SHINKOKUKBNkubunCD"].I != 2 ? Utility.NegativeToZero(D["H01010_T_8_1_10"].C - D["H01010_T_8_1_9"].C) : 0;

                // 10_1_1, 10_1_2 and 10_1_4 to 10_1_6 are assigned zero, and 10_1_3 is the rounded
                // sum of the first two.
                D["H01010_T_10_1_1"].C
                    = 0;
                D["H01010_T_10_1_2"].C
                    = 0;

                D["H01010_T_10_1_3"].C
                    = Utility.RoundDown(D["H01010_T_10_1_1"].C + D["H01010_T_10_1_2"].C, 3);

                D["H01010_T_10_1_4"].C
                    = 0;
                D["H01010_T_10_1_5"].C
                    = 0;
                D["H01010_T_10_1_6"].C
                    = 0;

                // Type 3 follows the shape of the 1_2_14 block: a nonzero 8_1_11 starts 10_1_7
                // from it, otherwise from 10_1_5 − 8_2_2 plus an adjustment of 10_1_6 − 8_2_1 that
                // applies only when 10_1_6 is nonzero. Both forms round to digit 2.
                if (D["X_SHINKOKUKBNkubunCD"].I == 3)
                {
                    if (D["H01010_T_8_1_11"].C != 0)
                    {
                        D["H01010_T_10_1_7"].C
                            = Utility.RoundDown(D["H01010_T_8_1_11"].C -
                            D["H01010_T_10_1_4"].C + D["H01010_T_10_1_5"].C + D["H01010_T_10_1_6"].C, 2);
                    }
                    else
                    {
                        decimal H01010_T_8_1_16a
                            = D["H01010_T_10_1_6"].C != 0 ? D["H01010_T_10_1_6"].C - D["H01010_T_8_2_1"].C : 0;

                        D["H01010_T_10_1_7"].C
                            = Utility.RoundDown(D["H01010_T_10_1_5"].C -
                            D["H01010_T_8_2_2"].C + H01010_T_8_1_16a, 2);
                    }

                    // 8_2_3 to 8_2_6 copy 10_1_1, 10_1_2, 10_1_3 and 10_1_7, so they come after
                    // 10_1_7; other types zero all five.
                    D["H01010_T_8_2_3"].C
                        = D["H01010_T_10_1_1"].C;
                    D["H01010_T_8_2_4"].C
                        = D["H01010_T_10_1_2"].C;
                    D["H01010_T_8_2_5"].C
                        = D["H01010_T_10_1_3"].C;
                    D["H01010_T_8_2_6"].C
                        = D["H01010_T_10_1_7"].C;
                }
                else
                {
                    D["H01010_T_10_1_7"].C
                        = 0;
                    D["H01010_T_8_2_3"].C
                        = 0;
                    D["H01010_T_8_2_4"].C
                        = 0;
                    D["H01010_T_8_2_5"].C
                        = 0;
                    D["H01010_T_8_2_6"].C
                        = 0;
                }

                // 4_2_1 copies H04000_T_1_3_1. 4_2_2 and 4_2_19 become 5 when 4_2_3 or 4_2_20,
                // respectively, is nonzero, else 0.
                D["H01010_T_4_2_1"].C
                    = D["H04000_T_1_3_1"].C;

                D["H01010_T_4_2_2"].C
                    = D["H01010_T_4_2_3"].C != 0 ? 5 : 0;
                D["H01010_T_4_2_19"].C
                    = D["H01010_T_4_2_20"].C != 0 ? 5 : 0;

                // Fields 7 to 16 of the locked group are cleared as text on every run (the open
                // group's, UNENT1, an input attribute, keep what was typed). Field 15 is skipped.
                for (int i = 7; i <= 16; ++i)
                {
                    if (i == 15) continue;
                    D["H01010_T_4_2_" + Convert.ToString(i)].S
                        = "";
                }

                // Each of the three switches maps the label text in 4_2_14, 4_2_16 or 4_2_9 to a
                // code in 4_2_15, 4_2_17 or 4_2_18. They run after the clearing loop, so a cleared
                // field maps to 0 through its "" case. Text matching no case leaves the code field
                // unchanged.
                switch (D["H01010_T_4_2_14"].S)
                {
                    case ""
                        :
                        D["H01010_T_4_2_15"].C
                            = 0;
                        break;
                    case "銀行"
                        :
                        D["H01010_T_4_2_15"].C
                            = 1;
                        break;
                    case "金庫"
                        :
                        D["H01010_T_4_2_15"].C
                            = 2;
                        break;
                    case "組合"
                        :
                        D["H01010_T_4_2_15"].C
                            = 3;
                        break;
                    case "農協"
                        :
                        D["H01010_T_4_2_15"].C
                            = 4;
                        break;
                    case "漁協"
                        :
                        D["H01010_T_4_2_15"].C
                            = 5;
                        break;
                }

                // Codes here run 0 to 5, with 9 for the last listed label.
                switch (D["H01010_T_4_2_16"].S)
                {
                    case ""
                        :
                        D["H01010_T_4_2_17"].C
                            = 0;
                        break;
                    case "本店"
                        :
                        D["H01010_T_4_2_17"].C
                            = 1;
                        break;
                    case "支店"
                        :
                        D["H01010_T_4_2_17"].C
                            = 2;
                        break;
                    case "本所"
                        :
                        D["H01010_T_4_2_17"].C
                            = 3;
                        break;
                    case "支所"
                        :
                        D["H01010_T_4_2_17"].C
                            = 4;
                        break;
                    case "出張所"
                        :
                        D["H01010_T_4_2_17"].C
                            = 5;
                        break;
                    case "上記以外"
                        :
                        D["H01010_T_4_2_17"].C
                            = 9;
                        break;
                }

                // Codes here run 0 to 6 plus 9; the default case does nothing, with the same
                // effect as the switches above that have none.
                switch (D["H01010_T_4_2_9"].S)
                {
                    case ""
                        :
                        D["H01010_T_4_2_18"].C
                            = 0;
                        break;
                    case "普通"
                        :
                        D["H01010_T_4_2_18"].C
                            = 1;
                        break;
                    case "当座"
                        :
                        D["H01010_T_4_2_18"].C
                            = 2;
                        break;
                    case "納税準備"
                        :
                        D["H01010_T_4_2_18"].C
                            = 3;
                        break;
                    case "通知"
                        :
                        D["H01010_T_4_2_18"].C
                            = 4;
                        break;
                    case "別段"
                        :
                        D["H01010_T_4_2_18"].C
                            = 5;
                        break;
                    case "貯蓄"
                        :
                        D["H01010_T_4_2_18"].C
                            = 6;
                        break;
                    case "その他"
                        :
                        D["H01010_T_4_2_18"].C
                            = 9;
                        break;
                    default: break;
                }

                // Type 2 blanks 5_2_2. Other types set it to "有" when any HTEKIY1 row has C7 other
                // than 0, and to "無" otherwise, including when the table has no rows.
                if (D["X_SHINKOKUKBNkubunCD"].I == 2)
                {
                    D["H01010_T_5_2_2"].S
                        = "";
                }
                else
                {
                    DataRow[] drs2 = D.T.Tables["HTEKIY1"].Select("C7 <> 0");
                    if (drs2.Length > 0)
                    {
                        D["H01010_T_5_2_2"].S
                            = "有";
                    }
                    else
                    {
                        D["H01010_T_5_2_2"].S
                            = "無";
                    }
                }

                // 7_1_1 becomes 1 when K01000_T_1_1_19 is 1 with 1_1_43 set, 2 when 1_1_19 is 0
                // with 1_1_41 set, and 0 otherwise; both cases cannot hold at once.
                if (D["K01000_T_1_1_19"].I == 1 && D["K01000_T_1_1_43"].I == 1)
                {
                    D["H01010_T_7_1_1"].I
                        = 1;
                }
                else if (D["K01000_T_1_1_19"].I == 0 && D["K01000_T_1_1_41"].I == 1)
                {
                    D["H01010_T_7_1_1"].I
                        = 2;
                }
                else
                {
                    D["H01010_T_7_1_1"].I
                        = 0;
                }

                #endregion

            }
            catch (Exception e)
            {
                // An exception from any step passes to the caller, and nothing is rolled back, so
                // fields written before the failure keep their new values.
                throw e;
            }
        }
        #endregion
    }
}
