/*
 * Loads localized UI strings from ini files into the shared table cGlobalSettings.dResStrings and
 * answers lookups from it, filling in the {PRODUCT_NAME} token when a string is returned. A static
 * ini reader is set by either constructor or by LoadStringsFromIni, and the instance helpers read
 * from it, so whichever of these ran last decides which file they see. The CreateOtherLanguage and
 * AddMissingString helpers match the English keys of one section against each other-language file
 * found under BaseDLL. They then write the matched values into per-language ini files.
 * findDuplicates and WriteNewINI dump the loaded table for inspection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MyLogger;

namespace DiskAnalyzerPro
{
    public class cResourceManager
    {
        /// <summary>
        /// Shared by all instances and by the static loader; each constructor and every
        /// LoadStringsFromIni call replaces it.
        /// </summary>
        static cIniFile oIniReader = null;
        /// <summary>
        /// Filled only by ShiftString, which merges it across every English section and keeps the
        /// first value of each key.
        /// </summary>
        static Dictionary<string, string> UniqueStrings = new Dictionary<string, string>();

        static string GetEnglishLangIniPath()
        { 
            // The English file is always Assist\ENGLISH.ini under the startup folder; the
            // parameterless constructor uses it.
            string sPath = PathEx.Combine(Application.StartupPath,"Assist\\ENGLISH.ini");
            return sPath;
        }

        static string GetCurrentLangIniPath(cLanguageSettings oLanguageSettings)
        {
            string sPath = PathEx.Combine(Application.StartupPath, oLanguageSettings.IniName);
            return sPath;
        }

        /// <summary>
        ///Used to Load from a complete String Table
        /// </summary>
        public cResourceManager()
        {
            // Points the shared reader at the English file, so the instance helpers called
            // afterwards read English sections.
            oIniReader =  new cIniFile(GetEnglishLangIniPath());            
        }
        public cResourceManager(cLanguageSettings oLanguageSettings)
        {
            // Uses the language's IniName relative to the startup folder, the same path rule that
            // LoadStringsFromIni uses.
            oIniReader = new cIniFile(GetCurrentLangIniPath(oLanguageSettings));            
        }

        public void ShiftString()
        {
            // Opens its own English reader, so the shared oIniReader is left as it was.
            cIniFile oIniReaderTemp = new cIniFile(PathEx.Combine(Application.StartupPath, "Assist\\ENGLISH.ini"));            
            string[] sections = oIniReaderTemp.GetSectionNames();
            foreach (string section in sections)
            {
                // Sections are merged in order. A key repeated in a later section keeps the value
                // it was first given.
                UniqueStrings = UniqueStrings
                                .Union(oIniReaderTemp.GetSectionValuesAsList(section).GroupBy(x => x.Key).Select(y => y.First()))
                                .GroupBy(x => x.Key).Select(y => y.First())
                                .ToDictionary(item => item.Key, item => item.Value);

            }
        }

        /// <summary>
        /// Builds dLoaded across every section of the language file and, after each section, merges
        /// it over the global table. Language values replace existing ones, and keys found only in
        /// the table are kept. Example: the table holds OK="Ok" and X="x", and the file has
        /// OK="Oui"; the table becomes OK="Oui", X="x". A failing section is skipped on its own, a
        /// failure to open the file skips everything, and the method returns true on every path.
        /// </summary>
        public static bool LoadStringsFromIni(cLanguageSettings oLanguageSettings)
        { 
            try
            {
                oIniReader = new cIniFile(PathEx.Combine(Application.StartupPath, oLanguageSettings.IniName));
                string[] sections = oIniReader.GetSectionNames();
                Dictionary<string, string> dLoaded = new Dictionary<string, string>();
                foreach (string section in sections)
                {
                    try
                    {
                        // Keys are upper-cased first. Within this file the first value of a key is
                        // kept, and these values replace any loaded earlier for the same key.
                        dLoaded = dLoaded
                                      .Union(oIniReader.GetSectionValuesAsList(section)
                                      .Select(x => new KeyValuePair<string, string>(x.Key.ToUpper(), x.Value)))
                                      .GroupBy(x => x.Key)
                                      .Select(y => y.First())
                                      .ToDictionary(item => item.Key, item => item.Value);
                        // dLoaded comes first in the Union and GroupBy keeps the first pair of
                        // each key, so its values win over those already in dResStrings.
                        cGlobalSettings.dResStrings = dLoaded
                                      .Union(cGlobalSettings.dResStrings)
                                      .GroupBy(x => x.Key)
                                      .Select(y => y.First())
                                      .ToDictionary(item => item.Key, item => item.Value);
                    }
                    catch (Exception)
                    { 
                                             
                    }
                }
            }
            catch (Exception)
            {
                
            }
            return true;
        }

        /*This is one time run to find Duplicates*/
        public static void findDuplicates()
        {
            StringBuilder sbStr = new StringBuilder();

            // Inverts the table: ToLookup groups keys by their value, and only values shared by
            // two or more keys are kept.
            var q = cGlobalSettings.dResStrings
                  .ToLookup(x => x.Value, x => x.Key)
                  .Where(x => x.Count() > 1);

            foreach (var item in q)
            {
                // Aggregate starts from "" and puts a colon before each key, so keys A and B give
                // ":A:B". The traced line is that text in double quotes, followed by = and the
                // shared value.
                var str = item.Aggregate("", (s, v) => s + ":" + v);
                var strVal = "\"" + str + "\"=" + item.Key;
                sbStr.AppendLine(strVal);
            }
            Trace.WriteLine(sbStr.ToString());
        }

        public void CreateOtherLanguageFROMRCP_INI()
        {
            // Reads from the shared reader, so a constructor or LoadStringsFromIni must have set
            // it first; only the REPORTS_STRING section is taken.
            string[] sections = oIniReader.GetSectionNames();
            Dictionary<string, string> lsENGLISHStrings = new Dictionary<string, string>();

            foreach (string section in sections)
            {
                if (section == "REPORTS_STRING")
                {
                    lsENGLISHStrings = lsENGLISHStrings
                                    .Union(oIniReader.GetSectionValuesAsList(section)
                                    .GroupBy(x => x.Key)
                                    .Select(y => y.First()))
                                    .ToDictionary(item => item.Key, item => item.Value);
                }
            }


            // The report variant scans the Other_Language folder under the reports plugin for its
            // base files.
            foreach (var file in Directory.GetFiles(PathEx.Combine(Application.StartupPath, "Assist\\Plugins\\Analyze\\Reports\\Other_Language\\"), "*.ini"))
            {
                string sOtherLanguageCode = Path.GetFileNameWithoutExtension(file);

                // Expects names like "DE_BASE.ini", which give "DE". A file without "_BASE" is
                // skipped.
                if (sOtherLanguageCode.IndexOf("_BASE") < 0)
                    continue;
                sOtherLanguageCode = sOtherLanguageCode.Substring(0, sOtherLanguageCode.IndexOf("_BASE"));

                // Picks the first BaseDLL ini whose name starts with the language code, for
                // example "DE*.ini"; with no match, First throws InvalidOperationException and the
                // whole run stops.
                string sOtherLanguageFilePath = Directory.GetFiles(PathEx.Combine(Application.StartupPath, "BaseDLL"),
                    sOtherLanguageCode + "*.ini").First();

                cIniFile oOtherLanguageIni = new cIniFile(sOtherLanguageFilePath);


                string[] cOtherLanguageSections = oOtherLanguageIni.GetSectionNames();
                Dictionary<string, string> lsOtherLanguageStrings = new Dictionary<string, string>();

                foreach (string cSection in cOtherLanguageSections)
                {
                    // Collects keys from every section of the language file; when a key repeats,
                    // the outer GroupBy keeps the value from the earliest section.
                    lsOtherLanguageStrings = lsOtherLanguageStrings
                                        .Distinct()
                                        .Union(oOtherLanguageIni.GetSectionValuesAsList(cSection)
                                               .GroupBy(x => x.Key)
                                               .Select(y => y.First()))
                                        .GroupBy(x => x.Key).Select(y => y.First())
                                        .ToDictionary(item => item.Key, item => item.Value);
                }

                Dictionary<string, string> lsResultCommonStrings = new Dictionary<string, string>();

                // All serves only as a loop, and the lambda always returns true, so every English
                // key is visited. Keys found in the language file get its value, and the others
                // are left out.
                lsENGLISHStrings.All(
                  x =>
                  {
                      if (lsOtherLanguageStrings.ContainsKey(x.Key))
                      {
                          lsResultCommonStrings.Add(x.Key, lsOtherLanguageStrings[x.Key]);
                      }
                      return true;
                  }
                  );

                // A base file such as "DE_BASE.ini" gives "DE_RCP.ini" in the same place.
                string OutputFileName = file.Replace("_BASE", "_RCP");

                // The base file is copied only the first time, so an existing output keeps its
                // other content and only the matched REPORTS_STRING keys are overwritten.
                if (!File.Exists(OutputFileName))
                {
                    File.Copy(file, OutputFileName);
                }

                foreach (KeyValuePair<string, string> item in lsResultCommonStrings)
                {
                    // Each matched pair is passed to IniWriteValue with the REPORTS_STRING section
                    // and the output path.
                    cWin32APIs.IniWriteValue("REPORTS_STRING", item.Key, item.Value, OutputFileName);
                }

            }
        }

        /// <summary>
        /// Same flow as the report variant, but with the ADULT_CONTENT section, the
        /// Assist\Other_Language folder and an _ADU output name.
        /// </summary>
        public void CreateOtherLanguageFROMADU_INI()
        {
            string[] sections = oIniReader.GetSectionNames();
            Dictionary<string, string> lsENGLISHStrings = new Dictionary<string, string>();

            foreach (string section in sections)
            {
                if (section == "ADULT_CONTENT")
                {
                    lsENGLISHStrings = lsENGLISHStrings
                                    .Union(oIniReader.GetSectionValuesAsList(section)
                                    .GroupBy(x => x.Key)
                                    .Select(y => y.First()))
                                    .ToDictionary(item => item.Key, item => item.Value);
                }
            }


            foreach (var file in Directory.GetFiles(PathEx.Combine(Application.StartupPath, "Assist\\Other_Language"), "*.ini"))
            {
                string sOtherLanguageCode = Path.GetFileNameWithoutExtension(file);

                // Same "_BASE" naming rule as the report variant. Any other .ini name in this
                // folder is skipped.
                if (sOtherLanguageCode.IndexOf("_BASE") < 0)
                    continue;
                sOtherLanguageCode = sOtherLanguageCode.Substring(0, sOtherLanguageCode.IndexOf("_BASE"));

                string sOtherLanguageFilePath = Directory.GetFiles(PathEx.Combine(Application.StartupPath, "BaseDLL"),
                    sOtherLanguageCode + "*.ini").First();

                cIniFile oOtherLanguageIni = new cIniFile(sOtherLanguageFilePath);


                string[] cOtherLanguageSections = oOtherLanguageIni.GetSectionNames();
                Dictionary<string, string> lsOtherLanguageStrings = new Dictionary<string, string>();

                foreach (string cSection in cOtherLanguageSections)
                {
                    lsOtherLanguageStrings = lsOtherLanguageStrings
                                        .Distinct()
                                        .Union(oOtherLanguageIni.GetSectionValuesAsList(cSection)
                                               .GroupBy(x => x.Key)
                                               .Select(y => y.First()))
                                        .ToDictionary(item => item.Key, item => item.Value);
                }

                Dictionary<string, string> lsResultCommonStrings = new Dictionary<string, string>();

                lsENGLISHStrings.All(
                  x =>
                  {
                      if (lsOtherLanguageStrings.ContainsKey(x.Key))
                      {
                          lsResultCommonStrings.Add(x.Key, lsOtherLanguageStrings[x.Key]);
                      }
                      return true;
                  }
                  );

                string OutputFileName = file.Replace("_BASE", "_ADU");

                if (!File.Exists(OutputFileName))
                {
                    File.Copy(file, OutputFileName);
                }

                foreach (KeyValuePair<string, string> item in lsResultCommonStrings)
                {
                    cWin32APIs.IniWriteValue("ADULT_CONTENT", item.Key, item.Value, OutputFileName);
                }

            }
        }

        /// <summary>
        /// Same flow, with FREEBIES_CONTENT and an _PB output, plus an English fallback for keys
        /// that the language file lacks.
        /// </summary>
        public void CreateOtherLanguageFROMPB_INI()
        {
            string[] sections = oIniReader.GetSectionNames();
            Dictionary<string, string> lsENGLISHStrings = new Dictionary<string, string>();

            foreach (string section in sections)
            {
                if (section == "FREEBIES_CONTENT")
                {
                    lsENGLISHStrings = lsENGLISHStrings
                                    .Union(oIniReader.GetSectionValuesAsList(section)
                                    .GroupBy(x => x.Key)
                                    .Select(y => y.First()))
                                    .ToDictionary(item => item.Key, item => item.Value);
                }
            }


            foreach (var file in Directory.GetFiles(PathEx.Combine(Application.StartupPath, "Assist\\Other_Language"), "*.ini"))
            {
                string sOtherLanguageCode = Path.GetFileNameWithoutExtension(file);

                if (sOtherLanguageCode.IndexOf("_BASE") < 0)
                    continue;
                sOtherLanguageCode = sOtherLanguageCode.Substring(0, sOtherLanguageCode.IndexOf("_BASE"));

                string sOtherLanguageFilePath = Directory.GetFiles(PathEx.Combine(Application.StartupPath, "BaseDLL"),
                    sOtherLanguageCode + "*.ini").First();

                cIniFile oOtherLanguageIni = new cIniFile(sOtherLanguageFilePath);


                string[] cOtherLanguageSections = oOtherLanguageIni.GetSectionNames();
                Dictionary<string, string> lsOtherLanguageStrings = new Dictionary<string, string>();

                foreach (string cSection in cOtherLanguageSections)
                {
                    lsOtherLanguageStrings = lsOtherLanguageStrings
                                        .Distinct()
                                        .Union(oOtherLanguageIni.GetSectionValuesAsList(cSection)
                                               .GroupBy(x => x.Key)
                                               .Select(y => y.First()))
                                        .ToDictionary(item => item.Key, item => item.Value);
                }

                Dictionary<string, string> lsResultCommonStrings = new Dictionary<string, string>();

                lsENGLISHStrings.All(
                  x =>
                  {
                      if (lsOtherLanguageStrings.ContainsKey(x.Key))
                      {
                          lsResultCommonStrings.Add(x.Key, lsOtherLanguageStrings[x.Key]);
                      }
                      return true;
                  }
                  );
                // A second pass fills the gaps with English values. If English has A and B and the
                // language file has only A, the output gets A translated and B in English.
                lsENGLISHStrings.All(
                    x =>
                    {
                        if (!lsResultCommonStrings.ContainsKey(x.Key))
                        {
                            lsResultCommonStrings.Add(x.Key, x.Value);
                        }
                        return true;
                    }
                );

                string OutputFileName = file.Replace("_BASE", "_PB");

                if (!File.Exists(OutputFileName))
                {
                    File.Copy(file, OutputFileName);
                }

                foreach (KeyValuePair<string, string> item in lsResultCommonStrings)
                {
                    cWin32APIs.IniWriteValue("FREEBIES_CONTENT", item.Key, item.Value, OutputFileName);
                }

            }
        }

        /// <summary>
        /// Adds the single ADULT_CONTENT key SAVE_XML to every ini in BaseDLL, editing those files
        /// in place rather than writing a copy.
        /// </summary>
        public void AddMissingStringFROMADU_INI()
        {
            string[] sections = oIniReader.GetSectionNames();
            Dictionary<string, string> lsENGLISHStrings = new Dictionary<string, string>();

            foreach (string section in sections)
            {
                if (section == "ADULT_CONTENT")
                {
                    lsENGLISHStrings = lsENGLISHStrings
                                    .Union(oIniReader.GetSectionValuesAsList(section)
                                    .GroupBy(x => x.Key)
                                    .Select(y => y.First()))
                                    .ToDictionary(item => item.Key, item => item.Value);
                }
            }

            // Narrows the English set to SAVE_XML; if that key is absent, the dictionary is empty
            // and nothing is written.
            lsENGLISHStrings = lsENGLISHStrings.Where(x => x.Key == "SAVE_XML")
                .ToDictionary(item => item.Key, item => item.Value);

            foreach (var file in Directory.GetFiles(PathEx.Combine(Application.StartupPath, "BaseDLL"), "*.ini"))
            {

                string sOtherLanguageCode = Path.GetFileNameWithoutExtension(file);

                // Every BaseDLL ini name must contain "_BASE"; otherwise IndexOf gives -1 and
                // Substring throws ArgumentOutOfRangeException.
                sOtherLanguageCode = sOtherLanguageCode.Substring(0, sOtherLanguageCode.IndexOf("_BASE"));

                // The translation source is the first file in the same folder that matches the
                // code prefix, and this may be the very file being updated.
                string sOtherLanguageFilePath = Directory.GetFiles(PathEx.Combine(Application.StartupPath, "BaseDLL"),
                    sOtherLanguageCode + "*.ini").First();

                cIniFile oOtherLanguageIni = new cIniFile(sOtherLanguageFilePath);


                string[] cOtherLanguageSections = oOtherLanguageIni.GetSectionNames();
                Dictionary<string, string> lsOtherLanguageStrings = new Dictionary<string, string>();

                foreach (string cSection in cOtherLanguageSections)
                {
                    lsOtherLanguageStrings = lsOtherLanguageStrings
                                        .Distinct()
                                        .Union(oOtherLanguageIni.GetSectionValuesAsList(cSection)
                                               .GroupBy(x => x.Key)
                                               .Select(y => y.First()))
                                        .ToDictionary(item => item.Key, item => item.Value);
                }

                Dictionary<string, string> lsResultCommonStrings = new Dictionary<string, string>();

                lsENGLISHStrings.All(
                  x =>
                  {
                      if (lsOtherLanguageStrings.ContainsKey(x.Key))
                      {
                          lsResultCommonStrings.Add(x.Key, lsOtherLanguageStrings[x.Key]);
                      }
                      return true;
                  }
                  );                

                foreach (KeyValuePair<string, string> item in lsResultCommonStrings)
                {
                    // The value goes into the file being enumerated, not into the lookup source.
                    cWin32APIs.IniWriteValue("ADULT_CONTENT", item.Key, item.Value, file);
                }
            }
        }

        /// <summary>
        /// Writes a copy of the loaded strings to an ini file.
        /// </summary>
        public void WriteNewINI()
        {
            // The first section name of the shared reader becomes the only section of the output;
            // if the reader has no sections, indexing [0] throws.
            string[] saszSections = oIniReader.GetSectionNames();

            foreach (KeyValuePair<string, string> item in cGlobalSettings.dResStrings)
            {
                // Every pair in the global table is written to Assist\String.ini under that one
                // section.
                cWin32APIs.IniWriteValue(saszSections[0], item.Key, item.Value, PathEx.Combine(Application.StartupPath, "Assist\\String.ini"));
            }
        }

        /// <summary>
        /// Hidden string by id: the placeholder of the hidden-string stand-in (stubs/hidden).
        /// </summary>
        public static string LoadString(int nId)
        {
            return PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(nId);
        }

        /// <summary>
        /// Load string from the loaded string table
        /// </summary>
        public static string LoadString(string sKey)
        {
            // Upper-casing matches LoadStringsFromIni, which stores keys in upper case, so lookups
            // ignore case.
            sKey = sKey.ToUpper();
            if (cGlobalSettings.dResStrings.ContainsKey(sKey))
            {
                string sRet = cGlobalSettings.dResStrings[sKey];
                // The product name is filled in at lookup time, not at load time, so the stored
                // table keeps the token.
                int nIndex = sRet.IndexOf("{PRODUCT_NAME}");
                if (nIndex != -1)
                {
                    sRet = sRet.Replace("{PRODUCT_NAME}", cGlobalSettings.GetProductNameFromDesc());
                }
                return sRet;
            }
            else
            {
                // A missing key is traced, and the fixed marker "GET_STRING_FAILS" is returned
                // instead of throwing an exception.
                Trace.WriteLine(sKey);
                return "GET_STRING_FAILS";
            }
        }
        /// <summary>
        /// Use to Set Phone number in Current Language.
        /// </summary>
        public static void SetPhoneNo()
        { 
            // Hands the work to the main form reference held by Program, which must be set before
            // this is called.
            Program.oMainReference.UpdatePhoneNo();   
        }
    }
}
