/*
 * Opens the help PDF that sits beside the running executable, and answers questions about the
 * MainMenu table of a DataManager. ShowPDFHelp looks only for a file named like the executable
 * with a .pdf extension and hands it to the shell. MenuUtility scans MainMenu rows by ID, KUBUN
 * and VISIBLE. It either tests one form in one category, or collects the forms that were visible
 * in an earlier copy of the table and are now visible in no row.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// ヘルプ（実行ファイルと同じ名前の PDF）を開く。
    /// </summary>
    public static class ShowHelp
    {
        /// <summary>
        /// 帳票のヘルプのページ。別表6(4) のページ番号はどのファイルにも無いので、
        /// 同じ基底（Table_C06002Base）の Table_C06002 が開くページを開く
        /// </summary>
        public enum ApplicationWithMenu
        {
            法人帳票32_別表６４ = 589,
        }

        public static void ShowPDFHelp(int pageNo_)
        {
            // Path.ChangeExtension replaces only the last extension, so X.exe gives X.pdf in the
            // same folder.
            string pdf = Path.ChangeExtension(Application.ExecutablePath, ".pdf");
            // A missing PDF is not reported; the call simply does nothing.
            if (!File.Exists(pdf)) { return; }
            try
            {
                // UseShellExecute lets the system's file association open the PDF; a failure to
                // start is caught and dropped below.
                Process.Start(new ProcessStartInfo(pdf) { UseShellExecute = true });
            }
            catch (Exception)
            {
                // PDF を開くアプリケーションが無い
            }
        }
    }

    /// <summary>
    /// メニュー（DataManager のテーブル MainMenu）の操作
    /// </summary>
    public static class MenuUtility
    {
        /// <summary>帳票 id_ が区分 kubun_ のメニューで選ばれている（表示される）なら true</summary>
        public static bool IsFormSelected(DataManager dm_, string id_, string kubun_)
        {
            System.Data.DataTable menu = dm_.T.Tables["MainMenu"];
            if (menu == null) { return false; }
            foreach (System.Data.DataRow row in menu.Rows)
            {
                // Equals(object, object) compares the boxed cell values, so a DBNull VISIBLE, or
                // an ID stored as another type, never matches.
                if (Equals(row["ID"], id_) && Equals(row["KUBUN"], kubun_) && Equals(row["VISIBLE"], true)) { return true; }
            }
            return false;
        }

        /// <summary>
        /// メニューの設定で外された帳票：before_（設定前の MainMenu）で表示されていて、dm_ の MainMenu では
        /// どの区分でも表示されなくなった帳票の ID を list_ に加える（同じ ID は１度）。
        /// </summary>
        public static void GetDeleteFormList(DataManager dm_, System.Data.DataTable before_, System.Collections.Generic.List<string> list_)
        {
            System.Data.DataTable menu = dm_.T.Tables["MainMenu"];
            foreach (System.Data.DataRow row in before_.Rows)
            {
                string id = row["ID"] as string;
                // This skips rows with no string ID, rows that were not visible before, and IDs
                // already in list_ (including ones the caller put there), which keeps each ID
                // once.
                if (id == null || !Equals(row["VISIBLE"], true) || list_.Contains(id)) { continue; }
                bool visible = false;
                foreach (System.Data.DataRow now in menu.Rows)
                {
                    // KUBUN is not checked here, so one visible row of the ID in any category
                    // keeps it off the list. Example: A was visible before and is now hidden in
                    // both of its rows, so A is added.
                    if (Equals(now["ID"], id) && Equals(now["VISIBLE"], true)) { visible = true; break; }
                }
                if (!visible) { list_.Add(id); }
            }
        }
    }
}
