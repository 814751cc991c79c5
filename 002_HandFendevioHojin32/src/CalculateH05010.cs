/*
 * Recomputes the H05010 form from a Lambda.DataManager. It first walks the rows of table H050101
 * to set which cells are editable, to fill each row's C6 and to seed four running totals. It then
 * derives many H05010 fields from H05020 and H04000 fields, mostly by splitting their values by
 * sign. Last, it sums each column and sets each line's closing balance as its second field minus
 * its third plus its fourth. The class keeps no state: every value is read from or written to the
 * DataManager by field name (below, a field name stands for that field's C). ClearFields must run
 * before the row loop, and the sections must keep their order, because each later block reads
 * results from earlier ones.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Holds no fields, so every result lives in the DataManager passed to Calculate, and each call
    /// starts again from the values stored there.
    /// </summary>
    public class CalculateH05010 : Lambda.ICalculate
    {
        /// <summary>
        /// Returns the fixed form code H05010, which is also the prefix of every field this class
        /// writes.
        /// </summary>
        public string FormName { get { return "H05010"; } }
        /// <summary>
        /// eventArgs_ is not read, and the result is only the side effects on D. Fields this method
        /// does not write, such as H05010_T_1_2_1, H05010_T_2_2_4, H05010_T_2_2_5 and the H05020
        /// and H04000 inputs, are read as stored, so they must already hold their values when this
        /// runs.
        /// </summary>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Resets the four totals that are built with +=. Without it, each call would add
                // this run's row sums and formulas on top of the previous result.
                ClearFields(D);
                // With zero rows the loop is skipped: the four totals stay at zero going into the
                // formulas below, and the five form attributes set inside the loop keep their
                // earlier state.
                for (int i = 0; i < D.T.Tables["H050101"].Rows.Count; i++)
                {
                    DataRow row = D.T.Tables["H050101"].Rows[i];
                    // BeginEdit holds the attribute and C6 writes as proposed values until EndEdit
                    // commits them together for this row.
                    row.BeginEdit();
                    // The condition does not depend on the row, so every row gets the same C1 and
                    // C2 state, and the five form attributes get the same value on each pass.
                    if (D["H05010_T_4_1_1"].C == 1)
                    {
                        // With the flag at 1, the whole row is locked without looking at its C1.
                        row["A_C1"] = Lambda.FieldAttribute.DisableColor;
                        row["A_C2"] = Lambda.FieldAttribute.DisableColor;
                        row["A_C4"] = Lambda.FieldAttribute.DisableColor;
                        row["A_C5"] = Lambda.FieldAttribute.DisableColor;
                        D["H05010_T_2_3_4"].A = Lambda.FieldAttribute.DisableColor;
                        D["H05010_T_2_4_4"].A = Lambda.FieldAttribute.DisableColor;
                        D["H05010_T_2_2_6"].A = Lambda.FieldAttribute.DisableColor;
                        D["H05010_T_2_3_6"].A = Lambda.FieldAttribute.DisableColor;
                        D["H05010_T_2_4_6"].A = Lambda.FieldAttribute.DisableColor;
                    }
                    else
                    {
                        row["A_C1"] = Lambda.FieldAttribute.Normal;
                        row["A_C2"] = Lambda.FieldAttribute.Normal;
                        // The byte cast unboxes the cell, so C1 must be stored as a byte; a null
                        // or differently typed cell throws InvalidCastException. A row with C1
                        // equal to 1 gets C4 and C5 disabled, while C1 and C2 stay editable.
                        if((byte)row["C1"] == 1)
                        {
                            row["A_C4"] = Lambda.FieldAttribute.DisableColor;
                            row["A_C5"] = Lambda.FieldAttribute.DisableColor;
                        }
                        else
                        {
                            row["A_C4"] = Lambda.FieldAttribute.Normal;
                            row["A_C5"] = Lambda.FieldAttribute.Normal;
                        }
                        // These five form fields are set back to Normal on any call where the flag
                        // is not 1, so an earlier disable does not carry over.
                        D["H05010_T_2_3_4"].A = Lambda.FieldAttribute.Normal;
                        D["H05010_T_2_4_4"].A = Lambda.FieldAttribute.Normal;
                        D["H05010_T_2_2_6"].A = Lambda.FieldAttribute.Normal;
                        D["H05010_T_2_3_6"].A = Lambda.FieldAttribute.Normal;
                        D["H05010_T_2_4_6"].A = Lambda.FieldAttribute.Normal;
                    }
                    // Adds the row to four running totals: C3 into H05010_T_2_2_10, C4 into
                    // H05010_T_2_3_10, C5 into H05010_T_2_4_13, and C4 minus C5 into
                    // H05010_T_2_4_5, that last one only for rows whose C1 is 1. For example, rows
                    // (C1=1, C4=100, C5=30) and (C1=0, C4=50, C5=10) add 70, 150 and 40. The
                    // formulas further down add to these sums rather than replacing them.
                    D["H05010_T_2_2_10"].C += (decimal)row["C3"];
                    D["H05010_T_2_4_5"].C += (byte)row["C1"] == 1 ? (decimal)row["C4"] : 0;
                    D["H05010_T_2_4_5"].C -= (byte)row["C1"] == 1 ? (decimal)row["C5"] : 0;
                    D["H05010_T_2_3_10"].C += (decimal)row["C4"];
                    D["H05010_T_2_4_13"].C += (decimal)row["C5"];
                    // C6 is the row balance, with the same shape as the line balances in section
                    // O; for C3=500, C4=100 and C5=30 it is 430.
                    row["C6"] = (decimal)row["C3"] - (decimal)row["C4"] + (decimal)row["C5"];
                    row.EndEdit();
                }

                // M
                D["H05010_T_2_2_1"].C = 0;
                // H05010_T_2_2_1, _2_2_2 and _2_2_3 each start at zero and subtract only the
                // negative inputs among four H05020 fields, so each ends as the positive size of
                // their negative part. Example: inputs -100, 50, -20 and 0 give 0 + 100 + 20 =
                // 120.
                D["H05010_T_2_2_1"].C -= D["H05020_T_1_2_1"].C < 0 ? D["H05020_T_1_2_1"].C : 0;
                D["H05010_T_2_2_1"].C -= D["H05020_T_1_2_2"].C < 0 ? D["H05020_T_1_2_2"].C : 0;
                D["H05010_T_2_2_1"].C -= D["H05020_T_1_2_3"].C < 0 ? D["H05020_T_1_2_3"].C : 0;
                D["H05010_T_2_2_1"].C -= D["H05020_T_1_2_4"].C < 0 ? D["H05020_T_1_2_4"].C : 0;
                D["H05010_T_2_2_2"].C = 0;
                D["H05010_T_2_2_2"].C -= D["H05020_T_2_2_1"].C < 0 ? D["H05020_T_2_2_1"].C : 0;
                D["H05010_T_2_2_2"].C -= D["H05020_T_2_2_2"].C < 0 ? D["H05020_T_2_2_2"].C : 0;
                D["H05010_T_2_2_2"].C -= D["H05020_T_2_2_3"].C < 0 ? D["H05020_T_2_2_3"].C : 0;
                D["H05010_T_2_2_2"].C -= D["H05020_T_2_2_4"].C < 0 ? D["H05020_T_2_2_4"].C : 0;
                D["H05010_T_2_2_3"].C = 0;
                D["H05010_T_2_2_3"].C -= D["H05020_T_3_2_1"].C < 0 ? D["H05020_T_3_2_1"].C : 0;
                D["H05010_T_2_2_3"].C -= D["H05020_T_3_2_2"].C < 0 ? D["H05020_T_3_2_2"].C : 0;
                D["H05010_T_2_2_3"].C -= D["H05020_T_3_2_3"].C < 0 ? D["H05020_T_3_2_3"].C : 0;
                D["H05010_T_2_2_3"].C -= D["H05020_T_3_2_4"].C < 0 ? D["H05020_T_3_2_4"].C : 0;
                // Copied straight from H05020_T_7_1_2, with no sign split.
                D["H05010_T_2_2_6"].C = D["H05020_T_7_1_2"].C;
                D["H05010_T_2_2_7"].C = 0;
                // H05010_T_2_2_7, _2_2_8 and _2_2_9 read the same inputs as _2_2_1, _2_2_2 and
                // _2_2_3 but subtract only the positive ones, so they end at zero or below. With
                // -100, 50, -20 and 0 this gives -50. Paired with the 120 above, the two fields
                // add up to 70, which is the negated sum of the inputs.
                D["H05010_T_2_2_7"].C -= D["H05020_T_1_2_1"].C > 0 ? D["H05020_T_1_2_1"].C : 0;
                D["H05010_T_2_2_7"].C -= D["H05020_T_1_2_2"].C > 0 ? D["H05020_T_1_2_2"].C : 0;
                D["H05010_T_2_2_7"].C -= D["H05020_T_1_2_3"].C > 0 ? D["H05020_T_1_2_3"].C : 0;
                D["H05010_T_2_2_7"].C -= D["H05020_T_1_2_4"].C > 0 ? D["H05020_T_1_2_4"].C : 0;
                D["H05010_T_2_2_8"].C = 0;
                D["H05010_T_2_2_8"].C -= D["H05020_T_2_2_1"].C > 0 ? D["H05020_T_2_2_1"].C : 0;
                D["H05010_T_2_2_8"].C -= D["H05020_T_2_2_2"].C > 0 ? D["H05020_T_2_2_2"].C : 0;
                D["H05010_T_2_2_8"].C -= D["H05020_T_2_2_3"].C > 0 ? D["H05020_T_2_2_3"].C : 0;
                D["H05010_T_2_2_8"].C -= D["H05020_T_2_2_4"].C > 0 ? D["H05020_T_2_2_4"].C : 0;
                D["H05010_T_2_2_9"].C = 0;
                D["H05010_T_2_2_9"].C -= D["H05020_T_3_2_1"].C > 0 ? D["H05020_T_3_2_1"].C : 0;
                D["H05010_T_2_2_9"].C -= D["H05020_T_3_2_2"].C > 0 ? D["H05020_T_3_2_2"].C : 0;
                D["H05010_T_2_2_9"].C -= D["H05020_T_3_2_3"].C > 0 ? D["H05020_T_3_2_3"].C : 0;
                D["H05010_T_2_2_9"].C -= D["H05020_T_3_2_4"].C > 0 ? D["H05020_T_3_2_4"].C : 0;
                // Adds to the row C3 sum instead of replacing it. H05010_T_1_2_1, _1_2_2, _2_2_4
                // and _2_2_5 are not set in this method and enter as stored. This statement must
                // come after every component above.
                D["H05010_T_2_2_10"].C += D["H05010_T_1_2_1"].C + D["H05010_T_1_2_2"].C + D["H05010_T_2_2_1"].C 
                                       + D["H05010_T_2_2_2"].C + D["H05010_T_2_2_3"].C + D["H05010_T_2_2_4"].C 
                                       + D["H05010_T_2_2_5"].C + D["H05010_T_2_2_6"].C + D["H05010_T_2_2_7"].C 
                                       + D["H05010_T_2_2_8"].C + D["H05010_T_2_2_9"].C;
                // N
                D["H05010_T_2_3_1"].C = 0;
                // H05010_T_2_3_1, and later _2_3_2 and _2_3_3, collect the negative part as a
                // positive size from twelve inputs: subfields 1 to 4 of three H05020 groups.
                D["H05010_T_2_3_1"].C -= D["H05020_T_1_4_1"].C < 0 ? D["H05020_T_1_4_1"].C : 0;
                D["H05010_T_2_3_1"].C -= D["H05020_T_1_4_2"].C < 0 ? D["H05020_T_1_4_2"].C : 0;
                D["H05010_T_2_3_1"].C -= D["H05020_T_1_4_3"].C < 0 ? D["H05020_T_1_4_3"].C : 0;
                D["H05010_T_2_3_1"].C -= D["H05020_T_1_4_4"].C < 0 ? D["H05020_T_1_4_4"].C : 0;
                D["H05010_T_2_3_1"].C -= D["H05020_T_1_5_1"].C < 0 ? D["H05020_T_1_5_1"].C : 0;
                D["H05010_T_2_3_1"].C -= D["H05020_T_1_5_2"].C < 0 ? D["H05020_T_1_5_2"].C : 0;
                D["H05010_T_2_3_1"].C -= D["H05020_T_1_5_3"].C < 0 ? D["H05020_T_1_5_3"].C : 0;
                D["H05010_T_2_3_1"].C -= D["H05020_T_1_5_4"].C < 0 ? D["H05020_T_1_5_4"].C : 0;
                D["H05010_T_2_3_1"].C -= D["H05020_T_1_6_1"].C < 0 ? D["H05020_T_1_6_1"].C : 0;
                D["H05010_T_2_3_1"].C -= D["H05020_T_1_6_2"].C < 0 ? D["H05020_T_1_6_2"].C : 0;
                D["H05010_T_2_3_1"].C -= D["H05020_T_1_6_3"].C < 0 ? D["H05020_T_1_6_3"].C : 0;
                D["H05010_T_2_3_1"].C -= D["H05020_T_1_6_4"].C < 0 ? D["H05020_T_1_6_4"].C : 0;
                // H05020_T_1_3_2 is split by sign. A negative value lands here as its positive
                // size; a positive value goes negated to H05010_T_2_4_8. So 40 gives 0 here and
                // -40 there, and -40 gives 40 here and 0 there.
                D["H05010_T_2_4_1"].C = D["H05020_T_1_3_2"].C < 0 ? -1 * D["H05020_T_1_3_2"].C : 0;
                D["H05010_T_2_3_2"].C = 0;
                D["H05010_T_2_3_2"].C -= D["H05020_T_2_4_1"].C < 0 ? D["H05020_T_2_4_1"].C : 0;
                D["H05010_T_2_3_2"].C -= D["H05020_T_2_4_2"].C < 0 ? D["H05020_T_2_4_2"].C : 0;
                D["H05010_T_2_3_2"].C -= D["H05020_T_2_4_3"].C < 0 ? D["H05020_T_2_4_3"].C : 0;
                D["H05010_T_2_3_2"].C -= D["H05020_T_2_4_4"].C < 0 ? D["H05020_T_2_4_4"].C : 0;
                D["H05010_T_2_3_2"].C -= D["H05020_T_2_5_1"].C < 0 ? D["H05020_T_2_5_1"].C : 0;
                D["H05010_T_2_3_2"].C -= D["H05020_T_2_5_2"].C < 0 ? D["H05020_T_2_5_2"].C : 0;
                D["H05010_T_2_3_2"].C -= D["H05020_T_2_5_3"].C < 0 ? D["H05020_T_2_5_3"].C : 0;
                D["H05010_T_2_3_2"].C -= D["H05020_T_2_5_4"].C < 0 ? D["H05020_T_2_5_4"].C : 0;
                D["H05010_T_2_3_2"].C -= D["H05020_T_2_6_1"].C < 0 ? D["H05020_T_2_6_1"].C : 0;
                D["H05010_T_2_3_2"].C -= D["H05020_T_2_6_2"].C < 0 ? D["H05020_T_2_6_2"].C : 0;
                D["H05010_T_2_3_2"].C -= D["H05020_T_2_6_3"].C < 0 ? D["H05020_T_2_6_3"].C : 0;
                D["H05010_T_2_3_2"].C -= D["H05020_T_2_6_4"].C < 0 ? D["H05020_T_2_6_4"].C : 0;
                // Positive size of the negative part of H05020_T_2_3_3 and _2_3_4; their positive
                // part goes negated to H05010_T_2_4_10.
                D["H05010_T_2_4_2"].C = 0;
                D["H05010_T_2_4_2"].C -= D["H05020_T_2_3_3"].C < 0 ? D["H05020_T_2_3_3"].C : 0;
                D["H05010_T_2_4_2"].C -= D["H05020_T_2_3_4"].C < 0 ? D["H05020_T_2_3_4"].C : 0;
                D["H05010_T_2_3_3"].C = 0;
                D["H05010_T_2_3_3"].C -= D["H05020_T_3_4_1"].C < 0 ? D["H05020_T_3_4_1"].C : 0;
                D["H05010_T_2_3_3"].C -= D["H05020_T_3_4_2"].C < 0 ? D["H05020_T_3_4_2"].C : 0;
                D["H05010_T_2_3_3"].C -= D["H05020_T_3_4_3"].C < 0 ? D["H05020_T_3_4_3"].C : 0;
                D["H05010_T_2_3_3"].C -= D["H05020_T_3_4_4"].C < 0 ? D["H05020_T_3_4_4"].C : 0;
                D["H05010_T_2_3_3"].C -= D["H05020_T_3_5_1"].C < 0 ? D["H05020_T_3_5_1"].C : 0;
                D["H05010_T_2_3_3"].C -= D["H05020_T_3_5_2"].C < 0 ? D["H05020_T_3_5_2"].C : 0;
                D["H05010_T_2_3_3"].C -= D["H05020_T_3_5_3"].C < 0 ? D["H05020_T_3_5_3"].C : 0;
                D["H05010_T_2_3_3"].C -= D["H05020_T_3_5_4"].C < 0 ? D["H05020_T_3_5_4"].C : 0;
                D["H05010_T_2_3_3"].C -= D["H05020_T_3_6_1"].C < 0 ? D["H05020_T_3_6_1"].C : 0;
                D["H05010_T_2_3_3"].C -= D["H05020_T_3_6_2"].C < 0 ? D["H05020_T_3_6_2"].C : 0;
                D["H05010_T_2_3_3"].C -= D["H05020_T_3_6_3"].C < 0 ? D["H05020_T_3_6_3"].C : 0;
                D["H05010_T_2_3_3"].C -= D["H05020_T_3_6_4"].C < 0 ? D["H05020_T_3_6_4"].C : 0;
                // The same split applies to H05020_T_3_3_2 and _3_3_3, whose positive part goes to
                // H05010_T_2_4_12.
                D["H05010_T_2_4_3"].C = 0;
                D["H05010_T_2_4_3"].C -= D["H05020_T_3_3_2"].C < 0 ? D["H05020_T_3_3_2"].C : 0;
                D["H05010_T_2_4_3"].C -= D["H05020_T_3_3_3"].C < 0 ? D["H05020_T_3_3_3"].C : 0;
                // Unlike the fields above, this one adds the negative inputs as they are, so that
                // part ends at zero or below. It then subtracts H05020_T_7_2_5 and H04000_T_2_2_10
                // whatever their sign. Example: inputs -30 and -10, with H05020_T_7_2_5 = 5 and
                // H04000_T_2_2_10 = 0, give -45.
                D["H05010_T_2_3_4"].C = 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_1_5_1"].C < 0 ? D["H05020_T_1_5_1"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_1_5_2"].C < 0 ? D["H05020_T_1_5_2"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_1_5_3"].C < 0 ? D["H05020_T_1_5_3"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_1_5_4"].C < 0 ? D["H05020_T_1_5_4"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_1_5_5"].C < 0 ? D["H05020_T_1_5_5"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_2_5_1"].C < 0 ? D["H05020_T_2_5_1"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_2_5_2"].C < 0 ? D["H05020_T_2_5_2"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_2_5_3"].C < 0 ? D["H05020_T_2_5_3"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_2_5_4"].C < 0 ? D["H05020_T_2_5_4"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_2_5_6"].C < 0 ? D["H05020_T_2_5_6"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_3_5_1"].C < 0 ? D["H05020_T_3_5_1"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_3_5_2"].C < 0 ? D["H05020_T_3_5_2"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_3_5_3"].C < 0 ? D["H05020_T_3_5_3"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_3_5_4"].C < 0 ? D["H05020_T_3_5_4"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_3_5_5"].C < 0 ? D["H05020_T_3_5_5"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_4_5_1"].C < 0 ? D["H05020_T_4_5_1"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_4_5_2"].C < 0 ? D["H05020_T_4_5_2"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_4_5_3"].C < 0 ? D["H05020_T_4_5_3"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_4_5_4"].C < 0 ? D["H05020_T_4_5_4"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_4_5_5"].C < 0 ? D["H05020_T_4_5_5"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_5_5_1"].C < 0 ? D["H05020_T_5_5_1"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_5_5_2"].C < 0 ? D["H05020_T_5_5_2"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_5_5_3"].C < 0 ? D["H05020_T_5_5_3"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_5_5_4"].C < 0 ? D["H05020_T_5_5_4"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_6_5_1"].C < 0 ? D["H05020_T_6_5_1"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_6_5_2"].C < 0 ? D["H05020_T_6_5_2"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_6_5_3"].C < 0 ? D["H05020_T_6_5_3"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_6_5_4"].C < 0 ? D["H05020_T_6_5_4"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_6_5_5"].C < 0 ? D["H05020_T_6_5_5"].C : 0;
                D["H05010_T_2_3_4"].C += D["H05020_T_6_5_6"].C < 0 ? D["H05020_T_6_5_6"].C : 0;
                D["H05010_T_2_3_4"].C -= D["H05020_T_7_2_5"].C;
                D["H05010_T_2_3_4"].C -= D["H04000_T_2_2_10"].C;
                // Subtracts the positive inputs from the same list that H05010_T_2_3_4 reads. Each
                // input counts toward only one of the two fields, depending on its sign, and a
                // zero counts toward neither.
                D["H05010_T_2_4_4"].C = 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_1_5_1"].C > 0 ? D["H05020_T_1_5_1"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_1_5_2"].C > 0 ? D["H05020_T_1_5_2"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_1_5_3"].C > 0 ? D["H05020_T_1_5_3"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_1_5_4"].C > 0 ? D["H05020_T_1_5_4"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_1_5_5"].C > 0 ? D["H05020_T_1_5_5"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_2_5_1"].C > 0 ? D["H05020_T_2_5_1"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_2_5_2"].C > 0 ? D["H05020_T_2_5_2"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_2_5_3"].C > 0 ? D["H05020_T_2_5_3"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_2_5_4"].C > 0 ? D["H05020_T_2_5_4"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_2_5_6"].C > 0 ? D["H05020_T_2_5_6"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_3_5_1"].C > 0 ? D["H05020_T_3_5_1"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_3_5_2"].C > 0 ? D["H05020_T_3_5_2"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_3_5_3"].C > 0 ? D["H05020_T_3_5_3"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_3_5_4"].C > 0 ? D["H05020_T_3_5_4"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_3_5_5"].C > 0 ? D["H05020_T_3_5_5"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_4_5_1"].C > 0 ? D["H05020_T_4_5_1"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_4_5_2"].C > 0 ? D["H05020_T_4_5_2"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_4_5_3"].C > 0 ? D["H05020_T_4_5_3"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_4_5_4"].C > 0 ? D["H05020_T_4_5_4"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_4_5_5"].C > 0 ? D["H05020_T_4_5_5"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_5_5_1"].C > 0 ? D["H05020_T_5_5_1"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_5_5_2"].C > 0 ? D["H05020_T_5_5_2"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_5_5_3"].C > 0 ? D["H05020_T_5_5_3"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_5_5_4"].C > 0 ? D["H05020_T_5_5_4"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_6_5_1"].C > 0 ? D["H05020_T_6_5_1"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_6_5_2"].C > 0 ? D["H05020_T_6_5_2"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_6_5_3"].C > 0 ? D["H05020_T_6_5_3"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_6_5_4"].C > 0 ? D["H05020_T_6_5_4"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_6_5_5"].C > 0 ? D["H05020_T_6_5_5"].C : 0;
                D["H05010_T_2_4_4"].C -= D["H05020_T_6_5_6"].C > 0 ? D["H05020_T_6_5_6"].C : 0;

                // This copy makes the balance H05010_T_2_5_5 reduce to H05010_T_2_4_5. It must be
                // set before the next statement, which reads it.
                D["H05010_T_2_3_5"].C = D["H05010_T_2_2_5"].C;
                // Adds to the C4-minus-C5 sum from the row loop. Example: a loop sum of 70, with
                // H04000_T_1_2_1 = 1000, H05010_T_1_4_1 = 200, _1_4_2 = 0, _1_3_1 = 50, _1_3_2 = 0
                // and _2_3_5 = 10, gives 70 + 1000 - 200 + 50 + 10 = 930.
                D["H05010_T_2_4_5"].C += D["H04000_T_1_2_1"].C - D["H05010_T_1_4_1"].C - D["H05010_T_1_4_2"].C
                    + D["H05010_T_1_3_1"].C + D["H05010_T_1_3_2"].C + D["H05010_T_2_3_5"].C;
                // Straight copies, like H05010_T_2_2_6. These three fields share the attribute set
                // in the row loop.
                D["H05010_T_2_3_6"].C = D["H05020_T_7_2_6"].C;
                D["H05010_T_2_4_6"].C = D["H05020_T_7_1_5"].C;

                D["H05010_T_2_3_7"].C = 0;
                // Subtracts the positive part of subfields 1 to 5 of the three H05020 groups, one
                // more subfield per group than H05010_T_2_3_1 reads.
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_4_1"].C > 0 ? D["H05020_T_1_4_1"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_4_2"].C > 0 ? D["H05020_T_1_4_2"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_4_3"].C > 0 ? D["H05020_T_1_4_3"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_4_4"].C > 0 ? D["H05020_T_1_4_4"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_4_5"].C > 0 ? D["H05020_T_1_4_5"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_5_1"].C > 0 ? D["H05020_T_1_5_1"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_5_2"].C > 0 ? D["H05020_T_1_5_2"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_5_3"].C > 0 ? D["H05020_T_1_5_3"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_5_4"].C > 0 ? D["H05020_T_1_5_4"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_5_5"].C > 0 ? D["H05020_T_1_5_5"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_6_1"].C > 0 ? D["H05020_T_1_6_1"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_6_2"].C > 0 ? D["H05020_T_1_6_2"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_6_3"].C > 0 ? D["H05020_T_1_6_3"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_6_4"].C > 0 ? D["H05020_T_1_6_4"].C : 0;
                D["H05010_T_2_3_7"].C -= D["H05020_T_1_6_5"].C > 0 ? D["H05020_T_1_6_5"].C : 0;
                // Negates the input whatever its sign, so 25 becomes -25 and -25 becomes 25.
                D["H05010_T_2_4_7"].C = -D["H05020_T_1_3_4"].C;
                D["H05010_T_2_4_8"].C = D["H05020_T_1_3_2"].C > 0 ? -D["H05020_T_1_3_2"].C : 0;
                D["H05010_T_2_3_8"].C = 0;
                // Subtracts the positive inputs from H05020 groups 2_4, 2_5 and 2_6, reading
                // subfields 1 to 4 and subfield 6.
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_4_1"].C > 0 ? D["H05020_T_2_4_1"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_4_2"].C > 0 ? D["H05020_T_2_4_2"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_4_3"].C > 0 ? D["H05020_T_2_4_3"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_4_4"].C > 0 ? D["H05020_T_2_4_4"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_4_6"].C > 0 ? D["H05020_T_2_4_6"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_5_1"].C > 0 ? D["H05020_T_2_5_1"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_5_2"].C > 0 ? D["H05020_T_2_5_2"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_5_3"].C > 0 ? D["H05020_T_2_5_3"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_5_4"].C > 0 ? D["H05020_T_2_5_4"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_5_6"].C > 0 ? D["H05020_T_2_5_6"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_6_1"].C > 0 ? D["H05020_T_2_6_1"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_6_2"].C > 0 ? D["H05020_T_2_6_2"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_6_3"].C > 0 ? D["H05020_T_2_6_3"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_6_4"].C > 0 ? D["H05020_T_2_6_4"].C : 0;
                D["H05010_T_2_3_8"].C -= D["H05020_T_2_6_6"].C > 0 ? D["H05020_T_2_6_6"].C : 0;
                // Like H05010_T_2_4_7, this and H05010_T_2_4_11 negate one input outright.
                D["H05010_T_2_4_9"].C = -D["H05020_T_2_3_2"].C;
                D["H05010_T_2_4_10"].C = 0;
                D["H05010_T_2_4_10"].C -= D["H05020_T_2_3_3"].C > 0 ? D["H05020_T_2_3_3"].C : 0;
                D["H05010_T_2_4_10"].C -= D["H05020_T_2_3_4"].C > 0 ? D["H05020_T_2_3_4"].C : 0;
                D["H05010_T_2_3_9"].C = 0;
                // Follows H05010_T_2_3_7 for the group-3 fields, subfields 1 to 5.
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_4_1"].C > 0 ? D["H05020_T_3_4_1"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_4_2"].C > 0 ? D["H05020_T_3_4_2"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_4_3"].C > 0 ? D["H05020_T_3_4_3"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_4_4"].C > 0 ? D["H05020_T_3_4_4"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_4_5"].C > 0 ? D["H05020_T_3_4_5"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_5_1"].C > 0 ? D["H05020_T_3_5_1"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_5_2"].C > 0 ? D["H05020_T_3_5_2"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_5_3"].C > 0 ? D["H05020_T_3_5_3"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_5_4"].C > 0 ? D["H05020_T_3_5_4"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_5_5"].C > 0 ? D["H05020_T_3_5_5"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_6_1"].C > 0 ? D["H05020_T_3_6_1"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_6_2"].C > 0 ? D["H05020_T_3_6_2"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_6_3"].C > 0 ? D["H05020_T_3_6_3"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_6_4"].C > 0 ? D["H05020_T_3_6_4"].C : 0;
                D["H05010_T_2_3_9"].C -= D["H05020_T_3_6_5"].C > 0 ? D["H05020_T_3_6_5"].C : 0;
                D["H05010_T_2_4_11"].C = -D["H05020_T_3_3_1"].C;
                D["H05010_T_2_4_12"].C = 0;
                D["H05010_T_2_4_12"].C -= D["H05020_T_3_3_2"].C > 0 ? D["H05020_T_3_3_2"].C : 0;
                D["H05010_T_2_4_12"].C -= D["H05020_T_3_3_3"].C > 0 ? D["H05020_T_3_3_3"].C : 0;

                // Adds to the row C4 sum. H05010_T_1_3_1 and _1_3_2 are read as stored, and the
                // statement must come after every _2_3_ component.
                D["H05010_T_2_3_10"].C += D["H05010_T_1_3_1"].C + D["H05010_T_1_3_2"].C + D["H05010_T_2_3_1"].C 
                                      + D["H05010_T_2_3_2"].C + D["H05010_T_2_3_3"].C + D["H05010_T_2_3_4"].C 
                                      + D["H05010_T_2_3_5"].C + D["H05010_T_2_3_6"].C + D["H05010_T_2_3_7"].C 
                                      + D["H05010_T_2_3_8"].C + D["H05010_T_2_3_9"].C;

                D["H05010_T_2_4_13"].C += D["H05010_T_1_4_1"].C + D["H05010_T_1_4_2"].C + D["H05010_T_2_4_1"].C
                                        + D["H05010_T_2_4_2"].C + D["H05010_T_2_4_3"].C + D["H05010_T_2_4_4"].C
                                        + D["H05010_T_2_4_5"].C + D["H05010_T_2_4_6"].C + D["H05010_T_2_4_7"].C
                                        + D["H05010_T_2_4_8"].C + D["H05010_T_2_4_9"].C + D["H05010_T_2_4_10"].C
                                        + D["H05010_T_2_4_11"].C + D["H05010_T_2_4_12"].C;


                // O
                D["H05010_T_1_5_1"].C = D["H05010_T_1_2_1"].C - D["H05010_T_1_3_1"].C + D["H05010_T_1_4_1"].C;
                // Each balance is the line's second field minus its third plus its fourth; for
                // example 120 - 30 + 40 = 130.
                D["H05010_T_1_5_2"].C = D["H05010_T_1_2_2"].C - D["H05010_T_1_3_2"].C + D["H05010_T_1_4_2"].C;
                D["H05010_T_2_5_1"].C = D["H05010_T_2_2_1"].C - D["H05010_T_2_3_1"].C + D["H05010_T_2_4_1"].C;
                D["H05010_T_2_5_2"].C = D["H05010_T_2_2_2"].C - D["H05010_T_2_3_2"].C + D["H05010_T_2_4_2"].C;
                D["H05010_T_2_5_3"].C = D["H05010_T_2_2_3"].C - D["H05010_T_2_3_3"].C + D["H05010_T_2_4_3"].C;
                D["H05010_T_2_5_4"].C = D["H05010_T_2_2_4"].C - D["H05010_T_2_3_4"].C + D["H05010_T_2_4_4"].C;
                D["H05010_T_2_5_5"].C = D["H05010_T_2_2_5"].C - D["H05010_T_2_3_5"].C + D["H05010_T_2_4_5"].C;
                D["H05010_T_2_5_6"].C = D["H05010_T_2_2_6"].C - D["H05010_T_2_3_6"].C + D["H05010_T_2_4_6"].C;
                D["H05010_T_2_5_7"].C = D["H05010_T_2_2_7"].C - D["H05010_T_2_3_7"].C + D["H05010_T_2_4_7"].C + D["H05010_T_2_4_8"].C;
                D["H05010_T_2_5_8"].C = D["H05010_T_2_2_8"].C - D["H05010_T_2_3_8"].C + D["H05010_T_2_4_9"].C + D["H05010_T_2_4_10"].C;
                D["H05010_T_2_5_9"].C = D["H05010_T_2_2_9"].C - D["H05010_T_2_3_9"].C + D["H05010_T_2_4_11"].C + D["H05010_T_2_4_12"].C;
                // Because each total is a plain sum of its parts, this equals the sum of all row
                // C6 values, H05010_T_1_5_1, _1_5_2 and _2_5_1 to _2_5_9.
                D["H05010_T_2_5_10"].C = D["H05010_T_2_2_10"].C - D["H05010_T_2_3_10"].C + D["H05010_T_2_4_13"].C;

                // Assigned rather than accumulated, from the 23 other _3_2_ fields. Index 5 is
                // skipped because it is the total itself. Sections P and Q repeat this for _3_3_
                // and _3_4_.
                D["H05010_T_3_2_5"].C = D["H05010_T_3_2_1"].C + D["H05010_T_3_2_2"].C + D["H05010_T_3_2_3"].C + D["H05010_T_3_2_4"].C;
                for (int i = 6; i <= 24; i++)
                {
                    // string.Format builds the names H05010_T_3_2_6 through H05010_T_3_2_24.
                    D["H05010_T_3_2_5"].C += D[string.Format("H05010_T_3_2_{0}", i)].C;
                }

                // P
                D["H05010_T_3_3_5"].C = D["H05010_T_3_3_1"].C + D["H05010_T_3_3_2"].C + D["H05010_T_3_3_3"].C + D["H05010_T_3_3_4"].C;
                for (int i = 6; i <= 24; i++)
                {
                    D["H05010_T_3_3_5"].C += D[string.Format("H05010_T_3_3_{0}", i)].C;
                }

                // Q
                D["H05010_T_3_4_5"].C = D["H05010_T_3_4_1"].C + D["H05010_T_3_4_2"].C + D["H05010_T_3_4_3"].C + D["H05010_T_3_4_4"].C;
                for (int i = 6; i <= 24; i++)
                {
                    D["H05010_T_3_4_5"].C += D[string.Format("H05010_T_3_4_{0}", i)].C;
                }

                // R
                for (int i = 1; i <= 24; i++)
                {
                    // Runs for all 24 indices, including 5, so it must follow sections P and Q;
                    // the index-5 balance then equals the sum of the other 23. Example: 200 - 80 +
                    // 30 = 150.
                    D[string.Format("H05010_T_3_5_{0}", i)].C = D[string.Format("H05010_T_3_2_{0}", i)].C - D[string.Format("H05010_T_3_3_{0}", i)].C + D[string.Format("H05010_T_3_4_{0}", i)].C;
                }
            }
            catch (Exception ex_)
            {
                // Any exception, such as a failed cell cast, is passed to the caller. Writes made
                // before the failure stay in D and in the table.
                throw ex_;
            }
        }
        /// <summary>
        /// Zeroes exactly the four fields that Calculate builds with += from the row loop onward.
        /// Every other field it writes is fully reassigned, so it needs no reset.
        /// </summary>
        private void ClearFields(Lambda.DataManager D_)
        {
            
            D_["H05010_T_2_2_10"].C = 0;
            D_["H05010_T_2_4_5"].C = 0;
            D_["H05010_T_2_3_10"].C = 0;
            D_["H05010_T_2_4_13"].C = 0;
        }
    }
}
