/*
 * Turns the form's data into files and back. ExportDataGridToCSV builds CSV text from a DataTable:
 * a header block, one line per row, and an optional totals line taken from the form's labels.
 * SaveTree converts each root's FolderInfo tag into a FolderInfoSerializable mirror, recursively,
 * storing file full paths instead of FileInfo objects, and writes it as XML through
 * SerializeObject. LoadTree holds the scan write lock, shows a wait screen and reads the file on a
 * new thread, while the DeSerialize helpers rebuild FolderInfo objects and populateTree builds
 * TreeNodes from them. The rest wires up the form at load time, shows or hides paid features by
 * registration state, and routes menu clicks to existing handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Runtime.CompilerServices;
using DiskAnalyzerPro.AppCode;
using DiskAnalyzerPro.engine;
using DAPLibrary;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {
        /// <summary>
        /// Returns the CSV as one string rather than writing a file. Every line has one slot per
        /// table column, but the columns path, CheckBox, txtName, percentage and iName are never
        /// filled. Those slots stay null, and string.Join writes them as empty fields. So a table
        /// with columns Name, path and Size gives the header "Name,,Size".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ExportDataGridToCSV(DataTable dt, bool showTotal)
        {
            // The separator is a comma unless the registry setting holds a non-empty value, which
            // then replaces it for the header, every record and the footer.
            string csvSeperator = ",";
            if (!string.IsNullOrEmpty(RegistryTool.csvSeperator))
            {
                csvSeperator = RegistryTool.csvSeperator;
            }
            StringBuilder sb = new StringBuilder();
            try
            {
                // The preamble comes first. It holds a line with "//" and the separator, then the
                // localized database name, the product name, the export time and the scanned path,
                // each followed by a blank line. The column header line comes after it.
                sb.AppendLine("//" + csvSeperator);
                sb.AppendLine();
                sb.AppendLine(cResourceManager.LoadString("databasename"));
                sb.AppendLine();
                sb.AppendLine(cResourceManager.LoadString("exportedby") + " " + cGlobalSettings.GetProductNameFromDesc());
                sb.AppendLine();
                // DateTime.Now is concatenated directly, so the date text follows the current
                // culture's default format.
                sb.AppendLine(cResourceManager.LoadString("exportdate") + DateTime.Now);
                sb.AppendLine();
                sb.AppendLine(cResourceManager.LoadString("selectedpath") + " " + selectedPath);
                sb.AppendLine();

                //headers
                string[] ColumnName = new string[dt.Columns.Count];
                // Only the header names of included columns are copied. Excluded positions keep
                // their null entry, so the header lines up with the record fields.
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (dt.Columns[i].ColumnName != "path" && dt.Columns[i].ColumnName != "CheckBox" && dt.Columns[i].ColumnName != "txtName" && dt.Columns[i].ColumnName != "percentage" && dt.Columns[i].ColumnName != "iName")
                    {
                        ColumnName[i] = dt.Columns[i].ColumnName;
                    }
                }
                sb.AppendLine(string.Join(csvSeperator, ColumnName));

                //records
                foreach (DataRow row in dt.Rows)
                {
                    string[] Fields = new string[dt.Columns.Count];
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (dt.Columns[i].ColumnName != "path" && dt.Columns[i].ColumnName != "CheckBox" && dt.Columns[i].ColumnName != "txtName" && dt.Columns[i].ColumnName != "percentage" && dt.Columns[i].ColumnName != "iName")
                        {
                            // Each cell is read by column name and turned into text with ToString,
                            // so a DBNull cell becomes an empty string.
                            string value = row[dt.Columns[i].ColumnName].ToString();
                            // Separator characters are removed from the value rather than quoted,
                            // so a field can never split a line. For example, with a comma
                            // separator, "1,024 KB" is written as "1024 KB".
                            value = value.Replace(csvSeperator, "");

                            Fields[i] = value;
                        }
                    }
                    // One CSV line is appended per DataRow, in the table's row order, after the
                    // header.
                    sb.AppendLine(string.Join(csvSeperator, Fields));
                }

                //footer
                if (showTotal)
                {
                    //records
                    string[] Fields = new string[dt.Columns.Count];
                    // The footer keeps the same column positions as the records. Only the four
                    // size and count columns (as the file explorer's or the folders tab's table
                    // names them) get the totals shown in the form's labels, and every other
                    // included column is left empty.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (dt.Columns[i].ColumnName != "path" && dt.Columns[i].ColumnName != "txtName" && dt.Columns[i].ColumnName != "CheckBox" && dt.Columns[i].ColumnName != "percentage" && dt.Columns[i].ColumnName != "iName")
                        {
                            if (dt.Columns[i].ColumnName == "Size" || dt.Columns[i].ColumnName == "FileDisplaySize")
                            {
                                // The label text is copied as it is displayed, so the totals carry
                                // the same formatting as the labels, not raw numbers.
                                Fields[i] = fSizeLbl.Text;
                            }
                            else if (dt.Columns[i].ColumnName == "DisplaySizeOnDisk" || dt.Columns[i].ColumnName == "AllocationDisplaySize")
                            {
                                Fields[i] = fSizeOnDiskLbl.Text;
                            }
                            else if (dt.Columns[i].ColumnName == "Files" || dt.Columns[i].ColumnName == "FilesCount")
                            {
                                Fields[i] = fFilesLbl.Text;
                            }
                            else if (dt.Columns[i].ColumnName == "Folders" || dt.Columns[i].ColumnName == "No.Folders")
                            {
                                Fields[i] = fFoldersLbl.Text;
                            }
                            else
                            {
                                Fields[i] = string.Empty;
                            }
                        }
                    }
                    sb.AppendLine(string.Join(csvSeperator, Fields));
                }
                // The whole text, including the footer when showTotal is true, is built before it
                // is returned.
                return sb.ToString();
            }
            catch (Exception exception)
            {
                // Any exception while building is logged, and an empty string is returned instead
                // of partial text, so callers can check for an empty result.
                cGlobalSettings.oLogger.WriteLogException("DAPForm.ExportDataGridToCSV", exception);
                return string.Empty;
            }
            finally
            {
                sb = null;
            }
        }

        #region Disconnect Mapped Network Drive
        /// <summary>
        /// Opens the Windows dialog for disconnecting a mapped network drive, owned by this form's
        /// window handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisconnectMappedDrive_Click(object sender, EventArgs e)
        {
            WNetDisconnectDialog(this.Handle, 1); //  Call to method to disconnect the drive use for access network resource
        }
        #endregion


        #region Save/Load analysis
        /// <summary>
        /// Each top-level node's Tag must hold a FolderInfo. A different Tag type makes the cast
        /// fail, and the exception is then logged and nothing is written. Only the root nodes are
        /// visited here; their subfolders come from each FolderInfo's own foldersInfo list, not
        /// from the TreeView's child nodes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveTree(TreeView tree, string filename)
        {
            try
            {
                FolderInfoSerializableList folderInfoList = new FolderInfoSerializableList();
                foreach (TreeNode root in tree.Nodes)
                {
                    FolderInfoSerializable fInfo_s = new FolderInfoSerializable();
                    folderInfoList.AddFolderInfoSerializable(makeFolderInfoSerailizable((FolderInfo)root.Tag));
                }
                // The whole list is written in one call. Exceptions raised while writing are
                // handled inside SerializeObject, so they do not reach the catch below.
                SerializeObject(folderInfoList, filename);
                folderInfoList = null;
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DAPForm.SaveTree", exception);
            }
        }

        /// <summary>
        /// Starts a load and returns at once, so callers cannot assume the tree is filled when this
        /// method returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadTree(TreeView tree, string filename)
        {
            try
            {
                // The write lock is taken on the calling thread before any UI work, so a scan that
                // needs the lock cannot run while the tree is being replaced.
                Program.oMainReference.ScanLock.EnterWriteLock();
                Program.oMainReference.UIThread(delegate
                {
                    // The drive list is refreshed on the UI thread before the saved tree is read.
                    Program.oMainReference.RefreshDriveList(null, null);
                    // The modal wait screen is posted, so the loading thread below starts before
                    // it blocks; the thread closes it when the tree is filled.
                    SynchronizationContext.Current.Post(delegate { Program.oMainReference.showWaitScreenForLoadingTree(); }, null);
                });

                // The XML file is read, converted and added to the tree on a separate thread
                // (_readTreeFS), so LoadTree returns right after Start without waiting for the
                // result. That thread releases the write lock and closes the wait screen.
                Thread LoadTreeView = new Thread(delegate()
                {
                    // Files listed in the save that no longer exist on disk are dropped during
                    // the conversion.
                    Program.oMainReference._readTreeFS(filename);
                });
                LoadTreeView.Start();
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DAPForm.LoadTree", exception);
            }
        }

        /// <summary>
        /// Creates one WaitScreen the first time and reuses it on later loads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showWaitScreenForLoadingTree()
        {
            try
            {
                if (waitScreen == null)
                {
                    waitScreen = new WaitScreen();
                }
                // bScanComplete is set to false before the screen is shown, so the shared flag
                // reports work in progress while the saved tree loads.
                cGlobalSettings.bScanComplete = false;
                Program.oMainReference.Progress_Show(waitScreen, true);
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DAPForm.showWaitScreenForLoadingTree", exception);
            }
        }

        /// <summary>
        /// Builds a TreeNode for info and, depth first, one child node for each subfolder. Each
        /// node's Tag holds its FolderInfo and its Name holds info.name, so nodes can be looked up
        /// by name later.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TreeNode populateTree(FolderInfo info)
        {
            try
            {
                TreeNode treeNode = new TreeNode(info.displayName);
                treeNode.Tag = info;
                treeNode.Name = info.name;
                Program.oMainReference.setTreeNodeIcon(treeNode, false);
                foreach (FolderInfo folder in info.foldersInfo)
                {
                    // A subfolder with a null or empty displayName is skipped together with its
                    // whole subtree.
                    if (!string.IsNullOrEmpty(folder.displayName))
                    {
                        treeNode.Nodes.Add(populateTree(folder));
                    }
                }
                return treeNode;
            }
            catch (Exception exception)
            {
                // On any exception the method logs and returns null instead of a partial node.
                cGlobalSettings.oLogger.WriteLogException("DAPForm.populateTree", exception);
                return null;
            }
        }

        //create a serailizable object of fileinfo object        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static FolderInfoSerializable makeFolderInfoSerailizable(FolderInfo fInfo)
        {
            try
            {
                // Copies each scalar field one to one. The serializable type carries plain data
                // that XmlSerializer can write, while the FileInfo and FolderInfo children are
                // converted below.
                FolderInfoSerializable fInfo_s = new FolderInfoSerializable();
                fInfo_s.name = fInfo.name;
                fInfo_s.displayName = fInfo.displayName;
                fInfo_s.parent = fInfo.parent;
                fInfo_s.percentOfParent = fInfo.percentOfParent;
                fInfo_s.type = fInfo.type;
                fInfo_s.lastModified = fInfo.lastModified;
                fInfo_s.attributes = fInfo.attributes;
                fInfo_s.createdDate = fInfo.createdDate;
                fInfo_s.lastAccessedDate = fInfo.lastAccessedDate;
                fInfo_s.sidName = fInfo.sidName;
                fInfo_s.dosName = fInfo.dosName;
                fInfo_s.sizeInBytes = fInfo.sizeInBytes;
                fInfo_s.sizeOnDiskInBytes = fInfo.sizeOnDiskInBytes;
                fInfo_s.noOfFiles = fInfo.noOfFiles;
                fInfo_s.noOfFolders = fInfo.noOfFolders;
                fInfo_s.sizeOfFiles = fInfo.sizeOfFiles;

                foreach (System.IO.FileInfo file in fInfo.filesInfo)
                {
                    //get fullPath and add to list
                    FieldInfo fi = typeof(System.IO.FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    // The FieldInfo above reads FileSystemInfo's non-public FullPath field by
                    // reflection, and the path string is stored instead of the FileInfo object.
                    // The lookup runs again for every file.
                    string fullpath = fi.GetValue(file).ToString();
                    fInfo_s.fileNames.Add(fullpath);
                }

                foreach (FolderInfo folder in fInfo.foldersInfo)
                {
                    // Subfolders go through the recursive variant. It repeats this same copy for
                    // every level below the root.
                    fInfo_s.foldersInfo.Add(makeFolderInfoSerailizableRecurively(folder));
                }
                return fInfo_s;
            }
            catch (Exception exception)
            {
                // On failure the error is logged and shown in a message box, and null is returned.
                // SaveTree then adds that null to the list it writes.
                cGlobalSettings.oLogger.WriteLogException("DAPForm.makeFolderInfoSerailizable", exception);
                MessageBox.Show(exception.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        //create a serailizable object of fileinfo object        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static FolderInfoSerializable makeFolderInfoSerailizableRecurively(FolderInfo fInfo)
        {
            // The target object is created before the try, but the catch below still returns null
            // rather than this partly filled object.
            FolderInfoSerializable fInfo_s = new FolderInfoSerializable();
            try
            {
                fInfo_s.name = fInfo.name;
                fInfo_s.displayName = fInfo.displayName;
                fInfo_s.parent = fInfo.parent;
                fInfo_s.percentOfParent = fInfo.percentOfParent;
                fInfo_s.type = fInfo.type;
                fInfo_s.lastModified = fInfo.lastModified;
                fInfo_s.attributes = fInfo.attributes;
                fInfo_s.createdDate = fInfo.createdDate;
                fInfo_s.lastAccessedDate = fInfo.lastAccessedDate;
                fInfo_s.sidName = fInfo.sidName;
                fInfo_s.dosName = fInfo.dosName;
                fInfo_s.sizeInBytes = fInfo.sizeInBytes;
                fInfo_s.sizeOnDiskInBytes = fInfo.sizeOnDiskInBytes;
                fInfo_s.noOfFiles = fInfo.noOfFiles;
                fInfo_s.noOfFolders = fInfo.noOfFolders;
                fInfo_s.sizeOfFiles = fInfo.sizeOfFiles;

                foreach (System.IO.FileInfo file in fInfo.filesInfo)
                {
                    //get fullPath and add to list
                    FieldInfo fi = typeof(System.IO.FileSystemInfo).GetField("FullPath", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    string fullpath = fi.GetValue(file).ToString();
                    fInfo_s.fileNames.Add(fullpath);
                }

                foreach (FolderInfo folder in fInfo.foldersInfo)
                {
                    // Recursion follows foldersInfo down to folders with an empty list, so the
                    // depth of the output equals the depth of the scanned tree.
                    fInfo_s.foldersInfo.Add(makeFolderInfoSerailizableRecurively(folder));
                }
                return fInfo_s;
            }
            catch (Exception exception)
            {
                // A failure in one subfolder is logged and shown, and null is added to the
                // parent's list. The walk then goes on with the next sibling.
                cGlobalSettings.oLogger.WriteLogException("DAPForm.makeFolderInfoSerailizable", exception);
                MessageBox.Show(exception.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        //deserialize an serialized object, created using makeFolderInfoSerailizable
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static FolderInfo DeSerializeFolderInfoSerailizable(FolderInfoSerializable info_s)
        {
            FolderInfo fInfo = null;
            try
            {
                // Rebuilds a FolderInfo from its serializable mirror. It copies the same scalar
                // fields that makeFolderInfoSerailizable wrote.
                fInfo = new FolderInfo();
                fInfo.name = info_s.name;
                fInfo.displayName = info_s.displayName;
                fInfo.parent = info_s.parent;
                fInfo.percentOfParent = info_s.percentOfParent;
                fInfo.type = info_s.type;
                fInfo.lastModified = info_s.lastModified;
                fInfo.attributes = info_s.attributes;
                fInfo.createdDate = info_s.createdDate;
                fInfo.lastAccessedDate = info_s.lastAccessedDate;
                fInfo.sidName = info_s.sidName;
                fInfo.dosName = info_s.dosName;
                fInfo.sizeInBytes = info_s.sizeInBytes;
                fInfo.sizeOnDiskInBytes = info_s.sizeOnDiskInBytes;
                fInfo.noOfFiles = info_s.noOfFiles;
                fInfo.noOfFolders = info_s.noOfFolders;
                fInfo.sizeOfFiles = info_s.sizeOfFiles;

                foreach (string fileName in info_s.fileNames)
                {
                    if (System.IO.File.Exists(fileName))
                    {
                        // Each FileInfo is built anew from the stored path, so its file data is
                        // read from the disk at load time, not taken from the save.
                        System.IO.FileInfo file = new System.IO.FileInfo(fileName);
                        fInfo.filesInfo.Add(file);
                    }
                }
                foreach (FolderInfoSerializable folder in info_s.foldersInfo)
                {
                    // Child folders are rebuilt by the recursive variant, which keeps the saved
                    // order.
                    fInfo.foldersInfo.Add(DeSerializeFolderInfoSerailizableRecurively(folder));
                }
                return fInfo;
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DAPForm.makeFolderInfoSerailizable", exception);
                MessageBox.Show(exception.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // If an exception occurs, the object built so far is returned. It may lack some
                // fields, files or subfolders.
                return fInfo;
            }
            finally
            {
                // The value to return is fixed before finally runs, so clearing the local here
                // does not change the caller's result.
                fInfo = null;
            }
        }

        //deserialize an serialized object, created using makeFolderInfoSerailizable
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static FolderInfo DeSerializeFolderInfoSerailizableRecurively(FolderInfoSerializable info_s)
        {
            FolderInfo fInfo = null;
            try
            {
                fInfo = new FolderInfo();
                fInfo.name = info_s.name;
                fInfo.displayName = info_s.displayName;
                fInfo.parent = info_s.parent;
                fInfo.percentOfParent = info_s.percentOfParent;
                fInfo.type = info_s.type;
                fInfo.lastModified = info_s.lastModified;
                fInfo.attributes = info_s.attributes;
                fInfo.createdDate = info_s.createdDate;
                fInfo.lastAccessedDate = info_s.lastAccessedDate;
                fInfo.sidName = info_s.sidName;
                fInfo.dosName = info_s.dosName;
                fInfo.sizeInBytes = info_s.sizeInBytes;
                fInfo.sizeOnDiskInBytes = info_s.sizeOnDiskInBytes;
                fInfo.noOfFiles = info_s.noOfFiles;
                fInfo.noOfFolders = info_s.noOfFolders;
                fInfo.sizeOfFiles = info_s.sizeOfFiles;

                foreach (string fileName in info_s.fileNames)
                {
                    if (System.IO.File.Exists(fileName))
                    {
                        System.IO.FileInfo file = new System.IO.FileInfo(fileName);
                        fInfo.filesInfo.Add(file);
                    }
                }
                foreach (FolderInfoSerializable folder in info_s.foldersInfo)
                {
                    // Each level rebuilds its own children, so the whole saved subtree is restored
                    // through this one method.
                    fInfo.foldersInfo.Add(DeSerializeFolderInfoSerailizableRecurively(folder));
                }
                return fInfo;
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DAPForm.makeFolderInfoSerailizable", exception);
                MessageBox.Show(exception.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // As at the top level, a partly filled FolderInfo is returned after the error is
                // logged and shown.
                return fInfo;
            }
            finally
            {
                fInfo = null;
            }
        }

        /// Serializes an object.        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SerializeObject<T>(T serializableObject, string fileName)
        {
            // A null object returns at once without creating or touching the file.
            if (serializableObject == null)
            {
                return;
            }
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                // FileMode.Create replaces any existing file of that name, so saving over an
                // earlier analysis overwrites it completely.
                using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite))
                {
                    xmlSerializer.Serialize(stream, serializableObject);
                }
                xmlSerializer = null;
                // The file is loaded back as an XmlDocument right after writing. With XmlResolver
                // set to null, no external resources are resolved. A file that fails to parse
                // raises an exception that is logged and shown like a write error.
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(fileName);
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DAPForm.SerializeObject", exception);
                MessageBox.Show(exception.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T DeSerializeObject<T>(string fileName)
        {
            // A null or empty name returns default(T) without logging or showing anything.
            if (string.IsNullOrEmpty(fileName))
            {
                return default(T);
            }
            // When reading or parsing fails, default(T) is returned after the error has been
            // shown on the main window's thread, so callers must expect null.
            T objectOut = default(T);
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                // The file is opened for reading as it is. XmlReader feeds it to the serializer,
                // which builds the whole object graph of type T.
                FileStream fs = new FileStream(fileName, FileMode.Open);
                XmlReader reader = XmlReader.Create(fs);
                objectOut = (T)xmlSerializer.Deserialize(reader);
                fs.Close();
                xmlSerializer = null;
                fs = null;
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DAPForm.DeSerializeObject", exception);
                // The message box is raised through UIThread, so it appears on the main form's
                // thread even when this runs on a worker thread.
                Program.oMainReference.UIThread(() => MessageBox.Show(exception.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error));
            }
            return objectOut;
        }
        #endregion

        #region methods        
        /// <summary>
        /// The menu item only forwards to the disk report button's handler, so both entry points
        /// share the same behavior.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exportDiskReportToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            ExportDiskSpaceReportBtn_Click(sender, e);            
        }

        /// <summary>
        /// The menu item only forwards to the tree's remove-report handler with the same sender and
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void removeDiskReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            removeDiskReportFromTreeToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Saves the tree only when the user confirms a file name. Cancelling the dialog returns
        /// before the cursor changes or anything is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveAnalysisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            try
            {
                // The filter limits the dialog to the .DAPANA extension used for saved analyses.
                dlg.Filter = "Analysis Backup File (*.DAPANA)|*.DAPANA";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // SaveTree runs on the UI thread, so the form stays busy, with the wait cursor
                // showing, until the XML is written.
                DAPForm.SaveTree(treeView1, dlg.FileName);
                MessageBox.Show(cResourceManager.LoadString("analysisissaved") + " " + dlg.FileName, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DAPForm.saveAnalysisToolStripMenuItem_Click", exception);
                MessageBox.Show(exception.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                dlg = null;
            }
        }

        /// <summary>
        /// These three selectors keep exactly one of isHomeSelected, isViewSelected and
        /// isToolsSelected true and the other two false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void selectHomeBtn()
        {
            this.isHomeSelected = true;
            this.isViewSelected = false;
            this.isToolsSelected = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void selectViewBtn()
        {
            this.isHomeSelected = false;
            this.isViewSelected = true;
            this.isToolsSelected = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void selectToolBtn()
        {
            this.isHomeSelected = false;
            this.isViewSelected = false;
            this.isToolsSelected = true;
        }

        /// <summary>
        /// Startup order matters here. The border and title are sized for high DPI, window button
        /// events are attached, feature visibility is set from registration, and settings are read
        /// from the registry. Only then is the file menu opened and the background worker started.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DAPForm_Load(object sender, EventArgs e)
        {
            try
            {
                #region ui styling & Host Events
                if (Program.scaleToHighDPI)
                {
                    mainBorder.Dock = DockStyle.Fill;
                    mainBorder.Refresh();
                    Program.oMainReference.updateMainBorderPerDPI(mainBorder, this);
                    // The title width reaches to just before the file menu button and is scaled by
                    // dpiX. For example, with the button at X=50 and dpiX=2, the width is (50 - 2)
                    // * 2 = 96.
                    mainBorder.lblAppTitle.Size = new Size(((FileMenuBtn.Location.X - 2) * dpiX), mainBorder.lblAppTitle.Size.Height);
                }
                // The border is given this form's window handle before its buttons are wired to
                // the form's close, minimize and maximize handlers.
                mainBorder.BaseHandle = this.Handle;
                mainBorder.GetBtn_Help.Click += new EventHandler(GetBtn_Help_Click);
                // Each click on the settings link creates a new settings form and opens it.
                mainBorder.linklblSettings.Click += delegate { settingsForm = new Forms.frmSettings(); settingsForm.OpenSettingsWindow(); };
                mainBorder.isShowWindowsButtons(true, true, true);
                mainBorder.btn_close.Click += new EventHandler(btn_close_Click);
                mainBorder.btn_minimized.Click += new EventHandler(btn_minimized_Click);
                mainBorder.btnMaximize.Click += new EventHandler(btnMaximize_Click);
                mainBorder.lnkddImage.Visible = false;
                mainBorder.pnl_header.BringToFront();
                mainBorder.lblAppTitle.SendToBack();
                updateUI();

                // Registration is checked before the registry settings are loaded and the filters
                // are written back.
                DisableFunctionalityIfProductNotRegistered();
                DAPLibrary.DiskDriveDetails.LoadProgramSettingsFromRegitry();
                setFiltersInRegistry();
                #endregion
                FileMenuBtn_Click(sender, e);
                // The background worker is started last, after every UI setting above is in place.
                oBgUtilityKit.RunWorkerAsync();
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DAPForm.DAPForm_Load", exception);
            }
        }

        /// <summary>
        /// Gives the selection and file action buttons the same margin, 3 pixels left and right and
        /// 2 pixels top and bottom.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateUI()
        {
            try
            {
                SelectAllBtn.Margin=new Padding(3,2,3,2);
                clearSelection.Margin = new Padding(3, 2, 3, 2);
                zipBtn.Margin = new Padding(3, 2, 3, 2);
                deleteBtn.Margin = new Padding(3, 2, 3, 2);
                copyBtn.Margin = new Padding(3, 2, 3, 2);
                moveBtn.Margin = new Padding(3, 2, 3, 2);
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DAPForm.updateUI", exception);
            }
        }

        /// <summary>
        /// Paid features are shown only when the registration is valid and not expired. In every
        /// other case the upgrade button appears and the map, disconnect, export, custom search,
        /// load and save buttons are hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisableFunctionalityIfProductNotRegistered()
        {
            if (cGlobalSettings.cRegDetails.IsRegistered && !cGlobalSettings.cRegDetails.IsExpired)
            {
                Program.oMainReference.freeVersionLbl.Visible = true;
                Program.oMainReference.freeVersionLbl.Font = cGlobalSettings.AppFontNormalBold;
                Program.oMainReference.freeVersionLbl.Text = cResourceManager.LoadString("PROVERSION");
                Program.oMainReference.UpgToProBtn.Visible = false;
                Program.oMainReference.mapdriveBtn.Visible = true;
                Program.oMainReference.disconnectMappedDriveBtn.Visible = true;
                Program.oMainReference.exportDiskRptBtn.Visible = true;
                Program.oMainReference.CustomSearchBtn.Visible = true;
                Program.oMainReference.LoadAnalysisBtn.Visible = true;
                Program.oMainReference.saveAnalysisBtn.Visible = true;
            }
            else
            {
                Program.oMainReference.freeVersionLbl.Visible = false;
                Program.oMainReference.UpgToProBtn.Visible = true;
                // The upgrade button's position is scaled by dpiX. For example, dpiX=2 places it
                // at (20, 12).
                Program.oMainReference.UpgToProBtn.Location = new Point(10 * dpiX, 6 * dpiX);
                Program.oMainReference.mapdriveBtn.Visible = false;
                Program.oMainReference.disconnectMappedDriveBtn.Visible = false;
                Program.oMainReference.exportDiskRptBtn.Visible = false;
                Program.oMainReference.CustomSearchBtn.Visible = false;
                Program.oMainReference.LoadAnalysisBtn.Visible = false;
                Program.oMainReference.saveAnalysisBtn.Visible = false;
            }
        }
        
        /// <summary>
        /// A scan starts only when the custom search dialog returns OK. Any other result leaves the
        /// current view as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void custumFileSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Forms.CustomFileSearch cFileSearch = new Forms.CustomFileSearch();
                if (cFileSearch.ShowDialog() == DialogResult.OK) startButtonClick();
            }
            catch (Exception exception)
            {
                cGlobalSettings.oLogger.WriteLogException("DAPForm.custteToolStripMenuItem_Click", exception);
            }
        }        
        #endregion
    }
}
