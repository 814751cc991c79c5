/*
 * Fills the C06230 schedule held in a DataManager, using its own fields plus totals and dates from
 * the HKANPU, HSINS1, HSINS2, CKYOTU and K01000 fields. Calculate runs one fixed sequence, and
 * each step reads values written by the step before it. It sets the lock state of C06230_T_1_2_11,
 * converts the T_1_1 string fields with GengoNo, then totals groups T_1_2 and T_1_4. It derives
 * T_1_5, T_1_6 and T_1_7 from those totals. It then numbers the periods in T_1_8 and rebuilds the
 * T_1_9, T_1_10 and T_1_12 listing from those numbers, with separate rules when
 * X_SHINKOKUKBNkubunCD is 2.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32{
/// <summary>
/// CorporateSchedule06230Calculator
/// </summary>
public class  CorporateSchedule06230Calculator:ICalculate
{
	public string FormName
	{
		get
		{
			return "C06230";
		}
	}

	/// <summary>
	/// Recomputes every derived C06230 field in place in D; eventArgs_ is not read.
	/// </summary>
	public void Calculate(Lambda.DataManager D,EventArgs eventArgs_)
	{
		try
		{
			// C06230_T_1_2_11 becomes editable only when one of the three source forms is
			// selected, and otherwise it is locked. A NOCHANGE attribute is never touched here, so
			// only a LOCK state is lifted.
			if (MenuUtility.IsFormSelected(D,"HKANPU","HOJIN") || MenuUtility.IsFormSelected(D,"HSINS1","HOJIN") || MenuUtility.IsFormSelected(D,"HSINS2","HOJIN")){
				if (D["C06230_T_1_2_11"].A == FieldAttribute.LOCK){
					D["C06230_T_1_2_11"].A = FieldAttribute.NOCHANGE;
				}
			}else{
					D["C06230_T_1_2_11"].A = FieldAttribute.LOCK;
			}

			//元号・年月日セット
			int i;

			// Writes each odd key 4i+1 from the string at key 4i+101, so i=0 fills key 1 from key
			// 101 and i=19 fills key 77 from key 177. The date test below reads these numbers at
			// keys 8i+9, so this loop must run first.
			for (i=0;i<=19;i++)
			{
				D[string.Format("C06230_T_1_1_{0}",4*i+1)].I = Lambda.Utility.GengoNo(D[string.Format("C06230_T_1_1_{0}",4*i+101)].S);
			}

			// When the code is 2, the HKANPU amount is left out of the sum.
			if (D["X_SHINKOKUKBNkubunCD"].I == 2)
			{
				D["C06230_T_1_2_11"].C = D["HSINS1_T_2_1_15"].C + D["HSINS2_T_2_1_15"].C;
			}
			else
			{
				D["C06230_T_1_2_11"].C = D["HKANPU_T_2_1_15"].C + D["HSINS1_T_2_1_15"].C + D["HSINS2_T_2_1_15"].C;
			}

			// T_1_2_12 is the grand total: slot 11 plus slots 1 to 10.
			D["C06230_T_1_2_12"].C = D["C06230_T_1_2_11"].C;
			for (i=1;i<=10;i++)
			{
				D["C06230_T_1_2_12"].C += D[
					"C06230_T_1_2_" + i.ToString()].C;
			}

			D["C06230_T_1_4_11"].C = 0;
			for (i=1; i<=10; i++)
			{
				D["C06230_T_1_4_11"].C += D[
					"C06230_T_1_4_" + i.ToString()].C;
			}

			// Each T_1_5 slot is the T_1_2 amount less the T_1_4 amount, floored at zero. For
			// example, 100 and 130 give 0.
			for (i=0; i<=9; i++)
			{
				D["C06230_T_1_5_"+Convert.ToString(1+i)].C = 
					Utility.NegativeToZero(D["C06230_T_1_2_"+Convert.ToString(1+i)].C
					-D["C06230_T_1_4_"+Convert.ToString(1+i)].C);
			}

			// Slot 11 has no T_1_4 counterpart, so it is only floored at zero.
			D["C06230_T_1_5_11"].C = 
				Utility.NegativeToZero(D["C06230_T_1_2_11"].C);
			D["C06230_T_1_5_12"].C = D["C06230_T_1_5_11"].C;
			for (i=1;i<=10;i++)
			{
				D["C06230_T_1_5_12"].C += 
					D["C06230_T_1_5_" + i.ToString()].C;
			}

			// Builds a single pool from the three CKYOTU fields, floored at zero, which the next
			// loop hands out.
			decimal amount=Utility.NegativeToZero(
				D["CKYOTU_T_1_1_2"].C
				-D["CKYOTU_T_1_1_1"].C
				+D["CKYOTU_T_1_1_3"].C);
			// Fills T_1_6 greedily from slot 1 upward and never beyond each slot's T_1_5 value.
			// For example, a pool of 150 over T_1_5 values of 100 and 80 gives 100, then 50, and
			// zero for all later slots. Slot 11 gets nothing.
			for (i=0;i<=9;i++)
			{
				D["C06230_T_1_6_"+Convert.ToString(1+i)].C
					=Math.Min(amount,D["C06230_T_1_5_"+Convert.ToString(1+i)].C);
				amount= Utility.NegativeToZero(
					amount-D["C06230_T_1_6_"+Convert.ToString(1+i)].C);
			}

			//計
			D["C06230_T_1_6_11"].C = 0;
			for (i=1; i<=10; i++)
			{
				D["C06230_T_1_6_11"].C += D[
					"C06230_T_1_6_" + i.ToString()].C;
			}

			// T_1_7 is shifted down by one: T_1_7_k holds what remains of slot k+1, so slot 1
			// drops out.
			for (i=0; i<=8; i++)
			{
				D["C06230_T_1_7_"+Convert.ToString(1+i)].C =
					D["C06230_T_1_5_"+Convert.ToString(2+i)].C
					-D["C06230_T_1_6_"+Convert.ToString(2+i)].C;
			}

			// The T_1_5_11 amount becomes the last T_1_7 entry at slot 10.
			D["C06230_T_1_7_10"].C = D["C06230_T_1_5_11"].C;

			D["C06230_T_1_7_11"].C=D["C06230_T_1_7_10"].C;
			for (i=1; i<=9; i++)
			{
				D["C06230_T_1_7_11"].C += 
					D["C06230_T_1_7_" + i.ToString()].C;
			}

			decimal kami2_4_1z, kami2_4_1, kami2_4_4, kami2_4_4z;
			// Any code other than 2 numbers the periods by comparing their dates with a reference
			// date. Code 2 numbers them by whether T_1_2 is non-zero.
			if(D["X_SHINKOKUKBNkubunCD"].I!=2){
				decimal j = 2;
				// Both reference dates come from the same K01000 date, moved back 9 and 8 years.
				DateTime jimukyoku_4y= HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S,D["K01000_T_2_1_1"].I,D["K01000_T_2_1_2"].I,D["K01000_T_2_1_3"].I),-9);
				DateTime yakuin_gomoto= HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S,D["K01000_T_2_1_1"].I,D["K01000_T_2_1_2"].I,D["K01000_T_2_1_3"].I),-8);

				// Gives each T_1_8 slot 0 when its T_1_7 amount is zero. Otherwise it gives 1 when
				// the period falls before the reference, or the next number from 2 upward.
				for (i=0; i<=8; i++)
				{
					if(D[string.Format("C06230_T_1_7_{0}",1+i)].C==0){
						D[string.Format("C06230_T_1_8_{0}",1+i)].C=0;
					}else{
						DateTime nenreiwariate_date=HojinUtility.ConvertToDateTime(
							D[string.Format("C06230_T_1_1_{0}",8*i+109)].S
							,D[string.Format("C06230_T_1_1_{0}",8*i+10)].I
							,D[string.Format("C06230_T_1_1_{0}",8*i+11)].I
							,D[string.Format("C06230_T_1_1_{0}",8*i+12)].I);

						DateTime nenreiwariate_kihon;
						// Compares the GengoNo value and the next two numeric fields against fixed
						// limits to pick which reference date applies to this period.
						if (D[string.Format("C06230_T_1_1_{0}",8*i+9)].I<4
							||(D[string.Format("C06230_T_1_1_{0}",8*i+9)].I==4 && D[string.Format("C06230_T_1_1_{0}",8*i+10)].I<30)
							||(D[string.Format("C06230_T_1_1_{0}",8*i+9)].I==4 && D[string.Format("C06230_T_1_1_{0}",8*i+10)].I==30 && D[string.Format("C06230_T_1_1_{0}",8*i+11)].I<4)
							){
							nenreiwariate_kihon=yakuin_gomoto;
						}else{
							nenreiwariate_kihon=jimukyoku_4y;
						}

						if (nenreiwariate_date.CompareTo(nenreiwariate_kihon)<0){
							D[string.Format("C06230_T_1_8_{0}",1+i)].C=1;
						}else{
							D[string.Format("C06230_T_1_8_{0}",1+i)].C=j++;
							// j runs from 2 to 10. After the ninth number is handed out it reaches
							// 11 and is reset to 0.
							if (j > 10)
							{
								j = 0;
							}
						}
					}
				}

				// The current period, slot 10, takes the next free number. If nine numbers were
				// already used, j is 0 and so is this slot.
				D[string.Format("C06230_T_1_8_10")].C = D[string.Format("C06230_T_1_7_10")].C != 0 ? j : 0;

				// Clears the whole T_1_9 output range, strings 101 to 177 and numbers 2 to 80,
				// along with T_1_10 and T_1_12. This stops values from an earlier run from
				// surviving in slots that get no number this time.
				for (i=0; i<=19; i++)
				{
					D[string.Format("C06230_T_1_9_{0}",101+(4*i))].S="";
					D[string.Format("C06230_T_1_9_{0}",2+(4*i))].C = 0;
					D[string.Format("C06230_T_1_9_{0}",3+(4*i))].C = 0;
					D[string.Format("C06230_T_1_9_{0}",4+(4*i))].C = 0;
				}

				for(i=1; i<=10; i++){
					D[string.Format("C06230_T_1_10_{0}",i)].C = 0;
					D[string.Format("C06230_T_1_12_{0}",i)].C = 0;
				}

				kami2_4_1z = 0;
				kami2_4_4 = 0;
				kami2_4_4z = 0;
				kami2_4_1 = 0;

				// Slots numbered 1 are merged into the first listing entry. Numbered slots get
				// their own entries, and zero slots are skipped.
				for (i=0; i<=8; i++)
				{
					if (D[string.Format("C06230_T_1_8_{0}",1+i)].C==0){
						continue;
					}else if (D[string.Format("C06230_T_1_8_{0}",1+i)].C==1){
						// Only the first slot numbered 1 supplies the dates for the merged entry.
						// Every slot numbered 1 adds its T_1_2 amount and its T_1_4 plus T_1_6
						// amounts to the totals.
						if (kami2_4_1z==0){
							D[string.Format("C06230_T_1_9_101")].S=D[string.Format("C06230_T_1_1_{0}",8*i+109)].S;
							D[string.Format("C06230_T_1_9_2")].C=D[string.Format("C06230_T_1_1_{0}",8*i+10)].C;
							D[string.Format("C06230_T_1_9_3")].C=D[string.Format("C06230_T_1_1_{0}",8*i+11)].C;
							D[string.Format("C06230_T_1_9_4")].C=D[string.Format("C06230_T_1_1_{0}",8*i+12)].C;
							D[string.Format("C06230_T_1_9_105")].S=D[string.Format("C06230_T_1_1_{0}",8*i+113)].S;
							D[string.Format("C06230_T_1_9_6")].C=D[string.Format("C06230_T_1_1_{0}",8*i+14)].C;
							D[string.Format("C06230_T_1_9_7")].C=D[string.Format("C06230_T_1_1_{0}",8*i+15)].C;
							D[string.Format("C06230_T_1_9_8")].C=D[string.Format("C06230_T_1_1_{0}",8*i+16)].C;

							kami2_4_1+=D[string.Format("C06230_T_1_2_{0}",2+i)].C;

							kami2_4_4+=D[string.Format("C06230_T_1_4_{0}",2+i)].C+D[string.Format("C06230_T_1_6_{0}",2+i)].C;

							//データ数としてカウント
							kami2_4_1z++;
						}else{
							kami2_4_1+=D[string.Format("C06230_T_1_2_{0}",2+i)].C;

							kami2_4_4+=D[string.Format("C06230_T_1_4_{0}",2+i)].C+D[string.Format("C06230_T_1_6_{0}",2+i)].C;
						}
					}else{
						// Number n uses T_1_9 keys starting at 8(n-2)+109, which equals
						// 8(n-1)+101, and T_1_10/T_1_12 slot n. For example, number 3 writes keys
						// 117 to 124 and slot 3. Entry 1, at keys 101 to 108, stays reserved for
						// the merged slots.
						kami2_4_4z= D[string.Format("C06230_T_1_8_{0}",1+i)].C-2;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+109)].S=D[string.Format("C06230_T_1_1_{0}",8*i+109)].S;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+10)].C=D[string.Format("C06230_T_1_1_{0}",8*i+10)].C;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+11)].C=D[string.Format("C06230_T_1_1_{0}",8*i+11)].C;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+12)].C=D[string.Format("C06230_T_1_1_{0}",8*i+12)].C;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+113)].S=D[string.Format("C06230_T_1_1_{0}",8*i+113)].S;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+14)].C=D[string.Format("C06230_T_1_1_{0}",8*i+14)].C;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+15)].C=D[string.Format("C06230_T_1_1_{0}",8*i+15)].C;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+16)].C=D[string.Format("C06230_T_1_1_{0}",8*i+16)].C;

						D[string.Format("C06230_T_1_10_{0}",kami2_4_4z+2)].C=D[string.Format("C06230_T_1_2_{0}",i+2)].C;

						D[string.Format("C06230_T_1_12_{0}",kami2_4_4z+2)].C=D[string.Format("C06230_T_1_4_{0}",i+2)].C+D[string.Format("C06230_T_1_6_{0}",2+i)].C;
					}
				}

				// The merged totals always go into slot 1, and they stay 0 when no slot was
				// numbered 1.
				D[string.Format("C06230_T_1_10_{0}",1)].C = kami2_4_1;
				D[string.Format("C06230_T_1_12_{0}",1)].C = kami2_4_4;

				// Lists the current period under its own number, with its dates taken from K01000
				// and the X_JIGYONENDO fields and its amount from T_1_2_11.
				if (D[string.Format("C06230_T_1_8_10")].C!=0){
					kami2_4_4z= D[string.Format("C06230_T_1_8_10")].C-2;
					D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+109)].S=D[string.Format("K01000_T_1_1_60")].S;
					D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+10)].C=D[string.Format("X_JIGYONENDOFROMyy")].C;
					D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+11)].C=D[string.Format("X_JIGYONENDOFROMmm")].C;
					D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+12)].C=D[string.Format("X_JIGYONENDOFROMdd")].C;
					D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+113)].S=D[string.Format("K01000_T_1_1_61")].S;
					D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+14)].C=D[string.Format("X_JIGYONENDOTOyy")].C;
					D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+15)].C=D[string.Format("X_JIGYONENDOTOmm")].C;
					D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+16)].C=D[string.Format("X_JIGYONENDOTOdd")].C;

					D[string.Format("C06230_T_1_10_{0}",kami2_4_4z+2)].C=D[string.Format("C06230_T_1_2_{0}",11)].C;
				}
			}else{
				// With code 2 and no current-period remainder, all ten T_1_1 periods and their
				// T_1_2/T_1_4 amounts are copied straight across by position, with no numbering or
				// clearing.
				if (D[string.Format("C06230_T_1_7_10")].C == 0){
					for (i=0; i<=9; i++)
					{
						D[string.Format("C06230_T_1_9_{0}",101+(8*i))].S=D[string.Format("C06230_T_1_1_{0}",101+(8*i))].S;
						D[string.Format("C06230_T_1_9_{0}",2+(8*i))].C=D[string.Format("C06230_T_1_1_{0}",2+(8*i))].C;
						D[string.Format("C06230_T_1_9_{0}",3+(8*i))].C=D[string.Format("C06230_T_1_1_{0}",3+(8*i))].C;
						D[string.Format("C06230_T_1_9_{0}",4+(8*i))].C=D[string.Format("C06230_T_1_1_{0}",4+(8*i))].C;
						D[string.Format("C06230_T_1_9_{0}",105+(8*i))].S=D[string.Format("C06230_T_1_1_{0}",105+(8*i))].S;
						D[string.Format("C06230_T_1_9_{0}",6+(8*i))].C=D[string.Format("C06230_T_1_1_{0}",6+(8*i))].C;
						D[string.Format("C06230_T_1_9_{0}",7+(8*i))].C=D[string.Format("C06230_T_1_1_{0}",7+(8*i))].C;
						D[string.Format("C06230_T_1_9_{0}",8+(8*i))].C=D[string.Format("C06230_T_1_1_{0}",8+(8*i))].C;
					
						D[string.Format("C06230_T_1_10_{0}",1+i)].C=D[string.Format("C06230_T_1_2_{0}",1+i)].C;
						D[string.Format("C06230_T_1_12_{0}",1+i)].C=D[string.Format("C06230_T_1_4_{0}",1+i)].C;
					}
				}else{
					// Same numbering as above, but a slot counts when its T_1_2 amount is
					// non-zero, so no value of 1 is ever produced here.
					decimal j=2;
					for (i=0; i<=8; i++)
					{
						if (D[string.Format("C06230_T_1_2_{0}",2+i)].C==0){
							D[string.Format("C06230_T_1_8_{0}",1+i)].C=0;
						}else{
							D[string.Format("C06230_T_1_8_{0}",1+i)].C=j++;
							if (j > 10)
							{
								j = 0;
							}
						}
					}

					D[string.Format("C06230_T_1_8_10")].C = D[string.Format("C06230_T_1_7_10")].C != 0 ? j : 0;

					for (i=0; i<=19; i++)
					{
						D[string.Format("C06230_T_1_9_{0}",101+(4*i))].S="";
						D[string.Format("C06230_T_1_9_{0}",2+(4*i))].C = 0;
						D[string.Format("C06230_T_1_9_{0}",3+(4*i))].C = 0;
						D[string.Format("C06230_T_1_9_{0}",4+(4*i))].C = 0;
					}

					for(i=1; i<=10; i++){
						D[string.Format("C06230_T_1_10_{0}",i)].C = 0;
						D[string.Format("C06230_T_1_12_{0}",i)].C = 0;
					}

					// With code 2, entry 1 always holds period 1 and its own T_1_2 and T_1_4
					// amounts, not a merged total.
					D[string.Format("C06230_T_1_9_101")].S=D[string.Format("C06230_T_1_1_101")].S;
					D[string.Format("C06230_T_1_9_2")].C=D[string.Format("C06230_T_1_1_2")].C;
					D[string.Format("C06230_T_1_9_3")].C=D[string.Format("C06230_T_1_1_3")].C;
					D[string.Format("C06230_T_1_9_4")].C=D[string.Format("C06230_T_1_1_4")].C;
					D[string.Format("C06230_T_1_9_105")].S=D[string.Format("C06230_T_1_1_105")].S;
					D[string.Format("C06230_T_1_9_6")].C=D[string.Format("C06230_T_1_1_6")].C;
					D[string.Format("C06230_T_1_9_7")].C=D[string.Format("C06230_T_1_1_7")].C;
					D[string.Format("C06230_T_1_9_8")].C=D[string.Format("C06230_T_1_1_8")].C;

					D[string.Format("C06230_T_1_10_{0}",1)].C = D[string.Format("C06230_T_1_2_{0}",1)].C;
					D[string.Format("C06230_T_1_12_{0}",1)].C = D[string.Format("C06230_T_1_4_{0}",1)].C;

					// Uses the same number-to-entry mapping as the other branch, but T_1_12 takes
					// only the T_1_4 amount, without T_1_6.
					for (i=0; i<=8; i++)
					{
						if (D[string.Format("C06230_T_1_8_{0}",1+i)].C!=0){
							kami2_4_4z = D[string.Format("C06230_T_1_8_{0}",1+i)].C-2;
							D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+109)].S=D[string.Format("C06230_T_1_1_{0}",8*i+109)].S;
							D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+10)].C=D[string.Format("C06230_T_1_1_{0}",8*i+10)].C;
							D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+11)].C=D[string.Format("C06230_T_1_1_{0}",8*i+11)].C;
							D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+12)].C=D[string.Format("C06230_T_1_1_{0}",8*i+12)].C;
							D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+113)].S=D[string.Format("C06230_T_1_1_{0}",8*i+113)].S;
							D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+14)].C=D[string.Format("C06230_T_1_1_{0}",8*i+14)].C;
							D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+15)].C=D[string.Format("C06230_T_1_1_{0}",8*i+15)].C;
							D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+16)].C=D[string.Format("C06230_T_1_1_{0}",8*i+16)].C;

							D[string.Format("C06230_T_1_10_{0}",kami2_4_4z+2)].C=D[string.Format("C06230_T_1_2_{0}",i+2)].C;

							D[string.Format("C06230_T_1_12_{0}",kami2_4_4z+2)].C=D[string.Format("C06230_T_1_4_{0}",i+2)].C;
						}
					}

					// Same current-period entry as the other branch, except that the strings come
					// from K01000_T_1_1_62 and _63.
					if (D[string.Format("C06230_T_1_8_10")].C!=0){
						kami2_4_4z= D[string.Format("C06230_T_1_8_10")].C-2;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+109)].S=D[string.Format("K01000_T_1_1_62")].S;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+10)].C=D[string.Format("X_JIGYONENDOFROMyy")].C;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+11)].C=D[string.Format("X_JIGYONENDOFROMmm")].C;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+12)].C=D[string.Format("X_JIGYONENDOFROMdd")].C;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+113)].S=D[string.Format("K01000_T_1_1_63")].S;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+14)].C=D[string.Format("X_JIGYONENDOTOyy")].C;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+15)].C=D[string.Format("X_JIGYONENDOTOmm")].C;
						D[string.Format("C06230_T_1_9_{0}",new decimal(8)*kami2_4_4z+16)].C=D[string.Format("X_JIGYONENDOTOdd")].C;

						D[string.Format("C06230_T_1_10_{0}",kami2_4_4z+2)].C=D[string.Format("C06230_T_1_2_{0}",11)].C;
					}
				}
			}
		}
		catch(Exception ex)
		{
			throw ex;
		}
	}
}
}
