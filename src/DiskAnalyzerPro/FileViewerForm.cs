/*
 * Fills this form's labels, buttons, filter controls, grid headers and context menu with text from
 * the resource manager. It also handles the toolbar and border buttons that act on the grid's
 * first selected row: opening the file, showing its folder in Explorer, deleting it or showing its
 * properties. The load handler wires the custom border's buttons, enables the toolbar only when
 * the grid has rows, picks default units and applies saved column visibility. Load relies on
 * LoadStrings having filled the two unit combo boxes first. The close handlers drop the form's
 * shared fields before closing, and the maximize and minimize methods keep bIsMaximized and the
 * border button image in step with the window size.
 */
#define TRACE

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DiskAnalyzerPro.AppCode;
using DiskAnalyzerPro.UserControls;
using System.IO;
using System.Threading;
using System.Resources;
using System.Diagnostics;


namespace DiskAnalyzerPro
{
    public partial class FileViewerForm : Form
    {
        /// <summary>
        /// One try wraps every assignment, so an exception from any lookup skips all the
        /// assignments after it, including the grid header handler and the menu texts, and is only
        /// logged.
        /// </summary>
        public void LoadStrings()
        {
            try
            {
                FVMainBorder.lblAppTitle.TextAlign = ContentAlignment.MiddleLeft;
                FVMainBorder.lblAppTitle.Text = cResourceManager.LoadString("FIND_FILES");

                // Each toolbar button gets its tooltip from the same key as its caption, so the
                // two always match.
                toolStripButton1.Text = cResourceManager.LoadString("FF_OPEN");
                toolStripButton2.Text = cResourceManager.LoadString("FF_OPEN_WITH_EXPLORER");
                toolStripButton3.Text = cResourceManager.LoadString("FF_DELETE");
                toolStripButton5.Text = cResourceManager.LoadString("FF_FILTER_FILES");
                ExportReportBtn.Text = cResourceManager.LoadString("FF_EXPORT_REPORT");
                
                toolStripButton1.ToolTipText = cResourceManager.LoadString("FF_OPEN");
                toolStripButton2.ToolTipText = cResourceManager.LoadString("FF_OPEN_WITH_EXPLORER");
                toolStripButton3.ToolTipText = cResourceManager.LoadString("FF_DELETE");
                toolStripButton5.ToolTipText = cResourceManager.LoadString("FF_FILTER_FILES");
                ExportReportBtn.ToolTipText = cResourceManager.LoadString("FF_EXPORT_REPORT");
                FVHeaderLabel.Text = cResourceManager.LoadString("FF_RESULTS");                                
                label9.Text = cResourceManager.LoadString("FF_GROUP_NAVIGATION");
                                
                // Inside this class the name File resolves to the form's control and not to
                // System.IO.File, so file calls here must use the full System.IO name.
                File.Text = cResourceManager.LoadString("FF_FILE");
                label2.Text = cResourceManager.LoadString("FF_LAST_KNOWN_PATH");
                label3.Text = cResourceManager.LoadString("FF_TYPE");
                label4.Text = cResourceManager.LoadString("FF_SIZE");

                // The size group box reuses the FF_SIZE key already used for label4.
                groupBox1.Text = cResourceManager.LoadString("FF_SIZE");
                AllSizesradioBtn.Text = cResourceManager.LoadString("FF_ALL");
                radioButton2.Text = cResourceManager.LoadString("FF_AT_LEAST");
                label5.Text = cResourceManager.LoadString("FF_AND");
                // Both unit lists are filled in the order bytes, KB, MB, so index 0 is bytes,
                // which the load handler selects. The items are appended, not replaced, so each
                // call adds three more.
                comboBox2.Items.Add(cResourceManager.LoadString("FF_BYTES"));
                comboBox2.Items.Add(cResourceManager.LoadString("FF_KB"));
                comboBox2.Items.Add(cResourceManager.LoadString("FF_MB"));
                comboBox3.Items.Add(cResourceManager.LoadString("FF_BYTES"));
                comboBox3.Items.Add(cResourceManager.LoadString("FF_KB"));
                comboBox3.Items.Add(cResourceManager.LoadString("FF_MB"));

                groupBox2.Text = cResourceManager.LoadString("FF_DATE_RANGE");
                DateAllRadBtn.Text = cResourceManager.LoadString("FF_ALL");
                DateModRadBtn.Text = cResourceManager.LoadString("FF_DATE_MODIFIED");
                DateAccRadBtn.Text = cResourceManager.LoadString("FF_DATE_ACCESSED");
                DateCreRadBtn.Text = cResourceManager.LoadString("FF_DATE_CREATED");
                // The date range labels reuse the same "at least" and "and" keys as the size
                // group.
                label6.Text = cResourceManager.LoadString("FF_AT_LEAST");
                label7.Text = cResourceManager.LoadString("FF_AND");

                groupBox3.Text = cResourceManager.LoadString("FF_ATTRIBUTES");
                AttrAnyCB.Text = cResourceManager.LoadString("FF_ANY");
                ArchiveCB.Text = cResourceManager.LoadString("FF_ARCHIVE");
                SysCB.Text = cResourceManager.LoadString("FF_SYSTEM");
                ReadOnlyCB.Text = cResourceManager.LoadString("FF_READ_ONLY");
                HiddenCB.Text = cResourceManager.LoadString("FF_HIDDEN");
                OffineCB.Text = cResourceManager.LoadString("FF_OFFLINE");
                TempCB.Text = cResourceManager.LoadString("FF_TEMPORARY");
                compressedCB.Text = cResourceManager.LoadString("FF_COMPRESSED");

                groupBox4.Text = cResourceManager.LoadString("FF_OTHERS");
                label8.Text = cResourceManager.LoadString("FF_FILENAME_CONTAINING");
                ApplyFilterBtn.Text =cResourceManager.LoadString("FF_APPLY_FILTER");
				RemoveFilterBtn.Text =cResourceManager.LoadString("FF_REMOVE_FILTER"); 

                // The grid makes its columns from each table bound to it (by the caller after this
                // constructor, and by each filter), so the headers are named after every binding.
                FileViewerGrid.DataBindingComplete += delegate
                {
                    // A column that the bound table lacks comes back null from the name indexer,
                    // and setting its header throws. The handler then stops at that column and
                    // logs, and the headers after it keep their column names.
                    try
                    {
                        FileViewerGrid.Columns["Name"].HeaderText = cResourceManager.LoadString("FF_NAME");
                        FileViewerGrid.Columns["Path"].HeaderText = cResourceManager.LoadString("FF_PATH");
                        FileViewerGrid.Columns["Type"].HeaderText = cResourceManager.LoadString("FF_TYPE");
                        FileViewerGrid.Columns["Size"].HeaderText = cResourceManager.LoadString("FF_SIZE");
                        FileViewerGrid.Columns["Created"].HeaderText = cResourceManager.LoadString("FF_DATE_CREATED");
                        FileViewerGrid.Columns["Last Modified"].HeaderText = cResourceManager.LoadString("FF_DATE_MODIFIED");
                        FileViewerGrid.Columns["Last Accessed"].HeaderText = cResourceManager.LoadString("FF_DATE_ACCESSED");
                        FileViewerGrid.Columns["Attributes"].HeaderText = cResourceManager.LoadString("FF_ATTRIBUTES");
                    }
                    catch (System.Exception Ex)
                    {
                        // This uses the same log prefix as the outer catch, so the log does not
                        // show which of the two failed.
                        cGlobalSettings.oLogger.WriteLogException("FileViewer.LoadString() : ", Ex);
                    }
                };

                // The context menu item uses a different key from the matching toolbar button, so
                // the two captions can differ.
                openMenuItem.Text = cResourceManager.LoadString("FF_OPEN");
                openWithMenuItem.Text = cResourceManager.LoadString("FF_SHOW_IN_WINDOWS_EXPLORER");
                AddToZipMenuItem.Text = cResourceManager.LoadString("FF_ADD_FILE_TO_ZIP");
                CMDMenuItem.Text = cResourceManager.LoadString("FF_OPEN_COMMAND_PROMPT_HERE");
                OpenParentInExpMenuItem.Text = cResourceManager.LoadString("FF_OPEN_FOLDER_IN_COMMAND_PROMPT");
                FilePreviewMenuItem.Text = cResourceManager.LoadString("FF_FILE_PREVIEW");
                RenameMenuItem.Text = cResourceManager.LoadString("FF_RENAME");
                DeleteMenuItem.Text = cResourceManager.LoadString("FF_DELETE");
                CopyMenuItem.Text = cResourceManager.LoadString("FF_COPY");
                MoveMenuItem.Text = cResourceManager.LoadString("FF_MOVE");
                selectAllMenuItem.Text = cResourceManager.LoadString("FF_SELECT_ALL");
                ClearSelectionMenuItem.Text = cResourceManager.LoadString("FF_CLEAR_SELECTION");
                CopySelectedPathMenuItem.Text = cResourceManager.LoadString("FF_COPY_PATH");
                PropertiesMenuItem.Text = cResourceManager.LoadString("FF_PROPERTIES");                
            }
            catch (System.Exception Ex)
            {
                cGlobalSettings.oLogger.WriteLogException("FileViewer.LoadString() : ", Ex);
            }
        }
        

