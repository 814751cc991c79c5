/*
 * Prints a form whose detail rows come from the DataManager table named by the id plus "1". The
 * constructor counts those rows into a static field, and when there are more than _row1 of them it
 * adds a second draw class for the overflow. That second class reads the same count to size its
 * page range, so the count must be set before it is built.
 */
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Drawing.Text;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32 
{
    class PrintH02000 : PrintClass
    {
        private static readonly int _row1 = 13;
        /// <summary>
        /// Static, so all instances share it and a later instance overwrites it. When dm_ is null,
        /// the constructor leaves whatever an earlier instance stored.
        /// </summary>
        private static int _RowsCount = 0;

        private static readonly int _rowJiyo = 25;

        public PrintH02000(string id_, DataManager dm_)
            : base(id_, dm_) 
        {
            drawClasses.Add(new DrawH02000(id_, PrintHojin.PRINTDATADLL, dm_));

            if (dm_ != null)
            {
                _RowsCount = PrintUtility.RecordCount(dm_.T.Tables[id_ + "1"], string.Empty);
                if (_RowsCount > _row1)
                    drawClasses.Add(new DrawH02000_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
            }
        }

        class DrawH02000 : HojinDrawClass
        {
            public DrawH02000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[1][];
                // A null dm_ yields an empty row set instead of a table lookup. Otherwise the
                // single slot holds every row sorted by VIEWIDX.
                base.DataRows[0] = (dm_ == null) ? new DataRow[0] : dm_.T.Tables[id_+"1"].Select(string.Empty, "VIEWIDX");

                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            #region ゼロチェック
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // 返却用
                bool iChk = false;

                switch (fieldname_.ToString())
                {
                    case "H02000_T_1_1_3":

                        // A zero prints only when the source amount is non-zero.
                        iChk = dm_["H02000_T_1_1_1"].C == 0 ? false : true;

                        break;

                    case "H02000_T_1_1_7":

                        iChk = dm_["H02000_T_1_1_5"].C == 0 ? false : true;

                        break;

                    case "H02000_T_1_1_10":

                        iChk = dm_["H02000_T_1_1_8"].C == 0 ? false : true;

                        break;
                }

                return iChk;
            }
            #endregion 

            #region 条件印刷
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "H02000_D_1_C5":
                        // A recno_ of 0 hides this field; any positive record number shows it.
                        outrec_.IsPrint = (recno_ > 0) ? true : false;
                        break;
                }
            }
            #endregion 
        }

        class DrawH02000_1 : HojinDrawClass
        {
            public DrawH02000_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                base.DataRows = new DataRow[1][];
                // This class is built only when dm_ is non-null. Taking the first six characters
                // of id_ drops the "_1" suffix when the parent id is six characters long, so it
                // reads the same table.
                base.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");

                // Rounds (rows − 13) / 25 up: 14 rows give (14−13+24)/25 = 1 page, 38 give 49/25 =
                // 1, and 39 give 50/25 = 2.
                MaxPageNo = ((0 < _RowsCount) ? (_RowsCount - _row1 + _rowJiyo - 1) / _rowJiyo : 1);
            }
        }
    }
}
