/*
 * Switches the disk report between an automatic size unit and a fixed KB unit for whichever result
 * tab is selected. Each handler records a tracking event, makes its own menu item bold and the
 * other four regular, and stores the chosen unit in the shared
 * DiskDriveDetails.DiskRptDisplayUnit. It then walks the rows of the active tab's DataTable and
 * rewrites each display-size column from the raw byte count kept beside it. The raw columns are
 * only read, so switching units repeatedly always formats from the original numbers. Any exception
 * is logged and ends the refresh at the row where it stopped.
 */
using DAPComponent;
using DAPControl;
using DAPLibrary;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {
        /// <summary>
        /// Automatic-unit handler: it stores an empty unit string, then rebuilds the display
        /// columns of the selected tab by passing that same empty string to every conversion call.
        /// </summary>
        private void AutomaticSizeUnits_Click(object sender, EventArgs e)
        {
            // Everything sits in one try block, so a failure at any step skips all later steps and
            // leaves only a log entry; earlier steps are not undone.
            try
            {
                // If this tracking call throws, the fonts, the stored unit and the rows are all
                // left as they were, because it runs first inside the try.
                Program.oMainReference.FireEventTrackingPixelInThread(cIPCServWebService.APP_DETAILS.EVENT_DETAILS.AppBtnView, new object[] { cEnums.eUTM_BTN_TYPE.Menu_View.ToString(), cGlobalSettings.CN_Btn_Size_Automatic });

                // This static value is stored before the switch, because the overview file list
                // below reads it back instead of passing a literal.
                DiskDriveDetails.DiskRptDisplayUnit = "";

                // The bold font marks the active unit choice, so exactly one of these five menu
                // items is bold after either handler runs.
                automaticToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalBold;
                bytesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                kBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                mBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                gBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;

                // Only the grid of the selected tab is rebuilt. The other tabs keep the strings
                // from their previous unit, and an index outside 0 to 9 matches no case, so only
                // the fonts and the stored unit change.
                switch (FileTypesTabControl.SelectedIndex)
                {
                    // The overview tab holds two tables. The folder summary keeps its raw byte
                    // count in "ActualSize", and the file list keeps it in "FSize".
                    case 0:
                        // If the DataSource is null, OverviewDT is null and .Rows throws
                        // NullReferenceException, which is logged, and the file table below is
                        // never touched. A DataSource of another type throws InvalidCastException
                        // at the cast.
                        DataTable OverviewDT = (DataTable)overviewGrid.DataSource;
                        // The whole switch block is one scope, so this variable declared in case 0
                        // is also the one reused by cases 1 to 9. Moving it inside braces for case
                        // 0 would break the other cases.
                        long CalcFileAllocationSize;
                        foreach (DataRow FileExplorerRow in OverviewDT.Rows)
                        {
                            // The value goes through ToString before Convert.ToInt64. A DBNull
                            // cell becomes an empty string, and that string or a text like "1.5"
                            // throws FormatException. A cell holding 4096 yields 4096.
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["ActualSize"].ToString());
                            // Only the display column is overwritten and the raw column is left
                            // intact, so the next unit change starts again from exact bytes rather
                            // than from a formatted string.
                            FileExplorerRow["DisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                        }
                        // The rows were edited in place on the bound table, and the same table
                        // object is then assigned back to the grid.
                        overviewGrid.DataSource = OverviewDT;

                        DataTable OverviewFileDT = (DataTable)OverviewFilesGrid.DataSource;
                        long OverviewCalcFileAllocationSize;
                        foreach (DataRow FileExplorerRow in OverviewFileDT.Rows)
                        {
                            OverviewCalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FSize"].ToString());
                            // Here the stored static unit is passed instead of a literal. It
                            // equals the empty string set above only because that assignment runs
                            // before the switch.
                            FileExplorerRow["Size"] = diskDriveDetails.convertFileSizeToDesiredUnit(OverviewCalcFileAllocationSize, DiskDriveDetails.DiskRptDisplayUnit);
                        }
                        OverviewFilesGrid.DataSource = OverviewFileDT;

                        break;
                    case 1:
                        // This tab reads the FileExplorerDT field rather than the grid's
                        // DataSource, then binds it and stores it back, so the field and the grid
                        // end up sharing one table. A null field throws at .Rows, and the error is
                        // logged.
                        DataTable dataTable = FileExplorerDT;
                        foreach (DataRow FileExplorerRow in dataTable.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["SizeInBytes"].ToString());
                            // Each row converts two values, size and size on disk, each from its
                            // own raw column. If SizeOnDiskInBytes fails to parse, that row's Size
                            // has already been rewritten when the exception is raised.
                            FileExplorerRow["Size"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["SizeOnDiskInBytes"].ToString());
                            FileExplorerRow["DisplaySizeOnDisk"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                        }
                        FileExplorerGrid.DataSource = dataTable;
                        FileExplorerDT = dataTable;
                        // The files-and-folders radio button is checked only after the converted
                        // table is bound, and only on this tab.
                        FilesFoldersRadBtn.Checked = true;
                        break;
                    // Tabs 2 to 9 share one layout (the owners tab names its columns lbl*):
                    // "FileSize" and "AllocationSize" hold raw longs, and their display columns are
                    // rebuilt from them. A table without these columns throws and is logged.
                    case 2:
                        // Worked example: a row with FileSize 2048 and AllocationSize 4096 makes
                        // two conversion calls, with 2048 and 4096, and the results go to
                        // FileDisplaySize and AllocationDisplaySize. The two raw columns stay 2048
                        // and 4096.
                        DataTable dataTableOne = (DataTable)FileTypeGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTableOne.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                        }
                        FileTypeGrid.DataSource = dataTableOne;
                        break;
                    case 3:
                        DataTable dataTableTwo = (DataTable)attributesGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTableTwo.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                        }
                        attributesGrid.DataSource = dataTableTwo;
                        break;
                    case 4:
                        DataTable dataTable3 = (DataTable)FileSizeGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTable3.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                        }
                        FileSizeGrid.DataSource = dataTable3;
                        break;
                    case 5:
                        DataTable dataTable4 = (DataTable)FileDateGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTable4.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                        }
                        FileDateGrid.DataSource = dataTable4;
                        break;
                    case 6:
                        DataTable dataTable5 = (DataTable)FileTimeGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTable5.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                        }
                        FileTimeGrid.DataSource = dataTable5;
                        break;
                    case 7:
                        DataTable dataTable6 = (DataTable)FileOwnershipGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTable6.Rows)
                        {
                            // The sort-size columns are the raw inputs here: lblSortSizeCol feeds
                            // lblFileSizeCol, and lblSortSizeOnDiskCol feeds lblSizeOnDiskCol.
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["lblSortSizeCol"].ToString());
                            FileExplorerRow["lblFileSizeCol"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["lblSortSizeOnDiskCol"].ToString());
                            FileExplorerRow["lblSizeOnDiskCol"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                        }
                        FileOwnershipGrid.DataSource = dataTable6;
                        break;
                    case 8:
                        DataTable dataTable7 = (DataTable)CustomTypesSummaryGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTable7.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                        }
                        CustomTypesSummaryGrid.DataSource = dataTable7;
                        break;
                    case 9:
                        DataTable dataTable8 = (DataTable)FoldersSubFoldersGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTable8.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, "");
                        }
                        FoldersSubFoldersGrid.DataSource = dataTable8;
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed after logging. The menu fonts and the stored unit
                // already changed stay changed, even when only some rows of the active table were
                // rewritten.
                cGlobalSettings.oLogger.WriteLogException(cGlobalSettings.CN_Exception_AutomaticSizeUnits_Click, ex, false);
            }
        }
        /// <summary>
        /// KB handler: it follows the same flow as the automatic handler, using
        /// CN_Btn_Disk_SizeUnit_KB as the tracking label, the stored unit and the unit for every
        /// conversion. It also sets its local table references to null after binding.
        /// </summary>
        private void KBBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // One constant serves as both the tracking label and the unit passed to the
                // conversion calls below, so changing its value changes both.
                Program.oMainReference.FireEventTrackingPixelInThread(cIPCServWebService.APP_DETAILS.EVENT_DETAILS.AppBtnView, new object[] { cEnums.eUTM_BTN_TYPE.Menu_View.ToString(), cGlobalSettings.CN_Btn_Disk_SizeUnit_KB });

                automaticToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                bytesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                // Unlike the automatic handler, the fonts are set before the unit is stored. Both
                // steps still come before the switch, and that is the order the conversions depend
                // on.
                kBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalBold;
                mBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                gBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;

                // This must run before the switch, because case 0 reads DiskRptDisplayUnit back
                // when converting the overview file list.
                DiskDriveDetails.DiskRptDisplayUnit = cGlobalSettings.CN_Btn_Disk_SizeUnit_KB;

                // The tab indices and column names match the automatic handler case for case. A
                // column renamed in one handler has to be renamed in the other as well.
                switch (FileTypesTabControl.SelectedIndex)
                {
                    case 0:
                        DataTable OverviewDT = (DataTable)overviewGrid.DataSource;
                        long CalcFileAllocationSize;
                        foreach (DataRow FileExplorerRow in OverviewDT.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["ActualSize"].ToString());
                            // Worked example: ActualSize 1536 is parsed to 1536 and passed with
                            // the KB unit constant, and the returned string replaces DisplaySize
                            // while ActualSize stays 1536.
                            FileExplorerRow["DisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                        }
                        overviewGrid.DataSource = OverviewDT;
                        // Setting the local to null clears only this variable. The grid still
                        // holds the table assigned to it just above.
                        OverviewDT = null;

                        DataTable OverviewFileDT = (DataTable)OverviewFilesGrid.DataSource;
                        long OverviewCalcFileAllocationSize;
                        foreach (DataRow FileExplorerRow in OverviewFileDT.Rows)
                        {
                            OverviewCalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FSize"].ToString());
                            // The stored unit is read here instead of the constant. It holds the
                            // KB value only because it was assigned before the switch.
                            FileExplorerRow["Size"] = diskDriveDetails.convertFileSizeToDesiredUnit(OverviewCalcFileAllocationSize, DiskDriveDetails.DiskRptDisplayUnit);
                        }
                        OverviewFilesGrid.DataSource = OverviewFileDT;
                        OverviewFileDT = null;
                        break;
                    case 1:
                        // Unlike the grid-based cases, this one reads the FileExplorerDT field, so
                        // it depends on that field being set. When it is null, .Rows throws and
                        // the handler only logs the exception.
                        DataTable dataTable = FileExplorerDT;
                        foreach (DataRow FileExplorerRow in dataTable.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["SizeInBytes"].ToString());
                            FileExplorerRow["Size"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["SizeOnDiskInBytes"].ToString());
                            FileExplorerRow["DisplaySizeOnDisk"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                        }
                        FileExplorerGrid.DataSource = dataTable;
                        FileExplorerDT = dataTable;
                        FilesFoldersRadBtn.Checked = true;
                        // By this point FileExplorerDT already refers to the table, so dropping
                        // the local leaves both the field and the grid binding intact.
                        dataTable = null;
                        break;
                    case 2:
                        DataTable dataTableOne = (DataTable)FileTypeGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTableOne.Rows)
                        {
                            // The same shared long receives both raw values in turn. The FileSize
                            // result is written before AllocationSize is parsed, so a bad
                            // AllocationSize leaves this row half converted.
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                        }
                        FileTypeGrid.DataSource = dataTableOne;
                        dataTableOne = null;
                        break;
                    case 3:
                        DataTable dataTableTwo = (DataTable)attributesGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTableTwo.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                        }
                        attributesGrid.DataSource = dataTableTwo;
                        dataTableTwo = null;
                        break;
                    case 4:
                        DataTable dataTable3 = (DataTable)FileSizeGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTable3.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                        }
                        FileSizeGrid.DataSource = dataTable3;
                        dataTable3 = null;
                        break;
                    case 5:
                        DataTable dataTable4 = (DataTable)FileDateGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTable4.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                        }
                        FileDateGrid.DataSource = dataTable4;
                        dataTable4 = null;
                        break;
                    case 6:
                        DataTable dataTable5 = (DataTable)FileTimeGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTable5.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                        }
                        FileTimeGrid.DataSource = dataTable5;
                        dataTable5 = null;
                        break;
                    case 7:
                        DataTable dataTable6 = (DataTable)FileOwnershipGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTable6.Rows)
                        {
                            // Raw byte counts are read from the sort-size columns and written as
                            // KB strings into the owners tab's display columns.
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["lblSortSizeCol"].ToString());
                            FileExplorerRow["lblFileSizeCol"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["lblSortSizeOnDiskCol"].ToString());
                            FileExplorerRow["lblSizeOnDiskCol"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                        }
                        FileOwnershipGrid.DataSource = dataTable6;
                        dataTable6 = null;
                        break;
                    case 8:
                        DataTable dataTable7 = (DataTable)CustomTypesSummaryGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTable7.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                        }
                        CustomTypesSummaryGrid.DataSource = dataTable7;
                        dataTable7 = null;
                        break;
                    case 9:
                        // This is the highest index handled. A tab added after this one needs its
                        // own case in both handlers, or its sizes stay in the previous unit.
                        DataTable dataTable8 = (DataTable)FoldersSubFoldersGrid.DataSource;
                        foreach (DataRow FileExplorerRow in dataTable8.Rows)
                        {
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["FileSize"].ToString());
                            // Converted strings overwrite only the display columns. FileSize and
                            // AllocationSize keep their numeric values for later unit switches.
                            FileExplorerRow["FileDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                            CalcFileAllocationSize = Convert.ToInt64(FileExplorerRow["AllocationSize"].ToString());
                            FileExplorerRow["AllocationDisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(CalcFileAllocationSize, cGlobalSettings.CN_Btn_Disk_SizeUnit_KB);
                        }
                        FoldersSubFoldersGrid.DataSource = dataTable8;
                        dataTable8 = null;
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged under a KB-specific key, which keeps these failures
                // apart from those logged by the automatic handler.
                cGlobalSettings.oLogger.WriteLogException(cGlobalSettings.CN_Exception_KB_Click, ex, false);
            }
        }
    }
}
