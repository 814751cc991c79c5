/*
 * Builds the CSYKEI form by summing the rows of two DataSet tables into its fields, then combining
 * those sums by the filing kind in X_SHINKOKUKBNkubunCD. Calculate first zeroes every section
 * through ClearFields, because the loops add with += and would otherwise stack onto earlier
 * totals. Rows of C060001 feed sections T_1 and T_2, and rows of C200001 feed T_3. Several signed
 * columns are split into one field for positive amounts and one for negative amounts. Section T_4
 * is then derived by one of three formulas for kinds 1, 2 and 3; for any other kind it stays at
 * the zeros set by ClearFields.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 清算所得金額及び最後事業年度の所得金額又は欠損等の金額の計算書
    /// </summary>
    public class CalculateCSYKEI : ICalculate
    {
        /// <summary>
        /// The form key matches the CSYKEI_ prefix of every field this class writes.
        /// </summary>
        public string FormName
        {
            get { return "CSYKEI"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // This must come first: each loop adds with +=, so without zeroing, a second call
                // on the same data would double every total.
                ClearFields(D);

                // Example: two rows with C34 of 1000 and -400 leave T_1_1_1 at 600.
                foreach (System.Data.DataRow drC060001 in D.T.Tables["C060001"].Rows)//当期利益又は当期欠損額の計算
                {
                    D["CSYKEI_T_1_1_1"].C += (decimal)drC060001["C34"];           //税引前当期利益又は当期欠損の額
                    // Signed columns are split by sign. A row with C37 of 300 adds to T_1_1_2
                    // only, a row with -300 adds -300 to T_1_1_3 only, and 0 adds to neither, so
                    // each negative field holds a total of zero or less.
                    D["CSYKEI_T_1_1_2"].C += (decimal)drC060001["C37"] > 0 ? (decimal)drC060001["C37"] : 0;        //益金算入(+)
                    D["CSYKEI_T_1_1_3"].C += (decimal)drC060001["C37"] < 0 ? (decimal)drC060001["C37"] : 0;        //益金不算入(-)
                    D["CSYKEI_T_1_1_4"].C += (decimal)drC060001["C41"];           //税引前欠損の額
                    D["CSYKEI_T_1_1_5"].C += (decimal)drC060001["C42"] > 0 ? (decimal)drC060001["C42"] : 0;        //損金不算入額(+)
                    D["CSYKEI_T_1_1_6"].C += (decimal)drC060001["C42"] < 0 ? (decimal)drC060001["C42"] : 0;        //損金算入額(-)
                    D["CSYKEI_T_1_1_9"].C += (decimal)drC060001["C127"];          //欠損金額又は災害損失金の控除前所得金額
                    D["CSYKEI_T_1_1_10"].C += (decimal)drC060001["C128"] > 0 ? (decimal)drC060001["C128"] : 0;        //益金算入額(+)
                    D["CSYKEI_T_1_1_11"].C += (decimal)drC060001["C128"] < 0 ? (decimal)drC060001["C128"] : 0;        //損金算入額(-)
                    D["CSYKEI_T_1_1_12"].C += (decimal)drC060001["C130"];         //欠損金額又は災害損失金
                    D["CSYKEI_T_1_1_13"].C += (decimal)drC060001["C131"] > 0 ? (decimal)drC060001["C131"] : 0;      //益金不算入額(+)
                    D["CSYKEI_T_1_1_14"].C += (decimal)drC060001["C131"] < 0 ? (decimal)drC060001["C131"] : 0;      //損金不算入額(-)
                    D["CSYKEI_T_1_1_16"].C += (decimal)drC060001["C147"];         //所得金額又は欠損金額

                    //所得金額又は欠損等の金額の計算
                    D["CSYKEI_T_2_1_1"].C += (decimal)drC060001["C108"];          //税引前当期利益又は当期欠損の額
                    D["CSYKEI_T_2_1_8"].C += (decimal)drC060001["C165"];          //控除前所得金額
                    D["CSYKEI_T_2_1_2"].C += (decimal)drC060001["C113"] > 0 ? (decimal)drC060001["C113"] : 0;       //益金算入額(+)
                    D["CSYKEI_T_2_1_3"].C += (decimal)drC060001["C113"] < 0 ? (decimal)drC060001["C113"] : 0;       //損金算入額(-)
                    D["CSYKEI_T_2_1_9"].C += (decimal)drC060001["C167"] > 0 ? (decimal)drC060001["C167"] : 0;        //損金算入欠損金(+)
                    D["CSYKEI_T_2_1_10"].C += (decimal)drC060001["C167"] < 0 ? (decimal)drC060001["C167"] : 0;        //損金不算入欠損金(-)
                    D["CSYKEI_T_2_1_4"].C += (decimal)drC060001["C142"];          //欠損金額又は災害損失金の当期控除額
                    D["CSYKEI_T_2_1_5"].C += (decimal)drC060001["C143"] > 0 ? (decimal)drC060001["C143"] : 0;       //益金算入額(+)
                    D["CSYKEI_T_2_1_6"].C += (decimal)drC060001["C143"] < 0 ? (decimal)drC060001["C143"] : 0;       //損金不算入額(-)
                    D["CSYKEI_T_2_1_7"].C += (decimal)drC060001["C149"];          //所得金額又は欠損金額
                }

                // C200001 rows fill section T_3 the same way: plain columns are added whole, and
                // C37, C42, C105 and C108 are split by sign.
                foreach (System.Data.DataRow drC270001 in D.T.Tables["C200001"].Rows)//清算所得金額の計算
                {
                    D["CSYKEI_T_3_1_1"].C += (decimal)drC270001["C35"];			    //税引前当期利益又は当期欠損の額
                    D["CSYKEI_T_3_1_2"].C += (decimal)drC270001["C37"] > 0 ? (decimal)drC270001["C37"] : 0;         //益金算入(+)
                    D["CSYKEI_T_3_1_3"].C += (decimal)drC270001["C37"] < 0 ? (decimal)drC270001["C37"] : 0;         //益金不算入(-)
                    D["CSYKEI_T_3_1_4"].C += (decimal)drC270001["C41"];			    //税引前欠損の額
                    D["CSYKEI_T_3_1_5"].C += (decimal)drC270001["C42"] > 0 ? (decimal)drC270001["C42"] : 0;         //損金不算入額(+)
                    D["CSYKEI_T_3_1_6"].C += (decimal)drC270001["C42"] < 0 ? (decimal)drC270001["C42"] : 0;         //損金算入額(-)
                    D["CSYKEI_T_3_1_7"].C += (decimal)drC270001["C104"];          //期首現在資本金等の額＋利益積立金額
                    D["CSYKEI_T_3_1_8"].C += (decimal)drC270001["C105"] > 0 ? (decimal)drC270001["C105"] : 0;       //増加(+)
                    D["CSYKEI_T_3_1_9"].C += (decimal)drC270001["C105"] < 0 ? (decimal)drC270001["C105"] : 0;       //減少(-)
                    D["CSYKEI_T_3_1_10"].C += (decimal)drC270001["C107"];			//期首時の期末現在資本金等の額
                    D["CSYKEI_T_3_1_11"].C += (decimal)drC270001["C108"] > 0 ? (decimal)drC270001["C108"] : 0;		//増加(+)
                    D["CSYKEI_T_3_1_12"].C += (decimal)drC270001["C108"] < 0 ? (decimal)drC270001["C108"] : 0;		//減少(-)
                    D["CSYKEI_T_3_1_13"].C += (decimal)drC270001["C111"];			//通算対象還付金額
                }

                // Kind 1 adds pairs of fields and keeps the negative and positive parts in
                // separate T_4 fields; for example, T_1_1_3 of -50 and T_1_1_6 of -20 give T_4_1_2
                // = -70. Kind 2 nets whole sections. Kind 3 draws on more fields: T_4_1_2 adds
                // T_1_1_16 while T_4_1_3 subtracts it, and T_4_1_9 also subtracts H05020_T_4_3_5
                // from another form.
                if (D["X_SHINKOKUKBNkubunCD"].I == 1)//注）繰戻しです
                {

                    //"欠損金額又は災害損失金の控除前所得金額", "CSYKEI_T_4_1_1",
                    D["CSYKEI_T_4_1_1"].C =
                          D["CSYKEI_T_1_1_1"].C//税引前当期利益又は当期欠損の額
                        + D["CSYKEI_T_1_1_4"].C;//税引前欠損の額

                    //"当期控除不足額又は翌期控除不足額", "CSYKEI_T_4_1_2",
                    D["CSYKEI_T_4_1_2"].C =
                          D["CSYKEI_T_1_1_3"].C//益金不算入(-)
                        + D["CSYKEI_T_1_1_6"].C;//損金算入額(-)

                    //"繰戻し適用欠損金額又は繰戻し還付金額計算の基礎となる欠損金額",
                    D["CSYKEI_T_4_1_3"].C =
                          D["CSYKEI_T_1_1_2"].C//益金算入(+)
                        + D["CSYKEI_T_1_1_5"].C;//損金不算入額(+)


                    //"清算所得金額" | 
                    D["CSYKEI_T_4_1_4"].C =
                        D["CSYKEI_T_3_1_1"].C//税引前当期利益又は当期欠損の額
                        + D["CSYKEI_T_3_1_4"].C;//税引前欠損の額

                    //"当期控除不足額又は翌期控除不足額", "CSYKEI_T_4_1_5",
                    D["CSYKEI_T_4_1_5"].C =
                        D["CSYKEI_T_3_1_3"].C//益金不算入(-)
                        + D["CSYKEI_T_3_1_6"].C;//損金算入額(-)

                    //"通算適用欠損金額", "CSYKEI_T_4_1_6",
                    D["CSYKEI_T_4_1_6"].C =
                        D["CSYKEI_T_3_1_2"].C//益金算入(+)
                        + D["CSYKEI_T_3_1_5"].C//損金不算入額(+)
                    ;

                    //"所得金額又は欠損金額-中小2種", "CSYKEI_T_4_1_7",
                    D["CSYKEI_T_4_1_7"].C =
                        D["CSYKEI_T_2_1_1"].C//税引前当期利益又は当期欠損の額
                        + D["CSYKEI_T_2_1_8"].C;//控除前所得金額

                    //"控除不足額-中小2種", "CSYKEI_T_4_1_8",
                    D["CSYKEI_T_4_1_8"].C =
                        D["CSYKEI_T_2_1_3"].C//益金不算入(-)
                        + D["CSYKEI_T_2_1_10"].C;//損金不算入欠損金(-)

                    //"中小2種控除適用額", "CSYKEI_T_4_1_9",
                    D["CSYKEI_T_4_1_9"].C =
                        D["CSYKEI_T_2_1_2"].C//益金算入額(+)
                        + D["CSYKEI_T_2_1_9"].C;//損金算入欠損金(+)

                }
                else if (D["X_SHINKOKUKBNkubunCD"].I == 2)//注）事業税をとなります
                {
                    //"欠損金額又は災害損失金の控除前所得金額", "CSYKEI_T_4_1_1",
                    D["CSYKEI_T_4_1_1"].C =
                        D["CSYKEI_T_1_1_1"].C//税引前当期利益又は当期欠損の額
                        + D["CSYKEI_T_1_1_2"].C//益金算入(+)
                        + D["CSYKEI_T_1_1_3"].C//益金不算入(-)
                        + D["CSYKEI_T_1_1_4"].C//税引前欠損の額
                        + D["CSYKEI_T_1_1_5"].C//損金不算入額(+)
                        + D["CSYKEI_T_1_1_6"].C// 損金算入額(-)
                    ;

                    // For kind 2, T_4_1_1 above nets the six T_1 columns; for example, T_1_1_1 of
                    // 1000, T_1_1_2 of 200 and T_1_1_3 of -50 give 1150. The split fields are
                    // therefore set to 0, the same value ClearFields left.
                    D["CSYKEI_T_4_1_2"].C = 0;//"当期控除不足額又は翌期控除不足額", "CSYKEI_T_4_1_2",
                    D["CSYKEI_T_4_1_3"].C = 0;//"繰戻し適用欠損金額又は繰戻し還付金額計算の基礎となる欠損金額",

                    //"清算所得金額" | 
                    D["CSYKEI_T_4_1_4"].C =
                        D["CSYKEI_T_3_1_1"].C//税引前当期利益又は当期欠損の額
                        + D["CSYKEI_T_3_1_2"].C//益金算入(+)
                        + D["CSYKEI_T_3_1_3"].C//益金不算入(-)
                        + D["CSYKEI_T_3_1_4"].C//税引前欠損の額
                        + D["CSYKEI_T_3_1_5"].C//損金不算入額(+)
                        + D["CSYKEI_T_3_1_6"].C//損金算入額(-)
                        ;
                    // T_4_1_4 above nets the six T_3 columns the same way, so T_4_1_5 and T_4_1_6
                    // stay 0.
                    D["CSYKEI_T_4_1_5"].C = 0;
                    D["CSYKEI_T_4_1_6"].C = 0;

                    //"所得金額又は欠損金額-中小2種", "CSYKEI_T_4_1_7",
                    D["CSYKEI_T_4_1_7"].C =
                        D["CSYKEI_T_2_1_1"].C//税引前当期利益又は当期欠損の額
                        + D["CSYKEI_T_2_1_2"].C//益金算入額(+)
                        + D["CSYKEI_T_2_1_3"].C//損金算入額(-)
                        + D["CSYKEI_T_2_1_8"].C//控除前所得金額
                        + D["CSYKEI_T_2_1_9"].C//損金算入欠損金(+)
                        + D["CSYKEI_T_2_1_10"].C//損金不算入欠損金(-)
                        ;

                    // T_4_1_7 above nets six T_2 columns, so T_4_1_8 and T_4_1_9 stay 0.
                    D["CSYKEI_T_4_1_8"].C = 0;
                    D["CSYKEI_T_4_1_9"].C = 0;
                }
                else if (D["X_SHINKOKUKBNkubunCD"].I == 3)//注）税額控除になります
                {
                    //"欠損金額又は災害損失金の控除前所得金額", "CSYKEI_T_4_1_1",
                    D["CSYKEI_T_4_1_1"].C =
                        D["CSYKEI_T_1_1_9"].C//欠損金額又は災害損失金の控除前所得金額
                        + D["CSYKEI_T_1_1_12"].C//欠損金額又は災害損失金
                    ;

                    //"当期控除不足額又は翌期控除不足額", "CSYKEI_T_4_1_2",
                    D["CSYKEI_T_4_1_2"].C =
                        D["CSYKEI_T_1_1_3"].C//益金不算入(-)
                        + D["CSYKEI_T_1_1_6"].C//損金算入額(-)
                        + D["CSYKEI_T_1_1_11"].C//損金算入額(-)
                        + D["CSYKEI_T_1_1_14"].C//損金不算入額(-)
                        + D["CSYKEI_T_1_1_16"].C//所得金額又は欠損金額
                    ;

                    //"繰戻し適用欠損金額又は繰戻し還付金額計算の基礎となる欠損金額",
                    D["CSYKEI_T_4_1_3"].C =
                          D["CSYKEI_T_1_1_2"].C//益金算入(+)
                        + D["CSYKEI_T_1_1_5"].C//損金不算入額(+)
                        + D["CSYKEI_T_1_1_10"].C//益金算入額(+)
                        + D["CSYKEI_T_1_1_13"].C//益金不算入額(+)
                        - D["CSYKEI_T_1_1_16"].C//所得金額又は欠損金額
                        ;

                    //通算対象法人の控除前所得金額
                    D["CSYKEI_T_4_1_4"].C =
                        D["CSYKEI_T_3_1_7"].C//期首現在資本金等の額＋利益積立金額
                        + D["CSYKEI_T_3_1_10"].C//期首時の期末現在資本金等の額
                        ;
                    //"通算対象控除不足額又は通算対象控除未済欠損金額", 
                    D["CSYKEI_T_4_1_5"].C =
                        D["CSYKEI_T_3_1_3"].C//益金不算入(-)
                        + D["CSYKEI_T_3_1_6"].C//損金算入額(-)
                        + D["CSYKEI_T_3_1_9"].C//減少(-)
                        + D["CSYKEI_T_3_1_12"].C//減少(-)
                        + D["CSYKEI_T_3_1_13"].C//通算対象還付金額
                        ;

                    //"通算対象所得金額又は通算対象欠損金額", "CSYKEI_T_4_1_6",
                    D["CSYKEI_T_4_1_6"].C =
                        D["CSYKEI_T_3_1_2"].C//益金算入(+)
                        + D["CSYKEI_T_3_1_5"].C//損金不算入額(+)
                        + D["CSYKEI_T_3_1_8"].C//増加(+)
                        + D["CSYKEI_T_3_1_11"].C//増加(+)
                        - D["CSYKEI_T_3_1_13"].C//通算対象還付金額
                        ;

                    //地方税法の規定による所得金額又は欠損金額-租税条約
                    D["CSYKEI_T_4_1_7"].C =
                        D["CSYKEI_T_2_1_4"].C//欠損金額又は災害損失金の当期控除額
                        ;

                    //控除不足額
                    D["CSYKEI_T_4_1_8"].C =
                        D["CSYKEI_T_2_1_6"].C
                        + D["CSYKEI_T_2_1_7"].C
                        ;

                    //"翌期以後繰越額など", "CSYKEI_T_4_1_9",
                    D["CSYKEI_T_4_1_9"].C =
                        D["CSYKEI_T_2_1_2"].C
                        + D["CSYKEI_T_2_1_3"].C
                        + D["CSYKEI_T_2_1_9"].C
                        + D["CSYKEI_T_2_1_10"].C//損金不算入欠損金(-)
                        + D["CSYKEI_T_2_1_4"].C//欠損金額又は災害損失金の当期控除額
                        + D["CSYKEI_T_2_1_5"].C
                        - D["H05020_T_4_3_5"].C
                        - D["CSYKEI_T_2_1_7"].C
                        ;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Zeroes T_1_1_1 to T_1_1_17, T_2_1_1 to T_2_1_10, T_3_1_1 to T_3_1_13 and T_4_1_1 to
        /// T_4_1_9. Each loop bound is the last field number minus 1, so a field added to a section
        /// needs that bound raised.
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            for (int columnNo = 0; columnNo <= 16; columnNo++)
            {
                // columnNo 0 builds "CSYKEI_T_1_1_1", and 16 builds "CSYKEI_T_1_1_17".
                D_["CSYKEI_T_1_1_" + Convert.ToString(1 + columnNo)].C = 0;
            }

            for (int columnNo = 0; columnNo <= 9; columnNo++)
            {
                D_["CSYKEI_T_2_1_" + Convert.ToString(1 + columnNo)].C = 0;
            }

            for (int columnNo = 0; columnNo <= 12; columnNo++)
            {
                D_["CSYKEI_T_3_1_" + Convert.ToString(1 + columnNo)].C = 0;
            }

            for (int columnNo = 0; columnNo <= 8; columnNo++)
            {
                D_["CSYKEI_T_4_1_" + Convert.ToString(1 + columnNo)].C = 0;
            }


        }
    }
}
