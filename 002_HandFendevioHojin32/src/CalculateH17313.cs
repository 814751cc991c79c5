/*
 * Recalculates every row of table H173131: era and law-type codes, subtotals C130 and C140, the
 * net C141, and a split of C141 across C501..C507 in order, each part capped by C401..C407. Later
 * figures read earlier ones from the same pass: C141 feeds the split and C145, C599 feeds C142,
 * and C145 feeds C148.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    internal class CalculateH17313 : Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "H17313";
            }
        }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow dr in D.T.Tables["H173131"].Rows)
                {
                    dr.BeginEdit();
                    //年月日
                    for (int i = 0; i <= 1; i++)
                    {
                        dr["C" + (2 + 5 * i)] = Utility.GengoNo(dr["C" + (3 + 5 * i)].ToString());
                    }
                    // This loop covers fourteen date pairs, from C201 filled from C202 up to C266
                    // filled from C267.
                    for (int i = 0; i <= 13; i++)
                    {
                        dr["C" + (201 + 5 * i)] = Utility.GengoNo(dr["C" + (202 + 5 * i)].ToString());
                    }
                    int intData=0;
                    switch(dr["C121"].ToString())
                    {
                        case "本邦法令":
                            intData = 1;break;
                        case "外国法令":
                            intData = 2;break;
                        default:
                            intData=0;break;
                    }
                    // 本邦法令 gives 1, 外国法令 gives 2 and other text gives 0.
                    dr["C120"]=intData;

                    //合計計算
                    if (Utility.DataFieldInputCheck(dr, "C130"))
                    {
                        dr["C130"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C124"]) + HojinUtility.ConvDeci(dr["C125"]) + HojinUtility.ConvDeci(dr["C126"]) + HojinUtility.ConvDeci(dr["C127"]) + HojinUtility.ConvDeci(dr["C128"]) + HojinUtility.ConvDeci(dr["C129"]));

                    }

                    if (Utility.DataFieldInputCheck(dr, "C140"))
                    {
                        dr["C140"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C131"]) + HojinUtility.ConvDeci(dr["C132"]) + HojinUtility.ConvDeci(dr["C133"]) + HojinUtility.ConvDeci(dr["C134"]) + HojinUtility.ConvDeci(dr["C135"]) + HojinUtility.ConvDeci(dr["C136"]) + HojinUtility.ConvDeci(dr["C137"]) + HojinUtility.ConvDeci(dr["C138"]) + HojinUtility.ConvDeci(dr["C139"]));

                    }                    

                    // C141 is recomputed on every pass and read by C500, the allocation below and
                    // C145, so it must follow the C130 and C140 totals.
                    dr["C141"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C123"]) + HojinUtility.ConvDeci(dr["C130"]) - HojinUtility.ConvDeci(dr["C140"]));
                    dr["C499"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C401"]) + HojinUtility.ConvDeci(dr["C402"]) + HojinUtility.ConvDeci(dr["C403"]) + HojinUtility.ConvDeci(dr["C404"]) + HojinUtility.ConvDeci(dr["C405"]) + HojinUtility.ConvDeci(dr["C406"]) + HojinUtility.ConvDeci(dr["C407"]));
                    //控除計算
                    if (Utility.DataFieldInputCheck(dr, "C500"))
                    {
                        // The negated C141 is passed on; for example, C141=-300 passes 300 to
                        // Utility.NegativeToZero.
                        dr["C500"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(dr["C141"]) * -1m));
                    }
                    // amount is the part of C141 still to hand out. Each C501+i takes the smaller
                    // of C401+i and amount, and amount then drops by whatever C501+i now holds,
                    // even when the check kept a stored value. Example: C141=1000, C401=600 and
                    // C402=700 give C501=600, then C502=400, leaving 0 for the rest.
                    decimal amount = HojinUtility.ConvDeci(dr["C141"]);
                    for (int i = 0; i <= 6; i++)
                    {
                        string nextKey = "C" + (501 + i);
                        if (Utility.DataFieldInputCheck(dr, nextKey))
                        {
                            dr[nextKey] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(Math.Min(HojinUtility.ConvDeci(dr["C" + (401 + i)]), amount)));
                        }
                        amount -= HojinUtility.ConvDeci(dr[nextKey]);
                    }

                    dr["C599"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C501"]) + HojinUtility.ConvDeci(dr["C502"]) + HojinUtility.ConvDeci(dr["C503"]) + HojinUtility.ConvDeci(dr["C504"]) + HojinUtility.ConvDeci(dr["C505"]) + HojinUtility.ConvDeci(dr["C506"]) + HojinUtility.ConvDeci(dr["C507"]));
                    //繰越欠損金の各事業年度別当期控除末残高
                    for (int i = 0; i <= 5; i++)
                    {
                        // This loop starts at C402 and C502, so C601..C606 pair with lines two
                        // through seven and line one gets no balance column.
                        dr["C" + (601 + i)] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C" + (402 + i)]) - HojinUtility.ConvDeci(dr["C" + (502 + i)]));
                    }
                    dr["C699"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C601"]) + HojinUtility.ConvDeci(dr["C602"]) + HojinUtility.ConvDeci(dr["C603"]) + HojinUtility.ConvDeci(dr["C604"]) + HojinUtility.ConvDeci(dr["C605"]) + HojinUtility.ConvDeci(dr["C606"]));
                    //所得若しくは留保金額からの控除等
                    dr["C700"] = dr["C500"];
                    //控除額合計
                    dr["C701"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C699"]) + HojinUtility.ConvDeci(dr["C700"]));
                    if (Utility.DataFieldInputCheck(dr, "C142"))
                    {
                        dr["C142"] = dr["C599"];
                    }
                    // C142 here is the value just copied from C599 when its check passed; C143 and
                    // C144 are read as stored.
                    dr["C145"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C141"]) - HojinUtility.ConvDeci(dr["C142"]) - HojinUtility.ConvDeci(dr["C143"]) + HojinUtility.ConvDeci(dr["C144"]));
                    if (Utility.DataFieldInputCheck(dr, "C148"))
                    {
                        // For example, C145=500000 and C146=20 give 100000 before
                        // Utility.RoundDown with -2.
                        dr["C148"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.RoundDown(HojinUtility.ConvDeci(dr["C145"]) * HojinUtility.ConvDeci(dr["C146"]) / 100.0m, -2));
                    }
                    
                    dr.EndEdit();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion

    }
}
