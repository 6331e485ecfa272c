/*
 * Reads and writes INI entries through the Win32 private-profile functions for the one file set
 * via FileName. Setting FileName records an encoding, which is used to decode the raw bytes those
 * calls return. ReadFromIni first lists a section's keys to confirm, ignoring case, that the key
 * exists, and only then fetches its value. GetValue and GetSectionNames wrap it and log exceptions
 * instead of throwing.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace DiskAnalyzerPro
{
    public class cReadINI
    {
        private string m_FileName = string.Empty;
        private Encoding m_CurrentEncoding;
        [DllImport("kernel32", SetLastError = true)]
        private static extern int GetPrivateProfileString(string sSection, string sKey, string sDefault, byte[] bReturnBuffer, int nBufferSize, string sFile);
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        public string FileName
        {
            get
            {
                return this.m_FileName;
            }
            set
            {
                this.m_FileName = value;
                // For a file that does not exist yet, the previous encoding is kept; ReadFromIni
                // falls back to Encoding.Default if none was ever set.
                if (File.Exists(this.m_FileName))
                {
                    StreamReader streamReader = new StreamReader(this.m_FileName);
                    this.m_CurrentEncoding = streamReader.CurrentEncoding;
                    streamReader.Close();
                    streamReader.Dispose();
                    streamReader = null;
                }
            }
        }
        public string GetSectionNames()
        {
            string result = string.Empty;
            try
            {
                // A null section and key make the Win32 call return every section name. The result
                // keeps the names separated by '\0' characters, with only the trailing terminators
                // trimmed.
                this.ReadFromIni(null, null, ref result);
            }
            catch(Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException( "Error in GetSectionNames", ex);
            }
            return result;
        }
        public bool GetValue(string sSection, string sKeyName, out string sValue)
        {
            bool result = false;
            sValue = string.Empty;
            try
            {
                result = this.ReadFromIni(sSection, sKeyName, ref sValue);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(" Error in GetValue", ex);
            }
            return result;
        }
        public bool ReadFromIni(string sSection, string sKeyName, ref string sValue)
        {
            // 32767 bytes caps every read; longer key lists or values come back cut to what fits.
            byte[] array = new byte[32767];
            bool result = false;
            int num = -1;
            try
            {
                if(m_CurrentEncoding == null)
                {
                    m_CurrentEncoding = Encoding.Default;
                }
                if (sKeyName != null)
                {
                    // A null key name asks for all key names of the section as '\0'-separated
                    // strings. Splitting on '\0' and comparing lower-cased names means "Path"
                    // matches a stored "PATH".
                    num = GetPrivateProfileString(sSection, null, string.Empty, array, 32767, this.m_FileName);
                    if (num > 0)
                    {
                        string[] array2 = this.m_CurrentEncoding.GetString(array, 0, num).TrimEnd(new char[1]).Split(new char[1]);
                        for (int i = 0; i < array2.Length; i++)
                        {
                            string b = array2[i];
                            if (b.ToLower() == sKeyName.ToLower())
                            {
                                result = true;
                            }
                        }
                    }
                }
                else
                {
                    // With no key name there is nothing to verify. The second call then runs with
                    // a null key and returns the list itself, or the section names when sSection
                    // is null too.
                    result = true;
                }
                if (result)
                {
                    // A key that exists with an empty value returns 0 here, so result is true
                    // while sValue keeps its prior content.
                    num = GetPrivateProfileString(sSection, sKeyName, string.Empty, array, 32767, this.m_FileName);
                    if (num > 0)
                    {
                        sValue = this.m_CurrentEncoding.GetString(array, 0, num).TrimEnd(new char[1]);
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(" Error in ReadFromIni", ex);
            }
            return result;
        }
        public bool SetValue(string sSection, string sKeyName, string sValue)
        {
            bool result = false;
            try
            {
                if (!File.Exists(this.m_FileName))
                {
                    // The empty file is created and its handle closed first, so
                    // WritePrivateProfileString writes into an existing file that this code does
                    // not hold open.
                    var fileCreated = File.Create(this.m_FileName);
                    if (fileCreated != null)
                    {
                        fileCreated.Close();
                        fileCreated = null;
                    }
                }
                // Returns the Win32 success flag. A null sKeyName or sValue is passed straight
                // through, which that call treats as deleting the section or the key.
                result = WritePrivateProfileString(sSection, sKeyName, sValue, this.m_FileName);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(" Error in SetValue", ex);
            }
            return result;
        }
    }
}
