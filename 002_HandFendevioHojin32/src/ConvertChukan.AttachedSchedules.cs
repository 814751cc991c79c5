/*
 * Prepares the data for the interim update: FuhyoProc first sets the attribute of eight keyed
 * fields in the DataManager to FieldAttribute.EnableStrictedCompare. It then walks every row of
 * ten tables in D.T. In nine of them it writes 0 into one column per table, and in HT00341 it
 * writes the same attribute value into the A_C24 column. Each table is handled independently, and
 * none of the steps reads a value written by another, so their order carries no data dependency.
 * Any exception stops the remaining steps and is thrown back to the caller, leaving earlier
 * changes in place.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 期中更新プログラム
    /// </summary>
    public partial class ConvertChukan
    {
        /// <summary>
		/// 指定列の前期分項目を強制的に表示する
		/// </summary>
        /// <param name="D">データベースマネージャクラス</param>
        public static void FuhyoProc(Lambda.DataManager D)
        {
            try
            {
                //表示設定
                D["HT0002_T_1_1_7"].A = FieldAttribute.EnableStrictedCompare;
                D["HT0049_T_1_1_7"].A = FieldAttribute.EnableStrictedCompare;
                D["HT0043_T_1_1_7"].A = FieldAttribute.EnableStrictedCompare;
                D["HT0051_T_1_1_7"].A = FieldAttribute.EnableStrictedCompare;
                D["HT0052_T_1_1_7"].A = FieldAttribute.EnableStrictedCompare;
                D["HT0059_T_1_1_7"].A = FieldAttribute.EnableStrictedCompare;
                D["HT0045_T_1_1_7"].A = FieldAttribute.EnableStrictedCompare;
                D["HT0034_T_1_1_7"].A = FieldAttribute.EnableStrictedCompare;

                //法人
                foreach (DataRow m in D.T.Tables["HT00241"].Rows)
                {
                    // BeginEdit and EndEdit bracket each single-column write, so the row's
                    // RowChanging and RowChanged events fire once, at EndEdit, with the new value
                    // already committed. An empty table skips its loop, while a table name missing
                    // from D.T.Tables makes the indexer return null and the foreach throw.
                    m.BeginEdit();
                    m["C19"] = 0;
                    m.EndEdit();
                }

                //特定同族会社の特別税額
                foreach (DataRow m in D.T.Tables["HT00321"].Rows)
                {
                    // The same zeroing pattern repeats for each table below, with the column
                    // chosen per table, for example C17 here and C23 in HT00331.
                    m.BeginEdit();
                    m["C17"] = 0;
                    m.EndEdit();
                }

                //中間への繰戻し
                foreach (DataRow m in D.T.Tables["HT00331"].Rows)
                {
                    m.BeginEdit();
                    m["C23"] = 0;
                    m.EndEdit();
                }

                //被合併（株式数の移転）
                foreach (DataRow m in D.T.Tables["HT00341"].Rows)
                {
                    m.BeginEdit();
                    // In this table, and only here, the row's attribute column A_C24 receives the
                    // display attribute instead of a data column being zeroed, matching the
                    // field-level settings made at the top.
                    m["A_C24"] = FieldAttribute.EnableStrictedCompare;
                    m.EndEdit();
                }

                //仮装経理による納付すべき税額
                foreach (DataRow m in D.T.Tables["HT00401"].Rows)
                {
                    m.BeginEdit();
                    m["C13"] = 0;
                    m.EndEdit();
                }

                //本税計算
                foreach (DataRow m in D.T.Tables["HT00411"].Rows)
                {
                    m.BeginEdit();
                    m["C15"] = 0;
                    m.EndEdit();
                }

                //仮装経理計算
                foreach (DataRow m in D.T.Tables["HT00451"].Rows)
                {
                    m.BeginEdit();
                    m["C20"] = 0;
                    m.EndEdit();
                }

                //新設分割親会社の合併があつた場合の特別税額
                foreach (DataRow m in D.T.Tables["HT00511"].Rows)
                {
                    m.BeginEdit();
                    m["C17"] = 0;
                    m.EndEdit();
                }

                //欠損法人の適格合併があった場合の特定保険
                foreach (DataRow m in D.T.Tables["HT00541"].Rows)
                {
                    m.BeginEdit();
                    m["C14"] = 0;
                    m.EndEdit();
                }

                //特例欠損法人等の控除制限額等
                foreach (DataRow m in D.T.Tables["HT00581"].Rows)
                {
                    m.BeginEdit();
                    m["C11"] = 0;
                    m.EndEdit();
                }
            }
            catch (Exception E)
            {
                throw E;
            }
        }
	}
}
