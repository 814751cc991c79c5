/*
 * Holds one data file's header as string items keyed by name. SetFileInfo records the file's
 * timestamps, attributes and size, then HeaderRead rebuilds ItItems from those values plus each
 * child of the file's IT element. SetDataManager does the same for a file opened through a
 * DataManager, then overwrites the "X_" items with that manager's values. ItItem gives filters a
 * lookup that returns an empty string instead of throwing. Both loaders may prefix the name field
 * with a status marker and then call Utility.SetEraITItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace Hand.Fendevio.Lambda
{
    public class MahoujinData
    {

        /// <summary>
        /// Maps item names to text values; HeaderRead clears and refills it, so no values from an
        /// earlier read survive a reload.
        /// </summary>
        private Dictionary<String, String> itItems;

        public Dictionary<String, String> ItItems
        {
            get { return itItems; }
            set { itItems = value; }
        }

        public String ItItem(String key_)
        {
            // A missing key, a null key or a null dictionary all end in the empty string, because
            // the exception is swallowed below.
            String returnValue = "";
            try
            {
                if (itItems.ContainsKey(key_))
                {
                    returnValue = itItems[key_];
                }
                
            }
            catch (Exception)
            {
            }
            return returnValue;
        }

        /// <summary>
        /// When true, HeaderRead leaves the name field without the in-use marker.
        /// </summary>
        private bool propertyMode;

        public bool PropertyMode
        {
            get { return propertyMode; }
            set { propertyMode = value; }
        }

        private void HeaderRead()
        {
            try
            {
                // Clearing first lets the Add calls run again on a reload. Add throws on a
                // duplicate key, so an IT child named like one of these file keys makes the read
                // fail.
                itItems.Clear();
                itItems.Add("CreationTime", _creationTime);
                itItems.Add("LastAccessTime", _lastAccessTime);
                itItems.Add("LastWriteTime", _lastWriteTime);
                itItems.Add("Attribute", _attribute);
                itItems.Add("FileSize", _fileSize);
                itItems.Add("FileName", System.IO.Path.GetFileName(_fileName));
                itItems.Add("FullPathName", _fileName);
                
                String xmlString = "";
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // With no resolver set here and on the reader, no external DTDs or entities are
                // fetched.
                xmlDoc.XmlResolver = null;
                System.Xml.XmlNode xmlNode;

                bool isInUseFile = Utility.IsInUseFile(this.FileName);

                // FileShare.ReadWrite lets the file be read while another process has it open for
                // writing.
                using (System.IO.FileStream fs = new System.IO.FileStream(this.FileName,
                System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                {
                   //ファイルが対象のリーダーから見て0バイトと認識されてしまう現象の対策
                    //※ファイルシステムのキャッシュの問題。
                    //※FileStreamで取得する対象XMLファイル側ですべてのXMLが読み込まれるまでクローズにならないことが原因。
                    //※FileStreamで取得する対象XMLでMoveToConyent系のReadメソッドを使用していないのが原因と思われるので、以下のコードで対応する。
                    using (System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(fs))
                    {
                        reader.XmlResolver = null;
                        reader.MoveToContent();
                        reader.ReadToFollowing("IT");
                        // Only the first IT element's outer XML is kept; if there is none, this
                        // gives an empty string and LoadXml throws.
                        xmlString = reader.ReadOuterXml();

                        xmlDoc.LoadXml(xmlString);
                        // Iteration starts at the IT element's first child; an IT element with no
                        // children leaves this null and the loop fails.
                        xmlNode = xmlDoc.DocumentElement.FirstChild;
                        do
                        {
                            // Childless elements such as <A/> are skipped, so they never appear as
                            // keys.
                            if (xmlNode.HasChildNodes)
                            {
                                //XmlNodeのInnerTextを使用すると、想定以上の文字列結合が行われてしまうため、以下の呼び出し方とする。
                                itItems.Add(xmlNode.Name, xmlNode.FirstChild.Value);
                            }
                            xmlNode = xmlNode.NextSibling;
                        } while (xmlNode != null);
                        // Making sure the name field exists lets the prefixing below and later
                        // code index it directly.
                        if (itItems.ContainsKey(LambdaMainProperty.NameField) == false)
                        {
                            itItems.Add(LambdaMainProperty.NameField, "");
                        }

                        if (isInUseFile && this.propertyMode == false)
                        {
                            itItems[LambdaMainProperty.NameField] = "【他のユーザーが使用中です】" +
                                itItems[LambdaMainProperty.NameField];
                        }
                    }

                }

                Utility.SetEraITItems(this);

            }
            catch (Exception err)
            {
                // Every failure, including duplicate names and missing IT data, is rethrown
                // wrapped, with the original as the inner exception.
                throw new LambdaException("魔法陣データヘッダー読み込み処理でエラー", err);
            }

        }

        public void SetFileInfo(FileInfo fileInfo_)
        {
            try
            {
                // The '/' in the format is the culture's date separator, so the text depends on
                // the current culture.
                this.CreationTime = fileInfo_.CreationTime.ToString("yyyy/MM/dd HH:mm:ss");
                this.LastAccessTime = fileInfo_.LastAccessTime.ToString("yyyy/MM/dd HH:mm:ss");
                this.LastWriteTime = fileInfo_.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss");
                this.Attribute = fileInfo_.Attributes.ToString();
                this.FileSize = Utility.GetSizeString(fileInfo_.Length);
                // All of these must be set before HeaderRead, which copies them into ItItems.
                this.FileName = fileInfo_.FullName;
                this.HeaderRead();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void SetDataManager(DataManager dataManager_)
        {
            // An open data file is unlocked before reading and relocked in finally, even if the
            // read fails.
            bool isOpened = dataManager_.DataFile != null;
            if (isOpened)
            {
                dataManager_.UnLock();
            }
            try
            {
                FileInfo fileInfo = new FileInfo(dataManager_.FilePath);
                this.SetFileInfo(fileInfo);

                // Keys are copied first so the values can be reassigned without changing the
                // collection being enumerated.
                List<String> tmpItItem = new List<String>();
                foreach (String key in itItems.Keys)
                {
                    tmpItItem.Add(key);
                }
                foreach (String key in tmpItItem)
                {
                    // This uses Contains, not StartsWith: any key with "X_" anywhere takes the
                    // DataManager's current value instead of the value on disk.
                    if (key.Contains("X_"))
                    {
                        itItems[key] = dataManager_[key].S;

                    }
                }
                // Unlike HeaderRead, this always prefixes a marker regardless of PropertyMode,
                // choosing the in-use text or the currently-open text.
                string attention = (Utility.IsInUseFile(dataManager_.FilePath) ? "【他のユーザーが使用中です】" :
                    "【現在開いているデータです】");
                if (itItems.ContainsKey(LambdaMainProperty.NameField))
                {
                    itItems[LambdaMainProperty.NameField] = attention + itItems[LambdaMainProperty.NameField];
                }
                else
                {
                    // A missing name field is created as the marker followed by two full-width
                    // spaces.
                    itItems.Add(LambdaMainProperty.NameField, attention + "　　");
                }

                // Called after all item values are final, so it sees the DataManager values.
                Utility.SetEraITItems(this);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (isOpened)
                {
                    dataManager_.Lock(dataManager_.FilePath, false);
                }
            }
        }

        private String _fileName;

        public String FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }


        public MahoujinData()
        {
            this.itItems = new Dictionary<string, string>();
        }

        public string CreationTime
        {
            get { return _creationTime; }
            set { _creationTime = value; }
        }
        private String _creationTime;

        public string Attribute
        {
            get { return _attribute; }
            set { _attribute = value; }
        }
        private String _attribute;

        public string LastAccessTime
        {
            get { return _lastAccessTime; }
            set { _lastAccessTime = value; }
        }
        private String _lastAccessTime;

        public string LastWriteTime
        {
            get { return _lastWriteTime; }
            set { _lastWriteTime = value; }
        }
        private String _lastWriteTime;

        public string FileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }
        private String _fileSize;
    }


}
