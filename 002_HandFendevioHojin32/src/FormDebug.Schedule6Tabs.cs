/*
 * Refreshes the debug screen's labels for five schedule tables. It reads entries from _dataManager
 * by string key and writes formatted text into the matching labels. Each ReDraw method handles one
 * table prefix and fills its rows in a fixed order: a plain first value, one or two dates built by
 * a date helper from a string part (.S) and three integer parts (.I), and an amount formatted with
 * "#,0". The methods share no state besides _dataManager and the form's labels, and none relies on
 * another having run first. Each method wraps its assignments in one try block whose catch returns
 * silently, so a failing lookup leaves the remaining labels with whatever text they held before.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// デバッグ画面
	/// </summary>
	public partial class FormDebug : FormBase
	{
		/// <summary>
		/// Fills two tables, T_1 and T_2, with the same layout: six rows of five labels each, then
		/// a lone _5_7 label. The date integer keys come in blocks of four (2-4, 6-8, … 46-48).
		/// Each date's string part comes from a separate run of keys, 101 to 112, taken in order.
		/// The .8 key index steps by 2 per row (2, 4, … 12). Example: the second row's first date
		/// reads 103 with 10, 11, 12 and lands in label _6_10.
		/// </summary>
		private void ReDrawH06340()
		{

			// Any exception from a lookup, a conversion or a helper call aborts the rest of the
			// method. Labels set earlier in this block keep their new text and the rest keep their
			// previous text, so reordering these lines changes which labels get refreshed when a
			// failure occurs.
			try
			{
				// The first column shows .C with the default ToString, so no group separators are
				// added.
				this.label_H06340_T_1_5_1.Text               = _dataManager["H06340_T_1_5_1"].C.ToString();
				// The helper takes the string part first and then the three integer parts in key
				// order. Only this method uses StringFormatForJapaneseDate; the other four ReDraw
				// methods call StringFormatForJapaneseDateBullet with the same argument shape.
				this.label_H06340_T_1_6_2.Text                = StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_101"].S,_dataManager["H06340_T_1_6_2"].I,_dataManager["H06340_T_1_6_3"].I,_dataManager["H06340_T_1_6_4"].I);
				this.label_H06340_T_1_6_6.Text                = StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_102"].S,_dataManager["H06340_T_1_6_6"].I,_dataManager["H06340_T_1_6_7"].I,_dataManager["H06340_T_1_6_8"].I);
				// "#,0" adds group separators and shows no decimal places; for 1234567 it gives
				// 1,234,567 under a culture that groups with commas.
				this.label_H06340_T_1_7_1.Text               = _dataManager["H06340_T_1_7_1"].C.ToString("#,0");
				// Unlike the amount column, the .8 value here uses the default ToString, so
				// 1234567 appears as 1234567.
				this.label_H06340_T_1_8_2.Text               = _dataManager["H06340_T_1_8_2"].C.ToString();

				// Second row: the keys shift to _5_2, date integer blocks 10-12 and 14-16, string
				// keys 103 and 104, amount _7_2 and .8 key _8_4.
				this.label_H06340_T_1_5_2.Text                = _dataManager["H06340_T_1_5_2"].C.ToString();
				this.label_H06340_T_1_6_10.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_103"].S,_dataManager["H06340_T_1_6_10"].I,_dataManager["H06340_T_1_6_11"].I,_dataManager["H06340_T_1_6_12"].I);
				this.label_H06340_T_1_6_14.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_104"].S,_dataManager["H06340_T_1_6_14"].I,_dataManager["H06340_T_1_6_15"].I,_dataManager["H06340_T_1_6_16"].I);
				this.label_H06340_T_1_7_2.Text               = _dataManager["H06340_T_1_7_2"].C.ToString("#,0");
				this.label_H06340_T_1_8_4.Text               = _dataManager["H06340_T_1_8_4"].C.ToString();

				this.label_H06340_T_1_5_3.Text                = _dataManager["H06340_T_1_5_3"].C.ToString();
				this.label_H06340_T_1_6_18.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_105"].S,_dataManager["H06340_T_1_6_18"].I,_dataManager["H06340_T_1_6_19"].I,_dataManager["H06340_T_1_6_20"].I);
				this.label_H06340_T_1_6_22.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_106"].S,_dataManager["H06340_T_1_6_22"].I,_dataManager["H06340_T_1_6_23"].I,_dataManager["H06340_T_1_6_24"].I);
				this.label_H06340_T_1_7_3.Text               = _dataManager["H06340_T_1_7_3"].C.ToString("#,0");
				this.label_H06340_T_1_8_6.Text               = _dataManager["H06340_T_1_8_6"].C.ToString();

				this.label_H06340_T_1_5_4.Text                = _dataManager["H06340_T_1_5_4"].C.ToString();
				this.label_H06340_T_1_6_26.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_107"].S,_dataManager["H06340_T_1_6_26"].I,_dataManager["H06340_T_1_6_27"].I,_dataManager["H06340_T_1_6_28"].I);
				this.label_H06340_T_1_6_30.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_108"].S,_dataManager["H06340_T_1_6_30"].I,_dataManager["H06340_T_1_6_31"].I,_dataManager["H06340_T_1_6_32"].I);
				this.label_H06340_T_1_7_4.Text               = _dataManager["H06340_T_1_7_4"].C.ToString("#,0");
				this.label_H06340_T_1_8_8.Text               = _dataManager["H06340_T_1_8_8"].C.ToString();

				this.label_H06340_T_1_5_5.Text                = _dataManager["H06340_T_1_5_5"].C.ToString();
				this.label_H06340_T_1_6_34.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_109"].S,_dataManager["H06340_T_1_6_34"].I,_dataManager["H06340_T_1_6_35"].I,_dataManager["H06340_T_1_6_36"].I);
				this.label_H06340_T_1_6_38.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_110"].S,_dataManager["H06340_T_1_6_38"].I,_dataManager["H06340_T_1_6_39"].I,_dataManager["H06340_T_1_6_40"].I);
				this.label_H06340_T_1_7_5.Text               = _dataManager["H06340_T_1_7_5"].C.ToString("#,0");
				this.label_H06340_T_1_8_10.Text              = _dataManager["H06340_T_1_8_10"].C.ToString();

				this.label_H06340_T_1_5_6.Text                = _dataManager["H06340_T_1_5_6"].C.ToString();
				// The sixth row ends the integer blocks at 48 and the string run at 112.
				this.label_H06340_T_1_6_42.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_111"].S,_dataManager["H06340_T_1_6_42"].I,_dataManager["H06340_T_1_6_43"].I,_dataManager["H06340_T_1_6_44"].I);
				this.label_H06340_T_1_6_46.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_1_6_112"].S,_dataManager["H06340_T_1_6_46"].I,_dataManager["H06340_T_1_6_47"].I,_dataManager["H06340_T_1_6_48"].I);
				this.label_H06340_T_1_7_6.Text               = _dataManager["H06340_T_1_7_6"].C.ToString("#,0");
				this.label_H06340_T_1_8_12.Text              = _dataManager["H06340_T_1_8_12"].C.ToString();

				// The trailing _5_7 label has no date, amount or .8 partner, so it stands alone
				// after the sixth row.
				this.label_H06340_T_1_5_7.Text                = _dataManager["H06340_T_1_5_7"].C.ToString();

				// T_2 repeats T_1's key layout line for line; only the table number in each key
				// and label name changes.
				this.label_H06340_T_2_5_1.Text                = _dataManager["H06340_T_2_5_1"].C.ToString();
				this.label_H06340_T_2_6_2.Text                = StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_101"].S,_dataManager["H06340_T_2_6_2"].I,_dataManager["H06340_T_2_6_3"].I,_dataManager["H06340_T_2_6_4"].I);
				this.label_H06340_T_2_6_6.Text                = StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_102"].S,_dataManager["H06340_T_2_6_6"].I,_dataManager["H06340_T_2_6_7"].I,_dataManager["H06340_T_2_6_8"].I);
				this.label_H06340_T_2_7_1.Text               = _dataManager["H06340_T_2_7_1"].C.ToString("#,0");
				this.label_H06340_T_2_8_2.Text               = _dataManager["H06340_T_2_8_2"].C.ToString();

				this.label_H06340_T_2_5_2.Text                = _dataManager["H06340_T_2_5_2"].C.ToString();
				this.label_H06340_T_2_6_10.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_103"].S,_dataManager["H06340_T_2_6_10"].I,_dataManager["H06340_T_2_6_11"].I,_dataManager["H06340_T_2_6_12"].I);
				this.label_H06340_T_2_6_14.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_104"].S,_dataManager["H06340_T_2_6_14"].I,_dataManager["H06340_T_2_6_15"].I,_dataManager["H06340_T_2_6_16"].I);
				this.label_H06340_T_2_7_2.Text               = _dataManager["H06340_T_2_7_2"].C.ToString("#,0");
				this.label_H06340_T_2_8_4.Text               = _dataManager["H06340_T_2_8_4"].C.ToString();

				this.label_H06340_T_2_5_3.Text                = _dataManager["H06340_T_2_5_3"].C.ToString();
				this.label_H06340_T_2_6_18.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_105"].S,_dataManager["H06340_T_2_6_18"].I,_dataManager["H06340_T_2_6_19"].I,_dataManager["H06340_T_2_6_20"].I);
				this.label_H06340_T_2_6_22.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_106"].S,_dataManager["H06340_T_2_6_22"].I,_dataManager["H06340_T_2_6_23"].I,_dataManager["H06340_T_2_6_24"].I);
				this.label_H06340_T_2_7_3.Text               = _dataManager["H06340_T_2_7_3"].C.ToString("#,0");
				this.label_H06340_T_2_8_6.Text               = _dataManager["H06340_T_2_8_6"].C.ToString();

				this.label_H06340_T_2_5_4.Text                = _dataManager["H06340_T_2_5_4"].C.ToString();
				this.label_H06340_T_2_6_26.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_107"].S,_dataManager["H06340_T_2_6_26"].I,_dataManager["H06340_T_2_6_27"].I,_dataManager["H06340_T_2_6_28"].I);
				this.label_H06340_T_2_6_30.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_108"].S,_dataManager["H06340_T_2_6_30"].I,_dataManager["H06340_T_2_6_31"].I,_dataManager["H06340_T_2_6_32"].I);
				this.label_H06340_T_2_7_4.Text               = _dataManager["H06340_T_2_7_4"].C.ToString("#,0");
				this.label_H06340_T_2_8_8.Text               = _dataManager["H06340_T_2_8_8"].C.ToString();

				this.label_H06340_T_2_5_5.Text                = _dataManager["H06340_T_2_5_5"].C.ToString();
				this.label_H06340_T_2_6_34.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_109"].S,_dataManager["H06340_T_2_6_34"].I,_dataManager["H06340_T_2_6_35"].I,_dataManager["H06340_T_2_6_36"].I);
				this.label_H06340_T_2_6_38.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_110"].S,_dataManager["H06340_T_2_6_38"].I,_dataManager["H06340_T_2_6_39"].I,_dataManager["H06340_T_2_6_40"].I);
				this.label_H06340_T_2_7_5.Text               = _dataManager["H06340_T_2_7_5"].C.ToString("#,0");
				this.label_H06340_T_2_8_10.Text              = _dataManager["H06340_T_2_8_10"].C.ToString();

				this.label_H06340_T_2_5_6.Text                = _dataManager["H06340_T_2_5_6"].C.ToString();
				this.label_H06340_T_2_6_42.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_111"].S,_dataManager["H06340_T_2_6_42"].I,_dataManager["H06340_T_2_6_43"].I,_dataManager["H06340_T_2_6_44"].I);
				this.label_H06340_T_2_6_46.Text               = StringFormatForJapaneseDate(_dataManager["H06340_T_2_6_112"].S,_dataManager["H06340_T_2_6_46"].I,_dataManager["H06340_T_2_6_47"].I,_dataManager["H06340_T_2_6_48"].I);
				this.label_H06340_T_2_7_6.Text               = _dataManager["H06340_T_2_7_6"].C.ToString("#,0");
				this.label_H06340_T_2_8_12.Text              = _dataManager["H06340_T_2_8_12"].C.ToString();

				// This is the method's last assignment; reaching it means every lookup above
				// succeeded.
				this.label_H06340_T_2_5_7.Text                = _dataManager["H06340_T_2_5_7"].C.ToString();
			}
			catch
			{
				// The exception is discarded with no logging or rethrow. Because this return sits
				// at the end anyway, the caller cannot tell a partial refresh from a full one.
				return;
			}
		}


		/// <summary>
		/// Fills table T_6 with three rows and a lone _5_4 label, using the Bullet date helper. The
		/// .8 index rises by 1 per row (1, 2, 3) and is formatted with "#,0" like the amount.
		/// ReDrawH06340, ReDrawH06200 and ReDrawH06530 instead show .8 with the default ToString.
		/// The date string parts come from keys 101 to 106, two per row.
		/// </summary>
		private void ReDrawH06260()
		{
			try
			{
				this.label_H06260_T_6_5_1.Text                = _dataManager["H06260_T_6_5_1"].C.ToString();
				// Same argument order as in ReDrawH06340: string key 101, then integer keys 2, 3
				// and 4, with the result shown in label _6_2.
				this.label_H06260_T_6_6_2.Text                = StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_101"].S,_dataManager["H06260_T_6_6_2"].I,_dataManager["H06260_T_6_6_3"].I,_dataManager["H06260_T_6_6_4"].I);
				this.label_H06260_T_6_6_6.Text                = StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_102"].S,_dataManager["H06260_T_6_6_6"].I,_dataManager["H06260_T_6_6_7"].I,_dataManager["H06260_T_6_6_8"].I);
				this.label_H06260_T_6_7_1.Text               = _dataManager["H06260_T_6_7_1"].C.ToString("#,0");
				// Both the amount and the .8 value of each T_6 row go through "#,0", so 5000 shows
				// as 5,000 under comma grouping.
				this.label_H06260_T_6_8_1.Text               = _dataManager["H06260_T_6_8_1"].C.ToString("#,0");

				this.label_H06260_T_6_5_2.Text                = _dataManager["H06260_T_6_5_2"].C.ToString();
				this.label_H06260_T_6_6_10.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_103"].S,_dataManager["H06260_T_6_6_10"].I,_dataManager["H06260_T_6_6_11"].I,_dataManager["H06260_T_6_6_12"].I);
				this.label_H06260_T_6_6_14.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_104"].S,_dataManager["H06260_T_6_6_14"].I,_dataManager["H06260_T_6_6_15"].I,_dataManager["H06260_T_6_6_16"].I);
				this.label_H06260_T_6_7_2.Text               = _dataManager["H06260_T_6_7_2"].C.ToString("#,0");
				this.label_H06260_T_6_8_2.Text               = _dataManager["H06260_T_6_8_2"].C.ToString("#,0");

				this.label_H06260_T_6_5_3.Text                = _dataManager["H06260_T_6_5_3"].C.ToString();
				this.label_H06260_T_6_6_18.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_105"].S,_dataManager["H06260_T_6_6_18"].I,_dataManager["H06260_T_6_6_19"].I,_dataManager["H06260_T_6_6_20"].I);
				this.label_H06260_T_6_6_22.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06260_T_6_6_106"].S,_dataManager["H06260_T_6_6_22"].I,_dataManager["H06260_T_6_6_23"].I,_dataManager["H06260_T_6_6_24"].I);
				this.label_H06260_T_6_7_3.Text               = _dataManager["H06260_T_6_7_3"].C.ToString("#,0");
				this.label_H06260_T_6_8_3.Text               = _dataManager["H06260_T_6_8_3"].C.ToString("#,0");

				// Fourth _5 label with no row partners, following the trailing-label pattern of
				// the other tables.
				this.label_H06260_T_6_5_4.Text                = _dataManager["H06260_T_6_5_4"].C.ToString();
			}
			catch
			{
				return;
			}
		}


		/// <summary>
		/// Fills table T_8 with four rows of five labels and a lone _5_5. Date string keys 101 to
		/// 108 pair with integer blocks 2-4 through 30-32, and the .8 column uses indexes 1 to 4.
		/// Example: the fourth row reads 107 with 26, 27, 28 into label _6_26, and 108 with 30, 31,
		/// 32 into _6_30.
		/// </summary>
		private void ReDrawH06200()
		{
			try
			{
				this.label_H06200_T_8_5_1.Text                 = _dataManager["H06200_T_8_5_1"].C.ToString();
				this.label_H06200_T_8_6_2.Text                = StringFormatForJapaneseDateBullet(_dataManager["H06200_T_8_6_101"].S,_dataManager["H06200_T_8_6_2"].I,_dataManager["H06200_T_8_6_3"].I,_dataManager["H06200_T_8_6_4"].I);
				this.label_H06200_T_8_6_6.Text                = StringFormatForJapaneseDateBullet(_dataManager["H06200_T_8_6_102"].S,_dataManager["H06200_T_8_6_6"].I,_dataManager["H06200_T_8_6_7"].I,_dataManager["H06200_T_8_6_8"].I);
				this.label_H06200_T_8_7_1.Text               = _dataManager["H06200_T_8_7_1"].C.ToString("#,0");
				// Default ToString here, as in ReDrawH06340, so .8 values appear without
				// separators while the amount above gets them.
				this.label_H06200_T_8_8_1.Text               = _dataManager["H06200_T_8_8_1"].C.ToString();

				this.label_H06200_T_8_5_2.Text                 = _dataManager["H06200_T_8_5_2"].C.ToString();
				this.label_H06200_T_8_6_10.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06200_T_8_6_103"].S,_dataManager["H06200_T_8_6_10"].I,_dataManager["H06200_T_8_6_11"].I,_dataManager["H06200_T_8_6_12"].I);
				this.label_H06200_T_8_6_14.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06200_T_8_6_104"].S,_dataManager["H06200_T_8_6_14"].I,_dataManager["H06200_T_8_6_15"].I,_dataManager["H06200_T_8_6_16"].I);
				this.label_H06200_T_8_7_2.Text               = _dataManager["H06200_T_8_7_2"].C.ToString("#,0");
				this.label_H06200_T_8_8_2.Text               = _dataManager["H06200_T_8_8_2"].C.ToString();

				this.label_H06200_T_8_5_3.Text                 = _dataManager["H06200_T_8_5_3"].C.ToString();
				this.label_H06200_T_8_6_18.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06200_T_8_6_105"].S,_dataManager["H06200_T_8_6_18"].I,_dataManager["H06200_T_8_6_19"].I,_dataManager["H06200_T_8_6_20"].I);
				this.label_H06200_T_8_6_22.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06200_T_8_6_106"].S,_dataManager["H06200_T_8_6_22"].I,_dataManager["H06200_T_8_6_23"].I,_dataManager["H06200_T_8_6_24"].I);
				this.label_H06200_T_8_7_3.Text               = _dataManager["H06200_T_8_7_3"].C.ToString("#,0");
				this.label_H06200_T_8_8_3.Text               = _dataManager["H06200_T_8_8_3"].C.ToString();

				this.label_H06200_T_8_5_4.Text                 = _dataManager["H06200_T_8_5_4"].C.ToString();
				this.label_H06200_T_8_6_26.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06200_T_8_6_107"].S,_dataManager["H06200_T_8_6_26"].I,_dataManager["H06200_T_8_6_27"].I,_dataManager["H06200_T_8_6_28"].I);
				this.label_H06200_T_8_6_30.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06200_T_8_6_108"].S,_dataManager["H06200_T_8_6_30"].I,_dataManager["H06200_T_8_6_31"].I,_dataManager["H06200_T_8_6_32"].I);
				this.label_H06200_T_8_7_4.Text               = _dataManager["H06200_T_8_7_4"].C.ToString("#,0");
				this.label_H06200_T_8_8_4.Text               = _dataManager["H06200_T_8_8_4"].C.ToString();

				// Trailing lone label. A failure on any earlier key means this one is not
				// refreshed.
				this.label_H06200_T_8_5_5.Text                 = _dataManager["H06200_T_8_5_5"].C.ToString();
			}
			catch
			{
				return;
			}
		}


		/// <summary>
		/// Fills table T_4 with two rows and a lone _5_3 label, the smallest of the five layouts.
		/// Date string keys are 101 to 104, and the .8 indexes 1 and 2 use the default ToString.
		/// </summary>
		private void ReDrawH06530()
		{
			try
			{
				// As in the other .C-based tables, the first column uses the default ToString.
				this.label_H06530_T_4_5_1.Text                = _dataManager["H06530_T_4_5_1"].C.ToString();
				this.label_H06530_T_4_6_2.Text                = StringFormatForJapaneseDateBullet(_dataManager["H06530_T_4_6_101"].S,_dataManager["H06530_T_4_6_2"].I,_dataManager["H06530_T_4_6_3"].I,_dataManager["H06530_T_4_6_4"].I);
				this.label_H06530_T_4_6_6.Text                = StringFormatForJapaneseDateBullet(_dataManager["H06530_T_4_6_102"].S,_dataManager["H06530_T_4_6_6"].I,_dataManager["H06530_T_4_6_7"].I,_dataManager["H06530_T_4_6_8"].I);
				// Row n reads _7_n and _8_n, so the second row below uses _7_2 and _8_2.
				this.label_H06530_T_4_7_1.Text               = _dataManager["H06530_T_4_7_1"].C.ToString("#,0");
				this.label_H06530_T_4_8_1.Text               = _dataManager["H06530_T_4_8_1"].C.ToString();

				this.label_H06530_T_4_5_2.Text                = _dataManager["H06530_T_4_5_2"].C.ToString();
				this.label_H06530_T_4_6_10.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06530_T_4_6_103"].S,_dataManager["H06530_T_4_6_10"].I,_dataManager["H06530_T_4_6_11"].I,_dataManager["H06530_T_4_6_12"].I);
				this.label_H06530_T_4_6_14.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06530_T_4_6_104"].S,_dataManager["H06530_T_4_6_14"].I,_dataManager["H06530_T_4_6_15"].I,_dataManager["H06530_T_4_6_16"].I);
				this.label_H06530_T_4_7_2.Text               = _dataManager["H06530_T_4_7_2"].C.ToString("#,0");
				this.label_H06530_T_4_8_2.Text               = _dataManager["H06530_T_4_8_2"].C.ToString();

				// Lone trailing label, set only if both rows above succeeded.
				this.label_H06530_T_4_5_3.Text                = _dataManager["H06530_T_4_5_3"].C.ToString();
			}
			catch
			{
				return;
			}
		}


		/// <summary>
		/// Fills table T_3 with eight rows of four labels and no trailing lone label. The first
		/// column is the string .S shown as is rather than a .C value, and there is no .8 column.
		/// Each date's string part sits on the key just before its integer triple rather than in a
		/// 101-up run. Example: row one reads string key 2 with integers 3, 4, 5 into label _7_3,
		/// then key 7 with 8, 9, 10 into _7_8. Each later row advances all these keys by 10.
		/// </summary>
		private void ReDrawH06560()
		{
			try
			{
				// .S is assigned directly, so the label shows the stored text with no formatting
				// applied.
				this.label_H06560_T_3_6_1.Text                = _dataManager["H06560_T_3_6_1"].S;
				this.label_H06560_T_3_7_3.Text                = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_2"].S,_dataManager["H06560_T_3_7_3"].I,_dataManager["H06560_T_3_7_4"].I,_dataManager["H06560_T_3_7_5"].I);
				this.label_H06560_T_3_7_8.Text                = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_7"].S,_dataManager["H06560_T_3_7_8"].I,_dataManager["H06560_T_3_7_9"].I,_dataManager["H06560_T_3_7_10"].I);
				// The amount column uses "#,0" and is indexed _8_1 to _8_8, one index per row.
				this.label_H06560_T_3_8_1.Text               = _dataManager["H06560_T_3_8_1"].C.ToString("#,0");

				this.label_H06560_T_3_6_2.Text                = _dataManager["H06560_T_3_6_2"].S;
				// Second row: string keys 12 and 17 with integer triples 13-15 and 18-20, exactly
				// 10 above the first row.
				this.label_H06560_T_3_7_13.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_12"].S,_dataManager["H06560_T_3_7_13"].I,_dataManager["H06560_T_3_7_14"].I,_dataManager["H06560_T_3_7_15"].I);
				this.label_H06560_T_3_7_18.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_17"].S,_dataManager["H06560_T_3_7_18"].I,_dataManager["H06560_T_3_7_19"].I,_dataManager["H06560_T_3_7_20"].I);
				this.label_H06560_T_3_8_2.Text               = _dataManager["H06560_T_3_8_2"].C.ToString("#,0");

				this.label_H06560_T_3_6_3.Text                = _dataManager["H06560_T_3_6_3"].S;
				this.label_H06560_T_3_7_23.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_22"].S,_dataManager["H06560_T_3_7_23"].I,_dataManager["H06560_T_3_7_24"].I,_dataManager["H06560_T_3_7_25"].I);
				this.label_H06560_T_3_7_28.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_27"].S,_dataManager["H06560_T_3_7_28"].I,_dataManager["H06560_T_3_7_29"].I,_dataManager["H06560_T_3_7_30"].I);
				this.label_H06560_T_3_8_3.Text               = _dataManager["H06560_T_3_8_3"].C.ToString("#,0");

				this.label_H06560_T_3_6_4.Text                = _dataManager["H06560_T_3_6_4"].S;
				this.label_H06560_T_3_7_33.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_32"].S,_dataManager["H06560_T_3_7_33"].I,_dataManager["H06560_T_3_7_34"].I,_dataManager["H06560_T_3_7_35"].I);
				this.label_H06560_T_3_7_38.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_37"].S,_dataManager["H06560_T_3_7_38"].I,_dataManager["H06560_T_3_7_39"].I,_dataManager["H06560_T_3_7_40"].I);
				this.label_H06560_T_3_8_4.Text               = _dataManager["H06560_T_3_8_4"].C.ToString("#,0");

				this.label_H06560_T_3_6_5.Text                = _dataManager["H06560_T_3_6_5"].S;
				this.label_H06560_T_3_7_43.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_42"].S,_dataManager["H06560_T_3_7_43"].I,_dataManager["H06560_T_3_7_44"].I,_dataManager["H06560_T_3_7_45"].I);
				this.label_H06560_T_3_7_48.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_47"].S,_dataManager["H06560_T_3_7_48"].I,_dataManager["H06560_T_3_7_49"].I,_dataManager["H06560_T_3_7_50"].I);
				this.label_H06560_T_3_8_5.Text               = _dataManager["H06560_T_3_8_5"].C.ToString("#,0");

				this.label_H06560_T_3_6_6.Text                = _dataManager["H06560_T_3_6_6"].S;
				this.label_H06560_T_3_7_53.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_52"].S,_dataManager["H06560_T_3_7_53"].I,_dataManager["H06560_T_3_7_54"].I,_dataManager["H06560_T_3_7_55"].I);
				this.label_H06560_T_3_7_58.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_57"].S,_dataManager["H06560_T_3_7_58"].I,_dataManager["H06560_T_3_7_59"].I,_dataManager["H06560_T_3_7_60"].I);
				this.label_H06560_T_3_8_6.Text               = _dataManager["H06560_T_3_8_6"].C.ToString("#,0");

				this.label_H06560_T_3_6_7.Text                = _dataManager["H06560_T_3_6_7"].S;
				this.label_H06560_T_3_7_63.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_62"].S,_dataManager["H06560_T_3_7_63"].I,_dataManager["H06560_T_3_7_64"].I,_dataManager["H06560_T_3_7_65"].I);
				this.label_H06560_T_3_7_68.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_67"].S,_dataManager["H06560_T_3_7_68"].I,_dataManager["H06560_T_3_7_69"].I,_dataManager["H06560_T_3_7_70"].I);
				this.label_H06560_T_3_8_7.Text               = _dataManager["H06560_T_3_8_7"].C.ToString("#,0");

				this.label_H06560_T_3_6_8.Text                = _dataManager["H06560_T_3_6_8"].S;
				this.label_H06560_T_3_7_73.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_72"].S,_dataManager["H06560_T_3_7_73"].I,_dataManager["H06560_T_3_7_74"].I,_dataManager["H06560_T_3_7_75"].I);
				this.label_H06560_T_3_7_78.Text               = StringFormatForJapaneseDateBullet(_dataManager["H06560_T_3_7_77"].S,_dataManager["H06560_T_3_7_78"].I,_dataManager["H06560_T_3_7_79"].I,_dataManager["H06560_T_3_7_80"].I);
				// Last row: the date keys stop at 80 and the amount key _8_8 closes the table.
				this.label_H06560_T_3_8_8.Text               = _dataManager["H06560_T_3_8_8"].C.ToString("#,0");
			}
			catch
			{
				// As in the other ReDraw methods, the exception is swallowed and any labels not
				// yet reached keep their prior text.
				return;
			}
		}
	}
}
