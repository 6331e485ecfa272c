/*
 * Handles the context-menu commands of the main form's file-category tabs, folder summary grid and
 * folder tree. Most handlers read a path or category from a selected grid row or tree node, ask
 * diskDriveDetails for a table of matching files, and show that table in a modal FileViewerForm.
 * The other handlers start a shell window or command prompt, copy paths to the clipboard, show
 * properties, or move the folder tree to a chosen folder. The form field selectedPath is shared:
 * the navigation handlers write it, and the viewers receive it as their starting search path.
 * Exceptions are caught in each handler and passed to cGlobalSettings.oLogger, so a failed command
 * ends quietly.
 */
#pragma warning disable IDE1006 // Naming Styles
#pragma warning disable CA1303 // Do not pass literals as localized parameters
#pragma warning disable CA2000 // Dispose objects before losing scope
#pragma warning disable CA2100 // Review SQL queries for security vulnerabilities
#pragma warning disable IDE0071 // Simplify interpolation
#pragma warning disable CA1871 // Do not pass a null buffer into a byte array property

using DAPLibrary;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Directory = System.IO.Directory;
using File = System.IO.File;

namespace DiskAnalyzerPro
{
public partial class DAPForm : Form
{
    #region FileType

    /// <summary>
    /// The selected tab page picks which grid's selected rows are read and which diskDriveDetails
    /// query runs. Tab pages 2 through 8 each have a branch, and any other tab does nothing. Each
    /// selected row whose query returns at least one row refills the viewer and shows it modally,
    /// so several selected rows open one dialog after another. A row with no matches is skipped
    /// without a message.
    /// </summary>
    private void viewFilesListToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // One viewer instance serves every dialog this click opens. ShowDialog blocks until the
        // user closes the dialog, and only then is the next row loaded into the same instance.
        var oFileViewerForm = new FileViewerForm();
        try
        {
            Cursor.Current = Cursors.WaitCursor;
            // Whatever tab is active, the viewer gets the form's current selectedPath as its start
            // path, not a path taken from the selected row.
            oFileViewerForm.startSearchPath_FV = selectedPath;
            if (FileTypesTabControl.SelectedTab == FileTypesTabControl.TabPages[2])
            {
                foreach (DataGridViewRow row in FileTypeGrid.SelectedRows)
                {
                    // The Extension cell text goes unchanged to the extension query and also
                    // appears in the header after the localized page title.
                    var fileType = row.Cells["Extension"].Value.ToString();
                    var fileDetails = diskDriveDetails.GetFilesOfExtension(fileType);

                    if (fileDetails.Rows.Count > 0)
                    {
                        oFileViewerForm.fileViewerDt = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        oFileViewerForm.FileViewerGrid.DataSource = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;
                        oFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAPPageHeader_FV") + " : " + fileType;
                        oFileViewerForm.ShowDialog();
                    }
                    fileDetails = null;
                }
            }
            else if (FileTypesTabControl.SelectedTab == FileTypesTabControl.TabPages[3])
            {
                foreach (DataGridViewRow row in attributesGrid.SelectedRows)
                {
                    var FileAttribute = row.Cells["Attribute"].Value.ToString();
                    // The grid holds attribute text. GetAttributes turns that text into the value
                    // the attribute query takes, while the header keeps the original text without
                    // the title prefix.
                    var FileAttributeIO = GetAttributes(FileAttribute);
                    var fileDetails = diskDriveDetails.GetFilesOfAttribute(FileAttributeIO);

                    if (fileDetails.Rows.Count > 0)
                    {
                        oFileViewerForm.fileViewerDt = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        oFileViewerForm.FileViewerGrid.DataSource = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;
                        oFileViewerForm.FVHeaderLabel.Text = FileAttribute;
                        oFileViewerForm.ShowDialog();
                    }
                    fileDetails = null;
                }
            }
            else if (FileTypesTabControl.SelectedTab == FileTypesTabControl.TabPages[4])
            {
                foreach (DataGridViewRow row in FileSizeGrid.SelectedRows)
                {
                    var fileSize = row.Cells["SizeRange"].Value.ToString();
                    string[] separatingStrings = { " - " };
                    // The size range cell is split on " - " into a lower and an upper bound; empty
                    // pieces are dropped, so a cell with only one side yields a single element and
                    // fileSizes[1] throws.
                    var fileSizes = fileSize.Split(separatingStrings, System.StringSplitOptions.RemoveEmptyEntries);

                    // ToBytes converts each bound on its own before the query runs. For example, a
                    // cell reading "1 MB - 10 MB" splits into "1 MB" and "10 MB", and each part is
                    // converted separately.
                    var fileDetails = diskDriveDetails.GetFilesOfSize(ToBytes(fileSizes[0]), ToBytes(fileSizes[1]));
                    if (fileDetails.Rows.Count > 0)
                    {
                        oFileViewerForm.fileViewerDt = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        oFileViewerForm.FileViewerGrid.DataSource = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;
                        oFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAPPageHeader_FV") + " : " + fileSize;
                        oFileViewerForm.ShowDialog();
                    }
                    fileDetails = null;
                }
            }
            else if (FileTypesTabControl.SelectedTab == FileTypesTabControl.TabPages[5])
            {
                foreach (DataGridViewRow row in FileDateGrid.SelectedRows)
                {
                    var selectedDateRange = row.Cells["DateRange"].Value.ToString();
                    string filterColumnName;
                    // The date tab reads its own radio buttons, whose names end in _D. When
                    // neither Created nor Last Accessed is checked, the filter falls back to "Last
                    // Modified".
                    if (CreatedDateRadBtn_D.Checked)
                        filterColumnName = "Created";
                    else if (LastAccessRadBtn_D.Checked)
                        filterColumnName = "Last Accessed";
                    else
                        filterColumnName = "Last Modified";
                    // The date range text goes to the query unparsed, unlike the time tab below,
                    // which parses its range in this handler.
                    var fileDetails = diskDriveDetails.GetFilesOfDate(selectedDateRange, filterColumnName);
                    if (fileDetails.Rows.Count > 0)
                    {
                        oFileViewerForm.fileViewerDt = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        oFileViewerForm.FileViewerGrid.DataSource = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;
                        oFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAPPageHeader_FV") + " : " + selectedDateRange;
                        oFileViewerForm.ShowDialog();
                    }
                    fileDetails = null;
                }
            }
            else if (FileTypesTabControl.SelectedTab == FileTypesTabControl.TabPages[6])
            {
                foreach (DataGridViewRow row in FileTimeGrid.SelectedRows)
                {
                    var selectedTimeRange = row.Cells["TimeRange"].Value.ToString();
                    string filterColumnName;
                    // The time tab reads a radio set separate from the date tab's, so the two tabs
                    // can filter on different columns at the same time.
                    if (CreatedDateRadBtn.Checked)
                        filterColumnName = "Created";
                    else if (LastAccessedRadBtn.Checked)
                        filterColumnName = "Last Accessed";
                    else
                        filterColumnName = "Last Modified";
                    string[] separatingStrings = { " - " };
                    // A time range cell is expected as two parts joined by " - "; with fewer than
                    // two non-empty parts the index into timeRanges throws and the handler exits
                    // through the catch.
                    var timeRanges = selectedTimeRange.Split(separatingStrings, StringSplitOptions.RemoveEmptyEntries);
                    // Each half is read in the "hh:mm tt" form the time grid writes, for example
                    // "09:00 pm"; text in another form makes ParseExact throw and the whole handler
                    // stop at the catch below, leaving any later selected rows unshown.
                    DateTime fromTPart = DateTime.ParseExact(timeRanges[0], "hh:mm tt", CultureInfo.InvariantCulture);
                    // TimeOfDay drops the date part that ParseExact fills in and keeps only the
                    // clock time. "09:00 pm" becomes 21:00:00, and "12:00 am" becomes 00:00:00.
                    var fromTime = fromTPart.TimeOfDay;
                    DateTime toTPart = DateTime.ParseExact(timeRanges[1], "hh:mm tt", CultureInfo.InvariantCulture);
                    var toTime = toTPart.TimeOfDay;
                    // The two TimeSpan values go to the query in cell order, together with the
                    // column name chosen above.
                    var fileDetails = diskDriveDetails.GetFilesOfTimeRange(fromTime, toTime, filterColumnName);
                    if (fileDetails.Rows.Count > 0)
                    {
                        oFileViewerForm.fileViewerDt = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        oFileViewerForm.FileViewerGrid.DataSource = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;
                        oFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAPPageHeader_FV") + " : " + selectedTimeRange;
                        oFileViewerForm.ShowDialog();
                    }
                }
            }
            else if (FileTypesTabControl.SelectedTab == FileTypesTabControl.TabPages[7])
            {
                foreach (DataGridViewRow row in FileOwnershipGrid.SelectedRows)
                {
                    var ownedBy = row.Cells["Owner"].Value.ToString();
                    var ownedIn = row.Cells["OwnedInFolder"].Value.ToString();
                    // The folder and owner cells are joined with a single backslash. A folder of
                    // "D:\Shared" and an owner of "Owner1" give "D:\Shared\Owner1".
                    var ownedInFolderPath = ownedIn + @"\" + ownedBy;
                    // This needs a selected tree node whose Tag is a FolderInfo. With no selected
                    // node the property access throws, and with another Tag type the cast throws;
                    // both end in the catch below.
                    var fileDetails = diskDriveDetails.GetFilesOfOwner(ownedInFolderPath, (FolderInfo)treeView1.SelectedNode.Tag);
                    if (fileDetails.Rows.Count > 0)
                    {
                        oFileViewerForm.fileViewerDt = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        oFileViewerForm.FileViewerGrid.DataSource = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;
                        oFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAPPageHeader_FV") + " : " + ownedBy;
                        oFileViewerForm.ShowDialog();
                    }
                }
            }
            else if (FileTypesTabControl.SelectedTab == FileTypesTabControl.TabPages[8])
            {
                foreach (DataGridViewRow row in CustomTypesSummaryGrid.SelectedRows)
                {
                    // The Type_CT cell names the custom category. As on the attribute tab, the
                    // header shows that name without the localized title prefix.
                    var fileCategory = row.Cells["Type_CT"].Value.ToString();
                    var fileDetails = diskDriveDetails.GetFilesOfCustomType(fileCategory);
                    if (fileDetails.Rows.Count > 0)
                    {
                        oFileViewerForm.fileViewerDt = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        oFileViewerForm.FileViewerGrid.DataSource = fileDetails;
                        oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;
                        oFileViewerForm.FVHeaderLabel.Text = fileCategory;
                        fileDetails = null;
                        oFileViewerForm.ShowDialog();
                    }
                }
            }
            // The cursor goes back to default only after every dialog has closed, because each
            // ShowDialog above blocks until then.
            Cursor.Current = Cursors.Default;
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("viewFileTimesToolStripMenuItem1_Click", ex, false);
        }
            finally {
                oFileViewerForm = null;
            }
    }


