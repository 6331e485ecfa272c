using System.Collections.Generic;
using System.IO;
using BackupScanner;
using BackupScanner.Engine.Scanner;

namespace DAPLibrary
{
    public static class cMassStorageUtility
    {
        /// <summary>
        /// Reads the file table of the volume holding sPath and returns every folder of it, keyed
        /// by full path (root included), with the files directly in it; a folder without files has
        /// a null list.
        /// </summary>
        public static SerializableDictionary<string, List<cFileItem>> MFTGetDirectory(string sPath, bool bSaveToXml, string sXmlFile)
        {
            string sRoot = Path.GetPathRoot(sPath);
            SerializableDictionary<string, List<cFileItem>> oDirFiles;
            new MFTScanner().ScanMFT(sRoot, new[] { "*" }, out oDirFiles);

            // The scanner's keys are relative to the drive; they get the root in front.
            SerializableDictionary<string, List<cFileItem>> oResult = new SerializableDictionary<string, List<cFileItem>>();
            foreach (KeyValuePair<string, List<cFileItem>> entry in oDirFiles)
            {
                string sFolder = Path.Combine(sRoot, entry.Key.TrimStart(Path.DirectorySeparatorChar));
                if (!oResult.ContainsKey(sFolder))
                {
                    oResult.Add(sFolder, entry.Value);
                }
            }
            return oResult;
        }
    }
}
