/*
 * Builds two report tables for the disk details view: a per-owner breakdown of a scanned folder
 * tree, and a per-category summary of file groups. The owner report walks the FolderInfo tree
 * recursively and adds one row per folder whose GetSID result is not null. It then merges rows
 * that share a SID by summing their counts and byte totals, replaces each SID with an account name
 * and domain, and sorts by size on disk. Size on disk is the byte size rounded up to whole
 * clusters of the size given by CalculateClusterSize. The category summary asks a series of
 * list-producing methods for each file group, totals each list, adds one row per group and sorts
 * by allocated size. Every method logs and swallows exceptions and returns whatever table it held
 * at that point.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;
using System.Security.Principal;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Configuration;
using DiskAnalyzerPro;
using System.Resources;
using Cursor = System.Windows.Forms.Cursor;

namespace DAPLibrary
{
    public partial class DiskDriveDetails
    {
        /// <summary>
        /// Returns the owner table for info's tree in three steps: build raw per-folder rows, merge
        /// rows with the same SID and resolve names, then sort by size on disk, largest first.
        /// parentSize is the denominator for every percent value, at every depth of the tree.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public DataTable PopulateFileOwnershipTab(FolderInfo info, long parentSize)
        {
            DataTable dt = new DataTable();

            // Column order matters because populateOwnersDataTable writes by index 0 to 7, so
            // these eight columns must keep this order. The display columns hold formatted
            // strings, while lblSortSizeCol and lblSortSizeOnDiskCol keep raw byte counts used for
            // summing and sorting.
            dt.Columns.Add("lblOwnerNameCol", typeof(string));
            dt.Columns.Add("lblDomainCol", typeof(string));
            dt.Columns.Add("lblContOfFilesCol", typeof(long));
            dt.Columns.Add("lblPercentFolderCol", typeof(string));
            dt.Columns.Add("lblFileSizeCol", typeof(string));
            dt.Columns.Add("lblSizeOnDiskCol", typeof(string));
            dt.Columns.Add("lblSortSizeCol", typeof(long));
            dt.Columns.Add("lblSortSizeOnDiskCol", typeof(long));

            // get cluster size
            long clusterSize = this.CalculateClusterSize();

            // Clone copies only the schema, so if the steps below fail before dt1 is reassigned,
            // the caller still receives an empty table with the expected columns.
            DataTable dt1 = dt.Clone();

            try
            {
                // At this stage lblOwnerNameCol holds a SID string rather than a name, and the
                // grouping step keys on that string.
                dt = this.populateOwnersDataTable(dt, info, parentSize, clusterSize);
                // Merging happens before name resolution, so two distinct SID strings that resolve
                // to the same account text still end up as separate rows.
                dt1 = this.groupOwnersWithSameName(dt, parentSize);

                // sort filetypes data table so as to show in descending order of size when binding to grid.
                string orderByClause = "lblSortSizeOnDiskCol" + " " + "DESC";

                // A null filter selects every row, and the array comes back ordered by the raw
                // size-on-disk column, largest first.
                System.Data.DataRow[] results = dt1.Select(null, orderByClause);

                // CopyToDataTable throws on an empty sequence, so when there are no owner rows dt1
                // is kept as it is.
                if (results.Any())
                {
                    dt1 = results.CopyToDataTable();
                }

                orderByClause = null;
                results = null;
                dt = null;
            }

            catch (UnauthorizedAccessException unAuthEx)
            {
                cGlobalSettings.oLogger.WriteLogException("PopulateFileOwnershipTab(), UnauthorizedAccessException exception msg is : ", unAuthEx, false);
            }

            catch (Exception ex2)
            {
                cGlobalSettings.oLogger.WriteLogException("PopulateFileOwnershipTab(), Exception msg is : ", ex2, false);
            }

            // Depending on how far the try block got, dt1 is the empty clone, the grouped table,
            // or its sorted copy.
            return dt1;
        }

        /// <summary>
        /// Depth-first walk that appends rows to the shared dt and returns that same instance. Each
        /// row counts only that folder's own filesInfo and sizeOfFiles; groupOwnersWithSameName
        /// produces the per-owner totals later.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public DataTable populateOwnersDataTable(DataTable dt, FolderInfo fi, long parentSize, long clusterSize)
        {
            DataRow dr;

            try
            {
                // The SID is stored on the folder object itself, so fi.sidName is readable after
                // the walk.
                fi.sidName = GetSID(fi.name);

                // A folder with no SID contributes no row, but its children are still visited
                // below.
                if (fi.sidName != null)
                {
                    dr = dt.NewRow();
                    // Column 1, the domain, stays empty until finalOnwersList splits the resolved
                    // account name.
                    dr[0] = fi.sidName;
                    dr[1] = "";
                    // Only files held directly in this folder are counted; the int Count is stored
                    // into the long column.
                    dr[2] = fi.filesInfo.Count;
                    dr[3] = this.CalculatePercentOfParent(fi.sizeOfFiles, parentSize);
                    dr[4] = this.ToFileSize(fi.sizeOfFiles);
                    // Rounds the size up to a whole number of clusters by integer division. With a
                    // cluster size of 4096 and 10000 bytes, (10000 + 4095) / 4096 = 3, giving
                    // 12288. A size of 0 gives 0, and exactly 8192 stays 8192. A cluster size of 0
                    // would throw DivideByZeroException, which the catch below logs.
                    dr[5] = this.ToFileSize((clusterSize * ((fi.sizeOfFiles + clusterSize - 1) / clusterSize)));
                    dr[6] = fi.sizeOfFiles;
                    // The same rounded value is kept as a raw long for summing and sorting.
                    dr[7] = (clusterSize * ((fi.sizeOfFiles + clusterSize - 1) / clusterSize));
                    dt.Rows.Add(dr);
                }

                // Children receive the same dt, parentSize and clusterSize. Each child's percent
                // is therefore relative to the one top-level size, not to its immediate parent.
                foreach (FolderInfo item in fi.foldersInfo)
                {
                    item.sidName = GetSID(item.name);
                    // The return value is ignored because rows go into the shared dt. An exception
                    // inside a child's call is caught and logged there, so this loop continues
                    // with the remaining siblings.
                    populateOwnersDataTable(dt, item, parentSize, clusterSize);
                }
            }

            catch (Exception ex)
            {
                // Rows added before the failure are kept. At the top level the walk stops here and
                // skips any unvisited folders.
                cGlobalSettings.oLogger.WriteLogException("populateOwnersDataTable(), Exception msg is : ", ex, false);

                return dt;
            }

            return dt;
        }

        /// <summary>
        /// Collapses rows with equal owner SID into one row. The file count and byte totals become
        /// sums, the first row of each group is kept and the other rows are deleted from dt, and
        /// the table then goes to finalOnwersList. Example: rows for one SID with 2, 3 and 5 files
        /// and 100, 200 and 300 bytes become one row with 10 files and 600 bytes, with its text and
        /// percent recomputed from 600.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public DataTable groupOwnersWithSameName(DataTable dt, long parentSize)
        {
            IEnumerable<IGrouping<string, DataRow>> groups;

            try
            {
                // GroupBy is deferred, but it reads every row into its groups once enumeration
                // begins. That is why rows can be removed from dt inside the loop below without
                // disturbing the iteration.
                groups =
                (from thing in dt.AsEnumerable() group thing by Convert.ToString(thing.Field<string>("lblOwnerNameCol")) into grp where grp.Count() > 0 select grp);

                foreach (IGrouping<string, DataRow> grp in groups)
                {
                    // The first row of each group survives and receives the sums. Its domain
                    // column is still empty at this point.
                    DataRow first = grp.First();

                    // Field<long> needs a non-null long in each of these columns, and every row
                    // built by populateOwnersDataTable fills them.
                    long total = (long)grp.Sum(r => r.Field<long>("lblContOfFilesCol"));

                    long size = (long)grp.Sum(r => r.Field<long>("lblSortSizeCol"));

                    long sizeOnDisk = (long)grp.Sum(r => r.Field<long>("lblSortSizeOnDiskCol"));

                    // Totals are written onto the surviving row in place, so dt itself becomes the
                    // merged table and no new table is created.
                    first.SetField("lblContOfFilesCol", total);
                    first.SetField("lblSortSizeCol", size);
                    first.SetField("lblSortSizeOnDiskCol", sizeOnDisk);
                    first.SetField("lblFileSizeCol", this.ToFileSize(size));
                    first.SetField("lblSizeOnDiskCol", this.ToFileSize(sizeOnDisk));
                    // The percent is recomputed from the summed size against the same parentSize,
                    // rather than by adding the per-folder percent strings.
                    first.SetField("lblPercentFolderCol", this.CalculatePercentOfParent(size, parentSize));

                    // Skip(1) keeps the row that just received the totals, and removing the rest
                    // leaves exactly one row per SID string.
                    foreach (var del in grp.Skip(1))
                    {
                        dt.Rows.Remove(del);
                    }
                }

                groups = null;

                // The merged table goes straight to name resolution, so the caller gets names and
                // domains in columns 0 and 1.
                return this.finalOnwersList(dt);
            }

            catch (Exception ex)
            {
                // If grouping fails, the partly merged dt is returned without name resolution, so
                // lblOwnerNameCol may still hold SID strings.
                cGlobalSettings.oLogger.WriteLogException("groupOwnersWithSameName(), Exception msg is : ", ex, false);

                return dt;
            }
        }

        /// <summary>
        /// Rewrites each row in place and returns the same table. GetOwnerName is applied to the
        /// SID parsed from column 0. Example: a result of DOMAIN\User becomes name User and domain
        /// DOMAIN, and a result without a backslash fills only the name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public DataTable finalOnwersList(DataTable oldDt)
        {
            SecurityIdentifier oSecurityIdentifier;
            String SIDString;
            char[] charSeparators;
            string[] result;

            try
            {
                foreach (DataRow oRow in oldDt.Rows)
                {
                    // The SecurityIdentifier constructor throws if column 0 is not valid SID text,
                    // which ends the loop through the catch below.
                    oSecurityIdentifier = new SecurityIdentifier(oRow[0].ToString());

                    SIDString = GetOwnerName(oSecurityIdentifier);

                    if (SIDString.Contains(@"\"))
                    {
                        charSeparators = new char[] { '\\' };
                        result = SIDString.Split(charSeparators);
                        // Only the first two parts of the split are used: the text before the
                        // backslash becomes the domain and the text after it becomes the name.
                        oRow[0] = result[1];
                        oRow[1] = result[0];

                        charSeparators = null;
                        result = null;
                    }

                    else
                    {
                        // Without a domain part, the whole returned text is the name and the
                        // domain column is set to empty.
                        oRow[0] = SIDString;
                        oRow[1] = "";
                    }

                    oSecurityIdentifier = null;
                    SIDString = null;
                }

                return oldDt;
            }

            catch (Exception ex)
            {
                // Rows resolved before a failure keep their names, while later rows keep their raw
                // SID text.
                cGlobalSettings.oLogger.WriteLogException("finalOnwersList(), Exception msg is : ", ex, false);

                return oldDt;
            }
        }

        /// <summary>
        /// Builds one summary row per file category, each from the list returned by its own
        /// Get…Files method. Each row holds the file count, the total size and the total allocated
        /// size. The internet cache row is added only when path falls inside the cache folder path,
        /// and path is used for nothing else. The finished table is then rebuilt in descending
        /// AllocationSize order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public DataTable PopulateCustomTypesSummaryTab(string path)
        {
            // creating  data table
            DataTable dt = new DataTable();

            // Every block below writes these six columns by index 0 to 5: label, count, formatted
            // size, formatted size on disk, and the two raw byte totals that the final sort uses.
            dt.Columns.Add("lblCustomType", typeof(string));
            dt.Columns.Add("lblContOfFilesCol", typeof(long));
            dt.Columns.Add("FileDisplaySize", typeof(string));
            dt.Columns.Add("AllocationDisplaySize", typeof(string));
            dt.Columns.Add("FileSize", typeof(long));
            dt.Columns.Add("AllocationSize", typeof(long));

            // get cluster size
            long clusterSize = this.CalculateClusterSize();

            // All category blocks share one try. An exception in any block skips the remaining
            // blocks and the sort, and the caller then gets the rows added so far in insertion
            // order.
            try
            {
                #region For Old Files <= Selected Days Report

                // get oldest files list
                List<System.IO.FileInfo> fInfos = GetOldestFiles();

                // get total size of all oldest files
                Int64 totalSize = GetTotalSize(null, fInfos);

                // get total size on disk of all oldest files
                Int64 totalSizeOnDisk = GetTotalSizeOnDisk(clusterSize, fInfos);

                DataRow dr = dt.NewRow();
                // Every block follows the same pattern. It fetches a list, totals its bytes with
                // GetTotalSize and its allocation with GetTotalSizeOnDisk, using the cluster size
                // read once above, then adds a row labelled from cResourceManager.
                dr[0] = cResourceManager.LoadString("lblOldestFiles");
                // Count() is the LINQ extension over the list. A null list would throw here and
                // end the whole summary through the catch.
                dr[1] = fInfos.Count();
                dr[2] = this.ToFileSize(totalSize);
                dr[3] = this.ToFileSize(totalSizeOnDisk);
                // The raw totals are stored next to the formatted text, so sorting uses byte
                // counts rather than display strings.
                dr[4] = totalSize;
                dr[5] = totalSizeOnDisk;

                dt.Rows.Add(dr);

                fInfos = null;

                #endregion

                #region For Top <Setting Files> Biggest Files Report

                // get biggest files list
                List<System.IO.FileInfo> fileInfos = GetBiggestFiles();

                // get total size of all biggest files
                Int64 totalSize1 = GetTotalSize(null, fileInfos);

                // get total size on disk of all biggest files
                Int64 totalSizeOnDisk1 = GetTotalSizeOnDisk(clusterSize, fileInfos);

                DataRow dr1 = dt.NewRow();
                // Nothing in this method removes files that appear in more than one list, so sums
                // across rows can exceed the size of the scanned tree.
                dr1[0] = cResourceManager.LoadString("lblBiggestFiles");
                dr1[1] = fileInfos.Count();
                dr1[2] = this.ToFileSize(totalSize1);
                dr1[3] = this.ToFileSize(totalSizeOnDisk1);
                dr1[4] = totalSize1;
                dr1[5] = totalSizeOnDisk1;

                dt.Rows.Add(dr1);

                fileInfos = null;

                #endregion

                #region For Video Files Report

                // get video file types list
                List<System.IO.FileInfo> fileInfos4 = GetVideoFiles();

                // Here the row is created before the totals. The order has no effect because
                // NewRow only makes a detached row with the table's schema, and the row joins the
                // table at Rows.Add.
                DataRow dr0 = dt.NewRow();

                Int64 totalSize4 = GetTotalSize(null, fileInfos4);

                // get total size on disk of all video files
                Int64 totalSizeOnDisk4 = GetTotalSizeOnDisk(clusterSize, fileInfos4);

                dr0[0] = cResourceManager.LoadString("lblVdos");
                dr0[1] = fileInfos4.Count();
                dr0[2] = this.ToFileSize(totalSize4);
                dr0[3] = this.ToFileSize(totalSizeOnDisk4);
                dr0[4] = totalSize4;
                dr0[5] = totalSizeOnDisk4;

                dt.Rows.Add(dr0);

                fileInfos4 = null;

                #endregion

                #region For Compressed Files Report

                // get compressed file types list
                List<System.IO.FileInfo> fileInfos5 = GetCompressedFiles();

                Int64 totalSize5 = GetTotalSize(null, fileInfos5);

                // get total size on disk of all compressed files
                Int64 totalSizeOnDisk5 = GetTotalSizeOnDisk(clusterSize, fileInfos5);

                DataRow dr4 = dt.NewRow();

                dr4[0] = cResourceManager.LoadString("lblCompresd");
                dr4[1] = fileInfos5.Count();
                dr4[2] = this.ToFileSize(totalSize5);
                dr4[3] = this.ToFileSize(totalSizeOnDisk5);
                dr4[4] = totalSize5;
                dr4[5] = totalSizeOnDisk5;

                dt.Rows.Add(dr4);

                fileInfos5 = null;

                #endregion

                #region For Audio Files Report

                // get audio file types list
                List<System.IO.FileInfo> fileInfos6 = GetAudioFiles();

                Int64 totalSize6 = GetTotalSize(null, fileInfos6);

                // get total size on disk of all audio files
                Int64 totalSizeOnDisk6 = GetTotalSizeOnDisk(clusterSize, fileInfos6);

                DataRow dr5 = dt.NewRow();

                dr5[0] = cResourceManager.LoadString("lblAudio");
                dr5[1] = fileInfos6.Count();
                dr5[2] = this.ToFileSize(totalSize6);
                dr5[3] = this.ToFileSize(totalSizeOnDisk6);
                dr5[4] = totalSize6;
                dr5[5] = totalSizeOnDisk6;

                dt.Rows.Add(dr5);

                fileInfos6 = null;

                #endregion

                #region For Image Files Report

                // get image file types list
                List<System.IO.FileInfo> fileInfos7 = GetImageFiles();

                Int64 totalSize7 = GetTotalSize(null, fileInfos7);

                // get total size on disk of all image files
                Int64 totalSizeOnDisk7 = GetTotalSizeOnDisk(clusterSize, fileInfos7);

                DataRow dr6 = dt.NewRow();

                dr6[0] = cResourceManager.LoadString("lblImages");
                dr6[1] = fileInfos7.Count();
                dr6[2] = this.ToFileSize(totalSize7);
                dr6[3] = this.ToFileSize(totalSizeOnDisk7);
                dr6[4] = totalSize7;
                dr6[5] = totalSizeOnDisk7;

                dt.Rows.Add(dr6);

                fileInfos7 = null;

                #endregion

                #region For Exe Files Report

                // get exe file types list
                List<System.IO.FileInfo> fileInfos8 = GetExeFiles();

                Int64 totalSize8 = GetTotalSize(null, fileInfos8);

                // get total size on disk of all exe files
                Int64 totalSizeOnDisk8 = GetTotalSizeOnDisk(clusterSize, fileInfos8);

                DataRow dr7 = dt.NewRow();

                dr7[0] = cResourceManager.LoadString("lblExes");
                dr7[1] = fileInfos8.Count();
                dr7[2] = this.ToFileSize(totalSize8);
                dr7[3] = this.ToFileSize(totalSizeOnDisk8);
                dr7[4] = totalSize8;
                dr7[5] = totalSizeOnDisk8;

                dt.Rows.Add(dr7);

                fileInfos8 = null;

                #endregion

                #region For Document Files Report

                // get doc file types list
                List<System.IO.FileInfo> fileInfos9 = GetDocFiles();

                Int64 totalSize9 = GetTotalSize(null, fileInfos9);

                // get total size on disk of all doc files
                Int64 totalSizeOnDisk9 = GetTotalSizeOnDisk(clusterSize, fileInfos9);

                DataRow dr8 = dt.NewRow();

                dr8[0] = cResourceManager.LoadString("lblDocs");
                dr8[1] = fileInfos9.Count();
                dr8[2] = this.ToFileSize(totalSize9);
                dr8[3] = this.ToFileSize(totalSizeOnDisk9);
                dr8[4] = totalSize9;
                dr8[5] = totalSizeOnDisk9;

                dt.Rows.Add(dr8);

                fileInfos9 = null;

                #endregion

                #region For Iso Files Report

                // get iso file types list
                List<System.IO.FileInfo> fileInfos10 = GetIsoFiles();

                Int64 totalSize10 = GetTotalSize(null, fileInfos10);

                // get total size on disk of all iso files
                Int64 totalSizeOnDisk10 = GetTotalSizeOnDisk(clusterSize, fileInfos10);

                DataRow dr9 = dt.NewRow();

                dr9[0] = cResourceManager.LoadString("lblIsos");
                dr9[1] = fileInfos10.Count();
                dr9[2] = this.ToFileSize(totalSize10);
                dr9[3] = this.ToFileSize(totalSizeOnDisk10);
                dr9[4] = totalSize10;
                dr9[5] = totalSizeOnDisk10;

                dt.Rows.Add(dr9);

                fileInfos10 = null;

                #endregion

                #region For Source Code Files Report

                // get src file types list
                List<System.IO.FileInfo> fileInfos11 = GetSrcCodeFiles();

                Int64 totalSize11 = GetTotalSize(null, fileInfos11);

                // get total size on disk of all src files
                Int64 totalSizeOnDisk11 = GetTotalSizeOnDisk(clusterSize, fileInfos11);

                DataRow dr10 = dt.NewRow();

                dr10[0] = cResourceManager.LoadString("lblSrcCodeFiles");
                dr10[1] = fileInfos11.Count();
                dr10[2] = this.ToFileSize(totalSize11);
                dr10[3] = this.ToFileSize(totalSizeOnDisk11);
                dr10[4] = totalSize11;
                dr10[5] = totalSizeOnDisk11;

                dt.Rows.Add(dr10);

                fileInfos11 = null;

                #endregion

                #region For Txt Files Report

                // get txt file types list
                List<System.IO.FileInfo> fileInfos12 = GetTxtFiles();

                Int64 totalSize12 = GetTotalSize(null, fileInfos12);

                // get total size on disk of all txt files
                Int64 totalSizeOnDisk12 = GetTotalSizeOnDisk(clusterSize, fileInfos12);

                DataRow dr11 = dt.NewRow();

                dr11[0] = cResourceManager.LoadString("lblTxts");
                dr11[1] = fileInfos12.Count();
                dr11[2] = this.ToFileSize(totalSize12);
                dr11[3] = this.ToFileSize(totalSizeOnDisk12);
                dr11[4] = totalSize12;
                dr11[5] = totalSizeOnDisk12;

                dt.Rows.Add(dr11);

                fileInfos12 = null;

                #endregion

                #region For Database Files Report

                // get database file types list
                List<System.IO.FileInfo> fileInfos13 = GetDBFiles();

                Int64 totalSize13 = GetTotalSize(null, fileInfos13);

                // get total size on disk of all database files
                Int64 totalSizeOnDisk13 = GetTotalSizeOnDisk(clusterSize, fileInfos13);

                DataRow dr12 = dt.NewRow();

                dr12[0] = cResourceManager.LoadString("lblDBFiles");
                dr12[1] = fileInfos13.Count();
                dr12[2] = this.ToFileSize(totalSize13);
                dr12[3] = this.ToFileSize(totalSizeOnDisk13);
                dr12[4] = totalSize13;
                dr12[5] = totalSizeOnDisk13;

                dt.Rows.Add(dr12);

                fileInfos13 = null;

                #endregion

                #region junk files report
                // get junk file types list
                List<System.IO.FileInfo> fileInfos14 = GetJunkFiles();

                Int64 totalSize14 = GetTotalSize(null, fileInfos14);

                // get total size on disk of all junk files
                Int64 totalSizeOnDisk14 = GetTotalSizeOnDisk(clusterSize, fileInfos14);

                DataRow dr13 = dt.NewRow();

                dr13[0] = cResourceManager.LoadString("lblJunkFiles");
                dr13[1] = fileInfos14.Count();
                dr13[2] = this.ToFileSize(totalSize14);
                dr13[3] = this.ToFileSize(totalSizeOnDisk14);
                dr13[4] = totalSize14;
                dr13[5] = totalSizeOnDisk14;

                dt.Rows.Add(dr13);

                fileInfos14 = null;
                #endregion

                #region Font Files Report

                // get font file types list
                List<System.IO.FileInfo> fileInfos15 = GetFontFiles();

                Int64 totalSize15 = GetTotalSize(null, fileInfos15);

                // get total size on disk of all font files
                Int64 totalSizeOnDisk15 = GetTotalSizeOnDisk(clusterSize, fileInfos15);

                DataRow dr14 = dt.NewRow();

                dr14[0] = cResourceManager.LoadString("lblFonts");
                dr14[1] = fileInfos15.Count();
                dr14[2] = this.ToFileSize(totalSize15);
                dr14[3] = this.ToFileSize(totalSizeOnDisk15);
                dr14[4] = totalSize15;
                dr14[5] = totalSizeOnDisk15;

                dt.Rows.Add(dr14);

                fileInfos15 = null;

                #endregion

                #region No Extension Files Report

                // get no ext file types list
                List<System.IO.FileInfo> fileInfos16 = GetNoExtensionFiles();

                Int64 totalSize16 = GetTotalSize(null, fileInfos16);

                // get total size on disk of all no ext files
                Int64 totalSizeOnDisk16 = GetTotalSizeOnDisk(clusterSize, fileInfos16);

                DataRow dr15 = dt.NewRow();

                dr15[0] = cResourceManager.LoadString("lblNoExt");
                dr15[1] = fileInfos16.Count();
                dr15[2] = this.ToFileSize(totalSize16);
                dr15[3] = this.ToFileSize(totalSizeOnDisk16);
                dr15[4] = totalSize16;
                dr15[5] = totalSizeOnDisk16;

                dt.Rows.Add(dr15);

                fileInfos16 = null;

                #endregion

                #region For Cads Files Report

                // get cad file types list
                List<System.IO.FileInfo> fileInfos17 = GetCadFiles();

                Int64 totalSize17 = GetTotalSize(null, fileInfos17);

                // get total size on disk of all cad files
                Int64 totalSizeOnDisk17 = GetTotalSizeOnDisk(clusterSize, fileInfos17);

                DataRow dr16 = dt.NewRow();

                dr16[0] = cResourceManager.LoadString("lblCadFiles");
                dr16[1] = fileInfos17.Count();
                dr16[2] = this.ToFileSize(totalSize17);
                dr16[3] = this.ToFileSize(totalSizeOnDisk17);
                dr16[4] = totalSize17;
                dr16[5] = totalSizeOnDisk17;

                dt.Rows.Add(dr16);

                fileInfos17 = null;

                #endregion

                #region For Zero Size Files Report

                // get zero size files list
                List<System.IO.FileInfo> fileInfos20 = GetZeroSizeFiles();

                // get total size of all zero size files
                Int64 totalSize20 = GetTotalSize(null, fileInfos20);

                // get total size on disk of all zero size files
                Int64 totalSizeOnDisk20 = GetTotalSizeOnDisk(clusterSize, fileInfos20);
                
                // Where a block sits does not decide where its row appears, because the whole
                // table is re-sorted by AllocationSize after the last block.
                DataRow dr2 = dt.NewRow();

                dr2[0] = cResourceManager.LoadString("lblZeroSizeFiles");
                dr2[1] = fileInfos20.Count();
                dr2[2] = this.ToFileSize(totalSize20);
                dr2[3] = this.ToFileSize(totalSizeOnDisk20);
                dr2[4] = totalSize20;
                dr2[5] = totalSizeOnDisk20;

                dt.Rows.Add(dr2);

                // clear zero size file infos list
                fileInfos20 = null;

                #endregion

                #region For Temporary Files Report

                // get temporary file types list
                List<System.IO.FileInfo> fileInfos18 = GetTemporaryFiles();

                Int64 totalSize18 = GetTotalSize(null, fileInfos18);

                // get total size on disk of all temporary files
                Int64 totalSizeOnDisk18 = GetTotalSizeOnDisk(clusterSize, fileInfos18);

                DataRow dr17 = dt.NewRow();

                dr17[0] = cResourceManager.LoadString("lblTemporaryFiles");
                dr17[1] = fileInfos18.Count();
                dr17[2] = this.ToFileSize(totalSize18);
                dr17[3] = this.ToFileSize(totalSizeOnDisk18);
                dr17[4] = totalSize18;
                dr17[5] = totalSizeOnDisk18;

                dt.Rows.Add(dr17);

                fileInfos18 = null;

                #endregion

                #region for internet temporary files report

                // get internet cache folder path
                String pathStr = System.Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);

                // get internet cache directory (none where the system names no cache folder)
                DirectoryInfo internetHistoryCache = pathStr == "" ? null : new DirectoryInfo(pathStr);

                internetTempFInfos = null;

                // if internet cache folder path contains the selected path
                if (internetHistoryCache != null && internetHistoryCache.FullName.Contains(path))
                {
                    // get internet temporary file types list
                    List<System.IO.FileInfo> fileInfos19 = GetInternetTemporaryFiles(internetHistoryCache);

                    // When the branch is skipped, there is no internet-temporary row at all,
                    // rather than a row with zero files.
                    Int64 totalSize19 = GetTotalSize(null, fileInfos19);

                    // get total size on disk of all internet temporary files
                    Int64 totalSizeOnDisk19 = GetTotalSizeOnDisk(clusterSize, fileInfos19);

                    DataRow dr18 = dt.NewRow();

                    dr18[0] = cResourceManager.LoadString("lblInternetTempFiles");
                    dr18[1] = fileInfos19.Count();
                    dr18[2] = this.ToFileSize(totalSize19);
                    dr18[3] = this.ToFileSize(totalSizeOnDisk19);
                    dr18[4] = totalSize19;
                    dr18[5] = totalSizeOnDisk19;

                    dt.Rows.Add(dr18);

                    fileInfos19 = null;
                }

                #endregion

                // sort filetypes data table so as to show in descending order of size when binding to grid.
                string orderByClause = "AllocationSize" + " " + "DESC";

                // Sorting on the raw AllocationSize column orders rows by byte count. Sorting on
                // the formatted AllocationDisplaySize text would compare strings instead.
                System.Data.DataRow[] results = dt.Select(null, orderByClause);

                // Reaching this point means every fixed block added its row, so the table is not
                // empty. The check still guards CopyToDataTable, which throws on an empty
                // sequence.
                if (results.Any())
                {
                    dt = results.CopyToDataTable();
                }

                orderByClause = null;
                results = null;
            }

            catch (UnauthorizedAccessException unAuthEx)
            {
                // Access failures are only logged, and the method still returns dt with whatever
                // rows it already holds.
                cGlobalSettings.oLogger.WriteLogException("PopulateCustomTypesSummaryTab(), UnauthorizedAccessException exception msg is : ", unAuthEx, false);
            }

            catch (Exception ex2)
            {
                cGlobalSettings.oLogger.WriteLogException("PopulateCustomTypesSummaryTab(), Exception msg is : ", ex2, false);
            }

            // The table is sorted only if every block and the sort completed; otherwise rows are
            // in insertion order.
            return dt;
        }
    }
}
