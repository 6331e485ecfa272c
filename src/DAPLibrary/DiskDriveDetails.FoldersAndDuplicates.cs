/*
 * Builds file and folder listings for the disk report from a shared list of scanned files. The
 * file filters work on AllFilesInfo, filling it from CustomTypesReport.CustomFormFileInfos while
 * it is still null, and pick out font and CAD files by extension lists read from the registry,
 * files with no extension, and files of zero size; GetOtherFiles then removes any such selection
 * from the whole list. PopulateAllFoldersAndSubFoldersListTab flattens a FolderInfo tree into a
 * DataTable through the recursive getSubFolders and sorts it by allocated size. GetDuplicateFiles
 * groups the scan by name, name and size, or name and write time. Wherever a size or time is
 * needed and the FileInfo reports that the file does not exist, it comes from getFileSize, using
 * the path read from FileSystemInfo's non-public FullPath field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Security.Principal;
using Microsoft.Win32;
using System.IO;
using DAPDataModel;
using DAPLibrary;
using DiskAnalyzerPro;
using System.Runtime.CompilerServices;


namespace DAPLibrary
{
    public partial class DiskDriveDetails
    {
        /// <summary>
        /// Returns the scanned files whose lowercased extension is in the font extension list from
        /// the registry. If the registry key cannot be opened, the list stays empty and no file
        /// matches. An empty scan gives an empty list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        
            public List<System.IO.FileInfo> GetFontFiles()
        {          
            List<System.IO.FileInfo> ListToReturn = new List<System.IO.FileInfo>();

            if (AllFilesInfo == null)
            {
                // Lazy fill of the shared list; every filter below does the same, so whichever
                // filter runs first sets AllFilesInfo for the rest.
                AllFilesInfo = DiskAnalyzerPro.CustomTypesReport.CustomFormFileInfos;
            }
            if (AllFilesInfo.Count > 0)
            {
                List<string> extensionsList = new List<string>();
                //New Block to Get the Extensions for Font Files
                RegistryKey ucRegistryKey = Registry.CurrentUser.CreateSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + cConstants.USER_CONTROLS_KEY);
                if (ucRegistryKey != null)
                {
                    // Reads a semicolon-separated list of font extensions from the user-controls
                    // registry key. A missing value reads as the default list given here.
                    string extensions = Convert.ToString(ucRegistryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString(cConstants.REGISTRY_KEY_FONT_FILES_EXTENSIONS), ".fon;.otf;.ttf"));
                    // Strips only asterisks at the very start of the whole string, so "*.fon;.otf"
                    // becomes ".fon;.otf"; asterisks before later entries stay and those entries
                    // will never equal a real extension.
                    extensions = extensions.TrimStart(new char[] { '*' });
                    // Lowercasing here and on each file's extension makes the match
                    // case-insensitive, so "Arial.TTF" matches ".ttf"; RemoveEmptyEntries drops
                    // blanks from inputs such as ".fon;;.ttf;".
                    extensionsList = extensions.ToLower().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                    extensions = null;
                }
                // Null entries in the scan are skipped, not treated as an error.
                foreach (FileInfo fInfo in AllFilesInfo)
                {
                    if (fInfo != null)
                    {
                        if (extensionsList.Contains(fInfo.Extension.ToLower()))
                        {
                            ListToReturn.Add(fInfo);
                        }
                    }
                }
                ucRegistryKey = null;
                extensionsList = null;
            }

            return ListToReturn;
        }

        /// <summary>
        /// Returns the scanned files whose Extension is the empty string, for example a file named
        /// "README"; null entries are skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<System.IO.FileInfo> GetNoExtensionFiles()
        {
            List<System.IO.FileInfo> ListToReturn = new List<System.IO.FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = DiskAnalyzerPro.CustomTypesReport.CustomFormFileInfos;
            }
            if (AllFilesInfo.Count > 0)
            {
                foreach (FileInfo fInfo in AllFilesInfo)
                {
                    if (fInfo != null)
                    {
                        if (fInfo.Extension == "")
                        {
                            ListToReturn.Add(fInfo);
                        }
                    }
                }
            }
            return ListToReturn;
        }

        /// <summary>
        /// Same flow as GetFontFiles, but the registry value named by
        /// REGISTRY_KEY_CAD_FILES_EXTENSIONS is used, with ".dwf;.dwg;.dxf" as the default list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<System.IO.FileInfo> GetCadFiles()
        {
            List<System.IO.FileInfo> ListToReturn = new List<System.IO.FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = DiskAnalyzerPro.CustomTypesReport.CustomFormFileInfos;
            }
            if (AllFilesInfo.Count > 0)
            {
                //New Block to Get the Extensions for CAD Files
                List<string> extensionsList = new List<string>();
                // CreateSubKey opens the key, creating it if it does not exist, so a first run
                // still reads the default extension list.
                RegistryKey ucRegistryKey = Registry.CurrentUser.CreateSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + cConstants.USER_CONTROLS_KEY);
                if (ucRegistryKey != null)
                {
                    string extensions = Convert.ToString(ucRegistryKey.GetValue(DiskAnalyzerPro.cResourceManager.LoadString(cConstants.REGISTRY_KEY_CAD_FILES_EXTENSIONS), ".dwf;.dwg;.dxf"));
                    extensions = extensions.TrimStart(new char[] { '*' });
                    extensionsList = extensions.ToLower().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).ToList<string>();
                    extensions = null;
                }
                foreach (FileInfo fInfo in AllFilesInfo)
                {
                    if (fInfo != null)
                    {
                        if (extensionsList.Contains(fInfo.Extension.ToLower()))
                        {
                            ListToReturn.Add(fInfo);
                        }
                    }
                }
                extensionsList = null;
                ucRegistryKey = null;
            }
            return ListToReturn;
        }

        /// <summary>
        /// Returns the scanned files whose size is zero. The size is taken from FileInfo.Length
        /// when the file exists, or else from getFileSize on the full path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<System.IO.FileInfo> GetZeroSizeFiles()
        {
            List<System.IO.FileInfo> zeroSizeFilesInfos = new List<System.IO.FileInfo>();

            if (AllFilesInfo == null)
            {
                AllFilesInfo = DiskAnalyzerPro.CustomTypesReport.CustomFormFileInfos;
            }
            if (AllFilesInfo.Count > 0)
            {             
                foreach (FileInfo fInfo in AllFilesInfo)
                {
                    if (fInfo != null)
                    {
                        long fileSize = 0;
                        if (fInfo.Exists)
                        {
                            fileSize = fInfo.Length;
                        }
                        else
                        {
                            // FileSystemInfo keeps the path in a non-public field named FullPath;
                            // reflection reads it so getFileSize gets the path even when Exists is
                            // false.
                            var pathNameField = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
                            string absolutePath;
                            absolutePath = pathNameField.GetValue(fInfo).ToString();

                            WIN32_FIND_DATA wfd;

                            // Only the returned size is used; the find data written to wfd is
                            // ignored here.
                            fileSize = getFileSize(absolutePath, out wfd);
                            pathNameField = null;
                        }


                        if (fileSize == 0)
                        {
                            zeroSizeFilesInfos.Add(fInfo);
                            
                        }
                    }
                }
            }


            return zeroSizeFilesInfos;
        }

        /// <summary>
        /// Returns the scanned files minus those in ListToBeRemoved. Except compares FileInfo
        /// objects by reference, so only the same instances are removed, not other objects with the
        /// same path, and it yields each remaining instance once even if it was listed twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<System.IO.FileInfo> GetOtherFiles(List<System.IO.FileInfo> ListToBeRemoved)
        {
            List<System.IO.FileInfo> ListToReturn = AllFilesInfo;
            try
            {
                // If Except throws, for example on a null argument, the error is logged and the
                // unfiltered AllFilesInfo list itself is returned.
                ListToReturn = ListToReturn.Except(ListToBeRemoved).ToList();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error in GetOtherFiles. Error raised is : ", ex);
            }
            return ListToReturn;
        }

        /// <summary>
        /// Builds one row per folder below info, at every depth, in the column order getSubFolders
        /// fills by index. Rows are then ordered by allocated size, largest first. Info itself gets
        /// no row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable PopulateAllFoldersAndSubFoldersListTab(DiskAnalyzerPro.FolderInfo info)
        {
            DataTable dt = new DataTable();

            DataColumn dcol1 = new DataColumn("Name", typeof(System.String));
            DataColumn dcol2 = new DataColumn("Path", typeof(System.String));
            DataColumn dcol3 = new DataColumn("% of Parent", typeof(System.String));
            DataColumn dcol4 = new DataColumn("FileDisplaySize", typeof(System.String));
            DataColumn dcol5 = new DataColumn("AllocationDisplaySize", typeof(System.String));
            DataColumn dcol6 = new DataColumn("FilesCount", typeof(System.Int32));
            DataColumn dcol7 = new DataColumn("No.Folders", typeof(System.Int32));
            DataColumn dcol8 = new DataColumn("Last Modified", typeof(System.DateTime));
            DataColumn dcol9 = new DataColumn("FileSize", typeof(System.Int64));
            DataColumn dcol10 = new DataColumn("AllocationSize", typeof(System.Int64));

            dt.Columns.Add(dcol1);
            dt.Columns.Add(dcol2);
            dt.Columns.Add(dcol3);
            dt.Columns.Add(dcol4);
            dt.Columns.Add(dcol5);
            dt.Columns.Add(dcol6);
            dt.Columns.Add(dcol7);
            dt.Columns.Add(dcol8);
            dt.Columns.Add(dcol9);
            dt.Columns.Add(dcol10);

            // This root size is passed unchanged down the whole recursion, so a folder two levels
            // deep is still given as a percentage of info, not of its own parent.
            long parentSize = info.sizeInBytes;

            try
            {
                foreach (DiskAnalyzerPro.FolderInfo finfo in info.foldersInfo)
                {
                    //Need to populate datatable from each finfo
                    dt = getSubFolders(finfo, dt, parentSize);
                }
                // The sort uses the numeric AllocationSize column, because the displayed
                // AllocationDisplaySize column is text and would sort alphabetically.
                string orderby = "AllocationSize DESC";
                // Select with a null filter keeps every row and only applies the sort.
                DataRow[] results = dt.Select(null, orderby); // 2nd parameter is the sort
                // CopyToDataTable throws on an empty sequence, so when there are no rows the empty
                // table with its columns is returned as built.
                if (results.Any())
                {
                    dt = results.CopyToDataTable();
                }
                orderby = null;
                results = null;
            }
            catch (PathTooLongException errorUnder)
            {
               cGlobalSettings.oLogger.WriteLogException("PathTooLongException error while populating PopulateAllFoldersAndSubFoldersListTab. Error raised is : ", errorUnder);
            }
            catch (UnauthorizedAccessException errorUnder)
            {
              cGlobalSettings.oLogger.WriteLogException("UnauthorizedAccessException error while populating PopulateAllFoldersAndSubFoldersListTab. Error raised is : ", errorUnder);
            }
            catch (Exception error)
            {
                cGlobalSettings.oLogger.WriteLogException("Error executing PopulateAllFoldersAndSubFoldersListTab. Error raised is : ", error);
            }

            return dt;
        }          

        /// <summary>
        /// Appends a row for fInfo, then recurses into its children, so rows come out depth first
        /// with each folder just before its descendants. A folder whose name is null is skipped
        /// along with its whole subtree.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable getSubFolders(DiskAnalyzerPro.FolderInfo fInfo, DataTable dt, long parentSize)
        {
            try
            {
                if (fInfo.name == null)
                {
                    return dt;
                }
                else
                {
                    // Values are set by position, so the order must match the column order added
                    // in PopulateAllFoldersAndSubFoldersListTab: display name, path, percent, two
                    // display sizes, counts, date, then the raw byte sizes used for sorting.
                    DataRow row = dt.NewRow();

                    row[0] = fInfo.displayName;
                    row[1] = fInfo.name;
                    row[2] = CalculatePercentOfParent(fInfo.sizeInBytes, parentSize);
                    row[3] = ToFileSize(fInfo.sizeInBytes);
                    row[4] = ToFileSize(fInfo.sizeOnDiskInBytes);
                    row[5] = fInfo.noOfFiles;
                    row[6] = fInfo.noOfFolders;
                    row[7] = fInfo.lastModified;
                    row[8] = fInfo.sizeInBytes;
                    row[9] = fInfo.sizeOnDiskInBytes;
                    dt.Rows.Add(row);

                    foreach (DiskAnalyzerPro.FolderInfo finfounder in fInfo.foldersInfo)
                    {
                        // The returned table is the same instance that was passed in, so the
                        // result of the recursive call can be ignored.
                        getSubFolders(finfounder, dt, parentSize);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in one child is logged inside that call, and the loop goes on with the
                // remaining siblings.
                cGlobalSettings.oLogger.WriteLogException("Error adding folders in  getSubFolders. Error raised is : ", ex);
            }

            return dt;
        }
      
        /// <summary>
        /// Returns one row for each file that falls in a duplicate group chosen by type: same name,
        /// same name and size, or same name and last write time. Only groups with more than one
        /// member add rows, and each group's rows are added one after another. An unknown type
        /// returns the table with its columns and no rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetDuplicateFiles(string type)
        {
            DataTable dt = new DataTable();

            DataColumn dcol1 = new DataColumn("Name", typeof(System.String));
            DataColumn dcol2 = new DataColumn("Path", typeof(System.String));
            DataColumn dcol3 = new DataColumn("Type", typeof(System.String));
            DataColumn dcol4 = new DataColumn("Size", typeof(System.String));
            DataColumn dcol5 = new DataColumn("Size on Disk", typeof(System.String));
            DataColumn dcol6 = new DataColumn("Last Modified", typeof(System.DateTime));
            DataColumn dcol7 = new DataColumn("Attributes", typeof(System.String));
            DataColumn dcol8 = new DataColumn("Created", typeof(System.DateTime));
            DataColumn dcol9 = new DataColumn("Last Accessed", typeof(System.DateTime));
            DataColumn dcol10 = new DataColumn("SizeInBytes", typeof(System.Int64));
            DataColumn dcol11 = new DataColumn("Real Disk Size", typeof(System.Int64));

            dt.Columns.Add(dcol1);
            dt.Columns.Add(dcol2);
            dt.Columns.Add(dcol3);
            dt.Columns.Add(dcol4);
            dt.Columns.Add(dcol5);
            dt.Columns.Add(dcol6);
            dt.Columns.Add(dcol7);
            dt.Columns.Add(dcol8);
            dt.Columns.Add(dcol9);
            dt.Columns.Add(dcol10);
            dt.Columns.Add(dcol11);

            //get the cluster size of the disk
            long clusterSize = CalculateClusterSize();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int count = 0;
                string fAttrib;
                DateTime fCreated, fAccessed, fModified;
                switch (type)
                {
                    case cConstants.REPORT_DUPLICATE_GRP_NAME:
                        // GroupBy uses the default string comparer, so "A.txt" and "a.txt" end up
                        // in different groups.
                        var grpName = AllFilesInfo.Where(item => item != null).GroupBy(info => info.Name).Where(grp => grp.Count() > 1);

                        foreach (IGrouping<string, System.IO.FileInfo> grp in grpName)
                        {
                            //set the count from each grp
                            count = grp.Count();
                            for (int i = 0; i < count; i++)
                            {
                                DataRow row = dt.NewRow();
                                // Each member of the group becomes a row, including the first, so
                                // a pair of duplicates gives two rows.
                                System.IO.FileInfo fInfo = grp.ElementAt(i);
                                row[0] = fInfo.Name;

                                var pathNameField = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
                                string absolutePath;
                                absolutePath = pathNameField.GetValue(fInfo).ToString();
                                pathNameField = null;
                                long fileSize = 0;
                                if (fInfo.Exists)
                                {
                                    fileSize = fInfo.Length;
                                    fAttrib = fInfo.Attributes.ToString();
                                    fCreated = fInfo.CreationTime;
                                    fAccessed = fInfo.LastAccessTime;
                                    fModified = fInfo.LastWriteTime;
                                }
                                else
                                {
                                    // When the file does not exist, size, attributes and times all
                                    // come from the find data that getFileSize fills.
                                    WIN32_FIND_DATA wfd;
                                    fileSize = getFileSize(absolutePath, out wfd);
                                    fAttrib = wfd.dwFileAttributes.ToString();
                                    // A FILETIME is split into two 32-bit halves: the high half is
                                    // shifted up 32 bits and the low half is ORed in. The uint
                                    // cast keeps a low half with its top bit set from
                                    // sign-extending and overwriting the high bits.
                                    // FromFileTimeUtc gives UTC times, while the Exists branch
                                    // reads local times.
                                    fCreated = DateTime.FromFileTimeUtc((long)wfd.ftCreationTime.dwHighDateTime << 32 | (uint)wfd.ftCreationTime.dwLowDateTime);
                                    fAccessed = DateTime.FromFileTimeUtc((long)wfd.ftLastAccessTime.dwHighDateTime << 32 | (uint)wfd.ftLastAccessTime.dwLowDateTime);
                                    fModified = DateTime.FromFileTimeUtc((long)wfd.ftLastWriteTime.dwHighDateTime << 32 | (uint)wfd.ftLastWriteTime.dwLowDateTime);
                                }
                                // Cuts the file name from the end of the full path, leaving the
                                // folder with its trailing separator: "C:\a\b\x.txt" becomes
                                // "C:\a\b\".
                                absolutePath = absolutePath.Remove(absolutePath.LastIndexOf(fInfo.Name));
                                row[1] = absolutePath;                                
                                // ".txt" becomes "TXT File"; a file with no extension shows just "
                                // File".
                                row[2] = fInfo.Extension.ToUpper().TrimStart(new char[] { '.' }) + " File";
                                row[3] = ToFileSize(fileSize);                             
                                // Rounds up to whole clusters: with 4096-byte clusters, 5000 bytes
                                // gives (5000 + 4095) / 4096 = 2 clusters, or 8192 bytes, 4096
                                // stays 4096, and 0 stays 0. A cluster size of zero makes this
                                // division throw, and the catch below returns the rows added so
                                // far.
                                row[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                                row[5] = fModified;
                                row[6] = fAttrib;
                                row[7] = fCreated;
                                row[8] = fAccessed;
                                row[9] = fileSize;
                                row[10] = (clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                                dt.Rows.Add(row);
                            }
                        }
                        grpName = null;
                        break;
                    case cConstants.REPORT_DUPLICATE_GRP_NAME_SIZE:
                        // The group key is name plus size as read at grouping time. The size
                        // shown in a row may come from a fresh lookup and can differ from it.
                        var grpSize = AllFilesInfo.Where(item => item != null).GroupBy(info => new { info.Name, Length = GetKnownFileSize(info) }).Where(grp => grp.Count() > 1);
                        foreach (var grp in grpSize)
                        {
                            //set the count from each grp
                            count = grp.Count();
                            for (int i = 0; i < count; i++)
                            {
                                DataRow row = dt.NewRow();
                                System.IO.FileInfo fInfo = grp.ElementAt(i);
                                row[0] = fInfo.Name;
                                var pathNameField = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
                                string absolutePath;
                                absolutePath = pathNameField.GetValue(fInfo).ToString();
                                pathNameField = null;
                                long fileSize = 0;
                                if (fInfo.Exists)
                                {
                                    fileSize = fInfo.Length;
                                    fAttrib = fInfo.Attributes.ToString();
                                    fCreated = fInfo.CreationTime;
                                    fAccessed = fInfo.LastAccessTime;
                                    fModified = fInfo.LastWriteTime;
                                }
                                else
                                {
                                    WIN32_FIND_DATA wfd;
                                    fileSize = getFileSize(absolutePath, out wfd);
                                    fAttrib = wfd.dwFileAttributes.ToString();
                                    fCreated = DateTime.FromFileTimeUtc((long)wfd.ftCreationTime.dwHighDateTime << 32 | (uint)wfd.ftCreationTime.dwLowDateTime);
                                    fAccessed = DateTime.FromFileTimeUtc((long)wfd.ftLastAccessTime.dwHighDateTime << 32 | (uint)wfd.ftLastAccessTime.dwLowDateTime);
                                    fModified = DateTime.FromFileTimeUtc((long)wfd.ftLastWriteTime.dwHighDateTime << 32 | (uint)wfd.ftLastWriteTime.dwLowDateTime);
                                }
                                absolutePath = absolutePath.Remove(absolutePath.LastIndexOf(fInfo.Name));
                                row[1] = absolutePath;                              
                                row[2] = fInfo.Extension.ToUpper().TrimStart(new char[] { '.' }) + " File";
                                row[3] = ToFileSize(fileSize);
                                row[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                                row[5] = fModified;
                                row[6] = fAttrib;
                                row[7] = fCreated;
                                row[8] = fAccessed;
                                row[9] = fileSize;
                                row[10] = (clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                                dt.Rows.Add(row);
                            }
                        }
                        grpSize = null;
                        break;
                    case cConstants.REPORT_DUPLICATE_GRP_NAME_MODTIME:
                        // The key reads LastWriteTime straight from FileInfo, even for files whose
                        // Exists is false, while the Last Modified shown in such a row comes from
                        // the find data.
                        var grpModTime = AllFilesInfo.Where(item => item != null).GroupBy(info => new { info.Name, info.LastWriteTime }).Where(grp => grp.Count() > 1);
                        foreach (var grp in grpModTime)
                        {
                            //set the count from each grp
                            count = grp.Count();
                            for (int i = 0; i < count; i++)
                            {
                                DataRow row = dt.NewRow();
                                System.IO.FileInfo fInfo = grp.ElementAt(i);
                                row[0] = fInfo.Name;
                                var pathNameField = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
                                string absolutePath;
                                absolutePath = pathNameField.GetValue(fInfo).ToString();
                                pathNameField = null;
                                long fileSize = 0;
                                if (fInfo.Exists)
                                {
                                    fileSize = fInfo.Length;
                                    fAttrib = fInfo.Attributes.ToString();
                                    fCreated = fInfo.CreationTime;
                                    fAccessed = fInfo.LastAccessTime;
                                    fModified = fInfo.LastWriteTime;
                                }
                                else
                                {
                                    WIN32_FIND_DATA wfd;
                                    fileSize = getFileSize(absolutePath, out wfd);
                                    fAttrib = wfd.dwFileAttributes.ToString();
                                    fCreated = DateTime.FromFileTimeUtc((long)wfd.ftCreationTime.dwHighDateTime << 32 | (uint)wfd.ftCreationTime.dwLowDateTime);
                                    fAccessed = DateTime.FromFileTimeUtc((long)wfd.ftLastAccessTime.dwHighDateTime << 32 | (uint)wfd.ftLastAccessTime.dwLowDateTime);
                                    fModified = DateTime.FromFileTimeUtc((long)wfd.ftLastWriteTime.dwHighDateTime << 32 | (uint)wfd.ftLastWriteTime.dwLowDateTime);
                                }
                                absolutePath = absolutePath.Remove(absolutePath.LastIndexOf(fInfo.Name));
                                row[1] = absolutePath;                               
                                row[2] = fInfo.Extension.ToUpper().TrimStart(new char[] { '.' }) + " File";
                                row[3] = ToFileSize(fileSize);
                                row[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                                row[5] = fModified;
                                row[6] = fAttrib;
                                row[7] = fCreated;
                                row[8] = fAccessed;
                                row[9] = fileSize;
                                row[10] = (clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                                dt.Rows.Add(row);
                            }
                        }
                        grpModTime = null;
                        break;
                    default:
                        break;
                }

                // This is reached only without an exception, so an error leaves the wait cursor
                // for later code to reset.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception error)
            {
                cGlobalSettings.oLogger.WriteLogException("Error getting duplicates in  GetDuplicateFiles. Error raised is : ", error);
            }
            return dt;
        }

        #region Private Value Methods
        /// <summary>
        /// Gives the size used in the name-and-size grouping key: FileInfo.Length when the file
        /// exists, otherwise the size getFileSize returns for the path read through reflection.
        /// </summary>
        private long GetKnownFileSize(System.IO.FileInfo fInfo)
        {
            if (fInfo.Exists)
            {
                return fInfo.Length;
            }
            var pathNameField = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
            WIN32_FIND_DATA wfd;
            return getFileSize(pathNameField.GetValue(fInfo).ToString(), out wfd);
        }

        /// <summary>
        /// For a drive root such as "C:\", returns the space used on the drive (total minus free,
        /// so 500 GB total with 120 GB free gives 380 GB) and ignores fInfos. For any other path,
        /// or a null path, returns the sum of the file sizes in fInfos. Errors are logged and
        /// return the total summed so far.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private long GetTotalSize(string path, List<System.IO.FileInfo> fInfos)
        {
            long totalSizeToReturn = 0;

            bool setSizeFlag = false;
            
            try
            {
                //check for disk drives first also we will assume an empty dir is not drive root folder
                if (path != null)
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(path);
                    // DirectoryInfo reports a null Parent only for a root, which is how a drive is
                    // recognised. An empty path makes the DirectoryInfo constructor throw, so the
                    // result is 0.
                    if (dirInfo.Parent == null)
                    {

                        // Step 1 : Get a handle to .NET DriveInfo class for this drive.
                        setSizeFlag = true;
                        DriveInfo drive = new DriveInfo(path);

                        // Step 2 : Call the IsReady property to check the Ready state of the drive.
                        if (drive.IsReady)
                        {
                            // Step 3 : Call the TotalSize and TotalFreeSpace properties of the 
                            // DriveInfo class, and calculate the space used. 
                            long totalSize = drive.TotalSize;
                            long totalSpaceFree = drive.TotalFreeSpace;
                            // A drive that is not ready leaves the result at 0, and the method
                            // still returns here without looking at fInfos.
                            totalSizeToReturn = (totalSize - totalSpaceFree);
                        }
                        drive = null;
                        return totalSizeToReturn;
                    }
                    dirInfo = null;
                }

                if (setSizeFlag != true)
                {
                    // A null fInfos throws at Count, and the catch turns that into a result of 0.
                    if (fInfos.Count > 0)
                    {
                        foreach (FileInfo fInfo in fInfos)
                        {
                            long fileSize = 0;
                            if (fInfo.Exists)
                            {
                                fileSize = fInfo.Length;
                            }
                            else
                            {
                                var pathNameField = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
                                string absolutePath;
                                absolutePath = pathNameField.GetValue(fInfo).ToString();
                                WIN32_FIND_DATA wfd;
                                fileSize = getFileSize(absolutePath, out wfd);
                                pathNameField = null;
                            }                            
                            totalSizeToReturn = totalSizeToReturn + fileSize;
                        }
                    }
                }

            }
            catch (Exception error)
            {
                cGlobalSettings.oLogger.WriteLogException("Error getting size for the path in  GetTotalSize. Error raised is : ", error);
            }

            return totalSizeToReturn;
        }

        /// <summary>
        /// Sums each file's size rounded up to whole clusters: with 4096-byte clusters, files of
        /// 100, 4096 and 0 bytes give 4096 + 4096 + 0 = 8192. An error part way through logs and
        /// returns the partial sum.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private long GetTotalSizeOnDisk(long clusterSize, List<System.IO.FileInfo> fInfos)
        {
            long totalSizeToReturn = 0;           
            try
            {                
                if (fInfos.Count > 0)
                {
                    foreach (FileInfo fInfo in fInfos)
                    {
                        long fileSize = 0;
                        if (fInfo.Exists)
                        {
                            fileSize = fInfo.Length;
                        }
                        else
                        {
                            var pathNameField = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic);
                            string absolutePath;
                            absolutePath = pathNameField.GetValue(fInfo).ToString();

                            WIN32_FIND_DATA wfd;

                            fileSize = getFileSize(absolutePath, out wfd);
                            pathNameField = null;
                        }
                        totalSizeToReturn = totalSizeToReturn + (clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                    }
                }
            }
            catch (Exception error)
            {
               cGlobalSettings.oLogger.WriteLogException("Error getting size on disk for the fileinfos in  GetTotalSizeOnDisk. Error raised is : ", error);
            }
            return totalSizeToReturn;
        }

        /// <summary>
        /// Returns dirSize as a percentage of parentSize, rounded to DecimalPlaces digits, or to 2
        /// when DecimalPlaces is not positive. For example, 250 of 1000 gives 25, and 1 of 3 gives
        /// 33.33. A parentSize of 0 returns 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double CalculatePercentOfParent(long dirSize, long parentSize)
        {
            try
            {
                if (parentSize != 0)
                {
                    int decimalPlacesToShow = 2;
                    if (DecimalPlaces > 0)
                    {
                        decimalPlacesToShow = DecimalPlaces;
                    }
                    // Both operands are cast to double first, so the division is not integer
                    // division, which would turn 250 / 1000 into 0.
                    double dir = (double)((double)dirSize / (double)parentSize);
                    double perOfParent = dir * 100;
                    perOfParent = Math.Round(perOfParent,decimalPlacesToShow);
                    // The string built here is discarded; the method returns the bare number.
                    string.Concat(perOfParent, " %");
                    return perOfParent;
                }
                return 0;
            }
            catch (Exception error)
            {
                cGlobalSettings.oLogger.WriteLogException("Error calculating % of parent in  CalculatePercentOfParent. Error raised is : ", error);
                return 0;
            }

        }

        #endregion

    }
}
