/*
 * Prints form 20420 through one draw class. It reads the detail table named by the print ID plus
 * "1", ordered by VIEWIDX, and pages it 19 records at a time. It also adjusts the zero rule and
 * the text of a few detail columns.
 */
using System;
using System.Linq;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32
{
    class PrintForm20420 : Lambda.Print.PrintClass
    {
        public PrintForm20420(string id, DataManager dm)
            : base(id, dm)
        {
            DrawClasses.Add(new DrawForm20420(id, PrintHojin.PRINTDATADLL, dm));            
        }

        /// <summary>
        /// 印刷クラスになります。
        /// </summary>
        class DrawForm20420 : HojinDrawClass
        {
            public DrawForm20420(string id, string printdll, DataManager dm)
                : base(id, printdll, dm)
            {
                string sName = String.Format("{0}1", id);
                DataTable dt = dm.T.Tables[sName];
                DataRow[][] drs = new DataRow[1][];
                drs[0] = dt.Select("", "VIEWIDX");

                // レコード数
                int recordCount = PrintUtility.RecordCount(dt, "");

                // 記載規定数
                int dTempRowNumber = 19;

                // This is ceiling division with a floor of one page, so an empty table still
                // prints. 0 records give 1 page, 19 give 1, and 20 give (20 + 18) / 19 = 2.
                MaxPageNo = Math.Max((recordCount + dTempRowNumber - 1) / dTempRowNumber, 1);

                DataRows = drs;

                onJyokenZero += new Lambda.Print.DrawClass.JyokenZero(Zero);
                onJudgeJyoken += new Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// どんなページでも数値が0の場合にアラビア数字室から異なりを設定する
            /// </summary>
            /// <param name="fieldname"></param>
            /// <param name="dm"></param>
            /// <param name="recnoPage"></param>
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recnoPage)
            {
                switch (fieldname.ToString())
                {
                    case "C20420_D_1_C2":
                    case "C20420_D_1_C3":
                    case "C20420_D_1_C5":
                    case "C20420_D_1_C6":

                        // C2, C3, C5 and C6 return true only for records with text in C1.
                        return base.DataRows[0][recnoPage]["C1"].ToString() != "";

                }
                return false;
            }

            private void JyokenPrint(ref Lambda.Print.OutRecClass outrec, DataManager dm, int recno)
            {
                switch (outrec.FieldName.ToString())
                {
                    case "C20420_D_1_C4":
                        String Data = outrec.Text[0];

                        // Only text with a decimal point is trimmed, so the zeros of 100 survive.
                        // 12.500 becomes 12.5, and 3.000 becomes "3." and then 3.0, keeping one
                        // digit after the point.
                        if (Data.IndexOf('.') != -1)
                        {
                            Data = Data.TrimEnd(new char[] { '0' });
                            if (Data.EndsWith("."))
                            {
                                Data += "0";
                            }
                            outrec.Text[0] = Data;
                        }

                       break;
                }


            }

        }


    }
}
