/*
 * Fills sections 3 and 4 of C06111. It sets five edit attributes from CKYOTU_T_13_1_1 and
 * CKYOTU_T_13_1_2 in the same pattern the C06101 calculation uses for sections 1 and 2. Section 3
 * works out amounts for the case chosen by H07030_T_1_1_1, storing a label in C06111_T_3_1_1 that
 * every later branch compares as an exact string. Section 4 lists qualifying C06901 rows and
 * spreads 3_3_10 over them, so section 3 must be complete before that allocation runs.
 */
using System;
using Hand.Fendevio.Lambda;
namespace Hand.Fendevio.Hojin32
{
	public class CalculateC06111 : ICalculate
	{

		public string FormName
		{
			get
			{

        return "C06111";
			}
		}

		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			try
			{

				bool isGenniCostMethod = D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString();

				//税額計算での修正申告書選択か
				bool isTihou = MenuUtility.IsFormSelected(D, "C06500", "TIHOU");

				//④⑤
				//解散の場合・再生等欠損金の場合の自動計算
				//［入力チェック］「④、⑤解散の場合・再生等欠損金の場合」区分で自動計算になっている場合は随時上書き
				//（連結集約型修正申告書が「有」、もしくは修正申告の回数が「第１回目」）
        //連結集約型修正申告書が「有」、修正申告の回数が「第１回目」の場合
        int gloupNo = D["CKYOTU_T_13_1_1"].I;
        int repeatNo = D["CKYOTU_T_13_1_2"].I;
        if (gloupNo == 0 && repeatNo == 1) {
          if (D["C06111_T_3_2_1"].A != FieldAttribute.Auto) { D["C06111_T_3_2_1"].A = FieldAttribute.Edit; }
          if (D["C06111_T_3_2_2"].A != FieldAttribute.Auto) { D["C06111_T_3_2_2"].A = FieldAttribute.Edit; }
          if (D["C06111_T_3_2_3"].A != FieldAttribute.Auto) { D["C06111_T_3_2_3"].A = FieldAttribute.Edit; }
          if (D["C06111_T_3_3_1"].A != FieldAttribute.Auto) { D["C06111_T_3_3_1"].A = FieldAttribute.Edit; }
          if (D["C06111_T_3_3_2"].A != FieldAttribute.Auto) { D["C06111_T_3_3_2"].A = FieldAttribute.Edit; }
        }
        //連結集約型修正申告書が「無」、もしくは修正申告の回数が「第２回目～第10回目」の場合
        else {
          D["C06111_T_3_2_1"].A = FieldAttribute.NonEdit;
          D["C06111_T_3_2_2"].A = FieldAttribute.NonEdit;
          D["C06111_T_3_2_3"].A = FieldAttribute.NonEdit;
          D["C06111_T_3_3_1"].A = FieldAttribute.NonEdit;
          D["C06111_T_3_3_2"].A = FieldAttribute.NonEdit;
				}


				// An H07030_T_1_1_1 of 1 selects the first label, and any other value, 0 included,
				// selects the second. The literal comparisons below depend on these strings
				// matching exactly.
				D["C06111_T_3_1_1"].S = D["H07030_T_1_1_1"].I == 1 ? "解散の場合" : "再生等欠損金の場合";

				D["C06111_T_3_2_1"].C = D["H07030_T_1_2_1"].C;
				D["C06111_T_3_2_2"].C = D["H07030_T_1_2_2"].C;
				D["C06111_T_3_2_3"].C = D["H07030_T_1_2_3"].C;
				D["C06111_T_3_2_4"].C = (D["C06111_T_3_2_1"].C) + (D["C06111_T_3_2_2"].C) + (D["C06111_T_3_2_3"].C);

				//[1]の対象期間に支出する寄附金額

				if ((D["C06111_T_3_1_1"].S == "解散の場合" || D["C06111_T_3_2_4"].C != 0))
				{
					if ((-D["H05010_T_2_2_10"].C) >= D["C06901_T_1_2_12"].C)
					{
						D["C06111_T_3_3_1"].C = Utility.NegativeToZero(-D["H05010_T_2_2_10"].C);
					}
					else
					{
						D["C06111_T_3_3_1"].C = D["C06901_T_1_2_12"].C;
					}
				}
				else
				{
					D["C06111_T_3_3_1"].C = 0;
				}

				//[2]解散の場合の寄附金支出額
				if (D["C06111_T_3_1_1"].S == "解散の場合")
				{
					// Only the first label can give 3_3_2 a value, and only when H05010_T_3_5_5 is
					// zero or negative. A positive 40 negates to −40 and yields 0.
					if (-D["H05010_T_3_5_5"].C >= 0)
					{
						D["C06111_T_3_3_2"].C = Utility.NegativeToZero(-D["H05010_T_3_5_5"].C);
					}
					else
					{
						D["C06111_T_3_3_2"].C = 0;
					}
				}
				else
				{
					D["C06111_T_3_3_2"].C = 0;
				}

				//[3]損金算入限度額
				if (D["C06111_T_3_1_1"].S == "解散の場合")
				{
					D["C06111_T_3_3_3"].C = D["C06901_T_1_3_11"].C;
				}
				else if ((D["C06111_T_3_2_4"].C != 0))
				{
					D["C06111_T_3_3_3"].C = D["C06901_T_1_3_11"].C;
				}
				else
				{
					D["C06111_T_3_3_3"].C = 0;
				}

				//[4]損金算入限度超過額
				D["C06111_T_3_3_4"].C = Utility.NegativeToZero((D["C06111_T_3_3_1"].C) + (D["C06111_T_3_3_2"].C) - (D["C06111_T_3_3_3"].C));

				//[5]損金算入限度額内控除対象額（解散）

				if (D["C06111_T_3_1_1"].S == "解散の場合" || (D["C06111_T_3_2_4"].C != 0))
				{
					// With C06500 selected under TIHOU and the section 3 condition met, 3_3_5
					// takes C06501_T_1_1_24 less the 3_3_3 limit when isGenniCostMethod is false.
					// When it is true, 3_3_6 below takes C06501_T_1_1_24 instead, so at most one
					// of the two can leave the literal 0.
					if (isTihou == true)
					{
						if (isGenniCostMethod == true)
						{
							D["C06111_T_3_3_5"].C = 0;
						}
						else
						{
							D["C06111_T_3_3_5"].C = Utility.NegativeToZero(D["C06501_T_1_1_24"].C - D["C06111_T_3_3_3"].C);
						}
					}
					else
					{
						D["C06111_T_3_3_5"].C = 0;
					}
				}
				else
				{
					D["C06111_T_3_3_5"].C = 0;
				}

				//[6]損金算入限度額内控除対象額（再生等欠損金）

				if (isGenniCostMethod == true)
				{
					if (D["C06111_T_3_1_1"].S == "解散の場合" || (D["C06111_T_3_2_4"].C != 0))
					{
						if (isTihou == false)
						{
							D["C06111_T_3_3_6"].C = 0;
						}
						else
						{
							D["C06111_T_3_3_6"].C = Utility.NegativeToZero(D["C06501_T_1_1_24"].C);
						}
					}
					else
					{
						D["C06111_T_3_3_6"].C = 0;
					}
				}
				else
				{
					D["C06111_T_3_3_6"].C = 0;
				}

				//[7](①④解散以外①②⑤の合計と[4]の合計のうち少ない金額)
				//[8](①④解散以外①＋②と[6]の合計のうち少ない金額)
				if (D["C06111_T_3_1_1"].S == "解散の場合")
				{
					// The first-label case compares two values. Any other case also caps the
					// result by the 3_2_4 sum through Utility.Smallest, and 3_3_8 follows the same
					// split.
					D["C06111_T_3_3_7"].C = System.Math.Min(D["C06111_T_3_3_4"].C, D["C06111_T_3_3_5"].C);
				}
				else
				{
					D["C06111_T_3_3_7"].C = Utility.Smallest(D["C06111_T_3_2_4"].C, D["C06111_T_3_3_4"].C, D["C06111_T_3_3_5"].C);
				}

				if (D["C06111_T_3_1_1"].S == "解散の場合")
				{
					D["C06111_T_3_3_8"].C = System.Math.Min((D["C06111_T_3_3_1"].C) + (D["C06111_T_3_3_2"].C), D["C06111_T_3_3_6"].C);
				}
				else
				{
					D["C06111_T_3_3_8"].C = Utility.Smallest(D["C06111_T_3_2_4"].C, (D["C06111_T_3_3_1"].C) + (D["C06111_T_3_3_2"].C), D["C06111_T_3_3_6"].C);
				}

				System.Int32 wkBi4_1_N;
				for (wkBi4_1_N = 0; wkBi4_1_N <= 9; wkBi4_1_N++)
				{
					// All ten destination rows are cleared first, so rows the copy below leaves
					// unfilled carry nothing from an earlier run. Keys 1+8R and 5+8R are skipped
					// here because the GengoNo loop further down rewrites them.
					D["C06111_T_4_1_" + System.Convert.ToString(101 + 8 * wkBi4_1_N)].S = "";
					D["C06111_T_4_1_" + System.Convert.ToString(2 + 8 * wkBi4_1_N)].C = 0;
					D["C06111_T_4_1_" + System.Convert.ToString(3 + 8 * wkBi4_1_N)].C = 0;
					D["C06111_T_4_1_" + System.Convert.ToString(4 + 8 * wkBi4_1_N)].C = 0;
					D["C06111_T_4_1_" + System.Convert.ToString(105 + 8 * wkBi4_1_N)].S = "";
					D["C06111_T_4_1_" + System.Convert.ToString(6 + 8 * wkBi4_1_N)].C = 0;
					D["C06111_T_4_1_" + System.Convert.ToString(7 + 8 * wkBi4_1_N)].C = 0;
					D["C06111_T_4_1_" + System.Convert.ToString(8 + 8 * wkBi4_1_N)].C = 0;
					D["C06111_T_4_2_" + System.Convert.ToString(1 + wkBi4_1_N)].C = 0;
				}

				System.Int32 wkBi4_1_Row = 0;
				System.Int32 wkBi4_1_N2;
				// Copying runs only when H07030_T_5_1_1 is 0 and the case is not the second label
				// with a zero 3_2_4 sum.
				if (D["H07030_T_5_1_1"].I == 0)
				{
					if (D["C06111_T_3_1_1"].S != "再生等欠損金の場合" || D["C06111_T_3_2_4"].C != 0)
					{
						// Source rows with a zero C06901_T_1_9 amount are skipped, and wkBi4_1_Row
						// advances only on a copy, so the rest are packed upward. If only source
						// rows 0 and 3 qualify, they land in rows 0 and 1, and source key 125 goes
						// to destination key 109.
						for (wkBi4_1_N2 = 0; wkBi4_1_N2 <= 9; wkBi4_1_N2++)
						{
							if (D["C06901_T_1_9_" + System.Convert.ToString(1 + wkBi4_1_N2)].C != 0)
							{
								D["C06111_T_4_1_" + System.Convert.ToString(101 + 8 * wkBi4_1_Row)].S = D["C06901_T_1_1_" + System.Convert.ToString(101 + 8 * wkBi4_1_N2)].S;
								D["C06111_T_4_1_" + System.Convert.ToString(2 + 8 * wkBi4_1_Row)].C = D["C06901_T_1_1_" + System.Convert.ToString(2 + 8 * wkBi4_1_N2)].C;
								D["C06111_T_4_1_" + System.Convert.ToString(3 + 8 * wkBi4_1_Row)].C = D["C06901_T_1_1_" + System.Convert.ToString(3 + 8 * wkBi4_1_N2)].C;
								D["C06111_T_4_1_" + System.Convert.ToString(4 + 8 * wkBi4_1_Row)].C = D["C06901_T_1_1_" + System.Convert.ToString(4 + 8 * wkBi4_1_N2)].C;
								D["C06111_T_4_1_" + System.Convert.ToString(105 + 8 * wkBi4_1_Row)].S = D["C06901_T_1_1_" + System.Convert.ToString(105 + 8 * wkBi4_1_N2)].S;
								D["C06111_T_4_1_" + System.Convert.ToString(6 + 8 * wkBi4_1_Row)].C = D["C06901_T_1_1_" + System.Convert.ToString(6 + 8 * wkBi4_1_N2)].C;
								D["C06111_T_4_1_" + System.Convert.ToString(7 + 8 * wkBi4_1_Row)].C = D["C06901_T_1_1_" + System.Convert.ToString(7 + 8 * wkBi4_1_N2)].C;
								D["C06111_T_4_1_" + System.Convert.ToString(8 + 8 * wkBi4_1_Row)].C = D["C06901_T_1_1_" + System.Convert.ToString(8 + 8 * wkBi4_1_N2)].C;
								D["C06111_T_4_2_" + System.Convert.ToString(1 + wkBi4_1_Row)].C = D["C06901_T_1_9_" + System.Convert.ToString(1 + wkBi4_1_N2)].C;
								wkBi4_1_Row++;
							}
						}
					}
				}

				System.Int32 wkBi4_1_N3;
				// Twenty passes at a stride of 4 reach both string keys of each eight-key row. N =
				// 2 reads 109 and writes 9, while N = 3 reads 113, the 105+8R key of row 1, and
				// writes 13.
				for (wkBi4_1_N3 = 0; wkBi4_1_N3 <= 19; wkBi4_1_N3++)
				{
					D["C06111_T_4_1_" + System.Convert.ToString(1 + 4 * wkBi4_1_N3)].C = Utility.GengoNo(D["C06111_T_4_1_" + System.Convert.ToString(101 + 4 * wkBi4_1_N3)].S);
				}

				decimal wkBi4_2_11WA = 0;
				System.Int32 wkBi4_2_N;
				for (wkBi4_2_N = 0; wkBi4_2_N <= 9; wkBi4_2_N++)
				{
					wkBi4_2_11WA = wkBi4_2_11WA + D["C06111_T_4_2_" + System.Convert.ToString(1 + wkBi4_2_N)].C;
				}
				D["C06111_T_4_2_11"].C = wkBi4_2_11WA;

				// For example, a 3_3_7 of 300 and a listed-row total of 450 leave 300 to
				// distribute.
				D["C06111_T_3_3_9"].C = D["C06111_T_4_2_11"].C;
				D["C06111_T_3_3_10"].C = System.Math.Min(D["C06111_T_3_3_7"].C, D["C06111_T_3_3_9"].C);

				decimal wkBi4_3_M = 0;
				wkBi4_3_M = D["C06111_T_3_3_10"].C;

				System.Int32 wkBi4_3_N;
				// Rows take shares in order, up to what is left. With 300 to spread and rows of
				// 200 and 250, Math.Min gives 200 and then 100, and each share passes through
				// NegativeToZero.
				for (wkBi4_3_N = 0; wkBi4_3_N <= 9; wkBi4_3_N++)
				{
					D["C06111_T_4_3_" + System.Convert.ToString(1 + wkBi4_3_N)].C = Utility.NegativeToZero(System.Math.Min(D["C06111_T_4_2_" + System.Convert.ToString(1 + wkBi4_3_N)].C, wkBi4_3_M));
					wkBi4_3_M = (wkBi4_3_M) - (D["C06111_T_4_3_" + System.Convert.ToString(1 + wkBi4_3_N)].C);
				}

				decimal wkBi4_3_11WA = 0;
				for (wkBi4_3_N = 0; wkBi4_3_N <= 9; wkBi4_3_N++)
				{
					wkBi4_3_11WA = wkBi4_3_11WA + D["C06111_T_4_3_" + System.Convert.ToString(1 + wkBi4_3_N)].C;
				}
				D["C06111_T_4_3_11"].C = wkBi4_3_11WA;

				System.Int32 wkBi4_4_N;
				for (wkBi4_4_N = 0; wkBi4_4_N <= 9; wkBi4_4_N++)
				{
					// Each row's remainder is its listed amount less its share, so the example
					// above leaves 0 and 150.
					D["C06111_T_4_4_" + System.Convert.ToString(1 + wkBi4_4_N)].C = (D["C06111_T_4_2_" + System.Convert.ToString(1 + wkBi4_4_N)].C) - (D["C06111_T_4_3_" + System.Convert.ToString(1 + wkBi4_4_N)].C);
				}

				decimal wkBi4_4_11WA = 0;
				for (wkBi4_4_N = 0; wkBi4_4_N <= 9; wkBi4_4_N++)
				{
					wkBi4_4_11WA = wkBi4_4_11WA + D["C06111_T_4_4_" + System.Convert.ToString(1 + wkBi4_4_N)].C;
				}
				D["C06111_T_4_4_11"].C = wkBi4_4_11WA;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

	}
}
