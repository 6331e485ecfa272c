/*
 * Handles several menu and toolbar clicks on the main form: switching every size column of the
 * active results tab to one display unit, loading and saving the analysis tree, exporting the
 * active tab's table as HTML, CSV or XML, emptying the recycle bin, and sending MCI command
 * strings. Each click handler records a tracking event through Program.oMainReference and does its
 * work inside a try block. On failure it writes the exception through cGlobalSettings.oLogger;
 * load, save and export also show the message to the user. FileTypesTabControl's selected index, 0
 * to 9, picks the grid whose DataTable is changed or exported, and the unit handler and the export
 * handler each spell out that same index-to-grid mapping, so a new tab has to be added to both.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Xceed.Zip;
using Xceed.FileSystem;
using DiskAnalyzerPro.AppCode;
using PRyNfW6mjuaTGj2S0j;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {
        // GB BUTTON CLICK
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GBBtn_Click(object sender, EventArgs e)
        {
            // Stores the unit string for 24548 as the report unit, bolds the matching menu item,
            // and rewrites the size text columns of the active tab's table in place from its raw
            // byte columns. The rows stay where they are and only their display text changes. A
            // selected index outside 0 to 9 changes only the fonts and the stored unit.
            try
            {
                // The tracking event fires before anything is changed, so it is recorded even when
                // a later conversion throws.
                Program.oMainReference.FireEventTrackingPixelInThread(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(25234), new object[] { cEnums.eUTM_BTN_TYPE.Menu_View.ToString(), x2e4SAFyXo7xT4t2H1.x18ZyIKtY(126526) });
                // The five unit items act as one choice: the chosen item is bold and the four
                // others are reset to regular.
                automaticToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                bytesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                kBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                mBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                gBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalBold;
                // DiskRptDisplayUnit is a static member of DAPLibrary.DiskDriveDetails. It is set
                // before the switch, so the read of it in case 0 already sees the new value.
                DAPLibrary.DiskDriveDetails.DiskRptDisplayUnit = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548); // B - bytes, KB - Kilobytes, MB - Megabytes, GB - Gigabytes
                switch (FileTypesTabControl.SelectedIndex)
                {
                    case 0:
                        // Tab 0 holds two grids that are both converted. overviewGrid uses its own
                        // pair of columns (18988 raw, 18946 text), while OverviewFilesGrid uses
                        // the same pair as the other tabs. A null DataSource throws
                        // NullReferenceException on Rows; the catch logs it, and rows converted
                        // before the failure keep their new text.
                        DataTable oDataTable = (DataTable)overviewGrid.DataSource;
                        foreach (DataRow dr in oDataTable.Rows)
                        {
                            // The cell goes through ToString before Convert.ToInt64, so any
                            // numeric type stored in the column parses. A DBNull cell gives an
                            // empty string, Convert.ToInt64 throws FormatException, and the loop
                            // ends in the catch with the remaining rows unchanged. A cell holding
                            // 1073741824 passes 1073741824 to convertFileSizeToDesiredUnit.
                            Int64 itemBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(18988)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(18946)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                        }
                        // The same table reference is assigned back; its rows were already changed
                        // in place by the loop.
                        overviewGrid.DataSource = oDataTable;
                        // Clearing the local only drops this reference; the grid still holds the
                        // table.
                        oDataTable = null;

                        DataTable opublicDataTable = (DataTable)OverviewFilesGrid.DataSource;
                        foreach (DataRow dr in opublicDataTable.Rows)
                        {
                            Int64 itemBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524)].ToString());
                            // Reads DiskRptDisplayUnit instead of calling the string lookup again;
                            // it holds the same string stored just before the switch.
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemBytes, DAPLibrary.DiskDriveDetails.DiskRptDisplayUnit);
                        }
                        OverviewFilesGrid.DataSource = opublicDataTable;
                        opublicDataTable = null;

                        break;

                    case 1:
                        // Tab 1 takes its table from the FileExplorerDT field rather than from the
                        // grid's DataSource. The table is then bound to the grid and stored back,
                        // so the field and the grid keep sharing one table.
                        DataTable oFileExpTable = FileExplorerDT;
                        foreach (DataRow dr in oFileExpTable.Rows)
                        {
                            Int64 itemBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                            // Each row has a second pair of columns (19550 raw, 19376 text),
                            // converted with the same unit as the first pair.
                            Int64 itemPhysicalSizeBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19550)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19376)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemPhysicalSizeBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                        }
                        FileExplorerGrid.DataSource = oFileExpTable;
                        FileExplorerDT = oFileExpTable;
                        // Setting Checked to true raises CheckedChanged only if the button was
                        // unchecked, so any handler for it runs after the table is already
                        // converted.
                        FilesFoldersRadBtn.Checked = true;
                        oFileExpTable = null;
                        break;

                    case 2:
                        // Tabs 2 to 9 repeat the tab 1 steps for their own grids, reading each
                        // table from the grid's DataSource.
                        DataTable oData = (DataTable)FileTypeGrid.DataSource;
                        foreach (DataRow dr in oData.Rows)
                        {
                            Int64 itemBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                            Int64 itemPhysicalSizeBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19550)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19376)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemPhysicalSizeBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                        }
                        FileTypeGrid.DataSource = oData;
                        oData = null;
                        break;
                    case 3:
                        DataTable opd = (DataTable)attributesGrid.DataSource;
                        foreach (DataRow dr in opd.Rows)
                        {
                            Int64 itemBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                            Int64 itemPhysicalSizeBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19550)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19376)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemPhysicalSizeBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                        }
                        attributesGrid.DataSource = opd;
                        opd = null;
                        break;

                    case 4:
                        DataTable oFileSize = (DataTable)FileSizeGrid.DataSource;
                        foreach (DataRow dr in oFileSize.Rows)
                        {
                            Int64 itemBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                            Int64 itemPhysicalSizeBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19550)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19376)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemPhysicalSizeBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                        }
                        FileSizeGrid.DataSource = oFileSize;
                        oFileSize = null;
                        break;

                    case 5:
                        DataTable oFileDate = (DataTable)FileDateGrid.DataSource;
                        foreach (DataRow dr in oFileDate.Rows)
                        {
                            Int64 itemBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                            Int64 itemPhysicalSizeBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19550)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19376)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemPhysicalSizeBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                        }
                        FileDateGrid.DataSource = oFileDate;
                        oFileDate = null;
                        break;

                    case 6:
                        DataTable oFileTime = (DataTable)FileTimeGrid.DataSource;
                        foreach (DataRow dr in oFileTime.Rows)
                        {
                            Int64 itemBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                            Int64 itemPhysicalSizeBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19550)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19376)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemPhysicalSizeBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                        }
                        FileTimeGrid.DataSource = oFileTime;
                        oFileTime = null;
                        break;

                    case 7:
                        DataTable oFileOwn = (DataTable)FileOwnershipGrid.DataSource;
                        foreach (DataRow dr in oFileOwn.Rows)
                        {
                            Int64 itemBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                            Int64 itemPhysicalSizeBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19550)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19376)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemPhysicalSizeBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                        }
                        FileOwnershipGrid.DataSource = oFileOwn;
                        oFileOwn = null;
                        break;

                    case 8:
                        DataTable oFileCustSum = (DataTable)CustomTypesSummaryGrid.DataSource;
                        foreach (DataRow dr in oFileCustSum.Rows)
                        {
                            Int64 itemBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                            Int64 itemPhysicalSizeBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19550)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19376)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemPhysicalSizeBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                        }
                        CustomTypesSummaryGrid.DataSource = oFileCustSum;
                        oFileCustSum = null;
                        break;

                    case 9:
                        DataTable oFileFol = (DataTable)FoldersSubFoldersGrid.DataSource;
                        foreach (DataRow dr in oFileFol.Rows)
                        {
                            Int64 itemBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19524)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19364)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                            Int64 itemPhysicalSizeBytes = Convert.ToInt64(dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19550)].ToString());
                            dr[x2e4SAFyXo7xT4t2H1.x18ZyIKtY(19376)] = diskDriveDetails.convertFileSizeToDesiredUnit(itemPhysicalSizeBytes, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(24548));
                        }
                        FoldersSubFoldersGrid.DataSource = oFileFol;
                        oFileFol = null;
                        break;
                }
            }
            catch (Exception eX)
            {
                // Failures here are only logged; no message box is shown, unlike load, save and
                // export.
                cGlobalSettings.oLogger.WriteLogException(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(126536), eX, false);
            }
        }

        // LOAD ANALYSIS CLICK
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadAnalysisBtn_Click(System.Object sender, System.EventArgs e)
        {
            // display the dialoge box
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            // The try block sits inside this test, so only the work after the user presses OK is
            // guarded; a cancelled dialog does nothing.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // string.EndsWith(string) compares culture-sensitively and case-sensitively,
                    // so the name must end with exactly this text. A mismatch shows the loaded
                    // error text and returns before the tracking event, the image list change and
                    // the tree load.
                    if (!openFileDialog1.FileName.EndsWith(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(126608)))
                    {
                        System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(126620)), cGlobalSettings.GetProductNameFromDesc(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    // The image list is chosen before LoadTree so that the nodes it creates draw
                    // from the list that matches Program.scaleToHighDPI.
                    if (!Program.scaleToHighDPI)
                        treeView1.ImageList = TreeViewImageList;
                    else
                        treeView1.ImageList = TreeViewImageList_dpi2;

                    // Event tracking
                    Program.oMainReference.FireEventTrackingPixelInThread(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(25234), new object[] { cEnums.eUTM_BTN_TYPE.Menu_Tools.ToString(), x2e4SAFyXo7xT4t2H1.x18ZyIKtY(126696) });

                    // bindContextMenusAndEnableItems runs only after LoadTree returns without
                    // throwing. If LoadTree throws, the menus are left as they were and the error
                    // is logged and shown.
                    LoadTree(treeView1, openFileDialog1.FileName);
                    bindContextMenusAndEnableItems();
                }
                catch (Exception ex)
                {
                    cGlobalSettings.oLogger.WriteLogException(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(126724), ex, false);
                    System.Windows.Forms.MessageBox.Show(ex.Message, cGlobalSettings.GetProductNameFromDesc(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                finally
                {
                    // Only the local reference is cleared here.
                    openFileDialog1 = null;
                }
            }
        }

        // SAVE ANALYSIS CLICK
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveAnalysisBtn_Click(System.Object sender, System.EventArgs e)
        {
            // The dialog is created outside the try so that the finally block can reach it, and it
            // runs even on the cancel return.
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            try
            {
                // Set filter options.
                saveFileDialog1.Filter = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(121976);
                // Show the dialog and get result.
                if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    // Cancel returns without a tracking event and without saving.
                    return;
                }

                Program.oMainReference.FireEventTrackingPixelInThread(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(25234), new object[] { cEnums.eUTM_BTN_TYPE.Menu_Tools.ToString(), x2e4SAFyXo7xT4t2H1.x18ZyIKtY(126820) });

                // The wait cursor is set before SaveTree writes the tree. It is restored only
                // after the confirmation box below is closed.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                SaveTree(treeView1, saveFileDialog1.FileName);
                // The confirmation text is the loaded resource string, then the string for 15276,
                // then the full chosen path.
                System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(122026)) + x2e4SAFyXo7xT4t2H1.x18ZyIKtY(15276) + saveFileDialog1.FileName, cGlobalSettings.GetProductNameFromDesc(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                // A failed save is logged and its message shown, the same way as a failed load.
                cGlobalSettings.oLogger.WriteLogException(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(126848), ex, false);
                System.Windows.Forms.MessageBox.Show(ex.Message, cGlobalSettings.GetProductNameFromDesc(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                saveFileDialog1 = null;
            }
        }

        // EXPORT DISK REPORT BUTTON
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exportDiskRptBtn_Click(System.Object sender, System.EventArgs e)
        {
            // Exports only the table of the tab that is selected when the user confirms the
            // dialog.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            try
            {
                // Set filter options.
                saveFileDialog1.Filter = x2e4SAFyXo7xT4t2H1.x18ZyIKtY(62094);
                // A non-empty default export path from RegistryTool is used as the starting
                // folder; otherwise the dialog opens on the Desktop.
                if (!string.IsNullOrEmpty(RegistryTool.exportDefaultPath))
                    saveFileDialog1.InitialDirectory = RegistryTool.exportDefaultPath;
                else
                    saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // Show the dialog and get result.
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                Program.oMainReference.FireEventTrackingPixelInThread(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(25234), new object[] { cEnums.eUTM_BTN_TYPE.Menu_Tools.ToString(), x2e4SAFyXo7xT4t2H1.x18ZyIKtY(126948) });

                // FilterIndex is the one-based position of the chosen entry in the filter string.
                // Any index above 3 matches no case and writes nothing.
                switch (saveFileDialog1.FilterIndex)
                {
                    case 1: //html
                        // The text starts empty and stays empty when the selected index is outside
                        // 0 to 9, which skips the write below.
                        string exportStrHtml = string.Empty;
                        if (FileTypesTabControl.SelectedIndex == 0)
                        {
                            // Tab 0 exports OverviewFilesGrid, not overviewGrid. The second
                            // argument is true only for tabs 1 and 9, in both the HTML and the CSV
                            // branches.
                            exportStrHtml = ExportDatatableToHtml((DataTable)OverviewFilesGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 1)
                        {
                            exportStrHtml = ExportDatatableToHtml((DataTable)FileExplorerGrid.DataSource, true);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 2)
                        {
                            exportStrHtml = ExportDatatableToHtml((DataTable)FileTypeGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 3)
                        {
                            exportStrHtml = ExportDatatableToHtml((DataTable)attributesGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 4)
                        {
                            exportStrHtml = ExportDatatableToHtml((DataTable)FileSizeGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 5)
                        {
                            exportStrHtml = ExportDatatableToHtml((DataTable)FileDateGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 6)
                        {
                            exportStrHtml = ExportDatatableToHtml((DataTable)FileTimeGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 7)
                        {
                            exportStrHtml = ExportDatatableToHtml((DataTable)FileOwnershipGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 8)
                        {
                            exportStrHtml = ExportDatatableToHtml((DataTable)CustomTypesSummaryGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 9)
                        {
                            exportStrHtml = ExportDatatableToHtml((DataTable)FoldersSubFoldersGrid.DataSource, true);
                        }
                        // An empty result writes no file, even though the user picked a name.
                        if (!string.IsNullOrEmpty(exportStrHtml))
                        {
                            // File.WriteAllText creates the file or replaces an existing one and
                            // writes UTF-8 without a byte order mark.
                            File.WriteAllText(saveFileDialog1.FileName, exportStrHtml);
                        }
                        break;

                    case 2: //csv
                        string exportStrCsv = string.Empty;
                        if (FileTypesTabControl.SelectedIndex == 0)
                        {
                            // Uses the same tab-to-grid mapping and the same true/false arguments
                            // as the HTML branch.
                            exportStrCsv = ExportDataGridToCSV((DataTable)OverviewFilesGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 1)
                        {
                            exportStrCsv = ExportDataGridToCSV((DataTable)FileExplorerGrid.DataSource, true);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 2)
                        {
                            exportStrCsv = ExportDataGridToCSV((DataTable)FileTypeGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 3)
                        {
                            exportStrCsv = ExportDataGridToCSV((DataTable)attributesGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 4)
                        {
                            exportStrCsv = ExportDataGridToCSV((DataTable)FileSizeGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 5)
                        {
                            exportStrCsv = ExportDataGridToCSV((DataTable)FileDateGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 6)
                        {
                            exportStrCsv = ExportDataGridToCSV((DataTable)FileTimeGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 7)
                        {
                            exportStrCsv = ExportDataGridToCSV((DataTable)FileOwnershipGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 8)
                        {
                            exportStrCsv = ExportDataGridToCSV((DataTable)CustomTypesSummaryGrid.DataSource, false);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 9)
                        {
                            exportStrCsv = ExportDataGridToCSV((DataTable)FoldersSubFoldersGrid.DataSource, true);
                        }
                        if (!string.IsNullOrEmpty(exportStrCsv))
                        {
                            File.WriteAllText(saveFileDialog1.FileName, exportStrCsv);
                        }
                        break;

                    case 3: //xml
                        // A new DataSet is made for each export, so it holds only the one table
                        // added below.
                        DataSet publicDataSet = new DataSet();

                        if (FileTypesTabControl.SelectedIndex == 0)
                        {
                            // DataSet.Tables.Add throws ArgumentException if the table already
                            // belongs to another DataSet. That exception ends in the catch below,
                            // which logs it and tells the user.
                            publicDataSet.Tables.Add((DataTable)OverviewFilesGrid.DataSource);
                            // WriteXml(string) writes the rows without an inline schema and
                            // replaces any existing file.
                            publicDataSet.WriteXml(saveFileDialog1.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 1)
                        {
                            publicDataSet.Tables.Add((DataTable)FileExplorerGrid.DataSource);
                            publicDataSet.WriteXml(saveFileDialog1.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 2)
                        {
                            publicDataSet.Tables.Add((DataTable)FileTypeGrid.DataSource);
                            publicDataSet.WriteXml(saveFileDialog1.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 3)
                        {
                            publicDataSet.Tables.Add((DataTable)attributesGrid.DataSource);
                            publicDataSet.WriteXml(saveFileDialog1.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 4)
                        {
                            publicDataSet.Tables.Add((DataTable)FileSizeGrid.DataSource);
                            publicDataSet.WriteXml(saveFileDialog1.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 5)
                        {
                            publicDataSet.Tables.Add((DataTable)FileDateGrid.DataSource);
                            publicDataSet.WriteXml(saveFileDialog1.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 6)
                        {
                            publicDataSet.Tables.Add((DataTable)FileTimeGrid.DataSource);
                            publicDataSet.WriteXml(saveFileDialog1.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 7)
                        {
                            publicDataSet.Tables.Add((DataTable)FileOwnershipGrid.DataSource);
                            publicDataSet.WriteXml(saveFileDialog1.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 8)
                        {
                            publicDataSet.Tables.Add((DataTable)CustomTypesSummaryGrid.DataSource);
                            publicDataSet.WriteXml(saveFileDialog1.FileName);
                        }
                        else if (FileTypesTabControl.SelectedIndex == 9)
                        {
                            publicDataSet.Tables.Add((DataTable)FoldersSubFoldersGrid.DataSource);
                            publicDataSet.WriteXml(saveFileDialog1.FileName);
                        }
                        // The grid's table is detached again, so that the tab can be exported once more.
                        publicDataSet.Tables.Clear();
                        publicDataSet = null;
                        break;
                }
            }
            catch (Exception ex)
            {
                // As with load and save, the error is logged and shown.
                cGlobalSettings.oLogger.WriteLogException(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(126978), ex, false);
                System.Windows.Forms.MessageBox.Show(ex.Message, cGlobalSettings.GetProductNameFromDesc(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            finally
            {
                saveFileDialog1 = null;
            }
        }

        // RECYCLE BIN BTN
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void emptyRecycleBinBtn_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The tracking event fires before the question, so it is recorded even when the
                // user answers No.
                Program.oMainReference.FireEventTrackingPixelInThread(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(25234), new object[] { cEnums.eUTM_BTN_TYPE.Menu_Tools.ToString(), x2e4SAFyXo7xT4t2H1.x18ZyIKtY(127080) });

                // Unlike the other boxes in this file, the caption also comes from a loaded
                // resource string rather than the product name.
                DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(127116)), cResourceManager.LoadString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(127180)), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // A null root path asks the shell to empty the recycle bins of all drives. The
                    // flags suppress the shell's own confirmation, since the user already answered
                    // the box above, and the sound. Success is judged by the count read next, not
                    // by this call's return value.
                    SHEmptyRecycleBin(IntPtr.Zero, null, RecycleFlag.SHERB_NOCONFIRMATION | RecycleFlag.SHERB_NOSOUND);

                    // A count of 0 after emptying shows the done message and disables the button;
                    // any other count leaves it enabled.
                    int count = GetCount();
                    if (count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show(cResourceManager.LoadString(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(127236)), cGlobalSettings.GetProductNameFromDesc(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        emptyRecycleBinBtn.Enabled = false;
                    }
                    else
                    {
                        emptyRecycleBinBtn.Enabled = true;
                    }
                }
            }
            catch (Exception exc)
            {
                // Failures are only logged; the user sees no message.
                cGlobalSettings.oLogger.WriteLogException(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(127302), exc, false);
            }
        }

        #region SOUND BASED FUNCTION

        /// <summary>
        /// Sends one MCI command string and returns the text placed in the reply buffer. On an MCI
        /// error the error text is returned instead of a reply. No exception ever reaches the
        /// caller, because the error is thrown and caught inside this method, then logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string SendMCIString(string mciString, IntPtr hWndCallback)
        {
            // The buffer's capacity of 512 is also passed to mciSendString as the reply buffer
            // size.
            StringBuilder buffer = new StringBuilder(512);
            try
            {
                int hr = mciSendString(mciString, buffer, buffer.Capacity, hWndCallback);

                // mciSendString returns 0 on success and a nonzero MCI error code otherwise.
                if (hr != 0)
                {
                    // A fresh 256-character buffer receives the error text, replacing the reply
                    // buffer that is returned below.
                    buffer = new StringBuilder(256);
                    mciGetErrorString(hr, buffer, buffer.Capacity);
                    // This exception is caught a few lines down, so its only effect is to carry
                    // the error text into the log.
                    throw new ApplicationException(buffer.ToString());
                }
            }
            catch (Exception exc)
            {
                // The log line is formatted from the string for 127406 with the form's Name and
                // the exception message.
                cGlobalSettings.oLogger.WriteLog(string.Format(x2e4SAFyXo7xT4t2H1.x18ZyIKtY(127406), this.Name, exc.Message), false);
            }
            // Returns the reply on success or the error text after an MCI error. If the native
            // call itself throws, the result is whatever the current buffer holds, which may be
            // empty.
            return buffer.ToString();
        }

        /// <summary>
        /// Delegates to the two-argument overload with the fixed string for 127468, passing the
        /// picture box handle through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PlayScanningAvi(IntPtr PictureBoxHandle)
        {
            PlayScanningAvi(PictureBoxHandle, x2e4SAFyXo7xT4t2H1.x18ZyIKtY(127468));
        }

        #endregion
    }
}
