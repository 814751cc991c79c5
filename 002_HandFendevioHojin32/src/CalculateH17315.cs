/*
 * Recomputes the derived cells of every row in the "H173151" table of the DataManager's data set,
 * working from the row's own input cells. Each row is handled on its own between BeginEdit and
 * EndEdit, and its formulas run top to bottom in a fixed order, because later totals read cells
 * written earlier in the same pass. Several outputs are rewritten only when
 * Utility.DataFieldInputCheck approves that field; otherwise the existing value is kept and still
 * feeds later formulas. Text codes are mapped to small integers, some through the private
 * ConvertApplicableLaws helper. FormName exposes the "H17315" identifier through the ICalculate
 * contract.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    class CalculateH17315 : ICalculate
    {
        /// <summary>
        /// Identifier returned through ICalculate; it matches the suffix of the table name read in
        /// Calculate.
        /// </summary>
        public string FormName { get { return "H17315"; } }

        /// <summary>
        /// Works in place on D.T.Tables["H173151"]: nothing is returned, and each row's cells are
        /// overwritten with the computed values.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow dr in D.T.Tables["H173151"].Rows)
                {
                    // BeginEdit holds back the row's change events and validation until EndEdit,
                    // so the many writes below are committed together.
                    dr.BeginEdit();
                    // Pairs C2←C3 and C7←C8 (offset 5 per step): each target receives
                    // Utility.GengoNo of the source cell's text.
                    for (int ii = 0; ii <= 1; ii++)
                    {
                        dr[string.Format("C{0}", 2 + 5 * ii)] = Utility.GengoNo(dr[string.Format("C{0}", 3 + 5 * ii)].ToString());
                    }
                    int tmp;
                    // A DBNull cell turns into an empty string here, so it matches neither case
                    // and gets code 0, as does any other text.
                    switch (dr["C208"].ToString())
                    {
                        case "移動平均法": tmp = 1; break;
                        case "総平均法": tmp = 2; break;
                        default: tmp = 0; break;
                    }
                    dr["C207"] = tmp;
                    // C104 = C100 − (C101 + C102 − C103); it must be written before C111, which
                    // reads it.
                    dr["C104"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C100"])
                        - (HojinUtility.ConvDeci(dr["C101"]) + HojinUtility.ConvDeci(dr["C102"]) - HojinUtility.ConvDeci(dr["C103"])));
                    // Only rewritten when DataFieldInputCheck allows it; otherwise whatever C110
                    // already holds is used by C111 below.
                    if (Utility.DataFieldInputCheck(dr, "C110"))
                    {
                        // The divisor is checked first so that a zero C108 gives 0 instead of a
                        // DivideByZeroException; e.g. C106=1000, C109=3, C108=4, C107=200 gives
                        // 1000×3/4 − 200 = 550 before RoundDown(…, −2) and NegativeToZero.
                        decimal tmp2 = HojinUtility.ConvDeci(dr["C108"]);
                        dr["C110"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            tmp2 == 0 ? 0 :
                            Utility.NegativeToZero(Utility.RoundDown(
                            HojinUtility.ConvDeci(dr["C106"]) * HojinUtility.ConvDeci(dr["C109"]) / tmp2
                            - HojinUtility.ConvDeci(dr["C107"])
                            , -2)));
                    }
                    // Depends on C104 and C110 from above, so this line cannot move before them.
                    dr["C111"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Utility.NegativeToZero(
                        HojinUtility.ConvDeci(dr["C104"]) - HojinUtility.ConvDeci(dr["C105"])
                        - HojinUtility.ConvDeci(dr["C110"])));
                    // C117 subtracts five cells from C112, including C123, which sits outside the
                    // otherwise consecutive C113–C116 run.
                    dr["C117"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C112"])
                        - (HojinUtility.ConvDeci(dr["C113"]) + HojinUtility.ConvDeci(dr["C114"])
                        + HojinUtility.ConvDeci(dr["C115"]) + HojinUtility.ConvDeci(dr["C123"]) + HojinUtility.ConvDeci(dr["C116"])));
                    // Reads the C117 just written.
                    dr["C119"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Utility.NegativeToZero(
                        HojinUtility.ConvDeci(dr["C117"]) - HojinUtility.ConvDeci(dr["C118"])));
                    dr["C122"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Utility.NegativeToZero(
                        HojinUtility.ConvDeci(dr["C120"]) - HojinUtility.ConvDeci(dr["C121"])));
                    // C202 is written first because C206 on the next statement is derived from it.
                    dr["C202"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C200"]) - HojinUtility.ConvDeci(dr["C201"]));
                    // Note the signs inside the parentheses: C204 is added back, so C206 = C202 −
                    // C203 + C204 − C205.
                    dr["C206"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C202"])
                        - (HojinUtility.ConvDeci(dr["C203"]) - HojinUtility.ConvDeci(dr["C204"]) + HojinUtility.ConvDeci(dr["C205"])));
                    dr["C215"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C209"])
                        - (HojinUtility.ConvDeci(dr["C210"]) + HojinUtility.ConvDeci(dr["C211"])
                        + HojinUtility.ConvDeci(dr["C212"]) + HojinUtility.ConvDeci(dr["C213"]) + HojinUtility.ConvDeci(dr["C214"])));
                    dr["C218"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C216"]) - HojinUtility.ConvDeci(dr["C217"]));
                    dr["C221"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C219"]) - HojinUtility.ConvDeci(dr["C220"]));
                    dr["C225"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Utility.NegativeToZero(
                        HojinUtility.ConvDeci(dr["C222"]) + HojinUtility.ConvDeci(dr["C223"]) - HojinUtility.ConvDeci(dr["C224"])));
                    dr["C228"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Utility.NegativeToZero(
                        HojinUtility.ConvDeci(dr["C226"]) - HojinUtility.ConvDeci(dr["C227"])));
                    // C229 reuses the freshly computed C225 and C228; it later feeds C1402, C14
                    // and C1800.
                    dr["C229"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C225"]) - HojinUtility.ConvDeci(dr["C228"]));
                    // Output cells in the 1000 range mirror their base cells (C1001←C1, and
                    // C1003…C1011←C3…C11 below) only when the check permits.
                    if (Utility.DataFieldInputCheck(dr, "C1001"))
                    {
                        dr["C1001"] = dr["C1"];
                    }
                    // Indexes 2 and 7 are left out because C1002 and C1007 are written by the
                    // GengoNo loop that follows; this copy must run first so that loop reads the
                    // newly copied C1003 and C1008.
                    foreach (int nn in new int[] { 3, 4, 5, 6, 8, 9, 10, 11 })
                    {
                        string fieldname = string.Format("C{0}", 1000 + nn);
                        if (Utility.DataFieldInputCheck(dr, fieldname))
                        {
                            dr[fieldname] = dr[string.Format("C{0}", nn)];
                        }
                    }
                    for (int ii = 0; ii <= 1; ii++)
                    {
                        dr[string.Format("C{0}", 1002 + 5 * ii)] = Utility.GengoNo(dr[string.Format("C{0}", 1003 + 5 * ii)].ToString());
                    }
                    // Fourteen pairs with stride 5: C1501←C1502, C1506←C1507, … up to C1566←C1567.
                    for (int ii = 0; ii <= 13; ii++)
                    {
                        dr[string.Format("C{0}", 1501 + 5 * ii)] = Utility.GengoNo(dr[string.Format("C{0}", 1502 + 5 * ii)].ToString());
                    }
                    // Both law-type text cells are mapped to 1, 2 or 0 by ConvertApplicableLaws.
                    dr["C1110"] = ConvertApplicableLaws(dr["C1111"].ToString());
                    dr["C1210"] = ConvertApplicableLaws(dr["C1211"].ToString());
                    // The C1101–C1109 and C1201–C1209 blocks use the same formula shape: a balance
                    // (xx01 minus xx02–xx04), a sum (xx06 + xx07), then the balance minus the sum
                    // passed through NegativeToZero.
                    dr["C1105"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C1101"])
                        - (HojinUtility.ConvDeci(dr["C1102"]) + HojinUtility.ConvDeci(dr["C1103"])
                        + HojinUtility.ConvDeci(dr["C1104"])));
                    dr["C1108"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C1106"])
                        + HojinUtility.ConvDeci(dr["C1107"]));
                    dr["C1109"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Utility.NegativeToZero(
                        HojinUtility.ConvDeci(dr["C1105"]) - HojinUtility.ConvDeci(dr["C1108"])));
                    dr["C1205"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C1201"])
                        - (HojinUtility.ConvDeci(dr["C1202"]) + HojinUtility.ConvDeci(dr["C1203"])
                        + HojinUtility.ConvDeci(dr["C1204"])));
                    dr["C1208"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C1206"])
                        + HojinUtility.ConvDeci(dr["C1207"]));
                    dr["C1209"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Utility.NegativeToZero(
                        HojinUtility.ConvDeci(dr["C1205"]) - HojinUtility.ConvDeci(dr["C1208"])));
                    // C1304 must precede C1309, which starts from it.
                    dr["C1304"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C1301"])
                        - (HojinUtility.ConvDeci(dr["C1302"]) + HojinUtility.ConvDeci(dr["C1303"])));
                    if (Utility.DataFieldInputCheck(dr, "C1309"))
                    {
                        // Sign pattern: C1309 = C1304 − C1305 + C1306 + C1307 − C1308.
                        dr["C1309"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            HojinUtility.ConvDeci(dr["C1304"])
                            - (HojinUtility.ConvDeci(dr["C1305"]) - HojinUtility.ConvDeci(dr["C1306"])
                            - HojinUtility.ConvDeci(dr["C1307"]) + HojinUtility.ConvDeci(dr["C1308"])));
                    }
                    if (Utility.DataFieldInputCheck(dr, "C1402"))
                    {
                        // C1402 is only summed when C1401 is nonzero; otherwise it is set from 0.
                        // The sum reads the balance-type cells computed above, so it has to come
                        // after all of them.
                        if (HojinUtility.ConvDeci(dr["C1401"]) != 0)
                        {
                            dr["C1402"] = HojinUtility.ConvertHoweverIfZeroBlank(
                                HojinUtility.ConvDeci(dr["C100"])
                                + HojinUtility.ConvDeci(dr["C112"])
                                + HojinUtility.ConvDeci(dr["C120"])
                                + (HojinUtility.ConvDeci(dr["C200"]) - HojinUtility.ConvDeci(dr["C203"]))
                                + HojinUtility.ConvDeci(dr["C209"])
                                + HojinUtility.ConvDeci(dr["C216"])
                                + HojinUtility.ConvDeci(dr["C219"])
                                + HojinUtility.ConvDeci(dr["C229"])
                                + HojinUtility.ConvDeci(dr["C1101"])
                                + HojinUtility.ConvDeci(dr["C1201"])
                                + (HojinUtility.ConvDeci(dr["C1301"]) - HojinUtility.ConvDeci(dr["C1305"])));
                        }
                        else
                        {
                            dr["C1402"] = HojinUtility.ConvertHoweverIfZeroBlank(0);
                        }
                    }
                    // Reads C1402 whether or not it was recomputed just above.
                    dr["C1403"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Utility.NegativeToZero(
                        HojinUtility.ConvDeci(dr["C1401"]) - HojinUtility.ConvDeci(dr["C1402"])));
                    if (Utility.DataFieldInputCheck(dr, "C1407"))
                    {
                        // Half of the sum of C1404–C1406, passed to RoundDown(…, −2); e.g. 300 +
                        // 200 + 101 = 601 gives 300.5 before rounding.
                        dr["C1407"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            Utility.RoundDown(
                            (HojinUtility.ConvDeci(dr["C1404"]) + HojinUtility.ConvDeci(dr["C1405"]) + HojinUtility.ConvDeci(dr["C1406"]))
                            * 0.5m, -2));
                    }
                    dr["C1408"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Utility.NegativeToZero(
                        HojinUtility.ConvDeci(dr["C1403"]) - HojinUtility.ConvDeci(dr["C1407"])));
                    if (Utility.DataFieldInputCheck(dr, "C13"))
                    {
                        // C13 collects the clamped results C111, C119, C122, C1109, C1209 and
                        // C1408.
                        dr["C13"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            HojinUtility.ConvDeci(dr["C111"])
                            + HojinUtility.ConvDeci(dr["C119"]) + HojinUtility.ConvDeci(dr["C122"])
                            + HojinUtility.ConvDeci(dr["C1109"]) + HojinUtility.ConvDeci(dr["C1209"])
                            + HojinUtility.ConvDeci(dr["C1408"]));
                    }
                    if (Utility.DataFieldInputCheck(dr, "C14"))
                    {
                        // C14 sums the unclamped results (C206, C215, C218, C221, C229, C1309) and
                        // applies NegativeToZero only to the total.
                        dr["C14"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            Utility.NegativeToZero(
                            HojinUtility.ConvDeci(dr["C206"])
                            + HojinUtility.ConvDeci(dr["C215"]) + HojinUtility.ConvDeci(dr["C218"])
                            + HojinUtility.ConvDeci(dr["C221"]) + HojinUtility.ConvDeci(dr["C229"])
                            + HojinUtility.ConvDeci(dr["C1309"])));
                    }
                    // C1799 totals the seven inputs C1701–C1707 that the allocation loop below
                    // draws from.
                    dr["C1799"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C1701"]) + HojinUtility.ConvDeci(dr["C1702"])
                        + HojinUtility.ConvDeci(dr["C1703"]) + HojinUtility.ConvDeci(dr["C1704"])
                        + HojinUtility.ConvDeci(dr["C1705"]) + HojinUtility.ConvDeci(dr["C1706"])
                        + HojinUtility.ConvDeci(dr["C1707"]));
                    if (Utility.DataFieldInputCheck(dr, "C1800"))
                    {
                        // Built from the same six terms as C14 but multiplied by −1 before
                        // NegativeToZero; C2000 copies this value later.
                        dr["C1800"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            Utility.NegativeToZero(
                            (HojinUtility.ConvDeci(dr["C206"]) + HojinUtility.ConvDeci(dr["C215"])
                            + HojinUtility.ConvDeci(dr["C218"]) + HojinUtility.ConvDeci(dr["C221"])
                            + HojinUtility.ConvDeci(dr["C229"]) + HojinUtility.ConvDeci(dr["C1309"]))
                            * -1));
                    }
                    // _C is the running remainder of C14 that is handed out across C1801–C1807 in
                    // order.
                    decimal _C = HojinUtility.ConvDeci(dr["C14"]);
                    // Each C1801+ii is set from the smaller of C1701+ii and the remainder, and the
                    // remainder then drops by that cell. E.g. C14=500, C1701=300, C1702=400 gives
                    // C1801=300 with 200 left, then C1802=200 with 0 left.
                    for (int ii = 0; ii <= 6; ii++)
                    {
                        string fieldname = string.Format("C{0}", 1801 + ii);
                        if (Utility.DataFieldInputCheck(dr, fieldname))
                        {
                            dr[fieldname] = HojinUtility.ConvertHoweverIfZeroBlank(
                                Utility.NegativeToZero(
                                Math.Min(HojinUtility.ConvDeci(dr[string.Format("C{0}", 1701 + ii)]), _C)));
                        }
                        // This subtraction runs even when the field was not rewritten, so a value
                        // that was already in the cell still uses up the remainder.
                        _C -= HojinUtility.ConvDeci(dr[fieldname]);
                    }
                    dr["C1899"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C1801"]) + HojinUtility.ConvDeci(dr["C1802"])
                        + HojinUtility.ConvDeci(dr["C1803"]) + HojinUtility.ConvDeci(dr["C1804"])
                        + HojinUtility.ConvDeci(dr["C1805"]) + HojinUtility.ConvDeci(dr["C1806"])
                        + HojinUtility.ConvDeci(dr["C1807"]));
                    // Six pairs: C1901…C1906 = C1702…C1707 minus C1802…C1807; the C1701/C1801 pair
                    // has no counterpart in the 1900 series.
                    for (int ii = 0; ii <= 5; ii++)
                    {
                        dr[string.Format("C{0}", 1901 + ii)] = HojinUtility.ConvertHoweverIfZeroBlank(
                            HojinUtility.ConvDeci(dr[string.Format("C{0}", 1702 + ii)])
                            - HojinUtility.ConvDeci(dr[string.Format("C{0}", 1802 + ii)]));
                    }
                    dr["C1999"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C1901"]) + HojinUtility.ConvDeci(dr["C1902"])
                        + HojinUtility.ConvDeci(dr["C1903"]) + HojinUtility.ConvDeci(dr["C1904"])
                        + HojinUtility.ConvDeci(dr["C1905"]) + HojinUtility.ConvDeci(dr["C1906"]));
                    // Depends on C1800 having been settled above.
                    dr["C2000"] = dr["C1800"];
                    dr["C2001"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C1999"]) + HojinUtility.ConvDeci(dr["C2000"]));
                    // When permitted, C15 takes the allocated total C1899, so C16 = C14 − C1899.
                    if (Utility.DataFieldInputCheck(dr, "C15"))
                    {
                        dr["C15"] = dr["C1899"];
                    }
                    dr["C16"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C14"])- HojinUtility.ConvDeci(dr["C15"]));
                    // C17 combines the two main totals and is the base for C20.
                    dr["C17"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci(dr["C13"]) + HojinUtility.ConvDeci(dr["C16"]));
                    if (Utility.DataFieldInputCheck(dr, "C20"))
                    {
                        // C18 is used as a percentage: C17=12345 and C18=15 give 1851.75 before
                        // RoundDown(…, −2).
                        dr["C20"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            Utility.RoundDown(
                            HojinUtility.ConvDeci(dr["C17"]) * HojinUtility.ConvDeci(dr["C18"]) / 100.0m, -2));
                    }
                    // Commits all of this row's writes together before the next row is processed.
                    dr.EndEdit();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps one of two exact text values to 1 or 2; any other text, including an empty string
        /// from a DBNull cell, yields 0.
        /// </summary>
        private int ConvertApplicableLaws(string value)
        {
            switch (value)
            {
                case "本邦法令": return 1;
                case "外国法令": return 2;
                default: return 0;
            }
        }
    }
}
