/*
 * Fills the five C20420 header totals. When CKYOTU_T_12_1_2 is 0 and CKKISO_T_1_1_7 is "該当", it
 * copies CGKISO_T_1_1_1 and sums columns of C204201, the table CalculateC20420Transcription fills
 * under the same condition. In every other case all five fields are set to 0.
 */
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 付表3-3（課税標準の特例の適用による課税標準額等の修正）計算クラス。つまり、C20420 対応。
    /// </summary>
    internal class CalculateC20420 : ICalculate
    {
        #region Properties
        public string FormName { get { return "C20420"; } }
        #endregion

        #region Private Methods
        #endregion

        #region ICalculate ƒƒ“ƒo
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                //課税標準の特例の適用を受けず課税標準額等が 該当の場合？
                if ((D["CKYOTU_T_12_1_2"].I == 0) && (D["CKKISO_T_1_1_7"].S == "該当"))
                {
                    decimal KIDEN_T_1_1_1 = D["CGKISO_T_1_1_1"].C;
                    decimal sumTable_C2 = 0;
                    decimal sumTable_C3 = 0;
                    decimal sumTable_C5 = 0;
                    decimal sumTable_C6 = 0;
                    // Column C4 is not summed, and the sums of C5 and C6 go to fields 4 and 5.
                    // Each cell is unboxed as decimal, so a DBNull cell throws. An empty table
                    // gives totals of 0.
                    foreach (DataRow rowT1 in D.T.Tables["C204201"].Rows)
                    {
                        sumTable_C2 += (decimal)rowT1["C2"];
                        sumTable_C3 += (decimal)rowT1["C3"];
                        sumTable_C5 += (decimal)rowT1["C5"];
                        sumTable_C6 += (decimal)rowT1["C6"];
                    }

                    D["C20420_T_1_1_1"].C = KIDEN_T_1_1_1;
                    D["C20420_T_1_1_2"].C = sumTable_C2;
                    D["C20420_T_1_1_3"].C = sumTable_C3;
                    D["C20420_T_1_1_4"].C = sumTable_C5;
                    D["C20420_T_1_1_5"].C = sumTable_C6;
                }
                else
                {
                    D["C20420_T_1_1_1"].C = 0;
                    D["C20420_T_1_1_2"].C = 0;
                    D["C20420_T_1_1_3"].C = 0;
                    D["C20420_T_1_1_4"].C = 0;
                    D["C20420_T_1_1_5"].C = 0;
                }
            }
            catch (System.Exception exce_)
            {
                throw exce_;
            }
        }
        #endregion
    }
}
