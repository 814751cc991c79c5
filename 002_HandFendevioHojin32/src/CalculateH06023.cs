/*
 * Fills derived columns in every row of table "H060231" in D.T, then totals two of them into
 * form-level values on D. Each row is handled alone: columns are copied, converted, then run
 * through a chain of ratio and amount steps. Later steps read values written earlier in the same
 * pass, so the order of the statements matters. The running sums t1 and t2 collect C24 and C43
 * from every row and are written to D only after the loop ends.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 控除税額計算の計算クラス
    /// </summary>
    public class CalculateH06023 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Form identifier for this calculator; the table name and total keys used in Calculate
        /// start with the same "H06023".
        /// </summary>
        public string FormName
        {
            get { return "H06023"; }
        }

        /// <summary>
        /// 控除税額計算の計算を行います。
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // The row table is looked up by this name on each pass, so it must exist in D.T or
                // the indexer throws.
                string T = "H060231";
                decimal w;
                decimal t1 = 0, t2 = 0;
                // With no rows, the loop is skipped and both totals are written as 0.
                for (int i = 0; i < D.T.Tables[T].Rows.Count; i++)
                {
                    DataRow R = D.T.Tables[T].Rows[i];
                    // BeginEdit holds the row's change events and validation until EndEdit, so the
                    // many writes below act as one edit.
                    R.BeginEdit();
                    R["C201"] = R["C1"];
                    R["C202"] = R["C2"];
                    R["C203"] = R["C3"];
                    R["C204"] = R["C4"];
                    R["C401"] = R["C1"];
                    R["C402"] = R["C2"];
                    R["C403"] = R["C3"];
                    R["C404"] = R["C4"];
                    // Six columns are filled by passing the text of another column through
                    // Utility.GengoNo.
                    R["C420"] = Utility.GengoNo(R["C476"].ToString());
                    R["C424"] = Utility.GengoNo(R["C477"].ToString());
                    R["C437"] = Utility.GengoNo(R["C478"].ToString());
                    R["C441"] = Utility.GengoNo(R["C479"].ToString());
                    R["C464"] = Utility.GengoNo(R["C480"].ToString());
                    R["C468"] = Utility.GengoNo(R["C481"].ToString());
                    // Each guarded column is recomputed only when Utility.DataFieldInputCheck
                    // allows it for this row. For example, C405=1000, C406=200, C407=3, C408=4
                    // gives (1000-200)*3/4 = 600, and a zero divisor yields 0 instead of throwing.
                    if (Utility.DataFieldInputCheck(R, "C409"))
                        R["C409"] = ((decimal)R["C408"] != 0 ? Utility.NegativeToZero(Utility.RoundDown(((decimal)R["C405"] - (decimal)R["C406"]) * (decimal)R["C407"] / (decimal)R["C408"], 0)) : 0);
                    if (Utility.DataFieldInputCheck(R, "C414"))
                        R["C414"] = ((decimal)R["C413"] != 0 ? Utility.NegativeToZero(Utility.RoundDown(((decimal)R["C410"] - (decimal)R["C411"]) * (decimal)R["C412"] / (decimal)R["C413"], 0)) : 0);
                    if (Utility.DataFieldInputCheck(R, "C430"))
                    {
                        // Ratio fields hold the quotient times 100 passed through RoundDown with
                        // -2, and a zero result is stored as an empty string, not 0.
                        w = ((decimal)R["C429"] != 0 ? Utility.RoundDown((decimal)R["C428"] / (decimal)R["C429"] * 100, -2): 0);
                        R["C430"] = (w == 0 ? "" : w.ToString());
                    }
                    if (Utility.DataFieldInputCheck(R, "C431"))
                        R["C431"] = ((decimal)R["C429"] != 0 ? Utility.RoundDown((decimal)R["C415"] * (decimal)R["C428"] / (decimal)R["C429"], 0) : 0);
                    if (Utility.DataFieldInputCheck(R, "C447"))
                    {
                        w = ((decimal)R["C446"] != 0 ? Utility.RoundDown((decimal)R["C445"] / (decimal)R["C446"] * 100, -2) : 0);
                        R["C447"] = (w == 0 ? "" : w.ToString());
                    }
                    if (Utility.DataFieldInputCheck(R, "C448"))
                        R["C448"] = ((decimal)R["C446"] != 0 ? Utility.RoundDown((decimal)R["C432"] * (decimal)R["C445"] / (decimal)R["C446"], 0) : 0);
                    if (Utility.DataFieldInputCheck(R, "C452"))
                        R["C452"] = ((decimal)R["C451"] != 0 ? Utility.RoundDown((decimal)R["C449"] * (decimal)R["C450"] / (decimal)R["C451"], 0) : 0);
                    if (Utility.DataFieldInputCheck(R, "C455"))
                    {
                        w = ((decimal)R["C451"] != 0 ? Utility.RoundDown((decimal)R["C453"] / (decimal)R["C451"] * 100, -2) : 0);
                        R["C455"] = (w == 0 ? "" : w.ToString());
                    }
                    if (Utility.DataFieldInputCheck(R, "C456"))
                    {
                        w = ((decimal)R["C453"] != 0 ? Utility.RoundDown((decimal)R["C454"] / (decimal)R["C453"] * 100, -2) : 0);
                        R["C456"] = (w == 0 ? "" : w.ToString());
                    }
                    if (Utility.DataFieldInputCheck(R, "C458"))
                    {
                        // This reads the ratio strings just written to C455 and C456, so those two
                        // steps must stay before this one. C458 gets a value only when both
                        // thresholds are exceeded.
                        if (HojinUtility.ConvDeci(R["C455"]) > 80 && HojinUtility.ConvDeci(R["C456"]) > 50)
                            R["C458"] = ((decimal)R["C454"] != 0 ? Utility.RoundDown((decimal)R["C449"] * (decimal)R["C457"] / (decimal)R["C454"], 0) : 0);
                        else
                            R["C458"] = 0;
                    }
                    if (Utility.DataFieldInputCheck(R, "C474"))
                    {
                        w = ((decimal)R["C473"] != 0 ? Utility.RoundDown((decimal)R["C472"] / (decimal)R["C473"] * 100, -2) : 0);
                        R["C474"] = (w == 0 ? "" : w.ToString());
                    }
                    if (Utility.DataFieldInputCheck(R, "C475"))
                        R["C475"] = ((decimal)R["C473"] != 0 ? Utility.RoundDown((decimal)R["C459"] * (decimal)R["C472"] / (decimal)R["C473"], 0) : 0);
                    if (Utility.DataFieldInputCheck(R, "C217"))
                        R["C217"] = ((decimal)R["C218"] != 0 ? (decimal)R["C449"] : 0);
                    if (Utility.DataFieldInputCheck(R, "C219"))
                    {
                        if ((decimal)R["C218"] != 0)
                        {
                            // Starts from the largest of C452, C458 and C475, then narrows it to
                            // the smallest nonzero one. For example, 0, 500 and 300 give max 500,
                            // then min 500, then min 300, so the result is 300. If all three are
                            // zero, it stays 0.
                            decimal z = Math.Max(Math.Max((decimal)R["C452"], (decimal)R["C458"]), (decimal)R["C475"]);
                            if ((decimal)R["C452"] != 0) z = Math.Min(z, (decimal)R["C452"]);
                            if ((decimal)R["C458"] != 0) z = Math.Min(z, (decimal)R["C458"]);
                            if ((decimal)R["C475"] != 0) z = Math.Min(z, (decimal)R["C475"]);
                            R["C219"] = z;
                        }
                        else
                            R["C219"] = 0;
                    }
                    // Uses C217, C218 and C219 from the steps above. C208 then takes this result,
                    // and C209 takes C205 minus C208.
                    if (Utility.DataFieldInputCheck(R, "C220"))
                        R["C220"] = ((decimal)R["C217"] != 0 ? Utility.RoundDown((decimal)R["C218"] * (decimal)R["C219"] / (decimal)R["C217"], 0) : 0);
                    if (Utility.DataFieldInputCheck(R, "C208"))
                        R["C208"] = ((decimal)R["C205"] != 0 ? (decimal)R["C220"] : 0);
                    // Always recomputed, with no input check, and floored at zero through
                    // NegativeToZero.
                    R["C209"] = Utility.NegativeToZero((decimal)R["C205"] - (decimal)R["C208"]);
                    if (Utility.DataFieldInputCheck(R, "C210"))
                    {
                        if ((decimal)R["C205"] != 0)
                        {
                            // The largest of the seven computed amounts, and only when C205 is
                            // nonzero.
                            decimal q = Math.Max((decimal)R["C409"], (decimal)R["C414"]);
                            q = Math.Max(q, (decimal)R["C431"]);
                            q = Math.Max(q, (decimal)R["C448"]);
                            q = Math.Max(q, (decimal)R["C452"]);
                            q = Math.Max(q, (decimal)R["C458"]);
                            q = Math.Max(q, (decimal)R["C475"]);
                            R["C210"] = q;
                        }
                        else
                            R["C210"] = 0;
                    }
                    R["C213"] = Utility.NegativeToZero((decimal)R["C211"] - (decimal)R["C212"]);
                    // Takes the smaller of C210-C213 and C214, floored at zero. For example,
                    // C210=900, C213=100, C214=500 gives min(800, 500) = 500.
                    R["C215"] = Utility.NegativeToZero(Math.Min((decimal)R["C210"] - (decimal)R["C213"], (decimal)R["C214"]));
                    if (Utility.DataFieldInputCheck(R, "C216"))
                        R["C216"] = ((decimal)R["C214"] != 0 ? Utility.RoundDown((decimal)R["C209"] * (decimal)R["C215"] / (decimal)R["C214"], 0) : 0);
                    // C44 must hold a byte, because the unboxing cast throws for any other type.
                    // Only the value 1 carries C216 and C220 into C10 and C17.
                    if (Utility.DataFieldInputCheck(R, "C10"))
                        R["C10"] = ((byte)R["C44"] == 1 ? (decimal)R["C216"] : 0);
                    if (Utility.DataFieldInputCheck(R, "C17"))
                        R["C17"] = ((byte)R["C44"] == 1 ? (decimal)R["C220"] : 0);
                    // These sums read C10 and C17, so they must follow the C44 steps. Every column
                    // read with a (decimal) cast must hold a decimal, since a DBNull there throws.
                    R["C15"] = ((decimal)R["C7"] + (decimal)R["C8"] + (decimal)R["C9"] + (decimal)R["C10"] + (decimal)R["C11"] + (decimal)R["C12"] + (decimal)R["C13"] + (decimal)R["C14"]);
                    R["C23"] = ((decimal)R["C16"] + (decimal)R["C17"] + (decimal)R["C18"] + (decimal)R["C19"] + (decimal)R["C20"] + (decimal)R["C21"] + (decimal)R["C22"]);
                    R["C24"] = ((decimal)R["C5"] + (decimal)R["C15"] - (decimal)R["C23"]);
                    R["C34"] = ((decimal)R["C27"] + (decimal)R["C28"] + (decimal)R["C29"] + (decimal)R["C30"] + (decimal)R["C31"] + (decimal)R["C32"] + (decimal)R["C33"]);
                    R["C42"] = ((decimal)R["C35"] + (decimal)R["C36"] + (decimal)R["C37"] + (decimal)R["C38"] + (decimal)R["C39"] + (decimal)R["C40"] + (decimal)R["C41"]);
                    R["C43"] = ((decimal)R["C25"] + (decimal)R["C34"] - (decimal)R["C42"]);
                    // Adds this row's result to the totals written to D after the loop.
                    t1 += (decimal)R["C24"];
                    t2 += (decimal)R["C43"];
                    R.EndEdit();
                }
                // Stores the totals through the C member of the named entries in D.
                D["H06023_T_2_1_1"].C = t1;
                D["H06023_T_2_1_2"].C = t2;
            }
            catch (Exception E)
            {
                // Any failure in the loop, such as a bad cast, leaves the rows processed so far
                // updated and reaches the caller.
                throw E;
            }
        }

        #endregion
    }
}
