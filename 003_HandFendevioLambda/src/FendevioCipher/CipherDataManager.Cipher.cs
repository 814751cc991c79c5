/*
 * CipherDataManager holds a data set made of one header row (IT) plus number tables, and moves it
 * to and from an encrypted XML file. LoadIT reads only the plain-text header and locks the file.
 * Open calls LoadIT, checks the MAC with keys derived from the password, and only then decrypts
 * and replaces the data set. Save derives keys from a fresh salt, encrypts, writes a temporary
 * file and copies it into the locked stream. The lock state shared by Lock, UnLock and DataFile is
 * what ReadOnlyCheck turns into reasons.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// The encrypted file, in this stand-in's own format: an XML document &lt;MyNumberCipher
    /// Version="1.0"&gt; whose &lt;IT&gt; holds the header fields in plain text (data ID, storage place,
    /// number of people ...), so that a file is recognised without its password, and whose &lt;Data&gt;
    /// holds the whole data set (header and number tables) encrypted with AES-256-CBC under a key
    /// derived from the password (PBKDF2 with the file's own salt); an HMAC-SHA256 (&lt;Mac&gt;) over IV
    /// and data tells a wrong password. The file is kept locked (DataFile, others may read) while open.
    /// </summary>
    public partial class CipherDataManager
    {
        public delegate void InvokeChangeSaveState();

        /// <summary>未保存かどうか（Modified）が変わった</summary>
        public event InvokeChangeSaveState ChangeSaveState;

        /// <summary>このプログラムが読み書きするファイルの形式の版</summary>
        public const string VERSION = "1.0";
        /// <summary>
        /// ReadDocument rejects any file whose root element has a different name.
        /// </summary>
        const string ROOT = "MyNumberCipher";
        /// <summary>
        /// The same name serves for the header table in the data set and for the plain-text header
        /// element in the file.
        /// </summary>
        const string HEADER = "IT";
        /// <summary>
        /// Keys depend on this PBKDF2 count, so files written with another count would fail the MAC
        /// check in Open.
        /// </summary>
        const int ITERATIONS = 10000;

        /// <summary>
        /// Save refuses to write while this is empty.
        /// </summary>
        string password = "";
        /// <summary>
        /// The manager starts with an empty set that has one header row and NUMBER1, so header
        /// reads work before any load.
        /// </summary>
        DataSet t = NewDataSet();

        /// <summary>ヘッダー（IT、一行）とマイナンバーの表（NUMBER1 ...）</summary>
        public DataSet T
        {
            get { return t; }
            set { t = value; }
        }

        /// <summary>ヘッダーの項目（X_DataID, X_Number, X_NOZEISHANM, X_Cloud, X_RegistSum, X_DeleteYotei ...）</summary>
        public CipherItem this[string fieldName_]
        {
            // Each call returns a new accessor that holds only the owner and the field name, so it
            // always reads the current T, even after T is replaced.
            get { return new CipherItem(this, fieldName_); }
        }

        /// <summary>サインインしているパスワード（していなければ ""）</summary>
        public string GetPassword()
        {
            return password;
        }

        /// <summary>Save が暗号化に使うパスワードを決める（パスワードの設定・変更）。</summary>
        public void SetPassword(string password_)
        {
            // Null is stored as "", so Save's empty check also catches it.
            password = password_ ?? "";
        }

        /// <summary>製品ごとの暗号化ファイルの拡張子（製品は自分のファイルだけを探す）</summary>
        public string GetFileExtension(ProductType product_)
        {
            // D2 pads to at least two digits: product value 3 gives ".mn03" and 12 gives ".mn12".
            return ".mn" + ((int)product_).ToString("D2");
        }

        /// <summary>このプログラムより新しい形式のファイルか。暗号化ファイルでなければ例外。</summary>
        public bool IsNewVersion(string filePath_)
        {
            // Versions compare as decimals, so "1.10" is newer than "1.0" and "1.0" is not. A
            // missing Version attribute makes decimal.Parse throw.
            return ParseVersion(ReadDocument(filePath_).DocumentElement.GetAttribute("Version")) > ParseVersion(VERSION);
        }

        /// <summary>
        /// ファイルのヘッダーだけを読み（パスワードは要らない）、ファイルをロックする。暗号化ファイルでなければ例外。
        /// 読み取り専用・使用中は IsReadOnly / IsInUse に出る。パスワードはそのまま。
        /// </summary>
        public void LoadIT(string filePath_)
        {
            XmlDocument doc = ReadDocument(filePath_);
            // The whole set is replaced: number tables from any earlier load are dropped, and
            // header columns are created only for the elements found.
            DataSet ds = NewDataSet();
            DataTable header = ds.Tables[HEADER];
            XmlElement it = doc.DocumentElement[HEADER];
            if (it != null)
            {
                foreach (XmlElement e in it.ChildNodes.OfType<XmlElement>())
                {
                    // Columns are added on demand as text columns. If an element name repeats, the
                    // later value overwrites the earlier one.
                    if (!header.Columns.Contains(e.Name)) { header.Columns.Add(e.Name); }
                    header.Rows[0][e.Name] = e.InnerText;
                }
            }
            // T is replaced only after ReadDocument and the header parse succeed, so a file that
            // is not encrypted leaves the previous data in place.
            T = ds;
            FilePath = filePath_;
            FileVersion = doc.DocumentElement.GetAttribute("Version");
            Lock(filePath_);
            // IsInUse and ReadOnlyErrorMode are set by Lock just above.
            IsReadOnly = IsInUse || ReadOnlyErrorMode != Win32ErrorCode.Success;
        }

        /// <summary>
        /// パスワードで開く：正しければデータを読み、パスワードを覚えて true。違えば false（データは読まない）。
        /// </summary>
        public bool Open(string filePath_, string password_)
        {
            // LoadIT runs first, so even when false is returned, T holds the file's header-only
            // set and the file is locked.
            LoadIT(filePath_);
            // The file is read a second time for the Salt, IV, Data and Mac elements.
            XmlElement root = ReadDocument(filePath_).DocumentElement;
            byte[] salt = Convert.FromBase64String(root["Salt"].InnerText);
            byte[] iv = Convert.FromBase64String(root["IV"].InnerText);
            byte[] data = Convert.FromBase64String(root["Data"].InnerText);
            byte[] encKey, macKey;
            // The stored salt makes the same password give the same keys that Save used.
            DeriveKeys(password_ ?? "", salt, out encKey, out macKey);
            using (HMACSHA256 hmac = new HMACSHA256(macKey))
            {
                // The MAC over IV plus ciphertext is checked before any decryption, so a wrong
                // password returns false without decrypting.
                if (!hmac.ComputeHash(iv.Concat(data).ToArray()).SequenceEqual(Convert.FromBase64String(root["Mac"].InnerText)))
                {
                    return false;
                }
            }
            DataSet ds = new DataSet();
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(encKey, iv))
            using (CryptoStream stream = new CryptoStream(new MemoryStream(data), decryptor, CryptoStreamMode.Read))
            {
                // ReadSchema restores the table structure that Save wrote with WriteSchema.
                ds.ReadXml(stream, XmlReadMode.ReadSchema);
            }
            T = ds;
            // The password is kept only after a successful decrypt.
            password = password_;
            Modified = false;
            return true;
        }

        /// <summary>新しいデータ（データID dataId_）にする。パスワードはそのまま。ファイルはデータフォルダの dataId_ + 拡張子。</summary>
        public void New(ProductType product_, string dataId_)
        {
            // The old lock is released here. The new path is not locked until Save calls Lock.
            UnLock();
            Procuct = product_;
            T = NewDataSet();
            this["X_DataID"].S = dataId_;
            this["X_Cloud"].I = 0;
            // For example, data ID "A01" with product 3 gives DataDirectory\A01.mn03.
            FilePath = Path.Combine(MynumberConfigManager.GetInstance().Setting.DataDirectory, dataId_ + GetFileExtension(product_));
            FileVersion = VERSION;
            IsReadOnly = IsInUse = false;
            ReadOnlyErrorMode = Win32ErrorCode.Success;
            // New data counts as unsaved until Save.
            Modified = true;
        }

        /// <summary>
        /// FilePath に暗号化して書く（先に一時ファイルへ書いてから、ロックしているファイルへ）。パスワードが無い・読み取り専用なら例外。
        /// </summary>
        public void Save()
        {
            // The password is checked before read-only, so with both problems the password message
            // is the one thrown.
            if (password == "") { throw new LambdaException("マイナンバーデータのパスワードが設定されていません。"); }
            if (IsReadOnly) { throw new LambdaException("マイナンバーデータは読み取り専用です。"); }

            // Each save uses a new salt and IV, so saving the same data with the same password
            // still gives different file content.
            byte[] salt = RandomBytes(16);
            byte[] encKey, macKey;
            // PBKDF2 gives two 32-byte keys: the first for AES-256, the second for HMAC.
            DeriveKeys(password, salt, out encKey, out macKey);
            byte[] iv, data, mac;
            using (Aes aes = Aes.Create())
            {
                aes.Key = encKey;
                aes.GenerateIV();
                iv = aes.IV;
                using (MemoryStream plain = new MemoryStream())
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    T.WriteXml(plain, XmlWriteMode.WriteSchema);
                    // Aes defaults to CBC with PKCS7 padding, the same settings Open's decryptor
                    // uses.
                    data = encryptor.TransformFinalBlock(plain.ToArray(), 0, (int)plain.Length);
                }
            }
            using (HMACSHA256 hmac = new HMACSHA256(macKey))
            {
                // The MAC covers IV followed by ciphertext, the same bytes Open recomputes.
                mac = hmac.ComputeHash(iv.Concat(data).ToArray());
            }

            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(ROOT);
            root.SetAttribute("Version", VERSION);
            doc.AppendChild(root);
            XmlElement it = doc.CreateElement(HEADER);
            DataTable header = T.Tables[HEADER];
            // Each header column of the single row is written in plain text; this is what LoadIT
            // reads without a password. The same header is also inside the encrypted data.
            foreach (DataColumn c in header.Columns)
            {
                it.AppendChild(doc.CreateElement(c.ColumnName)).InnerText = Convert.ToString(header.Rows[0][c]);
            }
            root.AppendChild(it);
            root.AppendChild(doc.CreateElement("Salt")).InnerText = Convert.ToBase64String(salt);
            root.AppendChild(doc.CreateElement("IV")).InnerText = Convert.ToBase64String(iv);
            root.AppendChild(doc.CreateElement("Data")).InnerText = Convert.ToBase64String(data);
            root.AppendChild(doc.CreateElement("Mac")).InnerText = Convert.ToBase64String(mac);

            // The complete file is written to the temporary path before the locked file is
            // touched.
            doc.Save(TemporaryFilePath);
            // FileStream.Name holds a full path, so FilePath is made full for the compare. The
            // file is relocked when there is no stream or the stream is for another path.
            if (DataFile == null || DataFile.Name != Path.GetFullPath(FilePath))
            {
                Lock(FilePath);
                // Lock catches its IO and access errors, so a null stream here means the file
                // could not be opened for writing.
                if (DataFile == null) { throw new LambdaException("マイナンバーファイル「" + FilePath + "」に書き込めません。"); }
            }
            byte[] bytes = File.ReadAllBytes(TemporaryFilePath);
            // Truncating first means a shorter new file leaves none of the old bytes behind.
            DataFile.SetLength(0);
            DataFile.Write(bytes, 0, bytes.Length);
            DataFile.Flush();
            // The temporary file is deleted only after the copy; if anything fails first, it is
            // left for TemporaryFileDelete.
            File.Delete(TemporaryFilePath);
            FileVersion = VERSION;
        }

        /// <summary>
        /// マイナンバーデータを編集できない理由（一行ずつ「・」で始まる。無ければ ""）。あれば読み取り専用にする。
        /// </summary>
        public string ReadOnlyCheck(bool isDataReadOnly_)
        {
            string reasons = "";
            if (isDataReadOnly_)
            {
                reasons += "・申告データが読み取り専用で開かれている" + Environment.NewLine;
            }
            // Because of the else-if, the read-only attribute takes precedence, so at most one of
            // these two reasons appears.
            if (FilePath != "" && File.Exists(FilePath) && (File.GetAttributes(FilePath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                reasons += "・マイナンバーファイルの属性が読み取り専用である" + Environment.NewLine;
            }
            else if (ReadOnlyErrorMode == Win32ErrorCode.ACCESS_DENIED)
            {
                reasons += "・マイナンバーファイルまたはフォルダに書き込み権限がない" + Environment.NewLine;
            }
            if (IsInUse)
            {
                reasons += "・他のユーザーがマイナンバーファイルを開いている" + Environment.NewLine;
            }
            // This also clears IsReadOnly when there are no reasons.
            IsReadOnly = reasons != "";
            return reasons;
        }

        /// <summary>サインインの前に、ファイル filePath_ を編集できない理由を調べる（ReadOnlyCheck と同じ。ロックは残さない）。</summary>
        public string ReadOnlyCheck_Sozok(string filePath_, bool isDataReadOnly_)
        {
            // FilePath is restored and the lock released in finally, even if the check throws.
            string path = FilePath;
            FilePath = filePath_;
            Lock(filePath_);
            try
            {
                return ReadOnlyCheck(isDataReadOnly_);
            }
            finally
            {
                UnLock();
                FilePath = path;
            }
        }

        /// <summary>保存が途中で終わって残った一時ファイルを消す。</summary>
        public void TemporaryFileDelete()
        {
            if (FilePath != "" && File.Exists(TemporaryFilePath)) { File.Delete(TemporaryFilePath); }
        }

        string TemporaryFilePath
        {
            // For example, "D:\x\A01.mn03" gives "D:\x\A01.mn03.tmp".
            get { return FilePath + ".tmp"; }
        }

        /// <summary>ファイルをロックする（他は読むだけ）。他で使われていれば IsInUse、書けなければ ReadOnlyErrorMode。</summary>
        void Lock(string filePath_)
        {
            // The flags are reset so they describe only this attempt.
            UnLock();
            IsInUse = false;
            ReadOnlyErrorMode = Win32ErrorCode.Success;
            try
            {
                // OpenOrCreate creates a missing file. FileShare.Read lets others read but not
                // write, so a second writer gets an IOException.
                DataFile = new FileStream(filePath_, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
            }
            catch (IOException)
            {
                // Any IOException, a sharing violation included, is counted as in use.
                IsInUse = true;
            }
            catch (UnauthorizedAccessException)
            {
                ReadOnlyErrorMode = Win32ErrorCode.ACCESS_DENIED;
            }
        }

        void UnLock()
        {
            if (DataFile != null)
            {
                DataFile.Close();
                DataFile = null;
            }
        }

        static XmlDocument ReadDocument(string filePath_)
        {
            // With no resolver and DTDs prohibited, no DTD or external entity is processed.
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            // ReadWrite sharing lets this read a file that this manager itself holds open for
            // writing.
            using (FileStream stream = new FileStream(filePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                doc.Load(reader);
            }
            if (doc.DocumentElement.Name != ROOT)
            {
                throw new LambdaException("「" + filePath_ + "」はマイナンバーファイルではありません。");
            }
            return doc;
        }

        static decimal ParseVersion(string version_)
        {
            // The invariant culture makes "1.0" parse the same under any locale's decimal
            // separator.
            return decimal.Parse(version_, CultureInfo.InvariantCulture);
        }

        static void DeriveKeys(string password_, byte[] salt_, out byte[] encKey_, out byte[] macKey_)
        {
            // The password is UTF-8 encoded. Successive GetBytes calls continue the same output,
            // so the two keys differ.
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(password_), salt_, ITERATIONS))
            {
                encKey_ = pbkdf2.GetBytes(32);
                macKey_ = pbkdf2.GetBytes(32);
            }
        }

        static byte[] RandomBytes(int count_)
        {
            byte[] bytes = new byte[count_];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                // The bytes come from the cryptographic random generator.
                rng.GetBytes(bytes);
            }
            return bytes;
        }

        /// <summary>ヘッダー（IT、一行）と、マイナンバーの表 NUMBER1 の空のデータ。</summary>
        static DataSet NewDataSet()
        {
            DataSet ds = new DataSet("MyNumberData");
            DataTable header = ds.Tables.Add(HEADER);
            // The header gets its one row at creation, so Rows[0] exists for the accessors.
            header.Rows.Add(header.NewRow());
            // NUMBER1 starts with only the delete_date column.
            ds.Tables.Add("NUMBER1").Columns.Add("delete_date");
            return ds;
        }

        /// <summary>ヘッダーの一項目（文字列 S・整数 I）。書くと未保存になる。</summary>
        public class CipherItem
        {
            readonly CipherDataManager owner;
            readonly string name;

            internal CipherItem(CipherDataManager owner_, string name_)
            {
                owner = owner_;
                name = name_;
            }

            public string S
            {
                get
                {
                    DataTable header = owner.T.Tables[HEADER];
                    // A missing table, column or row reads as "", and Convert.ToString turns
                    // DBNull into "".
                    return header != null && header.Columns.Contains(name) && header.Rows.Count > 0 ? Convert.ToString(header.Rows[0][name]) : "";
                }
                set
                {
                    // The setter creates the table, column and row as needed before writing.
                    DataTable header = owner.T.Tables[HEADER] ?? owner.T.Tables.Add(HEADER);
                    if (!header.Columns.Contains(name)) { header.Columns.Add(name); }
                    if (header.Rows.Count == 0) { header.Rows.Add(header.NewRow()); }
                    header.Rows[0][name] = value ?? "";
                    // The data is marked unsaved on every write, even if the value is unchanged.
                    owner.Modified = true;
                }
            }

            /// <summary>整数として（空・数でなければ 0）</summary>
            public int I
            {
                get
                {
                    int value;
                    // "12" gives 12. "", "1.5", "abc" and values beyond the int range all give 0.
                    return int.TryParse(S, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
                }
                set { S = value.ToString(CultureInfo.InvariantCulture); }
            }
        }
    }
}
