/*
 * Settings object serialized to the shared config file. It holds a list of work-directory entries
 * keyed by product type and Ban, plus H16 and Syotok settings objects. The indexer finds an entry
 * or adds a new one, and OldConfigTransfar uses it to carry a work directory over from an older
 * Ban. WorkDirectorySetting.CheckDirectory vets a directory the user picks before it is stored.
 */
using System;
using Hand.Fendevio.FendevioCommon2;
using System.Collections.Generic;
using System.IO;

namespace Hand.Fendevio.VelsaLia
{
    /// <summary>
    /// 魔法陣商品共通コンフィグクラス
    /// </summary>
    /// 
    public class MahoujinCommonConfigSerializeClass : SerializableClass
    {
        private List<WorkDirectorySetting> workDirectorySettings;
        private H16SettingClass h16Settings;
        private SyotokSettingClass syotokSetting;

        public MahoujinCommonConfigSerializeClass()
        {
            // All three members start non-null, so a fresh object used when no file was loaded is
            // ready to index.
            workDirectorySettings = new List<WorkDirectorySetting>();
            h16Settings = new H16SettingClass();
            syotokSetting = new SyotokSettingClass();
        }

        /// <summary>
        /// Copies the work directory of the oldBan_ entry into a new entry for ban_, for example
        /// from "30" to "31". Nothing happens when the two are equal, oldBan_ is empty, or ban_
        /// already has an entry, so a stored directory is never overwritten.
        /// </summary>
        public void OldConfigTransfar(ProductType productType_, string ban_, string oldBan_)
        {
            if (ban_ == oldBan_)
            {
                return;
            }

            if (oldBan_ == "")
            {
                return;
            }

            foreach (WorkDirectorySetting wd in workDirectorySettings)
            {
                if (wd.ProductType == productType_ && wd.Ban == ban_)
                {
                    return;
                }
            }

            // Reading through the indexer adds an empty entry for oldBan_ if it has none, and that
            // entry is saved along with the rest.
            WorkDirectorySetting oldSetting = this[productType_, oldBan_];
            {
                WorkDirectorySetting newSetting = this[productType_, ban_];
                newSetting.WorkDirectory = oldSetting.WorkDirectory;
            }
        }


        /// <summary>
        /// Lookup with a side effect: the first entry matching both product and Ban is returned.
        /// Otherwise a new entry with empty paths is appended and returned, so it is written out on
        /// the next Save.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public WorkDirectorySetting this[ProductType productType_, string ban_]
        {
            get
            {
                foreach (WorkDirectorySetting wd in workDirectorySettings)
                {
                    if (wd.ProductType == productType_ && wd.Ban == ban_)
                    {
                        return wd;
                    }
                }
                WorkDirectorySetting newSetting  = new WorkDirectorySetting();
                workDirectorySettings.Add(newSetting);
                newSetting.ProductType = productType_;
                newSetting.Ban = ban_;
                
                return newSetting;
            }
        }

        public List<WorkDirectorySetting> WorkDirectorySettings
        {
            get { return workDirectorySettings; }
            set { workDirectorySettings = value; }
        }



        public H16SettingClass H16Settings
        {
            get
            {
                return h16Settings;
            }
            set
            {
                h16Settings = value;
            }
        }

        public SyotokSettingClass SyotokSetting
        {
            get 
            {
                return syotokSetting;
            }
            set
            {
                syotokSetting = value;
            }
        }

        


    }

    /// <summary>
    /// An entry in the settings list; its string fields start empty instead of null.
    /// </summary>
    [System.SerializableAttribute()]    
    public class WorkDirectorySetting
    {
        private string ban = "";
        private string workDirectory = "";
        private string programPath = "";
        private ProductType productType;
        public ProductType ProductType
        {
            get { return productType; }
            set { productType = value; }
        }


        public string Ban
        {
            set
            {
                ban = value;
            }
            get
            {
                return ban;
            }
        }

        public string WorkDirectory
        {
            set 
            {
                workDirectory = value;
            }
            get 
            {
                return workDirectory;
            }
        }

        public string ProgramPath
        {
            set
            {
                programPath = value;
            }
            get
            {
                // A stored path whose file no longer exists is cleared on read, so the next Save
                // stores it empty.
                if (!File.Exists(programPath))
                {
                    programPath = "";
                }
                return programPath;
            }
        }

        /// <summary>
        /// Returns the chosen directory, or defaultValue_ when it is empty or does not exist. It
        /// throws a LambdaException with message ID M14 for a drive or share root, any folder on a
        /// removable drive of 2 MB or less, or any folder on a drive that is not removable, fixed
        /// or network.
        /// </summary>
        public static string CheckDirectory(string setValue_, string defaultValue_)
        {
            try
            {
                bool checkOK = false;
                // ディレクトリが未保存→デフォルトディレクトリ
                if (setValue_ == "")
                {
                    return defaultValue_;
                }

                if (!Directory.Exists(setValue_))
                {
                    return defaultValue_;
                }

                if (!setValue_.StartsWith(@"\\", StringComparison.Ordinal))
                {
                    DriveInfo drive = new DriveInfo(setValue_[0].ToString());
                    // TotalSize divided by 1024*1024 is integer division, so a 1.44 MB disk gives
                    // 1 and is rejected, while a larger removable drive passes.
                    if (drive.DriveType == DriveType.Removable)
                    {
                        // フロッピーは駄目;
                        if (((drive.TotalSize) / (1024 * 1024)) <= 2)
                        {
                            // フロッピーのサイズ;
                            checkOK = true;
                        }
                    }
                    else if (drive.DriveType == DriveType.Fixed || drive.DriveType == DriveType.Network)
                    {
                        // GetPathRoot of C:\ is C:\ itself, so only the bare root matches and
                        // C:\work passes.
                        if (Path.GetPathRoot(setValue_) == setValue_)
                        {
                            checkOK = true;
                        }
                    }
                    else
                    {
                        checkOK = true;
                    }
                }
                else
                {
                    // For a UNC path the root is \\server\share, so only the share itself is
                    // rejected.
                    if (Path.GetPathRoot(setValue_) == setValue_)
                    {
                        checkOK = true;
                    }
                }
                if (checkOK)
                {
                    LambdaException catchEx = new LambdaException("");
                    // ルートディレクトリです;
                    catchEx.MessageIDAdd("M14");
                    throw catchEx;
                }
                return setValue_;
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
