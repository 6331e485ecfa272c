/*
 * Handles several DAPForm UI events: relabelling the folder tree, stepping the tree selection up
 * one folder, sorting result grids from header clicks, starting a scan or refreshing the drive
 * list, setting File Explorer context-menu state, and switching language with a restart. The two
 * relabel buttons share one pattern: show avi1 through show_HideAvi, set treeViewPrefix, rewrite
 * every root node's label inside BeginUpdate/EndUpdate with LabelEdit on, then restore. Every grid
 * header handler reads and advances the one columnHeaderClick counter, whose parity picks the sort
 * direction for whichever grid is clicked next. ScanToolStripMenuItem_Click stores the chosen
 * drive in folderBrowserSelectedPath, which GoToParentBtn_Click treats as the highest folder it
 * will climb to.
 */
namespace DiskAnalyzerPro
{
    using DAPLibrary;
    using DAPLibrary.log;
    using DiskAnalyzerPro.AppCode;
    using DiskAnalyzerPro.HelperClass;
    using Microsoft.VisualBasic;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    public partial class DAPForm : Form
    {
        /// <summary>
        /// Rewrites every tree label through EditTreeViewNode_Percent after setting treeViewPrefix,
        /// and does nothing when the path label is null or empty. Root nodes are passed one at a
        /// time; any descent into child nodes is left to EditTreeViewNode_Percent. If an exception
        /// escapes the loop, the catch only logs it, so the steps after the loop (LabelEdit off,
        /// EndUpdate, hiding avi1) do not run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private  void PrefixPercentBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Both operands are evaluated because & does not short-circuit; with a null label
                // the second test is true but the first is false, so the body is skipped without
                // throwing.
                if (!(this.fPathLbl.Text == null) & (this.fPathLbl.Text != ""))
                {
                    // Must follow the check above, because show_HideAvi(true) clears
                    // fPathLbl.Text.
                    this.show_HideAvi(true);
                    // Records the label style chosen by this button in treeViewPrefix;
                    // NoPrefixBtn_Click sets the same field to its own value.
                    this.treeViewPrefix = cFromTo.getASCIIString(20280);
                    // BeginUpdate stops the tree from repainting while many labels change, giving
                    // one redraw at EndUpdate instead of one per node.
                    this.treeView1.BeginUpdate();
                    // TreeNode.BeginEdit throws InvalidOperationException while the tree's
                    // LabelEdit is false, so it is switched on for the loop and back off
                    // afterwards so users cannot edit labels themselves.
                    this.treeView1.LabelEdit = true;
                    foreach (TreeNode node in this.treeView1.Nodes)
                    {
                        node.BeginEdit();
                        this.EditTreeViewNode_Percent(node);
                        // EndEdit(true) closes the edit session opened by BeginEdit with the
                        // cancel flag set, so each root leaves the loop out of edit mode.
                        node.EndEdit(true);
                    }
                    this.treeView1.LabelEdit = false;
                    this.treeView1.EndUpdate();
                    this.show_HideAvi(false);
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(117696), exception, false);
            }
        }
        /// <summary>
        /// Swaps avi1 and fPathLbl, with the changes wrapped in a delegate passed to UIThread.
        /// Showing clears the label text, hides the label, brings avi1 to the front and plays it;
        /// hiding stops avi1, sends it back and shows the label again, but does not restore any
        /// text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void show_HideAvi(bool show)
        {
            this.UIThread(delegate {
                if (show)
                {
                    this.fPathLbl.Text = "";
                    this.fPathLbl.Hide();
                    this.avi1.BringToFront();
                    this.avi1.Show();
                    this.avi1.Play();
                }
                else
                {
                    this.avi1.Stop();
                    this.avi1.Hide();
                    this.avi1.SendToBack();
                    this.fPathLbl.Show();
                }
            });
        }

        /// <summary>
        /// Recursively sets each node's label to the displayName of the FolderInfo in its Tag,
        /// leaving a root node (Parent null) unchanged. Every call has its own try, so a node whose
        /// Tag is not a FolderInfo (InvalidCastException) or is null (NullReferenceException on
        /// displayName) is logged and its own children are skipped, while the caller's loop
        /// continues with its siblings. For a root with children A and B, where A has child A1, the
        /// visiting order is root, A, A1, B.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void EditTreeViewNode_NoPrefix(TreeNode node)
        {
            try
            {
                if (node.Parent != null)
                {
                    // The cast is direct, so every non-root node must carry a FolderInfo; a null
                    // Tag casts to null and fails on the next line.
                    FolderInfo tag = (FolderInfo) node.Tag;
                    node.Text = tag.displayName;
                    tag = null;
                }
                foreach (TreeNode current in node.Nodes)
                {
                    this.EditTreeViewNode_NoPrefix(current);
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(117790), exception, false);
            }
        }

        /// <summary>
        /// Same sequence as PrefixPercentBtn_Click, but labels are reset through
        /// EditTreeViewNode_NoPrefix and treeViewPrefix gets this button's value. An exception
        /// escaping the loop likewise skips the LabelEdit, EndUpdate and show_HideAvi(false) steps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void NoPrefixBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!(this.fPathLbl.Text == null) & (this.fPathLbl.Text != ""))
                {
                    this.show_HideAvi(true);
                    this.treeViewPrefix = cFromTo.getASCIIString(117890);
                    this.treeView1.BeginUpdate();
                    this.treeView1.LabelEdit = true;
                    foreach (TreeNode node in this.treeView1.Nodes)
                    {
                        node.BeginEdit();
                        // Root nodes keep their current label, because EditTreeViewNode_NoPrefix
                        // only rewrites nodes that have a parent.
                        this.EditTreeViewNode_NoPrefix(node);
                        node.EndEdit(true);
                    }
                    this.treeView1.LabelEdit = false;
                    this.treeView1.EndUpdate();
                    this.show_HideAvi(false);
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(117910), exception, false);
            }
        }
        /// <summary>
        /// Moves the tree selection one level up, guided by the folder path shown in fPathLbl.
        /// Nothing happens when no node is selected, the selected node is a root, the label is
        /// empty, or the label path has no parent directory or equals folderBrowserSelectedPath.
        /// Example: with folderBrowserSelectedPath "C:\Data" and label "C:\Data\Logs", FullName
        /// differs, so the parent node becomes selected; with label "C:\Data" the selection stays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GoToParentBtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                TreeNode selectedNode = this.treeView1.SelectedNode;
                string fPathLbl;
                if (selectedNode != null)
                {
                    if (selectedNode.Parent == null)
                    {
                        return;
                    }
                    fPathLbl = this.fPathLbl.Text;
                    // A null label passes the first test (null != "" is true) and is rejected by
                    // the second, so no exception is raised.
                    if ((fPathLbl != "") && (fPathLbl != null))
                    {
                        DirectoryInfo info = new DirectoryInfo(fPathLbl);
                        // FullName is compared to folderBrowserSelectedPath as an ordinal,
                        // case-sensitive string, so both must be spelled the same way for the
                        // climb to stop at the scan root.
                        if ((info.Parent != null) && (info.FullName != this.folderBrowserSelectedPath))
                        {
                            fPathLbl = info.Parent.FullName;
                            // The tab is matched by its position, index 8; while it is active,
                            // populateFoldersSubFoldersDT is refilled from the parent node's
                            // FolderInfo before the selection moves.
                            if (this.FileTypesTabControl.SelectedIndex == 8)
                            {
                                FolderInfo info2 = (FolderInfo)
                                    this.treeView1.SelectedNode.Parent.Tag;
                                this.populateFoldersSubFoldersDT(info2);
                            }
                            TreeNode parent = selectedNode.Parent;
                            // Assigning SelectedNode raises the tree's BeforeSelect and
                            // AfterSelect events, so their handlers run for the parent node; Focus
                            // returns keyboard focus to the tree.
                            this.treeView1.SelectedNode = parent;
                            this.treeView1.Focus();
                        }
                        info = null;
                    }
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(117994), exception, false);
            }
        }
        /// <summary>
        /// Sorts FoldersSubFoldersGrid when a recognised header is clicked. Two backing columns are
        /// looked up by name, and the clicked header's text is matched against localized resource
        /// strings; each match sorts by a chosen backing column, so the first and third headers
        /// both sort by sortColumn rather than by the column clicked. Unmatched headers neither
        /// sort nor advance the counter, and an empty grid returns before anything else.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FoldersSubFoldersGrid_ColumnHeaderMouseClick( object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (this.FoldersSubFoldersGrid.Rows.Count == 0)
                {
                    return;
                }
                DataGridViewColumn sortColumn =  this.FoldersSubFoldersGrid
                    .Columns[cFromTo.getASCIIString(118082)];
                DataGridViewColumn dataGridViewColumn =  this.FoldersSubFoldersGrid
                    .Columns[cFromTo.getASCIIString(118114)];
                ListSortDirection direction =   ListSortDirection.Ascending;
                // columnHeaderClick is one counter shared by every header handler here: an even
                // value gives descending, an odd value ascending. Example: at 4, a matched click
                // sorts descending and leaves 5, so the next matched click on any grid sorts
                // ascending; a click on a different grid in between flips it as well.
                if (columnHeaderClick % 2 == 0)
                {
                    direction =   ListSortDirection.Descending;
                }
                // Matching uses the header text as displayed, so the resource strings compared
                // below must equal the headers exactly as they appear in the current language.
                string headerText =   this.FoldersSubFoldersGrid.Columns[e.ColumnIndex]
                    .HeaderText;
                if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(83284)))
                {
                    this.FoldersSubFoldersGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(83312)))
                {
                    this.FoldersSubFoldersGrid.Sort(dataGridViewColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(83250)))
                {
                    this.FoldersSubFoldersGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(118158), exception, false);
            }
        }

        /// <summary>
        /// Same scheme as FoldersSubFoldersGrid_ColumnHeaderMouseClick for FileExplorerGrid: three
        /// recognised headers map onto two backing columns, with the first and third both sorting
        /// by sortColumn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileExplorerGrid_ColumnHeaderMouseClick( object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (this.FileExplorerGrid.Rows.Count == 0)
                {
                    return;
                }
                DataGridViewColumn sortColumn =  this.FileExplorerGrid
                    .Columns[cFromTo.getASCIIString(19524)];
                DataGridViewColumn dataGridViewColumn =  this.FileExplorerGrid
                    .Columns[cFromTo.getASCIIString(19550)];
                ListSortDirection direction =   ListSortDirection.Ascending;
                if (columnHeaderClick % 2 == 0)
                {
                    direction =   ListSortDirection.Descending;
                }
                string headerText =   this.FileExplorerGrid.Columns[e.ColumnIndex]
                    .HeaderText;
                if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(82790)))
                {
                    this.FileExplorerGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(82816)))
                {
                    this.FileExplorerGrid.Sort(dataGridViewColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(82758)))
                {
                    this.FileExplorerGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(118296), exception, false);
            }
        }

        /// <summary>
        /// Same scheme for FileTypeGrid: three headers over two backing columns, the first and
        /// third sorting by sortColumn and the second by dataGridViewColumn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileTypeGrid_ColumnHeaderMouseClick( object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (this.FileTypeGrid.Rows.Count == 0)
                {
                    return;
                }
                DataGridViewColumn sortColumn =   this.FileTypeGrid.Columns[cFromTo.getASCIIString(118424)
                    ];
                DataGridViewColumn dataGridViewColumn =  this.FileTypeGrid.Columns[cFromTo
                    .getASCIIString(118456)];
                ListSortDirection direction =   ListSortDirection.Ascending;
                if (columnHeaderClick % 2 == 0)
                {
                    direction =   ListSortDirection.Descending;
                }
                string headerText =   this.FileTypeGrid.Columns[e.ColumnIndex]
                    .HeaderText;
                if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(96620)))
                {
                    this.FileTypeGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(96676)))
                {
                    this.FileTypeGrid.Sort(dataGridViewColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(96518)))
                {
                    this.FileTypeGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(118500), exception, false);
            }
        }

        /// <summary>
        /// Only two headers are recognised for attributesGrid, and the mapping is reversed relative
        /// to the other handlers: the first matched header sorts by dataGridViewColumn and the
        /// second by sortColumn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void attributesGrid_ColumnHeaderMouseClick( object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (this.attributesGrid.Rows.Count == 0)
                {
                    return;
                }
                DataGridViewColumn sortColumn =  this.attributesGrid.Columns[cFromTo.getASCIIString(118620)
                    ];
                DataGridViewColumn dataGridViewColumn =  this.attributesGrid.Columns[cFromTo
                    .getASCIIString(118652)];
                ListSortDirection direction =  ListSortDirection.Ascending;
                if (columnHeaderClick % 2 == 0)
                {
                    direction =  ListSortDirection.Descending;
                }
                string headerText =   this.attributesGrid.Columns[e.ColumnIndex]
                    .HeaderText;
                if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(96812)))
                {
                    this.attributesGrid.Sort(dataGridViewColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(96868)))
                {
                    this.attributesGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(118696), exception, false);
            }
        }

        /// <summary>
        /// FileSizeGrid recognises four headers over three backing columns: the first and third
        /// sort by sortColumn, the second by dataGridViewColumn, and the fourth by column3, which
        /// is looked up by its own name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileSizeGrid_ColumnHeaderMouseClick( object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (this.FileSizeGrid.Rows.Count == 0)
                {
                    return;
                }
                DataGridViewColumn sortColumn =   this.FileSizeGrid.Columns[cFromTo.getASCIIString(118820)
                    ];
                DataGridViewColumn dataGridViewColumn =   this.FileSizeGrid.Columns[cFromTo
                    .getASCIIString(118852)];
                DataGridViewColumn column3 =   this.FileSizeGrid.Columns[cFromTo.getASCIIString(20636)];
                ListSortDirection direction =   ListSortDirection.Ascending;
                if (columnHeaderClick % 2 == 0)
                {
                    direction =   ListSortDirection.Descending;
                }
                string headerText =   this.FileSizeGrid.Columns[e.ColumnIndex]
                    .HeaderText;
                if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(97082)))
                {
                    this.FileSizeGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(97138)))
                {
                    this.FileSizeGrid.Sort(dataGridViewColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(97032)))
                {
                    this.FileSizeGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(96932)))
                {
                    this.FileSizeGrid.Sort(column3, direction);
                    columnHeaderClick++;
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(118896), exception, false);
            }
        }

        /// <summary>
        /// FileDateGrid maps its three recognised headers one-to-one onto three backing columns,
        /// the third header sorting by column3; the shared counter still decides the direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileDateGrid_ColumnHeaderMouseClick( object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (this.FileDateGrid.Rows.Count == 0)
                {
                    return;
                }
                DataGridViewColumn sortColumn =  this.FileDateGrid.Columns[cFromTo.getASCIIString(119016)
                    ];
                DataGridViewColumn dataGridViewColumn = this.FileDateGrid.Columns[cFromTo
                    .getASCIIString(119048)];
                DataGridViewColumn column3 =  this.FileDateGrid.Columns[cFromTo.getASCIIString(119092)
                    ];
                ListSortDirection direction =  ListSortDirection.Ascending;
                if (columnHeaderClick % 2 == 0)
                {
                    direction =  ListSortDirection.Descending;
                }
                string headerText = this.FileDateGrid.Columns[e.ColumnIndex]
                    .HeaderText;
                if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(97296)))
                {
                    this.FileDateGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(97352)))
                {
                    this.FileDateGrid.Sort(dataGridViewColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(97202)))
                {
                    this.FileDateGrid.Sort(column3, direction);
                    columnHeaderClick++;
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(119106), exception, false);
            }
        }

        /// <summary>
        /// FileTimeGrid follows the same one-to-one mapping as FileDateGrid, with three backing
        /// columns and three recognised headers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileTimeGrid_ColumnHeaderMouseClick( object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (this.FileTimeGrid.Rows.Count == 0)
                {
                    return;
                }
                DataGridViewColumn sortColumn =   this.FileTimeGrid.Columns[cFromTo.getASCIIString(119226)
                    ];
                DataGridViewColumn dataGridViewColumn =  this.FileTimeGrid.Columns[cFromTo
                    .getASCIIString(119260)];
                DataGridViewColumn column3 =   this.FileTimeGrid.Columns[cFromTo.getASCIIString(119306)
                    ];
                ListSortDirection direction =  ListSortDirection.Ascending;
                if (columnHeaderClick % 2 == 0)
                {
                    direction =  ListSortDirection.Descending;
                }
                string headerText =  this.FileTimeGrid.Columns[e.ColumnIndex]
                    .HeaderText;
                if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(97694)))
                {
                    this.FileTimeGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(97754)))
                {
                    this.FileTimeGrid.Sort(dataGridViewColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(97594)))
                {
                    this.FileTimeGrid.Sort(column3, direction);
                    columnHeaderClick++;
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(119320), exception, false);
            }
        }

        /// <summary>
        /// FileOwnershipGrid uses the two-column scheme: the first and third recognised headers
        /// sort by sortColumn, the second by dataGridViewColumn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileOwnershipGrid_ColumnHeaderMouseClick(
            object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (this.FileOwnershipGrid.Rows.Count == 0)
                {
                    return;
                }
                DataGridViewColumn sortColumn =   this.FileOwnershipGrid.Columns[cFromTo.getASCIIString(119440)
                    ];
                DataGridViewColumn dataGridViewColumn =  this.FileOwnershipGrid.Columns[cFromTo
                    .getASCIIString(119472)];
                ListSortDirection direction =   ListSortDirection.Ascending;
                if (columnHeaderClick % 2 == 0)
                {
                    direction =   ListSortDirection.Descending;
                }
                string headerText =   this.FileOwnershipGrid.Columns[e.ColumnIndex]
                    .HeaderText;
                if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(98208)))
                {
                    this.FileOwnershipGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(98264)))
                {
                    this.FileOwnershipGrid.Sort(dataGridViewColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(98158)))
                {
                    this.FileOwnershipGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(119516), exception, false);
            }
        }

        /// <summary>
        /// CustomTypesSummaryGrid recognises two headers, mapped one-to-one onto its two backing
        /// columns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CustomTypesSummaryGrid_ColumnHeaderMouseClick(
            object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (this.CustomTypesSummaryGrid.Rows.Count == 0)
                {
                    return;
                }
                DataGridViewColumn sortColumn =  this.CustomTypesSummaryGrid.Columns[cFromTo
                    .getASCIIString(119646)];
                DataGridViewColumn dataGridViewColumn =  this.CustomTypesSummaryGrid.Columns[
                    cFromTo.getASCIIString(119680)];
                ListSortDirection direction =  ListSortDirection.Ascending;
                if (columnHeaderClick % 2 == 0)
                {
                    direction =  ListSortDirection.Descending;
                }
                string headerText =   this.CustomTypesSummaryGrid.Columns[e.ColumnIndex]
                    .HeaderText;
                if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(98420)))
                {
                    this.CustomTypesSummaryGrid.Sort(sortColumn, direction);
                    columnHeaderClick++;
                }
                else if (headerText == cResourceManager.LoadString(cFromTo.getASCIIString(98478)))
                {
                    this.CustomTypesSummaryGrid.Sort(dataGridViewColumn, direction);
                    columnHeaderClick++;
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(119726), exception, false);
            }
        }

        /// <summary>
        /// Starts a scan of the drive selected in diskDriveGrid. abortNow is reset to false first,
        /// even when no row is selected. Only the first selected row is used; with no selection
        /// nothing starts, which is the state right after a bind, because
        /// diskDriveGrid_DataBindingComplete clears the selection. The drive path is stored in
        /// folderBrowserSelectedPath before startButtonClick is called, and GoToParentBtn_Click
        /// later uses it as the top folder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ScanToolStripMenuItem_Click(object sender, 
            System.EventArgs e)
        {
            try
            {
                AppSettings.abortNow = false;
                DataGridViewSelectedRowCollection selectedRows = this.diskDriveGrid.SelectedRows;
                
                if ((selectedRows != null) && (selectedRows.Count >= 1))
                {
                    DataGridViewRow row =selectedRows[0];
                    // The drive-name cell of the first selected drive row is taken as the root path to
                    // scan. It must be non-null, or the catch below logs the error and no scan
                    // starts.
                    this.folderBrowserSelectedPath = row.Cells[1].Value.ToString();
                    Program.oMainReference.SearchAgainBtn.Enabled = true;
                    Program.customSearch = false;
                    // Reports the StartScan button type through FireEventTrackingPixelInThread
                    // before startButtonClick is called.
                    Program.oMainReference.FireEventTrackingPixelInThread(
                        cFromTo.getASCIIString(25234), new object[] {
                            (cEnums.eUTM_BTN_TYPE.StartScan).ToString(), 
                            cFromTo.getASCIIString(119866)});
                    this.startButtonClick();
                }
                selectedRows = null;
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(119922), exception, false);

            }
        }

        /// <summary>
        /// Rebinds diskDriveGrid to a fresh GetSystemDrives result; the rebind raises
        /// DataBindingComplete, whose handler clears the selection, so a drive must be picked again
        /// before Scan does anything. If GetSystemDrives throws, the error is logged and the old
        /// data source stays bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.diskDriveGrid.DataSource = this.diskDriveDetails.GetSystemDrives();
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(120026), exception, 
                    false);
            }      
        }
        
        /// <summary>
        /// Clears the default selection after each bind so no drive row appears chosen;
        /// ScanToolStripMenuItem_Click then needs an explicit user selection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void diskDriveGrid_DataBindingComplete(object sender, 
            System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            this.diskDriveGrid.ClearSelection();
        }

        /// <summary>
        /// Sets context-menu and button state from the first selected File Explorer row. An empty
        /// selection returns early without touching any menu item. A null value in either looked-up
        /// cell makes ToString throw; the error is logged and the menu items keep their previous
        /// state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileExplorerGrid_SelectionChanged( object sender, System.EventArgs e)
        {
            try
            {
                if (this.FileExplorerGrid.SelectedRows.Count <= 0)
                {
                    return;
                }
                DataGridViewRow row = this.FileExplorerGrid.SelectedRows[0];
                if (row != null)
                {
                    string str = row.Cells[cFromTo.getASCIIString(14466)].Value.ToString();
                    // Contains checks the attribute text for the substring that
                    // FileAttributes.System.ToString() produces, so a combined flags string such
                    // as "Archive, System" also disables Rename.
                    if (str.Contains(((FileAttributes)FileAttributes.System).ToString()))
                    {
                        this.renameToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        this.renameToolStripMenuItem.Enabled = true;
                    }
                    string str2 = row.Cells[cFromTo.getASCIIString(13216)].Value.ToString();
                    // The two branches set opposite states: when the cell equals the localized
                    // resource string, items 2 and 6 are disabled and 3 and 4 enabled, otherwise
                    // the reverse. Items are addressed by position in FileExpContextMenuStrip, so
                    // adding or reordering entries changes which ones are toggled; items 0, 1 and
                    // 5 are not changed here.
                    if (str2 == cResourceManager.LoadString(cFromTo.getASCIIString(13420)))
                    {
                        this.FileExpContextMenuStrip.Items[2].Enabled = false;
                        this.FileExpContextMenuStrip.Items[6].Enabled = false;

                        this.FileExpContextMenuStrip.Items[3].Enabled = true;
                        this.FileExpContextMenuStrip.Items[4].Enabled = true;
                    }

                    else
                    {
                        this.FileExpContextMenuStrip.Items[2].Enabled = true;
                        this.FileExpContextMenuStrip.Items[6].Enabled = true;

                        this.FileExpContextMenuStrip.Items[3].Enabled = false;
                        this.FileExpContextMenuStrip.Items[4].Enabled = false;
                    }
                     
                    // Both buttons get invalidateButton(..., true) whenever a row is selected,
                    // whichever branch above ran.
                    this.invalidateButton(this.SelectAllBtn, true);
                    this.invalidateButton(this.clearSelection, true);
                }
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(120136), exception, 
                    false);
            }
        }

        /// <summary>
        /// Switches the saved language code to one fixed value and restarts the app. When the
        /// current code already equals that value, it returns without asking; otherwise a Yes/No
        /// box asks, and only Yes changes anything. The setting is written through
        /// SetLanguageInRegistry before RestartApp, because RestartApp kills this process and
        /// nothing after that call runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void englishToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (cGlobalSettings.oScanSettings.LanguageCode == cFromTo.getASCIIString(37448))
                {
                    return;
                }
                DialogResult result = MessageBox.Show(cResourceManager.LoadString(cFromTo.getASCIIString(120252)),
                    cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.YesNo, 
                    MessageBoxIcon.Asterisk);
                
                if (result == DialogResult.Yes)
                {
                    cGlobalSettings.oScanSettings.LanguageCode = 
                          cFromTo.getASCIIString(37448);
                    cGlobalSettings.oScanSettings.SetLanguageInRegistry();
                    RestartApp(Process.GetCurrentProcess().Id);
                }
            }
            catch (Exception exception)
            {
                // Unlike the other handlers, errors here go through WriteLog with only the
                // exception message formatted into a string, so the logger receives no exception
                // object.
                cGlobalSettings.oLogger.WriteLog(
                    string.Format(cFromTo.getASCIIString(120302), exception.Message), false);
            }        
        }

        /// <summary>
        /// Launches a new process and then terminates the current one.
        /// englishToolStripMenuItem_Click passes the current process id, and WaitForExit(0x3e8)
        /// waits up to 1000 ms for that process; because a process cannot exit while it waits on
        /// itself, this acts as a one-second pause. GetProcessById throws ArgumentException when no
        /// process has the id; that exception is swallowed, so the restart still goes ahead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RestartApp(int pid)
        {
            try
            {
                string processName = string.Empty;
                Process process = null;
                try
                {
                    process = Process.GetProcessById(pid);
                    processName = process.ProcessName;
                    process.WaitForExit(0x3e8);
                }
                catch (ArgumentException)
                {
                }
                // Start runs before Kill, so the new instance is launched while this one still
                // exists; if Start throws, Kill is skipped, the error is logged and the app keeps
                // running. Kill ends the process at once, so form-closing handlers and pending
                // finally blocks in this process do not run.
                Process.Start(cFromTo.getASCIIString(120390), "");
                Process.GetCurrentProcess().Kill();
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException(cFromTo.getASCIIString(120424), exception, false);
            }
            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frenchToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
          
        }
    }

}
