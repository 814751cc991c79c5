/*
 * Prints a list from a plain DataSet table named by the id, rather than from a DataManager. The
 * single draw object is added first, so drawClasses[0] refers to it when TargetFlags is set. It
 * pages at 20 rows per page and numbers the INDEX field from one. It suppresses the header and
 * prints a centred "current/total" page footer.
 */
using Hand.Fendevio.Lambda;
using System.Data;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32 {
    class PrintLOGLST : Hand.Fendevio.Lambda.Print.PrintClass {
        public System.Data.DataSet datasetManager;

        public PrintLOGLST(string id_, DataSet ds_)
            : base(id_, ds_) {
            drawClasses.Add(new DrawLOGLST(id_, PrintHojin.PRINTDATADLL, ds_));
            ((DrawClass)drawClasses[0]).TargetFlags = 1;
        }

        #region DrawClasses

        private class DrawLOGLST : DrawClass {
            public DrawLOGLST(string id_, string printdll_, DataSet ds_)
                : base(id_, printdll_, ds_) {
                int ROW = 20;
                int count = ds_.Tables[id_].Rows.Count;
                // With no rows, MaxPageNo keeps its base value instead of becoming 0.
                if (count > 0) {
                    // For example, 45 rows give (45 + 19) / 20 = 3 pages.
                    MaxPageNo = (count + (ROW - 1)) / ROW;
                }
                // A single row set taken from the table, in its unsorted Select() order.
                DataRows = new DataRow[1][];
                DataRows[0] = ds_.Tables[id_].Select();
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                switch (outrec_.FieldName.要素１) {
                    case "INDEX":
                        // recno_ counts from zero, so the first record shows "1".
                        outrec_.Text[0] = (recno_ + 1).ToString();
                        break;
                    default:
                        break;
                }
            }

            protected override bool DrawHeader(ref OutRecClass outrec_) {
                // Returning false leaves the header unprinted.
                return false;
            }

            protected override bool DrawFooter(ref OutRecClass outrec_) {
                // True Print  False Not print
                outrec_.Position.Alignment |= System.Drawing.StringAlignment.Center;
                // The Center flag is OR'd into the existing alignment. On page 2 of 3 the footer
                // reads "2/3".
                outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
                return true;
            }
        }

        #endregion
    }
}
