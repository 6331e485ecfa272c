/*
 * Loads saved scan results into the folder tree, deletes scanned items and session files, and
 * handles tray minimizing, event pings and the recycle-bin button state. A load deserializes a
 * list of root folder records and turns each one into a root TreeNode tagged with its FolderInfo.
 * Each named subfolder then gets a child subtree from populateTree, and tree changes are
 * marshalled to the UI thread. The asynchronous loader keeps the list in the shared field
 * fInfoList_S, which the file-types loader also reads, and releases ScanLock's write lock when it
 * ends. Deletes act on disk through cFileAction and then drop the matching nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Media;
using System.IO.Compression;
using Xceed.Compression;
using Microsoft.VisualBasic.Devices;
using Microsoft.Win32;
using DiskAnalyzerPro.engine;
using DiskAnalyzerPro.Forms;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Values named after the shell's empty-recycle-bin option flags.
        /// </summary>
        private enum RecycleFlag
        {
            SHERB_NOCONFIRMATION = 0x00000001,
            SHERB_NOPROGRESSUI = 0x000000001,
            SHERB_NOSOUND = 0x00000004
        }

        /// <summary>
        /// Managed mirror of the Win32 SHELLEXECUTEINFO record. Sequential layout keeps the field
        /// order the native call expects, and CharSet.Auto with LPTStr marshals the strings in the
        /// platform's native character width. Callers set cbSize to the marshalled size of the
        /// struct before passing it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHELLEXECUTEINFO
        {
            public int cbSize;
            public uint fMask;
            public IntPtr hwnd;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpVerb;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpFile;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpParameters;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpDirectory;
            public int nShow;
            public IntPtr hInstApp;
            public IntPtr lpIDList;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpClass;
            public IntPtr hkeyClass;
            public uint dwHotKey;
            public IntPtr hIcon;
            public IntPtr hProcess;
        }




        public void treeView_AfterSelectedNode(object sender,TreeViewEventArgs e)
        {
            // FullPath joins the texts of the node and its ancestors with the tree's
            // PathSeparator, so the selected node's path is handed to cShellFunctions as the
            // current folder.
            cShellFunctions.SetCurrentFolder(tree.SelectedNode.FullPath);
        }

        #region oldcode
        /// <summary>
        /// Holds ScanLock's write lock for the whole load and builds the tree inside one
        /// synchronous Invoke. Because Invoke returns only after the delegate has run, the finally
        /// releases the lock on the same thread that took it.
        /// </summary>
        public void __readTreeFS(object filename)
        {
            try
            {
                 Program.oMainReference.ScanLock.EnterWriteLock();

                 FolderInfoSerializableList fInfoList_S = DeSerializeObject<FolderInfoSerializableList>(filename.ToString());
                 this.Invoke((MethodInvoker)delegate
                 {
                     foreach (FolderInfoSerializable rootInfo_S in fInfoList_S.folderInfoSerializableList)
                     {
                         FolderInfo rootInfo = DeSerializeFolderInfoSerailizable(rootInfo_S);
                         TreeNode rootNode = new TreeNode(rootInfo.name);
                         rootNode.Tag = rootInfo;
                         rootNode.Name = rootInfo.name;

                        Program.oMainReference.setTreeNodeIcon(rootNode,true);


                         //parent Node (probably this' My computer node)
                         this.tree.Nodes.Add(rootNode);

                         //add to root node
                         foreach (FolderInfo fInfo in rootInfo.foldersInfo)
                         {
                            // Entries with an empty displayName get no node.
                            if (fInfo.displayName.Length > 0)
                            {
                                Program.oMainReference.UIThread(() => rootNode.Nodes.Add(populateTree(fInfo)));
                            }
                            System.GC.Collect();
                         }
                     }
                     tree.SelectedNode = tree.TopNode;
                     tree.SelectedNode.Expand();
                 });
            }
            catch(Exception ex)
            {
                // Any failure, including an unreadable file, is only written to the console, and
                // the lock is still released below.
                Console.WriteLine("__readTreeFS ERROR: " + ex.Message);
            }
            finally
            {
               
                Program.oMainReference.ScanLock.ExitWriteLock();
            }

        }
        #endregion

        /// <summary>
        /// Runs the load on the calling thread, and nothing here starts a new task.
        /// </summary>
        public void _readTreeFS(object filename)
        {
            _readTreeFS_Async(filename);
        }

        /// <summary>
        /// Builds the tree from the shared fInfoList_S field rather than reading the file itself,
        /// so that field must already hold a loaded list. Root nodes are added to the tree
        /// directly, so this must run on the thread that owns the tree, while child nodes still go
        /// through UIThread.
        /// </summary>
        public void _readTreeFS_FileTypes_Async(object filename)
        {
            foreach (FolderInfoSerializable rootInfo_S in fInfoList_S.folderInfoSerializableList)
            {
                FolderInfo rootInfo = DeSerializeFolderInfoSerailizable(rootInfo_S);
                TreeNode rootNode = new TreeNode(rootInfo.name);
                rootNode.Tag = rootInfo;
                rootNode.Name = rootInfo.name;

                Program.oMainReference.setTreeNodeIcon(rootNode, true);


                //parent Node (probably this' My computer node)
                tree.Nodes.Add(rootNode);

                //add to root node
                foreach (FolderInfo fInfo in rootInfo.foldersInfo)
                {
                    if (!string.IsNullOrEmpty(fInfo.displayName))
                    {
                        Program.oMainReference.UIThread(() => rootNode.Nodes.Add(populateTree(fInfo)));
                    }                                       
                }

                rootInfo = null;
            }
            

            // Switches FileTypesTabControl to its second page (index 1) and, when the tree is not
            // empty, selects and expands the top node.
            Program.oMainReference.UIThread(delegate {
                Program.oMainReference.FileTypesTabControl.SelectedIndex = 1;
                if (tree.TopNode != null)
                {
                    tree.SelectedNode = tree.TopNode;
                    tree.SelectedNode.Expand();
                }
                
            });
        }

        /// <summary>
        /// This Asynchronous function reads the associated .dfo file with the displayed disk
        /// </summary>
        /// <param name="filename"></param>
        public void _readTreeFS_Async(object filename)
        {
            try
            {
                // The list is kept in a field so _readTreeFS_FileTypes_Async can use the same
                // data, and the finally clears it.
                fInfoList_S = DeSerializeObject<FolderInfoSerializableList>(filename.ToString());
                // A file that does not read has had its error shown; the load stops here.
                if (fInfoList_S == null) return;
                foreach (FolderInfoSerializable rootInfo_S in fInfoList_S.folderInfoSerializableList)
                {
                    // Each serialized root is turned back into a FolderInfo graph before any node
                    // is made for it.
                    FolderInfo rootInfo = DeSerializeFolderInfoSerailizable(rootInfo_S);
                    TreeNode rootNode = null;
                
                    // The root node is made on the UI thread. The child loop below reads rootNode,
                    // so it depends on this delegate having finished before UIThread returns.
                    Program.oMainReference.UIThread(delegate {
                        rootNode = new TreeNode(rootInfo.name);
                        rootNode.Tag = rootInfo;
                        rootNode.Name = rootInfo.name;

                        Program.oMainReference.setTreeNodeIcon(rootNode, true);


                        //parent Node (probably this' My computer node)
                        tree.Nodes.Add(rootNode);                       
                    });

                    //add to root node
                    foreach (FolderInfo fInfo in rootInfo.foldersInfo)
                    {
                        // Subfolders with a null or empty displayName get no node. Each remaining
                        // one becomes a subtree from populateTree, added to the root on the UI
                        // thread.
                        if (!string.IsNullOrEmpty(fInfo.displayName))
                        {
                            Program.oMainReference.UIThread(() => rootNode.Nodes.Add(populateTree(fInfo)));
                        }
                    }

                    rootInfo = null;
                }


                Program.oMainReference.UIThread(delegate {
                    Program.oMainReference.FileTypesTabControl.SelectedIndex = 1;
                    if (tree.TopNode != null)
                    {
                        tree.SelectedNode = tree.TopNode;
                        tree.SelectedNode.Expand();
                    }

                });
            }
            finally
            {

                // Runs on every exit, including the early return after a failed read. It clears
                // the shared list, then on the UI thread releases ScanLock's write lock and closes
                // the wait screen if one is open. The caller is therefore expected to have entered
                // the write lock before this load starts.
                fInfoList_S = null;

                Program.oMainReference.UIThread(delegate {
                    Program.oMainReference.ScanLock.ExitWriteLock();
                    if (Program.oMainReference.waitScreen != null)
                    {
                        Program.oMainReference.Progress_Close(Program.oMainReference.waitScreen);
                    }
                });
                
            }
        }


        #region NotifyIcon And minimize stuff
        /// <summary>
        /// Progress-bar forms are shrunk to zero size instead of minimized, and every other open,
        /// undisposed form is minimized. The main form is then hidden, minimizedToTray is set and
        /// the tray icon is shown. bShowNotifyIcon adds a balloon with the minimized-in-tray text.
        /// </summary>
        public void MinimizeToTray(bool bShowNotifyIcon)
        {
            foreach (Form oFrm in Application.OpenForms)
            {
                if (!oFrm.IsDisposed && oFrm != null)
                {
                    if (oFrm is DiskAnalyzerPro.Forms.frmProgressBar)
                    {
                        oFrm.Size = new Size(0, 0);
                    }
                    else
                    {
                        oFrm.WindowState = FormWindowState.Minimized;
                    }
                }
            }
            minimizedToTray = true;
            this.Hide();
            notifyMainApp.Visible = true;
            if (bShowNotifyIcon == true ){ ShowNotifyIcon(3, cGlobalSettings.GetProductNameFromDesc(), cResourceManager.LoadString("sMINIMIZEINTRAY"), ToolTipIcon.Info, null); }            
        }
        #endregion



        #region File and folder functions

        /// <summary>
        /// Function used to delete all the Scanned disks in the current running instance of Disk Analyzer Pro
        /// </summary>        
        public void DeleteCurrentSession()
        {
            // The root count is taken once, and the index is re-checked against the live count on
            // each pass.
            int rootNodeCount = this.tree.Nodes.Count;
            cFileAction oFileAction = new cFileAction();


            for (int i = 0; i < rootNodeCount; i++)
            {
                if (i < this.tree.Nodes.Count)
                {
                    TreeNode wrkNode = this.tree.Nodes[i];

                    if (wrkNode != null)
                    {
                        FolderInfo wrkFolderInfo = (FolderInfo)wrkNode.Tag;

                        if (wrkFolderInfo != null)
                        {
                            // For each root whose FolderInfo names an existing file in
                            // fileLocationInfo, that file is deleted, while the tree nodes
                            // themselves are left in place.
                            if (File.Exists(wrkFolderInfo.fileLocationInfo))
                            {
                                File.Delete(wrkFolderInfo.fileLocationInfo);
                            }
                        }                      
                    }
                    
                }
            }


             
        }

        public void DeleteFileOrFolders(TreeNode[] selectedNodes, bool recycleBin, bool noConfirmation)
        {
            // A virtual scan's nodes come from a CSV file, not the file system, so the delete is
            // refused and nothing changes.
            if (IsTreeViewScan == true)
            {
                string sMessage = "You can not delete files while virtually scanning.  Virtual scanning reads the CSV file instead of the file system and can not delete files or folders.";
                MessageBox.Show(sMessage, "Virtual Scan Results", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                return;
            }

            //delete the file
            for (int i = 0; i < selectedNodes.Length; i++)
            {
                // Every pass tests the same clickedNode, so when its name is empty no selected
                // node is processed.
                if (Program.oMainReference.clickedNode.Name != "")
                {
                    try
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        FolderInfo oInfoForSelected = (FolderInfo)selectedNodes[i].Tag;
                        // Only nodes whose FolderInfo has selfFileFlag set are deleted and
                        // removed, and all others are kept.
                        if (oInfoForSelected.selfFileFlag == true)
                        {
                            string fileName = oInfoForSelected.fsLocation;

                            // The path is tried as a folder first, then as a file. If neither
                            // exists, nothing is deleted on disk, but the node is still removed
                            // below.
                            if (Directory.Exists(fileName))
                            {
                                cFileAction oFileAction = new cFileAction();
                                oFileAction.DeleteFolderEx(fileName, true, recycleBin, noConfirmation, cResourceManager.LoadString("sFOLDER"));
                            }
                            else if (File.Exists(fileName))
                            {
                                cFileAction oFileAction = new cFileAction();
                                oFileAction.DeleteFileEx(fileName, recycleBin, noConfirmation, cResourceManager.LoadString("sFILE"));
                            }

                            //Remove the Tag link
                            selectedNodes[i].Tag = null;

                            //Remove the Name links 
                            selectedNodes[i].Name = null;
                            // Removing the node detaches it from its parent, and the cleared Tag
                            // and Name keep any reference still held to it from reaching the
                            // FolderInfo.
                            selectedNodes[i].Remove();
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    finally
                    {
                        // The cursor is reset after each node whether or not its delete threw, and
                        // a throw only skips the rest of that node's work.
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }                    
                }
            }

            // Shown after the loop whatever the outcome of each delete.
            MessageBox.Show("Delete Complete.", "Finished", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Event Tracking

        /// <summary>
        /// Returns at once. A task builds the tracking URL with ReturnFormattedPixelURL and loads
        /// it in a new WebBrowser, whose page-completed event goes to oBrowser_DocumentCompleted.
        /// Any exception inside the task is discarded.
        /// </summary>
        private void Ga_TrackPageView(string eventLabel, string eventCategory, string eventAction, int eventValue)
        {
            Task task = Task.Factory.StartNew(() =>
            {
                System.Windows.Forms.WebBrowser oBrowser = null;
                try
                {
                    string uri = ReturnFormattedPixelURL(eventLabel, eventCategory, eventAction, eventValue);

                    oBrowser = new System.Windows.Forms.WebBrowser();

                    oBrowser.DocumentCompleted += oBrowser_DocumentCompleted;
                    oBrowser.ScriptErrorsSuppressed = true;

                    oBrowser.Navigate(uri);
                }
                catch (Exception)
                {
                }
                finally
                {
                    oBrowser = null;
                }
            });
        }


        #endregion
        /// <summary>
        /// Hovering refreshes the button so that its state follows the current recycle-bin count.
        /// </summary>
        private void emptyRecycleBinBtn_MouseHover(object sender, EventArgs e)
        {
            FilesLeft(); 
        }

        public void FilesLeft()
        {
            // The count is read on the calling thread, and only the button update is marshalled to
            // the UI thread.
            int filesLeft = cRecycleBinCounter.GetRecycleBinFileCount();
            this.UIThread(() => FilesLeftRefresh(filesLeft));
        }

        public void FilesLeftRefresh(int filesLeft)
        {
            // Any nonzero count enables the button: for example, 0 disables it and 12 enables it.
            if (filesLeft == 0)
            {
                emptyRecycleBinBtn.Enabled = false;
            }
            else
            {
                emptyRecycleBinBtn.Enabled = true;
            }
        }


    }

    /// <summary>
    /// DataGridView Extension.
    /// </summary>
    public static class DataGridViewExtension
    {
        /// <summary>
        /// DoubleBuffered is protected on Control, so it is reached through reflection with the
        /// NonPublic and Instance flags. GetType gives the runtime type, and the inherited property
        /// is found on it.
        /// </summary>
        public static void DoubleBuffered(this DataGridView dgv, bool setting)
        {
            Type dgvType = dgv.GetType();
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);            
            pi.SetValue(dgv, setting, null);
        }
    }

    public static class ControlExtension
    {
        public static void SetDoubleBuffered(this System.Windows.Forms.Control c)
        {
            // On a remote desktop session the control is left as it is.
            if (System.Windows.Forms.SystemInformation.TerminalServerSession) return;
            // The property is looked up on Control itself, so this works for any derived control,
            // and it always turns double buffering on.
            System.Reflection.PropertyInfo aProp = typeof(System.Windows.Forms.Control).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            aProp.SetValue(c, true, null);
        }
    }
}
