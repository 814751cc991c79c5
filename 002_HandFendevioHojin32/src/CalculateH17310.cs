/*
 * Recalculates every row of table H173101. It copies header columns into a second block, turns
 * selection texts into numeric codes through switches where unmatched text gives 0, and builds the
 * C509 to C520 figures and then C29. The copies must come before the era conversion that reads
 * them, C513 and C519 must be set before C520, and C520 feeds C29.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    internal class CalculateH17310 : Lambda.ICalculate
    {
        #region ICalculate メンバ


        public string FormName
        {
            get
            {
                return "H17310";
            }
        }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow dr in D.T.Tables["H173101"].Rows)
                {
                    dr.BeginEdit();
                    dr["C201"]=dr["C1"];
                    // Each listed column Ci is copied to C(198+i): C5..C8 go to C203..C206 and
                    // C10..C13 go to C208..C211. C9 is not listed, which leaves C207 for the era
                    // value below.
                    int[] list = new int[]{5,6,7,8,10,11,12,13};
                    foreach (int i in list)
                    {
                        dr["C" + (200 + (i - 2))] = dr["C" + i];
                    }
                    for (int i = 0; i <= 1; i++)
                    {
                        // This loop reads C203 and C208, which were just copied from C5 and C10,
                        // so it must stay after the copy; i=0 fills C202 and i=1 fills C207.
                        dr["C" + (202 + 5 * i)] = Utility.GengoNo(dr["C" + (203 + 5 * i)].ToString());
                    }
                    for (int i = 0; i <= 7; i++)
                    {
                        // C301..C308 take the ConvertJudgement code of C401..C408, and later
                        // C312..C319 take the code of C412..C419. The three columns in between get
                        // the 有/無 code below.
                        dr["C" + (301 + i)] = ConvertJudgement(dr["C" + (401 + i)].ToString());
                    }
                    for (int i = 0; i <= 2; i++)
                    {
                        int intData=0;
                        switch(dr["C"+(409+i)].ToString())
                        {
                            case "有":
                                intData = 1;
                                break;
                            case "無":
                                intData = 2;
                                break;
                        }
                        // 有 gives 1, 無 gives 2 and any other text leaves 0, filling C309..C311
                        // from C409..C411.
                        dr["C" + (309 + i)] = intData;
                    }
                    for (int i = 0; i <= 7; i++)
                    {
                        dr["C" + (312 + i)] = ConvertJudgement(dr["C" + (412 + i)].ToString());
                    }
                    dr["C509"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C504"]) + HojinUtility.ConvDeci(dr["C505"]) + HojinUtility.ConvDeci(dr["C506"]) + HojinUtility.ConvDeci(dr["C507"]) + HojinUtility.ConvDeci(dr["C508"]));
                    dr["C512"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C510"]) + HojinUtility.ConvDeci(dr["C511"]));

                    decimal v503 = HojinUtility.ConvDeci(dr["C503"]);
                    // The local v509 holds C503 when that is non-zero and C502 otherwise; for
                    // example, C503=0 and C502=800 give 800. C513 is that base plus the C509 total
                    // minus the C512 total.
                    decimal v509 = v503 != 0 ? v503 : HojinUtility.ConvDeci(dr["C502"]);

                    dr["C513"] = HojinUtility.ConvertHoweverIfZeroBlank(v509 + HojinUtility.ConvDeci(dr["C509"]) - HojinUtility.ConvDeci(dr["C512"]));
                    // C515 is not part of this sum.
                    dr["C519"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C514"]) + HojinUtility.ConvDeci(dr["C516"]) + HojinUtility.ConvDeci(dr["C517"]) + HojinUtility.ConvDeci(dr["C518"]));

                    if (Utility.DataFieldInputCheck(dr, "C520"))
                    {
                        decimal v513 = HojinUtility.ConvDeci(dr["C513"]);
                        // A C513 of zero yields 0, which avoids dividing by zero. Otherwise, for
                        // example, C519=250 and C513=1000 give 25 before Utility.RoundDown with
                        // -3.
                        dr["C520"] = HojinUtility.ConvertHoweverIfZeroBlank(v513==0?0:Utility.RoundDown(HojinUtility.ConvDeci(dr["C519"]) / v513 * 100.0m, -3));
                    }
                    for (int i = 0; i <= 1; i++)
                    {
                        dr["C" + (4 + 5 * i)] = Utility.GengoNo(dr["C" + (5 + 5 * i)].ToString());
                    }
                    int hantei=0;
                    switch (dr["C16"].ToString())
                    {
                        case "特定外国関係会社":
                            hantei = 1;                            
                            break;
                        case "対象外国関係会社":
                            hantei = 2;          
                            break;
                        case "外国金融子会社等以外の部分対象外国関係会社":
                            hantei = 3;
                            break;
                        case "外国金融子会社等":
                            hantei = 4;
                            break;
                        default:
                            hantei = 0;
                            break;
                    
                    }
                    // Any C16 text outside the four listed cases gives code 0.
                    dr["C15"] = hantei;

                    int hantei2=0;
                    switch (dr["C31"].ToString())
                    {
                        case "該当":
                            hantei2 = 1;
                            break;
                        case "非該当":
                            hantei2 = 2;
                            break;
                        default:
                            hantei2 = 0;
                            break;
                    }
                    dr["C30"] = hantei2;
                    if (Utility.DataFieldInputCheck(dr, "C29"))
                    {
                        string setData;
                        // C29 is filled only when C1 is non-empty and is otherwise set to an empty
                        // string. The value is C521 when that is non-zero, otherwise the C520
                        // computed above.
                        if (dr["C1"].ToString() != "")
                        {
                            decimal v521 = HojinUtility.ConvDeci(dr["C521"]);
                            decimal v110 = v521 != 0 ? v521 : HojinUtility.ConvDeci(dr["C520"]);
                            setData = HojinUtility.ConvertHoweverIfZeroBlank(Utility.RoundDown(v110, -3));//千未満切捨て
                        }
                        else
                        {
                            setData = "";
                        }                        
                        dr["C29"] = setData;
                    }
                    dr.EndEdit();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Maps 該当 to 1, 非該当 to 2 and 未判定 to 3; any other text, including an empty one, gives 0.
        /// </summary>
        private int ConvertJudgement(string value)
        {
            switch (value)
            {
                case "該当":
                    return 1;
                case "非該当":
                    return 2;
                case "未判定":
                    return 3;
                default:
                    return 0;
            }
        }







        #endregion

    }

}
