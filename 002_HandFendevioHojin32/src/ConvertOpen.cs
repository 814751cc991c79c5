/*
 * Brings a data set read from a saved file up to the running program. MatchingVersion first moves
 * the loaded tables into the database through MoveToNewDB. For FileEdition "2019", or "2020" at
 * version 2.0 or lower, it then applies the data conversions in edition order and rebuilds the
 * menus from the embedded MenuData.xml and MenuData_Yotei.xml templates. After that it applies the
 * menu conversion that matches each data step, and finally renumbers SORT with ConvertMenu. Most
 * menu conversions use one scheme: number the selected level-1 rows from 1, reserve the slot after
 * an anchor row, then move a hidden row into that slot and make it visible. ConvertMenu is public,
 * and MenuConvert also uses it to order a menu against a template.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Hand.Fendevio.Lambda;
using System.Reflection;
using System.IO;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
    public class ConvertOpen
    {
        /// <summary>
        /// バージョン毎の調整を行います。
        /// </summary>
        /// <param name="D"></param>
        public static void MatchingVersion(DataManager D)
        {
            try
            {
                //ファイルから読み込んだデータがあるときだけDB移行
                if (D.OldT.Tables.Count > 0)
                {
                    // MoveToNewDB clears and refills D.T, so it has to run before any step that
                    // edits D.T; it is skipped when OldT holds no tables.
                    MoveToNewDB(D);
                }

                //読み込みファイルのバージョン
                decimal fileVer = Convert.ToDecimal(D.FileVersion);

                // 平成31年度版、または平成32年度版2.0以下の場合
                if (D.FileEdition == "2019" || (D.FileEdition == "2020" && fileVer <= 2.0m))
                {
                    // ↓各バージョンでの変更内容↓
                    // 平成31年度版2.0未満は2.0への変換を行う
                    // 平成31年度版は平成32年度版への変換も行う

                    // 平成31年度版2.0未満の場合
                    if(D.FileEdition != "2020" && fileVer < 2.0m)
                    {
                        // Inside the outer condition, FileEdition != "2020" can only mean "2019",
                        // so this runs only for a "2019" file below 2.0. For example, "2019" at
                        // 1.5 gets Convert31V20, ConvertOld_31To32 and Convert32V20, while "2020"
                        // at exactly 2.0 gets none of them but still has its menus rebuilt.
                        Convert31V20(D);
                    }

                    // 平成31年度の場合
                    if (D.FileEdition == "2019")
                    {
                        // A "2019" file always gets both steps, in this order, whatever its
                        // version.
                        ConvertOld_31To32(D);
                        Convert32V20(D);
                    }
                    // 平成32年度版2.0未満の場合
                    else if(fileVer < 2.0m)
                    {
                        Convert32V20(D);
                    }

                    #region メニューファイルを開く

                    //テンプレートデータの読み込み

                    //メニューデータ用
                    var dsTemple = new MainMenuDataSet();
                    var dsTemple_Yotei = new MainMenuDataSet();
                    var myAssembly = Assembly.GetExecutingAssembly();

                    //初期化
                    dsTemple.Clear();
                    // Both templates come from resources embedded in this assembly and are read as
                    // UTF-8 into fresh MainMenuDataSet instances.
                    using (var XMLStream1 = myAssembly.GetManifestResourceStream("Hand.Fendevio.Hojin32.MenuData.xml"))
                    using (StreamReader menuXML1 = new StreamReader(XMLStream1, System.Text.Encoding.GetEncoding("UTF-8")))
                    {
                        dsTemple.ReadXml(menuXML1);
                    }

                    //初期化
                    dsTemple_Yotei.Clear();
                    using (var XMLStream1 = myAssembly.GetManifestResourceStream("Hand.Fendevio.Hojin32.MenuData_Yotei.xml"))
                    using (StreamReader menuXML1 = new StreamReader(XMLStream1, System.Text.Encoding.GetEncoding("UTF-8")))
                    {
                        dsTemple_Yotei.ReadXml(menuXML1);
                    }

                    // Code 27 means MainMenu currently holds the menu built by YoteiMenuEdit(true)
                    // and MainMenuBK holds the saved ordinary menu, so each template is applied to
                    // a different table.
                    bool isYotei = D["X_SHINKOKUKBNkubunCD"].I == 27;

                    // For code 27 the ordinary template goes to MainMenuBK through Delete, Update
                    // and Add, and the MenuData_Yotei template goes to MainMenu through Update and
                    // Add only.
                    if (isYotei)
                    {
                        //新旧メニューの突き合わせと、既存メニューバックアップの取得。＜＜予定申告＞＞
                        MenuManager.DeleteMenuData(dsTemple.Tables["MainMenu"], D.T.Tables["MainMenuBK"]);
                        MenuManager.UpdateMenuData(dsTemple.Tables["MainMenu"], D.T.Tables["MainMenuBK"]);
                        MenuManager.AddMenuData(dsTemple.Tables["MainMenu"], D.T.Tables["MainMenuBK"]);

                        MenuManager.UpdateMenuData(dsTemple_Yotei.Tables["MainMenu"], D.T.Tables["MainMenu"]);
                        MenuManager.AddMenuData(dsTemple_Yotei.Tables["MainMenu"], D.T.Tables["MainMenu"]);
                    }
                    else
                    {
                        //新旧メニューの突き合わせ＜＜予定申告以外＞＞
                        MenuManager.DeleteMenuData(dsTemple.Tables["MainMenu"], D.T.Tables["MainMenu"]);
                        MenuManager.UpdateMenuData(dsTemple.Tables["MainMenu"], D.T.Tables["MainMenu"]);
                        MenuManager.AddMenuData(dsTemple.Tables["MainMenu"], D.T.Tables["MainMenu"]);

                        //テーブルクリア
                        if (D.T.Tables.Contains("MainMenuBK"))
                        {
                            // Without code 27 no backup table is kept; the Contains check avoids
                            // the ArgumentException that Remove throws for a name that is not in
                            // the collection.
                            D.T.Tables.Remove("MainMenuBK");
                        }

                    }
                    #endregion

                    // 平成31年度版2.0未満の場合
                    if (D.FileEdition != "2020" && fileVer < 2.0m)
                    {
                        //メニュー変換
                        ConvertMenu31V20(D, isYotei);
                    }

                    // 平成31年度の場合
                    if (D.FileEdition == "2019")
                    {
                        // The menu steps repeat the version gates of the data steps above, so a
                        // file gets the menu step for each data step it went through; ConvertMenu
                        // then renumbers every file that reached this block.
                        ConvertMenu31To32(D, dsTemple.Tables["MainMenu"], isYotei);
                        ConvertMenu32V20(D, isYotei);
                    }
                    // 平成32年度版2.0未満の場合
                    else if (fileVer < 2.0m)
                    {
                        ConvertMenu32V20(D, isYotei);
                    }

                    //メニュー変換
                    ConvertMenu(D, dsTemple.Tables["MainMenu"], isYotei);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 平成31年度版2.0未満の変換
        /// </summary>
        /// <param name="D"></param>
        private static void Convert31V20(DataManager D)
        {
            // Looks for a TENKI row with this Item4 whose AddType and IncreaseType are both true.
            // If several rows match, only the first is changed; if none match, a row with these
            // values is added.
            DataRow[] tenkiRows = D.T.Tables["TENKI"].Select("(Item4 = '災害損失特別勘定繰入超過額') AND (AddType = 'true') AND (IncreaseType = 'true')");
            if (tenkiRows.Length > 0)
            {
                //災害損失特別勘定に変更
                DataRow dr = tenkiRows[0];
                dr.BeginEdit();
                dr["Item5"] = "災害損失特別勘定";
                dr.EndEdit();
            }
            else//ない場合は行を追加
            {
                DataRow dr = D.T.Tables["TENKI"].NewRow();
                dr.BeginEdit();
                dr["AddType"] = true;
                dr["Item4"] = "災害損失特別勘定繰入超過額";
                dr["Item5"] = "災害損失特別勘定";
                dr["IncreaseType"] = true;
                dr.EndEdit();
                // NewRow only creates a detached row with TENKI's schema; the row becomes part of
                // the table only through Rows.Add.
                D.T.Tables["TENKI"].Rows.Add(dr);
            }

            //共通 → 初期化フラグ
            D["CKYOTU_T_11_1_1"].SS = "1";

            //共通 ⇒　「３　地方法人税額の差引計算」①
            if (string.IsNullOrEmpty(D["CKYOTU_T_3_1_2"].S))
            {
                // A null or empty value is filled with "0"; an existing value is left as it is.
                D["CKYOTU_T_3_1_2"].SS = "0";
            }

            //H01010 ⇒　フィールドを削除
            D.DeleteField("H01010_T_1_1_18");
            D.DeleteField("H01010_T_8_1_13");

            //C06560 ⇒　フィールドを削除
            D.DeleteField("C06560_T_1_1_2");    //Ａ
            D.DeleteField("C06560_T_1_1_3");    //Ｂ

            D.DeleteField("C06560_T_1_2_1");    //事業年度
            D.DeleteField("C06560_T_1_2_3");    //個別額
            D.DeleteField("C06560_T_1_2_4");    //控除対象額
            D.DeleteField("C06560_T_1_2_5");    //調整控除額
            D.DeleteField("C06560_T_1_2_6");    //繰越限度額

            D.DeleteField("C06560_T_2_1_1");    //Ｅ 
            D.DeleteField("C06560_T_2_1_101");  //Ｅ
            D.DeleteField("C06560_T_2_1_2");    //Ｆ
            D.DeleteField("C06560_T_2_1_3");    //Ｇ
            D.DeleteField("C06560_T_2_1_4");    //Ｈ
            D.DeleteField("C06560_T_2_1_5");    //Ｉ
            D.DeleteField("C06560_T_2_1_105");  //Ｉ
            D.DeleteField("C06560_T_2_1_6");    //Ｊ
            D.DeleteField("C06560_T_2_1_7");    //Ｋ
            D.DeleteField("C06560_T_2_1_8");    //Ｌ
            D.DeleteField("C06560_T_2_2_1");    //Ｍ
            D.DeleteField("C06560_T_2_3_1");    //Ｎ
            D.DeleteField("C06560_T_2_3_2");    //Ｏ
            D.DeleteField("C06560_T_2_4_1");    //Ｐ

            D.DeleteField("C06560_T_4_1_1");    //内容
            D.DeleteField("C06560_T_4_1_2");    //調整控除額
            D.DeleteField("C06560_T_4_1_3");    //調整控除額
            D.DeleteField("C06560_T_4_1_4");    //調整控除額
            D.DeleteField("C06560_T_4_1_5");    //調整控除額
            D.DeleteField("C06560_T_4_1_6");    //調整控除額
            D.DeleteField("C06560_T_4_2_1");    //繰越限度額
            D.DeleteField("C06560_T_4_2_2");    //繰越限度額
            D.DeleteField("C06560_T_4_2_3");    //繰越限度額
            D.DeleteField("C06560_T_4_2_4");    //繰越限度額
            D.DeleteField("C06560_T_4_2_5");    //繰越限度額
            D.DeleteField("C06560_T_4_2_6");    //繰越限度額

            D.DeleteField("C06560_T_7_2_1");
            D.DeleteField("C06560_T_8_1_1");

            //HT0040 フィールドを削除
            D.DeleteField("HT0040_T_1_1_11");
            D.DeleteField("HT0040_T_1_1_12");
            D.DeleteField("HT0040_T_1_1_13");
            D.DeleteField("HT0040_T_1_1_14");

            #region C06230_T_1_2_11の例外対応

            //法人税額計算に関する明細書をチェック
            if (MenuUtility.IsFormSelected(D, "HSINS1", "HOJIN") ||
                MenuUtility.IsFormSelected(D, "HSINS2", "HOJIN"))
            {
                //HKANPUはチェックされていない
                if (!MenuUtility.IsFormSelected(D, "HKANPU", "HOJIN"))
                {
                    // The attribute changes only when HSINS1 or HSINS2 is selected under HOJIN,
                    // HKANPU is not, and the field's C value is non-zero; in every other case it
                    // stays as loaded.
                    if (D["C06230_T_1_2_11"].C != 0)
                    {
                        D["C06230_T_1_2_11"].A = FieldAttribute.InnerTextBlock;
                    }
                }
            }

            #endregion

            //C060001の属性修正
            foreach (DataRow dr in D.T.Tables["C060001"].Rows)
            {
                dr.BeginEdit();
                // Every C060001 row gets A_C257 set to FieldAttribute.None, whatever attribute it
                // had before.
                dr["A_C257"] = (int)FieldAttribute.None;
                dr.EndEdit();
            }

            //納付表フィールド削除
            D.DeleteField("HT0050_T_0_0_CALC");
        }

        /// <summary>
        ///平成31年度版2.0未満のメニューの変換
        /// </summary>
        /// <param name="D_"></param>
        /// <param name="isYotei_"></param>
        private static void ConvertMenu31V20(DataManager D_, bool isYotei_)
        {
            //最初に更新対象としていたRowを捜しておく。複数回アクアセスしないために。
            string targetTableName = isYotei_ ? "MainMenuBK" : "MainMenu";
            //※残った古いカラムを表示する
            DataRow[] orgMenu = D_.T.Tables[targetTableName].Select("KUBUN = 'HOJIN' AND (VISIBLE = 'true' OR ID = 'H06052') AND LEVEL = 1", "SORT");


            //残ったカラムをお掃除
            int[,] newSortInfoCache = new int[1, 2]{
                {-1,-1}
            };
            int newSort = 1;
            // For code 27 these edits go to MainMenuBK, the saved ordinary menu; otherwise they go
            // to MainMenu. The filter also takes H06052 while it is hidden, so it can be moved
            // whatever its earlier place.
            for (int i = 0; i < orgMenu.Length; i++)
            {
                orgMenu[i].BeginEdit();
                // Example: rows sorted as X, H06042, H06052 (hidden), Y. X gets 1, H06042 gets 2
                // and reserves 3, H06052's index is saved with its SORT untouched, and Y gets 4.
                // Afterwards H06052 receives 3 and becomes visible.
                switch (orgMenu[i]["ID"].ToString())
                {
                    case "H06042":
                        orgMenu[i]["SORT"] = newSort++;
                        newSortInfoCache[0, 1] = newSort++;
                        break;
                    case "H06052":
                        newSortInfoCache[0, 0] = i;
                        break;
                    default:
                        orgMenu[i]["SORT"] = newSort++;
                        break;
                }
                orgMenu[i].EndEdit();
            }

            //退避したデータ書き込み
            if (newSortInfoCache[0,0] != -1 && newSortInfoCache[0,1] != -1)
            {
                // Both rows must be found. Without H06042 the hidden row stays as it was, and
                // without H06052 the reserved number stays empty until ConvertMenu renumbers.
                DataRow dr = orgMenu[newSortInfoCache[0, 0]];
                dr.BeginEdit();
                dr["SORT"] = newSortInfoCache[0, 1];
                dr["VISIBLE"] = true;
                dr.EndEdit();
            }
        }

        /// <summary>
        /// 平成31年度版から平成32年度版へのメニューの変換
        /// </summary>
        /// <param name="D_"></param>
        /// <param name="newTable_"></param>
        /// <param name="isYotei_"></param>
        private static void ConvertMenu31To32(DataManager D_, DataTable newTable_, bool isYotei_)
        {
            string backUpMenu = isYotei_ ? "MainMenuBK" : "MainMenu";
            DataTable orgMenuTable = D_.T.Tables[backUpMenu];

            // All three conditions must hold: H06530_T_6_1_3 equals 1, H06531_T_1_2_8 is non-zero,
            // and the target table has an H06201 row marked not visible. Otherwise the menu is
            // left untouched.
            if (D_["H06530_T_6_1_3"].C == 1 &&
                D_["H06531_T_1_2_8"].C != 0 &&
                orgMenuTable.Select("ID = 'H06201' AND VISIBLE = 'false'").Length > 0)
            {
                //最初に更新対象としていたRowを捜しておく。複数回アクアセスしないために。
                //※残った古いカラムを表示する
                DataRow[] orgMenu = orgMenuTable.Select("KUBUN = 'HOJIN' AND (VISIBLE = 'true' OR ID = 'H06201') AND LEVEL = 1", "SORT");

                //残ったカラムをお掃除
                int[,] newSortInfoCache = new int[1, 2] {
                { -1, -1 }
                };

                // Same scheme with H06530 as the anchor. Example: sorted rows H06530, H06201
                // (hidden), Z. H06530 gets 1 and reserves 2, Z gets 3, and then H06201 gets 2 and
                // is shown.
                int newSort = 1;
                for (int i = 0; i < orgMenu.Length; i++)
                {
                    orgMenu[i].BeginEdit();
                    switch (orgMenu[i]["ID"].ToString())
                    {
                        case "H06530":
                            orgMenu[i]["SORT"] = newSort++;
                            newSortInfoCache[0, 1] = newSort++;
                            break;
                        case "H06201":
                            newSortInfoCache[0, 0] = i;
                            break;
                        default:
                            orgMenu[i]["SORT"] = newSort++;
                            break;
                    }
                    orgMenu[i].EndEdit();
                }

                //退避したデータ書き込み
                if (newSortInfoCache[0, 0] != -1 && newSortInfoCache[0, 1] != -1)
                {
                    DataRow dr = orgMenu[newSortInfoCache[0, 0]];
                    dr.BeginEdit();
                    dr["SORT"] = newSortInfoCache[0, 1];
                    dr["VISIBLE"] = true;
                    dr.EndEdit();
                }
            }
        }

        #region 変更部分（平成32年度版2.0への変換）

        /// <summary>
        ///平成31年度版を平成32年度版に変換
        /// </summary>
        /// <param name="D"></param>
        private static void ConvertOld_31To32(DataManager D)
        {
            //HTEKIY1の35件目以降の表示順を一つ繰り上げる
            DataRow[] Kids31TM = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");
            // Select with an empty filter returns every row, sorted by VIEWIDX. Each row from
            // zero-based position 34 on gets that position as its VIEWIDX, and then the row at
            // position 33 is removed. With 36 rows, positions 34 and 35 get 34 and 35, and 35 rows
            // remain.
            for (int i = 34; i < Kids31TM.Length; i++)
            {
                DataRow idx = Kids31TM[i];
                idx.BeginEdit();
                idx["VIEWIDX"] = i;
                idx.EndEdit();
            }
            // Index 33 needs at least 34 rows; with fewer, neither the loop nor the removal does
            // anything.
            if (Kids31TM.Length >= 34)
            {
                //34件目の行を削除
                D.T.Tables["HTEKIY1"].Rows.Remove(Kids31TM[33]);
            }
        }

        /// <summary>
        ///平成32年度版2.0への変換
        /// </summary>
        /// <param name="D"></param>
        private static void Convert32V20(DataManager D)
        {
            //共通 → 初期化フラグ
            D["CKYOTU_T_13_1_1"].SS = "1";

            //＜＜＜個別＞＞＞
            //C06520_T_1_2_9の属性を変更
            D["C06520_T_1_2_9"].A = FieldAttribute.None;

            //C06523のフィールドを削除
            D.DeleteField("C06523_T_2_2_7");

            #region 復興状況報告書

            //帳票のみで存在する復興状況報告書を削除
            List<string> removeForm = new List<string>();
            // DeleteFormIdDatas takes a list, so the single form ID is wrapped in a one-item list.
            removeForm.Add("HT0037");
            D.DeleteFormIdDatas(removeForm);

            //復興納付表不要計算フィールドを削除
            D.DeleteField("HT0037_T_0_0_CALC");

            #endregion

            #region 決算書
            //HT0002  貸借対照表
            D.DeleteField("HT0002_T_1_5_2");
            D.DeleteField("HT0002_T_1_5_3");
            D.DeleteField("HT0002_T_1_5_4");
            D.DeleteField("HT0002_T_1_5_5");

            //HT0049  損益計算書
            D.DeleteField("HT0049_T_1_5_2");
            D.DeleteField("HT0049_T_1_5_3");
            D.DeleteField("HT0049_T_1_5_4");
            D.DeleteField("HT0049_T_1_5_5");

            //HT0043  製造原価報告書
            D.DeleteField("HT0043_T_1_5_2");
            D.DeleteField("HT0043_T_1_5_3");
            D.DeleteField("HT0043_T_1_5_4");
            D.DeleteField("HT0043_T_1_5_5");

            //HT0051  株主資本等変動計算書
            D.DeleteField("HT0051_T_1_5_2");
            D.DeleteField("HT0051_T_1_5_3");
            D.DeleteField("HT0051_T_1_5_4");
            D.DeleteField("HT0051_T_1_5_5");

            //HT0052  株主資本等変動計算書２
            D.DeleteField("HT0052_T_1_5_2");
            D.DeleteField("HT0052_T_1_5_3");
            D.DeleteField("HT0052_T_1_5_4");
            D.DeleteField("HT0052_T_1_5_5");

            //HT0059  株主資本等変動計算書３
            D.DeleteField("HT0059_T_1_5_2");
            D.DeleteField("HT0059_T_1_5_3");
            D.DeleteField("HT0059_T_1_5_4");
            D.DeleteField("HT0059_T_1_5_5");

            //HT0045  社内積立金
            D.DeleteField("HT0045_T_1_5_2");
            D.DeleteField("HT0045_T_1_5_3");
            D.DeleteField("HT0045_T_1_5_4");
            D.DeleteField("HT0045_T_1_5_5");

            //HT0034  勘定科目内訳明細書
            D.DeleteField("HT0034_T_1_5_2");
            D.DeleteField("HT0034_T_1_5_3");
            D.DeleteField("HT0034_T_1_5_4");
            D.DeleteField("HT0034_T_1_5_5");

            //HT0006  HT0006
            D.DeleteField("HT0006_T_1_1_1");
            D.DeleteField("HT0006_T_1_1_2");
            D.DeleteField("HT0006_T_1_1_3");
            D.DeleteField("HT0006_T_1_1_4");
            D.DeleteField("HT0006_T_1_1_5");
            D.DeleteField("HT0006_T_1_1_6");
            D.DeleteField("HT0006_T_1_1_7");
            D.DeleteField("HT0006_T_1_1_8");
            D.DeleteField("HT0006_T_1_1_9");
            D.DeleteField("HT0006_T_1_2_1");
            D.DeleteField("HT0006_T_1_2_2");
            D.DeleteField("HT0006_T_1_2_3");
            D.DeleteField("HT0006_T_1_3_1");
            D.DeleteField("HT0006_T_1_3_2");
            D.DeleteField("HT0006_T_1_3_3");
            D.DeleteField("HT0006_T_1_3_4");
            D.DeleteField("HT0006_T_1_4_1");
            D.DeleteField("HT0006_T_1_4_2");
            D.DeleteField("HT0006_T_1_4_3");
            D.DeleteField("HT0006_T_1_4_4");
            D.DeleteField("HT0006_T_1_4_5");
            D.DeleteField("HT0006_T_1_5_1");
            D.DeleteField("HT0006_T_1_5_2");
            D.DeleteField("HT0006_T_1_5_3");
            D.DeleteField("HT0006_T_1_5_4");
            D.DeleteField("HT0006_T_1_5_5");

            #endregion

            //C060001の選択修正
            if (!D.IsOldEdition)
            {
                // Resets C721 to 0 on every C060001 row, but only when D.IsOldEdition is false.
                foreach (DataRow dr in D.T.Tables["C060001"].Rows)
                {
                    dr.BeginEdit();
                    dr["C721"] = 0;
                    dr.EndEdit();
                }
            }

        }

        /// <summary>
        ///平成32年度版2.0へのメニューの変換
        /// </summary>
        /// <param name="D"></param>
        /// <param name="isYotei"></param>
        private static void ConvertMenu32V20(DataManager D, bool isYotei)
        {
            #region 通算税効果

            // For code 27 the TIHOU rows of MainMenu are handled first, and C07002 is moved right
            // after C07001. renketu is at least 2 once C07001 has been seen, so renketu > 0 means
            // the anchor was found.
            if (isYotei)
            {
                //残ったカラムを捜す
                DataRow[] orgMenuYotei = D.T.Tables["MainMenu"].Select("KUBUN = 'TIHOU' AND (VISIBLE = 'true' OR ID = 'C07002') AND LEVEL = 1", "SORT");

                //残ったカラムをお掃除
                int hihou = -1;
                int renketu = -1;
                int newSortYotei = 1;
                for (int i = 0; i < orgMenuYotei.Length; i++)
                {
                    orgMenuYotei[i].BeginEdit();
                    switch (orgMenuYotei[i]["ID"].ToString())
                    {
                        case "C07001": //C07001の次にC07002を表示する
                            orgMenuYotei[i]["SORT"] = newSortYotei++;
                            renketu = newSortYotei++;
                            break;

                        case "C07002":
                            hihou = i;
                            break;

                        default:
                            orgMenuYotei[i]["SORT"] = newSortYotei++;
                            break;
                    }
                    orgMenuYotei[i].EndEdit();
                }

                //退避したデータ書き込み
                if (hihou >= 0 && renketu > 0)
                {
                    DataRow dr = orgMenuYotei[hihou];
                    dr.BeginEdit();
                    dr["SORT"] = renketu;
                    dr["VISIBLE"] = true;
                    dr.EndEdit();
                }

            #endregion
            }

            // Maps an anchor ID to the ID placed right after it. Every value here is also a key of
            // tableInfo, so the tableInfo indexer in the loop below always finds its entry.
            var changeTablePtn = new Dictionary<string, string> {
                    {"C06002", "C06004"},   //債権債務に関する取引の内容
                    {"C06003", "C06005"},   //債権債務の明細
                    {"C06500", "C06501"},   //特別控除額等
                    {"C06520", "C06521"},   //特別償却
                    {"C06522", "C06525"},   //試験研究費
                    {"C06530", "C06531"},   //賃上げ促進税制
                    {"C06532", "C06533"},   //少子化対策税制
                    {"C06540", "C06541"},   //中小企業投資促進税制　合算前
                    {"C06550", "C06551"},   //所得拡大促進税制
                    {"C06561", "C06562"},   //試験研究費　前期用
                    {"C06600", "C06602"},   //地方活力向上地域等特定機械装置等　機械
                    {"C06601", "C06603"},   //地方活力向上地域等特定機械装置等　適格ソフトウェア
                    {"C06900", "C06901"},
                    {"C06100", "C06101"},
                    {"C06110", "C06111"},
                    {"C06120", "C06121"},
                    {"C10000", "C10003"},
                    {"C10001", "C10004"}
               };

            // For each restored ID, element 0 holds the row's index in orgMenu and element 1 holds
            // the SORT reserved after its anchor; -1 means not found yet.
            var tableInfo = new Dictionary<string, int[]>
                {
                    {"C06004", new int[]{-1,-1} },
                    {"C06005", new int[]{-1,-1} },
                    {"C06501", new int[]{-1,-1} },
                    {"C06521", new int[]{-1,-1} },
                    {"C06525", new int[]{-1,-1} },
                    {"C06531", new int[]{-1,-1} },
                    {"C06533", new int[]{-1,-1} },
                    {"C06541", new int[]{-1,-1} },
                    {"C06551", new int[]{-1,-1} },
                    {"C06562", new int[]{-1,-1} },
                    {"C06602", new int[]{-1,-1} },
                    {"C06603", new int[]{-1,-1} },
                    {"C06901", new int[]{-1,-1} },
                    {"C06101", new int[]{-1,-1} },
                    {"C06111", new int[]{-1,-1} },
                    {"C06121", new int[]{-1,-1} },
                    {"C10003", new int[]{-1,-1} },
                    {"C10004", new int[]{-1,-1} }
                };

            // Unlike the code-27 block above, this part edits MainMenuBK for code 27 and MainMenu
            // otherwise.
            var targetTableName = isYotei ? "MainMenuBK" : "MainMenu";
            StringBuilder sb = new StringBuilder();

            foreach (string changeTableSearchKey in tableInfo.Keys)
            {
                // Appends " OR ID = '...'" for every tableInfo key inside the VISIBLE parenthesis,
                // so those rows are selected even while hidden.
                sb.Append(string.Format(" OR ID = '{0}'", changeTableSearchKey));
            }

            //最初にテーブルを捜しておく。複数回アクアセスしないために。
            DataRow[] orgMenu = D.T.Tables[targetTableName].Select(
                string.Format("KUBUN = 'TIHOU' AND (VISIBLE = 'true' {0}) AND LEVEL = 1", sb.ToString()), "SORT");

            // Example: sorted rows C06002, C06004 (hidden), C06100. C06002 gets 1 and reserves 2
            // for C06004, C06004's index 1 is saved, and C06100 gets 3 and reserves 4 for C06101.
            // C06101 was not selected, so its entry keeps index -1 and is not written.
            int newSort = 1;
            //検出したテーブルを探索してデータ書き込み対象のRowインデックスを取得
            for (int i = 0; i < orgMenu.Length; i++)
            {
                DataRow mdr = orgMenu[i];
                mdr.BeginEdit();

                string key = mdr["ID"].ToString();

                // Restorable IDs are skipped here even when already visible. They get a SORT only
                // in the write-back loop, or keep their old one if their anchor is missing.
                if (tableInfo.ContainsKey(key))
                {
                    //復活させるテーブルなので退避
                    tableInfo[key][0] = i;
                }
                else
                {
                    //共通。表示するテーブルに対してセット
                    mdr["SORT"] = newSort++;

                    //復活させるテーブルを捜す
                    if (changeTablePtn.ContainsKey(key))
                    {
                        tableInfo[changeTablePtn[key]][1] = newSort++;
                    }
                }

                mdr.EndEdit();
            }

            //退避したデータ書き込み
            foreach (int[] arr in tableInfo.Values)
            {
                int searchKey = arr[0];
                int newSortCode = arr[1];

                // Only entries that have both a row and an anchor are written; newSortCode is at
                // least 2 whenever it is set.
                if (searchKey >= 0 && newSortCode > 0)
                {
                    DataRow mdr = orgMenu[searchKey];

                    mdr.BeginEdit();
                    mdr["SORT"] = newSortCode;
                    mdr["VISIBLE"] = true;
                    mdr.EndEdit();
                }
            }
        }

        #endregion

        /// <summary>
        /// 源泉所得税メニューを変換します。
        /// </summary>
        /// <param name="D_"></param>
        /// <param name="newTable_"></param>
        /// <param name="isYotei_"></param>
        public static void ConvertMenu(DataManager D_, DataTable newTable_, bool isYotei_)
        {
            //最初に更新対象としていたRowを捜しておく。複数回アクアセスしないために。
            string targetTableName = isYotei_ ? "MainMenuBK" : "MainMenu";
            // For code 27 the sorting applies to MainMenuBK, otherwise to MainMenu; newTable_
            // supplies the reference SORT values for hidden rows.
            DataTable orgMenuTable = D_.T.Tables[targetTableName];
            DataRow[] orgMenuRows = newTable_.Select();

            var targetKubun = new string[] { "HOJIN", "HIREN", "TIHOU" };

            // Each KUBUN group is numbered on its own, so SORT restarts at 1 in every group.
            foreach (string kubunName in targetKubun)
            {
                SortMenu(orgMenuTable, orgMenuRows, kubunName);
            }
        }

        /// <summary>
        /// メニューテーブルを再編成
        /// </summary>
        /// <param name="menuTable"></param>
        /// <param name="orgMenuRows"></param>
        /// <param name="kubun"></param>
        private static void SortMenu(DataTable menuTable, DataRow[] orgMenuRows, string kubun)
        {
            //表示されているメニューのソート値を振り直す
            DataRow[] orgMenu = menuTable.Select(string.Format("KUBUN = '{0}' AND VISIBLE = 'true' AND LEVEL = 1", kubun), "SORT");
            // Example: three visible rows keep their relative order and become 1, 2 and 3. Hidden
            // rows Y (template SORT 5) and X (template SORT 10) then become 4 and 5.
            int sortMin = 1;
            foreach (DataRow dr in orgMenu)
            {
                dr["SORT"] = sortMin++;
            }

            //情報を最新に更新
            orgMenu = menuTable.Select(string.Format("KUBUN = '{0}' AND VISIBLE = 'false' AND LEVEL = 1", kubun), "SORT");

            //順序を引き継ぐ
            foreach (DataRow orgDatRow in orgMenu)
            {
                foreach (DataRow newDatRow in orgMenuRows)
                {
                    // A hidden row takes the SORT of the first template row with the same ID and
                    // KUBUN; a hidden row with no match keeps its current SORT and is ordered by
                    // it.
                    if (orgDatRow["ID"].ToString() == newDatRow["ID"].ToString() &&
                                                      orgDatRow["KUBUN"].ToString() == newDatRow["KUBUN"].ToString())
                    {
                        orgDatRow["SORT"] = newDatRow["SORT"];
                        break;
                    }
                }
            }

            //情報を最新に更新
            orgMenu = menuTable.Select(string.Format("KUBUN = '{0}' AND VISIBLE = 'false' AND LEVEL = 1"
                                                                , kubun), "SORT");

            //非表示メニューを表示メニューの後ろに並べる
            foreach (DataRow dr in orgMenu)
            {
                // The hidden rows were selected again after the template values were copied, so
                // this numbering follows the template order and starts right after the last
                // visible number.
                dr["SORT"] = sortMin++;
            }
        }

        /// <summary>
        /// Moves the file's tables into D.T, carrying MainMenuBK over separately, and throws
        /// LambdaException when Utility.MoveToNewDB returns false.
        /// </summary>
        private static void MoveToNewDB(DataManager D)
        {

            try
            {
                //データベース側のデータを削除
                D.T.Clear();

                //DB移行する前に予定申告用のメニューバックアップを退避
                if (D.OldT.Tables.Contains("MainMenuBK"))
                {
                    // D.T.Clear empties rows but keeps the tables, so an old MainMenuBK may still
                    // exist; it is removed first because adding a table with a name already in use
                    // throws.
                    if (D.T.Tables.Contains("MainMenuBK"))
                    {
                        D.T.Tables.Remove("MainMenuBK");
                    }

                    // Copy is needed because a DataTable can belong to only one DataSet. The rows
                    // of OldT's table are then cleared, so Utility.MoveToNewDB sees no backup rows
                    // there.
                    D.T.Tables.Add(D.OldT.Tables["MainMenuBK"].Copy());

                    //退避後の該当テーブルを削除
                    D.OldT.Tables["MainMenuBK"].Rows.Clear();
                }

                //DB移行
                if (!Utility.MoveToNewDB(D, null, true))
                {
                    throw new LambdaException("ConvertOpen : DB移行失敗");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
