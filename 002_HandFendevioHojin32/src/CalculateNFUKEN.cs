/*
 * Computes columns between C301 and C327 for every row of table C060001 and adds each row's
 * results into the NFUKEN_T_1_1_1 to T_1_1_16 totals. ClearFields zeroes those totals first
 * because the loop only adds with +=. Each computed column is written only when
 * Utility.DataFieldInputCheck returns true for it. Otherwise the row keeps its current value,
 * which is still used in the row sums and the totals. Code 27 in X_SHINKOKUKBNkubunCD uses the
 * C2xx and C12xx columns, while other codes choose a column set by whether NKYOTU_T_1_1_1 equals
 * 2.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

//{NFUKEN}

#region calcクラス

namespace Hand.Fendevio.Hojin32
{
    public class CalculateNFUKEN : ICalculate
    {
        #region ICalculate メンバ



        public string FormName
        {
            get { return "NFUKEN"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
          try
          {
            ClearFields(D);

            foreach (DataRow r in D.T.Tables["C060001"].Rows)
            {
              r.BeginEdit();
              // The string cast requires C2 to hold text. A DBNull there throws and stops the
              // whole calculation.
              r["C301"] = (string)r["C2"];

              // Code 27 takes C306 from C204 through NegativeToZero. For other codes, when
              // NKYOTU_T_1_1_1 is 2, C306 is C44 reduced by C42 if C42 is positive, or C44
              // unchanged otherwise. For any other value it is built from C37, C44 and C42 only
              // when C37 is positive, and is 0 otherwise.
              if (D["X_SHINKOKUKBNkubunCD"].I == 27){
                if (Utility.DataFieldInputCheck(r, "C306")) r["C306"] = Utility.NegativeToZero((decimal)r["C204"]);
              }else{
              if (Utility.DataFieldInputCheck(r, "C306"))
              {
                if (D["NKYOTU_T_1_1_1"].C == 2){
                  if ((decimal)r["C42"] > 0){
                    r["C306"] = Utility.NegativeToZero((decimal)r["C44"] - (decimal)r["C42"]);
                  }else{
                    r["C306"] = (decimal)r["C44"];
                  }
                }else{
                  if ((decimal)r["C37"] > 0){
                    r["C306"] = Utility.NegativeToZero((decimal)r["C37"] - Utility.NegativeToZero((decimal)r["C44"] - Utility.NegativeToZero((decimal)r["C42"])));
                  }else{
                    r["C306"] = 0;
                  }
                }
              }
              }

              if (D["X_SHINKOKUKBNkubunCD"].I == 27){
                // Code 27 uses the smaller of C207 and C208. Other codes give 0 unless C42 is
                // positive. In that case, NKYOTU_T_1_1_1 = 2 uses the smaller of C42 and C44, and
                // other values use C42 minus C44, each passed through NegativeToZero.
                if (Utility.DataFieldInputCheck(r, "C307")) r["C307"] = Utility.NegativeToZero(Math.Min((decimal)r["C207"], (decimal)r["C208"]));
              }else{
              if (Utility.DataFieldInputCheck(r, "C307"))
              {
                if (D["NKYOTU_T_1_1_1"].C == 2){
                  if ((decimal)r["C42"] > 0){
                    r["C307"] = Utility.NegativeToZero(Math.Min((decimal)r["C42"], (decimal)r["C44"]));
                  }else{
                    r["C307"] = 0;
                  }
                }else{
                  if ((decimal)r["C42"] > 0){
                    r["C307"] = Utility.NegativeToZero((decimal)r["C42"] - (decimal)r["C44"]);
                  }else{
                    r["C307"] = 0;
                  }
                }
              }
              }

              // C308 is never computed in this method, so C309 adds whatever the row already holds
              // there to C306 and C307.
              r["C309"] = (decimal)r["C306"] + (decimal)r["C307"] + (decimal)r["C308"];

              if (D["X_SHINKOKUKBNkubunCD"].I == 27){
                // Code 27 fills C310, C311, C312, C327 and C325 as a chain of caps on C226. Each
                // takes its own amount (C221+C1201, C222+C1202, C223+C1203, C272+C1204, C258), but
                // at most C226 minus the amounts of the columns after it in that chain. Example:
                // C226 = 200, amounts of 10, 50, 40 and 20, and C258 = 30 give caps of 60, 110,
                // 150, 170 and 200, so every Math.Min keeps its own amount.
                if (Utility.DataFieldInputCheck(r, "C310")) r["C310"] = Utility.NegativeToZero(Math.Min((decimal)r["C221"] + (decimal)r["C1201"], (decimal)r["C226"] - (decimal)r["C222"] - (decimal)r["C1202"] - (decimal)r["C223"] - (decimal)r["C1203"] - (decimal)r["C272"] - (decimal)r["C1204"] - (decimal)r["C258"]));
              }else{
              if (Utility.DataFieldInputCheck(r, "C310"))
              {
                // For other codes with NKYOTU_T_1_1_1 = 2, the column is filled only if C117 +
                // C168 is positive. It takes C118 plus C1041 when CKYOTU_T_13_1_1 is 0, or C118
                // alone otherwise. For other NKYOTU values the test is C121 + C169 and the sources
                // are C122 and C1045.
                if (D["NKYOTU_T_1_1_1"].C == 2){
                  if ((decimal)r["C117"] + (decimal)r["C168"] > 0){
                    r["C310"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)r["C118"] + (decimal)r["C1041"] : (decimal)r["C118"];
                  }else{
                    r["C310"] = 0;
                  }
                }else{
                  if ((decimal)r["C121"] + (decimal)r["C169"] > 0){
                    r["C310"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)r["C122"] + (decimal)r["C1045"] : (decimal)r["C122"];
                  }else{
                    r["C310"] = 0;
                  }
                }
              }
              }

              if (D["X_SHINKOKUKBNkubunCD"].I == 27){
                if (Utility.DataFieldInputCheck(r, "C311")) r["C311"] = Utility.NegativeToZero(Math.Min((decimal)r["C222"] + (decimal)r["C1202"], (decimal)r["C226"] - (decimal)r["C223"] - (decimal)r["C1203"] - (decimal)r["C272"] - (decimal)r["C1204"] - (decimal)r["C258"]));
              }else{
              if (Utility.DataFieldInputCheck(r, "C311"))
              {
                // This follows the same pattern as C310 with C119/C1042 or C123/C1046. C312 and
                // C327 below use C120/C1043 or C124/C1047, and C812/C1044 or C813/C1048.
                if (D["NKYOTU_T_1_1_1"].C == 2){
                  if ((decimal)r["C117"] + (decimal)r["C168"] > 0){
                    r["C311"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)r["C119"] + (decimal)r["C1042"] : (decimal)r["C119"];
                  }else{
                    r["C311"] = 0;
                  }
                }else{
                  if ((decimal)r["C121"] + (decimal)r["C169"] > 0){
                    r["C311"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)r["C123"] + (decimal)r["C1046"] : (decimal)r["C123"];
                  }else{
                    r["C311"] = 0;
                  }
                }
              }
              }

              if (D["X_SHINKOKUKBNkubunCD"].I == 27){
                if (Utility.DataFieldInputCheck(r, "C312")) r["C312"] = Utility.NegativeToZero(Math.Min((decimal)r["C223"] + (decimal)r["C1203"], (decimal)r["C226"] - (decimal)r["C272"] - (decimal)r["C1204"] - (decimal)r["C258"]));
              }else{
              if (Utility.DataFieldInputCheck(r, "C312"))
              {
                if (D["NKYOTU_T_1_1_1"].C == 2){
                  if ((decimal)r["C117"] + (decimal)r["C168"] > 0){
                    r["C312"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)r["C120"] + (decimal)r["C1043"] : (decimal)r["C120"];
                  }else{
                    r["C312"] = 0;
                  }
                }else{
                  if ((decimal)r["C121"] + (decimal)r["C169"] > 0){
                    r["C312"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)r["C124"] + (decimal)r["C1047"] : (decimal)r["C124"];
                  }else{
                    r["C312"] = 0;
                  }
                }
              }
              }

              if (D["X_SHINKOKUKBNkubunCD"].I == 27){
                if (Utility.DataFieldInputCheck(r, "C327")) r["C327"] = Utility.NegativeToZero(Math.Min((decimal)r["C272"] + (decimal)r["C1204"], (decimal)r["C226"] - (decimal)r["C258"]));
              }else{
              if (Utility.DataFieldInputCheck(r, "C327"))
              {
                if (D["NKYOTU_T_1_1_1"].C == 2){
                  if ((decimal)r["C117"] + (decimal)r["C168"] > 0){
                    r["C327"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)r["C812"] + (decimal)r["C1044"] : (decimal)r["C812"];
                  }else{
                    r["C327"] = 0;
                  }
                }else{
                  if ((decimal)r["C121"] + (decimal)r["C169"] > 0){
                    r["C327"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)r["C813"] + (decimal)r["C1048"] : (decimal)r["C813"];
                  }else{
                    r["C327"] = 0;
                  }
                }
              }
              }

              if (D["X_SHINKOKUKBNkubunCD"].I == 27){
                if (Utility.DataFieldInputCheck(r, "C325")) r["C325"] = Utility.NegativeToZero(Math.Min((decimal)r["C258"], (decimal)r["C226"]));
              }else{
              if (Utility.DataFieldInputCheck(r, "C325"))
              {
                // C325 repeats the same positivity tests but takes C168 or C169 directly, with no
                // CKYOTU_T_13_1_1 add-on.
                if (D["NKYOTU_T_1_1_1"].C == 2){
                  if ((decimal)r["C117"] + (decimal)r["C168"] > 0){
                    r["C325"] = (decimal)r["C168"];
                  }
                  else{
                    r["C325"] = 0;
                  }
                }else{
                  if ((decimal)r["C121"] + (decimal)r["C169"] > 0){
                    r["C325"] = (decimal)r["C169"];
                  }else{
                    r["C325"] = 0;
                  }
                }
              }
              }

              r["C326"] = (decimal)r["C310"] + (decimal)r["C311"] + (decimal)r["C312"] + (decimal)r["C327"] + (decimal)r["C325"];

              // C313 to C316 are not computed here, so C317 adds their existing row values to
              // C326. C318 then combines C309 and C317.
              r["C317"] = (decimal)r["C326"] + (decimal)r["C313"] + (decimal)r["C314"] + (decimal)r["C315"] + (decimal)r["C316"];

              r["C318"] = (decimal)r["C309"] + (decimal)r["C317"];

              // The totals follow the column order, except that T_1_1_14, T_1_1_15 and T_1_1_16
              // receive C325, C326 and C327.
              D["NFUKEN_T_1_1_1"].C += (decimal)r["C306"];
              D["NFUKEN_T_1_1_2"].C += (decimal)r["C307"];
              D["NFUKEN_T_1_1_3"].C += (decimal)r["C308"];
              D["NFUKEN_T_1_1_4"].C += (decimal)r["C309"];
              D["NFUKEN_T_1_1_5"].C += (decimal)r["C310"];
              D["NFUKEN_T_1_1_6"].C += (decimal)r["C311"];
              D["NFUKEN_T_1_1_7"].C += (decimal)r["C312"];
              D["NFUKEN_T_1_1_16"].C += (decimal)r["C327"];
              D["NFUKEN_T_1_1_14"].C += (decimal)r["C325"];
              D["NFUKEN_T_1_1_15"].C += (decimal)r["C326"];
              D["NFUKEN_T_1_1_8"].C += (decimal)r["C313"];
              D["NFUKEN_T_1_1_9"].C += (decimal)r["C314"];
              D["NFUKEN_T_1_1_10"].C += (decimal)r["C315"];
              D["NFUKEN_T_1_1_11"].C += (decimal)r["C316"];
              D["NFUKEN_T_1_1_12"].C += (decimal)r["C317"];
              D["NFUKEN_T_1_1_13"].C += (decimal)r["C318"];

              r.EndEdit();
            }
          }catch (Exception exp)
          {
            // Totals already added from earlier rows stay in place if a later row fails, and no
            // row index is attached to the error.
            throw exp;
          }
        }

        #endregion
        /// <summary>イベント処理で使用するフィールドをクリアします</summary>
        private void ClearFields(DataManager D_)
        {
            // Zeroes all 16 totals the row loop adds into, so a rerun starts from 0 instead of
            // adding onto the previous results.
            D_["NFUKEN_T_1_1_1"].C = 0;
            D_["NFUKEN_T_1_1_2"].C = 0;
            D_["NFUKEN_T_1_1_3"].C = 0;
            D_["NFUKEN_T_1_1_4"].C = 0;
            D_["NFUKEN_T_1_1_5"].C = 0;
            D_["NFUKEN_T_1_1_6"].C = 0;
            D_["NFUKEN_T_1_1_7"].C = 0;
            D_["NFUKEN_T_1_1_8"].C = 0;
            D_["NFUKEN_T_1_1_9"].C = 0;
            D_["NFUKEN_T_1_1_10"].C = 0;
            D_["NFUKEN_T_1_1_11"].C = 0;
            D_["NFUKEN_T_1_1_12"].C = 0;
            D_["NFUKEN_T_1_1_13"].C = 0;
            D_["NFUKEN_T_1_1_14"].C = 0;
            D_["NFUKEN_T_1_1_15"].C = 0;
            D_["NFUKEN_T_1_1_16"].C = 0;
        }
    }
}

#endregion
