/*
 * Handles the size part of the file viewer form: it switches which size filter inputs can be
 * edited, converts byte counts to and from unit text, and totals the grid rows in the footer. When
 * a file is deleted or renamed, it also updates the folder tree's cached file lists.
 * getTreeViewNode finds the folder node, its FolderInfo is edited, and updateBuffers drops that
 * folder's stale summary entries from the shared Program lists. The export button writes the
 * grid's DataTable as HTML, CSV or XML. The HTML and CSV builders copy the footer label texts into
 * their totals row, so those totals are only as current as the last updateFooterText run. Most
 * methods catch their own exceptions and send them to the shared logger instead of the caller.
 */
#define TRACE

#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Microsoft.VisualBasic;

using Xceed.FileSystem;
using Xceed.Zip;

using DAPLibrary;

using DiskAnalyzerPro.AppCode;

#endregion

namespace DiskAnalyzerPro
{
    public partial class FileViewerForm : Form
    {
        /// <summary>
        /// Windows shell helper that writes a byte count into the buffer as short text with a unit
        /// chosen to fit the size; the wrapper below reads only the buffer and ignores the returned
        /// value.
        /// </summary>
        [DllImport("shlwapi.dll", CharSet = CharSet.Auto)]
        public static extern long StrFormatByteSize(long fileSize, [MarshalAs(UnmanagedType.LPTStr)] System.Text.StringBuilder buffer, int bufferSize);

