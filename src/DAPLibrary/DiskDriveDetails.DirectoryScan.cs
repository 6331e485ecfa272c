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
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FolderInfo getAllDetailsOfRootDirectory(string path)
        {
            FieldInfo fieldInfo;
            String str;
            WIN32_FIND_DATA win_find_data;
            long length;
            string[] strArray;
            FolderInfo returnFolder = new FolderInfo();
            // Once abortNow is set, an empty FolderInfo is returned, not null. Null means only
            // that the path does not exist.
            if (AppSettings.abortNow)
            {
                return returnFolder;
            }
            long clusterSize = this.CalculateClusterSize();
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
            if (di.Parent != null)
            {
                returnFolder.parent = di.Parent.FullName;
            }
            try
            {
                string[] strArray3;
                int num2;
                FolderInfo info;
                foreach (DirectoryInfo di2 in di.GetDirectories())
                {
                    bool flag = false;
                    if (!string.IsNullOrEmpty(ExPaths))
                    {
                        // Excluded folders must match FullName exactly, including case and without
                        // a trailing separator. The list is split again for every subfolder.
                        strArray3 = ExPaths.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        for (num2 = 0; num2 < strArray3.Count<string>(); num2++)
                        {
                            if (di2.FullName == strArray3[num2])
                            {
                                flag = true;
                                break;
                            }
                        }
                        strArray3 = null;
                        if (flag)
                        {
                            continue;
                        }
                    }
                    // The folder is counted before the recursive call. Its subfolders' counts are
                    // then added on top.
                    returnFolder.noOfFolders += 1;
                    info = this.getDirectoryInfo(di2, clusterSize);
                    // A null result comes only from a null DirectoryInfo. Those folders stay in
                    // the count but add no sizes.
                    if (info != null)
                    {
                        returnFolder.foldersInfo.Add(info);
                        returnFolder.sizeInBytes += info.sizeInBytes;
                        returnFolder.sizeOnDiskInBytes += info.sizeOnDiskInBytes;
                        returnFolder.noOfFiles += info.noOfFiles;
                        returnFolder.noOfFolders += info.noOfFolders;
                    }
                    info = null;
                }
            }
            catch (UnauthorizedAccessException)
            {
                // If access is denied while listing subfolders, the method returns at once with
                // partial totals. That folder's files are skipped. Other errors are logged and the
                // scan goes on to the files.
                return returnFolder;
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getAllDetailsOfRootDirectory()", exception, false);
            }
            // GetFiles here sits outside any try block, so an access error when listing the root's
            // files is passed to the caller.
            FileInfo[] list = di.GetFiles();
            if (!string.IsNullOrEmpty(Exfiles))
            {
                strArray = Exfiles.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string str4 in strArray)
                {
                    // Each excluded pattern is applied in turn to the remaining list, so the
                    // result reflects all patterns combined.
                    list = this.ExcludeFilesMatchingPattern(str4, list);
                }
                strArray = null;
            }
            foreach (FileInfo info4 in list)
            {
                length = 0L;
                try
                {
                    if (info4.Exists)
                    {
                        length = info4.Length;
                    }
                    else
                    {
                        // FileInfo.Exists can be false for paths that the managed API cannot open,
                        // for example paths that are too long. In that case the internal FullPath
                        // field is read through reflection and the size is fetched by the native
                        // lookup. If that field is not found, GetValue throws, and the catch below
                        // skips the file.
                        fieldInfo = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.NonPublic | BindingFlags.Instance);
                        str = fieldInfo.GetValue(info4).ToString();
                        length = this.getFileSize(str, out win_find_data);
                        fieldInfo = null;
                    }
                }
                catch (Exception exception2)
                {
                    cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getAllDetailsOfRootDirectory()", exception2, false);
                    continue;
                }
                // Rounds the size up to whole clusters. Example: with 4096-byte clusters a
                // 5000-byte file takes (5000+4095)/4096 = 2 clusters, so 8192 bytes on disk. A
                // zero-length file gives 0, so it adds nothing to the on-disk total.
                long num4 = clusterSize * (((length + clusterSize) - 1L) / clusterSize);
                returnFolder.noOfFiles += 1;
                returnFolder.filesInfo.Add(info4);
                returnFolder.sizeInBytes += length;
                returnFolder.sizeOnDiskInBytes += num4;
                returnFolder.sizeOfFiles += length;
            }
            list = null;
            return returnFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FolderInfo getDirectoryInfo(DirectoryInfo di, long clusterSize)
        {
            string[] strArray3;
            FolderInfo returnFolder = new FolderInfo();
            if (di == null)
            {
                return null;
            }
            // A trailing separator is added before the recycle bin folder is reopened, so its
            // contents can be enumerated.
            if (di.Name == "$RECYCLE.BIN")
            {
                string path = di.FullName + @"\";
                di = new DirectoryInfo(path);
            }
            List<FolderInfo> list = new List<FolderInfo>();
            if (AppSettings.abortNow)
            {
                return returnFolder;
            }
            List<FileInfo> list2 = new List<FileInfo>();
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
            // descended into. This avoids loops and counting the same data twice.
            if ((di.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
            {
                return returnFolder;
            }
            try
            {
                string[] strArray5;
                int num5;
                FolderInfo info3;
                foreach (DirectoryInfo info in di.GetDirectories())
                {
                    bool flag = false;
                    // Skips a reparse child that has the same name as its parent, which is a
                    // self-referencing junction.
                    if (((info.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint) && (info.Name == di.Name))
                    {
                        continue;
                    }
                    if (!string.IsNullOrEmpty(ExPaths))
                    {
                        strArray5 = ExPaths.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        for (num5 = 0; num5 < strArray5.Count<string>(); num5++)
                        {
                            if (info.FullName == strArray5[num5])
                            {
                                flag = true;
                                break;
                            }
                        }
                        strArray5 = null;
                        if (flag)
                        {
                            continue;
                        }
                    }
                    returnFolder.noOfFolders += 1;
                    info3 = this.getDirectoryInfo(info, clusterSize);
                    // No null check is needed here, because the recursion returns null only for a
                    // null argument.
                    returnFolder.sizeInBytes += info3.sizeInBytes;
                    returnFolder.sizeOnDiskInBytes += info3.sizeOnDiskInBytes;
                    returnFolder.noOfFiles += info3.noOfFiles;
                    returnFolder.noOfFolders += info3.noOfFolders;
                    list.Add(info3);
                    info3 = null;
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
            returnFolder.foldersInfo = list;
            try
            {
                FileInfo[] files = di.GetFiles();
                // Excluded file patterns are applied before the sizes are summed, so excluded
                // files add neither to noOfFiles and filesInfo nor to the size totals.
                if (!string.IsNullOrEmpty(Exfiles))
                {
                    strArray3 = Exfiles.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string str3 in strArray3)
                    {
                        files = this.ExcludeFilesMatchingPattern(str3, files);
                    }
                }
                foreach (FileInfo fi in files)
                {
                    try
                    {
                        Action uiAction = null;
                        WIN32_FIND_DATA findData;
                        // The file is added before its size is read. If the size lookup fails, the
                        // file stays in the list and counts toward noOfFiles, but its bytes are
                        // not added.
                        list2.Add(fi);
                        long length = 0L;
                        FieldInfo info4 = null;
                        string fullPath = string.Empty;
                        if (!fi.Exists)
                        {
                            info4 = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.NonPublic | BindingFlags.Instance);
                            fullPath = info4.GetValue(fi).ToString();
                            info4 = null;
                            length = this.getFileSize(fullPath, out findData);
                        }
                        else
                        {
                            length = fi.Length;
                        }
                        long num8 = clusterSize * (((length + clusterSize) - 1L) / clusterSize);
                        returnFolder.sizeInBytes += length;
                        returnFolder.sizeOnDiskInBytes += num8;
                        returnFolder.sizeOfFiles += length;
                        this.labelCount++;
                        // The main window is refreshed only on every 108th file across the whole
                        // scan, to keep UI thread calls rare. The lambda captures the running
                        // on-disk total at the moment it runs, not at the moment it is queued.
                        if ((this.labelCount % 0x6c) == 0)
                        {
                            // fullPath is empty unless the native branch was used.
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
            // noOfFiles is increased by the files remaining after exclusion. Subfolder files were
            // already added during recursion.
            returnFolder.noOfFiles += list2.Count;
            returnFolder.filesInfo = list2;
            list2 = null;
            list = null;
            return returnFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FolderInfo getCustomDetailsOfRootDirectory(string path)
        {
            FieldInfo fieldInfo;
            String str;
            WIN32_FIND_DATA win_find_data;
            string[] strArray;
            FolderInfo returnFolder = new FolderInfo();
            if (AppSettings.abortNow)
            {
                return returnFolder;
            }
            long clusterSize = this.CalculateClusterSize();
            string attribute = null;
            DateTime creationTime = default(DateTime);
            DateTime lastAccessTime = default(DateTime);
            DateTime lastWriteTime = default(DateTime);
            // Unlike the full scan, no trailing separator is added to the path here, so a bare
            // drive letter such as "C:" resolves to the process's current directory on that drive.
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
                string[] strArray3;
                int num2;
                FolderInfo info;
                foreach (DirectoryInfo di2 in di.GetDirectories())
                {
                    bool flag = false;
                    if (!string.IsNullOrEmpty(ExPaths))
                    {
                        strArray3 = ExPaths.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        for (num2 = 0; num2 < strArray3.Count<string>(); num2++)
                        {
                            if (di2.FullName == strArray3[num2])
                            {
                                flag = true;
                                break;
                            }
                        }
                        strArray3 = null;
                        if (flag)
                        {
                            continue;
                        }
                    }
                    returnFolder.noOfFolders += 1;
                    info = this.getCustomDirectoryInfo(di2, clusterSize);
                    if (info != null)
                    {
                        returnFolder.foldersInfo.Add(info);
                        returnFolder.sizeInBytes += info.sizeInBytes;
                        returnFolder.sizeOnDiskInBytes += info.sizeOnDiskInBytes;
                        returnFolder.noOfFiles += info.noOfFiles;
                        returnFolder.noOfFolders += info.noOfFolders;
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
            FileInfo[] infoArray2 = di.GetFiles();
            if (!string.IsNullOrEmpty(Exfiles))
            {
                strArray = Exfiles.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string str2 in strArray)
                {
                    infoArray2 = this.ExcludeFilesMatchingPattern(str2, infoArray2);
                }
                strArray = null;
            }
            foreach (FileInfo info5 in infoArray2)
            {
                long fileSize = 0L;
                try
                {
                    if (info5.Exists)
                    {
                        fileSize = info5.Length;
                        attribute = info5.Attributes.ToString();
                        creationTime = info5.CreationTime;
                        lastAccessTime = info5.LastAccessTime;
                        lastWriteTime = info5.LastWriteTime;
                    }
                    else
                    {
                        fieldInfo = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.NonPublic | BindingFlags.Instance);
                        str = fieldInfo.GetValue(info5).ToString();
                        fieldInfo = null;
                        fileSize = this.getFileSize(str, out win_find_data);
                        attribute = win_find_data.dwFileAttributes.ToString();
                        // The FILETIME halves are joined into one 64-bit value. The low half is
                        // cast to uint so a set top bit is not sign-extended. These times are UTC,
                        // while FileInfo's times in the other branch are local.
                        creationTime = DateTime.FromFileTimeUtc((((long) win_find_data.ftCreationTime.dwHighDateTime) << 0x20) | ((uint) win_find_data.ftCreationTime.dwLowDateTime));
                        lastAccessTime = DateTime.FromFileTimeUtc((((long) win_find_data.ftLastAccessTime.dwHighDateTime) << 0x20) | ((uint) win_find_data.ftLastAccessTime.dwLowDateTime));
                        lastWriteTime = DateTime.FromFileTimeUtc((((long) win_find_data.ftLastWriteTime.dwHighDateTime) << 0x20) | ((uint) win_find_data.ftLastWriteTime.dwLowDateTime));
                    }
                }
                catch (Exception exception2)
                {
                    cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getAllDetailsOfRootDirectory()", exception2, false);
                    continue;
                }
                // Files are filtered by exclusion patterns first and then by the custom criteria.
                // Only files that pass both add to the counts and sizes.
                if (!this.checkIfFileMeetsCustomSearchCriteria(info5, fileSize, creationTime, lastAccessTime, lastWriteTime, attribute, clusterSize))
                {
                    continue;
                }
                long num4 = clusterSize * (((fileSize + clusterSize) - 1L) / clusterSize);
                returnFolder.noOfFiles += 1;
                returnFolder.filesInfo.Add(info5);
                returnFolder.sizeInBytes += fileSize;
                returnFolder.sizeOnDiskInBytes += num4;
                returnFolder.sizeOfFiles += fileSize;
            }
            attribute = null;
            infoArray2 = null;
            return returnFolder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool checkIfFileMeetsCustomSearchCriteria(FileInfo fi, long fileSize, DateTime CreationTime, DateTime LastAccessTime, DateTime LastWriteTime, string attribute, long clusterSize)
        {
            List<string> list;
            string str;
            List<string> list2;
            long num;
            // flag becomes true only when some criterion actually ran and passed. If no criterion
            // is set, or an exception is caught, the result is false and the file is left out.
            bool flag = false;
            try
            {
                // The size criterion compares cluster-rounded sizes on both sides. "=" therefore
                // matches every file that takes the same number of clusters, not just files of the
                // exact byte length.
                fileSize = clusterSize * (((fileSize + clusterSize) - 1L) / clusterSize);
                if (!string.IsNullOrEmpty(CustomFileSearch.filteredExtensions) && (CustomFileSearch.filteredExtensions != "*.*"))
                {
                    list = new List<string>();
                    // Removes the leading '*' only from the first entry. The list is split on ", "
                    // and compared lowercased against FileInfo.Extension, which includes the dot,
                    // such as ".txt".
                    str = CustomFileSearch.filteredExtensions.TrimStart(new char[] { '*' });
                    list = str.ToLower().Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                    if (list.Contains(fi.Extension.ToLower()))
                    {
                        flag = true;
                    }
                    else
                    {
                        return false;
                    }
                    str = null;
                    list = null;
                }
                if (!string.IsNullOrEmpty(CustomFileSearch.sizeOpr) && !string.IsNullOrEmpty(CustomFileSearch.size))
                {
                    num = this.ToBytes(CustomFileSearch.size);
                    // The user's size is rounded the same way as the file size, so the two sides
                    // of the comparison use the same units.
                    num = clusterSize * (((num + clusterSize) - 1L) / clusterSize);
                    if (CustomFileSearch.sizeOpr == "=")
                    {
                        if (fileSize != num)
                        {
                            return false;
                        }
                        flag = true;
                    }
                    else if (CustomFileSearch.sizeOpr == ">")
                    {
                        if (fileSize <= num)
                        {
                            return false;
                        }
                        flag = true;
                    }
                    else if (CustomFileSearch.sizeOpr == "<")
                    {
                        if (fileSize >= num)
                        {
                            return false;
                        }
                        flag = true;
                    }
                    else if (CustomFileSearch.sizeOpr == ">=")
                    {
                        if (fileSize < num)
                        {
                            return false;
                        }
                        flag = true;
                    }
                    else if (CustomFileSearch.sizeOpr == "<=")
                    {
                        if (fileSize > num)
                        {
                            return false;
                        }
                        flag = true;
                    }
                }
                if (!string.IsNullOrEmpty(CustomFileSearch.dateOpr))
                {
                    if (CustomFileSearch.dateOpr == "Last Accessed")
                    {
                        // The date range is half-open: startDate is included and endDate is
                        // excluded.
                        if ((LastAccessTime < CustomFileSearch.startDate) || (LastAccessTime >= CustomFileSearch.endDate))
                        {
                            return false;
                        }
                        flag = true;
                    }
                    else if (CustomFileSearch.dateOpr == "Created")
                    {
                        if ((CreationTime < CustomFileSearch.startDate) || (CreationTime >= CustomFileSearch.endDate))
                        {
                            return false;
                        }
                        flag = true;
                    }
                    else if (CustomFileSearch.dateOpr == "Modified")
                    {
                        if ((LastWriteTime < CustomFileSearch.startDate) || (LastWriteTime >= CustomFileSearch.endDate))
                        {
                            return false;
                        }
                        flag = true;
                    }
                }
                if (CustomFileSearch.attributesList != null)
                {
                    // The attribute string is the comma-separated enum text from the file, or the
                    // raw number when it came from the native lookup. A file passes only if every
                    // selected attribute is in this list.
                    list2 = attribute.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                    // With an empty attributesList the check always passes. It also leaves flag
                    // true, so the file is accepted even when no other criterion applies.
                    if (CustomFileSearch.attributesList.Intersect<string>(list2).Count<string>() != CustomFileSearch.attributesList.Count<string>())
                    {
                        return false;
                    }
                    flag = true;
                    list2 = null;
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: checkIfFileMeetsCustomSearchCriteria()", exception, false);
            }
            return flag;
        }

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
            List<FileInfo> list2 = new List<FileInfo>();
            List<FolderInfo> list = new List<FolderInfo>();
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
                string[] strArray3;
                int num2;
                FolderInfo info2;
                foreach (DirectoryInfo info in di.GetDirectories())
                {
                    bool flag = false;
                    if (!string.IsNullOrEmpty(ExPaths))
                    {
                        strArray3 = ExPaths.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                        for (num2 = 0; num2 < strArray3.Count<string>(); num2++)
                        {
                            if (info.FullName == strArray3[num2])
                            {
                                flag = true;
                                break;
                            }
                        }
                        strArray3 = null;
                        if (flag)
                        {
                            continue;
                        }
                    }
                    returnFolder.noOfFolders += 1;
                    info2 = this.getCustomDirectoryInfo(info, clusterSize);
                    returnFolder.sizeInBytes += info2.sizeInBytes;
                    returnFolder.sizeOnDiskInBytes += info2.sizeOnDiskInBytes;
                    returnFolder.noOfFiles += info2.noOfFiles;
                    returnFolder.noOfFolders += info2.noOfFolders;
                    list.Add(info2);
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
            returnFolder.foldersInfo = list;
            FileInfo[] files = di.GetFiles();
            // As in the full scan, excluded file patterns are applied before the sizes are
            // added, so excluded files stay out of the totals as well as the list.
            if (!string.IsNullOrEmpty(Exfiles))
            {
                string[] strArray = Exfiles.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string str2 in strArray)
                {
                    files = this.ExcludeFilesMatchingPattern(str2, files);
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
                        FieldInfo info5 = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.NonPublic | BindingFlags.Instance);
                        string filePath = info5.GetValue(fi).ToString();
                        info5 = null;
                        length = this.getFileSize(filePath, out findData);
                        attribute = findData.dwFileAttributes.ToString();
                        // Same high/low join as in the root scan. The resulting times are UTC,
                        // unlike the local FileInfo times in the branch below.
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
                    // The progress counter includes files that later fail the criteria.
                    this.labelCount++;
                    if ((this.labelCount % 0x6c) == 0)
                    {
                        Program.oMainReference.UIThread(action = () => this.showFileAndFolderDetails(fi.Name, fullPath, returnFolder.sizeOnDiskInBytes));
                    }
                    // attribute and the three time values carry over from the previous file if
                    // this file's branch does not set them, but both branches do set them.
                    if (this.checkIfFileMeetsCustomSearchCriteria(fi, length, creationTime, lastAccessTime, lastWriteTime, attribute, clusterSize))
                    {
                        list2.Add(fi);
                        long num6 = clusterSize * (((length + clusterSize) - 1L) / clusterSize);
                        returnFolder.sizeInBytes += length;
                        returnFolder.sizeOnDiskInBytes += num6;
                        returnFolder.sizeOfFiles += length;
                    }
                }
                catch (Exception exception2)
                {
                    cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails :: getCustomDirectoryInfo()", exception2, false);
                }
            }
            returnFolder.noOfFiles += list2.Count;
            returnFolder.filesInfo = list2;
            list2 = null;
            list = null;
            attribute = null;
            return returnFolder;
        }

        [DllImport("kernel32.dll")]
        private static extern bool FindClose(IntPtr hFindFile);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private long getFileSize(string fileName, out WIN32_FIND_DATA findData)
        {
            IntPtr ptr;
            long num = 0L;
            findData = new WIN32_FIND_DATA();
            try
            {
                // A handle of -1 means the lookup failed. The method then returns 0, so a file
                // that cannot be found counts as empty, not as an error.
                IntPtr ptr2 = new IntPtr(-1);
                // The \\?\ prefix lets the native call accept paths longer than the usual limit.
                // It only works on absolute paths.
                ptr = FindFirstFile(@"\\?\" + fileName, out findData);
                if (ptr != ptr2)
                {
                    FindClose(ptr);
                    if ((findData.dwFileAttributes & FileAttributes.Directory) == 0)
                    {
                        // The 64-bit size is split into two 32-bit halves. Example: high 1 and low
                        // 5 give 4294967296 + 5 = 4294967301 bytes. Directories are left at 0.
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
