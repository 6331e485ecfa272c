/*
 * Handles the folder tree's context menu, its sorting and the labels drawn in front of each folder
 * node, and resets the form when reports are removed. Each tree node keeps a FolderInfo in its Tag
 * and a folder path in its Name. Menu handlers read the selected node, send a tracking event, and
 * then remove, delete or inspect that folder. Removing the last report resets the footer labels,
 * disables controls through disableItems and drops the cached tables through clearAllLists. The
 * sort and prefix buttons run only while fPathLbl has text, and that text is cleared whenever the
 * tree or the grids are reset.
 */
using System;
using System.Windows.Forms;
using DAPLibrary;
using System.Data;
using Microsoft.VisualBasic.FileIO;
using System.IO;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Xceed.Zip;
using Xceed.FileSystem;
using Xceed.Compression.Formats;
using System.Security.Permissions;
using System.Media;

namespace DiskAnalyzerPro
{
    public partial class DAPForm
    {

    #region "File Tree - ContextMenu - Events - Fn"

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void removeDiskReportFromTreeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no node selected the menu does nothing and no tracking event is sent.
                if (treeView1.SelectedNode == null)
                    return;

                DiskAnalyzerPro.Program.oMainReference.FireEventTrackingPixelInThread(UTM_Links.UTM_SOURCE, new object[] { cEnums.eUTM_BTN_TYPE.Tree_ContextMenu.ToString(), UTM_MENUTXT_TREE_REMOVERPT });

                TreeNode selectnode = treeView1.SelectedNode;
                // Nodes.Remove is given the selected node here; the delete handler uses
                // selectnode.Remove() instead.
                treeView1.Nodes.Remove(selectnode);

                // After the removal the first visible node, if any, becomes the selection. If
                // there is none, SelectedNode stays null and the block below resets the form to
                // its empty state.
                treeView1.SelectedNode = treeView1.TopNode;

                if (treeView1.SelectedNode == null)
                {
                    // The footer labels are reset here, so later sort and prefix clicks fail their
                    // non-empty fPathLbl check and do nothing.
                    picBoxEmptyPieChart.Visible = true;
                    PieSizeLbl.Visible = false;
                    fFilesLbl.ResetText();
                    fFoldersLbl.ResetText();
                    fSizeLbl.ResetText();
                    fSizeOnDiskLbl.ResetText();
                    fPathLbl.ResetText();
                    footerPanel.Visible = false;
                    fPathLbl.Visible = false;
                    picBoxDriveLine2.Visible = false;
                    picBoxSplitter.Visible = false;

                    // Controls are disabled first, then the shared tables are cleared, then the
                    // grid panel is hidden.
                    disableItems();
                    clearAllLists();
                    hideGridPanel();
                }

