/*
 * Reads and writes a license store. The store is an XML file whose Accounts root holds Account
 * entries keyed by Edition and Ver, and each entry's LicenseInfo text is LicenseCipher output for
 * an inner Info document followed by LicenseCipher.MakeHash of that output. ReadLicenseFile
 * compares the Ver values for an edition against the item version and only hands a matching entry
 * to ReadLicenseFileInfo. GetLicenseKeyInfo fills the same record type from a comma-separated
 * decrypted key instead. WriteLicenseFile builds a fresh or edited copy in a temporary file, then
 * swaps it in. The licenseInfoItem field and both stream fields are instance state shared across
 * these calls.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Reflection;
using System.Globalization;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda.License
{
    public class LicenseRW
    {
        /// <summary>
        /// The first comma-separated field of a decrypted license key must equal this text exactly,
        /// or the key is rejected.
        /// </summary>
        private const string LicenseKeyVersion = "key Version1.0";
        /// <summary>
        /// Written as the Ver of every Account this class creates. It is compared numerically when
        /// reading, and as literal text when selecting the entry to read or edit.
        /// </summary>
        private const string LicenseItemVersion = "1.0";

        /// <summary>
        /// Holds the last record built by any read method. ReadLicenseFile returns it even when
        /// nothing new matched, so a fresh instance returns null in that case.
        /// </summary>
        private LicenseInfoItem licenseInfoItem;
        /// <summary>
        /// Both streams are opened by WriteLicenseFile and used by EditLicenseFile and
        /// CreateLicenseFile. They stay open until the swap so other writers are kept out.
        /// </summary>
        private FileStream licenseFileStream;
        private FileStream licenseTempFileStream;
        private string licenseTempFile;
        /// <summary>
        /// Reset to true before validation; ValidationCallBack clears it on any error-severity
        /// event.
        /// </summary>
        private bool IsVerificationResult; //XMLスキーマ検証結果

        /// <summary>
        /// ライセンスファイル読込
        /// </summary>
        public LicenseInfoItem ReadLicenseFile(string licenseFileName_, string ProductLicenseFileKey_, string DisplayName_, int Edition_, out bool IsVersionUp_, out bool IsVersionErr_)
        {
            // Index 0 records that some Ver is newer than the item version, index 1 that one is
            // equal, and index 2 that one is older.
            bool[] VersionChk = { false, false, false };
            FileStream fileStream = null;

            IsVersionUp_ = false; //アプリケーション側のバージョンが新しい
            IsVersionErr_ = false; //ライセンスファイル内の<Ver>が異常

            // Opened outside the try block, so a missing file surfaces as the framework's own
            // exception rather than a LambdaException. FileShare.ReadWrite lets the read succeed
            // while another handle holds the file for writing.
            fileStream = new FileStream(licenseFileName_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            //XML
            try
            {
                //使用する機能
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreWhitespace = true;
                //XMLファイルを開く
                using (XmlReader reader = XmlReader.Create(fileStream, settings))
                {
                    //読込む要素に移動
                    reader.ReadToFollowing("Accounts");
                    //XML
                    XmlDocument document = new XmlDocument();
                    // If no Accounts element exists, the reader is at end of input, ReadOuterXml
                    // yields an empty string, and LoadXml throws an XmlException, which is
                    // reported below as a damaged file.
                    document.LoadXml(reader.ReadOuterXml());

                    #region バージョンチェック
                    // Visits every Account of this edition. The edition number is formatted
                    // straight into the XPath expression.
                    foreach (XmlNode node in document.SelectNodes(string.Format("//Account[Edition[text()='{0}']]", Edition_.ToString())))
                    {
                        //アプリケーションのバージョン
                        double AppVer = double.Parse(LicenseItemVersion);
                        //ライセンスファイルのバージョン
                        double LicenseItemVer;
                        XmlNode nodeVer = node.SelectSingleNode("Ver");
                        // Entries without Ver, or with a Ver that is not a number, are ignored and
                        // set no flag.
                        if (nodeVer != null)
                        {
                            if (double.TryParse(nodeVer.InnerText, out LicenseItemVer))
                            {
                                //バージョン判定
                                if (LicenseItemVer > AppVer) { VersionChk[0] = true; break; }
                                else if (LicenseItemVer == AppVer) { VersionChk[1] = true; } //LicenseVer と AppVer が等しい
                                else { VersionChk[2] = true; } //LicenseVer が AppVer より小さい
                            }
                        }
                    }

                    //LicenseVer が AppVer より大きい
                    if (VersionChk[0] == true) { IsVersionErr_ = true; }
                    //LicenseVer と AppVer が等しい
                    else if (VersionChk[1] == true)
                    {
                        // Matches the Ver text literally. A value like 1.00 compares equal
                        // numerically above but is not selected here, so no record is read.
                        XmlNode nd = document.SelectSingleNode(string.Format("//Account[Edition[text()='{0}'] and Ver[text()='{1}']]", Edition_.ToString(), LicenseItemVersion));
                        if (nd != null)
                        {
                            // The whole LicenseInfo text, hash suffix included, is passed on for
                            // decryption.
                            this.licenseInfoItem = ReadLicenseFileInfo(nd.SelectSingleNode("LicenseInfo").InnerText, ProductLicenseFileKey_, Edition_);
                        }
                    }
                    //LicenseVer が AppVer より小さい
                    else if (VersionChk[2] == true) { IsVersionUp_ = true; }
                    #endregion
                }
            }
            catch (System.Xml.XmlException Err1)
            {
                throw new LambdaException("ライセンスファイルが破損している可能性があります。\r\nXMLRW.Read : XML読込でエラーが発生（ライセンスファイル）\r\n" + Err1.SourceUri + "：" + Err1.LineNumber + "行目、" + Err1.LinePosition + "列目", Err1);
            }
            catch (LambdaException)
            {
                // Rethrown unchanged so the general handler below does not wrap it a second time.
                throw;
            }
            catch (Exception Err2)
            {
                throw new LambdaException(Err2.Message, Err2);
            }
            finally
            {
                //XMLファイルを閉じる
                if (fileStream != null) { fileStream.Dispose(); }
            }

            try
            {
                //ライセンス情報が取得できなかった場合
                if (this.licenseInfoItem != null && !this.LicenseInfoItemCheck())
                {
                    throw new LambdaException("魔法陣の［版］と［ライセンスバージョン］に対応するライセンス情報を取得できませんでした。\r\n" + string.Format("○版　　　　　　　　　 ： {0}\r\n", DisplayName_) + string.Format("○ライセンスバージョン ： {0}", LicenseItemVersion));
                }
            }
            catch (Exception Err1)
            {
                throw new LambdaException(Err1.Message, Err1);
            }

            // The caller has to check IsVersionErr_ and IsVersionUp_ as well, because either case
            // leaves the field untouched.
            return this.licenseInfoItem;
        }

        /// <summary>
        /// ライセンス情報のエラーチェック
        /// </summary>
        private bool LicenseInfoItemCheck()
        {
            // Covers every public property of LicenseInfoItem. A property added there becomes
            // mandatory here, and ReadLicenseFileInfo must also fill it.
            foreach (PropertyInfo pi in typeof(LicenseInfoItem).GetProperties())
            {
                //いずれかの値がnullならfalse
                if (pi.GetValue(this.licenseInfoItem, null) == null) { return false; }
            }
            return true;
        }

        /// <summary>
        /// ライセンスファイル内のライセンス情報の取得
        /// </summary>
        public LicenseInfoItem ReadLicenseFileInfo(string licenseKeyInfo_, string ProductLicenseFileKey_, int Edition_)
        {
            string strDecrypt;
            Byte[] ar;
            MemoryStream ms = null;

            try
            {
                // The returned string is treated as XML text holding one Info element.
                strDecrypt = LicenseCipher.DecryptLicenseFile(licenseKeyInfo_, ProductLicenseFileKey_, Edition_);
                //System文字列設定からくる PaddingCharを落とす
                strDecrypt = strDecrypt.TrimEnd(new char[] { '\0' });
                ar = Encoding.UTF8.GetBytes(strDecrypt);

                // Replaced before parsing. If parsing fails, the field keeps this partially filled
                // record.
                this.licenseInfoItem = new LicenseInfoItem();
                /* XML-インスタンスデータ↓ */
                //使用する機能
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreWhitespace = true;
                //XMLファイルを開く
                ms = new MemoryStream(ar, 0, ar.Length);
                using (XmlReader reader = XmlReader.Create(ms, settings))
                {
                    //読込む要素に移動
                    reader.ReadToFollowing("Info");
                    //XML
                    XmlDocument document = new XmlDocument();
                    // ReadToFollowing skips anything before Info, such as an XML declaration.
                    document.LoadXml(reader.ReadOuterXml());

                    XmlNode node = document.SelectSingleNode("Info");
                    // Each missing child element leaves its property null, which ReadLicenseFile's
                    // check then rejects. Direct callers of this public method get no such check.
                    if (node != null)
                    {
                        XmlNode nodeData = node.SelectSingleNode("KeyVersion");
                        if (nodeData != null) { this.licenseInfoItem.KeyVersion = nodeData.InnerText; }
                        nodeData = node.SelectSingleNode("Product");
                        if (nodeData != null) { this.licenseInfoItem.Product = nodeData.InnerText; }
                        nodeData = node.SelectSingleNode("Ban_Wareki");
                        if (nodeData != null) { this.licenseInfoItem.Ban_Wareki = nodeData.InnerText; }
                        nodeData = node.SelectSingleNode("Ban");
                        if (nodeData != null) { this.licenseInfoItem.Ban = nodeData.InnerText; }
                        nodeData = node.SelectSingleNode("Name");
                        if (nodeData != null) { this.licenseInfoItem.Name = nodeData.InnerText; }
                        nodeData = node.SelectSingleNode("Tel");
                        if (nodeData != null) { this.licenseInfoItem.Tel = nodeData.InnerText; }
                        nodeData = node.SelectSingleNode("Email");
                        if (nodeData != null) { this.licenseInfoItem.Email = nodeData.InnerText; }
                        nodeData = node.SelectSingleNode("StartDate");
                        if (nodeData != null) { this.licenseInfoItem.StartDate = nodeData.InnerText; }
                        nodeData = node.SelectSingleNode("LicenseNo");
                        if (nodeData != null) { this.licenseInfoItem.LicenseNo = nodeData.InnerText; }
                    }
                }
                /* XML-インスタンスデータ↑ */
            }
            catch (System.Xml.XmlException Err1)
            {
                throw new LambdaException("ライセンスファイルが破損している可能性があります。\r\nXMLRW.Read : XML読込でエラーが発生（<LicenseInfo>）\r\n" + Err1.SourceUri + "：" + Err1.LineNumber + "行目、" + Err1.LinePosition + "列目", Err1);
            }
            catch (Exception Err1)
            {
                throw new LambdaException(Err1.Message, Err1);
            }
            finally
            {
                if (ms != null) { ms.Dispose(); }
            }

            return this.licenseInfoItem;
        }

        /// <summary>
        /// ライセンスキー情報の取得
        /// </summary>
        public LicenseInfoItem GetLicenseKeyInfo(string licenseKey_)
        {
            string res = "";
            try
            {
                //半角・全角スペース、改行
                licenseKey_ = licenseKey_.Replace(" ", "").Replace("　", "");
                licenseKey_ = licenseKey_.Replace("\r\n", "").Replace("\n", "");

                //復号
                string s = LicenseCipher.DecryptLicenseKey(licenseKey_);
                //System文字列設定からくる PaddingCharを落とす
                res = s.TrimEnd(new char[] { '\0' });
            }
            catch (Exception Err1)
            {
                // Decryption failures propagate unchanged, not wrapped in LambdaException.
                throw;
            }

            // The key needs at least nine fields for the index reads below. Extra fields are
            // ignored.
            string[] InfoArray = res.Split(',');

            //認証キーバージョンチェック
            if (InfoArray[0].Length < 0 || InfoArray[0] != LicenseKeyVersion)
            {
                throw new LambdaException("ライセンスキーの認証バージョンが異なるため、認証できません。");
            }

            this.licenseInfoItem = new LicenseInfoItem();
            this.licenseInfoItem.KeyVersion = InfoArray[0];
            this.licenseInfoItem.Product = InfoArray[1];
            this.licenseInfoItem.Ban_Wareki = InfoArray[2];
            this.licenseInfoItem.Ban = InfoArray[3];
            //カンマ文字列置き換えを戻す
            this.licenseInfoItem.Name = InfoArray[4].Replace("@COMMA_STRING_REPLACE@", ",");
            this.licenseInfoItem.Tel = InfoArray[5];
            this.licenseInfoItem.Email = InfoArray[6];
            this.licenseInfoItem.StartDate = InfoArray[7];
            this.licenseInfoItem.LicenseNo = InfoArray[8];

            return this.licenseInfoItem;
        }

        private string TemporaryFileName(string licenseFileName_)
        {
            // Puts the temporary file in the same folder: with Ticks 123, a path ending in
            // license.xml becomes one ending in license_123.temp.
            return licenseFileName_.Replace(Path.GetFileName(licenseFileName_), Path.GetFileNameWithoutExtension(licenseFileName_) + "_" + DateTime.Now.Ticks + ".temp");
        }

        private void TemporaryFileDelete(string licenseFileName_)
        {
            try
            {
                // Uses the licenseTempFile field, not the argument.
                if (File.Exists(this.licenseTempFile))
                {
                    // The open handle would otherwise block the delete. All errors are swallowed
                    // so cleanup in a finally block cannot replace the original exception.
                    if (this.licenseTempFileStream != null) { UnLock(ref this.licenseTempFileStream); }
                    File.Delete(this.licenseTempFile);
                }
            }
            catch { }
        }

        /// <summary>
        /// 一時ファイル検証
        /// </summary>
        private bool TemporaryFileVerification()
        {
            Assembly asm;
            Stream stm;
            XmlSchemaSet schemas;
            XmlSchema sm;
            XmlDocument document;
            bool result;

            try
            {
                // Starts true, so only an error event reported during Validate can make the result
                // false.
                this.IsVerificationResult = true;

                asm = Assembly.GetExecutingAssembly();
                //埋込みリソースXMLスキーマの時のみ使用
                stm = asm.GetManifestResourceStream("Hand.Mahoujin.Lambda.License.License.xsd");

                //XMLスキーマをセットに読込む
                schemas = new XmlSchemaSet();
                schemas.Add("", XmlReader.Create(stm));

                //スキーマの取得
                sm = null;
                // Keeps the last schema the set enumerates.
                foreach (XmlSchema schema in schemas.Schemas())
                {
                    sm = schema;
                }

                document = new XmlDocument();
                // Stops the document from resolving external resources while loading.
                document.XmlResolver = null;

                document.Schemas.Add(sm);

                //ファイルストリームの位置を一応先頭に
                this.licenseTempFileStream.Position = 0;
                document.Load(this.licenseTempFileStream);

                //エラーハンドラを指定して検証
                document.Validate(new ValidationEventHandler(this.ValidationCallBack));

                // Validate calls the callback synchronously, so the flag is final by this point.
                result = this.IsVerificationResult;
            }
            catch
            {
                throw;
            }

            return result;
        }

        private void ValidationCallBack(object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            // Warnings are ignored; only errors fail verification.
            if (args.Severity == System.Xml.Schema.XmlSeverityType.Error)
            {
                this.IsVerificationResult = false;
            }
        }

        /// <summary>
        /// FileStreamのロック解除
        /// </summary>
        private void UnLock(ref FileStream licenseFileStream_)
        {
            if (licenseFileStream_ != null)
            {
                licenseFileStream_.Close();
                // Taking the stream by ref nulls the caller's field, so repeated calls, such as
                // those in WriteLicenseFile's finally block, do nothing.
                licenseFileStream_ = null;
            }
        }

        private XmlWriterSettings GetXmlWriterSettings()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.IndentChars = "\t";
            settings.NewLineChars = "\r\n";
            // Newlines inside values are written as character entities, so a later read returns
            // them unchanged instead of normalizing them.
            settings.NewLineHandling = NewLineHandling.Entitize;
            return settings;
        }

        /// <summary>
        /// ライセンスファイル書出
        /// </summary>
        public void WriteLicenseFile(string licenseFileName_, LicenseInfoItem licenseInfoItem_, string ProductLicenseFileKey_, int Edition_)
        {
            // OpenOrCreate creates an empty file when none exists, and an empty file leads to
            // CreateLicenseFile. The original and temporary streams must both be closed before the
            // delete and move, because open handles would block them.
            try
            {
                //元データ読込
                this.licenseFileStream = new FileStream(licenseFileName_, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                //編集データ書込（一時ファイル）
                this.licenseTempFile = TemporaryFileName(licenseFileName_);
                this.licenseTempFileStream = new FileStream(this.licenseTempFile, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);

                //【ライセンスファイルが未作成/サイズ=0】か
                //【ライセンスファイルが作成済みか】を判断
                if (this.licenseFileStream.Length == 0)
                {
                    //新規作成
                    CreateLicenseFile(licenseInfoItem_, ProductLicenseFileKey_, Edition_);
                }
                else
                {
                    //追加変更
                    EditLicenseFile(licenseFileName_, licenseInfoItem_, ProductLicenseFileKey_, Edition_);
                }
                //現行ファイルのロック解除
                UnLock(ref this.licenseFileStream);
                //一時ファイルのロック解除
                UnLock(ref this.licenseTempFileStream);

                //ファイル入替え
                File.Delete(licenseFileName_);
                // If this is reached, the temporary file no longer exists under its own name, so
                // the cleanup in finally finds nothing to delete.
                File.Move(this.licenseTempFile, licenseFileName_);
            }
            catch
            {
                throw;
            }
            finally
            {
                // After success these are no-ops. After a failure they release the locks and
                // remove the half-written temporary file.
                UnLock(ref this.licenseFileStream);
                UnLock(ref this.licenseTempFileStream);
                //一時ファイルが残っていたら削除する
                TemporaryFileDelete(licenseFileName_);
            }
        }

        /// <summary>
        /// ライセンスファイル変更
        /// </summary>
        private void EditLicenseFile(string licenseFileName_, LicenseInfoItem licenseInfoItem_, string ProductLicenseFileKey_, int Edition_)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Reads from the stream WriteLicenseFile just opened, which is still at position
                // zero.
                doc.Load(licenseFileStream);

                // Only the Account with this edition and the current item version is replaced;
                // entries for other editions and versions are copied unchanged.
                XmlNode node = doc.SelectSingleNode(string.Format("//Account[Edition[text()='{0}'] and Ver[text()='{1}']]", Edition_.ToString(), LicenseItemVersion));
                if (node != null)
                {
                    //要素が見つかった
                    string s1 = CreateLicenseFileElement(licenseInfoItem_, ProductLicenseFileKey_, Edition_);
                    // An Account that matches but has no LicenseInfo throws here, which sends
                    // control to the overwrite fallback below.
                    node.SelectSingleNode("LicenseInfo").InnerText = s1 + LicenseCipher.MakeHash(s1);
                }
                else
                {
                    //要素の作成
                    XmlElement elementAccount, elementVer, elementLicenseInfo;
                    XmlElement rootelement = doc.DocumentElement;
                    //Account
                    elementAccount = doc.CreateElement("Account");
                    // A new Account is appended to whatever the root element is, without checking
                    // that it is Accounts.
                    rootelement.AppendChild(elementAccount);
                    //Edition
                    elementVer = doc.CreateElement("Edition");
                    elementVer.InnerText = Edition_.ToString();
                    elementAccount.AppendChild(elementVer);
                    //Ver
                    elementVer = doc.CreateElement("Ver");
                    elementVer.InnerText = LicenseItemVersion;
                    elementAccount.AppendChild(elementVer);
                    //LicenseInfo
                    elementLicenseInfo = doc.CreateElement("LicenseInfo");
                    string s1 = CreateLicenseFileElement(licenseInfoItem_, ProductLicenseFileKey_, Edition_);
                    elementLicenseInfo.InnerText = s1 + LicenseCipher.MakeHash(s1);
                    elementAccount.AppendChild(elementLicenseInfo);
                }
                //一時ファイルに保存
                //元データにXMLの宣言タグが無かったとしてもここで付加される
                doc.Save(this.licenseTempFileStream);
            }
            catch
            {
                //固まる可能性があるのでXML解析でのエラーはあきらめて上書きする
                try
                {
                    // Whatever Save had written is discarded: the stream is closed and reopened
                    // with FileMode.Create, which truncates the file.
                    UnLock(ref this.licenseTempFileStream);
                    this.licenseTempFileStream = new FileStream(this.licenseTempFile, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);

                    // The fallback writes a store holding only this edition, so other entries from
                    // the unreadable original are lost.
                    CreateLicenseFile(licenseInfoItem_, ProductLicenseFileKey_, Edition_);
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// ライセンスファイル新規作成
        /// </summary>
        private void CreateLicenseFile(LicenseInfoItem licenseInfoItem_, string ProductLicenseFileKey_, int Edition_)
        {
            // XmlWriter leaves the stream open when disposed, since CloseOutput defaults to false,
            // so WriteLicenseFile can still close and swap it.
            using (XmlWriter writer = XmlWriter.Create(this.licenseTempFileStream, GetXmlWriterSettings()))
            {
                writer.WriteStartElement("Accounts");

                writer.WriteStartElement("Account");
                writer.WriteElementString("Edition", Edition_.ToString());
                writer.WriteElementString("Ver", LicenseItemVersion);

                writer.WriteStartElement("LicenseInfo");
                string s1 = CreateLicenseFileElement(licenseInfoItem_, ProductLicenseFileKey_, Edition_);
                // Same layout as EditLicenseFile: the cipher output, then MakeHash of that output.
                writer.WriteString(s1 + LicenseCipher.MakeHash(s1));
                writer.WriteEndElement();

                // Closes Account, then Accounts.
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.Flush();
            }
        }

        /// <summary>
        /// ライセンスファイルの１要素分を作成
        /// </summary>
        private string CreateLicenseFileElement(LicenseInfoItem licenseInfoItem_, string ProductLicenseFileKey_, int Edition_)
        {
            // Produces the Info document that ReadLicenseFileInfo parses back, using the same
            // element names.
            using (MemoryStream ms = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(ms, GetXmlWriterSettings()))
                {
                    writer.WriteStartElement("Info");
                    // A null property is written as an empty element, so it reads back as an empty
                    // string rather than null.
                    writer.WriteElementString("KeyVersion", licenseInfoItem_.KeyVersion);
                    writer.WriteElementString("Product", licenseInfoItem_.Product);
                    writer.WriteElementString("Ban_Wareki", licenseInfoItem_.Ban_Wareki);
                    writer.WriteElementString("Ban", licenseInfoItem_.Ban);
                    writer.WriteElementString("Name", licenseInfoItem_.Name);
                    writer.WriteElementString("Tel", licenseInfoItem_.Tel);
                    writer.WriteElementString("Email", licenseInfoItem_.Email);
                    writer.WriteElementString("StartDate", licenseInfoItem_.StartDate);
                    writer.WriteElementString("LicenseNo", licenseInfoItem_.LicenseNo);
                    writer.WriteEndElement();
                    writer.Flush();
                }

                // The writer has been flushed and disposed, so the buffer holds the complete
                // document before it is rewound and copied.
                ms.Position = 0;
                byte[] byData = new byte[ms.Length];
                ms.Read(byData, 0, byData.Length);
                // Produces the first half of the LicenseInfo text; callers append the hash.
                return LicenseCipher.EncryptLicenseFile(byData, ProductLicenseFileKey_, Edition_);
            }
        }

        //***************************** ↓publicメソッド/immutable **********************************

        //ライセンス開始日を過ぎているかのチェック
        public bool CheckStartDate(string startDate_)
        {
            try
            {
                // FormatStartDate with IsMsg_ false turns a yyyy/M/d value into eight yyyyMMdd
                // digits, and those numbers order the same way as the dates. An unparsable value
                // comes back unchanged, fails Int32.Parse, and is rethrown as LambdaException.
                int intStartDate = Int32.Parse(FormatStartDate(startDate_, false));
                int intToday = Int32.Parse(DateTime.Today.ToString("yyyyMMdd"));
                // True on the start day itself.
                return intToday >= intStartDate;
            }
            catch (Exception Err1)
            {
                throw new LambdaException(Err1.Message, Err1);
            }
        }

        //ライセンス開始日を整形
        public string FormatStartDate(string startDate_, bool IsMsg_ = true)
        {
            try
            {
                CultureInfo culture = new CultureInfo("ja-JP", false);
                // The calendar is set explicitly to Gregorian so yyyy is read as a Gregorian year.
                culture.DateTimeFormat.Calendar = new GregorianCalendar();

                // A one- or two-digit month and day are both accepted.
                DateTime dt = DateTime.ParseExact(startDate_, "yyyy/M/d", culture);
                if (IsMsg_) { return dt.ToString("yyyy年M月d日"); }
                return dt.ToString("yyyyMMdd");
            }
            catch
            {
                //解析できない場合はそのまま渡しておく
                return startDate_;
            }
        }
        public string FormatKeyVersion(string keyVersion_)
        {
            // Strips the prefix, so "key Version1.0" becomes "1.0".
            return keyVersion_.Replace("key Version", "");
        }

        //***************************** ↑publicメソッド/immutable **********************************
    }
}
