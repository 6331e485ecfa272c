/*
 * Saves generic dictionaries to files and reads them back, either in binary form through
 * BinaryFormatter or as XML through SerializableDictionary. The overloads that take a plain
 * Dictionary wrap or unwrap a SerializableDictionary and delegate to the SerializableDictionary
 * overloads, which do the file work. Save and load both append ".xml" to a file name that has no
 * extension, so the same name works for both. The public methods catch every exception and report
 * it as a false return instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace BackupScanner
{
    public class cSerializer
    {
        #region Private Data Members

        private String ENCRYPT_KEY;

        #endregion

        #region Constructor

        public cSerializer()
        {
            ENCRYPT_KEY = "CHANGEME";
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes the dictionary with BinaryFormatter and returns true only if Serialize finished
        /// without throwing. Any exception is written to Trace, and the method returns false.
        /// </summary>
        public Boolean SerializeData<TKey, TValue>(Dictionary<TKey, TValue> oHashSet, String sFilePath)
        {
            Boolean bRetVal = false;

            try
            {
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
                cryptoProvider.Key = ASCIIEncoding.ASCII.GetBytes(ENCRYPT_KEY);
                cryptoProvider.IV = ASCIIEncoding.ASCII.GetBytes(ENCRYPT_KEY);

                // FileMode.Create makes a new file or truncates an existing one.
                // FileShare.ReadWrite lets other handles open the file while it is being written.
                using (Stream objStream = File.Open(sFilePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
                {
                    BinaryFormatter oFormatterData = new BinaryFormatter();
                    oFormatterData.Serialize(objStream, oHashSet);

                    bRetVal = true;
                }
                cryptoProvider.Clear();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                bRetVal = false;
            }

            return bRetVal;
        }

        #endregion

        #region XmlSerialize / DeSerialize

        /// <summary>
        /// Serializes an object.
        /// </summary>
        public Boolean SerializeToXML<TKey, TValue>(Dictionary<TKey, TValue> oSerialzeObject, String sFileName)
        {
            // XmlSerializer is built for SerializableDictionary, so the plain dictionary's entries
            // are placed in one before delegating.
            SerializableDictionary<TKey, TValue> oTempDict = new SerializableDictionary<TKey, TValue>(oSerialzeObject);
            return SerializeToXML<TKey, TValue>(oTempDict, sFileName);
        }

        public Boolean SerializeToXML<TKey,TValue>(SerializableDictionary<TKey, TValue> oSerialzeObject, String sFileName)
        {
            Boolean bRetVal = false;
            try
            {
                String sFile = sFileName;
                // "backup" becomes "backup.xml", while "backup.dat" is used unchanged.
                // DeserializeFromXML applies the same rule, so the same name can be passed to both
                // methods.
                if(String.IsNullOrEmpty(Path.GetExtension(sFile)))
                {
                    sFile += @".xml";
                }

                System.Diagnostics.Trace.WriteLine(sFile);

                XmlSerializer oXmlSerializer = new XmlSerializer(typeof(SerializableDictionary<TKey, TValue>));
                // StreamWriter opened on a path overwrites any existing file. Disposing the
                // writers flushes the XML before the method returns true.
                using (StreamWriter oStreamWriter = new StreamWriter(sFile))
                using (XmlWriter oXmlWriter = XmlWriter.Create(oStreamWriter, new XmlWriterSettings() {Indent = false, NewLineOnAttributes = false}))
                {
                    oXmlSerializer.Serialize(oXmlWriter, oSerialzeObject);
                }
                // Reached only if the file was opened and serialization finished without an
                // exception.
                bRetVal = true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            return bRetVal;
        }

        /// <summary>
        /// Deserializes an xml file into an object list
        /// </summary>
        public Boolean DeserializeFromXML<TKey, TValue>(ref Dictionary<TKey, TValue> oSerialzeObject, String sFileName)
        {
            SerializableDictionary<TKey, TValue> oTempData = null;
            // If loading fails, the caller's dictionary is left as it was and the method returns
            // false.
            if (DeserializeFromXML<TKey,TValue>(ref oTempData, sFileName))
            {
                // Builds a fresh Dictionary from the loaded entries, so the caller receives a
                // standard Dictionary rather than the SerializableDictionary.
                oSerialzeObject = new Dictionary<TKey, TValue>(oTempData);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deserializes an xml file into an object list
        /// </summary>
        public Boolean DeserializeFromXML<TKey, TValue>(ref SerializableDictionary<TKey, TValue> oDictObject, String sFileName)
        {
            Boolean bRetVal = false;
            try
            {
                String sFile = sFileName;
                if (String.IsNullOrEmpty(Path.GetExtension(sFile)))
                {
                    sFile += @".xml";
                }

                using (TextReader textReader = new StreamReader(sFile))
                    using (XmlReader oXmlReader = XmlReader.Create(textReader, new XmlReaderSettings { CheckCharacters = false }))
                    {
                        var serializer = new XmlSerializer(typeof(SerializableDictionary<TKey, TValue>));
                        oDictObject = (SerializableDictionary<TKey, TValue>)serializer.Deserialize(oXmlReader);
                    }

                bRetVal = true;
            }
            catch (Exception)
            {
            }
            return bRetVal;
        }


        /// <summary>
        /// Parses XML held in a string instead of a file. This method has no try/catch, so
        /// exceptions reach the caller.
        /// </summary>
        private static T DeSerializeObject<T>(string xml)
        {
            using (TextReader textReader = new StringReader(xml))
            using (XmlReader oXmlReader = XmlReader.Create(textReader, new XmlReaderSettings { CheckCharacters = false }))
            {
                var serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(oXmlReader);
            }
        }

        #endregion
    }
}
