/*
 * Two menu click handlers switch the disk report's size display unit, one to bytes and one to
 * megabytes, and redraw sizes in that unit. Each handler first sends a tracking event tagged with
 * the unit. It then bolds its own unit item among the five unit menu items and sets the other four
 * to the regular font, and stores the unit's enum name in DiskDriveDetails.DiskRptDisplayUnit.
 * After that it rewrites only the DataTable behind the tab currently selected in
 * FileTypesTabControl. For each row it reads the raw byte-count column or columns, passes them to
 * diskDriveDetails.convertFileSizeToDesiredUnit and writes the result into the matching
 * DesiredUnit column, then assigns the table back to its grid.
 */
namespace DiskAnalyzerPro
{
    using DAPLibrary;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Linq.Expressions;
    using System.Reflection;
    using Microsoft.VisualBasic.FileIO;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Runtime.Versioning;
    using System.Drawing.Text;
    using System.Drawing.Printing;


    public partial class DAPForm : Form
    {
        #region top menu bar click events
        #region units
        /// <summary>
        /// This method is used to update the different tabs with selected disk unit value --BYTES.
        /// For user preferred unit it need to update different tab grids/tables with respective unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BytesUnitBtn_Click(object sender, EventArgs e)
        {
            // The tracking call, font changes, stored unit and row rewrite all sit in one try, so
            // any exception stops the work at that point and is only logged. Rows already
            // rewritten keep the new unit, and later rows keep the old one.
            try
            {
                //Track Units
                Program.oMainReference.FireEventTrackingPixelInThread(cEnums.eUTM_BTN_TYPE.Menu_View.ToString(), "UNITS_BYTES");

                // Exactly one of the five unit items ends up bold, and that marks the active unit
                // in the menu; the megabytes handler below keeps the same five-item pattern with a
                // different bold item.
                automaticToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                bytesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalBold;
                kBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                mBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                gBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;

                // The unit is stored before the switch because the overview files loop in case 0
                // reads DiskDriveDetails.DiskRptDisplayUnit instead of the enum literal. If this
                // line moved after the switch, that grid would be formatted in the previously
                // selected unit.
                DiskDriveDetails.DiskRptDisplayUnit = cEnums.DisplayUnit.Bytes.ToString();

                DataTable dt;
                // Only the visible tab is converted. If SelectedIndex is outside 0 to 9, for
                // example -1 when no tab is selected, no table is touched, but the fonts and
                // stored unit have still changed.
                switch (FileTypesTabControl.SelectedIndex)
                {
                    case 0:
                        // The cast assumes the grid is bound directly to a DataTable. An unbound
                        // grid gives null and dt.Rows then throws a NullReferenceException, which
                        // the catch below logs.
                        dt = (DataTable)overviewGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // The raw size column is read through its string form, so a cell
                            // holding "1048576" becomes the long 1048576. An empty or DBNull cell
                            // becomes an empty string, which makes Convert.ToInt64 throw a
                            // FormatException and ends the loop at that row.
                            long val = Convert.ToInt64(dr[this.colOverviewSize.Name].ToString());
                            
                            // Only the DesiredUnit column is written and the raw column is never
                            // changed. Because of this, switching units again always starts from
                            // the original byte count rather than from a previously formatted
                            // value.
                            dr[colOverviewSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.Bytes.ToString());
                        }
                        // The rows were already edited in place through dt, which refers to the
                        // grid's own table, so this assigns back the same object rather than a new
                        // one.
                        overviewGrid.DataSource = dt;
                        dt = null;
                        // The overview tab has a second grid of individual files, and its table is
                        // read through the shared colFilFolList column names rather than the
                        // colOverview ones.
                        dt = (DataTable)OverviewFilesGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // This grid only has its file size converted; unlike the other tabs,
                            // no total-size column is read or written here.
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            // DiskRptDisplayUnit was set just above to the bytes name, so this
                            // call receives the same unit as the literal used in the first loop.
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, DiskDriveDetails.DiskRptDisplayUnit);
                        }
                        OverviewFilesGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 1:
                        // The explorer tab's rows come from the FileExplorerDT field rather than
                        // from the grid's DataSource. Converting through that field keeps it and
                        // FileExplorerGrid pointing at the same rewritten table.
                        dt = FileExplorerDT;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Each explorer row carries two raw sizes, file size and total size,
                            // and each one is converted into its own DesiredUnit column.
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.Bytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.Bytes.ToString());

                        }
                        // Grid and field are both given the same table reference, so later code
                        // that reads FileExplorerDT sees the converted values.
                        FileExplorerGrid.DataSource = dt;
                        FileExplorerDT = dt;
                        // Setting Checked to true raises the radio button's CheckedChanged event
                        // when it was unchecked, so any handler attached to it runs as part of
                        // this unit change.
                        FilesFoldersRadBtn.Checked = true;
                        dt = null;
                        break;
                    case 2:
                        // Cases 2 through 9 repeat one pattern with a different grid. Every one of
                        // those tables must contain columns named after the colFilFolList columns;
                        // a missing name makes the DataRow indexer throw an ArgumentException,
                        // which the catch logs.
                        dt = (DataTable)FileTypeGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Traced case: a file-size cell of "2048" becomes 2048 and is passed
                            // with the bytes unit name, and its total-size cell goes through the
                            // same steps on the next line.
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.Bytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.Bytes.ToString());
                        }
                        FileTypeGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 3:
                        // The attributes tab follows the same two-column conversion as the file
                        // types tab.
                        dt = (DataTable)attributesGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.Bytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.Bytes.ToString());
                        }
                        attributesGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 4:
                        // Rows on the size tab are converted with the same column names as the
                        // other tabs.
                        dt = (DataTable)FileSizeGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.Bytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.Bytes.ToString());
                        }
                        FileSizeGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 5:
                        // The date tab reuses the shared file-size and total-size column names.
                        dt = (DataTable)FileDateGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.Bytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.Bytes.ToString());
                        }
                        FileDateGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 6:
                        // The time tab converts in the same way, with both raw columns read as
                        // long values.
                        dt = (DataTable)FileTimeGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.Bytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.Bytes.ToString());
                        }
                        FileTimeGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 7:
                        // The ownership tab's table is rewritten in place in the same way.
                        dt = (DataTable)FileOwnershipGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.Bytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.Bytes.ToString());
                        }
                        FileOwnershipGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 8:
                        // Custom type summaries also need both raw size columns to hold integer
                        // text.
                        dt = (DataTable)CustomTypesSummaryGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.Bytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.Bytes.ToString());
                        }
                        CustomTypesSummaryGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 9:
                        // Tab index 9 is the highest index this switch handles.
                        dt = (DataTable)FoldersSubFoldersGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.Bytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.Bytes.ToString());
                        }
                        FoldersSubFoldersGrid.DataSource = dt;
                        dt = null;
                        break;
                }//switch case ends
            }//try ends
            catch (Exception er)
            {
                // The logged text is the handler's name plus a fixed suffix. The NoInlining
                // attribute on the method keeps GetCurrentMethod reporting this handler's own name
                // rather than its caller's, so a log entry shows which unit button failed.
                cGlobalSettings.oLogger.WriteLogException(MethodInfo.GetCurrentMethod().Name+"-unit name@", er, false);
            }
        }

        /// <summary>
        /// This method is used to update the different tabs with selected disk unit value --MEGA BYTES.
        /// For user preferred unit it need to update different tab grids/tables with respective unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MBBtn_Click(object sender, EventArgs e)
        {
            // As in the bytes handler, a failure anywhere in this try leaves earlier rows
            // converted and later rows in the old unit.
            try
            {
                //Track Units
                Program.oMainReference.FireEventTrackingPixelInThread (cEnums.eUTM_BTN_TYPE.Menu_View.ToString(),  "UNITS_MBS");

                // Here the megabytes item is the one set bold, and the other four unit items,
                // including bytes, are set back to regular.
                automaticToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                bytesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                kBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                mBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalBold;
                gBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;

                // This must come before the switch, because case 0's files grid formats with the
                // stored unit, which is now the megabytes name.
                DiskDriveDetails.DiskRptDisplayUnit = cEnums.DisplayUnit.MegaBytes.ToString();

                DataTable dt;
                // As before, only the selected tab is rewritten, so other tabs keep whatever unit
                // they were last converted to until this handler runs while they are selected.
                switch (FileTypesTabControl.SelectedIndex)
                {
                    case 0:
                        // A null DataSource or a non-DataTable source here ends the handler
                        // through the catch.
                        dt = (DataTable)overviewGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Traced case: a raw cell of "5242880" becomes 5242880 and is passed
                            // with the megabytes name. The raw column stays in bytes, so
                            // converting back to bytes later still starts from 5242880.
                            long val = Convert.ToInt64(dr[this.colOverviewSize.Name].ToString());
                            dr[colOverviewSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.MegaBytes.ToString());
                        }
                        overviewGrid.DataSource = dt;
                        dt = null;

                        // The overview files table is the second table updated on this tab, after
                        // the summary grid.
                        dt = (DataTable)OverviewFilesGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            // DiskRptDisplayUnit now holds the megabytes name set above, so this
                            // matches the literal passed in the loop before it.
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, DiskDriveDetails.DiskRptDisplayUnit);
                        }
                        OverviewFilesGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 1:
                        // The explorer tab again works through the FileExplorerDT field rather
                        // than the grid's DataSource.
                        dt = FileExplorerDT;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.MegaBytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.MegaBytes.ToString());

                        }
                        // Grid and field end up sharing the rewritten table, the same as in the
                        // bytes handler.
                        FileExplorerGrid.DataSource = dt;
                        FileExplorerDT = dt;
                        // Checking the radio button can raise its CheckedChanged event, just as it
                        // does when bytes is chosen.
                        FilesFoldersRadBtn.Checked = true;
                        dt = null;
                        break;
                    case 2:
                        // Cases 2 through 9 match the bytes handler except for the unit name
                        // passed to the converter.
                        dt = (DataTable)FileTypeGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.MegaBytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.MegaBytes.ToString());
                        }
                        FileTypeGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 3:
                        // The same column-name requirement applies to the attributes table.
                        dt = (DataTable)attributesGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.MegaBytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.MegaBytes.ToString());
                        }
                        attributesGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 4:
                        // The size tab converts its file-size and total-size values in megabytes.
                        dt = (DataTable)FileSizeGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.MegaBytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.MegaBytes.ToString());
                        }
                        FileSizeGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 5:
                        // Each date-tab row needs integer text in both raw size columns.
                        dt = (DataTable)FileDateGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.MegaBytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.MegaBytes.ToString());
                        }
                        FileDateGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 6:
                        // The time tab is rewritten in place and then bound back to its grid.
                        dt = (DataTable)FileTimeGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.MegaBytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.MegaBytes.ToString());
                        }
                        FileTimeGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 7:
                        // Ownership rows are converted in the same way.
                        dt = (DataTable)FileOwnershipGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.MegaBytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.MegaBytes.ToString());
                        }
                        FileOwnershipGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 8:
                        // Custom type summary rows are converted with the megabytes name.
                        dt = (DataTable)CustomTypesSummaryGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.MegaBytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.MegaBytes.ToString());
                        }
                        CustomTypesSummaryGrid.DataSource = dt;
                        dt = null;
                        break;
                    case 9:
                        // Tab index 9 is the last index this switch handles.
                        dt = (DataTable)FoldersSubFoldersGrid.DataSource;
                        foreach (DataRow dr in dt.Rows)
                        {
                            long val = Convert.ToInt64(dr[this.colFilFolListFileSize.Name].ToString());
                            dr[this.colFilFolListFileSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val, cEnums.DisplayUnit.MegaBytes.ToString());
                            long val2 = Convert.ToInt64(dr[this.colFilFolListTotalSize.Name].ToString());
                            dr[this.colFilFolListTotalSizeDesiredUnit.Name] = diskDriveDetails.convertFileSizeToDesiredUnit(val2, cEnums.DisplayUnit.MegaBytes.ToString());
                        }
                        FoldersSubFoldersGrid.DataSource = dt;
                        dt = null;
                        break;
                }//switch case ends
            }//try ends
            catch (Exception ex)
            {
                // The log entry names this handler, so megabyte failures can be told apart from
                // byte failures in the log.
                cGlobalSettings.oLogger.WriteLogException(MethodInfo.GetCurrentMethod().Name + "-unit name@", ex, false);
            }
        }
        #endregion
        #endregion

    }
}
