/*
 * Represents one data file as a flat string dictionary. SetFileInfo records the file's timestamps,
 * attributes, size and path. HeaderRead then copies these into ItItems and adds the text of each
 * child of the file's first it element; the children of the product-specific element also go into
 * ItProductItems. SetDataManager does the same for a file open in a DataManager, then overwrites
 * every X_ key with the manager's value and prefixes the name field with an in-use marker. Filters
 * and column formats read the values through ItItem.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    public class KaikeiData
    {
        string _fileName;
        string _creationTime;
        string _attribute;
        string _lastAccessTime;
        string _lastWriteTime;
        string _fileSize;
        Dictionary<string, string> itItems;

        public Dictionary<string, string> ItItems
        {
            get { return itItems; }
            set { itItems = value; }
        }

        /// <summary>
        /// 指定したItItemの値を取得
        /// </summary>
        public string ItItem(string key_)
        {
            string retValue;
            // A missing key yields an empty string rather than an exception, so the filters and
            // formats can ask for any tag.
            if (!ItItems.TryGetValue(key_, out retValue))
            {
                retValue = "";
            }
            return retValue;
        }

        /// <summary>
        /// Filled by HeaderReadSub and not cleared by HeaderRead.
        /// </summary>
        Dictionary<string, string> itProductItems = new Dictionary<string, string>();
        /// <summary>
        /// 事業所認定の情報を取得
        /// </summary>
        public Dictionary<string, string> ItProductItems
        {
            get { return itProductItems; }
            set { itProductItems = value; }
        }

        bool propertyMode = false;
        /// <summary>
        /// PropertyModeを取得/設定する
        /// </summary>
        public bool PropertyMode
        {
            get { return propertyMode; }
            set { propertyMode = value; }
        }

        public KaikeiData()
        {
            itItems = new Dictionary<string, string>();

        }

        /// <summary>
        /// ヘッダー部の読み込み
        /// </summary>
        void HeaderRead()
        {
            try
            {
                // ItItems is rebuilt from scratch on each read. Add throws on a duplicate key, for
                // example a header element named FileName, and that error ends up wrapped in
                // LambdaException.
                itItems.Clear();
                itItems.Add("CreationTime", this.CreationTime);
                itItems.Add("LastAccessTime", this.LastAccessTime);
                itItems.Add("LastWriteTime", this.LastWriteTime);
                itItems.Add("Attribute", this.Attribute);
                itItems.Add("FileSize", this.FileSize);

                itItems.Add("FileName", System.IO.Path.GetFileName(this._fileName));
                itItems.Add("FullPathName", this._fileName);

                string it;
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                System.Xml.XmlNode node;

                // FileShare.ReadWrite lets the header be read while another process has the file
                // open for writing.
                using (System.IO.FileStream fs = new System.IO.FileStream(this.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                {
                    using (System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(fs))
                    {
                        // A null XmlResolver stops the reader from fetching external DTDs or
                        // entities.
                        reader.XmlResolver = null;
                        reader.MoveToContent();
                        // Only the first it element is read. ReadOuterXml returns it with its
                        // children so it can be loaded into its own XmlDocument.
                        reader.ReadToFollowing("it");
                        it = reader.ReadOuterXml();
                        doc.LoadXml(it);
                        node = doc.DocumentElement.FirstChild;
                        do
                        {
                            // Children without content are skipped. For the rest, the value of the
                            // first child node (the text of a plain text element) is stored under
                            // the element name.
                            if (node.HasChildNodes)
                            {
                                itItems.Add(node.Name, node.FirstChild.Value);
                                // The element whose name KaikeiUtility.ProductElement returns for
                                // the current product type is also expanded into ItProductItems.
                                if (node.Name == KaikeiUtility.ProductElement(LambdaMainProperty.ProductType))
                                {
                                    this.HeaderReadSub(node);
                                }
                            }
                            node = node.NextSibling;
                        } while (node != null);
                    }


                }


            }
            catch (Exception ex)
            {

                // Every failure, from a missing file to malformed XML, surfaces as LambdaException
                // with the original as inner exception.
                throw new LambdaException("魔法陣データヘッダー読み込み処理でエラー", ex);
            }

        }

        /// <summary>
        /// Loads the product element into a separate document and stores each child that has
        /// content, in the same way HeaderRead does. The loop expects the element to have at least
        /// one child node.
        /// </summary>
        void HeaderReadSub(System.Xml.XmlNode node_)
        {
            System.Xml.XmlNode node;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(node_.OuterXml);

            node = doc.DocumentElement.FirstChild;
            do
            {
                if (node.HasChildNodes)
                {
                    itProductItems.Add(node.Name, node.FirstChild.Value);
                }

                node = node.NextSibling;

            } while (node != null);
        }
        /// <summary>
        /// ファイル情報を元にプロパティーを設定。
        /// </summary>
        public void SetFileInfo(System.IO.FileInfo fileInfo_)
        {
            try
            {
                // These properties must be set before HeaderRead, which copies them into ItItems
                // and opens the file at FileName.
                this.CreationTime = fileInfo_.CreationTime.ToString("yyyy/MM/dd HH:mm:ss");
                this.LastAccessTime = fileInfo_.LastAccessTime.ToString("yyyy/MM/dd HH:mm:ss");
                this.LastWriteTime = fileInfo_.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss");
                this.Attribute = fileInfo_.Attributes.ToString();
                this.FileSize = Utility.GetSizeString(fileInfo_.Length);
                this.FileName = fileInfo_.FullName;

                this.HeaderRead();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// データマネージャークラスを元にプロパティーを設定。
        /// </summary>
        /// <param name="dataManager_"></param>
        public void SetDataManager(DataManager dataManager_)
        {
            // A non-null DataFile is taken to mean the manager holds the file. It is unlocked for
            // the read and locked again in finally, even if reading fails.
            bool locked = dataManager_.DataFile != null;
            if (locked)
            {
                dataManager_.UnLock();
            }
            try
            {
                System.IO.FileInfo fi;
                fi = new System.IO.FileInfo(dataManager_.FilePath);
                this.SetFileInfo(fi);


                //itItemsの値を上書き
                List<string> keys = new List<string>();

                // The keys are copied into a list first, so values are not assigned while the Keys
                // collection is being enumerated.
                foreach (string key in itItems.Keys)
                {
                    keys.Add(key);
                }

                foreach (string key in keys)
                {
                    // Any key containing X_ anywhere, not only as a prefix, takes the manager's
                    // value.
                    if (key.Contains("X_"))
                    {
                        itItems[key] = dataManager_[key].S;

                    }
                }
                string usingAttention;
                // The marker chosen depends on whether Utility.IsInUseFile reports the file as in
                // use. It is prepended to the existing name, or stored with two full-width spaces
                // when the name field is absent.
                usingAttention = Utility.IsInUseFile(dataManager_.FilePath) ? "【他のユーザーが使用中です】" : "【現在開いているデータです】";
                if (itItems.ContainsKey(LambdaMainProperty.NameField))
                {
                    itItems[LambdaMainProperty.NameField] = usingAttention + itItems[LambdaMainProperty.NameField];
                }
                else
                {
                    itItems.Add(LambdaMainProperty.NameField, usingAttention + "　　");
                }

            }
            catch
            {
                throw;
            }
            finally
            {
                if (locked)
                {
                    dataManager_.Lock(dataManager_.FilePath, false);
                }
            }
        }


        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// 作成日時
        /// </summary>
        public string CreationTime
        {
            get { return _creationTime; }
            set { _creationTime = value; }
        }

        /// <summary>
        /// ファイル属性
        /// </summary>
        public string Attribute
        {
            get { return _attribute; }
            set { _attribute = value; }
        }

        /// <summary>
        /// アクセス日時
        /// </summary>
        public string LastAccessTime
        {
            get { return _lastAccessTime; }
            set { _lastAccessTime = value; }
        }

        /// <summary>
        /// 編集日時
        /// </summary>
        public string LastWriteTime
        {
            get { return _lastWriteTime; }
            set { _lastWriteTime = value; }
        }

        /// <summary>
        /// ファイルサイズ
        /// </summary>
        public string FileSize
        {
            get { return _fileSize; }
            set { _fileSize = value; }
        }


    }
}
