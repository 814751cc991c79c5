namespace Hand.Fendevio.Hojin32
{

	/// <summary>Summary description for CalculateH06340.</summary>
	public class CalculateH06340 : Hand.Fendevio.Lambda.ICalculate
	{
		public string FormName
		{
			get
			{
				return "H06340";
			}
		}
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
		{
#if !MONITOR
			try
			{
#endif
				//元号 → 元号Noに変換
				for (int i = 0; i <= 11; i++)
				{
					D["H06340_T_1_1_" + System.Convert.ToString((1 + (i * 4)))].C = (decimal)Lambda.Utility.GengoNo(D["H06340_T_1_1_" + System.Convert.ToString((101 + (i * 4)))].S);
					D["H06340_T_2_1_" + System.Convert.ToString((1 + (i * 4)))].C = (decimal)Lambda.Utility.GengoNo(D["H06340_T_2_1_" + System.Convert.ToString((101 + (i * 4)))].S);
				}

				//控除税額計算付表
				//基準事業年度試験研究費額、調整前事業年度試験研究費額
				for (int i = 0; i <= 5; i++)
				{
					D["H06340_T_1_3_" + System.Convert.ToString(1 + i * 2)].C = (D["H06340_T_1_3_" + System.Convert.ToString(2 + i * 2)].C != 0) ? D["K01000_T_3_1_1"].C : 0;
					D["H06340_T_2_3_" + System.Convert.ToString(1 + i * 2)].C = (D["H06340_T_2_3_" + System.Convert.ToString(2 + i * 2)].C != 0) ? D["K01000_T_3_1_1"].C : 0;

					//基準年平均売上金額
					D["H06340_T_1_4_" + System.Convert.ToString(1 + i)].C = (D["H06340_T_1_3_" + System.Convert.ToString(2 + 2 * i)].C == 0) ? 0 : Lambda.Utility.RoundDown((D["H06340_T_1_2_" + System.Convert.ToString(1 + i)].C * D["H06340_T_1_3_" + System.Convert.ToString(1 + 2 * i)].C / D["H06340_T_1_3_" + System.Convert.ToString(2 + 2 * i)].C),0);
					//比較売上高になる調整前年度売上高
					D["H06340_T_2_4_" + System.Convert.ToString(1 + i)].C = (D["H06340_T_2_3_" + System.Convert.ToString(2 + 2 * i)].C == 0) ? 0 : Lambda.Utility.RoundDown((D["H06340_T_2_2_" + System.Convert.ToString(1 + i)].C * D["H06340_T_2_3_" + System.Convert.ToString(1 + 2 * i)].C / D["H06340_T_2_3_" + System.Convert.ToString(2 + 2 * i)].C), 0);
				}

				//基準年平均売上金額　合計
				D["H06340_T_1_4_8"].C = 0;
				for (int i = 1; i <= 7; i++)
				{
					D["H06340_T_1_4_8"].C += D["H06340_T_1_4_" + i.ToString()].C;
				}

				//青申Ｏ・第１０号様式の対象事業年度数の計算
				decimal KingakuTmp = 0;
				int CntTmp = 0;
				for (int i = 0; i <= 5; i++)
				{
					//1ブロック目の売上金額データが欄に入力してあるか
					KingakuTmp = D["H06340_T_1_3_" + System.Convert.ToString(2 + 2 * i)].C;
					//1ブロック目の売上金額データが欄に入力してある場合当該数字が数えられる
					CntTmp += (KingakuTmp != 0) ? 1 : 0;
				}
				//1ブロック目の当該年度数の合計が欄に入力してある数字が数えられた数であるものを平均年度売上合計
				D["H06340_T_1_4_9"].C = Lambda.Utility.RoundDown(D["H06340_T_1_4_8"].C / (CntTmp + 1), 0);

				//調整前事業年度売上金額　合計
				D["H06340_T_2_4_7"].C = 0;
				for (int i = 1; i <= 6; i++)
				{
					D["H06340_T_2_4_7"].C += D["H06340_T_2_4_" + i.ToString()].C;
				}

				//青申Ｏ・第１０号様式の対象事業年度数の計算
				KingakuTmp = 0;
				CntTmp = 0;
				for (int i = 0; i <= 5; i++)
				{
					//1ブロック目の売上金額データが欄に入力してあるか
					KingakuTmp = D["H06340_T_2_3_" + System.Convert.ToString(2 + 2 * i)].C;
					//1ブロック目の売上金額データが欄に入力してある場合当該数字が数えられる
					CntTmp += (KingakuTmp != 0) ? 1 : 0;
				}
				//ブロック目の当該年度数の合計が欄に入力してある数字が数えられた数であるものを平均年度売上合計
				D["H06340_T_2_4_8"].C = (CntTmp == 0) ? 0 : Lambda.Utility.RoundDown(D["H06340_T_2_4_7"].C / CntTmp, 0);


				//20150713-1(
				//中小企業者等及び中堅企業者の要件
				//最も後に終了した当該対象事業年度終了の日から３年前の日後に開始する各事業年度分の法人税申告書であるもの
				int TmpId = 1;
				System.DateTime val_DateTmp = HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I), -3);
				//青色中小企業様式事業年度数
				for (int i = 0; i <= 5; i++)
				{
					if (D["H06340_T_1_2_" + System.Convert.ToString(1 + i)].C != 0)
					{
						if (HojinUtility.ConvertToDateTime(D["H06340_T_1_1_" + System.Convert.ToString(101 + 8 * i)].S, D["H06340_T_1_1_" + System.Convert.ToString(2 + 8 * i)].I, D["H06340_T_1_1_" + System.Convert.ToString(3 + 8 * i)].I, D["H06340_T_1_1_" + System.Convert.ToString(4 + 8 * i)].I).CompareTo(val_DateTmp) < 0)
						{
							D["H06340_T_1_5_" + System.Convert.ToString(1 + i)].I = 0;
						}
						else
						{
							D["H06340_T_1_5_" + System.Convert.ToString(1 + i)].I = TmpId++;
							if (TmpId > 6)
							{
								TmpId = 0;
							}
						}
					}
					else
					{
						D["H06340_T_1_5_" + System.Convert.ToString(1 + i)].I = 0;
					}
				}
				//20150713-1)


				//青色事業年度計 青色事業年度売上金額平均
				D["H06340_T_1_5_7"].C = (D["H06340_T_1_4_7"].C != 0) ? TmpId : 0;
				for (int i = 0; i <= 5; i++)
				{
					//基準事業年度の計算の場合
					D["H06340_T_1_6_" + System.Convert.ToString(101 + 2 * i)].S = "";
					D["H06340_T_1_6_" + System.Convert.ToString(2 + 8 * i)].C = 0;
					D["H06340_T_1_6_" + System.Convert.ToString(3 + 8 * i)].C = 0;
					D["H06340_T_1_6_" + System.Convert.ToString(4 + 8 * i)].C = 0;
					D["H06340_T_1_6_" + System.Convert.ToString(102 + 2 * i)].S = "";
					D["H06340_T_1_6_" + System.Convert.ToString(6 + 8 * i)].C = 0;
					D["H06340_T_1_6_" + System.Convert.ToString(7 + 8 * i)].C = 0;
					D["H06340_T_1_6_" + System.Convert.ToString(8 + 8 * i)].C = 0;
					D["H06340_T_1_7_" + System.Convert.ToString(1 + i)].C = 0;
					D["H06340_T_1_8_" + System.Convert.ToString(2 + 2 * i)].C = 0;

					if (D["H06340_T_1_5_" + System.Convert.ToString((1 + i))].I != 0)
					{
						int id = D["H06340_T_1_5_" + System.Convert.ToString((1 + i))].I - 1;
						//	適用年度１
						D["H06340_T_1_6_" + System.Convert.ToString(101 + 2 * id)].S = D["H06340_T_1_1_" + System.Convert.ToString(101 + 8 * i)].S;
						//	適用年度1 自
						D["H06340_T_1_6_" + System.Convert.ToString(2 + 8 * id)].C = D["H06340_T_1_1_" + System.Convert.ToString(2 + 8 * i)].C;
						D["H06340_T_1_6_" + System.Convert.ToString(3 + 8 * id)].C = D["H06340_T_1_1_" + System.Convert.ToString(3 + 8 * i)].C;
						D["H06340_T_1_6_" + System.Convert.ToString(4 + 8 * id)].C = D["H06340_T_1_1_" + System.Convert.ToString(4 + 8 * i)].C;
						//	適用年度1 至
						D["H06340_T_1_6_" + System.Convert.ToString(102 + 2 * id)].S = D["H06340_T_1_1_" + System.Convert.ToString(105 + 8 * i)].S;
						D["H06340_T_1_6_" + System.Convert.ToString(6 + 8 * id)].C = D["H06340_T_1_1_" + System.Convert.ToString(6 + 8 * i)].C;
						D["H06340_T_1_6_" + System.Convert.ToString(7 + 8 * id)].C = D["H06340_T_1_1_" + System.Convert.ToString(7 + 8 * i)].C;
						D["H06340_T_1_6_" + System.Convert.ToString(8 + 8 * id)].C = D["H06340_T_1_1_" + System.Convert.ToString(8 + 8 * i)].C;

						//	売上高　1
						D["H06340_T_1_7_" + System.Convert.ToString(1 + id)].C = D["H06340_T_1_2_" + System.Convert.ToString(1 + i)].C;

						//	「試験研究費の額の比較に係る事業年度」に含まれる各事業年度の試験研究費の額
						D["H06340_T_1_8_" + System.Convert.ToString((2 + 2 * id))].C = D["H06340_T_1_3_" + System.Convert.ToString(2 + 2 * i)].C;

					}
				}
				if (D["H06340_T_1_5_7"].I != 0)
				{
					int id = D["H06340_T_1_5_7"].I - 1;
					//	適用年度１
					D["H06340_T_1_6_" + System.Convert.ToString(101 + 2 * id)].S = D["K01000_T_1_1_60"].S;
					//	適用年度1 自
					D["H06340_T_1_6_" + System.Convert.ToString(2 + 8 * id)].C = D["X_JIGYONENDOFROMyy"].C;
					D["H06340_T_1_6_" + System.Convert.ToString(3 + 8 * id)].C = D["X_JIGYONENDOFROMmm"].C;
					D["H06340_T_1_6_" + System.Convert.ToString(4 + 8 * id)].C = D["X_JIGYONENDOFROMdd"].C;
					//	適用年度1 至
					D["H06340_T_1_6_" + System.Convert.ToString(102 + 2 * id)].S = D["K01000_T_1_1_61"].S;
					D["H06340_T_1_6_" + System.Convert.ToString(6 + 8 * id)].C = D["X_JIGYONENDOTOyy"].C;
					D["H06340_T_1_6_" + System.Convert.ToString(7 + 8 * id)].C = D["X_JIGYONENDOTOmm"].C;
					D["H06340_T_1_6_" + System.Convert.ToString(8 + 8 * id)].C = D["X_JIGYONENDOTOdd"].C;
					D["H06340_T_1_7_" + System.Convert.ToString(1 + id)].C = D["H06340_T_1_4_7"].C;
					D["H06340_T_1_8_" + System.Convert.ToString(2 + 2 * id)].C = D["K01000_T_3_1_1"].C;
				}

				//調整前・その他、比較年数
				D["H06340_T_3_1_1"].C = D["H06310_T_5_1_1"].S == "選択" ? D["H06310_T_1_1_1"].C : D["H06320_T_1_1_1"].C;

				//H06340調整後
				//青色事業年度数1
				TmpId = 1;// id
				for (int i = 0; i <= 5; i++)
				{
					if (D["H06340_T_2_2_" + System.Convert.ToString((1 + i))].C != 0)
					{
						if (HojinUtility.ConvertToDateTime(D["H06340_T_2_1_" + System.Convert.ToString((101 + 8 * i))].S, D["H06340_T_2_1_" + System.Convert.ToString((2 + 8 * i))].I, D["H06340_T_2_1_" + System.Convert.ToString((3 + 8 * i))].I, D["H06340_T_2_1_" + System.Convert.ToString((4 + 8 * i))].I).CompareTo(val_DateTmp) < 0)
						{
							D["H06340_T_2_5_" + System.Convert.ToString((1 + i))].I = 0;
						}
						else
						{
							D["H06340_T_2_5_" + System.Convert.ToString((1 + i))].I = TmpId++;
							if (TmpId > 6)
							{
								TmpId = 0;
							}
						}
					}
					else
					{
						D["H06340_T_2_5_" + System.Convert.ToString((1 + i))].I = 0;
					}
				}
				//青色事業年度計 青色事業年度売上金額平均
				D["H06340_T_2_5_7"].C = (D["H06340_T_3_1_1"].C != 0) ? TmpId : 0;

				//基準の場合比較事業年度数=0
				for (int i = 0; i <= 5; i++)
				{
					//基準事業年度の計算の場合
					D["H06340_T_2_6_" + System.Convert.ToString(101 + 2 * i)].S = "";
					D["H06340_T_2_6_" + System.Convert.ToString(2 + 8 * i)].C = 0;
					D["H06340_T_2_6_" + System.Convert.ToString(3 + 8 * i)].C = 0;
					D["H06340_T_2_6_" + System.Convert.ToString(4 + 8 * i)].C = 0;
					D["H06340_T_2_6_" + System.Convert.ToString(102 + 2 * i)].S = "";
					D["H06340_T_2_6_" + System.Convert.ToString(6 + 8 * i)].C = 0;
					D["H06340_T_2_6_" + System.Convert.ToString(7 + 8 * i)].C = 0;
					D["H06340_T_2_6_" + System.Convert.ToString(8 + 8 * i)].C = 0;
					D["H06340_T_2_7_" + System.Convert.ToString(1 + i)].C = 0;
					D["H06340_T_2_8_" + System.Convert.ToString(2 + 2 * i)].C = 0;

					if (D["H06340_T_2_5_" + System.Convert.ToString(1 + i)].I != 0)
					{
						var id = D["H06340_T_2_5_" + System.Convert.ToString(1 + i)].I - 1;
						//	適用年度１
						D["H06340_T_2_6_" + System.Convert.ToString(101 + 2 * id)].S = D["H06340_T_2_1_" + System.Convert.ToString(101 + 8 * i)].S;
						//	適用年度1 自
						D["H06340_T_2_6_" + System.Convert.ToString(2 + 8 * id)].C = D["H06340_T_2_1_" + System.Convert.ToString(2 + 8 * i)].C;
						D["H06340_T_2_6_" + System.Convert.ToString(3 + 8 * id)].C = D["H06340_T_2_1_" + System.Convert.ToString(3 + 8 * i)].C;
						D["H06340_T_2_6_" + System.Convert.ToString(4 + 8 * id)].C = D["H06340_T_2_1_" + System.Convert.ToString(4 + 8 * i)].C;
						//	適用年度1 至
						D["H06340_T_2_6_" + System.Convert.ToString(102 + 2 * id)].S = D["H06340_T_2_1_" + System.Convert.ToString(105 + 8 * i)].S;
						D["H06340_T_2_6_" + System.Convert.ToString(6 + 8 * id)].C = D["H06340_T_2_1_" + System.Convert.ToString(6 + 8 * i)].C;
						D["H06340_T_2_6_" + System.Convert.ToString(7 + 8 * id)].C = D["H06340_T_2_1_" + System.Convert.ToString(7 + 8 * i)].C;
						D["H06340_T_2_6_" + System.Convert.ToString(8 + 8 * id)].C = D["H06340_T_2_1_" + System.Convert.ToString(8 + 8 * i)].C;

						//	売上高　1
						D["H06340_T_2_7_" + System.Convert.ToString(1 + id)].C = D["H06340_T_2_2_" + System.Convert.ToString(1 + i)].C;

						//	「試験研究費の額の比較に係る事業年度」に含まれる各事業年度の試験研究費の額
						D["H06340_T_2_8_" + System.Convert.ToString((2 + 2 * id))].C = D["H06340_T_2_3_" + System.Convert.ToString(2 + 2 * i)].C;

					}
				}
				if (D["H06340_T_2_5_7"].I != 0)
				{
					int id = D["H06340_T_2_5_7"].I - 1;
					//	適用年度１
					D["H06340_T_2_6_" + System.Convert.ToString(101 + 2 * id)].S = D["K01000_T_1_1_60"].S;
					//	適用年度1 自
					D["H06340_T_2_6_" + System.Convert.ToString(2 + 8 * id)].C = D["X_JIGYONENDOFROMyy"].C;
					D["H06340_T_2_6_" + System.Convert.ToString(3 + 8 * id)].C = D["X_JIGYONENDOFROMmm"].C;
					D["H06340_T_2_6_" + System.Convert.ToString(4 + 8 * id)].C = D["X_JIGYONENDOFROMdd"].C;
					//	適用年度1 至
					D["H06340_T_2_6_" + System.Convert.ToString(102 + 2 * id)].S = D["K01000_T_1_1_61"].S;
					D["H06340_T_2_6_" + System.Convert.ToString(6 + 8 * id)].C = D["X_JIGYONENDOTOyy"].C;
					D["H06340_T_2_6_" + System.Convert.ToString(7 + 8 * id)].C = D["X_JIGYONENDOTOmm"].C;
					D["H06340_T_2_6_" + System.Convert.ToString(8 + 8 * id)].C = D["X_JIGYONENDOTOdd"].C;
					D["H06340_T_2_7_" + System.Convert.ToString(1 + id)].C = D["H06340_T_3_1_1"].C;
					D["H06340_T_2_8_" + System.Convert.ToString(2 + 2 * id)].C = D["K01000_T_3_1_1"].C;
				}


#if !MONITOR
			}
			catch (System.Exception e)
			{
				throw e;
			}
#endif
		}
	}
}
