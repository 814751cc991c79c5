/*
 * Fills the derived fields of form H07011 in the DataManager, whose entries are looked up by
 * string key. Text is read through S and numbers are written through C. First, each paired code
 * field is set by passing the neighbouring text field to Lambda.Utility.GengoNo, and three
 * selection texts are mapped to small numeric codes. Then rows are computed from other rows by
 * difference, minimum or sum, and each column total is stored in a "_99" field. A row must be
 * filled before its total or any later row reads it, so the order of the steps matters.
 */
using System;

namespace Hand.Fendevio.Hojin32
{
    class CalculateH07011 : Lambda.ICalculate
    {
        /// <summary>
        /// Returns the form id, which is also the prefix of every key that Calculate reads or
        /// writes.
        /// </summary>
        public String FormName
        {
            get { return "H07011"; }
        }

        /// <summary>
        /// Every field written here is overwritten or reset before use, so calling this again with
        /// unchanged inputs gives the same values.
        /// </summary>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //和暦元号への自動判別処理
                D["H07011_T_1_1_2"].C = Lambda.Utility.GengoNo(D["H07011_T_1_1_3"].S);

                // Each row takes five consecutive field numbers, and the code goes in the first
                // one and the text in the second: i = 0 pairs fields 1 and 2, and i = 19 pairs
                // fields 96 and 97.
                for (var i = 0; i <= 19; i++)
                {
                    var kk = "H07011_T_1_2_" + (1 + 5 * i); var kz = "H07011_T_1_2_" + (2 + 5 * i);
                    D[kk].C = Lambda.Utility.GengoNo(D[kz].S);
                }

                for (var i = 0; i <= 19; i++)
                {
                    var kk = "H07011_T_1_5_" + (1 + 5 * i); var kz = "H07011_T_1_5_" + (2 + 5 * i);
                    D[kk].C = Lambda.Utility.GengoNo(D[kz].S);
                }
                //和暦元号への自動判別処理
                D["H07011_T_2_1_4"].C = Lambda.Utility.GengoNo(D["H07011_T_2_1_5"].S);


                //和暦元号への自動判別処理
                D["H07011_T_2_1_9"].C = Lambda.Utility.GengoNo(D["H07011_T_2_1_10"].S);

                for (var i = 0; i <= 19; i++)
                {
                    var kl = "H07011_T_2_2_" + (1 + 5 * i); var kv = "H07011_T_2_2_" + (2 + 5 * i);
                    D[kl].C = Lambda.Utility.GengoNo(D[kv].S);
                }

                // This table has only ten rows, so the last pair is fields 46 and 47.
                for (var i = 0; i <= 9; i++)
                {
                    var kk = "H07011_T_3_1_" + (1 + 5 * i); var kz = "H07011_T_3_1_" + (2 + 5 * i);
                    D[kk].C = Lambda.Utility.GengoNo(D[kz].S);
                }

                //適格要件入力
                switch (D["H07011_T_1_1_1"].S)
                {
                    case "適格合併": D["H07011_T_1_1_8"].C = 1; break;
                    case "残余財産の確定": D["H07011_T_1_1_8"].C = 2; break;
                    default: D["H07011_T_1_1_8"].C = 0; break;
                }

                // Six listed texts map to codes 1 to 6, and anything else gives 0.
                switch (D["H07011_T_2_1_1"].S)
                {
                    case "合併(適格)": D["H07011_T_2_1_14"].C = 1; break;
                    case "合併(非適格)": D["H07011_T_2_1_14"].C = 2; break;
                    case "残余財産の確定": D["H07011_T_2_1_14"].C = 3; break;
                    case "適格分割": D["H07011_T_2_1_14"].C = 4; break;
                    case "適格現物出資": D["H07011_T_2_1_14"].C = 5; break;
                    case "適格現物分配": D["H07011_T_2_1_14"].C = 6; break;
                    default: D["H07011_T_2_1_14"].C = 0; break;
                }
                switch (D["H07011_T_2_1_2"].S)
                {
                    case "被合併法人等": D["H07011_T_2_1_15"].C = 1; break;
                    case "当該法人": D["H07011_T_2_1_15"].C = 2; break;
                    default: D["H07011_T_2_1_15"].C = 0; break;
                }

                //H07011単票に付け加えた計算(各表の集計処理)
                D["H07011_T_3_2_99"].C = 0;
                // The total is zeroed just above, because without that the += would pile onto
                // whatever value was left from an earlier run. It covers fields 1 to 5 only, so
                // fields 21 to 25, which are read later, are not counted.
                for (var i = 1; i <= 5; i++)
                {
                    var jj = "H07011_T_3_2_" + i;
                    D["H07011_T_3_2_99"].C += D[jj].C;
                }

