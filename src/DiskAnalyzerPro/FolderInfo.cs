using System;
using System.Collections.Generic;
using System.IO;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// One folder of a scanned tree: its own details, the totals of everything under it, its
    /// files and its sub-folders. Each tree node's Tag holds one.
    /// </summary>
    public class FolderInfo
    {
        public string name;
        public string displayName;
        public string parent;
        public string type;
        public string attributes;
        public string sidName;
        public string dosName;
        public double percentOfParent;
        public DateTime createdDate;
        public DateTime lastModified;
        public DateTime lastAccessedDate;
        public long sizeInBytes;
        public long sizeOnDiskInBytes;
        public long sizeOfFiles;
        public int noOfFiles;
        public int noOfFolders;
        public List<FileInfo> filesInfo = new List<FileInfo>();
        public List<FolderInfo> foldersInfo = new List<FolderInfo>();

        // Entries of a loaded (virtual) scan: the file it came from and its own location.
        public string fileLocationInfo;
        public string fsLocation;
        public bool selfFileFlag;
    }
}
