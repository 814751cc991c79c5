/*
 * Computes the H07020 deduction page. It converts the row era text, totals ten row amounts into
 * H07020_T_4_2_99, and derives two parallel summary sections, 1_2_* and 2_2_*, gated on 1_2_2 and
 * 2_1_6. It then spreads the sum of H07020_T_1_2_7 and H07020_T_2_2_6 over the ten rows in row
 * order. Later lines read fields written earlier, so the order of steps matters.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public class CalculateH07020 : ICalculate
	{
		public string FormName
		{
			get { return "H07020"; }
		}

 		public void Calculate(DataManager D, EventArgs eventArgs_)
 		{
 			try
			{
				// 各年度欠損金控除額取得
				decimal wkTotalGaku = new decimal();
				decimal wkKonkaiGaku = new decimal();

				for (int i = 0; i < 20; i++)
				{
					// Text keys run consecutively from 201 to 220, while the numeric keys step by
					// 4: i=0 writes key 1 and i=1 writes key 5.
					D["H07020_T_4_1_" + Convert.ToString(i * 4 + 1)].I = Hand.Fendevio.Lambda.Utility.GengoNo(D["H07020_T_4_1_" + Convert.ToString(201 + i)].S);
				}

				// 明細行欠損控除合計額
				for (int c = 0; c < 10; c++)
				{
					wkTotalGaku += D["H07020_T_4_2_" + Convert.ToString(c + 1)].C;
				}
				// The row total computed here is reused as the fallback and deduction amount in
				// both sections below, so it must come first.
				D["H07020_T_4_2_99"].C = wkTotalGaku;

				// 別表四十一（二十八）「４差引合計額又は従事者給与支給超過額」①
				D["H07020_T_1_2_1"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H07020_T_1_1_4"].C - D["H07020_T_1_1_5"].C);

				// 別表四十一（二十八）「２欠損金額又は災害損失金額」③＝（②+④+⑦+⑧）
				D["H07020_T_1_2_2"].C = D["H07020_T_1_1_1"].C + D["H07020_T_1_1_2"].C + D["H07020_T_1_1_3"].C + D["H07020_T_1_2_1"].C;

				// 別表四十一（二十八）「３当期控除額」⑩
				if (D["H07020_T_1_2_2"].C != 0)
				{
					// The negated H05010_T_2_2_10 is compared with H07010_T_1_2_99, but the
					// fallback is H07020_T_4_2_99. A zero H07020_T_1_2_2 forces 0.
					D["H07020_T_1_2_3"].C = -D["H05010_T_2_2_10"].C >= D["H07010_T_1_2_99"].C
										  ? Hand.Fendevio.Lambda.Utility.NegativeToZero(-D["H05010_T_2_2_10"].C)
										  : D["H07020_T_4_2_99"].C ;
				}
				else
				{
					D["H07020_T_1_2_3"].C = 0;
				}

				// 別表四十一（二十八）「４欠損繰越控除額」⑪
				D["H07020_T_1_2_4"].C = D["H07020_T_1_2_2"].C !=0 ? D["H07020_T_4_2_99"].C : 0;

				// 別表四十一（二十八）「５翌期へ繰り越す欠損金額」⑫＝⑨－⑪
				D["H07020_T_1_2_5"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H07020_T_1_2_3"].C - D["H07020_T_1_2_4"].C);

				// 別表四十一（二十八）「６災害損失欠損控除額」⑬
				D["H07020_T_1_2_6"].C = Math.Min(D["H07020_T_1_2_2"].C, D["H07020_T_1_2_3"].C);

				// 別表四十一（二十八）「７翌期へ繰り越す災害損失欠損金額」⑭＝⑨－⑬
				D["H07020_T_1_2_7"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H07020_T_1_2_6"].C - D["H07020_T_1_2_5"].C);

				// 別表十四（二）「３内国法人．．．計」㉕＝（⑤+⑥+⑦+⑧-⑨）
				D["H07020_T_2_1_6"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H07020_T_2_1_1"].C + D["H07020_T_2_1_2"].C + D["H07020_T_2_1_3"].C + D["H07020_T_2_1_4"].C - D["H07020_T_2_1_5"].C);

				// 別表十四（二）「４当期控除額」 ⑲　　
				if (D["H07020_T_2_1_6"].C != 0)
				{
					// Same selection as H07020_T_1_2_3, but gated on H07020_T_2_1_6 instead.
					D["H07020_T_2_2_1"].C = -D["H05010_T_2_2_10"].C >= D["H07010_T_1_2_99"].C
										  ? Hand.Fendevio.Lambda.Utility.NegativeToZero(-D["H05010_T_2_2_10"].C)
										  : D["H07020_T_4_2_99"].C ;
				}
				else
				{
					D["H07020_T_2_2_1"].C = 0;
				}

				// 別表十四（二）「５欠損控除額」　⑳
				D["H07020_T_2_2_2"].C = (D["H07020_T_2_1_6"].C != 0)
									  ? D["H07020_T_4_2_99"].C
									  : 0 ;

				// 別表十四（二）「６翌期へ繰り越す欠損金額」　㉑＝⑰－⑳ 
				D["H07020_T_2_2_3"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H07020_T_2_2_1"].C - D["H07020_T_2_2_2"].C);

				// 別表十四（二）「７災害損失欠損控除額」㉒	
				D["H07020_T_2_2_4"].C = (D["H07020_T_2_1_6"].C != 0)
									  ? Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H04000_T_9_1_1"].C)
									  : 0 ;

				// 別表十四（二）「８翌期へ繰り越す災害損失欠損金額」㉓ ＝㉕－㉒－⑰＋⑳ 
				D["H07020_T_2_2_5"].C = Hand.Fendevio.Lambda.Utility.Smallest(D["H07020_T_2_1_6"].C, D["H07020_T_2_2_1"].C, D["H07020_T_2_2_4"].C);

				// 別表十四（二）「９翌期へ繰り越す欠損金額又は災害損失金額」㉔＝⑱－⑲＋㉓ 
				D["H07020_T_2_2_6"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H07020_T_2_2_5"].C - D["H07020_T_2_2_3"].C);

				// 別表七（一）「欠損金又は災害．．．額①」 ⑮
				// 別表七（一）「欠損控除額②」⑯
				decimal wkTotal = D["H07020_T_1_2_7"].C + D["H07020_T_2_2_6"].C;
				decimal wkkonkai = new decimal(0);
				decimal wkZandaka = new decimal(0);
				wkTotalGaku = new decimal(0);
				// The pool is the sum of H07020_T_1_2_7 and H07020_T_2_2_6, and earlier rows take
				// from it first.
				for(int i=0; i<10;i++)
				{
					// 別表七（一）「欠損控除額②」⑯
					wkKonkaiGaku = Hand.Fendevio.Lambda.Utility.NegativeToZero(Math.Min(D["H07020_T_4_2_" + Convert.ToString(i+1)].C , wkTotal));
					// Example: a pool of 250 over rows 100 and 200 gives 100 and 150.
					D["H07020_T_4_3_" + Convert.ToString(i+1)].C = wkKonkaiGaku;

					// 欠損控除残額③=①-②
					wkTotal -= wkKonkaiGaku;

					wkTotalGaku += wkKonkaiGaku;

					// 欠損金又は災害．．．額①
					wkkonkai = D["H07020_T_4_2_" + Convert.ToString(i+1)].C - wkKonkaiGaku;
					// Continuing that example, the remainders are 0 and 50.
					D["H07020_T_4_4_" + Convert.ToString(i+1)].C = wkkonkai;

					wkZandaka += wkkonkai;
				}
				// With the example, H07020_T_4_3_99 is 250 and H07020_T_4_4_99 is 50.
				D["H07020_T_4_3_99"].C = wkTotalGaku;
				D["H07020_T_4_4_99"].C = wkZandaka;
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
			}

		}
	}
}
