/*
 * Lists the files in AllFilesInfo whose creation, last access or last write time falls in a recent
 * period, as rows of a DataTable. One method keeps dates in the current calendar month. The other
 * keeps everything from the first day of the month three months back onward. Both take the same
 * per-file path: read the full path through reflection, take size, attributes and times from the
 * FileInfo or, when it reports the file missing, from getFileSize and its WIN32_FIND_DATA, test
 * the chosen date, then fill eleven columns by position. CalculateClusterSize runs once per table
 * and drives the size-on-disk rounding.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using Microsoft.Win32.SafeHandles;
using System.Runtime.CompilerServices;
using System.Data;
using System.Security.Cryptography;
using System.Reflection;

namespace DAPLibrary
{
    public partial class DiskDriveDetails
    {
        /// <summary>
        /// Builds a table of every file in AllFilesInfo whose chosen date ("Created", "Last
        /// Accessed" or "Last Modified") falls in the current calendar month and year. Any other
        /// value of property matches no case, so the caller gets an empty table that still has all
        /// eleven columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable GetFilesOfDateRangeMonth(string property)
        {
            // Columns are filled by index below (dataRow[0] to dataRow[10]), so the order of these
            // Add calls ties each value to its header. Inserting or moving a column shifts every
            // later index in all three cases.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Name", typeof(string));
            dataTable.Columns.Add("Path", typeof(string));
            dataTable.Columns.Add("Type", typeof(string));
            dataTable.Columns.Add("Size", typeof(string));
            dataTable.Columns.Add("Size on Disk", typeof(string));
            dataTable.Columns.Add("Last Modified", typeof(DateTime));
            dataTable.Columns.Add("Attributes", typeof(string));
            dataTable.Columns.Add("Created", typeof(DateTime));
            dataTable.Columns.Add("Last Accessed", typeof(DateTime));
            // SizeInBytes and SizeOnDiskInBytes keep the raw byte counts that columns 3 and 4 show
            // only as ToFileSize text.
            dataTable.Columns.Add("SizeInBytes", typeof(long));
            dataTable.Columns.Add("SizeOnDiskInBytes", typeof(long));
            // Computed once, outside the try, so every row uses the same value, and an exception
            // from CalculateClusterSize reaches the caller instead of being logged here.
            long clusterSize = CalculateClusterSize();
            try
            {
                // Declared before the switch and assigned in both branches of each Exists test, so
                // every row takes all three times from the same source.
                DateTime creationTimeUtc;
                DateTime lastAccessTimeUtc;
                DateTime lastWriteTimeUtc;
                switch (property)
                {
                    case "Created":
                        {
                            foreach (FileInfo fileInfo in AllFilesInfo)
                            {
                                // Reads the non-public FullPath field of FileSystemInfo through
                                // reflection. If that lookup throws, the catch below ends the
                                // whole scan.
                                string fullPath = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileInfo).ToString();
                                long fileSize = 0L;
                                WIN32_FIND_DATA findData;
                                string attributes;
                                // When Exists is true, the FileInfo properties supply size,
                                // attributes and times. Otherwise getFileSize is called with the
                                // full path and fills findData, which supplies the same values.
                                if (fileInfo.Exists)
                                {
                                    fileSize = fileInfo.Length;
                                    // FileAttributes.ToString gives the set flag names joined by
                                    // commas, for example "ReadOnly, Archive".
                                    attributes = fileInfo.Attributes.ToString();
                                    creationTimeUtc = fileInfo.CreationTime;
                                    lastAccessTimeUtc = fileInfo.LastAccessTime;
                                    lastWriteTimeUtc = fileInfo.LastWriteTime;
                                }
                                else
                                {
                                    fileSize = getFileSize(fullPath, out findData);
                                    attributes = findData.dwFileAttributes.ToString();
                                    // Joins the two 32-bit halves of the FILETIME into one 64-bit
                                    // count of 100-nanosecond intervals and converts it to a UTC
                                    // DateTime. The uint cast keeps a low half with its top bit
                                    // set from sign-extending: high 1 and low 0xFFFFFFFF give
                                    // 0x1FFFFFFFF, whereas a sign-extended -1 would set every bit
                                    // of the result.
                                    creationTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                    lastAccessTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                    lastWriteTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                                }
                                // Month and year must both match, so with the clock in month 5, a
                                // file from month 5 of last year is left out. A time later than
                                // now but still inside the current month passes.
                                if (creationTimeUtc.Month == DateTime.Now.Month && creationTimeUtc.Year == DateTime.Now.Year)
                                {
                                    DataRow dataRow = dataTable.NewRow();
                                    dataRow[0] = fileInfo.Name;
                                    // Cuts the path at the last occurrence of the file name,
                                    // leaving the containing folder with its trailing separator.
                                    fullPath = fullPath.Remove(fullPath.LastIndexOf(fileInfo.Name));
                                    dataRow[1] = fullPath;
                                    // Type text is the upper-cased extension without its dot, plus
                                    // "-File": ".txt" gives "TXT-File", and a file with no
                                    // extension gives just "-File".
                                    dataRow[2] = fileInfo.Extension.ToUpper().TrimStart('.') + "-File";
                                    dataRow[3] = ToFileSize(fileSize);
                                    // Size on disk rounds the length up to whole clusters. With
                                    // 4096-byte clusters, 5000 bytes gives (5000 + 4095) / 4096 =
                                    // 2 clusters, or 8192 bytes. 0 bytes stays 0, and exactly 4096
                                    // stays 4096.
                                    dataRow[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                                    dataRow[5] = lastWriteTimeUtc;
                                    dataRow[6] = attributes;
                                    dataRow[7] = creationTimeUtc;
                                    dataRow[8] = lastAccessTimeUtc;
                                    dataRow[9] = fileSize;
                                    // The same rounded value as column 4, stored as a long rather
                                    // than as formatted text.
                                    dataRow[10] = clusterSize * ((fileSize + clusterSize - 1) / clusterSize);
                                    dataTable.Rows.Add(dataRow);
                                }
                            }
                            break;
                        }
                    // Same per-file steps as the "Created" case, but the filter tests the
                    // last access date.
                    case "Last Accessed":
                        {
                            foreach (FileInfo fileInfo in AllFilesInfo)
                            {
                                string fullPath = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileInfo).ToString();
                                long fileSize = 0L;
                                WIN32_FIND_DATA findData;
                                string attributes;
                                if (fileInfo.Exists)
                                {
                                    fileSize = fileInfo.Length;
                                    attributes = fileInfo.Attributes.ToString();
                                    creationTimeUtc = fileInfo.CreationTime;
                                    lastAccessTimeUtc = fileInfo.LastAccessTime;
                                    lastWriteTimeUtc = fileInfo.LastWriteTime;
                                }
                                else
                                {
                                    fileSize = getFileSize(fullPath, out findData);
                                    attributes = findData.dwFileAttributes.ToString();
                                    creationTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                    lastAccessTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                    lastWriteTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                                }
                                // Only the tested time differs from the "Created" case; all eleven
                                // columns are filled the same way.
                                if (lastAccessTimeUtc.Month == DateTime.Now.Month && lastAccessTimeUtc.Year == DateTime.Now.Year)
                                {
                                    DataRow dataRow = dataTable.NewRow();
                                    dataRow[0] = fileInfo.Name;
                                    // LastIndexOf matters when a folder shares the file's name.
                                    // For C:\a.txt\a.txt with name a.txt, the cut falls at the
                                    // last match and leaves C:\a.txt\. If the name is not found,
                                    // LastIndexOf returns -1, Remove throws, and the catch ends
                                    // the scan with the rows added so far.
                                    fullPath = fullPath.Remove(fullPath.LastIndexOf(fileInfo.Name));
                                    dataRow[1] = fullPath;
                                    dataRow[2] = fileInfo.Extension.ToUpper().TrimStart('.') + "-File";
                                    dataRow[3] = ToFileSize(fileSize);
                                    dataRow[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                                    dataRow[5] = lastWriteTimeUtc;
                                    dataRow[6] = attributes;
                                    dataRow[7] = creationTimeUtc;
                                    dataRow[8] = lastAccessTimeUtc;
                                    dataRow[9] = fileSize;
                                    dataRow[10] = clusterSize * ((fileSize + clusterSize - 1) / clusterSize);
                                    dataTable.Rows.Add(dataRow);
                                }
                            }
                            break;
                        }
                    // Same per-file steps, filtered on the last write time, which is also the
                    // value stored in column 5.
                    case "Last Modified":
                        {
                            foreach (FileInfo fileInfo in AllFilesInfo)
                            {
                                string fullPath = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileInfo).ToString();
                                long fileSize = 0L;
                                WIN32_FIND_DATA findData;
                                string attributes;
                                if (fileInfo.Exists)
                                {
                                    fileSize = fileInfo.Length;
                                    attributes = fileInfo.Attributes.ToString();
                                    creationTimeUtc = fileInfo.CreationTime;
                                    lastAccessTimeUtc = fileInfo.LastAccessTime;
                                    lastWriteTimeUtc = fileInfo.LastWriteTime;
                                }
                                else
                                {
                                    fileSize = getFileSize(fullPath, out findData);
                                    attributes = findData.dwFileAttributes.ToString();
                                    creationTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                    lastAccessTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                    lastWriteTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                                }
                                if (lastWriteTimeUtc.Month == DateTime.Now.Month && lastWriteTimeUtc.Year == DateTime.Now.Year)
                                {
                                    DataRow dataRow = dataTable.NewRow();
                                    dataRow[0] = fileInfo.Name;
                                    fullPath = fullPath.Remove(fullPath.LastIndexOf(fileInfo.Name));
                                    dataRow[1] = fullPath;
                                    dataRow[2] = fileInfo.Extension.ToUpper().TrimStart('.') + "-File";
                                    dataRow[3] = ToFileSize(fileSize);
                                    dataRow[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                                    dataRow[5] = lastWriteTimeUtc;
                                    dataRow[6] = attributes;
                                    dataRow[7] = creationTimeUtc;
                                    dataRow[8] = lastAccessTimeUtc;
                                    dataRow[9] = fileSize;
                                    dataRow[10] = clusterSize * ((fileSize + clusterSize - 1) / clusterSize);
                                    dataTable.Rows.Add(dataRow);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any exception inside the scan lands here, where it is logged and the loop stops.
                // The table returned still holds the rows added before the failure, so a caller
                // cannot tell a partial result from a complete one.
                DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("Error in Date Range", ex, false);
            }
            return dataTable;
        }

        /// <summary>
        /// Builds the same eleven-column table as GetFilesOfDateRangeMonth, but keeps files whose
        /// chosen date is on or after the first day of the month three months back, with no upper
        /// bound. The property is matched against "Created", "Last Accessed" or "Last Modified";
        /// any other value returns an empty table that still has all its columns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable GetFilesOfDateRange3Months(string property)
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Name", typeof(string));
            dataTable.Columns.Add("Path", typeof(string));
            dataTable.Columns.Add("Type", typeof(string));
            dataTable.Columns.Add("Size", typeof(string));
            dataTable.Columns.Add("Size on Disk", typeof(string));
            dataTable.Columns.Add("Last Modified", typeof(DateTime));
            dataTable.Columns.Add("Attributes", typeof(string));
            dataTable.Columns.Add("Created", typeof(DateTime));
            dataTable.Columns.Add("Last Accessed", typeof(DateTime));
            dataTable.Columns.Add("SizeInBytes", typeof(long));
            dataTable.Columns.Add("SizeOnDiskInBytes", typeof(long));
            long clusterSize = CalculateClusterSize();
            // With the clock at the 20th of month 5, AddMonths(-3) gives the 20th of month 2, and
            // rangeStart becomes midnight on the 1st of month 2. The kept window is then the rest
            // of month 2, months 3 and 4, and month 5 so far. In month 2, the result lands in
            // month 11 of the previous year, and taking Year from the same value keeps the year
            // right.
            DateTime threeMonthsAgo = DateTime.Now.AddMonths(-3);
            DateTime rangeStart = new DateTime(threeMonthsAgo.Year, threeMonthsAgo.Month, 1);
            try
            {
                DateTime creationTimeUtc;
                DateTime lastAccessTimeUtc;
                DateTime lastWriteTimeUtc;
                switch (property)
                {
                    case "Created":
                        {
                            foreach (FileInfo fileInfo in AllFilesInfo)
                            {
                                string fullPath = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileInfo).ToString();
                                long fileSize = 0L;
                                WIN32_FIND_DATA findData;
                                string attributes;
                                // The branches below gather size, attributes and times exactly as
                                // in the monthly method, so the two tables agree for the same
                                // file.
                                if (fileInfo.Exists)
                                {
                                    fileSize = fileInfo.Length;
                                    attributes = fileInfo.Attributes.ToString();
                                    creationTimeUtc = fileInfo.CreationTime;
                                    lastAccessTimeUtc = fileInfo.LastAccessTime;
                                    lastWriteTimeUtc = fileInfo.LastWriteTime;
                                }
                                else
                                {
                                    // For a file FileInfo reports missing, getFileSize supplies
                                    // both the length and, through findData, the times and
                                    // attributes used for the row.
                                    fileSize = getFileSize(fullPath, out findData);
                                    attributes = findData.dwFileAttributes.ToString();
                                    creationTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                    lastAccessTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                    lastWriteTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                                }
                                // The comparison is inclusive: a file created exactly at
                                // rangeStart, midnight on day 1, is kept, and so is any later
                                // time, including one ahead of the clock.
                                if (creationTimeUtc >= rangeStart)
                                {
                                    DataRow dataRow = dataTable.NewRow();
                                    dataRow[0] = fileInfo.Name;
                                    // Removes everything from the last occurrence of the file
                                    // name onward, leaving the folder path.
                                    fullPath = fullPath.Remove(fullPath.LastIndexOf(fileInfo.Name));
                                    dataRow[1] = fullPath;
                                    dataRow[2] = fileInfo.Extension.ToUpper().TrimStart('.') + "-File";
                                    dataRow[3] = ToFileSize(fileSize);
                                    // With 512-byte clusters, a 1-byte file takes (1 + 511) / 512
                                    // = 1 cluster, shown as 512 bytes.
                                    dataRow[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                                    dataRow[5] = lastWriteTimeUtc;
                                    dataRow[6] = attributes;
                                    dataRow[7] = creationTimeUtc;
                                    dataRow[8] = lastAccessTimeUtc;
                                    dataRow[9] = fileSize;
                                    dataRow[10] = clusterSize * ((fileSize + clusterSize - 1) / clusterSize);
                                    dataTable.Rows.Add(dataRow);
                                }
                            }
                            break;
                        }
                    // Same steps as the "Created" case, filtered on the last access date.
                    case "Last Accessed":
                        {
                            foreach (FileInfo fileInfo in AllFilesInfo)
                            {
                                string fullPath = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileInfo).ToString();
                                long fileSize = 0L;
                                WIN32_FIND_DATA findData;
                                string attributes;
                                if (fileInfo.Exists)
                                {
                                    fileSize = fileInfo.Length;
                                    attributes = fileInfo.Attributes.ToString();
                                    creationTimeUtc = fileInfo.CreationTime;
                                    lastAccessTimeUtc = fileInfo.LastAccessTime;
                                    lastWriteTimeUtc = fileInfo.LastWriteTime;
                                }
                                else
                                {
                                    fileSize = getFileSize(fullPath, out findData);
                                    attributes = findData.dwFileAttributes.ToString();
                                    creationTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                    lastAccessTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                    lastWriteTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                                }
                                // The last access time is tested against the single rangeStart
                                // computed before the try, so every file shares one cutoff even if
                                // the scan crosses midnight.
                                if (lastAccessTimeUtc >= rangeStart)
                                {
                                    DataRow dataRow = dataTable.NewRow();
                                    dataRow[0] = fileInfo.Name;
                                    fullPath = fullPath.Remove(fullPath.LastIndexOf(fileInfo.Name));
                                    dataRow[1] = fullPath;
                                    dataRow[2] = fileInfo.Extension.ToUpper().TrimStart('.') + "-File";
                                    dataRow[3] = ToFileSize(fileSize);
                                    dataRow[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                                    dataRow[5] = lastWriteTimeUtc;
                                    dataRow[6] = attributes;
                                    dataRow[7] = creationTimeUtc;
                                    dataRow[8] = lastAccessTimeUtc;
                                    dataRow[9] = fileSize;
                                    dataRow[10] = clusterSize * ((fileSize + clusterSize - 1) / clusterSize);
                                    dataTable.Rows.Add(dataRow);
                                }
                            }
                            break;
                        }
                    // Same steps as the "Created" case, filtered on the last write time.
                    case "Last Modified":
                        {
                            foreach (FileInfo fileInfo in AllFilesInfo)
                            {
                                string fullPath = typeof(FileSystemInfo).GetField("FullPath", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileInfo).ToString();
                                long fileSize = 0L;
                                WIN32_FIND_DATA findData;
                                string attributes;
                                if (fileInfo.Exists)
                                {
                                    fileSize = fileInfo.Length;
                                    attributes = fileInfo.Attributes.ToString();
                                    creationTimeUtc = fileInfo.CreationTime;
                                    lastAccessTimeUtc = fileInfo.LastAccessTime;
                                    lastWriteTimeUtc = fileInfo.LastWriteTime;
                                }
                                else
                                {
                                    fileSize = getFileSize(fullPath, out findData);
                                    attributes = findData.dwFileAttributes.ToString();
                                    creationTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                    lastAccessTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                    lastWriteTimeUtc = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                                }
                                if (lastWriteTimeUtc >= rangeStart)
                                {
                                    DataRow dataRow = dataTable.NewRow();
                                    dataRow[0] = fileInfo.Name;
                                    fullPath = fullPath.Remove(fullPath.LastIndexOf(fileInfo.Name));
                                    dataRow[1] = fullPath;
                                    dataRow[2] = fileInfo.Extension.ToUpper().TrimStart('.') + "-File";
                                    dataRow[3] = ToFileSize(fileSize);
                                    dataRow[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                                    dataRow[5] = lastWriteTimeUtc;
                                    dataRow[6] = attributes;
                                    dataRow[7] = creationTimeUtc;
                                    dataRow[8] = lastAccessTimeUtc;
                                    dataRow[9] = fileSize;
                                    dataRow[10] = clusterSize * ((fileSize + clusterSize - 1) / clusterSize);
                                    dataTable.Rows.Add(dataRow);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Logged under its own message, so the log shows which range failed. As in the
                // monthly method, rows added before the exception are still returned.
                DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("Error in Date Range 3 Months", ex, false);
            }
            return dataTable;
        }
    }
}
