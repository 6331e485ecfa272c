/*
 * Builds DataTable views over a scanned folder tree: lists of files and summaries by creation
 * date. GetFilesOfOwner turns an account name into a SID string, or falls back to the bare name.
 * It then passes an 11-column table to getOnwersFile, which walks the FolderInfo tree recursively
 * and adds one row per file in each folder whose sidName equals that string. GetFilesOfDate builds
 * the same 11-column layout but replaces it with the table returned by the helper matching the
 * range label. PopulateFileTimeGridByCreationDate summarizes AllFilesInfo into overlapping
 * creation-date buckets, with file counts, byte totals and cluster-rounded allocation totals.
 * Sizes and times come from FileInfo when it reports the file present, otherwise from
 * getFileSize's WIN32_FIND_DATA, and exceptions are logged through cGlobalSettings.oLogger instead
 * of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;
using DiskAnalyzerPro;
using System.Security.Principal;
using System.Linq;

namespace DAPLibrary
{
    public partial class DiskDriveDetails
    {
        /// <summary>
        /// Call this function to get the all the information of the file having owner equal to "Owner"
        /// </summary>
        /// <param name="owner">Account name of the owner</param>
        /// <param name="info">Folder to search, including its sub folders</param>
        public DataTable GetFilesOfOwner(string owner, FolderInfo info)
        {
            // Sizes are held twice: as display strings in columns 3 and 4 and as raw longs in the
            // last two columns. getOnwersFile writes every column by index, so this column order
            // must stay in step with it.
            var dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Path", typeof(string));
            dt.Columns.Add("Type", typeof(string));
            dt.Columns.Add("Size", typeof(string));
            dt.Columns.Add("Size on Disk", typeof(string));
            dt.Columns.Add("Last Modified", typeof(DateTime));
            dt.Columns.Add("Attributes", typeof(string));
            dt.Columns.Add("Created", typeof(DateTime));
            dt.Columns.Add("Last Accessed", typeof(DateTime));
            dt.Columns.Add("SizeInBytes", typeof(long));
            dt.Columns.Add("SizeOnDisk1", typeof(long));

            // The cluster size is read once here and passed down the whole recursion, where it
            // rounds each file length up to whole clusters.
            long clusterSize = CalculateClusterSize();

            var account = new NTAccount(owner);
            SecurityIdentifier sid = null;
            string SidName;
            try
            {
                // The folders are matched against the string form of the translated SID, not
                // against the account name.
                sid = (SecurityIdentifier)account.Translate(typeof(SecurityIdentifier));
                SidName = sid.ToString();
            }
            catch (IdentityNotMappedException)
            {
                // When the name has no SID mapping, the name itself becomes the match key, with
                // every leading backslash stripped. For example "\\name" becomes "name", so only
                // folders whose sidName holds that plain name will match.
                owner = owner.TrimStart('\\');
                SidName = owner;
            }
            catch (Exception ex)
            {
                // Any other translation failure is logged and falls back to the same name-based
                // key.
                cGlobalSettings.oLogger.WriteLogException("Error occurred while translating NTAccount {GetFilesOfOwner}", ex, false);
                owner = owner.TrimStart('\\');
                SidName = owner;
            }
            finally
            {
                account = null;
                sid = null;
            }

            // Rows are appended to dt in place, and the returned reference is the same table.
            dt = getOnwersFile(dt, SidName, info, clusterSize);

            return dt;
        }

        /// <summary>
        /// Adds rows for this folder's files only when its sidName equals sid, then descends into
        /// every subfolder whether or not this one matched. Matches below a non-matching folder are
        /// still found, and all calls share the one dt.
        /// </summary>
        public DataTable getOnwersFile(DataTable dt, string sid, FolderInfo info, long clusterSize)
        {
            try
            {
                // The comparison is ordinal and case-sensitive, so the key must equal the stored
                // sidName exactly.
                if (info.sidName == sid)
                {

                    string attriVal;
                    DateTime creationTime, lastAccessTime, lastWriteTime;
                    foreach (FileInfo file in info.filesInfo)
                    {
                        DataRow row = dt.NewRow();
                        row[0] = file.Name;
                        // Reads the non-public FullPath field of FileSystemInfo by reflection to
                        // get the path string held by the FileInfo.
                        var field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        string fileFullName = field.GetValue(file).ToString();
                        field = null;
                        long fileSize = 0;
                        // Exists is the FileInfo's cached state. When it reports false, size and
                        // times come from getFileSize's find data, because Length would throw for
                        // a missing file.
                        if (file.Exists == true)
                        {
                            fileSize = file.Length;
                            attriVal = file.Attributes.ToString();
                            creationTime = file.CreationTime;
                            lastAccessTime = file.LastAccessTime;
                            lastWriteTime = file.LastWriteTime;
                        }
                        else
                        {
                            WIN32_FIND_DATA ffd;
                            fileSize = getFileSize(fileFullName, out ffd);

                            attriVal = ffd.dwFileAttributes.ToString();
                            // FILETIME splits a 64-bit tick count into two 32-bit halves. The high
                            // half is shifted up 32 bits and OR-ed with the low half cast to uint,
                            // so a low half with its top bit set is not sign-extended. These times
                            // are converted as UTC, while the FileInfo branch yields local times.
                            creationTime = DateTime.FromFileTimeUtc((((long)ffd.ftCreationTime.dwHighDateTime) << 32) | (uint)ffd.ftCreationTime.dwLowDateTime);
                            lastAccessTime = DateTime.FromFileTimeUtc((((long)ffd.ftLastAccessTime.dwHighDateTime) << 32) | (uint)ffd.ftLastAccessTime.dwLowDateTime);
                            lastWriteTime = DateTime.FromFileTimeUtc((((long)ffd.ftLastWriteTime.dwHighDateTime) << 32) | (uint)ffd.ftLastWriteTime.dwLowDateTime);

                        }
                        // Cuts the path at the last occurrence of the file name, leaving the
                        // folder with its trailing separator: C:\Data\report.txt with the name
                        // report.txt gives C:\Data\.
                        fileFullName = fileFullName.Remove(fileFullName.LastIndexOf(file.Name));
                        row[1] = fileFullName;
                        // The extension .pdf becomes "PDF File", and a file with no extension gets
                        // " File".
                        row[2] = file.Extension.ToUpper().TrimStart('.') + " File";
                        row[3] = ToFileSize(fileSize);
                        // Size on disk rounds up to whole clusters by integer ceiling division.
                        // 5000 bytes with 4096-byte clusters gives (5000 + 4095) / 4096 = 2
                        // clusters, shown as 8192 bytes, and a 0-byte file gives 0.
                        row[4] = ToFileSize(clusterSize * (((fileSize) + clusterSize - 1) / clusterSize));
                        row[5] = lastWriteTime;
                        row[6] = attriVal;
                        row[7] = creationTime;
                        row[8] = lastAccessTime;
                        row[9] = (fileSize);
                        // Uses the same rounding as column 4 but stores the number, for sorting
                        // and totals.
                        row[10] = (clusterSize * (((fileSize) + clusterSize - 1) / clusterSize));

                        dt.Rows.Add(row);
                    }
                    attriVal = null;
                }
                // Each call has its own catch, so an exception inside one subtree is logged there
                // and this loop moves on to the next sibling.
                foreach (var subInfo in info.foldersInfo)
                {
                    getOnwersFile(dt, sid, subInfo, clusterSize);
                }
            }
            catch (Exception ex)
            {
                // A failure here skips this folder's remaining files and subfolders, but rows
                // already added stay in dt.
                cGlobalSettings.oLogger.WriteLogException("Error occurred while getting owners' files {getOnwersFile}", ex, false);
            }
            return dt;
        }

        /// <summary>
        /// Call this function to get the all the information of the file having last accessed time between "Today", "Yesterday", "Last Seven Days","Last Fifteen Days", "Month", Threee Months", "Six Months", "This Year", "Last Year" or "More than 2 Year"
        /// </summary>
        public DataTable GetFilesOfDate(string dateRange, string property)
        {
            // This empty table with the shared 11-column layout is what the caller gets when no
            // case matches or a helper throws before returning.
            var dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Path", typeof(string));
            dt.Columns.Add("Type", typeof(string));
            dt.Columns.Add("Size", typeof(string));
            dt.Columns.Add("Size on Disk", typeof(string));
            dt.Columns.Add("Last Modified", typeof(DateTime));
            dt.Columns.Add("Attributes", typeof(string));
            dt.Columns.Add("Created", typeof(DateTime));
            dt.Columns.Add("Last Accessed", typeof(DateTime));
            dt.Columns.Add("SizeInBytes", typeof(long));
            dt.Columns.Add("SizeOnDisk1", typeof(long));

            try
            {
                // Labels are matched exactly and case-sensitively. Each case discards the empty
                // table above and takes the one its helper builds, passing property through
                // unchanged.
                switch (dateRange)
                {
                    case "Today":
                        dt = GetFilesOfDateRangeToday(property);
                        break;
                    case "Yesterday":
                        dt = GetFilesOfDateRangeYesterday(property);
                        break;
                    case "Last 7 Days":
                        dt = GetFilesOfDateRange7Days(property);
                        break;
                    case "Last 15 Days":
                        dt = GetFilesOfDateRange15Days(property);
                        break;
                    case "This Month":
                        dt = GetFilesOfDateRangeMonth(property);
                        break;
                    case "Last 3 Months":
                        dt = GetFilesOfDateRange3Months(property);
                        break;
                    case "Last 6 Months":
                        dt = GetFilesOfDateRange6Months(property);
                        break;
                    case "This Year":
                        dt = GetFilesOfDateRangeThisYear(property);
                        break;
                    case "Last Year":
                        dt = GetFilesOfDateRangeLastYear(property);
                        break;
                    case "More than 2 Years":
                        dt = GetFilesOfDateRangeMoreThan2Years(property);
                        break;
                    // An unrecognized label leaves the empty table to be returned.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error occurred while get owners' files {GetFilesOfDate}", ex, false);
            }
            return dt;
        }

        /// <summary>
        /// Returns one summary row per non-empty creation-date bucket, in fixed order: today,
        /// yesterday, last 7 and 15 days, this month, last 3 and 6 months, this year, last year,
        /// two or more years back. Buckets overlap, so a file created today is counted in most
        /// rows.
        /// </summary>
        private DataTable PopulateFileTimeGridByCreationDate()
        {
            // Columns 1 to 5 hold the count and the formatted and raw byte totals. ID is a running
            // sequence over only the rows actually added, so it stays consecutive when empty
            // buckets are skipped.
            var dt = new DataTable();
            dt.Columns.Add("DateRange", typeof(string));
            dt.Columns.Add("Files", typeof(long));
            dt.Columns.Add("FileDisplaySize", typeof(string));
            dt.Columns.Add("AllocationDisplaySize", typeof(string));
            dt.Columns.Add("FileSize", typeof(long));
            dt.Columns.Add("AllocationSize", typeof(long));
            dt.Columns.Add("ID", typeof(int));

            // With no files, the schema is returned with no rows.
            if (AllFilesInfo.Count == 0)
                return (dt);

            long clusterSize = CalculateClusterSize();
            // fileInfos only aliases AllFilesInfo; the finally clears this local, not the shared
            // list.
            var fileInfos = AllFilesInfo;
            try
            {
                int orderNumber = 1;
                // Keeps entries that FileInfo reports present or whose path exists on disk. The
                // ordering changes no total, since every pass sums the whole list.
                var sortedList = fileInfos.Where(e => e.Exists || File.Exists(e.FullName)).OrderBy(e => e.Exists ? e.LastWriteTime : File.GetLastAccessTime(e.FullName)).ToList();

                // Pass 0 counts files created today and pass 1 those created yesterday, each
                // against the calendar date of DateTime.Now.
                for (int i = 0; i < 2; i++)
                {
                    int count = 0;
                    long size1 = 0;
                    long size2 = 0;
                    foreach (var fileInfo in sortedList)
                    {
                        DateTime creationTime;
                        long size = 0;
                        // Every pass re-reads each file's size and creation time. A file whose
                        // FileInfo reports absent calls getFileSize once per pass, ten times over
                        // the whole method.
                        if (fileInfo.Exists == true)
                        {
                            size = fileInfo.Length;
                            creationTime = (fileInfo.CreationTime);
                        }
                        else
                        {
                            var field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                            string fileFullName = field.GetValue(fileInfo).ToString();
                            field = null;
                            WIN32_FIND_DATA ffd;
                            size = getFileSize(fileFullName, out ffd);

                            creationTime = DateTime.FromFileTimeUtc((((long)ffd.ftCreationTime.dwHighDateTime) << 32) | (uint)ffd.ftCreationTime.dwLowDateTime);
                        }
                        // Only whole dates are compared, so the time of day is ignored.
                        if (creationTime.Date == (DateTime.Now.Date.AddDays(-i)))
                        {
                            count += 1;
                            size1 += (size);
                            // Allocation uses the same ceiling rounding as the file list: 100
                            // bytes with 4096-byte clusters counts as 4096.
                            size2 += (clusterSize * (((size) + clusterSize - 1) / clusterSize));

                        }
                    }
                    // A bucket with no files adds no row and uses no ID.
                    if (count > 0)
                    {
                        DataRow dr = dt.NewRow();
                        if (i == 0)
                        {
                            dr[0] = cResourceManager.LoadString("IDS_TODAY");
                        }
                        else if (i == 1)
                        {
                            dr[0] = cResourceManager.LoadString("IDS_YESTERDAY");
                        }
                        dr[1] = (count);
                        dr[2] = (ToFileSize(size1));
                        dr[3] = (ToFileSize(size2));
                        dr[4] = (size1);
                        dr[5] = (size2);
                        dr[6] = (orderNumber++);
                        dt.Rows.Add(dr);
                    }
                }

                // last 7 and 15 days
                int day2 = 7;
                DateTime? creation;
                do
                {
                    int count = 0;
                    long size1 = 0;
                    long size2 = 0;
                    // The cutoff is the calendar date day2 days ago, inclusive. A run on the 20th
                    // with day2 = 7 counts files created on or after the 13th, so this window also
                    // covers today and yesterday.
                    creation = (DateTime.Now.AddDays(-day2));

                    foreach (var fileInfo in sortedList)
                    {
                        DateTime creationTime;
                        long size = 0;
                        if (fileInfo.Exists == true)
                        {
                            size = fileInfo.Length;
                            creationTime = (fileInfo.CreationTime);
                        }
                        else
                        {
                            var field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                            string fileFullName = field.GetValue(fileInfo).ToString();
                            field = null;
                            WIN32_FIND_DATA ffd;
                            size = getFileSize(fileFullName, out ffd);

                            creationTime = DateTime.FromFileTimeUtc((((long)ffd.ftCreationTime.dwHighDateTime) << 32) | (uint)ffd.ftCreationTime.dwLowDateTime);
                        }
                        if (creationTime.Date >= ((DateTime)(creation)).Date)
                        {
                            count += 1;
                            size1 += (size);
                            size2 += (clusterSize * (((size) + clusterSize - 1) / clusterSize));
                        }
                    }
                    if (count > 0)
                    {
                        DataRow dr = dt.NewRow();
                        // Gives labels such as IDS_LAST + " 7 " + IDS_DAYS1.
                        dr[0] = cResourceManager.LoadString("IDS_LAST") + " " + day2 + " " + cResourceManager.LoadString("IDS_DAYS1");
                        dr[1] = count;
                        dr[2] = (ToFileSize(size1));
                        dr[3] = (ToFileSize(size2));
                        dr[4] = (size1);
                        dr[5] = (size2);
                        dr[6] = (orderNumber++);
                        dt.Rows.Add(dr);
                    }
                    // day2 goes 7, then 15, then 23, so the loop body runs exactly twice. The
                    // 15-day row includes every file of the 7-day row.
                    day2 = day2 + 8;
                } while (day2 <= 15);

                // this month history
                for (int i = 0; i <= 6; i = i + 3)
                {
                    int count = 0;
                    long size1 = 0;
                    long size2 = 0;
                    foreach (var fileInfo in sortedList)
                    {
                        DateTime creationTime;
                        long size = 0;

                        if (fileInfo.Exists == true)
                        {
                            size = fileInfo.Length;
                            creationTime = (fileInfo.CreationTime);
                        }
                        else
                        {
                            var field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                            string fileFullName = field.GetValue(fileInfo).ToString();
                            field = null;
                            WIN32_FIND_DATA ffd;
                            size = getFileSize(fileFullName, out ffd);

                            creationTime = DateTime.FromFileTimeUtc((((long)ffd.ftCreationTime.dwHighDateTime) << 32) | (uint)ffd.ftCreationTime.dwLowDateTime);
                        }
                        // i takes the values 0, 3 and 6. 0 is the current calendar month; 3 and 6
                        // are windows starting on the first of the month that many months back.
                        switch (i)
                        {
                            case 0:
                                {
                                    // Month and year must both match, so the same month of an
                                    // earlier year is excluded.
                                    if (creationTime.Month == DateTime.Now.Month && creationTime.Year == DateTime.Now.Year)
                                    {
                                        count += 1;
                                        size1 += (size);
                                        size2 += (clusterSize * (((size) + clusterSize - 1) / clusterSize));
                                    }

                                    break;
                                }
                            case 3:
                                {
                                    // The window starts on the first day of the month three
                                    // months back and may reach into the previous year, so the
                                    // month it starts from is counted as well: a run in August
                                    // covers May to August, a run in February November to February.
                                    if (creationTime.Date >= new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-3))
                                    {
                                        count += 1;
                                        size1 += (size);
                                        size2 += (clusterSize * (((size) + clusterSize - 1) / clusterSize));
                                    }

                                    break;
                                }
                            case 6:
                                {
                                    // Counts back six months from the first of this month: a run
                                    // in August starts on the first of February, and one in March
                                    // reaches into September of the previous year.
                                    if (creationTime.Date >= new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-6))
                                    {
                                        count += 1;
                                        size1 += (size);
                                        size2 += (clusterSize * (((size) + clusterSize - 1) / clusterSize));
                                    }

                                    break;
                                }
                        }
                    }
                    if (count > 0)
                    {
                        DataRow dr = dt.NewRow();
                        if (i == 0)
                        {
                            dr[0] = cResourceManager.LoadString("IDS_THIS_MONTH");
                        }
                        else
                        {
                            // Gives labels such as IDS_LAST + " 3 " + IDS_Months.
                            dr[0] = cResourceManager.LoadString("IDS_LAST") + " " + i + " " + cResourceManager.LoadString("IDS_Months");
                        }
                        dr[1] = (count);
                        dr[2] = (ToFileSize(size1));
                        dr[3] = (ToFileSize(size2));
                        dr[4] = (size1);
                        dr[5] = (size2);
                        dr[6] = (orderNumber++);

                        dt.Rows.Add(dr);
                    }
                }

                // year wise history
                for (int i = 0; i <= 2; i++)
                {
                    int count = 0;
                    long size1 = 0;
                    long size2 = 0;
                    foreach (var fileInfo in sortedList)
                    {
                        DateTime creationTime;
                        long size = 0;
                        if (fileInfo.Exists == true)
                        {
                            size = fileInfo.Length;
                            creationTime = (fileInfo.CreationTime);
                        }
                        else
                        {
                            var field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                            string fileFullName = field.GetValue(fileInfo).ToString();
                            field = null;
                            WIN32_FIND_DATA ffd;
                            size = getFileSize(fileFullName, out ffd);

                            creationTime = DateTime.FromFileTimeUtc((((long)ffd.ftCreationTime.dwHighDateTime) << 32) | (uint)ffd.ftCreationTime.dwLowDateTime);
                        }

                        // Pass 0 is the current year Y, pass 1 exactly Y - 1, and pass 2 every
                        // year up to Y - 2, so last year's files appear only in pass 1.
                        switch (i)
                        {
                            case 0:
                                {
                                    if (creationTime.Year == DateTime.Now.Year)
                                    {
                                        count += 1;
                                        size1 += (size);
                                        size2 += (clusterSize * (((size) + clusterSize - 1) / clusterSize));
                                    }

                                    break;
                                }
                            case 1:
                                {
                                    // AddYears(-1).Year is the previous calendar year, including
                                    // when run on a leap day.
                                    if (creationTime.Year == DateTime.Now.AddYears(-(i)).Year)
                                    {
                                        count += 1;
                                        size1 += (size);
                                        size2 += (clusterSize * (((size) + clusterSize - 1) / clusterSize));
                                    }

                                    break;
                                }
                            case 2:
                                {
                                    if (creationTime.Year <= DateTime.Now.AddYears(-(i)).Year)
                                    {
                                        count += 1;
                                        size1 += (size);
                                        size2 += (clusterSize * (((size) + clusterSize - 1) / clusterSize));
                                    }

                                    break;
                                }
                        }
                    }
                    if (count > 0)
                    {
                        DataRow dr = dt.NewRow();
                        if (i == 0)
                        {
                            dr[0] = cResourceManager.LoadString("IDS_THIS_YEAR");
                        }
                        else if (i == 1)
                        {
                            dr[0] = cResourceManager.LoadString("IDS_LAST_YEAR");
                        }
                        else
                        {
                            // This row is open-ended and covers all older creation dates.
                            dr[0] = cResourceManager.LoadString("IDS_MORE_than_2_YEARS");
                        }
                        dr[1] = (count);
                        dr[2] = (ToFileSize(size1));
                        dr[3] = (ToFileSize(size2));
                        dr[4] = (size1);
                        dr[5] = (size2);
                        dr[6] = (orderNumber++);
                        dt.Rows.Add(dr);
                    }
                }
                sortedList = null;
            }
            catch (UnauthorizedAccessException ex)
            {
                // Both catches log the same message, and rows added before the failure are still
                // returned.
                cGlobalSettings.oLogger.WriteLogException("Error occurred while populating file time {PopulateFileTimeGridByCreationDate}", ex, false);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error occurred while populating file time {PopulateFileTimeGridByCreationDate}", ex, false);
            }
            finally
            {
                fileInfos = null;
            }
            return dt;

        }
    }
}
