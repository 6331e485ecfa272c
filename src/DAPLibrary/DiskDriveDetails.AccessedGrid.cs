/*
 * Builds the summary and detail tables for the disk analyzer's file-time grid, from the file list
 * in AllFilesInfo and the cluster size from CalculateClusterSize.
 * PopulateFileTimeGridByLastAccessedTime puts files into last-access ranges (today, yesterday,
 * recent days, months and years) and returns one row of count and size totals per range that has
 * files. GetFilesOfDateRangeToday lists each file whose creation, last-access or last-write date
 * is today, with per-file sizes and timestamps. For each file, both methods use FileInfo values
 * when FileInfo.Exists is true and otherwise read WIN32_FIND_DATA through getFileSize. Both round
 * each size up to whole clusters to get the on-disk size, and both log exceptions instead of
 * throwing them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using Microsoft.VisualBasic;
using System.Linq;
using System.Collections.Concurrent;


namespace DAPLibrary
{
    public partial class DiskDriveDetails
    {
        /// <summary>
        /// Returns one row per non-empty last-access range, in this order: today, yesterday, last 7
        /// days, last 15 days, this month, last 3 months, last 6 months, this year, last year, and
        /// the years before that. The ranges overlap, so one file can count in several rows. The
        /// code scans the whole file list once per range, ten passes in all. Any exception stops
        /// the work, and the caller gets the rows built so far.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        DataTable PopulateFileTimeGridByLastAccessedTime()
        {
            // Rows are filled by position (dr[0] to dr[6]), so these columns must stay in this
            // order. The string columns hold the display forms of the two Int64 size columns
            // beside them.
            DataTable fardt = new DataTable();
            fardt.Columns.Add("DateRange", typeof(string));
            fardt.Columns.Add("Files", typeof(Int64));
            fardt.Columns.Add("FileDisplaySize", typeof(string));
            fardt.Columns.Add("AllocationDisplaySize", typeof(string));
            fardt.Columns.Add("FileSize", typeof(Int64));
            fardt.Columns.Add("AllocationSize", typeof(Int64));
            fardt.Columns.Add("ID", typeof(Int32));

            // With no files, the caller gets a table with the columns and no rows.
            if (AllFilesInfo.Count == 0)
            {
                return fardt;
            }

            List<FileInfo> TotalFileInfo = AllFilesInfo;

            try
            {
                DateTime FileLastAccessTime;
                int start = 1;
                // Each file's on-disk size is its length rounded up to a multiple of this value. A
                // cluster size of zero would make the division throw, which the general catch
                // logs.
                long cluster_Size = CalculateClusterSize();

                if (AllFilesInfo.Count > 0)
                {
                    // Only files whose Exists is true at this point are kept. The sort by
                    // LastAccessTime does not change any total, because every pass adds up the
                    // whole list.
                    List<FileInfo> localFiles = TotalFileInfo.Where(f => f.Exists == true).OrderBy(f => f.LastAccessTime).ToList();

                    // i = 0 counts files last accessed on today's date and i = 1 counts those from
                    // yesterday. The date must match exactly, so these two rows never overlap.
                    for (int i = 0; i < 2; i++)
                    {
                        int filecount = 0;
                        long filesize = 0;
                        long filesondisksize = 0;
                        foreach (FileInfo fi in localFiles)
                        {
                            long filelength = 0;
                            // When Exists is false, the length and access time come from
                            // getFileSize and the WIN32_FIND_DATA it fills in.
                            if (fi.Exists)
                            {
                                filelength = fi.Length;
                                FileLastAccessTime = fi.LastAccessTime;
                            }
                            else
                            {
                                // Reads the non-public FullPath field of FileSystemInfo by
                                // reflection to get the path passed to getFileSize. If GetField
                                // finds no such field it returns null, GetValue then throws, and
                                // the catch below logs it.
                                System.Reflection.FieldInfo filename_fieldinfo = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                String filename = filename_fieldinfo.GetValue(fi).ToString();
                                filename_fieldinfo = null;
                                WIN32_FIND_DATA wfd_fileData;
                                filelength = getFileSize(filename, out wfd_fileData);
                                // Joins the two 32-bit halves of the FILETIME into one 64-bit tick
                                // count: the high half is shifted up 32 bits and ORed with the low
                                // half. If the low half is a signed int, the uint cast stops a
                                // value with its top bit set from being sign-extended over the
                                // high half. The result is a UTC DateTime.
                                FileLastAccessTime = DateTime.FromFileTimeUtc(((long)wfd_fileData.ftLastAccessTime.dwHighDateTime << 32) | (uint)(wfd_fileData.ftLastAccessTime.dwLowDateTime));
                            }
                            // On the first pass this is today's date, and on the second pass the
                            // day before.
                            if (FileLastAccessTime.Date == DateTime.Now.Date.AddDays(-(i)))
                            {
                                filecount = filecount + 1;
                                filesize = filesize + filelength;
                                // Rounds the length up to whole clusters. With a 4096-byte cluster
                                // and a 5000-byte file, (5000 + 4095) / 4096 = 2, so 8192 bytes
                                // are added. A 0-byte file adds 0.
                                filesondisksize = filesondisksize + (cluster_Size * (((long)(filelength + cluster_Size - 1) / cluster_Size)));
                            }
                        }
                        // Empty ranges get no row. start only goes up when a row is added, so the
                        // ID column runs 1, 2, 3... with no gaps, whatever ranges are skipped.
                        if (filecount > 0)
                        {
                            DataRow dr = fardt.NewRow();
                            if (i == 0)
                            {
                                dr[0] = DiskAnalyzerPro.cResourceManager.LoadString("FIL_DCOS_TODAY");
                            }
                            else if (i == 1)
                            {
                                dr[0] = DiskAnalyzerPro.cResourceManager.LoadString("FIL_DCOS_YESTERDAY");
                            }

                            dr[1] = filecount;
                            dr[2] = ToFileSize(filesize);
                            dr[3] = ToFileSize(filesondisksize);
                            dr[4] = filesize;
                            dr[5] = filesondisksize;
                            dr[6] = start++;
                            fardt.Rows.Add(dr);
                        }
                    }


                    // i takes only the values 7 and 15, because the next step (23) is past the
                    // limit. These become the "last 7 days" and "last 15 days" rows.
                    for (int i = 7; i <= 15; i = i + 8)
                    {
                        int filecount = 0;
                        long filesize = 0;
                        long filesondisksize = 0;

                        DateTime tillDate;
                        // The look-back reaches back the full i days. On the 20th, i = 7 reaches
                        // back to the 13th; on the 5th, into the previous month.
                        tillDate = DateTime.Now.AddDays(-i);

                        foreach (FileInfo fi in localFiles)
                        {
                            long filelength = 0;
                            if (fi.Exists)
                            {
                                filelength = fi.Length;
                                FileLastAccessTime = fi.LastAccessTime;
                            }
                            else
                            {
                                System.Reflection.FieldInfo filename_fieldinfo = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                String filename = filename_fieldinfo.GetValue(fi).ToString();
                                filename_fieldinfo = null;
                                WIN32_FIND_DATA wfd_fileData;
                                filelength = getFileSize(filename, out wfd_fileData);
                                FileLastAccessTime = DateTime.FromFileTimeUtc(((long)wfd_fileData.ftLastAccessTime.dwHighDateTime << 32) | (uint)(wfd_fileData.ftLastAccessTime.dwLowDateTime));
                            }

                            // The test is "on or after" a cut-off date, so each row is cumulative.
                            // A file accessed today also counts in the today row and in both of
                            // these rows.
                            if (FileLastAccessTime.Date >= tillDate.Date)
                            {
                                filecount = filecount + 1;
                                filesize = filesize + filelength;
                                filesondisksize = filesondisksize + (cluster_Size * (((long)(filelength + cluster_Size - 1) / cluster_Size)));
                            }
                        }

                        if (filecount > 0)
                        {
                            DataRow dr = fardt.NewRow();
                            // The label is the localized "last" text, the number i and the
                            // localized "days" text, joined with spaces, for example "<LAST> 7
                            // <DAYS>". The second + before i is a unary plus, so the number is
                            // simply added to the string.
                            dr[0] = DiskAnalyzerPro.cResourceManager.LoadString("FIL_DCOS_LAST") + " " + +i + " " + DiskAnalyzerPro.cResourceManager.LoadString("FIL_DCOS_DAYS");
                            dr[1] = filecount;
                            dr[2] = ToFileSize(filesize);
                            dr[3] = ToFileSize(filesondisksize);
                            dr[4] = filesize;
                            dr[5] = filesondisksize;
                            dr[6] = start++;
                            fardt.Rows.Add(dr);
                        }
                    }

                    // i takes the values 0, 3 and 6. Zero means the current calendar month, and 3
                    // and 6 mean cumulative ranges that start on the first day of a month.
                    for (int i = 0; i <= 6; i = i + 3)
                    {
                        int filecount = 0;
                        long filesize = 0;
                        long filesondisksize = 0;
                        foreach (FileInfo fi in localFiles)
                        {
                            long filelength = 0;
                            if (fi.Exists)
                            {
                                filelength = fi.Length;
                                FileLastAccessTime = fi.LastAccessTime;
                            }
                            else
                            {
                                System.Reflection.FieldInfo filename_fieldinfo = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                String filename = filename_fieldinfo.GetValue(fi).ToString();
                                filename_fieldinfo = null;
                                WIN32_FIND_DATA wfd_fileData;
                                filelength = getFileSize(filename, out wfd_fileData);
                                FileLastAccessTime = DateTime.FromFileTimeUtc(((long)wfd_fileData.ftLastAccessTime.dwHighDateTime << 32) | (uint)(wfd_fileData.ftLastAccessTime.dwLowDateTime));
                            }

                            if (i == 0)
                            {
                                // The year must match as well, so that the same month in an
                                // earlier year does not count as this month.
                                if (FileLastAccessTime.Month == DateTime.Now.Month && FileLastAccessTime.Year == DateTime.Now.Year)
                                {
                                    filecount = filecount + 1;
                                    filesize = filesize + filelength;
                                    filesondisksize = filesondisksize + (cluster_Size * (((long)(filelength + cluster_Size - 1) / cluster_Size)));
                                }
                            }
                            else if (i == 3)
                            {
                                // From the first day of the month three months back, which may lie
                                // in the previous year. In May, February to May count; in
                                // February, November to February.
                                if (FileLastAccessTime.Date >= new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-3))
                                {
                                    filecount = filecount + 1;
                                    filesize = filesize + filelength;
                                    filesondisksize = filesondisksize + (cluster_Size * (((long)(filelength + cluster_Size - 1) / cluster_Size)));
                                }
                            }
                            else if (i == 6)
                            {
                                // The same rule with 6 months. In September, March to September
                                // count.
                                if (FileLastAccessTime.Date >= new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-6))
                                {
                                    filecount = filecount + 1;
                                    filesize = filesize + filelength;
                                    filesondisksize = filesondisksize + (cluster_Size * (((long)(filelength + cluster_Size - 1) / cluster_Size)));
                                }
                            }
                        }
                        if (filecount > 0)
                        {
                            DataRow dr = fardt.NewRow();
                            if (i == 0)
                            {
                                dr[0] = DiskAnalyzerPro.cResourceManager.LoadString("FIL_DCOS_THISMONTH");
                            }
                            else
                            {
                                // Uses the same label pattern as the day rows, with the localized
                                // "months" text, for example "<LAST> 3 <MONTHS>".
                                dr[0] = DiskAnalyzerPro.cResourceManager.LoadString("FIL_DCOS_LAST") + " " + +i + " " + DiskAnalyzerPro.cResourceManager.LoadString("FIL_DCOS_MONTHS");
                            }

                            dr[1] = filecount;
                            dr[2] = ToFileSize(filesize);
                            dr[3] = ToFileSize(filesondisksize);
                            dr[4] = filesize;
                            dr[5] = filesondisksize;
                            dr[6] = start++;
                            fardt.Rows.Add(dr);
                        }
                    }

                    // i = 0 covers the current calendar year, i = 1 exactly the year before, and i
                    // = 2 every year before that.
                    for (int i = 0; i < 3; i++)
                    {
                        int filecount = 0;
                        long filesize = 0;
                        long filesondisksize = 0;

                        foreach (FileInfo fi in localFiles)
                        {
                            long filelength = 0;
                            if (fi.Exists)
                            {
                                filelength = fi.Length;
                                FileLastAccessTime = fi.LastAccessTime;
                            }
                            else
                            {
                                System.Reflection.FieldInfo filename_fieldinfo = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                String filename = filename_fieldinfo.GetValue(fi).ToString();
                                filename_fieldinfo = null;
                                WIN32_FIND_DATA wfd_fileData;
                                filelength = getFileSize(filename, out wfd_fileData);
                                FileLastAccessTime = DateTime.FromFileTimeUtc(((long)wfd_fileData.ftLastAccessTime.dwHighDateTime << 32) | (uint)(wfd_fileData.ftLastAccessTime.dwLowDateTime));
                            }

                            if (i == 0)
                            {
                                if (FileLastAccessTime.Year == DateTime.Now.Year)
                                {
                                    filecount = filecount + 1;
                                    filesize = filesize + filelength;
                                    filesondisksize = filesondisksize + (cluster_Size * (((long)(filelength + cluster_Size - 1) / cluster_Size)));
                                }
                            }
                            else if (i == 1)
                            {
                                // AddYears(-1).Year is simply the current year minus one, so this
                                // matches only files from the previous calendar year.
                                if (FileLastAccessTime.Year == DateTime.Now.AddYears(-(i)).Year)
                                {
                                    filecount = filecount + 1;
                                    filesize = filesize + filelength;
                                    filesondisksize = filesondisksize + (cluster_Size * (((long)(filelength + cluster_Size - 1) / cluster_Size)));
                                }
                            }
                            else if (i == 2)
                            {
                                // Because the test is <=, this row gathers every access from two
                                // or more years back. If the current year is Y, it holds files
                                // from Y-2, Y-3 and so on.
                                if (FileLastAccessTime.Year <= DateTime.Now.AddYears(-(i)).Year)
                                {
                                    filecount = filecount + 1;
                                    filesize = filesize + filelength;
                                    filesondisksize = filesondisksize + (cluster_Size * (((long)(filelength + cluster_Size - 1) / cluster_Size)));
                                }
                            }
                        }
                        if (filecount > 0)
                        {
                            DataRow dr = fardt.NewRow();
                            if (i == 0)
                            {
                                dr[0] = DiskAnalyzerPro.cResourceManager.LoadString("FIL_DCOS_THISYEAR");
                            }
                            else if (i == 1)
                            {
                                dr[0] = DiskAnalyzerPro.cResourceManager.LoadString("FIL_DCOS_LASTYEAR");
                            }
                            else
                            {
                                // This localized label is used for the open-ended oldest range,
                                // which takes everything from two years back and earlier.
                                dr[0] = DiskAnalyzerPro.cResourceManager.LoadString("FIL_DCOS_BEFOREYESTERDAY_YEAR");
                            }

                            dr[1] = filecount;
                            dr[2] = ToFileSize(filesize);
                            dr[3] = ToFileSize(filesondisksize);
                            dr[4] = filesize;
                            dr[5] = filesondisksize;
                            dr[6] = start++;
                            fardt.Rows.Add(dr);
                        }
                    }

                    localFiles = null;
                }
            }
            catch (UnauthorizedAccessException Ex)
            {
                // A failed access, a reflection error or any other exception ends the remaining
                // passes. Rows added before the failure stay in the table that is returned.
                DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("PopulateFileTimeGridByLastAccessedTime Function: UnauthorizedAccessException Exception - ", Ex, false);
            }
            catch (Exception ex)
            {
                DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("PopulateFileTimeGridByLastAccessedTime Function: ", ex, false);
            }
            finally
            {
                // Drops only the local reference to the list; AllFilesInfo itself is not changed.
                TotalFileInfo = null;
            }

            return fardt;
        }

        /// <summary>
        /// Lists the files whose chosen timestamp falls on today's date. property picks which one:
        /// "Created", "Last Accessed" or "Last Modified". Any other value matches no case, so the
        /// table is returned with columns and no rows. On an exception, the rows built so far are
        /// returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        DataTable GetFilesOfDateRangeToday(string property)
        {
            // Rows are filled by index (dr2[0] to dr2[10]), so the column order here must match
            // those indexes. The Int64 columns at 9 and 10 hold the raw byte counts behind the
            // display strings at 3 and 4.
            DataTable filesDetails = new DataTable();
            filesDetails.Columns.Add("Name", typeof(string));
            filesDetails.Columns.Add("Path", typeof(string));
            filesDetails.Columns.Add("Type", typeof(string));
            filesDetails.Columns.Add("Size", typeof(string));
            filesDetails.Columns.Add("Size on Disk", typeof(string));
            filesDetails.Columns.Add("Last Modified", typeof(DateTime));
            filesDetails.Columns.Add("Attributes", typeof(string));
            filesDetails.Columns.Add("Created", typeof(DateTime));
            filesDetails.Columns.Add("Last Accessed", typeof(DateTime));
            filesDetails.Columns.Add("SizeInBytes", typeof(Int64));
            filesDetails.Columns.Add("Size On Disk", typeof(Int64));

            try
            {
                String attr;
                DateTime creationTime, lastAccessedTime, lastWrittentime; ;
                long cluster_Size = CalculateClusterSize();

                // The three cases differ only in which timestamp is compared with today, and the
                // Type text differs slightly in the "Created" case.
                switch (property)
                {
                    case "Created":
                        // Unlike the summary method, this loop goes over AllFilesInfo without
                        // filtering. Files whose Exists is false still get a row, with their
                        // values taken from WIN32_FIND_DATA.
                        foreach (FileInfo fi in AllFilesInfo)
                        {
                            // The full path is read from the non-public FullPath field. It serves
                            // as the input to getFileSize and, once the name is trimmed off, as
                            // the Path column.
                            System.Reflection.FieldInfo filename_fieldinfo = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                            String filename = filename_fieldinfo.GetValue(fi).ToString();
                            filename_fieldinfo = null;
                            long length = 0;
                            // FileInfo times are local times. In the other branch the times are
                            // built with FromFileTimeUtc and come out as UTC values.
                            if (fi.Exists == true)
                            {
                                length = fi.Length;
                                attr = fi.Attributes.ToString();
                                creationTime = fi.CreationTime;
                                lastAccessedTime = fi.LastAccessTime;
                                lastWrittentime = fi.LastWriteTime;
                            }
                            else
                            {
                                WIN32_FIND_DATA wfd;
                                length = getFileSize(filename, out wfd);
                                attr = wfd.dwFileAttributes.ToString();
                                // Each FILETIME is rebuilt as (high << 32) | low, and the uint
                                // cast keeps the low half from being sign-extended; the same rule
                                // holds for the access and write times below.
                                creationTime = DateTime.FromFileTimeUtc(((long)wfd.ftCreationTime.dwHighDateTime << 32) | (uint)(wfd.ftCreationTime.dwLowDateTime));
                                lastAccessedTime = DateTime.FromFileTimeUtc(((long)wfd.ftLastAccessTime.dwHighDateTime << 32) | (uint)(wfd.ftLastAccessTime.dwLowDateTime));
                                lastWrittentime = DateTime.FromFileTimeUtc(((long)wfd.ftLastWriteTime.dwHighDateTime << 32) | (uint)(wfd.ftLastWriteTime.dwLowDateTime));
                            }

                            // Only the calendar date is compared, so any time of day today
                            // matches.
                            if (creationTime.Date == DateTime.Now.Date)
                            {
                                DataRow dr2 = filesDetails.NewRow();
                                dr2[0] = fi.Name;
                                // Cuts the path at the last place the file name occurs, which
                                // leaves the folder with its trailing separator. For
                                // "C:\data\a.txt" with name "a.txt", LastIndexOf gives 8 and the
                                // result is "C:\data\". If the name is not found, LastIndexOf
                                // returns -1, Remove throws, and the catch ends the listing.
                                filename = filename.Remove(filename.LastIndexOf(fi.Name));
                                dr2[1] = filename;
                                // Turns ".txt" into "TXT File". A file with no extension gets "
                                // File".
                                dr2[2] = (fi.Extension.ToUpper().TrimStart('.') + " File");
                                dr2[3] = ToFileSize(length);
                                // The on-disk size is the length rounded up to whole clusters,
                                // computed the same way as for the numeric column at index 10.
                                dr2[4] = ToFileSize((cluster_Size * (((long)(length + cluster_Size - 1) / cluster_Size))));
                                dr2[5] = lastWrittentime;
                                dr2[6] = attr;
                                dr2[7] = creationTime;
                                dr2[8] = lastAccessedTime;
                                dr2[9] = length;
                                dr2[10] = (cluster_Size * (((long)(length + cluster_Size - 1) / cluster_Size)));
                                filesDetails.Rows.Add(dr2);
                            }
                        }
                        break;
                    case "Last Accessed":
                        // This is the same loop as the "Created" case; only the test below, on the
                        // last-access date, is different.
                        foreach (FileInfo fi in AllFilesInfo)
                        {
                            System.Reflection.FieldInfo filename_fieldinfo = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                            String filename = filename_fieldinfo.GetValue(fi).ToString();
                            filename_fieldinfo = null;
                            long length = 0;
                            if (fi.Exists == true)
                            {
                                length = fi.Length;
                                attr = fi.Attributes.ToString();
                                creationTime = fi.CreationTime;
                                lastAccessedTime = fi.LastAccessTime;
                                lastWrittentime = fi.LastWriteTime;
                            }
                            else
                            {
                                WIN32_FIND_DATA wfd;
                                length = getFileSize(filename, out wfd);
                                attr = wfd.dwFileAttributes.ToString();
                                creationTime = DateTime.FromFileTimeUtc(((long)wfd.ftCreationTime.dwHighDateTime << 32) | (uint)(wfd.ftCreationTime.dwLowDateTime));
                                lastAccessedTime = DateTime.FromFileTimeUtc(((long)wfd.ftLastAccessTime.dwHighDateTime << 32) | (uint)(wfd.ftLastAccessTime.dwLowDateTime));
                                lastWrittentime = DateTime.FromFileTimeUtc(((long)wfd.ftLastWriteTime.dwHighDateTime << 32) | (uint)(wfd.ftLastWriteTime.dwLowDateTime));
                            }

                            // The last-access date is compared with today. In the fallback branch
                            // this value is the UTC time built from WIN32_FIND_DATA.
                            if (lastAccessedTime.Date == DateTime.Now.Date)
                            {
                                DataRow dr2 = filesDetails.NewRow();
                                dr2[0] = fi.Name;
                                filename = filename.Remove(filename.LastIndexOf(fi.Name));
                                dr2[1] = filename;
                                // In this case and in the "Last Modified" case, the Type column
                                // holds the upper-cased extension with its dot, for example
                                // ".TXT".
                                dr2[2] = fi.Extension.ToUpper();
                                dr2[3] = ToFileSize(length);
                                dr2[4] = ToFileSize((cluster_Size * (((long)(length + cluster_Size - 1) / cluster_Size))));
                                dr2[5] = lastWrittentime;
                                dr2[6] = attr;
                                dr2[7] = creationTime;
                                dr2[8] = lastAccessedTime;
                                dr2[9] = length;
                                dr2[10] = (cluster_Size * (((long)(length + cluster_Size - 1) / cluster_Size)));
                                filesDetails.Rows.Add(dr2);
                            }
                        }
                        break;
                    case "Last Modified":
                        // This is the same loop again, filtered on the last-write time.
                        foreach (FileInfo fi in AllFilesInfo)
                        {
                            System.Reflection.FieldInfo filename_fieldinfo = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                            String filename = filename_fieldinfo.GetValue(fi).ToString();
                            filename_fieldinfo = null;
                            long length = 0;
                            if (fi.Exists == true)
                            {
                                length = fi.Length;
                                attr = fi.Attributes.ToString();
                                creationTime = fi.CreationTime;
                                lastAccessedTime = fi.LastAccessTime;
                                lastWrittentime = fi.LastWriteTime;
                            }
                            else
                            {
                                WIN32_FIND_DATA wfd;
                                length = getFileSize(filename, out wfd);
                                attr = wfd.dwFileAttributes.ToString();
                                creationTime = DateTime.FromFileTimeUtc(((long)wfd.ftCreationTime.dwHighDateTime << 32) | (uint)(wfd.ftCreationTime.dwLowDateTime));
                                lastAccessedTime = DateTime.FromFileTimeUtc(((long)wfd.ftLastAccessTime.dwHighDateTime << 32) | (uint)(wfd.ftLastAccessTime.dwLowDateTime));
                                lastWrittentime = DateTime.FromFileTimeUtc(((long)wfd.ftLastWriteTime.dwHighDateTime << 32) | (uint)(wfd.ftLastWriteTime.dwLowDateTime));
                            }

                            // Files written at any time today are listed.
                            if (lastWrittentime.Date == DateTime.Now.Date)
                            {
                                DataRow dr2 = filesDetails.NewRow();
                                dr2[0] = fi.Name;
                                filename = filename.Remove(filename.LastIndexOf(fi.Name));
                                dr2[1] = filename;
                                dr2[2] = fi.Extension.ToUpper();
                                dr2[3] = ToFileSize(length);
                                dr2[4] = ToFileSize((cluster_Size * (((long)(length + cluster_Size - 1) / cluster_Size))));
                                dr2[5] = lastWrittentime;
                                dr2[6] = attr;
                                dr2[7] = creationTime;
                                dr2[8] = lastAccessedTime;
                                dr2[9] = length;
                                dr2[10] = (cluster_Size * (((long)(length + cluster_Size - 1) / cluster_Size)));
                                filesDetails.Rows.Add(dr2);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the listing and is logged without being rethrown. Rows
                // already added are kept in the returned table.
                DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("GetFilesOfDateRangeToday Function: ", ex, false);
            }

            // Returns the table in every case; it is empty when no file matched or when property
            // matched no case.
            return filesDetails;
        }
    }
}
