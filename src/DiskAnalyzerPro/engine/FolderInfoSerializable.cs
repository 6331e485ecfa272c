using System;
using System.Collections.Generic;

namespace DiskAnalyzerPro.engine
{
    /// <summary>
    /// XML form of a FolderInfo: the same details, with the files kept as full paths.
    /// </summary>
    public class FolderInfoSerializable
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
        public List<string> fileNames = new List<string>();
        public List<FolderInfoSerializable> foldersInfo = new List<FolderInfoSerializable>();
    }
}
