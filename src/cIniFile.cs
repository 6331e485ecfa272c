using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using DiskAnalyzerPro;

/// <summary>
/// Thin wrapper over the Windows private-profile functions for the one file at path. The read
/// methods log failures and return empty results rather than throw.
/// </summary>
public class cIniFile
{
    #region Constants
    /// <summary>
    /// The max section size
    /// </summary>
    public const int MaxSectionSize = 2097152;//2048 * 1024

    /// <summary>
    /// The max value size
    /// </summary>
    public const int MaxValueSize = 16384; 
    #endregion

    #region Fields
    /// <summary>
    /// The ini file path.
    /// </summary>
    public string path;
    #endregion

    #region WIN API Methods
    /// <summary>
    /// Writes the private profile string.
    /// </summary>
    /// <param name="section">The section.</param>
    /// <param name="key">The key.</param>
    /// <param name="val">The val.</param>
    /// <param name="filePath">The file path.</param>
    [DllImport("kernel32", CharSet = CharSet.Unicode)]
    [SuppressUnmanagedCodeSecurity]
    private static extern long WritePrivateProfileString(
        string section, 
        string key, 
        string val,
        string filePath);

    /// <summary>
    /// Gets the private profile string.
    /// </summary>
    /// <param name="section">The section.</param>
    /// <param name="key">The key.</param>
    /// <param name="def">The def.</param>
    /// <param name="retVal">The ret val.</param>
    /// <param name="size">The size.</param>
    /// <param name="filePath">The file path.</param>
    [DllImport("kernel32", CharSet = CharSet.Unicode)]
    private static extern int GetPrivateProfileString(
        string section, 
        string key, 
        string def,
        StringBuilder retVal, 
        int size, 
        string filePath);

