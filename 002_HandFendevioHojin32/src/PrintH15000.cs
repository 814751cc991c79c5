/*
 * Prints a form whose detail rows come from table id+"1", ordered by VIEWIDX. The first page holds
 * up to _row1 rows, and a continuation drawer prints the rest at _rowJiyo rows per page. The
 * constructor stores the record count in the static _RowsCount, which both nested drawers read.
 * Because it is static, each new PrintH15000 overwrites it for all instances. Each drawer
 * registers a condition callback that turns chosen rows into total rows, summing columns with
 * DataTable.Compute over a VIEWIDX range and hiding cells that are not sums.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
  class PrintH15000 : PrintClass
  {
    static readonly int _row1 = 11;
    static readonly int _rowJiyo = 14;
    static int _RowsCount;

    public PrintH15000(string id_, DataManager dm_)
      : base(id_, dm_)
    {
      _RowsCount = PrintUtility.RecordCount(dm_.T.Tables[id_ + '1'], string.Empty);
      drawClasses.Add(new DrawH15000(id_, PrintHojin.PRINTDATADLL, dm_));
      // The continuation drawer is added only when the row count exceeds _row1 (11); with exactly
      // 11 rows, only the first drawer prints.
      if (dm_ != null && _RowsCount > _row1) {
        drawClasses.Add(new DrawH15000_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
      }
    }

    private class DrawH15000 : HojinDrawClass
    {
      public DrawH15000(string id_, string printdll_, DataManager dm_)
        : base(id_, printdll_, dm_)
      {
        DataRows = new DataRow[1][];
        DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
        onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
      }

      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        // 次葉合計印刷
        if (recno_ + 1 == _row1 && _RowsCount > _row1) {
          // Runs only on the last first-page row (recno_ 10) when more rows follow, and turns that
          // row into the carry-forward total. The cell whose 要素３ is 1 gets the label, SEIGYO cells
          // get their column's sum over VIEWIDX 11 and up, and any other cell is hidden.
          int no = int.Parse(outrec_.FieldName.要素３);
          if (no == 1) {
            outrec_.Text[0] = "　　 次葉合計";
            return;
          }
          if (outrec_.Code == DrawCode.SEIGYO) {
            string s = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
            object oj = dm_.T.Tables[outrec_.FieldName.タグ名 + outrec_.FieldName.要素１].Compute(s, string.Format("VIEWIDX >= {0}", _row1));
            // When no row matches, Compute returns DBNull, which is treated as zero.
            decimal pm = oj != DBNull.Value ? (decimal)oj : 0;
            // The sign goes to IsMinus and only the absolute value is formatted, so the text
            // itself carries no minus sign.
            outrec_.IsMinus = (pm < 0);
            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(pm));
            // Column 3 keeps its IsPrint setting even when the sum is zero; every other column is
            // hidden on a zero sum.
            if (int.Parse(outrec_.FieldName.要素３) != 3) {
              outrec_.IsPrint = (pm != 0M);
            }
          }
          else {
            outrec_.IsPrint = false;
          }
        }
      }
    }

    private class DrawH15000_1 : HojinDrawClass
    {
      private enum SubtotalKind
      {
        次葉合計,
        小計,
        明細
      }

      public DrawH15000_1(string id_, string printdll_, DataManager dm_)
        : base(id_, printdll_, dm_)
      {
        if (_RowsCount > _row1 - 1 + _rowJiyo) {
          // Continuation pages: 30 rows give (30 − 10 + 14) / 14 = 2. In integer division this
          // equals (rows − 10) / 14 + 1, so 38 rows give 3. With 24 rows or fewer, MaxPageNo keeps
          // the base class value.
          MaxPageNo = (_RowsCount - (_row1 - 1) + _rowJiyo) / _rowJiyo;
        }
        DataRows = new DataRow[1][];
        DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");
        onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
      }

      private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
      {
        // 次葉合計／小計印刷
        SubtotalKind kei = SubtotalKind.明細;
        // Layout rows marked 計 become totals: the grand total over VIEWIDX 11 and up on the last
        // page, and a page subtotal on any other page.
        if (outrec_.Jyoken.個別判定要素 == "計") {
          if (CurPageNo == MaxPageNo) {
            kei = SubtotalKind.次葉合計;
            outrec_.Text[0] = string.Empty;
          }
          else {
            kei = SubtotalKind.小計;
            // Points recno_ at the page's last VIEWIDX: page 1 gives 1 × 14 + 10 = 24, so the
            // subtotal covers VIEWIDX 11 to 24.
            recno_ = CurPageNo * _rowJiyo + _row1 - 1;
            outrec_.Text[0] = string.Empty;
          }
        }
        else if ((recno_ - (_row1 - 1)) % _rowJiyo == _rowJiyo - 1 && CurPageNo > 1 && CurPageNo == MaxPageNo) {
          kei = SubtotalKind.小計;
          outrec_.Text[0] = "　　 ";
        }
        if (kei != SubtotalKind.明細) {
          int no = int.Parse(outrec_.FieldName.要素３);
          if (no == 1) {
            // The label is appended to the empty text or to the indent set above.
            outrec_.Text[0] += kei == SubtotalKind.次葉合計 ? "次葉合計" : "小　　計";
            return;
          }
          if (outrec_.Code == DrawCode.SEIGYO) {
            string s1 = string.Format("{0}{1}", outrec_.FieldName.タグ名, outrec_.FieldName.要素１);
            string s2 = string.Format("Sum(C{0})", int.Parse(outrec_.FieldName.要素３));
            // The lower bound is recno_ minus its offset inside a 14-row block counted from
            // VIEWIDX 11.
            object oj = kei == SubtotalKind.次葉合計 ?
              dm_.T.Tables[s1].Compute(s2, string.Format("VIEWIDX >= {0}", _row1)) :
              dm_.T.Tables[s1].Compute(s2, string.Format("(VIEWIDX >= {0})and(VIEWIDX <= {1})",
                recno_ - (recno_ - _row1) % _rowJiyo, recno_));
            decimal pm = oj != DBNull.Value ? (decimal)oj : 0;
            outrec_.IsMinus = (pm < 0);
            outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(pm));
            if (int.Parse(outrec_.FieldName.要素３) != 3) {
              outrec_.IsPrint = (pm != 0M);
            }
          }
          else {
            outrec_.IsPrint = false;
          }
        }
      }
    }
  }
}
