/*
 * Prints a single-sheet form whose callback ties some fields to other items. Fields 8 and 10 of
 * block T_1 both follow item 9. In block T_2, row-4 fields 1 and 2 follow row-2 items 2 and 3.
 * Every other field returns false.
 */
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    internal class PrintH06540 : PrintClass
    {
        public PrintH06540(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06540(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH06540 : HojinDrawClass
        {
            public DrawH06540(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06540_T_1_1_8":
                    case "H06540_T_1_1_10":
                        return dm_["H06540_T_1_1_9"].C != 0;
                    case "H06540_T_2_4_1":
                        return dm_["H06540_T_2_2_2"].C != 0;
                    case "H06540_T_2_4_2":
                        return dm_["H06540_T_2_2_3"].C != 0;
                    default:
                        return false;
                }
            }
        }
    }
}
