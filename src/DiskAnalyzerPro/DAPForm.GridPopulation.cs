/*
 * Fills the result grids of the form's analysis tabs for the folder selected in the tree, reusing
 * DataTables cached per path in static lists on Program. populateAllGrids reads the selected tab
 * index and calls the one populate method for that tab. Most of those methods first search their
 * cache list and, on a hit, refresh the size text to the current display unit. On a miss they ask
 * diskDriveDetails for a new table, bind it and add it to the cache, and Program.customSearch
 * turns the caches off for both reading and storing. Column headers are hidden while a grid is
 * rebound and shown again only after the work succeeds; the file explorer and folders tabs also
 * apply column visibility saved as space-separated flags.
 */
using DAPLibrary;
using DiskAnalyzerPro.AppCode;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Runtime.CompilerServices;
using System.Drawing;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {
        /// <summary>
        /// Binds OverviewFilesGrid for a path, from the matching cache entry when there is one and
        /// from populateOverviewLowerGrid otherwise. NoInlining keeps this method as its own frame
        /// in stack traces of logged exceptions. Any exception is logged and swallowed, and since
        /// the headers are shown again only at the end of the try block, a failure leaves them
        /// hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void populateOverviewLowerDT(string path)
        {

            try
            {
                // Set only when a cache entry for the path is found; it decides whether a new
                // table is built below.
                bool alreadyPopulated = false;
                // Headers stay hidden while the data source changes and are turned back on after
                // binding.
                OverviewFilesGrid.ColumnHeadersVisible = false;
                // With a custom search active the cache is skipped entirely, so a result for the
                // same path is rebuilt every time and never stored.
                if (!Program.customSearch)
                {
                    // The list is searched from the start on each call, so lookup time grows with
                    // the number of folders already cached.
                    foreach (OverviewTabInfoLower ov in Program.OverviewLowerDtList)
                    {
                        // Paths are compared with ordinal, case-sensitive string equality, so
                        // "C:\Data" and "c:\data" are separate entries. The first match wins and
                        // break ends the search.
                        if (ov.path == path)
                        {
                            // When no display unit has been chosen the cached text is bound as it
                            // was built.
                            if (DiskDriveDetails.DiskRptDisplayUnit != null)
                            {
                                // This is the cached table itself, not a copy, so the rewritten
                                // Size cells stay in the cache and the next hit starts from them.
                                DataTable newTable = ov.gridviewTable;
                                foreach (DataRow dr in newTable.Rows)
                                {
                                    // Cached tables keep the raw byte count in "FSize" and
                                    // hold the text shown to the user in "Size". Re-converting
                                    // from "FSize" lets a change of display unit apply to a
                                    // table cached under an older unit. Convert.ToInt64 throws on
                                    // a non-numeric cell, and the catch below then logs it and
                                    // abandons the refresh part-way.
                                    long fileSize = Convert.ToInt64(dr["FSize"].ToString());
                                    // For example, with a unit chosen, a row whose FSize cell
                                    // holds 1048576 gets its Size text from
                                    // convertFileSizeToDesiredUnit(1048576, unit); the formatting
                                    // rules live in that method.
                                    dr["Size"] = diskDriveDetails.convertFileSizeToDesiredUnit(fileSize, DiskDriveDetails.DiskRptDisplayUnit);
                                }
                                OverviewFilesGrid.DataSource = newTable;
                            }
                            else
                            {
                                // The cached table is rebound unchanged, keeping the text of
                                // whatever unit it last held.
                                OverviewFilesGrid.DataSource = ov.gridviewTable;
                            }
                            alreadyPopulated = true;
                            break;
                        }
                    }
                }
                // Reached on a cache miss and on every call during a custom search.
                if (!alreadyPopulated)
                {
                    DataTable dt = populateOverviewLowerGrid(path);
                    OverviewFilesGrid.DataSource = dt;
                    if (!Program.customSearch)
                    {
                        // Only tables built outside a custom search are stored. A miss never adds
                        // a second entry for a path already listed, because a hit skips this
                        // block.
                        OverviewTabInfoLower obj = new OverviewTabInfoLower();
                        obj.path = path;
                        obj.gridviewTable = dt;
                        Program.OverviewLowerDtList.Add(obj);
                    }

                }
                OverviewFilesGrid.ColumnHeadersVisible = true;
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller carries on as though the grid
                // had been filled.
                cGlobalSettings.oLogger.WriteLogException("Error:DAP_123156", ex, false);
            }
        }


        /// <summary>
        /// Rebuilds the file explorer grid on every call, with no cache lookup, and then applies
        /// the saved column visibility. The folder comes from treeView1.SelectedNode.Tag, which
        /// must hold a FolderInfo; a null selection or another Tag type throws and the catch logs
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void populateFileExpDT(string path)
        {
            try
            {
                FileExplorerGrid.ColumnHeadersVisible = false;
                // The radio button is set to files-and-folders on every rebuild, whatever option
                // was chosen before.
                FilesFoldersRadBtn.Checked = true;
                TreeNode selectedNode = treeView1.SelectedNode;
                FolderInfo folderInfo = (FolderInfo)selectedNode.Tag;
                // The result is kept in the FileExplorerDT field as well as bound, so other
                // members of the form can reach the current explorer table.
                FileExplorerDT = diskDriveDetails.PopulateFileExplorerTab(folderInfo);
                FileExplorerGrid.DataSource = FileExplorerDT;
                if (RegistryTool.fEVisibleColumns != null)
                {
                    // The stored string holds space-separated flags, one per item of the settings'
                    // file column list, in the list's order. For example, "1 0 1" shows Name, hides
                    // Size and shows Size on Disk. Any value other than 1 hides its column. Items
                    // that name no column of this grid (the attribute items) change nothing. A
                    // non-numeric flag throws; the catch logs it.
                    string[] cValues = RegistryTool.fEVisibleColumns.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // Positions in this array line up with the flags. The empty names fill the
                    // slots of list items that have no column in this grid.
                    string[] cNames = { "Name_FE", "Size_FE", "SizeOnDisk", "LastAccessed", "CreatedDate", "LastModified", "", "", "", "", "" };
                    // The loop runs over the flags, not the names, so a shorter saved string
                    // leaves the later columns as they were.
                    for (int i = 0; i < cValues.Count(); i++)
                    {
                        if (!FileExplorerGrid.Columns.Contains(cNames[i])) continue;
                        if (Convert.ToInt32(cValues[i]) == 1)
                        {
                            FileExplorerGrid.Columns[cNames[i]].Visible = true;
                        }
                        else
                        {
                            FileExplorerGrid.Columns[cNames[i]].Visible = false;
                        }
                    }
                }
                    // Not reached when parsing a flag throws, so such an error leaves the headers
                    // hidden.
                    FileExplorerGrid.ColumnHeadersVisible = true;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error:DAP_123256", ex, false);
            }
        }

        /// <summary>
        /// Fills the file types grid for a path with the same cache, unit refresh and build steps
        /// as the overview file list. The cache is Program.FileTypesDtList, keyed by path alone,
        /// and parentSize is used only when the table has to be built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void populateFileTypesDT(string path, long parentSize)
        {

            try
            {
                bool alreadyPopulated = false;
                FileTypeGrid.ColumnHeadersVisible = false;
                if (!Program.customSearch)
                {
                    foreach (FileTypesInfo ft in Program.FileTypesDtList)
                    {
                        if (ft.path == path)
                        {
                            if (DiskDriveDetails.DiskRptDisplayUnit != null)
                            {
                                DataTable newTable = ft.gridviewTable;
                                foreach (DataRow dr in newTable.Rows)
                                {
                                    // Both sizes in each row are re-converted. A cell that does
                                    // not parse as a whole number throws here, and rows after it
                                    // keep their older text.
                                    long fileSize = Convert.ToInt64(dr["FileSize"].ToString());
                                    dr["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(fileSize, DiskDriveDetails.DiskRptDisplayUnit);
                                    long sizeOnDisk = Convert.ToInt64(dr["AllocationSize"].ToString());
                                    // "AllocationSize" holds the raw byte count and
                                    // "AllocationDisplaySize" holds the converted text.
                                    dr["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(sizeOnDisk, DiskDriveDetails.DiskRptDisplayUnit);
                                }
                                FileTypeGrid.DataSource = newTable;
                            }
                            else
                            {
                                FileTypeGrid.DataSource = ft.gridviewTable;
                            }
                            alreadyPopulated = true;
                            break;
                        }
                    }
                }
                if (!alreadyPopulated)
                {

                    // parentSize is the selected folder's byte total passed down from
                    // populateAllGrids; it is handed on unchanged.
                    DataTable dt = diskDriveDetails.PopulateFileTypesTab(path, parentSize);
                    FileTypeGrid.DataSource = dt;
                    if (!Program.customSearch)
                    {
                        FileTypesInfo obj = new FileTypesInfo();
                        obj.path = path;
                        obj.gridviewTable = dt;
                        Program.FileTypesDtList.Add(obj);
                    }
                }

                // Fill mode is set after binding, on hits and misses alike, so it covers whatever
                // columns the new data source left in the grid. The columns then share the grid's
                // width instead of sizing to their content.
                foreach (DataGridViewColumn column in FileTypeGrid.Columns)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                FileTypeGrid.ColumnHeadersVisible = true;

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error:DAP_123356", ex, false);
            }
        }

        /// <summary>
        /// Same cache-then-build pattern for the attributes grid, stored in
        /// Program.FileAttributesDtList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void populateFileAttributesDT(string path)
        {
            try
            {
                bool alreadyPopulated = false;
                attributesGrid.ColumnHeadersVisible = false;
                if (!Program.customSearch)
                {
                    foreach (FileAttributesInfo fa in Program.FileAttributesDtList)
                    {
                        if (fa.path == path)
                        {
                            if (DiskDriveDetails.DiskRptDisplayUnit != null)
                            {
                                DataTable newTable = fa.gridviewTable;
                                foreach (DataRow dr in newTable.Rows)
                                {
                                    long fileSize = Convert.ToInt64(dr["FileSize"].ToString());
                                    dr["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(fileSize, DiskDriveDetails.DiskRptDisplayUnit);
                                    long sizeOnDisk = Convert.ToInt64(dr["AllocationSize"].ToString());
                                    dr["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(sizeOnDisk, DiskDriveDetails.DiskRptDisplayUnit);
                                }
                                attributesGrid.DataSource = newTable;
                            }
                            else
                            {
                                attributesGrid.DataSource = fa.gridviewTable;
                            }
                            alreadyPopulated = true;
                            break;
                        }
                    }
                }
                if (!alreadyPopulated)
                {
                    // The table is built from the path alone; no parent size is passed here,
                    // unlike the types and size tabs.
                    DataTable dt = diskDriveDetails.PopulateAttributesTab(path);

                    attributesGrid.DataSource = dt;
                    if (!Program.customSearch)
                    {
                        FileAttributesInfo obj = new FileAttributesInfo();
                        obj.path = path;
                        obj.gridviewTable = dt;
                        Program.FileAttributesDtList.Add(obj);
                    }
                }
                foreach (DataGridViewColumn column in attributesGrid.Columns)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                attributesGrid.ColumnHeadersVisible = true;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error:DAP_123456", ex, false);
            }
        }

        /// <summary>
        /// Same pattern for the file size grid, cached by path in Program.FileSizeDtList, with
        /// parentSize passed to PopulateFileSizeTab on a miss.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void populateFileSizeDT(string path, long parentSize)
        {
            try
            {
                bool alreadyPopulated = false;
                FileSizeGrid.ColumnHeadersVisible = false;
                if (!Program.customSearch)
                {
                    foreach (FileSizeInfo fSize in Program.FileSizeDtList)
                    {
                        if (fSize.path == path)
                        {
                            if (DiskDriveDetails.DiskRptDisplayUnit != null)
                            {
                                // As on the other tabs, the cached table object is the one that is
                                // rewritten and bound, so the grid and the cache share its rows.
                                DataTable newTable = fSize.gridviewTable;
                                foreach (DataRow dr in newTable.Rows)
                                {
                                    long fileSize = Convert.ToInt64(dr["FileSize"].ToString());
                                    dr["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(fileSize, DiskDriveDetails.DiskRptDisplayUnit);
                                    long sizeOnDisk = Convert.ToInt64(dr["AllocationSize"].ToString());
                                    dr["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(sizeOnDisk, DiskDriveDetails.DiskRptDisplayUnit);
                                }
                                FileSizeGrid.DataSource = newTable;
                            }
                            else
                            {
                                FileSizeGrid.DataSource = fSize.gridviewTable;
                            }
                            alreadyPopulated = true;
                            break;
                        }
                    }
                }
                if (!alreadyPopulated)
                {

                    DataTable dt = diskDriveDetails.PopulateFileSizeTab(path, parentSize);
                    FileSizeGrid.DataSource = dt;
                    if (!Program.customSearch)
                    {
                        FileSizeInfo obj = new FileSizeInfo();
                        obj.path = path;
                        obj.gridviewTable = dt;
                        Program.FileSizeDtList.Add(obj);
                    }
                }
                foreach (DataGridViewColumn column in FileSizeGrid.Columns)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                FileSizeGrid.ColumnHeadersVisible = true;

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error:DAP_123556", ex, false);
            }
        }

        /// <summary>
        /// Fills the file date grid for a path and for the date kind picked by the radio buttons.
        /// The cache key is the pair of path and kind, so one folder can hold up to three cached
        /// tables in Program.FileDateDtList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void populateFileDateDT(string path)
        {
            try
            {
                bool alreadyPopulated = false;
                string property;
                // The buttons are checked in order: CreatedDateRadBtn_D gives "Created", else
                // LastAccessRadBtn_D gives "LastAccess", and any other state, including none
                // checked, falls to "Updated".
                if (CreatedDateRadBtn_D.Checked)
                {
                    property = "Created";
                }
                else if (LastAccessRadBtn_D.Checked)
                {
                    property = "LastAccess";
                }
                else
                {
                    property = "Updated";
                }
                FileDateGrid.ColumnHeadersVisible = false;
                if (!Program.customSearch)
                {
                    foreach (FileDateInfo fd in Program.FileDateDtList)
                    {
                        // A table cached for "Created" is not reused when "Updated" is selected;
                        // both the path and the kind must match.
                        if ((fd.path == path) && (fd.property == property))
                        {
                            if (DiskDriveDetails.DiskRptDisplayUnit != null)
                            {
                                DataTable newTable = fd.gridviewTable;
                                foreach (DataRow dr in newTable.Rows)
                                {
                                    long fileSize = Convert.ToInt64(dr["FileSize"].ToString());
                                    dr["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(fileSize, DiskDriveDetails.DiskRptDisplayUnit);
                                    long sizeOnDisk = Convert.ToInt64(dr["AllocationSize"].ToString());
                                    dr["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(sizeOnDisk, DiskDriveDetails.DiskRptDisplayUnit);
                                }
                                FileDateGrid.DataSource = newTable;
                            }
                            else
                            {
                                FileDateGrid.DataSource = fd.gridviewTable;
                            }
                            alreadyPopulated = true;
                            break;
                        }
                    }
                }
                if (!alreadyPopulated)
                {

                    // The same kind string goes to PopulateFileDateTab and into the cache entry,
                    // so the stored key always matches the data built for it.
                    DataTable dt = diskDriveDetails.PopulateFileDateTab(path, property);

                    FileDateGrid.DataSource = dt;
                    if (!Program.customSearch)
                    {
                        FileDateInfo obj = new FileDateInfo();
                        obj.path = path;
                        obj.property = property;
                        obj.gridviewTable = dt;
                        Program.FileDateDtList.Add(obj);
                    }
                }
                foreach (DataGridViewColumn column in FileDateGrid.Columns)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                FileDateGrid.ColumnHeadersVisible = true;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error:DAP_123656", ex, false);
            }
        }

        /// <summary>
        /// Same as the date tab but for the time grid, with its own radio buttons and kind strings,
        /// cached by path and kind in Program.FileTimeDtList.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void populateFileTimeDT(string path)
        {
            try
            {
                bool alreadyPopulated = false;
                string property;
                // For example, with LastAccessedRadBtn checked and CreatedDateRadBtn not, the kind
                // is "LastAccessTime"; with neither checked it is "ModifiedTime".
                if (CreatedDateRadBtn.Checked)
                {
                    property = "CreatedTime";
                }
                else if (LastAccessedRadBtn.Checked)
                {
                    property = "LastAccessTime";
                }
                else
                {
                    property = "ModifiedTime";
                }
                FileTimeGrid.ColumnHeadersVisible = false;
                if (!Program.customSearch)
                {
                    foreach (FileTimeInfo ft in Program.FileTimeDtList)
                    {
                        if ((ft.path == path) && (ft.property == property))
                        {
                            if (DiskDriveDetails.DiskRptDisplayUnit != null)
                            {
                                DataTable newTable = ft.gridviewTable;
                                foreach (DataRow dr in newTable.Rows)
                                {
                                    long fileSize = Convert.ToInt64(dr["FileSize"].ToString());
                                    dr["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(fileSize, DiskDriveDetails.DiskRptDisplayUnit);
                                    long sizeOnDisk = Convert.ToInt64(dr["AllocationSize"].ToString());
                                    dr["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(sizeOnDisk, DiskDriveDetails.DiskRptDisplayUnit);
                                }
                                FileTimeGrid.DataSource = newTable;
                            }
                            else
                            {
                                FileTimeGrid.DataSource = ft.gridviewTable;
                            }
                            alreadyPopulated = true;
                            break;
                        }
                    }
                }
                if (!alreadyPopulated)
                {
                    DataTable dt = diskDriveDetails.PopulateFileTimeTab(path, property);
                    FileTimeGrid.DataSource = dt;
                    if (!Program.customSearch)
                    {
                        FileTimeInfo obj = new FileTimeInfo();
                        obj.path = path;
                        obj.property = property;
                        obj.gridviewTable = dt;
                        Program.FileTimeDtList.Add(obj);
                    }
                }
                foreach (DataGridViewColumn column in FileTimeGrid.Columns)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                FileTimeGrid.ColumnHeadersVisible = true;

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error:DAP_123756", ex, false);
            }
        }

        /// <summary>
        /// Fills the ownership grid, cached by path in Program.FileOnwershipDtList. On a miss it
        /// shows a wait window while the table is built from the tree's selected folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void populateFileOwnershipDT(string path, long parentSize)
        {
            try
            {
                bool alreadyPopulated = false;
                FileOwnershipGrid.ColumnHeadersVisible = false;
                if (!Program.customSearch)
                {
                    foreach (FileOwnershipInfo fo in Program.FileOnwershipDtList)
                    {
                        if (fo.path == path)
                        {
                            if (DiskDriveDetails.DiskRptDisplayUnit != null)
                            {
                                DataTable newTable = fo.gridviewTable;
                                foreach (DataRow dr in newTable.Rows)
                                {
                                    // This table uses its own column names: lblSortSizeCol and
                                    // lblSortSizeOnDiskCol keep the byte counts, and
                                    // lblFileSizeCol and lblSizeOnDiskCol keep the converted text.
                                    long fileSize = Convert.ToInt64(dr["lblSortSizeCol"].ToString());
                                    dr["lblFileSizeCol"] = diskDriveDetails.convertFileSizeToDesiredUnit(fileSize, DiskDriveDetails.DiskRptDisplayUnit);
                                    long sizeOnDisk = Convert.ToInt64(dr["lblSortSizeOnDiskCol"].ToString());
                                    dr["lblSizeOnDiskCol"] = diskDriveDetails.convertFileSizeToDesiredUnit(sizeOnDisk, DiskDriveDetails.DiskRptDisplayUnit);
                                }
                                FileOwnershipGrid.DataSource = newTable;
                            }
                            else
                            {
                                FileOwnershipGrid.DataSource = fo.gridviewTable;
                            }
                            alreadyPopulated = true;
                            break;
                        }
                    }
                }
                if (!alreadyPopulated)
                {
                    // The wait window is shown modeless and owned by this form, so it stays above
                    // the form while the build runs.
                    WaitScreen waitScreen = new WaitScreen();
                    waitScreen.StartPosition = FormStartPosition.CenterScreen;
                    waitScreen.ShowInTaskbar = false;
                    waitScreen.Show(this);
                    // Update paints the window at once; the build below runs on the same thread
                    // and would otherwise hold back the paint until it had finished.
                    waitScreen.Update();
                    // The folder comes from the selected tree node's Tag, not from path, while the
                    // cache entry below is keyed by path, so later hits rely on the two naming the
                    // same folder.
                    DataTable dt = diskDriveDetails.PopulateFileOwnershipTab((FolderInfo)treeView1.SelectedNode.Tag, parentSize);
                    
                    FileOwnershipGrid.DataSource = dt;
                    if (!Program.customSearch)
                    {
                        FileOwnershipInfo obj = new FileOwnershipInfo();
                        obj.path = path;
                        obj.gridviewTable = dt;
                        Program.FileOnwershipDtList.Add(obj);
                    }
                    // Closed only after the table is bound and, outside a custom search, cached.
                    waitScreen.Close();
                }
                foreach (DataGridViewColumn column in FileOwnershipGrid.Columns)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                FileOwnershipGrid.ColumnHeadersVisible = true;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error:DAP_123856", ex, false);
            }
        }

        /// <summary>
        /// Same cache-then-build pattern for the custom types summary grid, stored in
        /// Program.FileCustomSummaryDtList and built by PopulateCustomTypesSummaryTab from the
        /// path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void populateCustomSummaryDT(string path)
        {
            try
            {
                bool alreadyPopulated = false;
                CustomTypesSummaryGrid.ColumnHeadersVisible = false;
                if (!Program.customSearch)
                {
                    foreach (CustomTypesSummaryInfo fc in Program.FileCustomSummaryDtList)
                    {
                        if (fc.path == path)
                        {
                            if (DiskDriveDetails.DiskRptDisplayUnit != null)
                            {
                                DataTable newTable = fc.gridviewTable;
                                foreach (DataRow dr in newTable.Rows)
                                {
                                    long fileSize = Convert.ToInt64(dr["FileSize"].ToString());
                                    dr["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(fileSize, DiskDriveDetails.DiskRptDisplayUnit);
                                    long sizeOnDisk = Convert.ToInt64(dr["AllocationSize"].ToString());
                                    dr["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(sizeOnDisk, DiskDriveDetails.DiskRptDisplayUnit);
                                }
                                CustomTypesSummaryGrid.DataSource = newTable;
                            }
                            else
                            {
                                CustomTypesSummaryGrid.DataSource = fc.gridviewTable;
                            }
                            alreadyPopulated = true;
                            break;
                        }
                    }
                }
                if (!alreadyPopulated)
                {
                    DataTable dt = diskDriveDetails.PopulateCustomTypesSummaryTab(path);
                    CustomTypesSummaryGrid.DataSource = dt;
                    if (!Program.customSearch)
                    {
                        CustomTypesSummaryInfo obj = new CustomTypesSummaryInfo();
                        obj.path = path;
                        obj.gridviewTable = dt;
                        Program.FileCustomSummaryDtList.Add(obj);
                    }
                }
                foreach (DataGridViewColumn column in CustomTypesSummaryGrid.Columns)
                {
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                CustomTypesSummaryGrid.ColumnHeadersVisible = true;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error:DAP_123156", ex, false);
            }
        }

        /// <summary>
        /// Fills the folders and subfolders grid for a FolderInfo, using fInfo.name as the cache
        /// key in Program.FoldersSubFoldersDtList, and keeps the bound table in
        /// AllFoldersAndSubFoldersDT. After binding it applies the saved folder column visibility.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void populateFoldersSubFoldersDT(FolderInfo fInfo)
        {
            try
            {
                bool alreadyPopulated = false;
                FoldersSubFoldersGrid.ColumnHeadersVisible = false;
                if (!Program.customSearch)
                {
                    foreach (FoldersSubFoldersInfo fs in Program.FoldersSubFoldersDtList)
                    {
                        // The key is the folder's name field, and the new entry below stores the
                        // same field, so lookups and stores agree.
                        if (fs.path == fInfo.name)
                        {
                            if (DiskDriveDetails.DiskRptDisplayUnit != null)
                            {
                                DataTable newTable = fs.gridviewTable;
                                foreach (DataRow dr in newTable.Rows)
                                {
                                    long fileSize = Convert.ToInt64(dr["FileSize"].ToString());
                                    dr["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(fileSize, DiskDriveDetails.DiskRptDisplayUnit);
                                    long sizeOnDisk = Convert.ToInt64(dr["AllocationSize"].ToString());
                                    dr["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(sizeOnDisk, DiskDriveDetails.DiskRptDisplayUnit);
                                }
                                FoldersSubFoldersGrid.DataSource = newTable;
                                // The field is pointed at the refreshed table, so code reading
                                // AllFoldersAndSubFoldersDT sees the current unit's text.
                                AllFoldersAndSubFoldersDT = newTable;
                            }
                            else
                            {

                                FoldersSubFoldersGrid.DataSource = fs.gridviewTable;
                            }
                            alreadyPopulated = true;
                            break;
                        }
                    }
                }
                if (!alreadyPopulated)
                {

                    // The field is assigned first and then bound and cached, so the grid, the
                    // field and the cache entry hold one table object.
                    AllFoldersAndSubFoldersDT = diskDriveDetails.PopulateAllFoldersAndSubFoldersListTab(fInfo);
                    FoldersSubFoldersGrid.DataSource = AllFoldersAndSubFoldersDT;
                    if (!Program.customSearch)
                    {
                        FoldersSubFoldersInfo obj = new FoldersSubFoldersInfo();
                        obj.path = fInfo.name;
                        obj.gridviewTable = AllFoldersAndSubFoldersDT;
                        Program.FoldersSubFoldersDtList.Add(obj);
                    }
                }
                FoldersSubFoldersGrid.ColumnHeadersVisible = true;
                // Column visibility is applied after the headers are shown, unlike the file
                // explorer tab. It uses the settings' folder column list (saved as fVVisibleColumns),
                // in the same "1 0 1" format; items with no column here change nothing.
                if (RegistryTool.fVVisibleColumns != null)
                {
                    string[] cValues = RegistryTool.fVVisibleColumns.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // For example, a saved string "1 1 0" shows Size_SL, skips the second flag
                    // because its slot is empty, and hides SizeOnDisk_SL.
                    string[] cNames = { "Size_SL", "", "SizeOnDisk_SL", "", "Files_SL", "Folders_SL", "", "LastModified_SL", "" };
                    for (int i = 0; i < cValues.Count(); i++)
                    {
                        if (!FoldersSubFoldersGrid.Columns.Contains(cNames[i])) continue;
                        if (Convert.ToInt32(cValues[i]) == 1)
                        {
                            FoldersSubFoldersGrid.Columns[cNames[i]].Visible = true;
                        }
                        else
                        {
                            FoldersSubFoldersGrid.Columns[cNames[i]].Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error:DAP_123256", ex, false);
            }
        }

        /// <summary>
        /// Parses the PercentParent text of every row in the overview grid's table into decimals
        /// and stores them in Values. For example, "42.5 %" loses its trailing percent sign, then
        /// its spaces, and becomes 42.5. Convert.ToDecimal uses the current culture, so the decimal
        /// separator must match it. Values is replaced only after every row parses, so a failure
        /// leaves the previous array in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setPieChartValues()
        {
            // A null data source casts to null, and the method then does nothing.
            DataTable dt = (DataTable)overviewGrid.DataSource;
            try
            {
                if(dt != null)
                {
                    // One value per row, in row order, so index i of Values matches row i of the
                    // table.
                    decimal[] values = new decimal[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow newRow = dt.Rows[i];
                        string tempRow = newRow["PercentParent"].ToString();
                        string temp2 = tempRow.TrimEnd(new char[] { '%' }).Trim();
                        values[i] = Convert.ToDecimal(temp2);
                    }
                    Values = values;
                }

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error:DAP_123056", ex, false);
            }
        }

        /// <summary>
        /// Refreshes only the grid of the tab selected in FileTypesTabControl for the folder
        /// selected in the tree. A null or empty path, or no selected node, makes it return without
        /// touching any grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void populateAllGrids(string path)
        {
            if (path == null || path == "")
                return;

            // The tab index picks the case below; an index outside 0 to 9 matches no case.
            int index = FileTypesTabControl.SelectedIndex;
            TreeNode selectedNode = treeView1.SelectedNode;

            if (selectedNode != null)
            {
                FolderInfo folderInfo = (FolderInfo)selectedNode.Tag;
                // The folder's total byte count is passed to the tabs that take a parent size.
                Int64 parentSize = folderInfo.sizeInBytes;

                try
                {
                    // ExcludeFilesFoldersFromAllFiles runs before every tab except the file
                    // explorer at index 1.
                    if (index != 1)
                    {
                        diskDriveDetails.ExcludeFilesFoldersFromAllFiles();
                    }
                    switch (index)
                    {
                        // The overview tab fills the lower file list first, then the upper
                        // overview grid with the parent size, then the pie chart.
                        case 0:
                            populateOverviewLowerDT(path);
                            populateOverviewDT(path, parentSize);
                            FillPieChart();
                            break;

                        case 1:
                            populateFileExpDT(path);
                            break;
                        case 2:
                            populateFileTypesDT(path, parentSize);
                            break;
                        case 3:
                            populateFileAttributesDT(path);
                            break;
                        case 4:
                            populateFileSizeDT(path, parentSize);
                            break;
                        case 5:
                            populateFileDateDT(path);
                            break;
                        case 6:
                            populateFileTimeDT(path);
                            break;
                        case 7:
                            populateFileOwnershipDT(path, parentSize);
                            break;
                        case 8:
                            populateCustomSummaryDT(path);
                            break;
                        case 9:
                            // This tab takes the FolderInfo rather than the path, and the
                            // all-folders option is checked after it is filled.
                            populateFoldersSubFoldersDT(folderInfo);
                            AllFoldersRadBtn.Checked = true;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // The populate methods above catch their own exceptions, so this handler logs
                    // failures from the other calls made here, such as
                    // ExcludeFilesFoldersFromAllFiles.
                    cGlobalSettings.oLogger.WriteLogException("Error:DAP_123956", ex, false);
                }
                finally
                {
                    //Clean-up code.
                    selectedNode = null;
                    // Clearing these locals affects only this call; the node and its FolderInfo
                    // stay in the tree.
                    folderInfo = null;
                }
            }
        }
    }
}
