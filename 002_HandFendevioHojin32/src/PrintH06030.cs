/*
 * Sets up report H06030 with one drawing class and two callbacks. One decides a field's zero
 * condition from a related cell's C value. The other turns two fields into percentages.
 */
using System;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	class PrintH06030 : PrintClass
	{
		public PrintH06030(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			drawClasses.Add(new DrawH06030(id_, PrintHojin.PRINTDATADLL, dm_));
		}

		private class DrawH06030 : HojinDrawClass
		{
			public DrawH06030(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				onJyokenZero += new JyokenZero(Zero);
				onJudgeJyoken += new judgeJyoken(JokenPrint);
			}

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// int.Parse throws if 要素２ is not numeric. Any value other than 4 or 7 returns
				// false.
				switch(int.Parse(fieldname_.要素２))
				{
					case 4:
						// The related key lowers element 2 by two and raises element 3 by three.
						// For example, H06030 with elements 1, 4 and 2 checks H06030_T_1_2_5.
						return (dm_[string.Format("{0}_T_{1}_{2}_{3}", fieldname_.タグ名, fieldname_.要素１, int.Parse(fieldname_.要素２) - 2, int.Parse(fieldname_.要素３) + 3)].C != 0);
					case 7:
						return (dm_[string.Format("{0}_T_{1}_{2}_{3}", fieldname_.タグ名, fieldname_.要素１, int.Parse(fieldname_.要素２) - 2, int.Parse(fieldname_.要素３) + 1)].C != 0);
					default:
						return false;
				}
			}

			private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				switch (outrec_.FieldName.ToString())
				{
					case "H06030_T_1_1_9":
					case "H06030_T_1_1_10":
						// Removes every ".0" and then appends a full-width percent sign, so "12.0"
						// becomes "12％".
						outrec_.Text[0] = outrec_.Text[0].Replace(".0", "") + "％";
						break;
				}
			}
		}
	}
}
