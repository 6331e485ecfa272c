/*
 * Builds the DataTables that the drive list, the overview tab and the file explorer tab display,
 * filling each row with formatted sizes, percentages, dates and an icon picked by the current DPI
 * setting. Drive rows come from DriveInfo, category rows from the instance's file-list getters,
 * and explorer rows from a FolderInfo's subfolders and files. PopulateOverviewTab also stores the
 * files left over after the six categories in the shared Program.otherFInfosDict under the given
 * path, replacing any earlier list. Every method catches and logs its exceptions, so callers get
 * the rows built so far rather than an exception.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Xceed.FileSystem;
using Xceed.Zip;
using Xceed.Compression;
using System.IO.Compression;
using DiskAnalyzerPro;
using System.Windows.Forms;
using Properties = DiskAnalyzerPro.Properties;

namespace DAPLibrary
{
    public partial class DiskDriveDetails
    {
        #region Variabe Declaration

        /// <summary>
        /// Win32 path-length sizes: 260 characters for a full path and 14 for an 8.3 short name,
        /// the lengths of the two file-name fields in the WIN32_FIND_DATA record.
        /// </summary>
        public const int MAX_PATH = 260;
        public const int MAX_ALTERNATE = 14;

        /// <summary>
        /// These static settings belong to the class, not to an instance, so a value set through
        /// one instance is seen by every other.
        /// </summary>
        public static string BigFileSizeFilterValue = "";
        public static string OldFilesFilterValue = "";
        public static string DiskRptDisplayUnit = "";
        public static string FooterDisplayUnit = "";
        public static string FolderTreeUnit = "";
        private int labelCount = 0;
        public static string ExPaths = null;
        public static string Exfiles = null;
        public static bool ifWinXp64Bit = false;
        public static int DecimalPlaces = 1;
        public static bool ExPathsFunctionExecuted = false;

        private List<FileInfo> internetTempFInfos = null;
        public List<FileInfo> AllFilesInfo = null;

        #endregion

        #region Windows API Declaration

        /// <summary>
        /// Used by GetSystemDrives to leave network drives out of its list.
        /// </summary>
        [DllImport("shlwapi.dll")]
        public static extern bool PathIsNetworkPath(string pszPath);

        /// <summary>
        /// Unicode entry point: it returns a search handle and fills the find-data record for the
        /// first match of the given path or pattern.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        public static extern IntPtr FindFirstFile(string lpFileName, out DiskDriveDetails.WIN32_FIND_DATA lpFindFileData);

        /// <summary>
        /// Its sectors-per-cluster and bytes-per-sector outputs multiply to the volume's allocation
        /// unit size.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern bool GetDiskFreeSpace(string lpRootPathName, out uint lpSectorsPerCluster, out uint lpBytesPerSector, out uint lpNumberOfFreeClusters, out uint lpTotalNumberOfClusters);

        /// <summary>
        /// Two imports of the same Win32 function that differ only in buffer-length type (uint or
        /// int) and in whether the last error is kept for Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern uint GetShortPathName([MarshalAs(UnmanagedType.LPTStr)]string lpszLongPath, [MarshalAs(UnmanagedType.LPTStr)]StringBuilder lpszShortPath, uint cchBuffer);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)] string path, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath, int shortPathLength);

        /// <summary>
        /// Writes a short readable size string, such as "1.5 KB", into the caller's buffer, limited
        /// to bufferSize characters.
        /// </summary>
        [DllImport("shlwapi.dll", CharSet = CharSet.Auto)]
        public static extern long StrFormatByteSize(long fileSize, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder buffer, int bufferSize);
        #endregion

        #region Get System Drives

        /// <summary>
        /// NoInlining keeps this method as its own call frame, so the JIT never merges it into a
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetSystemDrives()
        {
            // Stays null if DriveInfo.GetDrives throws before the table is created, so callers
            // must handle a null result.
            DataTable oTable = null;

            try
            {
                DriveInfo[] drives = DriveInfo.GetDrives();
                oTable = new DataTable();

                oTable.Columns.Add("DriveName", typeof(string));
                oTable.Columns.Add("DriveSize", typeof(string));
                oTable.Columns.Add("DriveUsed", typeof(int));
                oTable.Columns.Add("DriveFree", typeof(string));
                oTable.Columns.Add("DriveIcon", typeof(Bitmap));

                // For a system directory of C:\Windows\system32 the root is "C:\", the same form
                // DriveInfo.Name uses, so the comparison below finds the system drive.
                DirectoryInfo windowsDInfo = new DirectoryInfo(Environment.SystemDirectory + "/"); // empty under Mono: the root "/"
                string windowsDriveName = windowsDInfo.Root.ToString();

                foreach (DriveInfo drive in drives)
                {
                    // Network drives are left out here; GetAllDrives keeps them.
                    if (!PathIsNetworkPath(drive.Name))
                    {
                        // A failure on one drive only drops that drive's row; the loop goes on
                        // with the next drive.
                        try
                        {
                             // A drive that is not ready, such as an empty card reader, throws
                             // when its sizes are read, so it gets no row.
                             if (drive.IsReady == true)
                             {
                                 // For a 500 GB drive with 125 GB free: (500 - 125) / 500 = 0.75,
                                 // times 100 gives 75. A total size of zero gives NaN, and
                                 // Convert.ToInt32 then throws, so that drive is skipped by the
                                 // catch below.
                                 double driveUsedOf100 = ((double)drive.TotalSize - (double)drive.TotalFreeSpace) / drive.TotalSize;
                                 double driveUsedPer = driveUsedOf100 * 100;

                                 DataRow oDataRow = oTable.NewRow();
                                 oDataRow[0] = drive.Name;
                                 oDataRow[1] = ToFileSize(drive.TotalSize, null);                                  
                                 // Convert.ToInt32 rounds half to even, so 74.5 becomes 74 and
                                 // 75.5 becomes 76.
                                 oDataRow[2] = Convert.ToInt32(driveUsedPer);
                                 oDataRow[3] = ToFileSize(drive.TotalFreeSpace, null);

                                 #region Check Screen Resolution 

                                 // The standard icons are used at normal scaling and the _dpi2
                                 // icons only when dpiX is exactly 2; at any other high-DPI factor
                                 // the DriveIcon column stays DBNull.
                                 if (Program.scaleToHighDPI == false)
                                 {
                                     if (drive.Name == windowsDriveName)
                                         oDataRow[4] = Properties.Resources.windows_driveIcon;
                                     else
                                         oDataRow[4] = Properties.Resources.driveIcon;
                                 }
                                 else
                                 {
                                     if (cGlobalSettings.dpiX == 2)
                                     {
                                         if (drive.Name == windowsDriveName)
                                             oDataRow[4] = Properties.Resources.windows_driveIcon_dpi2;
                                         else
                                             oDataRow[4] = Properties.Resources.driveIcon_dpi2;
                                     }
                                 }

                                 #endregion

                                 oTable.Rows.Add(oDataRow);                                   
                             }
                         }
                         catch (Exception)
                         {}
                    }
                } 

                windowsDInfo = null;
                drives = null;
            }
            catch (Exception Ex)
            {
                // The exception is logged and not rethrown, so rows added before the failure are
                // still returned.
                cGlobalSettings.oLogger.WriteLogException("PopulateOverviewTab", Ex, false);                    
            }                

            return oTable;
        }

        /// <summary>
        /// Same table as GetSystemDrives, except that network drives are included, DriveUsed is a
        /// float with the fraction kept, and the standard icons are used at every DPI setting.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetAllDrives()
        {
            DataTable oTable = null;

            try
            {
                // As in GetSystemDrives, a failure here returns null because the table does not
                // exist yet.
                DriveInfo[] drives = DriveInfo.GetDrives();
                oTable = new DataTable();

                oTable.Columns.Add("DriveName", typeof(string));
                oTable.Columns.Add("DriveSize", typeof(string));
                oTable.Columns.Add("DriveUsed", typeof(float));
                oTable.Columns.Add("DriveFree", typeof(string));
                oTable.Columns.Add("DriveIcon", typeof(Bitmap));

                DirectoryInfo windowsDInfo = new DirectoryInfo(Environment.SystemDirectory + "/"); // empty under Mono: the root "/"
                string windowsDriveName = windowsDInfo.Root.ToString();
 
                foreach (DriveInfo drive in drives)
                {
                    try
                    {
                         if (drive.IsReady == true)
                         {                             
                             // 500 GB total with 124.6 GB free gives 75.08, which the float column
                             // keeps instead of rounding.
                             double driveUsedOf100 = ((double)drive.TotalSize - (double)drive.TotalFreeSpace) / drive.TotalSize;
                             double driveUsedPer = driveUsedOf100 * 100;
 
                             DataRow oDataRow = oTable.NewRow();
                             // The icon is set first; the order of the column writes does not
                             // matter because the row is added only after all of them.
                             if (drive.Name == windowsDriveName)
                                 oDataRow[4] = Properties.Resources.windows_driveIcon;
                             else
                                 oDataRow[4] = Properties.Resources.driveIcon;
                             oDataRow[0] = drive.Name;
                             oDataRow[1] = ToFileSize(drive.TotalSize, null);                                  
                             oDataRow[2] = driveUsedPer;
                             oDataRow[3] = ToFileSize(drive.TotalFreeSpace, null);                             

                             oTable.Rows.Add(oDataRow);                                   
                         }
                     }
                     catch (Exception)
                     { }
                } 

                windowsDInfo = null;
                drives = null;
            }
            catch (Exception Ex)
            {
                cGlobalSettings.oLogger.WriteLogException("PopulateOverviewTab", Ex, false);                    
            }                

            return oTable;
        }

        #endregion      

        #region Get Drives Details for Overview Tab

        /// <summary>
        /// Returns seven rows in a fixed order: pictures, documents, videos, compressed, audio,
        /// junk and the remaining files. The category getters take no path, so they work on state
        /// the instance already holds; path is used only as the key into Program.otherFInfosDict.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable PopulateOverviewTab(string path, long parentSize)
        {
            // Created outside the try, so the caller always gets a table with these six columns,
            // even if a getter throws partway and fewer rows are added.
            DataTable oTable = new DataTable();

            #region Datatable Columns

            oTable.Columns.Add("CategoryName", typeof(string));
            oTable.Columns.Add("NumberOfFiles", typeof(long));
            oTable.Columns.Add("DisplaySize", typeof(string));
            // Kept as a string with "%" appended for display; the raw byte count in ActualSize is
            // the numeric value.
            oTable.Columns.Add("PercentParent", typeof(string));
            oTable.Columns.Add("ActualSize", typeof(long));
            oTable.Columns.Add("Image", typeof(Bitmap));

            #endregion

            try
            {
                #region Pictures details

                List<FileInfo> oGetPictureFiles = GetImageFiles();
                // Each category follows the same steps: fetch its list, sum its sizes, then write
                // the name, count, formatted size, share of parentSize and raw size.
                long picSize = GetTotalSize(null, oGetPictureFiles);

                DataRow oDataRow1 = oTable.NewRow();
                oDataRow1[0] = cResourceManager.LoadString("lblPictures");
                oDataRow1[1] = oGetPictureFiles.Count();
                oDataRow1[2] = ToFileSize(picSize);
                oDataRow1[3] = CalculatePercentOfParent(picSize, parentSize) + "%";
                oDataRow1[4] = picSize;
                oTable.Rows.Add(oDataRow1);

                #endregion

                #region Document Details

                List<FileInfo> oGetDocumentFiles = GetDocFiles();
                long docSize = GetTotalSize(null, oGetDocumentFiles);

                DataRow oDataRow2 = oTable.NewRow();
                oDataRow2[0] = cResourceManager.LoadString("lblDocuments");
                oDataRow2[1] = oGetDocumentFiles.Count();
                oDataRow2[2] = ToFileSize(docSize);
                oDataRow2[3] = CalculatePercentOfParent(docSize, parentSize) + "%";
                oDataRow2[4] = docSize;
                oTable.Rows.Add(oDataRow2);

                #endregion

                #region Video details

                List<FileInfo> oGetVideoFiles = GetVideoFiles();
                DataRow oDataRow3 = oTable.NewRow();

                long videoSize = GetTotalSize(null, oGetVideoFiles);
                oDataRow3[0] = cResourceManager.LoadString("lblVideos");
                oDataRow3[1] = oGetVideoFiles.Count();
                oDataRow3[2] = ToFileSize(videoSize);
                oDataRow3[3] = CalculatePercentOfParent(videoSize, parentSize) + "%";
                oDataRow3[4] = videoSize;
                oTable.Rows.Add(oDataRow3);

                #endregion

                #region Compressed Details

                List<FileInfo> oGetCompressFiles = GetCompressedFiles();
                long compressSize = GetTotalSize(null, oGetCompressFiles);

                DataRow oDataRow4 = oTable.NewRow();
                // The resource key is used as it stands; LoadString supplies the displayed text.
                oDataRow4[0] = cResourceManager.LoadString("lblCompressts");
                oDataRow4[1] = oGetCompressFiles.Count();
                oDataRow4[2] = ToFileSize(compressSize);
                oDataRow4[3] = CalculatePercentOfParent(compressSize, parentSize) + "%";
                oDataRow4[4] = compressSize;
                oTable.Rows.Add(oDataRow4);

                #endregion

                #region Audio Details

                List<FileInfo> oGetAudioFiles = GetAudioFiles();
                long audioSize = GetTotalSize(null, oGetAudioFiles);
                                                                 
                DataRow oDataRow5 = oTable.NewRow();
                oDataRow5[0] = cResourceManager.LoadString("lblAudios"); 
                oDataRow5[1] = oGetAudioFiles.Count();
                oDataRow5[2] = ToFileSize(audioSize);
                oDataRow5[3] = CalculatePercentOfParent(audioSize, parentSize) + "%";
                oDataRow5[4] = audioSize;
                oTable.Rows.Add(oDataRow5);

                #endregion

                #region Junk Files Details

                List<FileInfo> oGetJunkFiles = GetJunkFiles();
                long junkSize = GetTotalSize(null, oGetJunkFiles);

                DataRow oDataRow6 = oTable.NewRow();
                oDataRow6[0] = cResourceManager.LoadString("lblJunkFiles");
                oDataRow6[1] = oGetJunkFiles.Count();
                oDataRow6[2] = ToFileSize(junkSize);
                oDataRow6[3] = CalculatePercentOfParent(junkSize, parentSize) + "%";
                oDataRow6[4] = junkSize;
                oTable.Rows.Add(oDataRow6);

                #endregion
 
                #region Other Files Details

                // Union compares with FileInfo's default equality, which is by reference, so a
                // file drops out of the combined list only when the same FileInfo object appears
                // in more than one category.
                var oUnionOfAllFiles = oGetPictureFiles.Union(oGetDocumentFiles).Union(oGetVideoFiles).Union(oGetCompressFiles).Union(oGetAudioFiles).Union(oGetJunkFiles).ToList();
                // The remaining files are those not in the combined category list, as
                // GetOtherFiles works them out.
                var oGetOtherFiles = GetOtherFiles(oUnionOfAllFiles);
                               
                // Running again for the same path replaces the earlier list, so the dictionary
                // keeps one list per path.
                if (!Program.otherFInfosDict.ContainsKey(path))
                    Program.otherFInfosDict.Add(path, oGetOtherFiles);
                else
                    Program.otherFInfosDict[path] = oGetOtherFiles;
                
                long otherSize = 0;

                DataRow oDataRow7 = oTable.NewRow();
                oDataRow7[0] = cResourceManager.LoadString("lblOtherFile");
                // The entry was just stored, so this succeeds, and the size and count are read
                // back from the shared dictionary.
                if (Program.otherFInfosDict.ContainsKey(path))
                {
                    otherSize = GetTotalSize(null, Program.otherFInfosDict[path]);
                    oDataRow7[1] = Program.otherFInfosDict[path].Count;
                }
                
                oDataRow7[2] = ToFileSize(otherSize);
                oDataRow7[3] = CalculatePercentOfParent(otherSize, parentSize) + "%";
                oDataRow7[4] = otherSize;
                oTable.Rows.Add(oDataRow7);

                #endregion

                #region Set Icons as per Screen Resolution

                // Legend images follow the same rule as the drive icons; at a high-DPI factor
                // other than 2 the Image column stays DBNull.
                if (Program.scaleToHighDPI == false)
                {
                    oDataRow1[5] = Properties.Resources.legend_picture;
                    oDataRow2[5] = Properties.Resources.legend_document;
                    oDataRow3[5] = Properties.Resources.legend_videos;
                    oDataRow4[5] = Properties.Resources.legend_financial;
                    oDataRow5[5] = Properties.Resources.legend_music;
                    oDataRow6[5] = Properties.Resources.legend_ebooks;
                    oDataRow7[5] = Properties.Resources.legend_other;
                }
                else
                {
                    if (cGlobalSettings.dpiX == 2)
                    {
                        oDataRow1[5] = Properties.Resources.legend_picture_dpi2;
                        oDataRow2[5] = Properties.Resources.legend_document_dpi2;
                        oDataRow3[5] = Properties.Resources.legend_videos_dpi2;
                        oDataRow4[5] = Properties.Resources.legend_financial_dpi2;
                        oDataRow5[5] = Properties.Resources.legend_music_dpi2;
                        oDataRow6[5] = Properties.Resources.legend_ebooks_dpi2;
                        oDataRow7[5] = Properties.Resources.legend_other_dpi2;
                    }
                }

                #endregion

                oGetPictureFiles = null;
                oGetDocumentFiles = null;
                oGetVideoFiles = null;
                oGetCompressFiles = null;
                oGetAudioFiles = null;
                oGetJunkFiles = null;
                oUnionOfAllFiles = null;
            }
            catch (UnauthorizedAccessException UAEx)
            {
                cGlobalSettings.oLogger.WriteLogException("PopulateOverviewTab", UAEx, false);
            }           
            catch (Exception Ex)
            {
                cGlobalSettings.oLogger.WriteLogException("PopulateOverviewTab", Ex, false);                                    
            }

            return oTable;
        }

        #endregion

        #region Get Drives Details for File Explorer Tab

        /// <summary>
        /// Adds one row per named subfolder and one per file of info, then sorts all rows by name.
        /// The Size column holds each entry's share of info.sizeInBytes, DocFileSize holds the
        /// formatted size, and SizeOnDisk holds the allocation-rounded size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable PopulateFileExplorerTab(FolderInfo info)
        {
            DataTable oTable = new DataTable();

            #region Datatable Columns

            oTable.Columns.Add(cFIPropertyHeaderName.Name, typeof(string));
            oTable.Columns.Add(cFIPropertyHeaderName.Size, typeof(string));
            oTable.Columns.Add(cFIPropertyHeaderName.DocFileSize, typeof(string));
            oTable.Columns.Add(cFIPropertyHeaderName.SizeOnDisk, typeof(string));
            oTable.Columns.Add(cFIPropertyHeaderName.Contains, typeof(int));
            oTable.Columns.Add(cFIPropertyHeaderName.Files, typeof(int));
            oTable.Columns.Add(cFIPropertyHeaderName.Type, typeof(string));
            oTable.Columns.Add(cFIPropertyHeaderName.Date, typeof(DateTime));
            oTable.Columns.Add(cFIPropertyHeaderName.Attributes, typeof(string));
            oTable.Columns.Add(cFIPropertyHeaderName.CreatedDate, typeof(DateTime));
            oTable.Columns.Add(cFIPropertyHeaderName.LastAccessed, typeof(DateTime));
            oTable.Columns.Add(cFIPropertyHeaderName.SizeInBytes, typeof(long));
            oTable.Columns.Add(cFIPropertyHeaderName.DocFileBytes, typeof(long));
            oTable.Columns.Add(cFIPropertyHeaderName.Icon, typeof(Bitmap));
            
            #endregion

            try
            {
                // Read once per call and used to work out the size on disk of every file.
                long m_fileSystemClusterSize = CalculateClusterSize();

                #region Populate Folder Details                

                DataRow oFilesRow;
                // Folder rows reuse the sizes, counts and dates already stored in each FolderInfo
                // instead of reading the disk again.
                foreach (FolderInfo fInfo in info.foldersInfo)
                {
                    // Entries with a null name get no row.
                    if (fInfo.name != null)
                    {
                        oFilesRow = oTable.NewRow();

                        oFilesRow[0] = fInfo.displayName;
                        oFilesRow[1] = CalculatePercentOfParent(fInfo.sizeInBytes, info.sizeInBytes);  
                        oFilesRow[2] = ToFileSize(fInfo.sizeInBytes);
                        oFilesRow[3] = ToFileSize(fInfo.sizeOnDiskInBytes);
                        oFilesRow[4] = fInfo.noOfFolders;
                        oFilesRow[5] = fInfo.noOfFiles;
                        oFilesRow[6] = cResourceManager.LoadString("lblFType");
                        oFilesRow[7] = fInfo.lastModified;
                        oFilesRow[8] = fInfo.attributes;
                        oFilesRow[9] = fInfo.createdDate;
                        oFilesRow[10] = fInfo.lastAccessedDate;
                        oFilesRow[11] = fInfo.sizeInBytes;                        
                        oFilesRow[12] = fInfo.sizeOnDiskInBytes;
                        
                        // Program.shinfo.hIcon is released right after each extraction, so native
                        // icon handles are not held from one row to the next. If extraction
                        // throws, the release is skipped and the built-in folder image is used
                        // instead.
                        try
                        {
                            oFilesRow[13] = extractAssociatedIcon(fInfo.name);
                            Win32.DestroyIcon(Program.shinfo.hIcon);
                        }
                        catch (Exception) {
                            oFilesRow[13] = Properties.Resources.folder_icon_new;
                        }
                        oTable.Rows.Add(oFilesRow);
                    }
                }

                #endregion  

                #region Populate File Details 
                
                long size = 0;
                FieldInfo fi = null;
                string attributes = string.Empty;
                string fullName = string.Empty;
                // Filled only in the branch for files that FileInfo reports as missing.
                DiskDriveDetails.WIN32_FIND_DATA dd; 
                DateTime createdDate;
                DateTime lastAccessed;
                DateTime lastModified;

                foreach (FileInfo fileInfo in info.filesInfo)
                {
                    if (fileInfo != null)
                    {
                        size = 0;

                    #region Check File is Exists or Does not Exists

                        // When FileInfo can see the file, every value comes from it, and its times
                        // are local times.
                        if (fileInfo.Exists)
                        {
                            size = fileInfo.Length;
                            attributes = fileInfo.Attributes.ToString();
                            createdDate = fileInfo.CreationTime;
                            lastAccessed = fileInfo.LastAccessTime;
                            lastModified = fileInfo.LastWriteTime;
                            fullName = fileInfo.FullName;
                        }
                        else
                        {
                            // Otherwise the path is read from FileSystemInfo's non-public FullPath
                            // field by reflection, and the size, attributes and times come from
                            // the find-data record that getFileSize fills. If the runtime has no
                            // such field, GetField returns null and the exception that follows
                            // ends the loop at the outer catch.
                            fi = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.NonPublic | BindingFlags.Instance);
                            fullName = fi.GetValue(fileInfo).ToString();
                            size = getFileSize(fullName, out dd);
                            attributes = dd.dwFileAttributes.ToString();
                            // A FILETIME counts 100-nanosecond ticks since 1601-01-01 UTC in two
                            // 32-bit halves: a high of 1 and a low of 0 join into 4294967296
                            // ticks, about 429.5 seconds. The uint cast stops a low half with its
                            // top bit set from being sign-extended over the high half. These times
                            // stay in UTC, unlike the local times from FileInfo.
                            createdDate = DateTime.FromFileTimeUtc(((long)dd.ftCreationTime.dwHighDateTime << 32) | (uint)dd.ftCreationTime.dwLowDateTime);
                            lastAccessed = DateTime.FromFileTimeUtc(((long)dd.ftLastAccessTime.dwHighDateTime << 32) | (uint)dd.ftLastAccessTime.dwLowDateTime);
                            lastModified = DateTime.FromFileTimeUtc(((long)dd.ftLastWriteTime.dwHighDateTime << 32) | (uint)dd.ftLastWriteTime.dwLowDateTime);
                            fi = null;
                        }              

                    #endregion 

                        // Rounds up to a whole number of clusters: with 4096-byte clusters, 5000
                        // bytes gives (5000 + 4095) / 4096 = 2 clusters, or 8192 bytes. Exactly
                        // 4096 stays 4096, and 0 stays 0. A cluster size of 0 throws
                        // DivideByZeroException, which ends the loop at the outer catch.
                        long M_sizeOnDisk = (m_fileSystemClusterSize) * ((size + m_fileSystemClusterSize - 1) / m_fileSystemClusterSize);

                        DataRow otableRow = oTable.NewRow();

                        otableRow[0] = fileInfo.Name;                        
                        otableRow[1] = CalculatePercentOfParent(size, info.sizeInBytes);
                        otableRow[2] = ToFileSize(size);                        
                        otableRow[3] = ToFileSize(M_sizeOnDisk);
                        // A file contains no folders or files, so both counts are 0.
                        otableRow[4] = 0;
                        otableRow[5] = 0;
                        // ".txt" becomes "TXT File"; a file with no extension gets " File".
                        otableRow[6] = fileInfo.Extension.ToUpper().TrimStart('.') + " File";
                        otableRow[7] = lastModified;
                        otableRow[8] = attributes;
                        otableRow[9] = createdDate;
                        otableRow[10] = lastAccessed;
                        otableRow[11] = size;                        
                        otableRow[12] = M_sizeOnDisk;                        

                        // Same icon handling as the folder rows, falling back to the built-in
                        // 16x16 file image.
                        try
                        {
                            otableRow[13] = extractAssociatedIcon(fullName);
                            Win32.DestroyIcon(Program.shinfo.hIcon);
                        }
                        catch (Exception) {
                            otableRow[13] = Properties.Resources.file_icon_16x16;
                        }
                        oTable.Rows.Add(otableRow);
                    }
                }

                // Select with a null filter returns every row, sorted by name, so folders and
                // files are mixed in name order.
                string sort = cFIPropertyHeaderName.Name + " " + "ASC";
                DataRow[] result = oTable.Select(null, sort);
                // CopyToDataTable throws on an empty sequence, so an empty listing keeps the
                // unsorted empty table.
                if (result.Any())
                    oTable = result.CopyToDataTable();

                result = null;
                sort = null;
                attributes = null;
                fullName = null;

                #endregion
            }
            catch (PathTooLongException PTLEx)
            {
                cGlobalSettings.oLogger.WriteLogException("PopulateFileExplorerTab", PTLEx, false);
            }
            catch (UnauthorizedAccessException UAEx)
            {
                cGlobalSettings.oLogger.WriteLogException("PopulateFileExplorerTab", UAEx, false);
            }            
            catch (Exception Ex)
            {
                cGlobalSettings.oLogger.WriteLogException("PopulateFileExplorerTab", Ex, false);
            }
            return oTable;
        }

        #endregion        
    }
}
