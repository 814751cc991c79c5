/*
 * Converts the text values in each row of table H173201 into numbers, then works out a chain of
 * sums, ratios and apportioned amounts for that row. It totals each row's C299 into H17320_T_1_1_1
 * and splits that total against H17320_T_1_1_2. Within a row the steps run in a fixed order
 * because later cells read earlier results: C19 feeds C21 and C22, and C329 feeds C101 and C201.
 * C101 and C201 feed C104 and C204, which drive the two comparison blocks. Each row is changed
 * between BeginEdit and EndEdit, and the form totals are written only after the loop ends.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// CalculateH17320 の概要の説明です。
	/// </summary>
	internal class CalculateH17320 : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get
			{
				return "H17320";
			}
		}

		public void Calculate(DataManager D ,EventArgs eventArgs_)
		{
			try
			{
				decimal dSum1=0;
				foreach (DataRow Row in D.T.Tables["H173201"].Rows)
				{
					Row.BeginEdit();
					for (int i=0;i<=1;i++)
					{
						// i=0 fills C4 from the text in C5, and i=1 fills C9 from C10, each
						// through Utility.GengoNo.
						Row[string.Format("C{0}",4+5*i)] = Utility.GengoNo(Row[string.Format("C{0}",5+5*i)].ToString());
					}
					
					#region 特例事由区分
					// Text in C311 becomes the code in C310: the two listed strings give 1 or 2,
					// and any other value, empty included, gives 0.
					switch (Row["C311"].ToString())
					{
						  case "本邦法令":
								Row["C310"]=1;
								break;
						  case "外国法令":
								  Row["C310"]=2;
								  break;
						  default:
								  Row["C310"]=0;
								  break;
					}
					#endregion

					//（１）適格事由非該当外国税相当額の計
					Row["C19"] = HojinUtility.ConvertHoweverIfZeroBlank(
						                           HojinUtility.ConvDeci(Row["C16"]) + 
												   HojinUtility.ConvDeci(Row["C17"]) + 
												   HojinUtility.ConvDeci(Row["C18"]));

					//（２）適格外国税相当額又は適格例外外国税相当額の計算明細
					if (Utility.DataFieldInputCheck(Row, "C21"))
					{
						decimal dC19 = HojinUtility.ConvDeci(Row["C19"]);
						// C21 is C20 as a percentage of C19, truncated by Utility.RoundDown with
						// digit argument -3. A zero C19 gives 0 instead of dividing. Example:
						// C16=100, C17=200 and C18=0 make C19=300, and C20=150 then gives 50.
						Row["C21"] = HojinUtility.ConvertHoweverIfZeroBlank(dC19==0?0:Utility.RoundDown((HojinUtility.ConvDeci(Row["C20"]) / dC19 * 100.0m),-3));
					}
					if (Utility.DataFieldInputCheck(Row, "C22"))
					{
						decimal dC19 = HojinUtility.ConvDeci(Row["C19"]);
						// C22 splits C14 by the ratio C20/C19, truncated with digit argument 0.
						// With C14=1000 and the figures above, 1000*150/300 = 500. C14 is cast
						// directly, so it must already hold a decimal.
						Row["C22"] = dC19==0?0:Utility.RoundDown(((decimal)Row["C14"] * HojinUtility.ConvDeci(Row["C20"]) / dC19),0);
					}
					
					//（３）適格控除外国税相当額又は国際救済税相当額の計算明細
					if (Utility.DataFieldInputCheck(Row, "C318"))
						Row["C318"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row["C314"]) + 
						                                   HojinUtility.ConvDeci(Row["C315"]) + 
														   HojinUtility.ConvDeci(Row["C316"]) + 
														   HojinUtility.ConvDeci(Row["C317"]));

					#region 特定国外所得金額計
					if (Utility.DataFieldInputCheck(Row, "C324"))
						Row["C324"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row["C319"]) + 
						                                   HojinUtility.ConvDeci(Row["C320"]) + 
														   HojinUtility.ConvDeci(Row["C321"]) + 
														   HojinUtility.ConvDeci(Row["C322"]) + 
														   HojinUtility.ConvDeci(Row["C323"]));
					#endregion

					// C325 is worked out after the C318 and C324 sums so that it uses their new
					// values. C329 below then subtracts C326 and C327, adds C328, and clamps a
					// negative result to 0.
					Row["C325"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row["C313"]) + 
						                                   HojinUtility.ConvDeci(Row["C318"]) - 
														   HojinUtility.ConvDeci(Row["C324"]));

//text					「21.計算対象となる国外所得金額」＝Max｛　「20.税引後所得金額」
//text							　　　　　　　　　　　　　　　　　　　　　－「7.繰越控除対象外国法人税額」　－「コ.間接外国税控除に係る控除対象外国法人税額」＋「切.適格合併等により被合併法人等から引継ぎを受けた特例対象控除額」　▲上記計算式が「0以下の場合」
//text							　　　　　　　　　　　　　　　　　　　　　　　　　　←ストッパー（０）

					Row["C329"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(Row["C325"]) - 
						                                   HojinUtility.ConvDeci(Row["C326"]) - 
														   HojinUtility.ConvDeci(Row["C327"]) + 
														   HojinUtility.ConvDeci(Row["C328"])));
					
					//訂正申告用（１）
					if (Utility.DataFieldInputCheck(Row, "C101"))
					{
						// C101 takes the C329 just computed only when C105+C106 is nonzero;
						// otherwise it gets the empty string. C104 reads it back through ConvDeci,
						// so this step must come first.
						Row["C101"] = ((HojinUtility.ConvDeci(Row["C105"]) + HojinUtility.ConvDeci(Row["C106"])) != 0? Row["C329"]:"");
					}
					Row["C104"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row["C101"]) + 
						                                   HojinUtility.ConvDeci(Row["C102"]) + 
														   HojinUtility.ConvDeci(Row["C103"]));

					#region C105,6,4比較（１)
					decimal dC106_1 = HojinUtility.ConvDeci(Row["C106"]);
					decimal dC105_1 = HojinUtility.ConvDeci(Row["C105"]);
					decimal dC104_1 = HojinUtility.ConvDeci(Row["C104"]);

					if (Utility.DataFieldInputCheck(Row, "C107"))
					{
						// The branch depends on C106 against C104. If C106 <= C104 and C104 is
						// nonzero, C107 is C106/C104*100 and C108 is 0; otherwise C108 is
						// C106/C105*100 and C107 is 0. Example: C106=40 and C104=100 give C107=40,
						// while C106=150, C104=100 and C105=200 give C108=75.
						Row["C107"] = HojinUtility.ConvertHoweverIfZeroBlank(((dC106_1 <= dC104_1) && (dC104_1 != 0)? Utility.RoundDown((dC106_1 / dC104_1 * 100.0m), -3):0));
					}
					if (Utility.DataFieldInputCheck(Row, "C108"))
					{
						Row["C108"] = HojinUtility.ConvertHoweverIfZeroBlank(((dC106_1 > dC104_1) && (dC105_1 != 0)? Utility.RoundDown((dC106_1 / dC105_1 * 100.0m), -3):0));
					}
					if (Utility.DataFieldInputCheck(Row, "C109"))
					{
						// The divisor follows the same comparison as C107 and C108, so C109 splits
						// C14 by whichever ratio was used. For example, C14=1000 with C106=150 and
						// C105=200 gives 750. A zero divisor yields 0.
						decimal dC105_106=(dC106_1 <= dC104_1)?dC104_1:dC105_1;
						Row["C109"] = dC105_106==0?0:Utility.RoundDown(((decimal)Row["C14"] * dC106_1 / dC105_106), 0);
					}
					#endregion

					//訂正申告用（２）
					if (Utility.DataFieldInputCheck(Row, "C201"))
					{
						// This block repeats the first correction block with the 2xx cells in
						// place of the 1xx cells, again starting from C329.
						Row["C201"] = ((HojinUtility.ConvDeci(Row["C205"]) + HojinUtility.ConvDeci(Row["C206"])) != 0? Row["C329"]:"");
					}
					Row["C204"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(Row["C201"]) + 
						                                   HojinUtility.ConvDeci(Row["C202"]) + 
														   HojinUtility.ConvDeci(Row["C203"]));
					
					#region C205,6,4比較（２）
					decimal dC206_2 = HojinUtility.ConvDeci(Row["C206"]);
					decimal dC205_2 = HojinUtility.ConvDeci(Row["C205"]);
					decimal dC204_2 = HojinUtility.ConvDeci(Row["C204"]);

					if (Utility.DataFieldInputCheck(Row, "C207"))
					{
						Row["C207"] = HojinUtility.ConvertHoweverIfZeroBlank(((dC206_2 <= dC204_2) && (dC204_2 != 0)? Utility.RoundDown((dC206_2 / dC204_2 * 100.0m),-3):0));
					}
					if (Utility.DataFieldInputCheck(Row, "C208"))
					{
						Row["C208"] = HojinUtility.ConvertHoweverIfZeroBlank(((dC206_2 > dC204_2) && (dC205_2 != 0)? Utility.RoundDown((dC206_2 / dC205_2 * 100.0m),-3):0));
					}
					if (Utility.DataFieldInputCheck(Row, "C209"))
					{
						decimal dC205_2_2=(dC206_2 <= dC204_2)?dC204_2:dC205_2;
						Row["C209"] = dC205_2_2==0?0:Utility.RoundDown(((decimal)Row["C14"] * dC206_2 / dC205_2_2), 0);
					}
					#endregion

					// C22, C109 and C209 are assigned plain decimals above rather than going
					// through ConvertHoweverIfZeroBlank, and the casts here read them as decimals.
					Row["C299"] = (decimal)Row["C22"]+(decimal)Row["C109"]+(decimal)Row["C209"];
					dSum1+=(decimal)Row["C299"];
					Row.EndEdit();
				}
				// The total of all rows goes to T_1_1_1. T_1_1_3 is the smaller of that total and
				// T_1_1_2, and T_1_1_4 is the excess, clamped at 0. Example: a total of 800
				// against T_1_1_2 = 500 gives 500 and 300.
				D["H17320_T_1_1_1"].C=dSum1;
				//①-１の額
				D["H17320_T_1_1_3"].C= Math.Min(D["H17320_T_1_1_1"].C,D["H17320_T_1_1_2"].C);//②の額と比較
				//（４）　繰越控除対象外国法人税額
				D["H17320_T_1_1_4"].C= Utility.NegativeToZero(D["H17320_T_1_1_1"].C - D["H17320_T_1_1_2"].C);
			}
			catch(Exception ex)	{	throw ex;	}
		}

		#endregion
	}
}
