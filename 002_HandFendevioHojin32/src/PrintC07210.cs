/*
 * Queues one drawer that hooks only Zero onto onJyokenZero. Zero returns true for a header field
 * when its paired amount in dm is non-zero, pairing 2_4_n with 2_2_n and 2_7_n with 2_5_n, and
 * returns false for any other field.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Math = System.Math;

namespace Hand.Fendevio.Hojin32 {
    class PrintC07210 : PrintClass {
        public PrintC07210( string id, DataManager dm ) : base( id, dm ) {
            DrawClasses.Add( new DrawC07210( id, PrintHojin.PRINTDATADLL, dm ) );
        }

        class DrawC07210 : HojinDrawClass {
            public DrawC07210( string id, string printdll, DataManager dm ) : base( id, printdll, dm ) {
                onJyokenZero += new JyokenZero( Zero );
            }

            bool Zero( FieldNameClass fieldname, DataManager dm, int recno ) {
                string fieldName = fieldname.ToString();
                switch ( fieldName ) {
                    case "C07210_T_2_4_4":
                    case "C07210_T_2_4_5":
                    case "C07210_T_2_4_6":
                    case "C07210_T_2_4_7":
                    case "C07210_T_2_4_8":
                    case "C07210_T_2_4_9":
                    case "C07210_T_2_4_10":
                    case "C07210_T_2_4_11":
                    case "C07210_T_2_4_12":
                    case "C07210_T_2_4_13":
                    case "C07210_T_2_4_14":
                    case "C07210_T_2_4_15":
                    case "C07210_T_2_4_16":
                    case "C07210_T_2_4_17":
                    case "C07210_T_2_4_18":
                    case "C07210_T_2_4_19":
                    case "C07210_T_2_4_20":
                    case "C07210_T_2_4_21":
                    case "C07210_T_2_4_22":
                    case "C07210_T_2_4_23":
                    case "C07210_T_2_4_24":
                        // The fifth underscore token is the index: C07210_T_2_4_12 checks
                        // C07210_T_2_2_12, true when it is non-zero.
                        int index = Int32.Parse( fieldName.Split( '_' )[4] );
                        return dm[string.Format( "C07210_T_2_2_{0}", index )].C != 0m;
                    case "C07210_T_2_7_2":
                    case "C07210_T_2_7_3":
                    case "C07210_T_2_7_4":
                    case "C07210_T_2_7_5":
                    case "C07210_T_2_7_6":
                    case "C07210_T_2_7_7":
                    case "C07210_T_2_7_8":
                        // index is declared in the first case section, but a switch block is one
                        // scope, so this section only assigns it; C07210_T_2_7_5 checks
                        // C07210_T_2_5_5.
                        index = Int32.Parse( fieldName.Split( '_' )[4] );
                        return dm[string.Format( "C07210_T_2_5_{0}", index )].C != 0m;
                }

                // Any field outside both groups, including 2_4_1 to 2_4_3 and 2_7_1, returns
                // false.
                return false;
            }
        }
    }
}
