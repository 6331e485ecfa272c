/*
 * Collects FileInfo objects into the shared AllFilesInfo list and then builds report DataTables by
 * filtering that list. BrowseFolder rebuilds the list from an already scanned FolderInfo tree,
 * while BrowseDrive walks a directory tree on disk and appends to the list. GetFilesOfExtension,
 * GetFilesOfAttribute, GetFilesOfSize and GetAllFilesRecursively read only AllFilesInfo, so a
 * browse must run before them. Each table row gets a size on disk from CalculateClusterSize and
 * display text from convertFileSizeToDesiredUnit. Most failures are logged through
 * cGlobalSettings.oLogger and the method returns what it gathered up to that point.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.IO;
using System.Diagnostics;
using System.Security.Principal;
using System.Security.Permissions;
using System.Security.AccessControl;
using System.Threading;
using DiskAnalyzerPro;
using System.Data;
using System.Text;
using System.Reflection;
using BackupScanner;

namespace DAPLibrary {
    public partial class DiskDriveDetails {


        #region DiskRptBrowseFolder

        //This function retrives the all files from the folder recursively
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> BrowseFolder(string sPath, FolderInfo info)
        {
            try
            {
                // Replaces AllFilesInfo with a new list, so files from any earlier browse are
                // dropped; getAllFiles and the loop below then append to this list.
                AllFilesInfo = new List<FileInfo>();
                // Subfolder trees are walked before the top-level files are added, so the files
                // directly in info come last in the result.
                foreach (var folder in info.foldersInfo)
                {
                    this.getAllFiles(folder);
                }
                foreach (FileInfo f in info.filesInfo)
                {
                    // Null entries are skipped here and in getAllFiles, so the list holds only
                    // non-null FileInfo objects.
                    if (f != null)
                        AllFilesInfo.Add(f);
                }
            }
            catch (Exception ex)
            {
                // After logging, the method still returns the list as filled up to the failure.
                cGlobalSettings.oLogger.WriteLogException("BrowseFolder", ex);
            }
            return AllFilesInfo;
        }

        //This function retrives the all files from the folder recursively
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void getAllFiles(FolderInfo info)
        {
            try
            {
                // Depth-first: a folder's own files are appended before any of its subfolders is
                // visited. The method appends to AllFilesInfo without creating it, so the list
                // must already be set, as BrowseFolder does.
                foreach (FileInfo f in info.filesInfo)
                {
                    if (f != null)
                        AllFilesInfo.Add(f);
                }

                foreach (var folder in info.foldersInfo)
                {
                    this.getAllFiles(folder);
                }
            }
            catch (Exception ex)
            {
                // Each recursive call has its own catch, so a failure inside one subfolder drops
                // only the rest of that subtree and the parent goes on with its next subfolder.
                cGlobalSettings.oLogger.WriteLogException("getAllFiles", ex);
            }
        }
        #endregion

        #region DiskRptBrowseDrive

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> BrowseDrive(string path)
        {
            // Records every directory pushed, so a path reached twice is walked only once;
            // List.Contains searches linearly, so each check grows with the number of directories
            // seen.
            List<string> scannedFiles = new List<string>();
            // Unlike BrowseFolder, AllFilesInfo is not reset here, so files are appended to
            // whatever the list already holds, and the list must exist before the call.
            Thread th = new Thread(() => 
            {
                try
                {
                    DirectoryInfo root = new DirectoryInfo(path);
                    // An explicit stack replaces recursion, so a deep tree cannot overflow the
                    // call stack; the directory pushed last is walked first.
                    Stack<DirectoryInfo> stack = new Stack<DirectoryInfo>();
                    stack.Push(root);

                    while (stack.Count > 0)
                    {
                        DirectoryInfo temp = stack.Pop();

                        try
                        {
                            foreach (DirectoryInfo d in temp.GetDirectories())
                            {
                                // Reparse points such as junctions and symbolic links are not
                                // followed, so the walk cannot loop back into a tree it has
                                // already covered.
                                if ((d.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
                                    continue;

                                // Contains matches this text anywhere in the full path, so any
                                // directory whose path includes it is skipped along with
                                // everything under it.
                                if (d.FullName.Contains(@"System Volume Information"))
                                    continue;

                                if (!scannedFiles.Contains(d.FullName))
                                {
                                    scannedFiles.Add(d.FullName);
                                    // Only on UNC roots: the cluster size is read for each
                                    // directory, and a directory is skipped when a file with the
                                    // same full path exists and is shorter than one cluster.
                                    if (CSUNC.IsUNC(d.Root.Name))
                                    {
                                        uint DefaultClusterSize = CalculateClusterSize();
                                        FileInfo fi = new FileInfo(d.FullName);
                                        if(fi.Exists && fi.Length < (long)DefaultClusterSize)
                                            continue;
                                    }
                                    stack.Push(d);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure listing subdirectories is only logged; the files of the
                            // same directory are still read in the next try.
                            cGlobalSettings.oLogger.WriteLogException("BrowseDrive:1", ex);
                        }
                        try
                        {
                            // Files are added in the order GetFiles returns them, and
                            // reparse-point files are left out.
                            foreach (FileInfo f in temp.GetFiles())
                            {
                                if ((f.Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
                                    continue;

                                if (f != null)
                                    AllFilesInfo.Add(f);
                            }

                        }
                        catch (System.Security.SecurityException e)
                        {
                            cGlobalSettings.oLogger.WriteLogException("BrowseDrive:2 SecSEx", e);
                            // continue only moves on to the next stacked directory; files already
                            // added from this one stay in the list.
                            continue;
                        }
                        catch (Exception ex)
                        {
                            cGlobalSettings.oLogger.WriteLogException("BrowseDrive:3", ex);
                            continue;
                        }
                    }
                    // Reached only when the whole walk ends without escaping to the outer catch.
                    scannedFiles.Clear();
                }
                catch (Exception ex)
                {
                    // An exception outside the per-directory tries ends the whole walk, but the
                    // files gathered so far are still returned.
                    cGlobalSettings.oLogger.WriteLogException("BrowseDrive:4", ex);
                    // Could not load the directories  
                }
            });
            th.Name = "BrowseDrive";
            th.IsBackground = false;
            th.Start();
            // Join blocks the caller until the walk finishes, so the list is complete when it is
            // returned.
            th.Join();
            return AllFilesInfo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SerializableDictionary<string, List<cFileItem>> BrowseDriveUsingMFTScan(string path)
        {
            // Stays null when MFTGetDirectory throws, so callers must allow for a null result.
            SerializableDictionary<string, List<cFileItem>> DtMFTDirFiles = null;
            Thread th = new Thread(() =>
            {
                try
                {
                    DtMFTDirFiles = cMassStorageUtility.MFTGetDirectory(path, false, "");
                }
                catch (Exception ex)
                {
                    // The exception goes only to debug output, not to the application log.
                    System.Diagnostics.Debug.WriteLine(ex.StackTrace);
                }
            });
            th.Name = "BrowseDrive";
            th.IsBackground = false;
            th.Start();
            // As in BrowseDrive, the caller waits here until the scan thread has finished.
            th.Join();
            return DtMFTDirFiles;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public uint CalculateClusterSize()   //This finction calculate the cluster size used by volume
        {
            // Reads the cluster size of the volume that holds the system directory, not of the
            // path being browsed, so size-on-disk values on other volumes use this volume's
            // cluster size.
            try
            {
                uint sectorsPerCluster, bytesPerSector, freeClusters, totalClusters, clusterSize;

                DriveInfo[] d = DriveInfo.GetDrives();
                DirectoryInfo systemDR = new DirectoryInfo(Environment.SystemDirectory + "/"); // empty under Mono: the root "/"

                // Root gives the drive root of the system directory, e.g. "C:\" when the system
                // directory is on C:.
                string systemRoot = systemDR.Root.ToString();

                GetDiskFreeSpace(systemRoot,
               out sectorsPerCluster,
               out bytesPerSector,
               out freeClusters,
               out totalClusters);

                // Example: 8 sectors per cluster times 512 bytes per sector gives a 4096-byte
                // cluster.
                clusterSize = sectorsPerCluster * bytesPerSector;
                systemDR = null;
                return clusterSize;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("CalculateClusterSize", ex);
                // 0 marks failure; the size-on-disk formula in the table builders divides by this
                // value, so callers see a division by zero when it is 0.
                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToShortPathName(string longName)
        {
            // Always returns an empty string, whatever longName holds.
            return string.Empty;
        }

        //This function format the file size into user specific format
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string convertFileSizeToDesiredUnit(long fileSizeInByte, string unit)
        {
            string fileSizeinDesiredUnit = "";
            // Two decimal places by default; DecimalPlaces replaces that only when it is positive,
            // so 0 or a negative value keeps 2.
            int decimalPlace = 2;
            if (DecimalPlaces > 0)
                decimalPlace = DecimalPlaces;
            try
            {
                // Unit names must match exactly and in case: "kb" or "Bytes" fall to the default
                // branch, as does a null unit.
                switch (unit)
                {
                    case "Byte":
                        // Byte counts are shown raw, without rounding, e.g. 1500 gives "1500
                        // Bytes".
                        return fileSizeInByte.ToString() + " Bytes";
                    case "KB":
                        // Dividing by 1024.0 forces floating-point division; integer division
                        // would turn 1536 bytes into 1 KB instead of 1.5 KB.
                        double KB = fileSizeInByte / 1024.0;
                        KB = Math.Round(KB, decimalPlace);
                        fileSizeinDesiredUnit = KB.ToString() + " KB";
                        break;
                    case "MB":
                        // Example: 1,536,000 / 1024 / 1024 = 1.46484375, which rounds to 1.46 and
                        // shows as "1.46 MB"; ToString uses the current culture's decimal
                        // separator.
                        double MB = fileSizeInByte / 1024.0 / 1024.0;
                        MB = Math.Round(MB, decimalPlace);
                        fileSizeinDesiredUnit = MB.ToString() + " MB";
                        break;
                    case "GB":
                        double GB = fileSizeInByte / 1024.0 / 1024.0 / 1024.0;
                        GB = Math.Round(GB, decimalPlace);
                        fileSizeinDesiredUnit = GB.ToString() + " GB";
                        break;
                    default:
                        {
                            // Every other unit string is formatted by StrFormatByteSize.
                            return DiskDriveDetails.StrFormatByteSize(fileSizeInByte);
                        }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("convertFileSizeToDesiredUnit", ex);
            }
            // Reached after the KB, MB or GB cases, or after an exception, when it is still the
            // empty string.
            return fileSizeinDesiredUnit;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToFileSize(long fileSize)
        {
            // Uses the report unit in DiskRptDisplayUnit; every table below formats its Size and
            // Size On Disk text through this overload.
            return this.convertFileSizeToDesiredUnit(fileSize, DiskRptDisplayUnit);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToFileSize(long fileSize, string unit)
        {
            return this.convertFileSizeToDesiredUnit(fileSize, unit);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToFooterFileSize(long fileSize)
        {
            // Same conversion with FooterDisplayUnit, so footer totals can use a different unit
            // from the table rows.
            return this.convertFileSizeToDesiredUnit(fileSize, FooterDisplayUnit);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string StrFormatByteSize(long filesize)    //This finction format the file size into user specific format
        {
            // The three-argument overload writes into the shared static buffer Program.sbForSize,
            // limited to its current capacity; ToString copies the text out, so a later call that
            // rewrites the buffer does not change a string already returned.
            DiskDriveDetails.StrFormatByteSize(filesize, Program.sbForSize, (int)Program.sbForSize.Capacity);
            return Program.sbForSize.ToString();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetOwnerName(SecurityIdentifier sid)
        {
            // Initialize return value
            string sidName = null;

            try {
                // Attempt to translate SID to Windows account name.
                NTAccount ntaccount;
                // The as cast yields null rather than throwing, in which case the next line throws
                // and lands in the general catch.
                ntaccount = sid.Translate(typeof(NTAccount)) as NTAccount;

                // Translation succeeded; store returned account name.
                sidName = ntaccount.Value.ToString();
            }
            catch (PathTooLongException)
            {
                // These three exception types give null, while any other exception gives the SID's
                // own string form.
                return null;
            }
            catch (UnauthorizedAccessException) {
                // Insufficient permissions to access directory
                return null;
            }
            catch (InvalidOperationException)
            {
                // Could not map SID to account name 
                return null;
            }
            catch (Exception) {
                // Could not determine owner of the file
                if (sid != null)
                {
                    // Translate throws IdentityNotMappedException for a SID with no account, and
                    // that type is not an InvalidOperationException, so such a SID is returned in
                    // its "S-1-…" form instead of as a name.
                    sidName = sid.ToString();
                }
            }
            // Null when sid is null or one of the three named exceptions was caught.
            return sidName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetSID(string path)
        {
            IdentityReference ir = null;
            try
            {
                // Reads the file's security descriptor; a missing file or lack of rights throws
                // here and gives null.
                FileSecurity fs = File.GetAccessControl(path);
                // Get the identity reference collection for the user.
                ir = fs.GetOwner(typeof(System.Security.Principal.SecurityIdentifier));
                fs = null;
            }
            catch (Exception)
            {
                return null;
            }

            return ir.ToString();
        }
    
        //This function returns a data table of all files with a specific extension
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetFilesOfExtension(string extension)
        {
            // The string columns hold display text, and the last two hold the same sizes as plain
            // byte counts.
            DataTable dtFilesOfExtension = new DataTable();

            dtFilesOfExtension.Columns.Add("Name", typeof(string));
            dtFilesOfExtension.Columns.Add("Path", typeof(string));
            dtFilesOfExtension.Columns.Add("Type", typeof(string));
            dtFilesOfExtension.Columns.Add("Size", typeof(string));
            dtFilesOfExtension.Columns.Add("Size On Disk", typeof(string));
            dtFilesOfExtension.Columns.Add("Last Modified", typeof(DateTime));
            dtFilesOfExtension.Columns.Add("Attributes", typeof(string));
            dtFilesOfExtension.Columns.Add("Created", typeof(DateTime));
            dtFilesOfExtension.Columns.Add("Last Accessed", typeof(DateTime));
            dtFilesOfExtension.Columns.Add("SizeInBytes", typeof(long));
            dtFilesOfExtension.Columns.Add("FileSizeOnDisk", typeof(long));

            // Read once for the whole table; if it is 0, the size-on-disk division below throws on
            // the first matching file, and the catch ends the loop.
            uint DefaultClusterSize = this.CalculateClusterSize();//Retriving the cluster size

            try
            {
                // Reads only AllFilesInfo, so a browse must fill it first; no directory is read
                // from disk here.
                foreach (FileInfo f in this.AllFilesInfo)
                {
                    if (f != null)
                    {
                        // Exact, case-sensitive comparison that includes the dot: ".txt" does not
                        // match a file named "A.TXT".
                        if (f.Extension == extension)
                        {
                            DataRow dr = dtFilesOfExtension.NewRow();

                            dr[0] = f.Name;
                            // Reads the non-public FullPath field of FileSystemInfo by reflection
                            // for every file; if the runtime has no field by that name, fi is
                            // null, the next line throws and the whole loop stops.
                            FieldInfo fi = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic); //Retriving the full path of files
                            string FullPath = fi.GetValue(f).ToString();
                            fi = null;

                            long fileSize = 0;
                            string fileAttribute = string.Empty;
                            DateTime dtCreationTime, dtLastAccessTime, dtLastWriteTime;
                            WIN32_FIND_DATA findData = new WIN32_FIND_DATA();
                            // When Exists is false, size, attributes and times come from
                            // getFileSize's find data instead of from FileInfo.
                            if (f.Exists)
                            {
                                fileSize = f.Length;
                                fileAttribute = f.Attributes.ToString();
                                dtCreationTime = f.CreationTime;
                                dtLastAccessTime = f.LastAccessTime;
                                dtLastWriteTime = f.LastWriteTime;
                            }
                            else
                            {
                                fileSize = this.getFileSize(FullPath, out findData);
                                fileAttribute = findData.dwFileAttributes.ToString();
                                // A FILETIME is two 32-bit halves; the uint cast keeps a negative
                                // low half from sign-extending. Example: high 1 and low -1 give
                                // 0x1FFFFFFFF, while without the cast the OR gives -1. These times
                                // are UTC, while the Exists branch gives local times.
                                dtCreationTime = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                dtLastAccessTime = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                dtLastWriteTime = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                            }
                            // Cuts the path at the last occurrence of the name and keeps the
                            // trailing separator: "C:\docs\a.txt" with name "a.txt" gives
                            // "C:\docs\".
                            FullPath = FullPath.Remove(FullPath.LastIndexOf(f.Name));
                            dr[1] = FullPath;
                            // In this table the Type column holds the extension with its dot, e.g.
                            // ".TXT", while the other tables show "TXT File".
                            dr[2] = extension.ToUpper();
                            dr[3] = this.ToFileSize(fileSize);
                            // Rounds up to whole clusters. Example with 4096-byte clusters: 5000
                            // bytes gives (5000 + 4095) / 4096 = 2 clusters, so 8192; 4096 bytes
                            // stays 4096, and 0 bytes gives 0.
                            dr[4] = this.ToFileSize(DefaultClusterSize * ((fileSize + DefaultClusterSize - 1) / DefaultClusterSize));
                            dr[5] = dtLastWriteTime;
                            dr[6] = fileAttribute;
                            dr[7] = dtCreationTime;
                            dr[8] = dtLastAccessTime;
                            dr[9] = fileSize;
                            // The same rounded value as column 4, kept as a number.
                            dr[10] = DefaultClusterSize * ((fileSize + DefaultClusterSize - 1) / DefaultClusterSize);
                            dtFilesOfExtension.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception on any file ends the loop, and the table keeps only the rows added
                // before it.
                cGlobalSettings.oLogger.WriteLogException("GetFilesOfExtension", ex);
            }
            return dtFilesOfExtension;
        }

        //This function returns a data table of all files with a specific attribute
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetFilesOfAttribute(FileAttributes fAttribute)
        {
            DataTable dtFilesOfAttribute = new DataTable();

            dtFilesOfAttribute.Columns.Add("Name", typeof(string));
            dtFilesOfAttribute.Columns.Add("Path", typeof(string));
            dtFilesOfAttribute.Columns.Add("Type", typeof(string));
            dtFilesOfAttribute.Columns.Add("Size", typeof(string));
            dtFilesOfAttribute.Columns.Add("Size On Disk", typeof(string));
            dtFilesOfAttribute.Columns.Add("Last Modified", typeof(DateTime));
            dtFilesOfAttribute.Columns.Add("Attributes", typeof(string));
            dtFilesOfAttribute.Columns.Add("Created", typeof(DateTime));
            dtFilesOfAttribute.Columns.Add("Last Accessed", typeof(DateTime));
            dtFilesOfAttribute.Columns.Add("SizeInBytes", typeof(long));
            dtFilesOfAttribute.Columns.Add("FileSizeOnDisk", typeof(long));

            uint DefaultClusterSize = this.CalculateClusterSize(); //Retriving the cluster size
            try
            {
                // Unlike the extension filter, every file's details are read before the test,
                // because its attributes come either from FileInfo or from the find data.
                foreach (FileInfo f in this.AllFilesInfo)
                {
                    if (f != null)
                    {
                        FieldInfo fi = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic); //Retriving the full path of files
                        string FullPath = fi.GetValue(f).ToString();
                        fi = null;

                        long fileSize = 0;
                        FileAttributes fileAttribute;
                        DateTime dtCreationTime, dtLastAccessTime, dtLastWriteTime;
                        WIN32_FIND_DATA findData = new WIN32_FIND_DATA();
                        if (f.Exists)
                        {
                            fileSize = f.Length;
                            fileAttribute = f.Attributes;
                            dtCreationTime = f.CreationTime;
                            dtLastAccessTime = f.LastAccessTime;
                            dtLastWriteTime = f.LastWriteTime;
                        }
                        else
                        {
                            fileSize = this.getFileSize(FullPath, out findData);
                            fileAttribute = findData.dwFileAttributes;
                            dtCreationTime = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                            dtLastAccessTime = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                            dtLastWriteTime = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                        }

                        // Every flag in fAttribute must be set: Hidden | ReadOnly matches only
                        // files with both flags, and an empty mask matches every file.
                        if ((fileAttribute & fAttribute) == fAttribute)
                        {
                            DataRow dr = dtFilesOfAttribute.NewRow();
                            dr[0] = f.Name;
                            FullPath = FullPath.Remove(FullPath.LastIndexOf(f.Name));
                            dr[1] = FullPath;
                            // Builds the type text from the extension: "a.txt" gives "TXT File",
                            // and a file with no extension gives " File".
                            dr[2] = f.Extension.ToUpper().TrimStart(new char[] { '.' }) + " File";
                            dr[3] = this.ToFileSize(fileSize);
                            dr[4] = this.ToFileSize(DefaultClusterSize * ((fileSize + DefaultClusterSize - 1) / DefaultClusterSize));
                            dr[5] = dtLastWriteTime;
                            // The enum text lists the flags that are set, e.g. "Hidden, Archive".
                            dr[6] = fileAttribute.ToString();
                            dr[7] = dtCreationTime;
                            dr[8] = dtLastAccessTime;
                            dr[9] = fileSize;
                            dr[10] = DefaultClusterSize * ((fileSize + DefaultClusterSize - 1) / DefaultClusterSize);
                            dtFilesOfAttribute.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("GetFilesOfAttribute:", ex);
            }
            return dtFilesOfAttribute;
        }


        //This function returns a all files between a specific range
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetFilesOfSize(long toSize, long fromSize)
        {
            DataTable dtFilesOfSize = new DataTable();

            dtFilesOfSize.Columns.Add("Name", typeof(string));
            dtFilesOfSize.Columns.Add("Path", typeof(string));
            dtFilesOfSize.Columns.Add("Type", typeof(string));
            dtFilesOfSize.Columns.Add("Size", typeof(string));
            dtFilesOfSize.Columns.Add("Size On Disk", typeof(string));
            dtFilesOfSize.Columns.Add("Last Modified", typeof(DateTime));
            dtFilesOfSize.Columns.Add("Attributes", typeof(string));
            dtFilesOfSize.Columns.Add("Created", typeof(DateTime));
            dtFilesOfSize.Columns.Add("Last Accessed", typeof(DateTime));
            dtFilesOfSize.Columns.Add("SizeInBytes", typeof(long));
            dtFilesOfSize.Columns.Add("FileSizeOnDisk", typeof(long));

            uint DefaultClusterSize = this.CalculateClusterSize();
            try
            {
                foreach (FileInfo f in this.AllFilesInfo)
                {
                    if (f != null)
                    {
                        long fileSize = 0;
                        FieldInfo fi = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic); //Retriving the full path of files
                        string FullPath = fi.GetValue(f).ToString();
                        fi = null;

                        string fileAttribute;
                        DateTime dtCreationTime, dtLastAccessTime, dtLastWriteTime;
                        WIN32_FIND_DATA findData = new WIN32_FIND_DATA();
                        // The size tested against the range comes from FileInfo when the file
                        // exists and from getFileSize otherwise.
                        if (f.Exists)
                        {
                            fileSize = f.Length;
                            fileAttribute = f.Attributes.ToString();
                            dtCreationTime = f.CreationTime;
                            dtLastAccessTime = f.LastAccessTime;
                            dtLastWriteTime = f.LastWriteTime;
                        }
                        else
                        {
                            fileSize = this.getFileSize(FullPath, out findData);
                            fileAttribute = findData.dwFileAttributes.ToString();
                            dtCreationTime = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                            dtLastAccessTime = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                            dtLastWriteTime = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                        }

                        // The range includes its lower end and excludes its upper end. toSize is
                        // the lower bound and fromSize is the upper bound, both in bytes.
                        if (fileSize >= toSize && fileSize < fromSize)
                        {
                            // Example: toSize 1024 and fromSize 1048576 keep a 1024-byte file and
                            // drop a 1048576-byte one; when toSize is not below fromSize, no file
                            // matches.
                            DataRow dr = dtFilesOfSize.NewRow();
                            dr[0] = f.Name;
                            FullPath = FullPath.Remove(FullPath.LastIndexOf(f.Name));
                            dr[1] = FullPath;
                            dr[2] = f.Extension.ToUpper().TrimStart(new char[] { '.' }) + " File";
                            dr[3] = this.ToFileSize(fileSize);
                            dr[4] = this.ToFileSize(DefaultClusterSize * ((fileSize + DefaultClusterSize - 1) / DefaultClusterSize));
                            dr[5] = dtLastWriteTime;
                            dr[6] = fileAttribute;
                            dr[7] = dtCreationTime;
                            dr[8] = dtLastAccessTime;
                            dr[9] = fileSize;
                            dr[10] = DefaultClusterSize * ((fileSize + DefaultClusterSize - 1) / DefaultClusterSize);
                            dtFilesOfSize.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("GetFilesOfSize:", ex);
            }
            return dtFilesOfSize;
        }

        //This function return a all files from a specific directory
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetAllFilesRecursively(string path)
        {
            DataTable dtFilesOfDirectories = new DataTable();

            dtFilesOfDirectories.Columns.Add("Name", typeof(string));
            dtFilesOfDirectories.Columns.Add("Path", typeof(string));
            dtFilesOfDirectories.Columns.Add("Type", typeof(string));
            dtFilesOfDirectories.Columns.Add("Size", typeof(string));
            dtFilesOfDirectories.Columns.Add("Size On Disk", typeof(string));
            dtFilesOfDirectories.Columns.Add("Last Modified", typeof(DateTime));
            dtFilesOfDirectories.Columns.Add("Attributes", typeof(string));
            dtFilesOfDirectories.Columns.Add("Created", typeof(DateTime));
            dtFilesOfDirectories.Columns.Add("Last Accessed", typeof(DateTime));
            dtFilesOfDirectories.Columns.Add("SizeInBytes", typeof(long));
            dtFilesOfDirectories.Columns.Add("FileSizeOnDisk", typeof(long));
            uint DefaultClusterSize = this.CalculateClusterSize();//Retriving the cluster size
            try
            {
                // No directory is read from disk; the method filters the files a browse already
                // put in AllFilesInfo, using path only as a prefix.
                foreach (FileInfo f in this.AllFilesInfo)
                {
                    // This per-file try skips a failing file and goes on with the rest, unlike the
                    // other filters, where one failure ends the table.
                    try
                    {
                        if (f != null)
                        {
                            // Example: path "C:\Data" or "C:\Data\" both give the prefix
                            // "C:\Data\", which matches "C:\Data\x\y.txt" and "C:\data\a.txt" but
                            // not "C:\Database\z.txt".
                            string FullPath = string.Empty;
                            FieldInfo fi = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic); //Retriving the full path of files
                            FullPath = fi.GetValue(f).ToString();
                            fi = null;
                            // This is a prefix test on whole folder names. A file matches when
                            // its full path lies under path, not inside a sibling folder with a
                            // longer name.
                            if (FullPath.StartsWith(path.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                            {
                                long fileSize = 0;
                                string fileAttribute;
                                DateTime dtCreationTime, dtLastAccessTime, dtLastWriteTime;
                                WIN32_FIND_DATA findData = new WIN32_FIND_DATA();
                                if (f.Exists)
                                {
                                    fileSize = f.Length;
                                    fileAttribute = f.Attributes.ToString();
                                    dtCreationTime = f.CreationTime;
                                    dtLastAccessTime = f.LastAccessTime;
                                    dtLastWriteTime = f.LastWriteTime;
                                }
                                else
                                {
                                    fileSize = this.getFileSize(FullPath, out findData);
                                    fileAttribute = findData.dwFileAttributes.ToString();
                                    dtCreationTime = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                    dtLastAccessTime = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                    dtLastWriteTime = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                                }

                                DataRow dr = dtFilesOfDirectories.NewRow();
                                dr[0] = f.Name;

                                // Directory part with its trailing separator, cut the same way as
                                // in the other tables.
                                dr[1] = FullPath.Remove(FullPath.LastIndexOf(f.Name));
                                dr[2] = f.Extension.ToUpper().TrimStart(new char[] { '.' }) + " File";
                                dr[3] = this.ToFileSize(fileSize);
                                dr[4] = this.ToFileSize(DefaultClusterSize * ((fileSize + DefaultClusterSize - 1) / DefaultClusterSize));
                                dr[5] = dtLastWriteTime;
                                dr[6] = fileAttribute;
                                dr[7] = dtCreationTime;
                                dr[8] = dtLastAccessTime;
                                dr[9] = fileSize;
                                dr[10] = DefaultClusterSize * ((fileSize + DefaultClusterSize - 1) / DefaultClusterSize);
                                dtFilesOfDirectories.Rows.Add(dr);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // The exception is dropped without logging, so a zero cluster size here
                        // gives an empty table and no log entry.
                        continue;
                    }
                    
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("GetAllFilesRecursively", ex);
            }
            return dtFilesOfDirectories;
        }
    }
}
