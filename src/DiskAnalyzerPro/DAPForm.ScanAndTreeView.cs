/*
 * Scans a chosen drive or folder on a background thread and shows the result as a folder tree, a
 * status footer and an overview grid. startButtonClick resets the scan-complete flag and starts a
 * named thread running SearchStart. populateTreeViewAndShowProgressBar prepares the tree on the
 * form thread, builds a detached tree of FolderInfo nodes with largest folders first, then
 * attaches and selects the root on the form thread. The progress dialog is one reused instance
 * shown through an overlay form. Overview tables are cached per path in Program.OverviewDtList for
 * non-custom searches, and ReleaseGlobalVariables drops the shared static and instance references
 * at the end.
 */
using DAPLibrary;
using DiskAnalyzerPro.AppCode;
using DiskAnalyzerPro.Forms;
using DiskAnalyzerPro.Properties;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {
        /// <summary>
        /// Scan engine shared by tree building, footer size formatting, the overview tab, the
        /// oldest-files viewer and the post-scan exclusion step; ReleaseGlobalVariables sets it to
        /// null.
        /// </summary>
        private DiskDriveDetails diskDriveDetails = new DiskDriveDetails();

        /// <summary>
        /// Checked for null before the oldest-files viewer opens; when null a "no files found"
        /// message is shown instead.
        /// </summary>
        public string selectedPath = null;

        public DataTable FileExplorerDT = null;

        private DataTable AllFoldersAndSubFoldersDT = null;

        public frmSettings settingsForm = null;

        private ReaderWriterLockSlim ScanLock = new ReaderWriterLockSlim();

        public static List<string> FileExpShownCol = null;

        public static List<string> FoldersSubFoldersShownCol = null;

        /// <summary>
        /// Overlay form the progress dialog is shown through; Progress_Show recreates it when it is
        /// null or disposed and sizes it to this form before each show.
        /// </summary>
        public frmShowTransDialog oShowProgressTrans = null;

        public frmProgressBar progressForm = null;

        /// <summary>
        /// Copied from Program.dpiX when the form is created and used as a whole-number multiplier
        /// for the progress dialog size.
        /// </summary>
        private int dpiX = Program.dpiX;

        /// <summary>
        /// Reset to "None" on the form thread each time a tree with data has been built.
        /// </summary>
        public string treeViewPrefix;

        internal System.Timers.Timer oTimerActivationCheck = new System.Timers.Timer();

        /// <summary>
        /// Decides whether ShowWindow clears minimizedToTray when it restores the window from the
        /// tray or minimized state.
        /// </summary>
        public bool bSetminimizedToTray = false;

        public bool minimizedToTray = false;

        /// <summary>
        /// Built lazily by TreeViewImageList; the keys added there must match the ImageKey strings
        /// set in setTreeNodeIcon.
        /// </summary>
        private static ImageList _imageList;

        /// <summary>
        /// Built lazily by TreeViewImageList_dpi2 and stays null unless cGlobalSettings.dpiX is 2.
        /// </summary>
        private static ImageList _imageList_dpi2;

        private NotifyIcon notifyMainApp;


        public ContextMenuStrip NotifyIconContextMenu;



        private Label fPathLbl;

        private Panel footerPanel;

        private Label fFoldersLbl;

        private Label fSizeOnDiskLbl;

        private Label fFilesLbl;

        private Label fSizeLbl;

        private cMultiResButton NoPrefixBtn;

        private cMultiResButton PrefixPercentBtn;

        private cMultiResButton PrefixFileCountBtn;

        private cMultiResButton PrefixFileSizeBtn;

        private cMultiResButton prefixSizeOnDiskBtn;

        private cMultiResButton sortBySizeBtn1;

        private cMultiResButton sortByNameBtn1;

        private PictureBox picBoxSplitter;

        private PictureBox picBoxDriveLine2;

        private DataGridView overviewGrid;

        private Label PieSizeLbl;

        private ToolTip SortBySizeToolTip;

        private ToolTip SortByNameToolTip;

        private ToolTip FileSizeToolTip;

        private ToolTip SizeOnDiskToolTip;

        private ToolTip FileCountToolTip;

        private ToolTip FilePercentToolTip;

        private ToolTip NoPrefixToolTip;

        private DataGridViewImageColumn Image;



        /// <summary>
        /// Gives each of the seven sort and prefix buttons its localized tooltip; if a lookup or
        /// assignment throws, the rest of the tooltips after it are not set and the exception is
        /// only logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setToolTips()
        {
            try
            {
                SortBySizeToolTip.SetToolTip(sortBySizeBtn1, cResourceManager.LoadString("strToolTipBySize"));
                SortByNameToolTip.SetToolTip(sortByNameBtn1, cResourceManager.LoadString("strToolTipByName"));
                SizeOnDiskToolTip.SetToolTip(prefixSizeOnDiskBtn, cResourceManager.LoadString("strToolTipBySizeOnDisk"));
                FilePercentToolTip.SetToolTip(PrefixPercentBtn, cResourceManager.LoadString("strToolTipByPercentage"));
                FileCountToolTip.SetToolTip(PrefixFileCountBtn, cResourceManager.LoadString("strToolTipByFileCount"));
                NoPrefixToolTip.SetToolTip(NoPrefixBtn, cResourceManager.LoadString("strToolTipByNoPrefix"));
                FileSizeToolTip.SetToolTip(PrefixFileSizeBtn, cResourceManager.LoadString("strToolTipByFileSize"));
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: setToolTips() --> ", ex, false);
            }
        }

        /// <summary>
        /// Sets the same font for Font and for the normal, down and hover states of the custom
        /// button, and gives it a hand cursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setMultiResBtnFont(cMultiResButton btn, Font font)
        {
            btn.Font = font;
            btn.NormalFont = font;
            btn.DownFont = font;
            btn.HoverFont = font;
            btn.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Marshals memberinitializeCOntrol onto the form thread;
        /// populateTreeViewAndShowProgressBar calls it last, after the root node has been added and
        /// selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void bindContextMenusAndEnableItems()
        {
            try
            {
                //Form Thread => Task Bar  
                ControlExtensions.UIThread(this, delegate
                {
                    memberinitializeCOntrol();
                });
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: bindContextMenusAndEnableItems() --> ", ex, false);
            }
        }

        /// <summary>
        /// Changes the enabled state and then calls Invalidate so the custom-drawn button is
        /// repainted with the new state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void invalidateButton(cMultiResButton btn, bool bEnabled)
        {
            btn.Enabled = bEnabled;
            btn.Invalidate();
        }

        /// <summary>
        /// The scan runs on a new named thread so the form thread stays free; the try here only
        /// covers loading settings and starting the thread, not exceptions raised later inside
        /// SearchStart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void startButtonClick()
        {
            try
            {
                // Must be false before the scan begins, because Progress_Show only shows the
                // progress dialog while bScanComplete is false.
                cGlobalSettings.bScanComplete = false;
                //Populate Settings from Registry
                DiskDriveDetails.LoadProgramSettingsFromRegitry();
                Thread BackgroundThread = new Thread(() =>
                {
                    SearchStart();
                });
                //Set some name to the thread
                BackgroundThread.Name = "DSPScanThread";
                //Start BackgroundThread thread
                BackgroundThread.Start();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: startButtonClick() --> ", ex, false);
            }
        }

        /// <summary>
        /// Called when scanning finishes; RestoreFromTrayAndCloseProgress is run on the form thread
        /// through ControlExtensions.UIThread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void onScanCompleted()
        {
            ControlExtensions.UIThread(this, delegate
            {
                RestoreFromTrayAndCloseProgress();
            });
        }

        /// <summary>
        /// Alternates between threads in a fixed order: prepare the tree and start the animation on
        /// the form thread, build the node tree on the calling thread, then stop the animation, add
        /// and select the root on the form thread, and finally bind the context menus.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void populateTreeViewAndShowProgressBar(string path)
        {
            try
            {
                // The same state object is passed to PrepareTree now and to SelectNode later, so
                // values it records during preparation are available when the node is selected.
                CreateTreeNodeState createState = new CreateTreeNodeState { form = this, path = path };
                ControlExtensions.UIThread(this, delegate
                {
                    // A fresh ScanResults and an emptied folder table list make sure no data from
                    // an earlier scan shows up in this one.
                    ScanResults = new ScanResults();
                    if (Program.FoldersSubFoldersDtList != null)
                    {
                        Program.FoldersSubFoldersDtList.Clear();
                    }
                    createState.PrepareTree();
                    new ScanningAnimationState { form = this, show = true }.ToggleAnimation();
                });
                // If an abort was requested during preparation, the method returns before the tree
                // is built and before the context menus are bound.
                if (AppSettings.abortNow)
                {
                    return;
                }
                // The heavy scan and node building run here, between the two form-thread calls, so
                // the form is not blocked by the UIThread calls while the tree is built.
                TreeNode nodeToSelect = populateTreeView(path);
                ControlExtensions.UIThread(this, delegate
                {
                    new ScanningAnimationState { form = this, show = false }.ToggleAnimation();
                    // populateTreeView returns null only when abortNow is set on entry, in which
                    // case there is nothing to add or select.
                    if (nodeToSelect == null) return;
                    new AddRootNodeState { form = this, rootNode = nodeToSelect }.AddRootNode();
                    new SelectNodeState { createState = createState, nodeToSelect = nodeToSelect }.SelectNode();
                });
                bindContextMenusAndEnableItems();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: populateTreeViewAndShowProgressBar() --> ", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowProgress()
        {
            try
            {
                // One progress form is kept on the main reference and used again on later scans,
                // not made each time; once closed (disposed), it is made anew.
                if (Program.oMainReference.progressForm == null || Program.oMainReference.progressForm.IsDisposed)
                {
                    Program.oMainReference.progressForm = new frmProgressBar();
                }
                // Shows the progress form as a dialog, reusing the instance kept on the main
                // reference.
                Program.oMainReference.Progress_Show(Program.oMainReference.progressForm, true);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: ShowProgress() --> ", ex, false);
            }
        }

        /// <summary>
        /// Brings the main window up first; only while the scan is not complete does it size and
        /// show the dialog through the overlay, and when ShowAsDialog is true it then activates
        /// this form and hides the overlay.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Progress_Show(object frmObject, bool ShowAsDialog)
        {
            try
            {
                ShowWindow();
                if (!cGlobalSettings.bScanComplete)
                {
                    // Centers the main form so the dialog, which uses CenterParent, lands in the
                    // middle of the screen as well.
                    CenterToScreen();
                    Form frm = (Form)frmObject;
                    if (frm is frmProgressBar)
                    {
                        // The base size 803 by 138 is multiplied by dpiX, so with dpiX 2 the
                        // progress form becomes 1606 by 276; other form types keep their own size.
                        frm.Size = new Size(803 * dpiX, 138 * dpiX);
                    }
                    frm.ShowInTaskbar = false;
                    frm.StartPosition = FormStartPosition.CenterParent;
                    if (oShowProgressTrans == null || oShowProgressTrans.IsDisposed)
                    {
                        this.oShowProgressTrans = new frmShowTransDialog();
                    }
                    oShowProgressTrans.Size = Size;
                    oShowProgressTrans.Owner = this;
                    // The overlay is given this form's size and ownership before it shows the
                    // dialog form on top of it.
                    oShowProgressTrans.Show(this, ref frm, ShowAsDialog);
                }
                if (ShowAsDialog)
                {
                    Activate();
                    if (oShowProgressTrans != null && !oShowProgressTrans.IsDisposed)
                    {
                        oShowProgressTrans.Hide();                        
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog(string.Format("Caller : {0}; Function: Progress_Show --> {1}", Name, ex.Message), false);
            }
        }

        /// <summary>
        /// Can be called from any thread: off the form thread it re-invokes itself through Invoke
        /// and returns, so the rest always runs on the form thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowWindow()
        {
            try
            {
                bool shoWindowAllowed = true;
                if (!shoWindowAllowed) return;
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(ShowWindow));
                    return;
                }
                this.ShowInTaskbar = true;
                // When minimized or hidden in the tray, the tray icon is made visible, the form is
                // shown and restored to Normal while briefly TopMost; minimizedToTray is only
                // cleared when bSetminimizedToTray is set.
                if (minimizedToTray || this.WindowState == FormWindowState.Minimized)
                {
                    if (!notifyMainApp.Visible)
                    {
                        notifyMainApp.Visible = true;
                    }
                    notifyMainApp.Text = cGlobalSettings.GetProductNameFromDesc();
                    this.TopMost = true;
                    this.Show();
                    this.WindowState = FormWindowState.Normal;
                    if (bSetminimizedToTray)
                    {
                        minimizedToTray = false;
                    }
                    this.TopMost = false;
                }
                else
                {
                    // Toggling TopMost on and off around Show brings the window in front of others
                    // without leaving it permanently on top.
                    this.TopMost = true;
                    this.Show();
                    this.TopMost = false;
                    if (!notifyMainApp.Visible)
                    {
                        notifyMainApp.Visible = true;
                    }
                    notifyMainApp.Text = cGlobalSettings.GetProductNameFromDesc();
                    // The native call is told whether the window is maximized so it can bring it
                    // to the front in that state.
                    cWin32APIs.ShowToFront(this.Handle, this.WindowState == FormWindowState.Maximized ? true : false);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLog(string.Format("Caller : {0}; Function: ShowWindow --> {1}", Name, ex.Message), false);
            }
        }

        /// <summary>
        /// Hides the given progress form on the form thread, then re-enables the tray icon's
        /// context menu on that menu's own UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Progress_Close(object frmObject)
        {
            try
            {
                //Hide progress dialog from the Form's Thread
                ControlExtensions.UIThread(this, delegate
                {
                    Progress_Hide(frmObject);
                });
                NotifyIconContextMenu.UIThread(delegate
                {
                    NotifyIconContextMenu.Enabled = true;
                });
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: Progress_Close() --> ", ex, false);
            }
        }

        /// <summary>
        /// Reads the folder's counts and sizes from the node's Tag and its path from the node's
        /// Name; a Tag that is not a FolderInfo makes the cast throw, and the exception is logged
        /// with the labels left as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void updateStatusFooter(TreeNode selectedNode)
        {
            try
            {
                //Get Object
                FolderInfo folder = (FolderInfo)selectedNode.Tag;
                //Get Name
                string path = selectedNode.Name;
                // DirectoryInfo is used only to get FullName; a relative name is resolved against
                // the current directory.
                System.IO.DirectoryInfo dInfo = new System.IO.DirectoryInfo(path);
                //*** Header ***//
                picBoxDriveLine2.Visible = true;
                picBoxSplitter.Visible = true;
                fPathLbl.Visible = true;
                footerPanel.Visible = true;
                PieSizeLbl.Visible = true;
                // fPathLbl keeps the full path of the selected folder, and
                // FileTypesTabControl_SelectedIndexChanged later reads it back to reload the
                // grids.
                fPathLbl.Text = dInfo.FullName;
                //*** Footer ***//
                fFilesLbl.Text = cResourceManager.LoadString("sstrFilesLegend") + " " + 
                    folder.noOfFiles.ToString();
                fFoldersLbl.Text = cResourceManager.LoadString("sstrFoldersLegend") + " " + 
                 folder.noOfFolders.ToString();
                fSizeOnDiskLbl.Text = cResourceManager.LoadString("sstrSizeOnDiskLegend") + " " + 
                      diskDriveDetails.ToFooterFileSize(folder.sizeOnDiskInBytes);
                fSizeLbl.Text = cResourceManager.LoadString("sstrSizeLegend") + " " + 
                      diskDriveDetails.ToFooterFileSize(folder.sizeInBytes);
                // The pie label shows the same formatted size as the footer's size label, without
                // the legend text.
                PieSizeLbl.Text = diskDriveDetails.ToFooterFileSize(folder.sizeInBytes);

                dInfo = null;
                folder = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: updateStatusFooter() --> ", ex, false);
            }
        }

        /// <summary>
        /// Returns true only when the path exists and has no parent directory, as with a drive root
        /// like "C:\"; missing paths return false, and an exception is logged and returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool checkIfDrive(string path)
        {
            bool isRootNode = false;
            try
            {
                DirectoryInfo dInfo = new DirectoryInfo(path);
                if (!dInfo.Exists)
                {
                    return false;
                }
                if (dInfo.Parent == null)
                {
                    isRootNode = true;
                }
                else
                {
                    isRootNode = false;
                }
                dInfo = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: checkIfDrive() --> ", ex, false);
            }
            return isRootNode;
        }

        /// <summary>
        /// Builds a detached TreeNode tree for the path: the root node shows the plain folder name,
        /// and each child node shows its size and display name, ordered largest first at every
        /// level.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TreeNode populateTreeView(string path)
        {
            if (AppSettings.abortNow)
            {
                return null;
            }
            bool bRootNode = checkIfDrive(path);
            bool bIsSpecialFolder = false;
            FolderInfo myFolderV2 = new FolderInfo();
            // With customSearch the custom details call supplies the data; otherwise the root
            // directory details call does, whether the path is a drive root or a folder.
            if (!Program.customSearch)
            {
                if (bRootNode)
                {
                    if (bIsSpecialFolder)
                    {
                        List<FolderInfo> fInfolist = diskDriveDetails.getDriveDetailsFromMFTScan(path);
                        myFolderV2 = diskDriveDetails.groupFolderInfoObjects(fInfolist, path);
                        // Free the allocated memory for the fInfolist
                        fInfolist = null;
                    }
                    else
                    {
                        myFolderV2 = diskDriveDetails.getAllDetailsOfRootDirectory(path);
                    }
                }
                else
                {
                    myFolderV2 = diskDriveDetails.getAllDetailsOfRootDirectory(path);
                }
            }
            else
            {
                myFolderV2 = diskDriveDetails.getCustomDetailsOfRootDirectory(path);
            }

            TreeNode rootNode = new TreeNode();
            try
            {
                // A null result is treated as missing OS permissions: an error is shown and an
                // empty root node with no Tag or children is returned.
                if (myFolderV2 != null)
                {
                    // Order folders based on the size
                    myFolderV2.foldersInfo = myFolderV2.foldersInfo.OrderByDescending(f => f.sizeInBytes).ToList();
                    rootNode.Tag = myFolderV2;
                    rootNode.Text = myFolderV2.name;
                    rootNode.Name = myFolderV2.name;
                    // The root's Tag must be set before this call, because setTreeNodeIcon reads
                    // the FolderInfo from it to choose the drive icon.
                    setTreeNodeIcon(rootNode, true);
                    foreach (FolderInfo childfolder in myFolderV2.foldersInfo)
                    {
                        // A child with a null name is skipped together with its whole subtree.
                        if (childfolder.name != null)
                        {
                            TreeNode tn = new TreeNode();
                            addChildNodes(childfolder, tn);
                            rootNode.Nodes.Add(tn);
                            tn = null;
                        }
                    }

                    ControlExtensions.UIThread(this, delegate
                    {
                        treeViewPrefix = "None";
                        RefreshInfoLblPanel();
                    });
                }
                else //if no OS permissions, then don't have a TreeView1
                {
                    ControlExtensions.UIThread(this, delegate
                    {
                        // The progress dialog is closed before the message only when its header is
                        // not showing the processing-files text.
                        if (GetProgressHeaderText != cResourceManager.LoadString("strProcessingFiles"))
                        {
                            Progress_Close(this.progressForm);
                        }
                        MessageBox.Show(cResourceManager.LoadString("strNoOSPermissions"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    });
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: populateTreeView() --> ", ex, false);
            }
            // Delete this reference from memory
            myFolderV2 = null;
            return rootNode;
        }


        /// <summary>
        /// Recursive and depth-first, so recursion depth equals folder depth; an exception at any
        /// level is logged and leaves that node with whatever was already set, while its siblings
        /// are still added by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void addChildNodes(FolderInfo folder, TreeNode node)
        {
            try
            {
                // Order folder list by size
                folder.foldersInfo = folder.foldersInfo.OrderByDescending(f => f.sizeInBytes).ToList();
                // set node icon
                setTreeNodeIcon(node, false);
                // get FolderInfo reference
                node.Tag = folder;
                // Get Folder size
                string FolderSizeStrTrim = "<" + diskDriveDetails.ToFileSize(folder.sizeInBytes, DiskDriveDetails.FolderTreeUnit) + ">".PadRight(5, ' ');
                // Adjust the size
                FolderSizeStrTrim = FolderSizeStrTrim.PadLeft(35 - FolderSizeStrTrim.Length);
                string folderNameStr = folder.displayName;
                // Set text property, which will display the appended size
                node.Text = string.Format("{0}  {1}", FolderSizeStrTrim, folderNameStr);
                // Set Name Property
                node.Name = folder.name;
                // Process child nodes (recusrively)
                foreach (FolderInfo childfolder in folder.foldersInfo)
                {
                    if (childfolder.name != null)
                    {
                        TreeNode tn = new TreeNode();
                        addChildNodes(childfolder, tn);
                        node.Nodes.Add(tn);
                        tn = null;
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: addChildNodes() --> ", ex, false);
            }
        }

        /// <summary>
        /// Picks the "rootDriveWin", "rootDrive" or "folder" image key; for a root node it needs
        /// the FolderInfo already in node.Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setTreeNodeIcon(TreeNode node, bool bRootNode)
        {
            // Add Icon to each node to visually represent each folder
            if (bRootNode)
            {
                FolderInfo folder = (FolderInfo)node.Tag;
                // Only a folder with no parent is treated as a drive; a root node whose FolderInfo
                // has a parent, as in a folder scan, gets the folder icon.
                if (folder.parent == null)
                {
                    var winDir = new System.IO.DirectoryInfo(Environment.SystemDirectory + "/"); // empty under Mono: the root "/"
                    string drive = winDir.Root.ToString();
                    // Plain string equality, so the folder name must match the system directory's
                    // root exactly, including case and the trailing separator, to get the system
                    // drive icon.
                    if (folder.name == drive)
                    {
                        node.ImageKey = "rootDriveWin";
                        node.SelectedImageKey = "rootDriveWin";
                    }
                    else
                    {
                        node.ImageKey = "rootDrive";
                        node.SelectedImageKey = "rootDrive";
                    }
                    winDir = null;
                }
                else
                {
                    node.ImageKey = "folder";
                    node.SelectedImageKey = "folder";
                }
                folder = null;
            }
            else
            {
                node.ImageKey = "folder";
                node.SelectedImageKey = "folder";
            }
        }

        /// <summary>
        /// Built once on first access and shared by all forms; later calls return the same list.
        /// </summary>
        public static ImageList TreeViewImageList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_imageList == null)
                {
                    _imageList = new ImageList();
                    _imageList.Images.Add("rootDriveWin", Properties.Resources.windows_driveIcon);
                    _imageList.Images.Add("rootDrive", Properties.Resources.drive_icon);
                    _imageList.Images.Add("folder", Properties.Resources.folder_icon_new);
                }
                return _imageList;
            }
        }

        /// <summary>
        /// Holds 32 by 32 versions of the same three keys, and returns null unless
        /// cGlobalSettings.dpiX is 2.
        /// </summary>
        public static ImageList TreeViewImageList_dpi2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_imageList_dpi2 == null && cGlobalSettings.dpiX == 2)
                {
                    _imageList_dpi2 = new ImageList();
                    _imageList_dpi2.ImageSize = new Size(32, 32);
                    _imageList_dpi2.Images.Add("rootDriveWin", Properties.Resources.windows_driveIcon_dpi2);
                    _imageList_dpi2.Images.Add("rootDrive", Properties.Resources.driveIcon_dpi2);
                    _imageList_dpi2.Images.Add("folder", Properties.Resources.folder_icon_new_dpi2);                    
                }
                return _imageList_dpi2;
            }
        }

        /// <summary>
        /// Drops references to shared statics and instance fields so they can be collected; nothing
        /// is disposed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReleaseGlobalVariables()
        {
            try
            {
                // progressForm is cleared through the main reference before that reference itself
                // is set to null, because the reverse order would leave no reference to clear it
                // through.
                Program.oMainReference.progressForm = null;
                Program.oMainReference = null;
                Program.allRunningThreads = null;
                Program.FileAttributesDtList = null;
                Program.FileCustomSummaryDtList = null;
                Program.FileDateDtList = null;
                Program.FileOnwershipDtList = null;
                Program.FileSizeDtList = null;
                Program.FileTimeDtList = null;
                Program.FileTypesDtList = null;
                Program.FoldersSubFoldersDtList = null;
                Program.groupedFilesWithOwnerNames = null;
                Program.startSearchBrowserDlg = null;
                diskDriveDetails = null;
                folderBrowserSelectedPath = null;
                newFileName = null;
                newFolderFullName = null;
                selectedPath = null;
                FileExplorerDT = null;
                AllFoldersAndSubFoldersDT = null;
                settingsForm = null;
                ScanLock = null;
                FileExpShownCol = null;
                FoldersSubFoldersShownCol = null;
                treeViewPrefix = null;
                oShowProgressTrans = null;
                oTimerActivationCheck = null;
                Program.otherFInfosDict = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: ReleaseGlobalVariables() --> ", ex, false);
            }
        }

        /// <summary>
        /// Opens a modal file viewer with the oldest files when a scan path is selected; an empty
        /// result shows an information message instead of the viewer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void viewOldestFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectedPath != null)
                {
                    FileViewerForm fileViewForm = new FileViewerForm();
                    fileViewForm.startSearchPath_FV = selectedPath;
                    fileViewForm.StartPosition = FormStartPosition.CenterParent;
                    DataTable fileViewerDt = diskDriveDetails.GetFilesOfCustomType("Specific Items_Oldest Files");
                    if (fileViewerDt.Rows.Count > 0)
                    {
                        fileViewForm.fileViewerDt = fileViewerDt;
                        // Column headers are hidden while the DataSource is assigned and shown
                        // again afterwards, the same pattern populateOverviewDT uses.
                        fileViewForm.FileViewerGrid.ColumnHeadersVisible = false;
                        fileViewForm.FileViewerGrid.DataSource = fileViewerDt;
                        fileViewForm.FileViewerGrid.ColumnHeadersVisible = true;
                        fileViewForm.FVHeaderLabel.Text = cResourceManager.LoadString("strOldestFiles");
                        fileViewForm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(cResourceManager.LoadString("strNoFileTypes"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    fileViewerDt = null;
                    fileViewForm = null;
                }
                else
                {
                    MessageBox.Show(cResourceManager.LoadString("strMsgNoFilesFound"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: FileTypeViewToolStripMenuItem_Click() --> ", ex, false);
            }
        }


        /// <summary>
        /// Reloads all grids for the full path shown in the footer's path label, with a wait cursor
        /// shown during the reload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FileTypesTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedNode = fPathLbl.Text;
            try
            {
                if (selectedNode != null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    populateAllGrids(selectedNode);
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: FileTypesTabControl_SelectedIndexChanged() --> ", ex, false);
            }
            finally
            {
                selectedNode = null;
            }
        }


        /// <summary>
        /// Blocks the caller until every thread in Program.allRunningThreads has finished, so the
        /// exclusion step runs on complete data; a null list throws, the exception is logged, and
        /// the exclusion is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void waitForBackgroundThreadToComplete()
        {
            try
            {
                foreach (Thread process in Program.allRunningThreads)
                {
                    if (process.IsAlive)
                    {
                        process.Join();
                    }
                }
                diskDriveDetails.ExcludeFilesFoldersFromAllFiles();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: waitForBackgroundThreadToComplete() ->", ex, false);
            }
        }

        /// <summary>
        /// Uses the first cached overview table whose path matches, for non-custom searches only;
        /// otherwise it builds a new table with parentSize and caches it, while custom searches are
        /// rebuilt every time and never cached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void populateOverviewDT(string path, long parentSize)
        {
            try
            {
                bool bOverViewDTPopulated = false;
                overviewGrid.ColumnHeadersVisible = false;
                if (!Program.customSearch)
                {
                    foreach (OverviewTabInfo OverviewTabObj in Program.OverviewDtList)
                    {
                        if (OverviewTabObj.path == path)
                        {
                            // When a report display unit is set, DisplaySize is recomputed on the
                            // cached table itself, so a changed unit takes effect without
                            // rescanning.
                            if (DiskDriveDetails.DiskRptDisplayUnit != null)
                            {
                                DataTable ovDt = OverviewTabObj.gridviewTable;
                                foreach (DataRow row in ovDt.Rows)
                                {
                                    // ActualSize is parsed from its text form, so a stored 1048576
                                    // is converted from that number into the chosen unit.
                                    long overviewRowFileSize = Convert.ToInt64(row["ActualSize"].ToString());
                                    row["DisplaySize"] = diskDriveDetails.convertFileSizeToDesiredUnit(overviewRowFileSize, DiskDriveDetails.DiskRptDisplayUnit);
                                }
                                overviewGrid.DataSource = ovDt;
                                ovDt = null;
                            }
                            else
                            {
                                overviewGrid.DataSource = OverviewTabObj.gridviewTable;
                            }
                            bOverViewDTPopulated = true;
                            break;
                        }
                    }
                }

                if (!bOverViewDTPopulated)
                {
                    //get the list of files
                    DataTable OverviewTable = diskDriveDetails.PopulateOverviewTab(path, parentSize);
                    //show the grid
                    overviewGrid.DataSource = OverviewTable;

                    if (!Program.customSearch)
                    {
                        OverviewTabInfo overviewTabObj = new OverviewTabInfo();
                        overviewTabObj.path = path;
                        overviewTabObj.gridviewTable = OverviewTable;
                        Program.OverviewDtList.Add(overviewTabObj);
                        overviewTabObj = null;
                        OverviewTable = null;
                    }
                }
                overviewGrid.ColumnHeadersVisible = true;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Function: populateOverviewDT() --> ", ex, false);
            }
        }
    }

}
