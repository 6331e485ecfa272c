/*
 * Event handlers on the main form's file explorer that collect files and hand them to modal
 * dialogs. The zip button copies the selected explorer rows into a new table and opens the
 * compression dialog on the folder shown in fPathLbl. If b_deleteAfterCompression is set when that
 * dialog closes, it updates the tree and buffers for each selected item, then reselects the
 * current tree node so the explorer is rebuilt. Most menu handlers share one pattern. They need a
 * non-null selectedPath, ask diskDriveDetails for one category of files or one kind of duplicate
 * grouping, and bind the result to a new FileViewerForm shown modally, or show a message when
 * nothing is found. Errors are logged; some handlers also show a message box.
 */
namespace DiskAnalyzerPro
{
    #region NameSpaceReferences

    using DAPLibrary;
    using Shell32;
    using System;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using System.Linq;
    using System.Diagnostics.Eventing.Reader;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Net.Mail;
    #endregion

    public partial class DAPForm
    {
        /// <summary>
        /// Does nothing when no explorer rows are selected. Otherwise it makes one zipDt row per
        /// selected row, holding the name, type and size text, and leaves the Attribute column
        /// empty. Names are stored without a folder, so they make sense only together with
        /// fPathLbl.Text, which becomes the dialog's SelectedPath. A PathTooLongException shows a
        /// localized message, and any other exception shows its own text. Both are logged, and the
        /// tree is not reselected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void zipBtn_Click(object sender, EventArgs e)
        {
            DataTable zipDt;
            try
            {
                // The same selection collection is read twice: once to fill zipDt and again after
                // the dialog closes for the delete step, before the tree reselection rebuilds the
                // grid.
                DataGridViewSelectedRowCollection rowCollection = FileExplorerGrid.SelectedRows;
                if (rowCollection.Count > 0)
                {

                    // A fresh table is built for each click. Its columns bear the names of the
                    // compression tool's grid columns, which its archive worker reads.
                    zipDt = new DataTable();
                    zipDt.Columns.Add("Name", typeof(string));
                    zipDt.Columns.Add("Type", typeof(string));
                    zipDt.Columns.Add("Attribute", typeof(string));
                    zipDt.Columns.Add("Str_Size", typeof(string));


                    //FireToTrackingPixels
                    Program.oMainReference.FireEventTrackingPixelInThread("BtnClicks", new object[] { cEnums.eUTM_BTN_TYPE.Explorer_DeleteCopyMoveZip.ToString(), "DAP FileExplorer - ZIP && Copy Files" });
                    
                    // Loop and access each row.
                    foreach (DataGridViewRow row in rowCollection)
                    {
                        // Each selected row needs values in Size_FE, Name_FE and Type. A null cell
                        // value makes ToString throw, which jumps to the general catch, so no
                        // dialog opens. Size is passed on as the grid's text, not as a number.
                        string fileSize = row.Cells["Size_FE"].Value.ToString(); // Get File Size
                        string fName = row.Cells["Name_FE"].Value.ToString(); // Get File Name
                        string fType = row.Cells["Type"].Value.ToString(); // Get file type

                        // Add rows
                        DataRow newRow = zipDt.NewRow();

                        //Path
                        newRow[0] = fName;

                        //Type
                        newRow[1] = fType;

                        //size
                        newRow[3] = fileSize;

                        // Add row to datatable
                        zipDt.Rows.Add(newRow);
                    }

                    // A new compression dialog is created on every click, so no settings carry
                    // over from an earlier zip.
                    FileCompressionTool fct = new FileCompressionTool();

                    // Convert Zip Files based on file type e.g "Zip, Video, Audio, Image"
                    fct.StartPosition = FormStartPosition.CenterParent;
                    // This must be the folder that the explorer grid is showing, because the zipDt
                    // rows hold bare names that are resolved against this path.
                    fct.SelectedPath = fPathLbl.Text;

                    //Bind Zip files to FileViewerGrid
                    fct.zipFileContentsGridView.ColumnHeadersVisible = false;
                    // Headers are hidden while the table is bound and shown again afterwards, the
                    // same binding sequence the file viewer handlers below use.
                    fct.zipFileContentsGridView.DataSource = zipDt;
                    fct.zipFileContentsGridView.ColumnHeadersVisible = true;

                    // Show Dialog
                    fct.ShowDialog();

                    // Delete file after compression
                    if (b_deleteAfterCompression)
                    {
                        // Runs only after ShowDialog returns, so the flag's value at that moment
                        // decides whether the tree and buffers are updated. Each item is handled
                        // by its type text. A folder has its tree node removed. A file is updated
                        // under the selected node, and the buffers of its parent folder are
                        // refreshed.
                        foreach (DataGridViewRow row in rowCollection)
                        {
                            string fName = row.Cells["Name_FE"].Value.ToString();
                            string fType = row.Cells["Type"].Value.ToString();
                            // The full path is the shown folder plus the grid name. For example,
                            // "C:\Data" and "report.txt" combine to "C:\Data\report.txt".
                            string filelocation = System.IO.Path.Combine(fPathLbl.Text, fName);
                            // The file type in the current folder equals 'Folder'
                            if (fType == cResourceManager.LoadString("Str_Folder"))
                            {
                                // For a folder, the tree node for the full path is removed, and
                                // then the buffers are refreshed for the node still selected in
                                // the tree, which is its parent folder.
                                deleteTreeViewNode(filelocation);
                                // treeView1.SelectedNode must be set here; a null node makes .Name
                                // throw, and the general catch handles it.
                                updateBuffers(treeView1.SelectedNode.Name);
                            }
                            else//No way..we are deleting few 'files'
                            {
                                // For a file, the selected tree node is updated with the file's
                                // path. The buffers refreshed are those of the file's directory,
                                // so for "C:\Data\report.txt" that is "C:\Data".
                                updateTreeViewNode(treeView1.SelectedNode, filelocation);
                                updateBuffers(System.IO.Path.GetDirectoryName(filelocation));
                            }
                        }
                    }

                    //Refresh the explorerGrid
                    TreeNode oldNode = treeView1.SelectedNode;
                    // Assigning the same node again does not count as a change in a TreeView.
                    // Going through null first makes the second assignment a real selection
                    // change, so the selection handlers run and the explorer grid is reloaded.
                    treeView1.SelectedNode = null;
                    treeView1.SelectedNode = oldNode;

                    // Only the local reference is dropped; the dialog object is not disposed here.
                    fct = null;
                }
            }
            catch (PathTooLongException expPathTooLong)
            {
                // A path longer than the system limit, from Path.Combine or the tree and buffer
                // updates, reaches this branch instead of the general one. It gets a localized
                // message rather than the exception text.
                MessageBox.Show(cResourceManager.LoadString("Exp_PathTooLong"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent:-", expPathTooLong, false);
            }
            catch (Exception exc)
            {
                // Any other failure, including a null cell value or a missing selected tree node,
                // shows the raw exception message and is logged with the same tag as the branch
                // above.
                MessageBox.Show(exc.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent:-", exc, false);
            }
        }

        /// <summary>
        /// Runs the view-all-files handler under a wait cursor. If that handler throws, the line
        /// that restores the default cursor is skipped, and the error is only logged with no
        /// message shown to the user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewAllFilesincludingSubFoldersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ViewAllFilesMenuItem_Click(sender, e);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception exc)
            {
                cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent:-", exc, false);
            }
        }

        /// <summary>
        /// First of the category viewers. It needs a non-null selectedPath, otherwise it only shows
        /// the click-a-drive message. It asks diskDriveDetails for the "Compressed Files" category.
        /// A table with rows is bound to a new FileViewerForm and shown modally; an empty table
        /// gives the no-files message instead. Exceptions are only logged, so a failed query closes
        /// silently.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewCompressedFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedPath != null)
            {
                FileViewerForm fileViewerForm = new FileViewerForm();
                try
                {
                    // The viewer receives the search root before the query runs. The query itself
                    // takes only the category key, so the rows come from diskDriveDetails' own
                    // data, not from this path.
                    fileViewerForm.startSearchPath_FV = selectedPath;
                    fileViewerForm.StartPosition = FormStartPosition.CenterParent;

                    // The category string must match a key that diskDriveDetails recognizes. The
                    // key decides which files end up in the table.
                    DataTable dt = diskDriveDetails.GetFilesOfCustomType("Compressed Files");
                    if (dt.Rows.Count > 0)
                    {
                        // The same table is stored on the form and bound to its grid. Setting the
                        // local dt to null later drops only this method's reference; the form
                        // keeps using the table.
                        fileViewerForm.fileViewerDt = dt;

                        //Bind DataTable to FileViewerGrid
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        // Headers are hidden during binding and shown again afterwards, the same
                        // sequence every viewer handler in this file uses.
                        fileViewerForm.FileViewerGrid.DataSource = dt;
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;

                        //Header Label
                        fileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("Str_FV_ZipFiles");

                        // Set null
                        dt = null;

                        //ShowDialog
                        fileViewerForm.ShowDialog();
                    }
                    else
                    {
                        // Reached when the category has no matching files. The viewer form is
                        // created but never shown.
                        MessageBox.Show(cResourceManager.LoadString("Str_FV_Tips_NoFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception exp)
                {
                    cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent - viewCompressedFilesToolStripMenuItem_Click", exp, false);
                }
                finally
                {
                    // Runs whether ShowDialog returned normally or the query threw. It only
                    // releases the local reference to the form.
                    fileViewerForm = null;
                }
            }
            else
            {
                // A null selectedPath means no drive or folder has been chosen yet. All the viewer
                // handlers below show this same resource message in that case.
                MessageBox.Show(cResourceManager.LoadString("Str_ClickOnDriveToListZipfiles"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same flow as the compressed-files viewer, with the junk-files category key and header.
        /// It needs selectedPath, shows the table only if it has rows, and only logs exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewJunkFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedPath != null)
            {
                FileViewerForm fileViewerForm = new FileViewerForm();
                try
                {
                    fileViewerForm.startSearchPath_FV = selectedPath;
                    fileViewerForm.StartPosition = FormStartPosition.CenterParent;
                    // The category key must match one known to diskDriveDetails. The key decides
                    // which files the table holds.
                    DataTable dt = diskDriveDetails.GetFilesOfCustomType("Specific Items_Junk Files");
                    if (dt.Rows.Count > 0)
                    {
                        // The table is shared between the form's field and its grid binding;
                        // nulling dt below does not affect the form.
                        fileViewerForm.fileViewerDt = dt;

                        //Bind DataTable to FileViewerGrid
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        fileViewerForm.FileViewerGrid.DataSource = dt;
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;

                        //Header Label
                        fileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("Str_FV_JunkFiles");
                        
                        // Set null
                        dt = null;

                        //ShowDialog
                        fileViewerForm.ShowDialog();
                    }
                    else
                    {
                        // No junk files were found, so the viewer is never shown.
                        MessageBox.Show(cResourceManager.LoadString("Str_FV_Tips_NoFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception exp)
                {
                    // Query or binding errors are logged only; no message box appears.
                    cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent - viewJunkFilesToolStripMenuItem_Click", exp, false);
                }
                finally
                {
                    fileViewerForm = null;
                }
            }
            else
            {
                MessageBox.Show(cResourceManager.LoadString("Str_ClickOnDriveToListZipfiles"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same flow as the other category viewers, using the zero-size category key and a header
        /// for zero-KB files.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void veiwZeroSizeFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedPath != null)
            {
                FileViewerForm fileViewerForm = new FileViewerForm();
                try
                {
                    fileViewerForm.startSearchPath_FV = selectedPath;
                    fileViewerForm.StartPosition = FormStartPosition.CenterParent;
                    // The rows come from diskDriveDetails for this key; an empty result takes the
                    // no-files branch.
                    DataTable dt = diskDriveDetails.GetFilesOfCustomType("Specific Items_Zero Size Files");
                    if (dt.Rows.Count > 0)
                    {
                        fileViewerForm.fileViewerDt = dt;

                        //Bind DataTable to FileViewerGrid
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        fileViewerForm.FileViewerGrid.DataSource = dt;
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;

                        //Header Label
                        fileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("Str_FV_ZeroKBFiles");
                        
                        // Set null
                        dt = null;

                        //ShowDialog
                        fileViewerForm.ShowDialog();
                    }
                    else
                    {
                        // No zero-size files were found under the category query, so the viewer is
                        // not opened.
                        MessageBox.Show(cResourceManager.LoadString("Str_FV_Tips_NoFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception exp)
                {
                    cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent - veiwZeroSizeFilesToolStripMenuItem_Click", exp, false);
                }
                finally
                {
                    fileViewerForm = null;
                }
            }
            else
            {
                MessageBox.Show(cResourceManager.LoadString("Str_ClickOnDriveToListZipfiles"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same category-viewer flow, for the temporary-files key and its header string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewTemporaryFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedPath != null)
            {
                FileViewerForm fileViewerForm = new FileViewerForm();
                try
                {
                    fileViewerForm.startSearchPath_FV = selectedPath;
                    fileViewerForm.StartPosition = FormStartPosition.CenterParent;
                    // The key "Temporary Files" must match a category that diskDriveDetails
                    // recognizes, or no rows come back.
                    DataTable dt = diskDriveDetails.GetFilesOfCustomType("Temporary Files");
                    if (dt.Rows.Count > 0)
                    {
                        fileViewerForm.fileViewerDt = dt;

                        //Bind DataTable to FileViewerGrid
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        fileViewerForm.FileViewerGrid.DataSource = dt;
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;

                        //Header Label
                        fileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("Str_FV_TemporaryFiles");
                        
                        // Set null
                        dt = null;

                        //ShowDialog
                        fileViewerForm.ShowDialog();
                    }
                    else
                    {
                        // An empty result shows the shared no-files message instead of the viewer.
                        MessageBox.Show(cResourceManager.LoadString("Str_FV_Tips_NoFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception exp)
                {
                    cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent - viewTemporaryFilesToolStripMenuItem_Click", exp, false);
                }
                finally
                {
                    fileViewerForm = null;
                }
            }
            else
            {
                MessageBox.Show(cResourceManager.LoadString("Str_ClickOnDriveToListZipfiles"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same category-viewer flow for image files, with its own header resource.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewImageFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedPath != null)
            {
                FileViewerForm fileViewerForm = new FileViewerForm();
                try
                {
                    fileViewerForm.startSearchPath_FV = selectedPath;
                    fileViewerForm.StartPosition = FormStartPosition.CenterParent;
                    // The rows come from diskDriveDetails for the image category key.
                    DataTable dt = diskDriveDetails.GetFilesOfCustomType("Image Files");
                    if (dt.Rows.Count > 0)
                    {
                        fileViewerForm.fileViewerDt = dt;

                        //Bind DataTable to FileViewerGrid
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        fileViewerForm.FileViewerGrid.DataSource = dt;
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;

                        //Header Label
                        fileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("Str_FV_ImageFiles");
                        
                        // Set null
                        dt = null;

                        //ShowDialog
                        fileViewerForm.ShowDialog();
                    }
                    else
                    {
                        // An empty result ends here and the viewer stays hidden.
                        MessageBox.Show(cResourceManager.LoadString("Str_FV_Tips_NoFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception exp)
                {
                    cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent - viewImageFilesToolStripMenuItem_Click", exp, false);
                }
                finally
                {
                    fileViewerForm = null;
                }
            }
            else
            {
                MessageBox.Show(cResourceManager.LoadString("Str_ClickOnDriveToListZipfiles"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same category-viewer flow for audio files.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewAudioFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedPath != null)
            {
                FileViewerForm fileViewerForm = new FileViewerForm();
                try
                {
                    fileViewerForm.startSearchPath_FV = selectedPath;
                    fileViewerForm.StartPosition = FormStartPosition.CenterParent;
                    // Which files count as audio depends entirely on diskDriveDetails' handling of
                    // this key.
                    DataTable dt = diskDriveDetails.GetFilesOfCustomType("Audio Files");
                    if (dt.Rows.Count > 0)
                    {
                        fileViewerForm.fileViewerDt = dt;

                        //Bind DataTable to FileViewerGrid
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        fileViewerForm.FileViewerGrid.DataSource = dt;
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;

                        //Header Label
                        fileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("Str_FV_AudioFiles");
                        
                        // Set null
                        dt = null;

                        //ShowDialog
                        fileViewerForm.ShowDialog();
                    }
                    else
                    {
                        // When no audio files are found, only the information message is shown.
                        MessageBox.Show(cResourceManager.LoadString("Str_FV_Tips_NoFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception exp)
                {
                    cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent - viewAudioFilesToolStripMenuItem_Click", exp, false);
                }
                finally
                {
                    fileViewerForm = null;
                }
            }
            else
            {
                MessageBox.Show(cResourceManager.LoadString("Str_ClickOnDriveToListZipfiles"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same category-viewer flow for video files.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewVideoFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedPath != null)
            {
                FileViewerForm fileViewerForm = new FileViewerForm();
                try
                {
                    fileViewerForm.startSearchPath_FV = selectedPath;
                    fileViewerForm.StartPosition = FormStartPosition.CenterParent;
                    // The rows come from diskDriveDetails for the video category key.
                    DataTable dt = diskDriveDetails.GetFilesOfCustomType("Video Files");
                    if (dt.Rows.Count > 0)
                    {
                        fileViewerForm.fileViewerDt = dt;

                        //Bind DataTable to FileViewerGrid
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        fileViewerForm.FileViewerGrid.DataSource = dt;
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;

                        //Header Label
                        fileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("Str_FV_VideoFiles");
                        
                        // Set null
                        dt = null;

                        //ShowDialog
                        fileViewerForm.ShowDialog();
                    }
                    else
                    {
                        // An empty result shows the no-files message and skips ShowDialog.
                        MessageBox.Show(cResourceManager.LoadString("Str_FV_Tips_NoFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception exp)
                {
                    cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent - viewVideoFilesToolStripMenuItem_Click", exp, false);
                }
                finally
                {
                    fileViewerForm = null;
                }
            }
            else
            {
                MessageBox.Show(cResourceManager.LoadString("Str_ClickOnDriveToListZipfiles"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Lists duplicates grouped by name only. It uses GetDuplicateFiles with a grouping
        /// constant instead of a category query, but is otherwise the same flow as the viewers
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sameNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedPath != null)
            {
                FileViewerForm fileViewerForm = new FileViewerForm();
                try
                {
                    fileViewerForm.startSearchPath_FV = selectedPath;
                    // The header first gets this literal key text. Once results exist it is
                    // replaced by the localized Str_FV_SameName string. On an empty result the
                    // literal text stays, but the form is never shown.
                    fileViewerForm.FVHeaderLabel.Text = "Str_FV_DuplicateFilesWithSameName";
                    fileViewerForm.StartPosition = FormStartPosition.CenterParent;
                    // The grouping constant chooses which file properties must match for files to
                    // count as duplicates; here it is the name group.
                    DataTable dt = diskDriveDetails.GetDuplicateFiles(cConstants.REPORT_DUPLICATE_GRP_NAME);
                    if (dt.Rows.Count > 0)
                    {
                        fileViewerForm.fileViewerDt = dt;

                        //Bind DataTable to FileViewerGrid
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        fileViewerForm.FileViewerGrid.DataSource = dt;
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;

                        //Header Label
                        fileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("Str_FV_SameName");
                        
                        // Set null
                        dt = null;

                        //ShowDialog
                        fileViewerForm.ShowDialog();
                    }
                    else
                    {
                        // No duplicate groups were found for this grouping.
                        MessageBox.Show(cResourceManager.LoadString("Str_FV_Tips_NoFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception exp)
                {
                    cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent - sameNameToolStripMenuItem_Click", exp, false);
                }
                finally
                {
                    fileViewerForm = null;
                }
            }
            else
            {
                MessageBox.Show(cResourceManager.LoadString("Str_ClickOnDriveToListZipfiles"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Duplicate viewer for the name-and-size grouping, the same flow as the same-name viewer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sameNameSizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedPath != null)
            {
                FileViewerForm fileViewerForm = new FileViewerForm();
                try
                {
                    fileViewerForm.startSearchPath_FV = selectedPath;
                    // A placeholder literal that is overwritten by the localized header only when
                    // rows are found.
                    fileViewerForm.FVHeaderLabel.Text = "Str_FV_DuplicateFilesWithSameNameAndSize";
                    fileViewerForm.StartPosition = FormStartPosition.CenterParent;
                    // Passes the name-and-size grouping constant to the duplicate query.
                    DataTable dt = diskDriveDetails.GetDuplicateFiles(cConstants.REPORT_DUPLICATE_GRP_NAME_SIZE);
                    if (dt.Rows.Count > 0)
                    {
                        fileViewerForm.fileViewerDt = dt;

                        //Bind DataTable to FileViewerGrid
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        fileViewerForm.FileViewerGrid.DataSource = dt;
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;

                        //Header Label
                        fileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("Str_FV_SameNameAndSize");

                        // Set null
                        dt = null;

                        //ShowDialog
                        fileViewerForm.ShowDialog();
                    }
                    else
                    {
                        // No name-and-size duplicates were found, so the form is not shown.
                        MessageBox.Show(cResourceManager.LoadString("Str_FV_Tips_NoFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception exp)
                {
                    cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent - sameNameSizeToolStripMenuItem_Click", exp, false);
                }
                finally
                {
                    fileViewerForm = null;
                }
            }
            else
            {
                MessageBox.Show(cResourceManager.LoadString("Str_ClickOnDriveToListZipfiles"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Duplicate viewer for the name-and-modification-time grouping, the same flow as the other
        /// duplicate viewers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sameNameDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedPath != null)
            {
                FileViewerForm fileViewerForm = new FileViewerForm();
                try
                {
                    fileViewerForm.startSearchPath_FV = selectedPath;
                    // This literal header text is replaced by the localized one only when the
                    // query returns rows.
                    fileViewerForm.FVHeaderLabel.Text = "Str_FV_DuplicateFilesWithSameNameAndDate";
                    fileViewerForm.StartPosition = FormStartPosition.CenterParent;
                    // The grouping constant names modification time, so files with equal names and
                    // equal modification times are reported together.
                    DataTable dt = diskDriveDetails.GetDuplicateFiles(cConstants.REPORT_DUPLICATE_GRP_NAME_MODTIME);
                    if (dt.Rows.Count > 0)
                    {
                        fileViewerForm.fileViewerDt = dt;

                        //Bind DataTable to FileViewerGrid
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                        fileViewerForm.FileViewerGrid.DataSource = dt;
                        fileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;

                        //Header Label
                        fileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("Str_FV_SameNameAndDate");
                        
                        // Set null
                        dt = null;

                        //ShowDialog
                        fileViewerForm.ShowDialog();
                    }
                    else
                    {
                        // No duplicates with matching name and date were found.
                        MessageBox.Show(cResourceManager.LoadString("Str_FV_Tips_NoFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception exp)
                {
                    cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent - sameNameDateToolStripMenuItem_Click", exp, false);
                }
                finally
                {
                    fileViewerForm = null;
                }
            }
            else
            {
                MessageBox.Show(cResourceManager.LoadString("Str_ClickOnDriveToListZipfiles"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Internet cache viewer. Unlike the others, it runs the query only when the shown folder
        /// path is part of the system's internet cache path. It still needs selectedPath to be
        /// non-null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewInternetTemporaryFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedPath != null)
            {
                FileViewerForm fileViewerForm = new FileViewerForm();
                // The table starts out empty, so the row-count test below fails safely whenever
                // the cache query is skipped.
                DataTable dt = new DataTable();
                try
                {
                        fileViewerForm.startSearchPath_FV = selectedPath;
                        fileViewerForm.StartPosition = FormStartPosition.CenterParent;
                        // The per-user internet cache folder as reported by the system.
                        string InternetCache = Environment.GetFolderPath(Environment.SpecialFolder.InternetCache);
                        fileViewerForm.fileViewerDt = dt;
                        //For IE - Javascript: Temporary Internet Files, Cookies, History.
                        if (InternetCache.Contains(fPathLbl.Text))
                        {
                            // Replaces dt with the query result. fileViewerDt was assigned the
                            // earlier empty table before this line, and it is not reassigned.
                            dt = diskDriveDetails.GetFilesOfCustomType("Specific Items_Internet Cache Files");
                        }
                        // The whole cache is listed when the shown folder holds it (a drive, a
                        // profile folder or the cache itself). Otherwise dt is still the empty
                        // table created above, and the no-files message is shown.
                        if (dt.Rows.Count > 0)
                        {
                            //Bind DataTable to FileViewerGrid
                            fileViewerForm.FileViewerGrid.ColumnHeadersVisible = false;
                            // Only the table from the cache query reaches this binding, because
                            // the empty starting table never passes the row-count test.
                            fileViewerForm.FileViewerGrid.DataSource = dt;
                            fileViewerForm.FileViewerGrid.ColumnHeadersVisible = true;

                            //Header Label
                            fileViewerForm.FVHeaderLabel.Text = cResourceManager.LoadString("Str_FV_ItInternetTemporaryFiles");
                            
                            // Set null
                            dt = null;

                            //ShowDialog
                            fileViewerForm.ShowDialog();
                        }
                        else
                        {
                            // Reached both when the shown folder is outside the cache path and
                            // when the cache query returns no rows.
                            MessageBox.Show(cResourceManager.LoadString("Str_FV_Tips_NoFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                }
                catch (Exception exp)
                {
                    // Errors are only logged. This includes a failure to resolve the cache folder
                    // path.
                    cGlobalSettings.oLogger.WriteLogException("DAPForm.InitializeComponent - viewInternetTemporaryFilesToolStripMenuItem_Click", exp, false);
                }
                finally
                {
                    fileViewerForm = null;
                    // Both locals are cleared whether or not the viewer was shown or an exception
                    // occurred.
                    dt = null;
                }
            }
            else
            {
                // The same click-a-drive message as the other viewers when nothing has been
                // selected yet.
                MessageBox.Show(cResourceManager.LoadString("Str_ClickOnDriveToListZipfiles"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
