/*
 * Rewrites one DataManager in place through a single fixed sequence of edits and ends by writing
 * "1" into X_SHINKOKUKBNkubunCD. Execute first hands D to ConvertChukanHIREN.Execute. It then runs
 * one long pass on the same D: it copies entries between keys, shifts some counts by 6 and caps
 * them at 12, resets entries and DataTable columns to "0", 0 or an empty string, and sets
 * FieldAttribute values on keys and on A_ row columns. Below, "marked" means set to 仕訳対象外. After
 * that it passes a long key list to DeleteValue, calls FuhyoProc on the result, and rethrows any
 * exception as a LambdaException.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 中間申告 → 確定 コンバート処理
	/// </summary>
	public partial class ConvertChukan 
	{
		/// <summary>
		/// Works only through side effects on D; nothing is returned. The steps run in one fixed
		/// order, so each later step sees D as the earlier ones left it, starting with the state
		/// ConvertChukanHIREN.Execute produces. Nothing here checks whether D has already been
		/// converted. On a second run the +6 counts would be shifted again: a stored 3 becomes 9 on
		/// the first run, then 15, capped to 12, on the second. The column sums would also add
		/// their addends again.
		/// </summary>
		public static void Execute(Hand.Fendevio.Lambda.DataManager D)
		{
			//---すぐ定義変更できるように try-catch をいれています---
			try 
			{
				//リキミ表・個別税額の変換処理を実行
				ConvertChukanHIREN.Execute (D);

				#region 消費税
				//課税方式確定にする
				D["C06000_T_1_1_4"].SS = "0";
				// C06000_T_1_1_4 and C20000_T_1_1_4 receive the same literal and are not read or
				// written anywhere else in this method.
				D["C20000_T_1_1_4"].SS = "0";

				//付表4・5
				for(int i = 0; i <= 19; i++)
				{
					// For i from 0 to 19 the suffix runs 101, 105, 109 … 177 (i = 0 gives 101, i =
					// 19 gives 101 + 76 = 177). Each 1_9_n entry of C06230 is copied into 1_1_n
					// with the same suffix. The explicit copies that follow cover suffixes 2 to 80
					// but never 1, 5, 9 … 77, so the loop and the list do not overlap.
					D[$"C06230_T_1_1_{101 + 4 * i}"].SS = D[$"C06230_T_1_9_{101 + 4 * i}"].S;
				}
				// Sixty explicit copies for every suffix from 2 to 80 whose remainder mod 4 is not
				// 1: 2, 3, 4, then 6, 7, 8, and so on up to 78, 79, 80. No 1_9_n source read here
				// is written anywhere in this method, so reordering these lines cannot change what
				// they copy.
				D["C06230_T_1_1_2"].SS = D["C06230_T_1_9_2"].S;
				D["C06230_T_1_1_3"].SS = D["C06230_T_1_9_3"].S;
				D["C06230_T_1_1_4"].SS = D["C06230_T_1_9_4"].S;
				D["C06230_T_1_1_6"].SS = D["C06230_T_1_9_6"].S;
				D["C06230_T_1_1_7"].SS = D["C06230_T_1_9_7"].S;
				D["C06230_T_1_1_8"].SS = D["C06230_T_1_9_8"].S;
				D["C06230_T_1_1_10"].SS = D["C06230_T_1_9_10"].S;
				D["C06230_T_1_1_11"].SS = D["C06230_T_1_9_11"].S;
				D["C06230_T_1_1_12"].SS = D["C06230_T_1_9_12"].S;
				D["C06230_T_1_1_14"].SS = D["C06230_T_1_9_14"].S;
				D["C06230_T_1_1_15"].SS = D["C06230_T_1_9_15"].S;
				D["C06230_T_1_1_16"].SS = D["C06230_T_1_9_16"].S;
				D["C06230_T_1_1_18"].SS = D["C06230_T_1_9_18"].S;
				D["C06230_T_1_1_19"].SS = D["C06230_T_1_9_19"].S;
				D["C06230_T_1_1_20"].SS = D["C06230_T_1_9_20"].S;
				D["C06230_T_1_1_22"].SS = D["C06230_T_1_9_22"].S;
				D["C06230_T_1_1_23"].SS = D["C06230_T_1_9_23"].S;
				D["C06230_T_1_1_24"].SS = D["C06230_T_1_9_24"].S;
				D["C06230_T_1_1_26"].SS = D["C06230_T_1_9_26"].S;
				D["C06230_T_1_1_27"].SS = D["C06230_T_1_9_27"].S;
				D["C06230_T_1_1_28"].SS = D["C06230_T_1_9_28"].S;
				D["C06230_T_1_1_30"].SS = D["C06230_T_1_9_30"].S;
				D["C06230_T_1_1_31"].SS = D["C06230_T_1_9_31"].S;
				D["C06230_T_1_1_32"].SS = D["C06230_T_1_9_32"].S;
				D["C06230_T_1_1_34"].SS = D["C06230_T_1_9_34"].S;
				D["C06230_T_1_1_35"].SS = D["C06230_T_1_9_35"].S;
				D["C06230_T_1_1_36"].SS = D["C06230_T_1_9_36"].S;
				D["C06230_T_1_1_38"].SS = D["C06230_T_1_9_38"].S;
				D["C06230_T_1_1_39"].SS = D["C06230_T_1_9_39"].S;
				D["C06230_T_1_1_40"].SS = D["C06230_T_1_9_40"].S;
				D["C06230_T_1_1_42"].SS = D["C06230_T_1_9_42"].S;
				D["C06230_T_1_1_43"].SS = D["C06230_T_1_9_43"].S;
				D["C06230_T_1_1_44"].SS = D["C06230_T_1_9_44"].S;
				D["C06230_T_1_1_46"].SS = D["C06230_T_1_9_46"].S;
				D["C06230_T_1_1_47"].SS = D["C06230_T_1_9_47"].S;
				D["C06230_T_1_1_48"].SS = D["C06230_T_1_9_48"].S;
				D["C06230_T_1_1_50"].SS = D["C06230_T_1_9_50"].S;
				D["C06230_T_1_1_51"].SS = D["C06230_T_1_9_51"].S;
				D["C06230_T_1_1_52"].SS = D["C06230_T_1_9_52"].S;
				D["C06230_T_1_1_54"].SS = D["C06230_T_1_9_54"].S;
				D["C06230_T_1_1_55"].SS = D["C06230_T_1_9_55"].S;
				D["C06230_T_1_1_56"].SS = D["C06230_T_1_9_56"].S;
				D["C06230_T_1_1_58"].SS = D["C06230_T_1_9_58"].S;
				D["C06230_T_1_1_59"].SS = D["C06230_T_1_9_59"].S;
				D["C06230_T_1_1_60"].SS = D["C06230_T_1_9_60"].S;
				D["C06230_T_1_1_62"].SS = D["C06230_T_1_9_62"].S;
				D["C06230_T_1_1_63"].SS = D["C06230_T_1_9_63"].S;
				D["C06230_T_1_1_64"].SS = D["C06230_T_1_9_64"].S;
				D["C06230_T_1_1_66"].SS = D["C06230_T_1_9_66"].S;
				D["C06230_T_1_1_67"].SS = D["C06230_T_1_9_67"].S;
				D["C06230_T_1_1_68"].SS = D["C06230_T_1_9_68"].S;
				D["C06230_T_1_1_70"].SS = D["C06230_T_1_9_70"].S;
				D["C06230_T_1_1_71"].SS = D["C06230_T_1_9_71"].S;
				D["C06230_T_1_1_72"].SS = D["C06230_T_1_9_72"].S;
				D["C06230_T_1_1_74"].SS = D["C06230_T_1_9_74"].S;
				D["C06230_T_1_1_75"].SS = D["C06230_T_1_9_75"].S;
				D["C06230_T_1_1_76"].SS = D["C06230_T_1_9_76"].S;
				D["C06230_T_1_1_78"].SS = D["C06230_T_1_9_78"].S;
				D["C06230_T_1_1_79"].SS = D["C06230_T_1_9_79"].S;
				D["C06230_T_1_1_80"].SS = D["C06230_T_1_9_80"].S;
				// The 1_10_n entries 1 to 10 go to 1_2_n, and in the next block 1_12_n goes to
				// 1_4_n. The destination middle number is always the source number minus 8, as
				// with 1_9 to 1_1 above. 1_11 and 1_3 are not paired anywhere in this method.
				D["C06230_T_1_2_1"].SS = D["C06230_T_1_10_1"].S;
				D["C06230_T_1_2_2"].SS = D["C06230_T_1_10_2"].S;
				D["C06230_T_1_2_3"].SS = D["C06230_T_1_10_3"].S;
				D["C06230_T_1_2_4"].SS = D["C06230_T_1_10_4"].S;
				D["C06230_T_1_2_5"].SS = D["C06230_T_1_10_5"].S;
				D["C06230_T_1_2_6"].SS = D["C06230_T_1_10_6"].S;
				D["C06230_T_1_2_7"].SS = D["C06230_T_1_10_7"].S;
				D["C06230_T_1_2_8"].SS = D["C06230_T_1_10_8"].S;
				D["C06230_T_1_2_9"].SS = D["C06230_T_1_10_9"].S;
				D["C06230_T_1_2_10"].SS = D["C06230_T_1_10_10"].S;
				D["C06230_T_1_4_1"].SS = D["C06230_T_1_12_1"].S;
				D["C06230_T_1_4_2"].SS = D["C06230_T_1_12_2"].S;
				D["C06230_T_1_4_3"].SS = D["C06230_T_1_12_3"].S;
				D["C06230_T_1_4_4"].SS = D["C06230_T_1_12_4"].S;
				D["C06230_T_1_4_5"].SS = D["C06230_T_1_12_5"].S;
				D["C06230_T_1_4_6"].SS = D["C06230_T_1_12_6"].S;
				D["C06230_T_1_4_7"].SS = D["C06230_T_1_12_7"].S;
				D["C06230_T_1_4_8"].SS = D["C06230_T_1_12_8"].S;
				D["C06230_T_1_4_9"].SS = D["C06230_T_1_12_9"].S;
				D["C06230_T_1_4_10"].SS = D["C06230_T_1_12_10"].S;
				// C06230_T_1_2_11 is marked here and is also the first key given to DeleteValue in
				// the deletion region, so both steps apply to it. The ten 1_6_n keys only get the
				// attribute.
				D["C06230_T_1_2_11"].A = FieldAttribute.仕訳対象外;
				D["C06230_T_1_6_1"].A = FieldAttribute.仕訳対象外;
				D["C06230_T_1_6_2"].A = FieldAttribute.仕訳対象外;
				D["C06230_T_1_6_3"].A = FieldAttribute.仕訳対象外;
				D["C06230_T_1_6_4"].A = FieldAttribute.仕訳対象外;
				D["C06230_T_1_6_5"].A = FieldAttribute.仕訳対象外;
				D["C06230_T_1_6_6"].A = FieldAttribute.仕訳対象外;
				D["C06230_T_1_6_7"].A = FieldAttribute.仕訳対象外;
				D["C06230_T_1_6_8"].A = FieldAttribute.仕訳対象外;
				D["C06230_T_1_6_9"].A = FieldAttribute.仕訳対象外;
				D["C06230_T_1_6_10"].A = FieldAttribute.仕訳対象外;

				//付表1-3
				D["C06430_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				// Each of twelve counts is shifted by 6 unless it is zero. A C of 0 writes "0", a
				// C of 3 writes "9" and a C of 8 writes "14". The zero test keeps an empty count
				// at zero instead of turning it into 6. The caps after this block then bring any
				// result above 12 down to "12".
				D["C06430_T_2_3_1"].SS = D["C06430_T_2_3_1"].C != 0? Convert.ToString(D["C06430_T_2_3_1"].C + 6) : "0";
				D["C06430_T_2_3_2"].SS = D["C06430_T_2_3_2"].C != 0? Convert.ToString(D["C06430_T_2_3_2"].C + 6) : "0";
				D["C06430_T_2_3_3"].SS = D["C06430_T_2_3_3"].C != 0? Convert.ToString(D["C06430_T_2_3_3"].C + 6) : "0";
				D["C06430_T_2_3_4"].SS = D["C06430_T_2_3_4"].C != 0? Convert.ToString(D["C06430_T_2_3_4"].C + 6) : "0";
				D["C06430_T_2_3_5"].SS = D["C06430_T_2_3_5"].C != 0? Convert.ToString(D["C06430_T_2_3_5"].C + 6) : "0";
				D["C06430_T_2_3_6"].SS = D["C06430_T_2_3_6"].C != 0? Convert.ToString(D["C06430_T_2_3_6"].C + 6) : "0";
				D["C06430_T_2_3_7"].SS = D["C06430_T_2_3_7"].C != 0? Convert.ToString(D["C06430_T_2_3_7"].C + 6) : "0";
				D["C06430_T_2_3_8"].SS = D["C06430_T_2_3_8"].C != 0? Convert.ToString(D["C06430_T_2_3_8"].C + 6) : "0";
				D["C06430_T_2_3_9"].SS = D["C06430_T_2_3_9"].C != 0? Convert.ToString(D["C06430_T_2_3_9"].C + 6) : "0";
				D["C06430_T_2_3_10"].SS = D["C06430_T_2_3_10"].C != 0? Convert.ToString(D["C06430_T_2_3_10"].C + 6) : "0";
				D["C06430_T_2_3_11"].SS = D["C06430_T_2_3_11"].C != 0? Convert.ToString(D["C06430_T_2_3_11"].C + 6) : "0";
				D["C06430_T_2_3_12"].SS = D["C06430_T_2_3_12"].C != 0? Convert.ToString(D["C06430_T_2_3_12"].C + 6) : "0";
				// The caps form a second pass over the same twelve keys, after every shift in the
				// group. Read with the shift, an input of 7 becomes 13 and then "12". An input of
				// 6 becomes 12 and stays, because the test is strictly greater than 12.
				if(D["C06430_T_2_3_1"].C > 12) D["C06430_T_2_3_1"].SS = "12";
				if(D["C06430_T_2_3_2"].C > 12) D["C06430_T_2_3_2"].SS = "12";
				if(D["C06430_T_2_3_3"].C > 12) D["C06430_T_2_3_3"].SS = "12";
				if(D["C06430_T_2_3_4"].C > 12) D["C06430_T_2_3_4"].SS = "12";
				if(D["C06430_T_2_3_5"].C > 12) D["C06430_T_2_3_5"].SS = "12";
				if(D["C06430_T_2_3_6"].C > 12) D["C06430_T_2_3_6"].SS = "12";
				if(D["C06430_T_2_3_7"].C > 12) D["C06430_T_2_3_7"].SS = "12";
				if(D["C06430_T_2_3_8"].C > 12) D["C06430_T_2_3_8"].SS = "12";
				if(D["C06430_T_2_3_9"].C > 12) D["C06430_T_2_3_9"].SS = "12";
				if(D["C06430_T_2_3_10"].C > 12) D["C06430_T_2_3_10"].SS = "12";
				if(D["C06430_T_2_3_11"].C > 12) D["C06430_T_2_3_11"].SS = "12";
				if(D["C06430_T_2_3_12"].C > 12) D["C06430_T_2_3_12"].SS = "12";
				// The 2_7_n keys repeat the shift-and-cap rule for eleven keys, suffixes 1 to 11.
				// There is no suffix 12 here, unlike the twelve 2_3_n keys above.
				D["C06430_T_2_7_1"].SS = D["C06430_T_2_7_1"].C != 0? Convert.ToString(D["C06430_T_2_7_1"].C + 6) : "0";
				D["C06430_T_2_7_2"].SS = D["C06430_T_2_7_2"].C != 0? Convert.ToString(D["C06430_T_2_7_2"].C + 6) : "0";
				D["C06430_T_2_7_3"].SS = D["C06430_T_2_7_3"].C != 0? Convert.ToString(D["C06430_T_2_7_3"].C + 6) : "0";
				D["C06430_T_2_7_4"].SS = D["C06430_T_2_7_4"].C != 0? Convert.ToString(D["C06430_T_2_7_4"].C + 6) : "0";
				D["C06430_T_2_7_5"].SS = D["C06430_T_2_7_5"].C != 0? Convert.ToString(D["C06430_T_2_7_5"].C + 6) : "0";
				D["C06430_T_2_7_6"].SS = D["C06430_T_2_7_6"].C != 0? Convert.ToString(D["C06430_T_2_7_6"].C + 6) : "0";
				D["C06430_T_2_7_7"].SS = D["C06430_T_2_7_7"].C != 0? Convert.ToString(D["C06430_T_2_7_7"].C + 6) : "0";
				D["C06430_T_2_7_8"].SS = D["C06430_T_2_7_8"].C != 0? Convert.ToString(D["C06430_T_2_7_8"].C + 6) : "0";
				D["C06430_T_2_7_9"].SS = D["C06430_T_2_7_9"].C != 0? Convert.ToString(D["C06430_T_2_7_9"].C + 6) : "0";
				D["C06430_T_2_7_10"].SS = D["C06430_T_2_7_10"].C != 0? Convert.ToString(D["C06430_T_2_7_10"].C + 6) : "0";
				D["C06430_T_2_7_11"].SS = D["C06430_T_2_7_11"].C != 0? Convert.ToString(D["C06430_T_2_7_11"].C + 6) : "0";
				if(D["C06430_T_2_7_1"].C > 12) D["C06430_T_2_7_1"].SS = "12";
				if(D["C06430_T_2_7_2"].C > 12) D["C06430_T_2_7_2"].SS = "12";
				if(D["C06430_T_2_7_3"].C > 12) D["C06430_T_2_7_3"].SS = "12";
				if(D["C06430_T_2_7_4"].C > 12) D["C06430_T_2_7_4"].SS = "12";
				if(D["C06430_T_2_7_5"].C > 12) D["C06430_T_2_7_5"].SS = "12";
				if(D["C06430_T_2_7_6"].C > 12) D["C06430_T_2_7_6"].SS = "12";
				if(D["C06430_T_2_7_7"].C > 12) D["C06430_T_2_7_7"].SS = "12";
				if(D["C06430_T_2_7_8"].C > 12) D["C06430_T_2_7_8"].SS = "12";
				if(D["C06430_T_2_7_9"].C > 12) D["C06430_T_2_7_9"].SS = "12";
				if(D["C06430_T_2_7_10"].C > 12) D["C06430_T_2_7_10"].SS = "12";
				if(D["C06430_T_2_7_11"].C > 12) D["C06430_T_2_7_11"].SS = "12";

				//付表5-2
				D["C06430_T_3_1_1"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_3_1_2"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_3_1_3"].A = FieldAttribute.仕訳対象外;
				// Groups 3 and 5 of C06430 mix the same kinds of edit. Attributes go on 3_1_1 to
				// 3, 5_1_1 to 4, the even suffixes 2 to 8 of 5_4, 5_5_1 to 3, and 5_8_3 and 5_8_5.
				// The +6 shift goes on 5_2_1 to 8 and 5_6_1 to 5.
				D["C06430_T_5_1_1"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_5_1_2"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_5_1_3"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_5_1_4"].A = FieldAttribute.仕訳対象外;
				// Same zero-preserving shift for the eight 5_2_n keys. Here the caps for 5_2 and
				// 5_6 are grouped after both shift blocks rather than after each one. The outcome
				// is unchanged, because each cap tests only its own key.
				D["C06430_T_5_2_1"].SS = D["C06430_T_5_2_1"].C != 0? Convert.ToString(D["C06430_T_5_2_1"].C + 6) : "0";
				D["C06430_T_5_2_2"].SS = D["C06430_T_5_2_2"].C != 0? Convert.ToString(D["C06430_T_5_2_2"].C + 6) : "0";
				D["C06430_T_5_2_3"].SS = D["C06430_T_5_2_3"].C != 0? Convert.ToString(D["C06430_T_5_2_3"].C + 6) : "0";
				D["C06430_T_5_2_4"].SS = D["C06430_T_5_2_4"].C != 0? Convert.ToString(D["C06430_T_5_2_4"].C + 6) : "0";
				D["C06430_T_5_2_5"].SS = D["C06430_T_5_2_5"].C != 0? Convert.ToString(D["C06430_T_5_2_5"].C + 6) : "0";
				D["C06430_T_5_2_6"].SS = D["C06430_T_5_2_6"].C != 0? Convert.ToString(D["C06430_T_5_2_6"].C + 6) : "0";
				D["C06430_T_5_2_7"].SS = D["C06430_T_5_2_7"].C != 0? Convert.ToString(D["C06430_T_5_2_7"].C + 6) : "0";
				D["C06430_T_5_2_8"].SS = D["C06430_T_5_2_8"].C != 0? Convert.ToString(D["C06430_T_5_2_8"].C + 6) : "0";
				D["C06430_T_5_4_2"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_5_4_4"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_5_4_6"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_5_4_8"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_5_5_1"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_5_5_2"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_5_5_3"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_5_6_1"].SS = D["C06430_T_5_6_1"].C != 0? Convert.ToString(D["C06430_T_5_6_1"].C + 6) : "0";
				D["C06430_T_5_6_2"].SS = D["C06430_T_5_6_2"].C != 0? Convert.ToString(D["C06430_T_5_6_2"].C + 6) : "0";
				D["C06430_T_5_6_3"].SS = D["C06430_T_5_6_3"].C != 0? Convert.ToString(D["C06430_T_5_6_3"].C + 6) : "0";
				D["C06430_T_5_6_4"].SS = D["C06430_T_5_6_4"].C != 0? Convert.ToString(D["C06430_T_5_6_4"].C + 6) : "0";
				D["C06430_T_5_6_5"].SS = D["C06430_T_5_6_5"].C != 0? Convert.ToString(D["C06430_T_5_6_5"].C + 6) : "0";
				// Thirteen caps, one for each key shifted in 5_2 and 5_6. A key added to either
				// shift list needs its own cap line here, because nothing else in the method
				// limits it to 12.
				if(D["C06430_T_5_2_1"].C > 12) D["C06430_T_5_2_1"].SS = "12";
				if(D["C06430_T_5_2_2"].C > 12) D["C06430_T_5_2_2"].SS = "12";
				if(D["C06430_T_5_2_3"].C > 12) D["C06430_T_5_2_3"].SS = "12";
				if(D["C06430_T_5_2_4"].C > 12) D["C06430_T_5_2_4"].SS = "12";
				if(D["C06430_T_5_2_5"].C > 12) D["C06430_T_5_2_5"].SS = "12";
				if(D["C06430_T_5_2_6"].C > 12) D["C06430_T_5_2_6"].SS = "12";
				if(D["C06430_T_5_2_7"].C > 12) D["C06430_T_5_2_7"].SS = "12";
				if(D["C06430_T_5_2_8"].C > 12) D["C06430_T_5_2_8"].SS = "12";
				if(D["C06430_T_5_6_1"].C > 12) D["C06430_T_5_6_1"].SS = "12";
				if(D["C06430_T_5_6_2"].C > 12) D["C06430_T_5_6_2"].SS = "12";
				if(D["C06430_T_5_6_3"].C > 12) D["C06430_T_5_6_3"].SS = "12";
				if(D["C06430_T_5_6_4"].C > 12) D["C06430_T_5_6_4"].SS = "12";
				if(D["C06430_T_5_6_5"].C > 12) D["C06430_T_5_6_5"].SS = "12";
				D["C06430_T_5_8_3"].A = FieldAttribute.仕訳対象外;
				D["C06430_T_5_8_5"].A = FieldAttribute.仕訳対象外;

				//付表6
				D["C06500_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				// C06500 and C06501 are marked with the same suffixes, except that 21 is marked
				// only for C06500. Of the marked suffixes, 20 and 25 are the only ones missing
				// from the later DeleteValue lists of both prefixes. Every other marked key is
				// also passed to DeleteValue.
				D["C06500_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_6"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_9"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_10"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_12"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_14"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_17"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_20"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_21"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_25"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_26"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_28"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_29"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_30"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_31"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_32"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_34"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_37"].A = FieldAttribute.仕訳対象外;
				D["C06500_T_1_1_38"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_6"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_9"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_10"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_12"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_14"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_17"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_20"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_25"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_26"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_28"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_29"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_30"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_31"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_32"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_34"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_37"].A = FieldAttribute.仕訳対象外;
				D["C06501_T_1_1_38"].A = FieldAttribute.仕訳対象外;

				//付表6-2
				D["C06520_T_1_1_5"].A = FieldAttribute.仕訳対象外;
				// C06520 and C06521 only receive attributes and never appear in the DeleteValue
				// list. C06521 lacks the 1_2_1 key and the 2_2 and 2_3 keys that C06520 marks.
				D["C06520_T_1_1_10"].A = FieldAttribute.仕訳対象外;
				D["C06520_T_1_1_11"].A = FieldAttribute.仕訳対象外;
				D["C06520_T_1_2_1"].A = FieldAttribute.仕訳対象外;
				D["C06520_T_1_2_4"].A = FieldAttribute.仕訳対象外;
				D["C06520_T_1_2_9"].A = FieldAttribute.仕訳対象外;
				D["C06520_T_2_2_1"].A = FieldAttribute.仕訳対象外;
				D["C06520_T_2_2_2"].A = FieldAttribute.仕訳対象外;
				D["C06520_T_2_2_3"].A = FieldAttribute.仕訳対象外;
				D["C06520_T_2_3_1"].A = FieldAttribute.仕訳対象外;
				D["C06520_T_2_3_2"].A = FieldAttribute.仕訳対象外;
				D["C06520_T_2_3_3"].A = FieldAttribute.仕訳対象外;
				D["C06521_T_1_1_5"].A = FieldAttribute.仕訳対象外;
				D["C06521_T_1_1_10"].A = FieldAttribute.仕訳対象外;
				D["C06521_T_1_1_11"].A = FieldAttribute.仕訳対象外;
				D["C06521_T_1_2_4"].A = FieldAttribute.仕訳対象外;
				D["C06521_T_1_2_9"].A = FieldAttribute.仕訳対象外;
				// C06522, and C06525 after it, split each group between marking and deletion.
				// 2_1_4 is marked while 2_1_1 to 3 go to DeleteValue later. 3_1_4 to 6 are marked
				// while 3_1_1 to 3 and 3_1_7 to 9 go. 3_2_4 and 5 are marked while 3_2_1 to 3 go.
				D["C06522_T_1_2_1"].A = FieldAttribute.仕訳対象外;
				D["C06522_T_2_1_4"].A = FieldAttribute.仕訳対象外;
				D["C06522_T_2_2_3"].A = FieldAttribute.仕訳対象外;
				D["C06522_T_2_2_4"].A = FieldAttribute.仕訳対象外;
				D["C06522_T_3_1_4"].A = FieldAttribute.仕訳対象外;
				D["C06522_T_3_1_5"].A = FieldAttribute.仕訳対象外;
				D["C06522_T_3_1_6"].A = FieldAttribute.仕訳対象外;
				D["C06522_T_3_2_4"].A = FieldAttribute.仕訳対象外;
				D["C06522_T_3_2_5"].A = FieldAttribute.仕訳対象外;
				D["C06525_T_1_2_1"].A = FieldAttribute.仕訳対象外;
				D["C06525_T_2_1_4"].A = FieldAttribute.仕訳対象外;
				D["C06525_T_2_2_3"].A = FieldAttribute.仕訳対象外;
				D["C06525_T_2_2_4"].A = FieldAttribute.仕訳対象外;
				D["C06525_T_3_1_4"].A = FieldAttribute.仕訳対象外;
				D["C06525_T_3_1_5"].A = FieldAttribute.仕訳対象外;
				D["C06525_T_3_1_6"].A = FieldAttribute.仕訳対象外;
				D["C06525_T_3_2_4"].A = FieldAttribute.仕訳対象外;
				D["C06525_T_3_2_5"].A = FieldAttribute.仕訳対象外;

				//付表6-3
				D["C06523_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				// Four C06523 keys get the attribute. Only its 2_2_4 and 2_2_5 entries, which
				// carry no attribute change, are passed to DeleteValue later.
				D["C06523_T_1_1_4"].A = FieldAttribute.仕訳対象外;
				D["C06523_T_1_2_1"].A = FieldAttribute.仕訳対象外;
				D["C06523_T_4_1_1"].A = FieldAttribute.仕訳対象外;

				//付表6-4
				D["C06524_T_1_1_101"].A = FieldAttribute.仕訳対象外;
				// In C06524 the 1_1 keys marked are 101, 2, 3, 4, 105, 6, 7, 8 and 10. Suffix 9 of
				// the same group is the one key of this prefix passed to DeleteValue later. 1_2_10
				// is the only marked key outside 1_1.
				D["C06524_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["C06524_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["C06524_T_1_1_4"].A = FieldAttribute.仕訳対象外;
				D["C06524_T_1_1_105"].A = FieldAttribute.仕訳対象外;
				D["C06524_T_1_1_6"].A = FieldAttribute.仕訳対象外;
				D["C06524_T_1_1_7"].A = FieldAttribute.仕訳対象外;
				D["C06524_T_1_1_8"].A = FieldAttribute.仕訳対象外;
				D["C06524_T_1_1_10"].A = FieldAttribute.仕訳対象外;
				D["C06524_T_1_2_10"].A = FieldAttribute.仕訳対象外;

				//付表6-9
				D["C06560_T_3_4_1"].A = FieldAttribute.仕訳対象外;
				// In C06560 the 1_4 keys 1 and 4 are marked here. 1_4_2 and 1_4_3 go to
				// DeleteValue later, together with 1_1_1, 1_3_2, 1_3_3 and 6_1_1 and 6_1_3.
				D["C06560_T_1_4_1"].A = FieldAttribute.仕訳対象外;
				D["C06560_T_1_4_4"].A = FieldAttribute.仕訳対象外;

				//付表2-1
				D["C06900_T_1_2_11"].A = FieldAttribute.仕訳対象外;
				// C06900 and C06901 get identical lists: 1_2_11, 1_3_1 to 10, 2_1_1 to 4, and 2_2
				// at 101, 2, 3 and 4. For each prefix, only 2_1_2 is also passed to DeleteValue
				// below.
				D["C06900_T_1_3_1"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_1_3_2"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_1_3_3"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_1_3_4"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_1_3_5"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_1_3_6"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_1_3_7"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_1_3_8"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_1_3_9"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_1_3_10"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_2_1_1"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_2_2_101"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_2_2_2"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_2_2_3"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_2_2_4"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_2_1_2"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_2_1_3"].A = FieldAttribute.仕訳対象外;
				D["C06900_T_2_1_4"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_1_2_11"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_1_3_1"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_1_3_2"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_1_3_3"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_1_3_4"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_1_3_5"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_1_3_6"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_1_3_7"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_1_3_8"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_1_3_9"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_1_3_10"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_2_1_1"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_2_2_101"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_2_2_2"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_2_2_3"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_2_2_4"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_2_1_2"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_2_1_3"].A = FieldAttribute.仕訳対象外;
				D["C06901_T_2_1_4"].A = FieldAttribute.仕訳対象外;

				//付表4-1
				D["C06110_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				// C06110 and C06111 are marked with the same 22 keys. The later DeleteValue list
				// for each prefix is a subset of them: all of 1_1 and 2_1, the 3_2 keys, and 3_3_1
				// and 3_3_2. That leaves 1_2, 2_2, 3_1_1, 3_3_3 and 3_3_5 with the attribute
				// alone.
				D["C06110_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_1_1_4"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_1_1_5"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_1_2_1"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_1_2_2"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_2_1_1"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_2_1_2"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_2_1_3"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_2_1_4"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_2_1_5"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_2_2_1"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_2_2_2"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_3_1_1"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_3_2_1"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_3_2_2"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_3_2_3"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_3_3_1"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_3_3_2"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_3_3_3"].A = FieldAttribute.仕訳対象外;
				D["C06110_T_3_3_5"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_1_1_4"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_1_1_5"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_1_2_1"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_1_2_2"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_2_1_1"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_2_1_2"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_2_1_3"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_2_1_4"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_2_1_5"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_2_2_1"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_2_2_2"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_3_1_1"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_3_2_1"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_3_2_2"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_3_2_3"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_3_3_1"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_3_3_2"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_3_3_3"].A = FieldAttribute.仕訳対象外;
				D["C06111_T_3_3_5"].A = FieldAttribute.仕訳対象外;
				// These loops mark C06120 keys 1_8_n and 2_7_n for n from 1 to 10, and 3_5_n and
				// 3_6_n for n from 1 to 5, which is 30 keys. The two loops after them mark the
				// same 30 suffixes under C06121. None of these keys is passed to DeleteValue.
				for(int i = 1; i <= 10; i++)
				{
					D[$"C06120_T_1_8_{i}"].A = FieldAttribute.仕訳対象外;
					D[$"C06120_T_2_7_{i}"].A = FieldAttribute.仕訳対象外;
				}
				for(int i = 1; i <= 5; i++)
				{
					D[$"C06120_T_3_5_{i}"].A = FieldAttribute.仕訳対象外;
					D[$"C06120_T_3_6_{i}"].A = FieldAttribute.仕訳対象外;
				}
				for(int i = 1; i <= 10; i++)
				{
					D[$"C06121_T_1_8_{i}"].A = FieldAttribute.仕訳対象外;
					D[$"C06121_T_2_7_{i}"].A = FieldAttribute.仕訳対象外;
				}
				for(int i = 1; i <= 5; i++)
				{
					D[$"C06121_T_3_5_{i}"].A = FieldAttribute.仕訳対象外;
					D[$"C06121_T_3_6_{i}"].A = FieldAttribute.仕訳対象外;
				}

				//付表6-11
				D["C07200_T_2_4_7"].A = FieldAttribute.仕訳対象外;

				//付表5-5
				D["C07201_T_2_4_15"].A = FieldAttribute.仕訳対象外;
				D["C07201_T_2_4_16"].A = FieldAttribute.仕訳対象外;

				//付表6-18
				D["C07210_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				// The C07200, C07201, C07210 and C20400 keys in these short groups only receive
				// the attribute. None of them appears in the deletion list below.
				D["C07210_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["C07210_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["C07210_T_1_1_4"].A = FieldAttribute.仕訳対象外;

				//付表6-19
				D["C20400_T_2_4_7"].A = FieldAttribute.仕訳対象外;

				// In CKYOTU, 2_1_1, 2_1_2 and 2_1_5 are marked here and also deleted later, 2_1_6
				// is only marked, and 2_1_3 and 2_1_4 are only passed to DeleteValue. 1_1 is
				// marked at 1, 2, 3 and 5, while its suffix 6 goes to DeleteValue. The DSOUFU keys
				// are marked and never deleted.
				D["CKYOTU_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				D["CKYOTU_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["CKYOTU_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["CKYOTU_T_1_1_5"].A = FieldAttribute.仕訳対象外;
				D["CKYOTU_T_2_1_1"].A = FieldAttribute.仕訳対象外;
				D["CKYOTU_T_2_1_2"].A = FieldAttribute.仕訳対象外;
				D["CKYOTU_T_2_1_5"].A = FieldAttribute.仕訳対象外;
				D["CKYOTU_T_2_1_6"].A = FieldAttribute.仕訳対象外;
				D["CKYOTU_T_7_1_7"].A = FieldAttribute.仕訳対象外;
				D["CKYOTU_T_7_1_8"].A = FieldAttribute.仕訳対象外;
				D["CKYOTU_T_7_1_9"].A = FieldAttribute.仕訳対象外;
				D["DSOUFU_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["DSOUFU_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["DSOUFU_T_1_1_4"].A = FieldAttribute.仕訳対象外;
				D["DSOUFU_T_1_1_5"].A = FieldAttribute.仕訳対象外;
				D["DSOUFU_T_1_1_8"].A = FieldAttribute.仕訳対象外;
				#endregion

				#region 事業概況
				//第一表
				D["H01010_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				// Five of these H01010 keys also appear in the DeleteValue list further down:
				// 1_1_19, 1_2_3, 4_1_2, 8_1_7 and 8_1_14. The others keep only the new attribute.
				D["H01010_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_1_1_19"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_1_2_3"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_2_2_1"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_2_2_2"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_2_2_3"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_4_1_2"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_4_2_1"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_5_2_2"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_8_1_3"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_8_1_7"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_8_1_14"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_8_2_1"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_9_2_1"].A = FieldAttribute.仕訳対象外;
				D["H01010_T_9_2_2"].A = FieldAttribute.仕訳対象外;
				// H01010_T_11_1_1 is reset to "0" here and is not read anywhere in this method.
				D["H01010_T_11_1_1"].SS = "0";
				// The three copies read H01010_T_1_1_16, 8_1_11 and 1_2_1 into keys of H05020 and
				// H06010. None of the three sources is passed to DeleteValue later, and each copy
				// reads its source before anything else in the method touches it.
				D["H05020_T_1_3_1"].SS = D["H01010_T_1_1_16"].S;
				D["H05020_T_1_3_5"].SS = D["H01010_T_8_1_11"].S;
				D["H06010_T_1_3_15"].SS = D["H01010_T_1_2_1"].S;
				// Unlike its neighbours, H01010_T_1_2_4 is set to 仕訳対象 rather than 仕訳対象外. The same
				// single switch is made for H01020_T_1_2_3 and H05020_T_1_3_4 in the groups below.
				D["H01010_T_1_2_4"].A = FieldAttribute.仕訳対象;

				//第二表
				D["H01020_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				// The H01020 keys 1_2_2, 3_1_3 and 7_1_3 are marked here and also passed to
				// DeleteValue later. The deletion list also holds H01020 keys with no attribute
				// change, such as 1_1_10 to 1_1_18 and 3_2_20 to 3_2_22.
				D["H01020_T_1_1_8"].A = FieldAttribute.仕訳対象外;
				D["H01020_T_1_2_2"].A = FieldAttribute.仕訳対象外;
				D["H01020_T_6_3_1"].A = FieldAttribute.仕訳対象外;
				D["H01020_T_6_3_2"].A = FieldAttribute.仕訳対象外;
				D["H01020_T_6_3_3"].A = FieldAttribute.仕訳対象外;
				D["H01020_T_6_3_4"].A = FieldAttribute.仕訳対象外;
				D["H01020_T_6_3_5"].A = FieldAttribute.仕訳対象外;
				D["H01020_T_3_1_3"].A = FieldAttribute.仕訳対象外;
				D["H01020_T_4_2_4"].A = FieldAttribute.仕訳対象外;
				D["H01020_T_7_1_3"].A = FieldAttribute.仕訳対象外;
				D["H01020_T_7_2_1"].A = FieldAttribute.仕訳対象外;
				D["H01020_T_8_2_1"].A = FieldAttribute.仕訳対象外;
				D["H01020_T_1_2_3"].A = FieldAttribute.仕訳対象;

				//法人税関係確定申告書等作成チェックリスト
				D["H03010_T_1_1_6"].A = FieldAttribute.仕訳対象外;
				// H03010_T_1_1_24 is marked here and also passed to DeleteValue later, while
				// 1_1_18 of the same prefix is only passed to DeleteValue.
				D["H03010_T_1_1_22"].A = FieldAttribute.仕訳対象外;
				D["H03010_T_1_1_23"].A = FieldAttribute.仕訳対象外;
				D["H03010_T_1_1_24"].A = FieldAttribute.仕訳対象外;
				D["H03010_T_1_1_29"].A = FieldAttribute.仕訳対象外;
				D["H03010_T_1_1_35"].A = FieldAttribute.仕訳対象外;
				D["H03010_T_1_2_2"].A = FieldAttribute.仕訳対象外;
				D["H03010_T_1_2_18"].A = FieldAttribute.仕訳対象外;

				//社会保険料（賃貸等）の状況
				D["H04000_T_2_2_11"].A = FieldAttribute.仕訳対象外;
				// Except for 2_2_11, every H04000 key marked in this group is passed to
				// DeleteValue later. Some of them are in the run of calls tagged 合計.
				D["H04000_T_2_3_18"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_2_2_19"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_2_2_20"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_2_2_22"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_2_2_23"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_4_3_13"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_4_2_16"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_4_2_17"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_4_3_18"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_4_3_19"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_4_2_21"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_4_2_22"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_6_3_4"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_6_3_12"].A = FieldAttribute.仕訳対象外;
				D["H04000_T_14_1_1"].SS = "0";
				// The two H07010 entries are added and the total is written as text. For example,
				// 300 and 200 give "500" in H04000_T_8_3_4. This read happens before
				// H07010_T_2_2_1 is marked in its own group and long before it goes to
				// DeleteValue, so it sees the entry as it stands before either change.
				D["H04000_T_8_3_4"].SS = Convert.ToString(D["H07010_T_2_2_1"].C + D["H07010_T_2_2_2"].C);

				//別表四
				D["H05010_T_2_2_1"].A = FieldAttribute.仕訳対象外;
				// The 2_2, 2_3 and 2_4 keys of H05010 get attributes and are never deleted. The
				// 1_3, 1_4, 3_3 and 3_4 keys of the same prefix go to DeleteValue unconditionally.
				// The 3_1 keys go only when the 3_2 key paired with them is zero.
				D["H05010_T_2_2_2"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_2_3"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_2_7"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_2_8"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_2_9"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_3_1"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_3_2"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_3_3"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_3_5"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_3_7"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_3_8"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_3_9"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_4_1"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_4_2"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_4_3"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_4_5"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_4_7"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_4_8"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_4_9"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_4_10"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_4_11"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_2_4_12"].A = FieldAttribute.仕訳対象外;
				D["H05010_T_4_1_1"].SS = "0";

				//別表五（一）、別表十五
				D["H05020_T_1_3_2"].A = FieldAttribute.仕訳対象外;
				// H05020's 1_3 keys are handled three ways in this method. Suffixes 1 and 5
				// received copies from H01010 above, suffix 2 is marked here, and suffix 4 is
				// switched to 仕訳対象 at the end of this group. None of them is passed to
				// DeleteValue.
				D["H05020_T_2_3_2"].A = FieldAttribute.仕訳対象外;
				D["H05020_T_2_3_3"].A = FieldAttribute.仕訳対象外;
				D["H05020_T_2_3_4"].A = FieldAttribute.仕訳対象外;
				D["H05020_T_3_3_1"].A = FieldAttribute.仕訳対象外;
				D["H05020_T_3_3_2"].A = FieldAttribute.仕訳対象外;
				D["H05020_T_3_3_3"].A = FieldAttribute.仕訳対象外;
				D["H05020_T_4_3_5"].A = FieldAttribute.仕訳対象外;
				D["H05020_T_6_1_1"].A = FieldAttribute.仕訳対象外;
				D["H05020_T_7_1_1"].A = FieldAttribute.仕訳対象外;
				D["H05020_T_7_1_4"].A = FieldAttribute.仕訳対象外;
				D["H05020_T_1_3_4"].A = FieldAttribute.仕訳対象;

				//別表六（十三）
				D["H06010_T_1_1_9"].A = FieldAttribute.仕訳対象外;
				// For each of 1_1, 1_2 and 1_3, suffixes 9 to 12 are marked. Suffix 8 of 1_1 and
				// 1_2 goes to DeleteValue later. 1_3_15 was filled from H01010_T_1_2_1 above.
				D["H06010_T_1_1_10"].A = FieldAttribute.仕訳対象外;
				D["H06010_T_1_1_11"].A = FieldAttribute.仕訳対象外;
				D["H06010_T_1_1_12"].A = FieldAttribute.仕訳対象外;
				D["H06010_T_1_2_9"].A = FieldAttribute.仕訳対象外;
				D["H06010_T_1_2_10"].A = FieldAttribute.仕訳対象外;
				D["H06010_T_1_2_11"].A = FieldAttribute.仕訳対象外;
				D["H06010_T_1_2_12"].A = FieldAttribute.仕訳対象外;
				D["H06010_T_1_3_9"].A = FieldAttribute.仕訳対象外;
				D["H06010_T_1_3_10"].A = FieldAttribute.仕訳対象外;
				D["H06010_T_1_3_11"].A = FieldAttribute.仕訳対象外;
				D["H06010_T_1_3_12"].A = FieldAttribute.仕訳対象外;

				//別表六（一）
				D["H06020_T_1_1_4"].A = FieldAttribute.仕訳対象外;
				// H06020_T_1_1_24 is both marked here and passed to DeleteValue later. The 2_2,
				// 2_3, 3_2 and 3_3 keys of this prefix are deleted without any attribute change.
				D["H06020_T_1_1_5"].A = FieldAttribute.仕訳対象外;
				D["H06020_T_1_1_6"].A = FieldAttribute.仕訳対象外;
				D["H06020_T_1_1_7"].A = FieldAttribute.仕訳対象外;
				D["H06020_T_1_1_24"].A = FieldAttribute.仕訳対象外;
				D["H06020_T_1_1_27"].A = FieldAttribute.仕訳対象外;
				D["H06020_T_5_2_2"].A = FieldAttribute.仕訳対象外;
				D["H06020_T_5_2_5"].A = FieldAttribute.仕訳対象外;

				//別表六（三の二）
				D["H06022_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				// Both H06022 keys only get the attribute. The deletion list uses two different
				// H06022 keys, 1_1_9 and 2_2_5.
				D["H06022_T_1_1_3"].A = FieldAttribute.仕訳対象外;

				//別表六（九）
				D["H06030_T_1_1_9"].A = FieldAttribute.仕訳対象外;
				// The H06030, H06031, H06040 and H06042 groups that follow only change attributes.
				// None of their keys is passed to DeleteValue below.
				D["H06030_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["H06030_T_1_1_10"].A = FieldAttribute.仕訳対象外;
				D["H06030_T_1_1_3"].A = FieldAttribute.仕訳対象外;

				//別表六（九）付表
				D["H06031_T_1_2_1"].A = FieldAttribute.仕訳対象外;

				//別表六（二）
				D["H06040_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				D["H06040_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["H06040_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["H06040_T_1_1_4"].A = FieldAttribute.仕訳対象外;

				//別表六（二）付表
				D["H06042_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				D["H06042_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["H06042_T_2_2_6"].A = FieldAttribute.仕訳対象外;
				D["H06042_T_2_3_6"].A = FieldAttribute.仕訳対象外;
				D["H06042_T_2_5_6"].A = FieldAttribute.仕訳対象外;
				D["H06042_T_2_9_6"].A = FieldAttribute.仕訳対象外;
				D["H06042_T_2_8_8"].A = FieldAttribute.仕訳対象外;

				//別表六（十四）
				D["H06052_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				// Within 1_1 and 1_2, suffixes 2 to 4 are marked here and suffix 1 goes to
				// DeleteValue later. 1_3 and 2_1_1 are only marked.
				D["H06052_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["H06052_T_1_1_4"].A = FieldAttribute.仕訳対象外;
				D["H06052_T_1_2_2"].A = FieldAttribute.仕訳対象外;
				D["H06052_T_1_2_3"].A = FieldAttribute.仕訳対象外;
				D["H06052_T_1_2_4"].A = FieldAttribute.仕訳対象外;
				D["H06052_T_1_3_2"].A = FieldAttribute.仕訳対象外;
				D["H06052_T_1_3_3"].A = FieldAttribute.仕訳対象外;
				D["H06052_T_1_3_4"].A = FieldAttribute.仕訳対象外;
				D["H06052_T_2_1_1"].A = FieldAttribute.仕訳対象外;

				//別表六（三十一）
				D["H06310_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				// None of these four H06310 keys is deleted. The deletion list takes 1_1_1,
				// 1_1_17, 1_1_28, 1_1_29 and 6_1_1 of the same prefix.
				D["H06310_T_1_1_32"].A = FieldAttribute.仕訳対象外;
				D["H06310_T_1_1_6"].A = FieldAttribute.仕訳対象外;
				D["H06310_T_1_1_19"].A = FieldAttribute.仕訳対象外;

				//（確定）別表六（五）
				D["H06510_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				// H06510_T_1_1_2 is marked and also passed to DeleteValue later. Among the 5_3
				// keys, suffix 6 is marked here while suffixes 1 to 5 are deleted.
				D["H06510_T_1_2_1"].A = FieldAttribute.仕訳対象外;
				D["H06510_T_1_2_4"].A = FieldAttribute.仕訳対象外;
				D["H06510_T_5_3_6"].A = FieldAttribute.仕訳対象外;
				D["H06510_T_2_3_7"].A = FieldAttribute.仕訳対象外;
				D["H06510_T_2_3_8"].A = FieldAttribute.仕訳対象外;

				//別表六（三十二）
				D["H06320_T_1_1_21"].A = FieldAttribute.仕訳対象外;
				// H06320, H06340, H06540 and H06120 each mark a few keys. The deletion list holds
				// other suffixes of the first three (1_1_1, 1_1_18 and 1_1_19; 1_4_7; 2_4_5) and
				// nothing from H06120.
				D["H06320_T_1_1_25"].A = FieldAttribute.仕訳対象外;
				D["H06320_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["H06320_T_1_1_4"].A = FieldAttribute.仕訳対象外;
				D["H06320_T_1_1_11"].A = FieldAttribute.仕訳対象外;

				//別表六（二十六）
				D["H06340_T_1_4_9"].A = FieldAttribute.仕訳対象外;
				D["H06340_T_2_4_8"].A = FieldAttribute.仕訳対象外;

				//別表六（十六）
				D["H06540_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["H06540_T_1_1_11"].A = FieldAttribute.仕訳対象外;

				//別表六（六）
				D["H06120_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["H06120_T_1_1_6"].A = FieldAttribute.仕訳対象外;

				//別表六（七）
				D["H06090_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				// H06090 marks five 1_1 keys. Only 1_1_15 and 2_4_5 of this prefix go to
				// DeleteValue, so no H06090 key gets both edits.
				D["H06090_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["H06090_T_1_1_17"].A = FieldAttribute.仕訳対象外;
				D["H06090_T_1_1_12"].A = FieldAttribute.仕訳対象外;
				D["H06090_T_1_1_19"].A = FieldAttribute.仕訳対象外;

				//別表六（二十七）
				D["H06170_T_1_2_6"].A = FieldAttribute.仕訳対象外;
				// Among the 1_3 keys, suffixes 2 to 5 and 10 are marked while suffix 7 goes to
				// DeleteValue later.
				D["H06170_T_1_2_9"].A = FieldAttribute.仕訳対象外;
				D["H06170_T_1_3_2"].A = FieldAttribute.仕訳対象外;
				D["H06170_T_1_3_3"].A = FieldAttribute.仕訳対象外;
				D["H06170_T_1_3_4"].A = FieldAttribute.仕訳対象外;
				D["H06170_T_1_3_5"].A = FieldAttribute.仕訳対象外;
				D["H06170_T_1_3_10"].A = FieldAttribute.仕訳対象外;
				D["H06170_T_2_1_1"].A = FieldAttribute.仕訳対象外;

				//別表六（十八）
				D["H06260_T_2_4_4"].A = FieldAttribute.仕訳対象外;
				// H06260's 5_2 keys are split: 11, 25 to 27 and 30 are marked here, while 1, 3, 19
				// and 20 go to DeleteValue later along with keys of 1_2 and 1_11.
				D["H06260_T_2_4_5"].A = FieldAttribute.仕訳対象外;
				D["H06260_T_1_4_2"].A = FieldAttribute.仕訳対象外;
				D["H06260_T_5_2_25"].A = FieldAttribute.仕訳対象外;
				D["H06260_T_5_2_26"].A = FieldAttribute.仕訳対象外;
				D["H06260_T_5_2_27"].A = FieldAttribute.仕訳対象外;
				D["H06260_T_5_2_30"].A = FieldAttribute.仕訳対象外;
				D["H06260_T_5_2_11"].A = FieldAttribute.仕訳対象外;
				D["H06260_T_6_2_6"].A = FieldAttribute.仕訳対象外;
				D["H06260_T_6_2_8"].A = FieldAttribute.仕訳対象外;
				D["H06260_T_6_2_10"].A = FieldAttribute.仕訳対象外;
				D["H06260_T_7_1_1"].A = FieldAttribute.仕訳対象外;

				//別表六（二十六）
				D["H06490_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				D["H06490_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["H06490_T_1_1_4"].A = FieldAttribute.仕訳対象外;
				D["H06490_T_1_1_6"].A = FieldAttribute.仕訳対象外;
				D["H06490_T_1_1_8"].A = FieldAttribute.仕訳対象外;
				D["H06490_T_1_1_11"].A = FieldAttribute.仕訳対象外;

				//（確定）別表六（二十六）付表
				D["H06520_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				// All seven marked H06520 keys belong to 1_1. The only H06520 key passed to
				// DeleteValue is 2_4_1.
				D["H06520_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["H06520_T_1_1_4"].A = FieldAttribute.仕訳対象外;
				D["H06520_T_1_1_5"].A = FieldAttribute.仕訳対象外;
				D["H06520_T_1_1_7"].A = FieldAttribute.仕訳対象外;
				D["H06520_T_1_1_9"].A = FieldAttribute.仕訳対象外;
				D["H06520_T_1_1_12"].A = FieldAttribute.仕訳対象外;

				//別表六（十八）付表
				D["H06200_T_1_2_2"].A = FieldAttribute.仕訳対象外;
				// Among the 1_5 keys, suffix 7 is marked while 5 and 8 go to DeleteValue later.
				// Among the 1_2 keys, suffix 2 is marked while suffix 1 goes.
				D["H06200_T_1_4_2"].A = FieldAttribute.仕訳対象外;
				D["H06200_T_1_4_5"].A = FieldAttribute.仕訳対象外;
				D["H06200_T_1_5_7"].A = FieldAttribute.仕訳対象外;
				D["H06200_T_3_4_1"].A = FieldAttribute.仕訳対象外;
				D["H06200_T_6_2_1"].A = FieldAttribute.仕訳対象外;
				D["H06200_T_6_2_2"].A = FieldAttribute.仕訳対象外;
				D["H06200_T_6_5_2"].A = FieldAttribute.仕訳対象外;
				D["H06200_T_6_5_3"].A = FieldAttribute.仕訳対象外;
				D["H06200_T_8_4_6"].A = FieldAttribute.仕訳対象外;

				//（確定）別表六（二十一）
				D["H06530_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				// The H06530 keys marked here and those passed to DeleteValue later (1_1_1, 1_1_8,
				// 1_2_11, 3_3_1) do not overlap.
				D["H06530_T_1_2_6"].A = FieldAttribute.仕訳対象外;
				D["H06530_T_1_2_9"].A = FieldAttribute.仕訳対象外;
				D["H06530_T_2_4_1"].A = FieldAttribute.仕訳対象外;
				D["H06530_T_3_2_1"].A = FieldAttribute.仕訳対象外;
				D["H06530_T_3_2_2"].A = FieldAttribute.仕訳対象外;
				D["H06530_T_3_5_2"].A = FieldAttribute.仕訳対象外;
				D["H06530_T_3_5_3"].A = FieldAttribute.仕訳対象外;
				D["H06530_T_4_4_4"].A = FieldAttribute.仕訳対象外;

				//（確定）別表六（二十七）付表二
				D["H06270_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["H06270_T_1_1_6"].A = FieldAttribute.仕訳対象外;

				//別表六（二十七）付表一
				D["H06250_T_1_1_9"].A = FieldAttribute.仕訳対象外;
				// H06270, H06250 and H06290 each mark 1_1 keys, and the last two also mark 2_5_2
				// and 2_5_3. Their 2_2, 2_3, 3_1, 4_1 and 5_1 entries, and H06290's 1_1_4 and
				// 1_1_8, go to DeleteValue instead.
				D["H06250_T_1_1_12"].A = FieldAttribute.仕訳対象外;
				D["H06250_T_2_5_2"].A = FieldAttribute.仕訳対象外;
				D["H06250_T_2_5_3"].A = FieldAttribute.仕訳対象外;

				//別表六（二十七）付表三
				D["H06290_T_1_1_6"].A = FieldAttribute.仕訳対象外;
				D["H06290_T_2_5_2"].A = FieldAttribute.仕訳対象外;
				D["H06290_T_2_5_3"].A = FieldAttribute.仕訳対象外;

				//別表七（二）
				D["H07010_T_2_2_1"].A = FieldAttribute.仕訳対象外;

				//別表八（一）
				D["H06580_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["H06580_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				// H06580's 2_1 keys are marked in three steps: 16 to 26 in this loop, 29 on its
				// own, and 1, 2, 3, 5, 7, 8, 9 and 10 in the foreach below. The deletion list
				// later takes 11 to 15, 27 and 28. Of suffixes 1 to 29, only 4 and 6 get neither
				// edit.
				for (int i = 16; i <= 26; i++)
				{
					D[$"H06580_T_2_1_{i}"].A = FieldAttribute.仕訳対象外;
				}
				D["H06580_T_2_1_29"].A = FieldAttribute.仕訳対象外;
				// The 2_2 keys 5, 8, 10, 19, 21 and 26 are marked. The DeleteValue loop over 2_2
				// suffixes 1 to 29 later skips exactly these six, plus 4 and 6.
				D["H06580_T_2_2_5"].A = FieldAttribute.仕訳対象外;
				D["H06580_T_2_2_8"].A = FieldAttribute.仕訳対象外;
				D["H06580_T_2_2_10"].A = FieldAttribute.仕訳対象外;
				D["H06580_T_2_2_19"].A = FieldAttribute.仕訳対象外;
				D["H06580_T_2_2_21"].A = FieldAttribute.仕訳対象外;
				D["H06580_T_2_2_26"].A = FieldAttribute.仕訳対象外;

				// The array names the scattered 2_1 suffixes below 11 that receive the attribute.
				// 4 and 6 are left out, and no other step touches them.
				foreach (int i in new int[] { 1, 2, 3, 5, 7, 8, 9, 10 })
				{
					D[$"H06580_T_2_1_{i}"].A = FieldAttribute.仕訳対象外;
				}

				//基本金株式の状況
				D["H07010_T_2_1_3"].A = FieldAttribute.仕訳対象外;
				// With H07010_T_2_2_1 marked in the one-line group above, both addends summed into
				// H04000_T_8_3_4 earlier now carry 仕訳対象外. Of the two, only 2_2_1 is later passed
				// to DeleteValue.
				D["H07010_T_2_2_2"].A = FieldAttribute.仕訳対象外;
				D["H07010_T_3_3_20"].A = FieldAttribute.仕訳対象外;

				//親法人の現況（分割法人以外）
				D["H07020_T_1_2_3"].A = FieldAttribute.仕訳対象外;
				// H07020 marks 1_2_3 and 2_2_1, while its 1_1 and 2_1 keys, suffixes 1 to 5, go to
				// DeleteValue later.
				D["H07020_T_2_2_1"].A = FieldAttribute.仕訳対象外;

				//親法人の現況（分割法人）
				D["H07030_T_1_2_5"].A = FieldAttribute.仕訳対象外;
				D["H07030_T_1_3_1"].A = FieldAttribute.仕訳対象外;
				// H07030_T_1_1_1 is reset to "0" next to the attribute changes. H07030 keys 1_2_1
				// to 1_2_3 go to DeleteValue later, while 1_2_5 is only marked.
				D["H07030_T_1_1_1"].SS = "0";

				//別表一
				D["H08000_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				// H08000 marks 1_1 at 1, 8, 11 and 16 and 1_2 at 1, 7, 11 and 17. The later
				// deletions among these keys (1_1 at 2, 3, 14, 15 and 1_2 at 2, 14, 16) do not
				// overlap them.
				D["H08000_T_1_1_8"].A = FieldAttribute.仕訳対象外;
				D["H08000_T_1_1_11"].A = FieldAttribute.仕訳対象外;
				D["H08000_T_1_1_16"].A = FieldAttribute.仕訳対象外;
				D["H08000_T_1_2_1"].A = FieldAttribute.仕訳対象外;
				D["H08000_T_1_2_7"].A = FieldAttribute.仕訳対象外;
				D["H08000_T_1_2_11"].A = FieldAttribute.仕訳対象外;
				D["H08000_T_1_2_17"].A = FieldAttribute.仕訳対象外;

				//支払依頼書削除
				D["H08020_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				D["H08020_T_1_1_2"].A = FieldAttribute.仕訳対象外;

				//地方法人税申告書別表一次葉
				D["H11010_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				D["H11010_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["H11010_T_1_1_10"].A = FieldAttribute.仕訳対象外;
				D["H11010_T_1_1_11"].A = FieldAttribute.仕訳対象外;
				D["H11010_T_1_1_12"].A = FieldAttribute.仕訳対象外;
				D["H11010_T_1_1_13"].A = FieldAttribute.仕訳対象外;
				D["H11010_T_1_1_14"].A = FieldAttribute.仕訳対象外;
				D["H11010_T_1_1_15"].A = FieldAttribute.仕訳対象外;
				D["H11010_T_1_1_16"].A = FieldAttribute.仕訳対象外;
				D["H11010_T_1_1_18"].A = FieldAttribute.仕訳対象外;
				D["H11010_T_1_1_19"].A = FieldAttribute.仕訳対象外;
				D["H11010_T_1_1_20"].A = FieldAttribute.仕訳対象外;
				D["H11010_T_1_1_21"].A = FieldAttribute.仕訳対象外;

				//地方法人税申告書別表二次葉付表
				D["H11012_T_1_1_5"].A = FieldAttribute.仕訳対象外;
				// Every H11012 key marked here keeps its value. The only H11012 key passed to
				// DeleteValue is 1_1_1, and H11020 is handled by deletion alone.
				D["H11012_T_1_2_1"].A = FieldAttribute.仕訳対象外;
				D["H11012_T_1_2_2"].A = FieldAttribute.仕訳対象外;
				D["H11012_T_2_1_1"].A = FieldAttribute.仕訳対象外;
				D["H11012_T_2_1_2"].A = FieldAttribute.仕訳対象外;
				D["H11012_T_2_1_3"].A = FieldAttribute.仕訳対象外;
				D["H11012_T_2_1_4"].A = FieldAttribute.仕訳対象外;
				D["H11012_T_2_1_9"].A = FieldAttribute.仕訳対象外;
				D["H11012_T_2_1_5"].A = FieldAttribute.仕訳対象外;
				D["H11012_T_2_1_6"].A = FieldAttribute.仕訳対象外;
				D["H11012_T_2_1_7"].A = FieldAttribute.仕訳対象外;
				D["H11012_T_2_1_8"].A = FieldAttribute.仕訳対象外;

				//財産債務ソフト（財産調書）
				D["H14020_T_3_1_1"].A = FieldAttribute.仕訳対象外;
				// The H14020, H14040 and H15000 groups only change attributes. None of their keys
				// is in the deletion list.
				D["H14020_T_4_1_1"].A = FieldAttribute.仕訳対象外;
				D["H14020_T_4_1_2"].A = FieldAttribute.仕訳対象外;
				D["H14040_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				D["H14040_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				D["H14040_T_1_1_3"].A = FieldAttribute.仕訳対象外;
				D["H14040_T_1_1_4"].A = FieldAttribute.仕訳対象外;
				D["H14040_T_1_1_5"].A = FieldAttribute.仕訳対象外;
				D["H14040_T_1_1_6"].A = FieldAttribute.仕訳対象外;
				D["H14040_T_1_1_7"].A = FieldAttribute.仕訳対象外;
				D["H14040_T_1_1_8"].A = FieldAttribute.仕訳対象外;

				//源泉所得税関係確定申告書等作成チェックリスト
				D["H15000_T_1_1_4"].A = FieldAttribute.仕訳対象外;
				D["H15000_T_1_1_6"].A = FieldAttribute.仕訳対象外;
				D["H15000_T_1_1_7"].A = FieldAttribute.仕訳対象外;

				//提出データ作成チェックリスト
				D["H16010_T_3_1_1"].SS = "0";
				// Each of H16010, H16020, H16040 and H16060 gets 3_1_1 and 3_1_2 set to "0", and
				// none of them has an attribute changed.
				D["H16010_T_3_1_2"].SS = "0";

				//（再計算）提出データ作成チェックリスト
				D["H16020_T_3_1_1"].SS = "0";
				D["H16020_T_3_1_2"].SS = "0";

				//提出データ修正依頼情報
				D["H16040_T_3_1_1"].SS = "0";
				D["H16040_T_3_1_2"].SS = "0";

				//（重加算税）提出データ作成チェックリスト
				D["H16060_T_3_1_1"].SS = "0";
				D["H16060_T_3_1_2"].SS = "0";

				//提出用送信票作成
				D["H16070_T_1_1_1"].A = FieldAttribute.仕訳対象外;

				//データ整理票
				//（再計算）データ整理票
				D["H16080_T_1_1_10"].A = FieldAttribute.仕訳対象外;
				// For H16080's 1_1 to 1_5 keys, suffixes 10, 11, 13, 14 and 16 are marked and
				// suffix 12 goes to DeleteValue later. Among the 1_6 keys, 2, 3, 5 and 6 are
				// marked and 1 and 4 go to DeleteValue.
				D["H16080_T_1_1_11"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_1_16"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_2_10"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_2_11"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_2_16"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_3_10"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_3_11"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_3_16"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_4_10"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_4_11"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_4_16"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_5_10"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_5_11"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_5_16"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_6_2"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_6_3"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_1_13"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_1_14"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_2_13"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_2_14"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_3_13"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_3_14"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_4_13"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_4_14"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_5_13"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_5_14"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_6_5"].A = FieldAttribute.仕訳対象外;
				D["H16080_T_1_6_6"].A = FieldAttribute.仕訳対象外;

				//修正依頼情報
				D["H16090_T_2_1_1"].A = FieldAttribute.仕訳対象外;
				// All of 2_1_1 to 2_1_21 are marked, with 21 listed between 14 and 15. Each line
				// writes a different key, so the order has no effect.
				D["H16090_T_2_1_2"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_3"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_4"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_5"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_6"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_7"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_8"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_9"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_10"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_11"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_12"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_13"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_14"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_21"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_15"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_16"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_17"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_18"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_19"].A = FieldAttribute.仕訳対象外;
				D["H16090_T_2_1_20"].A = FieldAttribute.仕訳対象外;

				// HKANPU_T_4_1_1 and HTEKIY_T_1_1_3 are reset to "0". HKANPU's keys are then split
				// between marking here and DeleteValue later. For example, 3_1_6 to 8 are marked
				// while 3_1_2 to 4 are deleted, and 2_1_1 and 2 are marked while most of 2_1_3 to
				// 13 are deleted.
				D["HKANPU_T_4_1_1"].SS = "0";
				D["HTEKIY_T_1_1_3"].SS = "0";
				D["HKANPU_T_1_1_22"].A = FieldAttribute.仕訳対象外;
				D["HKANPU_T_1_1_6"].A = FieldAttribute.仕訳対象外;
				D["HKANPU_T_1_1_7"].A = FieldAttribute.仕訳対象外;
				D["HKANPU_T_1_1_8"].A = FieldAttribute.仕訳対象外;
				D["HKANPU_T_1_1_23"].A = FieldAttribute.仕訳対象外;
				D["HKANPU_T_1_1_10"].A = FieldAttribute.仕訳対象外;
				D["HKANPU_T_1_1_11"].A = FieldAttribute.仕訳対象外;
				D["HKANPU_T_1_1_12"].A = FieldAttribute.仕訳対象外;
				D["HKANPU_T_2_1_1"].A = FieldAttribute.仕訳対象外;
				D["HKANPU_T_2_1_2"].A = FieldAttribute.仕訳対象外;
				D["HKANPU_T_3_1_6"].A = FieldAttribute.仕訳対象外;
				D["HKANPU_T_3_1_7"].A = FieldAttribute.仕訳対象外;
				D["HKANPU_T_3_1_8"].A = FieldAttribute.仕訳対象外;
				// HKURIM's 1_2 keys are marked at 2 to 4, 6 to 8, 10 to 12, 14 to 16 and 101 to
				// 104. Suffixes 1, 5, 9 and 13 are not used. 1_3_1 and 1_3_2 are marked as well.
				D["HKURIM_T_1_2_101"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_2"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_3"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_4"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_102"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_6"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_7"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_8"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_103"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_10"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_11"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_12"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_104"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_14"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_15"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_2_16"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_3_1"].A = FieldAttribute.仕訳対象外;
				D["HKURIM_T_1_3_2"].A = FieldAttribute.仕訳対象外;
				// HSINS1 and HSINS2 follow HKANPU's 3_1 pattern: 3_1_6 to 8 and 2_1_1 are marked
				// here. The HSINS loop in the deletion region passes 3_1_2 to 4 and most 1_1 and
				// 2_1 keys to DeleteValue.
				D["HSINS1_T_2_1_1"].A = FieldAttribute.仕訳対象外;
				D["HSINS1_T_3_1_6"].A = FieldAttribute.仕訳対象外;
				D["HSINS1_T_3_1_7"].A = FieldAttribute.仕訳対象外;
				D["HSINS1_T_3_1_8"].A = FieldAttribute.仕訳対象外;
				D["HSINS2_T_2_1_1"].A = FieldAttribute.仕訳対象外;
				D["HSINS2_T_3_1_6"].A = FieldAttribute.仕訳対象外;
				D["HSINS2_T_3_1_7"].A = FieldAttribute.仕訳対象外;
				D["HSINS2_T_3_1_8"].A = FieldAttribute.仕訳対象外;
				D["HSAIEK_T_1_1_17"].A = FieldAttribute.仕訳対象外;
				D["HSAIEK_T_1_1_19"].A = FieldAttribute.仕訳対象外;
				D["HSAIEK_T_1_1_20"].A = FieldAttribute.仕訳対象外;
				D["HSAIEK_T_1_1_21"].A = FieldAttribute.仕訳対象外;

				//償却計算簿
				D["H16100_T_1_1_10"].A = FieldAttribute.仕訳対象外;
				// H16100 marks the same 1_1 to 1_5 pattern as H16080 but only at suffixes 10 and
				// 11, plus 1_6_2 and 1_6_3. Its 2_1 and 2_2 keys go to DeleteValue later.
				D["H16100_T_1_1_11"].A = FieldAttribute.仕訳対象外;
				D["H16100_T_1_2_10"].A = FieldAttribute.仕訳対象外;
				D["H16100_T_1_2_11"].A = FieldAttribute.仕訳対象外;
				D["H16100_T_1_3_10"].A = FieldAttribute.仕訳対象外;
				D["H16100_T_1_3_11"].A = FieldAttribute.仕訳対象外;
				D["H16100_T_1_4_10"].A = FieldAttribute.仕訳対象外;
				D["H16100_T_1_4_11"].A = FieldAttribute.仕訳対象外;
				D["H16100_T_1_5_10"].A = FieldAttribute.仕訳対象外;
				D["H16100_T_1_5_11"].A = FieldAttribute.仕訳対象外;
				D["H16100_T_1_6_2"].A = FieldAttribute.仕訳対象外;
				D["H16100_T_1_6_3"].A = FieldAttribute.仕訳対象外;

				// K01000_T_1_1_2 and 4_1_3 are reset to "0", and 1_1_11 and 1_1_12 are marked.
				// Only 1_1_18 of this prefix goes to DeleteValue later.
				D["K01000_T_1_1_2"].SS = "0";
				D["K01000_T_4_1_3"].SS = "0";
				D["K01000_T_1_1_11"].A = FieldAttribute.仕訳対象外;
				D["K01000_T_1_1_12"].A = FieldAttribute.仕訳対象外;

				//償却資産の明細
				D["KZDAIR_T_1_1_10"].A = FieldAttribute.仕訳対象外;
				// Among KZDAIR's 1_1 keys, 5 to 11 and 16 to 18 are marked while 2 to 4 go to
				// DeleteValue later. Among its 2_1 keys, 6 to 10 are marked while 3 to 5 go. The
				// 5_2 keys are marked at 102, 3, 4, 5, 106, 7, 8 and 9.
				D["KZDAIR_T_1_1_11"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_1_1_16"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_1_1_17"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_1_1_18"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_1_1_5"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_1_1_6"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_1_1_7"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_1_1_8"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_1_1_9"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_2_1_6"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_2_1_7"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_2_1_8"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_2_1_9"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_2_1_10"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_5_2_102"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_5_2_3"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_5_2_4"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_5_2_5"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_5_2_106"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_5_2_7"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_5_2_8"].A = FieldAttribute.仕訳対象外;
				D["KZDAIR_T_5_2_9"].A = FieldAttribute.仕訳対象外;

				//資本金等の額の計算に関する明細書
				D["KZTMP1_T_1_1_14"].A = FieldAttribute.仕訳対象外;
				// KZTMP1 and KZTMP2 get identical lists. Suffixes 14 to 27, 30 to 34 and 39 are
				// marked here, and 36 to 38 and 135 are passed to DeleteValue later for both
				// prefixes.
				D["KZTMP1_T_1_1_15"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_16"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_17"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_18"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_19"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_20"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_21"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_22"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_23"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_24"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_25"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_26"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_27"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_30"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_31"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_32"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_33"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_34"].A = FieldAttribute.仕訳対象外;
				D["KZTMP1_T_1_1_39"].A = FieldAttribute.仕訳対象外;

				//資本金等の額の計算に関する明細書
				D["KZTMP2_T_1_1_14"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_15"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_16"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_17"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_18"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_19"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_20"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_21"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_22"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_23"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_24"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_25"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_26"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_27"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_30"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_31"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_32"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_33"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_34"].A = FieldAttribute.仕訳対象外;
				D["KZTMP2_T_1_1_39"].A = FieldAttribute.仕訳対象外;

				// Seven LITRAN 2_6 keys are marked. 2_6_15, along with 2_1_15 and 2_2_15, goes to
				// DeleteValue later.
				D["LITRAN_T_2_6_4"].A = FieldAttribute.仕訳対象外;
				D["LITRAN_T_2_6_5"].A = FieldAttribute.仕訳対象外;
				D["LITRAN_T_2_6_6"].A = FieldAttribute.仕訳対象外;
				D["LITRAN_T_2_6_20"].A = FieldAttribute.仕訳対象外;
				D["LITRAN_T_2_6_17"].A = FieldAttribute.仕訳対象外;
				D["LITRAN_T_2_6_9"].A = FieldAttribute.仕訳対象外;
				D["LITRAN_T_2_6_13"].A = FieldAttribute.仕訳対象外;

				//カレンダー（外部プロシージャ）
				D["CIRYOU_T_1_1_1"].A = FieldAttribute.仕訳対象外;
				// CIRYOU marks 1_1 at 1, 7 and 9 and passes 1_1_2 to 4 to DeleteValue later. It
				// also passes all of 2_2_1 to 22 and 2_4_1 to 21 except 2_4_18.
				D["CIRYOU_T_1_1_7"].A = FieldAttribute.仕訳対象外;
				D["CIRYOU_T_1_1_9"].A = FieldAttribute.仕訳対象外;

				//給与支払報告書
				// NKYOTU_T_1_1_1の初期値は、確定時は3（最終）をセットする
				D["NKYOTU_T_1_1_1"].SS = "3";

				//法人番号管理簿
				D["NHOJIN_T_1_1_2"].A = FieldAttribute.仕訳対象外;
				// Among NHOJIN's 1_1 keys, 2 and 9 are marked, 3 to 7 and 10 to 14 go to
				// DeleteValue later, and 1 and 8 are not touched.
				D["NHOJIN_T_1_1_9"].A = FieldAttribute.仕訳対象外;

				//フォルダ管理（申告書番号・社員番号）の更新
				foreach(System.Data.DataRow R in D.T.Tables["C060001"].Rows)
				{
					// BeginEdit keeps the row in edit mode until EndEdit, so the sums, zeros and
					// attribute writes below are committed together. Each (decimal) cast requires
					// the column to hold a boxed decimal. A DBNull or any other type throws
					// InvalidCastException, which the catch at the end rewraps.
					R.BeginEdit();
					// Each of these eleven lines adds one column into another. For example, C34 =
					// 1000 and C37 = 250 give C34 = 1250. None of the columns zeroed next appears
					// in a sum, so the sums and the zeroing give the same result in either order.
					R["C34"] = (decimal)R["C34"]+(decimal)R["C37"];
					R["C41"] = (decimal)R["C41"]+(decimal)R["C42"];
					R["C109"] = (decimal)R["C109"]+(decimal)R["C114"];
					R["C110"] = (decimal)R["C110"]+(decimal)R["C115"];
					R["C111"] = (decimal)R["C111"]+(decimal)R["C116"];
					R["C165"] = (decimal)R["C165"]+(decimal)R["C167"];
					R["C1033"] = (decimal)R["C1033"]+(decimal)R["C1037"];
					R["C1034"] = (decimal)R["C1034"]+(decimal)R["C1038"];
					R["C1035"] = (decimal)R["C1035"]+(decimal)R["C1039"];
					R["C1036"] = (decimal)R["C1036"]+(decimal)R["C1040"];
					R["C810"] = (decimal)R["C810"]+(decimal)R["C811"];
					// Thirty-eight columns are set to 0 on every C060001 row, regardless of what
					// they held.
					R["C30"] = 0;
					R["C31"] = 0;
					R["C35"] = 0;
					R["C44"] = 0;
					R["C107"] = 0;
					R["C112"] = 0;
					R["C118"] = 0;
					R["C119"] = 0;
					R["C120"] = 0;
					R["C126"] = 0;
					R["C164"] = 0;
					R["C166"] = 0;
					R["C168"] = 0;
					R["C173"] = 0;
					R["C174"] = 0;
					R["C175"] = 0;
					R["C176"] = 0;
					R["C177"] = 0;
					R["C178"] = 0;
					R["C180"] = 0;
					R["C181"] = 0;
					R["C184"] = 0;
					R["C308"] = 0;
					R["C313"] = 0;
					R["C314"] = 0;
					R["C315"] = 0;
					R["C316"] = 0;
					R["C721"] = 0;
					R["C805"] = 0;
					R["C812"] = 0;
					R["C1005"] = 0;
					R["C1011"] = 0;
					R["C1017"] = 0;
					R["C1023"] = 0;
					R["C1041"] = 0;
					R["C1042"] = 0;
					R["C1043"] = 0;
					R["C1044"] = 0;
					// Columns named A_ followed by a value column's name take a FieldAttribute.
					// Ninety-eight of them are marked here, and the ten after this run are
					// switched to 仕訳対象. A column set in both runs would end with the later value,
					// but the two lists share none.
					R["A_C28"] = FieldAttribute.仕訳対象外;
					R["A_C38"] = FieldAttribute.仕訳対象外;
					R["A_C39"] = FieldAttribute.仕訳対象外;
					R["A_C40"] = FieldAttribute.仕訳対象外;
					R["A_C43"] = FieldAttribute.仕訳対象外;
					R["A_C47"] = FieldAttribute.仕訳対象外;
					R["A_C49"] = FieldAttribute.仕訳対象外;
					R["A_C50"] = FieldAttribute.仕訳対象外;
					R["A_C59"] = FieldAttribute.仕訳対象外;
					R["A_C61"] = FieldAttribute.仕訳対象外;
					R["A_C62"] = FieldAttribute.仕訳対象外;
					R["A_C63"] = FieldAttribute.仕訳対象外;
					R["A_C64"] = FieldAttribute.仕訳対象外;
					R["A_C93"] = FieldAttribute.仕訳対象外;
					R["A_C94"] = FieldAttribute.仕訳対象外;
					R["A_C95"] = FieldAttribute.仕訳対象外;
					R["A_C96"] = FieldAttribute.仕訳対象外;
					R["A_C97"] = FieldAttribute.仕訳対象外;
					R["A_C98"] = FieldAttribute.仕訳対象外;
					R["A_C99"] = FieldAttribute.仕訳対象外;
					R["A_C100"] = FieldAttribute.仕訳対象外;
					R["A_C101"] = FieldAttribute.仕訳対象外;
					R["A_C102"] = FieldAttribute.仕訳対象外;
					R["A_C103"] = FieldAttribute.仕訳対象外;
					R["A_C104"] = FieldAttribute.仕訳対象外;
					R["A_C105"] = FieldAttribute.仕訳対象外;
					R["A_C114"] = FieldAttribute.仕訳対象外;
					R["A_C115"] = FieldAttribute.仕訳対象外;
					R["A_C116"] = FieldAttribute.仕訳対象外;
					R["A_C161"] = FieldAttribute.仕訳対象外;
					R["A_C162"] = FieldAttribute.仕訳対象外;
					R["A_C125"] = FieldAttribute.仕訳対象外;
					R["A_C159"] = FieldAttribute.仕訳対象外;
					R["A_C210"] = FieldAttribute.仕訳対象外;
					R["A_C212"] = FieldAttribute.仕訳対象外;
					R["A_C248"] = FieldAttribute.仕訳対象外;
					R["A_C249"] = FieldAttribute.仕訳対象外;
					R["A_C257"] = FieldAttribute.仕訳対象外;
					R["A_C263"] = FieldAttribute.仕訳対象外;
					R["A_C269"] = FieldAttribute.仕訳対象外;
					R["A_C271"] = FieldAttribute.仕訳対象外;
					R["A_C272"] = FieldAttribute.仕訳対象外;
					R["A_C274"] = FieldAttribute.仕訳対象外;
					R["A_C275"] = FieldAttribute.仕訳対象外;
					R["A_C276"] = FieldAttribute.仕訳対象外;
					R["A_C277"] = FieldAttribute.仕訳対象外;
					R["A_C278"] = FieldAttribute.仕訳対象外;
					R["A_C279"] = FieldAttribute.仕訳対象外;
					R["A_C280"] = FieldAttribute.仕訳対象外;
					R["A_C306"] = FieldAttribute.仕訳対象外;
					R["A_C307"] = FieldAttribute.仕訳対象外;
					R["A_C310"] = FieldAttribute.仕訳対象外;
					R["A_C311"] = FieldAttribute.仕訳対象外;
					R["A_C312"] = FieldAttribute.仕訳対象外;
					R["A_C325"] = FieldAttribute.仕訳対象外;
					R["A_C327"] = FieldAttribute.仕訳対象外;
					R["A_C807"] = FieldAttribute.仕訳対象外;
					R["A_C809"] = FieldAttribute.仕訳対象外;
					R["A_C811"] = FieldAttribute.仕訳対象外;
					R["A_C817"] = FieldAttribute.仕訳対象外;
					R["A_C818"] = FieldAttribute.仕訳対象外;
					R["A_C1025"] = FieldAttribute.仕訳対象外;
					R["A_C1026"] = FieldAttribute.仕訳対象外;
					R["A_C1027"] = FieldAttribute.仕訳対象外;
					R["A_C1028"] = FieldAttribute.仕訳対象外;
					R["A_C1029"] = FieldAttribute.仕訳対象外;
					R["A_C1030"] = FieldAttribute.仕訳対象外;
					R["A_C1031"] = FieldAttribute.仕訳対象外;
					R["A_C1032"] = FieldAttribute.仕訳対象外;
					R["A_C1037"] = FieldAttribute.仕訳対象外;
					R["A_C1038"] = FieldAttribute.仕訳対象外;
					R["A_C1039"] = FieldAttribute.仕訳対象外;
					R["A_C1040"] = FieldAttribute.仕訳対象外;
					R["A_C1052"] = FieldAttribute.仕訳対象外;
					R["A_C1053"] = FieldAttribute.仕訳対象外;
					R["A_C1201"] = FieldAttribute.仕訳対象外;
					R["A_C1202"] = FieldAttribute.仕訳対象外;
					R["A_C1203"] = FieldAttribute.仕訳対象外;
					R["A_C1204"] = FieldAttribute.仕訳対象外;
					R["A_C1206"] = FieldAttribute.仕訳対象外;
					R["A_C1208"] = FieldAttribute.仕訳対象外;
					R["A_C1210"] = FieldAttribute.仕訳対象外;
					R["A_C1212"] = FieldAttribute.仕訳対象外;
					R["A_C1213"] = FieldAttribute.仕訳対象外;
					R["A_C1214"] = FieldAttribute.仕訳対象外;
					R["A_C1215"] = FieldAttribute.仕訳対象外;
					R["A_C1216"] = FieldAttribute.仕訳対象外;
					R["A_C1217"] = FieldAttribute.仕訳対象外;
					R["A_C1218"] = FieldAttribute.仕訳対象外;
					R["A_C1219"] = FieldAttribute.仕訳対象外;
					R["A_C1220"] = FieldAttribute.仕訳対象外;
					R["A_C1221"] = FieldAttribute.仕訳対象外;
					R["A_C1222"] = FieldAttribute.仕訳対象外;
					R["A_C1223"] = FieldAttribute.仕訳対象外;
					R["A_C1224"] = FieldAttribute.仕訳対象外;
					R["A_C1225"] = FieldAttribute.仕訳対象外;
					R["A_C1226"] = FieldAttribute.仕訳対象外;
					R["A_C1227"] = FieldAttribute.仕訳対象外;
					// The ten columns switched to 仕訳対象 are C819, C820 and the pairs C1054/C1055,
					// C1057/C1058, C1060/C1061 and C1063/C1064. C1056, C1059 and C1062 are
					// skipped.
					R["A_C819"] = FieldAttribute.仕訳対象;
					R["A_C820"] = FieldAttribute.仕訳対象;
					R["A_C1054"] = FieldAttribute.仕訳対象;
					R["A_C1055"] = FieldAttribute.仕訳対象;
					R["A_C1057"] = FieldAttribute.仕訳対象;
					R["A_C1058"] = FieldAttribute.仕訳対象;
					R["A_C1060"] = FieldAttribute.仕訳対象;
					R["A_C1061"] = FieldAttribute.仕訳対象;
					R["A_C1063"] = FieldAttribute.仕訳対象;
					R["A_C1064"] = FieldAttribute.仕訳対象;
					R.EndEdit();
				}
				//(確定) 代表者の給与報酬賞与の状況
				foreach(System.Data.DataRow R in D.T.Tables["C065301"].Rows)
				{
					// C065301 and its counterpart C065311 get the same reset on every row: C4 to 0
					// and C5 to an empty string. Each table is reset by its own loop, so a table
					// with no rows is simply skipped.
					R.BeginEdit();
					R["C4"] = 0;
					R["C5"] = string.Empty;
					R.EndEdit();
				}
				//(再計算) 代表者の給与報酬賞与の状況
				foreach(System.Data.DataRow R in D.T.Tables["C065311"].Rows)
				{
					R.BeginEdit();
					R["C4"] = 0;
					R["C5"] = string.Empty;
					R.EndEdit();
				}
				//(確定)控除期間の課税医療費等の課税仕入額
				foreach(System.Data.DataRow R in D.T.Tables["C065321"].Rows)
				{
					// C065321 and C065331 reset C3 and C6. The 施設 tables C065322 and C065332 reset
					// C3, C4 and C7. Each 確定 table and its 再計算 partner use the same column list.
					R.BeginEdit();
					R["C3"] = 0;
					R["C6"] = string.Empty;
					R.EndEdit();
				}
				//(確定)施設の状況
				foreach(System.Data.DataRow R in D.T.Tables["C065322"].Rows)
				{
					R.BeginEdit();
					R["C3"] = 0;
					R["C4"] = 0;
					R["C7"] = string.Empty;
					R.EndEdit();
				}
				//(再計算)控除期間の課税医療費等の課税仕入額
				foreach(System.Data.DataRow R in D.T.Tables["C065331"].Rows)
				{
					R.BeginEdit();
					R["C3"] = 0;
					R["C6"] = string.Empty;
					R.EndEdit();
				}
				//(再計算)施設の状況
				foreach(System.Data.DataRow R in D.T.Tables["C065332"].Rows)
				{
					R.BeginEdit();
					R["C3"] = 0;
					R["C4"] = 0;
					R["C7"] = string.Empty;
					R.EndEdit();
				}
				//(確定)特例対象特定課税仕入れ
				foreach(System.Data.DataRow R in D.T.Tables["C065401"].Rows)
				{
					// The four tables C065401, C065402, C065411 and C065412 each set C4 and C5 to
					// 0 and blank C6 on every row.
					R.BeginEdit();
					R["C4"] = 0;
					R["C5"] = 0;
					R["C6"] = string.Empty;
					R.EndEdit();
				}
				//(確定)特例対象外特定課税仕入れ
				foreach(System.Data.DataRow R in D.T.Tables["C065402"].Rows)
				{
					R.BeginEdit();
					R["C4"] = 0;
					R["C5"] = 0;
					R["C6"] = string.Empty;
					R.EndEdit();
				}
				//(再計算)特例対象特定課税仕入れ
				foreach(System.Data.DataRow R in D.T.Tables["C065411"].Rows)
				{
					R.BeginEdit();
					R["C4"] = 0;
					R["C5"] = 0;
					R["C6"] = string.Empty;
					R.EndEdit();
				}
				//(再計算)特例対象外特定課税仕入れ
				foreach(System.Data.DataRow R in D.T.Tables["C065412"].Rows)
				{
					R.BeginEdit();
					R["C4"] = 0;
					R["C5"] = 0;
					R["C6"] = string.Empty;
					R.EndEdit();
				}
				//(確定)控除対象外消費税額等の計算に関する明細書
				foreach(System.Data.DataRow R in D.T.Tables["C065501"].Rows)
				{
					// The four 明細書 tables C065501, C065502, C065511 and C065512 each zero C13 and
					// blank C14.
					R.BeginEdit();
					R["C13"] = 0;
					R["C14"] = string.Empty;
					R.EndEdit();
				}
				//(確定)控除対象外消費税額等の計算に関する明細書（経過）
				foreach(System.Data.DataRow R in D.T.Tables["C065502"].Rows)
				{
					R.BeginEdit();
					R["C13"] = 0;
					R["C14"] = string.Empty;
					R.EndEdit();
				}
				//(再計算)控除対象外消費税額等の計算に関する明細書
				foreach(System.Data.DataRow R in D.T.Tables["C065511"].Rows)
				{
					R.BeginEdit();
					R["C13"] = 0;
					R["C14"] = string.Empty;
					R.EndEdit();
				}
				//(再計算)控除対象外消費税額等の計算に関する明細書（経過）
				foreach(System.Data.DataRow R in D.T.Tables["C065512"].Rows)
				{
					R.BeginEdit();
					R["C13"] = 0;
					R["C14"] = string.Empty;
					R.EndEdit();
				}
				//消費税（付表１−３）
				foreach(System.Data.DataRow R in D.T.Tables["C073001"].Rows)
				{
					// C073001 mixes text and numeric resets: C2, C6 and C7 become "" and C3, C4,
					// C5 and C8 become 0.
					R.BeginEdit();
					R["C2"] = "";
					R["C3"] = 0;
					R["C4"] = 0;
					R["C5"] = 0;
					R["C6"] = "";
					R["C7"] = "";
					R["C8"] = 0;
					R.EndEdit();
				}
				// C200001 rows get C060001-style edits plus the zero-preserving +6 shift capped at
				// 12. The shift is applied to two blocks: eight counts C65 to C72, and twenty-four
				// counts C749 to C772 handled by the loop below.
				foreach(System.Data.DataRow R in D.T.Tables["C200001"].Rows)
				{
					R.BeginEdit();
					// C35 and C41 take in C37 and C42. Neither the targets nor the addends are
					// among the columns zeroed further down in this loop.
					R["C35"] = (decimal)R["C35"]+(decimal)R["C37"];
					R["C41"] = (decimal)R["C41"]+(decimal)R["C42"];
					// A count is shifted when any of four linked columns shows data: its text
					// column C57 to C64 is non-empty, the count itself is non-zero, C73 to C80 is
					// non-zero, or the decimal C81 to C88 is non-zero. Otherwise it becomes 0. For
					// example, C57 empty, C65 = 0, C73 = 0 and C81 = 1.5 give C65 = 6. The
					// (string) cast throws on DBNull.
					R["C65"] = ((string)R["C57"]!=string.Empty || (int)R["C65"]!=0 || (int)R["C73"]!=0 || (decimal)R["C81"]!=0)? (int)R["C65"]+6 : 0;
					R["C66"] = ((string)R["C58"]!=string.Empty || (int)R["C66"]!=0 || (int)R["C74"]!=0 || (decimal)R["C82"]!=0)? (int)R["C66"]+6 : 0;
					R["C67"] = ((string)R["C59"]!=string.Empty || (int)R["C67"]!=0 || (int)R["C75"]!=0 || (decimal)R["C83"]!=0)? (int)R["C67"]+6 : 0;
					R["C68"] = ((string)R["C60"]!=string.Empty || (int)R["C68"]!=0 || (int)R["C76"]!=0 || (decimal)R["C84"]!=0)? (int)R["C68"]+6 : 0;
					R["C69"] = ((string)R["C61"]!=string.Empty || (int)R["C69"]!=0 || (int)R["C77"]!=0 || (decimal)R["C85"]!=0)? (int)R["C69"]+6 : 0;
					R["C70"] = ((string)R["C62"]!=string.Empty || (int)R["C70"]!=0 || (int)R["C78"]!=0 || (decimal)R["C86"]!=0)? (int)R["C70"]+6 : 0;
					R["C71"] = ((string)R["C63"]!=string.Empty || (int)R["C71"]!=0 || (int)R["C79"]!=0 || (decimal)R["C87"]!=0)? (int)R["C71"]+6 : 0;
					R["C72"] = ((string)R["C64"]!=string.Empty || (int)R["C72"]!=0 || (int)R["C80"]!=0 || (decimal)R["C88"]!=0)? (int)R["C72"]+6 : 0;
					// Each cap reads the value just stored by the shift, so C65 = 9 is written as
					// 15 and then as 12. A result of exactly 12 is left alone.
					if((int)R["C65"]>12) R["C65"] = 12;
					if((int)R["C66"]>12) R["C66"] = 12;
					if((int)R["C67"]>12) R["C67"] = 12;
					if((int)R["C68"]>12) R["C68"] = 12;
					if((int)R["C69"]>12) R["C69"] = 12;
					if((int)R["C70"]>12) R["C70"] = 12;
					if((int)R["C71"]>12) R["C71"] = 12;
					if((int)R["C72"]>12) R["C72"] = 12;
					R["C32"] = 0;
					R["C33"] = 0;
					R["C36"] = 0;
					R["C44"] = 0;
					R["C103"] = 0;
					R["C112"] = 0;
					R["C113"] = 0;
					R["C309"] = 0;
					R["C310"] = 0;
					// This loop applies the C65 to C72 rule to 24 more counts, locating the four
					// linked columns by offset. For i = 49, j is C749 and the tests read C701 (i −
					// 48), C749 itself, C773 (i + 24) and C797 (i + 48). For i = 72 they read
					// C724, C772, C796 and C820.
					for(int i = 49;i<=72;i++)
					{
						string j = $"C{700+i}"; 
						// ToString() turns DBNull into an empty string, so here a null text column
						// counts as empty rather than throwing as the (string) casts above would.
						// The other three tests still use direct casts.
						if(R[$"C{700+i-48}"].ToString()!="" || (int)R[j]!=0 || (int)R[$"C{700+i+24}"]!=0 || (decimal)R[$"C{700+i+48}"]!=0)
						{
							// Math.Min does the shift and the cap in one step: 4 gives 10, and 7
							// gives 12 because 13 is capped.
							R[j] = System.Math.Min((int)R[j]+6,12);
						}
						else
						{
							R[j] = 0;
						}
					}
					// Nineteen A_ columns of C200001 are marked. Unlike C060001, none is switched
					// to 仕訳対象.
					R["A_C30"] = FieldAttribute.仕訳対象外;
					R["A_C31"] = FieldAttribute.仕訳対象外;
					R["A_C38"] = FieldAttribute.仕訳対象外;
					R["A_C40"] = FieldAttribute.仕訳対象外;
					R["A_C43"] = FieldAttribute.仕訳対象外;
					R["A_C47"] = FieldAttribute.仕訳対象外;
					R["A_C49"] = FieldAttribute.仕訳対象外;
					R["A_C97"] = FieldAttribute.仕訳対象外;
					R["A_C98"] = FieldAttribute.仕訳対象外;
					R["A_C99"] = FieldAttribute.仕訳対象外;
					R["A_C100"] = FieldAttribute.仕訳対象外;
					R["A_C101"] = FieldAttribute.仕訳対象外;
					R["A_C102"] = FieldAttribute.仕訳対象外;
					R["A_C218"] = FieldAttribute.仕訳対象外;
					R["A_C220"] = FieldAttribute.仕訳対象外;
					R["A_C267"] = FieldAttribute.仕訳対象外;
					R["A_C266"] = FieldAttribute.仕訳対象外;
					R["A_C307"] = FieldAttribute.仕訳対象外;
					R["A_C308"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//様式１
				System.Data.DataRow[] R1 = D.T.Tables["HTEKIY1"].Select("","VIEWIDX");
				// R1 holds the HTEKIY1 rows sorted by VIEWIDX, so i is a position in that order,
				// not a key. Rows at positions 0 to 32, the first 33, get A_C3 and A_C7 marked,
				// and every row gets C7 = 0. With 40 rows, positions 33 to 39 are only zeroed.
				// With fewer than 33, every row gets both edits.
				for(int i = 0;i<R1.Length;i++)
				{
					R1[i].BeginEdit();
					if(i<33) 
					{
						R1[i]["A_C3"] = FieldAttribute.仕訳対象外;
						R1[i]["A_C7"] = FieldAttribute.仕訳対象外;
					}
					R1[i]["C7"] = 0;
					R1[i].EndEdit();
				}

				//様式２
				foreach(System.Data.DataRow R in D.T.Tables["CJIGYO1"].Rows)
				{
					// The CJIGYO1 rows get attribute changes only. None of their value columns is
					// altered.
					R.BeginEdit();
					R["A_C8"] = FieldAttribute.仕訳対象外;
					R["A_C9"] = FieldAttribute.仕訳対象外;
					R["A_C10"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}
				//財産債務ソフト（財産調書）
				//(確定)財産債務総括表
				foreach(System.Data.DataRow R in D.T.Tables["H040001"].Rows)
				{
					// H040001 and its counterpart H040002 each set C1 and C4 to empty strings and
					// C3 and C5 to 0 on every row.
					R.BeginEdit();
					R["C1"] = string.Empty;
					R["C3"] = 0;
					R["C4"] = string.Empty;
					R["C5"] = 0;
					R.EndEdit();
				}
				//(再作成)財産債務総括表
				foreach(System.Data.DataRow R in D.T.Tables["H040002"].Rows)
				{
					R.BeginEdit();
					R["C1"] = string.Empty;
					R["C3"] = 0;
					R["C4"] = string.Empty;
					R["C5"] = 0;
					R.EndEdit();
				}
				//(確定)菅理番号が0の場合クリア
				foreach(System.Data.DataRow R in D.T.Tables["H050101"].Rows)
				{
					// Only rows whose decimal C3 is exactly 0 are changed, and BeginEdit sits
					// inside the test, so other rows never enter edit mode. C2 is blanked on the
					// matching rows. The cast throws if C3 holds DBNull.
					if((decimal)R["C3"] == 0)
					{
						R.BeginEdit();
						R["C2"] = string.Empty;
						R.EndEdit();
					}
				}
				//消費税表面
				foreach(System.Data.DataRow R in D.T.Tables["H060102"].Rows)
				{
					// H060102 here and H060522 further down get the same single change on every
					// row: A_C7 is marked.
					R.BeginEdit();
					R["A_C7"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//(付表 2-1)
				foreach(System.Data.DataRow R in D.T.Tables["H060231"].Rows)
				{
					// Sixty-one value columns are zeroed and twenty A_ columns marked on each
					// H060231 row. No marked A_ column has its own value column zeroed. For
					// example, C9 and C11 are zeroed while A_C10 is marked.
					R.BeginEdit();
					R["C5"] = 0;
					R["C6"] = 0;
					R["C7"] = 0;
					R["C8"] = 0;
					R["C9"] = 0;
					R["C11"] = 0;
					R["C12"] = 0;
					R["C13"] = 0;
					R["C14"] = 0;
					R["C16"] = 0;
					R["C18"] = 0;
					R["C19"] = 0;
					R["C20"] = 0;
					R["C21"] = 0;
					R["C22"] = 0;
					R["C25"] = 0;
					R["C26"] = 0;
					R["C27"] = 0;
					R["C28"] = 0;
					R["C29"] = 0;
					R["C30"] = 0;
					R["C31"] = 0;
					R["C32"] = 0;
					R["C33"] = 0;
					R["C35"] = 0;
					R["C36"] = 0;
					R["C37"] = 0;
					R["C38"] = 0;
					R["C39"] = 0;
					R["C40"] = 0;
					R["C41"] = 0;
					R["C205"] = 0;
					R["C206"] = 0;
					R["C207"] = 0;
					R["C211"] = 0;
					R["C212"] = 0;
					R["C214"] = 0;
					R["C218"] = 0;
					R["C405"] = 0;
					R["C406"] = 0;
					R["C407"] = 0;
					R["C408"] = 0;
					R["C410"] = 0;
					R["C411"] = 0;
					R["C412"] = 0;
					R["C413"] = 0;
					R["C415"] = 0;
					R["C428"] = 0;
					R["C429"] = 0;
					R["C432"] = 0;
					R["C445"] = 0;
					R["C446"] = 0;
					R["C449"] = 0;
					R["C450"] = 0;
					R["C451"] = 0;
					R["C453"] = 0;
					R["C454"] = 0;
					R["C457"] = 0;
					R["C459"] = 0;
					R["C472"] = 0;
					R["C473"] = 0;
					R["A_C10"] = FieldAttribute.仕訳対象外;
					R["A_C17"] = FieldAttribute.仕訳対象外;
					R["A_C208"] = FieldAttribute.仕訳対象外;
					R["A_C210"] = FieldAttribute.仕訳対象外;
					R["A_C216"] = FieldAttribute.仕訳対象外;
					R["A_C217"] = FieldAttribute.仕訳対象外;
					R["A_C219"] = FieldAttribute.仕訳対象外;
					R["A_C220"] = FieldAttribute.仕訳対象外;
					R["A_C409"] = FieldAttribute.仕訳対象外;
					R["A_C414"] = FieldAttribute.仕訳対象外;
					R["A_C430"] = FieldAttribute.仕訳対象外;
					R["A_C431"] = FieldAttribute.仕訳対象外;
					R["A_C447"] = FieldAttribute.仕訳対象外;
					R["A_C448"] = FieldAttribute.仕訳対象外;
					R["A_C452"] = FieldAttribute.仕訳対象外;
					R["A_C455"] = FieldAttribute.仕訳対象外;
					R["A_C456"] = FieldAttribute.仕訳対象外;
					R["A_C458"] = FieldAttribute.仕訳対象外;
					R["A_C474"] = FieldAttribute.仕訳対象外;
					R["A_C475"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//(付表 1-3)
				foreach(System.Data.DataRow R in D.T.Tables["H060311"].Rows)
				{
					// H060311 zeroes C3 and marks A_C6 and A_C7. The H060401, H060421, H060431,
					// H060522 and H080201 loops that follow change attributes only.
					R.BeginEdit();
					R["C3"] = 0;
					R["A_C6"] = FieldAttribute.仕訳対象外;
					R["A_C7"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//(付表 1-4)
				foreach(System.Data.DataRow R in D.T.Tables["H060401"].Rows)
				{
					R.BeginEdit();
					R["A_C22"] = FieldAttribute.仕訳対象外;
					R["A_C28"] = FieldAttribute.仕訳対象外;
					R["A_C33"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//(付表 4-1)(2)
				foreach(System.Data.DataRow R in D.T.Tables["H060421"].Rows)
				{
					R.BeginEdit();
					R["A_C10"] = FieldAttribute.仕訳対象外;
					R["A_C13"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//(付表 5-2)
				foreach(System.Data.DataRow R in D.T.Tables["H060431"].Rows)
				{
					R.BeginEdit();
					R["A_C12"] = FieldAttribute.仕訳対象外;
					R["A_C15"] = FieldAttribute.仕訳対象外;
					R["A_C19"] = FieldAttribute.仕訳対象外;
					R["A_C21"] = FieldAttribute.仕訳対象外;
					R["A_C23"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//消費税裏面
				foreach(System.Data.DataRow R in D.T.Tables["H060522"].Rows)
				{
					R.BeginEdit();
					R["A_C7"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//（付表 3-2）保険料積立金等の内訳書
				foreach(System.Data.DataRow R in D.T.Tables["H080201"].Rows)
				{
					R.BeginEdit();
					R["A_C16"] = FieldAttribute.仕訳対象外;
					R["A_C26"] = FieldAttribute.仕訳対象外;
					R["A_C27"] = FieldAttribute.仕訳対象外;
					R["A_C30"] = FieldAttribute.仕訳対象外;
					R["A_C31"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//地方法人税申告書
				//（様式二）収入保険料の内訳書
				foreach(System.Data.DataRow R in D.T.Tables["H110101"].Rows)
				{
					// On H110101 rows, C10 is set to 0 and A_C24 is marked, while the value column
					// C24 keeps what it held.
					R.BeginEdit();
					R["C10"] = 0;
					R["A_C24"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//（様式八）多国籍企業グループ等に係る報告事項等
				foreach(System.Data.DataRow R in D.T.Tables["H110121"].Rows)
				{
					// On H110121 rows, seven numeric columns are zeroed, and C7 and C9 are left as
					// they were.
					R.BeginEdit();
					R["C2"] = 0;
					R["C3"] = 0;
					R["C4"] = 0;
					R["C5"] = 0;
					R["C6"] = 0;
					R["C8"] = 0;
					R["C10"] = 0;
					R.EndEdit();
				}
				//社会保険料（賃貸等）の状況
				foreach(System.Data.DataRow R in D.T.Tables["H140401"].Rows)
				{
					// H140401 zeroes C18 and C21. The marked A_ columns are 28 to 30 and 32 to 34,
					// with A_C31 not listed.
					R.BeginEdit();
					R["C18"] = 0;
					R["C21"] = 0;
					R["A_C28"] = FieldAttribute.仕訳対象外;
					R["A_C29"] = FieldAttribute.仕訳対象外;
					R["A_C30"] = FieldAttribute.仕訳対象外;
					R["A_C32"] = FieldAttribute.仕訳対象外;
					R["A_C33"] = FieldAttribute.仕訳対象外;
					R["A_C34"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//償却計算簿
				foreach(System.Data.DataRow R in D.T.Tables["H150001"].Rows)
				{
					R.BeginEdit();
					R["C2"] = 0;
					R["C3"] = 0;
					R["C5"] = 0;
					R.EndEdit();
				}

				//提出データ作成チェックリスト
				foreach(System.Data.DataRow R in D.T.Tables["H160101"].Rows)
				{
					// H160101 and its 再計算 counterpart H160201 both zero C21 and C22 plus two
					// further columns that differ: C61 and C64 here, C67 and C70 there. Their A_
					// lists also differ.
					R.BeginEdit();
					R["C21"] = 0;
					R["C22"] = 0;
					R["C61"] = 0;
					R["C64"] = 0;
					R["A_C20"] = FieldAttribute.仕訳対象外;
					R["A_C32"] = FieldAttribute.仕訳対象外;
					R["A_C33"] = FieldAttribute.仕訳対象外;
					R["A_C34"] = FieldAttribute.仕訳対象外;
					R["A_C38"] = FieldAttribute.仕訳対象外;
					R["A_C39"] = FieldAttribute.仕訳対象外;
					R["A_C40"] = FieldAttribute.仕訳対象外;
					R["A_C41"] = FieldAttribute.仕訳対象外;
					R["A_C44"] = FieldAttribute.仕訳対象外;
					R["A_C55"] = FieldAttribute.仕訳対象外;
					R["A_C60"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//（再計算）提出データ作成チェックリスト
				foreach(System.Data.DataRow R in D.T.Tables["H160201"].Rows)
				{
					R.BeginEdit();
					R["C21"] = 0;
					R["C22"] = 0;
					R["C67"] = 0;
					R["C70"] = 0;
					R["A_C20"] = FieldAttribute.仕訳対象外;
					R["A_C33"] = FieldAttribute.仕訳対象外;
					R["A_C34"] = FieldAttribute.仕訳対象外;
					R["A_C38"] = FieldAttribute.仕訳対象外;
					R["A_C39"] = FieldAttribute.仕訳対象外;
					R["A_C40"] = FieldAttribute.仕訳対象外;
					R["A_C41"] = FieldAttribute.仕訳対象外;
					R["A_C42"] = FieldAttribute.仕訳対象外;
					R["A_C43"] = FieldAttribute.仕訳対象外;
					R["A_C44"] = FieldAttribute.仕訳対象外;
					R["A_C46"] = FieldAttribute.仕訳対象外;
					R["A_C47"] = FieldAttribute.仕訳対象外;
					R["A_C61"] = FieldAttribute.仕訳対象外;
					R["A_C66"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//（重加算税）国税の修正申告に伴う重加算税の賦課決定依頼書
				foreach(System.Data.DataRow R in D.T.Tables["H160401"].Rows)
				{
					// H160401 zeroes the same C61 and C64 as H160101, plus C38, C39 and C44, and
					// marks four A_ columns.
					R.BeginEdit();
					R["C38"] = 0;
					R["C39"] = 0;
					R["C44"] = 0;
					R["C61"] = 0;
					R["C64"] = 0;
					R["A_C37"] = FieldAttribute.仕訳対象外;
					R["A_C45"] = FieldAttribute.仕訳対象外;
					R["A_C55"] = FieldAttribute.仕訳対象外;
					R["A_C60"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//６６号様式
				foreach(System.Data.DataRow R in D.T.Tables["H160601"].Rows)
				{
					R.BeginEdit();
					R["C7"] = 0;
					R["A_C8"] = FieldAttribute.仕訳対象外;
					R["A_C9"] = FieldAttribute.仕訳対象外;
					R["A_C10"] = FieldAttribute.仕訳対象外;
					R["A_C11"] = FieldAttribute.仕訳対象外;
					R["A_C14"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//添付資料一覧
				foreach(System.Data.DataRow R in D.T.Tables["H160602"].Rows)
				{
					R.BeginEdit();
					R["C5"] = 0;
					R.EndEdit();
				}

				//償却資産申告
				foreach(System.Data.DataRow R in D.T.Tables["H160901"].Rows)
				{
					// On every H160901 row, five value columns are zeroed and A_C16, A_C17 and
					// A_C35 are marked.
					R.BeginEdit();
					R["C11"] = 0;
					R["C12"] = 0;
					R["C19"] = 0;
					R["C24"] = 0;
					R["C36"] = 0;
					R["A_C16"] = FieldAttribute.仕訳対象外;
					R["A_C17"] = FieldAttribute.仕訳対象外;
					R["A_C35"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//取引銀行表
				foreach(System.Data.DataRow R in D.T.Tables["H170401"].Rows)
				{
					R.BeginEdit();
					R["A_C58"] = FieldAttribute.仕訳対象外;
					R["A_C59"] = FieldAttribute.仕訳対象外;
					R["A_C60"] = FieldAttribute.仕訳対象外;
					R["A_C61"] = FieldAttribute.仕訳対象外;
					R["A_C62"] = FieldAttribute.仕訳対象外;
					R["A_C63"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				//テンプレート基本情報
				foreach(System.Data.DataRow R in D.T.Tables["HSAIGA1"].Rows)
				{
					R.BeginEdit();
					R["A_C16"] = FieldAttribute.仕訳対象外;
					R["A_C17"] = FieldAttribute.仕訳対象外;
					R.EndEdit();
				}

				#region 仕訳対象削除
				// DeleteValue is called once per key name in a fixed order. Many keys marked
				// earlier in the method are passed here too, so both steps apply to them. The one
				// key read earlier in the method that reappears here, H07010_T_2_2_1, is only
				// passed after that read.
				D.DeleteValue("C06230_T_1_2_11"); // 合計
				D.DeleteValue("C06500_T_1_1_1");
				D.DeleteValue("C06500_T_1_1_2");
				D.DeleteValue("C06500_T_1_1_3");
				D.DeleteValue("C06500_T_1_1_4");
				D.DeleteValue("C06500_T_1_1_6");
				D.DeleteValue("C06500_T_1_1_8");
				D.DeleteValue("C06500_T_1_1_9");
				D.DeleteValue("C06500_T_1_1_10");
				D.DeleteValue("C06500_T_1_1_12");
				D.DeleteValue("C06500_T_1_1_13");
				D.DeleteValue("C06500_T_1_1_14");
				D.DeleteValue("C06500_T_1_1_17");
				D.DeleteValue("C06500_T_1_1_19");
				D.DeleteValue("C06500_T_1_1_21");
				D.DeleteValue("C06500_T_1_1_22");
				D.DeleteValue("C06500_T_1_1_26");
				D.DeleteValue("C06500_T_1_1_28");
				D.DeleteValue("C06500_T_1_1_29");
				D.DeleteValue("C06500_T_1_1_30");
				D.DeleteValue("C06500_T_1_1_31");
				D.DeleteValue("C06500_T_1_1_32");
				D.DeleteValue("C06500_T_1_1_34");
				D.DeleteValue("C06500_T_1_1_35");
				D.DeleteValue("C06500_T_1_1_36");
				D.DeleteValue("C06500_T_1_1_37");
				D.DeleteValue("C06500_T_1_1_38");
				D.DeleteValue("C06500_T_1_2_1");
				D.DeleteValue("C06500_T_1_2_2");
				D.DeleteValue("C06500_T_1_2_4");
				D.DeleteValue("C06500_T_1_2_5");
				D.DeleteValue("C06500_T_1_2_6");
				D.DeleteValue("C06501_T_1_1_1");
				D.DeleteValue("C06501_T_1_1_2");
				D.DeleteValue("C06501_T_1_1_3");
				D.DeleteValue("C06501_T_1_1_4");
				D.DeleteValue("C06501_T_1_1_6");
				D.DeleteValue("C06501_T_1_1_8");
				D.DeleteValue("C06501_T_1_1_9");
				D.DeleteValue("C06501_T_1_1_10");
				D.DeleteValue("C06501_T_1_1_12");
				D.DeleteValue("C06501_T_1_1_13");
				D.DeleteValue("C06501_T_1_1_14");
				D.DeleteValue("C06501_T_1_1_17");
				D.DeleteValue("C06501_T_1_1_19");
				D.DeleteValue("C06501_T_1_1_21");
				D.DeleteValue("C06501_T_1_1_22");
				D.DeleteValue("C06501_T_1_1_26");
				D.DeleteValue("C06501_T_1_1_28");
				D.DeleteValue("C06501_T_1_1_29");
				D.DeleteValue("C06501_T_1_1_30");
				D.DeleteValue("C06501_T_1_1_31");
				D.DeleteValue("C06501_T_1_1_32");
				D.DeleteValue("C06501_T_1_1_34");
				D.DeleteValue("C06501_T_1_1_35");
				D.DeleteValue("C06501_T_1_1_36");
				D.DeleteValue("C06501_T_1_1_37");
				D.DeleteValue("C06501_T_1_1_38");
				D.DeleteValue("C06501_T_1_2_1");
				D.DeleteValue("C06501_T_1_2_2");
				D.DeleteValue("C06501_T_1_2_4");
				D.DeleteValue("C06501_T_1_2_5");
				D.DeleteValue("C06501_T_1_2_6");
				// The C06522 and C06525 keys passed here are exactly those left unmarked in their
				// 2_1, 3_1 and 3_2 groups: 2_1_1 to 3, 3_1_1 to 3 and 7 to 9, and 3_2_1 to 3.
				D.DeleteValue("C06522_T_2_1_1");
				D.DeleteValue("C06522_T_2_1_2");
				D.DeleteValue("C06522_T_2_1_3");
				D.DeleteValue("C06522_T_3_1_1");
				D.DeleteValue("C06522_T_3_1_2");
				D.DeleteValue("C06522_T_3_1_3");
				D.DeleteValue("C06522_T_3_1_7");
				D.DeleteValue("C06522_T_3_1_8");
				D.DeleteValue("C06522_T_3_1_9");
				D.DeleteValue("C06522_T_3_2_1");
				D.DeleteValue("C06522_T_3_2_2");
				D.DeleteValue("C06522_T_3_2_3");
				D.DeleteValue("C06525_T_2_1_1");
				D.DeleteValue("C06525_T_2_1_2");
				D.DeleteValue("C06525_T_2_1_3");
				D.DeleteValue("C06525_T_3_1_1");
				D.DeleteValue("C06525_T_3_1_2");
				D.DeleteValue("C06525_T_3_1_3");
				D.DeleteValue("C06525_T_3_1_7");
				D.DeleteValue("C06525_T_3_1_8");
				D.DeleteValue("C06525_T_3_1_9");
				D.DeleteValue("C06525_T_3_2_1");
				D.DeleteValue("C06525_T_3_2_2");
				D.DeleteValue("C06525_T_3_2_3");
				D.DeleteValue("C06523_T_2_2_4"); // 合計
				D.DeleteValue("C06523_T_2_2_5"); // 合計
				D.DeleteValue("C06524_T_1_1_9"); // 合計
				// C06530 and C06531 get identical deletion lists and no attribute change anywhere
				// in this method.
				D.DeleteValue("C06530_T_1_1_2");
				D.DeleteValue("C06530_T_1_2_1");
				D.DeleteValue("C06530_T_2_1_1");
				D.DeleteValue("C06530_T_2_1_2");
				D.DeleteValue("C06530_T_2_1_3");
				D.DeleteValue("C06530_T_2_1_4");
				D.DeleteValue("C06530_T_2_1_5");
				D.DeleteValue("C06530_T_2_1_7");
				D.DeleteValue("C06530_T_2_1_8");
				D.DeleteValue("C06530_T_2_1_9");
				D.DeleteValue("C06530_T_2_1_11");
				D.DeleteValue("C06530_T_2_2_1");
				D.DeleteValue("C06530_T_2_2_2");
				D.DeleteValue("C06530_T_2_2_3");
				D.DeleteValue("C06530_T_2_2_4");
				D.DeleteValue("C06530_T_2_2_5");
				D.DeleteValue("C06530_T_2_2_6");
				D.DeleteValue("C06530_T_2_2_7");
				D.DeleteValue("C06531_T_1_1_2");
				D.DeleteValue("C06531_T_1_2_1");
				D.DeleteValue("C06531_T_2_1_1");
				D.DeleteValue("C06531_T_2_1_2");
				D.DeleteValue("C06531_T_2_1_3");
				D.DeleteValue("C06531_T_2_1_4");
				D.DeleteValue("C06531_T_2_1_5");
				D.DeleteValue("C06531_T_2_1_7");
				D.DeleteValue("C06531_T_2_1_8");
				D.DeleteValue("C06531_T_2_1_9");
				D.DeleteValue("C06531_T_2_1_11");
				D.DeleteValue("C06531_T_2_2_1");
				D.DeleteValue("C06531_T_2_2_2");
				D.DeleteValue("C06531_T_2_2_3");
				D.DeleteValue("C06531_T_2_2_4");
				D.DeleteValue("C06531_T_2_2_5");
				D.DeleteValue("C06531_T_2_2_6");
				D.DeleteValue("C06531_T_2_2_7");
				D.DeleteValue("C06560_T_1_1_1");
				D.DeleteValue("C06560_T_1_3_2");
				D.DeleteValue("C06560_T_1_3_3");
				D.DeleteValue("C06560_T_1_4_2");
				D.DeleteValue("C06560_T_1_4_3");
				D.DeleteValue("C06560_T_6_1_1");
				D.DeleteValue("C06560_T_6_1_3");
				D.DeleteValue("C06562_T_6_1_1");
				D.DeleteValue("C06562_T_6_1_3");

				// i from 0 to 3 builds the prefixes C06600, C06601, C06602 and C06603. Each gets
				// the same eighteen 1_2 suffixes, skipping 8, 14, 15 and 21.
				for(int i = 0; i <= 3;i++)
				{
					D.DeleteValue($"C0660{i}_T_1_2_1");
					D.DeleteValue($"C0660{i}_T_1_2_2");
					D.DeleteValue($"C0660{i}_T_1_2_3");
					D.DeleteValue($"C0660{i}_T_1_2_4");
					D.DeleteValue($"C0660{i}_T_1_2_5");
					D.DeleteValue($"C0660{i}_T_1_2_6");
					D.DeleteValue($"C0660{i}_T_1_2_7");
					D.DeleteValue($"C0660{i}_T_1_2_9");
					D.DeleteValue($"C0660{i}_T_1_2_10");
					D.DeleteValue($"C0660{i}_T_1_2_11");
					D.DeleteValue($"C0660{i}_T_1_2_12");
					D.DeleteValue($"C0660{i}_T_1_2_13");
					D.DeleteValue($"C0660{i}_T_1_2_16");
					D.DeleteValue($"C0660{i}_T_1_2_17");
					D.DeleteValue($"C0660{i}_T_1_2_18");
					D.DeleteValue($"C0660{i}_T_1_2_19");
					D.DeleteValue($"C0660{i}_T_1_2_20");
					D.DeleteValue($"C0660{i}_T_1_2_22");
				}

				// Of the C06900 and C06901 keys marked earlier, only 2_1_2 is passed here. Every
				// C06110 and C06111 key passed next was also marked earlier.
				D.DeleteValue("C06900_T_2_1_2");
				D.DeleteValue("C06901_T_2_1_2");
				D.DeleteValue("C06110_T_1_1_1");
				D.DeleteValue("C06110_T_1_1_2");
				D.DeleteValue("C06110_T_1_1_3");
				D.DeleteValue("C06110_T_1_1_4");
				D.DeleteValue("C06110_T_1_1_5");
				D.DeleteValue("C06110_T_2_1_1");
				D.DeleteValue("C06110_T_2_1_2");
				D.DeleteValue("C06110_T_2_1_3");
				D.DeleteValue("C06110_T_2_1_4");
				D.DeleteValue("C06110_T_2_1_5");
				D.DeleteValue("C06110_T_3_2_1");
				D.DeleteValue("C06110_T_3_2_2");
				D.DeleteValue("C06110_T_3_2_3");
				D.DeleteValue("C06110_T_3_3_1");
				D.DeleteValue("C06110_T_3_3_2");
				D.DeleteValue("C06111_T_1_1_1");
				D.DeleteValue("C06111_T_1_1_2");
				D.DeleteValue("C06111_T_1_1_3");
				D.DeleteValue("C06111_T_1_1_4");
				D.DeleteValue("C06111_T_1_1_5");
				D.DeleteValue("C06111_T_2_1_1");
				D.DeleteValue("C06111_T_2_1_2");
				D.DeleteValue("C06111_T_2_1_3");
				D.DeleteValue("C06111_T_2_1_4");
				D.DeleteValue("C06111_T_2_1_5");
				D.DeleteValue("C06111_T_3_2_1");
				D.DeleteValue("C06111_T_3_2_2");
				D.DeleteValue("C06111_T_3_2_3");
				D.DeleteValue("C06111_T_3_3_1");
				D.DeleteValue("C06111_T_3_3_2");
				// C07101 keys 1_1_1 to 4 are passed without any earlier attribute change.
				D.DeleteValue("C07101_T_1_1_1");
				D.DeleteValue("C07101_T_1_1_2");
				D.DeleteValue("C07101_T_1_1_3");
				D.DeleteValue("C07101_T_1_1_4");
				D.DeleteValue("CKYOTU_T_1_1_6");
				D.DeleteValue("CKYOTU_T_2_1_1");
				D.DeleteValue("CKYOTU_T_2_1_2");
				D.DeleteValue("CKYOTU_T_2_1_3");
				D.DeleteValue("CKYOTU_T_2_1_4");
				D.DeleteValue("CKYOTU_T_2_1_5");
				D.DeleteValue("H01010_T_1_1_5");
				D.DeleteValue("H01010_T_1_1_6");
				D.DeleteValue("H01010_T_1_1_10");
				D.DeleteValue("H01010_T_1_1_12");
				D.DeleteValue("H01010_T_1_1_17");
				D.DeleteValue("H01010_T_1_1_19");
				D.DeleteValue("H01010_T_1_2_3");
				D.DeleteValue("H01010_T_4_2_20");
				D.DeleteValue("H01010_T_4_2_21");
				D.DeleteValue("H01010_T_4_2_22");
				D.DeleteValue("H01010_T_3_1_1");
				D.DeleteValue("H01010_T_3_1_2");
				D.DeleteValue("H01010_T_3_1_3");
				D.DeleteValue("H01010_T_4_1_2");
				D.DeleteValue("H01010_T_8_1_7");
				D.DeleteValue("H01010_T_8_1_8");
				D.DeleteValue("H01010_T_8_1_12");
				D.DeleteValue("H01010_T_8_1_14");
				D.DeleteValue("H01020_T_1_1_10");
				D.DeleteValue("H01020_T_1_1_11");
				D.DeleteValue("H01020_T_1_1_13");
				D.DeleteValue("H01020_T_1_1_15");
				D.DeleteValue("H01020_T_1_1_18");
				D.DeleteValue("H01020_T_1_2_2");
				D.DeleteValue("H01020_T_3_2_20");
				D.DeleteValue("H01020_T_3_2_21");
				D.DeleteValue("H01020_T_3_2_22");
				D.DeleteValue("H01020_T_2_1_1");
				D.DeleteValue("H01020_T_2_1_2");
				D.DeleteValue("H01020_T_2_2_1");
				D.DeleteValue("H01020_T_3_1_3");
				D.DeleteValue("H01020_T_7_1_3");
				D.DeleteValue("H01020_T_7_1_4");
				D.DeleteValue("H01020_T_7_1_6");
				D.DeleteValue("H01020_T_7_2_2");
				D.DeleteValue("H04000_T_1_1_1");
				D.DeleteValue("H04000_T_1_3_1");
				D.DeleteValue("H04000_T_1_3_2");
				D.DeleteValue("H04000_T_10_3_1");
				D.DeleteValue("H04000_T_10_3_5");
				D.DeleteValue("H04000_T_2_2_10");
				D.DeleteValue("H04000_T_2_3_7");
				D.DeleteValue("H04000_T_4_3_5");
				D.DeleteValue("H04000_T_6_2_5");
				D.DeleteValue("H04000_T_6_3_2");
				D.DeleteValue("H04000_T_6_3_6");
				D.DeleteValue("H04000_T_6_3_12");
				D.DeleteValue("H04000_T_6_3_10");
				D.DeleteValue("H04000_T_4_2_16");
				D.DeleteValue("H04000_T_4_2_17");
				D.DeleteValue("H04000_T_4_3_18");
				D.DeleteValue("H04000_T_4_3_19");
				D.DeleteValue("H04000_T_4_2_21");
				D.DeleteValue("H04000_T_4_2_22");
				D.DeleteValue("H04000_T_15_3_1");
				D.DeleteValue("H04000_T_15_3_2");
				D.DeleteValue("H04000_T_6_3_4");
				D.DeleteValue("H04000_T_6_3_9");
				D.DeleteValue("H04000_T_8_3_1");
				D.DeleteValue("H05010_T_1_3_1");
				D.DeleteValue("H05010_T_1_3_2");
				D.DeleteValue("H05010_T_1_4_1");
				D.DeleteValue("H05010_T_1_4_2");

				// Each 3_1 key is passed only when its partner among the 3_2 keys is zero. The
				// partner's suffix is 2 higher for the first two (3_2_3 with 3_1_1, 3_2_4 with
				// 3_1_2) and 3 higher from then on (3_2_6 with 3_1_3, up to 3_2_24 with 3_1_21).
				// 3_2_5 is not tested. A non-zero partner keeps its 3_1 key out of DeleteValue.
				if (D["H05010_T_3_2_3"].C == 0) D.DeleteValue("H05010_T_3_1_1");
				if (D["H05010_T_3_2_4"].C == 0) D.DeleteValue("H05010_T_3_1_2");
				if (D["H05010_T_3_2_6"].C == 0) D.DeleteValue("H05010_T_3_1_3");
				if (D["H05010_T_3_2_7"].C == 0) D.DeleteValue("H05010_T_3_1_4");
				if (D["H05010_T_3_2_8"].C == 0) D.DeleteValue("H05010_T_3_1_5");
				if (D["H05010_T_3_2_9"].C == 0) D.DeleteValue("H05010_T_3_1_6");
				if (D["H05010_T_3_2_10"].C == 0)D.DeleteValue("H05010_T_3_1_7");
				if (D["H05010_T_3_2_11"].C == 0)D.DeleteValue("H05010_T_3_1_8");
				if (D["H05010_T_3_2_12"].C == 0)D.DeleteValue("H05010_T_3_1_9");
				if (D["H05010_T_3_2_13"].C == 0)D.DeleteValue("H05010_T_3_1_10");
				if (D["H05010_T_3_2_14"].C == 0)D.DeleteValue("H05010_T_3_1_11");
				if (D["H05010_T_3_2_15"].C == 0)D.DeleteValue("H05010_T_3_1_12");
				if (D["H05010_T_3_2_16"].C == 0)D.DeleteValue("H05010_T_3_1_13");
				if (D["H05010_T_3_2_17"].C == 0)D.DeleteValue("H05010_T_3_1_14");
				if (D["H05010_T_3_2_18"].C == 0)D.DeleteValue("H05010_T_3_1_15");
				if (D["H05010_T_3_2_19"].C == 0)D.DeleteValue("H05010_T_3_1_16");
				if (D["H05010_T_3_2_20"].C == 0)D.DeleteValue("H05010_T_3_1_17");
				if (D["H05010_T_3_2_21"].C == 0)D.DeleteValue("H05010_T_3_1_18");
				if (D["H05010_T_3_2_22"].C == 0)D.DeleteValue("H05010_T_3_1_19");
				if (D["H05010_T_3_2_23"].C == 0)D.DeleteValue("H05010_T_3_1_20");
				if (D["H05010_T_3_2_24"].C == 0)D.DeleteValue("H05010_T_3_1_21");

				// The 3_3 and 3_4 keys go for suffixes 1 to 24 except 5, unconditionally and after
				// the conditional block has read the 3_2 keys. No 3_2 key is ever passed to
				// DeleteValue.
				D.DeleteValue("H05010_T_3_3_1");
				D.DeleteValue("H05010_T_3_3_2");
				D.DeleteValue("H05010_T_3_3_3");
				D.DeleteValue("H05010_T_3_3_4");
				D.DeleteValue("H05010_T_3_3_6");
				D.DeleteValue("H05010_T_3_3_7");
				D.DeleteValue("H05010_T_3_3_8");
				D.DeleteValue("H05010_T_3_3_9");
				D.DeleteValue("H05010_T_3_3_10");
				D.DeleteValue("H05010_T_3_3_11");
				D.DeleteValue("H05010_T_3_3_12");
				D.DeleteValue("H05010_T_3_3_13");
				D.DeleteValue("H05010_T_3_3_14");
				D.DeleteValue("H05010_T_3_3_15");
				D.DeleteValue("H05010_T_3_3_16");
				D.DeleteValue("H05010_T_3_3_17");
				D.DeleteValue("H05010_T_3_3_18");
				D.DeleteValue("H05010_T_3_3_19");
				D.DeleteValue("H05010_T_3_3_20");
				D.DeleteValue("H05010_T_3_3_21");
				D.DeleteValue("H05010_T_3_3_22");
				D.DeleteValue("H05010_T_3_3_23");
				D.DeleteValue("H05010_T_3_3_24");
				D.DeleteValue("H05010_T_3_4_1");
				D.DeleteValue("H05010_T_3_4_2");
				D.DeleteValue("H05010_T_3_4_3");
				D.DeleteValue("H05010_T_3_4_4");
				D.DeleteValue("H05010_T_3_4_6");
				D.DeleteValue("H05010_T_3_4_7");
				D.DeleteValue("H05010_T_3_4_8");
				D.DeleteValue("H05010_T_3_4_9");
				D.DeleteValue("H05010_T_3_4_10");
				D.DeleteValue("H05010_T_3_4_11");
				D.DeleteValue("H05010_T_3_4_12");
				D.DeleteValue("H05010_T_3_4_13");
				D.DeleteValue("H05010_T_3_4_14");
				D.DeleteValue("H05010_T_3_4_15");
				D.DeleteValue("H05010_T_3_4_16");
				D.DeleteValue("H05010_T_3_4_17");
				D.DeleteValue("H05010_T_3_4_18");
				D.DeleteValue("H05010_T_3_4_19");
				D.DeleteValue("H05010_T_3_4_20");
				D.DeleteValue("H05010_T_3_4_21");
				D.DeleteValue("H05010_T_3_4_22");
				D.DeleteValue("H05010_T_3_4_23");
				D.DeleteValue("H05010_T_3_4_24");

				// H05020 deletions cover suffix 5 or 6 of the 4 to 6 keys in groups 1 to 4,
				// suffixes 1 to 4 of 5_4 to 5_6, suffixes 1 to 6 of 6_4 to 6_6, and 6_3_5 and
				// 7_1_3. None of the 1_3 keys written or marked earlier is among them.
				D.DeleteValue("H05020_T_1_4_5");
				D.DeleteValue("H05020_T_1_5_5");
				D.DeleteValue("H05020_T_1_6_5");
				D.DeleteValue("H05020_T_2_4_6");
				D.DeleteValue("H05020_T_2_5_6");
				D.DeleteValue("H05020_T_2_6_6");
				D.DeleteValue("H05020_T_3_4_5");
				D.DeleteValue("H05020_T_3_5_5");
				D.DeleteValue("H05020_T_3_6_5");
				D.DeleteValue("H05020_T_4_4_5");
				D.DeleteValue("H05020_T_4_5_5");
				D.DeleteValue("H05020_T_4_6_5");
				D.DeleteValue("H05020_T_5_4_1");
				D.DeleteValue("H05020_T_5_4_2");
				D.DeleteValue("H05020_T_5_4_3");
				D.DeleteValue("H05020_T_5_4_4");
				D.DeleteValue("H05020_T_5_5_1");
				D.DeleteValue("H05020_T_5_5_2");
				D.DeleteValue("H05020_T_5_5_3");
				D.DeleteValue("H05020_T_5_5_4");
				D.DeleteValue("H05020_T_5_6_1");
				D.DeleteValue("H05020_T_5_6_2");
				D.DeleteValue("H05020_T_5_6_3");
				D.DeleteValue("H05020_T_5_6_4");
				D.DeleteValue("H05020_T_6_3_5");
				D.DeleteValue("H05020_T_6_4_1");
				D.DeleteValue("H05020_T_6_4_2");
				D.DeleteValue("H05020_T_6_4_3");
				D.DeleteValue("H05020_T_6_4_4");
				D.DeleteValue("H05020_T_6_4_5");
				D.DeleteValue("H05020_T_6_4_6");
				D.DeleteValue("H05020_T_6_5_1");
				D.DeleteValue("H05020_T_6_5_2");
				D.DeleteValue("H05020_T_6_5_3");
				D.DeleteValue("H05020_T_6_5_4");
				D.DeleteValue("H05020_T_6_5_5");
				D.DeleteValue("H05020_T_6_5_6");
				D.DeleteValue("H05020_T_6_6_1");
				D.DeleteValue("H05020_T_6_6_2");
				D.DeleteValue("H05020_T_6_6_3");
				D.DeleteValue("H05020_T_6_6_4");
				D.DeleteValue("H05020_T_6_6_5");
				D.DeleteValue("H05020_T_6_6_6");
				D.DeleteValue("H05020_T_7_1_3");
				D.DeleteValue("H06010_T_1_1_8");
				D.DeleteValue("H06010_T_1_2_8");
				D.DeleteValue("H06020_T_1_1_8");
				D.DeleteValue("H06020_T_1_1_9");
				D.DeleteValue("H06020_T_1_1_24");
				D.DeleteValue("H06020_T_2_2_1");
				D.DeleteValue("H06020_T_2_2_2");
				D.DeleteValue("H06020_T_2_2_3");
				D.DeleteValue("H06020_T_2_2_4");
				D.DeleteValue("H06020_T_2_2_5");
				D.DeleteValue("H06020_T_2_2_6");
				D.DeleteValue("H06020_T_2_2_7");
				D.DeleteValue("H06020_T_2_2_8");
				D.DeleteValue("H06020_T_2_2_9");
				D.DeleteValue("H06020_T_2_2_10");
				D.DeleteValue("H06020_T_2_2_11");
				D.DeleteValue("H06020_T_2_2_12");
				D.DeleteValue("H06020_T_2_3_1");
				D.DeleteValue("H06020_T_2_3_2");
				D.DeleteValue("H06020_T_2_3_3");
				D.DeleteValue("H06020_T_2_3_4");
				D.DeleteValue("H06020_T_2_3_5");
				D.DeleteValue("H06020_T_2_3_6");
				D.DeleteValue("H06020_T_2_3_7");
				D.DeleteValue("H06020_T_2_3_8");
				D.DeleteValue("H06020_T_2_3_9");
				D.DeleteValue("H06020_T_2_3_10");
				D.DeleteValue("H06020_T_2_3_11");
				D.DeleteValue("H06020_T_2_3_12");
				D.DeleteValue("H06020_T_3_2_1");
				D.DeleteValue("H06020_T_3_2_2");
				D.DeleteValue("H06020_T_3_2_3");
				D.DeleteValue("H06020_T_3_2_4");
				D.DeleteValue("H06020_T_3_2_5");
				D.DeleteValue("H06020_T_3_2_6");
				D.DeleteValue("H06020_T_3_2_7");
				D.DeleteValue("H06020_T_3_2_8");
				D.DeleteValue("H06020_T_3_2_9");
				D.DeleteValue("H06020_T_3_3_1");
				D.DeleteValue("H06020_T_3_3_2");
				D.DeleteValue("H06020_T_3_3_3");
				D.DeleteValue("H06020_T_3_3_4");
				D.DeleteValue("H06020_T_3_3_5");
				D.DeleteValue("H06020_T_3_3_6");
				D.DeleteValue("H06020_T_3_3_7");
				D.DeleteValue("H06020_T_3_3_8");
				D.DeleteValue("H06020_T_3_3_9");
				D.DeleteValue("H06022_T_1_1_9");
				D.DeleteValue("H06022_T_2_2_5");
				D.DeleteValue("H06052_T_1_1_1");
				D.DeleteValue("H06052_T_1_2_1");
				D.DeleteValue("H06520_T_2_4_1"); // 合計
				D.DeleteValue("H06270_T_4_1_1"); // 合計
				D.DeleteValue("H06250_T_2_2_1"); // 合計
				D.DeleteValue("H06250_T_2_3_1"); // 合計
				D.DeleteValue("H06250_T_5_1_1"); // 合計
				D.DeleteValue("H06290_T_1_1_4");
				D.DeleteValue("H06290_T_1_1_8");
				D.DeleteValue("H06290_T_2_2_1"); // 合計
				D.DeleteValue("H06290_T_2_3_1"); // 合計
				D.DeleteValue("H06290_T_3_1_1"); // 合計
				D.DeleteValue("H06290_T_3_1_2"); // 合計
				D.DeleteValue("H06540_T_2_4_5"); // 合計
				// This is the DeleteValue call that the H04000_T_8_3_4 sum near the top runs ahead
				// of.
				D.DeleteValue("H07010_T_2_2_1"); // 合計
				D.DeleteValue("H08000_T_1_1_2");
				D.DeleteValue("H08000_T_1_1_3");
				D.DeleteValue("H08000_T_1_2_2");
				D.DeleteValue("H08000_T_2_1_2");
				D.DeleteValue("H08000_T_2_2_2");
				D.DeleteValue("H08000_T_2_6_2");
				D.DeleteValue("H11012_T_1_1_1");
				D.DeleteValue("H11020_T_1_1_1");
				D.DeleteValue("H11020_T_1_1_2");
				D.DeleteValue("H11020_T_1_1_4");
				D.DeleteValue("H11020_T_1_1_5");
				D.DeleteValue("H11020_T_1_2_1");
				D.DeleteValue("H11020_T_1_2_2");
				D.DeleteValue("H11020_T_1_2_4");
				D.DeleteValue("H16080_T_1_1_12");
				D.DeleteValue("H16080_T_1_2_12");
				D.DeleteValue("H16080_T_1_3_12");
				D.DeleteValue("H16080_T_1_4_12");
				D.DeleteValue("H16080_T_1_5_12");
				D.DeleteValue("H16080_T_1_6_1");
				D.DeleteValue("H16080_T_1_6_4");
				D.DeleteValue("H16100_T_2_1_1");
				D.DeleteValue("H16100_T_2_1_2");
				D.DeleteValue("H16100_T_2_1_3");
				D.DeleteValue("H16100_T_2_1_4");
				D.DeleteValue("H16100_T_2_1_5");
				D.DeleteValue("H16100_T_2_2_1");
				D.DeleteValue("H16100_T_2_2_2");
				D.DeleteValue("H16100_T_2_2_3");
				D.DeleteValue("H16100_T_2_2_4");
				D.DeleteValue("H16100_T_2_2_6");
				// HKANPU deletions complement the earlier marking. 2_1_1 and 2 were marked, and
				// 2_1_3 to 13 except 5 and 12 go here. 3_1_6 to 8 were marked, and 3_1_2 to 4 go
				// here. 1_1_2 to 4 and 5_1_4 get DeleteValue alone.
				D.DeleteValue("HKANPU_T_1_1_2");
				D.DeleteValue("HKANPU_T_1_1_3");
				D.DeleteValue("HKANPU_T_1_1_4");
				D.DeleteValue("HKANPU_T_2_1_3");
				D.DeleteValue("HKANPU_T_2_1_4");
				D.DeleteValue("HKANPU_T_2_1_6");
				D.DeleteValue("HKANPU_T_2_1_7");
				D.DeleteValue("HKANPU_T_2_1_8");
				D.DeleteValue("HKANPU_T_2_1_9");
				D.DeleteValue("HKANPU_T_2_1_10");
				D.DeleteValue("HKANPU_T_2_1_11");
				D.DeleteValue("HKANPU_T_2_1_13");
				D.DeleteValue("HKANPU_T_3_1_2");
				D.DeleteValue("HKANPU_T_3_1_3");
				D.DeleteValue("HKANPU_T_3_1_4");

				D.DeleteValue("HKANPU_T_5_1_4");

				// i = 1 and 2 give the prefixes HSINS1 and HSINS2, with 24 calls each. The 2_1 and
				// 3_1 suffixes repeat the HKANPU deletions above, with 2_1_2 added. The 1_1 keys
				// add suffixes 14 to 16, 18 to 20, 24 and 25 after 2 to 4.
				for(int i = 1; i <= 2;i++)
				{
					D.DeleteValue($"HSINS{i}_T_1_1_2");
					D.DeleteValue($"HSINS{i}_T_1_1_3");
					D.DeleteValue($"HSINS{i}_T_1_1_4");
					D.DeleteValue($"HSINS{i}_T_1_1_24");
					D.DeleteValue($"HSINS{i}_T_1_1_14");
					D.DeleteValue($"HSINS{i}_T_1_1_15");
					D.DeleteValue($"HSINS{i}_T_1_1_16");
					D.DeleteValue($"HSINS{i}_T_1_1_25");
					D.DeleteValue($"HSINS{i}_T_1_1_18");
					D.DeleteValue($"HSINS{i}_T_1_1_19");
					D.DeleteValue($"HSINS{i}_T_1_1_20");
					D.DeleteValue($"HSINS{i}_T_2_1_2");
					D.DeleteValue($"HSINS{i}_T_2_1_3");
					D.DeleteValue($"HSINS{i}_T_2_1_4");
					D.DeleteValue($"HSINS{i}_T_2_1_6");
					D.DeleteValue($"HSINS{i}_T_2_1_7");
					D.DeleteValue($"HSINS{i}_T_2_1_8");
					D.DeleteValue($"HSINS{i}_T_2_1_9");
					D.DeleteValue($"HSINS{i}_T_2_1_10");
					D.DeleteValue($"HSINS{i}_T_2_1_11");
					D.DeleteValue($"HSINS{i}_T_2_1_13");
					D.DeleteValue($"HSINS{i}_T_3_1_2");
					D.DeleteValue($"HSINS{i}_T_3_1_3");
					D.DeleteValue($"HSINS{i}_T_3_1_4");
				}
				D.DeleteValue("HSONSI_T_1_1_2");
				D.DeleteValue("K01000_T_1_1_18");
				// The three X_TEISYUTSUDAY keys, suffixed yy, mm and dd, are passed together.
				D.DeleteValue("X_TEISYUTSUDAYyy");
				D.DeleteValue("X_TEISYUTSUDAYmm");
				D.DeleteValue("X_TEISYUTSUDAYdd");
				D.DeleteValue("KZDAIR_T_1_1_2");
				D.DeleteValue("KZDAIR_T_1_1_3");
				D.DeleteValue("KZDAIR_T_1_1_4");
				D.DeleteValue("KZDAIR_T_2_1_3");
				D.DeleteValue("KZDAIR_T_2_1_4");
				D.DeleteValue("KZDAIR_T_2_1_5");
				D.DeleteValue("KZTMP1_T_1_1_135");
				D.DeleteValue("KZTMP1_T_1_1_36");
				D.DeleteValue("KZTMP1_T_1_1_37");
				D.DeleteValue("KZTMP1_T_1_1_38");
				D.DeleteValue("KZTMP2_T_1_1_135");
				D.DeleteValue("KZTMP2_T_1_1_36");
				D.DeleteValue("KZTMP2_T_1_1_37");
				D.DeleteValue("KZTMP2_T_1_1_38");

				D.DeleteValue("LITRAN_T_2_1_15");
				D.DeleteValue("LITRAN_T_2_2_15");
				D.DeleteValue("LITRAN_T_2_6_15");
				D.DeleteValue("H03010_T_1_1_18");
				D.DeleteValue("H03010_T_1_1_24");

				D.DeleteValue("H04000_T_2_3_18"); // 合計
				D.DeleteValue("H04000_T_2_2_19"); // 合計
				D.DeleteValue("H04000_T_2_2_20"); // 合計
				D.DeleteValue("H04000_T_2_2_22"); // 合計
				D.DeleteValue("H04000_T_2_2_23"); // 合計
				D.DeleteValue("H04000_T_4_3_14"); // 合計
				D.DeleteValue("H04000_T_4_3_15"); // 合計
				D.DeleteValue("H04000_T_4_3_13"); // 合計
				D.DeleteValue("H04000_T_6_3_8"); // 合計
				D.DeleteValue("H04000_T_8_2_1"); // 合計
				D.DeleteValue("H04000_T_8_2_2"); // 合計
				D.DeleteValue("H04000_T_8_3_3"); // 合計
				D.DeleteValue("H04000_T_8_3_2"); // 合計
				D.DeleteValue("H04000_T_12_3_1"); // 合計
				D.DeleteValue("H04000_T_12_2_2"); // 合計
				D.DeleteValue("H04000_T_12_2_3"); // 合計
				D.DeleteValue("H04000_T_12_2_4"); // 合計
				D.DeleteValue("H04000_T_12_2_7"); // 合計
				D.DeleteValue("H04000_T_12_2_5"); // 合計
				D.DeleteValue("H04000_T_12_3_9"); // 合計
				D.DeleteValue("H04000_T_12_2_6"); // 合計

				D.DeleteValue("H06310_T_1_1_1");
				D.DeleteValue("H06310_T_1_1_17");
				D.DeleteValue("H06310_T_1_1_28");
				D.DeleteValue("H06310_T_1_1_29");
				D.DeleteValue("H06310_T_6_1_1");
				D.DeleteValue("H06510_T_1_1_2");
				D.DeleteValue("H06510_T_4_1_1");
				D.DeleteValue("H06510_T_5_3_1");
				D.DeleteValue("H06510_T_5_3_2");
				D.DeleteValue("H06510_T_5_3_3");
				D.DeleteValue("H06510_T_5_3_4");
				D.DeleteValue("H06510_T_5_3_5");
				D.DeleteValue("H06320_T_1_1_1");
				D.DeleteValue("H06320_T_1_1_18");
				D.DeleteValue("H06320_T_1_1_19");
				D.DeleteValue("H06340_T_1_4_7");
				D.DeleteValue("H06090_T_1_1_15");
				D.DeleteValue("H06090_T_2_4_5");
				D.DeleteValue("H06170_T_1_3_7");
				D.DeleteValue("H06260_T_1_2_1");
				D.DeleteValue("H06260_T_1_2_7");
				D.DeleteValue("H06260_T_1_2_5");
				D.DeleteValue("H06260_T_1_2_8");
				D.DeleteValue("H06260_T_1_11_1");
				D.DeleteValue("H06260_T_1_11_3");
				D.DeleteValue("H06260_T_1_11_5");
				D.DeleteValue("H06260_T_1_11_6");
				D.DeleteValue("H06260_T_5_2_1");
				D.DeleteValue("H06260_T_5_2_3");
				D.DeleteValue("H06260_T_5_2_19");
				D.DeleteValue("H06260_T_5_2_20");
				D.DeleteValue("H06490_T_2_4_5"); // 合計
				D.DeleteValue("H06200_T_1_2_1");
				D.DeleteValue("H06200_T_1_5_5");
				D.DeleteValue("H06200_T_1_5_8");
				D.DeleteValue("H06200_T_6_3_1");
				D.DeleteValue("H06200_T_7_1_1");
				D.DeleteValue("H06200_T_7_1_2");
				D.DeleteValue("H06530_T_1_1_1");
				D.DeleteValue("H06530_T_1_1_8");
				D.DeleteValue("H06530_T_1_2_11");
				D.DeleteValue("H06530_T_3_3_1");
				// These seven suffixes, 11 to 15, 27 and 28, are the 2_1 keys in 1 to 29 that the
				// H06580 marking above left out, apart from 4 and 6.
				D.DeleteValue("H06580_T_2_1_11");
				D.DeleteValue("H06580_T_2_1_12");
				D.DeleteValue("H06580_T_2_1_13");
				D.DeleteValue("H06580_T_2_1_14");
				D.DeleteValue("H06580_T_2_1_15");
				D.DeleteValue("H06580_T_2_1_27");
				D.DeleteValue("H06580_T_2_1_28");
				// H06580's 2_2 keys are passed for suffixes 1 to 29 except the eight listed cases,
				// where continue moves to the next i without calling DeleteValue. The skipped set
				// is the six suffixes marked earlier (5, 8, 10, 19, 21 and 26) plus 4 and 6. For
				// example, i = 3 is passed and i = 4 is skipped.
				for(int i = 1; i <= 29;i++)
				{
					switch(i)
					{
						case 4:
						case 5:
						case 6:
						case 8:
						case 10:
						case 19:
						case 21:
						case 26:
						continue;
					}
					D.DeleteValue($"H06580_T_2_2_{i}");
				}
				// The i % 5 != 1 test passes four of every five suffixes. From 42 to 80, suffixes
				// 46, 51, 56, 61, 66, 71 and 76 are kept and the other 32 are passed. For example,
				// 45 % 5 = 0 is passed and 46 % 5 = 1 is kept.
				for(int i = 42;i <= 80;i++)
				{
					if(i % 5 != 1) D.DeleteValue($"H06581_T_1_1_{i}");
				}
				// The same filter over 122 to 160 keeps 126, 131, 136, 141, 146, 151 and 156 and
				// passes the other 32. Suffixes 81 to 121 are not touched by either loop.
				for(int i = 122;i <= 160;i++)
				{
					if(i % 5 != 1) D.DeleteValue($"H06581_T_1_1_{i}");
				}
				D.DeleteValue("H06581_T_2_1_7");
				D.DeleteValue("H06581_T_2_1_8");
				D.DeleteValue("H06581_T_2_1_9");
				D.DeleteValue("H06581_T_2_1_10");
				D.DeleteValue("H06581_T_2_1_18");
				D.DeleteValue("H06581_T_2_1_19");
				D.DeleteValue("H06581_T_2_1_20");
				D.DeleteValue("H06581_T_2_1_21");
				// H06581's 3_1 keys are passed for 1 to 21 except 3, 6, 11, 14 and 17, which makes
				// 16 calls.
				for (int i = 1; i <= 21; i++)
				{
					switch(i)
					{
						case 3:
						case 6:
						case 11:
						case 14:
						case 17:
						continue;
					}
					D.DeleteValue($"H06581_T_3_1_{i}");
				}

				D.DeleteValue("H07020_T_1_1_1");
				D.DeleteValue("H07020_T_1_1_2");
				D.DeleteValue("H07020_T_1_1_3");
				D.DeleteValue("H07020_T_1_1_4");
				D.DeleteValue("H07020_T_1_1_5");
				D.DeleteValue("H07020_T_2_1_1");
				D.DeleteValue("H07020_T_2_1_2");
				D.DeleteValue("H07020_T_2_1_3");
				D.DeleteValue("H07020_T_2_1_4");
				D.DeleteValue("H07020_T_2_1_5");
				D.DeleteValue("H07030_T_1_2_1");
				D.DeleteValue("H07030_T_1_2_2");
				D.DeleteValue("H07030_T_1_2_3");
				D.DeleteValue("H08000_T_1_1_14");
				D.DeleteValue("H08000_T_1_1_15");
				D.DeleteValue("H08000_T_1_2_14");
				D.DeleteValue("H08000_T_1_2_16");

				// H10070 is handled by DeleteValue alone. Besides the 1, 2 and 5_1 keys, suffixes
				// 8 and 9 are passed for each of 4_1 to 4_5.
				D.DeleteValue("H10070_T_1_1_1");
				D.DeleteValue("H10070_T_1_1_2");
				D.DeleteValue("H10070_T_1_2_1");
				D.DeleteValue("H10070_T_1_2_2");
				D.DeleteValue("H10070_T_2_1_1");
				D.DeleteValue("H10070_T_2_1_2");
				D.DeleteValue("H10070_T_2_2_1");
				D.DeleteValue("H10070_T_4_1_8");
				D.DeleteValue("H10070_T_4_1_9");

				D.DeleteValue("H10070_T_4_2_8");
				D.DeleteValue("H10070_T_4_2_9");

				D.DeleteValue("H10070_T_4_3_8");
				D.DeleteValue("H10070_T_4_3_9");

				D.DeleteValue("H10070_T_4_4_8");
				D.DeleteValue("H10070_T_4_4_9");
				D.DeleteValue("H10070_T_4_5_8");
				D.DeleteValue("H10070_T_4_5_9");
				D.DeleteValue("H10070_T_5_1_1");
				D.DeleteValue("CIRYOU_T_1_1_2");
				D.DeleteValue("CIRYOU_T_1_1_3");
				D.DeleteValue("CIRYOU_T_1_1_4");
				D.DeleteValue("CIRYOU_T_2_2_1");
				D.DeleteValue("CIRYOU_T_2_2_2");
				D.DeleteValue("CIRYOU_T_2_2_3");
				D.DeleteValue("CIRYOU_T_2_2_4");
				D.DeleteValue("CIRYOU_T_2_2_5");
				D.DeleteValue("CIRYOU_T_2_2_6");
				D.DeleteValue("CIRYOU_T_2_2_7");
				D.DeleteValue("CIRYOU_T_2_2_8");
				D.DeleteValue("CIRYOU_T_2_2_9");
				D.DeleteValue("CIRYOU_T_2_2_10");
				D.DeleteValue("CIRYOU_T_2_2_11");
				D.DeleteValue("CIRYOU_T_2_2_12");
				D.DeleteValue("CIRYOU_T_2_2_13");
				D.DeleteValue("CIRYOU_T_2_2_14");
				D.DeleteValue("CIRYOU_T_2_2_15");
				D.DeleteValue("CIRYOU_T_2_2_16");
				D.DeleteValue("CIRYOU_T_2_2_17");
				D.DeleteValue("CIRYOU_T_2_2_18");
				D.DeleteValue("CIRYOU_T_2_2_19");
				D.DeleteValue("CIRYOU_T_2_2_20");
				D.DeleteValue("CIRYOU_T_2_2_21");
				D.DeleteValue("CIRYOU_T_2_2_22");
				D.DeleteValue("CIRYOU_T_2_4_1");
				D.DeleteValue("CIRYOU_T_2_4_2");
				D.DeleteValue("CIRYOU_T_2_4_3");
				D.DeleteValue("CIRYOU_T_2_4_4");
				D.DeleteValue("CIRYOU_T_2_4_5");
				D.DeleteValue("CIRYOU_T_2_4_6");
				D.DeleteValue("CIRYOU_T_2_4_7");
				D.DeleteValue("CIRYOU_T_2_4_8");
				D.DeleteValue("CIRYOU_T_2_4_9");
				D.DeleteValue("CIRYOU_T_2_4_10");
				D.DeleteValue("CIRYOU_T_2_4_11");
				D.DeleteValue("CIRYOU_T_2_4_12");
				D.DeleteValue("CIRYOU_T_2_4_13");
				D.DeleteValue("CIRYOU_T_2_4_14");
				D.DeleteValue("CIRYOU_T_2_4_15");
				D.DeleteValue("CIRYOU_T_2_4_16");
				D.DeleteValue("CIRYOU_T_2_4_17");
				D.DeleteValue("CIRYOU_T_2_4_19");
				D.DeleteValue("CIRYOU_T_2_4_20");
				D.DeleteValue("CIRYOU_T_2_4_21");

				D.DeleteValue("NKYOTU_T_1_1_4");	//退職情報などを間違えて登録した場合をはじくため
				D.DeleteValue("NKYOTU_T_1_1_5");	//退職情報などを間違えて登録した場合をはじくため
				D.DeleteValue("NKYOTU_T_1_1_6");	//退職情報などを間違えて登録した場合をはじくため
				D.DeleteValue("NKYOTU_T_1_1_7");

				D.DeleteValue("NHOJIN_T_1_1_10");
				D.DeleteValue("NHOJIN_T_1_1_11");
				D.DeleteValue("NHOJIN_T_1_1_12");
				D.DeleteValue("NHOJIN_T_1_1_13");
				D.DeleteValue("NHOJIN_T_1_1_14");
				D.DeleteValue("NHOJIN_T_1_1_3");
				D.DeleteValue("NHOJIN_T_1_1_4");
				D.DeleteValue("NHOJIN_T_1_1_5");
				D.DeleteValue("NHOJIN_T_1_1_6");
				D.DeleteValue("NHOJIN_T_1_1_7");
				#endregion

				// FuhyoProc runs only after every edit and DeleteValue call above has been applied
				// to D. It is inside the same try, so an exception from it is wrapped like the
				// rest.
				FuhyoProc(D);

				//申請区分を確定に
				D["X_SHINKOKUKBNkubunCD"].SS = Convert.ToString(1);

				#endregion
			} 
			catch (System.Exception C)
			{
				// Every exception from the steps above is rethrown as a LambdaException with C as
				// its inner exception. That includes an InvalidCastException from the DataRow
				// casts, and a NullReferenceException when a named table is missing from
				// D.T.Tables, whose indexer returns null for an unknown name. Writes made to D
				// before the failing step are not undone here.
				throw new LambdaException("データ変換エラー <ConvertChukan>",C);
			}
		}
	}
}
