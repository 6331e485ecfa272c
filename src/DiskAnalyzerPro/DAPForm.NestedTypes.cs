/*
 * Part of DAPForm holding nested types and small helpers used around a disk scan. Two column/cell
 * pairs replace the integer value of a DataGridView cell with a placeholder image and then paint a
 * framed bar and a percent label themselves. SearchStart and StartSearch both take ScanLock for
 * writing around populateTreeViewAndShowProgressBar, and in their finally blocks they reset the
 * scan flags, call onScanCompleted and release the lock. The small sealed state classes each pair
 * a DAPForm reference with the data one parameterless method needs, so that method can be handed
 * off as a callback, for example through SynchronizationContext.Post.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.Remoting.Contexts;
using System.Threading;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once, before any DAPForm member is used, so these two static fields start as 1 and
        /// false whatever instance code later does with them.
        /// </summary>
        static DAPForm()
        {
            columnHeaderClick = 1;
            b_deleteAfterCompression = false;
        }

        #region "Nested Column Progressbar class"
            // Nested CLASS
            public class DataGridViewProgressColumn
                 : DataGridViewImageColumn
            {
                /// <summary>
                /// Because CellTemplate is set here, every cell the grid creates for this column is
                /// a DataGridViewProgressCell, so rows added later paint as bars without extra
                /// setup.
                /// </summary>
                public DataGridViewProgressColumn()
                {
                    CellTemplate = new DataGridViewProgressCell();
                }

            }

            // Nested CLASS
            class DataGridViewProgressCell : DataGridViewImageCell
            {
                // Used to make custom cell consistent with a DataGridViewImageCell
                static Image emptyImage;
                

                /// <summary>
                /// Runs once for the type, so GetFormattedValue can hand back one shared bitmap for
                /// every cell and paint instead of allocating a new one each time.
                /// </summary>
                static DataGridViewProgressCell()
                {
                    // Creates a blank image for later use
                    emptyImage = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                }
                public DataGridViewProgressCell()
                    : base()
                {
                    // Store the type so DataGridView knows what sort
                    // of value to supply to this cell
                    ValueType = typeof(Int32);
                }

                // Method required to make the Progress Cell consistent with the default Image Cell.
                // The default Image Cell assumes an Image as a value, although the value of the Progress Cell is an int.
                protected override object GetFormattedValue(object value,
        int rowIndex, ref DataGridViewCellStyle cellStyle,
        TypeConverter valueTypeConverter,
        TypeConverter formattedValueTypeConverter,
        DataGridViewDataErrorContexts context)
                {
                    // The same bitmap is returned whatever the value, row or style, so the base
                    // image-cell painting has a valid Image to draw and the number appears only
                    // through the text drawn in Paint.
                    return emptyImage;
                }

                /// <summary>
                /// Paints in layers: base content without the focus rectangle, a grey frame, a
                /// lighter inner rectangle, an orange fill scaled to value/100 when that is above
                /// zero, and finally the value text with the "UIPercent" resource appended. The
                /// text colour differs only in the zero-or-less case, where the current row uses
                /// SelectionForeColor.
                /// </summary>
                protected override void Paint(System.Drawing.Graphics g, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
                {
                    Font f = cGlobalSettings.AppFontNormalRegular;
                    string sValueAsString;
                    float dblFillPercent;
                    Brush backBrush = new SolidBrush(cellStyle.BackColor);
                    Brush foreBrush = new SolidBrush(cellStyle.ForeColor);

                    sValueAsString = Convert.ToString(value);
                    dblFillPercent = Convert.ToSingle((Convert.ToDouble(sValueAsString) / 100));

                    
                    //// Paint the base content
                    base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.Focus); 
                    //hide focus in grid

                    int x, y, width, height;
                    // The frame is inset by 1 pixel at the top and left and shrunk by 3 overall.
                    // For a 100x22 cell this gives a 97x19 frame at (X+1, Y+1), leaving 2 pixels
                    // free on the right and bottom.
                    x = cellBounds.X + 1;
                    y = cellBounds.Y + 1;
                    width = cellBounds.Width - 3;
                    height = cellBounds.Height - 3;

                    // This darker rectangle becomes the border. The lighter one drawn next starts
                    // 1 pixel further in and is 2 pixels smaller, so only a 1-pixel grey outline
                    // of this one stays visible.
                    g.FillRectangle(new SolidBrush(Color.FromArgb(188, 188, 188))
                        , x
                        , y
                        , width
                        , height);
                    g.FillRectangle(new SolidBrush(Color.FromArgb(230, 230, 230))
                        , x + 1
                        , y + 1
                        , width - 2
                        , height - 2);

                    // The fill width is Convert.ToInt32(fraction * width) - 2. With width 97 and
                    // 45%, 0.45 * 97 = 43.65 rounds to 44, giving a 42-pixel bar that starts at
                    // the same inner corner as the light rectangle.
                    if (dblFillPercent > 0)
                    {
                        g.FillRectangle(new SolidBrush(Color.FromArgb(255, 206, 156))
                            , x + 1
                            , y + 1
                            , Convert.ToInt32(dblFillPercent * width) - 2
                            , height - 2);

                        // The text is drawn after the fill so it sits on top of the bar, 6 pixels
                        // in from the frame, always in the cell ForeColor when the value is
                        // positive.
                        g.DrawString(sValueAsString.ToString() + cResourceManager.LoadString("UIPercent")
                            , f
                            , foreBrush
                            , x + 6
                            , y);
                        
                    }
                    else
                    {
                        // Only for a zero or negative value is the current row checked. If this
                        // row is the grid's current row, the text uses the selection colour so it
                        // matches the highlighted row. Otherwise it uses the normal fore colour.
                        if (this.DataGridView.CurrentRow != null && this.DataGridView.CurrentRow.Index == rowIndex)
                        {
                            g.DrawString(sValueAsString.ToString() + cResourceManager.LoadString("UIPercent")
                                , f
                                , new SolidBrush(cellStyle.SelectionForeColor)
                                , x + 6
                                , y);
                        }
                        else
                        {
                            g.DrawString(sValueAsString.ToString() + cResourceManager.LoadString("UIPercent")
                                , f
                                , foreBrush
                                , x + 6
                                , y);
                        }
                        
                    }
                }
            }
        #endregion


        #region "Nested DRIVE Column Progressbar class"
            // Nested CLASS
            public class DataGridViewDriveProgressColumn : DataGridViewImageColumn
            {
                /// <summary>
                /// Same wiring as the other progress column: new cells in this column are
                /// DataGridViewDriveProgressCell instances.
                /// </summary>
                public DataGridViewDriveProgressColumn()
                {
                    CellTemplate = new DataGridViewDriveProgressCell();
                }

            }

            // Nested CLASS
            class DataGridViewDriveProgressCell : DataGridViewImageCell
            {
                // Used to make custom cell consistent with a DataGridViewImageCell
                static Image emptyImage;


                /// <summary>
                /// Creates the shared placeholder bitmap once for all drive cells, as the other
                /// cell type does.
                /// </summary>
                static DataGridViewDriveProgressCell()
                {
                    // Creates a blank image for later use
                    emptyImage = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                }
                public DataGridViewDriveProgressCell()
                    : base()
                {
                    // Store the type so DataGridView knows what sort
                    // of value to supply to this cell
                    ValueType = typeof(Int32);
                }

                // Method required to make the Progress Cell consistent with the default Image Cell.
                // The default Image Cell assumes an Image as a value, although the value of the Progress Cell is an int.
                protected override object GetFormattedValue(object value,
        int rowIndex, ref DataGridViewCellStyle cellStyle,
        TypeConverter valueTypeConverter,
        TypeConverter formattedValueTypeConverter,
        DataGridViewDataErrorContexts context)
                {
                    return emptyImage;
                }

                /// <summary>
                /// Same layering as the other progress cell. The difference is that the label is
                /// drawn once after the fill branch, always in cell ForeColor, with no check of the
                /// current row.
                /// </summary>
                protected override void Paint(System.Drawing.Graphics g, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
                {
                    Font f = cGlobalSettings.AppFontNormalRegular;
                    string sValueAsString;
                    float dblFillPercent;
                    Brush backBrush = new SolidBrush(cellStyle.BackColor);
                    Brush foreBrush = new SolidBrush(cellStyle.ForeColor);

                    sValueAsString = Convert.ToString(value);
                    dblFillPercent = Convert.ToSingle((Convert.ToDouble(sValueAsString) / 100));


                    //// Paint the base content
                    base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.Focus); //hide focus in grid

                    int x, y, width, height;
                    x = cellBounds.X + 1;
                    y = cellBounds.Y + 1;
                    width = cellBounds.Width - 3;
                    height = cellBounds.Height - 3;

                    g.FillRectangle(new SolidBrush(Color.FromArgb(188, 188, 188))
                        , x
                        , y
                        , width
                        , height);
                    g.FillRectangle(new SolidBrush(Color.FromArgb(230, 230, 230))
                        , x + 1
                        , y + 1
                        , width - 2
                        , height - 2);

                    if (dblFillPercent > 0)
                    {
                        // Same width rule as the other cell: with width 97 and 80%, 77.6 rounds to
                        // 78, giving a 76-pixel bar.
                        g.FillRectangle(new SolidBrush(Color.FromArgb(255, 206, 156))
                            , x + 1
                            , y + 1
                            , Convert.ToInt32(dblFillPercent * width) - 2
                            , height - 2);

                    }

                    // Because this call sits outside the if, the percent label is drawn for zero
                    // as well as for positive values.
                    g.DrawString(sValueAsString.ToString() + cResourceManager.LoadString("UIPercent")
                        , f
                        , foreBrush
                        , x + 6
                        , y);
                }
            }
        #endregion

        
        
        /// <summary>
        /// Plain holder that ties one help-menu enum value to the text and image shown for it. The
        /// setters store values as given, with no checks.
        /// </summary>
        public class cHelpMenuItem
        {
        	
        	private cClientEnum.eOpenHelpMenuItem _eHelpMenuItem;
            private string _DisplayName;
            private Image _image;

            
            public cClientEnum.eOpenHelpMenuItem eHelpMenuItem
            {
                get
                {
                    return _eHelpMenuItem;
                }
                set
                {
                    _eHelpMenuItem = value;
                }
            }
            
            
        	public string DisplayName
        	{
        		get
        		{
        			return this._DisplayName;
        		}
        		set
        		{
        			this._DisplayName = value;
        		}
        	}
        	public Image image
        	{
        		get
        		{
        			return this._image;
        		}
        		set
        		{
        			this._image = value;
        		}
        	}
        }
            
        
        
        
       
        /// <summary>
        /// Wires each grid and the tree to its context menu, then enables the toolbar, export and
        /// size-unit items, and passes the action, sort and prefix buttons through invalidateButton
        /// with true. It shows the grid panel only after all of that.
        /// </summary>
        private void memberinitializeCOntrol()
        {
        	
            FileExplorerGrid.ContextMenuStrip = FileExpContextMenuStrip;
            // One commonContextMenuStrip instance is attached to all six summary grids below. The
            // file explorer grid, the folders grid and the tree each get their own strip.
            FileSizeGrid.ContextMenuStrip = commonContextMenuStrip;
            attributesGrid.ContextMenuStrip = commonContextMenuStrip;
            FileDateGrid.ContextMenuStrip = commonContextMenuStrip;
            FileTypeGrid.ContextMenuStrip = commonContextMenuStrip;
            FileTimeGrid.ContextMenuStrip = commonContextMenuStrip;
            FileOwnershipGrid.ContextMenuStrip = commonContextMenuStrip;
            CustomTypesSummaryGrid.ContextMenuStrip = commonContextMenuStrip;
            FoldersSubFoldersGrid.ContextMenuStrip = foldersSubFoldersContextMenu;
            treeView1.ContextMenuStrip = treeViewContextMenuStrip;

            FilesListBtn.Enabled = true;
            sizeUnitBtn.Enabled = true;
            saveAnalysisBtn.Enabled = true;
            exportDiskRptBtn.Enabled = true;
            automaticToolStripMenuItem1.Enabled = true;
            bytesToolStripMenuItem1.Enabled = true;
            kBToolStripMenuItem1.Enabled = true;
            mBToolStripMenuItem1.Enabled = true;
            gBToolStripMenuItem1.Enabled = true;

            

            invalidateButton(deleteBtn, true);
            invalidateButton(moveBtn, true);
            invalidateButton(copyBtn, true);
            invalidateButton(zipBtn, true);
            invalidateButton(SelectAllBtn, true);
            invalidateButton(clearSelection, true);
            invalidateButton(sortByNameBtn1, true);
            invalidateButton(sortBySizeBtn1, true);
            invalidateButton(PrefixFileSizeBtn, true);
            invalidateButton(PrefixPercentBtn, true);
            invalidateButton(PrefixFileCountBtn, true);
            invalidateButton(prefixSizeOnDiskBtn, true);
            invalidateButton(NoPrefixBtn, true);
            invalidateButton(GoToParentBtn, true);
            
            browseFolderBtn.Enabled = true;
            BrowseTypesLink.Enabled = true;
            saveAnalysisBtn.Enabled = true;
            exportDiskRptBtn.Enabled = true;
            
            exportDiskRptBtn.Enabled = true;
            
            // Called last so the panel appears with its menus and buttons already in their enabled
            // state.
            showGridPanel();   
            
        }

        #region Threads

        /// <summary>
        /// A scan runs only when folderBrowserSelectedPath is non-empty, and that path is copied
        /// into selectedPath first. The finally block runs on every path, even when nothing was
        /// scanned, so onScanCompleted is always called and b_SCAN_STARTED always ends false.
        /// </summary>
        private void SearchStart()
        {
            try
            {
                if (!string.IsNullOrEmpty((folderBrowserSelectedPath)))
                {
                    cGlobalSettings.b_SCAN_STARTED = true;
                    // The write lock blocks until no other thread holds ScanLock. It then stays
                    // held through the whole tree population and is released only in finally.
                    ScanLock.EnterWriteLock();
                    selectedPath = folderBrowserSelectedPath;
                    populateTreeViewAndShowProgressBar(folderBrowserSelectedPath);
                    // Set here on success and again in finally, so the flag is also true after an
                    // exception or an empty path.
                    cGlobalSettings.bScanComplete = true;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function - SearchStart  - ", ex);
            }
            finally
            {
                cGlobalSettings.bScanComplete = true;
                onScanCompleted();
                cGlobalSettings.b_SCAN_STARTED = false;
                // IsWriteLockHeld refers to the current thread. When the path was empty or
                // EnterWriteLock threw, the lock is not held, and calling ExitWriteLock unguarded
                // would throw SynchronizationLockException.
                if (ScanLock.IsWriteLockHeld) { ScanLock.ExitWriteLock(); }
            }
        }

        /// <summary>
        /// Restores the main window from the tray and closes the scan progress form if it is still open.
        /// </summary>
        
        private static void RestoreFromTrayAndCloseProgress()
        {
            // Restores the main window first if it was minimized to the tray. It marks the scan
            // complete before closing the progress form, and only does so when that form exists
            // and is not disposed.
            if (Program.oMainReference.minimizedToTray) { Program.oMainReference.LaunchAndRefresh(); }
            if (Program.oMainReference.progressForm != null && !Program.oMainReference.progressForm.IsDisposed)
            {
                cGlobalSettings.bScanComplete = true;
                Program.oMainReference.Progress_Close(Program.oMainReference.progressForm);
            }
        }

        /// <summary>
        /// This function is used to enable the third item of the tray icon context menu.
        /// </summary>
        private void Activate_RefreshTrayIconMenu()
        {
            // The count check keeps Items[2] from throwing ArgumentOutOfRangeException when the
            // tray menu has fewer than three items.
            if (NotifyIconContextMenu.Items.Count > 2)
                NotifyIconContextMenu.Items[2].Enabled = true;
        }

        #endregion

        #region lamda

        /// <summary>
        /// Key selector that returns a folder's size in bytes. Its body is the same as
        /// GetFolderSizeInBytes.
        /// </summary>
        private static long DAPForm_Load(FolderInfo x)
        {
            return x.sizeInBytes;
        }


        /// <summary>
        /// Resets the window to its empty state only when there is no tree or the tree has no
        /// nodes. Otherwise it does nothing.
        /// </summary>
        private void ClearTreeNode()
        {
            if ((treeView1 == null) || (treeView1.Nodes.Count == 0))
            {
                hideGridPanel();
                picBoxEmptyPieChart.Visible = true;
                PieSizeLbl.Visible = false;
                disableItems();
                clearAllLists();
                clearAll();
            }
        }

        private static long GetFolderSizeInBytes(FolderInfo x)
        {
            return x.sizeInBytes;
        }

        #endregion

        #region show strings

        /// <summary>
        ///     This function is used to show the support telephone number read from the registry.
        /// </summary>
        
        private void SetPhoneNo()
        {
            // When the registry value is missing, the default empty string is used, so the label
            // ends up blank.
            phoneNumberLbl.Text = Convert.ToString(cGlobalSettings.GetCommonAppDataRootRegistryValue("TelephoneNo", string.Empty));
        }

        /// <summary>
        /// This function CloseStartSearchDialog is used to clear the selected folder and close the search browser dialog.
        /// </summary>
        private static void CloseStartSearchDialog()
        {
            // The selected path is cleared before the dialog closes, so a later SearchStart finds
            // it empty and skips the scan.
            if (Program.startSearchBrowserDlg != null)
            {
                Program.oMainReference.folderBrowserSelectedPath = null;
                Program.oMainReference.Progress_Close(Program.startSearchBrowserDlg);
            }
        }
        #endregion

        #region messageBoxes

        
        
        /// <summary>
        /// Both message boxes below are owned by this form, use the product name as the caption and
        /// show only an OK button.
        /// </summary>
        private void ShowMessageBox_Done()
        {
            System.Windows.Forms.MessageBox.Show(this, cResourceManager.LoadString("Msg_Completed"), cGlobalSettings.GetProductNameFromDesc(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        
        
        private void ShowMessageBox_NoData()
        {
            System.Windows.Forms.MessageBox.Show(this, cResourceManager.LoadString("Msg_NoData"), cGlobalSettings.GetProductNameFromDesc(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        
        private void ShowUpdaterScreen()
        {
            
            // The updater form is passed to Progress_Show and then to Progress_Close as soon as
            // that call returns.
            DiskAnalyzerPro.frmUpdator oUpdatorScreen = new DiskAnalyzerPro.frmUpdator();
            Progress_Show(oUpdatorScreen, true);
            Progress_Close(oUpdatorScreen);
            
        }
        private void RestoreAndRefresh()
        {

            LaunchAndRefresh();

        }
        private static void ConnectNetworkDrive()
        {
            try
            {
                // Opens the Win32 connect-network-drive dialog owned by the desktop window.
                // Exceptions are logged and not rethrown.
                WNetConnectionDialog(GetDesktopWindow(), 0x1);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception in ConnectNetworkDrive()", ex);
            }
        }
       
        
        
        
        /// <summary>
        /// Posts to the SynchronizationContext of the calling thread, so the wait screen appears
        /// later on that thread. Post returns at once. On a thread with no context, Current is null
        /// and the Post call throws.
        /// </summary>
        private static void PostTreeLoadingWaitScreen()
        {
            System.Threading.SendOrPostCallback callback_waitScreen;
            callback_waitScreen = new System.Threading.SendOrPostCallback(callback_TreeLoadingWaitScreen);
            SynchronizationContext newContext = System.Threading.SynchronizationContext.Current;
            newContext.Post(callback_waitScreen, null);
        }

        
        private static void callback_TreeLoadingWaitScreen(object state)
        {
            // The posted state argument is ignored. The callback always acts on
            // Program.oMainReference.
            Program.oMainReference.showWaitScreenForLoadingTree();
        }

        #endregion

        #region eventsaftersearch

        /// <summary>
        /// This function is used to start a search of the selected path.
        /// </summary>
        private void StartSearch()
        {
            // Uses the same lock and flag pattern as SearchStart, with three differences: it logs
            // a tracking event first, scans the already-set selectedPath without checking it, and
            // clears all lists before populating.
            try
            {
                //track event
                Program.oMainReference.FireEventTrackingPixelInThread("Menu-Button-Click", new object[] { cEnums.eUTM_BTN_TYPE.Menu_Home.ToString(), "Start Search" });
                cGlobalSettings.b_SCAN_STARTED = true;
                ScanLock.EnterWriteLock();
                clearAllLists();
                populateTreeViewAndShowProgressBar(selectedPath);                
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception in soultion to search - ", ex);
            }
            finally
            {
                cGlobalSettings.bScanComplete = true;
                onScanCompleted();
                cGlobalSettings.b_SCAN_STARTED = false;
                if (ScanLock.IsWriteLockHeld) { ScanLock.ExitWriteLock(); }
            }
        }

        #endregion

        #region otherfunction

        /// <summary>
        /// This function treeView1_AfterSelect is used to configure the tree and grids on the UI thread.
        /// </summary>
        private void treeView1_AfterSelect()
        {
            DAPForm.FilesLeftState oFilesLeft = new FilesLeftState();
            oFilesLeft.mainForm = this;
            // GetCount runs on the calling thread. Only RefreshFilesLeft, with the count already
            // stored in the state object, is handed to ControlExtensions.UIThread with this form.
            oFilesLeft.filesLeft = GetCount();
            ControlExtensions.UIThread(this, oFilesLeft.RefreshFilesLeft);
        }

        private static void ShowNetworkConnectionDialog()
        {
            try
            {
                // Same call and logging pattern as ConnectNetworkDrive, with its own log text.
                WNetConnectionDialog(GetDesktopWindow(), 0x1);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception in ShowNetworkConnectionDialog()", ex);
            }
        }

        /// <summary>
        /// Its signature matches SendOrPostCallback so it can be posted. The state argument is
        /// ignored.
        /// </summary>
        private void callback_DisplayEnterKeyDialog(object state)
        {
            DisplayEnterKeyDialog();
        }

        #endregion

        #region "Nested CreateTreeNodeState class"
            /// <summary>
            /// Carries the form and the scanned path into PrepareTree, which needs both.
            /// </summary>
            private sealed class CreateTreeNodeState
            {
                public DAPForm form;
                public string path;
                public void PrepareTree()
                {
                    // Checked first, so an abort leaves the tree, the radio button and the
                    // progress display untouched.
                    if (DiskAnalyzerPro.AppCode.AppSettings.abortNow)
                        return; //we are aborting.. so, just return
                    // Post only queues the call, so ShowProgress runs after PrepareTree returns to
                    // the message loop, after the tree edits below. It needs a current
                    // SynchronizationContext.
                    SynchronizationContext.Current.Post(new SendOrPostCallback(OnShowProgress), null);

                    //changing folders and sub folders tab to files and folders here
                    form.FilesFoldersRadBtn.Checked = true;

                    //remove any existing node with the same name as the path from treeview1
                    //to avoid duplicate nodes
                    form.treeView1.BeginUpdate();
                    // The image list is chosen by DPI mode before nodes are examined, so nodes
                    // added later use the matching icon size.
                    if (!Program.scaleToHighDPI)
                        form.treeView1.ImageList = DAPForm.TreeViewImageList;
                    else
                        form.treeView1.ImageList = DAPForm.TreeViewImageList_dpi2;
                    // A node of the scanned folder is removed (its name ends with a separator, the
                    // path may not), so a rescan does not leave two roots for one path. With a
                    // custom search, existing nodes are kept.
                    foreach (TreeNode oNode in form.treeView1.Nodes)
                    {
                        if (oNode == null)
                            break;

                        // For example, a node named "C:\Data\" and a path "C:\Data" both trim to
                        // "C:\Data" and match. The == comparison is ordinal, so "C:\data" would
                        // not match "C:\Data".
                        if (!Program.customSearch && oNode.Name.TrimEnd('\\', '/') == path.TrimEnd('\\', '/'))
                        {
                            form.treeView1.Nodes.Remove(oNode);
                            // When removing the node leaves nothing selected, the lists, the grids
                            // and the pie chart are reset to their empty state.
                            if (form.treeView1.SelectedNode == null)
                            {
                                form.clearAllLists();
                                form.clearAll();
                                form.picBoxEmptyPieChart.Visible = true;
                                form.PieSizeLbl.Visible = false;
                            }
                        }
                    }
                    // Pairs with BeginUpdate so the tree redraws once after all removals instead
                    // of once per change.
                    form.treeView1.EndUpdate();
                }

                private void OnShowProgress(object state)
                {
                    form.ShowProgress();
                }
            }
        #endregion

        #region "Nested SelectNodeState class"
            /// <summary>
            /// Reaches the form through createState, so createState must be set before SelectNode
            /// runs. Focus follows selection so the tree shows the node as active.
            /// </summary>
            private sealed class SelectNodeState
            {
                public CreateTreeNodeState createState;
                public TreeNode nodeToSelect;
                public void SelectNode()
                {
                    createState.form.treeView1.SelectedNode = nodeToSelect;
                    createState.form.treeView1.Focus();
                }
            }
        #endregion

        #region "Nested CloseProgressState class"
            /// <summary>
            /// The main form is activated before the checks, so it comes forward even when
            /// frmObject is null or disposed. A non-Form object makes the cast throw
            /// InvalidCastException.
            /// </summary>
            private sealed class CloseProgressState
            {
                public DAPForm form;
                public object frmObject;
                public void CloseForm()
                {
                    form.Activate();
                    Form frm = (Form)frmObject;
                    if (frm == null || frm.IsDisposed)
                        return;
                    form.oShowProgressTrans.CloseShowedForm(ref frm);
                }
            }
        #endregion

        #region "Nested AddRootNodeState class"
            /// <summary>
            /// The node is added before Expand is called, so it is already part of treeView1 when
            /// it expands.
            /// </summary>
            private sealed class AddRootNodeState
            {
                public TreeNode rootNode;
                public DAPForm form;
                public void AddRootNode()
                {
                    form.treeView1.Nodes.Add(rootNode);
                    rootNode.Expand();
                }
            }
        #endregion

        #region "Nested ScanningAnimationState class"
            /// <summary>
            /// When show is true, the tree is hidden and the scanning animation plays in
            /// AviPictureBox through its handle. When false, this is undone and the animation is
            /// stopped.
            /// </summary>
            private sealed class ScanningAnimationState
            {
                public DAPForm form;
                public bool show;
                public void ToggleAnimation()
                {
                    if (show)
                    {
                        form.treeView1.Hide();
                        form.AviPictureBox.Visible = true;
                        form.PlayScanningAvi(form.AviPictureBox.Handle);
                    }
                    else
                    {
                        form.treeView1.Show();
                        form.AviPictureBox.Visible = false;
                        form.StopScanningAvi();
                    }
                }
            }
        #endregion

        #region "Nested FormHandleReader class"
            /// <summary>
            /// Stores the form handle in oHandle so the code that ran ReadHandle can read it
            /// afterwards. Reading Form.Handle creates the window handle if it does not exist yet.
            /// </summary>
            private sealed class FormHandleReader
            {
                public IntPtr oHandle;
                public DAPForm form;
                public void ReadHandle()
                {
                    this.oHandle = form.Handle;
                }
            }
        #endregion

        #region "Nested PhoneNoUpdate class"
            /// <summary>
            /// The cached phone number in cResourceManager is refreshed only when UpdateTelephoneNo
            /// returns true for the updater's PhoneDetails.
            /// </summary>
            private sealed class PhoneNoUpdate
            {
                public cUpdator oUpdater;
                public void Apply()
                {
                    if (oUpdater.UpdateTelephoneNo(oUpdater.PhoneDetails))
                        cResourceManager.SetPhoneNo();
                }
            }
        #endregion

        #region "Nested NewUpdatePrompt class"
            /// <summary>
            /// Ask stores the Yes/No answer in odlgRes, so the caller reads the result from that
            /// field after the call.
            /// </summary>
            private sealed class NewUpdatePrompt
            {
                public PhoneNoUpdate phoneNoUpdate;
                public DialogResult odlgRes;
                public DAPForm form;
                public void Ask()
                {
                    this.odlgRes = System.Windows.Forms.MessageBox.Show(form, cResourceManager.LoadString("Msg_NewUpdateAvail"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                }
            }
        #endregion

        #region "Nested TreeFileState class"
            /// <summary>
            /// Field-only pair of a tree and a file name, with no behaviour of its own.
            /// </summary>
            private sealed class TreeFileState
            {
                public TreeView tree;
                public string filename;
            }

         #endregion

        #region "Nested TreeListState class"
            private sealed partial class TreeListState
            {
                /// <summary>
                /// Links this state to a TreeFileState for the tree and file name, next to the
                /// folder list it carries.
                /// </summary>
                public TreeFileState treeFileState;
                public DiskAnalyzerPro.engine.FolderInfoSerializableList fInfoList_S;
                private static Action cachedAction;
            }
        #endregion
    }

}
