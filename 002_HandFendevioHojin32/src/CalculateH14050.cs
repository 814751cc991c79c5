/*
 * Recomputes each detail row of table H140501 for form H14050 and writes six column sums into the
 * H14050_T_1_1_* cells. For each row it derives C1 and C8 from C2 and C9, fills C20, C22, C30, C31
 * and C32 only where DataFieldInputCheck allows, always recomputes C27 and C33, and adds C28 to
 * C33 into local accumulators. The sums are assigned after the loop, so an empty table leaves all
 * six totals at 0 and no prior clearing is needed.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateH14050 : Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "H14050";
            }
        }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //●損金不算入となる交際費等の額の計算に関する明細書：H14050

                //●各セル合計値の初期化
                decimal _dKijyutukikin = 0;
                // Sums live in locals and reach D only after every row has been processed without
                // an exception.
                decimal _dKurikosikin = 0;
                decimal _dKototsuFusannyu = 0;
                decimal _dTokureiFusannyu = 0;
                decimal _dKototsuKeizyo = 0;
                decimal _dTokureiKeizyo = 0;

                foreach (DataRow R1 in D.T.Tables["H140501"].Rows) //●明細部行数ループ開始
                {
                    R1.BeginEdit();

                    //●C1、C8：和暦自動計算
                    R1["C1"] = Lambda.Utility.GengoNo(R1["C2"].ToString());
                    R1["C8"] = Lambda.Utility.GengoNo(R1["C9"].ToString());

                    //●支出交際費等の額
                    if (Lambda.Utility.DataFieldInputCheck(R1, "C20"))
                    {
                        decimal _dC17 = HojinUtility.ConvDeci(R1["C17"]);
                        // C17 is used when it is non-zero, otherwise C16: C17 = 0, C16 = 500000,
                        // C18 = 100000 and C19 = 50000 give C20 = 350000.
                        decimal _dC20Def = _dC17 != 0 ? _dC17 : HojinUtility.ConvDeci(R1["C16"]);
                        R1["C20"] = (_dC20Def - HojinUtility.ConvDeci(R1["C18"]) - HojinUtility.ConvDeci(R1["C19"])).ToString("G0");
                    }

                    //●期末現在高
                    if (Lambda.Utility.DataFieldInputCheck(R1, "C22"))
                    {
                        R1["C22"] = HojinUtility.ConvDeci(R1["C19"]).ToString("G0");
                    }

                    //●損金の額に算入される交際費等の額
                    R1["C27"] = (
                        HojinUtility.ConvDeci(R1["C21"]) + 
                        HojinUtility.ConvDeci(R1["C22"]) -
                        HojinUtility.ConvDeci(R1["C23"]) -
                        HojinUtility.ConvDeci(R1["C26"])
                                ).ToString("G0");

                    // C30, C31 and C32 are rounded-down products of C15 with C24, C25 and C26 in
                    // turn; for example, C15 = 3 and C24 = 1234.5 give 3703.5, stored as 3703.
                    if (Lambda.Utility.DataFieldInputCheck(R1, "C30"))
                    {
                        R1["C30"] = Lambda.Utility.RoundDown(HojinUtility.ConvDeci(R1["C15"]) * HojinUtility.ConvDeci(R1["C24"]), 0);
                    }

                    //●損金不算入となる交際費等の額
                    if (Lambda.Utility.DataFieldInputCheck(R1, "C31"))
                    {
                        R1["C31"] = Lambda.Utility.RoundDown(HojinUtility.ConvDeci(R1["C15"]) * HojinUtility.ConvDeci(R1["C25"]), 0);
                    }

                    //●損金の額に算入される交際費等の額
                    if (Lambda.Utility.DataFieldInputCheck(R1, "C32"))
                    {
                        R1["C32"] = Lambda.Utility.RoundDown(HojinUtility.ConvDeci(R1["C15"]) * HojinUtility.ConvDeci(R1["C26"]), 0);
                    }

                    //●利益処分による社外流出額
                    R1["C33"] = (decimal)R1["C28"] + (decimal)R1["C29"] - (decimal)R1["C30"] - (decimal)R1["C31"] - (decimal)R1["C32"];

                    //●各セル合計値

                    _dKijyutukikin += (decimal)R1["C28"];
                    _dKurikosikin += (decimal)R1["C29"];
                    _dKototsuFusannyu += (decimal)R1["C30"];
                    _dTokureiFusannyu += (decimal)R1["C31"];
                    _dKototsuKeizyo += (decimal)R1["C32"];
                    _dTokureiKeizyo += (decimal)R1["C33"];

                    R1.EndEdit();

                }//●明細部行数ループ終端

                // C28 to C33 feed totals 1 to 6 in that order; these cells are cast straight to
                // decimal in the loop, unlike the ConvDeci reads, so they must already hold
                // decimal values.
                D["H14050_T_1_1_1"].C = _dKijyutukikin;
                D["H14050_T_1_1_2"].C = _dKurikosikin;
                D["H14050_T_1_1_3"].C = _dKototsuFusannyu;
                D["H14050_T_1_1_4"].C = _dTokureiFusannyu;
                D["H14050_T_1_1_5"].C = _dKototsuKeizyo;
                D["H14050_T_1_1_6"].C = _dTokureiKeizyo;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }


        #endregion
    }
}
