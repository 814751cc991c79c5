/*
 * Holds one product's licence settings. Read resolves the licence file in the shared licence
 * directory through LicenseRW, producing either LicenseInfo or a reason in Message. Read is the
 * only method that changes that state. The checks run in a fixed order (file exists, version
 * error, no item, start date), and the first failure decides the message.
 */
using System;
using System.IO;
using Hand.Fendevio.Lambda.License;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Shared
{
    /// <summary>
    /// 製品のライセンス：ライセンスフォルダー（MahoujinLicenseDirectory）のこの製品のライセンスファイルから、
    /// 年度版 Edition のライセンス情報を LicenseRW で読む。ファイルが無い・読めない・ライセンスのバージョンが
    /// 合わない・開始日の前なら LicenseInfo は null のままで、その理由を Message に持つ。
    /// </summary>
    public class LicenseDataManagerBase
    {
        /// <param name="productLicenseFileKey_">製品のライセンスファイルの鍵（製品 ID）。ファイル名にもなる</param>
        /// <param name="displayName_">年度版の表示名（読めないときの知らせに出す）</param>
        /// <param name="edition_">年度版</param>
        public LicenseDataManagerBase(string productLicenseFileKey_, string displayName_, int edition_)
        {
            ProductLicenseFileKey = productLicenseFileKey_;
            DisplayName = displayName_;
            Edition = edition_;
            // Message starts empty even though nothing is loaded yet, so callers must call Read
            // before treating "" as authenticated.
            Message = "";
        }

        public string ProductLicenseFileKey { get; private set; }
        public string DisplayName { get; private set; }
        public int Edition { get; private set; }

        /// <summary>ライセンスファイル：ライセンスフォルダーの「製品 ID.xml」</summary>
        public string LicenseFileName
        {
            // The path is rebuilt from the shared config on every access, so a changed licence
            // directory takes effect at the next Read.
            get { return Path.Combine(MahoujinCommonConfigManager.GetInstance().MahoujinLicenseDirectory, ProductLicenseFileKey + ".xml"); }
        }

        /// <summary>認証されたライセンスの情報（認証されていなければ null）</summary>
        public LicenseInfoItem LicenseInfo { get; private set; }

        /// <summary>
        /// ライセンスキーを発行する会員サイトのページ（ライセンスキーを入れる画面 UserControlInput が開く）。
        /// 会員サイトはここには無いので、製品ごとのライセンス管理が継いで与える。
        /// </summary>
        public virtual string LicenseKeyURL { get { return ""; } }

        /// <summary>ライセンスが認証されていない理由（認証されていれば ""）</summary>
        public string Message { get; private set; }

        /// <summary>ライセンスファイルを読み直す</summary>
        public void Read()
        {
            // Cleared first so a failed re-read never leaves an earlier licence in place.
            LicenseInfo = null;
            try
            {
                if (!File.Exists(LicenseFileName))
                {
                    Message = "ライセンス認証されていません。";
                    return;
                }
                LicenseRW rw = new LicenseRW();
                bool isVersionUp;
                bool isVersionErr;
                // The product key serves as both the file name and the key given to LicenseRW.
                LicenseInfoItem item = rw.ReadLicenseFile(LicenseFileName, ProductLicenseFileKey, DisplayName, Edition, out isVersionUp, out isVersionErr);
                // Checked before the item, so a too-new file reports the version message even if
                // an item came back.
                if (isVersionErr)
                {
                    Message = "ライセンスファイルのバージョンが、このプログラムより新しいため、ライセンスを確認できません。";
                }
                else if (item == null)
                {
                    Message = "ライセンス認証されていません。";
                }
                else if (!rw.CheckStartDate(item.StartDate))
                {
                    Message = "ライセンスの開始日（" + rw.FormatStartDate(item.StartDate) + "）の前です。";
                }
                else
                {
                    LicenseInfo = item;
                    Message = "";
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading or checking leaves LicenseInfo null and Message
                // holding the exception's text.
                Message = ex.Message;
            }
        }
    }
}