        /// <summary>
        /// Drops the form's references to the data table, search path, file type lists and the file
        /// type form. A forced collection can then reclaim them unless something else still holds
        /// them. After that it closes and disposes the form in the same way as btn_close_Click.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            fileViewerDt = null;
            startSearchPath_FV = null;
            FilePathTextBoxText = null;
            FilteredFileTypes = null;
            newFileName = null;
            FileTypes = null;
            selectFiletypeFVform = null;
            //[Start] Added GC.Collect() on closing the form
            System.GC.Collect();
            //[End] Added GC.Collect() on closing the form
            this.FindForm().Close();
            // Dispose is called explicitly because Close does not dispose a form shown with
            // ShowDialog.
            this.Dispose();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // The help page is looked up in the application's startup folder and handed to
            // Process.Start as a path. No exception is caught here, so a failure escapes the click
            // handler.
            string sFilePath = System.IO.Path.Combine(Application.StartupPath, "helpForWFV.html");
            System.Diagnostics.Process.Start(sFilePath);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Delete runs only with a selection and passes the same sender and arguments to the
            // context menu's delete handler.
            if (FileViewerGrid.SelectedRows.Count <= 0)
                return;
            DeleteMenuItem_Click(sender, e);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (FileViewerGrid.SelectedRows.Count <= 0)
                return;
            // Only the first entry of SelectedRows is used, even when several rows are selected.
            DataGridViewRow dgvr = FileViewerGrid.SelectedRows[0];
            if (dgvr != null)
            {
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
                try
                {
                    // Explorer gets the file's folder as its argument and working directory.
                    // A null Path cell throws on ToString and the error is only logged.
                    string sDirectory = dgvr.Cells["Path"].Value.ToString();
                    psi.WorkingDirectory = sDirectory;
                    // The folder is wrapped in quotes so that a path with spaces reaches Explorer
                    // as one argument; for example, C:\My Files becomes "C:\My Files".
                    psi.Arguments = "\"" + sDirectory + "\"";
                    // Explorer is started from the system directory reported by
                    // Environment.SystemDirectory, not by a search of the PATH.
                    psi.FileName = System.IO.Path.Combine(Environment.SystemDirectory, "explorer.exe");
                    Process.Start(psi);
                }
                catch (Exception Ex)
                {
                    cGlobalSettings.oLogger.WriteLogException("Exception while opening the file in explorer ", Ex);
                }
                finally
                {
                    psi = null;
                    dgvr = null;
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (FileViewerGrid.SelectedRows.Count <= 0)
                return;
            DataGridViewRow dgvr = FileViewerGrid.SelectedRows[0];
            try
            {
                if (dgvr != null)
                {
                    // The row's Name and Path cells are joined into a full path; for example,
                    // a.txt in C:\Docs becomes C:\Docs\a.txt. Process.Start then opens that path.
                    string sFilename = dgvr.Cells["Name"].Value.ToString();
                    string sDirectory = dgvr.Cells["Path"].Value.ToString();
                    string sFilenameWithPath = System.IO.Path.Combine(sDirectory, sFilename);

                    System.Diagnostics.Process.Start(sFilenameWithPath);
                }
            }
            catch (System.ComponentModel.Win32Exception Ex)
            {
                // A missing file association and any other failure are both only logged, so the
                // user sees nothing happen.
                cGlobalSettings.oLogger.WriteLogException("Exception in Toolstrip Open button.Negligible:Not affecting the workflow - FileViewerForm", Ex);
            }
            catch (System.Exception Ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception in Toolstrip Open button.Negligible:Not affecting the workflow - FileViewerForm", Ex);
            }
            finally
            {
                dgvr = null;
            }            
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (FileViewerGrid.SelectedRows.Count <= 0)
                return;
            DataGridViewRow dgvr = FileViewerGrid.SelectedRows[0];
            try
            {
                if (dgvr != null)
                {
                    // A null Name or Path cell throws here, and the catch below handles it like a
                    // failed properties call.
                    string sFilename = dgvr.Cells["Name"].Value.ToString();
                    string sDirectory = dgvr.Cells["Path"].Value.ToString();
                    string sFilenameWithPath = System.IO.Path.Combine(sDirectory, sFilename);
                    // The "properties" shell verb shows the Windows properties dialog for the
                    // file; the main window's call passes the flag that verb needs. A failure is
                    // reported to the user and not just logged.
                    if (!DAPForm.ShowFileProperties(sFilenameWithPath))
                        throw new System.ComponentModel.Win32Exception();
                }
            }
            catch (System.Exception Ex)
            {
                // Every failure, including the Win32Exception raised above for a false result,
                // shows the "cannot open" message box before it is logged.
                MessageBox.Show(cResourceManager.LoadString("FF_CANNOT_OPEN_THIS_FILE"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException("FileViewerForm.toolStripButton4_Click() ", Ex);
            }
            finally
            {
                dgvr = null;
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the filter pane. Collapsing Panel1 and hiding it are done together, and
                // the reverse on showing, so the collapsed state and the visibility stay in step.
                if (!splitContainer1.Panel1Collapsed)
                {
                    splitContainer1.Panel1Collapsed = true;
                    splitContainer1.Panel1.Hide();
                }
                else
                {
                    splitContainer1.Panel1Collapsed = false;
                    splitContainer1.Panel1.Show();
                }
            }
            catch (System.Exception Ex)
            {
                // The log text names toolStripButton7_Click, although the code is in
                // toolStripButton5_Click.
                cGlobalSettings.oLogger.WriteLogException("FileViewerForm.toolStripButton7_Click() : ", Ex);
            }
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // Hides the filter panel and lets the grid panel fill the space. Nothing in this
            // handler shows the filter panel again.
            FileFilterPanel.Visible = false;
            FileFilterPanel.Hide();
            GridViewPanel.Dock = DockStyle.Fill;
        }

        private void FileViewerForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Reading Handle creates the form's window handle if it does not exist yet, so the
                // border gets a valid handle.
                FVMainBorder.BaseHandle = this.Handle;

                if (Program.scaleToHighDPI == true)
                {
                    // Only in high DPI mode does the border fill the form and the main window
                    // rescale it.
                    FVMainBorder.Dock = DockStyle.Fill;
                    FVMainBorder.Refresh();
                    Program.oMainReference.updateMainBorderPerDPI(FVMainBorder, this);
                }

                // These subscriptions are made in Load, so the border's close and maximize buttons
                // only work once the form has loaded.
                FVMainBorder.btn_close.Click += new EventHandler(btn_close_Click);
                FVMainBorder.btnMaximize.Click += new EventHandler(btnMaximize_Click);

                // Export is shown only when the product is registered and the registration has not
                // expired.
                if ((cGlobalSettings.cRegDetails.IsRegistered) && (!cGlobalSettings.cRegDetails.IsExpired))
                {
                    ExportReportBtn.Visible = true;
                }
                else
                {
                    ExportReportBtn.Visible = false;
                }
                //If rowcount >0, enable the toolstrip buttons
                if (FileViewerGrid.Rows.Count > 0)
                {
                    toolStripButton1.Enabled = true;
                    toolStripButton2.Enabled = true;
                    toolStripButton3.Enabled = true;
                    ApplyFilterBtn.Enabled = true;
                    button1.Enabled = true;
                    PathBtn.Enabled = true;
                }
                // Runs before the footer text is set and before the unit combo boxes are reset.
                getFiletypes();

                updateFooterText();            
                // These indexes need the items that LoadStrings adds. If a list is still empty,
                // setting index 0 throws ArgumentOutOfRangeException. The catch then logs it, and
                // the rest of the load, including the attribute and column settings, is skipped.
                comboBox2.SelectedIndex = 0;
                comboBox3.SelectedIndex = 0;
                SizeComboBox2.SelectedIndex = 0;

                //if Attrib any filter checked, then disable remaining Attrib CheckBox Filters
                if (AttrAnyCB.Checked)
                {
                    // While Any is checked, the individual attribute boxes cannot be changed.
                    ArchiveCB.Enabled = false; SysCB.Enabled = false;
                    ReadOnlyCB.Enabled = false; HiddenCB.Enabled = false;
                    OffineCB.Enabled = false; TempCB.Enabled = false;
                    compressedCB.Enabled = false;
                }

                //To set the visible columns from previous Windows File Viewer visual
                if(RegistryTool.fSFVisibleColumns!=null)
                {
                    // The saved value holds one token per item of the settings' file search column
                    // list (saved as fSFVisibleColumns), in the list's order, separated by spaces.
                    // "1" shows the column that the item names and any other number hides it.
                    // Example: "1 1 0 1" shows Name, Size and Path and hides Size On Disk. A token
                    // that is not a number makes Convert.ToInt32 throw; the catch below ends the
                    // load, and any code after this block is skipped.
                    string[] columnsvisibility = RegistryTool.fSFVisibleColumns.Split(new char[]{' '},StringSplitOptions.RemoveEmptyEntries);
                    // A token's position picks the column name. More than eight tokens makes
                    // columnNames[8] throw IndexOutOfRangeException, which the catch below logs.
                    string[] columnNames = { "Name", "Size", "Size On Disk", "Path", "Last Accessed", "Created", "Last Modified", "Attributes" };
                    
                    // Columns that no item names, or that this list's table lacks, keep their visibility.
                    for(int count = 0; count < columnsvisibility.Count(); count++)
                    {
                        if(!FileViewerGrid.Columns.Contains(columnNames[count])) continue;
                        if(Convert.ToInt32(columnsvisibility[count]) == 1)
                        {
                            FileViewerGrid.Columns[columnNames[count]].Visible = true;
                        }
                        else
                        {
                            FileViewerGrid.Columns[columnNames[count]].Visible = false;
                        }
                    }

                    columnsvisibility = null;
                }
            }
            catch (System.Exception Ex)
            {
                cGlobalSettings.oLogger.WriteLogException("FileViewerForm.FileViewerForm_Load() : ", Ex);
            }
        }

        private void btnMaximize_Click(object sender, EventArgs e)
        {
            try
            {
                // A window whose height equals the primary working area height counts as
                // maximized, so a click maximizes a smaller window and restores a full-height one.
                // A null sender, which means a call from code, does the opposite. For example, a
                // 704-high window with a 1040-high work area is maximized by a click but restored
                // by a null-sender call.
                if (this.Height != Screen.PrimaryScreen.WorkingArea.Height)
                {
                    if (sender == null)
                    {
                        MinimizeWindow();
                    }
                    else
                    {
                        MaxmizeWindow();
                    }
                }
                else
                {
                    if (sender == null)
                    {
                        MaxmizeWindow();
                    }
                    else
                    {
                        MinimizeWindow();
                    }
                }
            }
            catch (System.Exception Ex)
            {
                // The log text names button2_Click, although the code is in btnMaximize_Click.
                cGlobalSettings.oLogger.WriteLogException("FileViewerForm.button2_Click() : ", Ex);
            }
        }
        

        /// <summary>
        /// Does the same as the toolbar close button, but closes through this.Close directly.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            fileViewerDt = null;
            startSearchPath_FV = null;
            FilePathTextBoxText = null;
            FilteredFileTypes = null;
            newFileName = null;
            FileTypes = null;
            selectFiletypeFVform = null;
            //[Start] Added GC.Collect() on closing the form
            System.GC.Collect();
            //[End] Added GC.Collect() on closing the form
            this.Close();
            this.Dispose();
        }

