/*
 * Recomputes the HKANPU form inside the shared DataManager. It reads the form's own entries plus
 * values from the K01000, H04000, H05010 and H07010 fields and the X_ fields, and writes the
 * results back into the same store. Calculate runs top to bottom in one pass. First it sets which
 * of two entry groups is locked, copies or clears the period dates and derives the plan amounts,
 * ending with a rate-based figure. Then it copies the submission date, blanks entry fields and
 * turns entry texts into numeric codes. Many steps read fields written a few lines earlier, so the
 * order of the steps matters.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateHKANPU : ICalculate
    {

        /// <summary>
        /// Returns "HKANPU", the same prefix carried by every field key that Calculate assigns.
        /// </summary>
        public string FormName
        {
            get { return "HKANPU"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {

                #region 計画額算定

                // T_2_1_6 and T_2_1_9 are rounded in place to two places by Utility.RoundDown
                // before the sums and rate products below read them, so those later steps see the
                // rounded values.
                D["HKANPU_T_2_1_6"].SS = Convert.ToString(Utility.RoundDown(D["HKANPU_T_2_1_6"].C, 2));
                D["HKANPU_T_2_1_9"].SS = Convert.ToString(Utility.RoundDown(D["HKANPU_T_2_1_9"].C, 2));
                // Exactly one of the two groups stays editable. When T_3_1_9 is 0, fields 10, 11,
                // 13, 14, 16 and 18 are locked and 19 to 21 are opened; any other value reverses
                // this.
                if (D["HKANPU_T_3_1_9"].C == 0)
                {
                    D["HKANPU_T_3_1_10"].A = FieldAttribute.Protect;
                    D["HKANPU_T_3_1_11"].A = FieldAttribute.Protect;
                    D["HKANPU_T_3_1_13"].A = FieldAttribute.Protect;
                    D["HKANPU_T_3_1_14"].A = FieldAttribute.Protect;
                    D["HKANPU_T_3_1_16"].A = FieldAttribute.Protect;
                    D["HKANPU_T_3_1_18"].A = FieldAttribute.Protect;
                    D["HKANPU_T_3_1_19"].A = FieldAttribute.Nomal;
                    D["HKANPU_T_3_1_20"].A = FieldAttribute.Nomal;
                    D["HKANPU_T_3_1_21"].A = FieldAttribute.Nomal;
                }
                else
                {
                    D["HKANPU_T_3_1_10"].A = FieldAttribute.Nomal;
                    D["HKANPU_T_3_1_11"].A = FieldAttribute.Nomal;
                    D["HKANPU_T_3_1_13"].A = FieldAttribute.Nomal;
                    D["HKANPU_T_3_1_14"].A = FieldAttribute.Nomal;
                    D["HKANPU_T_3_1_16"].A = FieldAttribute.Nomal;
                    D["HKANPU_T_3_1_18"].A = FieldAttribute.Nomal;
                    D["HKANPU_T_3_1_19"].A = FieldAttribute.Protect;
                    D["HKANPU_T_3_1_20"].A = FieldAttribute.Protect;
                    D["HKANPU_T_3_1_21"].A = FieldAttribute.Protect;
                }
                 // A nonzero T_1_1_2 sets T_1_1_1 to 5 and a zero sets it to 0; the same pattern
                 // recurs for T_3_1_1 and T_3_1_5.
                 D["HKANPU_T_1_1_1"].C = D["HKANPU_T_1_1_2"].I != 0 ? 5 : 0;

                // When X_SHINKOKUKBNkubunCD equals 2, the period-from and period-to fields are
                // blanked and zeroed instead of copied; the same code also forces T_2_1_2 to 0
                // further down.
                if (D["X_SHINKOKUKBNkubunCD"].I != 2)
                {
                    D["HKANPU_T_1_1_22"].S = D["K01000_T_1_1_60"].S;
                    D["HKANPU_T_1_1_6"].I = D["X_JIGYONENDOFROMyy"].I;
                    D["HKANPU_T_1_1_7"].I = D["X_JIGYONENDOFROMmm"].I;
                    D["HKANPU_T_1_1_8"].I = D["X_JIGYONENDOFROMdd"].I;
                    D["HKANPU_T_1_1_23"].S = D["K01000_T_1_1_61"].S;
                    D["HKANPU_T_1_1_10"].I = D["X_JIGYONENDOTOyy"].I;
                    D["HKANPU_T_1_1_11"].I = D["X_JIGYONENDOTOmm"].I;
                    D["HKANPU_T_1_1_12"].I = D["X_JIGYONENDOTOdd"].I;
                }
                else
                {
                    D["HKANPU_T_1_1_22"].S = "";
                    D["HKANPU_T_1_1_6"].I = 0;
                    D["HKANPU_T_1_1_7"].I = 0;
                    D["HKANPU_T_1_1_8"].I = 0;
                    D["HKANPU_T_1_1_23"].S = "";
                    D["HKANPU_T_1_1_10"].I = 0;
                    D["HKANPU_T_1_1_11"].I = 0;
                    D["HKANPU_T_1_1_12"].I = 0;
                }

                // Runs after the period texts are set, so GengoNo sees the copied or blanked
                // value; T_1_1_13 from this step later decides the rate.
                D["HKANPU_T_1_1_5"].C = Utility.GengoNo(D["HKANPU_T_1_1_22"].S);
                D["HKANPU_T_1_1_9"].C = Utility.GengoNo(D["HKANPU_T_1_1_23"].S);
                D["HKANPU_T_1_1_13"].C = Utility.GengoNo(D["HKANPU_T_1_1_24"].S);
                D["HKANPU_T_1_1_17"].C = Utility.GengoNo(D["HKANPU_T_1_1_25"].S);
                // T_2_1_5 must be computed first, because later steps use it both as a divisor and
                // as a gate; e.g. entries 3 and 4 give 3 minus 4, so -1 is passed to
                // NegativeToZero.
                D["HKANPU_T_2_1_5"].C = Utility.NegativeToZero(D["HKANPU_T_2_1_3"].C - D["HKANPU_T_2_1_4"].C);
                // The era/year/month test picks between two rules. For example, era 5, year 4,
                // month 1 fails both clauses and takes the second rule, which uses the 1000000000
                // limit and has no T_1_1_48 check.
                if ((D["X_JIGYONENDOTOera"].I == 5 && D["X_JIGYONENDOTOyy"].I > 4) ||
                    (D["X_JIGYONENDOTOera"].I == 5 && D["X_JIGYONENDOTOyy"].I == 4 && D["X_JIGYONENDOTOmm"].I >= 2))
                {
                    if ((D["H05010_T_3_5_1"].C <= 100000000 && D["K01000_T_1_1_48"].I == 0 && D["K01000_T_1_1_21"].C == 0) ||
                        (D["K01000_T_1_1_19"].C == 1 || D["K01000_T_1_1_19"].C == 2))
                    {
                        // When T_2_1_5 is nonzero, the H04000 value is negated before
                        // NegativeToZero, so -200 is passed on as 200; a zero T_2_1_5 gives 0
                        // whatever H04000 holds.
                        D["HKANPU_T_2_1_1"].C = D["HKANPU_T_2_1_5"].C != 0 ? Utility.NegativeToZero(-1 * D["H04000_T_13_1_1"].C) : 0;
                    }
                    else
                    {
                        D["HKANPU_T_2_1_1"].C = 0;
                    }
                }
                else
                {
                    if ((D["H05010_T_3_5_1"].C <= 1000000000 && D["K01000_T_1_1_21"].C == 0) ||
                        (D["K01000_T_1_1_19"].C == 1 || D["K01000_T_1_1_19"].C == 2))
                    {
                        D["HKANPU_T_2_1_1"].C = D["HKANPU_T_2_1_5"].C != 0 ? Utility.NegativeToZero(-1 * D["H04000_T_13_1_1"].C) : 0;
                    }
                    else
                    {
                        D["HKANPU_T_2_1_1"].C = 0;
                    }
                }
                // Takes the smaller of the H07010 value and T_2_1_5, so 400 and 600 give 400. When
                // kubunCD is 2 the result is 0, which in turn makes T_2_1_15 zero.
                D["HKANPU_T_2_1_2"].C = D["X_SHINKOKUKBNkubunCD"].I != 2 ? Utility.NegativeToZero(Math.Min(D["H07010_T_2_1_3"].C, D["HKANPU_T_2_1_5"].C)) : 0;
                // Adds entries 6 to 8 and subtracts entries 9 to 11, where 6 and 9 are the values
                // rounded at the start of the method.
                D["HKANPU_T_2_1_12"].C = Utility.NegativeToZero(D["HKANPU_T_2_1_6"].C + D["HKANPU_T_2_1_7"].C + D["HKANPU_T_2_1_8"].C - D["HKANPU_T_2_1_9"].C - D["HKANPU_T_2_1_10"].C - D["HKANPU_T_2_1_11"].C);
                D["HKANPU_T_2_1_14"].C = Utility.NegativeToZero(D["HKANPU_T_2_1_12"].C - D["HKANPU_T_2_1_13"].C);
                // Guards the division by T_2_1_5. For example, T_2_1_14 = 1000, T_2_1_2 = 300 and
                // T_2_1_5 = 600 give 1000*300/600 = 500.
                if (D["HKANPU_T_2_1_5"].C != 0)
                {
                    D["HKANPU_T_2_1_15"].C = Utility.RoundDown((D["HKANPU_T_2_1_14"].C * D["HKANPU_T_2_1_2"].C) / D["HKANPU_T_2_1_5"].C, 0);
                }
                else
                {
                    D["HKANPU_T_2_1_15"].C = 0;
                }              
                
                //補助率算定
                decimal hojyoritsurtu = (D["HKANPU_T_1_1_13"].I == 5 && D["HKANPU_T_1_1_14"].I > 1) ||
                   (D["HKANPU_T_1_1_13"].I == 5 && D["HKANPU_T_1_1_14"].I == 1 && D["HKANPU_T_1_1_15"].I >= 10) ? 
                    (decimal)103 / 1000 : (decimal)44 / 1000;
                
                // The rate chosen just above is 0.103 when T_1_1_13 is 5 and T_1_1_14 is over 1,
                // or when T_1_1_14 is 1 and T_1_1_15 is at least 10; otherwise it is 0.044. When
                // entries 5_1_1 to 5_1_3 sum to nonzero, each of T_2_1_9, T_2_1_10 and T_2_1_11 is
                // multiplied by the rate and rounded on its own before being subtracted; e.g. 1000
                // at 0.044 gives 44.
                if (D["HKANPU_T_5_1_1"].C + D["HKANPU_T_5_1_2"].C + D["HKANPU_T_5_1_3"].C != 0)
                {
                    D["HKANPU_T_5_2_1"].C = Utility.NegativeToZero(D["HKANPU_T_5_1_1"].C + D["HKANPU_T_5_1_2"].C + D["HKANPU_T_5_1_3"].C - Utility.RoundDown(D["HKANPU_T_2_1_9"].C * hojyoritsurtu, 0) - Utility.RoundDown(D["HKANPU_T_2_1_10"].C * hojyoritsurtu, 0) - Utility.RoundDown(D["HKANPU_T_2_1_11"].C * hojyoritsurtu, 0) - D["HKANPU_T_5_1_4"].C);
                }
                  else
                {
                    // With no 5_1 entries, the figure comes from T_2_1_15 instead; e.g. 500 at
                    // 0.103 gives 51.5, which RoundDown then takes to 0 places.
                    D["HKANPU_T_5_2_1"].C = Utility.RoundDown(D["HKANPU_T_2_1_15"].C * hojyoritsurtu, 0); ;
                }

                #endregion


                #region 実績額算定


                D["HKANPU_T_3_1_1"].C = D["HKANPU_T_3_1_2"].I != 0 ? 5 : 0;

                // The submission date is copied on every run, and a nonzero year then sets T_3_1_5
                // to 5.
                D["HKANPU_T_3_1_6"].I = D["X_TEISYUTSUDAYyy"].I;
                D["HKANPU_T_3_1_7"].I = D["X_TEISYUTSUDAYmm"].I;
                D["HKANPU_T_3_1_8"].I = D["X_TEISYUTSUDAYdd"].I;
                D["HKANPU_T_3_1_5"].I = D["HKANPU_T_3_1_6"].I != 0 ? 5 : 0;


                // Only the locked group's entries are cleared: the open group's (Nomal, an input
                // attribute) keep what was typed, as .S leaves input fields alone.
                D["HKANPU_T_3_1_10"].S = "";
                D["HKANPU_T_3_1_11"].S = "";

                // The bank-type text typed gives its code; a cleared (locked) entry gives 0.
                switch (D["HKANPU_T_3_1_11"].S)
                {
                    // There is no default case, so text outside the listed cases leaves T_3_1_12
                    // holding its earlier value.
                    case "":
                        D["HKANPU_T_3_1_12"].C = 0;
                        break;
                    case "銀行":
                        D["HKANPU_T_3_1_12"].C = 1;
                        break;
                    case "金庫":
                        D["HKANPU_T_3_1_12"].C = 2;
                        break;
                    case "組合":
                        D["HKANPU_T_3_1_12"].C = 3;
                        break;
                    case "農協":
                        D["HKANPU_T_3_1_12"].C = 4;
                        break;
                    case "漁協":
                        D["HKANPU_T_3_1_12"].C = 5;
                        break;
                }
                D["HKANPU_T_3_1_13"].S = "";
                D["HKANPU_T_3_1_14"].S = "";

                // Same for the branch-type text.
                switch (D["HKANPU_T_3_1_14"].S)
                {
                    // As above, unlisted text keeps T_3_1_15 unchanged; the codes jump from 5 to 9
                    // for 上記以外.
                    case "":
                        D["HKANPU_T_3_1_15"].C = 0;
                        break;
                    case "本店":
                        D["HKANPU_T_3_1_15"].C = 1;
                        break;
                    case "支店":
                        D["HKANPU_T_3_1_15"].C = 2;
                        break;
                    case "本所":
                        D["HKANPU_T_3_1_15"].C = 3;
                        break;
                    case "支所":
                        D["HKANPU_T_3_1_15"].C = 4;
                        break;
                    case "出張所":
                        D["HKANPU_T_3_1_15"].C = 5;
                        break;
                    case "上記以外":
                        D["HKANPU_T_3_1_15"].C = 9;
                        break;
                }

                D["HKANPU_T_3_1_16"].S = "";

                // Same for the account-type text.
                switch (D["HKANPU_T_3_1_16"].S)
                {
                    // Unlisted text keeps T_3_1_17 unchanged, and その他 maps to 9 rather than 7.
                    case "":
                        D["HKANPU_T_3_1_17"].C = 0;
                        break;
                    case "普通":
                        D["HKANPU_T_3_1_17"].C = 1;
                        break;
                    case "当座":
                        D["HKANPU_T_3_1_17"].C = 2;
                        break;
                    case "納税準備":
                        D["HKANPU_T_3_1_17"].C = 3;
                        break;
                    case "通知":
                        D["HKANPU_T_3_1_17"].C = 4;
                        break;
                    case "別段":
                        D["HKANPU_T_3_1_17"].C = 5;
                        break;
                    case "貯蓄":
                        D["HKANPU_T_3_1_17"].C = 6;
                        break;
                    case "その他":
                        D["HKANPU_T_3_1_17"].C = 9;
                        break;
                }

                // The remaining fields of both groups are blanked too, whichever group was locked
                // at the top.
                D["HKANPU_T_3_1_18"].S = "";
                D["HKANPU_T_3_1_19"].S = "";
                D["HKANPU_T_3_1_20"].S = "";
                D["HKANPU_T_3_1_21"].S = "";

                #endregion

            }
            catch (Exception ex)
            {
                // Any exception leaves Calculate. Fields already written keep their new values,
                // since nothing is rolled back.
                throw ex;
            }

        }

    }
}
