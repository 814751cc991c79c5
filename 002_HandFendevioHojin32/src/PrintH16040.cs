/*
 * Prints a form from table id+"1", ordered by VIEWIDX, at 5 rows per page. Its Zero callback
 * reports whether the source values tied to a field sum to non-zero. JyokenPrint passes the C1
 * cell through H16SyuruiStringAdjust.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
  class PrintH16040 :PrintClass
  {
    static readonly int _row1 = 5;

    public PrintH16040(string id_, DataManager dm_)
      : base(id_, dm_)
    {
      drawClasses.Add(new DrawH16040(id_, PrintHojin.PRINTDATADLL, dm_));
    }

    private class DrawH16040 : HojinDrawClass
    {
      public DrawH16040(string id_, string printdll_, DataManager dm_)
        : base(id_, printdll_, dm_)
      {
        int RecordsCount = PrintUtility.RecordCount(dm_.T.Tables[id_.Substring(0, 6) + '1'], string.Empty);
        if (dm_ != null && RecordsCount > 0) {
          // This gives rows / 5 + 1 pages, e.g. 10 rows give 3.
          MaxPageNo = (RecordsCount + 1 + (_row1 - 1)) / _row1;
        }
        DataRows = new DataRow[1][];
        DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
        onJyokenZero += new JyokenZero(Zero);
        onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
      }

      private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
      {
        switch (fieldname_._データ種類)
        {
          case DataKind.PAGE:
            // Detail fields are matched by column alone and always read DataRows[0], so 要素１ is not
            // consulted; e.g. C37 tests C12 + C26 + C32.
            switch (fieldname_.Column)
            {
              case "C37":
                return (decimal)DataRows[0][recno_]["C12"] + (decimal)DataRows[0][recno_]["C26"] + (decimal)DataRows[0][recno_]["C32"] != 0M;
              case "C62":
                return (decimal)DataRows[0][recno_]["C57"] + (decimal)DataRows[0][recno_]["C59"] != 0M;
              case "C65":
                return (decimal)DataRows[0][recno_]["C63"] != 0M;
              default:
                break;
            }
            break;
          case DataKind.TOTLE:
            // Total fields are matched by full name against totals held in dm_; e.g. total 18
            // tests totals 2, 8 and 14.
            switch (fieldname_.ToString())
            {
              case "H16040_T_2_1_18":
                return dm_["H16040_T_2_1_2"].C + dm_["H16040_T_2_1_8"].C + dm_["H16040_T_2_1_14"].C != 0;
              case "H16040_T_2_1_35":
                return dm_["H16040_T_2_1_30"].C + dm_["H16040_T_2_1_32"].C != 0;
              case "H16040_T_2_1_38":
                return dm_["H16040_T_2_1_36"].C != 0;
              default:
                break;
            }
            break;
        }
        // Unlisted fields report false.
        return false;
      }

      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        switch (outrec_.FieldName.ToString())
        {
          case "H16040_D_1_C1":
            H16SyuruiStringAdjust(ref outrec_, DataRows[0][recno_]["C1"].ToString());
            break;
        }
      }
    }
  }
}
