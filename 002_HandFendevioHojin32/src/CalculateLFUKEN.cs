/*
 * Computes, for each row of table C060001 in the DataManager's T dataset, a set of derived columns
 * numbered from C501 upward, and sums most of them into page-level LFUKEN_T_2_* totals held by the
 * DataManager. Calculate first sets two heading texts from X_SHINKOKUKBNkubunCD. It then calls
 * ClearFields to zero every total the loop adds to, and walks the rows. Each row is opened with
 * BeginEdit and closed with EndEdit, and derived columns are read back right after they are
 * written, so the order of assignments inside a branch matters. When X_SHINKOKUKBNkubunCD is 27
 * one branch shares C226 out over the amounts and zeroes most sections; any other value builds the
 * sections from the row's columns, with further switches on CKYOTU_T_3_1_2, CKYOTU_T_13_1_1 and
 * the code values 1 and 3.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 【LFUKEN】計算クラスです。
    /// </summary>
    public class CalculateLFUKEN : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// Key under which this calculator is identified through ICalculate; it matches the LFUKEN_
        /// prefix of every DataManager field written below.
        /// </summary>
        public string FormName { get { return "LFUKEN"; } }

        /// <summary>
        /// 事業所ごとの分割基準と税額を計算します。
        /// </summary>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // When X_SHINKOKUKBNkubunCD is 3, both heading fields take the second text of
                // their pair; any other value, including 0, takes the first. The value 3 also
                // forces the difference columns C548 to C553, C579 and C571 to 0 and skips the
                // negative sums C538 and C556, so these headings and those columns switch
                // together.
                D["LFUKEN_T_1_1_1"].S = D["X_SHINKOKUKBNkubunCD"].I != 3 ? "予定中間納付額" : "既確定納付額";
                D["LFUKEN_T_1_1_2"].S = D["X_SHINKOKUKBNkubunCD"].I != 3 ? "申告納付額" : "修正申告納付額";

                // This call must come before the loop. Every total below is built with +=, so
                // without this reset a second Calculate call would add its rows onto the previous
                // results. ClearFields resets only numeric totals, not the unit texts
                // LFUKEN_T_2_1_1, 2_1_3 and 2_1_5.
                ClearFields(D);

                // The branch below depends only on X_SHINKOKUKBNkubunCD in D, never on the row, so
                // every row in one call takes the same branch. With an empty table no row is
                // touched, the totals stay at the zeros set by ClearFields, and the unit texts
                // keep whatever they held before.
                for (int i = 0; i < D.T.Tables["C060001"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["C060001"].Rows[i];

                    // Between BeginEdit and EndEdit, reading dr[col] returns the proposed value.
                    // That is why later lines can read columns such as C521 or C533 that were
                    // written a few lines earlier in the same row.
                    dr.BeginEdit();

                    if (D["X_SHINKOKUKBNkubunCD"].I != 27)
                    {
                        #region // C060001

                        // Every (decimal) cast below unboxes the stored value. A column holding
                        // DBNull, or a boxed type other than decimal, throws InvalidCastException,
                        // which ends the whole call through the rethrow at the bottom.
                        dr["C501"] = dr["C2"].ToString();
                        // The unit text for C502 follows CKYOTU_T_3_1_2: 2 or 3 give one text, 4
                        // gives another, and every other value, including 0, 1 and negatives,
                        // falls to the default.
                        switch (D["CKYOTU_T_3_1_2"].I)
                        {
                            case 2:
                            case 3:
                                dr["C502"] = "千円";
                                break;

                            case 4:
                                dr["C502"] = "ｋｗ";
                                break;

                            default:
                                dr["C502"] = "\x3000人";
                                break;
                        }
                        dr["C503"] = (decimal)dr["C13"];
                        // C504 is labelled only for 0, 3 or 4. The next switch copies C14 into
                        // C505 for exactly those same values, so C505 is nonzero only where C504
                        // carries a unit; for 1 or 2, C504 is blank and C505 is 0.
                        switch (D["CKYOTU_T_3_1_2"].I)
                        {
                            case 0:
                                dr["C504"] = "箇所";
                                break;

                            case 3:
                            case 4:
                                dr["C504"] = "千円";
                                break;

                            default:
                                dr["C504"] = "";
                                break;
                        }
                        switch (D["CKYOTU_T_3_1_2"].I)
                        {
                            case 0:
                            case 3:
                            case 4:
                                dr["C505"] = (decimal)dr["C14"];
                                break;

                            default:
                                dr["C505"] = 0;
                                break;
                        }
                        // C506 gets the same unit text on every row, unlike C502 and C504, which
                        // depend on CKYOTU_T_3_1_2.
                        dr["C506"] = "人";
                        // C507 is C11 + C12. C508, C509, C510 and C574 each add the row's base
                        // columns to their companion columns numbered from C1006 up.
                        dr["C507"] = (decimal)dr["C11"] + (decimal)dr["C12"];
                        dr["C508"] = (decimal)dr["C78"] + (decimal)dr["C82"] + (decimal)dr["C1006"];
                        dr["C509"] = (decimal)dr["C87"] + (decimal)dr["C1012"];
                        dr["C510"] = (decimal)dr["C92"] + (decimal)dr["C1018"];
                        dr["C574"] = (decimal)dr["C806"] + (decimal)dr["C1024"];
                        // C573 gets the note text when the sum of these eleven columns is nonzero,
                        // and is cleared when the sum is zero. For example, C173 = 5 with the
                        // other ten at 0 sets the note.
                        if ((decimal)dr["C173"] + (decimal)dr["C174"] + (decimal)dr["C175"] + (decimal)dr["C176"] + (decimal)dr["C177"] + (decimal)dr["C178"] + (decimal)dr["C805"] + (decimal)dr["C1005"] + (decimal)dr["C1011"] + (decimal)dr["C1017"] + (decimal)dr["C1023"] != 0)
                        {
                            dr["C573"] = "※免除額控除後";
                        }
                        else
                        {
                            dr["C573"] = "";
                        }
                        // When CKKISO_T_1_1_4 holds exactly that text, C511 copies C27. Otherwise
                        // C511 takes C26 only while C11 + C12 is nonzero, so C11 = 0 and C12 = 0
                        // give C511 = 0 even when C26 = 800.
                        if (D["CKKISO_T_1_1_4"].S == "該当")
                        {
                            dr["C511"] = (decimal)dr["C27"];
                        }
                        else
                        {
                            dr["C511"] = ((decimal)dr["C11"] + (decimal)dr["C12"] != 0) ? (decimal)dr["C26"] : 0;
                        }

                        // With CKYOTU_T_13_1_1 equal to 0, each of the four amounts adds its
                        // companion column (C1033 to C1036); any other value uses the base column
                        // alone. C568 has no companion and copies C165 in both cases. The same
                        // rule repeats for the C530 and C540 groups below.
                        if (D["CKYOTU_T_13_1_1"].I == 0)
                        {
                            dr["C521"] = (decimal)dr["C109"] + (decimal)dr["C1033"];
                            dr["C522"] = (decimal)dr["C110"] + (decimal)dr["C1034"];
                            dr["C523"] = (decimal)dr["C111"] + (decimal)dr["C1035"];
                            dr["C576"] = (decimal)dr["C810"] + (decimal)dr["C1036"];
                        }
                        else
                        {
                            dr["C521"] = (decimal)dr["C109"];
                            dr["C522"] = (decimal)dr["C110"];
                            dr["C523"] = (decimal)dr["C111"];
                            dr["C576"] = (decimal)dr["C810"];
                        }
                        dr["C568"] = (decimal)dr["C165"];
                        // C524 sums the five amounts of the first group, C528 sums the two further
                        // items, and C529 adds both. C521 through C568 must be assigned before
                        // this line because it reads them back from the row.
                        dr["C524"] = (decimal)dr["C521"] + (decimal)dr["C522"] + (decimal)dr["C523"] + (decimal)dr["C576"] + (decimal)dr["C568"];
                        dr["C525"] = (decimal)dr["C34"];
                        dr["C526"] = (decimal)dr["C41"];
                        dr["C528"] = (decimal)dr["C525"] + (decimal)dr["C526"];
                        dr["C529"] = (decimal)dr["C524"] + (decimal)dr["C528"];
                        if (D["CKYOTU_T_13_1_1"].I == 0)
                        {
                            dr["C530"] = (decimal)dr["C114"] + (decimal)dr["C1037"];
                            dr["C531"] = (decimal)dr["C115"] + (decimal)dr["C1038"];
                            dr["C532"] = (decimal)dr["C116"] + (decimal)dr["C1039"];
                            dr["C577"] = (decimal)dr["C811"] + (decimal)dr["C1040"];
                        }
                        else
                        {
                            dr["C530"] = (decimal)dr["C114"];
                            dr["C531"] = (decimal)dr["C115"];
                            dr["C532"] = (decimal)dr["C116"];
                            dr["C577"] = (decimal)dr["C811"];
                        }
                        // C569 copies C167 with no companion column, just as C568 copies C165 in
                        // the first group.
                        dr["C569"] = (decimal)dr["C167"];
                        dr["C533"] = (decimal)dr["C530"] + (decimal)dr["C531"] + (decimal)dr["C532"] + (decimal)dr["C577"] + (decimal)dr["C569"];
                        dr["C534"] = (decimal)dr["C37"];
                        dr["C535"] = (decimal)dr["C42"];
                        dr["C537"] = (decimal)dr["C534"] + (decimal)dr["C535"];
                        // C538 collects only the negative parts of C533, C534 and C535, and C539
                        // collects only the positive parts. For example, C533 = -100, C534 = 50
                        // and C535 = -20 give C538 = -120 and C539 = 50. When X_SHINKOKUKBNkubunCD
                        // is 3 the negative sum is skipped and C538 stays 0, while C539 is still
                        // built.
                        dr["C538"] = 0;
                        if (D["X_SHINKOKUKBNkubunCD"].I != 3)
                        {
                            dr["C538"] = (decimal)dr["C538"] + (((decimal)dr["C533"] < 0) ? (decimal)dr["C533"] : 0);
                            dr["C538"] = (decimal)dr["C538"] + (((decimal)dr["C534"] < 0) ? (decimal)dr["C534"] : 0);
                            dr["C538"] = (decimal)dr["C538"] + (((decimal)dr["C535"] < 0) ? (decimal)dr["C535"] : 0);
                        }
                        dr["C539"] = 0;
                        dr["C539"] = (decimal)dr["C539"] + (((decimal)dr["C533"] > 0) ? (decimal)dr["C533"] : 0);
                        dr["C539"] = (decimal)dr["C539"] + (((decimal)dr["C534"] > 0) ? (decimal)dr["C534"] : 0);
                        dr["C539"] = (decimal)dr["C539"] + (((decimal)dr["C535"] > 0) ? (decimal)dr["C535"] : 0);
                        // These are column-wise sums of the C521 group and the C530 group. Since
                        // C515 adds C512 to C567 and C519 adds C516 and C517, C520 equals C529 +
                        // C533 + C537. The 27 branch keeps the same identity, so it is a quick
                        // check after changing any formula.
                        dr["C512"] = (decimal)dr["C521"] + (decimal)dr["C530"];
                        dr["C513"] = (decimal)dr["C522"] + (decimal)dr["C531"];
                        dr["C514"] = (decimal)dr["C523"] + (decimal)dr["C532"];
                        dr["C575"] = (decimal)dr["C576"] + (decimal)dr["C577"];
                        dr["C567"] = (decimal)dr["C568"] + (decimal)dr["C569"];
                        dr["C515"] = (decimal)dr["C512"] + (decimal)dr["C513"] + (decimal)dr["C514"] + (decimal)dr["C575"] + (decimal)dr["C567"];
                        dr["C516"] = (decimal)dr["C525"] + (decimal)dr["C534"];
                        dr["C517"] = (decimal)dr["C526"] + (decimal)dr["C535"];
                        dr["C519"] = (decimal)dr["C516"] + (decimal)dr["C517"];
                        dr["C520"] = (decimal)dr["C515"] + (decimal)dr["C519"];
                        // The third amount group follows the same companion rule as the first two.
                        // It feeds the differences C548 to C571 below, and C570 copies C168 with
                        // no companion.
                        if (D["CKYOTU_T_13_1_1"].I == 0)
                        {
                            dr["C540"] = (decimal)dr["C118"] + (decimal)dr["C1041"];
                            dr["C541"] = (decimal)dr["C119"] + (decimal)dr["C1042"];
                            dr["C542"] = (decimal)dr["C120"] + (decimal)dr["C1043"];
                            dr["C578"] = (decimal)dr["C812"] + (decimal)dr["C1044"];
                        }
                        else
                        {
                            dr["C540"] = (decimal)dr["C118"];
                            dr["C541"] = (decimal)dr["C119"];
                            dr["C542"] = (decimal)dr["C120"];
                            dr["C578"] = (decimal)dr["C812"];
                        }
                        dr["C570"] = (decimal)dr["C168"];
                        dr["C543"] = (decimal)dr["C540"] + (decimal)dr["C541"] + (decimal)dr["C542"] + (decimal)dr["C578"] + (decimal)dr["C570"];
                        // C544 takes C44 less C42 and C545 takes the smaller of C42 and C44, each
                        // passed through NegativeToZero. With C42 = 30 and C44 = 100, the inner
                        // values are 70 and 30, and C546 adds the two results.
                        dr["C544"] = Utility.NegativeToZero((decimal)dr["C44"] - Utility.NegativeToZero((decimal)dr["C42"]));
                        dr["C545"] = Utility.NegativeToZero(Math.Min((decimal)dr["C42"], (decimal)dr["C44"]));
                        dr["C546"] = (decimal)dr["C544"] + (decimal)dr["C545"];
                        dr["C547"] = (decimal)dr["C543"] + (decimal)dr["C546"];
                        // These are differences between the second and third groups. For example,
                        // C530 = 500 and C540 = 300 give C548 = 200; a negative result is kept
                        // here and later lands in C556. When X_SHINKOKUKBNkubunCD is 3, every
                        // difference is forced to 0.
                        dr["C548"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)dr["C530"] - (decimal)dr["C540"];
                        dr["C549"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)dr["C531"] - (decimal)dr["C541"];
                        dr["C550"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)dr["C532"] - (decimal)dr["C542"];
                        dr["C579"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)dr["C577"] - (decimal)dr["C578"];
                        dr["C571"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)dr["C569"] - (decimal)dr["C570"];
                        dr["C551"] = (decimal)dr["C548"] + (decimal)dr["C549"] + (decimal)dr["C550"] + (decimal)dr["C579"] + (decimal)dr["C571"];
                        // C552 and C553 compare C534 and C535 with the C544 and C545 computed
                        // above, so those two must be set first.
                        dr["C552"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)dr["C534"] - (decimal)dr["C544"];
                        dr["C553"] = D["X_SHINKOKUKBNkubunCD"].I == 3 ? 0 : (decimal)dr["C535"] - (decimal)dr["C545"];
                        dr["C555"] = (decimal)dr["C552"] + (decimal)dr["C553"];
                        // This is the same negative/positive split as C538 and C539, applied to
                        // C551, C552 and C553. The negative sum stays 0 for code 3, where those
                        // differences are already 0.
                        dr["C556"] = 0;
                        if (D["X_SHINKOKUKBNkubunCD"].I != 3)
                        {
                            dr["C556"] = (decimal)dr["C556"] + (((decimal)dr["C551"] < 0) ? (decimal)dr["C551"] : 0);
                            dr["C556"] = (decimal)dr["C556"] + (((decimal)dr["C552"] < 0) ? (decimal)dr["C552"] : 0);
                            dr["C556"] = (decimal)dr["C556"] + (((decimal)dr["C553"] < 0) ? (decimal)dr["C553"] : 0);
                        }
                        dr["C557"] = 0;
                        dr["C557"] = (decimal)dr["C557"] + (((decimal)dr["C551"] > 0) ? (decimal)dr["C551"] : 0);
                        dr["C557"] = (decimal)dr["C557"] + (((decimal)dr["C552"] > 0) ? (decimal)dr["C552"] : 0);
                        dr["C557"] = (decimal)dr["C557"] + (((decimal)dr["C553"] > 0) ? (decimal)dr["C553"] : 0);
                        // C558 to C565 are filled only when X_SHINKOKUKBNkubunCD is 1; for any
                        // other value they, and the totals fed from them, are 0. C572, C562 and
                        // C563 each copy a single column with no companion.
                        dr["C558"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)dr["C221"] + (decimal)dr["C1201"] : 0;
                        dr["C559"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)dr["C222"] + (decimal)dr["C1202"] : 0;
                        dr["C560"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)dr["C223"] + (decimal)dr["C1203"] : 0;
                        dr["C580"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)dr["C272"] + (decimal)dr["C1204"] : 0;
                        dr["C572"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)dr["C258"] : 0;
                        dr["C561"] = (decimal)dr["C558"] + (decimal)dr["C559"] + (decimal)dr["C560"] + (decimal)dr["C580"] + (decimal)dr["C572"];
                        dr["C562"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)dr["C204"] : 0;
                        dr["C563"] = D["X_SHINKOKUKBNkubunCD"].I == 1 ? (decimal)dr["C207"] : 0;
                        dr["C564"] = (decimal)dr["C562"] + (decimal)dr["C563"];
                        dr["C565"] = (decimal)dr["C561"] + (decimal)dr["C564"];

                        // The page-level unit texts use the same mapping as C502 and C504. Because
                        // the switch value comes from D, every row writes the same text, and the
                        // last write is the one kept.
                        switch (D["CKYOTU_T_3_1_2"].I)
                        {
                            case 2:
                            case 3:
                                D["LFUKEN_T_2_1_1"].S = "千円";
                                break;

                            case 4:
                                D["LFUKEN_T_2_1_1"].S = "ｋｗ";
                                break;

                            default:
                                D["LFUKEN_T_2_1_1"].S = "  人";
                                break;
                        }
                        switch (D["CKYOTU_T_3_1_2"].I)
                        {
                            case 0:
                                D["LFUKEN_T_2_1_3"].S = "箇所";
                                break;

                            case 3:
                            case 4:
                                D["LFUKEN_T_2_1_3"].S = "千円";
                                break;

                            default:
                                D["LFUKEN_T_2_1_3"].S = "";
                                break;
                        }
                        D["LFUKEN_T_2_1_5"].S = "人";

                        // These are running totals across rows; they start at 0 only because
                        // ClearFields ran first. Each total pairs with the row column named on its
                        // line, so adding a new column needs both a row formula above and a line
                        // here.
                        D["LFUKEN_T_2_1_2"].C += (decimal)dr["C503"];
                        D["LFUKEN_T_2_1_4"].C += (decimal)dr["C505"];
                        D["LFUKEN_T_2_1_6"].C += (decimal)dr["C507"];
                        D["LFUKEN_T_2_2_1"].C += (decimal)dr["C508"];
                        D["LFUKEN_T_2_2_2"].C += (decimal)dr["C509"];
                        D["LFUKEN_T_2_2_3"].C += (decimal)dr["C510"];
                        D["LFUKEN_T_2_2_6"].C += (decimal)dr["C574"];
                        D["LFUKEN_T_2_2_4"].C += (decimal)dr["C511"];
                        D["LFUKEN_T_2_3_1"].C += (decimal)dr["C512"];
                        D["LFUKEN_T_2_3_2"].C += (decimal)dr["C513"];
                        D["LFUKEN_T_2_3_3"].C += (decimal)dr["C514"];
                        D["LFUKEN_T_2_3_11"].C += (decimal)dr["C575"];
                        D["LFUKEN_T_2_3_10"].C += (decimal)dr["C567"];
                        D["LFUKEN_T_2_3_4"].C += (decimal)dr["C515"];
                        D["LFUKEN_T_2_3_5"].C += (decimal)dr["C516"];
                        D["LFUKEN_T_2_3_6"].C += (decimal)dr["C517"];
                        D["LFUKEN_T_2_3_8"].C += (decimal)dr["C519"];
                        D["LFUKEN_T_2_3_9"].C += (decimal)dr["C520"];
                        D["LFUKEN_T_2_4_1"].C += (decimal)dr["C521"];
                        D["LFUKEN_T_2_4_2"].C += (decimal)dr["C522"];
                        D["LFUKEN_T_2_4_3"].C += (decimal)dr["C523"];
                        D["LFUKEN_T_2_4_11"].C += (decimal)dr["C576"];
                        D["LFUKEN_T_2_4_10"].C += (decimal)dr["C568"];
                        D["LFUKEN_T_2_4_4"].C += (decimal)dr["C524"];
                        D["LFUKEN_T_2_4_5"].C += (decimal)dr["C525"];
                        D["LFUKEN_T_2_4_6"].C += (decimal)dr["C526"];
                        D["LFUKEN_T_2_4_8"].C += (decimal)dr["C528"];
                        D["LFUKEN_T_2_4_9"].C += (decimal)dr["C529"];
                        D["LFUKEN_T_2_5_1"].C += (decimal)dr["C530"];
                        D["LFUKEN_T_2_5_2"].C += (decimal)dr["C531"];
                        D["LFUKEN_T_2_5_3"].C += (decimal)dr["C532"];
                        D["LFUKEN_T_2_5_12"].C += (decimal)dr["C577"];
                        D["LFUKEN_T_2_5_11"].C += (decimal)dr["C569"];
                        D["LFUKEN_T_2_5_4"].C += (decimal)dr["C533"];
                        D["LFUKEN_T_2_5_5"].C += (decimal)dr["C534"];
                        D["LFUKEN_T_2_5_6"].C += (decimal)dr["C535"];
                        D["LFUKEN_T_2_5_8"].C += (decimal)dr["C537"];
                        D["LFUKEN_T_2_5_9"].C += (decimal)dr["C538"];
                        D["LFUKEN_T_2_5_10"].C += (decimal)dr["C539"];
                        D["LFUKEN_T_2_6_1"].C += (decimal)dr["C540"];
                        D["LFUKEN_T_2_6_2"].C += (decimal)dr["C541"];
                        D["LFUKEN_T_2_6_3"].C += (decimal)dr["C542"];
                        D["LFUKEN_T_2_6_10"].C += (decimal)dr["C578"];
                        D["LFUKEN_T_2_6_9"].C += (decimal)dr["C570"];
                        D["LFUKEN_T_2_6_4"].C += (decimal)dr["C543"];
                        D["LFUKEN_T_2_6_5"].C += (decimal)dr["C544"];
                        D["LFUKEN_T_2_6_6"].C += (decimal)dr["C545"];
                        D["LFUKEN_T_2_6_7"].C += (decimal)dr["C546"];
                        D["LFUKEN_T_2_6_8"].C += (decimal)dr["C547"];
                        D["LFUKEN_T_2_7_1"].C += (decimal)dr["C548"];
                        D["LFUKEN_T_2_7_2"].C += (decimal)dr["C549"];
                        D["LFUKEN_T_2_7_3"].C += (decimal)dr["C550"];
                        D["LFUKEN_T_2_7_12"].C += (decimal)dr["C579"];
                        D["LFUKEN_T_2_7_11"].C += (decimal)dr["C571"];
                        D["LFUKEN_T_2_7_4"].C += (decimal)dr["C551"];
                        D["LFUKEN_T_2_7_5"].C += (decimal)dr["C552"];
                        D["LFUKEN_T_2_7_6"].C += (decimal)dr["C553"];
                        D["LFUKEN_T_2_7_8"].C += (decimal)dr["C555"];
                        D["LFUKEN_T_2_7_9"].C += (decimal)dr["C556"];
                        D["LFUKEN_T_2_7_10"].C += (decimal)dr["C557"];
                        D["LFUKEN_T_2_8_1"].C += (decimal)dr["C558"];
                        D["LFUKEN_T_2_8_2"].C += (decimal)dr["C559"];
                        D["LFUKEN_T_2_8_3"].C += (decimal)dr["C560"];
                        D["LFUKEN_T_2_8_10"].C += (decimal)dr["C580"];
                        D["LFUKEN_T_2_8_9"].C += (decimal)dr["C572"];
                        D["LFUKEN_T_2_8_4"].C += (decimal)dr["C561"];
                        D["LFUKEN_T_2_8_5"].C += (decimal)dr["C562"];
                        D["LFUKEN_T_2_8_6"].C += (decimal)dr["C563"];
                        D["LFUKEN_T_2_8_7"].C += (decimal)dr["C564"];
                        D["LFUKEN_T_2_8_8"].C += (decimal)dr["C565"];
                        #endregion
                    }
                    else
                    {
                        #region // C060001(課税標準の内容)

                        // This branch runs for X_SHINKOKUKBNkubunCD = 27. The header and unit
                        // columns C502 to C511 are blanked or zeroed. C512 to C520 take full
                        // amounts from C221, C222, C223, C272 and C258 (plus companions), with
                        // C204 and C207 as the two further items.
                        dr["C501"] = dr["C2"].ToString();
                        dr["C502"] = "";
                        dr["C503"] = 0;
                        dr["C504"] = "";
                        dr["C505"] = 0;
                        dr["C506"] = "";
                        dr["C507"] = 0;
                        dr["C508"] = 0;
                        dr["C509"] = 0;
                        dr["C510"] = 0;
                        dr["C574"] = 0;
                        dr["C573"] = "";
                        dr["C511"] = 0;
                        dr["C512"] = (decimal)dr["C221"] + (decimal)dr["C1201"];
                        dr["C513"] = (decimal)dr["C222"] + (decimal)dr["C1202"];
                        dr["C514"] = (decimal)dr["C223"] + (decimal)dr["C1203"];
                        dr["C575"] = (decimal)dr["C272"] + (decimal)dr["C1204"];
                        // C567 uses C258 alone, which matches C572 in the other branch.
                        dr["C567"] = (decimal)dr["C258"];
                        dr["C515"] = (decimal)dr["C512"] + (decimal)dr["C513"] + (decimal)dr["C514"] + (decimal)dr["C575"] + (decimal)dr["C567"];
                        dr["C516"] = (decimal)dr["C204"];
                        dr["C517"] = (decimal)dr["C207"];
                        dr["C519"] = (decimal)dr["C516"] + (decimal)dr["C517"];
                        dr["C520"] = (decimal)dr["C515"] + (decimal)dr["C519"];
                        // C226 is shared out in reverse order: C569 has first claim, then C577,
                        // C532, C531 and C530, each capped by C226 less the full amounts of the
                        // items after it. With C226 = 100 and full amounts 40, 25, 30, 20 and 10
                        // for C530 through C569, the Math.Min calls yield 15, 25, 30, 20 and 10,
                        // and each result then passes through NegativeToZero.
                        dr["C530"] = Utility.NegativeToZero(Math.Min((decimal)dr["C221"] + (decimal)dr["C1201"], (decimal)dr["C226"] - (decimal)dr["C222"] - (decimal)dr["C1202"] - (decimal)dr["C223"] - (decimal)dr["C1203"] - (decimal)dr["C272"] - (decimal)dr["C1204"] - (decimal)dr["C258"]));
                        dr["C531"] = Utility.NegativeToZero(Math.Min((decimal)dr["C222"] + (decimal)dr["C1202"], (decimal)dr["C226"] - (decimal)dr["C223"] - (decimal)dr["C1203"] - (decimal)dr["C272"] - (decimal)dr["C1204"] - (decimal)dr["C258"]));
                        dr["C532"] = Utility.NegativeToZero(Math.Min((decimal)dr["C223"] + (decimal)dr["C1203"], (decimal)dr["C226"] - (decimal)dr["C272"] - (decimal)dr["C1204"] - (decimal)dr["C258"]));
                        dr["C577"] = Utility.NegativeToZero(Math.Min((decimal)dr["C272"] + (decimal)dr["C1204"], (decimal)dr["C226"] - (decimal)dr["C258"]));
                        dr["C569"] = Utility.NegativeToZero(Math.Min((decimal)dr["C258"], (decimal)dr["C226"]));
                        dr["C533"] = (decimal)dr["C530"] + (decimal)dr["C531"] + (decimal)dr["C532"] + (decimal)dr["C577"] + (decimal)dr["C569"];
                        // C534 is C204 floored at 0 by Math.Max: C204 = -50 gives 0 and C204 = 70
                        // gives 70. C535 is the smaller of C207 and C208, passed through
                        // NegativeToZero.
                        dr["C534"] = Math.Max((decimal)dr["C204"], 0);
                        dr["C535"] = Utility.NegativeToZero(Math.Min((decimal)dr["C207"], (decimal)dr["C208"]));
                        dr["C537"] = (decimal)dr["C534"] + (decimal)dr["C535"];
                        // C538 stays 0 in this branch. C539 gathers the positive parts of C533,
                        // C534 and C535, as in the other branch.
                        dr["C538"] = 0;
                        dr["C539"] = 0;
                        dr["C539"] = (decimal)dr["C539"] + (((decimal)dr["C533"] > 0) ? (decimal)dr["C533"] : 0);
                        dr["C539"] = (decimal)dr["C539"] + (((decimal)dr["C534"] > 0) ? (decimal)dr["C534"] : 0);
                        dr["C539"] = (decimal)dr["C539"] + (((decimal)dr["C535"] > 0) ? (decimal)dr["C535"] : 0);
                        // The first group holds the remainder after the capped amounts. Continuing
                        // the example, C521 = 40 - 15 = 25 and the other four remainders are 0.
                        // These lines need C530 to C569 already set, so they must follow the
                        // cascade.
                        dr["C521"] = (decimal)dr["C512"] - (decimal)dr["C530"];
                        dr["C522"] = (decimal)dr["C513"] - (decimal)dr["C531"];
                        dr["C523"] = (decimal)dr["C514"] - (decimal)dr["C532"];
                        dr["C576"] = (decimal)dr["C575"] - (decimal)dr["C577"];
                        dr["C568"] = (decimal)dr["C567"] - (decimal)dr["C569"];
                        dr["C524"] = (decimal)dr["C521"] + (decimal)dr["C522"] + (decimal)dr["C523"] + (decimal)dr["C576"] + (decimal)dr["C568"];
                        // C525 is C204 less its floored part, so it is 0 for C204 = 70 and -50 for
                        // C204 = -50.
                        dr["C525"] = (decimal)dr["C516"] - (decimal)dr["C534"];
                        dr["C526"] = (decimal)dr["C517"] - (decimal)dr["C535"];
                        dr["C528"] = (decimal)dr["C525"] + (decimal)dr["C526"];
                        dr["C529"] = (decimal)dr["C524"] + (decimal)dr["C528"];
                        // The third group, the differences, the negative/positive splits and the
                        // code-1 columns are all zeroed in this branch.
                        dr["C540"] = 0;
                        dr["C541"] = 0;
                        dr["C542"] = 0;
                        dr["C578"] = 0;
                        dr["C570"] = 0;
                        dr["C543"] = 0;
                        dr["C544"] = 0;
                        dr["C545"] = 0;
                        dr["C546"] = 0;
                        dr["C547"] = 0;
                        dr["C548"] = 0;
                        dr["C549"] = 0;
                        dr["C550"] = 0;
                        dr["C579"] = 0;
                        dr["C571"] = 0;
                        dr["C551"] = 0;
                        dr["C552"] = 0;
                        dr["C553"] = 0;
                        dr["C555"] = 0;
                        dr["C556"] = 0;
                        dr["C557"] = 0;
                        dr["C558"] = 0;
                        dr["C559"] = 0;
                        dr["C560"] = 0;
                        dr["C580"] = 0;
                        dr["C572"] = 0;
                        dr["C561"] = 0;
                        dr["C562"] = 0;
                        dr["C563"] = 0;
                        dr["C564"] = 0;
                        dr["C565"] = 0;

                        // Sections 2_1, 2_2 and 2_6 to 2_8 are set, not summed, to zero or empty
                        // on each row. ClearFields already zeroed the numeric ones, so after the
                        // first row these writes change nothing; the first row is what blanks the
                        // unit texts.
                        D["LFUKEN_T_2_1_1"].S = "";
                        D["LFUKEN_T_2_1_3"].S = "";
                        D["LFUKEN_T_2_1_5"].S = "";
                        D["LFUKEN_T_2_1_2"].C = 0;
                        D["LFUKEN_T_2_1_4"].C = 0;
                        D["LFUKEN_T_2_1_6"].C = 0;
                        D["LFUKEN_T_2_2_1"].C = 0;
                        D["LFUKEN_T_2_2_2"].C = 0;
                        D["LFUKEN_T_2_2_3"].C = 0;
                        D["LFUKEN_T_2_2_6"].C = 0;
                        D["LFUKEN_T_2_2_5"].C = 0;
                        D["LFUKEN_T_2_2_4"].C = 0;
                        // Sections 2_3 to 2_5 still accumulate across rows, with the same
                        // column-to-total pairing as in the other branch.
                        D["LFUKEN_T_2_3_1"].C += (decimal)dr["C512"];
                        D["LFUKEN_T_2_3_2"].C += (decimal)dr["C513"];
                        D["LFUKEN_T_2_3_3"].C += (decimal)dr["C514"];
                        D["LFUKEN_T_2_3_11"].C += (decimal)dr["C575"];
                        D["LFUKEN_T_2_3_10"].C += (decimal)dr["C567"];
                        D["LFUKEN_T_2_3_4"].C += (decimal)dr["C515"];
                        D["LFUKEN_T_2_3_5"].C += (decimal)dr["C516"];
                        D["LFUKEN_T_2_3_6"].C += (decimal)dr["C517"];
                        D["LFUKEN_T_2_3_8"].C += (decimal)dr["C519"];
                        D["LFUKEN_T_2_3_9"].C += (decimal)dr["C520"];
                        D["LFUKEN_T_2_4_1"].C += (decimal)dr["C521"];
                        D["LFUKEN_T_2_4_2"].C += (decimal)dr["C522"];
                        D["LFUKEN_T_2_4_3"].C += (decimal)dr["C523"];
                        D["LFUKEN_T_2_4_11"].C += (decimal)dr["C576"];
                        D["LFUKEN_T_2_4_10"].C += (decimal)dr["C568"];
                        D["LFUKEN_T_2_4_4"].C += (decimal)dr["C524"];
                        D["LFUKEN_T_2_4_5"].C += (decimal)dr["C525"];
                        D["LFUKEN_T_2_4_6"].C += (decimal)dr["C526"];
                        D["LFUKEN_T_2_4_8"].C += (decimal)dr["C528"];
                        D["LFUKEN_T_2_4_9"].C += (decimal)dr["C529"];
                        D["LFUKEN_T_2_5_1"].C += (decimal)dr["C530"];
                        D["LFUKEN_T_2_5_2"].C += (decimal)dr["C531"];
                        D["LFUKEN_T_2_5_3"].C += (decimal)dr["C532"];
                        D["LFUKEN_T_2_5_12"].C += (decimal)dr["C577"];
                        D["LFUKEN_T_2_5_4"].C += (decimal)dr["C533"];
                        D["LFUKEN_T_2_5_5"].C += (decimal)dr["C534"];
                        D["LFUKEN_T_2_5_6"].C += (decimal)dr["C535"];
                        D["LFUKEN_T_2_5_8"].C += (decimal)dr["C537"];
                        D["LFUKEN_T_2_5_9"].C += (decimal)dr["C538"];
                        D["LFUKEN_T_2_5_10"].C += (decimal)dr["C539"];
                        D["LFUKEN_T_2_5_11"].C += (decimal)dr["C569"];
                        D["LFUKEN_T_2_6_1"].C = 0;
                        D["LFUKEN_T_2_6_2"].C = 0;
                        D["LFUKEN_T_2_6_3"].C = 0;
                        D["LFUKEN_T_2_6_10"].C = 0;
                        D["LFUKEN_T_2_6_9"].C = 0;
                        D["LFUKEN_T_2_6_4"].C = 0;
                        D["LFUKEN_T_2_6_5"].C = 0;
                        D["LFUKEN_T_2_6_6"].C = 0;
                        D["LFUKEN_T_2_6_7"].C = 0;
                        D["LFUKEN_T_2_6_8"].C = 0;
                        D["LFUKEN_T_2_7_1"].C = 0;
                        D["LFUKEN_T_2_7_2"].C = 0;
                        D["LFUKEN_T_2_7_3"].C = 0;
                        D["LFUKEN_T_2_7_12"].C = 0;
                        D["LFUKEN_T_2_7_11"].C = 0;
                        D["LFUKEN_T_2_7_4"].C = 0;
                        D["LFUKEN_T_2_7_5"].C = 0;
                        D["LFUKEN_T_2_7_6"].C = 0;
                        D["LFUKEN_T_2_7_8"].C = 0;
                        D["LFUKEN_T_2_7_9"].C = 0;
                        D["LFUKEN_T_2_7_10"].C = 0;
                        D["LFUKEN_T_2_8_1"].C = 0;
                        D["LFUKEN_T_2_8_2"].C = 0;
                        D["LFUKEN_T_2_8_3"].C = 0;
                        D["LFUKEN_T_2_8_10"].C = 0;
                        D["LFUKEN_T_2_8_9"].C = 0;
                        D["LFUKEN_T_2_8_4"].C = 0;
                        D["LFUKEN_T_2_8_5"].C = 0;
                        D["LFUKEN_T_2_8_6"].C = 0;
                        D["LFUKEN_T_2_8_7"].C = 0;
                        D["LFUKEN_T_2_8_8"].C = 0;
                        #endregion
                    }

                    // EndEdit turns the proposed values into the row's current values. Since those
                    // values were already readable during the edit, this is needed only once at
                    // the end of the row.
                    dr.EndEdit();
                }
            }
            catch (Exception ex)
            {
                // A failure in any row reaches the caller. Rows finished before it keep their new
                // values and the totals keep their partial sums, because nothing here undoes them.
                throw ex;
            }
        }

        /// <summary>
        /// 各コントロールをクリア 
        /// 自動計算するとき、一番目にクリアすべき項目
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            // This zeroes every numeric total that Calculate adds to, and also LFUKEN_T_2_2_5,
            // which no branch adds to. The unit texts LFUKEN_T_2_1_1, 2_1_3 and 2_1_5 are left as
            // they are.
            D_["LFUKEN_T_2_1_2"].C = 0;
            D_["LFUKEN_T_2_1_4"].C = 0;
            D_["LFUKEN_T_2_1_6"].C = 0;
            D_["LFUKEN_T_2_2_1"].C = 0;
            D_["LFUKEN_T_2_2_2"].C = 0;
            D_["LFUKEN_T_2_2_3"].C = 0;
            D_["LFUKEN_T_2_2_4"].C = 0;
            D_["LFUKEN_T_2_2_5"].C = 0;
            D_["LFUKEN_T_2_2_6"].C = 0;
            D_["LFUKEN_T_2_3_1"].C = 0;
            D_["LFUKEN_T_2_3_2"].C = 0;
            D_["LFUKEN_T_2_3_3"].C = 0;
            D_["LFUKEN_T_2_3_4"].C = 0;
            D_["LFUKEN_T_2_3_5"].C = 0;
            D_["LFUKEN_T_2_3_6"].C = 0;
            D_["LFUKEN_T_2_3_8"].C = 0;
            D_["LFUKEN_T_2_3_9"].C = 0;
            D_["LFUKEN_T_2_3_10"].C = 0;
            D_["LFUKEN_T_2_3_11"].C = 0;
            D_["LFUKEN_T_2_4_1"].C = 0;
            D_["LFUKEN_T_2_4_2"].C = 0;
            D_["LFUKEN_T_2_4_3"].C = 0;
            D_["LFUKEN_T_2_4_4"].C = 0;
            D_["LFUKEN_T_2_4_5"].C = 0;
            D_["LFUKEN_T_2_4_6"].C = 0;
            D_["LFUKEN_T_2_4_8"].C = 0;
            D_["LFUKEN_T_2_4_9"].C = 0;
            D_["LFUKEN_T_2_4_10"].C = 0;
            D_["LFUKEN_T_2_4_11"].C = 0;
            D_["LFUKEN_T_2_5_1"].C = 0;
            D_["LFUKEN_T_2_5_2"].C = 0;
            D_["LFUKEN_T_2_5_3"].C = 0;
            D_["LFUKEN_T_2_5_4"].C = 0;
            D_["LFUKEN_T_2_5_5"].C = 0;
            D_["LFUKEN_T_2_5_6"].C = 0;
            D_["LFUKEN_T_2_5_8"].C = 0;
            D_["LFUKEN_T_2_5_9"].C = 0;
            D_["LFUKEN_T_2_5_10"].C = 0;
            D_["LFUKEN_T_2_5_11"].C = 0;
            D_["LFUKEN_T_2_5_12"].C = 0;
            D_["LFUKEN_T_2_6_1"].C = 0;
            D_["LFUKEN_T_2_6_2"].C = 0;
            D_["LFUKEN_T_2_6_3"].C = 0;
            D_["LFUKEN_T_2_6_4"].C = 0;
            D_["LFUKEN_T_2_6_5"].C = 0;
            D_["LFUKEN_T_2_6_6"].C = 0;
            D_["LFUKEN_T_2_6_7"].C = 0;
            D_["LFUKEN_T_2_6_8"].C = 0;
            D_["LFUKEN_T_2_6_9"].C = 0;
            D_["LFUKEN_T_2_6_10"].C = 0;
            D_["LFUKEN_T_2_7_1"].C = 0;
            D_["LFUKEN_T_2_7_2"].C = 0;
            D_["LFUKEN_T_2_7_3"].C = 0;
            D_["LFUKEN_T_2_7_4"].C = 0;
            D_["LFUKEN_T_2_7_5"].C = 0;
            D_["LFUKEN_T_2_7_6"].C = 0;
            D_["LFUKEN_T_2_7_8"].C = 0;
            D_["LFUKEN_T_2_7_9"].C = 0;
            D_["LFUKEN_T_2_7_10"].C = 0;
            D_["LFUKEN_T_2_7_11"].C = 0;
            D_["LFUKEN_T_2_7_12"].C = 0;
            D_["LFUKEN_T_2_8_1"].C = 0;
            D_["LFUKEN_T_2_8_2"].C = 0;
            D_["LFUKEN_T_2_8_3"].C = 0;
            D_["LFUKEN_T_2_8_4"].C = 0;
            D_["LFUKEN_T_2_8_5"].C = 0;
            D_["LFUKEN_T_2_8_6"].C = 0;
            D_["LFUKEN_T_2_8_7"].C = 0;
            D_["LFUKEN_T_2_8_8"].C = 0;
            D_["LFUKEN_T_2_8_9"].C = 0;
            D_["LFUKEN_T_2_8_10"].C = 0;
        }

        #endregion
    }
}
