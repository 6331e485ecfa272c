/*
 * Builds DataTables listing the files in AllFilesInfo whose creation, last-access or last-write
 * date falls on yesterday, or within the last 7 or 15 days. Each of the three methods creates the
 * same eleven columns and calls CalculateClusterSize once. It then walks AllFilesInfo in one of
 * three loops, picked by comparing property with the same strings that name columns 7, 8 and 5.
 * For each item it reads a path from a non-public FileSystemInfo field by reflection. It takes
 * size, attributes and times from the item if it exists, or otherwise from the find data filled by
 * getFileSize, and adds a row only when the chosen date passes the method's test. Any exception is
 * logged through cGlobalSettings.oLogger, and the table built up to that point is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace DAPLibrary
{
    public partial class DiskDriveDetails
    {
        
        /// <summary>
        /// Keeps only files whose chosen date has the same date part as the day before today. A
        /// property that matches none of the three branches returns the empty eleven-column table.
        /// </summary>
        private DataTable GetFilesOfDateRangeYesterday(String property)
        {
            // The rows below are filled by position 0 to 10, so these Add calls must stay in this
            // order. Columns 3 and 4 hold sizes formatted by ToFileSize, while columns 9 and 10
            // hold the same sizes as raw Int64 byte counts.
            var dt = new DataTable();
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(13176), typeof(String));//0
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(14490), typeof(String));//1
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(13216), typeof(String));//2
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364), typeof(String));//3
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19376), typeof(String));//4
            // Column 5 receives lastWriteTime. Its name comes from x18ZyIKtY(20796), the same call
            // that selects the last-write branch, so the property argument works as a column name.
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20796), typeof(DateTime));//5
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(14466), typeof(String));//6
            // Column 7 (creation time) and column 8 (last access time) share their names with the
            // strings tested by the first and second branches.
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20998), typeof(DateTime));//7
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20824), typeof(DateTime));//8
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524), typeof(Int64));//9
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19550), typeof(Int64));//10
            // Every step that can throw is inside this try. A failure on any item ends the scan
            // there, but the rows already added are kept and returned.
            try
            {
                String attrib;
                DateTime lastAccessDate, createdDate, lastWriteTime;
                // Computed once per call and reused for every row's rounding. If it throws, the
                // catch returns a table with columns but no rows.
                var clusterSize = CalculateClusterSize();
                // The comparison is by string value. The branch for the column-7 name filters on
                // creation date.
                if (property == PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20998))
                {
                    foreach (var item in AllFilesInfo)
                    {
                        // Gets the non-public instance field of FileSystemInfo named by
                        // x18ZyIKtY(19602) and reads its value from the item as a path string.
                        // GetField returns null when no such field exists, and the GetValue call
                        // then throws into the catch.
                        var fieldOriginalPathInfo = typeof(FileSystemInfo).GetField(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19602), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        var directoryName = fieldOriginalPathInfo.GetValue(item).ToString();
                        fieldOriginalPathInfo = null;
                        Int64 fileSize = 0;
                        // Exists decides where the values come from: the item's own properties
                        // when the file is on disk, or the find data returned for the same path
                        // when it is not.
                        if (item.Exists)
                        {
                            fileSize = item.Length;
                            attrib = item.Attributes.ToString();
                            // These FileSystemInfo time properties give local times.
                            createdDate = item.CreationTime;
                            lastAccessDate = item.LastAccessTime;
                            lastWriteTime = item.LastWriteTime;
                        }
                        else
                        {
                            //file may not exists. So we try to retreive the file's property data from other sources.                            
                            WIN32_FIND_DATA Win32FindData;
                            // getFileSize returns the size and fills Win32FindData. The attributes
                            // and all three times in this branch are read from that struct.
                            fileSize = getFileSize(directoryName, out Win32FindData);
                            attrib = Win32FindData.dwFileAttributes.ToString();
                            // Each FILETIME is two 32-bit halves joined into one 64-bit count: the
                            // high half is shifted left 32 bits and OR'd with the low half. The
                            // low half is cast to uint so that, if it is signed, its top bit is
                            // not sign-extended over the high half; an int 0x80000000 would
                            // otherwise widen to 0xFFFFFFFF80000000. FromFileTimeUtc then returns
                            // a DateTime of UTC kind.
                            createdDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftCreationTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftCreationTime.dwLowDateTime));
                            lastAccessDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastAccessTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastAccessTime.dwLowDateTime));
                            lastWriteTime = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastWriteTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastWriteTime.dwLowDateTime));
                        }                            

                        // An exact match on the date part. Run at any hour on the 10th, this keeps
                        // a file created at 23:59 on the 9th and drops one from the 8th or from
                        // the 10th itself.
                        if (createdDate.Date == DateTime.Now.Date.AddDays(-1))
                        {
                            System.Data.DataRow dr = dt.NewRow();
                            dr[0] = item.Name;
                            // Cuts the path at the last place item.Name occurs, leaving the folder
                            // with its trailing separator, so C:\Docs\report.txt becomes C:\Docs\.
                            // If the name is not found, LastIndexOf gives -1 and Remove throws
                            // into the catch.
                            directoryName = directoryName.Remove(directoryName.LastIndexOf(item.Name));
                            dr[1] = directoryName;
                            // In this branch the extension is upper-cased, its leading dot is
                            // trimmed and the text from x18ZyIKtY(19622) is appended. So .txt
                            // becomes TXT followed by that text, and a file with no extension gets
                            // only the appended text.
                            dr[2] = item.Extension.ToUpper().TrimStart(new char[] { '.' }) + PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19622);
                            dr[3] = ToFileSize(fileSize);
                            // Gives the space taken on disk by rounding the size up to whole
                            // clusters through integer ceiling division. With 4096-byte clusters,
                            // 5000 bytes gives (5000+4095)/4096 = 2 clusters = 8192; 4096 bytes
                            // stays 4096; 0 bytes gives 0.
                            dr[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dr[5] = lastWriteTime;
                            dr[6] = attrib;
                            dr[7] = createdDate;
                            dr[8] = lastAccessDate;
                            dr[9] = fileSize;
                            // The same rounded value as column 4, stored as a number rather than
                            // formatted text.
                            dr[10] = (clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dt.Rows.Add(dr);
                        }
                    }
                }
                else if (property == PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20824))
                {
                    foreach (var item in AllFilesInfo)
                    {
                        var fieldOriginalPathInfo = typeof(FileSystemInfo).GetField(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19602), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        var directoryName = fieldOriginalPathInfo.GetValue(item).ToString();
                        fieldOriginalPathInfo = null;
                        Int64 fileSize = 0;
                        if (item.Exists)
                        {
                            fileSize = item.Length;
                            attrib = item.Attributes.ToString();
                            createdDate = item.CreationTime;
                            lastAccessDate = item.LastAccessTime;
                            lastWriteTime = item.LastWriteTime;
                        }
                        else
                        {
                            //file may not exists. So we try to retreive the file's property data from other sources.
                            WIN32_FIND_DATA Win32FindData;
                            fileSize = getFileSize(directoryName, out Win32FindData);
                            attrib = Win32FindData.dwFileAttributes.ToString();
                            createdDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftCreationTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftCreationTime.dwLowDateTime));
                            lastAccessDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastAccessTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastAccessTime.dwLowDateTime));
                            lastWriteTime = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastWriteTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastWriteTime.dwLowDateTime));
                        }

                        // The same yesterday test, applied to the last-access date.
                        if (lastAccessDate.Date == DateTime.Now.Date.AddDays(-1))
                        {
                            System.Data.DataRow dr = dt.NewRow();
                            dr[0] = item.Name;
                            directoryName = directoryName.Remove(directoryName.LastIndexOf(item.Name));
                            dr[1] = directoryName;
                            // Unlike the creation branch, the extension keeps its dot and gets no
                            // appended text, so .txt becomes .TXT.
                            dr[2] = item.Extension.ToUpper();
                            dr[3] = ToFileSize(fileSize);
                            dr[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dr[5] = lastWriteTime;
                            dr[6] = attrib;
                            dr[7] = createdDate;
                            dr[8] = lastAccessDate;
                            dr[9] = fileSize;
                            dr[10] = (clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dt.Rows.Add(dr);
                        }
                    }
                }
                else if (property == PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20796))
                {
                    foreach (var item in AllFilesInfo)
                    {
                        var fieldOriginalPathInfo = typeof(FileSystemInfo).GetField(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19602), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        var directoryName = fieldOriginalPathInfo.GetValue(item).ToString();
                        fieldOriginalPathInfo = null;
                        Int64 fileSize = 0;
                        if (item.Exists)
                        {
                            fileSize = item.Length;
                            attrib = item.Attributes.ToString();
                            createdDate = item.CreationTime;
                            lastAccessDate = item.LastAccessTime;
                            lastWriteTime = item.LastWriteTime;
                        }
                        else
                        {
                            //file may not exists. So we try to retreive the file's property data from other sources.
                            WIN32_FIND_DATA Win32FindData;
                            fileSize = getFileSize(directoryName, out Win32FindData);
                            attrib = Win32FindData.dwFileAttributes.ToString();
                            createdDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftCreationTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftCreationTime.dwLowDateTime));
                            lastAccessDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastAccessTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastAccessTime.dwLowDateTime));
                            lastWriteTime = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastWriteTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastWriteTime.dwLowDateTime));
                        }

                        // Keeps the item when the date part of lastWriteTime is yesterday.
                        if (lastWriteTime.Date == DateTime.Now.Date.AddDays(-1))
                        {
                            System.Data.DataRow dr = dt.NewRow();
                            dr[0] = item.Name;
                            directoryName = directoryName.Remove(directoryName.LastIndexOf(item.Name));
                            dr[1] = directoryName;
                            // The dot is kept here too, as in the last-access branch.
                            dr[2] = item.Extension.ToUpper();
                            dr[3] = ToFileSize(fileSize);
                            dr[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dr[5] = lastWriteTime;
                            dr[6] = attrib;
                            dr[7] = createdDate;
                            dr[8] = lastAccessDate;
                            dr[9] = fileSize;
                            dr[10] = (clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dt.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a caller cannot tell a scan that
                // stopped early from a short result except through the log.
                DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(28004), ex, false);
            }
            // Returned in every case: complete, partial after an exception, or empty when property
            // selects no branch.
            return dt;
        }

        /// <summary>
        /// Same structure as the yesterday method, but the test is a lower bound on the date seven
        /// days back. There is no upper bound, so today's files pass, and so does any file dated
        /// later than today.
        /// </summary>
        private DataTable GetFilesOfDateRange7Days(String property)
        {
            var dt = new DataTable();
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(13176), typeof(String));//0
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(14490), typeof(String));//1
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(13216), typeof(String));//2
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364), typeof(String));//3
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19376), typeof(String));//4
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20796), typeof(DateTime));//5
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(14466), typeof(String));//6
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20998), typeof(DateTime));//7
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20824), typeof(DateTime));//8
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524), typeof(Int64));//9
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19550), typeof(Int64));//10
            try
            {
                String attrib;
                DateTime lastAccessDate, createdDate, lastWriteTime;
                // Obtained before the limit is set. A failure here leaves the table with no rows.
                var clusterSize = CalculateClusterSize();
                // The limit is exactly 7 days back, in the previous month where it must be. For
                // example, on the 20th the limit is the 13th.
                DateTime DateLimit = DateTime.Now.AddDays(-7);
                // Creation-date branch, as in the yesterday method.
                if (property == PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20998))
                {
                    foreach (var item in AllFilesInfo)
                    {
                        // This lookup runs again for every item and returns the same field each
                        // time. Its value is what both the find-data call and the folder column
                        // depend on.
                        var fieldOriginalPathInfo = typeof(FileSystemInfo).GetField(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19602), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        var directoryName = fieldOriginalPathInfo.GetValue(item).ToString();
                        fieldOriginalPathInfo = null;
                        Int64 fileSize = 0;
                        if (item.Exists)
                        {
                            fileSize = item.Length;
                            attrib = item.Attributes.ToString();
                            createdDate = item.CreationTime;
                            lastAccessDate = item.LastAccessTime;
                            lastWriteTime = item.LastWriteTime;
                        }
                        else
                        {
                            //file may not exists. So we try to retreive the file's property data from other sources.
                            WIN32_FIND_DATA Win32FindData;
                            // For a file that is not on disk, every value in the row comes from
                            // this call's return value and out struct.
                            fileSize = getFileSize(directoryName, out Win32FindData);
                            attrib = Win32FindData.dwFileAttributes.ToString();
                            createdDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftCreationTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftCreationTime.dwLowDateTime));
                            lastAccessDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastAccessTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastAccessTime.dwLowDateTime));
                            lastWriteTime = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastWriteTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastWriteTime.dwLowDateTime));
                        }

                        // Only date parts are compared, so the hour at which the method runs does
                        // not move the boundary. On 3 March at 09:00 in a non-leap year, the
                        // limit's date is 24 February: a file created at 23:00 on 24 February
                        // passes and one from 23 February does not.
                        if (createdDate.Date >= DateLimit.Date)
                        {
                            System.Data.DataRow dr = dt.NewRow();
                            dr[0] = item.Name;
                            // The name is removed from the end of the path to leave the folder, as
                            // described above. This can throw if the name is not in the path.
                            directoryName = directoryName.Remove(directoryName.LastIndexOf(item.Name));
                            dr[1] = directoryName;
                            // In the seven-day method, only this creation branch trims the dot and
                            // appends the x18ZyIKtY(19622) text.
                            dr[2] = item.Extension.ToUpper().TrimStart(new char[] { '.' }) + PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19622);
                            dr[3] = ToFileSize(fileSize);
                            dr[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dr[5] = lastWriteTime;
                            dr[6] = attrib;
                            dr[7] = createdDate;
                            dr[8] = lastAccessDate;
                            dr[9] = fileSize;
                            // Raw byte count of the cluster-rounded size, matching the formatted
                            // text in column 4.
                            dr[10] = (clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dt.Rows.Add(dr);
                        }
                    }
                }
                else if (property == PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20824))
                {
                    // Last-access branch. It differs from the creation branch only in its test and
                    // in how the extension is formatted.
                    foreach (var item in AllFilesInfo)
                    {
                        var fieldOriginalPathInfo = typeof(FileSystemInfo).GetField(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19602), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        var directoryName = fieldOriginalPathInfo.GetValue(item).ToString();
                        fieldOriginalPathInfo = null;
                        Int64 fileSize = 0;
                        if (item.Exists)
                        {
                            fileSize = item.Length;
                            attrib = item.Attributes.ToString();
                            createdDate = item.CreationTime;
                            lastAccessDate = item.LastAccessTime;
                            lastWriteTime = item.LastWriteTime;
                        }
                        else
                        {
                            //file may not exists. So we try to retreive the file's property data from other sources.
                            WIN32_FIND_DATA Win32FindData;
                            fileSize = getFileSize(directoryName, out Win32FindData);
                            attrib = Win32FindData.dwFileAttributes.ToString();
                            createdDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftCreationTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftCreationTime.dwLowDateTime));
                            lastAccessDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastAccessTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastAccessTime.dwLowDateTime));
                            lastWriteTime = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastWriteTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastWriteTime.dwLowDateTime));
                        }

                        // Inclusive lower bound on the last-access date, with the same date-part
                        // comparison as the creation branch.
                        if (lastAccessDate.Date >= DateLimit.Date)
                        {
                            System.Data.DataRow dr = dt.NewRow();
                            dr[0] = item.Name;
                            directoryName = directoryName.Remove(directoryName.LastIndexOf(item.Name));
                            dr[1] = directoryName;
                            // The extension is upper-cased and keeps its dot.
                            dr[2] = item.Extension.ToUpper();
                            dr[3] = ToFileSize(fileSize);
                            dr[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dr[5] = lastWriteTime;
                            dr[6] = attrib;
                            dr[7] = createdDate;
                            dr[8] = lastAccessDate;
                            dr[9] = fileSize;
                            dr[10] = (clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dt.Rows.Add(dr);
                        }
                    }
                }
                else if (property == PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20796))
                {
                    // Last-write branch, selected by the column-5 name.
                    foreach (var item in AllFilesInfo)
                    {
                        var fieldOriginalPathInfo = typeof(FileSystemInfo).GetField(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19602), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        var directoryName = fieldOriginalPathInfo.GetValue(item).ToString();
                        fieldOriginalPathInfo = null;
                        Int64 fileSize = 0;
                        if (item.Exists)
                        {
                            fileSize = item.Length;
                            attrib = item.Attributes.ToString();
                            createdDate = item.CreationTime;
                            lastAccessDate = item.LastAccessTime;
                            lastWriteTime = item.LastWriteTime;
                        }
                        else
                        {
                            //file may not exists. So we try to retreive the file's property data from other sources.
                            WIN32_FIND_DATA Win32FindData;
                            fileSize = getFileSize(directoryName, out Win32FindData);
                            attrib = Win32FindData.dwFileAttributes.ToString();
                            createdDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftCreationTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftCreationTime.dwLowDateTime));
                            lastAccessDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastAccessTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastAccessTime.dwLowDateTime));
                            lastWriteTime = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastWriteTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastWriteTime.dwLowDateTime));
                        }

                        // Keeps files last written on the limit's date or later.
                        if (lastWriteTime.Date >= DateLimit.Date)
                        {
                            System.Data.DataRow dr = dt.NewRow();
                            dr[0] = item.Name;
                            directoryName = directoryName.Remove(directoryName.LastIndexOf(item.Name));
                            dr[1] = directoryName;
                            // The dot is kept here as well, so only creation-date results use the
                            // other extension format.
                            dr[2] = item.Extension.ToUpper();
                            dr[3] = ToFileSize(fileSize);
                            dr[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dr[5] = lastWriteTime;
                            dr[6] = attrib;
                            dr[7] = createdDate;
                            dr[8] = lastAccessDate;
                            dr[9] = fileSize;
                            dr[10] = (clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dt.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs with its own message key, different from the yesterday method's, and then
                // falls through to return what was built.
                DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(28124), ex, false);
            }
            return dt;
        }

        /// <summary>
        /// The same as the seven-day method except that the limit is 15 days back. Also, all three
        /// branches here trim the extension's dot and append the x18ZyIKtY(19622) text.
        /// </summary>
        private DataTable GetFilesOfDateRange15Days(String property)
        {
            var dt = new DataTable();
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(13176), typeof(String));//0
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(14490), typeof(String));//1
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(13216), typeof(String));//2
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364), typeof(String));//3
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19376), typeof(String));//4
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20796), typeof(DateTime));//5
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(14466), typeof(String));//6
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20998), typeof(DateTime));//7
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20824), typeof(DateTime));//8
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524), typeof(Int64));//9
            dt.Columns.Add(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19550), typeof(Int64));//10
            try
            {
                String attrib;
                DateTime lastAccessDate, createdDate, lastWriteTime;
                // Read once. Every row's allocated size in columns 4 and 10 is a whole multiple of
                // this value.
                var clusterSize = CalculateClusterSize();
                // The limit is exactly 15 days back. For example, on the 28th the limit is the
                // 13th.
                DateTime DateLimit = DateTime.Now.AddDays(-15);
                if (property == PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20998))
                {
                    foreach (var item in AllFilesInfo)
                    {
                        var fieldOriginalPathInfo = typeof(FileSystemInfo).GetField(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19602), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        var directoryName = fieldOriginalPathInfo.GetValue(item).ToString();
                        fieldOriginalPathInfo = null;
                        Int64 fileSize = 0;
                        if (item.Exists)
                        {
                            fileSize = item.Length;
                            attrib = item.Attributes.ToString();
                            createdDate = item.CreationTime;
                            lastAccessDate = item.LastAccessTime;
                            lastWriteTime = item.LastWriteTime;
                        }
                        else
                        {
                            //file may not exists. So we try to retreive the file's property data from other sources.                            
                            WIN32_FIND_DATA Win32FindData;
                            fileSize = getFileSize(directoryName, out Win32FindData);
                            attrib = Win32FindData.dwFileAttributes.ToString();
                            createdDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftCreationTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftCreationTime.dwLowDateTime));
                            lastAccessDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastAccessTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastAccessTime.dwLowDateTime));
                            lastWriteTime = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastWriteTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastWriteTime.dwLowDateTime));
                        }

                        // Inclusive from the limit's date onward. On 28 March, files created from
                        // the 13th through today pass, along with any that carry a later date.
                        if (createdDate.Date >= DateLimit.Date)
                        {
                            System.Data.DataRow dr = dt.NewRow();
                            dr[0] = item.Name;
                            // Folder is taken from the reflected path; Remove throws if item.Name
                            // does not occur in it.
                            directoryName = directoryName.Remove(directoryName.LastIndexOf(item.Name));
                            dr[1] = directoryName;
                            // Extension in the form without the dot and with the appended text, as
                            // in every branch of this method.
                            dr[2] = item.Extension.ToUpper().TrimStart(new char[] { '.' }) + PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19622);
                            dr[3] = ToFileSize(fileSize);
                            dr[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dr[5] = lastWriteTime;
                            dr[6] = attrib;
                            dr[7] = createdDate;
                            dr[8] = lastAccessDate;
                            dr[9] = fileSize;
                            dr[10] = (clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dt.Rows.Add(dr);
                        }
                    }
                }
                else if (property == PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20824))
                {
                    foreach (var item in AllFilesInfo)
                    {
                        var fieldOriginalPathInfo = typeof(FileSystemInfo).GetField(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19602), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        var directoryName = fieldOriginalPathInfo.GetValue(item).ToString();
                        fieldOriginalPathInfo = null;
                        Int64 fileSize = 0;
                        if (item.Exists)
                        {
                            fileSize = item.Length;
                            attrib = item.Attributes.ToString();
                            createdDate = item.CreationTime;
                            lastAccessDate = item.LastAccessTime;
                            lastWriteTime = item.LastWriteTime;
                        }
                        else
                        {
                            //file may not exists. So we try to retreive the file's property data from other sources.
                            WIN32_FIND_DATA Win32FindData;
                            // Fallback for a file that is not on disk; the times built from the
                            // find data are of UTC kind.
                            fileSize = getFileSize(directoryName, out Win32FindData);
                            attrib = Win32FindData.dwFileAttributes.ToString();
                            createdDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftCreationTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftCreationTime.dwLowDateTime));
                            lastAccessDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastAccessTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastAccessTime.dwLowDateTime));
                            lastWriteTime = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastWriteTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastWriteTime.dwLowDateTime));
                        }

                        // Last-access date on or after the 15-day limit's date passes.
                        if (lastAccessDate.Date >= DateLimit.Date)
                        {
                            System.Data.DataRow dr = dt.NewRow();
                            dr[0] = item.Name;
                            directoryName = directoryName.Remove(directoryName.LastIndexOf(item.Name));
                            dr[1] = directoryName;
                            // Unlike the seven-day method, the last-access branch here also trims
                            // the dot and appends the text.
                            dr[2] = item.Extension.ToUpper().TrimStart(new char[] { '.' }) + PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19622);
                            dr[3] = ToFileSize(fileSize);
                            dr[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dr[5] = lastWriteTime;
                            dr[6] = attrib;
                            dr[7] = createdDate;
                            dr[8] = lastAccessDate;
                            dr[9] = fileSize;
                            dr[10] = (clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dt.Rows.Add(dr);
                        }
                    }
                }
                else if (property == PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(20796))
                {
                    foreach (var item in AllFilesInfo)
                    {
                        var fieldOriginalPathInfo = typeof(FileSystemInfo).GetField(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19602), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        var directoryName = fieldOriginalPathInfo.GetValue(item).ToString();
                        fieldOriginalPathInfo = null;
                        Int64 fileSize = 0;
                        if (item.Exists)
                        {
                            fileSize = item.Length;
                            attrib = item.Attributes.ToString();
                            createdDate = item.CreationTime;
                            lastAccessDate = item.LastAccessTime;
                            lastWriteTime = item.LastWriteTime;
                        }
                        else
                        {
                            //file may not exists. So we try to retreive the file's property data from other sources.
                            WIN32_FIND_DATA Win32FindData;
                            fileSize = getFileSize(directoryName, out Win32FindData);
                            attrib = Win32FindData.dwFileAttributes.ToString();
                            createdDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftCreationTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftCreationTime.dwLowDateTime));
                            lastAccessDate = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastAccessTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastAccessTime.dwLowDateTime));
                            lastWriteTime = DateTime.FromFileTimeUtc(((Int64)Win32FindData.ftLastWriteTime.dwHighDateTime << 32) | ((uint)Win32FindData.ftLastWriteTime.dwLowDateTime));
                        }

                        // Keeps files whose last-write date part is on or after the limit's date.
                        if (lastWriteTime.Date >= DateLimit.Date)
                        {
                            System.Data.DataRow dr = dt.NewRow();
                            dr[0] = item.Name;
                            directoryName = directoryName.Remove(directoryName.LastIndexOf(item.Name));
                            dr[1] = directoryName;
                            // Same extension format as the other two branches of this method.
                            dr[2] = item.Extension.ToUpper().TrimStart(new char[] { '.' }) + PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19622);
                            dr[3] = ToFileSize(fileSize);
                            dr[4] = ToFileSize(clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dr[5] = lastWriteTime;
                            dr[6] = attrib;
                            dr[7] = createdDate;
                            dr[8] = lastAccessDate;
                            dr[9] = fileSize;
                            // Ceiling to whole clusters. With 512-byte clusters, a 1-byte file
                            // gives (1+511)/512 = 1 cluster = 512.
                            dr[10] = (clusterSize * ((fileSize + clusterSize - 1) / clusterSize));
                            dt.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under its own key, x18ZyIKtY(28264). The exception goes no further than
                // this catch.
                DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException(PRyNfW6mjuaTGj2S0j.x2e4SAFyXo7xT4t2H1.x18ZyIKtY(28264), ex, false);
            }
            // The caller always gets a table with all eleven columns, even when it has no rows.
            return dt;
        }
    }
}
