/*
 * Fills form C06100 and its C06110 schedule in one pass over the shared DataManager fields. It
 * sets the C06110 input attributes, turns twenty era texts into era numbers, and totals the ten
 * amounts in column 3_2. It then copies two groups of figures from H07020 and reduces each group
 * to a non-negative limit. The two limits are added and handed out over the ten 3_2 amounts in
 * order, which gives the used amounts in 3_3 and the remainders in 3_4, each with a total. Values
 * in H07020, H05010, C06900, CKYOTU and C06500 are read as they stand at call time.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.TaxReturnSchema;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// C06100
	/// </summary>
	internal class DeductionLimitCalculator : ICalculate
	{
		public string FormName { get { return "C06100"; } }
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// KANI later decides whether C06110_T_2_2_4 uses C06500_T_1_1_24 alone or the
				// CKYOTU_T_2_1 sum.
				bool KANI = MenuUtility.IsFormSelected(D, "C06500", "TIHOU");

				// Only attributes change here, and the amounts below are computed in both
				// branches; in the else branch, fields already marked Skip keep that mark.
				if (D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I != (int)Kbn.簡易課税計算シート区分.課税免税事後届出)
				{
					D["C06110_T_1_1_1"].A = FieldAttribute.Gray;
					D["C06110_T_1_1_2"].A = FieldAttribute.Gray;
					D["C06110_T_1_1_3"].A = FieldAttribute.Gray;
					D["C06110_T_1_1_4"].A = FieldAttribute.Gray;
					D["C06110_T_1_1_5"].A = FieldAttribute.Gray;
					D["C06110_T_1_2_1"].A = FieldAttribute.Gray;

					D["C06110_T_2_1_1"].A = FieldAttribute.Gray;
					D["C06110_T_2_1_2"].A = FieldAttribute.Gray;
					D["C06110_T_2_1_3"].A = FieldAttribute.Gray;
					D["C06110_T_2_1_4"].A = FieldAttribute.Gray;
					D["C06110_T_2_1_5"].A = FieldAttribute.Gray;
					D["C06110_T_2_2_1"].A = FieldAttribute.Gray;
				}
				else
				{
					if (D["C06110_T_1_1_1"].A != FieldAttribute.Skip) D["C06110_T_1_1_1"].A = FieldAttribute.Null;
					if (D["C06110_T_1_1_2"].A != FieldAttribute.Skip) D["C06110_T_1_1_2"].A = FieldAttribute.Null;
					if (D["C06110_T_1_1_3"].A != FieldAttribute.Skip) D["C06110_T_1_1_3"].A = FieldAttribute.Null;
					if (D["C06110_T_1_1_4"].A != FieldAttribute.Skip) D["C06110_T_1_1_4"].A = FieldAttribute.Null;
					if (D["C06110_T_1_1_5"].A != FieldAttribute.Skip) D["C06110_T_1_1_5"].A = FieldAttribute.Null;
					if (D["C06110_T_1_2_1"].A != FieldAttribute.Skip) D["C06110_T_1_2_1"].A = FieldAttribute.Null;
					if (D["C06110_T_2_1_1"].A != FieldAttribute.Skip) D["C06110_T_2_1_1"].A = FieldAttribute.Null;
					if (D["C06110_T_2_1_2"].A != FieldAttribute.Skip) D["C06110_T_2_1_2"].A = FieldAttribute.Null;
					if (D["C06110_T_2_1_3"].A != FieldAttribute.Skip) D["C06110_T_2_1_3"].A = FieldAttribute.Null;
					if (D["C06110_T_2_1_4"].A != FieldAttribute.Skip) D["C06110_T_2_1_4"].A = FieldAttribute.Null;
					if (D["C06110_T_2_1_5"].A != FieldAttribute.Skip) D["C06110_T_2_1_5"].A = FieldAttribute.Null;
					if (D["C06110_T_2_2_1"].A != FieldAttribute.Skip) D["C06110_T_2_2_1"].A = FieldAttribute.Null;
				}

				for (int i = 0; i <= 19; i++)
				{
					// Row i writes the era number of field 101+4i into field 1+4i; for example, i
					// = 2 fills C06100_T_3_1_9 from C06100_T_3_1_109.
					D["C06100_T_3_1_" + Convert.ToString(1 + 4 * i)].I = Utility.GengoNo(D["C06100_T_3_1_" + Convert.ToString(101 + 4 * i)].S);
				}

				//（3）（一）計
				decimal Kei = 0;
				for (int i = 0; i <= 9; i++)
				{
					Kei += D["C06100_T_3_2_" + Convert.ToString(i + 1)].C;
				}
				D["C06100_T_3_2_99"].C = Kei;

				//1.課税標準額
				D["C06110_T_1_1_1"].C = D["H07020_T_1_1_1"].C;
				//2.課税標準額に対する消費税額
				D["C06110_T_1_1_2"].C = D["H07020_T_1_1_2"].C;
				//3.特別な控除税額
				D["C06110_T_1_1_3"].C = D["H07020_T_1_1_3"].C;
				//4.消費税額・a　個別対応に
				D["C06110_T_1_1_4"].C = D["H07020_T_1_1_4"].C;
				//5.消費税額・b　一括比例配分に
				D["C06110_T_1_1_5"].C = D["H07020_T_1_1_5"].C;
				D["C06110_T_1_1_6"].C = Utility.NegativeToZero(D["C06110_T_1_1_4"].C - D["C06110_T_1_1_5"].C);
				//7.計 合計
				D["C06110_T_1_1_7"].C = D["C06110_T_1_1_1"].C + D["C06110_T_1_1_2"].C + D["C06110_T_1_1_3"].C + D["C06110_T_1_1_6"].C;

				if (D["C06110_T_1_1_7"].C != 0)
				{
					D["C06110_T_1_2_1"].C = -(D["H05010_T_2_2_10"].C) >= D["C06900_T_1_2_12"].C
						? Utility.NegativeToZero(-(D["H05010_T_2_2_10"].C))
						: D["C06100_T_3_2_99"].C;
				}
				else
				{
					D["C06110_T_1_2_1"].C = 0;
				}

				D["C06110_T_1_2_2"].C = (D["C06110_T_1_1_7"].C != 0) ? D["C06100_T_3_2_99"].C : 0;
				D["C06110_T_1_2_3"].C = Utility.NegativeToZero(D["C06110_T_1_2_1"].C - D["C06110_T_1_2_2"].C);
				D["C06110_T_1_2_4"].C = Math.Min(D["C06110_T_1_1_7"].C, D["C06110_T_1_2_1"].C);
				//10.判定
				D["C06110_T_1_2_6"].C = Utility.NegativeToZero(D["C06110_T_1_2_4"].C - D["C06110_T_1_2_3"].C);

				//1.課税標準額
				D["C06110_T_2_1_1"].C = D["H07020_T_2_1_1"].C;
				//2.控除対象仕入れ
				D["C06110_T_2_1_2"].C = D["H07020_T_2_1_2"].C;
				//3.貸し倒れ回収額
				D["C06110_T_2_1_3"].C = D["H07020_T_2_1_3"].C;
				//4.期末在庫税額
				D["C06110_T_2_1_4"].C = D["H07020_T_2_1_4"].C;
				//5.売上返還控除
				D["C06110_T_2_1_5"].C = D["H07020_T_2_1_5"].C;
				D["C06110_T_2_1_6"].C = Utility.NegativeToZero(D["C06110_T_2_1_1"].C + D["C06110_T_2_1_2"].C + D["C06110_T_2_1_3"].C + D["C06110_T_2_1_4"].C - D["C06110_T_2_1_5"].C);
				if (D["C06110_T_2_1_6"].C != 0)
				{
					D["C06110_T_2_2_1"].C = -(D["H05010_T_2_2_10"].C) >= D["C06900_T_1_2_12"].C
						? Utility.NegativeToZero(-(D["H05010_T_2_2_10"].C))
						: D["C06100_T_3_2_99"].C;
				}
				else
				{
					D["C06110_T_2_2_1"].C = 0;
				}

				D["C06110_T_2_2_2"].C = (D["C06110_T_2_1_6"].C != 0) ? D["C06100_T_3_2_99"].C : 0;
				D["C06110_T_2_2_3"].C = Utility.NegativeToZero(D["C06110_T_2_2_1"].C - D["C06110_T_2_2_2"].C);
				//9.課税売上と税額
				D["C06110_T_2_2_4"].C = D["C06110_T_2_1_6"].C != 0 ? Utility.NegativeToZero((KANI) ? D["C06500_T_1_1_24"].C : D["CKYOTU_T_2_1_1"].C + D["CKYOTU_T_2_1_2"].C + D["CKYOTU_T_2_1_3"].C - D["CKYOTU_T_2_1_4"].C - D["CKYOTU_T_2_1_5"].C) : 0;
				//10.判定
				D["C06110_T_2_2_5"].C = Utility.Smallest(D["C06110_T_2_1_6"].C, D["C06110_T_2_2_1"].C, D["C06110_T_2_2_4"].C);
				D["C06110_T_2_2_7"].C = Utility.NegativeToZero(D["C06110_T_2_2_5"].C - D["C06110_T_2_2_3"].C);

				// Both parts are floored at zero, so Dmn starts at zero or above and only shrinks
				// in the loop.
				decimal Dmn = D["C06110_T_1_2_6"].C + D["C06110_T_2_2_7"].C;

				for (int i = 0; i <= 9; i++)
				{
					// Each entry in turn takes the lesser of its own amount and what remains,
					// floored at zero; Dmn 250 over entries 100, 200 and 50 gives 100, 150 and 0.
					D["C06100_T_3_3_" + Convert.ToString(1 + i)].C = Utility.NegativeToZero(Math.Min(D["C06100_T_3_2_" + Convert.ToString(1 + i)].C, Dmn));
					Dmn = Dmn - D["C06100_T_3_3_" + Convert.ToString(1 + i)].C;
				}
				//計
				Kei = 0;
				for (int i = 0; i <= 9; i++)
				{
					Kei += D["C06100_T_3_3_" + Convert.ToString(1 + i)].C;
				}
				D["C06100_T_3_3_99"].C = Kei;

				for (int i = 0; i <= 9; i++)
				{
					// The remainder is not floored, so 200 with 150 used leaves 50.
					D["C06100_T_3_4_" + Convert.ToString(1 + i)].C = D["C06100_T_3_2_" + Convert.ToString(1 + i)].C - D["C06100_T_3_3_" + Convert.ToString(1 + i)].C;
				}
				//計
				Kei = 0;
				for (int i = 0; i <= 9; i++)
				{
					Kei += D["C06100_T_3_4_" + Convert.ToString(1 + i)].C;
				}
				D["C06100_T_3_4_99"].C = Kei;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
