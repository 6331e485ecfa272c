/*
 * Builds a DataTable that groups the files in AllFilesInfo by last-write time into windows: today,
 * yesterday, the last 7 and 15 days, the current month, the last 3 and 6 months, the current year,
 * the past year and older. Each window is a separate pass over the file list that counts matching
 * files, sums their byte lengths and sums their sizes rounded up to whole clusters. The windows
 * overlap, so one file can count in several rows. A row is added only for a window with at least
 * one file, and rows get consecutive ranks from 1 in the order they are added. Sizes are stored
 * twice, once as text from ToFileSize and once as raw long values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xceed.Compression;
using DAPLibrary;
using System.Reflection;
using Microsoft.VisualBasic;

namespace DAPLibrary
{
    public partial class DiskDriveDetails
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable PopulateFileTimeGridByModifiedTime()
        {
            // The seven columns are always created, even when there are no files, and rows below
            // fill them by position: label, file count, size text, allocated size text, size in
            // bytes, allocated bytes, rank. Adding or reordering a column means updating every
            // dataRow[n] assignment.
            DataTable fileTimeDataTable = new DataTable();
            fileTimeDataTable.Columns.Add(ResourceManager.LoadString((short)4270), typeof(string));
            fileTimeDataTable.Columns.Add(ResourceManager.LoadString((short)4271), typeof(long));
            fileTimeDataTable.Columns.Add(ResourceManager.LoadString((short)4272), typeof(string));
            fileTimeDataTable.Columns.Add(ResourceManager.LoadString((short)4273), typeof(string));
            fileTimeDataTable.Columns.Add(ResourceManager.LoadString((short)4275), typeof(long));
            fileTimeDataTable.Columns.Add(ResourceManager.LoadString((short)4274), typeof(long));
            fileTimeDataTable.Columns.Add(ResourceManager.LoadString((short)4337), typeof(int));
            // With no files, an empty table that still has its columns is returned, and the
            // cluster size is never computed.
            if (AllFilesInfo.Count == 0)
            {
                return fileTimeDataTable;
            }
            // Every pass divides by clusterSize. If it were zero, the DivideByZeroException would
            // reach the generic catch below, and only the rows added so far would be returned.
            long clusterSize = CalculateClusterSize();
            var myAllFiles = AllFilesInfo;
            try
            {
                int rank = 1;

                // Only files that report Exists when the list is built are kept, ordered oldest
                // write first. The later "not exists" branches therefore run only if Exists
                // changes between this filter and the loop.
                List<FileInfo> lstFileInfo = myAllFiles.Where(oFile => oFile.Exists).OrderBy(oFile => oFile.LastWriteTime).ToList();
                int filesCount;
                long filesize;
                long clusterAllocated;
                // i is the number of days back: 0 matches today's date and 1 matches yesterday's
                // date, each compared by calendar date only.
                for (int i = 0; i <= 1; i++)
                {
                    filesCount = 0;
                    filesize = 0;
                    clusterAllocated = 0;
                    foreach (FileInfo fi in lstFileInfo)
                    {
                        long filelength = 0;
                        DateTime modified;
                        if (fi.Exists)
                        {
                            filelength = fi.Length; //size of file 
                            modified = fi.LastWriteTime;
                        }
                        else
                        {
                            //file does not exist - but have we cached its size?
                            FieldInfo FullPath = typeof(FileSystemInfo)
                                .GetField(ResourceManager.LoadString((short)4318), BindingFlags.NonPublic | BindingFlags.Instance);

                            // The full path is read from a non-public FileSystemInfo field, named
                            // by a resource string, through reflection. If GetField finds no such
                            // field it returns null, this call throws, and the generic catch ends
                            // the whole method.
                            string valueFullPath = FullPath.GetValue(fi).ToString();
                            FullPath = null;
                            WIN32_FIND_DATA lpFindFileData;
                            filelength = getFileSize(valueFullPath, out lpFindFileData);
                            // The 64-bit file time is rebuilt from its two 32-bit halves. The uint
                            // cast keeps a signed low half from sign-extending into the high bits.
                            // For example, high 1 and low 0 give 2^32 ticks of 100 ns.
                            // FromFileTimeUtc gives a UTC time, while LastWriteTime in the other
                            // branch is local.
                            modified = DateTime.FromFileTimeUtc(((((long)lpFindFileData.ftLastWriteTime.dwHighDateTime) << 32) |
                                                                       (uint)lpFindFileData.ftLastWriteTime.dwLowDateTime));
                        }


                        if ((modified.Date == DateTime.Now.Date.AddDays(-i)))
                        {
                            filesCount = filesCount + 1;
                            filesize = filesize + filelength;
                            // Allocated space rounds each file up to whole clusters. With
                            // clusterSize 4096, a 5000-byte file gives (5000+4095)/4096 = 2
                            // clusters, which is 8192 bytes. A 4096-byte file gives exactly 1
                            // cluster, and an empty file adds 0.
                            clusterAllocated = clusterAllocated + (clusterSize * ((filelength + clusterSize - 1) / clusterSize));
                        }
                    }

                    if (filesCount > 0)
                    {
                        DataRow dataRow = fileTimeDataTable.NewRow();
                        if (i == 0)
                        {
                            // The label is looked up in two steps. A resource id gives a key, and
                            // the key is then resolved through DiskAnalyzerPro.cResourceManager.
                            dataRow[0] = DiskAnalyzerPro.cResourceManager.LoadString(ResourceManager.LoadString((short)4245));
                        }
                        else if (i == 1)
                        {
                            dataRow[0] = DiskAnalyzerPro.cResourceManager.LoadString(ResourceManager.LoadString((short)4246));
                        }
                        dataRow[1] = filesCount;
                        dataRow[2] = ToFileSize(filesize);
                        dataRow[3] = ToFileSize(clusterAllocated);
                        dataRow[4] = filesize;
                        dataRow[5] = clusterAllocated;
                        // rank advances only when a row is actually added, so skipped empty
                        // windows leave no gaps in the numbering.
                        dataRow[6] = rank++;
                        fileTimeDataTable.Rows.Add(dataRow);
                    }
                }

                DateTime filter;

                // days takes the values 7 and then 15. Adding 8 to 15 gives 23, which fails the
                // loop test, so this block produces at most two rows.
                int days = 7;
                do
                {
                    filesCount = 0;
                    filesize = 0;
                    clusterAllocated = 0;
                    // The window reaches back the full day count, into the previous month
                    // where it must.
                    filter = DateTime.Now.AddDays(-days);
                    foreach (FileInfo fi in lstFileInfo)
                    {
                        long filelength = 0;
                        DateTime modified;
                        if (fi.Exists)
                        {
                            filelength = fi.Length; //size of file 
                            modified = fi.LastWriteTime;
                        }
                        else
                        {
                            //file does not exist - but have we cached its size?
                            FieldInfo FullPath = typeof(FileSystemInfo)
                                            .GetField(ResourceManager.LoadString((short)4318), BindingFlags.NonPublic | BindingFlags.Instance);
                            string valueFullPath = FullPath.GetValue(fi).ToString();
                            FullPath = null;
                            WIN32_FIND_DATA lpFindFileData;
                            filelength = getFileSize(valueFullPath, out lpFindFileData);
                            modified = DateTime.FromFileTimeUtc(((((long)lpFindFileData.ftLastWriteTime.dwHighDateTime) << 32) |
                                                                        (uint)lpFindFileData.ftLastWriteTime.dwLowDateTime));
                        }

                        // The window runs from the date `days` days ago through today, inclusive
                        // by calendar date. If today is the 10th and days is 7, files dated the
                        // 3rd through the 10th match, which is eight dates. Today's files
                        // therefore also count here.
                        if ((modified.Date >= filter.Date))
                        {
                            filesCount = filesCount + 1;
                            filesize = filesize + filelength;
                            clusterAllocated = clusterAllocated + (clusterSize * ((filelength + clusterSize - 1) / clusterSize));
                        }
                    }
                    if (filesCount > 0)
                    {
                        DataRow dataRow = fileTimeDataTable.NewRow();
                        // The label is built from three lines: a text, the day count, and a text,
                        // joined with CR/LF so the header spans three lines.
                        dataRow[0] = string.Concat(DiskAnalyzerPro.cResourceManager.LoadString(ResourceManager.LoadString((short)4258)), Constants.vbCrLf, days, Constants.vbCrLf, DiskAnalyzerPro.cResourceManager.LoadString(ResourceManager.LoadString((short)4259)));
                        dataRow[1] = filesCount;
                        dataRow[2] = ToFileSize(filesize);
                        dataRow[3] = ToFileSize(clusterAllocated);
                        dataRow[4] = filesize;
                        dataRow[5] = clusterAllocated;
                        dataRow[6] = rank++;
                        fileTimeDataTable.Rows.Add(dataRow);
                    }
                    // The same counters are reset at the top of each pass, so each row's totals
                    // come from that window alone and not from earlier ones.
                    days = days + 8;
                } while (days <= 15);

                //outer loop for "current month" "3 months" and "6 months"
                for (int outerloop = 0; outerloop <= 6; outerloop += 3)
                {
                    filesCount = 0;
                    filesize = 0;
                    clusterAllocated = 0;
                    foreach (FileInfo fi in lstFileInfo)
                    {
                        long filelength = 0;
                        DateTime modified;
                        if (fi.Exists)
                        {
                            filelength = fi.Length; //size of file 
                            modified = fi.LastWriteTime;
                        }
                        else
                        {
                            //file does not exist - but have we cached its size?
                            FieldInfo FullPath = typeof(FileSystemInfo)
                                .GetField(ResourceManager.LoadString((short)4318), BindingFlags.NonPublic | BindingFlags.Instance);

                            string valueFullPath = FullPath.GetValue(fi).ToString();
                            FullPath = null;

                            WIN32_FIND_DATA lpFindFileData;
                            filelength = getFileSize(valueFullPath, out lpFindFileData);
                            modified = DateTime.FromFileTimeUtc(((((long)lpFindFileData.ftLastWriteTime.dwHighDateTime) << 32) |
                                               (uint)lpFindFileData.ftLastWriteTime.dwLowDateTime));
                        }

                        //  Check for the filters based on outer loop
                        switch (outerloop)
                        {
                            case 0: // current month 
                                // Month and year must both match, so the same month of an earlier
                                // year is excluded.
                                if ((modified.Month == DateTime.Now.Month))
                                {
                                    if ((modified.Year == DateTime.Now.Year))
                                    {
                                        filesCount = filesCount + 1;
                                        filesize = filesize + filelength;
                                        clusterAllocated = clusterAllocated + (clusterSize * ((filelength + clusterSize - 1) / clusterSize));
                                    }
                                }
                                break;
                            case 3: // 3 months
                                // From the first day of the month three months back, which may
                                // lie in the previous year.
                                if ((modified.Date >= new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-3)))
                                {
                                    filesCount = filesCount + 1;
                                    filesize = filesize + filelength;
                                    clusterAllocated = clusterAllocated + (clusterSize * ((filelength + clusterSize - 1) / clusterSize));
                                }
                                break;
                            case 6: // 6 months
                                // The cutoff is the first day of the current month moved back six
                                // months, compared by date. For example, from any day in August
                                // the cutoff is the first of February, and the whole current month
                                // is included.
                                if ((modified.Date >= new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-6)))
                                {
                                    filesCount = filesCount + 1;
                                    filesize = filesize + filelength;
                                    clusterAllocated = clusterAllocated + (clusterSize * ((filelength + clusterSize - 1) / clusterSize));
                                }
                                break;
                        }
                    }

                    if (filesCount > 0)
                    {
                        DataRow dataRow = fileTimeDataTable.NewRow();
                        if (outerloop == 0)
                        {
                            dataRow[0] = DiskAnalyzerPro.cResourceManager.LoadString(ResourceManager.LoadString((short)4268));
                        }
                        else
                        {
                            // outerloop itself supplies the number in the label, so the 3-month
                            // and 6-month rows show 3 and 6.
                            dataRow[0] = string.Concat(DiskAnalyzerPro.cResourceManager.LoadString(ResourceManager.LoadString((short)4258)), Constants.vbCrLf, outerloop, Constants.vbCrLf, DiskAnalyzerPro.cResourceManager.LoadString(ResourceManager.LoadString((short)4260)));
                        }
                        dataRow[1] = filesCount;
                        dataRow[2] = ToFileSize(filesize);
                        dataRow[3] = ToFileSize(clusterAllocated);
                        dataRow[4] = filesize;
                        dataRow[5] = clusterAllocated;
                        dataRow[6] = rank++;
                        fileTimeDataTable.Rows.Add(dataRow);
                    }
                }
                // i2 selects the current year, the previous year, or that year and everything
                // before it. Years are compared as integers, not as rolling 12-month spans.
                for (int i2 = 0; i2 < 3; i2++)
                {
                    filesCount = 0;
                    filesize = 0;
                    clusterAllocated = 0;

                    // This pass walks myAllFiles instead of the filtered, sorted list. Files that
                    // did not exist at filtering time are included here and go through the
                    // reflection branch.
                    foreach (FileInfo fi in myAllFiles)
                    {
                        long filelength = 0;
                        DateTime modified;
                        if (fi.Exists)
                        {
                            filelength = fi.Length; //size of file 
                            modified = fi.LastWriteTime;
                        }
                        else
                        {
                            //file does not exist - but have we cached its size?
                            FieldInfo FullPath = typeof(FileSystemInfo)
                                .GetField(ResourceManager.LoadString((short)4318), BindingFlags.NonPublic | BindingFlags.Instance);

                            string valueFullPath = FullPath.GetValue(fi).ToString();
                            FullPath = null;

                            WIN32_FIND_DATA lpFindFileData;
                            filelength = getFileSize(valueFullPath, out lpFindFileData);
                            modified = DateTime.FromFileTimeUtc(((((long)lpFindFileData.ftLastWriteTime.dwHighDateTime) << 32) |
                                                                       (uint)lpFindFileData.ftLastWriteTime.dwLowDateTime));
                        }

                        //  Check for the filters (Current Year, Past Year, Older Than 1 Year)
                        switch (i2)
                        {
                            case 0: // current year
                                if ((modified.Year == DateTime.Now.Year))
                                {
                                    filesCount = filesCount + 1;
                                    filesize = filesize + filelength;
                                    clusterAllocated = clusterAllocated + (clusterSize * ((filelength + clusterSize - 1) / clusterSize));
                                }
                                break;
                            case 1: // past year
                                // At i2 = 1, AddYears(-1).Year is last year's number, so only
                                // files from exactly that calendar year match.
                                if ((modified.Year == DateTime.Now.AddYears(-i2).Year))
                                {
                                    filesCount = filesCount + 1;
                                    filesize = filesize + filelength;
                                    clusterAllocated = clusterAllocated + (clusterSize * ((filelength + clusterSize - 1) / clusterSize));
                                }
                                break;
                            case 2: // older than one year
                                // At i2 = 2, the test is Year <= this year minus 2, which covers
                                // every file at least two calendar years old.
                                if ((modified.Year <= DateTime.Now.AddYears(-i2).Year))
                                {
                                    filesCount = filesCount + 1;
                                    filesize = filesize + filelength;
                                    clusterAllocated = clusterAllocated + (clusterSize * (((filelength + clusterSize - 1) / clusterSize)));
                                }
                                break;
                        }
                    }

                    if (filesCount > 0)
                    {
                        DataRow dataRow = fileTimeDataTable.NewRow();
                        if (i2 == 0)
                        {
                            dataRow[0] = DiskAnalyzerPro.cResourceManager.LoadString(ResourceManager.LoadString((short)4276));
                        }
                        else if (i2 == 1)
                        {
                            dataRow[0] = DiskAnalyzerPro.cResourceManager.LoadString(ResourceManager.LoadString((short)4277));
                        }
                        else
                        {
                            dataRow[0] = DiskAnalyzerPro.cResourceManager.LoadString(ResourceManager.LoadString((short)4278));
                        }
                        dataRow[1] = filesCount;
                        dataRow[2] = ToFileSize(filesize);
                        dataRow[3] = ToFileSize(clusterAllocated);
                        dataRow[4] = filesize;
                        dataRow[5] = clusterAllocated;
                        dataRow[6] = rank++;
                        fileTimeDataTable.Rows.Add(dataRow);
                    }
                }
                // The local reference is cleared after all passes. Any exception thrown earlier
                // skips this line.
                lstFileInfo = null;
            }
            catch (UnauthorizedAccessException aue)
            {
                // An access failure is logged and not rethrown. Rows already added stay, and the
                // partly filled table is returned.
                DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException(ResourceManager.LoadString((short)4380), aue, false);
            }
            catch (Exception ex)
            {
                // Any other exception, including a failed reflection lookup or a zero cluster
                // size, is logged the same way and yields the partial table.
                DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException(ResourceManager.LoadString((short)4356), ex, false);
            }
            finally
            {
                // Only the local variable is cleared. AllFilesInfo keeps its list.
                myAllFiles = null;
            }
            // The caller always gets a table with the seven columns, whether the passes finished
            // or an exception stopped them partway.
            return fileTimeDataTable;
        }
    }
}
