/*
 * Handles drill-down from the disk analysis form's summary grids. Double-clicking a row reads its
 * key cell and asks diskDriveDetails for the matching files as a DataTable. That table is shown in
 * a modal FileViewerForm seeded with selectedPath. Size and time rows hold text ranges that are
 * parsed here, by ToBytes and DateTime.ParseExact, before the query, and attribute rows are mapped
 * to one FileAttributes flag by GetAttributes. The file explorer grid instead opens files through
 * the shell, or moves the tree selection to a child folder through selectTreeViewNode. Three radio
 * handlers reload the time grid for the chosen timestamp field, a legend routine picks icons for
 * the overview grid by DPI, and most handlers catch and log their exceptions through
 * cGlobalSettings.oLogger.
 */
using DAPLibrary;
using Microsoft.Win32;
using Shell32;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xceed.Compression;
using Xceed.FileSystem;
using Xceed.Zip;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {
        /// <summary>
        /// Puts a category legend icon into the first cell of the overview grid's first seven rows,
        /// in the fixed order picture, document, videos, financial, music, ebooks, other. Without
        /// high-DPI scaling the standard images are used. With scaling only dpiX equal to 2 has its
        /// own set, and any other factor leaves the cells as they were. The grid needs at least
        /// seven rows whose first cell is a TextAndImageCell; otherwise the cast or index throws
        /// partway through and is logged, and rows already set keep their new image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void setLegendsToOverviewGrid()
        {
            try
            {
                // A grid that does not exist yet is skipped without logging.
                if (overviewGrid == null)
                    return;

                if (Program.scaleToHighDPI == false)
                {
                    ((TextAndImageCell)this.overviewGrid.Rows[0].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_picture;
                    ((TextAndImageCell)this.overviewGrid.Rows[1].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_document;
                    ((TextAndImageCell)this.overviewGrid.Rows[2].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_videos;
                    ((TextAndImageCell)this.overviewGrid.Rows[3].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_financial;
                    ((TextAndImageCell)this.overviewGrid.Rows[4].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_music;
                    ((TextAndImageCell)this.overviewGrid.Rows[5].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_ebooks;
                    ((TextAndImageCell)this.overviewGrid.Rows[6].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_other;
                }
                else
                {
                    if (dpiX == 2)
                    {
                        ((TextAndImageCell)this.overviewGrid.Rows[0].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_picture_dpi2;
                        ((TextAndImageCell)this.overviewGrid.Rows[1].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_document_dpi2;
                        ((TextAndImageCell)this.overviewGrid.Rows[2].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_videos_dpi2;
                        ((TextAndImageCell)this.overviewGrid.Rows[3].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_financial_dpi2;
                        ((TextAndImageCell)this.overviewGrid.Rows[4].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_music_dpi2;
                        ((TextAndImageCell)this.overviewGrid.Rows[5].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_ebooks_dpi2;
                        ((TextAndImageCell)this.overviewGrid.Rows[6].Cells[0]).Image = DiskAnalyzerPro.Properties.Resources.legend_other_dpi2;
                    }
                }
                

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error - setLegendsToOverviewGrid", ex);
            }
        }

        /// <summary>
        /// Lists every file with the double-clicked row's extension. A header click has e.RowIndex
        /// -1 and is ignored. The finally clears the local references whether or not the viewer
        /// opened.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileTypeGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                FileViewerForm oForm = new FileViewerForm();
                DataTable dt = null;
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    oForm.startSearchPath_FV = this.selectedPath;
                    // A null Extension cell makes ToString throw; the exception is caught and
                    // logged and no viewer opens.
                    string sExtension = FileTypeGrid.Rows[e.RowIndex].Cells["Extension"].Value.ToString();
                    dt = diskDriveDetails.GetFilesOfExtension(FileTypeGrid.Rows[e.RowIndex].Cells["Extension"].Value.ToString());
                    // An empty result opens no viewer, so double-clicking an extension with no
                    // files shows nothing.
                    if (dt.Rows.Count > 0)
                    {
                        oForm.fileViewerDt = dt;
                        // Headers are hidden while the table is bound and shown again afterwards,
                        // the same sequence every grid binding here follows.
                        oForm.FileViewerGrid.ColumnHeadersVisible = false;
                        oForm.FileViewerGrid.DataSource = dt;
                        oForm.FVHeaderLabel.Text = cResourceManager.LoadString("fileTypeLbl") + " " + sExtension; ;
                        oForm.FileViewerGrid.ColumnHeadersVisible = true;                        
                        // ShowDialog blocks until the viewer closes, so the cursor reset below
                        // runs only after that.
                        oForm.ShowDialog();
                    }

                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
                catch (Exception ex)
                {
                    cGlobalSettings.oLogger.WriteLogException("Error - FileTypeGrid_CellDoubleClick", ex);
                }
                finally
                {
                    oForm = null;
                    dt = null;
                }
            }
        }
        /// <summary>
        /// Lists files carrying the attribute named in the double-clicked row. The row text is
        /// turned into a single FileAttributes flag by GetAttributes, and the raw text becomes the
        /// viewer's heading.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void attributesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    FileViewerForm oForm = new FileViewerForm();
                    oForm.startSearchPath_FV = this.selectedPath;
                    string attribute = attributesGrid.Rows[e.RowIndex].Cells["Attribute"].Value.ToString();
                    // Text that names no known attribute yields the value 0, which is still passed
                    // to the query.
                    FileAttributes attr = GetAttributes(attribute);
                    DataTable dt = diskDriveDetails.GetFilesOfAttribute(attr);
                    if (dt.Rows.Count > 0)
                    {
                        oForm.fileViewerDt = dt;
                        oForm.FileViewerGrid.ColumnHeadersVisible = false;
                        oForm.FileViewerGrid.DataSource = dt;
                        oForm.FileViewerGrid.ColumnHeadersVisible = true;
                        oForm.FVHeaderLabel.Text = attribute;
                        oForm.ShowDialog();
                    }
                    dt = null;
                    oForm = null;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error - attributesGrid_CellDoubleClick", ex);
            }
        }

        /// <summary>
        /// Maps display text to one FileAttributes flag by substring search. It tests the names in
        /// a fixed order and keeps the first hit, so text holding two names, such as "Hidden,
        /// System", resolves to Hidden. Contains is ordinal and case-sensitive on the enum names,
        /// so "ReadOnly" matches but "Read-only" does not. When nothing matches, the result stays
        /// 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        FileAttributes GetAttributes(string attribute)
        {
            FileAttributes attr = (FileAttributes)0;
            try
            {
                if (attribute.Contains(FileAttributes.Archive.ToString()))
                {
                    attr = FileAttributes.Archive;
                }
                else if (attribute.Contains(FileAttributes.Compressed.ToString()))
                {
                    attr = FileAttributes.Compressed;
                }
                else if (attribute.Contains(FileAttributes.Hidden.ToString()))
                {
                    attr = FileAttributes.Hidden;
                }
                else if (attribute.Contains(FileAttributes.Normal.ToString()))
                {
                    attr = FileAttributes.Normal;
                }
                else if (attribute.Contains(FileAttributes.ReadOnly.ToString()))
                {
                    attr = FileAttributes.ReadOnly;
                }
                else if (attribute.Contains(FileAttributes.System.ToString()))
                {
                    attr = FileAttributes.System;
                }
                else if (attribute.Contains(FileAttributes.Temporary.ToString()))
                {
                    attr = FileAttributes.Temporary;
                }

            }
            catch (Exception ex)
            {
                // A null argument throws on the first Contains call; it is logged and 0 is
                // returned.
                cGlobalSettings.oLogger.WriteLogException("Error - GetAttributes", ex);
            }
            return attr;

        }
        /// <summary>
        /// Lists files whose size falls in the double-clicked row's range. The SizeRange text is
        /// split on " - " and each bound is converted by ToBytes, so "1 KB - 10 KB" gives 1024 and
        /// 10240. Unlike the other drill-downs, the viewer opens even when the table has no rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileSizeGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    FileViewerForm oForm = new FileViewerForm();
                    oForm.startSearchPath_FV = this.selectedPath;
                    string filesize = FileSizeGrid.Rows[e.RowIndex].Cells["SizeRange"].Value.ToString();
                    // Text without the separator gives a one-element array; range[1] then throws,
                    // and the click is only logged.
                    string[] range = filesize.Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
                    DataTable dt = diskDriveDetails.GetFilesOfSize(ToBytes(range[0]), ToBytes(range[1]));
                    oForm.fileViewerDt = dt;
                    oForm.FileViewerGrid.ColumnHeadersVisible = false;
                    oForm.FileViewerGrid.DataSource = dt;
                    oForm.FileViewerGrid.ColumnHeadersVisible = true;
                    oForm.FVHeaderLabel.Text = cResourceManager.LoadString("fileSizeLbl") + " " + filesize;
                    oForm.ShowDialog();
                    dt = null;
                    oForm = null;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error - FileSizeGrid_CellDoubleClick", ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public long ToBytes(string fileSize)
        {
            // Null or empty input returns 0 without logging.
            if ((fileSize == null) || (fileSize == ""))
                return 0;

            long size = 0;
            try
            {
                string[] arrFileSize = fileSize.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                string valueOf_bytes = cResourceManager.LoadString("byteslbl");
                // A value with no unit part makes this index throw. The catch logs it and returns
                // 0, so such a bound becomes 0 bytes instead of an error.
                switch (arrFileSize[1])
                {
                    case "KB":
                        size = (long)(Convert.ToDouble(arrFileSize[0]) * 1024);
                        break;
                    case "MB":
                        size = (long)(Convert.ToDouble(arrFileSize[0]) * 1024 * 1024);
                        break;
                    case "GB":
                        // The product stays a double until the cast, so "2 GB" gives 2147483648
                        // without int overflow.
                        size = (long)(Convert.ToDouble(arrFileSize[0]) * 1024 * 1024 * 1024);
                        break;
                    default:
                        size = (long)Convert.ToDouble(arrFileSize[0]);
                        break;

                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error - ToBytes", ex);
                size = 0;
            }
            return size;
        }

        /// <summary>
        /// Lists every file below the folder in the double-clicked row's Path cell, as gathered by
        /// GetAllFilesRecursively. This is the only drill-down here that centres the viewer on this
        /// form, and the folder path becomes part of the heading.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FoldersSubFoldersGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    FileViewerForm oForm = new FileViewerForm();
                    oForm.startSearchPath_FV = this.selectedPath;
                    oForm.StartPosition = FormStartPosition.CenterParent;
                    string folderPath = FoldersSubFoldersGrid.Rows[e.RowIndex].Cells["Path"].Value.ToString();
                    DataTable dt = diskDriveDetails.GetAllFilesRecursively(folderPath);
                    if (dt.Rows.Count > 0)
                    {
                        oForm.fileViewerDt = dt;
                        oForm.FileViewerGrid.ColumnHeadersVisible = false;
                        oForm.FileViewerGrid.DataSource = dt;
                        oForm.FileViewerGrid.ColumnHeadersVisible = true;
                        oForm.FVHeaderLabel.Text = cResourceManager.LoadString("subFilesLbl") + " " + folderPath;
                        oForm.ShowDialog();
                    }
                    dt = null;
                    oForm = null;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error - FoldersSubFoldersGrid_CellDoubleClick", ex);
            }
        }

        /// <summary>
        /// Lists files of the custom type named in the row's Type_CT cell; the same text is passed
        /// to the query unchanged and shown as the heading.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CustomTypesSummaryGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    FileViewerForm oForm = new FileViewerForm();
                    oForm.startSearchPath_FV = this.selectedPath;
                    string customType = CustomTypesSummaryGrid.Rows[e.RowIndex].Cells["Type_CT"].Value.ToString();
                    DataTable dt = diskDriveDetails.GetFilesOfCustomType(customType);
                    if (dt.Rows.Count > 0)
                    {
                        oForm.fileViewerDt = dt;
                        oForm.FileViewerGrid.ColumnHeadersVisible = false;
                        oForm.FileViewerGrid.DataSource = dt;
                        oForm.FileViewerGrid.ColumnHeadersVisible = true;
                        oForm.FVHeaderLabel.Text = customType;
                        oForm.ShowDialog();
                    }
                    dt = null;
                    oForm = null;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error - customTypesGrid_CellDoubleClick", ex);
            }
        }

        /// <summary>
        /// Opens the double-clicked entry: folders move the tree selection to that child, and
        /// anything else is opened through the shell. Column 1 holds the name and column 7 the
        /// type. The type is compared with the localized folder label, so the grid must store
        /// exactly that string for folders. The name and type are read before the try, so a failure
        /// there is not caught in this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileExplorerGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                string name = FileExplorerGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
                string type = FileExplorerGrid.Rows[e.RowIndex].Cells[7].Value.ToString();
                // A trailing directory separator is added so the path compares equal to the
                // DirectoryInfo.FullName form used in selectTreeViewNode; the same string is also
                // passed when opening a file.
                string path = System.IO.Path.Combine(fPathLbl.Text, name) + System.IO.Path.DirectorySeparatorChar;

                try
                {
                    if (type == cResourceManager.LoadString("folderTypeLbl"))
                    {
                        selectTreeViewNode(path);
                    }
                    else
                    {
                        // Process.Start hands the path to the shell, which opens it with its
                        // associated program.
                        System.Diagnostics.Process.Start(path);
                    }
                }

                catch (System.IO.PathTooLongException exep)
                {
                    // Paths beyond the system length limit get their own message box and log
                    // entry.
                    MessageBox.Show(cResourceManager.LoadString("pathTooLongErrMsg"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString("pathTooLongErrMsg") + " - FileExplorerGrid_CellDoubleClick", exep);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // A Win32Exception, raised when the shell cannot start the file, falls back to
                    // the Open With dialog for the same path.
                    ShowOpenWithDialog(path);
                }
                catch (Exception ex)
                {
                    // Any other failure is reported to the user as having no associated
                    // application.
                    MessageBox.Show(cResourceManager.LoadString("noFileAssociatedApp"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString("noFileAssociatedApp") + " - FileExplorerGrid_CellDoubleClick", ex);
                }
            }
        }

        /// <summary>
        /// Selects the child of the currently selected tree node whose folder matches path, then
        /// focuses the tree. Each child's Name gets a backslash and is normalized through
        /// DirectoryInfo.FullName, so "C:\Data\Logs" becomes "C:\Data\Logs\". It is then compared
        /// with ==, which is exact and case-sensitive. Only direct children are searched. With no
        /// match the selection is left as it is, and with no selected node the null access is
        /// caught and logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void selectTreeViewNode(string path)
        {
            try
            {
                TreeNode sndNode = treeView1.SelectedNode;
                for (int i = 0; i < sndNode.Nodes.Count; i++)
                {
                    TreeNode tn1 = sndNode.Nodes[i];
                    string name = tn1.Name + @"\";
                    DirectoryInfo dInfo1 = new DirectoryInfo(name);
                    if (dInfo1.FullName == path)
                    {
                        // Setting SelectedNode in code still raises the tree's selection events.
                        treeView1.SelectedNode = tn1;
                        treeView1.Focus();
                        // The first match ends the search.
                        break;
                    }
                    dInfo1 = null;
                    tn1 = null;
                }
                sndNode = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error - selectTreeViewNode", ex);
            }

        }

        /// <summary>
        /// Lists files whose chosen timestamp falls within the double-clicked row's clock range.
        /// The radio buttons choose the timestamp. The label passed to GetFilesOfTimeRange is
        /// "Created", "Last Accessed" or "Last Modified", which differs from the keys the radio
        /// handlers pass to PopulateFileTimeTab.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileTimeGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    FileViewerForm oForm = new FileViewerForm();
                    oForm.startSearchPath_FV = this.selectedPath;
                    string range = FileTimeGrid.Rows[e.RowIndex].Cells["TimeRange"].Value.ToString();
                    string datetype;
                    if (CreatedDateRadBtn.Checked)
                    {
                        datetype = "Created";
                    }
                    else if (LastAccessedRadBtn.Checked)
                    {
                        datetype = "Last Accessed";
                    }
                    else //LastModifiedRadBtn.Checked
                    {
                        datetype = "Last Modified";
                    }
                    string[] arrRange = range.Split(new string[] { " - " }, StringSplitOptions.RemoveEmptyEntries);
                    // Only the time of day is kept from each bound; the date part is dropped, so
                    // the query covers that clock range on every day. The grid text must match
                    // "hh:mm tt", the form the time grid writes, e.g. "09:00 am".
                    DateTime dtRange1 = DateTime.ParseExact(arrRange[0], "hh:mm tt", System.Globalization.CultureInfo.InvariantCulture);
                    TimeSpan tmRange1 = dtRange1.TimeOfDay;
                    DateTime dtRange2 = DateTime.ParseExact(arrRange[1], "hh:mm tt", System.Globalization.CultureInfo.InvariantCulture);
                    TimeSpan tmRange2 = dtRange2.TimeOfDay;
                    // An end bound of midnight parses as 00:00, which would fall before the start.
                    // It is raised to 24 hours, so "11:00 pm - 12:00 am" becomes 23:00 to 24:00.
                    if (tmRange2 == new TimeSpan(0, 0, 0))
                    {
                        tmRange2 = new TimeSpan(1, 0, 0, 0);
                    }
                    DataTable dt = diskDriveDetails.GetFilesOfTimeRange(tmRange1, tmRange2, datetype);
                    if (dt.Rows.Count > 0)
                    {
                        oForm.fileViewerDt = dt;
                        oForm.FileViewerGrid.ColumnHeadersVisible = false;
                        oForm.FileViewerGrid.DataSource = dt;
                        oForm.FileViewerGrid.ColumnHeadersVisible = true;
                        oForm.FVHeaderLabel.Text = cResourceManager.LoadString("tmRangeLbl") + " " + range;
                        oForm.ShowDialog();
                    }
                    dt = null;
                    oForm = null;
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error - FileTimeGrid_CellDoubleClick", ex);
            }
        }

        /// <summary>
        /// When one radio button in a group is checked and another cleared, both raise
        /// CheckedChanged. Because this handler reads the current state rather than its sender,
        /// both calls reload the grid for the same field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreatedDateRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The three radio handlers share this choice of time field and reload the time tab
                // for selectedPath with it; the key strings must match the ones PopulateFileTimeTab
                // switches on.
                string datetype;
                if (CreatedDateRadBtn.Checked)
                {
                    datetype = "CreatedTime";
                }
                else if (LastAccessedRadBtn.Checked)
                {
                    datetype = "LastAccessTime";
                }
                else //LastModifiedRadBtn.Checked
                {
                    // When neither of the first two buttons is checked, the modified time is used
                    // as the fallback.
                    datetype = "ModifiedTime";
                }
                // The grid is rebound to a new table each time, replacing whatever rows it showed
                // before.
                DataTable dt = diskDriveDetails.PopulateFileTimeTab(this.selectedPath, datetype);
                FileTimeGrid.ColumnHeadersVisible = false;
                FileTimeGrid.DataSource = dt;
                FileTimeGrid.ColumnHeadersVisible = true;
                dt = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error - CreatedDateRadBtn_CheckedChanged", ex);
            }
        }

        /// <summary>
        /// Repeats the created-date handler step for step, so whichever button raised the event,
        /// the grid is reloaded for the field that is now checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LastModifiedRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string datetype;
                if (CreatedDateRadBtn.Checked)
                {
                    datetype = "CreatedTime";
                }
                else if (LastAccessedRadBtn.Checked)
                {
                    datetype = "LastAccessTime";
                }
                else //LastModifiedRadBtn.Checked
                {
                    datetype = "ModifiedTime";
                }
                DataTable dt = diskDriveDetails.PopulateFileTimeTab(this.selectedPath, datetype);
                FileTimeGrid.ColumnHeadersVisible = false;
                FileTimeGrid.DataSource = dt;
                FileTimeGrid.ColumnHeadersVisible = true;
                dt = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error - LastModifiedRadBtn_CheckedChanged", ex);
            }
        }

        /// <summary>
        /// Identical to the other two radio handlers; a change to the key strings or the reload
        /// steps has to be made in all three to keep them consistent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LastAccessedRadBtn_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string datetype;
                if (CreatedDateRadBtn.Checked)
                {
                    datetype = "CreatedTime";
                }
                else if (LastAccessedRadBtn.Checked)
                {
                    datetype = "LastAccessTime";
                }
                else //LastModifiedRadBtn.Checked
                {
                    datetype = "ModifiedTime";
                }
                DataTable dt = diskDriveDetails.PopulateFileTimeTab(this.selectedPath, datetype);
                FileTimeGrid.ColumnHeadersVisible = false;
                FileTimeGrid.DataSource = dt;
                FileTimeGrid.ColumnHeadersVisible = true;
                dt = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error - LastAccessedRadBtn_CheckedChanged", ex);
            }
        }

        /// <summary>
        /// Lists files owned by the account in the double-clicked row, limited to the folder the
        /// tree currently has selected. The owner key is the DriveGroup cell, a backslash and the
        /// Owner cell, so "BUILTIN" and "Administrators" give "BUILTIN\Administrators".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileOwnershipGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    FileViewerForm oForm = new FileViewerForm();
                    oForm.startSearchPath_FV = this.selectedPath;
                    string user = FileOwnershipGrid.Rows[e.RowIndex].Cells["Owner"].Value.ToString();
                    string drive = FileOwnershipGrid.Rows[e.RowIndex].Cells["DriveGroup"].Value.ToString();
                    string FileOwnership = drive + @"\" + user;
                    // The selected tree node's Tag must hold a FolderInfo; a missing node or
                    // another Tag type throws, and the click is only logged.
                    DataTable dt = diskDriveDetails.GetFilesOfOwner(FileOwnership, (FolderInfo)treeView1.SelectedNode.Tag);
                    if (dt.Rows.Count > 0)
                    {
                        oForm.fileViewerDt = dt;
                        oForm.FileViewerGrid.ColumnHeadersVisible = false;
                        oForm.FileViewerGrid.DataSource = dt;
                        oForm.FileViewerGrid.ColumnHeadersVisible = true;
                        oForm.FVHeaderLabel.Text = cResourceManager.LoadString("ownerlbl") + " " + user;
                        // The default cursor is restored before the modal viewer opens.
                        System.Windows.Forms.Cursor.Current = Cursors.Default;
                        oForm.ShowDialog();
                    }
                    dt = null;
                    oForm = null;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error - FileOwnershipGrid_CellDoubleClick", ex);
            }
        }

    }
}