                selectnode = null;
            }
            catch (Exception ex)
            {
                // Failures are only logged, and any steps after the failing one are skipped.
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_REMOVERPT, ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void disableItems()
        {
            try
            {
                // With these menus set to null, right-clicking a grid or the tree opens no menu
                // until a menu is assigned again.
                FileExplorerGrid.ContextMenuStrip = null;
                FileSizeGrid.ContextMenuStrip = null;
                attributesGrid.ContextMenuStrip = null;
                FileDateGrid.ContextMenuStrip = null;
                FileTypeGrid.ContextMenuStrip = null;
                FileTimeGrid.ContextMenuStrip = null;
                FileOwnershipGrid.ContextMenuStrip = null;
                CustomTypesSummaryGrid.ContextMenuStrip = null;
                FoldersSubFoldersGrid.ContextMenuStrip = null;
                treeView1.ContextMenuStrip = null;

                FilesListBtn.Enabled = false;
                sizeUnitBtn.Enabled = false;
                SearchAgainBtn.Enabled = false;
                saveAnalysisBtn.Enabled = false;
                exportDiskRptBtn.Enabled = false;

                // These items are the size-unit choices, disabled together with the unit button.
                automaticToolStripMenuItem1.Enabled = false;
                bytesToolStripMenuItem1.Enabled = false;
                kBToolStripMenuItem1.Enabled = false;
                mBToolStripMenuItem1.Enabled = false;
                gBToolStripMenuItem1.Enabled = false;

                // These buttons are disabled through invalidateButton rather than by setting
                // Enabled directly.
                invalidateButton(deleteBtn, false);
                invalidateButton(moveBtn, false);
                invalidateButton(copyBtn, false);
                invalidateButton(zipBtn, false);
                invalidateButton(SelectAllBtn, false);
                invalidateButton(clearSelection, false);

                invalidateButton(sortByNameBtn1, false);
                invalidateButton(sortBySizeBtn1, false);

                invalidateButton(PrefixFileSizeBtn, false);
                invalidateButton(PrefixPercentBtn, false);
                invalidateButton(PrefixFileCountBtn, false);
                invalidateButton(prefixSizeOnDiskBtn, false);
                invalidateButton(NoPrefixBtn, false);
                invalidateButton(GoToParentBtn, false);

                browseFolderBtn.Enabled = false;
                
                BrowseTypesLink.Enabled =  false;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_DISABLEITEMS, ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void clearAll()
        {
            try
            {
                // Clears the stored browse path along with every grid, so the next scan has no
                // folder selected in advance.
                folderBrowserSelectedPath = null;
                // The row count is read once before the loop. Each pass removes the first row, so
                // N passes empty a grid of N rows without indexing past the end as the rows shift
                // down.
                int overviewPanelRows = overviewGrid.Rows.Count;
                for (int removeCount = 0; removeCount < overviewPanelRows; removeCount++)
                {
                    overviewGrid.Rows.RemoveAt(0);
                }

                int overviewFilesPanelRows = OverviewFilesGrid.Rows.Count;
                for (int removeCount = 0; removeCount < overviewFilesPanelRows; removeCount++)
                {
                    OverviewFilesGrid.Rows.RemoveAt(0);
                }

                int fileExplorePanelRows = FileExplorerGrid.Rows.Count;
                for (int removeCount = 0; removeCount < fileExplorePanelRows; removeCount++)
                {
                    FileExplorerGrid.Rows.RemoveAt(0);
                }


                int fileTypePanelRows = FileTypeGrid.Rows.Count;
                for (int removeCount = 0; removeCount < fileTypePanelRows; removeCount++)
                {
                    FileTypeGrid.Rows.RemoveAt(0);
                }

                int fileAttribPanelRows = attributesGrid.Rows.Count;
                for (int removeCount = 0; removeCount < fileAttribPanelRows; removeCount++)
                {
                    attributesGrid.Rows.RemoveAt(0);
                }

                int fileSizePanelRows = FileSizeGrid.Rows.Count;
                for (int removeCount = 0; removeCount < fileSizePanelRows; removeCount++)
                {
                    FileSizeGrid.Rows.RemoveAt(0);
                }

                int fileAccessedPanelRows = FileDateGrid.Rows.Count;
                for (int removeCount = 0; removeCount < fileAccessedPanelRows; removeCount++)
                {
                    FileDateGrid.Rows.RemoveAt(0);
                }

                int fileTimeAccessedPanelRows = FileTimeGrid.Rows.Count;
                for (int removeCount = 0; removeCount < fileTimeAccessedPanelRows; removeCount++)
                {
                    FileTimeGrid.Rows.RemoveAt(0);
                }

                int ownershipPanelRows = FileOwnershipGrid.Rows.Count;
                for (int removeCount = 0; removeCount < ownershipPanelRows; removeCount++)
                {
                    FileOwnershipGrid.Rows.RemoveAt(0);
                }

                int avDbPanelRows = CustomTypesSummaryGrid.Rows.Count;
                for (int removeCount = 0; removeCount < avDbPanelRows; removeCount++)
                {
                    CustomTypesSummaryGrid.Rows.RemoveAt(0);
                }

                int foldernfiles = FoldersSubFoldersGrid.Rows.Count;
                for (int removeCount = 0; removeCount < foldernfiles; removeCount++)
                {
                    FoldersSubFoldersGrid.Rows.RemoveAt(0);
                }

                // Resetting fPathLbl turns off the sort and prefix buttons, which check this label
                // for text.
                fFilesLbl.ResetText();
                fFoldersLbl.ResetText();
                fSizeLbl.ResetText();
                fSizeOnDiskLbl.ResetText();
                fPathLbl.ResetText();
                footerPanel.Visible = false;
                fPathLbl.Visible = false;
                picBoxDriveLine2.Visible = false;
                picBoxSplitter.Visible = false;
                // Clears the rows of both backing tables while keeping their column layout for the
                // next fill.
                FileExplorerDT.Clear();
                AllFoldersAndSubFoldersDT.Clear();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_CLEARALL, ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void clearAllLists()
        {
            try
            {
                // Empties the report tables held on Program and the file list of diskDriveDetails.
                // These are shared outside this form, so anything still holding them sees them
                // empty.
                Program.OverviewDtList.Clear();
                Program.OverviewLowerDtList.Clear();
                Program.FileAttributesDtList.Clear();
                Program.FileCustomSummaryDtList.Clear();
                Program.FileDateDtList.Clear();
                Program.FileOnwershipDtList.Clear();
                Program.FileSizeDtList.Clear();
                Program.FileTimeDtList.Clear();
                Program.FileTypesDtList.Clear();
                Program.FoldersSubFoldersDtList.Clear();
                diskDriveDetails.AllFilesInfo.Clear();
                // Forces a collection right away so the memory of large cleared tables is released
                // now rather than at the next automatic collection.
                GC.Collect();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_CLEARALLLIST, ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            // This check runs outside the try, so the handler returns before any tracking, dialog
            // or file operation when nothing is selected.
            if (treeView1.SelectedNode == null)
                return;


            DiskAnalyzerPro.Program.oMainReference.FireEventTrackingPixelInThread(UTM_Links.UTM_SOURCE, new object[] { cEnums.eUTM_BTN_TYPE.Tree_ContextMenu.ToString(), UTM_MENUTXT_TREE_DEL });

            TreeNode selectnode = treeView1.SelectedNode;
            // The Tag must hold a FolderInfo; the cast happens before the try, so another Tag type
            // throws here without being caught.
            FolderInfo folderInfo = (FolderInfo)selectnode.Tag;
            DirectoryInfo selectDir = new DirectoryInfo(selectnode.Name);

            try
            {
                // The attributes string is searched for the enum name "System", so folders marked
                // as system folders are refused with an error message and nothing is deleted.
                if (folderInfo.attributes.Contains(System.IO.FileAttributes.System.ToString()))
                {
                    MessageBox.Show(cResourceManager.LoadString(SystemCriticalMessage), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The folder is deleted only on Yes; answering No returns with the tree unchanged.
                DialogResult msgBoxresult = MessageBox.Show(cResourceManager.LoadString(DeleteFolderMessage), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (msgBoxresult == DialogResult.Yes)
                {
                    // The node's Name is used as the folder path. The folder goes to the Recycle
                    // Bin, and only error dialogs are shown. Errors come back as exceptions and
                    // land in the catches below.
                    FileSystem.DeleteDirectory(selectnode.Name, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
                    // Runs before the node is removed, because selectnode.Parent is no longer
                    // available once the node leaves the tree.
                    updateFileExplorerGrid(selectnode.Parent, selectnode.Name);
                    // The node removes itself: Mono's tree.Nodes.Remove drops only a root node.
                    selectnode.Remove();
                }
                else
                {
                    return;
                }
            }
            catch (IOException ioEx)
            {
                // IO errors, such as a locked or missing folder, are shown to the user and also
                // logged. All other exceptions are only logged.
                MessageBox.Show(ioEx.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException("Exception in Delete MenuItem", ioEx, false);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception in Delete MenuItem", ex, false);
            }

            finally
            {
                selectnode = null;
                folderInfo = null;            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateFileExplorerGrid(TreeNode parentNode,string deletedDir)
        {
            try
            {
                // The parent's FolderInfo holds the child list that the deleted folder is removed
                // from, keeping the parent's data in line with the tree.
                FolderInfo folderInfo = (FolderInfo)parentNode.Tag;
                foreach (FolderInfo sfi in folderInfo.foldersInfo)
                {
                    // Children are matched by comparing their name field with the deleted node's
                    // Name, the same string that served as the folder path.
                    if (sfi.name == deletedDir)
                    {
                        // The loop breaks right after this removal, so the collection is never
                        // enumerated again after it changes.
                        folderInfo.foldersInfo.Remove(sfi);
                        // Setting the selection to null and then to the parent makes the selection
                        // really change, so the tree raises its selection events for the parent
                        // even if it was already selected.
                        treeView1.SelectedNode = null;
                        treeView1.SelectedNode = parentNode;
                        break;
                    }
                }
                folderInfo = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception in updateFileExplorerGrid function", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PropertiesMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeView1.SelectedNode == null)
                    return;

                DiskAnalyzerPro.Program.oMainReference.FireEventTrackingPixelInThread(UTM_Links.UTM_SOURCE, new object[] { cEnums.eUTM_BTN_TYPE.Tree_ContextMenu.ToString(), UTM_MENUTXT_TREE_PROPERTIES });


                // The node's Name holds the folder path that is passed to the properties display.
                string selectedDir = treeView1.SelectedNode.Name;
                ShowFileProperties(selectedDir);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_TREEMENUITEM, ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sameNameToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeView1.SelectedNode == null)
                    return;


                DiskAnalyzerPro.Program.oMainReference.FireEventTrackingPixelInThread(UTM_Links.UTM_SOURCE, new object[] { cEnums.eUTM_BTN_TYPE.Tree_ContextMenu.ToString(), UTM_MENUTXT_TREE_INSIGHTS_DUP_NAME });

                // The search runs over the stored selectedPath and diskDriveDetails, not over the
                // clicked node; the node check above only makes sure something is selected.
                FileViewerForm fileViewerObj = new FileViewerForm();
                fileViewerObj.startSearchPath_FV = selectedPath;
                fileViewerObj.FVHeaderLabel.Text = cResourceManager.LoadString(DuplicateFileNames);
                fileViewerObj.StartPosition = FormStartPosition.CenterParent;
                // Duplicates are grouped by file name; the two handlers below repeat this flow
                // with the size column and the date column.
                DataTable dt = diskDriveDetails.GetDuplicateFiles(cConstants.c_COL_FILE_NAME);
                if (dt.Rows.Count > 0)
                {
                    fileViewerObj.fileViewerDt = dt;
                    // Column headers are hidden while the table is bound as DataSource and shown
                    // again afterwards.
                    fileViewerObj.FileViewerGrid.ColumnHeadersVisible = false;
                    fileViewerObj.FileViewerGrid.DataSource = dt;
                    fileViewerObj.FileViewerGrid.ColumnHeadersVisible = true;
                    dt = null;
                    // Opened as a modal dialog, so the handler waits here until the viewer is
                    // closed.
                    fileViewerObj.ShowDialog();
                }
                else
                {
                    // An empty result gives an information message, and the viewer form is never
                    // shown.
                    MessageBox.Show(cResourceManager.LoadString(NoDuplicatesMessage), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                fileViewerObj = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_TREEMENUITEM, ex, false);
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sameNameAndSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeView1.SelectedNode == null)
                    return;


                DiskAnalyzerPro.Program.oMainReference.FireEventTrackingPixelInThread(UTM_Links.UTM_SOURCE, new object[] { cEnums.eUTM_BTN_TYPE.Tree_ContextMenu.ToString(), UTM_MENUTXT_TREE_INSIGHTS_DUP_SIZE });

                FileViewerForm fileViewerObj1 = new FileViewerForm();
                fileViewerObj1.startSearchPath_FV = selectedPath;
                fileViewerObj1.FVHeaderLabel.Text = cResourceManager.LoadString(DuplicateFileNamesAndSizes);
                fileViewerObj1.StartPosition = FormStartPosition.CenterParent;
                // Same flow as the name search, but duplicates are grouped by the full-size
                // column.
                DataTable dt1 = diskDriveDetails.GetDuplicateFiles(cConstants.c_COL_FILE_FullSIZE);
                if (dt1.Rows.Count > 0)
                {
                    fileViewerObj1.fileViewerDt = dt1;
                    fileViewerObj1.FileViewerGrid.ColumnHeadersVisible = false;
                    fileViewerObj1.FileViewerGrid.DataSource = dt1;
                    fileViewerObj1.FileViewerGrid.ColumnHeadersVisible = true;
                    dt1 = null;
                    fileViewerObj1.ShowDialog();
                }
                else
                {
                    MessageBox.Show(cResourceManager.LoadString(NoDuplicatesMessage), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                fileViewerObj1 = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_TREEMENUITEM, ex, false);
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sameNameAndDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeView1.SelectedNode == null)
                    return;


                DiskAnalyzerPro.Program.oMainReference.FireEventTrackingPixelInThread(UTM_Links.UTM_SOURCE, new object[] { cEnums.eUTM_BTN_TYPE.Tree_ContextMenu.ToString(), UTM_MENUTXT_TREE_INSIGHTS_DUP_DATE });

                FileViewerForm fileViewerObj2 = new FileViewerForm();
                fileViewerObj2.startSearchPath_FV = selectedPath;
                fileViewerObj2.FVHeaderLabel.Text = cResourceManager.LoadString(DuplicateFileNamesAndDates);
                fileViewerObj2.StartPosition = FormStartPosition.CenterParent;
                // Same flow as the name search, but duplicates are grouped by the date-time
                // column.
                DataTable dt2 = diskDriveDetails.GetDuplicateFiles(cConstants.c_COL_FILE_DATETIME);
                if (dt2.Rows.Count > 0)
                {
                    fileViewerObj2.fileViewerDt = dt2;
                    fileViewerObj2.FileViewerGrid.ColumnHeadersVisible = false;
                    fileViewerObj2.FileViewerGrid.DataSource = dt2;
                    fileViewerObj2.FileViewerGrid.ColumnHeadersVisible = true;
                    dt2 = null;
                    fileViewerObj2.ShowDialog();
                }
                else
                {
                    MessageBox.Show(cResourceManager.LoadString(NoDuplicatesMessage), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                fileViewerObj2 = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_TREEMENUITEM, ex, false);
            }

        }

    #endregion


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sortByNameBtn_Click(object sender, EventArgs e)
        {
            try
            {

                // fPathLbl has text only while a report is loaded, so sorting an empty tree is
                // skipped.
                if (fPathLbl.Text != null && fPathLbl.Text != "")
                {
                    show_HideAvi(true);
                    Cursor.Current = Cursors.WaitCursor;             

                    treeView1.BeginUpdate();

                    // The selected node is saved before the sorter is set and assigned back
                    // afterwards, so the same folder stays selected once nodes are reordered.
                    TreeNode selectNode = treeView1.SelectedNode;
                    treeView1.TreeViewNodeSorter = new NodeSorterName();
                    treeView1.SelectedNode = selectNode;

                    treeView1.EndUpdate();
                    // Sort is called after EndUpdate, so this sort redraws the tree directly.
                    treeView1.Sort();

                    Cursor.Current = Cursors.Default;

                    show_HideAvi(false);

                }
            }
            
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_SORTNAME, ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sortBySizeBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (fPathLbl.Text != null && fPathLbl.Text != "")
                {
                    show_HideAvi(true);
                    Cursor.Current = Cursors.WaitCursor;             


                    treeView1.BeginUpdate();

                    TreeNode selectNode = treeView1.SelectedNode;
                    // NodeSorterSize replaces whatever sorter was set before, and it stays in
                    // effect for later sorts of the tree.
                    treeView1.TreeViewNodeSorter = new NodeSorterSize();
                    treeView1.SelectedNode = selectNode;

                    treeView1.EndUpdate();
                    treeView1.Sort();

                     Cursor.Current = Cursors.Default;

                    show_HideAvi(false);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_SORTSIZE, ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EditTreeViewNode_FileSize(TreeNode node)
        {
            try
            {
                // Root nodes (drive reports) keep their own text; only folder nodes below them get
                // the size prefix.
                if (node.Parent != null)
                {
                    FolderInfo folderInfo = (FolderInfo)node.Tag;
                    // The prefix is the start tag, the folder size in the unit chosen by
                    // FolderTreeUnit, and five spaces, since " ".PadRight(5, ' ') yields five
                    // spaces.
                    string prefix = PREFIX_START_TAG + diskDriveDetails.ToFileSize(folderInfo.sizeInBytes, DAPLibrary.DiskDriveDetails.FolderTreeUnit) + " ".PadRight(5, ' ');
                    // PadLeft pads to a total width of 35 minus the prefix's own length. A
                    // 12-character prefix gets width 23 and so 11 leading spaces, while one of 18
                    // or more characters gets none. Above 35 characters the width is negative, the
                    // call throws, and the catch below logs it.
                    prefix = prefix.PadLeft(35 - prefix.Length);
                    string fileName = folderInfo.displayName;
                    node.Text = String.Format("{0} {1}", prefix, fileName);
                    folderInfo = null;
                    prefix = null;
                    fileName = null;
                }

                // Recursion reaches every level below, and a failure in one child ends only that
                // child's branch, because each call has its own catch.
                foreach (TreeNode tn in node.Nodes)
                {
                    EditTreeViewNode_FileSize(tn);
                }

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_EDITTREEFILESIZE, ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrefixFileSizeBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (fPathLbl.Text != null && fPathLbl.Text != "")
                {
                    show_HideAvi(true);
                    // treeViewPrefix records which prefix is shown, so other code can tell which
                    // label style the tree now uses.
                    treeViewPrefix = TREE_PREFIX_FILESIZE;
                    treeView1.BeginUpdate();
                    // LabelEdit must be true for BeginEdit to be allowed; it is turned off again
                    // once every root has been processed.
                    treeView1.LabelEdit = true;

                    // Only root nodes are walked here; EditTreeViewNode_FileSize recurses into
                    // their children.
                    foreach (TreeNode node in treeView1.Nodes)
                    {
                        //Once begin to edit is called there is no other choice but to call EndEdit().
                        node.BeginEdit();
                        EditTreeViewNode_FileSize(node);
                        // EndEdit(true) ends edit mode as cancelled, so the user never gets a text
                        // box, while the Text set in code is kept.
                        node.EndEdit(true);
                    }
                    treeView1.LabelEdit = false;
                    treeView1.EndUpdate();
                    show_HideAvi(false);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_PREFIXBTN, ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EditTreeViewNode_FileSizeOnDisk(TreeNode node)
        {
            try
            {
                if (node.Parent != null)
                {
                    FolderInfo folderInfo = (FolderInfo)node.Tag;
                    // Same layout as the size prefix, but it shows the space the folder takes on
                    // disk, not its byte size.
                    string prefix = PREFIX_START_TAG + diskDriveDetails.ToFileSize(folderInfo.sizeOnDiskInBytes, DAPLibrary.DiskDriveDetails.FolderTreeUnit) + " ".PadRight(5, ' ');
                    prefix = prefix.PadLeft(35 - prefix.Length);
                    string fileName = folderInfo.displayName;
                    node.Text = String.Format("{0} {1}", prefix, fileName);
                    folderInfo = null;
                    prefix = null;
                    fileName = null;
                }

                foreach (TreeNode tn in node.Nodes)
                {
                    EditTreeViewNode_FileSizeOnDisk(tn);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_EDITFILESIZEONDISK, ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void prefixSizeOnDiskBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (fPathLbl.Text != null && fPathLbl.Text != "")
                {
                    show_HideAvi(true);
                    // Marks the tree as showing size on disk, then rewrites every folder label in
                    // the same begin-edit, recurse, end-edit pattern as the file-size button.
                    treeViewPrefix = TREE_PREFIX_FILESIZEONDISK;
                    treeView1.BeginUpdate();
                    treeView1.LabelEdit = true;

                    foreach (TreeNode node in treeView1.Nodes)
                    {
                        //Once begin to edit is called there is no other choice but to call EndEdit().
                        node.BeginEdit();
                        EditTreeViewNode_FileSizeOnDisk(node);
                        node.EndEdit(true);
                    }
                    treeView1.LabelEdit = false;
                    treeView1.EndUpdate();
                    show_HideAvi(false);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_PREFIXSIZEONDISKBTN, ex, false);
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EditTreeViewNode_FileCount(TreeNode node)
        {
            try
            {
                if (node.Parent != null)
                {
                    FolderInfo folderInfo = (FolderInfo)node.Tag;
                    // The file count is written as a plain number with no unit conversion, for
                    // example "42" followed by the five spaces of padding.
                    string prefix = PREFIX_START_TAG + folderInfo.noOfFiles.ToString() + " ".PadRight(5, ' ');
                    prefix = prefix.PadLeft(35 - prefix.Length);
                    string fileName = folderInfo.displayName;
                    node.Text = String.Format("{0} {1}", prefix, fileName);
                    folderInfo = null;
                    prefix = null;
                    fileName = null;
                }

                foreach (TreeNode tn in node.Nodes)
                {
                    EditTreeViewNode_FileCount(tn);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_EDITTREEFILECOUNT, ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrefixFileCountBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (fPathLbl.Text != null && fPathLbl.Text != "")
                {
                    show_HideAvi(true);
                    // Marks the tree as showing file counts, then rewrites the labels in the same
                    // pattern as the other prefix buttons.
                    treeViewPrefix = TREE_PREFIX_FILECOUNT;
                    treeView1.BeginUpdate();
                    treeView1.LabelEdit = true;

                    foreach (TreeNode node in treeView1.Nodes)
                    {
                        //Once begin to edit is called there is no other choice but to call EndEdit().
                        node.BeginEdit();
                        EditTreeViewNode_FileCount(node);
                        node.EndEdit(true);
                    }
                    treeView1.LabelEdit = false;
                    treeView1.EndUpdate();
                    show_HideAvi(false);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_PREFIXCOUNTBTN, ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EditTreeViewNode_Percent(TreeNode node)
        {
            try
            {
                // Unlike the other label editors, this one also accepts a null node and simply
                // returns.
                if (node != null)
                {
                    FolderInfo folderInfo = (FolderInfo)node.Tag;
                    if (node.Parent != null)
                    {
                        // The percentage compares the folder's byte size with its parent's, so
                        // each level adds up against its own parent and not against the drive
                        // root.
                        FolderInfo folderInfoParent = (FolderInfo)node.Parent.Tag;
                        // The percentage value is followed by the percent end tag, and that string
                        // is padded on the right to at least five characters.
                        string prefix = PREFIX_START_TAG + diskDriveDetails.CalculatePercentOfParent(folderInfo.sizeInBytes, folderInfoParent.sizeInBytes).ToString() + PREFIX_END_TAG_PERCENT.PadRight(5, ' ');
                        prefix = prefix.PadLeft(35 - prefix.Length);
                        string fileName = folderInfo.displayName;
                        node.Text = String.Format("{0} {1}", prefix, fileName);
                        prefix = null;
                        fileName = null;
                    }

                    // Children are visited even for a root node, whose own text is left as it is,
                    // so every folder below a report gets a percent label.
                    foreach (TreeNode tn in node.Nodes)
                    {
                        EditTreeViewNode_Percent(tn);
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ERRORMSG_EDITTREEPERCENT, ex, false);
            }
        }

    }
}
