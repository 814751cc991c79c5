/*
 * Recomputes derived columns in place on every row of the H173191 table held by D.T, for the form
 * reported as H17319. Each row is edited inside BeginEdit/EndEdit. It first converts C5 and C10
 * into C4 and C9 and codes C311 into C310. It then forms the C21-based amounts C23 and C24, the
 * net figure C329, and two parallel blocks, C101–C109 and C201–C209, that both start from C329.
 * Three pairs of amounts are reduced with Math.Min into C293, and C293 is compared with C294 to
 * fill C295, C297 and C299.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
    class CalculateH17319 : ICalculate {
        #region ICalculate メンバ

        public string FormName {
            get { return "H17319"; }
        }

        public void Calculate( DataManager D, EventArgs eventArgs_ ) {
            try {
                foreach( System.Data.DataRow r in D.T.Tables["H173191"].Rows ) {
                    r.BeginEdit();

                    // k = 0 writes C4 from C5, and k = 1 writes C9 from C10.
                    for( int k = 0; k <= 1; k++ ) {
                        r[string.Format( "C{0}", 4 + 5 * k )] = Hand.Fendevio.Lambda.Utility.GengoNo( r[string.Format( "C{0}", 5 + 5 * k )].ToString() );
                    }
                    // Same mapping as ConvertApplicableLaws in the H17317 calculator: the first
                    // label gives 1, the second 2, and anything else 0.
                    switch( r["C311"].ToString() ) {
                        case "本邦法令":
                            r["C310"] = 1;
                            break;
                        case "外国法令":
                            r["C310"] = 2;
                            break;
                        default:
                            r["C310"] = 0;
                            break;
                    }

                    r["C21"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C18"] ) + HojinUtility.ConvDeci( r["C19"] ) + HojinUtility.ConvDeci( r["C20"] ) );
                    // Gated: C22 as a percentage of C21, with 0 when C21 is 0; e.g. 250 / 1000 ×
                    // 100 = 25 before RoundDown −3.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C23" ) ) {
                        decimal t = HojinUtility.ConvDeci( r["C21"] );
                        r["C23"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            ( t == 0 )
                            ? 0
                            : Hand.Fendevio.Lambda.Utility.RoundDown(
                                HojinUtility.ConvDeci( r["C22"] ) / t * 100m, -3 ) );
                    }
                    // Gated: C16 scaled by C22 / C21; e.g. C16 = 400000 with the figures above
                    // gives 100000 before RoundDown −2.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C24" ) ) {
                        decimal t = HojinUtility.ConvDeci( r["C21"] );
                        r["C24"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            ( t == 0 )
                            ? 0
                            : Hand.Fendevio.Lambda.Utility.RoundDown(
                                HojinUtility.ConvDeci( r["C16"] ) * HojinUtility.ConvDeci( r["C22"] ) / t, -2 ) );
                    }
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C318" ) ) {
                        r["C318"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            HojinUtility.ConvDeci( r["C314"] ) + HojinUtility.ConvDeci( r["C315"] )
                            + HojinUtility.ConvDeci( r["C316"] ) + HojinUtility.ConvDeci( r["C317"] ) );
                    }
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C324" ) ) {
                        r["C324"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            HojinUtility.ConvDeci( r["C319"] ) + HojinUtility.ConvDeci( r["C320"] ) + HojinUtility.ConvDeci( r["C321"] )
                            + HojinUtility.ConvDeci( r["C322"] ) + HojinUtility.ConvDeci( r["C323"] ) );
                    }
                    // C325 uses whatever C318 and C324 hold, whether computed above or entered.
                    r["C325"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C313"] ) + HojinUtility.ConvDeci( r["C318"] ) - HojinUtility.ConvDeci( r["C324"] ) );
                    // C329 is C325 − C326 − C327 + C328 through NegativeToZero, and both blocks
                    // below draw on it.
                    r["C329"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Hand.Fendevio.Lambda.Utility.NegativeToZero(
                            HojinUtility.ConvDeci( r["C325"] ) - HojinUtility.ConvDeci( r["C326"] )
                            - HojinUtility.ConvDeci( r["C327"] ) + HojinUtility.ConvDeci( r["C328"] ) ) );
                    // Gated: C101 becomes an empty string when C105 + C106 is zero; otherwise it
                    // is a copy of C329.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C101" ) ) {

                        r["C101"] = ( HojinUtility.ConvDeci( r["C105"] ) + HojinUtility.ConvDeci( r["C106"] ) == 0 )
                            ? "" : r["C329"];
                    }
                    r["C104"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C101"] ) + HojinUtility.ConvDeci( r["C102"] ) + HojinUtility.ConvDeci( r["C103"] ) );
                    // These are read after C104 is stored, so they see this pass's sum.
                    decimal c106 = HojinUtility.ConvDeci( r["C106"] );
                    decimal c105 = HojinUtility.ConvDeci( r["C105"] );
                    decimal c104 = HojinUtility.ConvDeci( r["C104"] );
                    // C107 and C108 are alternatives chosen by comparing C106 with C104. C107 is
                    // C106 / C104 × 100 when C106 ≤ C104 and C104 ≠ 0, and C108 is C106 / C105 ×
                    // 100 when C106 > C104 and C105 ≠ 0; whichever does not apply gets 0.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C107" ) ) {
                        r["C107"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            ( c106 <= c104 && c104 != 0 ) ? Hand.Fendevio.Lambda.Utility.RoundDown( c106 / c104 * 100m, -3 ) : 0 );
                    }
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C108" ) ) {
                        r["C108"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            ( c106 > c104 && c105 != 0 ) ? Hand.Fendevio.Lambda.Utility.RoundDown( c106 / c105 * 100m, -3 ) : 0 );
                    }
                    // The same comparison picks the divisor: C104 when C106 ≤ C104, else C105.
                    // E.g. C16 = 1,000,000, C104 = 400, C105 = 1000, C106 = 500 picks C105 and
                    // gives 500,000.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C109" ) ) {
                        decimal t = ( c106 <= c104 ) ? c104 : c105;
                        r["C109"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            t == 0 ? 0 : Hand.Fendevio.Lambda.Utility.RoundDown(
                                HojinUtility.ConvDeci( r["C16"] ) * c106 / t, -2 ) );
                    }
                    // Mirrors C101–C109 in C201–C209; the locals c208, c207 and c209 hold C206,
                    // C205 and C204.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C201" ) ) {
                        r["C201"] = ( HojinUtility.ConvDeci( r["C205"] ) + HojinUtility.ConvDeci( r["C206"] ) == 0 )
                            ? "" : r["C329"];
                    }
                    r["C204"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C201"] ) + HojinUtility.ConvDeci( r["C202"] ) + HojinUtility.ConvDeci( r["C203"] ) );
                    decimal c208 = HojinUtility.ConvDeci( r["C206"] );
                    decimal c207 = HojinUtility.ConvDeci( r["C205"] );
                    decimal c209 = HojinUtility.ConvDeci( r["C204"] );
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C207" ) ) {
                        r["C207"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            ( c208 <= c209 && c209 != 0 )
                            ? Hand.Fendevio.Lambda.Utility.RoundDown( c208 / c209 * 100m, -3 ) : 0 );
                    }
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C208" ) ) {
                        r["C208"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            ( c208 > c209 && c207 != 0 )
                            ? Hand.Fendevio.Lambda.Utility.RoundDown( c208 / c207 * 100m, -3 ) : 0 );
                    }
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C209" ) ) {
                        decimal t = ( c208 <= c209 ) ? c209 : c207;
                        r["C209"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            t == 0 ? 0 : Hand.Fendevio.Lambda.Utility.RoundDown(
                                HojinUtility.ConvDeci( r["C16"] ) * c208 / t, -2 ) );
                    }
                    // Adds the smaller value of each pair: C22/C24, C106/C109 and C206/C209.
                    r["C293"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Math.Min( HojinUtility.ConvDeci( r["C22"] ), HojinUtility.ConvDeci( r["C24"] ) )
                        + Math.Min( HojinUtility.ConvDeci( r["C106"] ), HojinUtility.ConvDeci( r["C109"] ) )
                        + Math.Min( HojinUtility.ConvDeci( r["C206"] ), HojinUtility.ConvDeci( r["C209"] ) )
                        );
                    decimal d293 = HojinUtility.ConvDeci( r["C293"] );
                    decimal c294 = HojinUtility.ConvDeci( r["C294"] );
                    // With C293 = 800 and C294 = 500, C295 = 300 and C297 is empty. With C294 =
                    // 900, C295 is empty and C297 = 100. A zero C294 always leaves C295 empty.
                    if( c294 != 0 && d293 >= c294 ) {
                        r["C295"] = HojinUtility.ConvertHoweverIfZeroBlank( d293 - c294 );
                    } else {
                        r["C295"] = "";
                    }
                    if( d293 < c294 ) {
                        r["C297"] = HojinUtility.ConvertHoweverIfZeroBlank( c294 - d293 );
                    } else {
                        r["C297"] = "";
                    }
                    // C299 takes C295 when it converts to a nonzero amount and otherwise falls
                    // back to C293; e.g. 300 in the case above, or 800 when C294 is 0.
                    r["C299"] = ( HojinUtility.ConvDeci( r["C295"] ) != 0 ) ? r["C295"] : r["C293"];
                    r.EndEdit();
                }
            } catch( Exception x ) {
                throw x;
            }
        }
        #endregion
    }
}
