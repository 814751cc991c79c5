/*
 * Recomputes the H06010 form from three DataTables and scalar fields in D. Accumulator fields are
 * zeroed first. Each row of H060101 and H060102 then gets derived ratio and amount columns and
 * adds its C3, C4 and derived amount into row 9, 10 or 11, chosen by the code in C1. Rows of
 * H060103 feed the T_3_1 totals. Those totals are copied into row 12, and row 13 sums rows 8 to 12
 * per column, so that step must come after the loops.
 */
using System;
using System.Data;
using Lambda_ = Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	// 所得税の申告書（住民税又は事業税に係る所得の金額の計算に関する明細書）
	public class CalculateH06010 : Lambda_.ICalculate
	{
		#region ICalculate メンバ

		public string FormName { get { return "H06010"; } }

		public void Calculate(Lambda_.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// 0.

				ClearFields(D);

				// ろ. 雑損失の金額

				D["H06010_T_1_3_15"].SS = Lambda_.Utility.NegativeToZero( D["H06010_T_1_3_15"].C ).ToString();

				// 2.

				for ( int i = 0; i < D.T.Tables["H060101"].Rows.Count; i++ )
				{
					DataRow row = D.T.Tables["H060101"].Rows[i];
					row.BeginEdit();

					// (4.)の金額

					row["C7"] = (int)row["C5"] == 0 ? 0 : Lambda_.Utility.RoundUp( Convert.ToDecimal(row["C6"]) / Convert.ToDecimal(row["C5"]), -3 );

					// C7 is set to 0 when C5 is 0, which avoids a division by zero and makes C8 0
					// as well; otherwise C8 is C4 times the ratio, rounded down to 0 digits.
					row["C8"] = Lambda_.Utility.RoundDown( (decimal)row["C4"] * (decimal)row["C7"], 0 );

					// 控除額は軽減税率 配当 投資 割賦

					D["H06010_T_1_1_9"].C  += row["C1"].ToString() == "配" ? (decimal)row["C3"] : 0;
					// A row adds only into the group whose code matches C1, and a row with any
					// other C1 adds nothing; e.g. C1 "投" with C3=100, C4=50, C8=20 adds 100, 50
					// and 20 to the three _10 fields.
					D["H06010_T_1_2_9"].C  += row["C1"].ToString() == "配" ? (decimal)row["C4"] : 0;
					D["H06010_T_1_3_9"].C  += row["C1"].ToString() == "配" ? (decimal)row["C8"] : 0;

					D["H06010_T_1_1_10"].C += row["C1"].ToString() == "投" ? (decimal)row["C3"] : 0;
					D["H06010_T_1_2_10"].C += row["C1"].ToString() == "投" ? (decimal)row["C4"] : 0;
					D["H06010_T_1_3_10"].C += row["C1"].ToString() == "投" ? (decimal)row["C8"] : 0;

					D["H06010_T_1_1_11"].C += row["C1"].ToString() == "割" ? (decimal)row["C3"] : 0;
					D["H06010_T_1_2_11"].C += row["C1"].ToString() == "割" ? (decimal)row["C4"] : 0;
					D["H06010_T_1_3_11"].C += row["C1"].ToString() == "割" ? (decimal)row["C8"] : 0;

					row.EndEdit();
				}

				// 3.

				for ( int i = 0; i < D.T.Tables["H060102"].Rows.Count; i++ )
				{
					DataRow row = D.T.Tables["H060102"].Rows[i];
					row.BeginEdit();

					// 手入力されていなければ設定する

					if( (Lambda_.FieldAttribute)row["A_C7"] == Lambda_.FieldAttribute.Unko )
						row["C7"] = (decimal)row["C3"] == 0 ? 0 : 2;

					// 本年中の減額

					row["C8"] = Math.Max( (int)row["C7"] == 0 ? 0 :  ( (decimal)row["C5"] - (decimal)row["C6"] ) / (int)row["C7"], 0 );

					// 本年中の減価償却資産全部 / 取得価額

					row["C9"] = (decimal)row["C5"] == 0 ? 0 : Lambda_.Utility.RoundUp( ( (decimal)row["C6"] + (decimal)row["C8"] ) / (decimal)row["C5"], -3 );
					// C8 is (C5 − C6) / C7, never below 0, and 0 when C7 is 0; e.g. C5=900,
					// C6=300, C7=2 gives C8=300. Capping C9 at 1 keeps C10 from exceeding C4 when
					// C4 and C9 are not negative.
					row["C9"] = (decimal)row["C9"] > 1 ? 1 : (decimal)row["C9"];

					row["C10"] = Lambda_.Utility.RoundDown( (decimal)row["C4"] * (decimal)row["C9"], 0 );

					// 控除額は軽減税率 配当 投資 割賦

					D["H06010_T_1_1_9"].C  += row["C1"].ToString() == "配" ? (decimal)row["C3"] : 0;
					D["H06010_T_1_2_9"].C  += row["C1"].ToString() == "配" ? (decimal)row["C4"] : 0;
					// Same grouping as the first table, but the third amount is C10 rather than
					// C8.
					D["H06010_T_1_3_9"].C  += row["C1"].ToString() == "配" ? (decimal)row["C10"]: 0;

					D["H06010_T_1_1_10"].C += row["C1"].ToString() == "投" ? (decimal)row["C3"] : 0;
					D["H06010_T_1_2_10"].C += row["C1"].ToString() == "投" ? (decimal)row["C4"] : 0;
					D["H06010_T_1_3_10"].C += row["C1"].ToString() == "投" ? (decimal)row["C10"]: 0;

					D["H06010_T_1_1_11"].C += row["C1"].ToString() == "割" ? (decimal)row["C3"] : 0;
					D["H06010_T_1_2_11"].C += row["C1"].ToString() == "割" ? (decimal)row["C4"] : 0;
					D["H06010_T_1_3_11"].C += row["C1"].ToString() == "割" ? (decimal)row["C10"]: 0;

					row.EndEdit();
				}

				// 4.

				for ( int i = 0; i < D.T.Tables["H060103"].Rows.Count; i++ )
				{
					DataRow row = D.T.Tables["H060103"].Rows[i];
					row.BeginEdit();

					// 元号番号

					row["C3"] = Lambda_.Utility.GengoNo( row["C10"].ToString() );

					// These totals start from 0 only because ClearFields ran at the top of
					// Calculate.
					D["H06010_T_3_1_1"].C  += (decimal)row["C7"];
					D["H06010_T_3_1_2"].C  += (decimal)row["C8"];

					row.EndEdit();
				}

				// (09.外国税額控除)

				D["H06010_T_1_3_8"].C = D["H06010_T_1_2_8"].C;

				// (10.住宅借入金等特別税額控除)

				D["H06010_T_1_1_12"].C = D["H06010_T_3_1_1"].C;
				D["H06010_T_1_2_12"].C = D["H06010_T_3_1_2"].C;
				// Columns 2 and 3 of row 12 both take the T_3_1_2 total.
				D["H06010_T_1_3_12"].C = D["H06010_T_3_1_2"].C;

				// 01.

				D["H06010_T_1_1_13"].C = D["H06010_T_1_1_8"].C + D["H06010_T_1_1_9"].C + D["H06010_T_1_1_10"].C + D["H06010_T_1_1_11"].C + D["H06010_T_1_1_12"].C;
				D["H06010_T_1_2_13"].C = D["H06010_T_1_2_8"].C + D["H06010_T_1_2_9"].C + D["H06010_T_1_2_10"].C + D["H06010_T_1_2_11"].C + D["H06010_T_1_2_12"].C;
				// Column 3 uses T_1_3_8, which was just copied from T_1_2_8 above.
				D["H06010_T_1_3_13"].C = D["H06010_T_1_3_8"].C + D["H06010_T_1_3_9"].C + D["H06010_T_1_3_10"].C + D["H06010_T_1_3_11"].C + D["H06010_T_1_3_12"].C;
			}
			catch ( Exception e )
			{
				throw e;
			}
		}

		/// <summary>
		/// Zeroes only the fields that Calculate adds into with +=, so a repeated call does not
		/// double-count; fields assigned outright need no reset.
		/// </summary>
		private void ClearFields(Lambda_.DataManager D_)
		{
			D_["H06010_T_3_1_1"].C  = 0;
			D_["H06010_T_3_1_2"].C  = 0;

			D_["H06010_T_1_1_9"].C  = 0;
			D_["H06010_T_1_2_9"].C  = 0;
			D_["H06010_T_1_3_9"].C  = 0;

			D_["H06010_T_1_1_10"].C = 0;
			D_["H06010_T_1_2_10"].C = 0;
			D_["H06010_T_1_3_10"].C = 0;

			D_["H06010_T_1_1_11"].C = 0;
			D_["H06010_T_1_2_11"].C = 0;
			D_["H06010_T_1_3_11"].C = 0;
		}

		#endregion
	}
}
