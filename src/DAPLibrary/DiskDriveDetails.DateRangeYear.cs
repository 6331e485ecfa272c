/*
 * Filters the drive's scanned files by one of three timestamps and returns the matches as rows of
 * a DataTable with a fixed eleven-column layout. Three methods differ only in the date test: a
 * window starting on the first day of the month six months back, the current calendar year, or the
 * previous calendar year. Each walks AllFilesInfo and reads the full path through a non-public
 * FileSystemInfo field. Size, attributes and times come from the file object, or from getFileSize
 * and its WIN32_FIND_DATA output when the file reports that it does not exist, and each match
 * fills one row. Sizes on disk are rounded up to whole clusters of the size CalculateClusterSize
 * returns, and any exception inside the loop is logged and ends the walk, leaving the caller with
 * the rows added before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using DiskAnalyzerPro;
using System.Runtime.CompilerServices;

namespace DAPLibrary
{
    public partial class DiskDriveDetails
    {
        /// <summary>
        /// Returns the files whose chosen timestamp is on or after the six-month cutoff and in a
        /// year no later than the current one. The property must exactly match one of the three
        /// case labels, which are also column names, and the comparison is case-sensitive.
        /// NoInlining stops the JIT from inlining this method, so it stays a separate frame in
        /// logged stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable GetFilesOfDateRange6Months(string property)
        {
            // Columns are added in the order the row code below fills them by index, 0 for Name
            // through 10 for SizeInBytesOnDisk, so inserting or moving a column here shifts every
            // drNew[n] assignment in all three cases. The DateTime and long columns sort by value
            // in a DataView, while Size and FileSizeOnDisk are display strings that would sort as
            // text.
            DataTable dtLargestSizeFiles = new DataTable();
            dtLargestSizeFiles.Columns.Add("Name", typeof(string));
            dtLargestSizeFiles.Columns.Add("Path", typeof(string));
            dtLargestSizeFiles.Columns.Add("Type", typeof(string));
            dtLargestSizeFiles.Columns.Add("Size", typeof(string));
            dtLargestSizeFiles.Columns.Add("FileSizeOnDisk", typeof(string));
            dtLargestSizeFiles.Columns.Add("Last Modified", typeof(DateTime));
            dtLargestSizeFiles.Columns.Add("Attributes", typeof(string));
            dtLargestSizeFiles.Columns.Add("Created", typeof(DateTime));
            dtLargestSizeFiles.Columns.Add("Last Accessed", typeof(DateTime));
            dtLargestSizeFiles.Columns.Add("SizeInBytes", typeof(long));
            dtLargestSizeFiles.Columns.Add("SizeInBytesOnDisk", typeof(long));
            // Declared outside the try so the finally block can reach it; it is reassigned for
            // each file before it is stored in the row.
            string attributes;
            try
            {
                // Read once before the loop and reused for every row's on-disk size. If it is
                // zero, the rounding division below throws and the catch returns the table holding
                // only the rows added so far.
                long clusterSize = CalculateClusterSize();
                DateTime filecreationtime, filelastaccesstime, filelastwritetime;
                // The window starts on the first day of the month six months back and may reach
                // into the previous year. In October it starts on April 1; in February on
                // August 1 of last year.
                DateTime cutoff = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-6);
                // Selects which of the file's three timestamps is tested. Any value other than
                // "Created", "Last Accessed" or "Last Modified" matches no case, and the table is
                // returned with columns but no rows.
                switch (property)
                {
                    // Each case repeats the same per-file work and differs only in which timestamp
                    // it tests, so a change to how rows are built has to be made in all three
                    // cases of all three methods.
                    case "Created":
                        foreach (var file in AllFilesInfo)
                        {
                            // Reads the non-public FullPath field of FileSystemInfo by reflection
                            // to get the path string the file object holds. If the running
                            // framework has no field by that name, GetField returns null, the next
                            // line throws, and the catch ends the scan with the rows gathered so
                            // far.
                            System.Reflection.FieldInfo field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                            string filelocation = field.GetValue(file).ToString();
                            field = null;

                            // Starts at zero so the size is assigned before the row is built,
                            // whichever branch runs below.
                            var calculatedSizeInBytes = 0L;
                            // A file that still reports Exists is read through the managed
                            // properties, which give local times; every other file is read through
                            // getFileSize and the structure it fills.
                            if (file.Exists)
                            {
                                calculatedSizeInBytes = file.Length;
                                attributes = file.Attributes.ToString();
                                filecreationtime = file.CreationTime;
                                filelastaccesstime = file.LastAccessTime;
                                filelastwritetime = file.LastWriteTime;
                            }
                            else
                            {
                                // getFileSize returns the byte count used as the file's size and
                                // fills findData, which supplies every other value for this file
                                // in this branch.
                                WIN32_FIND_DATA findData;
                                calculatedSizeInBytes = getFileSize(@filelocation, out findData);
                                attributes = findData.dwFileAttributes.ToString();
                                // Each FILETIME is two 32-bit halves joined into one 64-bit tick
                                // count. The high half is widened to long before the 32-bit shift,
                                // and the low half is cast to uint so that, if it is stored as a
                                // signed int, a value with its top bit set is zero-extended rather
                                // than sign-extended. High 1 and low 0 give 4294967296.
                                // FromFileTimeUtc yields UTC while the other branch yields local
                                // time, and the comparisons below use ticks without regard to
                                // DateTime.Kind.
                                filecreationtime = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                filelastaccesstime = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                filelastwritetime = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                            }
                            // The cutoff test comes first and the year test second. Both must
                            // hold, so a file dated in a later year than the current one is
                            // rejected by the year test.
                            if (filecreationtime >= cutoff)
                            {
                                if ((filecreationtime.Year <= DateTime.Now.Year))
                                {
                                    // Values are stored by column index, and each index must line
                                    // up with the Add order at the top of the method.
                                    DataRow drNew = dtLargestSizeFiles.NewRow();
                                    drNew[0] = file.Name;
                                    // Cuts the path at the last occurrence of the file name,
                                    // leaving the folder with its trailing separator, so
                                    // C:\Docs\report.txt with name report.txt becomes C:\Docs\.
                                    // LastIndexOf means a folder that contains the same text
                                    // earlier is not cut. If the name is not found, Remove(-1)
                                    // throws and the catch ends the scan.
                                    filelocation = filelocation.Remove(filelocation.LastIndexOf(file.Name));
                                    drNew[1] = filelocation;
                                    // Builds the type label from the extension, so .pdf becomes
                                    // PDF File; a name with no extension gives just a space
                                    // followed by File.
                                    drNew[2] = file.Extension.ToUpper().TrimStart('.') + " " + "File";
                                    // ToFileSize turns the byte count into the display string, and
                                    // the raw count goes to SizeInBytes at index 9.
                                    drNew[3] = ToFileSize(calculatedSizeInBytes);
                                    // Rounds the length up to a whole number of clusters using
                                    // integer division. With a 4096-byte cluster, 5000 bytes gives
                                    // (5000 + 4095) / 4096 = 2 clusters, or 8192 bytes; exactly
                                    // 4096 stays 4096, and 0 stays 0. The same expression fills
                                    // the numeric column at index 10, so the two must change
                                    // together.
                                    drNew[4] = ToFileSize(clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                    drNew[5] = filelastwritetime;
                                    drNew[6] = attributes;
                                    drNew[7] = filecreationtime;
                                    drNew[8] = filelastaccesstime;
                                    drNew[9] = calculatedSizeInBytes;
                                    drNew[10] = (clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                    // NewRow only creates a row with this table's schema, and
                                    // Rows.Add is what appends it to the result.
                                    dtLargestSizeFiles.Rows.Add(drNew);
                                }
                            }
                        }
                        break;
                    // Same loop as the Created case, with the last access time tested against the
                    // cutoff and the current year instead.
                    case "Last Accessed":
                        foreach (var file in AllFilesInfo)
                        {
                            System.Reflection.FieldInfo field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                            string filelocation = field.GetValue(file).ToString();
                            field = null;
                            var calculatedSizeInBytes = 0L;
                            if (file.Exists)
                            {
                                calculatedSizeInBytes = file.Length;
                                attributes = file.Attributes.ToString();
                                filecreationtime = file.CreationTime;
                                filelastaccesstime = file.LastAccessTime;
                                filelastwritetime = file.LastWriteTime;
                            }
                            else
                            {
                                WIN32_FIND_DATA findData;
                                calculatedSizeInBytes = getFileSize(@filelocation, out findData);
                                attributes = findData.dwFileAttributes.ToString();
                                filecreationtime = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                filelastaccesstime = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                filelastwritetime = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                            }
                            // The access time must be on or after the cutoff and, through the next
                            // test, in a year no later than the current one.
                            if (filelastaccesstime >= cutoff)
                            {
                                if ((filelastaccesstime.Year <= DateTime.Now.Year))
                                {
                                    DataRow drNew = dtLargestSizeFiles.NewRow();
                                    drNew[0] = file.Name;
                                    filelocation = filelocation.Remove(filelocation.LastIndexOf(file.Name));
                                    drNew[1] = filelocation;
                                    drNew[2] = file.Extension.ToUpper().TrimStart('.') + " " + "File";
                                    drNew[3] = ToFileSize(calculatedSizeInBytes);
                                    drNew[4] = ToFileSize(clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                    drNew[5] = filelastwritetime;
                                    drNew[6] = attributes;
                                    drNew[7] = filecreationtime;
                                    drNew[8] = filelastaccesstime;
                                    drNew[9] = calculatedSizeInBytes;
                                    drNew[10] = (clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                    dtLargestSizeFiles.Rows.Add(drNew);
                                }
                            }
                        }
                        break;
                    // Tests the last write time, the same value that fills the Last Modified
                    // column at index 5.
                    case "Last Modified":
                        foreach (var file in AllFilesInfo)
                        {
                            System.Reflection.FieldInfo field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                            string filelocation = field.GetValue(file).ToString();
                            field = null;

                            var calculatedSizeInBytes = 0L;
                            if (file.Exists)
                            {
                                calculatedSizeInBytes = file.Length;
                                attributes = file.Attributes.ToString();
                                filecreationtime = file.CreationTime;
                                filelastaccesstime = file.LastAccessTime;
                                filelastwritetime = file.LastWriteTime;
                            }
                            else
                            {
                                WIN32_FIND_DATA findData;
                                calculatedSizeInBytes = getFileSize(@filelocation, out findData);
                                attributes = findData.dwFileAttributes.ToString();
                                filecreationtime = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                filelastaccesstime = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                filelastwritetime = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                            }
                            // Write times on or after the cutoff go on to the year test, and
                            // earlier ones are skipped without a row.
                            if (filelastwritetime >= cutoff)
                            {
                                if ((filelastwritetime.Year <= DateTime.Now.Year))
                                {
                                    DataRow drNew = dtLargestSizeFiles.NewRow();
                                    drNew[0] = file.Name;
                                    filelocation = filelocation.Remove(filelocation.LastIndexOf(file.Name));
                                    drNew[1] = filelocation;
                                    drNew[2] = file.Extension.ToUpper().TrimStart('.') + " " + "File";
                                    drNew[3] = ToFileSize(calculatedSizeInBytes);
                                    drNew[4] = ToFileSize(clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                    drNew[5] = filelastwritetime;
                                    drNew[6] = attributes;
                                    drNew[7] = filecreationtime;
                                    drNew[8] = filelastaccesstime;
                                    drNew[9] = calculatedSizeInBytes;
                                    drNew[10] = (clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                    dtLargestSizeFiles.Rows.Add(drNew);
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs the exception and falls through to the return, so a failure on one file
                // stops the scan and the caller receives the rows already added instead of an
                // exception.
                DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("Exception", ex, false);
            }
            finally
            {
                attributes = null;
            }
            // The returned table has all eleven columns even when no row matched or the property
            // name was not recognised.
            return dtLargestSizeFiles;
        }

        /// <summary>
        /// Returns the files whose chosen timestamp falls anywhere in the current calendar year,
        /// including a date later than today. Unlike the six-month method it has no cutoff within
        /// the year, and a single year comparison does both bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable GetFilesOfDateRangeThisYear(string property)
        {
            DataTable dtLargestSizeFiles = new DataTable();
            dtLargestSizeFiles.Columns.Add("Name", typeof(string));
            dtLargestSizeFiles.Columns.Add("Path", typeof(string));
            dtLargestSizeFiles.Columns.Add("Type", typeof(string));
            dtLargestSizeFiles.Columns.Add("Size", typeof(string));
            dtLargestSizeFiles.Columns.Add("FileSizeOnDisk", typeof(string));
            dtLargestSizeFiles.Columns.Add("Last Modified", typeof(DateTime));
            dtLargestSizeFiles.Columns.Add("Attributes", typeof(string));
            dtLargestSizeFiles.Columns.Add("Created", typeof(DateTime));
            dtLargestSizeFiles.Columns.Add("Last Accessed", typeof(DateTime));
            dtLargestSizeFiles.Columns.Add("SizeInBytes", typeof(long));
            dtLargestSizeFiles.Columns.Add("SizeInBytesOnDisk", typeof(long));
            string attributes;
            DateTime filecreationtime, filelastaccesstime, filelastwritetime;
            // Called before the try, so an exception from CalculateClusterSize reaches the caller
            // instead of being logged and turned into an empty table.
            long clusterSize = CalculateClusterSize();
            try
            {
                // Any property value other than the three case labels leaves the table with
                // columns and no rows.
                switch (property)
                {
                    case "Created":
                        foreach (var file in AllFilesInfo)
                        {
                            // Same reflection read of the full path as in the six-month method; if
                            // the field is not found, the next line throws into the catch.
                            System.Reflection.FieldInfo field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                            string filelocation = field.GetValue(file).ToString();
                            field = null;

                            var calculatedSizeInBytes = 0L;
                            if (file.Exists)
                            {
                                calculatedSizeInBytes = file.Length;
                                attributes = file.Attributes.ToString();
                                filecreationtime = file.CreationTime;
                                filelastaccesstime = file.LastAccessTime;
                                filelastwritetime = file.LastWriteTime;
                            }
                            else
                            {
                                // Files that do not report Exists take all their values from
                                // getFileSize and its findData output.
                                WIN32_FIND_DATA findData;
                                calculatedSizeInBytes = getFileSize(@filelocation, out findData);
                                attributes = findData.dwFileAttributes.ToString();
                                // Joins each FILETIME's halves into one 64-bit tick count as in
                                // the six-month method, giving UTC times in this branch.
                                filecreationtime = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                filelastaccesstime = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                filelastwritetime = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                            }
                            // Compares years only, against DateTime.Now read again for each file,
                            // so a scan that crosses midnight at the new year tests later files
                            // against the new year. Near the year boundary the branch also
                            // matters, since a UTC time and the local time of the same instant can
                            // fall in different years.
                            if ((filecreationtime.Year == DateTime.Now.Year))
                            {
                                DataRow drNew = dtLargestSizeFiles.NewRow();
                                drNew[0] = file.Name;
                                // Strips the file name as in the six-month method, leaving the
                                // folder path with its trailing separator.
                                filelocation = filelocation.Remove(filelocation.LastIndexOf(file.Name));
                                drNew[1] = filelocation;
                                drNew[2] = file.Extension.ToUpper().TrimStart('.') + " " + "File";
                                drNew[3] = ToFileSize(calculatedSizeInBytes);
                                // Same cluster rounding as the value at index 10; with a 512-byte
                                // cluster, a 1-byte file takes (1 + 511) / 512 = 1 cluster, or 512
                                // bytes.
                                drNew[4] = ToFileSize(clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                drNew[5] = filelastwritetime;
                                drNew[6] = attributes;
                                drNew[7] = filecreationtime;
                                drNew[8] = filelastaccesstime;
                                drNew[9] = calculatedSizeInBytes;
                                drNew[10] = (clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                dtLargestSizeFiles.Rows.Add(drNew);
                            }
                        }
                        break;
                    // Same loop as the Created case, matching on the year of the last access time.
                    case "Last Accessed":
                        foreach (var file in AllFilesInfo)
                        {
                            System.Reflection.FieldInfo field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                            string filelocation = field.GetValue(file).ToString();
                            field = null;

                            var calculatedSizeInBytes = 0L;
                            if (file.Exists)
                            {
                                calculatedSizeInBytes = file.Length;
                                attributes = file.Attributes.ToString();
                                filecreationtime = file.CreationTime;
                                filelastaccesstime = file.LastAccessTime;
                                filelastwritetime = file.LastWriteTime;
                            }
                            else
                            {
                                WIN32_FIND_DATA findData;
                                calculatedSizeInBytes = getFileSize(@filelocation, out findData);
                                attributes = findData.dwFileAttributes.ToString();
                                filecreationtime = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                filelastaccesstime = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                filelastwritetime = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                            }
                            // A file accessed at any time in the current year matches, whatever
                            // its creation or write dates.
                            if ((filelastaccesstime.Year == DateTime.Now.Year))
                            {
                                DataRow drNew = dtLargestSizeFiles.NewRow();
                                drNew[0] = file.Name;
                                filelocation = filelocation.Remove(filelocation.LastIndexOf(file.Name));
                                drNew[1] = filelocation;
                                drNew[2] = file.Extension.ToUpper().TrimStart('.') + " " + "File";
                                drNew[3] = ToFileSize(calculatedSizeInBytes);
                                drNew[4] = ToFileSize(clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                drNew[5] = filelastwritetime;
                                drNew[6] = attributes;
                                drNew[7] = filecreationtime;
                                drNew[8] = filelastaccesstime;
                                drNew[9] = calculatedSizeInBytes;
                                drNew[10] = (clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                dtLargestSizeFiles.Rows.Add(drNew);
                            }
                        }
                        break;
                    // Same loop again, matching on the year of the last write time, which is also
                    // the Last Modified column.
                    case "Last Modified":
                        foreach (var file in AllFilesInfo)
                        {
                            System.Reflection.FieldInfo field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                            string filelocation = field.GetValue(file).ToString();
                            field = null;

                            var calculatedSizeInBytes = 0L;
                            if (file.Exists)
                            {
                                calculatedSizeInBytes = file.Length;
                                attributes = file.Attributes.ToString();
                                filecreationtime = file.CreationTime;
                                filelastaccesstime = file.LastAccessTime;
                                filelastwritetime = file.LastWriteTime;
                            }
                            else
                            {
                                WIN32_FIND_DATA findData;
                                calculatedSizeInBytes = getFileSize(@filelocation, out findData);
                                attributes = findData.dwFileAttributes.ToString();
                                filecreationtime = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                filelastaccesstime = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                filelastwritetime = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                            }
                            // Only the year of the write time is compared, so a file modified at
                            // any time in the current year matches.
                            if ((filelastwritetime.Year == DateTime.Now.Year))
                            {
                                DataRow drNew = dtLargestSizeFiles.NewRow();
                                drNew[0] = file.Name;
                                filelocation = filelocation.Remove(filelocation.LastIndexOf(file.Name));
                                drNew[1] = filelocation;
                                drNew[2] = file.Extension.ToUpper().TrimStart('.') + " " + "File";
                                drNew[3] = ToFileSize(calculatedSizeInBytes);
                                drNew[4] = ToFileSize(clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                drNew[5] = filelastwritetime;
                                drNew[6] = attributes;
                                drNew[7] = filecreationtime;
                                drNew[8] = filelastaccesstime;
                                drNew[9] = calculatedSizeInBytes;
                                drNew[10] = (clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                dtLargestSizeFiles.Rows.Add(drNew);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs and falls through to the return, handing back the rows collected before the
                // failure.
                DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("Exception", ex, false);
            }
            finally
            {
                attributes = null;
            }
            // Returns the table even when nothing matched, with its eleven columns in place.
            return dtLargestSizeFiles;
        }

        /// <summary>
        /// Returns the files whose chosen timestamp falls in the calendar year before the current
        /// one, from its first day to its last. DateTime.Now.AddYears(-1).Year is the current year
        /// minus one; on February 29 AddYears moves to February 28, but the year is still one less.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable GetFilesOfDateRangeLastYear(string property)
        {
            DataTable dtLargestSizeFiles = new DataTable();
            dtLargestSizeFiles.Columns.Add("Name", typeof(string));
            dtLargestSizeFiles.Columns.Add("Path", typeof(string));
            dtLargestSizeFiles.Columns.Add("Type", typeof(string));
            dtLargestSizeFiles.Columns.Add("Size", typeof(string));
            dtLargestSizeFiles.Columns.Add("FileSizeOnDisk", typeof(string));
            dtLargestSizeFiles.Columns.Add("Last Modified", typeof(DateTime));
            dtLargestSizeFiles.Columns.Add("Attributes", typeof(string));
            dtLargestSizeFiles.Columns.Add("Created", typeof(DateTime));
            dtLargestSizeFiles.Columns.Add("Last Accessed", typeof(DateTime));
            dtLargestSizeFiles.Columns.Add("SizeInBytes", typeof(long));
            dtLargestSizeFiles.Columns.Add("SizeInBytesOnDisk", typeof(long));
            string attributes;
            try
            {
                DateTime filecreationtime, filelastaccesstime, filelastwritetime;
                // Read inside the try here, so a failure in CalculateClusterSize is logged and an
                // empty table is returned.
                long clusterSize = CalculateClusterSize();
                switch (property)
                {
                    case "Created":
                        foreach (var file in AllFilesInfo)
                        {
                            // Same reflection read of the full path as the other methods; if the
                            // field is not found, the next line throws into the catch.
                            System.Reflection.FieldInfo field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                            string filelocation = field.GetValue(file).ToString();
                            field = null;

                            var calculatedSizeInBytes = 0L;
                            // Existing files give local times through the managed properties, and
                            // the rest take UTC times from findData below.
                            if (file.Exists)
                            {
                                calculatedSizeInBytes = file.Length;
                                attributes = file.Attributes.ToString();
                                filecreationtime = file.CreationTime;
                                filelastaccesstime = file.LastAccessTime;
                                filelastwritetime = file.LastWriteTime;
                            }
                            else
                            {
                                WIN32_FIND_DATA findData;
                                // getFileSize supplies the size, and findData supplies the
                                // attributes and times for this file.
                                calculatedSizeInBytes = getFileSize(@filelocation, out findData);
                                attributes = findData.dwFileAttributes.ToString();
                                // The high half is shifted into the upper 32 bits and the low half
                                // is zero-extended, giving the tick count FromFileTimeUtc expects.
                                filecreationtime = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                filelastaccesstime = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                filelastwritetime = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                            }
                            // Only the year is compared, so files from the current year and from
                            // any year before last are excluded; for a file created in the
                            // previous year, the month and day do not matter.
                            if ((filecreationtime.Year == DateTime.Now.AddYears(-1).Year))
                            {
                                DataRow drNew = dtLargestSizeFiles.NewRow();
                                drNew[0] = file.Name;
                                // Keeps the folder part of the path by cutting at the last
                                // occurrence of the file name; if the name is not found, the call
                                // throws and the scan ends in the catch.
                                filelocation = filelocation.Remove(filelocation.LastIndexOf(file.Name));
                                drNew[1] = filelocation;
                                drNew[2] = file.Extension.ToUpper().TrimStart('.') + " " + "File";
                                drNew[3] = ToFileSize(calculatedSizeInBytes);
                                // Rounding example: with a 4096-byte cluster, 4097 bytes gives
                                // (4097 + 4095) / 4096 = 2 clusters, or 8192 bytes on disk.
                                drNew[4] = ToFileSize(clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                drNew[5] = filelastwritetime;
                                drNew[6] = attributes;
                                drNew[7] = filecreationtime;
                                drNew[8] = filelastaccesstime;
                                drNew[9] = calculatedSizeInBytes;
                                drNew[10] = (clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                dtLargestSizeFiles.Rows.Add(drNew);
                            }
                        }
                        break;
                    // Same loop as the Created case, matching on the year of the last access time.
                    case "Last Accessed":
                        foreach (var file in AllFilesInfo)
                        {
                            System.Reflection.FieldInfo field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                            string filelocation = field.GetValue(file).ToString();
                            field = null;

                            var calculatedSizeInBytes = 0L;
                            if (file.Exists)
                            {
                                calculatedSizeInBytes = file.Length;
                                attributes = file.Attributes.ToString();
                                filecreationtime = file.CreationTime;
                                filelastaccesstime = file.LastAccessTime;
                                filelastwritetime = file.LastWriteTime;
                            }
                            else
                            {
                                WIN32_FIND_DATA findData;
                                calculatedSizeInBytes = getFileSize(@filelocation, out findData);
                                attributes = findData.dwFileAttributes.ToString();
                                filecreationtime = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                filelastaccesstime = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                filelastwritetime = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                            }
                            // A file last accessed in the previous year matches; one accessed
                            // again this year no longer does, even if it was created last year.
                            if ((filelastaccesstime.Year == DateTime.Now.AddYears(-1).Year))
                            {
                                DataRow drNew = dtLargestSizeFiles.NewRow();
                                drNew[0] = file.Name;
                                filelocation = filelocation.Remove(filelocation.LastIndexOf(file.Name));
                                drNew[1] = filelocation;
                                drNew[2] = file.Extension.ToUpper().TrimStart('.') + " " + "File";
                                drNew[3] = ToFileSize(calculatedSizeInBytes);
                                drNew[4] = ToFileSize(clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                drNew[5] = filelastwritetime;
                                drNew[6] = attributes;
                                drNew[7] = filecreationtime;
                                drNew[8] = filelastaccesstime;
                                drNew[9] = calculatedSizeInBytes;
                                drNew[10] = (clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                dtLargestSizeFiles.Rows.Add(drNew);
                            }
                        }
                        break;
                    // Same loop again, matching on the year of the last write time.
                    case "Last Modified":
                        foreach (var file in AllFilesInfo)
                        {
                            System.Reflection.FieldInfo field = typeof(FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                            string filelocation = field.GetValue(file).ToString();
                            field = null;

                            var calculatedSizeInBytes = 0L;
                            if (file.Exists)
                            {
                                calculatedSizeInBytes = file.Length;
                                attributes = file.Attributes.ToString();
                                filecreationtime = file.CreationTime;
                                filelastaccesstime = file.LastAccessTime;
                                filelastwritetime = file.LastWriteTime;
                            }
                            else
                            {
                                WIN32_FIND_DATA findData;
                                calculatedSizeInBytes = getFileSize(@filelocation, out findData);
                                attributes = findData.dwFileAttributes.ToString();
                                filecreationtime = DateTime.FromFileTimeUtc(((long)findData.ftCreationTime.dwHighDateTime << 32) | (uint)findData.ftCreationTime.dwLowDateTime);
                                filelastaccesstime = DateTime.FromFileTimeUtc(((long)findData.ftLastAccessTime.dwHighDateTime << 32) | (uint)findData.ftLastAccessTime.dwLowDateTime);
                                filelastwritetime = DateTime.FromFileTimeUtc(((long)findData.ftLastWriteTime.dwHighDateTime << 32) | (uint)findData.ftLastWriteTime.dwLowDateTime);
                            }
                            // A file whose last write is in the previous year matches, whatever
                            // its creation year.
                            if ((filelastwritetime.Year == DateTime.Now.AddYears(-1).Year))
                            {
                                DataRow drNew = dtLargestSizeFiles.NewRow();
                                drNew[0] = file.Name;
                                filelocation = filelocation.Remove(filelocation.LastIndexOf(file.Name));
                                drNew[1] = filelocation;
                                drNew[2] = file.Extension.ToUpper().TrimStart('.') + " " + "File";
                                drNew[3] = ToFileSize(calculatedSizeInBytes);
                                drNew[4] = ToFileSize(clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                drNew[5] = filelastwritetime;
                                drNew[6] = attributes;
                                drNew[7] = filecreationtime;
                                drNew[8] = filelastaccesstime;
                                drNew[9] = calculatedSizeInBytes;
                                drNew[10] = (clusterSize * ((calculatedSizeInBytes + clusterSize - 1) / clusterSize));
                                dtLargestSizeFiles.Rows.Add(drNew);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logs and falls through to the return, so the caller gets the rows collected
                // before the failure instead of an exception.
                DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("Exception", ex, false);
            }
            finally
            {
                attributes = null;
            }
            // Returns the table with its eleven columns, empty when nothing matched or the
            // property name was not one of the three labels.
            return dtLargestSizeFiles;

        }
    }
}
