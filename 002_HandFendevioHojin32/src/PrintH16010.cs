/*
 * Prints a form whose detail rows come from table id+"1", ordered by VIEWIDX, at _row1 (5) rows
 * per page. The drawer sets the page count from the record count, then registers two callbacks.
 * Zero reports, for each listed output field, whether the source values tied to it are non-zero.
 * JyokenPrint reformats the C1 cell through H16SyuruiStringAdjust.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
  class PrintH16010 : PrintClass
  {
    static readonly int _row1 = 5;

    public PrintH16010(string id_, DataManager dm_)
      : base(id_, dm_)
    {
      drawClasses.Add(new DrawH16010(id_, PrintHojin.PRINTDATADLL, dm_));
    }

    private class DrawH16010 : HojinDrawClass
    {
      public DrawH16010(string id_, string printdll_, DataManager dm_)
        : base(id_, printdll_, dm_)
      {
        string id2_ = id_ + '1';
        int rc_ = PrintUtility.RecordCount(dm_.T.Tables[id2_], string.Empty);
        if (dm_ != null && rc_ > 0) {
          // Integer division gives rows / 5 + 1, so 4 rows give 1 page and 5 rows give 2. With no
          // rows, MaxPageNo keeps the base class value.
          MaxPageNo = (rc_ + 1 + (_row1 - 1)) / _row1;
        }
        DataRows = new DataRow[1][];
        DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
        onJyokenZero += new JyokenZero(Zero);
        onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
      }

      private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
      {
        int ind;

        switch (fieldname_._データ種類)
        {
          case DataKind.PAGE:
            // 要素１ picks the DataRows slot, counted from 1; a non-numeric value falls back to slot
            // 0, the only slot here.
            ind = int.TryParse(fieldname_.要素１, out ind) ? ind - 1 : 0;
            // Each listed detail field is tested against other columns of the same row; e.g. C62
            // is tested against C57 + C59.
            switch (fieldname_.ToString())
            {
              case "H16010_D_1_C20":
                return (decimal)DataRows[ind][recno_]["C15"] != 0;
              case "H16010_D_1_C37":
                return (decimal)DataRows[ind][recno_]["C34"] != 0;
              case "H16010_D_1_C44":
                return (decimal)DataRows[ind][recno_]["C41"] != 0;
              case "H16010_D_1_C62":
                return (decimal)DataRows[ind][recno_]["C57"] + (decimal)DataRows[ind][recno_]["C59"] != 0;
              case "H16010_D_1_C65":
                return (decimal)DataRows[ind][recno_]["C63"] != 0;
              default:
                break;
            }
            break;
          case DataKind.TOTLE:
            // Total fields are tested against other totals held by dm_.
            switch (fieldname_.ToString())
            {
              case "H16010_T_2_1_6":
                return dm_["H16010_T_2_1_2"].C != 0;
              case "H16010_T_2_1_20":
                return dm_["H16010_T_2_1_18"].C != 0;
              case "H16010_T_2_1_25":
                return dm_["H16010_T_2_1_23"].C != 0;
              case "H16010_T_2_1_38":
                return dm_["H16010_T_2_1_33"].C + dm_["H16010_T_2_1_35"].C != 0M;
              case "H16010_T_2_1_41":
                return dm_["H16010_T_2_1_39"].C != 0M;
              default:
                break;
            }
            break;
        }
        // Unlisted fields, and data kinds other than PAGE and TOTLE, report false.
        return false;
      }

      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        switch (outrec_.FieldName.ToString())
        {
          case "H16010_D_1_C1":
            H16SyuruiStringAdjust(ref outrec_, DataRows[0][recno_]["C1"].ToString());
            break;
        }
      }
    }
  }
}
