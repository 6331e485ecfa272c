/*
 * Builds and dispatches the form's help drop-down, places the size-unit and file-list pop-up
 * menus, and handles the tray icon, exit, tab hover and overview grid events. SetUserMenu turns a
 * list of cHelpMenuItem records into menu entries and stores each record in its entry's Tag.
 * cmSettings_ItemClicked_1 reads that Tag back and passes its enum value to
 * ofrmHelp_oOpenForm_CloseMe_Event, which opens the matching dialog, file, link or update check.
 * The two overview grids share the columnHeaderClick counter, so a header click on either grid
 * sets the next sort direction for both. Most handlers catch exceptions and write them to the
 * global logger instead of letting them reach the message loop.
 */
using System;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DAPLibrary;
using System.Threading;
using System.Data;
using System.Diagnostics;
using DiskAnalyzerPro.UserControls;
using System.Runtime.CompilerServices;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {
        #region [ Events ]

        /// <summary>
        /// Fills cmSettings with five help entries and sets each entry's icon by DPI mode. Unscaled
        /// mode uses the plain images. Scaled mode with dpiX of 2 uses the _dpi2 images. Scaled
        /// mode with any other dpiX adds no entries at all, but it still sets the 32x32 image size.
        /// Entries are appended without clearing cmSettings first, so each call adds another full
        /// set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetUserMenu()
        {
            try
            {
                // Entry order here is the order shown in the menu, and separators are placed by
                // position in this list.
                List<cHelpMenuItem> oModuleList = new List<cHelpMenuItem>();

                if (!Program.scaleToHighDPI)
                {
                    oModuleList.Add(new cHelpMenuItem()
                    {
                        eHelpMenuItem = cClientEnum.eOpenHelpMenuItem.UserManual,
                        image = global::DiskAnalyzerPro.Properties.Resources.userManual,
                        DisplayName = cResourceManager.LoadString("UserManual")
                    });
                    oModuleList.Add(new cHelpMenuItem()
                    {
                        eHelpMenuItem = cClientEnum.eOpenHelpMenuItem.HelpFile,
                        image = global::DiskAnalyzerPro.Properties.Resources.help_icon,
                        DisplayName = cResourceManager.LoadString("HelpTopic")
                    });
                    oModuleList.Add(new cHelpMenuItem()
                    {
                        eHelpMenuItem = cClientEnum.eOpenHelpMenuItem.Register,
                        image = global::DiskAnalyzerPro.Properties.Resources.registration_icon,
                        DisplayName = cResourceManager.LoadString("RegisterNow")
                    });
                    oModuleList.Add(new cHelpMenuItem()
                    {
                        eHelpMenuItem = cClientEnum.eOpenHelpMenuItem.UpdateDialog,
                        image = global::DiskAnalyzerPro.Properties.Resources.update_icon,
                        DisplayName = cResourceManager.LoadString("CheckForUpdate")
                    });
                    oModuleList.Add(new cHelpMenuItem()
                    {
                        eHelpMenuItem = cClientEnum.eOpenHelpMenuItem.AboutDialog,
                        image = DiskAnalyzerPro.Properties.Resources.about_icon,
                        DisplayName = cResourceManager.LoadString("AboutDAP")
                    });
                }
                else
                {
                    if (cGlobalSettings.dpiX == 2)
                    {
                        oModuleList.Add(new cHelpMenuItem()
                        {
                            eHelpMenuItem = cClientEnum.eOpenHelpMenuItem.UserManual,
                            image = global::DiskAnalyzerPro.Properties.Resources.userManual_dpi2,
                            DisplayName = cResourceManager.LoadString("UserManual")
                        });
                        oModuleList.Add(new cHelpMenuItem()
                        {
                            eHelpMenuItem = cClientEnum.eOpenHelpMenuItem.HelpFile,
                            image = global::DiskAnalyzerPro.Properties.Resources.help_icon_dpi2,
                            DisplayName = cResourceManager.LoadString("HelpTopic")
                        });
                        oModuleList.Add(new cHelpMenuItem()
                        {
                            eHelpMenuItem = cClientEnum.eOpenHelpMenuItem.Register,
                            image = global::DiskAnalyzerPro.Properties.Resources.registration_icon_dpi2,
                            DisplayName = cResourceManager.LoadString("RegisterNow")
                        });
                        oModuleList.Add(new cHelpMenuItem()
                        {
                            eHelpMenuItem = cClientEnum.eOpenHelpMenuItem.UpdateDialog,
                            image = global::DiskAnalyzerPro.Properties.Resources.update_icon_dpi2,
                            DisplayName = cResourceManager.LoadString("CheckForUpdate")
                        });
                        oModuleList.Add(new cHelpMenuItem()
                        {
                            eHelpMenuItem = cClientEnum.eOpenHelpMenuItem.AboutDialog,
                            image = DiskAnalyzerPro.Properties.Resources.about_icon_dpi2,
                            DisplayName = cResourceManager.LoadString("AboutDAP")
                        });
                    }

                    // Runs in scaled mode even when no entries were added, so the larger image
                    // slot is set for any dpiX other than the unscaled case.
                    cmSettings.ImageScalingSize = new Size(32, 32);
                }
                for (int id = 0; id < oModuleList.Count; id++)
                {
                    cHelpMenuItem oMenuItem = oModuleList[id];
                    // Each menu entry gets the display text and image from its record. The record
                    // itself goes into Tag, which cmSettings_ItemClicked_1 later uses to decide
                    // the action.
                    ToolStripMenuItem oUserMenuItem = new ToolStripMenuItem(oMenuItem.DisplayName, oMenuItem.image);
                    oUserMenuItem.Font = cGlobalSettings.AppFontNormalRegular;
                    oUserMenuItem.Tag = oMenuItem;
                    this.cmSettings.Items.Add(oUserMenuItem);

                    // A separator follows every entry except the last. For example, five entries
                    // give five items and four separators, nine menu items in all.
                    if (id != oModuleList.Count - 1)
                    {
                        ToolStripSeparator oSeparater = new ToolStripSeparator();
                        cmSettings.Items.Add(oSeparater);
                        oSeparater.Paint += oSeparater_Paint;
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog(string.Format("Error {0} ", ex.Message), false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void oSeparater_Paint(object sender, PaintEventArgs e)
        {
        }        
        /// <summary>
        /// Opens the size-unit menu 410 pixels from the form's left edge and 32 pixels below
        /// sizeUnitBtn, both relative to the form. In scaled mode only the fixed offsets are
        /// multiplied by dpiX, because Bottom is already in scaled pixels. With dpiX of 2 the menu
        /// opens at x 820 and y Bottom plus 64.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void showSizeUnitMenu()
        {
            try
            {
                if (!Program.scaleToHighDPI)
                {
                    SizeUnitContextMenu.Show(this, 410, sizeUnitBtn.Bottom + 32);
                }
                else
                {
                    SizeUnitContextMenu.Show(this, 410 * dpiX, sizeUnitBtn.Bottom + 32 * dpiX);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog(string.Format("Error {0}", ex.Message), false);
            }
        }

        /// <summary>
        /// Same placement rule as showSizeUnitMenu, with an x offset of 280. At dpiX 2 the menu
        /// opens at x 560 and y FilesListBtn.Bottom plus 64.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void showFilesListMenu()
        {
            try
            {
                if (!Program.scaleToHighDPI)
                {
                    FilesListContextMenu.Show(this, 280, FilesListBtn.Bottom + 32);
                }
                else
                {
                    FilesListContextMenu.Show(this, 280 * dpiX, FilesListBtn.Bottom + 32 * dpiX);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog(string.Format("Error {0}", ex.Message), false);
            }
        }

        /// <summary>
        /// Opens the help drop-down near the right edge, just below the help link, and only while
        /// the app is not busy. When isAppBusy returns true, nothing is shown and nothing is
        /// logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowUserInfoMenu()
        {
            try
            {
                if (!cGlobalSettings.isAppBusy())
                {
                    if (!Program.scaleToHighDPI)
                    {
                        cmSettings.Show(this, this.Width - 200, mainBorder.lnkLblHelp.Bottom + 5);
                    }
                    else
                    {
                        // Only the constants are multiplied. At dpiX 2 the x position is Width
                        // minus 400 and the y position is lnkLblHelp.Bottom plus 10.
                        cmSettings.Show(this, this.Width - 200 * dpiX, mainBorder.lnkLblHelp.Bottom + 5 * dpiX);
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog(string.Format("Error {0} ", ex.Message), false);
            }
        }
        /// <summary>
        /// Opens the license key form through Progress_Show with true as the second argument. The
        /// scan-complete flag is cleared first, and the About dialog branch below does the same
        /// before its own Progress_Show call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisplayEnterKeyDialog()
        {
            try
            {
                cGlobalSettings.bScanComplete = false;
                ActivateLicenseKey oActivateLicenseKey = new ActivateLicenseKey();
                Progress_Show(oActivateLicenseKey, true);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error in UserInformation(), while showing license key form", ex, false);
            }
        }
        /// <summary>
        /// Performs the action for a help menu value. CompanyWebsite is handled here even though
        /// SetUserMenu never adds it, so other callers may pass it. Any value without a case falls
        /// to default and does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ofrmHelp_oOpenForm_CloseMe_Event(cClientEnum.eOpenHelpMenuItem eFromNo)
        {
            try
            {
                switch (eFromNo)
                {
                    case cClientEnum.eOpenHelpMenuItem.CompanyWebsite:
                        System.Diagnostics.Process.Start(cGlobalSettings.WebsiteURL);
                        break;
                    case cClientEnum.eOpenHelpMenuItem.UserManual:
                        // The tracking call comes before the file is opened, so it fires even if
                        // opening the manual then fails.
                        Program.oMainReference.FireEventTrackingPixelInThread("UserManual", new object[] { cEnums.eUTM_BTN_TYPE.DAP_Manual.ToString(), string.Empty });
                        System.Diagnostics.Process proc = new System.Diagnostics.Process();
                        // The manual is looked up in the application's startup folder. If the file
                        // is missing, Process.Start throws, and the catch below logs the error.
                        string agrument = System.IO.Path.Combine(Application.StartupPath, "DAP-V4_User_manual.pdf");
                        proc.StartInfo.FileName = agrument;
                        proc.StartInfo.Arguments = "\"" + agrument + "\"";
                        proc.Start();
                        proc = null;
                        break;
                    case cClientEnum.eOpenHelpMenuItem.HelpFile:
                        System.Diagnostics.Process.Start(cGlobalSettings.HelpURL);
                        break;
                    case cClientEnum.eOpenHelpMenuItem.AboutDialog:
                        cGlobalSettings.bScanComplete = false;
                        AboutDAP oAboutDAPFrom = new AboutDAP();
                        Progress_Show(oAboutDAPFrom, true);
                        break;
                    case cClientEnum.eOpenHelpMenuItem.Register: // to display Enter the SecretKey dialog
                        // Posting defers the dialog until the current menu click handler has
                        // returned. This only works on a thread that has a SynchronizationContext.
                        // Elsewhere Current is null, and the resulting exception ends up in the
                        // catch below.
                        SynchronizationContext.Current.Post(delegate
                        {
                            DisplayEnterKeyDialog();
                        }, null);
                        break;
                    case cClientEnum.eOpenHelpMenuItem.UpdateDialog:
                        // Calling RunWorkerAsync on a busy BackgroundWorker throws
                        // InvalidOperationException. This guard turns repeated clicks during a
                        // running check into no-ops. The true argument reaches the worker's DoWork
                        // as e.Argument.
                        if (!oBgCheckForUpdate.IsBusy)
                        {
                            oBgCheckForUpdate.RunWorkerAsync(true);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog(string.Format("Error in {0}, Message :{1}", this.Name, ex.Message), false);
            }
        }
        /// <summary>
        /// Converts a clicked help menu entry back into its action. If an item's Tag is not a
        /// cHelpMenuItem, the as cast gives null, and the member access throws into the catch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmSettings_ItemClicked_1(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                cHelpMenuItem oSelHelpMenuItem = e.ClickedItem.Tag as cHelpMenuItem;
                ofrmHelp_oOpenForm_CloseMe_Event(oSelHelpMenuItem.eHelpMenuItem);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog(string.Format("Error in {0} Message :{1}", this.Name, ex.Message), false);
            }
        }

        /// <summary>
        /// A balloon tip click restores the window the same way a double click on the tray icon
        /// does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void notifyMainApp_BalloonTipClicked(object sender, EventArgs e)
        {
            notifyMainApp_DoubleClick(sender, e);
        }

        /// <summary>
        /// Handles a tray icon double click by calling LaunchAndRefresh, the same call used by the
        /// tray Show item and by the busy branch of Exit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void notifyMainApp_DoubleClick(object sender, EventArgs e)
        {
            LaunchAndRefresh();
            return;
        }
        /// <summary>
        /// The tray menu's Show item behaves like a double click on the tray icon.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LaunchAndRefresh();
        }
        //close any other application windows, so only the home form remains in the task manager
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CloseIfOtherWindowsOpen(FormCollection oColl)
        {
            try
            {
                // A null argument means start from the live Application.OpenForms, which is how
                // exitToolStripMenuItem_Click calls this method.
                if (oColl == null)
                {
                    oColl = Application.OpenForms;
                }
                foreach (Form oFrm in oColl)
                {
                    // Forms that are hidden, or whose Name equals this form's Name, are skipped,
                    // so the main form is matched by name rather than by reference. If a form
                    // cancels its close, it stays visible, no recursion happens, and the loop
                    // moves on to the next form.
                    if (!oFrm.IsDisposed && oFrm != null && oFrm.Visible && oFrm.Name != this.Name && !oFrm.IsDisposed && oFrm != null)
                    {
                        oFrm.UIThread(delegate
                        {
                            oFrm.Close();
                        });
                        // Closing a form changes Application.OpenForms while it is being
                        // enumerated. So once a form has actually closed, the loop stops and
                        // recurses on a fresh collection, closing one form per call until none match.
                        if (oFrm.IsDisposed || !oFrm.Visible)
                        {
                            oColl = Application.OpenForms;
                            CloseIfOtherWindowsOpen(oColl);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog(string.Format("Error in {0} Message :{1}", this.Name, ex.Message), false);
            }
            
        }
        /// <summary>
        /// Exit from the tray menu is refused while a scan is running. In that case the user gets a
        /// message and the main window is brought back with LaunchAndRefresh. Otherwise other
        /// windows are closed first, then this form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!cGlobalSettings.b_SCAN_STARTED)
            {
                CloseIfOtherWindowsOpen(null);
                // ALLOW_APPLICATION_TO_CLOSE is set only when ExitOnClose is false. When
                // ExitOnClose is already true, the flag is left as it was before this.Close runs.
                if (!cGlobalSettings.oScanSettings.ExitOnClose)
                {
                    cGlobalSettings.ALLOW_APPLICATION_TO_CLOSE = true;
                }
                this.Close();
            }
            else
            {
                MessageBox.Show(this, cResourceManager.LoadString("msgCannotCloseDAPNow"),
                    cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                LaunchAndRefresh();
            }
        }
        /// <summary>
        /// Enables the first entry of the drive context menu on every selection change, including a
        /// change to an empty selection. Nothing here disables it again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void diskDriveGrid_SelectionChanged(object sender, System.EventArgs e)
        {
            driveContextMenuStrip.Items[0].Enabled = true;
        }
        /// <summary>
        /// The toolbar Refresh button reuses the menu item handler, passing the same sender and
        /// event args.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshBtn_Click(object sender, EventArgs e)
        {
            RefreshToolStripMenuItem_Click(sender, e);
        }
        /// <summary>
        /// Gives a menu label a transparent background and white text, and raises it above
        /// overlapping siblings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setMenuLable(Label label)
        {
            label.BackColor = Color.Transparent;
            label.ForeColor = Color.White;
            label.BringToFront();
        }
        /// <summary>
        /// Picks the File tab hover image from whichever tab is selected, checking Home, then View,
        /// then Tools. If none of the three flags is set, or scaled mode uses a dpiX other than 2,
        /// HoverIcon keeps its previous image. BringToFront runs in every case, so the hovered tab
        /// is drawn above its neighbours.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileMenuBtn_MouseEnter(object sender, EventArgs e)
        {
            if (!Program.scaleToHighDPI)
            {
                if (isHomeSelected)
                {
                    FileMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.first_select_1;
                }
                else if (isViewSelected)
                {
                    FileMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.first_hover_2;
                }
                else if (isToolsSelected)
                {
                    FileMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.first_hover_1;
                }
            }
            else if (dpiX == 2)
            {
                if (isHomeSelected)
                {
                    FileMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.first_select_1_dpi2;
                }
                else if (isViewSelected)
                {
                    FileMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.first_hover_2_dpi2;
                }
                else if (isToolsSelected)
                {
                    FileMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.first_hover_1_dpi2;
                }
            }
            FileMenuBtn.BringToFront();
        }

        /// <summary>
        /// Same selection rule as FileMenuBtn_MouseEnter, using the second-tab images. The select
        /// image is used when View is the selected tab, and the hover images otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewMenuBtn_MouseEnter(object sender, EventArgs e)
        {
            if (!Program.scaleToHighDPI)
            {
                if (isHomeSelected)
                {
                    viewMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.second_hover_1;
                }
                else if (isViewSelected)
                {
                    viewMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.second_select_1;
                }
                else if (isToolsSelected)
                {
                    viewMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.second_hover_2;
                }
            }
            else if (dpiX == 2)
            {
                if (isHomeSelected)
                {
                    viewMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.second_hover_1_dpi2;
                }
                else if (isViewSelected)
                {
                    viewMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.second_select_1_dpi2;
                }
                else if (isToolsSelected)
                {
                    viewMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.second_hover_2_dpi2;
                }
            }
            viewMenuBtn.BringToFront();
        }

        /// <summary>
        /// Same selection rule for the last tab, with one extra choice: when IsUtilityKitRequired
        /// is true, each image is replaced by its _uk variant. That gives three states times two
        /// variants for each DPI mode. Scaled mode with a dpiX other than 2 leaves HoverIcon
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolsMenuBtn_MouseEnter(object sender, EventArgs e)
        {
            if (!Program.scaleToHighDPI)
            {
                if (isHomeSelected)
                {
                    if (!Program.IsUtilityKitRequired)
                    {
                        toolsMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.last_hover_2;
                    }
                    else
                    {
                        toolsMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.last_hover_2_uk;
                    }
                }
                else if (isViewSelected)
                {
                    if (!Program.IsUtilityKitRequired)
                    {
                        toolsMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.last_hover_1;
                    }
                    else
                    {
                        toolsMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.last_hover_1_uk;
                    }
                }
                else if (isToolsSelected)
                {
                    if (!Program.IsUtilityKitRequired)
                    {
                        toolsMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.last_select_1;
                    }
                    else
                    {
                        toolsMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.last_select_1_uk;
                    }
                }
            }
            else if (dpiX == 2)
            {
                if (isHomeSelected)
                {
                    if (!Program.IsUtilityKitRequired)
                    {
                        toolsMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.last_hover_2_dpi2;
                    }
                    else
                    {
                        toolsMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.last_hover_2_uk_dpi2;
                    }
                }
                else if (isViewSelected)
                {
                    if (!Program.IsUtilityKitRequired)
                    {
                        toolsMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.last_hover_1_dpi2;
                    }
                    else
                    {
                        toolsMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.last_hover_1_uk_dpi2;
                    }
                }
                else if (isToolsSelected)
                {
                    if (!Program.IsUtilityKitRequired)
                    {
                        toolsMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.last_select_1_dpi2;
                    }
                    else
                    {
                        toolsMenuBtn.HoverIcon = global::DiskAnalyzerPro.Properties.Resources.last_select_1_uk_dpi2;
                    }
                }
            }
            toolsMenuBtn.BringToFront();
        }

        /// <summary>
        /// Exceptions from opening the menu are already caught inside showSizeUnitMenu, so this
        /// outer catch only sees failures outside that call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sizeUnitBtn_Click(object sender, EventArgs e)
        {
            try
            {
                showSizeUnitMenu();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog(string.Format("Error in {0} Message :{1}", this.Name, ex.Message), false);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FilesListBtn_Click(object sender, EventArgs e)
        {
            try
            {
                showFilesListMenu();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog(string.Format("Error in {0} Message :{1}", this.Name, ex.Message), false);
            }
        }
        #region [ DataGridView Events ]     
        /// <summary>
        /// Opens a modal file viewer that lists the files of the double-clicked overview category.
        /// The search starts at selectedPath. If the category has no files, no viewer is shown and
        /// only the cursor is reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void overviewGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 means the header row, which has no category to drill into.
                if (e.RowIndex >= 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    FileViewerForm frmFileViewer = new FileViewerForm();
                    frmFileViewer.startSearchPath_FV = selectedPath;
                    // The category of the clicked row selects which files are listed in the viewer.
                    string selectedExtension = overviewGrid.Rows[e.RowIndex].Cells["Overview_type"].Value.ToString();
                    // An empty cell value would make ToString throw before this line. That
                    // exception, or any from this lookup, is logged by the catch, and the wait
                    // cursor is not reset there.
                    DataTable oDt = diskDriveDetails.GetFilesOfCustomType(selectedExtension);
                    if (oDt.Rows.Count > 0)
                    {
                        frmFileViewer.fileViewerDt = oDt;
                        // Column headers are hidden while the DataSource is assigned and shown
                        // again afterwards. The table is also stored in fileViewerDt before
                        // binding.
                        frmFileViewer.FileViewerGrid.ColumnHeadersVisible = false;
                        frmFileViewer.FileViewerGrid.DataSource = oDt;
                        frmFileViewer.FileViewerGrid.ColumnHeadersVisible = true;
                        frmFileViewer.FVHeaderLabel.Text = selectedExtension;
                        oDt = null;
                        // ShowDialog blocks until the viewer closes, so the default cursor is
                        // restored only after the user dismisses it.
                        frmFileViewer.ShowDialog();
                    }
                    frmFileViewer = null;
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error while double clicking on cells of the overview grid", ex, false);
            }
        }

        /// <summary>
        /// Sorts the overview grid when the Count or Size header is clicked. Clicks on any other
        /// header change nothing, including the counter. Header text is compared with the localized
        /// strings, so the match depends on the current language resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void overviewGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (overviewGrid.Rows.Count == 0) { return; }

                // Whether Count or Size is clicked, the grid is always sorted by the file-count column.
                DataGridViewColumn dcSorting = overviewGrid.Columns["overview_filecount"];
                ListSortDirection listSortDir = ListSortDirection.Ascending;

                // An even counter gives descending order and an odd one ascending. Starting from
                // 0, the first click sorts descending and sets the counter to 1, so the next click
                // sorts ascending. The counter is shared with OverviewFilesGrid, so a click there
                // also flips the direction used here.
                if (columnHeaderClick % 2 == 0)
                {
                    listSortDir = ListSortDirection.Descending;
                }

                if (overviewGrid.Columns[e.ColumnIndex].HeaderText == cResourceManager.LoadString("Count"))
                {
                    overviewGrid.Sort(dcSorting, listSortDir);
                    columnHeaderClick++;
                }
                else if (overviewGrid.Columns[e.ColumnIndex].HeaderText == cResourceManager.LoadString("Size"))
                {
                    overviewGrid.Sort(dcSorting, listSortDir);
                    columnHeaderClick++;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error while clicking the overview grid headers for sorting", ex, false);
            }
        }

        /// <summary>
        /// Requests the overview table scaled to the size of the folder selected in the tree. With
        /// no selected node, the size passed is 0. The path argument is not read. Any exception,
        /// such as a node Tag that is not a FolderInfo, is logged, and null is returned, so callers
        /// must handle null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable populateOverviewLowerGrid(string path)
        {
            DataTable oDt = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                long searchPathSize = 0;
                TreeNode tnSelectedNode = treeView1.SelectedNode;
                if (tnSelectedNode != null)
                {
                    FolderInfo oFolderInfo = (FolderInfo)tnSelectedNode.Tag;
                    searchPathSize = oFolderInfo.sizeInBytes;
                }
                // The folder total is passed in, so the returned rows can be measured against the
                // selected folder rather than the whole drive.
                oDt = diskDriveDetails.GetFilesForOverviewTab(searchPathSize);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error in populateOverviewLowerGrid()", ex, false);
            }
            return oDt;
        }

        /// <summary>
        /// Same toggle as overviewGrid_ColumnHeaderMouseClick, and it moves the same
        /// columnHeaderClick counter. Clicks on alternating grids therefore do not each start from
        /// descending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OverviewFilesGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (OverviewFilesGrid.Rows.Count == 0) { return; }

                // Both Count and Size headers sort by the byte-size column.
                DataGridViewColumn dcSorting = OverviewFilesGrid.Columns["SizeInBytes_overview"];
                ListSortDirection listSortDir = ListSortDirection.Ascending;

                // Even counter values sort descending and odd values ascending. For example, after
                // three Count or Size clicks across both grids the counter is 3, so this click
                // sorts ascending.
                if (columnHeaderClick % 2 == 0)
                {
                    listSortDir = ListSortDirection.Descending;
                }

                if (OverviewFilesGrid.Columns[e.ColumnIndex].HeaderText == cResourceManager.LoadString("Count"))
                {
                    OverviewFilesGrid.Sort(dcSorting, listSortDir);
                    columnHeaderClick++;
                }
                else if (OverviewFilesGrid.Columns[e.ColumnIndex].HeaderText == cResourceManager.LoadString("Size"))
                {
                    OverviewFilesGrid.Sort(dcSorting, listSortDir);
                    columnHeaderClick++;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error while clicking the overview grid headers for sorting", ex, false);
            }
        }
        #endregion

        /// <summary>
        /// The browse link switches FileTypesTabControl to its second tab, index 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void browseFolderBtn_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FileTypesTabControl.SelectedIndex = 1;
        }
        #endregion
    }
}
