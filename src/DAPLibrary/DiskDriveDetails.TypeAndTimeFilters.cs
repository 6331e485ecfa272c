/*
 * Builds the DataTables behind the file lists of the disk views: the files of one category, the
 * largest files for the overview tab, and the files whose created, accessed or modified time of
 * day falls in a range. Rows come from the FileInfo lists that the category getters,
 * GetFilesWithExtensions or AllFilesInfo supply. Each row takes its full path from
 * FileSystemInfo's non-public FullPath field by reflection. Size and times come from the FileInfo
 * when it reports the file as existing, and otherwise from getFileSize's find data. Size on disk
 * is the size rounded up to whole clusters of CalculateClusterSize. Overview icons pass through
 * the shared Program.shinfo, so for each file the icon must be extracted before its handle is
 * destroyed; errors are logged and the table built so far is returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DiskAnalyzerPro;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Reflection;

namespace DAPLibrary
{
    public partial class DiskDriveDetails
    {
        /// <summary>
        /// The overview and custom types tabs show a category by its text from the language file:
        /// each text (by its key) stands for the case of GetFilesOfCustomType that lists its files.
        /// </summary>
        private static readonly string[,] shownCategories = {
            { "lblPictures", "Image Files" }, { "lblImages", "Image Files" }, { "lblDocuments", "Document Files" }, { "lblDocs", "Document Files" },
            { "lblVideos", "Video Files" }, { "lblVdos", "Video Files" }, { "lblCompressts", "Compressed Files" }, { "lblCompresd", "Compressed Files" },
            { "lblAudios", "Audio Files" }, { "lblAudio", "Audio Files" }, { "lblJunkFiles", "Specific Items_Junk Files" }, { "lblOtherFile", "Specific Items_Other" },
            { "lblOldestFiles", "Specific Items_Oldest Files" }, { "lblBiggestFiles", "Specific Items_10 MB+ Files" }, { "lblExes", "Executable Files" },
            { "lblIsos", "ISO Files" }, { "lblSrcCodeFiles", "Source Code Files" }, { "lblTxts", "Text Files" }, { "lblDBFiles", "Database Files" },
            { "lblFonts", "Font Files" }, { "lblNoExt", "Specific Items_No Extension" }, { "lblCadFiles", "CAD Drawings" },
            { "lblZeroSizeFiles", "Specific Items_Zero Size Files" }, { "lblTemporaryFiles", "Temporary Files" }, { "lblInternetTempFiles", "Specific Items_Internet Cache Files" } };

        /// <summary>
        /// Gets list of Files
        /// which have given type
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetFilesOfCustomType(string type)
        {
            // The first nine columns are for display, with sizes as formatted text, while
            // SizeInBytes and FSizeOnDisk hold the same sizes as numbers; the column order must
            // match the row[0] to row[10] indexes filled below.
            DataTable tbl = new DataTable();

            tbl.Columns.Add("Name", typeof(string));
            tbl.Columns.Add("Path", typeof(string));
            tbl.Columns.Add("Type", typeof(string));
            tbl.Columns.Add("Size", typeof(string));
            tbl.Columns.Add("Size On Disk", typeof(string));
            tbl.Columns.Add("Last Modified", typeof(DateTime));
            tbl.Columns.Add("Attributes", typeof(string));
            tbl.Columns.Add("Created", typeof(DateTime));
            tbl.Columns.Add("Last Accessed", typeof(DateTime));
            tbl.Columns.Add("SizeInBytes", typeof(long));
            tbl.Columns.Add("FSizeOnDisk", typeof(long));

            // Cluster size in bytes, read once and used for every row's size on disk.
            long ClusterSize = CalculateClusterSize();


            // Starts empty, so a type that no case matches, or an Other entry missing from the
            // dictionary, still yields a table with columns and no rows.
            List<FileInfo> filteredFInfos = new List<FileInfo>();
            try
            {
                string attr;
                DateTime createTime, accessTime, writeTime;
                WIN32_FIND_DATA FD;

                // Fire event for teacking to server
                Program.oMainReference.FireEventTrackingPixelInThread((int)cEnums.eUTM_TYPE.ManinFormAction, 
                    new object[] { cEnums.eUTM_BTN_TYPE.Menu_View.ToString(), string.Format("FileType={0}", type) });

                Cursor.Current = Cursors.WaitCursor;

                // The caller may pass a category's shown text in the current language; each row of
                // shownCategories whose loaded text equals type swaps in the internal name the
                // switch expects. Several keys lead to one name, e.g. both lblPictures and
                // lblImages give Image Files. A type equal to no loaded text, such as a custom
                // types name like C#, passes through unchanged.
                for (int i = 0; i < shownCategories.GetLength(0); i++)
                {
                    if (type == cResourceManager.LoadString(shownCategories[i, 0])) type = shownCategories[i, 1];
                }

                // Each case fills filteredFInfos from one source; the Adobe Flash Cache case has
                // no row in shownCategories, so only that exact string reaches it.
                switch (type)
                {
                    case "Source Code Files":
                        filteredFInfos = GetSrcCodeFiles();
                        break;
                    case "Image Files":
                        filteredFInfos = GetImageFiles();
                        break;
                    case "Executable Files":
                        filteredFInfos = GetExeFiles();
                        break;
                    case "Text Files":
                        filteredFInfos = GetTxtFiles();
                        break;
                    case "Document Files":
                        filteredFInfos = GetDocFiles();
                        break;
                    case "Database Files":
                        filteredFInfos = GetDBFiles();
                        break;
                    case "Compressed Files":
                        filteredFInfos = GetCompressedFiles();
                        break;
                    case "Video Files":
                        filteredFInfos = GetVideoFiles();
                        break;
                    case "Specific Items_Zero Size Files":
                        filteredFInfos = GetZeroSizeFiles();
                        break;
                    case "Specific Items_10 MB+ Files":
                        filteredFInfos = GetBiggestFiles();
                        break;
                    case "Audio Files":
                        filteredFInfos = GetAudioFiles();
                        break;
                    case "Specific Items_Oldest Files":
                        filteredFInfos = GetOldestFiles();
                        break;
                    case "ISO Files":
                        filteredFInfos = GetIsoFiles();
                        break;
                    case "Specific Items_No Extension":
                        filteredFInfos = GetNoExtensionFiles();
                        break;
                    case "Specific Items_Junk Files":
                        filteredFInfos = GetJunkFiles();
                        break;
                    case "Font Files":
                        filteredFInfos = GetFontFiles();
                        break;
                    case "CAD Drawings":
                        filteredFInfos = GetCadFiles();
                        break;
                    case "Temporary Files":
                        filteredFInfos = GetTemporaryFiles();
                        break;
                    case "Specific Items_Internet Cache Files":
                        // The internetTempFInfos field is cleared before the walk over the folder
                        // the system reports as the internet cache.
                        internetTempFInfos = null;
                        string pth = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
                        DirectoryInfo dInfo = new DirectoryInfo(pth);
                        filteredFInfos = GetInternetTemporaryFiles(dInfo);
                        dInfo = null;

                        break;
                    case "Specific Items_Adobe Flash Cache":
                        filteredFInfos = GetAdobeFlashFiles();
                        break;
                    case "Specific Items_Other":
                        // we only store other size since this is usually specific on directory level
                        if (Program.otherFInfosDict.ContainsKey(Program.oMainReference.selectedPath))
                        {
                            // Other files are kept per selected path in Program.otherFInfosDict;
                            // the stored list is used as it is, and a path with no entry leaves
                            // the list empty.
                            filteredFInfos = Program.otherFInfosDict[Program.oMainReference.selectedPath];
                        }

                        break;
                    // The custom types report's own types, each a short list of extensions.
                    case "C++":
                        // Extensions are given lowercase with their leading dot, the form
                        // GetFilesWithExtensions compares against.
                        filteredFInfos = GetFilesWithExtensions(".c", ".cpp", ".cxx", ".h", ".hpp");
                        break;
                    case "C#":
                        filteredFInfos = GetFilesWithExtensions(".cs", ".csproj", ".sln");
                        break;
                    case "Excel":
                        filteredFInfos = GetFilesWithExtensions(".xls", ".xlsm", ".xlsx");
                        break;
                    case "Java":
                        filteredFInfos = GetFilesWithExtensions(".class", ".jar", ".java");
                        break;
                    case "Presentation":
                        filteredFInfos = GetFilesWithExtensions(".pps", ".ppsx", ".ppt", ".pptx");
                        break;
                    case "PDF":
                        filteredFInfos = GetFilesWithExtensions(".pdf");
                        break;
                    case "WebFile":
                        filteredFInfos = GetFilesWithExtensions(".css", ".htm", ".html", ".js");
                        break;
                    case "Word":
                        filteredFInfos = GetFilesWithExtensions(".doc", ".docx", ".dot", ".dotx");
                        break;
                }

                // An exception while reading any file ends this loop through the catch below,
                // leaving only the rows added so far.
                foreach (FileInfo item in filteredFInfos)
                {
                    DataRow row = tbl.NewRow();
                    row[0] = item.Name;

                    // The full path is read from FileSystemInfo's non-public FullPath field by
                    // reflection instead of from FullName; the field lookup is repeated for each
                    // file.
                    FieldInfo pathInfo = typeof(FileSystemInfo).GetField("FullPath",
                                                    BindingFlags.Instance | BindingFlags.NonPublic);
                    string path = pathInfo.GetValue(item).ToString();
                    pathInfo = null;

                    long fSize = 0;
                    // When FileInfo reports the file as existing, size, attributes and local times
                    // come from it; otherwise getFileSize returns the size and fills FD with find
                    // data for the path.
                    if (item.Exists)
                    {
                        fSize = item.Length;

                        attr = item.Attributes.ToString();
                        createTime = item.CreationTime;
                        accessTime = item.LastAccessTime;
                        writeTime = item.LastWriteTime;
                    }
                    else
                    {
                        fSize = getFileSize(path, out FD);

                        attr = FD.dwFileAttributes.ToString();
                        // Each FILETIME has two 32-bit halves: the high part is shifted up 32 bits
                        // and the low part is cast to uint first, so a low value with its top bit
                        // set is not sign-extended over the high bits. FromFileTimeUtc gives UTC
                        // times, whereas the FileInfo branch gives local ones.
                        createTime = DateTime.FromFileTimeUtc(((long)FD.ftCreationTime.dwHighDateTime << 32) | (uint)FD.ftCreationTime.dwLowDateTime);
                        accessTime = DateTime.FromFileTimeUtc(((long)FD.ftLastAccessTime.dwHighDateTime << 32) | (uint)FD.ftLastAccessTime.dwLowDateTime);
                        writeTime = DateTime.FromFileTimeUtc(((long)FD.ftLastWriteTime.dwHighDateTime << 32) | (uint)FD.ftLastWriteTime.dwLowDateTime);
                    }

                    // Cuts the path at the last place the file name occurs, leaving the folder
                    // with its trailing separator: C:\Docs\a.txt becomes C:\Docs\.
                    path = path.Remove(path.LastIndexOf(item.Name));
                    row[1] = path;
                    // The type column is the extension uppercased with its dot, e.g. .TXT, and
                    // empty for a file without one.
                    row[2] = item.Extension.ToUpper();
                    // ToFileSize turns the byte count into display text, while row[9] keeps the
                    // number itself.
                    row[3] = ToFileSize(fSize);
                    // Size on disk rounds up to whole clusters: with 4096-byte clusters, 5000
                    // bytes gives (5000 + 4095) / 4096 = 2 clusters, so 8192; 4096 bytes stays
                    // 4096, and 0 bytes stays 0.
                    row[4] = ToFileSize(ClusterSize * ((fSize + ClusterSize - 1) / ClusterSize));
                    row[5] = writeTime;
                    row[6] = attr;
                    row[7] = createTime;
                    row[8] = accessTime;
                    row[9] = fSize;
                    row[10] = ClusterSize * ((fSize + ClusterSize - 1) / ClusterSize);

                    tbl.Rows.Add(row);
                }

                // Rows with a positive size are kept only when at least one exists;
                // CopyToDataTable copies the matching rows with the same columns. If no row is
                // above zero, the table is kept whole, so a list whose files all have size 0 is
                // still returned in full.
                string qry = "SizeInBytes > 0";
                DataRow[] foundRows = tbl.Select(qry);


                if (foundRows.Any())
                    tbl = foundRows.CopyToDataTable();
                foundRows = null;
                qry = null;

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception is logged without being rethrown, and the caller gets the table as
                // built so far.
                cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails.cs->GetFilesOfCustomType():", ex, false);
            }
            finally
            {
                filteredFInfos = null;
            }

            return tbl;
        }



        /// <summary>
        /// The files whose lowercased extension is one of the given ones, matched as the category
        /// getters match theirs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<FileInfo> GetFilesWithExtensions(params string[] extensions)
        {
            // When AllFilesInfo is null, it is set from CustomTypesReport.CustomFormFileInfos, and
            // that assignment stays in place for later calls on this object.
            if (AllFilesInfo == null)
            {
                AllFilesInfo = CustomTypesReport.CustomFormFileInfos;
            }
            // Null entries are skipped, and the extension is lowercased, so Report.PDF matches
            // .pdf; the extensions passed in must therefore be lowercase with their dot. The
            // result is a new list, and AllFilesInfo itself is left unchanged.
            return AllFilesInfo.Where(f => f != null && extensions.Contains(f.Extension.ToLower())).ToList();
        }

        /// <summary>
        /// Gets List of top files
        /// for overall overview tab
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetFilesForOverviewTab(long parentSize)
        {

            // we are going to fetch only 100 records 
            int count = 100;

            // Icon holds the image, Size and Size (%) are display text, and FSize keeps the size
            // in bytes as a number.
            DataTable tbl = new DataTable();
            tbl.Columns.Add("Icon", typeof(Bitmap));
            tbl.Columns.Add("File Name", typeof(string));
            tbl.Columns.Add("Size", typeof(string));
            tbl.Columns.Add("Size (%)", typeof(string));
            tbl.Columns.Add("Location", typeof(string));
            tbl.Columns.Add("FSize", typeof(long));

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A null AllFilesInfo makes the query below throw, and the catch returns the table
                // with no rows. With fewer than count files, all of them are listed, largest
                // first.
                List<FileInfo> filteredFInfos = AllFilesInfo;

                // Order and take (top) only for number of specified rows
                filteredFInfos = AllFilesInfo.Where(obj => obj != null).OrderByDescending(obj => obj.Exists ? obj.Length : 0).ToList();

                // Now take first 100  or so
                filteredFInfos = filteredFInfos.Take(count).ToList();

                // With no files, one placeholder row shows the no-details message from the
                // language file, a zero size, the default file icon and Not Available as its
                // location.
                if (filteredFInfos.Count == 0)
                {
                    DataRow row2 = tbl.NewRow();
                    row2["File Name"] = DiskAnalyzerPro.cResourceManager.LoadString("cFilesNoDetailsMsg");
                    row2["Size"] = ToFileSize(0);
                    row2["Size (%)"] = 0;
                    row2["Location"] = "Not Available";
                    row2["FSize"] = 0;
                    row2["Icon"] = DiskAnalyzerPro.Properties.Resources.file_icon_16x16;
                    tbl.Rows.Add(row2);

                    // disable right click context menu
                    Program.oMainReference.OverviewFilesGrid.ContextMenuStrip = null;
                }
                else
                {
                    WIN32_FIND_DATA FD;

                    // convert FileInfos into DataTable
                    foreach (FileInfo item in filteredFInfos)
                    {
                        if (item == null)
                            continue;

                        FieldInfo pathInfo = typeof(FileSystemInfo).GetField("FullPath",
                                                        BindingFlags.Instance | BindingFlags.NonPublic);
                        string path = pathInfo.GetValue(item).ToString();
                        pathInfo = null;

                        long fSize = 0;

                        if (item.Exists)
                        {
                            fSize = item.Length;
                        }
                        else
                        {
                            // For a file FileInfo reports as missing, the length comes from
                            // getFileSize, but the order above counted it as 0.
                            fSize = getFileSize(path, out FD);
                        }

                        DataRow row = tbl.NewRow();

                        // Extract icon and place in the row
                        // And destroy the icon to avoid GDI handle leak
                        try
                        {
                            // extractAssociatedIcon leaves the icon handle in the shared
                            // Program.shinfo. The bitmap it returns is a copy, so the handle can
                            // be destroyed right after, before the next file's call overwrites
                            // shinfo. Any failure here falls back to the default 16x16 icon.
                            row["Icon"] = extractAssociatedIcon(path);
                            Win32.DestroyIcon(Program.shinfo.hIcon);
                        }
                        catch (Exception) {
                            row["Icon"] = DiskAnalyzerPro.Properties.Resources.file_icon_16x16;
                        }                       

                        // The path is trimmed only after the icon is taken, since extracting the
                        // icon needs the full path.
                        path = path.Remove(path.LastIndexOf(item.Name));
                        string name = item.Name;
                        
                        row["File Name"] = name;
                        row["Size"] = ToFileSize(fSize);
                        // The percentage of parentSize is computed by CalculatePercentOfParent;
                        // parentSize comes from the caller.
                        row["Size (%)"] = CalculatePercentOfParent(fSize, parentSize);
                        row["Location"] = path;
                        row["FSize"] = fSize;

                        tbl.Rows.Add(row);
                    }

                    // The rows are real files again, so the overview grid gets its context menu
                    // back.
                    Program.oMainReference.OverviewFilesGrid.ContextMenuStrip = Program.oMainReference.overViewGridcontextMenuStrip;     // enable right click context menu

                    filteredFInfos = null;
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails.cs->GetFilesForOverviewTab():", ex, false);
            }

            return tbl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Bitmap extractAssociatedIcon(string fName)
        {
            // Fills the shared Program.shinfo with the small icon the shell associates with fName
            // and returns that icon as a bitmap; releasing the handle is left to the caller.
            Icon myIcon = null;
            try
            {
                // SHGFI.Icon with SmallIcon asks for a small icon handle in hIcon, and the
                // structure's size is passed so the call knows how much it may write.
                Win32.SHGetFileInfo(fName, 0,
                ref Program.shinfo,
                (uint)Marshal.SizeOf(Program.shinfo),
                (uint)(Win32.SHGFI.Icon | Win32.SHGFI.SmallIcon));

                // A zero handle means no icon was found, and the default file icon is returned
                // instead.
                if (Program.shinfo.hIcon != IntPtr.Zero)
                {
                    // Icon.FromHandle does not take ownership of the handle, so it is not freed
                    // with myIcon; the caller releases it with DestroyIcon.
                    myIcon = Icon.FromHandle(Program.shinfo.hIcon);
                }
                else
                {
                    return DiskAnalyzerPro.Properties.Resources.file_icon_16x16;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails.cs->extractAssociatedIcon():", ex, false);
            }

            // ToBitmap copies the icon's image into a new bitmap, which stays valid after the
            // handle is destroyed.
            return myIcon.ToBitmap();
        }

        /// <summary>
        /// Fetches List of file filtered with
        /// certain time range & property
        /// </summary>
        /// <param name="StartTime">Start Time of a day</param>
        /// <param name="EndTime">End Time of a day</param>
        /// <param name="property">Property of File, Modified,Created or Accessed</param>
        /// <returns>DataTable type record</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable GetFilesOfTimeRange(TimeSpan startTime, TimeSpan endTime, string property)
        {
            // Same columns and order as in GetFilesOfCustomType, filled by index below.
            DataTable tbl = new DataTable();

            // Add columns to table
            tbl.Columns.Add("Name", typeof(string));
            tbl.Columns.Add("Path", typeof(string));
            tbl.Columns.Add("Type", typeof(string));
            tbl.Columns.Add("Size", typeof(string));
            tbl.Columns.Add("Size On Disk", typeof(string));
            tbl.Columns.Add("Last Modified", typeof(DateTime));
            tbl.Columns.Add("Attributes", typeof(string));
            tbl.Columns.Add("Created", typeof(DateTime));
            tbl.Columns.Add("Last Accessed", typeof(DateTime));
            tbl.Columns.Add("SizeInBytes", typeof(long));
            tbl.Columns.Add("FSizeOnDisk", typeof(long));

            long ClusterSize = CalculateClusterSize();
            // An upper bound of midnight ("11:00 pm - 12:00 am") is the end of the day.
            if (endTime == TimeSpan.Zero) endTime = new TimeSpan(1, 0, 0, 0);

            // Get all File Info List and filter according
            // To given parameters , time range & Property
            try
            {
                string attr;
                DateTime createTime, accessTime, writeTime;
                WIN32_FIND_DATA FD;

                // property picks which timestamp is tested: Created, Last Accessed or Last
                // Modified; any other value adds no rows. Only the time of day counts, so one
                // range matches files from every date. The range includes startTime but not
                // endTime: with 13:00 to 14:00, a file created at 13:00:00 is listed and one
                // created at 14:00:00 is not.
                if (property == "Created")
                {
                    // A null AllFilesInfo throws here, and the catch returns the table with
                    // columns but no rows.
                    foreach (FileInfo item in this.AllFilesInfo)
                    {
                        // Null entries are skipped, as in the other two branches.
                        if (item == null)
                            continue;

                        // As in GetFilesOfCustomType, the path comes from the non-public FullPath
                        // field, and size and times come from FileInfo or, for a missing file,
                        // from getFileSize.
                        FieldInfo pathInfo = typeof(FileSystemInfo).GetField("FullPath",
                                                        BindingFlags.Instance | BindingFlags.NonPublic);
                        string path = pathInfo.GetValue(item).ToString();
                        pathInfo = null;

                        long fSize = 0;
                        if (item.Exists)
                        {
                            fSize = item.Length;

                            attr = item.Attributes.ToString();
                            createTime = item.CreationTime;
                            accessTime = item.LastAccessTime;
                            writeTime = item.LastWriteTime;
                        }
                        else
                        {
                            fSize = getFileSize(path, out FD);

                            attr = FD.dwFileAttributes.ToString();
                            // These fallback times are UTC, and their TimeOfDay is compared to the
                            // range as it is, while times from the FileInfo branch are local.
                            createTime = DateTime.FromFileTimeUtc(((long)FD.ftCreationTime.dwHighDateTime << 32) | (uint)FD.ftCreationTime.dwLowDateTime);
                            accessTime = DateTime.FromFileTimeUtc(((long)FD.ftLastAccessTime.dwHighDateTime << 32) | (uint)FD.ftLastAccessTime.dwLowDateTime);
                            writeTime = DateTime.FromFileTimeUtc(((long)FD.ftLastWriteTime.dwHighDateTime << 32) | (uint)FD.ftLastWriteTime.dwLowDateTime);
                        }

                        // Filter
                        if (createTime.TimeOfDay >= startTime && createTime.TimeOfDay < endTime)
                        {
                            DataRow row = tbl.NewRow();

                            row[0] = item.Name;
                            path = path.Remove(path.LastIndexOf(item.Name));
                            row[1] = path;
                            // Only this branch writes the type as the extension without its dot
                            // plus File, so .txt shows as TXT File; the other two branches write
                            // .TXT.
                            row[2] = item.Extension.ToUpper().TrimStart('.') + " File";
                            row[3] = ToFileSize(fSize);
                            row[4] = ToFileSize(ClusterSize * ((fSize + ClusterSize - 1) / ClusterSize));
                            row[5] = writeTime;
                            row[6] = attr;
                            row[7] = createTime;
                            row[8] = accessTime;
                            row[9] = fSize;
                            // Same whole-cluster rounding as the display column: 1 byte on
                            // 4096-byte clusters counts as 4096.
                            row[10] = ClusterSize * ((fSize + ClusterSize - 1) / ClusterSize);

                            tbl.Rows.Add(row);
                        }
                    }
                }
                else if (property == "Last Accessed")
                {
                    // Same steps as the Created branch, but a row is added when the last access
                    // time falls in the range.
                    foreach (FileInfo item in this.AllFilesInfo)
                    {
                        if (item == null)
                            continue;

                        FieldInfo pathInfo = typeof(FileSystemInfo).GetField("FullPath",
                                                        BindingFlags.Instance | BindingFlags.NonPublic);
                        string path = pathInfo.GetValue(item).ToString();
                        pathInfo = null;

                        long fSize = 0;
                        if (item.Exists)
                        {
                            fSize = item.Length;

                            attr = item.Attributes.ToString();
                            createTime = item.CreationTime;
                            accessTime = item.LastAccessTime;
                            writeTime = item.LastWriteTime;
                        }
                        else
                        {
                            fSize = getFileSize(path, out FD);

                            attr = FD.dwFileAttributes.ToString();
                            createTime = DateTime.FromFileTimeUtc(((long)FD.ftCreationTime.dwHighDateTime << 32) | (uint)FD.ftCreationTime.dwLowDateTime);
                            accessTime = DateTime.FromFileTimeUtc(((long)FD.ftLastAccessTime.dwHighDateTime << 32) | (uint)FD.ftLastAccessTime.dwLowDateTime);
                            writeTime = DateTime.FromFileTimeUtc(((long)FD.ftLastWriteTime.dwHighDateTime << 32) | (uint)FD.ftLastWriteTime.dwLowDateTime);
                        }

                        // Filter
                        if (accessTime.TimeOfDay >= startTime && accessTime.TimeOfDay < endTime)
                        {
                            DataRow row = tbl.NewRow();

                            row[0] = item.Name;
                            path = path.Remove(path.LastIndexOf(item.Name));
                            row[1] = path;
                            row[2] = item.Extension.ToUpper();
                            row[3] = ToFileSize(fSize);
                            row[4] = ToFileSize(ClusterSize * ((fSize + ClusterSize - 1) / ClusterSize));
                            row[5] = writeTime;
                            row[6] = attr;
                            row[7] = createTime;
                            row[8] = accessTime;
                            row[9] = fSize;
                            row[10] = ClusterSize * ((fSize + ClusterSize - 1) / ClusterSize);

                            tbl.Rows.Add(row);
                        }
                    }
                }
                else if (property == "Last Modified")
                {
                    // Same steps again, this time testing the last write time.
                    foreach (FileInfo item in this.AllFilesInfo)
                    {
                        if (item == null)
                            continue;

                        FieldInfo pathInfo = typeof(FileSystemInfo).GetField("FullPath",
                                                        BindingFlags.Instance | BindingFlags.NonPublic);
                        string path = pathInfo.GetValue(item).ToString();
                        pathInfo = null;

                        long fSize = 0;
                        if (item.Exists)
                        {
                            fSize = item.Length;

                            attr = item.Attributes.ToString();
                            createTime = item.CreationTime;
                            accessTime = item.LastAccessTime;
                            writeTime = item.LastWriteTime;
                        }
                        else
                        {
                            fSize = getFileSize(path, out FD);

                            attr = FD.dwFileAttributes.ToString();
                            createTime = DateTime.FromFileTimeUtc(((long)FD.ftCreationTime.dwHighDateTime << 32) | (uint)FD.ftCreationTime.dwLowDateTime);
                            accessTime = DateTime.FromFileTimeUtc(((long)FD.ftLastAccessTime.dwHighDateTime << 32) | (uint)FD.ftLastAccessTime.dwLowDateTime);
                            writeTime = DateTime.FromFileTimeUtc(((long)FD.ftLastWriteTime.dwHighDateTime << 32) | (uint)FD.ftLastWriteTime.dwLowDateTime);
                        }

                        // Filter
                        if (writeTime.TimeOfDay >= startTime && writeTime.TimeOfDay < endTime)
                        {
                            DataRow row = tbl.NewRow();

                            row[0] = item.Name;
                            path = path.Remove(path.LastIndexOf(item.Name));
                            row[1] = path;
                            row[2] = item.Extension.ToUpper();
                            row[3] = ToFileSize(fSize);
                            row[4] = ToFileSize(ClusterSize * ((fSize + ClusterSize - 1) / ClusterSize));
                            row[5] = writeTime;
                            row[6] = attr;
                            row[7] = createTime;
                            row[8] = accessTime;
                            row[9] = fSize;
                            row[10] = ClusterSize * ((fSize + ClusterSize - 1) / ClusterSize);

                            tbl.Rows.Add(row);
                        }
                    }
                }

                attr = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskDriveDetails.cs->GetFilesOfTimeRange():", ex, false);
            }

            // Unlike GetFilesOfCustomType, no rows are dropped by size here, so files of 0 bytes
            // are listed too.
            return tbl;
        }
    }
}
