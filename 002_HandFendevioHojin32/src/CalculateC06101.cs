/*
 * Sets edit attributes for twelve C06111 keys from CKYOTU_T_13_1_1 and CKYOTU_T_13_1_2, computes
 * sections 1 and 2 of C06111 from H07020, H05010, C06901 and C06501 values, and spreads their
 * combined result over the ten C06101_T_3_2 rows. Each step reads values written earlier in the
 * same call. The C06101_T_3_2_99 total must be set before sections 1 and 2 use it, and both
 * sections must finish before the spreading loop.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{

	class CalculateC06101 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "C06101";
			}
		}


		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{

				bool isGenniCostMethod = D[(object)"CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString();


				//税額計算での修正申告書選択か
				bool isTihou = MenuUtility.IsFormSelected(D, "C06500", "TIHOU");
        //連結集約型修正申告書が「有」、修正申告の回数が「第１回目」の場合
        int gloupNo = D["CKYOTU_T_13_1_1"].I;
        int repeatNo = D["CKYOTU_T_13_1_2"].I;
        // Only the pair 0 and 1 keeps these keys editable: any attribute other than Auto becomes
        // Edit, and Auto is left alone. Any other pair forces all twelve keys to NonEdit, Auto
        // included. The amounts below are written whichever attribute is set here.
        if (gloupNo == 0 && repeatNo == 1) {
          if (D["C06111_T_1_1_1"].A != FieldAttribute.Auto) { D["C06111_T_1_1_1"].A = FieldAttribute.Edit; }
          if (D["C06111_T_1_1_2"].A != FieldAttribute.Auto) { D["C06111_T_1_1_2"].A = FieldAttribute.Edit; }
          if (D["C06111_T_1_1_3"].A != FieldAttribute.Auto) { D["C06111_T_1_1_3"].A = FieldAttribute.Edit; }
          if (D["C06111_T_1_1_4"].A != FieldAttribute.Auto) { D["C06111_T_1_1_4"].A = FieldAttribute.Edit; }
          if (D["C06111_T_1_1_5"].A != FieldAttribute.Auto) { D["C06111_T_1_1_5"].A = FieldAttribute.Edit; }
          if (D["C06111_T_1_2_1"].A != FieldAttribute.Auto) { D["C06111_T_1_2_1"].A = FieldAttribute.Edit; }
          if (D["C06111_T_2_1_1"].A != FieldAttribute.Auto) { D["C06111_T_2_1_1"].A = FieldAttribute.Edit; }
          if (D["C06111_T_2_1_2"].A != FieldAttribute.Auto) { D["C06111_T_2_1_2"].A = FieldAttribute.Edit; }
          if (D["C06111_T_2_1_3"].A != FieldAttribute.Auto) { D["C06111_T_2_1_3"].A = FieldAttribute.Edit; }
          if (D["C06111_T_2_1_4"].A != FieldAttribute.Auto) { D["C06111_T_2_1_4"].A = FieldAttribute.Edit; }
          if (D["C06111_T_2_1_5"].A != FieldAttribute.Auto) { D["C06111_T_2_1_5"].A = FieldAttribute.Edit; }
          if (D["C06111_T_2_2_1"].A != FieldAttribute.Auto) { D["C06111_T_2_2_1"].A = FieldAttribute.Edit; }
        }
        //連結集約型修正申告書が「無」、もしくは修正申告の回数が「第２回目～第10回目」の場合
        else {
          D["C06111_T_1_1_1"].A = FieldAttribute.NonEdit;
          D["C06111_T_1_1_2"].A = FieldAttribute.NonEdit;
          D["C06111_T_1_1_3"].A = FieldAttribute.NonEdit;
          D["C06111_T_1_1_4"].A = FieldAttribute.NonEdit;
          D["C06111_T_1_1_5"].A = FieldAttribute.NonEdit;
          D["C06111_T_1_2_1"].A = FieldAttribute.NonEdit;
          D["C06111_T_2_1_1"].A = FieldAttribute.NonEdit;
          D["C06111_T_2_1_2"].A = FieldAttribute.NonEdit;
          D["C06111_T_2_1_3"].A = FieldAttribute.NonEdit;
          D["C06111_T_2_1_4"].A = FieldAttribute.NonEdit;
          D["C06111_T_2_1_5"].A = FieldAttribute.NonEdit;
          D["C06111_T_2_2_1"].A = FieldAttribute.NonEdit;
        }

				System.Int32 wkBi3_1_N;
				// Twenty passes at a stride of 4: pass N writes the GengoNo result for the S value
				// of key 101+4N into key 1+4N, so 101 maps to 1 and 177 maps to 77.
				for (wkBi3_1_N = 0; wkBi3_1_N <= 19; wkBi3_1_N++)
				{
					D["C06101_T_3_1_" + System.Convert.ToString(1 + 4 * wkBi3_1_N)].I = Utility.GengoNo(D["C06101_T_3_1_" + System.Convert.ToString(101 + 4 * wkBi3_1_N)].S);
				}

				// This total of keys 1 to 10 feeds 1_2_1, 1_2_2, 2_2_1 and 2_2_2 below, so it has
				// to be written before them.
				decimal wkBi3_2_99WA = 0;
				System.Int32 wkBi3_2_N;
				for (wkBi3_2_N = 0; wkBi3_2_N <= 9; wkBi3_2_N++)
				{
					wkBi3_2_99WA = wkBi3_2_99WA + D["C06101_T_3_2_" + System.Convert.ToString(1 + wkBi3_2_N)].C;
				}
				D["C06101_T_3_2_99"].C = wkBi3_2_99WA;

				D["C06111_T_1_1_1"].C = D["H07020_T_1_1_1"].C;
				D["C06111_T_1_1_2"].C = D["H07020_T_1_1_2"].C;
				D["C06111_T_1_1_3"].C = D["H07020_T_1_1_3"].C;
				D["C06111_T_1_1_4"].C = D["H07020_T_1_1_4"].C;
				D["C06111_T_1_1_5"].C = D["H07020_T_1_1_5"].C;
				D["C06111_T_1_1_6"].C = Utility.NegativeToZero((D["C06111_T_1_1_4"].C) - (D["C06111_T_1_1_5"].C));
				D["C06111_T_1_1_7"].C = D["C06111_T_1_1_1"].C + D["C06111_T_1_1_2"].C + D["C06111_T_1_1_3"].C + D["C06111_T_1_1_6"].C;

				// A zero total in 1_1_7 zeroes 1_2_1. Otherwise, when the negated H05010_T_2_2_10
				// reaches C06901_T_1_2_12 (for example −500 negated to 500, against 300), that
				// negated value goes through NegativeToZero. When it falls short, the
				// C06101_T_3_2_99 total is used.
				if (D["C06111_T_1_1_7"].C != 0)
				{
					if ((-D["H05010_T_2_2_10"].C) >= D["C06901_T_1_2_12"].C)
					{
						D["C06111_T_1_2_1"].C = Utility.NegativeToZero(-D["H05010_T_2_2_10"].C);
					}
					else
					{
						D["C06111_T_1_2_1"].C = D["C06101_T_3_2_99"].C;
					}
				}
				else
				{
					D["C06111_T_1_2_1"].C = 0;
				}

				if (D["C06111_T_1_1_7"].C != 0)
				{
					D["C06111_T_1_2_2"].C = D["C06101_T_3_2_99"].C;
				}
				else
				{
					D["C06111_T_1_2_2"].C = 0;
				}

				D["C06111_T_1_2_3"].C = Utility.NegativeToZero((D["C06111_T_1_2_1"].C) - (D["C06111_T_1_2_2"].C));
				// For example, a 1_1_7 total of 800 and a 1_2_1 of 500 give 500 here, and 1_2_6 is
				// then that amount less 1_2_3, through NegativeToZero.
				D["C06111_T_1_2_4"].C = System.Math.Min(D["C06111_T_1_1_7"].C, D["C06111_T_1_2_1"].C);
				D["C06111_T_1_2_6"].C = Utility.NegativeToZero((D["C06111_T_1_2_4"].C) - (D["C06111_T_1_2_3"].C));

				D["C06111_T_2_1_1"].C = D["H07020_T_2_1_1"].C;
				D["C06111_T_2_1_2"].C = D["H07020_T_2_1_2"].C;
				D["C06111_T_2_1_3"].C = D["H07020_T_2_1_3"].C;
				D["C06111_T_2_1_4"].C = D["H07020_T_2_1_4"].C;
				D["C06111_T_2_1_5"].C = D["H07020_T_2_1_5"].C;
				// Unlike section 1, item 5 is subtracted from the sum of items 1 to 4 inside a
				// single NegativeToZero call.
				D["C06111_T_2_1_6"].C = Utility.NegativeToZero((D["C06111_T_2_1_1"].C) + (D["C06111_T_2_1_2"].C) + (D["C06111_T_2_1_3"].C) + (D["C06111_T_2_1_4"].C) - (D["C06111_T_2_1_5"].C));

				if (D["C06111_T_2_1_6"].C != 0)
				{
					if ((-D["H05010_T_2_2_10"].C) >= D["C06901_T_1_2_12"].C)
					{
						D["C06111_T_2_2_1"].C = Utility.NegativeToZero(-D["H05010_T_2_2_10"].C);
					}
					else
					{
						D["C06111_T_2_2_1"].C = D["C06101_T_3_2_99"].C;
					}
				}
				else
				{
					D["C06111_T_2_2_1"].C = 0;
				}

				if (D["C06111_T_2_1_6"].C != 0)
				{
					D["C06111_T_2_2_2"].C = D["C06101_T_3_2_99"].C;
				}
				else
				{
					D["C06111_T_2_2_2"].C = 0;
				}

				D["C06111_T_2_2_3"].C = Utility.NegativeToZero((D["C06111_T_2_2_1"].C) - (D["C06111_T_2_2_2"].C));

				if (D["C06111_T_2_1_6"].C != 0)
				{
					// C06501_T_1_1_24 counts only when the C06500 form is selected under TIHOU.
					// Otherwise this candidate for the Utility.Smallest call below is 0.
					D["C06111_T_2_2_4"].C = Utility.NegativeToZero(isTihou ? D["C06501_T_1_1_24"].C : 0);
				}
				else
				{
					D["C06111_T_2_2_4"].C = 0;
				}

				D["C06111_T_2_2_5"].C = Utility.Smallest(D["C06111_T_2_1_6"].C, D["C06111_T_2_2_1"].C, D["C06111_T_2_2_4"].C);
				D["C06111_T_2_2_7"].C = Utility.NegativeToZero((D["C06111_T_2_2_5"].C) - (D["C06111_T_2_2_3"].C));


				// The sum of 1_2_6 and 2_2_7 is handed out over the ten rows in order. Each row
				// gets Math.Min of its own amount and what remains, passed through NegativeToZero,
				// and that share is deducted. With 150 to hand out and rows of 100, 80 and 30,
				// Math.Min gives 100, 50 and 0, so earlier rows are served first.
				decimal wkBi3_3_M = 0;
				wkBi3_3_M = (D["C06111_T_1_2_6"].C) + (D["C06111_T_2_2_7"].C);

				System.Int32 wkBi3_3_N;
				for (wkBi3_3_N = 0; wkBi3_3_N <= 9; wkBi3_3_N++)
				{
					D["C06101_T_3_3_" + System.Convert.ToString(1 + wkBi3_3_N)].C = Utility.NegativeToZero(System.Math.Min(D["C06101_T_3_2_" + System.Convert.ToString(1 + wkBi3_3_N)].C, wkBi3_3_M));
					wkBi3_3_M = (wkBi3_3_M) - (D["C06101_T_3_3_" + System.Convert.ToString(1 + wkBi3_3_N)].C);
				}

				decimal wkBi3_3_99WA = 0;
				for (wkBi3_3_N = 0; wkBi3_3_N <= 9; wkBi3_3_N++)
				{
					wkBi3_3_99WA = wkBi3_3_99WA + D["C06101_T_3_3_" + System.Convert.ToString(1 + wkBi3_3_N)].C;
				}
				D["C06101_T_3_3_99"].C = wkBi3_3_99WA;

				System.Int32 wkBi3_4_N;
				for (wkBi3_4_N = 0; wkBi3_4_N <= 9; wkBi3_4_N++)
				{
					// Each row's remainder is its amount less its share, so the example above
					// leaves 0, 30 and 30.
					D["C06101_T_3_4_" + System.Convert.ToString(1 + wkBi3_4_N)].C = (D["C06101_T_3_2_" + System.Convert.ToString(1 + wkBi3_4_N)].C) - (D["C06101_T_3_3_" + System.Convert.ToString(1 + wkBi3_4_N)].C);
				}

				decimal wkBi3_4_99WA = 0;
				System.Int32 wkBi3_4_N2;
				for (wkBi3_4_N2 = 0; wkBi3_4_N2 <= 9; wkBi3_4_N2++)
				{
					wkBi3_4_99WA = wkBi3_4_99WA + D["C06101_T_3_4_" + System.Convert.ToString(1 + wkBi3_4_N2)].C;
				}
				D["C06101_T_3_4_99"].C = wkBi3_4_99WA;

			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}

}