        #region Window Handling
        /// <summary>
        /// Fills the primary screen's working area, which leaves out the taskbar, instead of
        /// setting WindowState to Maximized. This exact height is what btnMaximize_Click compares
        /// against.
        /// </summary>
        public void MaxmizeWindow()
        {
            bIsMaximized = true;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Location = Screen.PrimaryScreen.WorkingArea.Location;

            // Without high DPI the restore image is always set. In high DPI mode the image is
            // swapped only at a scale of 2, and any other scale keeps the current image.
            if (Program.scaleToHighDPI != true)
                FVMainBorder.btnMaximize.MiddleImage = Properties.Resources.Restore_btn;
            else
            {
                //To set proper image in the high DPI
                if (dpiX == 2)
                    FVMainBorder.btnMaximize.MiddleImage = Properties.Resources.Restore_btn_2;
            }
        }


        public void MinimizeWindow()
        {
            // Layout is suspended so that the size changes and the state change are laid out once,
            // at ResumeLayout.
            this.SuspendLayout();
            bIsMaximized = false;

            if (Program.scaleToHighDPI != true)
            {
                // Restores the fixed 1217 by 704 size. At a DPI scale of 2 this becomes 2434 by
                // 1408, and at any other high DPI scale the size is left unchanged.
                this.Height = 704;
                this.Width = 1217;
                FVMainBorder.btnMaximize.MiddleImage = Properties.Resources.max_btn;
            }
            else if (cGlobalSettings.dpiX == 2) // in high DPI
            {
                this.Height = 704 * cGlobalSettings.dpiX;
                this.Width = 1217 * cGlobalSettings.dpiX;
                FVMainBorder.btnMaximize.MiddleImage = Properties.Resources.max_btn_2;
            }
            //set the form to normal state
            this.WindowState = FormWindowState.Normal;
            // The screen is taken from the form's current position, which can differ from the
            // primary screen that MaxmizeWindow uses.
            Screen scrn = Screen.FromControl(this);
            this.ResumeLayout();

            //The form location moves to the top left corner while changing to normal mode, which
            //causes scrollbars to appear, so the location is set manually to the center of the screen.
            Rectangle r = scrn.WorkingArea;
            // On a 1920 by 1040 working area at 0,0, a 1217 by 704 form lands at 351,168. Math.Max
            // pins a wider form to the left edge, so a 2434-wide form gets X = 0 instead of -257.
            this.Location = new Point()
            {
                X = Math.Max(r.X, r.X + (r.Width - this.Width) / 2),
                Y = Math.Max(r.Y, r.Y + (r.Height - this.Height) / 2)
            };
        }
        #endregion                
    }
}
