/*
 * Walks a directory tree into nested FolderInfo objects that hold each folder's metadata, file
 * list, subfolder list, byte length, size on disk and file and folder counts. There are two
 * parallel walks. getAllDetailsOfRootDirectory starts a full scan that recurses through
 * getDirectoryInfo. getCustomDetailsOfRootDirectory starts a filtered scan that recurses through
 * getCustomDirectoryInfo and keeps only the files that checkIfFileMeetsCustomSearchCriteria
 * accepts. Both walks skip folders and files named in ExPaths and Exfiles, stop early once
 * AppSettings.abortNow is set, and round each file size up to the cluster size the root method
 * reads once. Totals flow upward, since each call adds its children's sums to its own, and when
 * FileInfo cannot see a listed file, getFileSize asks the Win32 FindFirstFile API for its data
 * instead.
 */
namespace DAPLibrary
{
    using DiskAnalyzerPro;
    using DiskAnalyzerPro.AppCode;
    using DiskAnalyzerPro.Forms;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class DiskDriveDetails
    {
        /// <summary>
        /// Builds the root FolderInfo of a full scan: metadata first, then each subfolder that is
        /// not excluded through getDirectoryInfo, then the root's own files. It returns null when
        /// the path does not exist, and an empty FolderInfo when an abort was already requested.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FolderInfo getAllDetailsOfRootDirectory(string path)
        {
            FieldInfo fullPathField;
            String fullPath;
            WIN32_FIND_DATA findData;
            long length;
            string[] excludedPatterns;
            FolderInfo returnFolder = new FolderInfo();
            if (AppSettings.abortNow)
            {
                return returnFolder;
            }
            // The cluster size is read once here and passed down to every recursive call, so the
            // whole tree rounds sizes on disk to the same unit.
            long clusterSize = this.CalculateClusterSize();
            // Adding a trailing separator turns a bare drive such as "C:" into "C:\", which names
            // the drive root; Windows resolves "C:" on its own to the current directory on that
            // drive.
            if (!path.EndsWith(@"\") && !path.EndsWith("/")) path = path + @"\";
            DirectoryInfo di = new DirectoryInfo(path);
            if (!di.Exists)
            {
                return null;
            }
            returnFolder.name = di.FullName;
            returnFolder.displayName = di.Name;
            returnFolder.createdDate = di.CreationTime;
            returnFolder.lastModified = di.LastWriteTime;
            returnFolder.lastAccessedDate = di.LastAccessTime;
            returnFolder.attributes = di.Attributes.ToString();
            returnFolder.sidName = null;
            // Parent is null for a drive root, so parent stays unset there.
            if (di.Parent != null)
            {
                returnFolder.parent = di.Parent.FullName;
            }
            // An UnauthorizedAccessException while listing or walking subfolders returns the
            // folder with whatever was summed so far and skips its files. Any other exception is
            // logged, and the scan then goes on to the files.
            try
            {
                string[] excludedFolders;
                int i;
                FolderInfo subFolderInfo;
                foreach (DirectoryInfo subDirectory in di.GetDirectories())
                {
                    bool excluded = false;
                    // ExPaths is a semicolon-separated list that is split again for each
                    // subfolder. A subfolder is skipped only when its FullName equals an entry
                    // exactly, by ordinal case-sensitive comparison, so an entry with different
                    // casing or a trailing backslash does not match.
                    if (!string.IsNullOrEmpty(ExPaths))
                    {
                        excludedFolders = ExPaths.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        for (i = 0; i < excludedFolders.Count<string>(); i++)
                        {
                            if (subDirectory.FullName == excludedFolders[i])
                            {
                                excluded = true;
                                break;
                            }
                        }
                        excludedFolders = null;
                        if (excluded)
                        {
                            continue;
                        }
                    }
                    // noOfFolders counts the direct subfolder here and adds its descendants below.
                    // For a root holding A, where A holds B, A reports 1 and the root ends with 1
                    // + 1 = 2.
                    returnFolder.noOfFolders += 1;
                    subFolderInfo = this.getDirectoryInfo(subDirectory, clusterSize);
                    // getDirectoryInfo returns null only for a null argument, so in practice every
                    // counted subfolder is also added to foldersInfo and summed.
                    if (subFolderInfo != null)
                    {
                        returnFolder.foldersInfo.Add(subFolderInfo);
                        returnFolder.sizeInBytes += subFolderInfo.sizeInBytes;
                        returnFolder.sizeOnDiskInBytes += subFolderInfo.sizeOnDiskInBytes;
                        returnFolder.noOfFiles += subFolderInfo.noOfFiles;
                        returnFolder.noOfFolders += subFolderInfo.noOfFolders;
                    }
                    subFolderInfo = null;
                }
            }
            catch (UnauthorizedAccessException)
            {
                return returnFolder;
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getAllDetailsOfRootDirectory()", exception, false);
            }
            // GetFiles sits outside any try block here, so an access or I/O error on the root's
            // own file listing reaches the caller.
            FileInfo[] files = di.GetFiles();
            // Each pattern in the semicolon-separated Exfiles list goes to
            // ExcludeFilesMatchingPattern in turn, and the narrowed array it returns is what the
            // next pattern works on.
            if (!string.IsNullOrEmpty(Exfiles))
            {
                excludedPatterns = Exfiles.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string pattern in excludedPatterns)
                {
                    files = this.ExcludeFilesMatchingPattern(pattern, files);
                }
                excludedPatterns = null;
            }
            foreach (FileInfo file in files)
            {
                length = 0L;
                try
                {
                    // FileInfo.Exists can be false for an entry that GetFiles did return. In that
                    // case the non-public FullPath field of FileSystemInfo is read through
                    // reflection, and the size comes from getFileSize, which queries that path
                    // through the Win32 API.
                    if (file.Exists)
                    {
                        length = file.Length;
                    }
                    else
                    {
                        fullPathField = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.NonPublic | BindingFlags.Instance);
                        fullPath = fullPathField.GetValue(file).ToString();
                        length = this.getFileSize(fullPath, out findData);
                        fullPathField = null;
                    }
                }
                catch (Exception exception2)
                {
                    // A file whose size cannot be read is logged and then left out entirely: it is
                    // not counted, listed or summed.
                    cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getAllDetailsOfRootDirectory()", exception2, false);
                    continue;
                }
                // Size on disk rounds the length up to whole clusters. With clusterSize 4096, a
                // 5000-byte file gives (5000 + 4095) / 4096 = 2 clusters, or 8192 bytes, and an
                // empty file gives 0.
                long sizeOnDisk = clusterSize * (((length + clusterSize) - 1L) / clusterSize);
                returnFolder.noOfFiles += 1;
                returnFolder.filesInfo.Add(file);
                returnFolder.sizeInBytes += length;
                returnFolder.sizeOnDiskInBytes += sizeOnDisk;
                // sizeOfFiles holds only this folder's own file bytes, while sizeInBytes also
                // includes the subfolder totals added earlier.
                returnFolder.sizeOfFiles += length;
            }
            files = null;
            return returnFolder;
        }

        /// <summary>
        /// Recursively builds the FolderInfo for one subfolder: metadata, then the subfolders that
        /// are not excluded, then the files, summing lengths, sizes on disk and counts upward. It
        /// returns null only for a null argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FolderInfo getDirectoryInfo(DirectoryInfo di, long clusterSize)
        {
            string[] excludedPatterns;
            FolderInfo returnFolder = new FolderInfo();
            if (di == null)
            {
                return null;
            }
            // For the recycle bin folder, the DirectoryInfo is rebuilt from its full path plus a
            // trailing backslash before anything is read from it.
            if (di.Name == "$RECYCLE.BIN")
            {
                string path = di.FullName + @"\";
                di = new DirectoryInfo(path);
            }
            List<FolderInfo> subFolders = new List<FolderInfo>();
            // The abort check comes after the recycle-bin step and before the metadata, so an
            // aborted folder comes back with no name and no sizes. The caller still counts it and
            // adds it to its list.
            if (AppSettings.abortNow)
            {
                return returnFolder;
            }
            List<FileInfo> fileList = new List<FileInfo>();
            returnFolder.name = di.FullName;
            returnFolder.displayName = di.Name;
            returnFolder.createdDate = di.CreationTime;
            returnFolder.lastModified = di.LastWriteTime;
            returnFolder.lastAccessedDate = di.LastAccessTime;
            returnFolder.attributes = di.Attributes.ToString();
            returnFolder.sidName = null;
            if (di.Parent != null)
            {
                returnFolder.parent = di.Parent.FullName;
            }
            // A reparse point is returned with its metadata only, so junctions and symbolic links
            // are not followed and whatever they point to is not summed under this folder.
            if ((di.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
            {
                return returnFolder;
            }
            // As in the root method, an access error here returns the folder at once, so its files
            // are never listed, while other errors are logged and the files are still scanned.
            try
            {
                string[] excludedFolders;
                int i;
                FolderInfo subFolderInfo;
                foreach (DirectoryInfo subDirectory in di.GetDirectories())
                {
                    bool excluded = false;
                    // A child that is itself a reparse point and has the same name as this folder
                    // is skipped without being counted as a folder.
                    if (((subDirectory.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint) && (subDirectory.Name == di.Name))
                    {
                        continue;
                    }
                    if (!string.IsNullOrEmpty(ExPaths))
                    {
                        excludedFolders = ExPaths.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        for (i = 0; i < excludedFolders.Count<string>(); i++)
                        {
                            if (subDirectory.FullName == excludedFolders[i])
                            {
                                excluded = true;
                                break;
                            }
                        }
                        excludedFolders = null;
                        if (excluded)
                        {
                            continue;
                        }
                    }
                    returnFolder.noOfFolders += 1;
                    // The result is used without a null check; getDirectoryInfo returns null only
                    // for a null argument, and the loop always passes a real DirectoryInfo.
                    subFolderInfo = this.getDirectoryInfo(subDirectory, clusterSize);
                    returnFolder.sizeInBytes += subFolderInfo.sizeInBytes;
                    returnFolder.sizeOnDiskInBytes += subFolderInfo.sizeOnDiskInBytes;
                    returnFolder.noOfFiles += subFolderInfo.noOfFiles;
                    returnFolder.noOfFolders += subFolderInfo.noOfFolders;
                    subFolders.Add(subFolderInfo);
                    subFolderInfo = null;
                }
            }
            catch (UnauthorizedAccessException)
            {
                return returnFolder;
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getDirectoryInfo()", exception, false);
            }
            // foldersInfo is set from the local list, which holds every child gathered before any
            // logged exception cut the loop short.
            returnFolder.foldersInfo = subFolders;
            // An error while listing or filtering files is logged, and noOfFiles and filesInfo
            // then come from whatever fileList already holds.
            try
            {
                FileInfo[] files = di.GetFiles();
                // Excluded file patterns are applied before the sizes are summed, so excluded
                // files add neither to noOfFiles and filesInfo nor to the size totals.
                if (!string.IsNullOrEmpty(Exfiles))
                {
                    excludedPatterns = Exfiles.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string pattern in excludedPatterns)
                    {
                        files = this.ExcludeFilesMatchingPattern(pattern, files);
                    }
                }
                foreach (FileInfo fi in files)
                {
                    try
                    {
                        Action uiAction = null;
                        WIN32_FIND_DATA findData;
                        // fi is added to fileList before its size is read, so a file whose size
                        // lookup throws is still listed and counted in noOfFiles but adds no
                        // bytes.
                        fileList.Add(fi);
                        long length = 0L;
                        FieldInfo fullPathField = null;
                        string fullPath = string.Empty;
                        if (!fi.Exists)
                        {
                            fullPathField = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.NonPublic | BindingFlags.Instance);
                            fullPath = fullPathField.GetValue(fi).ToString();
                            fullPathField = null;
                            length = this.getFileSize(fullPath, out findData);
                        }
                        else
                        {
                            length = fi.Length;
                        }
                        // The same whole-cluster rounding as in the root method: 1 byte with
                        // clusterSize 4096 becomes 4096 on disk.
                        long sizeOnDisk = clusterSize * (((length + clusterSize) - 1L) / clusterSize);
                        returnFolder.sizeInBytes += length;
                        returnFolder.sizeOnDiskInBytes += sizeOnDisk;
                        returnFolder.sizeOfFiles += length;
                        // labelCount is an instance field that every recursive call shares, so a
                        // progress update is posted on every 108th file of the whole scan rather
                        // than of each folder.
                        this.labelCount++;
                        if ((this.labelCount % 0x6c) == 0)
                        {
                            // The lambda captures returnFolder, so it shows this folder's running
                            // size on disk at the moment it runs. fullPath stays empty unless the
                            // file went through getFileSize.
                            Program.oMainReference.UIThread(uiAction = () => this.showFileAndFolderDetails(fi.Name, fullPath, returnFolder.sizeOnDiskInBytes));
                        }
                    }
                    catch (Exception exception2)
                    {
                        cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getDirectoryInfo()", exception2, false);
                    }
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getDirectoryInfo()", exception, false);
            }
            // The folder's own file count is added here, on top of the descendant counts added in
            // the subfolder loop.
            returnFolder.noOfFiles += fileList.Count;
            returnFolder.filesInfo = fileList;
            fileList = null;
            subFolders = null;
            return returnFolder;
        }

        /// <summary>
        /// Root of a custom search. It follows the same walk as getAllDetailsOfRootDirectory but
        /// recurses through getCustomDirectoryInfo and keeps a file only if
        /// checkIfFileMeetsCustomSearchCriteria accepts it. Unlike the full scan, it uses the path
        /// as given, without adding a trailing separator.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FolderInfo getCustomDetailsOfRootDirectory(string path)
        {
            FieldInfo fullPathField;
            String fullPath;
            WIN32_FIND_DATA findData;
            string[] excludedPatterns;
            FolderInfo returnFolder = new FolderInfo();
            if (AppSettings.abortNow)
            {
                return returnFolder;
            }
            long clusterSize = this.CalculateClusterSize();
            // These hold the current file's attribute text and times across iterations. Each
            // branch below sets all four before the criteria check reads them.
            string attribute = null;
            DateTime creationTime = default(DateTime);
            DateTime lastAccessTime = default(DateTime);
            DateTime lastWriteTime = default(DateTime);
            DirectoryInfo di = new DirectoryInfo(path);
            if (!di.Exists)
            {
                return null;
            }
            returnFolder.name = di.FullName;
            returnFolder.displayName = di.Name;
            returnFolder.createdDate = di.CreationTime;
            returnFolder.lastModified = di.LastWriteTime;
            returnFolder.lastAccessedDate = di.LastAccessTime;
            returnFolder.attributes = di.Attributes.ToString();
            returnFolder.sidName = null;
            if (di.Parent != null)
            {
                returnFolder.parent = di.Parent.FullName;
            }
            try
            {
                string[] excludedFolders;
                int i;
                FolderInfo subFolderInfo;
                foreach (DirectoryInfo subDirectory in di.GetDirectories())
                {
                    bool excluded = false;
                    if (!string.IsNullOrEmpty(ExPaths))
                    {
                        excludedFolders = ExPaths.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        for (i = 0; i < excludedFolders.Count<string>(); i++)
                        {
                            if (subDirectory.FullName == excludedFolders[i])
                            {
                                excluded = true;
                                break;
                            }
                        }
                        excludedFolders = null;
                        if (excluded)
                        {
                            continue;
                        }
                    }
                    // Subfolders are counted whether or not they contain matching files; only file
                    // counts and sizes depend on the criteria.
                    returnFolder.noOfFolders += 1;
                    subFolderInfo = this.getCustomDirectoryInfo(subDirectory, clusterSize);
                    if (subFolderInfo != null)
                    {
                        returnFolder.foldersInfo.Add(subFolderInfo);
                        returnFolder.sizeInBytes += subFolderInfo.sizeInBytes;
                        returnFolder.sizeOnDiskInBytes += subFolderInfo.sizeOnDiskInBytes;
                        returnFolder.noOfFiles += subFolderInfo.noOfFiles;
                        returnFolder.noOfFolders += subFolderInfo.noOfFolders;
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                return returnFolder;
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getAllDetailsOfRootDirectory()", exception, false);
            }
            // This listing is outside any try block, so an error reading the root's own files
            // reaches the caller.
            FileInfo[] files = di.GetFiles();
            if (!string.IsNullOrEmpty(Exfiles))
            {
                excludedPatterns = Exfiles.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string pattern in excludedPatterns)
                {
                    files = this.ExcludeFilesMatchingPattern(pattern, files);
                }
                excludedPatterns = null;
            }
            foreach (FileInfo file in files)
            {
                long fileSize = 0L;
                try
                {
                    // When the file is visible, its size, attributes and times come from FileInfo;
                    // otherwise they come from the WIN32_FIND_DATA that getFileSize fills.
                    if (file.Exists)
                    {
                        fileSize = file.Length;
                        attribute = file.Attributes.ToString();
                        creationTime = file.CreationTime;
                        lastAccessTime = file.LastAccessTime;
                        lastWriteTime = file.LastWriteTime;
                    }
                    else
                    {
                        fullPathField = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.NonPublic | BindingFlags.Instance);
                        fullPath = fullPathField.GetValue(file).ToString();
                        fullPathField = null;
                        fileSize = this.getFileSize(fullPath, out findData);
                        // dwFileAttributes is tested against FileAttributes.Directory in
                        // getFileSize, so its ToString gives the same comma-separated flag names
                        // as FileInfo.Attributes, which the attribute criterion splits on ", ".
                        attribute = findData.dwFileAttributes.ToString();
                        // A FILETIME is stored as two 32-bit halves. The high half is shifted left
                        // 32 bits and OR-ed with the low half cast to uint, so a low value with
                        // its top bit set is not sign-extended over the high half; high 1 and low
                        // 0 give 4294967296 ticks of 100 ns.
                        creationTime = DateTime.FromFileTimeUtc((((long) findData.ftCreationTime.dwHighDateTime) << 0x20) | ((uint) findData.ftCreationTime.dwLowDateTime));
                        lastAccessTime = DateTime.FromFileTimeUtc((((long) findData.ftLastAccessTime.dwHighDateTime) << 0x20) | ((uint) findData.ftLastAccessTime.dwLowDateTime));
                        lastWriteTime = DateTime.FromFileTimeUtc((((long) findData.ftLastWriteTime.dwHighDateTime) << 0x20) | ((uint) findData.ftLastWriteTime.dwLowDateTime));
                    }
                }
                catch (Exception exception2)
                {
                    cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getAllDetailsOfRootDirectory()", exception2, false);
                    continue;
                }
                // Files that the criteria reject are not listed, not counted, and add nothing to
                // the sizes.
                if (!this.checkIfFileMeetsCustomSearchCriteria(file, fileSize, creationTime, lastAccessTime, lastWriteTime, attribute, clusterSize))
                {
                    continue;
                }
                long sizeOnDisk = clusterSize * (((fileSize + clusterSize) - 1L) / clusterSize);
                returnFolder.noOfFiles += 1;
                returnFolder.filesInfo.Add(file);
                returnFolder.sizeInBytes += fileSize;
                returnFolder.sizeOnDiskInBytes += sizeOnDisk;
                returnFolder.sizeOfFiles += fileSize;
            }
            attribute = null;
            files = null;
            return returnFolder;
        }

        /// <summary>
        /// Decides whether one file passes the custom search held in CustomFileSearch. Criteria are
        /// tested in the order extension, size, date, attributes. The first criterion that is set
        /// and fails returns false, and each criterion that is set and passes sets matched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool checkIfFileMeetsCustomSearchCriteria(FileInfo fi, long fileSize, DateTime CreationTime, DateTime LastAccessTime, DateTime LastWriteTime, string attribute, long clusterSize)
        {
            List<string> extensions;
            string extensionList;
            List<string> fileAttributes;
            long sizeLimit;
            // matched becomes true only when some criterion actually ran and passed. If no criterion
            // is set, or an exception is caught, the result is false and the file is left out.
            bool matched = false;
            try
            {
                // fileSize is rounded up to whole clusters first, so the size criterion compares
                // sizes on disk, not byte lengths.
                fileSize = clusterSize * (((fileSize + clusterSize) - 1L) / clusterSize);
                // An empty filter or "*.*" means there is no extension criterion.
                if (!string.IsNullOrEmpty(CustomFileSearch.filteredExtensions) && (CustomFileSearch.filteredExtensions != "*.*"))
                {
                    extensions = new List<string>();
                    // Only the leading asterisks of the whole string are trimmed; the text is then
                    // lowercased and split on ", ". "*.TXT" becomes [".txt"], which matches a file
                    // whose Extension is ".Txt" once that is lowercased.
                    extensionList = CustomFileSearch.filteredExtensions.TrimStart(new char[] { '*' });
                    extensions = extensionList.ToLower().Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                    if (extensions.Contains(fi.Extension.ToLower()))
                    {
                        matched = true;
                    }
                    else
                    {
                        // A failed extension ends the check at once, so size, date and attributes
                        // are never tested.
                        return false;
                    }
                    extensionList = null;
                    extensions = null;
                }
                // Both operator and size text must be present. An operator other than the five
                // listed skips the size test without setting matched.
                if (!string.IsNullOrEmpty(CustomFileSearch.sizeOpr) && !string.IsNullOrEmpty(CustomFileSearch.size))
                {
                    sizeLimit = this.ToBytes(CustomFileSearch.size);
                    // The limit is also rounded to whole clusters. If ToBytes gives 1024 and
                    // clusterSize is 4096, the limit becomes 4096, so "=" accepts any file from 1
                    // to 4096 bytes, but not an empty one.
                    sizeLimit = clusterSize * (((sizeLimit + clusterSize) - 1L) / clusterSize);
                    if (CustomFileSearch.sizeOpr == "=")
                    {
                        if (fileSize != sizeLimit)
                        {
                            return false;
                        }
                        matched = true;
                    }
                    else if (CustomFileSearch.sizeOpr == ">")
                    {
                        if (fileSize <= sizeLimit)
                        {
                            return false;
                        }
                        matched = true;
                    }
                    else if (CustomFileSearch.sizeOpr == "<")
                    {
                        if (fileSize >= sizeLimit)
                        {
                            return false;
                        }
                        matched = true;
                    }
                    else if (CustomFileSearch.sizeOpr == ">=")
                    {
                        if (fileSize < sizeLimit)
                        {
                            return false;
                        }
                        matched = true;
                    }
                    else if (CustomFileSearch.sizeOpr == "<=")
                    {
                        if (fileSize > sizeLimit)
                        {
                            return false;
                        }
                        matched = true;
                    }
                }
                // The date range is half-open: a time equal to startDate passes, and one equal to
                // endDate fails. An unknown dateOpr skips the test.
                if (!string.IsNullOrEmpty(CustomFileSearch.dateOpr))
                {
                    if (CustomFileSearch.dateOpr == "Last Accessed")
                    {
                        if ((LastAccessTime < CustomFileSearch.startDate) || (LastAccessTime >= CustomFileSearch.endDate))
                        {
                            return false;
                        }
                        matched = true;
                    }
                    else if (CustomFileSearch.dateOpr == "Created")
                    {
                        if ((CreationTime < CustomFileSearch.startDate) || (CreationTime >= CustomFileSearch.endDate))
                        {
                            return false;
                        }
                        matched = true;
                    }
                    else if (CustomFileSearch.dateOpr == "Modified")
                    {
                        if ((LastWriteTime < CustomFileSearch.startDate) || (LastWriteTime >= CustomFileSearch.endDate))
                        {
                            return false;
                        }
                        matched = true;
                    }
                }
                if (CustomFileSearch.attributesList != null)
                {
                    // Every name in attributesList must appear among the file's attribute names.
                    // For the list ["Hidden"] and the attribute text "Hidden, Archive", the
                    // intersection has one item, which equals the list count, so the file passes.
                    fileAttributes = attribute.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                    // With an empty attributesList the check always passes. It also leaves matched
                    // true, so the file is accepted even when no other criterion applies.
                    if (CustomFileSearch.attributesList.Intersect<string>(fileAttributes).Count<string>() != CustomFileSearch.attributesList.Count<string>())
                    {
                        return false;
                    }
                    matched = true;
                    fileAttributes = null;
                }
            }
            catch (Exception exception)
            {
                // After a logged exception, matched keeps whatever value the criteria tested
                // before the throw had set.
                cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: checkIfFileMeetsCustomSearchCriteria()", exception, false);
            }
            return matched;
        }

        /// <summary>
        /// Recursive counterpart of getDirectoryInfo for the custom search, with the same
        /// exclusions and reparse-point rule. Each file's size, attributes and times are gathered,
        /// and only files that pass checkIfFileMeetsCustomSearchCriteria are listed, counted and
        /// summed. There is no recycle-bin step and no skip of a same-name reparse-point child.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FolderInfo getCustomDirectoryInfo(DirectoryInfo di, long clusterSize)
        {
            FolderInfo returnFolder = new FolderInfo();
            if (di == null)
            {
                return null;
            }
            string attribute = null;
            DateTime creationTime = default(DateTime);
            DateTime lastAccessTime = default(DateTime);
            DateTime lastWriteTime = default(DateTime);
            List<FileInfo> fileList = new List<FileInfo>();
            List<FolderInfo> subFolders = new List<FolderInfo>();
            // Abort is checked after the null test, so an aborted call returns an empty FolderInfo
            // that the parent still counts and adds to its list.
            if (AppSettings.abortNow)
            {
                return returnFolder;
            }
            returnFolder.name = di.FullName;
            returnFolder.displayName = di.Name;
            returnFolder.createdDate = di.CreationTime;
            returnFolder.lastModified = di.LastWriteTime;
            returnFolder.lastAccessedDate = di.LastAccessTime;
            returnFolder.attributes = di.Attributes.ToString();
            returnFolder.sidName = null;
            if (di.Parent != null)
            {
                returnFolder.parent = di.Parent.FullName;
            }
            // Reparse points such as junctions are reported with their metadata but are not
            // descended into.
            if ((di.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
            {
                return returnFolder;
            }
            try
            {
                string[] excludedFolders;
                int i;
                FolderInfo subFolderInfo;
                foreach (DirectoryInfo subDirectory in di.GetDirectories())
                {
                    bool excluded = false;
                    if (!string.IsNullOrEmpty(ExPaths))
                    {
                        excludedFolders = ExPaths.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        for (i = 0; i < excludedFolders.Count<string>(); i++)
                        {
                            if (subDirectory.FullName == excludedFolders[i])
                            {
                                excluded = true;
                                break;
                            }
                        }
                        excludedFolders = null;
                        if (excluded)
                        {
                            continue;
                        }
                    }
                    returnFolder.noOfFolders += 1;
                    // The result is used without a null check; getCustomDirectoryInfo returns null
                    // only for a null argument, which the loop never passes.
                    subFolderInfo = this.getCustomDirectoryInfo(subDirectory, clusterSize);
                    returnFolder.sizeInBytes += subFolderInfo.sizeInBytes;
                    returnFolder.sizeOnDiskInBytes += subFolderInfo.sizeOnDiskInBytes;
                    returnFolder.noOfFiles += subFolderInfo.noOfFiles;
                    returnFolder.noOfFolders += subFolderInfo.noOfFolders;
                    subFolders.Add(subFolderInfo);
                }
            }
            catch (UnauthorizedAccessException)
            {
                return returnFolder;
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getCustomDirectoryInfo()", exception, false);
            }
            returnFolder.foldersInfo = subFolders;
            // GetFiles is outside any try here, so an error listing this folder's files reaches
            // the parent's subfolder loop. There it is logged, or on UnauthorizedAccessException
            // the parent returns early with its remaining siblings and files unscanned.
            FileInfo[] files = di.GetFiles();
            // As in the full scan, excluded file patterns are applied before the sizes are
            // added, so excluded files stay out of the totals as well as the list.
            if (!string.IsNullOrEmpty(Exfiles))
            {
                string[] excludedPatterns = Exfiles.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string pattern in excludedPatterns)
                {
                    files = this.ExcludeFilesMatchingPattern(pattern, files);
                }
            }
            foreach (FileInfo fi in files)
            {
                try
                {
                    Action action;
                    WIN32_FIND_DATA findData;
                    long length = 0L;
                    string fullPath = string.Empty;
                    if (!fi.Exists)
                    {
                        FieldInfo fullPathField = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.NonPublic | BindingFlags.Instance);
                        string filePath = fullPathField.GetValue(fi).ToString();
                        fullPathField = null;
                        length = this.getFileSize(filePath, out findData);
                        attribute = findData.dwFileAttributes.ToString();
                        creationTime = DateTime.FromFileTimeUtc((((long) findData.ftCreationTime.dwHighDateTime) << 0x20) | ((uint) findData.ftCreationTime.dwLowDateTime));
                        lastAccessTime = DateTime.FromFileTimeUtc((((long) findData.ftLastAccessTime.dwHighDateTime) << 0x20) | ((uint) findData.ftLastAccessTime.dwLowDateTime));
                        lastWriteTime = DateTime.FromFileTimeUtc((((long) findData.ftLastWriteTime.dwHighDateTime) << 0x20) | ((uint) findData.ftLastWriteTime.dwLowDateTime));
                    }
                    else
                    {
                        length = fi.Length;
                        attribute = fi.Attributes.ToString();
                        creationTime = fi.CreationTime;
                        lastAccessTime = fi.LastAccessTime;
                        lastWriteTime = fi.LastWriteTime;
                    }
                    // Progress counts every file examined, including those the criteria later
                    // reject, and labelCount is shared with the full scan's counter.
                    this.labelCount++;
                    if ((this.labelCount % 0x6c) == 0)
                    {
                        Program.oMainReference.UIThread(action = () => this.showFileAndFolderDetails(fi.Name, fullPath, returnFolder.sizeOnDiskInBytes));
                    }
                    // Only accepted files reach fileList, and only they add to sizeInBytes,
                    // sizeOnDiskInBytes and sizeOfFiles.
                    if (this.checkIfFileMeetsCustomSearchCriteria(fi, length, creationTime, lastAccessTime, lastWriteTime, attribute, clusterSize))
                    {
                        fileList.Add(fi);
                        long sizeOnDisk = clusterSize * (((length + clusterSize) - 1L) / clusterSize);
                        returnFolder.sizeInBytes += length;
                        returnFolder.sizeOnDiskInBytes += sizeOnDisk;
                        returnFolder.sizeOfFiles += length;
                    }
                }
                catch (Exception exception2)
                {
                    cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getCustomDirectoryInfo()", exception2, false);
                }
            }
            // noOfFiles gains only the matching files of this folder, on top of the matching
            // counts already added from its subfolders.
            returnFolder.noOfFiles += fileList.Count;
            returnFolder.filesInfo = fileList;
            fileList = null;
            subFolders = null;
            attribute = null;
            return returnFolder;
        }

        /// <summary>
        /// FindClose releases a search handle opened by FindFirstFile; getFileSize calls it as soon
        /// as the first match has been read.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool FindClose(IntPtr hFindFile);

        /// <summary>
        /// Reads a file's size and find data directly through the Win32 API for files that FileInfo
        /// reports as missing. It returns 0 when nothing is found, when the match is a directory,
        /// or after a logged exception. findData is first set to a new WIN32_FIND_DATA, so the out
        /// parameter is assigned on every path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private long getFileSize(string fileName, out WIN32_FIND_DATA findData)
        {
            IntPtr ptr;
            long num = 0L;
            findData = new WIN32_FIND_DATA();
            try
            {
                // IntPtr -1 is INVALID_HANDLE_VALUE, which FindFirstFile returns when nothing
                // matches.
                IntPtr ptr2 = new IntPtr(-1);
                // The \\?\ prefix makes Windows take the path literally, without the MAX_PATH
                // length limit or path normalization, so long paths and names with trailing dots
                // or spaces can still be found.
                ptr = FindFirstFile(@"\\?\" + fileName, out findData);
                if (ptr != ptr2)
                {
                    // The handle is closed straight away; findData already holds the first match,
                    // and that match is all that is needed.
                    FindClose(ptr);
                    // A directory matching the name yields size 0.
                    if ((findData.dwFileAttributes & FileAttributes.Directory) == 0)
                    {
                        // The size is split into two 32-bit halves, combined as low + high * 2^32.
                        // High 1 and low 5 give 4294967301 bytes.
                        num = findData.nFileSizeLow + (findData.nFileSizeHigh * 0x100000000L);
                    }
                }
                else
                {
                    return num;
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getFileSize()", exception, false);
                return num;
            }
            return num;
        }
    }
}
