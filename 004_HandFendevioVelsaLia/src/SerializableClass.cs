/*
 * Base class that writes a derived settings object to FileName as XML and reads it back. Callers
 * pass their concrete type as T, because the XmlSerializer is built for T while this instance is
 * what gets written.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace Hand.Fendevio.VelsaLia
{
    public class SerializableClass
    {
        private string _FileName = "";
        /// <summary>
        /// This property is not written to the XML, so Load sets it again on the object it returns.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string FileName
        {
            set { _FileName = value; }
            get { return _FileName; }
        }

        public void Save<T>()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                // FileMode.Create overwrites an existing file; errors reach the caller, and the
                // finally block closes the stream.
                FileStream fs = new FileStream(_FileName, FileMode.Create);
                try
                {
                    serializer.Serialize(fs, this);
                }
                finally
                {
                    fs.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }

        }


        /// <summary>
        /// Returns false when the file is missing or any step fails, leaving ASelf as it was. ASelf
        /// is assigned only after Deserialize returns.
        /// </summary>
        public bool Load<T>(ref T ASelf )
        {
            string stack = _FileName;

            if( !File.Exists( _FileName ))
            {
                return false;
            }
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                FileStream fs = new FileStream(_FileName, FileMode.Open);
                // DTD processing is prohibited and no resolver is set, so the reader does not
                // fetch external content while parsing.
                System.Xml.XmlReader reader = new System.Xml.XmlTextReader(fs) { DtdProcessing = System.Xml.DtdProcessing.Prohibit, XmlResolver = null };
                try
                {

                    // 指定したXMLファイル(_FileName)を読み込み、値をSerializerに格納する。
                    ASelf = (T)serializer.Deserialize(reader);

                    if (ASelf is SerializableClass)
                    {
                        (ASelf as SerializableClass).FileName = stack;
                    }
                }
                finally
                {
                    fs.Close();
                }
            }
            catch (Exception )
            {
                return false;
            }
            return true;
        }
    }
}
