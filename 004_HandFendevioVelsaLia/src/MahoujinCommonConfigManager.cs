/*
 * Single shared instance that holds the suite-wide settings object and hands out paths inside a
 * "魔法陣" folder under the common application data directory, creating folders on access. The
 * constructor points the settings at CommonConfig.setting in that folder; Load then replaces the
 * settings object with what the file holds, and Save writes it back. MahoujinLicenseDirectory
 * creates its folder with permissions built from the parent's. The two master paths copy
 * Master.xml from beside the running assembly whenever the shared copy is missing, damaged or
 * older.
 */
using System;
using Hand.Fendevio.FendevioCommon2;
using System.Collections.Generic;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO;
using System.Reflection;

namespace Hand.Fendevio.VelsaLia
{
    public class MahoujinCommonConfigManager
    {
        /// <summary>
        /// These are file names only; the path properties below join them with CommonDirectory.
        /// </summary>
        public static readonly string MASTER_FILENAME = "Master.xml";
        public static readonly string ZEIRISHI_FILENAME = "Zeirishi.xml";
        public static readonly string ZEIRISHI_FILENAME_NEW = "Zeirishi1.xml";
        public static readonly string ZEIRISHI_FILENAME_NEW_TEST = "Zeirishi1_Complete.xml";
        
        /// <summary>
        /// Load swaps this field for a newly deserialized object, so callers should read Setting
        /// again after Load instead of keeping an earlier reference.
        /// </summary>
        private MahoujinCommonConfigSerializeClass setting;
        public MahoujinCommonConfigSerializeClass Setting
        {
            get { return setting; }
            set { setting = value; }
        }

        /// <summary>
        /// Built when the type is first used; the private constructor then reads CommonDirectory,
        /// which creates the shared folder if it is missing.
        /// </summary>
        private static MahoujinCommonConfigManager mahoujinCommonConfigManager = new MahoujinCommonConfigManager();
        private MahoujinCommonConfigManager()
        {
            setting = new MahoujinCommonConfigSerializeClass();
            setting.FileName = Path.Combine(CommonDirectory, "CommonConfig.setting");
        }

        public static MahoujinCommonConfigManager GetInstance()
        {
            return mahoujinCommonConfigManager;
        }

        public string CommonDirectory
        {
            get
            {
                // Recomputed on every read, and the folder is created when absent, so every path
                // property below has the same side effect. A failed Create throws to the caller.
                string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                path = Path.Combine(path, "魔法陣");

                DirectoryInfo dic = new DirectoryInfo(path);
                if (!dic.Exists)
                {
                    dic.Create();
                }
                return path;
            }
        }

        /// <summary>
        /// 個別フォルダの格納場所を取得する
        /// </summary>
        public string MahoujinLicenseDirectory
        {
            get
            {
                string path = Path.Combine(CommonDirectory, "MahoujinLicense");
                
                DirectoryInfo dic = new DirectoryInfo(path);

                if (!dic.Exists)
                {
                    try
                    {
                        // The new folder gets a descriptor built from the parent's DACL. Only
                        // entries that inherit to subfolders are copied and marked Inherited.
                        // Entries that apply to subfolders only have InheritOnly toggled off (the
                        // flag is known to be set there), so they also cover the folder itself.
                        byte[] ba = new DirectoryInfo(CommonDirectory).GetAccessControl().GetSecurityDescriptorBinaryForm();
                        RawSecurityDescriptor rsd = new RawSecurityDescriptor(ba, 0);
                        RawAcl rAcl = new RawAcl(rsd.DiscretionaryAcl.Revision, rsd.DiscretionaryAcl.Count);
                        for (int i = 0; i < rsd.DiscretionaryAcl.Count; i++)
                        {
                            GenericAce ace = rsd.DiscretionaryAcl[i];
                            if ((ace.InheritanceFlags != InheritanceFlags.None) && ((ace.InheritanceFlags & InheritanceFlags.ContainerInherit) != 0))
                            {
                                ace.AceFlags |= AceFlags.Inherited;
                                if (ace.InheritanceFlags == InheritanceFlags.ContainerInherit && ace.PropagationFlags == PropagationFlags.InheritOnly)
                                {
                                    ace.AceFlags ^= AceFlags.InheritOnly;
                                }
                                rAcl.InsertAce(rAcl.Count, ace);
                            }
                        }

                        // The owner is the current user's SID, looked up from the account name;
                        // the group is the null SID and no SACL is given. Turning off DACL and
                        // SACL protection keeps inheritance from the parent allowed.
                        IdentityReference ir = new NTAccount(System.Environment.UserName);
                        SecurityIdentifier sid = ir.Translate(typeof(SecurityIdentifier)) as SecurityIdentifier;
                        CommonSecurityDescriptor csd = new CommonSecurityDescriptor(true, false, ControlFlags.None, sid, new SecurityIdentifier(WellKnownSidType.NullSid, null), null, new DiscretionaryAcl(true, false, rAcl));
                        csd.SetDiscretionaryAclProtection(false, true);
                        csd.SetSystemAclProtection(false, true);

                        byte[] descriptor = new byte[csd.BinaryLength];
                        csd.GetBinaryForm(descriptor, 0);

                        var dirSecurity = new DirectorySecurity();
                        dirSecurity.SetSecurityDescriptorBinaryForm(descriptor);

                        dic.Create(dirSecurity);
                    }
                    catch
                    {
                        // If any step fails, such as the account name not translating, the folder
                        // is still created with default inherited permissions.
                        dic.Create();
                    }
                }
                return path;
            }
        }

