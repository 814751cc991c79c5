/*
 * Prints a form from table id+"1" at 5 rows per page, and its Zero callback maps each listed field
 * to source values and reports whether their sum is non-zero. JyokenPrint also decides, row by
 * row, whether the C31 month, the C39 and C41 amounts and one total are printed.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
  class PrintH16020 : PrintClass
  {
    static readonly int _row1 = 5;

    public PrintH16020(string id_, DataManager dm_)
      : base(id_, dm_)
    {
      drawClasses.Add(new DrawH16020(id_, PrintHojin.PRINTDATADLL, dm_));
    }

    private class DrawH16020 : HojinDrawClass
    {
      public DrawH16020(string id_, string printdll_, DataManager dm_)
        : base(id_, printdll_, dm_)
      {
        int RecordsCount = PrintUtility.RecordCount(dm_.T.Tables[id_.Substring(0, 6) + '1'], string.Empty);
        if (dm_ != null && RecordsCount > 0) {
          // E.g. 9 records give (9 + 1 + 4) / 5 = 2 pages.
          MaxPageNo = (RecordsCount + 1 + (_row1 - 1)) / _row1;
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
            // A non-numeric 要素１ falls back to slot 0.
            ind = int.TryParse(fieldname_.要素１, out ind) ? ind - 1 : 0;
            switch (fieldname_.ToString())
            {
              case "H16020_D_1_C20":
                return (decimal)DataRows[ind][recno_]["C15"] != 0;
              case "H16020_D_1_C37":
                return (decimal)DataRows[ind][recno_]["C34"] != 0;
              case "H16020_D_1_C50":
                return (decimal)DataRows[ind][recno_]["C47"] != 0;
              case "H16020_D_1_C68":
                return (decimal)DataRows[ind][recno_]["C63"] + (decimal)DataRows[ind][recno_]["C65"] != 0;
              case "H16020_D_1_C71":
                return (decimal)DataRows[ind][recno_]["C69"] != 0;
              default:
                break;
            }
            break;
          case DataKind.TOTLE:
            switch (fieldname_.ToString())
            {
              case "H16020_T_2_1_6":
                return dm_["H16020_T_2_1_2"].C != 0;
              case "H16020_T_2_1_20":
                return dm_["H16020_T_2_1_18"].C != 0;
              case "H16020_T_2_1_28":
                return dm_["H16020_T_2_1_26"].C != 0;
              case "H16020_T_2_1_41":
                return dm_["H16020_T_2_1_36"].C + dm_["H16020_T_2_1_38"].C != 0;
              case "H16020_T_2_1_44":
                return dm_["H16020_T_2_1_42"].C != 0;
              default:
                break;
            }
            break;
        }
        return false;
      }

      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        switch (outrec_.FieldName.ToString())
        {
          case "H16020_D_1_C1":
            H16SyuruiStringAdjust(ref outrec_, DataRows[0][recno_]["C1"].ToString());
            break;

          case "H16020_D_1_C31":
            // && binds tighter than ||, so this holds in two cases. One is when C10 equals
            // GengoShortString(5). The other is when C10 equals GengoShortString(4) and either C11
            // is 19 with C12 at least 4, or C11 is 20 or more.
            if (DataRows[0][recno_]["C10"].Equals(Utility.GengoShortString(5)) ||
                DataRows[0][recno_]["C10"].Equals(Utility.GengoShortString(4)) && (((int)DataRows[0][recno_]["C11"] == 19 && (int)DataRows[0][recno_]["C12"] >= 4) || (int)DataRows[0][recno_]["C11"] >= 20)) {
              // The month text is printed only when C31 is not equal to the boxed int 0, and the
              // break skips the hide below.
              if (!DataRows[0][recno_]["C31"].Equals(0)) {
                outrec_.Text[0] = string.Format("{0}月", DataRows[0][recno_]["C31"]);
                break;
              }
            }
            // Reached when the era test fails or when C31 is 0.
            outrec_.IsPrint = false;
            break;

          case "H16020_D_1_C39":
          case "H16020_D_1_C41":
            // Equals(0M) is true only for a boxed decimal zero, so these amounts are hidden only
            // when the column holds decimal 0.
            outrec_.IsPrint = !DataRows[0][recno_][outrec_.FieldName.Column].Equals(0M);
            break;

          case "H16020_T_2_1_22":
            // The total is hidden when it is zero.
            outrec_.IsPrint = !dm_[outrec_.FieldName.ToString()].C.Equals(0M);
            break;
        }
      }
    }
  }
}
