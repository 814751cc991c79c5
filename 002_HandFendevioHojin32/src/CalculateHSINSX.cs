/*
 * Fills derived fields of a form whose field keys all begin with formID, and reads shared values
 * kept in the same DataManager under fixed keys (X_ settings, K01000_ and H07010_ fields).
 * Calculate is one straight pass. It sets the SS text of two amounts and switches which account
 * fields take input. It then copies the period dates from one of two sources, derives era numbers
 * from the copied era names, and works the amount chain T_2_1_5 → T_2_1_12 → T_2_1_14 → T_2_1_15.
 * Later steps read values that earlier ones wrote, so the statements must keep their order.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 計算処理（HSINSX）
    /// </summary>
    public class CalculateHSINSX
    {
        /// <summary>
        /// 計算処理
        /// </summary>
        public void Calculate(DataManager dm, string formID)
        {


            // SS receives the text of the C amount after Utility.RoundDown with 2 digits. C itself
            // is not changed, so the sum at T_2_1_12 still uses the unrounded C values.
            dm[formID + "_T_2_1_6"].SS = System.Convert.ToString(Utility.RoundDown(dm[formID + "_T_2_1_6"].C, 2));
            dm[formID + "_T_2_1_9"].SS = System.Convert.ToString(Utility.RoundDown(dm[formID + "_T_2_1_9"].C, 2));

            // T_3_1_9 decides which of two field groups is editable. When it is 0, fields 10, 11,
            // 13, 14, 16 and 18 become Kotei and 19 to 21 become Input. Any nonzero value swaps
            // the two groups, so exactly one group is Input after each run.
            if (dm[formID + "_T_3_1_9"].I == 0)
            {
                dm[formID + "_T_3_1_10"].A = FieldAttribute.Kotei;
                dm[formID + "_T_3_1_11"].A = FieldAttribute.Kotei;
                dm[formID + "_T_3_1_13"].A = FieldAttribute.Kotei;
                dm[formID + "_T_3_1_14"].A = FieldAttribute.Kotei;
                dm[formID + "_T_3_1_16"].A = FieldAttribute.Kotei;
                dm[formID + "_T_3_1_18"].A = FieldAttribute.Kotei;
                dm[formID + "_T_3_1_19"].A = FieldAttribute.Input;
                dm[formID + "_T_3_1_20"].A = FieldAttribute.Input;
                dm[formID + "_T_3_1_21"].A = FieldAttribute.Input;
            }
            else
            {
                dm[formID + "_T_3_1_10"].A = FieldAttribute.Input;
                dm[formID + "_T_3_1_11"].A = FieldAttribute.Input;
                dm[formID + "_T_3_1_13"].A = FieldAttribute.Input;
                dm[formID + "_T_3_1_14"].A = FieldAttribute.Input;
                dm[formID + "_T_3_1_16"].A = FieldAttribute.Input;
                dm[formID + "_T_3_1_18"].A = FieldAttribute.Input;
                dm[formID + "_T_3_1_19"].A = FieldAttribute.Kotei;
                dm[formID + "_T_3_1_20"].A = FieldAttribute.Kotei;
                dm[formID + "_T_3_1_21"].A = FieldAttribute.Kotei;
            }


            // T_1_1_1 is set to 5 whenever T_1_1_2 is nonzero and to 0 otherwise. It is recomputed
            // on every call, so a value typed into it is overwritten.
            dm[formID + "_T_1_1_1"].I = (dm[formID + "_T_1_1_2"].I != 0) ? 5 : 0;
            
                      // When X_SHINKOKUKBNkubunCD is anything but 2, the start and end era names
                      // come from K01000_T_1_1_60 and 61, and the year, month and day come from
                      // the X_JIGYONENDO fields. When it is 2, all eight values come from other
                      // K01000 fields (62, 63, 4 to 6 and 8 to 10).
                      if (dm["X_SHINKOKUKBNkubunCD"].I != 2)
            {

              

                dm[formID + "_T_1_1_22"].S = dm["K01000_T_1_1_60"].S;
                dm[formID + "_T_1_1_6"].I = dm["X_JIGYONENDOFROMyy"].I;
                dm[formID + "_T_1_1_7"].I = dm["X_JIGYONENDOFROMmm"].I;
                dm[formID + "_T_1_1_8"].I = dm["X_JIGYONENDOFROMdd"].I;

                dm[formID + "_T_1_1_23"].S = dm["K01000_T_1_1_61"].S;
                dm[formID + "_T_1_1_10"].I = dm["X_JIGYONENDOTOyy"].I;
                dm[formID + "_T_1_1_11"].I = dm["X_JIGYONENDOTOmm"].I;
                dm[formID + "_T_1_1_12"].I = dm["X_JIGYONENDOTOdd"].I;




            }
            else
            {
                dm[formID + "_T_1_1_22"].S = dm["K01000_T_1_1_62"].S;
                dm[formID + "_T_1_1_6"].I = dm["K01000_T_1_1_4"].I;
                dm[formID + "_T_1_1_7"].I = dm["K01000_T_1_1_5"].I;
                dm[formID + "_T_1_1_8"].I = dm["K01000_T_1_1_6"].I;

                dm[formID + "_T_1_1_23"].S = dm["K01000_T_1_1_63"].S;
                dm[formID + "_T_1_1_10"].I = dm["K01000_T_1_1_8"].I;
                dm[formID + "_T_1_1_11"].I = dm["K01000_T_1_1_9"].I;
                dm[formID + "_T_1_1_12"].I = dm["K01000_T_1_1_10"].I;



            }
            // Utility.GengoNo turns the era name strings into era numbers. T_1_1_22 and T_1_1_23
            // were written by the branch just above, so this must come after it; T_1_1_24 and
            // T_1_1_25 are read as they already stand.
            dm[formID + "_T_1_1_5"].I = Utility.GengoNo(dm[formID + "_T_1_1_22"].S);
            dm[formID + "_T_1_1_9"].I = Utility.GengoNo(dm[formID + "_T_1_1_23"].S);

            dm[formID + "_T_1_1_13"].I = Utility.GengoNo(dm[formID + "_T_1_1_24"].S);
            dm[formID + "_T_1_1_17"].I = Utility.GengoNo(dm[formID + "_T_1_1_25"].S);
         
            // T_2_1_5 is T_2_1_3 minus T_2_1_4, passed through Utility.NegativeToZero; for example
            // 100 − 150 hands −50 to that call. The result is later the divisor of T_2_1_15 and
            // the switch for T_2_1_1.
            dm[formID + "_T_2_1_5"].C 
                        = Utility.NegativeToZero(
                            dm[formID + "_T_2_1_3"].C
                            - dm[formID + "_T_2_1_4"].C
                            );

            // T_2_1_1 copies whatever H07010_T_3_3_21 holds at call time, but only while T_2_1_5
            // is nonzero; otherwise it gets 0.
            dm[formID + "_T_2_1_1"].C 
                       = (dm[formID + "_T_2_1_5"].C != 0)
                            ? dm["H07010_T_3_3_21"].C
                            : 0 ;

            // Three amounts are added and three subtracted before Utility.NegativeToZero, for
            // example 500 + 200 + 0 − 100 − 50 − 0 = 550.
            dm[formID + "_T_2_1_12"].C
                        = Utility.NegativeToZero(
                              dm[formID + "_T_2_1_6"].C
                            + dm[formID + "_T_2_1_7"].C
                            + dm[formID + "_T_2_1_8"].C
                            - dm[formID + "_T_2_1_9"].C
                            - dm[formID + "_T_2_1_10"].C
                            - dm[formID + "_T_2_1_11"].C
                          );

            // T_2_1_14 depends on T_2_1_12 written just above, and it in turn feeds T_2_1_15.
            dm[formID + "_T_2_1_14"].C
                        = Utility.NegativeToZero(
                            dm[formID + "_T_2_1_12"].C 
                            - dm[formID + "_T_2_1_13"].C 
                            );

            // The share is T_2_1_14 × T_2_1_2 ÷ T_2_1_5, handed to Utility.RoundDown with 0
            // digits; for example 900 × 3 ÷ 10 = 270. The nonzero check keeps a zero divisor from
            // raising DivideByZeroException on decimal and gives 0 instead.
            dm[formID + "_T_2_1_15"].C
                       = (dm[formID + "_T_2_1_5"].C != 0)
                         ? Utility.RoundDown(
                                  dm[formID + "_T_2_1_14"].C
                                * dm[formID + "_T_2_1_2"].C
                                / dm[formID + "_T_2_1_5"].C
                                , 0
                            )
                         : 0 ;


            // Same rule as T_1_1_1: 5 when T_3_1_2 is nonzero, otherwise 0.
            dm[formID + "_T_3_1_1"].I = (dm[formID + "_T_3_1_2"].I != 0) ? 5 : 0;
            

            // The three submission date parts are copied from the X_TEISYUTSUDAY fields before
            // T_3_1_5 tests the year, so a year of 0 there makes T_3_1_5 equal 0.
            dm[formID + "_T_3_1_6"].I = dm["X_TEISYUTSUDAYyy"].I;
            dm[formID + "_T_3_1_7"].I = dm["X_TEISYUTSUDAYmm"].I;
            dm[formID + "_T_3_1_8"].I = dm["X_TEISYUTSUDAYdd"].I;
            dm[formID + "_T_3_1_5"].I = (dm[formID + "_T_3_1_6"].I != 0) ? 5 : 0;


            dm[formID +"_T_3_1_10"].S = "";
            dm[formID +"_T_3_1_11"].S = "";

            int ang_3_1_11 = 0;
            switch (dm[formID + "_T_3_1_11"].S)
            {
                case "銀行":
                    ang_3_1_11 = 1;
                    break;

                case "金庫":
                    ang_3_1_11 = 2;
                    break;

                case "組合":
                    ang_3_1_11 = 3;
                    break;

                case "農協":
                    ang_3_1_11 = 4;
                    break;

                case "漁協":
                    ang_3_1_11 = 5;
                    break;

                default:
                    break;
            }
            
            dm[formID +"_T_3_1_12"].I = ang_3_1_11;
            dm[formID +"_T_3_1_13"].S = "";
            dm[formID +"_T_3_1_14"].S = "";

            if (dm[formID + "_T_3_1_14"].S == "本店")
            {
                dm[formID + "_T_3_1_15"].I = 1;
            }
            else if (dm[formID + "_T_3_1_14"].S == "支店")
            {
                dm[formID + "_T_3_1_15"].I = 2;
            }
            else if (dm[formID + "_T_3_1_14"].S == "本所")
            {
                dm[formID + "_T_3_1_15"].I = 3;
            }
            else if (dm[formID + "_T_3_1_14"].S == "支所")
            {
                dm[formID + "_T_3_1_15"].I = 4;
            }
            else if (dm[formID + "_T_3_1_14"].S == "出張所")
            {
                dm[formID + "_T_3_1_15"].I = 5;
            }
            else if (dm[formID + "_T_3_1_14"].S == "上記以外")
            {
                dm[formID + "_T_3_1_15"].I = 9;
            }
            else
            {
                dm[formID + "_T_3_1_15"].I = 0;
            }


            dm[formID + "_T_3_1_16"].S = "";

            int ang_3_1_17 = 0;
            switch (dm[formID + "_T_3_1_16"].S)
            {
                case "普通":
                    ang_3_1_17 = 1;
                    break;

                case "当座":
                    ang_3_1_17 = 2;
                    break;

                case "納税準備":
                    ang_3_1_17 = 3;
                    break;

                case "通知":
                    ang_3_1_17 = 4;
                    break;

                case "別段":
                    ang_3_1_17 = 5;
                    break;

                case "貯蓄":
                    ang_3_1_17 = 6;
                    break;

                case "その他":
                    ang_3_1_17 = 9;
                    break;

                default:
                    break;
            }

            dm[formID + "_T_3_1_17"].I = ang_3_1_17;

            dm[formID + "_T_3_1_18"].S = "";
            dm[formID + "_T_3_1_19"].S = "";
            dm[formID + "_T_3_1_20"].S = "";
            dm[formID + "_T_3_1_21"].S = "";
        }
    }
}