        public string MasterFilePath
        {
            get 
            {
                // Returns the shared Master.xml path after the check below. The copy next to the
                // executing assembly overwrites it when the shared copy is missing, under 100
                // bytes, unreadable, or has a lower VERSION_TABLE MASTER value, for example 2.0
                // against 2.1.
                string orgFile = Path.Combine(CommonDirectory,MASTER_FILENAME);

                // 共通フォルダに保存されているMasterのバージョンが現行のマスタより低い場合、
                // 現行のマスタで上書きして原因不明のエラー対策とする
                string src = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                src = Path.Combine(src, MASTER_FILENAME);

                try
                {
                    FileInfo fiOrg = new FileInfo(orgFile);
                    FileInfo fiSrc = new FileInfo(src);

                    Hand.Fendevio.Athena.DenshiMaster2.MasterDB srcDb = new Athena.DenshiMaster2.MasterDB();
                    srcDb.ReadXml(src);
                    // If the shipped master cannot be read, this throws into the outer catch and
                    // nothing is copied. The path is returned whether or not the file exists.
                    double version = Convert.ToDouble(srcDb.VERSION_TABLE.Rows[0][srcDb.VERSION_TABLE.MASTERColumn].ToString());
                    // Stays 0 when the shared copy is absent or fails to parse, so any positive
                    // shipped version forces the overwrite.
                    double orgVersion = 0;
                    try
                    {
                        if (fiOrg.Exists)
                        {
                            Hand.Fendevio.Athena.DenshiMaster2.MasterDB orgDb = new Athena.DenshiMaster2.MasterDB();
                            orgDb.ReadXml(orgFile);
                            orgVersion = Convert.ToDouble(orgDb.VERSION_TABLE.Rows[0][orgDb.VERSION_TABLE.MASTERColumn].ToString());
                        }
                    }
                    catch (Exception)
                    {
                        // ファイル不正
                    }
                    finally
                    {
                        // Exists is tested first so Length is never read for a missing file;
                        // CopyTo with overwrite set replaces the shared copy.
                        if (!fiOrg.Exists || fiOrg.Length < 100 || orgVersion < version)
                        {
                            // 上書き
                            fiSrc.CopyTo(orgFile, true);
                        }
                    }
                }
                catch (Exception)
                {
                    // ファイルなし
                }
                return orgFile; 
            }
        }

        public string DenshiMasterFilePath
        {
            get
            {
                // Uses the same file and the same refresh rule as MasterFilePath.
                string orgFile = Path.Combine(CommonDirectory, MASTER_FILENAME);

                // 共通フォルダに保存されているMasterのバージョンが現行のマスタより低い場合、
                // 現行のマスタで上書きして原因不明のエラー対策とする
                string src = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                src = Path.Combine(src, MASTER_FILENAME);

                try
                {
                    FileInfo fiOrg = new FileInfo(orgFile);
                    FileInfo fiSrc = new FileInfo(src);

                    Hand.Fendevio.Athena.DenshiMaster2.MasterDB srcDb = new Athena.DenshiMaster2.MasterDB();
                    srcDb.ReadXml(src);
                    double version = Convert.ToDouble(srcDb.VERSION_TABLE.Rows[0][srcDb.VERSION_TABLE.MASTERColumn].ToString());
                    double orgVersion = 0;
                    try
                    {
                        if (fiOrg.Exists)
                        {
                            Hand.Fendevio.Athena.DenshiMaster2.MasterDB orgDb = new Athena.DenshiMaster2.MasterDB();
                            orgDb.ReadXml(orgFile);
                            orgVersion = Convert.ToDouble(orgDb.VERSION_TABLE.Rows[0][orgDb.VERSION_TABLE.MASTERColumn].ToString());
                        }
                    }
                    catch (Exception)
                    {
                        // ファイル不正
                    }
                    finally
                    {
                        if (!fiOrg.Exists || fiOrg.Length < 100 || orgVersion < version)
                        {
                            // 上書き            
                            fiSrc.CopyTo(orgFile, true);
                        }
                    }
                }
                catch (Exception)
                {
                    // ファイルなし
                }
                return orgFile; 
            }
        }
        
        public string ZeirishiFilePath
        {
            get 
            { 
                // A plain path join with no copy or version check, so the file may not exist.
                return Path.Combine(CommonDirectory,ZEIRISHI_FILENAME); 
            }
        }
        /// <summary>
        /// パス：「C:\ProgramData\魔法陣\Zeirishi1.xml」
        /// </summary>
        public string NewZeirishiFilePath
        {
            get
            {
                return Path.Combine(CommonDirectory, ZEIRISHI_FILENAME_NEW);
            }
        }

        /// <summary>
        /// テスト用　パス：「C:\ProgramData\魔法陣\Zeirishi1_Complete.xml」
        /// </summary>
        public string NewZeirishiFilePath_Test
        {
            get
            {
                return Path.Combine(CommonDirectory, ZEIRISHI_FILENAME_NEW_TEST);
            }
        }



        public void Load()
        {
            // Passes the field by ref, so a successful read replaces it. A missing or unreadable
            // file makes Load return false, which is ignored here, and the current settings stay.
            setting.Load<MahoujinCommonConfigSerializeClass>(ref setting);
        }
        public void Save()
        {
            try
            {
                // A failure is shown to the user through MessageManager and not rethrown.
                setting.Save<MahoujinCommonConfigSerializeClass>(); 
            }
            catch (Exception ecx)
            {
                MessageManager.SimpleMessageShow(
                    "error", 
                    ecx.Message,
                    ecx.StackTrace,
                    "",
                    MessageIconType.エラー );
            }
        }

        public void Save(bool flg)
        {
            try
            {
                // Same write, but failures reach the caller instead of a message box.
                setting.Save<MahoujinCommonConfigSerializeClass>();
            }
            catch (Exception )
            {
                throw;
            }
        }

    }
}
