/*
 * Builds the municipality listing C220201 for form C22020 and its two totals. It returns at once
 * when K01000_T_1_1_40 equals 1, the only case CalculateC22021 handles. CJIGYO1 rows with
 * non-empty C3 and C5 are grouped by prefecture code and city name, with all code 48 rows put in
 * one group, and groups keep the order in which they first appear by VIEWIDX. Each group is
 * written as its office rows followed by a subtotal row. The subtotal's C4 comes from C060001 for
 * code 48 and from the matching C200001 row otherwise. The sums of the subtotals' C3 and C4 become
 * C22020_T_2_1_1 and C22020_T_2_1_2, and several header fields are copied from CKYOTU fields.
 */
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 外形標準課税・一般分その他の法人（付表10の2）県民税の課税標準額等 の計算用クラス
    /// </summary>
    public class CalculateC22020 : ICalculate
    {
        #region Properties
        public string FormName { get { return "C22020"; } }
        #endregion

        #region ICalculate ƒƒ“ƒo
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                //全部分割法人が一つの時は何もしない。付表10の2の2にて計算
                if (D["K01000_T_1_1_40"].C == 1)
                {
                    return;
                }

                DataRow[] rows, rowsCJIGYO;
                DataRow row;
                // This flag picks which C200001 column feeds a city subtotal's C4. It is read once
                // here and used for every group.
                bool check = D["CKKISO_T_1_1_7"].S == "該当";

                //特別区に関しては、区名で、区ごとにソートして計算
                rowsCJIGYO = D.T.Tables["CJIGYO1"].Select("(C3 <> '') and (C5 <> '')", "VIEWIDX");
                //セレクト前のrowの配列の中が存在しているレコード数を取得
                int rowsLength = rowsCJIGYO.Length;
                int ixPrefCode = 0;
                string strCityName = "";

                //上の47都道府県それぞれで市名で判定する
                List<List<int>> idxListByCity = new List<List<int>>();
                // The array is indexed by prefecture code, so C3 must convert to 0-49. A larger
                // code throws, and the error is wrapped as "BeforeLoop".
                List<string>[] stringsByCity = new List<string>[50];

                try
                {
                    //東京特を47都道府県の数値コードの後の"48"番目として
                    //都道府県コードごとに市区町村名のリストを
                    //50個の配列を構築しておく
                    for (int m = 0; m < 50; m++)
                    {
                        stringsByCity[m] = new List<string>();
                    }
                    //入力のCJIGYO1テーブルのコード先頭から順番にあたっていく
                    for (int n = 0; n < rowsLength; n++)
                    {
                        //市町村の都道府県数字コード
                        ixPrefCode = System.Convert.ToInt32(rowsCJIGYO[n]["C3"]);
                        //市町村名
                        strCityName = (ixPrefCode == 48) ? "東京特" : rowsCJIGYO[n]["C5"].ToString();
                        //初めて出現した市町村の場合
                        if (!stringsByCity[ixPrefCode].Contains(strCityName))
                        {
                            // Each code 48 row gets the key "東京特", so differing C5 names do not
                            // split those rows into separate groups.
                            stringsByCity[ixPrefCode].Add(strCityName);
                            List<int> intList = new List<int>();
                            //残りのレコードを順に調べる
                            for (int m = n; m < rowsLength; m++)
                            {
                                int ixPrefCode2 = System.Convert.ToInt32(rowsCJIGYO[m]["C3"]);
                                string strCityName2 = (ixPrefCode2 == 48) ? "東京特" : rowsCJIGYO[m]["C5"].ToString();
                                //相当レコードが同一ならば
                                if ((ixPrefCode == ixPrefCode2) && (strCityName == strCityName2))
                                {
                                    //intListのいち要素に値を設定する。
                                    intList.Add(m);
                                }
                            }//同じ市町村のCJIGYO1のindexをintListに集めたものを追加
                            // The scan from n onward gathers every row with the same key, so each
                            // index lands in exactly one list. For example, keys A, B, A at 0, 1,
                            // 2 give groups [0, 2] and [1].
                            idxListByCity.Add(intList);
                        }
                    }
                }
                catch (System.Exception exce_)
                {
                    throw new LambdaException("BeforeLoop", exce_);
                }
                D.T.Tables["C220201"].Clear();
                // The size is one row per office, plus one subtotal per group, plus one more. It
                // must be at least that large because the loop writes Rows[addCount] by index and
                // does not add rows.
                D.CreateInitDBRows("C220201", rowsLength + idxListByCity.Count + 1);
                decimal C3 = 0;
                decimal C4 = 0;
                int addCount = 0;
                foreach (List<int> idxList in idxListByCity)
                {
                    decimal C3_2 = 0;
                    foreach (int i in idxList)
                    {
                        try
                        {
                            DataRow currentRow = rowsCJIGYO[i];
                            // After the inner loop, these variables hold the group's last office
                            // row, and the subtotal block uses them. For code 48, strCityName is
                            // that row's raw C5, not "東京特".
                            ixPrefCode = System.Convert.ToInt32(currentRow["C3"]);
                            strCityName = currentRow["C5"].ToString();
                            row = D.T.Tables["C220201"].Rows[addCount];
                            row.BeginEdit();
                            // VIEWIDX starts at 0 here and follows write order. Groups [0, 2] and
                            // [1] give office 0, office 2, subtotal, office 1, subtotal with
                            // VIEWIDX 0-4.
                            row["VIEWIDX"] = addCount++;
                            row["C1"] = currentRow["C1"];
                            row["C2"] = currentRow["C6"];
                            row["C3"] = currentRow["C7"];
                            row["C4"] = 0;
                            C3_2 = C3_2 + (decimal)row["C3"];
                            row.EndEdit();
                        }
                        catch (System.Exception exce_)
                        {
                            throw new LambdaException(string.Format("AddMeisai : KenCode={0} , CityName={1} , CJIGYO index={2}",
                                ixPrefCode, strCityName, i), exce_);
                        }
                    }
                    try
                    {
                        //市町村ごとの小計行
                        row = D.T.Tables["C220201"].Rows[addCount];
                        row.BeginEdit();
                        row["VIEWIDX"] = addCount++;
                        row["C1"] = "";
                        row["C3"] = C3_2;
                        C3 = C3 + C3_2;
                        if (ixPrefCode == 48)
                        {
                            row["C2"] = "《東京特別区  計》";
                            // Only the first C060001 row with C1 '48' or '49' is read. If there is
                            // none, C4 is not set here.
                            rows = D.T.Tables["C060001"].Select("(C1 = '48') or (C1 = '49')", "VIEWIDX");
                            if (rows.Length > 0)
                            {
                                row["C4"] = rows[0]["C46"];
                            }
                        }
                        else
                        {
                            row["C2"] = "《" + strCityName + "  計》";
                            // The city is matched on C200001 C3 equal to the prefecture code and
                            // C1 equal to the city name. If no row matches, C4 is 0.
                            rows = D.T.Tables["C200001"].Select("(C3 = '" + ixPrefCode.ToString() + "') and (C1 = '" + strCityName + "')", "VIEWIDX");
                            if (rows.Length > 0)
                            {
                                if (check)
                                {
                                    row["C4"] = rows[0]["C27"];
                                }
                                else
                                {
                                    // When check is false, C26 is used only if C18 + C19 is not
                                    // zero; otherwise C4 is 0.
                                    if ((decimal)(rows[0]["C18"]) + (decimal)(rows[0]["C19"]) != 0)
                                    {
                                        row["C4"] = rows[0]["C26"];
                                    }
                                    else
                                    {
                                        row["C4"] = 0;
                                    }
                                }
                            }
                            else
                            {
                                row["C4"] = 0;
                            }
                        }
                        C4 = C4 + (decimal)row["C4"];
                        row.EndEdit();
                    }
                    catch (System.Exception exce_)
                    {
                        throw new LambdaException(string.Format("AddSyokei : KenCode={0} , CityName={1}", ixPrefCode, strCityName), exce_);
                    }
                }
                try
                {
                    //追加行数分、レコードを作成（nullせっと）
                    D.CreateInitDBRows("C220201", 40);
                    // C3 and C4 are running sums of the group subtotals, not sums taken over the
                    // office rows directly.
                    D["C22020_T_2_1_1"].C = C3;
                    D["C22020_T_2_1_2"].C = C4;
                    D["C22020_T_1_1_1"].C = D["CKYOTU_T_1_1_1"].C;
                    D["C22020_T_1_1_2"].C = D["CKYOTU_T_1_1_2"].C;
                    D["C22020_T_1_1_3"].C = D["CKYOTU_T_1_1_3"].C;
                    D["C22020_T_1_1_5"].C = D["CKYOTU_T_1_1_5"].C;
                    D["C22020_T_1_1_6"].C = D["CKYOTU_T_1_1_6"].C;
                    D["C22020_T_1_1_9"].C = D["CKYOTU_T_1_1_7"].C;
                }
                catch (System.Exception exce_)
                {
                    throw new LambdaException("SUM", exce_);
                }
            }
            catch (System.Exception exce_)
            {
                throw exce_;
            }
        }
        #endregion
    }
}
