/*
 * Prints form 20410 through one draw class whose only customisation is a zero handler for some
 * C07210 fields. Each handled field's result is whether a companion item with the same numeric
 * suffix in another row group is nonzero. Every other field returns false.
 */
using System;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32
{
    class PrintForm20410 : Lambda.Print.PrintClass
    {
        public PrintForm20410(string id, DataManager dm)
            : base(id, dm)
        {
            DrawClasses.Add(new DrawForm20410(id, PrintHojin.PRINTDATADLL, dm));            
        }

        /// <summary>
        /// 印刷クラスになります。
        /// </summary>
        class DrawForm20410 : HojinDrawClass
        {
            public DrawForm20410(string id, string printdll, DataManager dm)
                : base(id, printdll, dm)
            {
                onJyokenZero += new Lambda.Print.DrawClass.JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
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
                        // The suffix is the fifth underscore segment, so C07210_T_2_4_10 checks
                        // C07210_T_2_2_10. Group 4 suffixes 4 to 24 map to group 2.
                        return dm[String.Format("C07210_T_2_2_{0}", fieldname.ToString().Split('_')[4])].C != 0;

                    case "C07210_T_2_7_2":
                    case "C07210_T_2_7_3":
                    case "C07210_T_2_7_4":
                    case "C07210_T_2_7_5":
                    case "C07210_T_2_7_6":
                    case "C07210_T_2_7_7":
                    case "C07210_T_2_7_8":
                        // Group 7 suffixes 2 to 8 map to group 5 the same way, e.g. C07210_T_2_7_3
                        // checks C07210_T_2_5_3.
                        return dm[String.Format("C07210_T_2_5_{0}", fieldname.ToString().Split('_')[4])].C != 0;


                }
                return false;
            }
        }
    }
}
