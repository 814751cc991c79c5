/*
 * Prints a form fed by two detail tables, id+"1" and id+"2", each at 5 rows per page. The page
 * count is the larger of the two tables' counts. DataRows holds both tables so that each field can
 * pick one by its 要素１. Zero reports whether the source value tied to a listed detail field or
 * total is non-zero.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
  class PrintH16060 : PrintClass
  {
    static readonly int[] _row = new int[] { 5, 5 };
    /// <summary>
    /// Static, so the counts are shared across instances and overwritten by each new drawer.
    /// </summary>
    static int[] _RowsCount = new int[2];

    public PrintH16060(string id_, DataManager dm_)
      : base(id_, dm_)
    {
      drawClasses.Add(new DrawH16060(id_, PrintHojin.PRINTDATADLL, dm_));
    }

    private class DrawH16060 : HojinDrawClass
    {
      public DrawH16060(string id_, string printdll_, DataManager dm_)
        : base(id_, printdll_, dm_)
      {
        int pageno_table1 = 1;
        if (dm_ != null) {
          _RowsCount[0] = PrintUtility.RecordCount(dm_.T.Tables[string.Concat(id_, '1')], string.Empty);
          if (_RowsCount[0] > 0) {
            // Computed as (rows + 5) / 5, so 7 rows give 2 pages.
            pageno_table1 = (_RowsCount[0] + _row[0]) / _row[0];
          }
          _RowsCount[1] = PrintUtility.RecordCount(dm_.T.Tables[string.Concat(id_, '2')], string.Empty);
          if (_RowsCount[1] > 0) {
            int pageno_table2 = (_RowsCount[1] + _row[1]) / _row[1];
            // Keeps the larger count: tables of 7 and 12 rows give 2 and 3 pages, so MaxPageNo is
            // 3. When dm_ is null or both tables are empty, it stays 1.
            pageno_table1 = pageno_table2 > pageno_table1 ? pageno_table2 : pageno_table1;
          }
        }
        MaxPageNo = pageno_table1;
        DataRows = new System.Data.DataRow[2][];
        DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
        DataRows[1] = dm_.T.Tables[id_.Substring(0, 6) + "2"].Select(string.Empty, "VIEWIDX");
        onJyokenZero += new JyokenZero(Zero);
        onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
      }

      private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
      {
        int ind;

        switch (fieldname_._データ種類)
        {
          case DataKind.PAGE:
            // 要素１ of 1 reads table 1 and 2 reads table 2; a non-numeric value falls back to table
            // 1.
            ind = int.TryParse(fieldname_.要素１, out ind) ? ind - 1 : 0;
            switch (fieldname_.ToString())
            {
              case "H16060_D_1_C15":
                return (decimal)DataRows[ind][recno_]["C13"] != 0;
              case "H16060_D_2_C6":
                return (decimal)DataRows[ind][recno_]["C2"] != 0;
              default:
                break;
            }
            break;
          case DataKind.TOTLE:
            switch (fieldname_.ToString())
            {
              case "H16060_T_1_1_9":
                return dm_["H16060_T_1_1_7"].C != 0;
              case "H16060_T_2_1_5":
                return dm_["H16060_T_2_1_1"].C != 0;
              default:
                break;
            }
            break;
        }
        return false;
      }

      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
      }
    }
  }
}
