/*
 * Registers only a Zero callback. For fields whose 要素３ is "17", it reports whether the total named
 * from the field's タグ名 and 要素２ with suffix 15 is non-zero, and it reports false for all other
 * fields.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
  class PrintH16080 : PrintClass
  {
    public PrintH16080(string id_, DataManager dm_)
      : base(id_, dm_)
    {
      drawClasses.Add(new DrawH16080(id_, PrintHojin.PRINTDATADLL, dm_));
    }

    private class DrawH16080 : HojinDrawClass
    {
      public DrawH16080(string id_, string printdll_, DataManager dm_)
        : base(id_, printdll_, dm_)
      {
        onJyokenZero += new JyokenZero(Zero);
      }

      private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
      {
        switch (fieldname_.要素３)
        {
          case "17":
            // E.g. タグ名 H16080 with 要素２ 3 reads total H16080_T_1_3_15.
            return dm_[string.Format("{0}_T_1_{1}_15", fieldname_.タグ名, fieldname_.要素２)].C != 0;
          default:
            break;
        }
        return false;
      }
    }
  }
}
