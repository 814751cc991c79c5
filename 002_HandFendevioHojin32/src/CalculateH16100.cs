/*
 * Derives the H16100 form fields straight from DataManager fields, for five numbered rows and a
 * summary row 6, with no table loop. Dates for rows 1 to 5 are filled first. Then column 10 of
 * each row is computed and column 11 is copied from it, and columns 12, 13, 15 and 16 are built
 * from these in turn, with column 14 read as input. Row 1's column 10 uses a formula chosen by
 * X_SHINKOKUKBNkubunCD. Finally H16100_T_2_2_5 is derived from other form totals and carried into
 * row 6, whose columns repeat the same chain.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    ///  1-1/1-2 取得・喪失関係　の説明です。
    /// </summary>
    public class CalculateH16100 : ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            get
            {
                return "H16100";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {

                // i runs 0 to 4, so the format strings address rows 1 to 5, H16100_T_1_1_* through
                // H16100_T_1_5_*.
                for (int i = 0; i <= 4; i++)  //解説ではNo.5まである
                {
                    //西暦→和暦変換 
                    D[string.Format("H16100_T_1_{0}_2", 1 + i)].C = Utility.GengoNo(D[string.Format("H16100_T_1_{0}_17", 1 + i)].S);   //被保険者等の生年月日 

                    //西暦→和暦変換 
                    D[string.Format("H16100_T_1_{0}_6", 1 + i)].C = Utility.GengoNo(D[string.Format("H16100_T_1_{0}_18", 1 + i)].S);   //喪失年月日 
                }


                //1:厚生年金保険 
                D["H16100_T_1_2_10"].C = Utility.RoundDown((D["H16100_T_1_2_1"].C * D["K01000_T_3_1_1"].C) / 60, 0);    //標準報酬月額 
                // Rows 2 to 5 share one formula. Example: H16100_T_1_2_1 = 600 and K01000_T_3_1_1
                // = 5 give 3000 / 60 = 50 before Utility.RoundDown.
                D["H16100_T_1_3_10"].C = Utility.RoundDown((D["H16100_T_1_3_1"].C * D["K01000_T_3_1_1"].C) / 60, 0);    //標準報酬月額 
                D["H16100_T_1_4_10"].C = Utility.RoundDown((D["H16100_T_1_4_1"].C * D["K01000_T_3_1_1"].C) / 60, 0);    //標準報酬月額 
                D["H16100_T_1_5_10"].C = Utility.RoundDown((D["H16100_T_1_5_1"].C * D["K01000_T_3_1_1"].C) / 60, 0);    //標準報酬月額 


                //2:介護保険
                if (D["X_SHINKOKUKBNkubunCD"].I != 2)
                {
                    //計算式を見直し
                    decimal d_stdMnth = Utility.RoundDown((D["H16100_T_1_1_1"].C * 12) / 60 / 2, 0);
                    // When the code is not 2, K01000_T_3_1_1 is not used and the factor 12 is
                    // fixed. Example: H16100_T_1_1_1 = 600 gives 600 × 12 / 60 = 120, so d_stdMnth
                    // = 60 and d_stdMnth2 = 480.
                    decimal d_stdMnth2 = Utility.RoundDown((D["H16100_T_1_1_1"].C * 12) / 60, 0) * 4;

                    // Continuing the example, column 10 becomes 600 − 60 − 480 = 60.
                    D["H16100_T_1_1_10"].C = D["H16100_T_1_1_1"].C - d_stdMnth - d_stdMnth2;    //標準報酬月額 
                }
                else
                {
                    // Code 2 instead halves the formula used for rows 2 to 5: 600 with
                    // K01000_T_3_1_1 = 5 gives 3000 / 60 / 2 = 25.
                    D["H16100_T_1_1_10"].C = Utility.RoundDown((D["H16100_T_1_1_1"].C * D["K01000_T_3_1_1"].C) / 60 / 2, 0);    //標準報酬月額 
                }

                // Column 11 copies column 10 in every row, so columns 12 and 13 below are
                // differences between equal values.
                D["H16100_T_1_1_11"].C = D["H16100_T_1_1_10"].C;    //厚生年金支給停止無しとする・標準報酬月額 

                D["H16100_T_1_2_11"].C = D["H16100_T_1_2_10"].C;    //厚生年金支給停止無しとする・標準報酬月額 
                D["H16100_T_1_3_11"].C = D["H16100_T_1_3_10"].C;    //厚生年金支給停止無しとする・標準報酬月額 
                D["H16100_T_1_4_11"].C = D["H16100_T_1_4_10"].C;    //厚生年金支給停止無しとする・標準報酬月額 
                D["H16100_T_1_5_11"].C = D["H16100_T_1_5_10"].C;    //厚生年金支給停止無しとする・標準報酬月額 

                //健康保険（支給停止額） 
                D["H16100_T_1_1_12"].C = Utility.NegativeToZero(D["H16100_T_1_1_10"].C - D["H16100_T_1_1_11"].C);

                D["H16100_T_1_2_12"].C = Utility.NegativeToZero(D["H16100_T_1_2_10"].C - D["H16100_T_1_2_11"].C);
                D["H16100_T_1_3_12"].C = Utility.NegativeToZero(D["H16100_T_1_3_10"].C - D["H16100_T_1_3_11"].C);
                D["H16100_T_1_4_12"].C = Utility.NegativeToZero(D["H16100_T_1_4_10"].C - D["H16100_T_1_4_11"].C);
                D["H16100_T_1_5_12"].C = Utility.NegativeToZero(D["H16100_T_1_5_10"].C - D["H16100_T_1_5_11"].C);

                //厚生年金（差額）
                D["H16100_T_1_1_13"].C = Utility.NegativeToZero(D["H16100_T_1_1_11"].C - D["H16100_T_1_1_10"].C);

                D["H16100_T_1_2_13"].C = Utility.NegativeToZero(D["H16100_T_1_2_11"].C - D["H16100_T_1_2_10"].C);
                D["H16100_T_1_3_13"].C = Utility.NegativeToZero(D["H16100_T_1_3_11"].C - D["H16100_T_1_3_10"].C);
                D["H16100_T_1_4_13"].C = Utility.NegativeToZero(D["H16100_T_1_4_11"].C - D["H16100_T_1_4_10"].C);
                D["H16100_T_1_5_13"].C = Utility.NegativeToZero(D["H16100_T_1_5_11"].C - D["H16100_T_1_5_10"].C);


                //差し引き額
                D["H16100_T_1_1_15"].C = Math.Min(D["H16100_T_1_1_12"].C, D["H16100_T_1_1_14"].C);

                // Column 15 is the smaller of column 12 and the input column 14, row by row, as in
                // row 1 above.
                D["H16100_T_1_2_15"].C = Math.Min(D["H16100_T_1_2_12"].C, D["H16100_T_1_2_14"].C);
                D["H16100_T_1_3_15"].C = Math.Min(D["H16100_T_1_3_12"].C, D["H16100_T_1_3_14"].C);
                D["H16100_T_1_4_15"].C = Math.Min(D["H16100_T_1_4_12"].C, D["H16100_T_1_4_14"].C);
                D["H16100_T_1_5_15"].C = Math.Min(D["H16100_T_1_5_12"].C, D["H16100_T_1_5_14"].C);


                //日割り額
                D["H16100_T_1_1_16"].C = D["H16100_T_1_1_13"].C + D["H16100_T_1_1_14"].C - D["H16100_T_1_1_15"].C;

                // Column 16 = 13 + 14 − 15. Example: columns 12 and 13 at 0 with column 14 = 40
                // give column 15 = 0 and column 16 = 40.
                D["H16100_T_1_2_16"].C = D["H16100_T_1_2_13"].C + D["H16100_T_1_2_14"].C - D["H16100_T_1_2_15"].C;
                D["H16100_T_1_3_16"].C = D["H16100_T_1_3_13"].C + D["H16100_T_1_3_14"].C - D["H16100_T_1_3_15"].C;
                D["H16100_T_1_4_16"].C = D["H16100_T_1_4_13"].C + D["H16100_T_1_4_14"].C - D["H16100_T_1_4_15"].C;
                D["H16100_T_1_5_16"].C = D["H16100_T_1_5_13"].C + D["H16100_T_1_5_14"].C - D["H16100_T_1_5_15"].C;


                //前月からの累積との差し引き部分以外の額（Ａ） 
                D["H16100_T_2_2_5"].C = D["H16100_T_2_1_4"].C - D["H16100_T_2_2_2"].C - D["H16100_T_2_2_3"].C - D["H16100_T_2_2_6"].C - D["H16100_T_2_2_4"].C;


                //上記①②③④について減少した場合(標準報酬月額の差額でのみ減少した場合も含む）は下２行に計算結果を記入する。 
                D["H16100_T_1_6_1"].C = D["H16100_T_2_2_5"].C;    //標準報酬月額 


                // Row 6 starts from H16100_T_2_2_5, so that total must be computed first. Column 2
                // halves the formula used for rows 2 to 5; for example, 120 with K01000_T_3_1_1 =
                // 5 gives 600 / 60 / 2 = 5.
                D["H16100_T_1_6_2"].C = Utility.RoundDown((D["H16100_T_1_6_1"].C * D["K01000_T_3_1_1"].C) / 60 / 2, 0);    //標準報酬月額 
                // Column 3 copies column 2, so columns 4 and 5 are again differences between equal
                // values, and column 6 copies column 5.
                D["H16100_T_1_6_3"].C = D["H16100_T_1_6_2"].C;    //厚生年金支給停止無しとする標準報酬月額 
                D["H16100_T_1_6_4"].C = Utility.NegativeToZero(D["H16100_T_1_6_2"].C - D["H16100_T_1_6_3"].C);    //健康保険（支給停止額） 
                D["H16100_T_1_6_5"].C = Utility.NegativeToZero(D["H16100_T_1_6_3"].C - D["H16100_T_1_6_2"].C);    //厚生年金（差額） 
                D["H16100_T_1_6_6"].C = D["H16100_T_1_6_5"].C;    //差し引き後の額 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		#endregion
    }
}
