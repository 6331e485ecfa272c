/*
 * Builds a map from folder path to the names of the files in it, from a volume enumeration done by
 * MFTScan.PInvokeWin32. ScanMFT cuts the given path down to its drive, asks the enumerator for
 * every entry, and then rebuilds each file's folder path by following parent references through
 * the enumerator's Directories table. A second pass adds each directory's own full path as a key
 * with a null list. Trace lines record the start, the end of enumeration and the finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BackupScanner.Engine.Scanner
{
    class MFTScanner
    {
        /// <summary>
        /// Stops the JIT from inlining ScanMFT, so the method keeps its own stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ScanMFT(string drive, string[] fExt, out SerializableDictionary<string, List<cFileItem>> DirFiles)
        {
            System.Diagnostics.Trace.WriteLine("starting at " + DateTime.Now.ToString("dd.MM.yyyy - hh:mm:ss"));
            Dictionary<ulong, MFTScan.FileNameAndParentFrn> dict;
            // GetPathRoot turns "C:\Data\x" into "C:\", and the trailing backslash is then removed
            // to give "C:".
            drive = Path.GetPathRoot(drive);
            if (drive.EndsWith(@"\"))
            {
                drive = drive.Replace(@"\", "");
            }
            MFTScan.PInvokeWin32 mp = new MFTScan.PInvokeWin32();
            mp.Drive = drive;
            // dict receives every entry with its name and parent reference; mp.Directories is read
            // afterwards as the parent lookup table.
            mp.EnumerateVolume(out dict, new[] { "*" });
            System.Diagnostics.Trace.WriteLine("Prepared all Files:" + DateTime.Now.ToString("dd.MM.yyyy - hh:mm:ss"));
            var allfiles = dict.OrderBy(entry => entry.Value).ToDictionary(pair => pair.Key, pair => pair.Value);
            var alldirs = mp.Directories.OrderBy(entry => entry.Key).ToDictionary(pair => pair.Key, pair => pair.Value);
            DirFiles = new SerializableDictionary<string, List<cFileItem>>();
            // Strips "|", ":" and "\" from the drive, e.g. "C:" to "C", and later removes that
            // text where it begins a built path.
            string replace = drive;
            replace = replace.Replace("|", "");
            replace = replace.Replace(":", "");
            replace = replace.Replace(@"\", "");
            
            foreach (var file in dict)
            {
                MFTScan.FileNameAndParentFrn curScan = file.Value;
                string found = curScan.Name;
                // Entries whose own name is over 260 characters are skipped entirely.
                if (found.Length <= 260)
                {
                    string nPath = string.Empty;
                    //Walk down the tree to Determine parent Dir
                    while (mp.Directories.TryGetValue(curScan.ParentFrn, out curScan))
                    {
                        // Each step puts a parent name in front; found becomes the full path and
                        // nPath only the folder. Example: "a.txt" in "Docs" in "Users" gives nPath
                        // "Users\Docs" and found "Users\Docs\a.txt". The walk ends at the first
                        // ParentFrn that is not a key in Directories.
                        found = Path.Combine(curScan.Name, found);
                        nPath = Path.Combine(curScan.Name, nPath);
                        // Once the folder path passes 248 characters the walk stops, and the check
                        // below then drops the entry.
                        if (nPath.Length > 248) { break; }
                    }
                    if (nPath.Length <= 248)
                    {
                        // With replace "C", "C\Users" becomes "\Users"; paths that do not start
                        // with it are unchanged.
                        found = found.StartsWith(replace) ? found.Substring(replace.Length) : found;
                        nPath = nPath.StartsWith(replace) ? nPath.Substring(replace.Length) : nPath;
                        
                        List<string> NTFSname = new List<string>();

                        // The list is created the first time a folder is seen, so files in the
                        // same folder share one list.
                        if (!DirFiles.ContainsKey(nPath))
                        {
                            DirFiles.Add(nPath, new List<cFileItem>());
                        }
                        if (NTFSname.Count > 0)
                        {
                            foreach (string nt in NTFSname)
                            {
                                nPath = (System.IO.Path.GetDirectoryName(nt));

                                if (!DirFiles.ContainsKey(nPath))
                                {
                                    DirFiles.Add(nPath, new List<cFileItem>());
                                }
                                DirFiles[nPath].Add(new cFileItem { FN = Path.GetFileName(nt) });
                            }
                        }
                        else
                        {
                            // Only the bare name is stored, because the folder is already the key.
                            DirFiles[nPath].Add(new cFileItem { FN = file.Value.Name });
                        }
                    }
                }
            }

            //Add Pathes of Folders
            foreach (var file in mp.Directories)
            {
                // Uses the same upward walk and length limits as the file pass.
                MFTScan.FileNameAndParentFrn curScan = file.Value;
                string found = curScan.Name;
                if (found.Length <= 260)
                {
                    string nPath = string.Empty;
                    //Walk down the tree to Determine parent Dir
                    while (mp.Directories.TryGetValue(curScan.ParentFrn, out curScan))
                    {
                        found = Path.Combine(curScan.Name, found);
                        nPath = Path.Combine(curScan.Name, nPath);
                        if (nPath.Length > 248) { break; }
                    }
                    if (nPath.Length <= 248)
                    {
                        found = found.StartsWith(replace) ? found.Substring(replace.Length) : found;
                        nPath = nPath.StartsWith(replace) ? nPath.Substring(replace.Length) : nPath;

                        // The key here is the directory's full path, not its parent, and its value
                        // is null; a key already made by the file pass keeps its list, so readers
                        // must allow null values.
                        if (!DirFiles.ContainsKey(found))
                        {
                            DirFiles.Add(found, null);
                        }
                    }
                }
            }
            System.Diagnostics.Trace.WriteLine("finished at " + DateTime.Now.ToString("dd.MM.yyyy - hh:mm:ss"));
        }
    }
}
