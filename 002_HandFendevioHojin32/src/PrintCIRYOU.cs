/*
 * Registers one draw class for the CIRYOU form, whose only callback is a zero check.
 * CIRYOU_T_1_1_10 always answers true, and every field not listed answers false.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintCIRYOU : PrintClass
    {
        public PrintCIRYOU(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawCIRYOU(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawCIRYOU : HojinDrawClass
        {
            public DrawCIRYOU(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (((string)fieldname_))
                {
                    case "CIRYOU_T_1_1_10":
                        return true;
                    case "CIRYOU_T_1_1_8":
                        // Field 8 depends on field 7: a C value of 0 on field 7 gives false, and
                        // any other value gives true.
                        return dm_["CIRYOU_T_1_1_7"].C != 0;
                }
                return false;
            }
        }
    }


}
