/*
 * Recomputes the H11012 fields. It resets the T_2_1 totals and sets attributes on T_1_1_5 and the
 * T_1_2 group according to the code in T_4_1_1, then walks the H110121 rows. Each pass adds the
 * row's amounts into the T_2_1 totals, writes the row's C7 and C9, and recomputes from the running
 * totals the T_3_2 ratio and product, the capped C8 sum and the T_1 chain. That chain covers a
 * factor in T_1_1_5 picked by T_4_1_2, the amount in T_1_1_6, a date-based rate in T_1_1_9, and
 * T_1_1_7 and T_1_1_8. Later steps read values written earlier in the pass, so the step order must
 * stay.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H11012 計算クラスです。
    /// </summary>
    public class CalculateH11012 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H11012"; }
        }

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // 金額の初期化
                ClearFields(D);

                // 対象資産を取得する者私のみ取得した場合、対象資産保有期間中の純剰余金の配当の額及び残余財産の分配による移転等は利用不可MT_C26
                if (D["H11012_T_4_1_1"].C == 0) //対象資産を取得する者が個人である場合のみ入力
                {
                    //上記MT_C26アタッチしている土地と、株式譲渡の価額と、対象資産保有期間に係る純剰余金の配当の額及残余財産の分配による移転等の分配取得株式を活性化する
                    if (D["H11012_T_1_1_5"].A == FieldAttribute.Enable)
                    {
                        // For T_4_1_1 = 0, these three fields drop from Enable to ReadOnly only
                        // when they are currently Enable, so a Protect or ReadOnly state is left
                        // as is; T_1_2_3 and T_1_2_5 to T_1_2_8 are forced to Protect. Value 2
                        // does the same except that T_1_1_5 is forced to Enable. Value 1 enables
                        // the T_1_2 fields, and any other value changes no attribute.
                        D["H11012_T_1_1_5"].A = FieldAttribute.ReadOnly;
                    }
                    if (D["H11012_T_1_2_1"].A == FieldAttribute.Enable)
                    {
                        D["H11012_T_1_2_1"].A = FieldAttribute.ReadOnly;
                    }
                    if (D["H11012_T_1_2_2"].A == FieldAttribute.Enable)
                    {
                        D["H11012_T_1_2_2"].A = FieldAttribute.ReadOnly;
                    }
                    D["H11012_T_1_2_3"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_5"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_6"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_7"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_8"].A = FieldAttribute.Protect;
                }
                else if (D["H11012_T_4_1_1"].C == 1) //対象資産を取得する者が法人である場合のみ入力
                {
                    //MT_C17アタッチしている保有対象資産株式と、株式譲渡の価額と、対象資産保有期間に係る純剰余金の配当の額及残余財産の分配による移転等の分配取得株式を非活性
                    D["H11012_T_1_2_1"].A = FieldAttribute.Enable;
                    D["H11012_T_1_2_2"].A = FieldAttribute.Enable;
                    D["H11012_T_1_2_3"].A = FieldAttribute.Enable;
                    D["H11012_T_1_2_5"].A = FieldAttribute.Enable;
                    D["H11012_T_1_2_6"].A = FieldAttribute.Enable;
                    D["H11012_T_1_2_7"].A = FieldAttribute.Enable;
                    D["H11012_T_1_2_8"].A = FieldAttribute.Enable;
                    //上記MT_C17アタッチしている土地の活性化
                    if (D["H11012_T_1_1_5"].A == FieldAttribute.Enable)
                    {
                        D["H11012_T_1_1_5"].A = FieldAttribute.ReadOnly;
                    }
                }
                else if (D["H11012_T_4_1_1"].C == 2) //対象資産を取得する者が個人個人である場合のみ入力
                {
                    //MT_C5アタッチしている土地の非活性
					D["H11012_T_1_1_5"].A = FieldAttribute.Enable;
                    if (D["H11012_T_1_2_1"].A == FieldAttribute.Enable)
                    {
                        D["H11012_T_1_2_1"].A = FieldAttribute.ReadOnly;
                    }
                    if (D["H11012_T_1_2_2"].A == FieldAttribute.Enable)
                    {
                        D["H11012_T_1_2_2"].A = FieldAttribute.ReadOnly;
                    }
                    D["H11012_T_1_2_3"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_5"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_6"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_7"].A = FieldAttribute.Protect;
                    D["H11012_T_1_2_8"].A = FieldAttribute.Protect;
                }

                // ck0 is the running sum of C8 over the rows seen so far in this call.
                decimal ck0 = 0;
                // Everything from T_3_2_1 down to T_1_1_8 is written inside this loop from running
                // totals, so after the loop those fields hold the last pass's values, which cover
                // all rows; with no rows they keep whatever values they had before.
                for (int i = 0; i < D.T.Tables["H110121"].Rows.Count; i++)
                {
                    System.Data.DataRow dr2 = D.T.Tables["H110121"].Rows[i];
                    dr2.BeginEdit();
                    // 計50移転等資産の価額等の明細を足し込む
                    D["H11012_T_2_1_1"].C += (decimal)dr2["C2"]; //子会社又は関連会社であった期間外の期間等において贈与等により取得(控除後)
                    D["H11012_T_2_1_2"].C += (decimal)dr2["C3"]; //子会社又は関連会社であった期間外の期間等において贈与等により取得
                    D["H11012_T_2_1_3"].C += (decimal)dr2["C4"]; //差引課税対象外額(個人)
                    D["H11012_T_2_1_4"].C += (decimal)dr2["C5"]; //差引課税対象外額(法人)
                    D["H11012_T_2_1_9"].C += (decimal)dr2["C10"]; //公益法人の控除額
                    D["H11012_T_2_1_5"].C += (decimal)dr2["C6"]; //子会社又は関連会社であった期間内の期間において贈与等により取得した土地建物等の価額

                    // 51評価額MT_C7
                    dr2["C7"] = (decimal)dr2["C2"] + (decimal)dr2["C3"] - (decimal)dr2["C4"] - (decimal)dr2["C5"] - (decimal)dr2["C10"] - (decimal)dr2["C6"];
                    // T_2_1_6 accumulates C7, which is C2 + C3 minus C4, C5, C10 and C6; for
                    // example, 1,000 + 200 − 100 − 0 − 50 − 30 gives C7 = 1,020.
                    D["H11012_T_2_1_6"].C += (decimal)dr2["C7"];

                    // 24の合計/6の合計MT_32_2_1
                    D["H11012_T_3_2_1"].C = D["H11012_T_3_1_1"].C != 0 ? Utility.RoundDown(D["H11012_T_3_1_2"].C / D["H11012_T_3_1_1"].C, -3) : 0;

                    // 51の合計×MT_C32_1
                    decimal bunsi_work;
                    // T_3_2_1 does not depend on the row: it is recomputed on each pass from
                    // T_3_1_2 / T_3_1_1 and is 0 when T_3_1_1 is 0. The product uses the running
                    // T_2_1_6, so only the last pass covers all rows.
                    bunsi_work = (D["H11012_T_2_1_6"].C * D["H11012_T_3_2_1"].C);

                    // A product above the limit is replaced by 0 rather than stored, so T_3_2_2
                    // becomes 0 and the T_2_1_7 choice below works with 0.
                    if (bunsi_work > 100000000000000) //オーバーフロー対策
                    {
                        bunsi_work = 0;
                    }

                    // T_3_2_2 caps the running C8 sum in T_2_1_7 below. With T_3_1_1 nonzero, ck0
                    // = 400 and T_3_2_2 = 250 give 250, and ck0 = 0 also gives 250. With T_3_1_1 =
                    // 0 the cap is skipped and T_2_1_7 is ck0.
                    D["H11012_T_3_2_2"].C = Utility.RoundDown(bunsi_work, 0);

                    // 52 個人
                    ck0 = ck0 + (decimal)dr2["C8"];
                    // 52の合計はMT_33_2_2／51の合計。1円未満切り上げ
                    D["H11012_T_2_1_7"].C = (D["H11012_T_3_1_1"].C == 0) ? ck0 : ck0 != 0 ? Math.Min(ck0, D["H11012_T_3_2_2"].C) : D["H11012_T_3_2_2"].C;

                    // 54差引課税価額相当額(51-52)
                    dr2["C9"] = (decimal)dr2["C7"] - (decimal)dr2["C8"];
                    // 55差引課税価額相当額(法人に限る)MT_C54
                    D["H11012_T_2_1_8"].C = D["H11012_T_2_1_6"].C - D["H11012_T_2_1_7"].C;

                    // 配当還元方式により計算する対象金額MT_C17: 個人(1)に金額を反映する
                    D["H11012_T_1_1_2"].C = (D["H11012_T_4_1_1"].C == 0 || D["H11012_T_4_1_1"].C == 2) ? D["H11012_T_2_1_6"].C : 0;
                    D["H11012_T_1_2_3"].C = 0;

                    //1株当たりの資本金等の額に出る額MT_C29
                    D["H11012_T_1_2_1"].C = (D["H11012_T_4_1_1"].C == 0 || D["H11012_T_4_1_1"].C == 2) ? 3 : 0;
                    // T_1_2_1 is 3 for T_4_1_1 values 0 and 2 and 0 otherwise, in which case the
                    // guard gives T_1_2_4 = 0 instead of dividing by zero.
                    D["H11012_T_1_2_4"].C = D["H11012_T_1_2_1"].C != 0 ? Utility.RoundDown(D["H11012_T_1_2_3"].C / D["H11012_T_1_2_1"].C, 0) : 0;
                    //配当金等の額の計算
                    D["H11012_T_1_2_5"].C = 0;		//対象となる土地・家屋等の固定資産税の課税標準額の合計額(配当金等の額の計算)
                    D["H11012_T_1_2_6"].C = 0;		//配当期間に係る/評価証明書により証明を受けた通常必要とされる建物等の修繕費の額の合計額
                    D["H11012_T_1_2_7"].C = 0;		//配当期間に係る賃貸料等の額の合計額
                    D["H11012_T_1_2_8"].C = 0;		//配当期間に係る支払利子の額の合計額
                    D["H11012_T_1_2_12"].C = D["H11012_T_1_2_5"].C + D["H11012_T_1_2_6"].C + D["H11012_T_1_2_7"].C - D["H11012_T_1_2_8"].C;
                    // T_1_2_2 is 36 for T_4_1_1 values 0 and 2 and 0 otherwise. T_1_2_13 then
                    // scales T_1_2_12 by 12 over T_1_2_2, rounded down, and is 0 when T_1_2_2 is
                    // 0.
                    D["H11012_T_1_2_2"].C = (D["H11012_T_4_1_1"].C == 0 || D["H11012_T_4_1_1"].C == 2) ? 12 * 3 : 0;
                    D["H11012_T_1_2_13"].C = D["H11012_T_1_2_2"].C != 0 ? Utility.RoundDown(D["H11012_T_1_2_12"].C * 12m / D["H11012_T_1_2_2"].C, 0) : 0;

                    // T_1_2_14 divides T_1_2_13 by T_1_2_4, rounds up at digit position -4 and
                    // passes through NegativeToZero; it is 0 when T_1_2_4 is 0, and T_1_1_3 takes
                    // it unchanged.
                    D["H11012_T_1_2_14"].C = D["H11012_T_1_2_4"].C != 0 ? Utility.NegativeToZero(Utility.RoundUp(D["H11012_T_1_2_13"].C / D["H11012_T_1_2_4"].C, -4)) : 0;

                    D["H11012_T_1_1_3"].C = D["H11012_T_1_2_14"].C;

                    // 原則的な評価方式により計算した価額 = MT_C17*MT_C18
                    D["H11012_T_1_1_4"].C = (D["H11012_T_4_1_1"].C == 0 || D["H11012_T_4_1_1"].C == 1) ? D["H11012_T_2_1_8"].C : 0;

					//評価差額に対応する法人税額等相当額
					if ((D["H05010_T_3_5_1"].C <= 100000000 && D["K01000_T_1_1_48"].I == 0) || D["K01000_T_1_1_19"].C != 0)
					{
						// A factor goes into T_1_1_5 only when the outer test holds and T_4_1_2 is
						// 0 or 1. The (int) cast truncates the decimal T_4_1_2, so 1.9 selects
						// case 1, and codes that truncate to a value outside 0 to 4 fall to
						// default.
						if (D["H11012_T_4_1_1"].C == 0 || D["H11012_T_4_1_1"].C == 1)
						{
							switch ((int)D["H11012_T_4_1_2"].C)
							{
								// 非上場
								case 0:
									D["H11012_T_1_1_5"].C = 10;
									break;
								// 気配相場等のあるもの(登録銘柄等に限る)
								case 1:
									D["H11012_T_1_1_5"].C = 8;
									break;
								// 取引相場のない株式等の譲渡損失が生じた場合
								case 2:
									D["H11012_T_1_1_5"].C = 3;
									break;
								// 取引相場のない株式等の譲渡損失が生じた場合３
								case 3:
									D["H11012_T_1_1_5"].C = 13;
									break;
								// 非上場
								case 4:
									D["H11012_T_1_1_5"].C = 6;
									break;
								default:
									// 該当なし
									D["H11012_T_1_1_5"].C = 0;
									break;
							}
						}
						else
						{
							// 該当なし
							D["H11012_T_1_1_5"].C = 0;
						}
					}
					else
					{
						// 該当なし
						D["H11012_T_1_1_5"].C = 0;
					}


                    // This is the same test as in CalculateH11010, with the same H11010_T_3_1_1
                    // gate. When the test holds and that field is 0, T_1_1_6 is 0. In every other
                    // case T_1_1_6 is the larger of T_1_1_2 × T_1_1_3 and T_1_1_4 × T_1_1_5 /
                    // 1000, rounded down, with ties going to the first. For example, a first
                    // product of 0 against T_1_1_4 = 40,000,000 and T_1_1_5 = 10 gives 400,000.
                    if ((D["K01000_T_1_1_19"].C == 0 && D["H05010_T_3_5_1"].C > 100000000) || D["K01000_T_1_1_21"].C == 1 || D["K01000_T_1_1_48"].C == 1)
					{
                        if (D["H11010_T_3_1_1"].C == 0)
						{
							D["H11012_T_1_1_6"].C = 0;
						}
						else
						{
		                    // 株式保有特定会社(0.すべての会社)の評価額(前年 または 直前期末 低い方)信頼度1.第三表入力済み
		                    if (D["H11012_T_1_1_2"].C * D["H11012_T_1_1_3"].C >= D["H11012_T_1_1_4"].C * D["H11012_T_1_1_5"].C / 1000)
		                    {
		                        D["H11012_T_1_1_6"].C = Utility.RoundDown(D["H11012_T_1_1_2"].C * D["H11012_T_1_1_3"].C, 0);
		                    }
		                    // 一般の評価会社(すべて)の評価額 信頼度2.第三表入力済または規模入力(中会社・大会社、卸売業・それ以外)
		                    else
		                    {
		                        D["H11012_T_1_1_6"].C = Utility.RoundDown(D["H11012_T_1_1_4"].C * D["H11012_T_1_1_5"].C / 1000, 0);
		                    }
						}
					}
					else
					{
	                    // 株式保有特定会社(0.すべての会社)の評価額(前年 または 直前期末 低い方)信頼度1.第三表入力済み
	                    if (D["H11012_T_1_1_2"].C * D["H11012_T_1_1_3"].C >= D["H11012_T_1_1_4"].C * D["H11012_T_1_1_5"].C / 1000)
	                    {
	                        D["H11012_T_1_1_6"].C = Utility.RoundDown(D["H11012_T_1_1_2"].C * D["H11012_T_1_1_3"].C, 0);
	                    }
	                    // 一般の評価会社(すべて)の評価額 信頼度2.第三表入力済または規模入力(中会社・大会社、卸売業・それ以外)
	                    else
	                    {
	                        D["H11012_T_1_1_6"].C = Utility.RoundDown(D["H11012_T_1_1_4"].C * D["H11012_T_1_1_5"].C / 1000, 0);
	                    }

					}
                    
					// 取得日による割引率をセットする
                    DateTime cidate = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S, D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I);
                    // cidate is built by HojinUtility.ConvertToDateTime from K01000_T_1_1_60.S and
                    // the X_JIGYONENDOFROMyy, mm and dd fields; it does not depend on the row, so
                    // every pass gets the same rate.
                    decimal wari = 0.0m;
                    // wari stays 0 unless cidate falls in one of four consecutive yearly windows,
                    // each from April 1 through March 31 inclusive at both ends; in order, these
                    // windows map to 108, 106, 104 and 102.
                    if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 31, 4, 1)) >= 0 && cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 32, 3, 31)) <= 0)
                    {
                        wari = 108.0m;
                    }
                    else if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 32, 4, 1)) >= 0 && cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 33, 3, 31)) <= 0)
                    {
                        wari = 106.0m;
                    }
                    else if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 33, 4, 1)) >= 0 && cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 34, 3, 31)) <= 0)
                    {
                        wari = 104.0m;
                    }
                    else if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 34, 4, 1)) >= 0 && cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 35, 3, 31)) <= 0)
                    {
                        wari = 102.0m;
                    }
					// T_1_1_7 below applies this rate over 100 only when K01000_T_1_1_19 is 1 or
					// 2; for example, T_1_1_6 = 400,000 at 106 gives 424,000, and any other code
					// gives 0. T_1_1_8 is T_1_1_1 − T_1_1_7 through NegativeToZero in both
					// branches, so with T_1_1_7 at 0 it depends on T_1_1_1 alone.
					D["H11012_T_1_1_9"].C = wari;

                    // 評価差額に対応する法人税額等相当額
					if (D["K01000_T_1_1_19"].C == 1 || D["K01000_T_1_1_19"].C == 2)
					{
						// 株式等保有割合30%以上の特定同族会社
						D["H11012_T_1_1_7"].C = Utility.RoundDown(D["H11012_T_1_1_6"].C * D["H11012_T_1_1_9"].C / 100, 0);
					}
					else
					{
                        // 株式等保有割合30%未満の特定同族会社
						D["H11012_T_1_1_7"].C = 0;
					}
					
                    // 配当還元方式により計算した価額 MT_26_11
					if (D["K01000_T_1_1_19"].C == 1 || D["K01000_T_1_1_19"].C == 2)
					{
						// 株式等保有割合30%以上の特定同族会社
						D["H11012_T_1_1_8"].C = Utility.NegativeToZero(D["H11012_T_1_1_1"].C - D["H11012_T_1_1_7"].C);
					}
					else
					{
	                    // 株式等保有割合30%未満の特定同族会社
						D["H11012_T_1_1_8"].C = Utility.NegativeToZero(D["H11012_T_1_1_1"].C - D["H11012_T_1_1_7"].C);
					}

                    // C7 and C9 are the only row columns this pass assigns, and EndEdit commits
                    // them.
                    dr2.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// フィールドをクリアします。
        /// </summary>
        /// <param name="D_"></param>
        private void ClearFields(DataManager D_)
        {
            // Only the T_2_1 totals that the loop builds with += are reset. T_2_1_8 and the T_1
            // and T_3_2 fields are plain assignments inside the loop and are not cleared here.
            D_["H11012_T_2_1_1"].C = 0;
            D_["H11012_T_2_1_2"].C = 0;
            D_["H11012_T_2_1_3"].C = 0;
            D_["H11012_T_2_1_4"].C = 0;
            D_["H11012_T_2_1_5"].C = 0;
            D_["H11012_T_2_1_6"].C = 0;
            D_["H11012_T_2_1_7"].C = 0;
            D_["H11012_T_2_1_9"].C = 0;
        }
        #endregion

    }
}
