/*
 * Rebuilds the debug form's CKYOTU grid as a snapshot of values held in _dataManager. ReDrawCKYOTU
 * empties the grid and then adds one row per data key, with three cells each: a short label, a
 * Japanese caption and the value as text. Text entries are read through S. Numeric entries are
 * read through C and shown either as grouped whole numbers or with thirteen decimal places.
 * Because the grid is cleared first, the method can be called again whenever the values change.
 */
#region Imports

using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Hand.Fendevio.Lambda;
using System.IO.Pipes;

#endregion

namespace Hand.Fendevio.Hojin32
{
	#region FormBase

	public partial class FormDebug : Hand.Fendevio.Lambda.FormBase
	{

		/// <summary>
		/// Fills Grid_CKYOTU from fixed _dataManager keys, one Rows.Add per key. The grid shows
		/// rows in the order of the calls below, not in label or key order.
		/// </summary>
		private void ReDrawCKYOTU()
		{
			// Any exception from a key lookup or from formatting ends the fill without a message.
			// Rows added before the failure stay in the grid, so a grid that stops early means the
			// next key in the list threw.
			try {
				// Clearing first means a repeated call replaces the previous rows instead of
				// adding duplicates below them.
				this.Grid_CKYOTU.Rows.Clear();
				// The first four rows have an empty label and read CKYOTU_ keys. Every row from
				// label A onward reads a CKKISO_ key.
				this.Grid_CKYOTU.Rows.Add("", "事業税課税区分", this._dataManager[(object)"CKYOTU_T_6_1_1"].S);
				this.Grid_CKYOTU.Rows.Add("", "翌期の中間申告の要否(事業税)", this._dataManager[(object)"CKYOTU_T_6_1_2"].S);
				this.Grid_CKYOTU.Rows.Add("", "翌期の中間申告の要否(住民税)", this._dataManager[(object)"CKYOTU_T_6_1_3"].S);
				// The "#,0" format adds group separators and drops the fraction with rounding. For
				// example, 1234567 shows as "1,234,567" and 1234.6 shows as "1,235", using the
				// current culture's group separator.
				this.Grid_CKYOTU.Rows.Add("", "法人税の当期の確定税額", this._dataManager[(object)"CKYOTU_T_6_1_4"].C.ToString("#,0"));
				// The labels from A onward are the row codes shown in the first cell, and they do
				// not have to be unique in order. Rows A to C are numeric totals, and rows D to H
				// are text conditions read through S.
				this.Grid_CKYOTU.Rows.Add("A", "住民税・分割基準合計", this._dataManager[(object)"CKKISO_T_1_1_1"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("B", "事業税・従業者数等合計", this._dataManager[(object)"CKKISO_T_1_1_2"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("C", "事業税・事業所数等合計", this._dataManager[(object)"CKKISO_T_1_1_3"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("D", "分割条件(県民税)", this._dataManager[(object)"CKKISO_T_1_1_4"].S);
				this.Grid_CKYOTU.Rows.Add("E", "分割条件(事業税・従業者数等)", this._dataManager[(object)"CKKISO_T_1_1_5"].S);
				this.Grid_CKYOTU.Rows.Add("F", "分割条件(事業税・事業所数等)", this._dataManager[(object)"CKKISO_T_1_1_6"].S);
				this.Grid_CKYOTU.Rows.Add("G", "分割条件(市民税)", this._dataManager[(object)"CKKISO_T_1_1_7"].S);
				this.Grid_CKYOTU.Rows.Add("H", "都道府県の一致・不一致", this._dataManager[(object)"CKKISO_T_1_1_8"].S);
				// This row holds a count of rounding digits, yet it goes through the same integer
				// format, so a count of 3 shows as "3".
				this.Grid_CKYOTU.Rows.Add("I", "住民税一単位当たり課税標準額端数処理桁数", this._dataManager[(object)"CKKISO_T_2_1_1"].C.ToString("#,0"));
				// Per-unit values keep thirteen decimal places, so 0.25 shows as
				// "0.2500000000000". Any digits beyond the thirteenth are rounded away in the
				// display.
				this.Grid_CKYOTU.Rows.Add("J", "住民税一単位当たり課税標準額", this._dataManager[(object)"CKKISO_T_2_1_2"].C.ToString("#,0.0000000000000"));
				// The double-letter labels JJ and KK sit between J and K. Changing this call order
				// moves them in the grid.
				this.Grid_CKYOTU.Rows.Add("JJ", "特定寄付金の額", this._dataManager[(object)"CKKISO_T_2_1_3"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("KK", "特定寄付金1単位当たりの控除額住民税", this._dataManager[(object)"CKKISO_T_2_1_4"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("K", "所得金額総額", this._dataManager[(object)"CKKISO_T_3_1_1"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("L", "年400万円以下端数処理前", this._dataManager[(object)"CKKISO_T_3_1_2"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("M", "年400万円以下端数処理後", this._dataManager[(object)"CKKISO_T_3_1_3"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("N", "年800万円以下端数処理前", this._dataManager[(object)"CKKISO_T_3_1_4"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("O", "年800万円以下端数処理後", this._dataManager[(object)"CKKISO_T_3_1_5"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("P", "年800万円超端数処理含む", this._dataManager[(object)"CKKISO_T_3_1_6"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("Q", "軽減税率不適用法人課税標準", this._dataManager[(object)"CKKISO_T_3_1_7"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("R", "付加価値額総額", this._dataManager[(object)"CKKISO_T_3_1_8"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("S", "資本等の金額総額", this._dataManager[(object)"CKKISO_T_3_1_9"].C.ToString("#,0"));
				// Keys T_3_1_13 to T_3_1_17 are added before T_3_1_10 and T_3_1_11. The visible
				// order therefore does not follow the key numbering.
				this.Grid_CKYOTU.Rows.Add("LL", "収入金額計", this._dataManager[(object)"CKKISO_T_3_1_13"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("TT", "所得金額総額(３号分)", this._dataManager[(object)"CKKISO_T_3_1_14"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("UU", "付加価値額総額(３号分)", this._dataManager[(object)"CKKISO_T_3_1_15"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("VV", "資本等の金額総額(３号分)", this._dataManager[(object)"CKKISO_T_3_1_16"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("WW", "収入金額計(３号分)", this._dataManager[(object)"CKKISO_T_3_1_17"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("T", "事業税(従業者数等)一単位当たり課税標準額端数処理桁数", this._dataManager[(object)"CKKISO_T_3_1_10"].C.ToString("#,0"));
				this.Grid_CKYOTU.Rows.Add("U", "事業税(事業所数等)一単位当たり課税標準額端数処理桁数", this._dataManager[(object)"CKKISO_T_3_1_11"].C.ToString("#,0"));
				// From here the rows come in pairs for each amount. The first row of a pair uses
				// division basis B and the second uses basis C, and both are per-unit values with
				// thirteen decimals.
				this.Grid_CKYOTU.Rows.Add("V", "年400万円以下１単位当たりの課税標準(分割基準Ｂ)", this._dataManager[(object)"CKKISO_T_4_1_1"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("W", "年400万円以下１単位当たりの課税標準(分割基準Ｃ)", this._dataManager[(object)"CKKISO_T_4_1_2"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("X", "年800万円以下１単位当たりの課税標準(分割基準Ｂ)", this._dataManager[(object)"CKKISO_T_4_1_3"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("Y", "年800万円以下１単位当たりの課税標準(分割基準Ｃ)", this._dataManager[(object)"CKKISO_T_4_1_4"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("Z", "年800万円超１単位当たりの課税標準(分割基準Ｂ)", this._dataManager[(object)"CKKISO_T_4_1_5"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("AA", "年800万円超１単位当たりの課税標準(分割基準Ｃ)", this._dataManager[(object)"CKKISO_T_4_1_6"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("BB", "軽減税率不適用１単位当たりの課税標準(分割基準Ｂ)", this._dataManager[(object)"CKKISO_T_4_1_7"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("CC", "軽減税率不適用１単位当たりの課税標準(分割基準Ｃ)", this._dataManager[(object)"CKKISO_T_4_1_8"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("DD", "付加価値額１単位当たりの課税標準(分割基準Ｂ)", this._dataManager[(object)"CKKISO_T_4_1_9"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("EE", "付加価値額１単位当たりの課税標準(分割基準Ｃ)", this._dataManager[(object)"CKKISO_T_4_1_10"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("FF", "資本等の金額１単位当たりの課税標準(分割基準Ｂ)", this._dataManager[(object)"CKKISO_T_4_1_11"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("GG", "資本等の金額１単位当たりの課税標準(分割基準Ｃ)", this._dataManager[(object)"CKKISO_T_4_1_12"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("MM", "収入金額１単位当たりの課税標準(分割基準Ｂ)", this._dataManager[(object)"CKKISO_T_4_1_13"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("NN", "収入金額１単位当たりの課税標準(分割基準Ｃ)", this._dataManager[(object)"CKKISO_T_4_1_14"].C.ToString("#,0.0000000000000"));
				// The (３号分) rows read keys T_4_1_17 to T_4_1_24 and keep the same B-then-C
				// pairing.
				this.Grid_CKYOTU.Rows.Add("XX", "所得金額１単位当たりの課税標準(３号分)(分割基準Ｂ)", this._dataManager[(object)"CKKISO_T_4_1_17"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("YY", "所得金額１単位当たりの課税標準(３号分)(分割基準Ｃ)", this._dataManager[(object)"CKKISO_T_4_1_18"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("ZZ", "付加価値額１単位当たりの課税標準(３号分)(分割基準Ｂ)", this._dataManager[(object)"CKKISO_T_4_1_19"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("AAA", "付加価値額１単位当たりの課税標準(３号分)(分割基準Ｃ)", this._dataManager[(object)"CKKISO_T_4_1_20"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("BBB", "資本等の金額１単位当たりの課税標準(３号分)(分割基準Ｂ)", this._dataManager[(object)"CKKISO_T_4_1_21"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("CCC", "資本等の金額１単位当たりの課税標準(３号分)(分割基準Ｃ)", this._dataManager[(object)"CKKISO_T_4_1_22"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("DDD", "収入金額１単位当たりの課税標準(３号分)(分割基準Ｂ)", this._dataManager[(object)"CKKISO_T_4_1_23"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("EEE", "収入金額１単位当たりの課税標準(３号分)(分割基準Ｃ)", this._dataManager[(object)"CKKISO_T_4_1_24"].C.ToString("#,0.0000000000000"));
				// Keys T_4_1_15 and T_4_1_16 come after T_4_1_24, so the donation pair closes the
				// per-unit block.
				this.Grid_CKYOTU.Rows.Add("OO", "特定寄付金１単位当たりの課税標準(分割基準Ｂ)", this._dataManager[(object)"CKKISO_T_4_1_15"].C.ToString("#,0.0000000000000"));
				this.Grid_CKYOTU.Rows.Add("PP", "特定寄付金１単位当たりの課税標準(分割基準Ｃ)", this._dataManager[(object)"CKKISO_T_4_1_16"].C.ToString("#,0.0000000000000"));
				// The last row is text read through S. If it is reached, every earlier lookup
				// succeeded.
				this.Grid_CKYOTU.Rows.Add("HH", "東京都特別区の有無", this._dataManager[(object)"CKKISO_T_5_1_1"].S);
			} catch {
			}
		}

	}

	#endregion

}
