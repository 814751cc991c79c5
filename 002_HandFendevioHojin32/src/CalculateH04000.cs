/*
 * Computes the values and field attributes of the H04000 form stored in a DataManager, through the
 * ICalculate member Calculate. It first sets each dependent field's A from H04000_T_14_1_1.C and
 * from MenuUtility.IsFormSelected for several other forms. It then copies or totals values read
 * from other forms' keys, and sums the rows of the H040001 and H040002 tables. Running totals are
 * carried through numbered sections, where each section reads the results of earlier ones, so the
 * order of assignments is part of the logic. Most derived values are written into one source
 * column (2 or 3), mirrored into column 1, and later summed per column.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 数式クラス
	/// </summary>
	public class CalculateH04000 : ICalculate
	{
		#region メンバー変数

		#region "プロパティ"

		/// <summary>
		/// 対象帳票の名称を返す。
		/// </summary>
		public string FormName
		{
			// Every D key that Calculate writes begins with this same "H04000" prefix.
			get { return "H04000"; }
		}
		#endregion

		#endregion

		#region メソッド

		/// <summary>
		///	１件分の数式処理を行う
		/// </summary>
		/// <param name="D">入力データ集合</param>
		/// <param name="eventArgs_">イベント引数</param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
                // フィールドクリア
                this.ClearFields(D);

                //************************************
                if (D["H04000_T_14_1_1"].C == Decimal.Zero)
                {
                    // When H04000_T_14_1_1.C is zero, these fields get SUBJECT; otherwise the else
                    // branch gives the same fields UNINPUT. The values of these fields are still
                    // computed further down in both cases, so only A depends on this test.
                    D["H04000_T_2_2_1"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_2_2_2"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_2_2_4"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_2_3_5"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_2_2_6"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_2_3_8"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_2_2_9"].A = FieldAttribute.SUBJECT;
                    // H04000_T_2_2_11 is the one field here whose existing SUBJECT2 survives; any
                    // other A is replaced by INPUT3 rather than SUBJECT. In the else branch it is
                    // set to UNINPUT unconditionally, which also discards SUBJECT2.
                    if (D["H04000_T_2_2_11"].A != FieldAttribute.SUBJECT2)
                    {
                        D["H04000_T_2_2_11"].A = FieldAttribute.INPUT3;
                    }
                    D["H04000_T_2_2_12"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_2_2_14"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_2_2_15"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_2_2_16"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_2_2_17"].A = FieldAttribute.SUBJECT;

                    D["H04000_T_4_2_1"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_4_2_2"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_4_3_3"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_4_2_4"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_4_2_6"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_4_2_9"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_4_2_10"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_4_2_11"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_4_2_12"].A = FieldAttribute.SUBJECT;

                    D["H04000_T_6_3_1"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_6_3_3"].A = FieldAttribute.SUBJECT;
                    D["H04000_T_10_3_1"].A = FieldAttribute.SUBJECT;
                }
                else
                {
                    D["H04000_T_2_2_1"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_2_2_2"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_2_2_4"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_2_3_5"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_2_2_6"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_2_3_8"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_2_2_9"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_2_2_11"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_2_2_12"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_2_2_14"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_2_2_15"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_2_2_16"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_2_2_17"].A = FieldAttribute.UNINPUT;

                    D["H04000_T_4_2_1"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_2_2"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_3_3"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_2_4"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_2_6"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_2_9"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_2_10"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_2_11"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_2_12"].A = FieldAttribute.UNINPUT;

                    D["H04000_T_6_3_1"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_6_3_3"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_10_3_1"].A = FieldAttribute.UNINPUT;
                }

                //************************************
                if (MenuUtility.IsFormSelected(D, "H06020", "HOJIN"))
                {
                    if (D["H04000_T_6_3_4"].A == FieldAttribute.UNINPUT)
                    {
                        D["H04000_T_6_3_4"].A = FieldAttribute.INPUT3;
                    }
                    if (D["H04000_T_6_3_12"].A == FieldAttribute.UNINPUT)
                    {
                        D["H04000_T_6_3_12"].A = FieldAttribute.INPUT3;
                    }
                }
                else
                {
                    D["H04000_T_6_3_4"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_6_3_12"].A = FieldAttribute.UNINPUT;
                }

                if (MenuUtility.IsFormSelected(D, "H08020", "HOJIN"))
                {
                    // Unlike the other blocks, this pair is promoted only together. If either
                    // field already has an A other than UNINPUT, neither one changes. For example,
                    // 2_3_18 UNINPUT and 4_3_13 INPUT3 leaves both as they are.
                    if (D["H04000_T_2_3_18"].A == FieldAttribute.UNINPUT && D["H04000_T_4_3_13"].A == FieldAttribute.UNINPUT)
                    {
                        D["H04000_T_2_3_18"].A = FieldAttribute.INPUT3;
                        D["H04000_T_4_3_13"].A = FieldAttribute.INPUT3;
                    }
                }
                else
                {
                    D["H04000_T_2_3_18"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_3_13"].A = FieldAttribute.UNINPUT;
                }

                if (MenuUtility.IsFormSelected(D, "H10070", "HOJIN"))
                {
                    // Same rule as the H06020 block: each field is promoted separately from
                    // UNINPUT to INPUT3, and both are reset to UNINPUT when H10070 is not
                    // selected.
                    if (D["H04000_T_4_3_18"].A == FieldAttribute.UNINPUT)
                    {
                        D["H04000_T_4_3_18"].A = FieldAttribute.INPUT3;
                    }
                    if (D["H04000_T_4_3_19"].A == FieldAttribute.UNINPUT)
                    {
                        D["H04000_T_4_3_19"].A = FieldAttribute.INPUT3;
                    }
                }
                else
                {
                    D["H04000_T_4_3_18"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_3_19"].A = FieldAttribute.UNINPUT;
                }

                if (MenuUtility.IsFormSelected(D, "H14040", "HOJIN"))
                {
                    if (D["H04000_T_2_2_19"].A == FieldAttribute.UNINPUT)
                    {
                        D["H04000_T_2_2_19"].A = FieldAttribute.INPUT3;
                    }
                    if (D["H04000_T_2_2_20"].A == FieldAttribute.UNINPUT)
                    {
                        D["H04000_T_2_2_20"].A = FieldAttribute.INPUT3;
                    }
                    if (D["H04000_T_4_2_16"].A == FieldAttribute.UNINPUT)
                    {
                        D["H04000_T_4_2_16"].A = FieldAttribute.INPUT3;
                    }
                    if (D["H04000_T_4_2_17"].A == FieldAttribute.UNINPUT)
                    {
                        D["H04000_T_4_2_17"].A = FieldAttribute.INPUT3;
                    }
                }
                else
                {
                    D["H04000_T_2_2_19"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_2_2_20"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_2_16"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_2_17"].A = FieldAttribute.UNINPUT;
                }

                if (MenuUtility.IsFormSelected(D, "HSAIGA", "HOJIN"))
                {
                    // Promote-or-reset for HSAIGA, which covers only H04000_T_2_2_22.
                    if (D["H04000_T_2_2_22"].A == FieldAttribute.UNINPUT)
                    {
                        D["H04000_T_2_2_22"].A = FieldAttribute.INPUT3;
                    }
                }
                else
                {
                    D["H04000_T_2_2_22"].A = FieldAttribute.UNINPUT;
                }

                if (MenuUtility.IsFormSelected(D, "HSAIEK", "HOJIN"))
                {
                    // Promote-or-reset for HSAIEK. It covers the three fields whose values are
                    // later derived from HSAIEK keys.
                    if (D["H04000_T_2_2_23"].A == FieldAttribute.UNINPUT)
                    {
                        D["H04000_T_2_2_23"].A = FieldAttribute.INPUT3;
                    }
                    if (D["H04000_T_4_2_21"].A == FieldAttribute.UNINPUT)
                    {
                        D["H04000_T_4_2_21"].A = FieldAttribute.INPUT3;
                    }
                    if (D["H04000_T_4_2_22"].A == FieldAttribute.UNINPUT)
                    {
                        D["H04000_T_4_2_22"].A = FieldAttribute.INPUT3;
                    }
                }
                else
                {
                    D["H04000_T_2_2_23"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_2_21"].A = FieldAttribute.UNINPUT;
                    D["H04000_T_4_2_22"].A = FieldAttribute.UNINPUT;
                }

                //１行目
                D["H04000_T_1_2_1"].C =	D["H04000_T_1_1_1"].C
                                        - D["H04000_T_1_3_1"].C
                                        - D["H04000_T_1_3_2"].C;

                //２行目
                D["H04000_T_2_2_1"].C = D["H05020_T_1_5_5"].C
                                       + D["H05020_T_1_6_5"].C
                                       + (D["H05020_T_1_5_1"].C > 0 ? D["H05020_T_1_5_1"].C : 0)
                                       + (D["H05020_T_1_5_2"].C > 0 ? D["H05020_T_1_5_2"].C : 0)
                                       + (D["H05020_T_1_5_3"].C > 0 ? D["H05020_T_1_5_3"].C : 0)
                                       + (D["H05020_T_1_5_4"].C > 0 ? D["H05020_T_1_5_4"].C : 0)
                                       + (D["H05020_T_1_6_1"].C > 0 ? D["H05020_T_1_6_1"].C : 0)
                                       + (D["H05020_T_1_6_2"].C > 0 ? D["H05020_T_1_6_2"].C : 0)
                                       + (D["H05020_T_1_6_3"].C > 0 ? D["H05020_T_1_6_3"].C : 0)
                                       + (D["H05020_T_1_6_4"].C > 0 ? D["H05020_T_1_6_4"].C : 0);
                D["H04000_T_2_1_1"].C = D["H04000_T_2_2_1"].C;

                // Same positive-only rule as 2_2_1, applied over H05020 rows 2 and 3. The two
                // suffix-6 fields of row 2 and the two suffix-5 fields of row 3 are added
                // unconditionally.
                D["H04000_T_2_2_2"].C = D["H05020_T_2_5_6"].C
                                       + D["H05020_T_2_6_6"].C
                                       + D["H05020_T_3_5_5"].C
                                       + D["H05020_T_3_6_5"].C
                                       + (D["H05020_T_2_5_1"].C > 0 ? D["H05020_T_2_5_1"].C : 0)
                                       + (D["H05020_T_2_5_2"].C > 0 ? D["H05020_T_2_5_2"].C : 0)
                                       + (D["H05020_T_2_5_3"].C > 0 ? D["H05020_T_2_5_3"].C : 0)
                                       + (D["H05020_T_2_5_4"].C > 0 ? D["H05020_T_2_5_4"].C : 0)
                                       + (D["H05020_T_2_6_1"].C > 0 ? D["H05020_T_2_6_1"].C : 0)
                                       + (D["H05020_T_2_6_2"].C > 0 ? D["H05020_T_2_6_2"].C : 0)
                                       + (D["H05020_T_2_6_3"].C > 0 ? D["H05020_T_2_6_3"].C : 0)
                                       + (D["H05020_T_2_6_4"].C > 0 ? D["H05020_T_2_6_4"].C : 0)
                                       + (D["H05020_T_3_5_1"].C > 0 ? D["H05020_T_3_5_1"].C : 0)
                                       + (D["H05020_T_3_5_2"].C > 0 ? D["H05020_T_3_5_2"].C : 0)
                                       + (D["H05020_T_3_5_3"].C > 0 ? D["H05020_T_3_5_3"].C : 0)
                                       + (D["H05020_T_3_5_4"].C > 0 ? D["H05020_T_3_5_4"].C : 0)
                                       + (D["H05020_T_3_6_1"].C > 0 ? D["H05020_T_3_6_1"].C : 0)
                                       + (D["H05020_T_3_6_2"].C > 0 ? D["H05020_T_3_6_2"].C : 0)
                                       + (D["H05020_T_3_6_3"].C > 0 ? D["H05020_T_3_6_3"].C : 0)
                                       + (D["H05020_T_3_6_4"].C > 0 ? D["H05020_T_3_6_4"].C : 0);

                D["H04000_T_2_1_2"].C = D["H04000_T_2_2_2"].C;

                D["H04000_T_2_2_4"].C = D["H05020_T_7_1_3"].C;
                D["H04000_T_2_1_4"].C = D["H04000_T_2_2_4"].C;

                D["H04000_T_2_3_5"].C = D["H05020_T_6_4_1"].C + D["H05020_T_6_5_1"].C + D["H05020_T_6_6_1"].C
                                       + D["H05020_T_6_4_2"].C + D["H05020_T_6_5_2"].C + D["H05020_T_6_6_2"].C
                                       + D["H05020_T_6_4_3"].C + D["H05020_T_6_5_3"].C + D["H05020_T_6_6_3"].C
                                       + D["H05020_T_6_4_4"].C + D["H05020_T_6_5_4"].C + D["H05020_T_6_6_4"].C
                                       + D["H05020_T_6_4_6"].C + D["H05020_T_6_5_6"].C + D["H05020_T_6_6_6"].C;
                if (D["H05020_T_6_1_1"].A == FieldAttribute.SUBJECT2)
                {
                    D["H04000_T_2_3_5"].C = D["H04000_T_2_3_5"].C + D["H05020_T_6_4_5"].C + D["H05020_T_6_5_5"].C + D["H05020_T_6_6_5"].C;
                }
                D["H04000_T_2_1_5"].C = D["H04000_T_2_3_5"].C;

                D["H04000_T_2_2_6"].C = D["H16010_T_2_1_33"].C
                                       + D["H16020_T_2_1_36"].C
                                       + D["H16040_T_2_1_30"].C;
                D["H04000_T_2_1_6"].C = D["H04000_T_2_2_6"].C;

                D["H04000_T_2_1_7"].C = D["H04000_T_2_3_7"].C;

                D["H04000_T_2_3_8"].C = D["H15000_T_1_1_5"].C;
                D["H04000_T_2_1_8"].C = D["H04000_T_2_3_8"].C;

                // toku collects only negative values from this index set: row 2 column 5 for i =
                // 1, 2, 3, 4 and 6; row 6 column 5 for i = 1 to 6; rows 1, 3 and 4 column 5 for i
                // = 1 to 5; and row 5 column 5 for i = 1 to 4.
                Decimal toku = 0;
                for (int i = 1; i <= 6; i++)
                {
                    if (i != 5)
                    {
                        toku += (D["H05020_T_2_5_" + Convert.ToString(i)].C < 0 ? D["H05020_T_2_5_" + Convert.ToString(i)].C : 0);
                    }
                    toku += (D["H05020_T_6_5_" + Convert.ToString(i)].C < 0 ? D["H05020_T_6_5_" + Convert.ToString(i)].C : 0);
                    if (i != 6)
                    {
                        toku += (D["H05020_T_1_5_" + Convert.ToString(i)].C < 0 ? D["H05020_T_1_5_" + Convert.ToString(i)].C : 0);
                        toku += (D["H05020_T_3_5_" + Convert.ToString(i)].C < 0 ? D["H05020_T_3_5_" + Convert.ToString(i)].C : 0);
                        toku += (D["H05020_T_4_5_" + Convert.ToString(i)].C < 0 ? D["H05020_T_4_5_" + Convert.ToString(i)].C : 0);
                        if (i != 5)
                        {
                            toku += (D["H05020_T_5_5_" + Convert.ToString(i)].C < 0 ? D["H05020_T_5_5_" + Convert.ToString(i)].C : 0);
                        }
                    }
                }
                // Negating toku makes 2_2_9 the size of the negatives. For example, 2_5_1 = -30
                // and 6_5_2 = -20, with all others non-negative, give toku = -50 and 2_2_9 = 50.
                D["H04000_T_2_2_9"].C = (-1) * (toku);
                D["H04000_T_2_1_9"].C = D["H04000_T_2_2_9"].C;

                // H04000_T_2_2_10 is not computed here; its existing C is only mirrored into
                // column 1.
                D["H04000_T_2_1_10"].C = D["H04000_T_2_2_10"].C;
                
                D["H04000_T_2_2_11"].C = D["H11010_T_1_1_14"].C + D["H11012_T_1_1_8"].C;
                D["H04000_T_2_1_11"].C = D["H04000_T_2_2_11"].C;

                D["H04000_T_2_2_12"].C = D["H11020_T_1_2_6"].C;
                D["H04000_T_2_1_12"].C = D["H04000_T_2_2_12"].C;

                D["H04000_T_2_2_14"].C = D["H16060_T_1_1_5"].C;
                D["H04000_T_2_1_14"].C = D["H04000_T_2_2_14"].C;

                // Adds suffix 14 of H16080 rows 1 to 5, and suffix 6 of row 6.
                D["H04000_T_2_2_15"].C = D["H16080_T_1_1_14"].C
                                        + D["H16080_T_1_2_14"].C
                                        + D["H16080_T_1_3_14"].C
                                        + D["H16080_T_1_4_14"].C
                                        + D["H16080_T_1_5_14"].C
                                        + D["H16080_T_1_6_6"].C;
                D["H04000_T_2_1_15"].C = D["H04000_T_2_2_15"].C;

                D["H04000_T_2_2_16"].C = D["H16090_T_2_1_19"].C;
                D["H04000_T_2_1_16"].C = D["H04000_T_2_2_16"].C;

                // Same shape as the H16080 sum: suffix 13 of H16100 rows 1 to 5 plus suffix 5 of
                // row 6.
                D["H04000_T_2_2_17"].C = D["H16100_T_1_1_13"].C
                                        + D["H16100_T_1_2_13"].C
                                        + D["H16100_T_1_3_13"].C
                                        + D["H16100_T_1_4_13"].C
                                        + D["H16100_T_1_5_13"].C
                                        + D["H16100_T_1_6_5"].C;
                D["H04000_T_2_1_17"].C = D["H04000_T_2_2_17"].C;

                D["H04000_T_2_3_18"].C = D["H08020_T_1_1_2"].C;
                D["H04000_T_2_1_18"].C = D["H04000_T_2_3_18"].C;

                D["H04000_T_2_2_19"].C = D["H14040_T_1_1_2"].C;
                D["H04000_T_2_1_19"].C = D["H04000_T_2_2_19"].C;

                D["H04000_T_2_2_20"].C = D["H14040_T_1_1_4"].C;
                D["H04000_T_2_1_20"].C = D["H04000_T_2_2_20"].C;

                D["H04000_T_2_2_22"].C = D["HSAIGA_T_1_2_3"].C;
                D["H04000_T_2_1_22"].C = D["H04000_T_2_2_22"].C;

                D["H04000_T_2_2_23"].C = Utility.NegativeToZero(D["HSAIEK_T_1_1_21"].C);
                D["H04000_T_2_1_23"].C = D["H04000_T_2_2_23"].C;

                //************************************
                Decimal wariate = 0;
                // These accumulators, along with wariate, total the H040001 rows in the loop
                // below. kousei sums C3, and C5 is split into oueri or ouHousei by the C4 marker.
                Decimal kousei = 0;
                Decimal oueri = 0;
                Decimal ouHousei = 0;
                // For each row, C2 is rewritten as C3 + C5, and the new C2 is then summed into
                // wariate. C4 is trimmed and compared with "※": a DBNull C4 gives an empty string
                // and counts toward ouHousei. A DBNull in C3 or C5 makes the (Decimal) unbox throw
                // InvalidCastException, which propagates out of Calculate.
                for (int i = 0; i < D.T.Tables["H040001"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["H040001"].Rows[i];
                    // BeginEdit and EndEdit bracket the C2 write so that the change to each row is
                    // committed at EndEdit.
                    dr.BeginEdit();
                    dr["C2"] = (Decimal)dr["C3"] + (Decimal)dr["C5"];
                    wariate += (Decimal)dr["C2"];
                    kousei += (Decimal)dr["C3"];
                    // Example: rows (C3 100, C4 "※", C5 20) and (C3 50, C4 "", C5 10) give C2 =
                    // 120 and 60, wariate 180, kousei 150, oueri 20 and ouHousei 10.
                    oueri += (dr["C4"].ToString().Trim() == "※") ? (Decimal)dr["C5"] : 0;
                    ouHousei += (dr["C4"].ToString().Trim() != "※") ? (Decimal)dr["C5"] : 0;
                    dr.EndEdit();
                }
                D["H04000_T_3_1_1"].C = wariate;
                D["H04000_T_3_2_1"].C = kousei;
                D["H04000_T_3_3_1"].C = oueri;
                // Unlike 3_3_1, which is only the marked-row total, 3_3_2 also adds the column-3
                // values 2_3_5, 2_3_7, 2_3_8 and 2_3_18.
                D["H04000_T_3_3_2"].C = ouHousei +
                                                    D["H04000_T_2_3_5"].C +
                                                    D["H04000_T_2_3_7"].C +
                                                    D["H04000_T_2_3_8"].C +
                                                    D["H04000_T_2_3_18"].C;

                for (int j = 1; j <= 23; j++)
                {
                    if (j != 3)
                    {
                        D["H04000_T_3_1_1"].C = D["H04000_T_3_1_1"].C + D["H04000_T_2_1_" + Convert.ToString(j)].C;
                        D["H04000_T_3_2_1"].C = D["H04000_T_3_2_1"].C + D["H04000_T_2_2_" + Convert.ToString(j)].C;
                    }
                }

                //************************************
                D["H04000_T_4_2_1"].C = D["H16010_T_2_1_36"].C
                                      + D["H16010_T_2_1_37"].C
                                      + D["H16020_T_2_1_39"].C
                                      + D["H16020_T_2_1_40"].C
                                      + D["H16040_T_2_1_33"].C
                                      + D["H16040_T_2_1_34"].C;
                D["H04000_T_4_1_1"].C = D["H04000_T_4_2_1"].C;

                D["H04000_T_4_2_2"].C = D["H05020_T_7_1_7"].C
                                      + D["H05020_T_7_2_2"].C
                                      + D["H05020_T_7_2_3"].C
                                      + D["H05020_T_7_2_4"].C;
                D["H04000_T_4_1_2"].C = D["H04000_T_4_2_2"].C;

                // Takes the larger of the two H08000 values. For example, 300 and 450 give 450.
                D["H04000_T_4_3_3"].C = Math.Max(D["H08000_T_1_1_12"].C, D["H08000_T_1_2_12"].C);
                D["H04000_T_4_1_3"].C = D["H04000_T_4_3_3"].C;

                D["H04000_T_4_3_13"].C = D["H08020_T_1_1_1"].C;
                D["H04000_T_4_1_13"].C = D["H04000_T_4_3_13"].C;

                D["H04000_T_4_1_14"].C = D["H04000_T_4_3_14"].C;
                D["H04000_T_4_1_15"].C = D["H04000_T_4_3_15"].C;

                Decimal sa = 0;
                for (int i = 1; i <= 4; i++)
                {
                    sa += (D["H05020_T_1_5_" + Convert.ToString(i)].C < 0 ? D["H05020_T_1_5_" + Convert.ToString(i)].C : 0);
                    sa += (D["H05020_T_1_6_" + Convert.ToString(i)].C < 0 ? D["H05020_T_1_6_" + Convert.ToString(i)].C : 0);
                    sa += (D["H05020_T_2_5_" + Convert.ToString(i)].C < 0 ? D["H05020_T_2_5_" + Convert.ToString(i)].C : 0);
                    sa += (D["H05020_T_2_6_" + Convert.ToString(i)].C < 0 ? D["H05020_T_2_6_" + Convert.ToString(i)].C : 0);
                    sa += (D["H05020_T_3_5_" + Convert.ToString(i)].C < 0 ? D["H05020_T_3_5_" + Convert.ToString(i)].C : 0);
                    sa += (D["H05020_T_3_6_" + Convert.ToString(i)].C < 0 ? D["H05020_T_3_6_" + Convert.ToString(i)].C : 0);
                }
                D["H04000_T_4_2_4"].C = (-1) * (sa);
                D["H04000_T_4_1_4"].C = D["H04000_T_4_2_4"].C;

                D["H04000_T_4_1_5"].C = D["H04000_T_4_3_5"].C;

                // kan sums the positive values over almost the same index set as toku. The one
                // difference is row 2 column 5 suffix 5, which is included here but not in toku.
                Decimal kan = 0;
                for (int i = 1; i <= 6; i++)
                {
                    kan += (D["H05020_T_2_5_" + Convert.ToString(i)].C > 0 ? D["H05020_T_2_5_" + Convert.ToString(i)].C : 0);
                    kan += (D["H05020_T_6_5_" + Convert.ToString(i)].C > 0 ? D["H05020_T_6_5_" + Convert.ToString(i)].C : 0);
                    if (i != 6)
                    {
                        kan += (D["H05020_T_1_5_" + Convert.ToString(i)].C > 0 ? D["H05020_T_1_5_" + Convert.ToString(i)].C : 0);
                        kan += (D["H05020_T_3_5_" + Convert.ToString(i)].C > 0 ? D["H05020_T_3_5_" + Convert.ToString(i)].C : 0);
                        kan += (D["H05020_T_4_5_" + Convert.ToString(i)].C > 0 ? D["H05020_T_4_5_" + Convert.ToString(i)].C : 0);
                        if (i != 5)
                        {
                            kan += (D["H05020_T_5_5_" + Convert.ToString(i)].C > 0 ? D["H05020_T_5_5_" + Convert.ToString(i)].C : 0);
                        }
                        
                    }
                }
                D["H04000_T_4_2_6"].C = kan;
                D["H04000_T_4_1_6"].C = D["H04000_T_4_2_6"].C;

                D["H04000_T_4_2_9"].C = D["H16060_T_1_1_8"].C;
                D["H04000_T_4_1_9"].C = D["H04000_T_4_2_9"].C;

                D["H04000_T_4_2_10"].C = D["H16080_T_1_1_16"].C
                                        + D["H16080_T_1_2_16"].C
                                        + D["H16080_T_1_3_16"].C
                                        + D["H16080_T_1_4_16"].C
                                        + D["H16080_T_1_5_16"].C;
                D["H04000_T_4_1_10"].C = D["H04000_T_4_2_10"].C;

                // Difference of two H16090 fields; a negative result is kept as is.
                D["H04000_T_4_2_11"].C = D["H16090_T_2_1_1"].C - D["H16090_T_2_1_5"].C;
                D["H04000_T_4_1_11"].C = D["H04000_T_4_2_11"].C;

                D["H04000_T_4_2_12"].C = D["H16100_T_1_1_15"].C
                                        + D["H16100_T_1_2_15"].C
                                        + D["H16100_T_1_3_15"].C
                                        + D["H16100_T_1_4_15"].C
                                        + D["H16100_T_1_5_15"].C;
                D["H04000_T_4_1_12"].C = D["H04000_T_4_2_12"].C;

                D["H04000_T_4_2_16"].C = D["H14040_T_1_1_1"].C;
                D["H04000_T_4_1_16"].C = D["H04000_T_4_2_16"].C;

                D["H04000_T_4_2_17"].C = D["H14040_T_1_1_7"].C;
                D["H04000_T_4_1_17"].C = D["H04000_T_4_2_17"].C;

                D["H04000_T_4_3_18"].C = D["H10070_T_1_2_3"].C;
                D["H04000_T_4_1_18"].C = D["H04000_T_4_3_18"].C;

                D["H04000_T_4_3_19"].C = D["H10070_T_2_2_3"].C;
                D["H04000_T_4_1_19"].C = D["H04000_T_4_3_19"].C;

                // Difference of two HSAIEK fields, with no clamping.
                D["H04000_T_4_2_21"].C = D["HSAIEK_T_1_2_1"].C - D["HSAIEK_T_1_2_7"].C;
                D["H04000_T_4_1_21"].C = D["H04000_T_4_2_21"].C;

                D["H04000_T_4_2_22"].C = Utility.NegativeToZero(D["HSAIEK_T_1_1_21"].C * (-1));
                D["H04000_T_4_1_22"].C = D["H04000_T_4_2_22"].C;

                //************************************
                Decimal teate = 0;
                // keisei, oueri2 and ouHousei2, with teate, total the H040002 rows exactly as the
                // H040001 loop does, including the C2 rewrite and the DBNull behaviour.
                Decimal keisei = 0;
                Decimal oueri2 = 0;
                Decimal ouHousei2 = 0;
                for (int i = 0; i < D.T.Tables["H040002"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["H040002"].Rows[i];
                    dr.BeginEdit();
                    dr["C2"] = (Decimal)dr["C3"] + (Decimal)dr["C5"];
                    teate += (Decimal)dr["C2"];
                    keisei += (Decimal)dr["C3"];
                    oueri2 += (dr["C4"].ToString().Trim() == "※") ? (Decimal)dr["C5"] : 0;
                    ouHousei2 += (dr["C4"].ToString().Trim() != "※") ? (Decimal)dr["C5"] : 0;
                    dr.EndEdit();
                }
                D["H04000_T_5_1_1"].C = teate;
                D["H04000_T_5_2_1"].C = keisei;
                D["H04000_T_5_3_1"].C = oueri2;
                // Unlike 3_3_2, 5_3_2 is only the unmarked C5 total, with no section-4 fields
                // added.
                D["H04000_T_5_3_2"].C = ouHousei2;

                for (int j = 1; j <= 22; j++)
                {
                    D["H04000_T_5_1_1"].C += D["H04000_T_4_1_" + Convert.ToString(j)].C;
                }
                // Adds 4_2_j for j = 1 to 22 into the column-2 total; any index not set above
                // contributes whatever D already holds.
                for (int j = 1; j <= 22; j++)
                {
                    D["H04000_T_5_2_1"].C += D["H04000_T_4_2_" + Convert.ToString(j)].C;
                }
                // The section-4 column-3 values 3, 13, 14, 15, 5, 18 and 19 are added onto the
                // H040002 marked-row total.
                D["H04000_T_5_3_1"].C = D["H04000_T_5_3_1"].C
                                        + D["H04000_T_4_3_3"].C
                                        + D["H04000_T_4_3_13"].C
                                        + D["H04000_T_4_3_14"].C
                                        + D["H04000_T_4_3_15"].C
                                        + D["H04000_T_4_3_5"].C
                                        + D["H04000_T_4_3_18"].C
                                        + D["H04000_T_4_3_19"].C;

                // For example, 1_1_1 = 1000, 3_1_1 = 400 and 5_1_1 = 300 give 5_1_2 = 1100. Column
                // 2 uses the same shape with 1_2_1, which is 1_1_1 minus 1_3_1 and 1_3_2.
                D["H04000_T_5_1_2"].C = D["H04000_T_1_1_1"].C + D["H04000_T_3_1_1"].C - D["H04000_T_5_1_1"].C;
                D["H04000_T_5_2_2"].C = D["H04000_T_1_2_1"].C + D["H04000_T_3_2_1"].C - D["H04000_T_5_2_1"].C;

                // Column 3 has two results. 5_3_3 is the marked totals (3_3_1 less 5_3_1). 5_3_4
                // takes 1_3_1, 1_3_2 and 3_3_2 and subtracts 5_3_2.
                D["H04000_T_5_3_3"].C = D["H04000_T_3_3_1"].C - D["H04000_T_5_3_1"].C;
                D["H04000_T_5_3_4"].C = D["H04000_T_1_3_1"].C + D["H04000_T_1_3_2"].C + D["H04000_T_3_3_2"].C - D["H04000_T_5_3_2"].C;

                // The 15_1_x values are copies of 15_3_x, so the adjustment on the next lines uses
                // the same numbers in columns 1 and 3.
                D["H04000_T_15_1_1"].C = D["H04000_T_15_3_1"].C;
                D["H04000_T_15_1_2"].C = D["H04000_T_15_3_2"].C;

                // 15_1_1 is added and 15_1_2 subtracted here. In column 3 the same values go to
                // different results: 15_3_2 is subtracted from 5_3_5 and 15_3_1 is added to 5_3_6.
                // Column 2 receives no adjustment.
                D["H04000_T_5_1_3"].C = D["H04000_T_5_1_2"].C + D["H04000_T_15_1_1"].C - D["H04000_T_15_1_2"].C;
                D["H04000_T_5_2_3"].C = D["H04000_T_5_2_2"].C;

                D["H04000_T_5_3_5"].C = D["H04000_T_5_3_3"].C - D["H04000_T_15_3_2"].C;
                D["H04000_T_5_3_6"].C = D["H04000_T_5_3_4"].C + D["H04000_T_15_3_1"].C;

                //************************************
                D["H04000_T_6_1_10"].C = D["H04000_T_6_3_10"].C;

                D["H04000_T_6_3_1"].C = D["H14020_T_1_1_22"].C + D["H14020_T_1_2_17"].C;
                D["H04000_T_6_1_1"].C = D["H04000_T_6_3_1"].C;

                D["H04000_T_6_1_2"].C = D["H04000_T_6_3_2"].C;
                D["H04000_T_6_1_6"].C = D["H04000_T_6_3_6"].C;

                // 6_3_11 is a sum of two inputs that is mirrored into column 1; 7_1_1 does not
                // read it.
                D["H04000_T_6_3_11"].C = D["H04000_T_6_3_2"].C + D["H04000_T_6_3_6"].C;
                D["H04000_T_6_1_11"].C = D["H04000_T_6_3_11"].C;

                D["H04000_T_6_3_3"].C = D["H06010_T_1_3_13"].C;
                D["H04000_T_6_1_3"].C = D["H04000_T_6_3_3"].C;

                D["H04000_T_6_3_4"].C = D["H06022_T_1_1_10"].C;
                D["H04000_T_6_1_4"].C = D["H04000_T_6_3_4"].C;

                D["H04000_T_6_3_12"].C = D["H06052_T_1_2_5"].C;
                D["H04000_T_6_1_12"].C = D["H04000_T_6_3_12"].C;

                D["H04000_T_6_1_9"].C = D["H04000_T_6_3_9"].C;
                D["H04000_T_6_3_13"].C = D["H04000_T_6_3_12"].C + D["H04000_T_6_3_9"].C;
                D["H04000_T_6_1_13"].C = D["H04000_T_6_3_13"].C;

                // 6_1_5 is copied from column 2 (6_2_5), not column 3. That is why 6_2_5 reaches
                // 7_2_1 instead of either column-3 total.
                D["H04000_T_6_1_5"].C = D["H04000_T_6_2_5"].C;
                D["H04000_T_6_1_8"].C = D["H04000_T_6_3_8"].C;

                // Each term here appears, with the same sign, in exactly one of 7_2_1, 7_3_1 or
                // 7_3_2. Terms 10, 2, 6 and 8 go to 7_3_1, terms 1, 3, 4, 12 and 9 go to 7_3_2,
                // and term 5 goes to 7_2_1.
                D["H04000_T_7_1_1"].C = D["H04000_T_5_1_3"].C
                                              - D["H04000_T_6_1_10"].C
                                              + D["H04000_T_6_1_1"].C
                                              - D["H04000_T_6_1_2"].C
                                              - D["H04000_T_6_1_6"].C
                                              + D["H04000_T_6_1_3"].C
                                              + D["H04000_T_6_1_4"].C
                                              + D["H04000_T_6_1_12"].C
                                              + D["H04000_T_6_1_9"].C
                                              + D["H04000_T_6_1_5"].C
                                              + D["H04000_T_6_1_8"].C;

                // 7_2_1 carries the column-2 total forward and adds the only section-6 value taken
                // from column 2.
                D["H04000_T_7_2_1"].C = D["H04000_T_5_2_3"].C + D["H04000_T_6_2_5"].C;

                D["H04000_T_7_3_1"].C = D["H04000_T_5_3_5"].C
                                              - D["H04000_T_6_3_10"].C
                                              - D["H04000_T_6_3_2"].C
                                              - D["H04000_T_6_3_6"].C
                                              + D["H04000_T_6_3_8"].C;

                D["H04000_T_7_3_2"].C = D["H04000_T_5_3_6"].C
                                              + D["H04000_T_6_3_1"].C
                                              + D["H04000_T_6_3_3"].C
                                              + D["H04000_T_6_3_4"].C
                                              + D["H04000_T_6_3_12"].C
                                              + D["H04000_T_6_3_9"].C;

                //************************************
                D["H04000_T_8_1_1"].C = D["H04000_T_8_2_1"].C;
                // Section 8 splits the same way: 8_1_1 and 8_1_2 come from column 2 and feed
                // 9_2_1, while 8_1_3 and 8_1_4 come from column 3 and feed 9_3_1.
                D["H04000_T_8_1_2"].C = D["H04000_T_8_2_2"].C;
                D["H04000_T_8_1_4"].C = D["H04000_T_8_3_4"].C;
                D["H04000_T_8_1_3"].C = D["H04000_T_8_3_3"].C;

                D["H04000_T_9_1_1"].C = D["H04000_T_7_1_1"].C + D["H04000_T_8_1_1"].C - D["H04000_T_8_1_2"].C + D["H04000_T_8_1_4"].C + D["H04000_T_8_1_3"].C;
                D["H04000_T_9_2_1"].C = D["H04000_T_7_2_1"].C + D["H04000_T_8_2_1"].C - D["H04000_T_8_2_2"].C;
                D["H04000_T_9_3_1"].C = D["H04000_T_7_3_1"].C + D["H04000_T_8_3_4"].C + D["H04000_T_8_3_3"].C;
                // No section-8 value changes the second column-3 total; it is carried from 7_3_2
                // unchanged.
                D["H04000_T_9_3_2"].C = D["H04000_T_7_3_2"].C;

                //************************************
                D["H04000_T_10_3_1"].C = D["H07010_T_1_3_99"].C
                                       + D["H07020_T_1_2_6"].C
                                       + D["H07020_T_2_2_5"].C
                                       + D["H07030_T_1_3_2"].C;
                // The H07 total is held in column 3 and mirrored into column 1, so it is
                // subtracted from both 11_1_1 and 11_3_1. The column-2 total and the second
                // column-3 total pass through unchanged.
                D["H04000_T_10_1_1"].C = D["H04000_T_10_3_1"].C;

                D["H04000_T_11_1_1"].C = D["H04000_T_9_1_1"].C - D["H04000_T_10_1_1"].C;
                D["H04000_T_11_2_1"].C = D["H04000_T_9_2_1"].C;
                D["H04000_T_11_3_1"].C = D["H04000_T_9_3_1"].C - D["H04000_T_10_3_1"].C;
                D["H04000_T_11_3_2"].C = D["H04000_T_9_3_2"].C;

                //************************************
                D["H04000_T_12_1_1"].C = D["H04000_T_12_3_1"].C;
                D["H04000_T_12_1_2"].C = D["H04000_T_12_2_2"].C;
                D["H04000_T_12_1_3"].C = D["H04000_T_12_2_3"].C;
                D["H04000_T_12_1_4"].C = D["H04000_T_12_2_4"].C;
                D["H04000_T_12_1_7"].C = D["H04000_T_12_2_7"].C;
                D["H04000_T_12_1_5"].C = D["H04000_T_12_2_5"].C;
                D["H04000_T_12_2_8"].C = D["H04000_T_12_1_4"].C + D["H04000_T_12_1_7"].C + D["H04000_T_12_1_5"].C;
                D["H04000_T_12_1_8"].C = D["H04000_T_12_2_8"].C;
                D["H04000_T_12_1_9"].C = D["H04000_T_12_3_9"].C;
                D["H04000_T_12_1_6"].C = D["H04000_T_12_2_6"].C;

                D["H04000_T_13_1_1"].C = D["H04000_T_11_1_1"].C
                                       - D["H04000_T_12_1_1"].C
                                       - D["H04000_T_12_1_2"].C
                                       - D["H04000_T_12_1_3"].C
                                       - D["H04000_T_12_1_4"].C
                                       - D["H04000_T_12_1_7"].C
                                       - D["H04000_T_12_1_5"].C
                                       + D["H04000_T_12_1_9"].C
                                       - D["H04000_T_12_1_6"].C;
                D["H04000_T_13_2_1"].C = D["H04000_T_11_2_1"].C
                                       - D["H04000_T_12_2_2"].C
                                       - D["H04000_T_12_2_3"].C
                                       - D["H04000_T_12_2_4"].C
                                       - D["H04000_T_12_2_7"].C
                                       - D["H04000_T_12_2_5"].C
                                       - D["H04000_T_12_2_6"].C;
                D["H04000_T_13_3_1"].C = D["H04000_T_11_3_1"].C - D["H04000_T_12_3_1"].C + D["H04000_T_12_3_9"].C;
                // The second column-3 total passes through sections 9 to 13 unchanged from 7_3_2.
                D["H04000_T_13_3_2"].C = D["H04000_T_11_3_2"].C;
            }
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		///    フィールドクリア
		/// </summary>
		/// <param name="D_"></param>
		private void ClearFields(DataManager D_)
		{
		}
		#endregion
	}
}
