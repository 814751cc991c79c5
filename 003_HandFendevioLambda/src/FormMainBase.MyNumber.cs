/*
 * Checks that the folder and file holding number data can be used, opens the password help, and
 * rebuilds one group of the report tree from the MainMenu table. CheckMynumberWorkDirectory
 * returns true when the folder exists or can be created, and otherwise can show message M44 with
 * the path. CheckMyNumberFileAccessRead tries to open the file for reading and shows M174 on any
 * failure. SetMenuList clears a group node, fills it from the visible menu rows, and drops the
 * group when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Lambda.MyNumberAPI;
using Hand.Fendevio.MyNumberAPI;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// メインフォームのマイナンバーの共通部分：会員サイトとの連携（myNumberL）、処理中のメニュー、マスクして印刷する帳票、
    /// マイナンバーのフォルダとファイルの確かめ。
    /// </summary>
    public partial class FormMainBase
    {
        /// <summary>会員サイト（マイナンバークラウド）との連携。MyNumberLink が初めて使うときに作る。</summary>
        public MyNumberLink myNumberL;
        /// <summary>マイナンバーの処理を始めたメニュー（既定はメイン画面）</summary>
        protected menuType _menuType;
        /// <summary>印刷・プレビューでマイナンバーの注意を出す帳票（帳票ID）。派生フォームが入れる。</summary>
        protected List<string> cautionIDList = new List<string>();
        /// <summary>会員サイトとの送受信の、その他のエラーの表示文</summary>
        string dataSendOtherErr = "";

        /// <summary>
        /// マイナンバーのフォルダ directory_ があるか。無ければ isCreate_ なら作る。使えなければ isMessage_ なら知らせて false。
        /// type_ はどの処理で調べるか（知らせる内容は同じ）。
        /// </summary>
        public static bool CheckMynumberWorkDirectory(string directory_, WorkDirectoryType type_, MessageManager messageManager_, bool isCreate_, bool isMessage_)
        {
            // A null or empty path skips both checks and goes straight to the failure message,
            // which then shows an empty string in place of the path.
            if (!string.IsNullOrEmpty(directory_))
            {
                if (Directory.Exists(directory_)) { return true; }
                if (isCreate_)
                {
                    try
                    {
                        // CreateDirectory also makes any missing parent folders.
                        Directory.CreateDirectory(directory_);
                        return true;
                    }
                    catch (Exception)
                    {
                        // 作れない（権限・ドライブが無い）ときは、下で知らせる
                    }
                }
            }
            // Without a message manager the failure is silent and only false is returned.
            if (isMessage_ && messageManager_ != null)
            {
                messageManager_.MessageShow("M44", new[] { directory_ ?? "" });
            }
            return false;
        }

        /// <summary>マイナンバーファイル filePath_ を読めるか。読めなければ知らせて false。</summary>
        public static bool CheckMyNumberFileAccessRead(string filePath_, MessageManager messageManager_)
        {
            try
            {
                // FileShare.ReadWrite lets the check pass while another process has the file open
                // for writing, and the stream is closed at once.
                using (new FileStream(filePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                // Any exception, including a missing file or a null path, gives this same message.
                messageManager_.MessageShow("M174");
                return false;
            }
        }

        /// <summary>パスワードのヘルプを開く</summary>
        public void HelpPassword()
        {
            ShowHelp.ShowPDFHelp(0);
        }

        /// <summary>帳票メニューのグループ kubun_（見出し caption_）を MainMenu から並べ直す。帳票が無ければグループも出さない。</summary>
        protected void SetMenuList(string kubun_, string caption_)
        {
            // The group is found by its key kubun_, so a second call reuses the node instead of
            // adding another one.
            TreeNode group = TreeTyohyo.Nodes[kubun_] ?? TreeTyohyo.Nodes.Add(kubun_, caption_);
            group.Nodes.Clear();
            DataTable menu = _dataManager.T.Tables["MainMenu"];
            if (menu != null)
            {
                // Only rows whose KUBUN equals kubun_ and whose VISIBLE is true are taken, in SORT
                // order.
                foreach (DataRow row in menu.Select("KUBUN = '" + kubun_ + "' AND VISIBLE = true", "SORT"))
                {
                    // Each child key joins ID and KUBUN with an underscore, so ID 12 in group A
                    // gives "12_A", and MEI is the shown text.
                    group.Nodes.Add(row["ID"] + "_" + row["KUBUN"], row["MEI"].ToString());
                }
            }
            // An empty group is removed, which also happens when the MainMenu table is missing.
            if (group.Nodes.Count == 0)
            {
                group.Remove();
            }
        }
    }
}
