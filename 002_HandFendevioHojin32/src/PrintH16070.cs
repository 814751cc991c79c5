/*
 * Prints a form from table id+"1", ordered by VIEWIDX, at 15 rows per page, and passes each row's
 * C1 cell through H16SyuruiStringAdjust.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
  class PrintH16070 : PrintClass
  {
    static readonly int _row1 = 15;

    public PrintH16070(string id_, DataManager dm_)
      : base(id_, dm_)
    {
      drawClasses.Add(new DrawH16070(id_, PrintHojin.PRINTDATADLL, dm_));
    }

    private class DrawH16070 : HojinDrawClass
    {
      public DrawH16070(string id_, string printdll_, DataManager dm_)
        : base(id_, printdll_, dm_)
      {
        int IdCnt = PrintUtility.RecordCount(dm_.T.Tables[id_ + '1'], string.Empty);
        // Rounds up, so 15 rows give 1 page and 16 give (16 + 14) / 15 = 2; an empty table still
        // gets 1 page.
        MaxPageNo = IdCnt > 0 ? (IdCnt + (_row1 - 1)) / _row1 : 1;
        DataRows = new DataRow[1][];
        DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + '1'].Select(string.Empty, "VIEWIDX");
        onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
      }

      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        switch (outrec_.FieldName.ToString())
        {
          case "H16070_D_1_C1":
            // recno_ already counts the rows of the pages before (the layout's step).
            H16SyuruiStringAdjust(ref outrec_, DataRows[0][recno_]["C1"].ToString());
            break;
        }
      }
    }
  }
}
