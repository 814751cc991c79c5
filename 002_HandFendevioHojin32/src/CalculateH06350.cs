namespace Hand.Fendevio.Hojin32
{

	/// <summary>Summary description for CalculateH06350.</summary>
	public class CalculateH06350 : Hand.Fendevio.Lambda.ICalculate
	{
		public string FormName
		{
			get
			{
				return "H06310";
			}
		}
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
		{
#if !MONITOR
			try
			{
#endif
				bool bln法人税適用除外 = D["K01000_T_1_1_1"].I==0;
				//対象期間が平成２４年３月３１日（震災特例法適用期間）であるかどうか
				bool bln震災特例法適用期間 = D["X_JIGYONENDOFROMera"].I==4 || (D["X_JIGYONENDOFROMera"].I==5 && (D["X_JIGYONENDOFROMyy"].I<3 || (D["X_JIGYONENDOFROMyy"].I == 3 && D["X_JIGYONENDOFROMmm"].I <= 3)));

				//可不可処理
				D["H06310_T_6_1_2"].I = D["H06310_T_6_1_1"].S == "可" ? 1 : 0;

				//調整額計
				D["H06310_T_1_1_30"].C = D["H06310_T_1_1_28"].C + D["H06310_T_1_1_29"].C;
				//試験研究費等の成長率
				//	分子
				D["H06310_T_1_1_2"].C = bln震災特例法適用期間 ? D["H06340_T_1_4_9"].C : 0;
				//	分母
				D["H06310_T_1_1_3"].C = D["H06310_T_1_1_2"].C == 0 ? 0 : Lambda.Utility.RoundDown(D["H06310_T_1_1_1"].C / D["H06310_T_1_1_2"].C, -10);

				//中小企業者試験研究費の増減金額
				D["H06310_T_1_1_32"].C = D["H06340_T_2_4_8"].C;
				//中小企業者用	調整前増減金額
				D["H06310_T_1_1_33"].C = D["H06310_T_1_1_1"].C - D["H06310_T_1_1_32"].C;
				//中小企業者の試験研究費の比較增減割合
				D["H06310_T_1_1_34"].C = Lambda.Utility.RoundDown(Lambda.Utility.CalcDivision(D["H06310_T_1_1_33"].C, D["H06310_T_1_1_32"].C),-10);
				//中小企業者 控除率計算額1
				D["H06310_T_1_1_39"].C = D["H06310_T_1_1_34"].C > new decimal(0.08) ? new decimal(0.099) + (D["H06310_T_1_1_34"].C - new decimal(0.08)) * new decimal(0.3) : 0;
				//中小企業者 控除率計算額2
				D["H06310_T_1_1_40"].C = D["H06310_T_1_1_34"].C <= new decimal(0.08) ? System.Math.Max(new decimal(0.099) - (new decimal(0.08) - D["H06310_T_1_1_34"].C) * new decimal(0.175), new decimal(0.06)) : 0;

				//プレ特別試験研究費加減算割合
				D["H06310_T_1_1_41"].C = D["H06310_T_1_1_3"].C > 0.1m ? System.Math.Min((D["H06310_T_1_1_3"].C - 0.1m) * 0.5m, 0.1m) : 0;

				//控除率
				decimal decTmp = (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I > 3 || D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I == 3 && D["X_JIGYONENDOFROMmm"].I >= 4) ? 0.1m : 0.14m;
				//控除率一時適用
				decimal perRate;
				if (D["H06310_T_1_1_32"].C!=0 && D["H06310_T_5_1_3"].I == 0)
				{
					//中小企業者調整型
					if (D["H06310_T_1_1_34"].C > new decimal(0.08))
					{
						perRate = Lambda.Utility.RoundDown(D["H06310_T_1_1_39"].C + D["H06310_T_1_1_39"].C * D["H06310_T_1_1_41"].C, -3);
					}
					else
					{
						perRate = Lambda.Utility.RoundDown(D["H06310_T_1_1_40"].C + D["H06310_T_1_1_40"].C * D["H06310_T_1_1_41"].C, -3);
					}
				}
				//average
				else
				{
					perRate = Lambda.Utility.RoundDown(new decimal(0.085) + new decimal(0.085) * D["H06310_T_1_1_41"].C, -3);
				}
				//当欄の数値が③、⑥、⑦いずれかの数値を超える場合には、これらのうち最も低い数値
				perRate = System.Math.Min(perRate, decTmp);
				D["H06310_T_1_1_42"].C = perRate;

				//控除対象試験研究費割増控除額
				D["H06310_T_1_1_5"].C = Lambda.Utility.RoundDown(D["H06310_T_1_1_30"].C * D["H06310_T_1_1_42"].C,0);

				D["H06310_T_1_1_6"].C = D["H01010_T_1_1_2"].C;
				if (D["H06310_T_1_1_3"].C > 0.1m)
				{
					//加算率増減による調整
					D["H06310_T_1_1_38"].C = System.Math.Min(Lambda.Utility.RoundDown((D["H06310_T_1_1_3"].C - 0.1m) * 2m, -3), 0.1m);
				}
				else
				{
					D["H06310_T_1_1_38"].C = 0m;
				}

				D["H06310_T_1_1_27"].C = (D["H06310_T_5_1_4"].I == 1 ? 0.40m : 0.25m) + D["H06310_T_1_1_38"].C;
				D["H06310_T_1_1_7"].C = Lambda.Utility.RoundDown(D["H06310_T_1_1_6"].C * D["H06310_T_1_1_27"].C, 0);

				//控除税額
				D["H06310_T_1_1_18"].C = bln法人税適用除外 ? System.Math.Min(D["H06310_T_1_1_5"].C, D["H06310_T_1_1_7"].C) : 0;
				//当期調整控除額
				D["H06310_T_1_1_19"].C = D["H06580_T_2_2_1"].C;
				//調整後控除税額(ゼロ以下ならゼロ)
				D["H06310_T_1_1_17"].C = Lambda.Utility.NegativeToZero(D["H06310_T_1_1_18"].C - D["H06310_T_1_1_19"].C);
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
