/*
 * Recomputes form H16070's single total from table H160701 and flags whether it changed. Each row
 * gets C4 from Utility.GengoNo(C10) and C9 = C7 − C8, and C9 is summed into the cleared total.
 * Flag01 is true only when the new total differs from the saved one.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateH16070 : ICalculate
    {

        public string FormName
        {
            get
            {
                return "H16070";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //データフラグの初期値を控える
                // The total from before this call is saved before it is cleared and summed again.
                decimal temp_flag = D["H16070_T_1_1_1"].C;

                ClearFields(D);

                //現在の合計金額はなんぼか
                for (int i = 0; i < D.T.Tables["H160701"].Rows.Count; i++)
                {
                    // Rows are visited by index in storage order. Example: C9 values of 300 and
                    // 200 give 500, so a saved total of 500 leaves the flag false.
                    DataRow row_1 = D.T.Tables["H160701"].Rows[i];

                    row_1.BeginEdit();

                    row_1["C4"] = Utility.GengoNo(row_1["C10"].ToString());

                    row_1["C9"] = (decimal)row_1["C7"] - (decimal)row_1["C8"];

                    D["H16070_T_1_1_1"].C += (decimal)row_1["C9"];

                    row_1.EndEdit();
                }

                //初期値と現在の値とを比較して、違ったら、データ変更フラグをSetする。
                D["H16070_T_Flag01"].B = temp_flag != D["H16070_T_1_1_1"].C;


            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void ClearFields(DataManager D_)
        {
            //合計欄初期化
            D_["H16070_T_1_1_1"].C = 0;
        }


    }

}