                D["H07011_T_3_3_99"].C = 0;
                for (var i = 1; i <= 5; i++)
                {
                    var jj = "H07011_T_3_3_" + i;
                    D["H07011_T_3_3_99"].C += D[jj].C;
                }

                D["H07011_T_3_4_99"].C = 0;
                for (var i = 1; i <= 5; i++)
                {
                    var jj = "H07011_T_3_4_" + i;
                    D["H07011_T_3_4_99"].C += D[jj].C;
                }

                // Each row is column 3 minus column 4, so it can be negative. These rows must be
                // written before their total below and before the minimum step reads them.
                for (var i = 0; i <= 4; i++)
                {
                    var ki = "H07011_T_3_5_" + (1 + i);
                    var ji = "H07011_T_3_3_" + (1 + i);
                    var kz = "H07011_T_3_4_" + (1 + i);
                    D[ki].C = D[ji].C - D[kz].C;
                }

                D["H07011_T_3_5_99"].C = 0;
                for (var i = 1; i <= 5; i++)
                {
                    var jj = "H07011_T_3_5_" + i;
                    D["H07011_T_3_5_99"].C += D[jj].C;
                }

                for (var i = 0; i <= 4; i++)
                {
                    var ki = "H07011_T_3_6_" + (1 + i);
                    var ji = "H07011_T_3_2_" + (1 + i);
                    var kz = "H07011_T_3_2_" + (21 + i);
                    var jz = "H07011_T_3_5_" + (1 + i);
                    // Each result is the smaller of (field i minus field 20 + i) and the
                    // difference row. For example, 100 − 30 = 70 against 50 gives 50. If the
                    // subtraction is negative, the result is negative too.
                    D[ki].C = Math.Min(D[ji].C - D[kz].C, D[jz].C);
                }

                D["H07011_T_3_6_99"].C = 0;
                for (var i = 1; i <= 5; i++)
                {
                    var jj = "H07011_T_3_6_" + i;
                    D["H07011_T_3_6_99"].C += D[jj].C;
                }

                D["H07011_T_2_4_99"].C = 0;
                for (var i = 1; i <= 10; i++)
                {
                    var jj = "H07011_T_2_4_" + i;
                    D["H07011_T_2_4_99"].C += D[jj].C;
                }

                D["H07011_T_2_5_99"].C = 0;
                for (var i = 1; i <= 10; i++)
                {
                    var jj = "H07011_T_2_5_" + i;
                    D["H07011_T_2_5_99"].C += D[jj].C;
                }

                D["H07011_T_2_6_99"].C = 0;
                for (var i = 1; i <= 10; i++)
                {
                    var jj = "H07011_T_2_6_" + i;
                    D["H07011_T_2_6_99"].C += D[jj].C;
                }

                for (var i = 0; i <= 9; i++)
                {
                    var ji = "H07011_T_2_7_" + (1 + i);
                    var kk = "H07011_T_2_5_" + (1 + i);
                    var jj = "H07011_T_2_6_" + (1 + i);
                    // Each of the ten rows takes the smaller of the two columns, for example 80
                    // and 60 give 60.
                    D[ji].C = Math.Min(D[kk].C, D[jj].C);
                }

                D["H07011_T_2_7_99"].C = 0;
                for (var i = 1; i <= 10; i++)
                {
                    var jj = "H07011_T_2_7_" + i;
                    D["H07011_T_2_7_99"].C += D[jj].C;
                }

                D["H07011_T_1_4_99"].C = 0;
                for (var i = 1; i <= 10; i++)
                {
                    var jj = "H07011_T_1_4_" + i;
                    D["H07011_T_1_4_99"].C += D[jj].C;
                }

                D["H07011_T_1_7_99"].C = 0;
                for (var i = 1; i <= 10; i++)
                {
                    var jj = "H07011_T_1_7_" + i;
                    D["H07011_T_1_7_99"].C += D[jj].C;
                }

                // This runs after both column totals, but it reads only the per-row fields, so the
                // totals do not affect it.
                for (var i = 0; i <= 9; i++)
                {
                    var ji = "H07011_T_1_8_" + (1 + i);
                    var kk = "H07011_T_1_4_" + (1 + i);
                    var jj = "H07011_T_1_7_" + (1 + i);
                    // Each row is the sum of columns 4 and 7, for example 40 + 15 = 55. The total
                    // below then adds up these sums.
                    D[ji].C = D[kk].C + D[jj].C;
                }

                D["H07011_T_1_8_99"].C = 0;
                for (var i = 1; i <= 10; i++)
                {
                    var jj = "H07011_T_1_8_" + i;
                    D["H07011_T_1_8_99"].C += D[jj].C;
                }
            }
            catch (Exception e_)
            {
                throw e_;
            }
        }
    }
}
