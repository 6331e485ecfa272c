// Stand-in for the outside sample code MFTScan.PInvokeWin32 / FileNameAndParentFrn, which reads
// an NTFS volume's master file table through DeviceIoControl and hands back every file and folder
// with its file reference number (FRN) and its parent's FRN. There is no MFT here, so this
// stand-in walks the tree under the drive's root through the file system instead, staying on
// that one file system as a volume enumeration would: mount points and symbolic links/junctions
// are listed but not entered. Each folder and file gets a number, its parent's number, and its
// name; the root folder is named after the drive and has parent 0.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace MFTScan
{
    public class FileNameAndParentFrn : IComparable<FileNameAndParentFrn>
    {
        public string Name;
        public ulong ParentFrn;

        public FileNameAndParentFrn(string name, ulong parentFrn)
        {
            Name = name;
            ParentFrn = parentFrn;
        }

        // MFTScanner sorts the file entries (OrderBy on the value), so entries compare by name.
        public int CompareTo(FileNameAndParentFrn other)
        {
            return other == null ? 1 : string.CompareOrdinal(Name, other.Name);
        }
    }

    public class PInvokeWin32
    {
        public string Drive = string.Empty;
        public Dictionary<ulong, FileNameAndParentFrn> Directories = new Dictionary<ulong, FileNameAndParentFrn>();

        /// <summary>
        /// Lists the volume of Drive ("C:" or, on Unix, "/"): folders go to Directories, files to
        /// files, each keyed by its own number. fileExtensions filters the files ("*" = all,
        /// otherwise e.g. ".txt"); unreadable folders are skipped.
        /// </summary>
        public void EnumerateVolume(out Dictionary<ulong, FileNameAndParentFrn> files, string[] fileExtensions)
        {
            files = new Dictionary<ulong, FileNameAndParentFrn>();
            Directories = new Dictionary<ulong, FileNameAndParentFrn>();
            string root = Drive.EndsWith(":") ? Drive + Path.DirectorySeparatorChar : Drive;
            HashSet<string> mountPoints = GetMountPoints();
            mountPoints.Remove(root.Length > 1 ? root.TrimEnd(Path.DirectorySeparatorChar) : root);
            ulong frn = 5;
            Directories.Add(frn, new FileNameAndParentFrn(Drive, 0));
            Stack<KeyValuePair<ulong, DirectoryInfo>> pending = new Stack<KeyValuePair<ulong, DirectoryInfo>>();
            pending.Push(new KeyValuePair<ulong, DirectoryInfo>(frn, new DirectoryInfo(root)));
            while (pending.Count > 0)
            {
                KeyValuePair<ulong, DirectoryInfo> dir = pending.Pop();
                FileSystemInfo[] entries;
                try
                {
                    entries = dir.Value.GetFileSystemInfos();
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (FileSystemInfo entry in entries)
                {
                    frn++;
                    if (entry is DirectoryInfo)
                    {
                        Directories.Add(frn, new FileNameAndParentFrn(entry.Name, dir.Key));
                        if ((entry.Attributes & FileAttributes.ReparsePoint) == 0 && !mountPoints.Contains(entry.FullName))
                        {
                            pending.Push(new KeyValuePair<ulong, DirectoryInfo>(frn, (DirectoryInfo)entry));
                        }
                    }
                    else if (MatchesExtension(entry.Name, fileExtensions))
                    {
                        files.Add(frn, new FileNameAndParentFrn(entry.Name, dir.Key));
                    }
                }
            }
        }

        private static bool MatchesExtension(string name, string[] fileExtensions)
        {
            if (fileExtensions == null || fileExtensions.Length == 0)
            {
                return true;
            }
            foreach (string ext in fileExtensions)
            {
                if (ext == "*" || name.EndsWith(ext, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        // Mount points of other file systems (Linux: /proc/self/mountinfo, field 5, with octal
        // escapes such as \040 for a space). Elsewhere the set is empty.
        private static HashSet<string> GetMountPoints()
        {
            HashSet<string> result = new HashSet<string>();
            try
            {
                if (File.Exists("/proc/self/mountinfo"))
                {
                    foreach (string line in File.ReadAllLines("/proc/self/mountinfo"))
                    {
                        string[] fields = line.Split(' ');
                        if (fields.Length > 4)
                        {
                            result.Add(Regex.Replace(fields[4], @"\\([0-7]{3})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 8)).ToString()));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
