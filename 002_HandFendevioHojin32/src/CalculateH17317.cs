/*
 * Recomputes derived columns in place on every row of the H173171 table held by D.T, for the form
 * reported as H17317. Each row is edited between BeginEdit and EndEdit. The code first copies and
 * converts input columns, then builds net figures in the C11xx, C12xx, C13xx and C2xx/C3xx groups.
 * It then runs the C16xx–C19xx allocation and combines everything into the C1xx totals. Many steps
 * read back values written earlier in the same pass, so the order of assignments must be kept.
 * ConvertApplicableLaws turns a text label into a numeric code for two of those columns.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
    class CalculateH17317 : ICalculate {
        #region ICalculate メンバ

        /// <summary>
        /// Fixed form identifier; the table Calculate reads uses the same stem with a trailing 1.
        /// </summary>
        public string FormName {
            get { return "H17317"; }
        }

        /// <summary>
        /// In ADO.NET, BeginEdit and EndEdit defer change events and constraint checks on a row
        /// until all of its columns have been set.
        /// </summary>
        public void Calculate( DataManager D, EventArgs eventArgs_ ) {
            try {
                foreach( System.Data.DataRow r in D.T.Tables["H173171"].Rows ) {
                    r.BeginEdit();

                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C1001" ) ) r["C1001"] = r["C1"];

                    // Gated copies: i = 3 writes C1003 from C3, through i = 11 writing C1011 from
                    // C11, while 2 and 7 are absent from the list. These copies must run before
                    // the next loop, which reads C1003 and C1008.
                    foreach( int i in new int[] { 3, 4, 5, 6, 8, 9, 10, 11 } ) {
                        string type = string.Format( "C{0}", 1000 + i );
                        if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, type ) ) r[type] = r[string.Format( "C{0}", i )];
                    }

                    // k = 0 writes C1002 from C1003 and k = 1 writes C1007 from C1008, both
                    // through GengoNo on the text form, so they see the values copied just above.
                    for( int k = 0; k <= 1; k++ )
                        r[string.Format( "C{0}", 1002 + 5 * k )] = Hand.Fendevio.Lambda.Utility.GengoNo( r[string.Format( "C{0}", 1003 + 5 * k )].ToString() );

                    // Fourteen pairs spaced five apart: k = 0 gives C1401 from C1402, and k = 13
                    // gives C1466 from C1467.
                    for( int k = 0; k <= 13; k++ )
                        r[string.Format( "C{0}", 1401 + 5 * k )] = Hand.Fendevio.Lambda.Utility.GengoNo( r[string.Format( "C{0}", 1402 + 5 * k )].ToString() );

                    // C1111's text becomes a numeric code in C1110; see ConvertApplicableLaws for
                    // the mapping.
                    r["C1110"] = ConvertApplicableLaws( r["C1111"].ToString() );

                    // C1105 is C1101 minus the sum of C1102–C1104, e.g. 1000 − (200 + 100 + 50) =
                    // 650. It is read back for C1109, so it must be stored first.
                    r["C1105"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C1101"] ) - ( HojinUtility.ConvDeci( r["C1102"] ) + HojinUtility.ConvDeci( r["C1103"] ) + HojinUtility.ConvDeci( r["C1104"] ) ) );
                    r["C1108"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C1106"] ) + HojinUtility.ConvDeci( r["C1107"] ) );
                    // C1109 is C1105 minus C1108, passed through NegativeToZero, using both values
                    // just stored on the row.
                    r["C1109"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Hand.Fendevio.Lambda.Utility.NegativeToZero( HojinUtility.ConvDeci( r["C1105"] ) - HojinUtility.ConvDeci( r["C1108"] ) ) );
                    r["C1204"] = HojinUtility.ConvertHoweverIfZeroBlank( HojinUtility.ConvDeci( r["C1201"] ) - ( HojinUtility.ConvDeci( r["C1202"] ) + HojinUtility.ConvDeci( r["C1203"] ) ) );
                    // Mind the inner signs: C1205 is reduced by C1206 and C1207 and raised by
                    // C1208 before the whole is taken from C1204. E.g. C1204 = 900, C1205 = 300,
                    // C1206 = 50, C1207 = 0, C1208 = 20 gives 900 − 270 = 630.
                    r["C1209"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C1204"] )
                            - ( HojinUtility.ConvDeci( r["C1205"] ) - HojinUtility.ConvDeci( r["C1206"] ) - HojinUtility.ConvDeci( r["C1207"] ) + HojinUtility.ConvDeci( r["C1208"] ) ) );
                    // Sum of C1302–C1313, with C1306 and C1314 subtracted instead of added.
                    r["C1315"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C1302"] )
                        + HojinUtility.ConvDeci( r["C1303"] )
                        + HojinUtility.ConvDeci( r["C1304"] )
                        + HojinUtility.ConvDeci( r["C1305"] )
                            - HojinUtility.ConvDeci( r["C1306"] )
                        + HojinUtility.ConvDeci( r["C1307"] )
                        + HojinUtility.ConvDeci( r["C1308"] )
                        + HojinUtility.ConvDeci( r["C1309"] )
                        + HojinUtility.ConvDeci( r["C1310"] )
                        + HojinUtility.ConvDeci( r["C1311"] )
                        + HojinUtility.ConvDeci( r["C1312"] )
                        + HojinUtility.ConvDeci( r["C1313"] )
                            - HojinUtility.ConvDeci( r["C1314"] ) );
                    // C1316 is C1301 minus that net total, through NegativeToZero.
                    r["C1316"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Hand.Fendevio.Lambda.Utility.NegativeToZero( HojinUtility.ConvDeci( r["C1301"] ) - HojinUtility.ConvDeci( r["C1315"] ) ) );
                    // Gated: half of C1317 + C1318 + C1319, then RoundDown with −2; e.g. 1000 +
                    // 2000 + 0 gives 1500 before rounding.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C1320" ) ) {
                        r["C1320"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            Hand.Fendevio.Lambda.Utility.RoundDown(
                                ( HojinUtility.ConvDeci( r["C1317"] ) + HojinUtility.ConvDeci( r["C1318"] ) + HojinUtility.ConvDeci( r["C1319"] ) ) * 0.5m, -2 ) );
                    }

                    // C1321 uses whatever C1320 holds, whether computed above or left in place
                    // when the gate skipped it.
                    r["C1321"] = HojinUtility.ConvertHoweverIfZeroBlank( Hand.Fendevio.Lambda.Utility.NegativeToZero( HojinUtility.ConvDeci( r["C1316"] ) - HojinUtility.ConvDeci( r["C1320"] ) ) );

                    // k = 0 writes C2 from C3, and k = 1 writes C7 from C8.
                    for( int k = 0; k <= 1; k++ )
                        r[string.Format( "C{0}", 2 + 5 * k )] = Hand.Fendevio.Lambda.Utility.GengoNo( r[string.Format( "C{0}", 3 + 5 * k )].ToString() );

                    // C12 is coded from the C13 text: the first label gives 1, the second gives 2,
                    // and anything else, including an empty cell, gives 0. The same two labels
                    // select C206 and C207 below.
                    switch( r["C13"].ToString() ) {
                        case "外国金融機関":
                            r["C12"] = 1;
                            break;
                        case "外国金融持株会社等":
                            r["C12"] = 2;
                            break;
                        default:
                            r["C12"] = 0;
                            break;
                    }
                    r["C309"] = ConvertApplicableLaws( r["C310"].ToString() );
                    // C202 is C200 − C201 through NegativeToZero, and it feeds both C206 and C207.
                    r["C202"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Hand.Fendevio.Lambda.Utility.NegativeToZero(
                            HojinUtility.ConvDeci( r["C200"] ) - HojinUtility.ConvDeci( r["C201"] ) ) );
                    string type_ = r["C13"].ToString();
                    // Only the first C13 label fills C206, deducting C203 and C204; for any other
                    // value, 0 is passed to ConvertHoweverIfZeroBlank.
                    r["C206"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        ( type_ == "外国金融機関" )
                        ? Hand.Fendevio.Lambda.Utility.NegativeToZero(
                            HojinUtility.ConvDeci( r["C202"] ) - ( HojinUtility.ConvDeci( r["C203"] ) + HojinUtility.ConvDeci( r["C204"] ) ) )
                        : 0 );
                    // Only the second label fills C207, which also deducts C205. Because type_ can
                    // match only one label, at most one of C206 and C207 is computed from C202 on
                    // a row.
                    r["C207"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        ( type_ == "外国金融持株会社等" )
                        ? Hand.Fendevio.Lambda.Utility.NegativeToZero(
                            HojinUtility.ConvDeci( r["C202"] ) - ( HojinUtility.ConvDeci( r["C203"] ) + HojinUtility.ConvDeci( r["C204"] ) + HojinUtility.ConvDeci( r["C205"] ) ) )
                        : 0 );
                    // C208 repeats C200, and C211 adds C210 to it.
                    r["C208"] = r["C200"];
                    r["C211"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C208"] ) + HojinUtility.ConvDeci( r["C210"] ) );
                    // Gated: C206 + C207 as a percentage of C211, with 0 when C211 is 0 instead of
                    // a division by zero. E.g. 300 / 1200 × 100 = 25 before RoundDown with −3.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C212" ) ) {
                        decimal total = HojinUtility.ConvDeci( r["C211"] );
                        r["C212"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            ( total == 0 )
                            ? 0
                            : Hand.Fendevio.Lambda.Utility.RoundDown(
                                ( HojinUtility.ConvDeci( r["C206"] ) + HojinUtility.ConvDeci( r["C207"] ) ) / total * 100m, -3 ) );
                    }
                    // C214 is C206 + C207 − C213 through NegativeToZero, and it is read by C220.
                    r["C214"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Hand.Fendevio.Lambda.Utility.NegativeToZero(
                            HojinUtility.ConvDeci( r["C206"] ) + HojinUtility.ConvDeci( r["C207"] )
                            - HojinUtility.ConvDeci( r["C213"] ) ) );
                    r["C218"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Hand.Fendevio.Lambda.Utility.NegativeToZero(
                            HojinUtility.ConvDeci( r["C216"] ) - HojinUtility.ConvDeci( r["C217"] ) ) );
                    // Gated: the local c216 holds C215. When C215, C216 and C217 sum to zero the
                    // cell gets an empty string. Otherwise t is C215 / C218 × 100 (0 if C218 is
                    // 0), raised to at least 10.000 by Math.Max; e.g. C215 = 50 and C218 = 1000
                    // gives 5, stored as 10.000.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C219" ) ) {
                        decimal c216 = HojinUtility.ConvDeci( r["C215"] );
                        if( c216 + HojinUtility.ConvDeci( r["C216"] ) + HojinUtility.ConvDeci( r["C217"] ) != 0 ) {
                            decimal c218 = HojinUtility.ConvDeci( r["C218"] );
                            decimal t = ( c218 == 0 )
                                ? 0
                                : Hand.Fendevio.Lambda.Utility.RoundDown( c216 / c218 * 100m, -3 );
                            r["C219"] = HojinUtility.ConvertHoweverIfZeroBlank( Math.Max( t, 10.000m ) );
                        } else {
                            r["C219"] = "";
                        }
                    }
                    // Gated: when C218 is nonzero and C215 / C218 is at least 0.1, the amount is
                    // C214 × C215 / C218. Otherwise C214 is scaled by the C219 percentage set just
                    // above, so C219 must be computed first. E.g. C214 = 1000, C215 = 200, C218 =
                    // 1000 gives ratio 0.2 and 200 before RoundDown with −2.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C220" ) ) {
                        decimal c214 = HojinUtility.ConvDeci( r["C214"] );
                        decimal c215 = HojinUtility.ConvDeci( r["C215"] );
                        decimal c218 = HojinUtility.ConvDeci( r["C218"] );
                        decimal total;
                        if( c218 != 0 && c215 / c218 >= 0.1m ) {
                            total = ( c218 == 0 )
                                ? 0
                                : Hand.Fendevio.Lambda.Utility.RoundDown( c214 * c215 / c218, -2 );
                        } else {
                            total = Hand.Fendevio.Lambda.Utility.RoundDown( c214 * HojinUtility.ConvDeci( r["C219"] ) / 100m, -2 );
                        }
                        r["C220"] = HojinUtility.ConvertHoweverIfZeroBlank( total );
                    }
                    // C304 is C300 − C301 − C302 − C303, C307 is C305 + C306, and C308 is their
                    // difference through NegativeToZero.
                    r["C304"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C300"] ) - HojinUtility.ConvDeci( r["C301"] ) - HojinUtility.ConvDeci( r["C302"] )
                        - HojinUtility.ConvDeci( r["C303"] ) );
                    r["C307"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C305"] ) + HojinUtility.ConvDeci( r["C306"] ) );
                    r["C308"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Hand.Fendevio.Lambda.Utility.NegativeToZero(
                            HojinUtility.ConvDeci( r["C304"] ) - HojinUtility.ConvDeci( r["C307"] ) ) );
                    // Gated: C101 adds three net figures from separate groups (C308, C1109 and
                    // C1321), so all three must be set above.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C101" ) ) {
                        r["C101"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            HojinUtility.ConvDeci( r["C308"] ) + HojinUtility.ConvDeci( r["C1109"] ) + HojinUtility.ConvDeci( r["C1321"] ) );
                    }
                    // C102 takes C1209 through NegativeToZero, while C1700 below takes C1209
                    // negated through the same call.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C102" ) ) {
                        r["C102"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            Hand.Fendevio.Lambda.Utility.NegativeToZero( HojinUtility.ConvDeci( r["C1209"] ) ) );
                    }
                    r["C1699"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C1601"] ) + HojinUtility.ConvDeci( r["C1602"] ) + HojinUtility.ConvDeci( r["C1603"] ) +
                        HojinUtility.ConvDeci( r["C1604"] ) + HojinUtility.ConvDeci( r["C1605"] ) + HojinUtility.ConvDeci( r["C1606"] ) +
                        HojinUtility.ConvDeci( r["C1607"] ) );
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C1700" ) ) {
                        r["C1700"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            Hand.Fendevio.Lambda.Utility.NegativeToZero( HojinUtility.ConvDeci( r["C1209"] ) * -1 ) );
                    }
                    {
                        // Sequential allocation: t starts at C102, and each C1701+i takes the
                        // smaller of C1601+i and what is left of t. t then drops by the value
                        // stored in that cell, even when the gate left an entered value in place.
                        // E.g. C102 = 500, C1601 = 300, C1602 = 400 gives C1701 = 300, C1702 =
                        // 200, and 0 for the rest.
                        decimal t = HojinUtility.ConvDeci( r["C102"] );
                        for( int i = 0; i <= 6; i++ ) {
                            string type = string.Format( "C{0}", 1701 + i );
                            if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, type ) ) {
                                r[type] = HojinUtility.ConvertHoweverIfZeroBlank(
                                    Hand.Fendevio.Lambda.Utility.NegativeToZero(
                                        Math.Min( HojinUtility.ConvDeci( r[string.Format( "C{0}", 1601 + i )] ), t ) ) );
                            }
                            t -= HojinUtility.ConvDeci( r[type] );
                        }
                    }
                    // C1799 totals C1701–C1707 and feeds C103.
                    r["C1799"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C1701"] ) + HojinUtility.ConvDeci( r["C1702"] ) + HojinUtility.ConvDeci( r["C1703"] ) +
                        HojinUtility.ConvDeci( r["C1704"] ) + HojinUtility.ConvDeci( r["C1705"] ) + HojinUtility.ConvDeci( r["C1706"] ) +
                        HojinUtility.ConvDeci( r["C1707"] ) );
                    // i = 0 writes C1801 as C1602 − C1702, through i = 5 writing C1806 as C1607 −
                    // C1707; the C1601/C1701 pair is left out.
                    for( int i = 0; i <= 5; i++ ) {
                        r[string.Format( "C{0}", 1801 + i )] = HojinUtility.ConvertHoweverIfZeroBlank(
                            HojinUtility.ConvDeci( r[string.Format( "C{0}", 1602 + i )] ) - HojinUtility.ConvDeci( r[string.Format( "C{0}", 1702 + i )] ) );
                    }
                    r["C1899"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C1801"] ) + HojinUtility.ConvDeci( r["C1802"] ) + HojinUtility.ConvDeci( r["C1803"] ) +
                        HojinUtility.ConvDeci( r["C1804"] ) + HojinUtility.ConvDeci( r["C1805"] ) + HojinUtility.ConvDeci( r["C1806"] ) );
                    // C1900 repeats C1700, and C1901 adds it to C1899.
                    r["C1900"] = r["C1700"];
                    r["C1901"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C1899"] ) + HojinUtility.ConvDeci( r["C1900"] ) );
                    // Gated: C103 takes the allocated total. C104 then subtracts it from C102, and
                    // C105 adds C101.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C103" ) ) r["C103"] = r["C1799"];
                    r["C104"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C102"] ) - HojinUtility.ConvDeci( r["C103"] ) );
                    r["C105"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        HojinUtility.ConvDeci( r["C101"] ) + HojinUtility.ConvDeci( r["C104"] ) );
                    // C106 is the larger of C105 and C220, e.g. C105 = 700 and C220 = 900 gives
                    // 900.
                    r["C106"] = HojinUtility.ConvertHoweverIfZeroBlank(
                        Math.Max( HojinUtility.ConvDeci( r["C105"] ), HojinUtility.ConvDeci( r["C220"] ) ) );
                    // Gated: C106 × C107 / 100 with RoundDown −2; e.g. 900 × 25 / 100 = 225 before
                    // rounding.
                    if( Hand.Fendevio.Lambda.Utility.DataFieldInputCheck( r, "C109" ) ) {
                        r["C109"] = HojinUtility.ConvertHoweverIfZeroBlank(
                            Hand.Fendevio.Lambda.Utility.RoundDown(
                                HojinUtility.ConvDeci( r["C106"] ) * HojinUtility.ConvDeci( r["C107"] ) / 100m, -2 ) );
                    }

                    r.EndEdit();
                }
            } catch( Exception x ) { throw x; }
        }

        /// <summary>
        /// Maps the two fixed labels to 1 and 2; any other text, including an empty string, maps to
        /// 0. It is used for C1110 and C309, and the H17319 calculator inlines the same switch.
        /// </summary>
        int ConvertApplicableLaws( string value ) {
            switch( value ) {
                case "本邦法令":
                    return 1;
                case "外国法令":
                    return 2;
                default:
                    return 0;
            }
        }
        #endregion
    }
}