        /// <summary>
        /// NoInlining keeps this handler as its own stack frame, so it shows up by name in the
        /// stack traces of exceptions sent to the logger; every method here carries the same
        /// attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sizeRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the checked transition acts; when this button is unchecked nothing changes
                // here, and the controls keep their state until another handler sets them.
                if (sizeRadioButton3.Checked)
                {
                    // Enables SizeComboBox2, FileSizeTextBox and comboBox3 and disables the
                    // SizeTo, SizeFrom and comboBox2 group, so only one of the two groups can be
                    // edited at a time.
                    SizeComboBox2.Enabled = true;
                    FileSizeTextBox.Enabled = true;
                    comboBox3.Enabled = true;
                    SizeTo.Enabled = false;
                    SizeFrom.Enabled = false;
                    comboBox2.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(EncryptStrings.DecryptString( "KD2ptH/JMXQCcVThFVkjoeR70Qk7jqOduZ9hh+lJfqQ=" ), ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AllSizesradioBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the handler above, this runs on both check and uncheck and disables all six
            // size controls each time.
            try
            {
                SizeComboBox2.Enabled = false;
                FileSizeTextBox.Enabled = false;
                comboBox3.Enabled = false;
                SizeTo.Enabled = false;
                SizeFrom.Enabled = false;
                comboBox2.Enabled = false;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException( EncryptStrings.DecryptString("KD2ptH/JMXQCcVThFVkjoeR70Qk7jqOdDQe/cSmJRKs="), ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToFooterFileSize(long fileSize)
        {
            // The unit comes from a shared setting, so every footer total uses the same unit;
            // convertFileSizeToDesiredUnit lists the values that pick a fixed unit.
            return convertFileSizeToDesiredUnit(fileSize, DAPLibrary.DiskDriveDetails.FooterDisplayUnit);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string convertFileSizeToDesiredUnit(long fileSizeInByte, string unit)
        {
            string value = "";
            // Two decimals is the fallback; a setting of zero or less leaves it at 2, so
            // DecimalPlaces cannot select a whole-number display.
            int decimalPlace = 2;

            if (DAPLibrary.DiskDriveDetails.DecimalPlaces > 0)
                decimalPlace = DAPLibrary.DiskDriveDetails.DecimalPlaces;

            try
            {
                // Matching is case-sensitive: only the exact strings Kb, Mb, Gb and b pick a fixed
                // unit, and any other text, including null, falls through to the shell formatter.
                switch (unit)
                {
                    case "Kb":
                        {
                            // Divides by 1024, not 1000: 1536 bytes gives 1.5, shown as "1.5 Kb";
                            // the number becomes text with the current culture, so the decimal
                            // mark follows the system settings.
                            double canvertSize = (double)fileSizeInByte / 1024.0;
                            canvertSize = Math.Round(canvertSize, decimalPlace);
                            value = canvertSize + " Kb";
                            break;

                        }
                    case "Mb":
                        {
                            // For example 5,767,168 bytes / 1024 / 1024 = 5.5, which gives "5.5
                            // Mb".
                            double convertSize = (double)fileSizeInByte / 1024.0 / 1024;
                            convertSize = Math.Round(convertSize, decimalPlace);
                            value = convertSize + " Mb";
                            break;

                        }
                    case "Gb":
                        {
                            // 3,221,225,472 bytes gives exactly 3, shown as "3 Gb" with no
                            // decimals, because rounding does not pad with zeros.
                            double convertSize = (double)fileSizeInByte / 1024.0 / 1024 / 1024;
                            convertSize = Math.Round(convertSize, decimalPlace);
                            value = convertSize + " Gb";
                            break;

                        }
                    case "b":
                        {
                            // Raw byte count, with no division or rounding.
                            value = fileSizeInByte + " b";
                            break;
                        }
                    default:
                        // Returns here directly, so the DecimalPlaces setting does not apply; the
                        // shell chooses the unit and the precision itself.
                        return StrFormatByteSize(fileSizeInByte);
                }
            }
            catch (Exception ex)
            {
                // Math.Round throws for more than 15 digits, so a DecimalPlaces above 15 lands
                // here and the method returns an empty string.
                cGlobalSettings.oLogger.WriteLogException(EncryptStrings.DecryptString( "KD2ptH/JMXQCcVThFVkjoTQKsfrtk6rv" ), ex, false);
            }

            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string StrFormatByteSize(long filesize)
        {
            // The capacity of 11 is passed as the buffer size, so the shell function has that many
            // characters, including its terminator, to write into.
            System.Text.StringBuilder myBuilder = new System.Text.StringBuilder(11);
            StrFormatByteSize(filesize, myBuilder, myBuilder.Capacity);
            return myBuilder.ToString();
        }

        /// <summary>
        /// Parses unit text back to bytes, taking piece 0 of the split as the number and piece 1 as
        /// the unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public long ToBytes(string fileSize)
        {
            long size = 0;
            string[] unitSplit;
            try
            {

                string[] split = { EncryptStrings.DecryptString( "67etojD64J+ebhiFUAPWWg==" ) };
                // RemoveEmptyEntries drops empty pieces, so repeated separators still leave the
                // number at index 0 and the unit at index 1.
                unitSplit = fileSize.Split(split, StringSplitOptions.RemoveEmptyEntries);

                // Text without a unit part splits into only one piece, so reading index 1 throws,
                // the catch logs it and the result is 0; a null input fails the same way.
                switch (unitSplit[1])
                {
                    case "Kb":
                        // The cast truncates toward zero: 1.5 Kb gives 1536, and 0.3 Kb gives
                        // 307.2, stored as 307.
                        size = (long)(Convert.ToDouble(unitSplit[0]) * 1024);
                        break;
                    case "Mb":
                        size = (long)(Convert.ToDouble(unitSplit[0]) * 1024 * 1024);
                        break;
                    case "Gb":
                        size = (long)(Convert.ToDouble(unitSplit[0]) * 1024 * 1024 * 1024);
                        break;
                    default:
                        size = (long)(Convert.ToDouble(unitSplit[0]));
                        break;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException( EncryptStrings.DecryptString( "KD2ptH/JMXQCcVThFVkjoViBe3hveFi/7ElinANDDSI=" ), ex, false);
                // 0 is also the failure value, so a caller cannot tell an unreadable string from a
                // real zero size.
                return 0;
            }
            
            return size;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void updateFooterText()
        {
            try
            {

                int delectedRows = 0;

                // The grid's data source must be a DataTable; anything else, or null, throws and
                // the three labels keep their old text.
                DataTable dt = (DataTable)FileViewerGrid.DataSource;

                long totalSizeOnDisk = 0;
                long totalSize = 0;

                // Rows removed with Delete stay in the table until changes are accepted, so they
                // are counted apart and subtracted from the file count.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr1 = dt.Rows[i];
                    // Fields of a deleted row cannot be read, so this check has to come before the
                    // size columns are touched.
                    if (dr1.RowState == DataRowState.Deleted)
                    {
                        delectedRows = delectedRows + 1;
                    }
                    else
                    {
                        // Columns 9 and 10 are read by position and parsed from text; an empty or
                        // non-numeric value throws, which stops the loop and leaves all three
                        // labels as they were. Two rows of 1000 and 3000 bytes give totalSize
                        // 4000.
                        totalSize = totalSize + Convert.ToInt64(dr1[9].ToString());
                        totalSizeOnDisk = totalSizeOnDisk + Convert.ToInt64(dr1[10].ToString());
                    }
                }
                // Each label is a resource prefix, a space and the value; the export builders
                // below copy the two size labels into their totals row, prefix included.
                FVFilesStatusLabel.Text = cResourceManager.LoadString("Label113") + " " + (dt.Rows.Count - delectedRows).ToString();
                FVSizeStatusLabel.Text = cResourceManager.LoadString("Label114") + " " + ToFooterFileSize(totalSize);
                FVSizeOnDiskStatusLabel.Text = cResourceManager.LoadString("Label115") + " " + ToFooterFileSize(totalSizeOnDisk);

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException( EncryptStrings.DecryptString( "KD2ptH/JMXQCcVThFVkjoViBe3hveFi/7ElinANDDSI+ALvdPzsXkvVy4RnJjn70Z" ), ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileViewerGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The sort column is looked up by a name from DecryptString, so both matching
                // headers sort by this same column instead of by the clicked one.
                DataGridViewColumn newColumn = FileViewerGrid.Columns[EncryptStrings.DecryptString( "U3gzMrzWW0XyKv+VcMDeLg=="  )];
                DataGridViewColumn columntemp = FileViewerGrid.Columns[EncryptStrings.DecryptString( "Fxh1pA5ym0tQ0FiQhUIOoQ==" )];

                ListSortDirection direction = ListSortDirection.Ascending;

                // columnHeaderClick_FV sets the direction: an even count sorts descending and an
                // odd count ascending. It only advances when one of the two headers below is
                // clicked, so clicks on other headers do not flip it.
                if (columnHeaderClick_FV % 2 == 0)
                {
                    direction = ListSortDirection.Descending;
                }

                // Header text is compared with resource strings, so the match follows whatever
                // language the resources load.
                if (FileViewerGrid.Columns[e.ColumnIndex].HeaderText == cResourceManager.LoadString( "Label723" ))
                {
                    FileViewerGrid.Sort(newColumn, direction);
                    columnHeaderClick_FV = columnHeaderClick_FV + 1;
                }
                else if (FileViewerGrid.Columns[e.ColumnIndex].HeaderText == cResourceManager.LoadString("Label361"))
                {
                    FileViewerGrid.Sort(newColumn, direction);
                    columnHeaderClick_FV = columnHeaderClick_FV + 1;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException( EncryptStrings.DecryptString( "KD2ptH/JMXQCcVThFVkjoViBe3hveFi/7ElinANDDSKNUaJl2wQwQXl7M1nz4Vy8" ), ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileViewerGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click makes both selection menu items usable; nothing in this handler
            // disables them again.
            selectAllMenuItem.Enabled = true;
            ClearSelectionMenuItem.Enabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void deleteFileInfoObjects(string fileName)
        {
            try
            {
                // The file's folder is the key for both the tree search and updateBuffers.
                string path = System.IO.Path.GetDirectoryName(fileName);

                // The search starts at the main form's selected tree node, so a file outside that
                // node's branch is not found and nothing is changed.
                TreeNode node = getTreeViewNode(Program.oMainReference.treeView1.SelectedNode, path);

                if (node != null)
                {
                    FolderInfo objFolderInfo = (FolderInfo)(node.Tag);

                    // The break right after the removal ends the loop before enumeration continues
                    // over the changed list; only the first entry with this exact FullName is
                    // removed.
                    foreach (FileInfo fileinfo in objFolderInfo.filesInfo)
                    {
                        if (fileinfo.FullName == fileName)
                        {
                            objFolderInfo.filesInfo.Remove(fileinfo);
                            // The stored file count follows the list; if no entry matched, it is
                            // left as it was.
                            objFolderInfo.noOfFiles--;
                            break;
                        }
                    }
                    // Runs even when no file matched, so the folder's cached summaries are dropped
                    // whenever the node is found; the footer is then recomputed from the grid.
                    updateBuffers(path);
                    updateFooterText();
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException( EncryptStrings.DecryptString( "KD2ptH/JMXQCcVThFVkjoViBe3hveFi/7ElinANDDSKocZgwX+eAuq2alXY80pfE" ), ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateFileInfoObjects(string oldName, string newName)
        {
            try
            {
                // The folder is taken from the old name, so a rename into another folder still
                // edits only the old folder's list.
                string path = System.IO.Path.GetDirectoryName(oldName);

                TreeNode node = getTreeViewNode(Program.oMainReference.treeView1.SelectedNode, path);

                if (node != null)
                {
                    FolderInfo objFolderInfo = (FolderInfo)(node.Tag);

                    foreach (FileInfo fileinfo in objFolderInfo.filesInfo)
                    {
                        if (fileinfo.FullName == oldName)
                        {
                            // The old entry is replaced by a new FileInfo for the new name,
                            // appended at the end of the list, so the file's position changes
                            // while noOfFiles stays the same.
                            objFolderInfo.filesInfo.Remove(fileinfo);

                            FileInfo newfileinfo = new FileInfo(newName);
                            objFolderInfo.filesInfo.Add(newfileinfo);
                            break;
                        }
                    }
                    // Only the cached summaries are cleared on this path; unlike the delete path,
                    // the footer is not refreshed here.
                    updateBuffers(path);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException( EncryptStrings.DecryptString( "KD2ptH/JMXQCcVThFVkjoViBe3hveFi/7ElinANDDSKocZgwX+eAuq2alXY80pfE+ssobJDfyQlBqtgoK4fSVRM" ), ex, false);
            }
        }

        /// <summary>
        /// The search runs down from the selected node. It returns the selected node itself when
        /// the paths match apart from trailing separators, or a child whose name equals the path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TreeNode getTreeViewNode(TreeNode selectedNode, string path)
        {
            // A failed search returns null, so a caller's null check catches it.
            TreeNode node = null;
            try
            {
                // Trailing separators are trimmed on both sides, so "C:\Data\" and "C:\Data"
                // compare equal.
                string tempSelectedPath = selectedNode.Name.TrimEnd(System.IO.Path.DirectorySeparatorChar);

                if (tempSelectedPath == path.TrimEnd(System.IO.Path.DirectorySeparatorChar))
                {
                    return selectedNode;
                }

                foreach (TreeNode node1 in (selectedNode.Nodes))
                {
                    // Going down only into children whose name is part of the path keeps the
                    // search on branches that can hold the folder; the first match found is the
                    // one returned.
                    if (path.Contains( node1.Name ))
                    {
                        // A child is returned only on exact equality without trimming; the deeper
                        // call trims again at its own level.
                        if (path == node1.Name)
                        {
                            return node1;
                        }

                        // A branch whose name is contained in the path but does not hold the
                        // folder returns null here, and the loop moves on to the next child.
                        TreeNode found = getTreeViewNode(node1, path);
                        if (found != null)
                        {
                            return found;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A null node or null path throws inside the try and ends up here, so the method
                // returns null.
                cGlobalSettings.oLogger.WriteLogException(EncryptStrings.DecryptString("KD2ptH/JMXQCcVThFVkjoViBe3hveFi/7ElinANDDSKocZgwX+eAuq2alXY80pfE+fjKuPnTSuTmCbvl4gOsASg="), ex, false);
            }

            return node;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateBuffers(string path)
        {
            try
            {
                // The two overview lists are emptied entirely, not by path, while each list below
                // loses only this folder's entry.
                Program.OverviewDtList.Clear();
                Program.OverviewLowerDtList.Clear();

                // Each loop removes at most the first entry whose path equals the folder and then
                // breaks, which also stops enumeration over the changed list; the comparison is
                // exact and case-sensitive.
                foreach (FileTypesInfo finfo in Program.FileTypesDtList)
                {
                    if (finfo.path == path)
                    {
                        Program.FileTypesDtList.Remove(finfo);
                        break;
                    }
                }
                foreach (FileAttributesInfo finfo in Program.FileAttributesDtList)
                {
                    if (finfo.path == path)
                    {
                        Program.FileAttributesDtList.Remove(finfo);
                        break;
                    }
                }
                foreach (CustomTypesSummaryInfo finfo in Program.FileCustomSummaryDtList)
                {
                    if (finfo.path == path)
                    {
                        Program.FileCustomSummaryDtList.Remove(finfo);
                        break;
                    }
                }
                foreach (FileDateInfo finfo in Program.FileDateDtList)
                {

                    if (finfo.path == path)
                    {
                        Program.FileDateDtList.Remove(finfo);
                        break;
                    }

                }
                foreach (FileOwnershipInfo finfo in Program.FileOnwershipDtList)
                {
                    if (finfo.path == path)
                    {
                        Program.FileOnwershipDtList.Remove(finfo);
                        break;
                    }
                }
                foreach (FileSizeInfo finfo in Program.FileSizeDtList)
                {
                    if (finfo.path == path)
                    {
                        Program.FileSizeDtList.Remove(finfo);
                        break;
                    }
                }

                foreach (FileTimeInfo finfo in Program.FileTimeDtList)
                {
                    if (finfo.path == path)
                    {
                        Program.FileTimeDtList.Remove(finfo);
                        break;
                    }
                }

                // Entries for parent or child folders are left alone; only an exact path match is
                // removed.
                foreach (FoldersSubFoldersInfo finfo in Program.FoldersSubFoldersDtList)
                {
                    if (finfo.path == path)
                    {
                        Program.FoldersSubFoldersDtList.Remove(finfo);
                        break;

                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException( EncryptStrings.DecryptString( "KD2ptH/JMXQCcVThFVkjoRCnLLyq9Sr0GupiIA6qNsnaqpaBarDm6fMEZ7mxsxWGAaafOMWPq6k3tJVOrQqwdg==" ), ex, false);
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportReportBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            try
            {
                // FilterIndex counts from one, and the branches below map entries 1, 2 and 3 to
                // HTML, CSV and XML output, so the filter string must list its entries in that
                // order.
                saveFileDialog1.Filter = EncryptStrings.DecryptString("y7pnlPZUK+ROWeWcX5cuyzzytY+/CBUNl+i+f5fOvqw=");
                // A saved default export folder takes priority; without one the dialog opens on
                // the desktop.
                if (!String.IsNullOrEmpty(DiskAnalyzerPro.AppCode.RegistryTool.exportDefaultPath))
                {
                    saveFileDialog1.InitialDirectory = DiskAnalyzerPro.AppCode.RegistryTool.exportDefaultPath;
                }
                else
                {
                    saveFileDialog1.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                }


                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    if (saveFileDialog1.FilterIndex == 1)
                    {
                        string html = ExportDatatableToHtml((DataTable)FileViewerGrid.DataSource, true);

                        // The builders return an empty string on failure, so no file is written
                        // then and no message is shown.
                        if (!String.IsNullOrEmpty(html))
                        {
                            // Overwrites any existing file at the chosen path.
                            System.IO.File.WriteAllText(saveFileDialog1.FileName, html);
                        }
                    }
                    else
                    {
                        if (saveFileDialog1.FilterIndex == 2)
                        {
                            string csv = ExportDataGridToCSV((DataTable)FileViewerGrid.DataSource, true);

                            if (!String.IsNullOrEmpty(csv))
                            {
                                System.IO.File.WriteAllText(saveFileDialog1.FileName, csv);
                            }
                        }
                        else
                        {
                            if (saveFileDialog1.FilterIndex == 3)
                            {
                                DataSet ds = new DataSet();
                                // A DataTable can belong to only one DataSet, so a copy is added;
                                // adding the grid's own table would fail if it already had a
                                // DataSet.
                                ds.Tables.Add(((DataTable)FileViewerGrid.DataSource).Copy());
                                ds.WriteXml(saveFileDialog1.FileName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(EncryptStrings.DecryptString("KD2ptH/JMXQCcVThFVkjoRCnLLyq9Sr0GupiIA6qNsnY8cuSeLadKODUHZSUdu8s"), ex, false);
                // Errors from the file writes or WriteXml are shown to the user as well as logged.
                MessageBox.Show(ex.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                saveFileDialog1 = null;
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ExportDatatableToHtml(DataTable dt, bool showTotal)
        {
            System.Text.StringBuilder strHTMLBuilder = new System.Text.StringBuilder();
            try
            {
                // The page header is built from fragments returned by DecryptString and resource
                // keys, with the product name, the current time and the header label text placed
                // between them.
                strHTMLBuilder.Append(EncryptStrings.DecryptString("Y5u5IebynbbXdx+R2TjXlQ=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("A3941tdG4E3O9QzUCtoVTQ=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("LzGWvYECDeqrpdxVOecEwg=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("0LDJk64wV4F2S9GoceXM8Q==") + cResourceManager.LoadString(EncryptStrings.DecryptString("z1Mf14Q2cQx7VO3H8l3GUw==")) + EncryptStrings.DecryptString("pLaE8ims/bfh+AcjVEWVKg=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("lIuBGo/Q9+wWsELbAybfWw=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("xq8s6ZrhWcPXlaBrNI765w==") + cResourceManager.LoadString(EncryptStrings.DecryptString("mMuMq8p8LUeZ4uw4gDKPWQ==")) + " " + cGlobalSettings.GetProductNameFromDesc() + EncryptStrings.DecryptString("0bCz8yJjBalC9nOILsLQCw=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("sCwGzNB3YI/KtJvq4FXGOA=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("sCwGzNB3YI/KtJvq4FXGOA=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("xq8s6ZrhWcPXlaBrNI765w==") + cResourceManager.LoadString( EncryptStrings.DecryptString("2+CCe2Re4q+hhXbrenPmFA==") ) + System.DateTime.Now + EncryptStrings.DecryptString("h2vgCqfX5MYVGKEcfCHTag=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("sCwGzNB3YI/KtJvq4FXGOA=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("sCwGzNB3YI/KtJvq4FXGOA=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("xq8s6ZrhWcPXlaBrNI765w==") + FVHeaderLabel.Text + EncryptStrings.DecryptString("h2vgCqfX5MYVGKEcfCHTag=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("sCwGzNB3YI/KtJvq4FXGOA=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("++dAmJoeHbVI75MukuM3uA=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("EFwbov6v0l1VZroExePJGA=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("sCwGzNB3YI/KtJvq4FXGOA=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("/fV/3vZ2bubVTMwMAk0PswwSPtrcvTtwUtGuSRMH7N4="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("e1bOLmQLAX/D5f1FvjDpSQ=="));

                // Two columns, named by the same DecryptString values used for sorting the grid,
                // are left out of the header, every row and the totals row, so all three stay
                // aligned.
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.ColumnName != EncryptStrings.DecryptString("U3gzMrzWW0XyKv+VcMDeLg==") && dc.ColumnName != EncryptStrings.DecryptString("Fxh1pA5ym0tQ0FiQhUIOoQ=="))
                    {
                        strHTMLBuilder.Append(EncryptStrings.DecryptString("+96yQpD5dWgPLniZF1F8Og==") + dc.ColumnName);
                        strHTMLBuilder.Append(EncryptStrings.DecryptString("W2QQnYKOAcxGDdVfSoLqkQ=="));
                    }
                }
                strHTMLBuilder.Append(EncryptStrings.DecryptString("WDURqmkkbidjsNio6V4vpw=="));
                // Rows marked deleted are skipped, since their fields cannot be read.
                foreach (DataRow dr in dt.Rows)
                {
                    // Skipping deleted rows here matches the file count shown in the footer.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    strHTMLBuilder.Append(EncryptStrings.DecryptString("e1bOLmQLAX/D5f1FvjDpSQ=="));
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName != EncryptStrings.DecryptString("U3gzMrzWW0XyKv+VcMDeLg==") && dc.ColumnName != EncryptStrings.DecryptString("Fxh1pA5ym0tQ0FiQhUIOoQ=="))
                        {
                            // Cell text comes from ToString, so a DBNull value gives an empty
                            // cell.
                            strHTMLBuilder.Append(EncryptStrings.DecryptString("uztLqWN+eapoxlxsHCD1Cw==") + dr[dc.ColumnName].ToString());
                            strHTMLBuilder.Append(EncryptStrings.DecryptString("W2QQnYKOAcxGDdVfSoLqkQ=="));
                        }
                    }
                    strHTMLBuilder.Append(EncryptStrings.DecryptString("WDURqmkkbidjsNio6V4vpw=="));
                }
                // The totals row copies the footer label texts into two named columns, so it
                // reflects the last updateFooterText run, label prefix included; every other shown
                // column gets an empty cell.
                if (showTotal)
                {
                    strHTMLBuilder.Append(EncryptStrings.DecryptString("e1bOLmQLAX/D5f1FvjDpSQ=="));

                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName != EncryptStrings.DecryptString("U3gzMrzWW0XyKv+VcMDeLg==") && dc.ColumnName != EncryptStrings.DecryptString("Fxh1pA5ym0tQ0FiQhUIOoQ=="))
                        {
                            if (dc.ColumnName == EncryptStrings.DecryptString("lF93zU9y2lfRAtFOHrBf/Q=="))
                            {
                                strHTMLBuilder.Append(EncryptStrings.DecryptString("Je/ptNfAj5BTBHOZL7ZjVw==") + FVSizeStatusLabel.Text);
                                strHTMLBuilder.Append(EncryptStrings.DecryptString("W2QQnYKOAcxGDdVfSoLqkQ=="));
                            }
                            else if (dc.ColumnName == EncryptStrings.DecryptString("aR2aPcN4R7K/xxOIzVauPg=="))
                            {
                                strHTMLBuilder.Append(EncryptStrings.DecryptString("Je/ptNfAj5BTBHOZL7ZjVw==") + FVSizeOnDiskStatusLabel.Text);
                                strHTMLBuilder.Append(EncryptStrings.DecryptString("W2QQnYKOAcxGDdVfSoLqkQ=="));
                            }
                            else
                            {
                                strHTMLBuilder.Append(EncryptStrings.DecryptString("Je/ptNfAj5BTBHOZL7ZjVw=="));
                                strHTMLBuilder.Append(EncryptStrings.DecryptString("W2QQnYKOAcxGDdVfSoLqkQ=="));
                            }



                        }
                    }
                    strHTMLBuilder.Append(EncryptStrings.DecryptString("WDURqmkkbidjsNio6V4vpw=="));
                }
                strHTMLBuilder.Append(EncryptStrings.DecryptString("5Tdy6Ts3CCjHDNTKOJMgCw=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("OAvz9qV+FWUqXWzMrr3Jcg=="));
                strHTMLBuilder.Append(EncryptStrings.DecryptString("zB/5Y0yYvoHfUJ66D3aQ4A=="));

                string output = strHTMLBuilder.ToString();
                return output;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(EncryptStrings.DecryptString("8rzzLToVhgJcp1GnpRjF32BNJ9ZQJa/L9oLYIkQzfeoBBqT1rIRWerwpt9yqtV4I"), ex, false);
                // An empty string tells ExportReportBtn_Click to skip writing the file.
                return String.Empty;
            }
            finally
            {
                strHTMLBuilder = null;
            }
            

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ExportDataGridToCSV(DataTable dt, bool showTotal)
        {

            System.Text.StringBuilder sbStringBuilder = new System.Text.StringBuilder();
            try
            {
                // The CSV opens with the same title, product, time and header lines as the HTML,
                // each followed by a blank line.
                sbStringBuilder.AppendLine(cResourceManager.LoadString(EncryptStrings.DecryptString("z1Mf14Q2cQx7VO3H8l3GUw==")));
                sbStringBuilder.AppendLine();

                sbStringBuilder.AppendLine(cResourceManager.LoadString("Label561") + " " + cGlobalSettings.GetProductNameFromDesc());
                sbStringBuilder.AppendLine();
                sbStringBuilder.AppendLine(cResourceManager.LoadString("Label30") + DateTime.Now);
                sbStringBuilder.AppendLine();

                sbStringBuilder.AppendLine(FVHeaderLabel.Text);
                sbStringBuilder.AppendLine();

                // The array has one slot per table column; skipped columns stay null, which
                // String.Join writes as empty text, so every line still has one field per column,
                // with empty fields where the hidden columns are.
                string[] columnHeaders = new string[dt.Columns.Count];
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (dt.Columns[i].ColumnName != EncryptStrings.DecryptString( "U3gzMrzWW0XyKv+VcMDeLg==" ) && dt.Columns[i].ColumnName != EncryptStrings.DecryptString( "Fxh1pA5ym0tQ0FiQhUIOoQ==" ))
                    {
                        columnHeaders[i] = dt.Columns[i].ColumnName;
                    }
                }
                sbStringBuilder.AppendLine(String.Join(EncryptStrings.DecryptString("qbTR9vRnPG5xr2YPadBwyw=="), columnHeaders));
                foreach (DataRow row in dt.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    string[] fields = new string[dt.Columns.Count];
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (dt.Columns[i].ColumnName != EncryptStrings.DecryptString( "U3gzMrzWW0XyKv+VcMDeLg==" ) && dt.Columns[i].ColumnName != EncryptStrings.DecryptString( "Fxh1pA5ym0tQ0FiQhUIOoQ==" ))
                        {
                            String value = row[dt.Columns[i].ColumnName].ToString();
                            // The separator is removed from each value, so a value cannot split
                            // into extra fields on its line.
                            value = value.Replace(EncryptStrings.DecryptString("qbTR9vRnPG5xr2YPadBwyw=="), "");
                            fields[i] = value;
                        }
                    }
                    sbStringBuilder.AppendLine(String.Join(EncryptStrings.DecryptString("qbTR9vRnPG5xr2YPadBwyw=="), fields));
                    fields = null;
                }
                if (showTotal)
                {
                    // Built like a data row: the two size columns get the footer label texts,
                    // other shown columns get empty text, and hidden columns stay null.
                    string[] outputString = new string[dt.Columns.Count];


                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (dt.Columns[i].ColumnName != EncryptStrings.DecryptString( "U3gzMrzWW0XyKv+VcMDeLg==" ) && dt.Columns[i].ColumnName != EncryptStrings.DecryptString( "Fxh1pA5ym0tQ0FiQhUIOoQ==" ))
                        {
                            if (dt.Columns[i].ColumnName == EncryptStrings.DecryptString( "lF93zU9y2lfRAtFOHrBf/Q==" ))
                            {
                                outputString[i] = FVSizeStatusLabel.Text;
                            }
                            else if (dt.Columns[i].ColumnName == EncryptStrings.DecryptString( "aR2aPcN4R7K/xxOIzVauPg==" ))
                            {
                                outputString[i] = FVSizeOnDiskStatusLabel.Text;
                            }
                            else
                            {
                                outputString[i] = String.Empty;
                            }
                        }

                    }
                    sbStringBuilder.AppendLine(String.Join(EncryptStrings.DecryptString("qbTR9vRnPG5xr2YPadBwyw=="), outputString));
                    outputString = null;
                }

                string stroutput = sbStringBuilder.ToString();

                return stroutput;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(EncryptStrings.DecryptString("dljx3LqHCeeOzTq0iy6oixGfSC6RBOBu9Rx8HEbhyygBBqT1rIRWerwpt9yqtV4I"), ex, false);
                // An empty string means failure to the caller, which then writes nothing.
                return String.Empty;
            }
            finally
            {
                sbStringBuilder = null;
            }

        }

    }
}
