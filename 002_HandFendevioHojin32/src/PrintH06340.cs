/*
 * Prints a single-sheet form laid out in two blocks, T_1 and T_2, with a zero-condition callback
 * on its drawer. In each block, the row-2 and row-4 fields of column k follow the C value of row
 * 3, column 2k of that block.
 */
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    internal class PrintH06340 : PrintClass
    {
        public PrintH06340(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06340(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH06340 : HojinDrawClass
        {
            public DrawH06340(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Example: H06340_T_2_4_3, column 3 of row 4, checks H06340_T_2_3_6. Fields not listed
            /// return false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    // Row-2 and row-4 fields of a column share one case, so they always get the
                    // same answer.
                    case "H06340_T_1_2_1":  // (4)
                    case "H06340_T_1_4_1":  // (5)
                        return dm_["H06340_T_1_3_2"].C != 0;
                    case "H06340_T_1_2_2":  // (4)
                    case "H06340_T_1_4_2":  // (5)
                        return dm_["H06340_T_1_3_4"].C != 0;
                    case "H06340_T_1_2_3":  // (4)
                    case "H06340_T_1_4_3":  // (5)
                        return dm_["H06340_T_1_3_6"].C != 0;
                    case "H06340_T_1_2_4":  // (4)
                    case "H06340_T_1_4_4":  // (5)
                        return dm_["H06340_T_1_3_8"].C != 0;
                    case "H06340_T_1_2_5":  // (4)
                    case "H06340_T_1_4_5":  // (5)
                        return dm_["H06340_T_1_3_10"].C != 0;
                    case "H06340_T_1_2_6":  // (4)
                    case "H06340_T_1_4_6":  // (5)
                        return dm_["H06340_T_1_3_12"].C != 0;
                    // Block T_2 repeats the T_1 mapping against its own row 3.
                    case "H06340_T_2_2_1":  // (4)
                    case "H06340_T_2_4_1":  // (5)
                        return dm_["H06340_T_2_3_2"].C != 0;
                    case "H06340_T_2_2_2":  // (4)
                    case "H06340_T_2_4_2":  // (5)
                        return dm_["H06340_T_2_3_4"].C != 0;
                    case "H06340_T_2_2_3":  // (4)
                    case "H06340_T_2_4_3":  // (5)
                        return dm_["H06340_T_2_3_6"].C != 0;
                    case "H06340_T_2_2_4":  // (4)
                    case "H06340_T_2_4_4":  // (5)
                        return dm_["H06340_T_2_3_8"].C != 0;
                    case "H06340_T_2_2_5":  // (4)
                    case "H06340_T_2_4_5":  // (5)
                        return dm_["H06340_T_2_3_10"].C != 0;
                    case "H06340_T_2_2_6":  // (4)
                    case "H06340_T_2_4_6":  // (5)
                        return dm_["H06340_T_2_3_12"].C != 0;

                    default:
                        return false;
                }
            }
        }
    }
}
