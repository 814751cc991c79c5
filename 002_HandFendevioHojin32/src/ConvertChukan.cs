/*
 * Adjusts a DataManager's data for saving in the old or new form: each public static method takes
 * the same DataManager and edits it in place, and none calls another or keeps state of its own.
 * PostExecute deletes a fixed set of fields, but only when IsOldEdition is true. NewDataProc
 * blanks the Value and UserValue columns of four XBRL tables once XBRLBS has rows. OldExecute sets
 * field attributes, writes fixed values and blanks chosen columns in several tables. PreExecute1
 * does nothing. Each method with a body wraps it in a try block whose catch rethrows, so a failure
 * reaches the caller and the steps after it are skipped.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 中間サーバから税理士送信書類ファイルを取り込むクラスです。
    /// </summary>
    public partial class ConvertChukan
    {
        /// <summary>
        /// DataManagerな事前データをサーバに合わせる。
        /// </summary>
        /// <param name="D">DataManager</param>
        public static void PreExecute1(DataManager D)
        {
        }
        /// <summary>
        /// DataManagerな事後データをサーバに合わせる。
        /// </summary>
        /// <param name="D">DataManager</param>
        public static void PostExecute(DataManager D)
        {
            // Every step sits inside the IsOldEdition check, so on any other edition the method
            // changes nothing; a failing DeleteField ends the method and leaves the later fields
            // in place.
            try
            {
                // 旧様式保存の時、消す
                if (D.IsOldEdition)
                {
                    D.DeleteField("H06531_T_0_0_CALC");
                    // Loop field names are built by appending the index to a fixed prefix: idx 1
                    // to 5 deletes H06531_T_1_1_1 through H06531_T_1_1_5, five fields in all.
                    for (int idx = 1; idx <= 5; idx++)
                    {
                        D.DeleteField(string.Format("H06531_T_1_1_{0}", idx));
                    }
                    for (int idx = 1; idx <= 9; idx++)
                    {
                        D.DeleteField(string.Format("H06531_T_1_2_{0}", idx));
                    }
                    // その他
                    D.DeleteField("H06330_T_0_0_CALC");
                    D.DeleteField("H06330_T_1_1_1");
                    D.DeleteField("H06330_T_4_1_1");
                    D.DeleteField("H06330_T_4_1_2");
                    D.DeleteField("H06330_T_2_1_1");
                    D.DeleteField("H06330_T_2_1_2");
                    // This loop stops at _9 and _11 is deleted alone below, so H06330_T_2_2_10 is
                    // kept.
                    for (int idx = 1; idx <= 9; idx++)
                    {
                        D.DeleteField(string.Format("H06330_T_2_2_{0}", idx));
                    }
                    D.DeleteField("H06330_T_2_2_11");
                    D.DeleteField("H01010_T_4_2_23");
                    D.DeleteField("H01010_T_4_2_24");
                    D.DeleteField("H01020_T_3_2_23");
                    D.DeleteField("H01020_T_3_2_24");
                    D.DeleteField("H03010_T_1_2_22");
                    D.DeleteField("H03010_T_1_2_23");
                    D.DeleteField("H06580_T_2_1_4");
                    D.DeleteField("H06580_T_2_1_6");
                    D.DeleteField("H06580_T_2_2_4");
                    D.DeleteField("H06580_T_2_2_6");
                    D.DeleteField("H06310_T_1_1_35");
                    D.DeleteField("H06310_T_1_1_36");
                    D.DeleteField("H06310_T_1_1_37");
                    D.DeleteField("H06320_T_1_1_30");
                    D.DeleteField("H06320_T_1_1_31");
                    D.DeleteField("H06320_T_4_1_4");
                    D.DeleteField("H06510_T_1_2_6");
                    for (int idx = 1; idx <= 5; idx++)
                    {
                        D.DeleteField(string.Format("H06510_T_2_1_{0}", idx));
                    }
                    for (int idx = 1; idx <= 5; idx++)
                    {
                        D.DeleteField(string.Format("H06510_T_2_2_{0}", idx));
                    }
                    // The third H06510 group runs to 6 while its neighbours stop at 5, so each
                    // range has to be changed on its own.
                    for (int idx = 1; idx <= 6; idx++)
                    {
                        D.DeleteField(string.Format("H06510_T_2_3_{0}", idx));
                    }
                    for (int idx = 1; idx <= 5; idx++)
                    {
                        D.DeleteField(string.Format("H06510_T_2_4_{0}", idx));
                    }
                    // An explicit index list deletes only these suffixes: H06540_T_1_1_1, _2, _5
                    // to _8 and _12, while _3, _4 and _9 to _11 stay.
                    foreach (int idx in new int[] { 1, 2, 5, 6, 7, 8, 12 })
                    {
                        D.DeleteField(string.Format("H06540_T_1_1_{0}", idx));
                    }
                    D.DeleteField("H06540_T_2_2_4");
                    D.DeleteField("H06540_T_2_3_5");
                    D.DeleteField("H06540_T_2_4_6");
                    D.DeleteField("H06540_T_2_4_3");
                    D.DeleteField("H06540_T_2_4_4");
                    D.DeleteField("H06540_T_3_1_1");

                    // Two sixteen-field ranges and a four-field range come from the loops here and
                    // below, with named H06090 fields deleted between them.
                    for (int idx = 1; idx <= 16; idx++)
                    {
                        D.DeleteField(string.Format("H06090_T_3_1_{0}", idx));
                    }
                    D.DeleteField("H06090_T_3_2_1");
                    D.DeleteField("H06090_T_3_2_2");
                    D.DeleteField("H06090_T_3_2_3");
                    D.DeleteField("H06090_T_3_3_1");
                    D.DeleteField("H06090_T_3_3_3");
                    D.DeleteField("H06090_T_3_3_4");
                    for (int idx = 1; idx <= 16; idx++)
                    {
                        D.DeleteField(string.Format("H06090_T_4_1_{0}", idx));
                    }
                    for (int idx = 1; idx <= 4; idx++)
                    {
                        D.DeleteField(string.Format("H06090_T_4_2_{0}", idx));
                    }
                    // Like the H06540 list, this one skips index 2, so H06090_T_4_3_2 is kept.
                    foreach (int idx in new int[] { 1, 3, 4, 5 })
                    {
                        D.DeleteField(string.Format("H06090_T_4_3_{0}", idx));
                    }
                    // The remaining fields, outside the H06 groups, are each deleted by name with
                    // no loop.
                    D.DeleteField("HKANPU_T_1_1_21");
                    D.DeleteField("HKANPU_T_3_1_22");
                    D.DeleteField("HKANPU_T_4_1_1");
                    D.DeleteField("HSINS1_T_1_1_21");
                    D.DeleteField("HSINS1_T_3_1_22");
                    D.DeleteField("HSINS2_T_1_1_21");
                    D.DeleteField("HSINS2_T_3_1_22");
                    D.DeleteField("CKYOTU_T_5_1_101");
                    D.DeleteField("CKYOTU_T_7_1_106");
                    D.DeleteField("C06000_T_1_1_10");
                    D.DeleteField("C20000_T_1_1_11");
                    D.DeleteField("KZDAIR_T_1_1_101");
                    D.DeleteField("KZDAIR_T_2_1_102");
                    D.DeleteField("H18000_T_1_1_108");
                }
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so the method never hides a failure from
                // its caller.
                throw ex;
            }
        }
        /// <summary>
        /// 新様式作成の時のみ実行したい
        /// </summary>
        /// <param name="D"></param>
        public static void NewDataProc(DataManager D)
        {
            try
            {
                // Only XBRLBS is tested: with no rows none of the four tables is touched, and with
                // any rows every row of all four is blanked, even if the other three are empty.
                if (D.T.Tables["XBRLBS"].Rows.Count != 0)
                {
                    // Each named table is looked up by name and its Rows read, so all four must
                    // exist once XBRLBS has rows.
                    String[] sheetAry = { "XBRLBS", "XBRLPL", "XBRLSC", "XBRLSE" };
                    foreach (String shetName in sheetAry)
                    {
                        foreach (DataRow dr in D.T.Tables[shetName].Rows)
                        {
                            // BeginEdit and EndEdit bracket the two assignments so the row applies
                            // both column changes as one edit.
                            dr.BeginEdit();
                            dr["Value"] = String.Empty;
                            dr["UserValue"] = String.Empty;
                            dr.EndEdit();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing table, is thrown again to the caller; rows
                // blanked before it stay blanked.
                throw ex;
            }
        }
        /// <summary>
        /// 旧様式保存時のみ実行したい
        /// </summary>
        /// <param name="D"></param>
        public static void OldExecute(DataManager D)
        {
            try
            {
                // selectioRadio_reckoningMethodに該当するラジオの要素を置いておく邪悪な手段
                D["KZDAIR_T_2_1_13"].A = FieldAttribute.OUTPUT;
                D["H03010_T_1_2_9"].A = FieldAttribute.INPUT;
                D["H04000_T_12_3_9"].A = FieldAttribute.OUTPUT;			// 固定経費率選択用
                D["H06020_T_2_2_2"].A = FieldAttribute.OUTPUT;
                D["H06260_T_1_2_7"].A = FieldAttribute.OUTPUT;
                D["H06260_T_1_2_8"].A = FieldAttribute.OUTPUT;
                D["H06260_T_2_5_1"].A = FieldAttribute.OUTPUT;
                D["H06260_T_2_5_2"].A = FieldAttribute.OUTPUT;
                D["H06260_T_6_2_4"].A = FieldAttribute.INPUT;
                D["H07010_T_1_2_19"].A = FieldAttribute.OUTPUT;
                D["H07010_T_3_1_1"].A = FieldAttribute.OUTPUT;
                D["H07010_T_3_1_2"].A = FieldAttribute.OUTPUT;
                D["H07010_T_3_1_3"].A = FieldAttribute.OUTPUT;
                D["H07010_T_3_1_12"].A = FieldAttribute.OUTPUT;
                D["H07010_T_3_1_5"].A = FieldAttribute.OUTPUT;
                D["H07010_T_3_2_1"].A = FieldAttribute.OUTPUT;
                D["H07010_T_3_2_2"].A = FieldAttribute.OUTPUT;
                D["H07010_T_3_2_11"].A = FieldAttribute.OUTPUT;
                D["H07010_T_3_2_4"].A = FieldAttribute.OUTPUT;
                D["H07010_T_3_3_22"].A = FieldAttribute.OUTPUT;
                D["H07010_T_3_3_2"].A = FieldAttribute.OUTPUT;
                D["H07010_T_3_3_3"].A = FieldAttribute.OUTPUT;
                D["H07010_T_3_3_4"].A = FieldAttribute.OUTPUT;
                // SS gets a fixed Japanese title text on every call, replacing whatever the field
                // held.
                D["K01000_T_4_1_2"].SS = "新型コロナウイルスによる申告・納付期限延長申請";

                // 選択チェックボックスを保存時に送信可に変更するために追加
                D["CKYOTU_T_12_1_1"].SS = "1";
                D["CKYOTU_T_12_1_2"].SS = "1";

                // 第15号は変更項目が多すぎるので、入力の部分はすべて送信可に、
                foreach (DataRow dr in D.T.Tables["H150001"].Rows)
                {
                    // Every row of H150001 gets A_C5 set to OUTPUT, however many rows the table
                    // holds; an empty table leaves nothing changed.
                    dr.BeginEdit();
                    dr["A_C5"] = FieldAttribute.OUTPUT;
                    dr.EndEdit();
                }
                // 第15号の業種番号は選択のみ
                D["H15000_T_1_1_3"].A = FieldAttribute.INPUT;
                // 統括贈与者で始められる選択肢は1固定
                D["KZDAIR_T_5_2_1"].SS = "1";
                // 備考消去
                D.DeleteValue("H14020_T_1_2_2");
                D.DeleteValue("H14020_T_1_2_3");

                // 明細の入力値を消去
                DataRow[] drs = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");
                // Select with an empty filter takes all rows, ordered by VIEWIDX; Math.Min caps
                // the loop at 33, so with 40 rows the first 33 by VIEWIDX are blanked and 7 are
                // left, and with 10 rows all 10 are blanked.
                for (int i = 0; i < Math.Min(drs.Length, 33); i++)
                {
                    drs[i].BeginEdit();
                    // Only C1 to C6 and C9 are blanked; C7, C8 and any other columns keep their
                    // values.
                    drs[i]["C1"] = "";
                    drs[i]["C2"] = "";
                    drs[i]["C3"] = "";
                    drs[i]["C4"] = "";
                    drs[i]["C5"] = "";
                    drs[i]["C6"] = "";
                    drs[i]["C9"] = "";
                    drs[i].EndEdit();
                }
                // Each of the five H06042_T_2_2 fields is rebuilt from its own C combined by +
                // with the C of the matching H06042_T_2_4 field, and Convert.ToString turns the
                // result into the string stored in SS; both reads happen before the write.
                D["H06042_T_2_2_1"].SS = Convert.ToString(D["H06042_T_2_2_1"].C + D["H06042_T_2_4_1"].C);
                D["H06042_T_2_2_2"].SS = Convert.ToString(D["H06042_T_2_2_2"].C + D["H06042_T_2_4_2"].C);
                D["H06042_T_2_2_3"].SS = Convert.ToString(D["H06042_T_2_2_3"].C + D["H06042_T_2_4_3"].C);
                D["H06042_T_2_2_4"].SS = Convert.ToString(D["H06042_T_2_2_4"].C + D["H06042_T_2_4_4"].C);
                D["H06042_T_2_2_5"].SS = Convert.ToString(D["H06042_T_2_2_5"].C + D["H06042_T_2_4_5"].C);
                // Each block below blanks one or two fixed columns in every row of its table; the
                // columns differ per table (C1 with C38, C39 or C2, and C20 alone in HT00241), so
                // each pair must match its table.
                foreach (DataRow dr in D.T.Tables["HT00551"].Rows)
                {
                    dr.BeginEdit();
                    dr["C1"] = "";
                    dr["C38"] = "";
                    dr.EndEdit();
                }
                foreach (DataRow dr in D.T.Tables["HT00531"].Rows)
                {
                    dr.BeginEdit();
                    dr["C1"] = "";
                    dr["C39"] = "";
                    dr.EndEdit();
                }
                // String.Empty and "" are the same value, so blocks using either one blank their
                // columns alike.
                foreach (DataRow dr in D.T.Tables["HT00481"].Rows)
                {
                    dr.BeginEdit();
                    dr["C1"] = String.Empty;
                    dr["C2"] = String.Empty;
                    dr.EndEdit();
                }
                foreach (DataRow dr in D.T.Tables["HT00451"].Rows)
                {
                    dr.BeginEdit();
                    dr["C1"] = "";
                    dr["C2"] = "";
                    dr.EndEdit();
                }
                foreach (DataRow dr in D.T.Tables["HT00191"].Rows)
                {
                    dr.BeginEdit();
                    dr["C1"] = String.Empty;
                    dr["C39"] = String.Empty;
                    dr.EndEdit();
                }
                foreach (DataRow dr in D.T.Tables["HT00241"].Rows)
                {
                    dr.BeginEdit();
                    dr["C20"] = "";
                    dr.EndEdit();
                }
                foreach (DataRow dr in D.T.Tables["HT00321"].Rows)
                {
                    dr.BeginEdit();
                    dr["C1"] = String.Empty;
                    dr["C2"] = String.Empty;
                    dr.EndEdit();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is thrown again here, so later steps are skipped
                // and earlier ones are not undone by this method.
                throw ex;
            }
        }
    }
}
