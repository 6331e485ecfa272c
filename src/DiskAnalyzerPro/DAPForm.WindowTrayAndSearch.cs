/*
 * Handles the main window's own actions: it registers tool entries under the current user's
 * registry, reacts to tree node selection and right-clicks, and drives maximize, minimize and
 * close. It also hides the form to the notification area and restores it, starts and repeats
 * scans, and selects or clears rows in the grid of the active tab. The tree selection handler
 * stores selectedPath, which SearchAgainBtn_Click later checks and uses to start a rescan.
 * MinimizeAppToTray sets minimizedToTray, and LaunchAndRefresh only does its restore pass over
 * open forms when that flag is set, clearing it again when done. Each scan entry point and the
 * unregistered close path reset cGlobalSettings.bScanComplete first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using DAPLibrary;
using DiskAnalyzerPro.ProfileManager;
using DiskAnalyzerPro.Forms;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {
        //set first key of do tool registry
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setFiltersInRegistry()
        {
            // The key is opened writable under the current user's hive, so the values below can be
            // written without elevation; null means the subkey does not exist yet.
            RegistryKey regKeyAppRoot = Registry.CurrentUser.OpenSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "DiskAnalyzerPro\\Registry", true); //read registry
            //write value of apps in registry
            if (regKeyAppRoot == null)
            {
                // The subkey is created only when the writable open returned null; CreateSubKey
                // opens the key with write access as well.
                regKeyAppRoot = Registry.CurrentUser.CreateSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + "DiskAnalyzerPro\\Registry");
            }
            // Each value name is a localized string from cResourceManager and its data is a fixed
            // identifier string. A value that already exists under the same name is overwritten.
            // If two resource lookups return the same text, the later write wins, so one entry
            // fewer is left.
            if (regKeyAppRoot != null)
            {
                //this tool
                regKeyAppRoot.SetValue(cResourceManager.LoadString("Disk Analyzer Suite"), "{1E364E84-C791-4476-8B04-BE7DB0BD09B1}", RegistryValueKind.String);
                //add other tools
                regKeyAppRoot.SetValue(cResourceManager.LoadString("Disk Cleaner Pro"), "{15EEE44E-FDE6-4f18-A2DD-B038886130DD}", RegistryValueKind.String); //disk cleaner
                // The remaining entries follow the same pattern as the first one above: a
                // resource-loaded name paired with a fixed string, written as a REG_SZ value.
                regKeyAppRoot.SetValue(cResourceManager.LoadString("Disk Clean"), "{40DC9C4F-4144-42ec-808B-3AA75F29A83E}", RegistryValueKind.String); //disk cleanup
                regKeyAppRoot.SetValue(cResourceManager.LoadString("Disk Backup Suite"), "{5273ABBD-77E6-4f1f-9999-25C6034E099B}", RegistryValueKind.String);//disk clone
                regKeyAppRoot.SetValue(cResourceManager.LoadString("Disk Compressor"), "{5073DF1E-15F8-4ccc-BB2E-0B95A4346B6F}", RegistryValueKind.String); //disk compressor
                regKeyAppRoot.SetValue(cResourceManager.LoadString("DiskDefrag"), "{E76CA053-66B8-4fa1-8A59-6DC914A8FE35}", RegistryValueKind.String); //disk defrag
                regKeyAppRoot.SetValue(cResourceManager.LoadString("Disk Doctor Pro"), "{6F581365-03D8-4207-811D-EB8F1B5FADA1}", RegistryValueKind.String); //disk doctor pro
                regKeyAppRoot.SetValue(cResourceManager.LoadString("Disk Eraser"), "{6585154F-FC1D-4fe5-819D-B27B85F615EB}", RegistryValueKind.String); //disk eraser
                regKeyAppRoot.SetValue(cResourceManager.LoadString("File Duplicate Finder"), "{112DCC6E-0040-47fb-9775-59CC9C2862B2}", RegistryValueKind.String); //file cleaner
                regKeyAppRoot.SetValue(cResourceManager.LoadString("File Recovery Home"), "{B4B920E0-1832-496d-B6FB-B310C35A571A}", RegistryValueKind.String);//file recovery
                regKeyAppRoot.SetValue(cResourceManager.LoadString("Protect Folder"), "{F7FAA338-A0FF-4778-B3FE-C7476EE60766}", RegistryValueKind.String); //folder protector
                regKeyAppRoot.SetValue(cResourceManager.LoadString("Hard Drive Management Suite"), "{7ADAEC4B-DB07-446c-8A38-175DBF057F27}", RegistryValueKind.String); //hard drive management
                regKeyAppRoot.SetValue(cResourceManager.LoadString("Invisible Secrets"), "{95FDA1D8-F260-4a42-AB54-84A1DBDA4E9E}", RegistryValueKind.String);  //invisible secrets
                regKeyAppRoot.SetValue(cResourceManager.LoadString("Scanner Doctor"), "{C1347EB6-9F5A-46c2-A292-69B2E9DD5218}", RegistryValueKind.String); //scanner doctor
                regKeyAppRoot.SetValue(cResourceManager.LoadString("USB Rescue"), "{F2069F67-7264-410d-8050-6EC97F1ACC16}", RegistryValueKind.String); //usb rescue
            }
        }

        //acion done on treeview item select
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

            try
            {
                // The wait cursor stays up while BrowseFolder and the grid refresh run
                // synchronously on the UI thread.
                Cursor.Current = Cursors.WaitCursor;
                TreeNode tn = e.Node;
                // The node's Tag must hold a FolderInfo. A Tag of another type throws
                // InvalidCastException, and a null Tag fails on .name; both end in the catch below
                // and are only logged.
                FolderInfo selectedFolder = (FolderInfo)tn.Tag;
                // selectedPath is stored before browsing, so it is already updated even if
                // BrowseFolder or a later step throws. SearchAgainBtn_Click rescans this path.
                selectedPath = selectedFolder.name;
                // The folder is browsed first, then every grid is filled for that path, and then
                // the footer is updated from the selected node, in that order.
                diskDriveDetails.BrowseFolder(selectedFolder.name, selectedFolder);
                populateAllGrids(selectedFolder.name);
                updateStatusFooter(treeView1.SelectedNode);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(@"Something went wrong; Unable to move to the Selected Path. Please try again or use a different path.", ex, false);
            }

        }

        //event on right click on treeview node
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void treeView1_NodeMouseClick_1(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // Selecting the node on a right-click makes the menu act on the clicked node
                    // rather than on the previous selection; this assignment also raises
                    // AfterSelect when the node changes.
                    treeView1.SelectedNode = e.Node;
                    // A node with no parent is a tree root. Roots and child nodes get opposite
                    // enabled states for menu items 2, 5, 6 and 7.
                    if (treeView1.SelectedNode.Parent == null)
                    {
                        // The menu is indexed by position, so it must hold at least eight items.
                        // With fewer, the indexer throws, the catch logs it, and the remaining
                        // items keep their old state.
                        treeViewContextMenuStrip.Items[7].Enabled = false;
                        treeViewContextMenuStrip.Items[2].Enabled = true;
                        treeViewContextMenuStrip.Items[5].Enabled = true;
                        treeViewContextMenuStrip.Items[6].Enabled = true;
                    }
                    else
                    {
                        treeViewContextMenuStrip.Items[7].Enabled = true;
                        treeViewContextMenuStrip.Items[2].Enabled = false;
                        treeViewContextMenuStrip.Items[5].Enabled = false;
                        treeViewContextMenuStrip.Items[6].Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(@"Something went wrong!", ex, false);
            }
        }

        #region Main Events

        //event for maximize or maximize to normal
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnMaximize_Click(object sender, EventArgs e)
        {
            try
            {
                // Whether the form counts as "at full height" is decided by comparing it to the
                // primary screen's working area only. For example, with a working area of 1040
                // pixels and a form 1040 pixels tall, the else branch is taken.
                if (Program.oMainReference.Height != Screen.PrimaryScreen.WorkingArea.Height)
                {
                    // A null sender reverses the choice: a real click on a form that is not at
                    // full height calls MaxmizeWindow, while a call with null sender calls
                    // MinimizeWindow.
                    if (sender == null)
                    {
                        mainBorder.MinimizeWindow();
                    }
                    else
                    {
                        mainBorder.MaxmizeWindow();
                    }
                }
                else
                {
                    // At full height, a click calls MinimizeWindow and a null-sender call calls
                    // MaxmizeWindow.
                    if (sender == null)
                    {
                        mainBorder.MaxmizeWindow();
                    }
                    else
                    {
                        mainBorder.MinimizeWindow();
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(@"Failed to maximize main form to desired dimension!",
                    ex, false);
            }
        }

        //minimize button click
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_minimized_Click(object sender, EventArgs e)
        {
            // The form minimized is Program.oMainReference, not necessarily this instance.
            Program.oMainReference.WindowState = FormWindowState.Minimized;
        }

        //event close window
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                // Registered, unexpired copies exit at once without showing the exit screen.
                if (cGlobalSettings.cRegDetails.IsRegistered && !cGlobalSettings.cRegDetails.IsExpired)
                {
                    // The open-forms counter is zeroed before globals are released and the message
                    // loop is ended.
                    AppCode.RegistryTool.openForms = 0;
                    ReleaseGlobalVariables();
                    Application.Exit();
                }
                else
                {
                    // The scan-complete flag is cleared and the first tab is selected before the
                    // exit screen is shown.
                    cGlobalSettings.bScanComplete = false;
                    this.FileTypesTabControl.SelectedIndex = 0;
                    frmExitScreenNew ExitScreen = new frmExitScreenNew();
                    // Progress_Show is given the exit screen and true. DialogResult is read right
                    // after this call, so any result other than OK leaves the application running.
                    Progress_Show(ExitScreen, true);
                    // Quit on the exit screen closes it with OK; the program then exits as above.
                    if (ExitScreen.DialogResult == DialogResult.OK)
                    {
                        ReleaseGlobalVariables();
                        Application.Exit();
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(@"Failed to exit application gracefully!", ex, false);
            }
        }

        //ON TOP BUTTONS
        //help sections
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetBtn_Help_Click(object sender, EventArgs e)
        {
            // The help button only opens the user info menu.
            ShowUserInfoMenu();
        }

        /// <summary>
        /// Hides the main form to the notification area, running the work on the UI thread through
        /// UIThread so it can be called from any thread. It sets minimizedToTray, which
        /// LaunchAndRefresh later checks, and it only sets bSetminimizedToTray when
        /// Program.oExitScreenState.iFormExit is not 2001. Custom dialogs are closed only when a
        /// non-root tree node is selected. Exceptions caught here are written with WriteLog
        /// together with the form name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MinimizeAppToTray(bool bShowNotifyIcon = true)
        {
            try
            {
                this.UIThread(delegate
                {
                    if (Program.oExitScreenState.iFormExit != 2001)
                    {
                        bSetminimizedToTray = true;
                    }
                    minimizedToTray = true;
                    if (treeView1.SelectedNode != null && treeView1.SelectedNode.Level != 0)
                    {
                        CloseAllCustomDialogForms();
                    }
                    Hide();
                    // && binds tighter than ||, so the icon is shown when either of two groups
                    // holds. The first is a non-null icon, bShowNotifyIcon true and
                    // PreventPopupFlag false. The second is PreventPopupFlag true and iFormExit
                    // not equal to 2001.
                    if (notifyMainApp != null && bShowNotifyIcon
                    && frmExitScreenNew.PreventPopupFlag == false
                    || frmExitScreenNew.PreventPopupFlag == true
                    && Program.oExitScreenState.iFormExit != 2001)
                    {
                        notifyMainApp.Visible = true;
                    }
                    // PreventPopupFlag is cleared after each call, so a set flag affects only the
                    // next minimize.
                    frmExitScreenNew.PreventPopupFlag = false;
                });
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog($@"Unable to exit application gracefully.
{this.Name}: {ex.Message}", false);
            }
        }

        //notification balloon tip
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowNotifyIcon(int timeout, string sTitle, string sText, ToolTipIcon oIcon, object Tag = null)
        {
            // Passing an empty tooltip text makes the other overload leave the icon's existing
            // tooltip unchanged.
            ShowNotifyIcon(timeout, sTitle, sText, string.Empty, oIcon, Tag);
        }

        //notification balloon tip
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowNotifyIcon(int timeout, string sTitle, string sText, string sNotifyToolTopText,
            ToolTipIcon oIcon, object Tag = null)
        {
            try
            {
                // The icon's hover text is replaced only when a non-empty text is given; null or
                // empty keeps the current text.
                if (!string.IsNullOrEmpty(sNotifyToolTopText))
                {
                    notifyMainApp.Text = sNotifyToolTopText;
                }
                // The text, title and icon are all set before ShowBalloonTip, because the balloon
                // shows whatever values are current when it is displayed.
                notifyMainApp.BalloonTipText = sText;
                notifyMainApp.BalloonTipTitle = sTitle;
                notifyMainApp.BalloonTipIcon = oIcon;
                notifyMainApp.ShowBalloonTip(timeout);
                // Tag is stored after the balloon is shown and replaces any earlier tag, a null
                // one included.
                notifyMainApp.Tag = Tag;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog($@"Unable to show notification balloon text.
{this.Name}: {ex.Message}", false);
            }
        }

        //show hidden window and close other opened dialogs
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LaunchAndRefresh()
        {
            // The restore pass over open forms runs only after MinimizeAppToTray has set
            // minimizedToTray. Otherwise the window is just shown.
            if (minimizedToTray)
            {
                try
                {
                    // bSetminimizedToTray is cleared while the window and its dialogs are
                    // re-shown; the finally block below sets it to true again.
                    bSetminimizedToTray = false;
                    ShowWindow();
                    // Only forms that are visible and not disposed are touched. Each one is
                    // handled by the first matching rule, in order.
                    foreach (Form frmTMP in Application.OpenForms)
                    {
                        if (!frmTMP.IsDisposed && frmTMP != null && frmTMP.Visible)
                        {
                            // The main form is matched by Name and returned to maximized or normal
                            // according to bIsMaximized.
                            if (frmTMP.Name == this.Name)
                            {
                                frmTMP.WindowState = bIsMaximized ? FormWindowState.Maximized : FormWindowState.Normal;
                            }
                            else if (!frmTMP.IsDisposed && frmTMP != null)
                            {
                                // A transparent dialog is hidden when no scan has started. A
                                // minimized form is restored to normal. Because these are else-if
                                // branches, a minimized progress bar is restored but not resized.
                                if (frmTMP is frmShowTransDialog && !cGlobalSettings.b_SCAN_STARTED)
                                {
                                    frmTMP.Hide();
                                }
                                else if (frmTMP.WindowState == FormWindowState.Minimized)
                                {
                                    frmTMP.WindowState = FormWindowState.Normal;
                                }
                                else if (frmTMP is frmProgressBar)
                                {
                                    // Both sides are scaled by dpiX. For example, with dpiX 2 the
                                    // progress bar becomes 1606 by 272.
                                    frmTMP.Size = new Size(803 * dpiX, 136 * dpiX);
                                }
                            }
                        }
                    }
                    cGlobalSettings.isAppBusy();
                }
                catch (Exception ex)
                {
                    cGlobalSettings.oLogger.WriteLogException(@"Oops something went wrong while re-showing the all opened dialogs from hidden mode!.", ex, false);
                }
                finally
                {
                    // The finally block runs on success and failure alike, so minimizedToTray is
                    // always cleared here and bSetminimizedToTray ends up true.
                    minimizedToTray = false;
                    bSetminimizedToTray = true;
                }
            }
            else
            {
                ShowWindow();
            }
            // DoEvents runs on both paths and processes pending messages so that the re-shown
            // windows can paint before this method returns.
            Application.DoEvents();
        }

        #endregion Main Events

        #region DIRECTORY OPERATIONS-------------------------
        //start file search click button
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void StartFileSearchBtn_Click(object sender, EventArgs e)
        {
            // Every scan start clears bScanComplete first; the tracking event is then sent on
            // another thread with the StartScan button type.
            cGlobalSettings.bScanComplete = false;
            Program.oMainReference.FireEventTrackingPixelInThread(constMessages.UI_BTN_CLICK,
                new object[] { cEnums.eUTM_BTN_TYPE.StartScan.ToString(), "DiskAnalyser - Start Scan Clicked" });
            // The start dialog is kept in Program.startSearchBrowserDlg so it can be reached from
            // other code while it is open.
            Program.startSearchBrowserDlg = new DiskAnalyzerPro.Forms.frmStartSearch();
            // Unlike CustomSearchBtn_Click, startButtonClick runs after this call whatever result
            // the dialog returns.
            Progress_Show(Program.startSearchBrowserDlg, true);
            // handler of the start scan button
            startButtonClick();
        }

        //navigate to custom search form
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CustomSearchBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The tracking event for this button is sent with the Menu_Home button type, not
                // StartScan.
                cGlobalSettings.bScanComplete = false;
                Program.oMainReference.FireEventTrackingPixelInThread(constMessages.UI_BTN_CLICK,
                    new object[] { cEnums.eUTM_BTN_TYPE.Menu_Home.ToString(), "DiskAnalyser - Custom Filter Clicked" });
                DiskAnalyzerPro.Forms.CustomFileSearch CustomSearchBrowserDlg = new DiskAnalyzerPro.Forms.CustomFileSearch();
                // DialogResult is read right after this call, so cancelling or closing the dialog
                // without OK leaves the scan unstarted.
                Progress_Show(CustomSearchBrowserDlg, true);
                // As after the start dialog, the scan starts here once the dialog has closed.
                if (CustomSearchBrowserDlg.DialogResult == DialogResult.OK) startButtonClick();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(@"Failed to navigate to customized search! Please try again.",
                    ex, false);
            }
        }

        //Search again button
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchAgainBtn_Click(object sender, EventArgs e)
        {
            // abortNow is reset so that a previous abort does not stop the new search.
            DiskAnalyzerPro.AppCode.AppSettings.abortNow = false;
            //when scan is finished then set it as false. In fial dialog it will be true
            cGlobalSettings.bScanComplete = false;
            //get di paths from registry
            if (!string.IsNullOrEmpty(DiskDriveDetails.ExPaths))
            {
                // ExPaths is a semicolon-separated list, and empty entries are dropped. For
                // example, "C:\Temp;;D:\" gives two entries.
                string[] arrPaths = DiskDriveDetails.ExPaths.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                for (int pathsCnt = 0; pathsCnt < arrPaths.Count(); pathsCnt++)
                {
                    // The comparison is exact and case-sensitive: with "C:\Temp" excluded, a
                    // selectedPath of "C:\Temp" is refused, but "c:\temp" passes. A match returns
                    // before the settings are reloaded.
                    if (selectedPath == arrPaths[pathsCnt])
                    {
                        DialogResult dr = MessageBox.Show(this, cResourceManager.LoadString("AddExcDriveNotAlowed"),
                            cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            // Program settings are reloaded from the registry before each rescan, so the search
            // uses the stored values.
            DiskDriveDetails.LoadProgramSettingsFromRegitry();
            if (selectedPath != null)
            {
                // The rescan runs on a worker thread to keep the form responsive: StartSearch
                // reads the selected folder from disk again and puts it back in the tree.
                Thread th = new Thread(delegate ()
                {
                    StartSearch();
                });
                // The thread is named for debugging and is not marked as a background thread, so
                // by default it keeps the process alive until StartSearch returns.
                th.Name = "BrowseFolder";
                th.Start();
            }
            else
            {
                // A null selectedPath, meaning no tree node has been selected yet, shows this
                // error and starts nothing.
                DialogResult dr = MessageBox.Show(cResourceManager.LoadString("NoFolderSelectedInTree"),
                            cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion-------------------------------DIRECTORY OPERATIONS END

        #region Grid Events
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Tab indexes 1 to 9 each map to one grid. Tab 0 or any other index selects no
                // rows, but the buttons below are still toggled.
                if (this.FileTypesTabControl.SelectedIndex == 1)
                {
                    foreach (DataGridViewRow t in FileExplorerGrid.Rows)
                    {
                        t.Selected = true;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 2)
                {
                    foreach (DataGridViewRow t in FileTypeGrid.Rows)
                    {
                        t.Selected = true;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 3)
                {
                    foreach (DataGridViewRow t in attributesGrid.Rows)
                    {
                        t.Selected = true;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 4)
                {
                    foreach (DataGridViewRow t in FileSizeGrid.Rows)
                    {
                        t.Selected = true;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 5)
                {
                    foreach (DataGridViewRow t in FileDateGrid.Rows)
                    {
                        t.Selected = true;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 6)
                {
                    foreach (DataGridViewRow t in FileTimeGrid.Rows)
                    {
                        t.Selected = true;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 7)
                {
                    foreach (DataGridViewRow t in FileOwnershipGrid.Rows)
                    {
                        t.Selected = true;
                    }
                }
                else if (FileTypesTabControl.SelectedIndex == 8)
                {
                    foreach (DataGridViewRow t in CustomTypesSummaryGrid.Rows)
                    {
                        t.Selected = true;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 9)
                {
                    foreach (DataGridViewRow t in FoldersSubFoldersGrid.Rows)
                    {
                        t.Selected = true;
                    }
                }
                // SelectAllBtn is passed false and clearSelection true, the reverse of what
                // clearSelection_Click passes.
                invalidateButton(SelectAllBtn, false);
                invalidateButton(clearSelection, true);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(@"Failed to select all items!", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void clearSelection_Click(object sender, EventArgs e)
        {
            try
            {
                // This uses the same tab-to-grid mapping as SelectAllBtn_Click, with each row's
                // Selected set to false.
                if (this.FileTypesTabControl.SelectedIndex == 1)
                {
                    foreach (DataGridViewRow t in FileExplorerGrid.Rows)
                    {
                        t.Selected = false;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 2)
                {
                    foreach (DataGridViewRow t in FileTypeGrid.Rows)
                    {
                        t.Selected = false;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 3)
                {
                    foreach (DataGridViewRow t in attributesGrid.Rows)
                    {
                        t.Selected = false;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 4)
                {
                    foreach (DataGridViewRow t in FileSizeGrid.Rows)
                    {
                        t.Selected = false;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 5)
                {
                    foreach (DataGridViewRow t in FileDateGrid.Rows)
                    {
                        t.Selected = false;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 6)
                {
                    foreach (DataGridViewRow t in FileTimeGrid.Rows)
                    {
                        t.Selected = false;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 7)
                {
                    foreach (DataGridViewRow t in FileOwnershipGrid.Rows)
                    {
                        t.Selected = false;
                    }
                }
                else if (FileTypesTabControl.SelectedIndex == 8)
                {
                    foreach (DataGridViewRow t in CustomTypesSummaryGrid.Rows)
                    {
                        t.Selected = false;
                    }
                }
                else if (this.FileTypesTabControl.SelectedIndex == 9)
                {
                    foreach (DataGridViewRow t in FoldersSubFoldersGrid.Rows)
                    {
                        t.Selected = false;
                    }
                }
                // Here SelectAllBtn gets true and clearSelection false, mirroring the select-all
                // handler even when no grid matched the tab.
                invalidateButton(SelectAllBtn, true);
                invalidateButton(clearSelection, false);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(@"Failed to deselect any item!", ex, false);
            }
        }
        #endregion--------------------------Grid Events End
    }
}