    #endregion

    #region FolderSummary.

    /// <summary>
    /// Lists every file under the path in the first selected row of the folder summary grid,
    /// searching recursively. Other selected rows are ignored. Unlike the tree's view-all handler,
    /// an empty result shows no message.
    /// </summary>
    private void viewFilesListToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        try
        {
            if (FoldersSubFoldersGrid.SelectedRows.Count <= 0)
                return;
            Cursor.Current = Cursors.WaitCursor;
            var row = FoldersSubFoldersGrid.SelectedRows[0];
            var oFileViewerForm = new FileViewerForm();
            // startSearchPath_FV gets the form field selectedPath. The local of the same name,
            // declared inside the if below, holds the row's path and leaves the field unchanged.
            oFileViewerForm.startSearchPath_FV = selectedPath;
            if (row != null)
            {
                var selectedPath = row.Cells["Path"].Value.ToString();
                var fileDetails = diskDriveDetails.GetAllFilesRecursively(selectedPath);
                if (fileDetails.Rows.Count > 0)
                {
                    oFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAPPageHeader_FV") + " : " + selectedPath;
                    oFileViewerForm.fileViewerDt = fileDetails;
                    oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                    oFileViewerForm.FileViewerGrid.DataSource = fileDetails;
                    oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;
                    fileDetails = null;
                    oFileViewerForm.ShowDialog();
                }
                oFileViewerForm = null;
            }
            Cursor.Current = Cursors.Default;
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("viewFilesListToolStripMenuItem1_Click", ex, false);
        }
    }
    /// <summary>
    /// Moves the folder tree to the first selected row's path. getTreeViewNode searches from the
    /// currently selected node for that path, and its result becomes the selected node. The field
    /// selectedPath is then set to the row's path so that later handlers use it, and the tab
    /// control switches to index 1 whether or not the row was null.
    /// </summary>
    private void openInFolderTreeToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            if (FoldersSubFoldersGrid.SelectedRows.Count <= 0)
                return;
            var row = FoldersSubFoldersGrid.SelectedRows[0];
            if (row != null)
            {
                var selectedPath = row.Cells["Path"].Value.ToString();
                TreeNode treeNode = treeView1.SelectedNode;
                treeNode = FileViewerForm.getTreeViewNode(treeView1.SelectedNode, selectedPath);
                treeView1.SelectedNode = treeNode;
                treeView1.Focus();
                this.selectedPath = selectedPath;
            }
            FileTypesTabControl.SelectedIndex = 1;
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("openInFolderTreeToolStripMenuItem1_Click", ex, false);
        }
    }
    /// <summary>
    /// Moves the tree to the parent of the row's folder. DirectoryInfo.Parent of "C:\Data\Sub" is
    /// "C:\Data". For a root such as "C:\", Parent is null, so reading FullName throws, the catch
    /// logs it, and the tab does not switch.
    /// </summary>
    private void openParentInFolderTreeToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            if (FoldersSubFoldersGrid.SelectedRows.Count <= 0)
                return;
            var row = FoldersSubFoldersGrid.SelectedRows[0];
            if (row != null)
            {
                var selectedPath = row.Cells["Path"].Value.ToString();
                DirectoryInfo info = new DirectoryInfo(selectedPath);
                var parentPath = info.Parent.FullName;
                TreeNode treeNode = treeView1.SelectedNode;
                treeNode = FileViewerForm.getTreeViewNode(treeView1.SelectedNode, parentPath);
                treeView1.SelectedNode = treeNode;
                treeView1.Focus();
                this.selectedPath = parentPath;
                info = null;
            }
            FileTypesTabControl.SelectedIndex = 1;
            row = null;
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("openParentInFolderTreeToolStripMenuItem1_Click", ex, false);
        }

    }
    /// <summary>
    /// The "open" verb is used with UseShellExecute set, because a folder path is not an executable
    /// and can only be started through the shell, which opens it in a folder window.
    /// </summary>
    private void openWithWindosExplorerToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            if (FoldersSubFoldersGrid.SelectedRows.Count <= 0)
                return;
            var row = FoldersSubFoldersGrid.SelectedRows[0];
            if (row != null)
            {
                var selectedPath = row.Cells["Path"].Value.ToString();
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = selectedPath;
                psi.UseShellExecute = true;
                psi.Verb = "open";
                Process.Start(psi);
            }
            row = null;
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("openWithWindosExplorerToolStripMenuItem1_Click", ex, false);
        }

    }
    /// <summary>
    /// cmd.exe is taken from Environment.SystemDirectory instead of being found through PATH. Its
    /// working directory is the row's path, so the prompt starts in that folder.
    /// </summary>
    private void commandPromptHereToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        try
        {
            if (FoldersSubFoldersGrid.SelectedRows.Count <= 0)
                return;
            var row = FoldersSubFoldersGrid.SelectedRows[0];
            if (row != null)
            {
                var selectedPath = row.Cells["Path"].Value.ToString();
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.WorkingDirectory = selectedPath;
                psi.FileName = System.IO.Path.Combine(System.Environment.SystemDirectory, "cmd.exe");
                Process oProcess = Process.Start(psi);
            }
            row = null;
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("commandPromptHereToolStripMenuItem1_Click", ex, false);
        }
    }
    /// <summary>
    /// Each selected row's path is appended with a newline after it, in SelectedRows order. Two
    /// rows "C:\A" and "C:\B" copy as "C:\A\r\nC:\B\r\n" on Windows, trailing newline included.
    /// </summary>
    private void copySelectedPathsToClipboardToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        try
        {
            if (FoldersSubFoldersGrid.SelectedRows.Count <= 0)
                return;
            var rows = FoldersSubFoldersGrid.SelectedRows;
            string selectedPaths = "";
            foreach (DataGridViewRow row in rows)
            {
                var selectedPath = row.Cells["Path"].Value.ToString();
                selectedPaths = selectedPaths + selectedPath + System.Environment.NewLine;
            }
            Clipboard.SetText(selectedPaths);
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("copySelectedPathsToClipboardToolStripMenuItem1_Click", ex, false);
        }

    }
    /// <summary>
    /// Only the first selected row counts; its Path cell goes to ShowFileProperties.
    /// </summary>
    private void propertiesToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        try
        {
            if (FoldersSubFoldersGrid.SelectedRows.Count <= 0)
                return;
            var row = FoldersSubFoldersGrid.SelectedRows[0];
            if (row != null)
            {
                var selectedPath = row.Cells["Path"].Value.ToString();
                ShowFileProperties(selectedPath);
            }
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("propertiesToolStripMenuItem1_Click", ex, false);
        }
    }
    #endregion

    #region TreeView

    /// <summary>
    /// The tree handlers use the selected node's Name as the folder path. This one returns early
    /// when no node is selected and otherwise opens that folder through the shell.
    /// </summary>
    private void OpenWithWindowsExpMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            if (treeView1.SelectedNode == null)
                return;

            // The tracking call receives a format string and two values: the tree context-menu
            // type and this handler's name. It runs before the folder is opened, so it is made
            // even when the open fails.
            Program.oMainReference.FireEventTrackingPixelInThread("{0}", new object[] { cEnums.eUTM_BTN_TYPE.Tree_ContextMenu.ToString(), "OpenWithWindosExpMenuItem_Click" });

            var selectedPath = treeView1.SelectedNode.Name;
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = selectedPath;
            psi.UseShellExecute = true;
            psi.Verb = "open";
            Process.Start(psi);
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("OpenWithWindosExpMenuItem_Click", ex, false);
        }
    }
    /// <summary>
    /// Starts cmd.exe from the system directory, with the selected node's Name as its working
    /// directory, after the same tracking call as the other tree handlers.
    /// </summary>
    private void CMDHereMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            if (treeView1.SelectedNode == null)
                return;
            Program.oMainReference.FireEventTrackingPixelInThread("{0}", new object[] { cEnums.eUTM_BTN_TYPE.Tree_ContextMenu.ToString(), "CMDHereMenuItem_Click" });
            ProcessStartInfo psi = new ProcessStartInfo();
            var selectedPath = treeView1.SelectedNode.Name;
            psi.WorkingDirectory = selectedPath;
            psi.FileName = System.IO.Path.Combine(System.Environment.SystemDirectory, "cmd.exe");
            Process.Start(psi);
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("CMDHereMenuItem_Click", ex, false);
        }

    }
    /// <summary>
    /// Lists every file under the selected node's folder, searching recursively. The viewer's start
    /// path comes from the field selectedPath, not from the node, so the two values are read from
    /// separate places. An empty result shows the localized noFilesFound message instead of the
    /// viewer.
    /// </summary>
    private void ViewAllFilesMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            if (treeView1.SelectedNode == null)
                return;
            Program.oMainReference.FireEventTrackingPixelInThread("{0}", new object[] { cEnums.eUTM_BTN_TYPE.Tree_ContextMenu.ToString(), "ViewAllFilesMenuItem_Click" });

            Cursor.Current = Cursors.WaitCursor;

            var selectedPath = treeView1.SelectedNode.Name;
            var oFileViewerForm = new FileViewerForm();
            oFileViewerForm.startSearchPath_FV = this.selectedPath;
            var fileDetails = diskDriveDetails.GetAllFilesRecursively(selectedPath);
            if (fileDetails.Rows.Count > 0)
            {
                oFileViewerForm.fileViewerDt = fileDetails;
                oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                oFileViewerForm.FileViewerGrid.DataSource = fileDetails;
                oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;
                oFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("DAPPageHeader_FV") + " : " + selectedPath;
                fileDetails = null;
                oFileViewerForm.ShowDialog();
            }
            else
            {
                MessageBox.Show(cResourceManager.LoadString("noFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;

            oFileViewerForm = null;
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("CMDHereMenuItem_Click", ex, false);
        }
    }
    /// <summary>
    /// A selected node only lets this handler run; its path is not used. The viewer is centered
    /// over its parent, and its header uses the localized Junk label.
    /// </summary>
    private void viewJunkFilesToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        try
        {
            if (treeView1.SelectedNode == null)
                return;

            Program.oMainReference.FireEventTrackingPixelInThread("{0}", new object[] { cEnums.eUTM_BTN_TYPE.Tree_ContextMenu.ToString(), "viewJunkFilesToolStripMenuItem1_Click" });

            var oFileViewerForm = new FileViewerForm();

            oFileViewerForm.startSearchPath_FV = this.selectedPath;
            oFileViewerForm.StartPosition = FormStartPosition.CenterParent;

            // The junk category is listed; the listing is for the whole scanned data, not
            // the selected node.
            var fileDetails = diskDriveDetails.GetFilesOfCustomType("Specific Items_Junk Files");
            if (fileDetails.Rows.Count > 0)
            {
                oFileViewerForm.fileViewerDt = fileDetails;
                oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                oFileViewerForm.FileViewerGrid.DataSource = fileDetails;
                oFileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;
                oFileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("Junk");
                fileDetails = null;
                oFileViewerForm.ShowDialog();
            }
            else
            {
                MessageBox.Show(cResourceManager.LoadString("noFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            oFileViewerForm = null;
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("viewJunkFilesToolStripMenuItem1_Click", ex, false);
        }
    }
    /// <summary>
    /// Refreshes only when the field selectedPath is set, by passing the same sender and event args
    /// to SearchAgainBtn_Click. Otherwise the localized selectdrive message asks for a selection
    /// first.
    /// </summary>
    private void searchAndUpdateToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            if (this.selectedPath != null)
            {
                Program.oMainReference.FireEventTrackingPixelInThread("{0}", new object[] { cEnums.eUTM_BTN_TYPE.Tree_ContextMenu.ToString(), "searchAndUpdateToolStripMenuItem_Click" });
                this.SearchAgainBtn_Click(sender, e);
            }
            else
            {
                MessageBox.Show(cResourceManager.LoadString("selectdrive"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        catch (Exception ex)
        {
            cGlobalSettings.oLogger.WriteLogException("searchAndUpdateToolStripMenuItem_Click", ex, false);
        }
    }

    #endregion
}
}
