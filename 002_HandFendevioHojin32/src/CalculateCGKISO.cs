/*
 * Computes the summary fields CGKISO_T_1_1_1 to CGKISO_T_1_1_9 from fields other forms keep on the
 * DataManager and from column sums of C060001 and C200001. Field 2 reads field 1, and field 7
 * reads fields 5 and 6, so those assignments must stay ahead of the ones that use them.
 * CGKISO_T_1_1_1 is read in turn by CalculateC20420.
 */
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 【第２号様式】を入力するクラス.
    /// 「様式１」にも影響あり
    /// </summary>
    internal class CalculateCGKISO : ICalculate
    {
        #region Properties
        public string FormName { get { return "CGKISO"; } }
        #endregion

        #region ICalculate ƒƒ“ƒo
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                //課税標準額等
                //Sample
                // (CGKISO_T_1_1_1!K24) =(C07210_T_1_1_1!AK58)
                D["CGKISO_T_1_1_1"].C = D["C07210_T_1_1_1"].C;
                // (CGKISO_T_1_1_2!O25) =ROUNDDOWN((CGKISO_T_1_1_1!K25)/(CKISO_T_1_1_1!K25),(CKISO_T_2_1_1!S26)*(-1))
                D["CGKISO_T_1_1_2"].C =
                    D["CKKISO_T_1_1_1"].C == 0 ? 0 :
                    Utility.RoundDown(D["CGKISO_T_1_1_1"].C / D["CKKISO_T_1_1_1"].C, D["CKKISO_T_2_1_1"].I * -1);
                // (CGKISO_T_1_1_5!AI33) =IF(CKISO_T_1_1_8!L28="東京都なし",(C07100_T_1_2_2!AU57),(C07101_T_1_2_1!S63))
                D["CGKISO_T_1_1_5"].C =
                    D["CKKISO_T_1_1_9"].S == "東京都なし" ? D["C07100_T_1_2_2"].C : D["C07101_T_1_2_1"].C;
                // (CGKISO_T_1_1_3!P37) =IF(CKYOTU_T_12_1_1!S26=1,CKKISO_T_1_1_1!K25,Sum(C06000!D16:N57))
                // (CGKISO_T_1_1_4!P38) =IF(CKYOTU_T_12_1_2!S12=1,CKKISO_T_1_1_1!K25,Sum(C20000!T15:W156)+Sum(C06000!O16:AO57))
                // (CGKISO_T_1_1_6!P40) =Sum(C06000!AP16:AV57)
                // (CGKISO_T_1_1_7!P41) =MAX(CGKISO_T_1_1_5!K40-CGKISO_T_1_1_6!K40,0)
                // (CGKISO_T_1_1_8!P42) =IF(CKISO_T_1_1_8!L28="東京都なし",(C07200_T_1_1_9!S28+C07200_T_1_1_10!S28),(C07201_T_1_1_13!S19+C07201_T_1_1_15!S19))
                // (CGKISO_T_1_1_9!P43) =IF(CKISO_T_1_1_8!L28="東京都特別区のみ",(C07201_T_1_1_14!S19+C07201_T_1_1_16!S19),(C20400_T_1_1_10!K23+C20400_T_1_1_11!L23))
                decimal sumC06_C859toC891 = 0;
                decimal sumC06_C865toC871 = 0;
                decimal sumC06_C871toC879 = 0;
                decimal sumC06_C879toC891 = 0;
                decimal sumC06_C891toC892 = 0;
                decimal sumC20_C157toC166 = 0;
                // Each accumulator sums one column only, whatever its name says: C859, C865, C871,
                // C879 and C891. Cells are unboxed as decimal, so a DBNull throws. Example: two
                // rows with C859 10 and 20 and C871 5 and 0 give CGKISO_T_1_1_3 = 35 when
                // CKYOTU_T_12_1_1 is not 1.
                foreach (DataRow row in D.T.Tables["C060001"].Rows)
                {
                    sumC06_C859toC891 = sumC06_C859toC891 + (decimal)row["C859"];
                    sumC06_C865toC871 = sumC06_C865toC871 + (decimal)row["C865"];
                    sumC06_C871toC879 = sumC06_C871toC879 + (decimal)row["C871"];
                    sumC06_C879toC891 = sumC06_C879toC891 + (decimal)row["C879"];
                    sumC06_C891toC892 = sumC06_C891toC892 + (decimal)row["C891"];
                }
                sumC20_C157toC166 = 0;
                foreach (DataRow row in D.T.Tables["C200001"].Rows)
                {
                    // Only column C156 of C200001 is summed. The total is used for CGKISO_T_1_1_4
                    // when CKYOTU_T_12_1_2 is not 1.
                    sumC20_C157toC166 = sumC20_C157toC166 + (decimal)row["C156"];
                }

                // (CGKISO_T_1_1_3!P37)
                D["CGKISO_T_1_1_3"].C = (D["CKYOTU_T_12_1_1"].I == 1) ? D["CKKISO_T_1_1_1"].C : sumC06_C859toC891 + sumC06_C871toC879;
                // (CGKISO_T_1_1_4!P38)
                D["CGKISO_T_1_1_4"].C = (D["CKYOTU_T_12_1_2"].I == 1) ? D["CKKISO_T_1_1_1"].C : sumC20_C157toC166 + sumC06_C865toC871;
                // (CGKISO_T_1_1_6!P40)
                D["CGKISO_T_1_1_6"].C = sumC06_C879toC891 + sumC06_C891toC892;
                // (CGKISO_T_1_1_7!P41)
                D["CGKISO_T_1_1_7"].C = Utility.NegativeToZero(D["CGKISO_T_1_1_5"].C - D["CGKISO_T_1_1_6"].C);
                // (CGKISO_T_1_1_8!P42)
                D["CGKISO_T_1_1_8"].C = D["CKKISO_T_1_1_9"].S == "東京都なし" ? D["C07200_T_1_1_9"].C + D["C07200_T_1_1_10"].C : D["C07201_T_1_1_13"].C + D["C07201_T_1_1_15"].C;
                // (CGKISO_T_1_1_9!P43)
                D["CGKISO_T_1_1_9"].C = D["CKKISO_T_1_1_9"].S == "東京都特別区のみ" ? D["C07201_T_1_1_14"].C + D["C07201_T_1_1_16"].C : D["C20400_T_1_1_10"].C + D["C20400_T_1_1_11"].C;
            }
            catch (System.Exception exce_)
            {
                throw exce_;
            }
        }
        #endregion
    }
}
