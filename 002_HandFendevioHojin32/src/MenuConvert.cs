/*
 * Swaps D.T's MainMenu between the ordinary menu and the MenuData_Yotei.xml menu, keeping the
 * other one in MainMenuBK. With true, the current MainMenu is saved as MainMenuBK and replaced by
 * the template. The new menu takes the saved VISIBLE flags and is ordered by
 * ConvertOpen.ConvertMenu. With false, visibility is written back to the backup, the backup is
 * ordered against MenuData.xml, and then it is renamed into MainMenu's place.
 */
using System.Reflection;
using System.Data;
using System.IO;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
    public static class MenuConvert
    {
        /// <summary>
        /// 予定申告用メニュー用に編集します。
        /// </summary>
        /// <param name="isYotei_"></param>
        /// <param name="D_"></param>
        public static void YoteiMenuEdit(bool isYotei_, DataManager D_)
        {
            if (isYotei_)
            {

                // メニューデータを読み込み成型
                var dsSrc = new MainMenuDataSet();
                var myAssembly = Assembly.GetExecutingAssembly();
                var XMLStream = myAssembly.GetManifestResourceStream("Hand.Fendevio.Hojin32.MenuData_Yotei.xml");
                using (StreamReader menuXML = new StreamReader(XMLStream, System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    dsSrc.ReadXml(menuXML);
                }

                var dsBk = new DataSet();
                // Copied because the table still belongs to D_.T, then renamed inside the scratch
                // DataSet.
                dsBk.Tables.Add(D_.T.Tables["MainMenu"].Copy());
                dsBk.Tables["MainMenu"].TableName = "MainMenuBK";

                D_.T.Tables.Remove("MainMenu");
                D_.T.Tables.Add(dsSrc.Tables["MainMenu"].Copy());

                // CanRemove is checked so Remove is tried only on a table that the collection can
                // drop.
                if (D_.T.Tables.Contains("MainMenuBK") &&
                    D_.T.Tables.CanRemove(D_.T.Tables["MainMenuBK"]))
                {
                    D_.T.Tables.Remove("MainMenuBK");
                }
                // Copied again because dsBk owns the renamed table.
                D_.T.Tables.Add(dsBk.Tables["MainMenuBK"].Copy());

                foreach (DataRow orgMenuRow in D_.T.Tables["MainMenu"].Select("CANDEL = true"))
                {
                    // Only rows marked CANDEL in both tables take part; matching is on ID and
                    // KUBUN, and the first backup match wins.
                    var menus = D_.T.Tables["MainMenuBK"].Select(string.Format("ID = '{0}' AND KUBUN = '{1}' AND CANDEL = true", orgMenuRow["ID"], orgMenuRow["KUBUN"]));
                    if(menus.Length > 0)
                    {
                        orgMenuRow.BeginEdit();
                        orgMenuRow["VISIBLE"] = menus[0]["VISIBLE"];
                        orgMenuRow.EndEdit();
                    }
                }

                // Passing false makes ConvertMenu order MainMenu, now the new menu, against the
                // MenuData_Yotei template.
                ConvertOpen.ConvertMenu(D_, dsSrc.Tables["MainMenu"], false);
            }
            else
            {
                // The DataTableCollection indexer returns null for a missing name, so with no
                // backup table, or an empty one, nothing changes.
                if (D_.T.Tables["MainMenuBK"] != null && D_.T.Tables["MainMenuBK"].Rows.Count > 0)
                {
                    foreach (DataRow orgMenuRow in D_.T.Tables["MainMenu"].Select("CANDEL = true"))
                    {
                        var menus = D_.T.Tables["MainMenuBK"].Select(string.Format("ID = '{0}' AND KUBUN = '{1}' AND CANDEL = true", orgMenuRow["ID"], orgMenuRow["KUBUN"]));
                        if(menus.Length > 0)
                        {
                            menus[0].BeginEdit();
                            // Here the copy runs the other way, so the current menu's VISIBLE
                            // values go back into the saved menu before it is restored.
                            menus[0]["VISIBLE"] = orgMenuRow["VISIBLE"];
                            menus[0].EndEdit();
                        }
                    }

                    var dsSrc = new MainMenuDataSet();
                    var myAssembly = Assembly.GetExecutingAssembly();
                    var XMLStream = myAssembly.GetManifestResourceStream("Hand.Fendevio.Hojin32.MenuData.xml");
                    using (StreamReader menuXML = new StreamReader(XMLStream, System.Text.Encoding.GetEncoding("UTF-8")))
                    {
                        dsSrc.ReadXml(menuXML);
                    }

                    // Passing true makes ConvertMenu order MainMenuBK against the ordinary
                    // template; only after that is MainMenu removed and the backup renamed into
                    // its place.
                    ConvertOpen.ConvertMenu(D_, dsSrc.Tables["MainMenu"], true);
                    D_.T.Tables.Remove("MainMenu");

                    D_.T.Tables["MainMenuBK"].TableName = "MainMenu";
                }
            }
        }
    }
}
