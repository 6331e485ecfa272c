/*
 * Builds the summary tables for a scanned file list. Each public Populate method reads the shared
 * AllFilesInfo list and groups its files by extension, attribute, size band or time. It returns a
 * DataTable that holds display strings next to raw byte counts. A file's size comes from
 * FileInfo.Length when it exists, and otherwise from getFileSize, using the path read from
 * FileSystemInfo's non-public FullPath field; allocated size rounds each file up to whole clusters
 * from CalculateClusterSize. Each table is then reordered by AllocationSize, largest first, and
 * exceptions inside the main work are logged with a DTP code. ExcludeFilesMatchingPattern
 * separately filters a FileInfo array by a pattern converted to a regular expression.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DAPLibrary.Utilities;
using DiskAnalyzerPro;
using Microsoft.VisualBasic.FileIO;

#endregion

namespace DAPLibrary
{
    /// <summary>
    ///     Provides detailed information about each disk drive.
    /// </summary>
    public partial class DiskDriveDetails
    {
        /// <summary>
        /// Returns the files whose names do not match the given pattern.
        /// </summary>
        /// <param name="pattern"></param>
        /// <param name="fInfos"> </param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileInfo[] ExcludeFilesMatchingPattern(string pattern, FileInfo[] fInfos)
        {
            // Matches are collected here so that, if conversion or matching throws, the files kept
            // before the failure are still returned. A null fInfos therefore yields an empty array
            // after logging.
            var files = new List<FileInfo>();

            try
            {
                // Only the file name (fileInfo.Name) is tested against the expression, not the
                // directory part of the path.
                Regex q = FindFilesPatternToRegex.Convert(pattern);

                foreach (FileInfo fileInfo in fInfos)
                    if (!q.IsMatch(fileInfo.Name))
                        files.Add(fileInfo);
                q = null;
            }
            catch (Exception ex)
            {
                // DTP-009 marks this method in the log; the exception is not rethrown, and the
                // caller gets the partial list.
                cGlobalSettings.oLogger.WriteLogException("DTP-009: (ExcludeFilesMatchingPattern) ", ex);
            }

            return files.ToArray();
        }

        /// <summary>
        /// Populates all file types results
        /// </summary>
        /// <param name="path">Calculation Path</param>
        /// <param name="parentSize">Size of the directory</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable PopulateFileTypesTab(string path, long parentSize)
        {
            // Rows below are filled by index, so this order fixes the meaning of row[0] (Type)
            // through row[7] (AllocationSize). The display-string columns sit beside long columns
            // that hold the raw bytes.
            var objFileTypes = new DataTable();

            objFileTypes.Columns.Add("Type", typeof (string));
            objFileTypes.Columns.Add("Extension", typeof (string));
            objFileTypes.Columns.Add("Percent", typeof (string));
            objFileTypes.Columns.Add("Files", typeof (long));
            objFileTypes.Columns.Add("FileDisplaySize", typeof (string));
            objFileTypes.Columns.Add("AllocationDisplaySize", typeof (string));
            objFileTypes.Columns.Add("FileSize", typeof (long));
            objFileTypes.Columns.Add("AllocationSize", typeof (long));

            // Works on whatever AllFilesInfo holds at the time of the call; the other tab builders
            // in this class read the same list.
            List<FileInfo> files = AllFilesInfo;
            string extension = string.Empty;
            // Files with no extension are left out of every group, so the rows can total less than
            // parentSize. GroupBy uses the default case-sensitive string comparison, so ".TXT" and
            // ".txt" form separate groups, both labelled ".TXT Files" after ToUpper. The query is
            // lazy and runs when the foreach inside the try enumerates it.
            IEnumerable<IGrouping<string, FileInfo>> grps = files.Where(x => string.IsNullOrEmpty(x.Extension) == false).GroupBy(x => x.Extension);

            // Fetched once and reused for every file in every group.
            long clusterSize = CalculateClusterSize();

            try
            {
                foreach (var grp in grps)
                {
                    long totalSize = 0;
                    long totalAllocated = 0;
                    foreach (FileInfo file in grp)
                    {
                        long size = 0;
                        // When Exists is false, the size is fetched with getFileSize instead,
                        // using the path read by reflection.
                        if (file.Exists)
                        {
                            size = file.Length;
                            extension = file.FullName;
                        }
                        else
                        {
                            // The reflection lookup is repeated for each such file; GetValue reads
                            // this FileInfo's non-public FullPath value.
                            FieldInfo field = typeof (FileSystemInfo).GetField("FullPath",
                                                                               BindingFlags.Instance |
                                                                               BindingFlags.NonPublic);
                            // Here extension receives a full path, not an extension, and that path
                            // is what getFileSize is given.
                            extension = field.GetValue(file).ToString();

                            WIN32_FIND_DATA findData;
                            size = getFileSize(extension, out findData);

                            field = null;
                        }

                        totalSize += size;
                        // Rounds up to whole clusters. With a 4096-byte cluster, a 5000-byte file
                        // gives (5000 + 4095) / 4096 = 2 clusters, so 8192 bytes, and an empty
                        // file adds 0. A zero cluster size would throw DivideByZeroException here,
                        // which the catch logs.
                        totalAllocated += clusterSize*((size + clusterSize - 1)/clusterSize);
                    }

                    DataRow row = objFileTypes.NewRow();
                    row[0] = grp.Key.ToUpper() + " Files";
                    row[1] = grp.Key;
                    // The percentage is taken of the caller's parentSize and stored as text, so
                    // only the long columns suit numeric sorting.
                    row[2] = CalculatePercentOfParent(totalSize, parentSize);
                    // Counts every file in the group, whatever size was found for it.
                    row[3] = grp.Count();
                    row[4] = ToFileSize(totalSize);
                    row[5] = ToFileSize(totalAllocated);
                    row[6] = totalSize;
                    row[7] = totalAllocated;
                    objFileTypes.Rows.Add(row);
                }

                // Rows are reordered by the numeric AllocationSize column, largest first, rather than by
                // the formatted "AllocationDisplaySize" text.
                string str = "AllocationSize DESC";
                // A null filter makes Select return every row, ordered by the sort string.
                DataRow[] foundRows = objFileTypes.Select(null, str);
                // CopyToDataTable throws when given no rows, so an empty table is kept as it is.
                // Otherwise it is replaced by a sorted copy with the same columns.
                if (foundRows.Any()) objFileTypes = foundRows.CopyToDataTable();
            }
            catch (Exception e)
            {
                cGlobalSettings.oLogger.WriteLogException("DTP-010: (PopulateFileTypesTab method) ", e);
            }

            return objFileTypes;
        }

        /// <summary>
        /// Populates All Attribute Results
        /// </summary>
        /// <param name="path">Calculation Path</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable PopulateAttributesTab(string path)
        {
            var objAttributes = new DataTable();

            // There is no Percent column here, so row2 indexes 0 to 5 follow this order.
            objAttributes.Columns.Add("Attributes", typeof (string));
            objAttributes.Columns.Add("Files", typeof (long));
            objAttributes.Columns.Add("FileDisplaySize", typeof (string));
            objAttributes.Columns.Add("AllocationDisplaySize", typeof (string));
            objAttributes.Columns.Add("FileSize", typeof (long));
            objAttributes.Columns.Add("AllocationSize", typeof (long));


            // Seven attributes, each giving at most one row. Every file is tested against each
            // attribute in turn, so AllFilesInfo is scanned seven times. A file that is both
            // Hidden and Archive is counted in both rows, and totals across rows can exceed the
            // directory size.
            var att = new List<FileAttributes>();
            att.Add(FileAttributes.Archive);
            att.Add(FileAttributes.Compressed);
            att.Add(FileAttributes.Hidden);
            att.Add(FileAttributes.System);
            att.Add(FileAttributes.ReadOnly);
            // Normal matches only files that have that flag itself set, not files that merely lack
            // the other flags.
            att.Add(FileAttributes.Normal);
            att.Add(FileAttributes.Temporary);

            // The same cluster size rounds every matching file in all seven passes.
            long clusterSize = CalculateClusterSize();

            try
            {
                foreach (FileAttributes fattr in att)
                {
                    var files = new List<string>();
                    long totalSize = 0;
                    long totalAllocated = 0;

                    foreach (FileInfo file in AllFilesInfo)
                    {
                        if (file == null)
                            continue;

                        long size = 0;
                        // Stays zeroed when the file exists; if that file's Attributes are also
                        // negative, the findData test below then matches none of the seven flags.
                        var findData = new WIN32_FIND_DATA();

                        if (file.Exists)
                        {
                            size = file.Length;
                        }
                        else
                        {
                            FieldInfo field = typeof (FileSystemInfo).GetField("FullPath",
                                                                               BindingFlags.Instance |
                                                                               BindingFlags.NonPublic);
                            string fileName = field.GetValue(file).ToString();
                            size = getFileSize(fileName, out findData);

                            field = null;
                        }

                        // A negative Attributes value is not used. The flags from the find data
                        // filled by getFileSize are tested instead.
                        if ((int) file.Attributes < 0)
                        {
                            // The test requires the chosen flag to be set. With Hidden = 2, a file
                            // flagged Hidden|Archive (34) passes because 34 & 2 = 2.
                            if ((findData.dwFileAttributes & fattr) == fattr)
                            {
                                files.Add(file.Name);
                                totalSize += size;
                                totalAllocated += clusterSize*((size + clusterSize - 1)/clusterSize);
                            }
                        }
                        else if ((file.Attributes & fattr) == fattr)
                        {
                            files.Add(file.Name);
                            totalSize += size;
                            totalAllocated += clusterSize*((size + clusterSize - 1)/clusterSize);
                        }
                    }


                    // Attributes that no file has get no row; the names list only serves as the
                    // counter.
                    if (files.Count() > 0)
                    {
                        DataRow row2 = objAttributes.NewRow();
                        // The label joins the enum name, such as "Hidden", with a localized string
                        // loaded from cResourceManager.
                        row2[0] = fattr.ToString() + " " + cResourceManager.LoadString("propertyFileAttributes");
                        row2[1] = files.Count();
                        row2[2] = ToFileSize(totalSize);
                        row2[3] = ToFileSize(totalAllocated);
                        row2[4] = totalSize;
                        row2[5] = totalAllocated;
                        objAttributes.Rows.Add(row2);
                    }
                }

                string str = "AllocationSize DESC";
                DataRow[] foundRows = objAttributes.Select(null, str);
                if (foundRows.Any()) objAttributes = foundRows.CopyToDataTable();
            }
            catch (Exception e)
            {
                cGlobalSettings.oLogger.WriteLogException("DTP-011: (PopulateAttributesTab method) ", e);
            }

            return objAttributes;
        }

        /// <summary>
        /// Populates file by size results
        /// </summary>
        /// <param name="path">Current directory</param>
        /// <param name="parentSize">Size of the Current directory</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable PopulateFileSizeTab(string path, long parentSize)
        {
            var filesizes = new DataTable();

            // Row indexes below follow this column order. The "Seq" column records band order,
            // smallest band first, so the caller can restore that order after the final sort by
            // AllocationSize.
            filesizes.Columns.Add("File Size", typeof (string));
            filesizes.Columns.Add("Files", typeof (long));
            filesizes.Columns.Add("Percent", typeof (string));
            filesizes.Columns.Add("FileDisplaySize", typeof (string));
            filesizes.Columns.Add("AllocationDisplaySize", typeof (string));
            filesizes.Columns.Add("FileSize", typeof (long));
            filesizes.Columns.Add("AllocationSize", typeof (long));
            filesizes.Columns.Add("Seq", typeof (int));

            // One cluster size serves all fifteen bands below.
            long clusterSize = CalculateClusterSize();

            try
            {
                // id is shared by all three loops and only advances when a band gets a row, so Seq
                // runs 1, 2, 3 and so on over non-empty bands only.
                int id = 1;
                long kb = 0;
                // Kilobyte bands double their upper bound from 16 to 1024, and kb carries the
                // previous bound as the next lower one. That gives 0-16, 16-32, 32-64, 64-128,
                // 128-256, 256-512 and 512-1024 KB, seven bands, each a full pass over
                // AllFilesInfo.
                for (long size = 16; size <= 1024; size = 2*size) //KB
                {
                    long lowSize = kb*1024;
                    long highSize = size*1024;
                    long totalSize = 0;
                    long totalAllocated = 0;
                    var files = new List<string>();

                    foreach (FileInfo file in AllFilesInfo)
                    {
                        if (file == null)
                            continue;

                        long fileSize = 0;

                        if (file.Exists)
                        {
                            // Every band re-reads the size of every file, so the fallback lookup
                            // below runs once per band for each file that does not exist.
                            fileSize = file.Length;
                        }
                        else
                        {
                            FieldInfo field = typeof (FileSystemInfo).GetField("FullPath",
                                                                               BindingFlags.Instance |
                                                                               BindingFlags.NonPublic);
                            string fileName = field.GetValue(file).ToString();
                            WIN32_FIND_DATA findData;
                            fileSize = getFileSize(fileName, out findData);

                            field = null;
                        }

                        // A band includes its lower end and excludes its upper end.
                        if (fileSize >= lowSize && fileSize < highSize)
                        {
                            files.Add(file.Name);
                            totalSize += fileSize;
                            totalAllocated += clusterSize*((fileSize + clusterSize - 1)/clusterSize);
                        }
                    }

                    // Empty bands are skipped, so the number of rows varies with the data.
                    if (files.Count > 0)
                    {
                        DataRow row = filesizes.NewRow();
                        // The labels use the two-argument ToFileSize overload with null, while the
                        // totals use the one-argument form.
                        row[0] = ToFileSize(lowSize, null) + " - " + ToFileSize(highSize, null);
                        row[1] = files.Count();
                        row[2] = CalculatePercentOfParent(totalSize, parentSize);
                        row[3] = ToFileSize(totalSize);
                        row[4] = ToFileSize(totalAllocated);
                        row[5] = totalSize;
                        row[6] = totalAllocated;
                        row[7] = id++;
                        filesizes.Rows.Add(row);
                    }
                    files = null;
                    // Set after the row so this band's upper bound becomes the next band's lower
                    // bound, leaving no gap or overlap between kilobyte bands.
                    kb = size;
                }

                // Megabyte bands. The update expression runs after the body, so it sees the
                // incremented step and mb already set to the last upper bound; it multiplies by 5
                // on even steps and by 2 on odd ones. Traced: 1-10, 10-50, 50-100, 100-500 and
                // 500-1000 MB, then 5000 exceeds 1000 and the loop ends.
                long mb = 1;
                int step = 1;
                for (long size = mb*10; size <= 1000; size = (step%2 == 0 ? mb*5 : mb*2)) //MB
                {
                    long totalSize = 0;
                    long totalAllocated = 0;
                    long lowSize = mb*1024*1024; //convert kb = 1024 to MB
                    long highSize = size*1024*1024;
                    var files = new List<string>();

                    foreach (FileInfo file in AllFilesInfo)
                    {
                        if (file == null)
                            continue;

                        long fileSize = 0;

                        if (file.Exists)
                        {
                            fileSize = file.Length;
                        }
                        else
                        {
                            FieldInfo field = typeof (FileSystemInfo).GetField("FullPath",
                                                                               BindingFlags.Instance |
                                                                               BindingFlags.NonPublic);
                            string fileName = field.GetValue(file).ToString();
                            WIN32_FIND_DATA findData;
                            fileSize = getFileSize(fileName, out findData);

                            field = null;
                        }

                        if (fileSize >= lowSize && fileSize < highSize)
                        {
                            files.Add(file.Name);
                            totalSize += fileSize;
                            totalAllocated += clusterSize*((fileSize + clusterSize - 1)/clusterSize);
                        }
                    }

                    // Without this increment step would stay odd and every bound would only
                    // double, giving 10, 20, 40 MB and so on.
                    step++;

                    if (files.Count > 0)
                    {
                        DataRow row = filesizes.NewRow();
                        row[0] = ToFileSize(lowSize, null) + " - " + ToFileSize(highSize, null);
                        row[1] = files.Count();
                        row[2] = CalculatePercentOfParent(totalSize, parentSize);
                        row[3] = ToFileSize(totalSize);
                        row[4] = ToFileSize(totalAllocated);
                        row[5] = totalSize;
                        row[6] = totalAllocated;
                        row[7] = id++;
                        filesizes.Rows.Add(row);
                    }
                    files = null;
                    // Makes this band's upper bound both the next lower bound and the base of the
                    // next multiplication.
                    mb = size;
                }

                // Gigabyte bands use the same alternation with step reset to 1: 1-10, 10-50 and
                // 50-100 GB. The next bound, 500, exceeds 100 and stops the loop.
                long gb = 1;
                step = 1;
                for (long size = gb*10; size <= 100; size = (step%2 == 0 ? gb*5 : gb*2)) //GB
                {
                    long totalSize = 0;
                    long totalAllocated = 0;
                    // gb and size are long, so products such as 100 * 1024 * 1024 * 1024 (about
                    // 107 billion bytes) stay in 64-bit range; in int arithmetic they would
                    // overflow.
                    long lowSize = gb*1024*1024*1024; //convert mb = 1024 to GB
                    long highSize = size*1024*1024*1024;
                    var files = new List<string>();

                    foreach (FileInfo file in AllFilesInfo)
                    {
                        if (file == null)
                            continue;

                        long fileSize = 0;

                        if (file.Exists)
                        {
                            fileSize = file.Length;
                        }
                        else
                        {
                            FieldInfo field = typeof (FileSystemInfo).GetField("FullPath",
                                                                               BindingFlags.Instance |
                                                                               BindingFlags.NonPublic);
                            string fileName = field.GetValue(file).ToString();
                            WIN32_FIND_DATA findData;
                            fileSize = getFileSize(fileName, out findData);

                            field = null;
                        }

                        if (fileSize >= lowSize && fileSize < highSize)
                        {
                            files.Add(file.Name);
                            totalSize += fileSize;
                            totalAllocated += clusterSize*((fileSize + clusterSize - 1)/clusterSize);
                        }
                    }

                    step++;

                    if (files.Count > 0)
                    {
                        DataRow row = filesizes.NewRow();
                        row[0] = ToFileSize(lowSize, null) + " - " + ToFileSize(highSize, null);
                        row[1] = files.Count();
                        row[2] = CalculatePercentOfParent(totalSize, parentSize);
                        row[3] = ToFileSize(totalSize);
                        row[4] = ToFileSize(totalAllocated);
                        row[5] = totalSize;
                        row[6] = totalAllocated;
                        row[7] = id++;
                        filesizes.Rows.Add(row);
                    }
                    files = null;
                    gb = size;
                }

                // After this sort the rows are no longer in size-band order; Seq preserves that
                // order.
                string str = "AllocationSize DESC";
                DataRow[] foundRows = filesizes.Select(null, str);
                if (foundRows.Any()) filesizes = foundRows.CopyToDataTable();
            }
            catch (Exception e)
            {
                cGlobalSettings.oLogger.WriteLogException("DTP-012: (PopulateFileSizeTab method) ", e);
            }

            return filesizes;
        }

        /// <summary>
        /// Populates files by date results
        /// </summary>
        /// <param name="path">Disk Drive Path</param>
        /// <param name="property">Property to calculate: Updated, LastAccess; any other value uses the creation date</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable PopulateFileDateTab(string path, string property)
        {
            // Starts as an empty table so that a failure in the chosen builder still returns a
            // DataTable.
            var filedates = new DataTable();

            try
            {
                // Only "LastAccess" and "Updated" are recognized; every other value, null
                // included, falls to the creation-date grid.
                switch (property)
                {
                    case "LastAccess":
                        filedates = PopulateFileTimeGridByLastAccessedTime();
                        break;
                    case "Updated":
                        filedates = PopulateFileTimeGridByModifiedTime();
                        break;
                    default:
                        filedates = PopulateFileTimeGridByCreationDate();
                        break;
                }

                // If the builder's table has no AllocationSize column, Select throws and the catch
                // logs it, leaving the unsorted table as the result.
                string str = "AllocationSize DESC";
                DataRow[] foundRows = filedates.Select(null, str);
                if (foundRows.Any()) filedates = foundRows.CopyToDataTable();
            }
            catch (Exception e)
            {
                cGlobalSettings.oLogger.WriteLogException("DTP-013: (PopulateFileDateTab method) ", e);
            }

            return filedates;
        }

        /// <summary>
        /// Populates file by time results
        /// </summary>
        /// <param name="path">Disk Drive Path</param>
        /// <param name="property">Property to calculte: CreatedTime, LastAccessTime, ModifiedTime</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DataTable PopulateFileTimeTab(string path, string property)
        {
            var filetime = new DataTable();

            // A null path returns a table with no columns at all, while an empty AllFilesInfo
            // returns the column set with no rows.
            if (path != null)
            {
                filetime.Columns.Add("Time", typeof (string));
                filetime.Columns.Add("Files", typeof (long));
                filetime.Columns.Add("FileDisplaySize", typeof (string));
                filetime.Columns.Add("AllocationDisplaySize", typeof (string));
                filetime.Columns.Add("FileSize", typeof (long));
                filetime.Columns.Add("AllocationSize", typeof (long));
                filetime.Columns.Add("Seq", typeof (int));

                // This Count() runs outside the try block, so an exception from it is not caught
                // by this method's handler.
                if (AllFilesInfo.Count() == 0)
                    return filetime;

                long clusterSize = CalculateClusterSize();
                // One list is reused for all 24 hours and only supplies each hour's file count.
                var files = new List<string>();

                try
                {
                    // Seq starts at 0 here, so it equals the starting hour of its band.
                    int id = 0;
                    // One band per hour of the day, from i:00 up to but not including i+1:00. Each
                    // band scans all of AllFilesInfo again for the chosen property, so there are
                    // 24 passes.
                    for (int i = 0; i < 24; i++)
                    {
                        long totalSize = 0;
                        long totalAllocated = 0;
                        var frmTime = new TimeSpan(i, 0, 0);
                        var toTime = new TimeSpan(i + 1, 0, 0);

                        // These names differ from PopulateFileDateTab's: only "CreatedTime",
                        // "LastAccessTime" and "ModifiedTime" match, and any other value leaves
                        // every hour with zero files.
                        switch (property)
                        {
                            case "CreatedTime":
                                foreach (FileInfo file in AllFilesInfo)
                                {
                                    if (file == null)
                                        continue;

                                    long size = 0;
                                    DateTime createdAt;
                                    if (file.Exists)
                                    {
                                        size = file.Length;
                                        createdAt = file.CreationTime;
                                    }
                                    else
                                    {
                                        FieldInfo field = typeof (FileSystemInfo).GetField("FullPath",
                                                                                           BindingFlags.Instance |
                                                                                           BindingFlags.NonPublic);
                                        string fileName = field.GetValue(file).ToString();
                                        var findData = new WIN32_FIND_DATA();
                                        size = getFileSize(fileName, out findData);
                                        // The FILETIME halves are joined into one 64-bit count of
                                        // 100-nanosecond intervals: the high part is shifted left
                                        // 32 bits and OR'd with the low part. The (uint) cast
                                        // stops a low part with its top bit set from being
                                        // sign-extended over the high bits; high 1 and low 0 give
                                        // 4294967296.
                                        createdAt =
                                            DateTime.FromFileTimeUtc((long) findData.ftCreationTime.dwHighDateTime << 32 |
                                                                     (uint) findData.ftCreationTime.dwLowDateTime);

                                        field = null;
                                    }

                                    // Only the time of day is compared and the date is ignored, so
                                    // a file created at 13:30 on any day falls in hour 13.
                                    if (createdAt.TimeOfDay >= frmTime && createdAt.TimeOfDay < toTime)
                                    {
                                        files.Add(file.Name);
                                        totalSize += size;
                                        totalAllocated += clusterSize*((size + clusterSize - 1)/clusterSize);
                                    }
                                }
                                break;
                            case "LastAccessTime":
                                foreach (FileInfo file in AllFilesInfo)
                                {
                                    if (file == null)
                                        continue;

                                    long size = 0;
                                    DateTime lastaccessedAt;
                                    if (file.Exists)
                                    {
                                        size = file.Length;
                                        lastaccessedAt = file.LastAccessTime;
                                    }
                                    else
                                    {
                                        FieldInfo field = typeof (FileSystemInfo).GetField("FullPath",
                                                                                           BindingFlags.Instance |
                                                                                           BindingFlags.NonPublic);
                                        string fileName = field.GetValue(file).ToString();
                                        var findData = new WIN32_FIND_DATA();
                                        size = getFileSize(fileName, out findData);
                                        // Same high and low join as for creation time, here on the
                                        // last-access FILETIME.
                                        lastaccessedAt =
                                            DateTime.FromFileTimeUtc((long) findData.ftLastAccessTime.dwHighDateTime << 32 |
                                                                     (uint) findData.ftLastAccessTime.dwLowDateTime);

                                        field = null;
                                    }

                                    // Same half-open hour test, applied to the last-access time.
                                    if (lastaccessedAt.TimeOfDay >= frmTime && lastaccessedAt.TimeOfDay < toTime)
                                    {
                                        files.Add(file.Name);
                                        totalSize += size;
                                        totalAllocated += clusterSize*((size + clusterSize - 1)/clusterSize);
                                    }
                                }
                                break;
                            case "ModifiedTime":
                                foreach (FileInfo file in AllFilesInfo)
                                {
                                    if (file == null) break;

                                    long size = 0;
                                    DateTime modifiedAt;
                                    if (file.Exists)
                                    {
                                        size = file.Length;
                                        modifiedAt = file.LastWriteTime;
                                    }
                                    else
                                    {
                                        FieldInfo field = typeof (FileSystemInfo).GetField("FullPath",
                                                                                           BindingFlags.Instance |
                                                                                           BindingFlags.NonPublic);
                                        string fileName = field.GetValue(file).ToString();
                                        var findData = new WIN32_FIND_DATA();
                                        size = getFileSize(fileName, out findData);
                                        modifiedAt =
                                            DateTime.FromFileTimeUtc((long) findData.ftLastWriteTime.dwHighDateTime << 32 |
                                                                     (uint) findData.ftLastWriteTime.dwLowDateTime);

                                        field = null;
                                    }

                                    // Same half-open hour test, applied to the last-write time.
                                    if (modifiedAt.TimeOfDay >= frmTime && modifiedAt.TimeOfDay < toTime)
                                    {
                                        files.Add(file.Name);
                                        totalSize += size;
                                        totalAllocated += clusterSize*((size + clusterSize - 1)/clusterSize);
                                    }
                                }
                                break;
                        }

                        {
                            // Each hour gets a row even with zero files, unlike the other tabs, so
                            // a completed loop always leaves 24 rows.
                            DateTime startAt = DateTime.Today.Add(frmTime);
                            DateTime endAt = DateTime.Today.Add(toTime);
                            DataRow row = filetime.NewRow();
                            // DateTime.Today only serves to format the span. Hour 13 gives "01:00
                            // pm - 02:00 pm", and for hour 23 the end is midnight of the next day,
                            // shown as "12:00 am". The AM/PM text follows the current culture.
                            row[0] = startAt.ToString("hh:mm tt").ToLower() + " - " + endAt.ToString("hh:mm tt").ToLower();
                            row[1] = files.Count();
                            row[2] = ToFileSize(totalSize);
                            row[3] = ToFileSize(totalAllocated);
                            row[4] = totalSize;
                            row[5] = totalAllocated;
                            row[6] = id++;
                            filetime.Rows.Add(row);
                            // Clearing here keeps each hour's count separate; without it the
                            // counts would accumulate across hours.
                            files.Clear();
                        }
                    }

                    // Hours end up ordered by allocated size, and Seq gives back the clock order.
                    string str = "AllocationSize DESC";
                    DataRow[] foundRows = filetime.Select(null, str);
                    if (foundRows.Any()) filetime = foundRows.CopyToDataTable();
                }
                catch (Exception e)
                {
                    cGlobalSettings.oLogger.WriteLogException("DTP-014: (PopulateFileTimeTab method)", e);
                }
                finally
                {
                    files = null;
                }
            }

            return filetime;
        }
    }
}
