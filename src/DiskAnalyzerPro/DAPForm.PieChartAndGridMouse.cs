/*
 * Handles the context-menu actions, clicks and right-mouse events of the form's data grids, and
 * builds the pie chart of the overview page. The file actions (open, show in Explorer, send to the
 * Recycle Bin) rebuild a full path from the Directory and File Name cells of the first selected
 * row, or of every selected row. After a delete, the cached FolderInfo under the selected tree
 * node is corrected and the tree selection is set again so the views rebuild. The chart is filled
 * by copying Values, seven colours, seven zero displacements, seven empty texts and ToolTips into
 * m_pieChart. A chart whose values are all zero is replaced by an empty-chart picture. The
 * MouseDown handlers enable or disable menu items by selection count, and the MouseUp handlers
 * hide a grid's menu when nothing is selected or the click lands on a column header.
 */
namespace DiskAnalyzerPro
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DAPForm
    {
        /// <summary>
        /// Shows the first selected overview file in Windows Explorer with that item highlighted.
        /// Any failure is reported in a message box and logged, and is never rethrown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void openWithWindowsExplorerToolStripMenuItem_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                // With nothing selected, SelectedRows[0] would throw, so the handler returns
                // before indexing.
                if (this.OverviewFilesGrid.SelectedRows.Count <= 0)
                {
                    return;
                }

                DataGridViewRow dr = this.OverviewFilesGrid.SelectedRows[0];
                if (dr != null)
                {
                    // A cell whose Value is null throws NullReferenceException here, and the
                    // general catch below reports it.
                    String fileName = dr.Cells[Translations.COL_FILENAME].Value.ToString();
                    String fileDirectory = dr.Cells[Translations.COL_DIRECTORY].Value.ToString();
                    String fileFullPath = System.IO.Path.Combine(fileDirectory, fileName);
                    // The explorer.exe "/select," switch opens the parent folder with the item
                    // selected. The path is quoted so that spaces in it do not split the argument.
                    System.Diagnostics.Process.Start("explorer.exe", String.Format("/select,\"{0}\"", fileFullPath));
                }
            }
            catch (System.IO.PathTooLongException ex)
            {
                // PathTooLongException gets its own localized message, while every other exception
                // shows its own message text.
                MessageBox.Show(cResourceManager.LoadString("MSG_PATH_LENGTH_LONG"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException("Unable to open file", ex, false);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException("Unable to open file", ex, false);
            }
        }

        /// <summary>
        /// Opens the first selected overview file with its associated program. The same handler
        /// serves a double-click on the grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void openToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            // filepath is declared outside the try so the Win32Exception catch can pass the path
            // it built to ShowOpenWithDialog.
            string filepath = string.Empty;
            try
            {
                if (this.OverviewFilesGrid.SelectedRows.Count <= 0)
                {
                    return;
                }

                DataGridViewRow dr = this.OverviewFilesGrid.SelectedRows[0];
                if (dr != null)
                {
                    String fileName = dr.Cells[Translations.COL_FILENAME].Value.ToString();
                    String fileDirectory = dr.Cells[Translations.COL_DIRECTORY].Value.ToString();
                    filepath = System.IO.Path.Combine(fileDirectory, fileName);
                    // The shell start of a bare file path raises Win32Exception when it cannot
                    // launch the file, and that case falls through to the Open With dialog.
                    System.Diagnostics.Process.Start(filepath);
                }
            }
            catch (System.IO.PathTooLongException ex)
            {
                MessageBox.Show(cResourceManager.LoadString("MSG_PATH_LENGTH_LONG"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException("Unable to open file", ex, false);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // filepath is always assigned before Process.Start, so the dialog gets the full
                // combined path.
                ShowOpenWithDialog(filepath);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException("Unable to open file", ex, false);
            }
            finally
            {
                filepath = null;
            }
        }

        /// <summary>
        /// Sends every selected overview file to the Recycle Bin after a single Yes/No
        /// confirmation, then refreshes the tree-driven views.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void deleteToRecycleBinToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            if (this.OverviewFilesGrid.SelectedRows.Count <= 0)
            {
                return;
            }

            DataGridViewSelectedRowCollection sr = this.OverviewFilesGrid.SelectedRows;

            if (sr != null && sr.Count > 0)
            {
                // One confirmation covers the whole selection. Answering No changes nothing.
                DialogResult dg = MessageBox.Show(cResourceManager.LoadString("MSG_CONFIRM_DEL"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dg == DialogResult.Yes)
                {
                    try
                    {
                        // The files are processed in selection order. An exception stops the loop,
                        // so later rows are left alone and the tree refresh below is skipped.
                        foreach(DataGridViewRow dr in sr)
                        {
                            string fileName = dr.Cells[Translations.COL_FILENAME].Value.ToString();
                            string fileDirectory = dr.Cells[Translations.COL_DIRECTORY].Value.ToString();
                            string fileToDelete = System.IO.Path.Combine(fileDirectory, fileName);
                            // OnlyErrorDialogs keeps the shell's progress and confirmation dialogs
                            // hidden and shows only its error dialogs. SendToRecycleBin keeps each
                            // file recoverable.
                            Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(fileToDelete, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                            // The row is removed only after DeleteFile returns. A file that failed
                            // to delete therefore keeps its row.
                            this.OverviewFilesGrid.Rows.Remove(dr);

                            // Corrects the cached folder data so that counts and sizes no longer
                            // include the deleted file.
                            deleteFileInfoObjects(fileToDelete);
                        }

                        // Update the UI
                        TreeNode node = Program.oMainReference.treeView1.SelectedNode;
                        // Clearing the selection and then setting the same node again changes the
                        // selection twice. This makes the tree re-run its selection handling and
                        // rebuild the views from the corrected data.
                        Program.oMainReference.treeView1.SelectedNode = null;
                        Program.oMainReference.treeView1.SelectedNode = node;
                        

                    }
                    catch (System.IO.PathTooLongException ex)
                    {
                        // A too-long path shows a message and returns. Any other exception is only
                        // logged and produces no message.
                        MessageBox.Show(cResourceManager.LoadString("Path_lengthy"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cGlobalSettings.oLogger.WriteLogException("Error deleting file.", ex, false);
                        return;
                    }
                    catch (Exception ex)
                    {
                        cGlobalSettings.oLogger.WriteLogException("Error deleting file.", ex, false);
                    }
                    finally
                    {
                        sr = null;
                    }
                }
            }
        }

        /// <summary>
        /// Removes a deleted file's FileInfo from the FolderInfo held in the Tag of its directory's
        /// tree node, then refreshes the buffers and the status footer. Errors are logged and
        /// swallowed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void deleteFileInfoObjects(string fileName)
        {
            try
            {
                string dirName = System.IO.Path.GetDirectoryName(fileName);
                // The node for the file's directory is looked up starting from the selected tree
                // node. If no node is found, nothing is changed.
                TreeNode node = FileViewerForm.getTreeViewNode(treeView1.SelectedNode, dirName);

                if (node != null)
                {
                    // The cast assumes every node's Tag holds a FolderInfo. Any other Tag throws,
                    // and the catch logs it.
                    FolderInfo fInfo = (FolderInfo)node.Tag;

                    foreach (System.IO.FileInfo fileInfo in fInfo.filesInfo)
                    {
                        // The match is an exact, case-sensitive comparison of full paths. For
                        // example, "C:\A\x.txt" does not match "c:\a\x.txt".
                        if (fileInfo.FullName == fileName)
                        {
                            // Only the first match is removed, and noOfFiles drops by one with it.
                            // The break ends the enumeration right after the collection has
                            // changed.
                            fInfo.filesInfo.Remove(fileInfo);
                            fInfo.noOfFiles -= 1;
                            break;
                        }
                    }

                    // updateBuffers and the footer update run even when no matching FileInfo was
                    // found.
                    updateBuffers(dirName);
                    updateStatusFooter(treeView1.SelectedNode);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Delete File Info Objects Error", ex, false);
            }
        }

        /// <summary>
        /// Switches the file-types tab control to the tab at index 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BrowseTypesLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.FileTypesTabControl.SelectedIndex = 2;
        }

        /// <summary>
        /// Builds a new array of seven slice colours on every read. Each colour uses alpha 200 of
        /// 255, so slices are partly transparent.
        /// </summary>
        private System.Drawing.Color[] Colors
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                int alpha = 200;

                System.Collections.ArrayList colors = new System.Collections.ArrayList();
                colors.Add(System.Drawing.Color.FromArgb(alpha, 157, 229, 239));
                colors.Add(System.Drawing.Color.FromArgb(alpha, 255, 241, 161)); //Lighter yellow

                colors.Add(System.Drawing.Color.FromArgb(alpha, 246, 185, 103)); //246, 185, 103
                colors.Add(System.Drawing.Color.FromArgb(alpha, 253, 172, 202));
                colors.Add(System.Drawing.Color.FromArgb(alpha, 246, 93, 102));
                colors.Add(System.Drawing.Color.FromArgb(alpha, 159, 225, 175));
                colors.Add(System.Drawing.Color.FromArgb(alpha, 95, 179, 253));


                // ArrayList.ToArray with typeof(Color) returns a typed Color[] that the cast
                // accepts. The order here is the order in which slices are coloured.
                return (System.Drawing.Color[])colors.ToArray(typeof(System.Drawing.Color));
            }
        }

        /// <summary>
        /// Starts as an empty array rather than null, so the chart can be set up before any values
        /// are assigned.
        /// </summary>
        private decimal[] _values = {};
        public decimal[] Values
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _values; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _values = value; }
        }

        /// <summary>
        /// Returns seven zero displacements, so no slice is pulled out from the pie. The count
        /// matches the seven colours.
        /// </summary>
        private float[] Displacements
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                System.Collections.ArrayList displacements = new System.Collections.ArrayList();
                displacements.Add(0f);
                displacements.Add(0f);
                displacements.Add(0f);
                displacements.Add(0f);
                displacements.Add(0f);
                displacements.Add(0f);
                displacements.Add(0f);
                return (float[])displacements.ToArray(typeof(float));
            }
        }
        /// <summary>
        /// Returns seven empty labels, so slices carry no text. Descriptions are left to ToolTips.
        /// </summary>
        private string[] Texts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                System.Collections.ArrayList texts = new System.Collections.ArrayList();
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                texts.Add("");
                return (string[])texts.ToArray(typeof(string));
            }
        }

        /// <summary>
        /// Stays null until it is assigned, and SetToolTips passes whatever it holds straight to
        /// the chart.
        /// </summary>
        private string[] _toolTips;
        public string[] ToolTips
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _toolTips; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _toolTips = value; }
        }

        /// <summary>
        /// Runs setPieChartValues first and then InitializeChart, which copies the current Values
        /// into the chart. The order matters because InitializeChart reads Values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillPieChart()
        {
            setPieChartValues();
            InitializeChart();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeChart()
        {
            // Values must reach m_pieChart before the zero check, because checkIfZeroValues reads
            // the chart's copy, not the field.
            SetValues();

            bool isZero = checkIfZeroValues();

            // When every value is zero, the placeholder picture is shown and the method returns
            // before setting displacements, colours, texts, tool tips or layout.
            if (isZero)
            {
                this.picBoxEmptyPieChart.Visible = true;
                return;
            }
            else
            {
                this.picBoxEmptyPieChart.Visible = false;
            }
            
            SetPieDisplacements();
            SetColors();
            SetTexts();
            SetToolTips();


            // Changes in Layout
            if (!Program.scaleToHighDPI)
            {
                m_pieChart.Location = new System.Drawing.Point(62, 30);
                m_pieChart.Size = new System.Drawing.Size(213, 133);
                m_pieChart.LeftMargin = 10;
                m_pieChart.RightMargin = 10;
                m_pieChart.TopMargin = 10;
                m_pieChart.BottomMargin = 10;
                m_pieChart.FitChart = false;
                m_pieChart.SliceRelativeHeight = 0.15f;
                m_pieChart.InitialAngle = -30;
                m_pieChart.EdgeLineWidth = 1;
            }
            else
            {

                // dpiX multiplies integer coordinates. With a factor of 2, the chart is placed at
                // (124,60) with size 426x266 and 20-pixel margins. Slice height and start angle
                // are relative, so they are not scaled.
                m_pieChart.Location = new System.Drawing.Point(62 * this.dpiX, 30 * this.dpiX);
                m_pieChart.Size = new System.Drawing.Size(213 * this.dpiX, 133 * this.dpiX);
                m_pieChart.LeftMargin = 10 * this.dpiX;
                m_pieChart.RightMargin = 10 * this.dpiX;
                m_pieChart.TopMargin = 10 * this.dpiX;
                m_pieChart.BottomMargin = 10 * this.dpiX;
                m_pieChart.FitChart = false;
                m_pieChart.SliceRelativeHeight = 0.15f;
                m_pieChart.InitialAngle = -30;
                m_pieChart.EdgeLineWidth = 1 * this.dpiX;
            }

            // Edge lines are drawn lighter than the slice surface whichever layout branch ran.
            m_pieChart.EdgeColorType = System.Drawing.PieChart.EdgeColorType.LighterThanSurface;
        }

        /// <summary>
        /// Returns true only if the chart holds at least one value and all its values are zero. It
        /// returns false at the first nonzero value. For {0,0} the result is true, for {0,5} it is
        /// false on reaching 5, and for an empty array it is false, so an empty chart is not
        /// replaced by the picture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool checkIfZeroValues()
        {
            bool foundZero = false;
            foreach (decimal v in m_pieChart.Values)
            {
                if (v == 0)
                {
                    foundZero = true;
                }
                else
                {
                    return false;
                }
            }

            return foundZero;
        }

        /// <summary>
        /// Pushes the current data to the chart again, without the all-zero check or the layout
        /// step of InitializeChart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateChart()
        {
            SetValues();
            SetPieDisplacements();
            SetColors();
            SetTexts();
            SetToolTips();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetValues()
        {
            // The chart receives the same array reference that Values holds.
            m_pieChart.Values = this.Values;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetPieDisplacements()
        {
            m_pieChart.SliceRelativeDisplacements = this.Displacements;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetColors()
        {
            m_pieChart.Colors = this.Colors;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetTexts()
        {
            m_pieChart.Texts = this.Texts;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetToolTips()
        {
            m_pieChart.ToolTips = this.ToolTips;
        }

        /// <summary>
        /// Opens a fixed web address through the shell's default handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void drarotecLogo_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.product-vendor.example/");
        }

        // grids
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FoldersSubFoldersGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (FoldersSubFoldersGrid.SelectedRows.Count > 1)
                {
                    this.viewFilesListToolStripMenuItem1.Enabled = false;
                    this.copySelectedPathsToClipboardToolStripMenuItem1.Enabled = true;
                    this.openInFolderTreeToolStripMenuItem.Enabled = false;
                    this.openParentInFolderTreeToolStripMenuItem.Enabled = false;
                    this.openWithWindosExplorerToolStripMenuItem.Enabled = false;
                    this.commandPromptHereToolStripMenuItem1.Enabled = false;
                    this.propertiesToolStripMenuItem1.Enabled = false;
                }
                else
                {
                    this.viewFilesListToolStripMenuItem1.Enabled = true;
                    this.copySelectedPathsToClipboardToolStripMenuItem1.Enabled = true;
                    this.openInFolderTreeToolStripMenuItem.Enabled = true;
                    this.openParentInFolderTreeToolStripMenuItem.Enabled = true;
                    this.openWithWindosExplorerToolStripMenuItem.Enabled = true;
                    this.commandPromptHereToolStripMenuItem1.Enabled = true;
                    this.copySelectedPathsToClipboardToolStripMenuItem1.Enabled = true;
                    this.propertiesToolStripMenuItem1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Right-click setup for the file explorer grid. Named items are enabled only for a single
        /// selection, and then the menu items at positions 2 to 6 are switched by whether the row
        /// is a folder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileExplorerGrid_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (FileExplorerGrid.SelectedRows.Count > 1)
                    {
                        this.openToolStripMenuItem.Enabled = false;
                        this.openWithToolStripMenuItem.Enabled = false;
                        this.viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem.Enabled = false;
                        this.openWqithWindowsExplorerToolStripMenuItem.Enabled = false;
                        this.commandPromptHereToolStripMenuItem.Enabled = false;
                        this.renameToolStripMenuItem.Enabled = false;
                        this.propertiesToolStripMenuItem.Enabled = false;
                        this.filePreviewToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        this.openToolStripMenuItem.Enabled = true;
                        this.openWithToolStripMenuItem.Enabled = true;
                        this.viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem.Enabled = true;
                        this.openWqithWindowsExplorerToolStripMenuItem.Enabled = true;
                        this.commandPromptHereToolStripMenuItem.Enabled = true;
                        this.renameToolStripMenuItem.Enabled = true;
                        this.propertiesToolStripMenuItem.Enabled = true;
                        this.filePreviewToolStripMenuItem.Enabled = true;
                    }

                    // With no selected row, indexing throws ArgumentOutOfRangeException, which the
                    // catch logs. The toggles above have already been applied by then.
                    DataGridViewRow dr = FileExplorerGrid.SelectedRows[0];
                    string fileType = dr.Cells[Translations.COL_TYPE].Value.ToString();

                    if (FileExplorerGrid.SelectedRows.Count == 1)
                    {
                        // The Type cell is compared with the localized "COL_FOLDER" text, so the
                        // check depends on the grid having been filled in the same language.
                        if (fileType == cResourceManager.LoadString("COL_FOLDER"))
                        {
                            // A folder disables the menu items at positions 2 and 6 and enables
                            // those at 3 and 4. A file does the reverse, so the two sets are never
                            // both enabled for one row. These positions depend on the order of
                            // items in the menu.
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
                    }

                    fileType = null;
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error Performing File Explorer Grid Mouse Down Operation", ex, false);
            }
        }

        /// <summary>
        /// Hides the file explorer menu on a right-click when no row is selected or when the click
        /// is on a column header. Clicks on cells leave it alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileExplorerGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (FileExplorerGrid.SelectedRows.Count == 0)
                    {
                        FileExpContextMenuStrip.Hide();
                        return;
                    }

                    // HitTest takes client coordinates, which MouseEventArgs X and Y already are.
                    DataGridView.HitTestInfo hit = FileExplorerGrid.HitTest(e.X, e.Y);
                    if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                    {
                        FileExpContextMenuStrip.Hide();
                    }
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error Performing File Explorer Grid Mouse Up Operation", ex, false);
            }
        }

        /// <summary>
        /// Applies to the file-type grid the same hide rule used for the file explorer grid, using
        /// the shared commonContextMenuStrip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileTypeGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (FileTypeGrid.SelectedRows.Count == 0)
                    {
                        commonContextMenuStrip.Hide();
                        return;
                    }

                    DataGridView.HitTestInfo hit = FileTypeGrid.HitTest(e.X, e.Y);
                    if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                    {
                        commonContextMenuStrip.Hide();
                    }
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error Performing File Type Grid Mouse Up Operation", ex, false);
            }
        }

        /// <summary>
        /// Applies the same hide rule to the attributes grid, again using the shared
        /// commonContextMenuStrip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void attributesGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (attributesGrid.SelectedRows.Count == 0)
                    {
                        commonContextMenuStrip.Hide();
                        return;
                    }

                    DataGridView.HitTestInfo hit = attributesGrid.HitTest(e.X, e.Y);
                    if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                    {
                        commonContextMenuStrip.Hide();
                    }
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error Performing File Attribute Grid Mouse Up Operation", ex, false);
            }
        }

        /// <summary>
        /// Unlike the other grids, this grid also opens the shared menu itself when a cell is
        /// right-clicked. It is shown at Cursor.Position, which is in screen coordinates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileSizeGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (FileSizeGrid.SelectedRows.Count == 0)
                    {
                        commonContextMenuStrip.Hide();
                        return;
                    }

                    DataGridView.HitTestInfo hit = FileSizeGrid.HitTest(e.X, e.Y);
                    if (hit.Type == DataGridViewHitTestType.Cell)
                    {
                        commonContextMenuStrip.Show(Cursor.Position);
                    }
                    else if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                    {
                        commonContextMenuStrip.Hide();
                    }
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error Performing File Size Grid Mouse Up Operation", ex, false);
            }
        }

        /// <summary>
        /// Applies the same hide rule to the file-date grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileDateGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (FileDateGrid.SelectedRows.Count == 0)
                    {
                        commonContextMenuStrip.Hide();
                        return;
                    }

                    DataGridView.HitTestInfo hit = FileDateGrid.HitTest(e.X, e.Y);
                    if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                    {
                        commonContextMenuStrip.Hide();
                    }
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error Performing File Date Grid Mouse Up Operation", ex, false);
            }
        }

        /// <summary>
        /// Applies the same hide rule to the file-time grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileTimeGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (FileTimeGrid.SelectedRows.Count == 0)
                    {
                        commonContextMenuStrip.Hide();
                        return;
                    }

                    DataGridView.HitTestInfo hit = FileTimeGrid.HitTest(e.X, e.Y);
                    if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                    {
                        commonContextMenuStrip.Hide();
                    }
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error Performing File Time Grid Mouse Up Operation", ex, false);
            }
        }

        /// <summary>
        /// Applies the same hide rule to the file-ownership grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FileOwnershipGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (FileOwnershipGrid.SelectedRows.Count == 0)
                    {
                        commonContextMenuStrip.Hide();
                        return;
                    }

                    DataGridView.HitTestInfo hit = FileOwnershipGrid.HitTest(e.X, e.Y);
                    if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                    {
                        commonContextMenuStrip.Hide();
                    }
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error Performing File Ownership Grid Mouse Up Operation", ex, false);
            }
        }

        /// <summary>
        /// Applies the same hide rule to the custom-types summary grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CustomTypesSummaryGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (CustomTypesSummaryGrid.SelectedRows.Count == 0)
                    {
                        commonContextMenuStrip.Hide();
                        return;
                    }

                    DataGridView.HitTestInfo hit = CustomTypesSummaryGrid.HitTest(e.X, e.Y);
                    if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                    {
                        commonContextMenuStrip.Hide();
                    }
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error Performing Custom Types Summary Grid Mouse Up Operation", ex, false);
            }
        }

        /// <summary>
        /// Applies the same hide rule to the folders grid, using its own
        /// foldersSubFoldersContextMenu.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FoldersSubFoldersGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (FoldersSubFoldersGrid.SelectedRows.Count == 0)
                    {
                        foldersSubFoldersContextMenu.Hide();
                        return;
                    }

                    DataGridView.HitTestInfo hit = FoldersSubFoldersGrid.HitTest(e.X, e.Y);
                    if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                    {
                        foldersSubFoldersContextMenu.Hide();
                    }
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error Performing Folders And Sub Folders Grid Mouse Up Operation", ex, false);
            }
        }

        /// <summary>
        /// Applies the same hide rule to the overview files grid, using
        /// overViewGridcontextMenuStrip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OverviewFilesGrid_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (OverviewFilesGrid.SelectedRows.Count == 0)
                    {
                        overViewGridcontextMenuStrip.Hide();
                        return;
                    }
                    DataGridView.HitTestInfo hit = OverviewFilesGrid.HitTest(e.X, e.Y);
                    if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                    {
                        overViewGridcontextMenuStrip.Hide();
                    }
                }
            }
            catch(System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error Performing Overview Grid Mouse Up Right Click Operation", ex, false);
            }
        }

        /// <summary>
        /// Ignores which cell was clicked and opens the first selected row, reusing the Open menu
        /// handler along with its error handling and Open With fallback.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OverviewFilesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.openToolStripMenuItem1_Click(sender, e);
        }


        /// <summary>
        /// Forwards the label's mouse-down to the main border's header handler, so a press on the
        /// label is handled like a press on the header panel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CallLbl_MouseDown(object sender, MouseEventArgs e)
        {
            Program.oMainReference.mainBorder.pnl_header_MouseDown(sender, e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpgToProBtn_Click(object sender, EventArgs e)
        {
            // Process.Start returns without waiting for the browser, so the key-entry dialog
            // appears while the purchase page opens.
            System.Diagnostics.Process.Start(cGlobalSettings.BuyNowURL);
            this.DisplayEnterKeyDialog();
        }
    }
}