    /// <summary>
    /// Gets the private profile string.
    /// </summary>
    /// <param name="lpAppName">Name of the lp app.</param>
    /// <param name="lpKeyName">Name of the lp key.</param>
    /// <param name="lpDefault">The lp default.</param>
    /// <param name="lpReturnedString">The lp returned string.</param>
    /// <param name="nSize">Size of the n.</param>
    /// <param name="lpFileName">Name of the lp file.</param>
    [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString", CharSet = CharSet.Unicode)]
    public static extern int GetPrivateProfileString(
               string lpAppName,
               string lpKeyName,
               string lpDefault,
               IntPtr lpReturnedString,
               uint nSize,
               string lpFileName);

    /// <summary>
    /// Gets the private profile section names.
    /// </summary>
    /// <param name="lpszReturnBuffer">The LPSZ return buffer.</param>
    /// <param name="nSize">Size of the n.</param>
    /// <param name="lpFileName">Name of the lp file.</param>
    [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionNames", CharSet = CharSet.Unicode)]
    public static extern int GetPrivateProfileSectionNames(
               IntPtr lpszReturnBuffer,
               uint nSize,
               string lpFileName);

    /// <summary>
    /// Gets the private profile section.
    /// </summary>
    /// <param name="lpAppName">Name of the lp app.</param>
    /// <param name="lpReturnedString">The lp returned string.</param>
    /// <param name="nSize">Size of the n.</param>
    /// <param name="lpFileName">Name of the lp file.</param>
    [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSection", CharSet = CharSet.Unicode)]
    public static extern int GetPrivateProfileSection(
               string lpAppName,
               IntPtr lpReturnedString,
               uint nSize,
               string lpFileName);
    #endregion
    #region Properties
    /// <summary>
    /// Gets or sets the path.
    /// </summary>
    /// <value>The path.</value>
    public string Path
    {
        get { return path; }
        set { path = value; }
    }
    #endregion

    #region Constructor: cIniFile
    /// <summary>
    /// Initializes a new instance of the <see cref="cIniFile"/> class.
    /// </summary>
    /// <param name="INIPath">The INI path.</param>
    public cIniFile(string INIPath)
    {
        path = INIPath;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="cIniFile"/> class.
    /// </summary>
    public cIniFile()
    {
    }
    #endregion

    #region IniWriteValue
    /// <summary>
    /// Writes a value to the ini file.
    /// </summary>
    /// <param name="Section">The section.</param>
    /// <param name="Key">The key.</param>
    /// <param name="Value">The value.</param>
    public void IniWriteValue(string Section, string Key, string Value)
    {
        WritePrivateProfileString(Section, Key, Value, this.path);
    }
    #endregion

    #region IniReadValue
    /// <summary>
    /// Reads a value from the ini file.
    /// </summary>
    /// <param name="Section">The section.</param>
    /// <param name="Key">The key.</param>
    public string IniReadValue(string Section, string Key)
    {
        StringBuilder temp = new StringBuilder(MaxValueSize);
        // A missing key falls back to the empty default, so an absent key and an empty value read
        // the same. Surrounding whitespace is trimmed.
        GetPrivateProfileString(Section, Key, "", temp, 16383, this.path);
        return temp.ToString().Trim();
    }
    #endregion
    #region IniReadSections
    /// <summary>
    /// Reads the key names of a section.
    /// </summary>
    /// <param name="sectionName">Name of the section.</param>
    public string[] IniReadSections(string sectionName)
    {
        int retVal = 0;
        string[] keys = new string[0];

        try
        {

            IntPtr buffer = Marshal.AllocCoTaskMem(MaxSectionSize * sizeof(char));
            try
            {
                // With a null key the API returns every key name in the section as a
                // null-separated list, not a single value.
                retVal = GetPrivateProfileString(sectionName, null, null, buffer, Convert.ToUInt32(MaxSectionSize - 1), path);
                // If the conversion throws, the finally block still frees the buffer and keys
                // stays an empty array.
                keys = ConvertNullSeperatedStringToStringArray(buffer, retVal);
            }
            finally
            {
                Marshal.FreeCoTaskMem(buffer);
            }
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("Error Occurred in cIniFile.IniReadSections: ReadSection: " + sectionName, ex, false);
        }
        return keys;
    }
    #endregion

    #region ConvertNullSeperatedStringToStringArray
    /// <summary>
    /// Converts the null seperated string to string array.
    /// </summary>
    /// <param name="ptr">The PTR.</param>
    /// <param name="valLength">Length of the val.</param>
    private static string[] ConvertNullSeperatedStringToStringArray(IntPtr ptr, int valLength)
    {
        string[] values;

        // A zero length means nothing was returned and gives an empty array rather than one empty
        // string.
        if (valLength == 0)
        {
            values = new string[0];
        }
        else
        {
            // The returned length counts the separator after the last name but not the final
            // terminator. Reading one character less keeps Split from adding a trailing empty
            // entry: "ab\0cd\0\0" returns 6, reading 5 gives "ab\0cd", split into "ab" and "cd".
            string names = Marshal.PtrToStringUni(ptr, valLength - 1);
            values = names.Split(new char[] { '\0' });
        }

        return values;
    } 
    #endregion

    #region GetSectionNames
    /// <summary>
    /// Gets the section names.
    /// </summary>
    public string[] GetSectionNames()
    {
        string[] KeyNames = new string[0];
        int valLength;

        IntPtr buffer = Marshal.AllocCoTaskMem(MaxSectionSize * sizeof(char));

        try
        {
            // Section names come back in the same null-separated form as key names.
            valLength = GetPrivateProfileSectionNames(buffer, MaxSectionSize, path);
            KeyNames = ConvertNullSeperatedStringToStringArray(buffer, valLength);
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("Error Occurred in cIniFile.GetSectionNames:", ex, false);

        }
        finally
        {
            Marshal.FreeCoTaskMem(buffer);
        }

        return KeyNames;
    }
    #endregion

    #region GetSectionValuesAsList
    /// <summary>
    /// Gets the section values as list.
    /// </summary>
    /// <param name="sectionName">Name of the section.</param>
    public List<KeyValuePair<string, string>> GetSectionValuesAsList(string sectionName)
    {
        List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
        string key, value;
        int keyLength;
        string[] keys = new string[0];

        try
        {
            // This is thrown inside the outer try, so a null name is logged and an empty list is
            // returned; the caller never sees the exception.
            if (sectionName == null)
            {
                throw new ArgumentNullException("sectionName is a null reference");
            }

            IntPtr buffer = Marshal.AllocCoTaskMem(MaxSectionSize * sizeof(char));

            try
            {

                // Each entry comes back as one "key=value" string, in file order.
                int valLength = GetPrivateProfileSection(sectionName, buffer, MaxSectionSize, path);
                keys = ConvertNullSeperatedStringToStringArray(buffer, valLength);
                Marshal.FreeCoTaskMem(buffer);

            }
            catch (Exception ex)
            {
                Marshal.FreeCoTaskMem(buffer);
                cGlobalSettings.oLogger.WriteLogException("Error Occurred in cIniFile.GetSectionValuesAsList:" + sectionName, ex, false);
            }

            // If the read failed, keys is still empty and the returned list stays empty.
            values = new List<KeyValuePair<string, string>>(keys.Length);

            for (int i = 0; i < keys.Length; i++)
            {
                // Only the first '=' splits the entry, so a value may itself contain '='.
                keyLength = keys[i].IndexOf('=');
                if (keyLength != -1)
                {
                    key = keys[i].Substring(0, keyLength);
                    value = keys[i].Substring(keyLength + 1, keys[i].Length - keyLength - 1);


                    // One leading and one trailing quote are removed independently and need not be
                    // paired. A value with only an opening quote, such as "x, also becomes x.
                    if (value.StartsWith("\""))
                    {
                        value = value.Substring(1);
                    }
                    if (value.EndsWith("\""))
                    {
                        value = value.Substring(0, value.Length - 1);
                    }

                    values.Add(new KeyValuePair<string, string>(key, value));
                }
                else
                {
                    // An entry without '=' is kept as a key with an empty value.
                    key = keys[i];
                    value = "";
                    values.Add(new KeyValuePair<string, string>(key, value));
                }
            }
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("Error Occurred in cIniFile.GetSectionValuesAsList/IniReadSectionValues:" + sectionName, ex, false);
        }


        return values;
    }
    #endregion

    #region GetSectionValues
    /// <summary>
    /// Gets the section values.
    /// </summary>
    /// <param name="sectionName">Name of the section.</param>
    public Dictionary<string, string> GetSectionValues(string sectionName)
    {
        List<KeyValuePair<string, string>> values = this.GetSectionValuesAsList(sectionName);
        Dictionary<string, string> retValue = new Dictionary<string, string>(values.Count);

        foreach (KeyValuePair<string, string> item in values)
        {
            // With duplicate keys the first occurrence wins, and later ones are dropped without
            // error.
            if (!retValue.ContainsKey(item.Key))
            {
                retValue.Add(item.Key, item.Value);
            }
        }

        return retValue;
    }
    #endregion

    #region GetSectionKeys
    /// <summary>
    /// Gets the section keys.
    /// </summary>
    /// <param name="sectionName">Name of the section.</param>
    public List<string> GetSectionKeys(string sectionName)
    {
        List<string> retValue = new List<string>();
        List<KeyValuePair<string, string>> values = this.GetSectionValuesAsList(sectionName);
        Dictionary<string, string> KeyValuePair = new Dictionary<string, string>(values.Count);

        foreach (KeyValuePair<string, string> item in values)
        {
            // Keys keep their file order and appear once each; the dictionary only serves to skip
            // duplicates.
            if (!KeyValuePair.ContainsKey(item.Key))
            {
                KeyValuePair.Add(item.Key, item.Value);
                retValue.Add(item.Key);
            }
        }
        KeyValuePair.Clear();
        return retValue;
    }
    #endregion
}
