/*
 * Shows the backup history in a dialog centred on its parent window, with an 800×400 client area.
 * SettingFileReset removes the saved column layout file. The file is looked up by its fixed name
 * in the program's start-up folder, so everyone who runs the program from that folder shares one
 * file.
 */
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// バックアップ履歴：バックアップ・リストアの画面が履歴の表を出すダイアログ。表の列の設定は BackupLogGrid.xml に残る。
    /// </summary>
    public class FormBackupLog : FormBase
    {
        /// <summary>履歴の表の列の設定のファイル</summary>
        public const string SETTING_FILENAME = "BackupLogGrid.xml";

        public FormBackupLog()
        {
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(800, 400);
        }

        /// <summary>表の列の設定を初期値に戻す（設定のファイルを消す）</summary>
        public void SettingFileReset()
        {
            string file = Path.Combine(Application.StartupPath, SETTING_FILENAME);
            // If no file exists, the reset does nothing.
            if (File.Exists(file))
            {
                File.Delete(file);
            }
        }
    }
}
