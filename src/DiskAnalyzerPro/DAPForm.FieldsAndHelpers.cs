/*
 * Holds the constants, fields and small helpers that DAPForm's other handlers share. The constants
 * give tracking labels, language keys, log texts and the tree label prefix and mode strings. The
 * fields keep the clicked tree node, the scan results and the column names used when the size unit
 * changes. The helpers hide the progress dialog, close open custom dialogs, refresh the drive list
 * and footer, and find tree nodes by path. The integer tracking overload turns an event code into
 * its enum name and hands it to the string overload.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DiskAnalyzerPro.engine;
using DiskAnalyzerPro.Forms;
using PRyNfW6mjuaTGj2S0j;

namespace DiskAnalyzerPro
{
    public partial class DAPForm
    {
        #region tree context menu texts
        // Labels sent with the tree context menu tracking events.
        private const string UTM_MENUTXT_TREE_REMOVERPT = "removeReport_treemenu";
        private const string UTM_MENUTXT_TREE_DEL = "delete_treemenu";
        private const string UTM_MENUTXT_TREE_PROPERTIES = "properties_treemenu";
        private const string UTM_MENUTXT_TREE_INSIGHTS_DUP_NAME = "dupName_treemenu";
        private const string UTM_MENUTXT_TREE_INSIGHTS_DUP_SIZE = "dupNameSize_treemenu";
        private const string UTM_MENUTXT_TREE_INSIGHTS_DUP_DATE = "dupNameDate_treemenu";

        // Keys of the language INI, read through cResourceManager.LoadString.
        private const string DuplicateFileNames = "Str_FV_SameName";
        private const string DuplicateFileNamesAndSizes = "Str_FV_SameNameAndSize";
        private const string DuplicateFileNamesAndDates = "Str_FV_SameNameAndDate";
        private const string NoDuplicatesMessage = "Str_FV_Tips_NoFilesFound";
        private const string DeleteFolderMessage = "MSG_CONFIRM_DEL";
        private const string SystemCriticalMessage = "Msg_SystemFolderDelete";

        // Log texts of the tree menu, sort and prefix handlers.
        private const string ERRORMSG_REMOVERPT = "Exception in removeDiskReportFromTree";
        private const string ERRORMSG_DISABLEITEMS = "Exception in disableItems";
        private const string ERRORMSG_CLEARALL = "Exception in clearAll";
        private const string ERRORMSG_CLEARALLLIST = "Exception in clearAllLists";
        private const string ERRORMSG_TREEMENUITEM = "Exception in tree menu item";
        private const string ERRORMSG_SORTNAME = "Exception in sortByNameBtn_Click";
        private const string ERRORMSG_SORTSIZE = "Exception in sortBySizeBtn_Click";
        private const string ERRORMSG_EDITTREEFILESIZE = "Exception in EditTreeViewNode_FileSize";
        private const string ERRORMSG_EDITFILESIZEONDISK = "Exception in EditTreeViewNode_FileSizeOnDisk";
        private const string ERRORMSG_EDITTREEFILECOUNT = "Exception in EditTreeViewNode_FileCount";
        private const string ERRORMSG_EDITTREEPERCENT = "Exception in EditTreeViewNode_Percent";
        private const string ERRORMSG_PREFIXBTN = "Exception in PrefixFileSizeBtn_Click";
        private const string ERRORMSG_PREFIXSIZEONDISKBTN = "Exception in prefixSizeOnDiskBtn_Click";
        private const string ERRORMSG_PREFIXCOUNTBTN = "Exception in PrefixFileCountBtn_Click";

        // Tree label prefix: "<" value ">" (addChildNodes builds the same form).
        private const string PREFIX_START_TAG = "<";
        /// <summary>
        /// Percent labels end with this tag instead of a bare "&gt;", so a value of 45 placed
        /// between the two tags reads "&lt;45%&gt;".
        /// </summary>
        private const string PREFIX_END_TAG_PERCENT = "%>";

        // Prefix modes kept in treeViewPrefix; frmSettings compares against the first two.
        private const string TREE_PREFIX_FILESIZE = "Home_FileSize";
        private const string TREE_PREFIX_FILESIZEONDISK = "Home_FileSizeOnDisk";
        private const string TREE_PREFIX_FILECOUNT = "Home_FileCount";
        #endregion

        #region fields
        private ToolStripMenuItem checkForUpdateToolStripMenuItem = new ToolStripMenuItem();
        public TreeNode clickedNode;
        public ScanResults ScanResults;
        public FolderInfoSerializableList fInfoList_S;
        public bool IsTreeViewScan;
        private ThreadStart mapDriveThreadStart;

        // Column names of the size tables; only Name is read when switching the display unit.
        private DataGridViewColumn colOverviewSize = new DataGridViewTextBoxColumn() { Name = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(18988) };
        private DataGridViewColumn colOverviewSizeDesiredUnit = new DataGridViewTextBoxColumn() { Name = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(18946) };
        private DataGridViewColumn colFilFolListFileSize = new DataGridViewTextBoxColumn() { Name = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524) };
        private DataGridViewColumn colFilFolListFileSizeDesiredUnit = new DataGridViewTextBoxColumn() { Name = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364) };
        private DataGridViewColumn colFilFolListTotalSize = new DataGridViewTextBoxColumn() { Name = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19550) };
        private DataGridViewColumn colFilFolListTotalSizeDesiredUnit = new DataGridViewTextBoxColumn() { Name = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19376) };

        /// <summary>
        /// The folder tree control.
        /// </summary>
        private TreeView tree
        {
            // This returns the designer's treeView1 itself, so any change made through tree is
            // made to that control.
            get { return treeView1; }
        }

        /// <summary>
        /// Header text of the progress dialog.
        /// </summary>
        public string GetProgressHeaderText
        {
            // The null-conditional operator gives null when no progress form has been created yet,
            // rather than throwing.
            get { return progressForm?.label1.Text; }
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Progress_Hide(object frmObject)
        {
            // If the argument is not a Form, the cast throws InvalidCastException, which the catch
            // below only logs.
            try
            {
                // Hides the dialog and the transparent overlay behind it; both can be shown again.
                Form frm = (Form)frmObject;
                // While the overlay is alive, it closes the dialog itself; frm is passed by ref,
                // so the callee may change what the local refers to.
                if (oShowProgressTrans != null && !oShowProgressTrans.IsDisposed)
                {
                    oShowProgressTrans.CloseShowedForm(ref frm);
                }
                else if (!frm.IsDisposed)
                {
                    // Without an overlay, the form is hidden only when not disposed, because Hide
                    // on a disposed form throws ObjectDisposedException.
                    frm.Hide();
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: Progress_Hide() --> ", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshInfoLblPanel()
        {
            // Repaints the footer that holds the files, folders, size and path labels.
            footerPanel.Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseAllCustomDialogForms()
        {
            try
            {
                // A copy is walked, since closing a form removes it from OpenForms.
                foreach (Form oFrm in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only these four dialog types are closed; the main form, the progress dialog
                    // and any other open form stay open.
                    if (oFrm is FileViewerForm || oFrm is CustomTypesReport || oFrm is RenameFileDialog || oFrm is CreateNewFolder)
                    {
                        oFrm.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: CloseAllCustomDialogForms() --> ", ex, false);
            }
        }

        /// <summary>
        /// Refreshes the drive list, so mapped drives added or removed since the last scan show.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshDriveList(object sender, EventArgs e)
        {
            // The same sender and event arguments are passed on, so the refresh handler cannot
            // tell this call from a menu click.
            RefreshToolStripMenuItem_Click(sender, e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FireEventTrackingPixelInThread(int eventType, params object[] args)
        {
            // The event type name is the label format.
            FireEventTrackingPixelInThread(((cEnums.eUTM_TYPE)eventType).ToString(), args);
        }

        /// <summary>
        /// Finds the node whose path, without a trailing backslash, equals name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TreeNode findNode(TreeNodeCollection nodes, string name)
        {
            // The search is depth-first: each node is tested before its children, and the first
            // match ends the whole walk.
            foreach (TreeNode tn in nodes)
            {
                // TrimEnd removes every trailing backslash, so a node named "C:\Data\" matches the
                // argument "C:\Data". Because the comparison is ordinal and case-sensitive,
                // "c:\data" would not match.
                if (tn.Name.TrimEnd('\\') == name)
                {
                    return tn;
                }
                TreeNode found = findNode(tn.Nodes, name);
                if (found != null)
                {
                    return found;
                }
            }
            // Null comes back for an empty collection or when no node at any depth matches, so
            // callers must check before using the result.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setMachineNameOnLabel()
        {
            // Environment.MachineName is the local computer's NetBIOS name, shown as the heading
            // of the drive list.
            driveListLbl.Text = Environment.MachineName;
        }

        #region "Nested FilesLeftState class"
            /// <summary>
            /// Pairs the form with a file count so that the parameterless RefreshFilesLeft can
            /// forward it to FilesLeftRefresh. The value sent is whatever filesLeft holds at the
            /// moment of the call, not when the object was built.
            /// </summary>
            private sealed class FilesLeftState
            {
                public DAPForm mainForm;
                public int filesLeft;
                public void RefreshFilesLeft()
                {
                    mainForm.FilesLeftRefresh(filesLeft);
                }
            }
        #endregion
    }
}
