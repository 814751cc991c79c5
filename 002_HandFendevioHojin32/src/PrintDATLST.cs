/*
 * Builds a print job for a data listing straight from a DataSet. The outer class registers one
 * drawing class and sets the first drawing class to target the preview window. The drawing class
 * splits the table named by the id into pages of 30 rows and takes all of its rows as a single row
 * set. It fills the folder field with a shortened directory path and picks a horizontal stretch
 * from that text's Shift_JIS byte length. It leaves the header record alone and writes a page
 * counter into the footer.
 */
using System.Data;
using System.Linq;
using System.Text;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Microsoft.VisualBasic;
using System.Drawing;

namespace Hand.Fendevio.Hojin32
{
    class PrintDATLST : PrintClass
    {
        #region"フィールド..."
        public DataSet datasetManager;
        #endregion

        #region"コンストラクタ、初期化⇒GenPrintへ"
        #region"コンストラクタ"
        public PrintDATLST(string id_, DataSet ds_) : base(id_, ds_) {
			// The statement after this one reads drawClasses[0] and sets its target flags to the
			// preview window flag.
			drawClasses.Add(new DrawDATLST(id_, PrintHojin.PRINTDATADLL, ds_));
            ((DrawClass) drawClasses[0]).TargetFlags = (int) PrintClass.TargetFlag.ePreviewWin;
        }
        #endregion
        #endregion

        class DrawDATLST : DrawClass
        {
            #region"コンストラクタ..."
            public DrawDATLST(string id_, string printdll_, DataSet ds_) : base(id_, printdll_, ds_) {
                // Rows per page, used only for the page count below.
                int iMaxCount = 30;
                int iTotRows = ds_.Tables[id_].Rows.Count;
                if (iTotRows > 0)
                {
                    // Ceiling division, so 61 rows give (61+29)/30 = 3 pages and 60 rows give
                    // 89/30 = 2; with no rows MaxPageNo keeps the base value.
                    MaxPageNo = (iTotRows + iMaxCount - 1) / iMaxCount;
                }

                DataRows = new DataRow[1][];
                // Select() with no filter returns every row of the table in its default order.
                DataRows[0] = ds_.Tables[id_].Select();

                onJudgeJyoken += JokenPrint;
            }

            /// <summary>
            /// Handles only the DATLST_Folder field; every other record passes through unchanged.
            /// </summary>
            void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch(outrec_.FieldName.ToString() )
                {
                    case "DATLST_Folder":
                        outrec_.Text[0] = Utility.GetEllipsisString(ConfigManager.GetInstance().Setting.SelectDirectory, 100);

                        // Full-width characters count two bytes in Shift_JIS, so 160 full-width
                        // characters give 320 bytes and take the 1.0 stretch; below 300 bytes gets
                        // 1.2 and 400 or more gets 0.85.
                        int codecount = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(outrec_.Text[0]);
                        if (codecount < 300)
                        {
                            outrec_.Stretch = 1.2f;
                        }
                        else if (codecount < 400)
                        {
                            outrec_.Stretch = 1.0f;
                        }
                        else
                        {
                            outrec_.Stretch = 0.85f;
                        }
                        break;
                }
            }
            
            /// <summary>
            /// Returns false without changing the record, unlike DrawFooter, which fills its record
            /// and returns true.
            /// </summary>
            protected override bool DrawHeader(ref OutRecClass outrec_)
            {
                return false;
            }

            protected override bool DrawFooter(ref OutRecClass outrec_)
            {
                outrec_.Position.Alignment = outrec_.Position.Alignment | StringAlignment.Center;
                // Page 2 of 3 gives the text "2/3".
                outrec_.Text[0] = CurPageNo.ToString() + '/' + MaxPageNo.ToString();
                return true;
            }
            #endregion
        }
    }
}
