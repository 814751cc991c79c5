/*
 * Recomputes every detail row of table H140401 and the eight H14040_T_1_1_* totals for form
 * H14040. Calculate first zeroes the totals through ClearFields. For each row it then sets which
 * cells are editable from C16, flags in C7 whether the row date falls inside the period held in D,
 * and computes differences and month counts. It fills the apportioned amounts C27 to C34 and the
 * results C18 to C22 wherever DataFieldInputCheck allows, maps the C23 label to a code in C24, and
 * adds the row into the totals. The steps must stay in this order because later cells read cells
 * computed earlier in the same row.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateH14040 : Lambda.ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Name of the form this calculator serves; it matches the prefix of the H14040_T_1_1_*
        /// total cells written below.
        /// </summary>
        public string FormName
        {
            get
            {
                return "H14040";
            }
        }

        /// <summary>
        /// Walks H140401 in index order; each row reads only its own cells plus shared values from
        /// D, so rows do not depend on one another, but the totals in D need every row to have run.
        /// </summary>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // The totals are built with += inside the loop, so they must start from zero;
                // without this call a second run would add onto the previous results.
                ClearFields(D);

                for (int ri = 0; ri < D.T.Tables["H140401"].Rows.Count; ri++)
                {
                    DataRow R1 = D.T.Tables["H140401"].Rows[ri];
                    // Puts the DataRow in edit mode so its change events are held back until
                    // EndEdit below.
                    R1.BeginEdit();

                    //●C16の入力によって編集制御する属性設定
                    if ((byte)R1["C16"] == (byte)0)
                    {
                        //C18、C21以外は編集不可
                        R1["A_C27"] = Lambda.FieldAttribute.Never;
                        R1["A_C28"] = Lambda.FieldAttribute.Never;
                        R1["A_C29"] = Lambda.FieldAttribute.Never;
                        R1["A_C30"] = Lambda.FieldAttribute.Never;
                        R1["A_C31"] = Lambda.FieldAttribute.Never;
                        R1["A_C32"] = Lambda.FieldAttribute.Never;
                        R1["A_C33"] = Lambda.FieldAttribute.Never;
                        R1["A_C34"] = Lambda.FieldAttribute.Never;
                        R1["A_C18"] = Lambda.FieldAttribute.Input;
                        R1["A_C21"] = Lambda.FieldAttribute.Input;
                    }
                    else
                    {
                        //C18、C21は編集不可
                        R1["A_C18"] = Lambda.FieldAttribute.Never;
                        R1["A_C21"] = Lambda.FieldAttribute.Never;

                        // With C16 non-zero the month counts C27 and C31 become plain inputs,
                        // while C18 and C21 are locked and fed from the apportioned amounts
                        // further down.
                        R1["A_C27"] = Lambda.FieldAttribute.Input;
                        R1["A_C31"] = Lambda.FieldAttribute.Input;

                        //明示的に入力されていない限りは自動入力モードに
                        if ((Lambda.FieldAttribute)R1["A_C28"] != Lambda.FieldAttribute.SetExplicitly)
                        {
                            // Only a flag other than SetExplicitly is replaced, so a value the
                            // user typed keeps its flag across recalculation; a Never left by an
                            // earlier pass with C16 at 0 turns into SetAutomatically here.
                            R1["A_C28"] = Lambda.FieldAttribute.SetAutomatically;
                        }
                        if ((Lambda.FieldAttribute)R1["A_C29"] != Lambda.FieldAttribute.SetExplicitly)
                        {
                            R1["A_C29"] = Lambda.FieldAttribute.SetAutomatically;
                        }
                        if ((Lambda.FieldAttribute)R1["A_C30"] != Lambda.FieldAttribute.SetExplicitly)
                        {
                            R1["A_C30"] = Lambda.FieldAttribute.SetAutomatically;
                        }
                        if ((Lambda.FieldAttribute)R1["A_C32"] != Lambda.FieldAttribute.SetExplicitly)
                        {
                            R1["A_C32"] = Lambda.FieldAttribute.SetAutomatically;
                        }
                        if ((Lambda.FieldAttribute)R1["A_C33"] != Lambda.FieldAttribute.SetExplicitly)
                        {
                            R1["A_C33"] = Lambda.FieldAttribute.SetAutomatically;
                        }
                        if ((Lambda.FieldAttribute)R1["A_C34"] != Lambda.FieldAttribute.SetExplicitly)
                        {
                            R1["A_C34"] = Lambda.FieldAttribute.SetAutomatically;
                        }
                    }

                    //●C3の項目計算
                    R1["C3"] = Lambda.Utility.GengoNo(R1["C35"].ToString());

                    //●C7の項目計算
                    DateTime _dtJigyonendofrom = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S, D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I);
                    // Both period bounds are built by ConvertToDateTime from a text value plus
                    // year, month and day, the same way the row date is built from C35, C4, C5 and
                    // C6.
                    DateTime _dtJigyonendoto = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_61"].S, D["X_JIGYONENDOTOyy"].I, D["X_JIGYONENDOTOmm"].I, D["X_JIGYONENDOTOdd"].I);
                    DateTime _dtYukojituryokiKasi = HojinUtility.ConvertToDateTime(R1["C35"].ToString(), (int)R1["C4"], (int)R1["C5"], (int)R1["C6"]);
                    // Both bounds are inclusive: a row date equal to the first or last day still
                    // gets C7 = 1; only dates strictly before or after the range give 0.
                    if (_dtYukojituryokiKasi.CompareTo(_dtJigyonendofrom) < 0 || _dtYukojituryokiKasi.CompareTo(_dtJigyonendoto) > 0)	//事業年度の範囲外
                    {
                        R1["C7"] = 0;
                    }
                    else
                    {
                        R1["C7"] = 1;
                    }
                    
                    //●C10
                    R1["C10"] = Lambda.Utility.NegativeToZero((decimal)R1["C8"] - (decimal)R1["C9"]);
                    
                    //●C12
                    R1["C12"] = Lambda.Utility.NegativeToZero((decimal)R1["C10"] - (decimal)R1["C11"]);

                    //●C13
                    R1["C13"] = (int)R1["C7"] == 1 ? R1["C12"] : 0;

                    //●C14
                    R1["C14"] = Lambda.Utility.NegativeToZero((decimal)R1["C9"] - (decimal)R1["C8"]);

                    //●C15
                    R1["C15"] = (int)R1["C7"] == 1 ? R1["C14"] : 0;
                    
                    //●C26
                    if ((int)R1["C7"] == 0)
                    {
                        // Outside the range, C26 is copied from K01000_T_3_1_1 rather than
                        // counted.
                        R1["C26"] = D["K01000_T_3_1_1"].D;
                    }
                    else
                    {
                        int _iDiff = 0;
                        // When C6 is 0, no month count is made and C26 is 0.
                        if ((int)R1["C6"] != 0)
                        {
                            // Codes 1 and 3 of X_SHINKOKUKBNkubunCD count months up to the period
                            // end; every other code counts up to the date built from
                            // K01000_T_1_1_63 and K01000_T_1_1_8 to _10.
                            if (D["X_SHINKOKUKBNkubunCD"].I == 1 || D["X_SHINKOKUKBNkubunCD"].I == 3)	//更正の請求or変更
                            {
                                // The month difference gains one when the end day is on or after
                                // the row's day C6; for example, a difference of 5 with end day 31
                                // and C6 = 15 gives 6.
                                _iDiff = HojinUtility.CalculateDifferenceOfMonths(_dtYukojituryokiKasi, _dtJigyonendoto);
                                if (D["X_JIGYONENDOTOdd"].I >= (int)R1["C6"])
                                {
                                    _iDiff++;
                                }
                                // A negative count is stored as 0.
                                R1["C26"] = Lambda.Utility.NegativeToZero(_iDiff);
                            }
                            else
                            {
                                // Same counting rule as above, but measured to this other date and
                                // compared against its day K01000_T_1_1_10.
                                DateTime _dtJigyoVer = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_63"].S, D["K01000_T_1_1_8"].I, D["K01000_T_1_1_9"].I, D["K01000_T_1_1_10"].I);
                                _iDiff = HojinUtility.CalculateDifferenceOfMonths(_dtYukojituryokiKasi, _dtJigyoVer);
                                if (D["K01000_T_1_1_10"].I >= (int)R1["C6"])
                                {
                                    _iDiff++;
                                }
                                R1["C26"] = Lambda.Utility.NegativeToZero(_iDiff);
                            }
                        }
                        else
                        {
                            R1["C26"] = 0;
                        }
                    }
                    

                    // When C27 may be recalculated it is reset to 0, which also drives C28, C29
                    // and C30 to 0 below; a non-zero C27 survives only when DataFieldInputCheck
                    // returns false for it.
                    if (Lambda.Utility.DataFieldInputCheck(R1, "C27"))
                    {
                        R1["C27"] = 0;
                    }

                    //比例配賦月数をC26の月数から自動入力
                    if (Lambda.Utility.DataFieldInputCheck(R1, "C28"))
                    {
                        // Only C16 exactly 1 copies the month count; any other non-zero value
                        // unlocks the fields above but still leaves C28 at 0.
                        if ((byte)R1["C16"] == 1)	//事業年度変更の場合
                        {
                            if ((int)R1["C27"] != 0)	//0でなければ
                            {
                                R1["C28"] = R1["C26"];
                            }
                            else
                            {
                                R1["C28"] = 0;
                            }
                        }
                        else
                        {
                            R1["C28"] = 0;
                        }
                    }

                    //自動計算なら比例配分の計算をかける
                    if (Lambda.Utility.DataFieldInputCheck(R1, "C29"))
                    {
                        if ((int)R1["C27"] != 0)	//0でなければ
                        {
                            if ((int)R1["C27"] != 0)
                            {
                                // Apportions C12 by C28 out of C27 months, rounded down to a whole
                                // number: C12 = 100000, C28 = 5 and C27 = 12 give 41666.67, stored
                                // as 41666.
                                R1["C29"] = Lambda.Utility.RoundDown(((decimal)R1["C12"] * (int)R1["C28"]) / (int)R1["C27"], 0);
                            }
                            else
                            {
                                R1["C29"] = 0;
                            }
                        }
                        else
                        {
                            R1["C29"] = 0;
                        }
                    }

                    //自動計算なら比例配分の計算をかける
                    if (Lambda.Utility.DataFieldInputCheck(R1, "C30"))
                    {
                        if ((int)R1["C27"] != 0)	//0でなければ
                        {
                            if ((int)R1["C27"] != 0)
                            {
                                // Same apportionment applied to C14. C12 and C14 cannot both be
                                // positive, so when both are computed here, at most one of C29 and
                                // C30 is non-zero.
                                R1["C30"] = Lambda.Utility.RoundDown(((decimal)R1["C14"] * (int)R1["C28"]) / (int)R1["C27"], 0);
                            }
                            else
                            {
                                R1["C30"] = 0;
                            }
                        }
                        else
                        {
                            R1["C30"] = 0;
                        }
                    }

                    if (Lambda.Utility.DataFieldInputCheck(R1, "C31"))
                    {
                        R1["C31"] = 0;
                    }

                    //比例配賦月数をC26の月数から自動入力
                    if (Lambda.Utility.DataFieldInputCheck(R1, "C32"))
                    {
                        if ((byte)R1["C16"] == 1)	//事業年度変更の場合
                        {
                            if ((int)R1["C31"] != 0)	//0でなければ
                            {
                                R1["C32"] = R1["C26"];
                            }
                            else
                            {
                                R1["C32"] = 0;
                            }
                        }
                        else
                        {
                            R1["C32"] = 0;
                        }
                    }

                    if (Lambda.Utility.DataFieldInputCheck(R1, "C33"))
                    {
                        if ((int)R1["C31"] != 0)	//0でなければ
                        {
                            // Divides by C31 only when it is non-zero, so a zero month count
                            // yields 0 instead of a division error.
                            R1["C33"] = Lambda.Utility.RoundDown(((decimal)R1["C12"] * (int)R1["C32"]) / (int)R1["C31"], 0);
                        }
                        else
                        {
                            R1["C33"] = 0;
                        }
                    }

                    //自動計算なら比例配分の計算をかける
                    if (Lambda.Utility.DataFieldInputCheck(R1, "C34"))
                    {
                        if ((int)R1["C31"] != 0)	//0でなければ
                        {
                            R1["C34"] = Lambda.Utility.RoundDown(((decimal)R1["C14"] * (int)R1["C32"]) / (int)R1["C31"], 0);
                        }
                        else
                        {
                            R1["C34"] = 0;
                        }
                    }
                    //--------------------------------------------

                    //●C19
                    if ((int)R1["C7"] == 1)
                    {
                        // Inside the period, C19 and C22 are reduced from the computed C12 and
                        // C14; outside it they come from C17 and C20 instead.
                        if (Lambda.Utility.DataFieldInputCheck(R1, "C18"))
                        {
                            R1["C18"] = (decimal)R1["C29"] + (decimal)R1["C33"];
                        }
                        // No clamp applies here, so an entered C18 larger than C12 leaves C19
                        // negative.
                        R1["C19"] = (decimal)R1["C12"] - (decimal)R1["C18"];

                        //●C22
                        if (Lambda.Utility.DataFieldInputCheck(R1, "C21"))
                        {
                            R1["C21"] = (decimal)R1["C30"] + (decimal)R1["C34"];
                        }
                        R1["C22"] = (decimal)R1["C14"] - (decimal)R1["C21"];
                    }
                    else
                    {
                        if (Lambda.Utility.DataFieldInputCheck(R1, "C18"))
                        {
                            // Outside the period the apportioned sum is capped at C17: C29 + C33 =
                            // 60000 with C17 = 50000 gives C18 = 50000 and C19 = 0.
                            R1["C18"] = Math.Min((decimal)R1["C29"] + (decimal)R1["C33"], (decimal)R1["C17"]);
                        }
                        R1["C19"] = (decimal)R1["C17"] - (decimal)R1["C18"];

                        //●C22
                        if (Lambda.Utility.DataFieldInputCheck(R1, "C21"))
                        {
                            R1["C21"] = Math.Min((decimal)R1["C30"] + (decimal)R1["C34"], (decimal)R1["C20"]);
                        }
                        R1["C22"] = (decimal)R1["C20"] - (decimal)R1["C21"];
                    }

                    // C23 is matched exactly, and the first two case labels contain a full-width
                    // space, so text without it falls to the default; any other text, including
                    // empty, gives C24 = 0.
                    switch (R1["C23"].ToString()) //内部コードに置き換える
                    {
                        case "譲　渡":
                            R1["C24"] = 1;
                            break;

                        case "償　却":
                            R1["C24"] = 2;
                            break;
                        case "その他":
                            R1["C24"] = 3;
                            break;
                        default:
                            R1["C24"] = 0;
                            break;
                    }
                    
                    //●各セル合計値
                    D["H14040_T_1_1_1"].C += (decimal)R1["C13"];
                    // These totals take each row's cells only after all the row steps above, so
                    // they sum the recomputed values; totals 1 and 2 add C13 and C15, which are 0
                    // for rows outside the period.
                    D["H14040_T_1_1_2"].C += (decimal)R1["C15"];
                    D["H14040_T_1_1_3"].C += (decimal)R1["C17"];
                    D["H14040_T_1_1_4"].C += (decimal)R1["C18"];
                    D["H14040_T_1_1_5"].C += (decimal)R1["C19"];
                    D["H14040_T_1_1_6"].C += (decimal)R1["C20"];
                    D["H14040_T_1_1_7"].C += (decimal)R1["C21"];
                    D["H14040_T_1_1_8"].C += (decimal)R1["C22"];

                    // Commits this row's edits before the next row starts.
                    R1.EndEdit();
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }
        
        /// <summary>
        /// Zeroes the eight totals that Calculate accumulates; row cells are not touched here.
        /// </summary>
        private void ClearFields(Lambda.DataManager D_)
        {
            //●初期化処理
            //●各セル合計値
            D_["H14040_T_1_1_1"].C = 0;
            D_["H14040_T_1_1_2"].C = 0;
            D_["H14040_T_1_1_3"].C = 0;
            D_["H14040_T_1_1_4"].C = 0;
            D_["H14040_T_1_1_5"].C = 0;
            D_["H14040_T_1_1_6"].C = 0;
            D_["H14040_T_1_1_7"].C = 0;
            D_["H14040_T_1_1_8"].C = 0;
        }
        
        #endregion
    }
}
