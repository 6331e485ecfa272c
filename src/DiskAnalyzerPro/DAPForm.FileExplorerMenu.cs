/*
 * Handles the file explorer grid's context menu on the main form, plus one report menu item. Most
 * handlers read the first selected row, take the entry name from cell 1 and the type text from
 * cell 7, and join the name to the folder shown in fPathLbl to get a full path. From that path
 * they open, reveal, list, rename or preview the entry, or they pass the click on to the matching
 * toolbar handler. The rename and new-folder flows share form fields with their dialogs:
 * newFileName and newFolderFullName are cleared before each dialog and read after it closes. They
 * then patch the cached FolderInfo tree and the TreeView so the view matches the disk without a
 * full rescan.
 */
#define DEBUGOFF
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Diagnostics;
using DAPLibrary;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shows the custom types report over the files found by the last scan. If
        /// diskDriveDetails.AllFilesInfo is still null, no report opens and the user gets an
        /// information box instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewCustomTypesReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (diskDriveDetails.AllFilesInfo != null)
            {
                var rView = new CustomTypesReport();

                try
                {
                    #region Create Unknown Types List
                    // The report reads its data from a static property, so the property has to be
                    // set before ShowDialog. The file list is passed by reference from
                    // diskDriveDetails.
                    CustomTypesReport.CustomFormFileInfos = diskDriveDetails.AllFilesInfo;

                    rView.ShowDialog();
                    #endregion
                }
                catch (Exception ex)
                {
                    // Failures while building or showing the report are logged only; the user sees
                    // no message.
                    cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.viewCustomTypesReportsToolStripMenuItem_Click",  ex);
                }
                finally
                {
                    rView = null;
                }
            }
            else
            {
                MessageBox.Show(cResourceManager.LoadString("loadingFileDetailsInfo"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Lists every file under the selected entry, subfolders included, in a modal
        /// FileViewerForm. The dialog opens only when the recursive query returns at least one row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileExplorerGrid.SelectedRows.Count > 0)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // Records a usage event named for this menu item before doing the work. Every
                    // context-menu handler here does the same, each with its own event name.
                    Program.oMainReference.FireEventTrackingPixelInThread(cEnums.cUTIL_TRACK_DATA, new object[] { cEnums.eUTM_BTN_TYPE.Explorer_ContextMenu.ToString(), "viewAllFiles_contextmenu" });

                    System.Windows.Forms.DataGridViewRow selectedRow = null;
                    selectedRow = this.FileExplorerGrid.SelectedRows[0];
                    if (selectedRow != null)
                    {

                        string Path = selectedRow.Cells[1].Value.ToString();
                        string Type = selectedRow.Cells[7].Value.ToString();

                        // Grid cell 1 holds only the entry name. The full path is the current
                        // folder label joined with that name, as in every handler here.
                        string completePath = System.IO.Path.Combine(fPathLbl.Text, Path);


                        #region CallToFunction
                        // The recursive listing comes back as a DataTable. The same table is kept
                        // on the viewer form and bound to its grid.
                        System.Data.DataTable dt = diskDriveDetails.GetAllFilesRecursively(completePath);


                        if (dt.Rows.Count > 0)
                        {

                            FileViewerForm fForm = new FileViewerForm();
                            // The search path given to the viewer is the form's selectedPath
                            // field, not completePath.
                            fForm.startSearchPath_FV = selectedPath;
                            fForm.fileViewerDt = dt;
                            // Column headers are hidden while the DataSource is assigned and shown
                            // again afterwards, so they are laid out once for the new columns.
                            fForm.FileViewerGrid.ColumnHeadersVisible = false;
                            fForm.FileViewerGrid.DataSource = dt;
                            fForm.FileViewerGrid.ColumnHeadersVisible = true;
                            // The header text uses the bare entry name from the grid, not the full
                            // path.
                            fForm.FVHeaderLabel.Text = cResourceManager.LoadString("filesInFolderAndSubFolders") + " " + Path;
                            fForm.ShowDialog();

                            dt = null;
                            fForm = null;
                        }
                        #endregion

                    }
                }
                // The cursor is reset only on the normal path; the catch below just logs.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem_Click(object sender, EventArgs e)",  ex);
            }
        }

        /// <summary>
        /// Opens the selected entry. A folder row moves the tree selection to that folder; any
        /// other row is handed to the shell, which starts the program associated with the file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileExplorerGrid.SelectedRows.Count > 0)
            {
                Program.oMainReference.FireEventTrackingPixelInThread(cEnums.cUTIL_TRACK_DATA, new object[] { cEnums.eUTM_BTN_TYPE.Explorer_ContextMenu.ToString(), "open_contextmenu" });

                System.Windows.Forms.DataGridViewRow selectedRow = null;
                selectedRow = this.FileExplorerGrid.SelectedRows[0];

                if (selectedRow != null)
                {
                    string Path = selectedRow.Cells[1].Value.ToString();
                    string Type = selectedRow.Cells[7].Value.ToString();
                    string completePath = System.IO.Path.Combine(fPathLbl.Text, Path);

                    try
                    {
                        // Folders are recognised by comparing the grid's type text with the
                        // localized "folder" string. A trailing separator is added because the
                        // tree lookup takes the folder path in that form, e.g. "C:\Data\Docs\".
                        if (Type == cResourceManager.LoadString("folder"))
                            selectTreeViewNode(completePath + System.IO.Path.DirectorySeparatorChar);
                        else
                            Process.Start(completePath);
                    }
                    catch(PathTooLongException ex)
                    {
                        // Paths over the system limit get their own message.
                        MessageBox.Show(cResourceManager.LoadString("pathTooLong"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.openToolStripMenuItem_Click(object sender, EventArgs e)",  ex);
                    }
                    catch (Win32Exception ex)
                    {
                        // A Win32Exception from Process.Start falls back to the Open With dialog,
                        // so the user can still pick a program.
                        ShowOpenWithDialog(completePath);
                        cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.openToolStripMenuItem_Click(object sender, EventArgs e)",  ex);
                    }
                    catch (Exception ex)
                    {
                        // Every other failure is reported to the user as file not found.
                        MessageBox.Show(cResourceManager.LoadString("fileNotFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.openToolStripMenuItem_Click(object sender, EventArgs e)",  ex);
                    }
                }
            }
        }

        /// <summary>
        /// Shows the Open With dialog for the selected entry whatever its type. The result of the
        /// extension split is not used by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void openWithToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileExplorerGrid.SelectedRows.Count > 0)
                {
                    Program.oMainReference.FireEventTrackingPixelInThread(cEnums.cUTIL_TRACK_DATA, new object[] { cEnums.eUTM_BTN_TYPE.Explorer_ContextMenu.ToString(), "openwith_contextmenu" });

                    System.Windows.Forms.DataGridViewRow selectedRow = null;
                    selectedRow = this.FileExplorerGrid.SelectedRows[0];

                    if (selectedRow != null)
                    {

                        string Path = selectedRow.Cells[1].Value.ToString();
                        string completePath = System.IO.Path.Combine(fPathLbl.Text, Path);
                        var parts = completePath.Split('.');
                        string extension = parts.ToArray()[parts.Length - 1];
                        ShowOpenWithDialog(completePath);
                    }

                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.openToolStripMenuItem_Click(object sender, EventArgs e)",  ex);
            }
        }

        /// <summary>
        /// Opens the selected folder in the shell's file browser. Rows whose type text is not the
        /// localized "folder" string are ignored without any message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void openWithWindowsExplorerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileExplorerGrid.SelectedRows.Count > 0)
                {
                    Program.oMainReference.FireEventTrackingPixelInThread(cEnums.cUTIL_TRACK_DATA, new object[] { cEnums.eUTM_BTN_TYPE.Explorer_ContextMenu.ToString(), "openWin_contextmenu" });

                    System.Windows.Forms.DataGridViewRow selectedRow = null;
                    selectedRow = this.FileExplorerGrid.SelectedRows[0];
                    if (selectedRow != null)
                    {

                        string Path = selectedRow.Cells[1].Value.ToString();
                        string Type = selectedRow.Cells[7].Value.ToString();
                        string completePath = System.IO.Path.Combine(fPathLbl.Text, Path);
                        if (Type == cResourceManager.LoadString("folder"))
                        {
                            // With UseShellExecute and the "open" verb, passing a directory path
                            // to Process.Start opens that folder rather than running a program.
                            System.Diagnostics.ProcessStartInfo si = new System.Diagnostics.ProcessStartInfo();
                            si.FileName = completePath;
                            si.UseShellExecute = true;
                            si.Verb = "open";
                           
                            Process.Start(si);
                        }
                    }
                }
            }
            catch (PathTooLongException ex)
            {
                MessageBox.Show(cResourceManager.LoadString("pathTooLong"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.openWithWindowsExplorerToolStripMenuItem_Click(object sender, EventArgs e)",  ex);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.openWithWindowsExplorerToolStripMenuItem_Click(object sender, EventArgs e)",  ex);
            }
        }

        /// <summary>
        /// Starts cmd.exe from the system directory with the selected entry's full path as its
        /// working directory, so the prompt opens in that folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void commandPromptHereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileExplorerGrid.SelectedRows.Count > 0)
                {
                    Program.oMainReference.FireEventTrackingPixelInThread(cEnums.cUTIL_TRACK_DATA, new object[] { cEnums.eUTM_BTN_TYPE.Explorer_ContextMenu.ToString(), "commandPrompt_contextmenu" });

                    System.Windows.Forms.DataGridViewRow selectedRow = null;
                    selectedRow = this.FileExplorerGrid.SelectedRows[0];

                    if (selectedRow != null)
                    {
                        ProcessStartInfo si = new ProcessStartInfo();
                        string Path = selectedRow.Cells[1].Value.ToString();
                        string completePath = System.IO.Path.Combine(fPathLbl.Text, Path);
                        si.WorkingDirectory = completePath;
                        si.FileName = System.IO.Path.Combine(Environment.SystemDirectory, "cmd.exe");
                        Process.Start(si);
                    }

                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.commandPromptHereToolStripMenuItem_Click(object sender, EventArgs e)",  ex);
            }
        }

        /// <summary>
        /// Creates a folder inside the folder shown in fPathLbl through the CreateNewFolder dialog,
        /// then adds it to the cached folder data and to the tree.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void createNewFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileExplorerGrid.SelectedRows.Count > 0)
            {
                Program.oMainReference.FireEventTrackingPixelInThread(cEnums.cUTIL_TRACK_DATA, new object[] { cEnums.eUTM_BTN_TYPE.Explorer_ContextMenu.ToString(), "createNewFolder_contextmenu" });

                CreateNewFolder CreateNewFolder = new CreateNewFolder();

                try
                {
                    #region CreateNewFolder

                    CreateNewFolder.folderPath = fPathLbl.Text;
                    // newFolderFullName is cleared so that a value left from an earlier call is
                    // not read as this dialog's result. The node is added only if the field is
                    // non-null after the dialog closes and the directory exists on disk.
                    newFolderFullName = null;

                    CreateNewFolder.ShowDialog();
                    CreateNewFolder = null;
                    if (newFolderFullName != null)
                    {
                        DirectoryInfo dInfo = new DirectoryInfo(newFolderFullName);
                        if (dInfo.Exists)
                        {
                            // The new folder's info is built by diskDriveDetails.getDirectoryInfo
                            // with 4 as its second argument. It is then added to both the parent
                            // FolderInfo's foldersInfo list and the parent tree node, so the
                            // cached data and the tree stay in step.
                            FolderInfo item = diskDriveDetails.getDirectoryInfo(dInfo, 4);
                            TreeNode selectNode = treeView1.SelectedNode;
                            // The parent is the tree's current selection, not the grid row, so its
                            // Tag has to be a FolderInfo.
                            FolderInfo selectFolder = (FolderInfo)selectNode.Tag;
                            selectFolder.foldersInfo.Add(item);
                            TreeNode childNode = new TreeNode();
                            addChildNodes(item, childNode);
                            childNode.Tag = item;
                            selectNode.Nodes.Add(childNode);
                            // Setting the same node again would not count as a selection change.
                            // Clearing the selection first makes it change twice, so selection
                            // events fire again and the view shows the new folder.
                            treeView1.SelectedNode = null;
                            treeView1.SelectedNode = selectNode;
                          
                            childNode = null;
                            dInfo = null;
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.createNewFolderToolStripMenuItem_Click(object sender, EventArgs e)",  ex);
                }
                finally { CreateNewFolder = null; }
            }
        }

        /// <summary>
        /// Forwards to the toolbar zip handler with the same sender and event args, but only when a
        /// grid row is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void addToZipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileExplorerGrid.SelectedRows.Count > 0)
            {
                Program.oMainReference.FireEventTrackingPixelInThread(cEnums.cUTIL_TRACK_DATA, new object[] { cEnums.eUTM_BTN_TYPE.Explorer_ContextMenu.ToString(), "addToZip_contextmenu" });

                zipBtn_Click(sender, e);
            }
        }

        /// <summary>
        /// Forwards to the toolbar delete handler when a grid row is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void deleteToRecycleBinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileExplorerGrid.SelectedRows.Count > 0)
            {
                Program.oMainReference.FireEventTrackingPixelInThread(cEnums.cUTIL_TRACK_DATA, new object[] { cEnums.eUTM_BTN_TYPE.Explorer_ContextMenu.ToString(), "recycleDelete_contextmenu" });

                deleteBtn_Click(sender, e);
            }
        }

        /// <summary>
        /// Forwards to the toolbar copy handler when a grid row is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void copyToAnotherathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileExplorerGrid.SelectedRows.Count > 0)
            {
                Program.oMainReference.FireEventTrackingPixelInThread(cEnums.cUTIL_TRACK_DATA, new object[] { cEnums.eUTM_BTN_TYPE.Explorer_ContextMenu.ToString(), "copyToAnotherPath_contextmenu" });

                copyBtn_Click(sender, e);
            }
        }

        /// <summary>
        /// Forwards to the toolbar move handler when a grid row is selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void moveToAnotherPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileExplorerGrid.SelectedRows.Count > 0)
            {
                Program.oMainReference.FireEventTrackingPixelInThread(cEnums.cUTIL_TRACK_DATA, new object[] { cEnums.eUTM_BTN_TYPE.Explorer_ContextMenu.ToString(), "moveToAnotherPath_contextmenu" });

                moveBtn_Click(sender, e);
            }
        }

        /// <summary>
        /// Renames the selected entry through RenameFileDialog, then brings the grid cell, the
        /// buffers, the tree and the cached FolderInfo up to date. Folders and files take separate
        /// update paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileExplorerGrid.SelectedRows.Count > 0)
            {
                Program.oMainReference.FireEventTrackingPixelInThread(cEnums.cUTIL_TRACK_DATA, new object[] { cEnums.eUTM_BTN_TYPE.Explorer_ContextMenu.ToString(), "rename_contextmenu" });

                string oldFileFullName = "";
                string oldFileName = "";
                string type = "";
                System.Windows.Forms.DataGridViewRow selectedRow = null;
                selectedRow = this.FileExplorerGrid.SelectedRows[0];
                if (selectedRow != null)
                {
                    oldFileName = selectedRow.Cells[1].Value.ToString();
                    oldFileFullName = System.IO.Path.Combine(fPathLbl.Text, oldFileName);
                    type = selectedRow.Cells[7].Value.ToString();

                }
                RenameFileDialog rName = new RenameFileDialog();
                try
                {
                    rName.ShowInTaskbar = false;
                    rName.folderNameTextBox.Text = oldFileName;
                    rName.FullPath = fPathLbl.Text;
                    rName.OldFileName = oldFileFullName;
                    rName.Type = type;
                    // newFileName is cleared before the dialog. The updates below run only if it
                    // is neither null nor empty once the dialog closes, so a cancelled dialog
                    // changes nothing.
                    newFileName = null;
                    rName.ShowDialog();

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    if ((newFileName != null) && (newFileName != ""))
                    {
                        // The grid cell is updated at once; the remaining updates run against the
                        // tree's current node.
                        selectedRow.Cells[1].Value = newFileName;
                        TreeNode curNode = treeView1.SelectedNode;


                        if (type == cResourceManager.LoadString("folder"))
                        {
                            // For a folder, the renamed folder may be the selected node itself or
                            // one of its direct children. Tree node names are full paths, so both
                            // are matched against oldFileFullName. Only the first matching child
                            // is renamed.
                            updateBuffers(curNode.Name);
                            if (curNode.Name == oldFileFullName)
                            {
                                renameTreeViewNode(curNode, rName.FullPath);

                            }

                            foreach (System.Windows.Forms.TreeNode node in curNode.Nodes)
                            {
                                if (node.Name == oldFileFullName)
                                {
                                    renameTreeViewNode(node, rName.FullPath);
                                    break;
                                }
                            }

                        }
                        else
                        {
                            // For a file, the buffers of its parent directory are updated, and the
                            // matching FileInfo in the selected folder's list is swapped for one
                            // read from the new path.
                            updateBuffers(System.IO.Path.GetDirectoryName(oldFileFullName));

                            if (curNode != null)
                            {
                                FolderInfo curFolder = (FolderInfo)curNode.Tag;
                                foreach (FileInfo item in curFolder.filesInfo)
                                {
                                    if (item.Name == oldFileName)
                                    {
                                        string newFilePath = System.IO.Path.Combine(rName.FullPath, newFileName);
                                        if (System.IO.File.Exists(newFilePath))
                                        {
                                            // The loop breaks right after changing filesInfo.
                                            // Going on with the foreach after Remove would throw,
                                            // because the list was modified during enumeration. If
                                            // the new file does not exist yet, the old entry is
                                            // left in place.
                                            curFolder.filesInfo.Remove(item);
                                            FileInfo newItem = new FileInfo(newFilePath);
                                            curFolder.filesInfo.Add(newItem);
                                            break;
                                        }
                                    }

                                }
                            }

                        }


                        // Clearing and then restoring the selection makes the same node count as
                        // newly selected, so the grid is refilled with the renamed entry.
                        treeView1.SelectedNode = null;
                        treeView1.SelectedNode = curNode;

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                }
                catch (Exception ex)
                {
                    cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.renameToolStripMenuItem_Click(object sender, EventArgs e)",  ex);
                }
                finally { rName = null; oldFileFullName = null; oldFileName = null; type = null; selectedRow = null; }


            }
        }

        /// <summary>
        /// Moves a renamed folder's tree node and its FolderInfo to the new name under fullPath,
        /// which is the parent folder. It rebuilds the node's file list and child nodes from disk
        /// at the new location. It reads the new name from the newFileName field, so that field
        /// must be set before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void renameTreeViewNode(TreeNode node, string fullPath)
        {
            try
            {
                // LabelEdit is switched on only for the change and off again at the end.
                // EndEdit(true) cancels any label edit still open on the node.
                treeView1.LabelEdit = true;
                string displayName = node.Text;
                // The display text carries the "<size>" prefix that addChildNodes gives it;
                // everything after the first '>' is treated as the old name. With no '>',
                // IndexOf gives -1, so i becomes 0 and the whole text counts as the old name.
                int i = displayName.IndexOf('>');
                i = i + 1;
                string oldname = displayName.Substring(i, displayName.Length - i);
                // Only the name part is swapped, so the prefix stays as it was. Trimming the
                // start drops the spaces after '>', so "<12 MB>  Docs" with newFileName "Papers"
                // becomes "<12 MB>  Papers".
                displayName = displayName.Replace(oldname.TrimStart(), newFileName);
                node.Text = displayName;

                // The node's Tag must be a FolderInfo. Its name holds the full path and its
                // displayName holds just the folder name; both are updated with the node's Name.
                FolderInfo folder = (FolderInfo)node.Tag;

                string newFullPath = System.IO.Path.Combine(fullPath, newFileName);
                folder.name = newFullPath;
                node.Name = newFullPath;
                folder.displayName = newFileName;

                // FileInfo objects keep the path they were created with, so each cached file is
                // read again under the new folder path. Files that no longer exist there are
                // dropped from the list.
                List<FileInfo> newFilesInfo = new List<FileInfo>();


                foreach (FileInfo item in folder.filesInfo)
                {

                    string newFilePath = System.IO.Path.Combine(newFullPath, item.Name);

                    if (System.IO.File.Exists(newFilePath))
                    {
                        FileInfo newItem = new FileInfo(newFilePath);
                        newFilesInfo.Add(newItem);
                    }
                }

                folder.filesInfo = newFilesInfo;
                newFilesInfo = null;

                #region dirinfo

                System.IO.DirectoryInfo dinfo = new System.IO.DirectoryInfo(newFullPath);

                if (dinfo.Exists)
                {
                    List<FolderInfo> newFolderInfo = new List<FolderInfo>();

                    // Child folders are read again from the renamed directory, using the drive's
                    // cluster size for their info. The old children are replaced completely,
                    // because their cached paths still point at the old name.
                    long clusterSize = diskDriveDetails.CalculateClusterSize();

                    // BeginUpdate and EndUpdate hold back repainting until all child nodes are in
                    // place. If a child throws, the catch below logs it and EndUpdate is not
                    // reached.
                    treeView1.BeginUpdate();
                    node.Nodes.Clear();

                    foreach (System.IO.DirectoryInfo childdinfo in dinfo.GetDirectories())
                    {

                        FolderInfo subFolderInfo = diskDriveDetails.getDirectoryInfo(childdinfo, clusterSize);

                        // Subfolders for which getDirectoryInfo returns null are skipped and get
                        // no tree node.
                        if (subFolderInfo != null)
                        {
                            newFolderInfo.Add(subFolderInfo);
                            TreeNode childNode = new TreeNode();
                            addChildNodes(subFolderInfo, childNode);
                            node.Nodes.Add(childNode);
                            childNode = null;
                        }
                    }
                    folder.foldersInfo = null;
                    folder.foldersInfo = newFolderInfo;
                    treeView1.EndUpdate();

                }

                #endregion

                node.Tag = folder;
                node.EndEdit(true);
                treeView1.LabelEdit = false;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.renameTreeViewNode(TreeNode node, string fullPath)",  ex);
            }
        }

        /// <summary>
        /// Copies the full paths of all selected rows to the clipboard, each path followed by a
        /// newline. For example, with rows "a.txt" and "b" selected in C:\Data, the text is
        /// "C:\Data\a.txt", newline, "C:\Data\b", newline. The rows are taken in the order of the
        /// SelectedRows collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void copySelectedPathsToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileExplorerGrid.SelectedRows.Count > 0)
                {
                    Program.oMainReference.FireEventTrackingPixelInThread(cEnums.cUTIL_TRACK_DATA, new object[] { cEnums.eUTM_BTN_TYPE.Explorer_ContextMenu.ToString(), "copyClipboard_contextmenu" });

                    System.Windows.Forms.DataGridViewSelectedRowCollection collection;
                    collection = this.FileExplorerGrid.SelectedRows;

                    string rowPath = "";
                    foreach (System.Windows.Forms.DataGridViewRow row in collection)
                    {
                        string Path = row.Cells[1].Value.ToString();
                        string Type = row.Cells[7].Value.ToString();
                        string completePath = System.IO.Path.Combine(fPathLbl.Text, Path);

                        rowPath += completePath + Environment.NewLine;
                    }
                    Clipboard.SetText(rowPath);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.copySelectedPathsToClipboardToolStripMenuItem_Click(object sender, EventArgs e)",  ex);
            }
        }

        /// <summary>
        /// Opens the selected entry with the shell's "open" verb, using the folder shown in
        /// fPathLbl as the working directory. Any failure shows an "unable to open" message and is
        /// logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void filePreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FileExplorerGrid.SelectedRows.Count > 0)
            {
                Program.oMainReference.FireEventTrackingPixelInThread(cEnums.cUTIL_TRACK_DATA, new object[] { cEnums.eUTM_BTN_TYPE.Explorer_ContextMenu.ToString(), "filePreview_contextmenu" });

                System.Windows.Forms.DataGridViewRow selectedRow = null;
                selectedRow = this.FileExplorerGrid.SelectedRows[0];
                try
                {

                    string Path = selectedRow.Cells[1].Value.ToString();
                    string completePath = System.IO.Path.Combine(fPathLbl.Text, Path);
                    ProcessStartInfo p = new ProcessStartInfo();
                    p.Verb = "open";
                    p.FileName = completePath;
                    p.WorkingDirectory = fPathLbl.Text;
                    Process.Start(p);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(cResourceManager.LoadString("unableToOpenFile"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.filePreviewToolStripMenuItem_Click(object sender, EventArgs e)",  ex);
                }
            }
        }

        #region For Show Property

        // Code for the Shellexecuteex function
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ShowFileProperties(string Filename)
        {
            SHELLEXECUTEINFO info = new SHELLEXECUTEINFO();
            info.cbSize = System.Runtime.InteropServices.Marshal.SizeOf(info);
            info.lpVerb = "properties";
            info.lpFile = Filename;
            info.nShow = 5;
            info.fMask = 0x0000000C;
            return ShellExecuteEx(ref info);
        }

        #endregion


        /// <summary>
        /// Shows the shell Properties window for the first selected row's full path. The returned
        /// bool is not checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileExplorerGrid.SelectedRows.Count > 0)
                {
                    System.Windows.Forms.DataGridViewRow selectedRow = null;
                    selectedRow = this.FileExplorerGrid.SelectedRows[0];

                    if (selectedRow != null)
                    {

                        string Path = selectedRow.Cells[1].Value.ToString();
                        string Type = selectedRow.Cells[7].Value.ToString();
                        string completePath = System.IO.Path.Combine(fPathLbl.Text, Path);
                        ShowFileProperties(completePath);
                        
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.propertiesToolStripMenuItem_Click(object sender, EventArgs e)",  ex);
            }
        }

        /// <summary>
        /// Starts the Open With host process with an argument string built from the system folder
        /// path, a fixed library entry and the target path. It is static and catches its own
        /// exceptions, so callers (the open handler's Win32Exception fallback and the Open With
        /// menu item) are never interrupted by a failed start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowOpenWithDialog(string path)
        {
            try
            {
                string arguments = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "OPEN_WITH_LIBRARY");
                arguments = arguments + "OPEN_WITH_ENTRY" + path;
                Process.Start("OPEN_WITH_HOST", arguments);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("DiskAnalyzerPro.DAPForm.ShowOpenWithDialog(string path)",  ex);
            }
        }
    }
}
