/*
 * Responds to the form's filter radio buttons and runs delete, copy and move on the files and
 * folders selected in the explorer grid. The date radios choose which file date the date grid is
 * grouped by, and double-clicking a date row opens a viewer with that row's files. The other
 * radios narrow the explorer grid to files or folders, and the folder grid to empty or non-empty
 * folders, by copying matching rows out of cached tables. Delete, copy and move build each source
 * path from fPathLbl and the row's name. After a delete or move, the selected node's FolderInfo is
 * trimmed, cached per-folder results are dropped through updateBuffers, and the tree node is
 * reselected.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Xceed.Compression;
using Xceed.Zip;
using Xceed.FileSystem;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using DAPLibrary;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.Net.NetworkInformation;
using DiskAnalyzerPro.cControls;
using System.Security.Cryptography;
namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {
        /// <summary>
        /// Opens a modal viewer listing the files that fall in the double-clicked date range,
        /// filtered by the date kind chosen in the radios. The header label takes a resource string
        /// for that date kind plus the row's range text. If the lookup returns no rows, no dialog
        /// is shown. Any failure, such as a null DateRange cell, is logged and nothing is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileDateGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicking a column header raises the event with RowIndex -1, so only real data
                // rows open the viewer.
                if (e.RowIndex >= 0)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // The viewer gets the scanned root path and, further down, the same table
                    // twice: once as fileViewerDt and once as its grid's data source.
                    FileViewerForm fileViewrform = new FileViewerForm();

                    fileViewrform.startSearchPath_FV = selectedPath; 
                    
                    // The DateRange text is used both as the lookup key and in the viewer's
                    // header.
                    string fileName = FileDateGrid.Rows[e.RowIndex].Cells["DateRange"].Value.ToString();                   
                   
                    string filterBy;
                    // The date kind comes from the radio buttons, not from the grid. When neither
                    // Created nor Last Access is checked, it falls back to "Last Modified".
                    if (CreatedDateRadBtn_D.Checked)
                    {
                        filterBy = "Created";
                        fileViewrform.FVHeaderLabel.Text = cResourceManager.LoadString("string_83") + " : " + fileName; 
                    }
                    else if (LastAccessRadBtn_D.Checked)
                    {
                        filterBy = "Last Accessed";
                        fileViewrform.FVHeaderLabel.Text = cResourceManager.LoadString("string_84") + " : " + fileName;
                    }
                    else
                    {
                        filterBy = "Last Modified";
                        fileViewrform.FVHeaderLabel.Text = cResourceManager.LoadString("string_85") + " : " + fileName;
                    }

                    // The row's DateRange cell is passed as the key. filterBy must match the date
                    // kind the grid was built with, or the lookup covers a different date.
                    DataTable OF_dataTable = diskDriveDetails.GetFilesOfDate(fileName, filterBy);

                    // With an empty table the dialog is skipped, so a double-click on a range with
                    // no matching files does nothing visible.
                    if (OF_dataTable.Rows.Count > 0)
                    {
                       fileViewrform.fileViewerDt = OF_dataTable;
                       fileViewrform.FileViewerGrid.ColumnHeadersVisible = false;
                       fileViewrform.FileViewerGrid.DataSource = OF_dataTable;
                       fileViewrform.FileViewerGrid.ColumnHeadersVisible = true;
                       // ShowDialog is modal, so the cursor is reset below only after the viewer
                       // closes.
                       fileViewrform.ShowDialog();
                    }
                    OF_dataTable = null;
                    fileViewrform = null;
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_ATTR: L2416", ex, false);
            }
        }



        /// <summary>
        /// Rebuilds the date grid for the scanned path, grouped by the date kind the radios now
        /// select. The filter comes from the radio states and not from the sender, so this handler
        /// and the two after it give the same result whichever of them runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreatedDateRadBtn_D_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string filterBy;
                if (CreatedDateRadBtn_D.Checked)
                {
                    filterBy = "Created";
                }
                else if (LastAccessRadBtn_D.Checked)
                {
                    filterBy = "LastAccess";
                }
                else
                {
                    // With neither Created nor Last Access checked, the grid groups by "Updated",
                    // the key this method and its two siblings pass for the modified date.
                    filterBy = "Updated";
                }
                // PopulateFileDateTab builds a fresh table for selectedPath on each change. The
                // grid is rebound to it with headers hidden during the swap and shown again after.
                DataTable FileDateTypes_dataTable = diskDriveDetails.PopulateFileDateTab(selectedPath, filterBy);
                FileDateGrid.ColumnHeadersVisible = false;
                FileDateGrid.DataSource = FileDateTypes_dataTable;
                FileDateGrid.ColumnHeadersVisible = true;
                FileDateTypes_dataTable = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_ATTR: L2417", ex, false);
            }
        }

        /// <summary>
        /// Same rebuild as CreatedDateRadBtn_D_CheckedChanged. Its result depends only on which
        /// date radio is checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LastModifiedRadBtn_D_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string filterBy;
                if (CreatedDateRadBtn_D.Checked)
                {
                    filterBy = "Created";
                }
                else if (LastAccessRadBtn_D.Checked)
                {
                    filterBy = "LastAccess";
                }
                else
                {
                    filterBy = "Updated";
                }               

                DataTable FileDateTypes_dataTable = diskDriveDetails.PopulateFileDateTab(selectedPath, filterBy);
                FileDateGrid.ColumnHeadersVisible = false;
                FileDateGrid.DataSource = FileDateTypes_dataTable;
                FileDateGrid.ColumnHeadersVisible = true;
                FileDateTypes_dataTable = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_ATTR: L2418", ex, false);
            }
        }

        /// <summary>
        /// Same rebuild as the two handlers above, with the same radio-to-key mapping: Created,
        /// LastAccess, otherwise Updated.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LastAccessRadBtn_D_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string filterBy;
                if (CreatedDateRadBtn_D.Checked)
                {
                    filterBy = "Created";
                }
                else if (LastAccessRadBtn_D.Checked)
                {
                    filterBy = "LastAccess";
                }
                else
                {
                    filterBy = "Updated";
                }

                DataTable FileDateTypes_dataTable = diskDriveDetails.PopulateFileDateTab(selectedPath, filterBy);
                FileDateGrid.ColumnHeadersVisible = false;
                FileDateGrid.DataSource = FileDateTypes_dataTable;
                FileDateGrid.ColumnHeadersVisible = true;
                FileDateTypes_dataTable = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_ATTR: L2419", ex, false);
            }
        }

        
        /// <summary>
        /// Shows only folder rows in the explorer grid. The rows come from FileExplorerDT, which
        /// stays the unfiltered source for all three explorer radios.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FoldersRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Clone copies the schema with no rows. An empty FileExplorerDT therefore still
                // binds a correctly shaped empty table.
                DataTable foldersInfo = FileExplorerDT.Clone();
                if (FileExplorerDT.Rows.Count > 0)
                {
                    foreach (DataRow datarow in FileExplorerDT.Rows)
                    {
                        // A row counts as a folder when its Type equals resource string_8. The
                        // delete, copy and move handlers below use the same value to pick their
                        // directory branch.
                        if (datarow["Type"].ToString() == cResourceManager.LoadString("string_8"))
                        {
                            // Adding the ItemArray creates a new row in foldersInfo. A DataRow
                            // already owned by FileExplorerDT cannot be added to a second table.
                            foldersInfo.Rows.Add(datarow.ItemArray);
                        }
                    }
                }                
                FileExplorerGrid.ColumnHeadersVisible = false;
                FileExplorerGrid.DataSource = foldersInfo;
                FileExplorerGrid.ColumnHeadersVisible = true;
                foldersInfo = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_ATTR: L2420", ex, false);
            }                

        }

        /// <summary>
        /// Shows only non-folder rows: each row whose Type differs from string_8, including an
        /// empty Type, lands here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable filesInfo = FileExplorerDT.Clone();
                if (FileExplorerDT.Rows.Count > 0)
                {
                    foreach (DataRow datarow in FileExplorerDT.Rows)
                    {
                        if (datarow["Type"].ToString() != cResourceManager.LoadString("string_8"))
                        {
                            filesInfo.Rows.Add(datarow.ItemArray);
                        }
                    }
                }                
                FileExplorerGrid.ColumnHeadersVisible = false;
                FileExplorerGrid.DataSource = filesInfo;
                FileExplorerGrid.ColumnHeadersVisible = true;
                filesInfo = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_ATTR: L2421", ex, false);
            }
        }


        /// <summary>
        /// Rebinds the explorer grid to the full FileExplorerDT. When that table has no rows, the
        /// grid is left bound to whatever it showed before.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FilesFoldersRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (FileExplorerDT.Rows.Count > 0)
                {
                    FileExplorerGrid.ColumnHeadersVisible = false;
                    FileExplorerGrid.DataSource = FileExplorerDT;
                    FileExplorerGrid.ColumnHeadersVisible = true;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_ATTR: L2422", ex, false);
            }            
        }

        /// <summary>
        /// Rebinds the folder grid to the full AllFoldersAndSubFoldersDT, again only when it has
        /// rows. An empty table leaves the previous binding in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AllFoldersRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (AllFoldersAndSubFoldersDT.Rows.Count > 0)
                {
                    FoldersSubFoldersGrid.ColumnHeadersVisible = false;
                    FoldersSubFoldersGrid.DataSource = AllFoldersAndSubFoldersDT;
                    FoldersSubFoldersGrid.ColumnHeadersVisible = true;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_ATTR: L2423", ex, false);
            }

        }

        /// <summary>
        /// Filters the folder grid to folders whose FilesCount column reads "0". The test uses only
        /// the file count, so a folder that holds subfolders but no files directly still counts as
        /// empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EmptyFoldersRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable foldersInfo = AllFoldersAndSubFoldersDT.Clone();
                if (AllFoldersAndSubFoldersDT.Rows.Count > 0)
                {
                    foreach (DataRow datarow in AllFoldersAndSubFoldersDT.Rows)
                    {
                        // The comparison is on the text form. FilesCount 0 gives "0" and matches,
                        // 3 gives "3" and does not, and a DBNull gives "" and does not, so a
                        // missing count lands in the non-empty view.
                        if (datarow["FilesCount"].ToString() == "0")
                        {
                            foldersInfo.Rows.Add(datarow.ItemArray);
                        }
                    }
                }
                FoldersSubFoldersGrid.ColumnHeadersVisible = false;
                FoldersSubFoldersGrid.DataSource = foldersInfo;
                FoldersSubFoldersGrid.ColumnHeadersVisible = true;
                foldersInfo = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_ATTR: L2424", ex, false);
            }
        }

        /// <summary>
        /// Filters the folder grid to folders whose FilesCount text is anything but "0", the exact
        /// complement of EmptyFoldersRadBtn_CheckedChanged, so each row appears in one of the two
        /// views.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NonEmptyFoldersRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DataTable foldersInfo = AllFoldersAndSubFoldersDT.Clone();
                if (AllFoldersAndSubFoldersDT.Rows.Count > 0)
                {
                    foreach (DataRow datarow in AllFoldersAndSubFoldersDT.Rows)
                    {
                        if (datarow["FilesCount"].ToString() != "0")
                        {
                            foldersInfo.Rows.Add(datarow.ItemArray);
                        }
                    }
                }
                FoldersSubFoldersGrid.ColumnHeadersVisible = false;
                FoldersSubFoldersGrid.DataSource = foldersInfo;
                FoldersSubFoldersGrid.ColumnHeadersVisible = true;
                foldersInfo = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_ATTR: L2425", ex, false);
            }
        }



        /// <summary>
        /// After a Yes confirmation, sends each selected explorer row to the Recycle Bin, with
        /// dialogs only on error. The tree's FolderInfo and the cached per-folder results are
        /// updated for each item that is removed. A missing file or folder is reported and skipped.
        /// A path that is too long stops the whole batch. Other errors are logged and the loop goes
        /// on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void deleteBtn_Click(object sender, EventArgs e)
        {
            // The node is captured before the loop so it can be reselected at the end, and so the
            // file branch updates the FolderInfo of the folder the rows came from.
            TreeNode selectedNode = treeView1.SelectedNode;            
            DataGridViewSelectedRowCollection selectedRows = FileExplorerGrid.SelectedRows;            
            
            if (selectedRows.Count > 0)
            {
                DialogResult result = MessageBox.Show(cResourceManager.LoadString("string_51"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    Program.oMainReference.FireEventTrackingPixelInThread("Btn_Click", new object[] { cEnums.eUTM_BTN_TYPE.Explorer_DeleteCopyMoveZip.ToString(), "delete" });
                    foreach (DataGridViewRow dr in selectedRows)
                    {
                        string iconName = dr.Cells["Image"].Value.ToString();
                        string driveName = dr.Cells["Name_FE"].Value.ToString();
                        string fileType = dr.Cells["Type"].Value.ToString();
                        // fPathLbl holds the folder shown in the grid, so it must still match the
                        // listed rows. For example, "C:\Data" plus "a.txt" gives "C:\Data\a.txt".
                        string path = System.IO.Path.Combine (fPathLbl.Text, driveName);
                        try
                        {                            
                            if (fileType == cResourceManager.LoadString("string_8"))
                            {
                                Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(path, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                                // Tree nodes and FolderInfo entries are matched by full path. The
                                // child node for the deleted folder is removed from the currently
                                // selected node.
                                deleteTreeViewNode(path);  
                                // For a folder, the cache entries dropped are those of the parent
                                // folder, the selected node's Name, whose totals included the
                                // deleted folder.
                                updateBuffers(treeView1.SelectedNode.Name);
                            }
                            else
                            {
                                Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(path, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                                // For a file, only the parent's FolderInfo file list and count
                                // change. No tree node exists for a file.
                                updateTreeViewNode(selectedNode, path);
                                updateBuffers(System.IO.Path.GetDirectoryName(path));
                            }
                            
                            
                        }
                        catch (System.IO.DirectoryNotFoundException ex)
                        {
                            MessageBox.Show(ex.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            continue;
                        }
                        catch (System.IO.FileNotFoundException ex)
                        {
                            MessageBox.Show(ex.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            continue;
                        }
                        catch (System.IO.PathTooLongException ex)
                        {
                            MessageBox.Show(cResourceManager.LoadString("string_lengthy_paths_err_message"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            cGlobalSettings.oLogger.WriteLogException("DAP_EXPLORER: L543", ex, false);
                            // Returning here skips the reselect below, so the grid is not
                            // refreshed for rows already deleted in this batch.
                            return;
                        }
                        catch (Exception ex)
                        {
                            cGlobalSettings.oLogger.WriteLogException("DAP_EXPLORER: L545", ex, false);
                        }                        
                    }
                    // Setting the selection to null first makes the next assignment a real change,
                    // so the tree raises its selection events again for the same node.
                    treeView1.SelectedNode = null;
                    treeView1.SelectedNode = selectedNode;
                }
            }
        }

        /// <summary>
        /// Drops cached results for one folder so they are recomputed on next use. Both overview
        /// lists are cleared outright, whatever the path. Each other list loses at most its first
        /// entry whose path equals the argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateBuffers(string path)
        {
            try
            {
                // The overview lists are cleared whole rather than matched by path, so every
                // overview is rebuilt after any delete or move.
                Program.OverviewDtList.Clear();
                Program.OverviewLowerDtList.Clear();
                foreach (FileTypesInfo fileTypesInfo in Program.FileTypesDtList)
                {
                    // Matching is plain string equality. Given "C:\Data", an entry keyed "C:\Data"
                    // is removed, but "C:\Data\" or the parent "C:\" stays cached.
                    if (fileTypesInfo.path == path)
                    {
                        Program.FileTypesDtList.Remove(fileTypesInfo);
                        // Leaving right after Remove keeps the foreach from going on over a
                        // collection it has just changed. This break and the same one in each loop
                        // below also limit removal to one entry per list.
                        break;
                    }
                }
                foreach (FileAttributesInfo fileATTRInfo in Program.FileAttributesDtList)
                {
                    if (fileATTRInfo.path == path)
                    {
                        Program.FileAttributesDtList.Remove(fileATTRInfo);
                        break;
                    }
                }               
                foreach(CustomTypesSummaryInfo customFilesDataInfo in Program.FileCustomSummaryDtList)
                {
                    if (customFilesDataInfo.path == path)
                    {
                        Program.FileCustomSummaryDtList.Remove(customFilesDataInfo);
                        break;
                    }
                }
                foreach (FileDateInfo fileDateInfo in Program.FileDateDtList)
                {
                    if (fileDateInfo.path == path)
                    {
                        Program.FileDateDtList.Remove(fileDateInfo);
                        break;
                    }
                }
                foreach (FileOwnershipInfo fileOwnInfo in Program.FileOnwershipDtList)
                {
                    if (fileOwnInfo.path == path)
                    {
                        Program.FileOnwershipDtList.Remove(fileOwnInfo);
                        break;
                    }
                }
                foreach (FileSizeInfo fileSizeInfo in Program.FileSizeDtList)
                {
                    if (fileSizeInfo.path == path)
                    {
                        Program.FileSizeDtList.Remove(fileSizeInfo);
                        break;
                    }
                }
                foreach (FileTimeInfo fileTimeInfo in Program.FileTimeDtList)
                {
                    if (fileTimeInfo.path == path)
                    {
                        Program.FileTimeDtList.Remove(fileTimeInfo);
                        break;
                    }
                }
                foreach (FoldersSubFoldersInfo fSubFoldersInfo in Program.FoldersSubFoldersDtList)
                {
                    if (fSubFoldersInfo.path == path)
                    {
                        Program.FoldersSubFoldersDtList.Remove(fSubFoldersInfo);
                        break;
                    }
                }               
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_EXPLORER: L97", ex, false);
            }
        }

        /// <summary>
        /// Removes the FileInfo whose FullName equals fileName from the node's FolderInfo and
        /// decrements noOfFiles, keeping the count in step with the list. If no entry matches,
        /// nothing changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void updateTreeViewNode(TreeNode node, string fileName)
        {
            // The cast runs before the try, so a null node or a Tag that is not a FolderInfo
            // throws to the caller instead of being logged here.
            FolderInfo folderInfo = (FolderInfo)node.Tag;
            try
            {
                foreach (FileInfo f in folderInfo.filesInfo)
                {
                    if (f.FullName == fileName)
                    {
                        folderInfo.filesInfo.Remove(f);
                        folderInfo.noOfFiles--;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_EXPLORER: L516", ex, false);
            }
            finally
            {
                folderInfo = null;
            }
        }

        /// <summary>
        /// Removes the child tree node named by path from the currently selected node, and the
        /// matching FolderInfo from the selected node's Tag, decrementing noOfFolders. Callers must
        /// run it while the deleted or moved folder's parent is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void deleteTreeViewNode(string path)
        {
            TreeNode node = treeView1.SelectedNode;
            try
            {
                foreach (TreeNode n in node.Nodes)
                {
                    // Child nodes are named by full path, so path must be built the same way the
                    // tree built it, with the same separators and case.
                    if (n.Name == path)
                    {
                        n.Remove();
                        FolderInfo folderInfo = (FolderInfo)node.Tag;
                        foreach (FolderInfo f in folderInfo.foldersInfo)
                        {
                            // FolderInfo.name is compared with the full path, so the child's
                            // FolderInfo entry is found under the same key as its node.
                            if (f.name == path)
                            {
                                folderInfo.foldersInfo.Remove(f);
                                folderInfo.noOfFolders--;
                                break;
                            }
                        }
                        // Only the first matching child is handled. The break also ends
                        // enumeration of node.Nodes right after a child was removed from it.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_EXPLORER: L516", ex, false);
            }
            finally
            {
                node = null;
            }
        }

        /// <summary>
        /// Copies each selected row to a folder the user picks, after a Yes confirmation. Nothing
        /// in the tree or caches is updated because the sources stay in place. The shell's copy
        /// dialogs are shown, and one try wraps the whole loop, so the first failure reports an
        /// error and ends the remaining copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void copyBtn_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection rowColl = FileExplorerGrid.SelectedRows;
            if (rowColl.Count > 0)
            {
                FolderSelectDialog folderSelect = new FolderSelectDialog();                
                folderSelect.Title = cResourceManager.LoadString("string_48");
                folderSelect.InitialDirectory = System.Environment.SpecialFolder.MyComputer.ToString();
                // ShowDialog takes the main form's handle as owner and returns true only when a
                // folder was chosen. A cancel skips the whole operation.
                if (folderSelect.ShowDialog(Program.oMainReference.Handle))
                {
                    try
                    {

                        DialogResult result = MessageBox.Show(cResourceManager.LoadString("string_52") + " : " + folderSelect.FileName + "string_53", cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (result == DialogResult.Yes)
                        {
                            Program.oMainReference.FireEventTrackingPixelInThread("Btn_Click", new object[] { cEnums.eUTM_BTN_TYPE.Explorer_DeleteCopyMoveZip.ToString(), "copy" });
                            foreach (DataGridViewRow row in rowColl)
                            {                                                                
                                string fileOrFolderName = row.Cells["Name_FE"].Value.ToString();
                                string sourcePath = System.IO.Path.Combine(fPathLbl.Text, fileOrFolderName);
                                // The copy keeps the item's own name under the chosen folder. For
                                // example, "a.txt" copied to "D:\Backup" becomes
                                // "D:\Backup\a.txt".
                                string selectedMovePath = System.IO.Path.Combine (folderSelect.FileName, fileOrFolderName);

                                string fileType = row.Cells["Type"].Value.ToString();                                
                                Cursor.Current = Cursors.WaitCursor;
                                if (fileType == cResourceManager.LoadString("string_8"))
                                {                                 
                                    // No UICancelOption is passed, so a cancel in the shell dialog
                                    // throws OperationCanceledException. The general catch below
                                    // then reports it and stops the batch.
                                    Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(sourcePath, selectedMovePath, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs);                                    
                                }
                                else
                                {                                   
                                    Microsoft.VisualBasic.FileIO.FileSystem.CopyFile(sourcePath, selectedMovePath, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs);                                    
                                }                                
                                Cursor.Current = Cursors.Default;                                
                            }                                                       

                        }
                    }
                    catch (System.IO.PathTooLongException ex)
                    {
                        MessageBox.Show(cResourceManager.LoadString("string_lengthy_paths_err_message"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        cGlobalSettings.oLogger.WriteLogException("DAP_EXPLORER: L644", ex, false);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        cGlobalSettings.oLogger.WriteLogException("DAP_EXPLORER: L647", ex, false);
                    }
                    finally
                    {
                        rowColl = null;
                    }            
                }                
            }
        }

        /// <summary>
        /// Moves each selected row to a folder the user picks, after a Yes confirmation. For each
        /// item that actually left its source, the tree's FolderInfo and the parent folder's caches
        /// are updated the same way delete does. The outer try logs failures raised outside the
        /// per-row handling, such as in the folder dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void moveBtn_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewSelectedRowCollection rowColl = FileExplorerGrid.SelectedRows; 
                if (rowColl.Count > 0)
                {
                    FolderSelectDialog folderSelect = new FolderSelectDialog();                
                    folderSelect.Title = cResourceManager.LoadString("string_48");
                    folderSelect.InitialDirectory = System.Environment.SpecialFolder.MyComputer.ToString();
                    if (folderSelect.ShowDialog(Program.oMainReference.Handle))
                    {
                        DialogResult result = MessageBox.Show(cResourceManager.LoadString("string_54") + " : " + folderSelect.FileName + "string_55", cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            Program.oMainReference.FireEventTrackingPixelInThread("Btn_Click", new object[] { cEnums.eUTM_BTN_TYPE.Explorer_DeleteCopyMoveZip.ToString(), "move" });
                            foreach (DataGridViewRow row in rowColl)
                            {
                                string iconName = row.Cells["Image"].Value.ToString();
                                string driveName = row.Cells["Name_FE"].Value.ToString();                                
                                string oldPath = System.IO.Path.Combine(fPathLbl.Text, driveName);
                                // The destination keeps each item's name. For example,
                                // "C:\Data\Logs" moved to "D:\Archive" becomes "D:\Archive\Logs".
                                string selectedMovePath = folderSelect.FileName;
                                string newPath = System.IO.Path.Combine (selectedMovePath, driveName);
                                
                                try
                                {
                                    string fileType = row.Cells["Type"].Value.ToString();
                                    if (fileType == cResourceManager.LoadString("string_8"))
                                    {
                                        // With UICancelOption.DoNothing, a cancel in the shell
                                        // dialog does not throw, so the source is checked before
                                        // the tree and cache updates run.
                                        Microsoft.VisualBasic.FileIO.FileSystem.MoveDirectory(oldPath, newPath, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
                                        // If the folder is still at oldPath, the move was
                                        // cancelled or skipped, and the row keeps its tree node
                                        // and cached data.
                                        if (System.IO.Directory.Exists(oldPath))
                                            continue;
                                        deleteTreeViewNode(oldPath);
                                        // As in delete, the parent folder's cache entries are
                                        // dropped using the selected node's Name.
                                        updateBuffers(treeView1.SelectedNode.Name);
                                    }
                                    else
                                    {
                                        Microsoft.VisualBasic.FileIO.FileSystem.MoveFile(oldPath, newPath, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
                                        // Same check for a file: if it still exists at oldPath,
                                        // its FolderInfo entry and counts are left as they are.
                                        if (System.IO.File.Exists(oldPath))
                                            continue;
                                        // Unlike delete, the selected node is read at this point
                                        // instead of captured before the loop. Both refer to the
                                        // parent only while the selection does not change during
                                        // the batch.
                                        updateTreeViewNode(treeView1.SelectedNode, oldPath);
                                        updateBuffers(System.IO.Path.GetDirectoryName(oldPath));
                                    }
                                }
                                catch (System.IO.PathTooLongException ex)
                                {
                                    MessageBox.Show(cResourceManager.LoadString("string_lengthy_paths_err_message"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    cGlobalSettings.oLogger.WriteLogException("DAP_EXPLORER: L745", ex, false);
                                    // Any failure reports the error and ends the batch. Rows
                                    // already moved stay moved and leave the grid with the
                                    // reselect below.
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    cGlobalSettings.oLogger.WriteLogException("DAP_EXPLORER: L748", ex, false);
                                    // Ends the batch like the long-path case. Rows before the
                                    // failing one have already been moved and their tree entries
                                    // updated.
                                    break;
                                }                                
                            }
                            // As in deleteBtn_Click, reselecting the node reloads the grid
                            // without the moved rows.
                            TreeNode selectedNode = treeView1.SelectedNode;
                            treeView1.SelectedNode = null;
                            // Runs after a batch that ended early too, so the grid is reloaded
                            // even when a failure stopped the loop.
                            treeView1.SelectedNode = selectedNode;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DAP_EXPLORER: L798", ex, false);
            }
        }

    }
}
