using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    public partial class FileViewerForm : System.Windows.Forms.Form
    {
        #region Context Menu
        /// <summary>
        /// Add to zip menu item click method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddToZipMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FileViewerGrid.SelectedRows.Count <= 0)
                return;

            string sPath = "";
            FileCompressionTool oFCT = null;

            DataGridViewSelectedRowCollection rows = this.FileViewerGrid.SelectedRows;

            //Creating DataTable
            DataTable dTableInfo = new DataTable();

            //Adding Columns in DataTable
            dTableInfo.Columns.Add(_System.string_0x18f, typeof(string));
            dTableInfo.Columns.Add(_Windows.string_0x2d3, typeof(string));
            dTableInfo.Columns.Add(_System.string_0x90a, typeof(string));
            dTableInfo.Columns.Add(_System.string_0x883, typeof(string));

            try
            {

                Program.oMainReference.FireEventTrackingPixelInThread(_System.string_0x8d97, new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), _System.string_0x6b90 });

                foreach (DataGridViewRow row in rows)
                {
                    string filename = row.Cells[_Gigasoft.string_0x168c].Value.ToString();

                    sPath = row.Cells[_System.string_0x90a].Value.ToString();

                    string filetype = row.Cells[_Windows.string_0x2d3].Value.ToString();
                    string filesize = row.Cells[_System.string_0x883].Value.ToString();

                    DataRow dr = dTableInfo.NewRow();
                    dr[0] = filename;
                    dr[1] = filetype;
                    dr[2] = sPath;
                    dr[3] = filesize;

                    dTableInfo.Rows.Add(dr);
                }


                oFCT = new FileCompressionTool();
                oFCT.SelectedPath = sPath;
                oFCT.zipFileContentsGridView.DataSource = dTableInfo;
                oFCT.ShowDialog();

                if (DAPForm.b_deleteAfterCompression)
                {
                    foreach (DataGridViewRow row in rows)
                    {
                        string directory = row.Cells[_System.string_0x90a].Value.ToString();
                        string FileName = row.Cells[_Gigasoft.string_0x168c].Value.ToString();

                        string path = System.IO.Path.Combine(directory, FileName);
                        FileViewerGrid.Rows.Remove(row);
                        deleteFileInfoObjects(path);
                    }
                    TreeNode Node = Program.oMainReference.treeView1.SelectedNode;
                    Program.oMainReference.treeView1.SelectedNode = null;
                    Program.oMainReference.treeView1.SelectedNode = Node;
                }



            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(_System.string_0x8e3d, ex, false);
            }
            finally
            {

                rows = null;
                dTableInfo = null;
                sPath = null;
                oFCT = null;
            }
        }


        /// <summary>
        /// CMD Menu Item click method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CMDMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FileViewerGrid.SelectedRows.Count <= 0)
                return;

            DataGridViewRow row = this.FileViewerGrid.SelectedRows[0];
            if (row != null)
            {

                Program.oMainReference.FireEventTrackingPixelInThread(_System.string_0x8d97, new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), _Windows.string_0x2f6e });

                string directory = row.Cells[_System.string_0x90a].Value.ToString();

                ProcessStartInfo pInfo = new ProcessStartInfo();
                try
                {
                    pInfo.WorkingDirectory = directory;
                    pInfo.FileName = System.IO.Path.Combine(Environment.SystemDirectory, _System.string_0x8f26);
                    Process.Start(pInfo);
                }
                catch (Exception ex)
                {
                    cGlobalSettings.oLogger.WriteLogException(_System.string_0x8f3e, ex, false);
                }
                finally
                {
                    pInfo = null;
                }
            }
        }

        private void OpenParentInExpMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (this.FileViewerGrid.SelectedRows.Count <= 0)
                    return;

                DataGridViewRow row = this.FileViewerGrid.SelectedRows[0];
                if (row != null)
                {
                    Program.oMainReference.FireEventTrackingPixelInThread(_System.string_0x8d97, new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), _Windows.string_0x4dc });

                    string directory = row.Cells[_System.string_0x90a].Value.ToString();

                    ProcessStartInfo pInfo = new ProcessStartInfo();
                    pInfo.FileName = directory;
                    pInfo.UseShellExecute = true;
                    pInfo.Verb = _Gigasoft.string_0x2128;

                    Process.Start(pInfo);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(_System.string_0x8f5e, ex, false);
            }
        }

        private void FilePreviewMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FileViewerGrid.SelectedRows.Count <= 0)
                return;

            DataGridViewRow row = this.FileViewerGrid.SelectedRows[0];
            try
            {

                Program.oMainReference.FireEventTrackingPixelInThread(_System.string_0x8d97,
                    new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), _Gigasoft.string_0x3bad });



                string FileName = row.Cells[_Gigasoft.string_0x168c].Value.ToString();
                string directory = row.Cells[_System.string_0x90a].Value.ToString();

                string path = System.IO.Path.Combine(directory, FileName);

                ProcessStartInfo pinfo = new ProcessStartInfo();
                pinfo.Verb = _Gigasoft.string_0x2128;
                pinfo.FileName = path;
                pinfo.WorkingDirectory = directory;

                Process.Start(pinfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(cResourceManager.LoadString(_System.string_0x8fa6), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException(_System.string_0x8fca, ex, false);
            }
            finally
            {
                row = null;
            }

        }

        /// <summary>
        /// Rename menu item click method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RenameMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FileViewerGrid.SelectedRows.Count <= 0)
                return;

            string oldPath = "";
            string filename = "";
            string directory = "";
            DataGridViewRow row = this.FileViewerGrid.SelectedRows[0];
            if (row != null)
            {
                directory = row.Cells[_System.string_0x90a].Value.ToString();
                filename = row.Cells[_Gigasoft.string_0x168c].Value.ToString();
                oldPath = System.IO.Path.Combine(directory, filename);
            }

            RenameFileDialog rename = new RenameFileDialog();
            try
            {

                Program.oMainReference.FireEventTrackingPixelInThread(_System.string_0x8d97,
                    new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), _Gigasoft.string_0xadd });

                rename.folderNameTextBox.Text = filename;
                rename.FullPath = directory;
                rename.OldFileName = oldPath;
                rename.Type = _Windows.string_0x9026;
                rename.ShowDialog();

                if (!(newFileName == null) & newFileName != "")
                {
                    row.Cells[_Gigasoft.string_0x168c].Value = newFileName;
                    updateFileInfoObjects(System.IO.Path.Combine(directory, filename), System.IO.Path.Combine(directory, newFileName));
                    TreeNode Node = Program.oMainReference.treeView1.SelectedNode;
                    Program.oMainReference.treeView1.SelectedNode = null;
                    Program.oMainReference.treeView1.SelectedNode = Node;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(_System.string_0x9044, ex, false);
            }
            finally
            {

                rename = null;
                oldPath = null;
                filename = null;
                directory = null;
                row = null;
            }

        }

        /// <summary>
        /// Delete menu item click method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FileViewerGrid.SelectedRows.Count <= 0)
                return;

            System.Windows.Forms.DataGridViewSelectedRowCollection rows = this.FileViewerGrid.SelectedRows;

            DialogResult Result = MessageBox.Show(cResourceManager.LoadString(_System.string_0x9072),
                cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Result == DialogResult.Yes)
            {
                try
                {

                    Program.oMainReference.FireEventTrackingPixelInThread(_System.string_0x8d97, new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), _Gigasoft.string_0x3ee0 });

                    foreach (DataGridViewRow row in rows)
                    {
                        string directory = row.Cells[_System.string_0x90a].Value.ToString();
                        string FileName = row.Cells[_Gigasoft.string_0x168c].Value.ToString();
                        string path = System.IO.Path.Combine(directory, FileName);
                        Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(path, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                        FileViewerGrid.Rows.Remove(row);
                        deleteFileInfoObjects(path);
                    }

                    TreeNode Node = Program.oMainReference.treeView1.SelectedNode;
                    Program.oMainReference.treeView1.SelectedNode = null;
                    Program.oMainReference.treeView1.SelectedNode = Node;

                }
                catch (System.IO.PathTooLongException pathEx)
                {
                    MessageBox.Show(cResourceManager.LoadString(_System.string_0x8c60), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cGlobalSettings.oLogger.WriteLogException(_System.string_0x90b2, pathEx, false);
                    return;
                }
                catch (Exception ex)
                {
                    cGlobalSettings.oLogger.WriteLogException(_System.string_0x91b6, ex, false);
                }
                finally
                {
                    rows = null;
                }
            }
        }

        /// <summary>
        /// Copy menu item click method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FileViewerGrid.SelectedRows.Count <= 0)
                return;

            System.Windows.Forms.DataGridViewSelectedRowCollection rows = this.FileViewerGrid.SelectedRows;

            FolderSelectDialog fsd = new FolderSelectDialog();
            fsd.Title = cResourceManager.LoadString(_System.string_0x6d44);
            fsd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);

            if (fsd.ShowDialog(this.Handle))
            {
                try
                {
                    DialogResult result = MessageBox.Show(cResourceManager.LoadString(_System.string_0x6d64) + fsd.FileName + _System.string_0x6d76,
                        cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {

                        Program.oMainReference.FireEventTrackingPixelInThread(_System.string_0x8d97, new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), _Gigasoft.string_0x21d8 });

                        foreach (DataGridViewRow row in rows)
                        {
                            string filename = row.Cells[_Gigasoft.string_0x168c].Value.ToString();
                            string directory = row.Cells[_System.string_0x90a].Value.ToString();
                            string path = System.IO.Path.Combine(directory, filename);
                            string destination = System.IO.Path.Combine(fsd.FileName, filename);
                            string filetype = row.Cells[_Windows.string_0x2d3].Value.ToString();
                            Microsoft.VisualBasic.FileIO.FileSystem.CopyFile(path, destination, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs);
                        }
                    }
                }
                catch (System.IO.PathTooLongException pathEx)
                {
                    MessageBox.Show( cResourceManager.LoadString(_System.string_0x8c60), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cGlobalSettings.oLogger.WriteLogException(_System.string_0x91fc, pathEx, false);
                    return;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(cResourceManager.LoadString(_System.string_0x91fc), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cGlobalSettings.oLogger.WriteLogException(_System.string_0x920e, ex, false);
                    return;
                }
                finally
                {
                    fsd = null;
                    rows = null;
                }
            }
        }

        /// <summary>
        /// Move menu item click method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MoveMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FileViewerGrid.SelectedRows.Count <= 0)
                return;

            System.Windows.Forms.DataGridViewSelectedRowCollection rows = this.FileViewerGrid.SelectedRows;

            FolderSelectDialog fsd = new FolderSelectDialog();
            fsd.Title = cResourceManager.LoadString(_System.string_0x6d44);
            fsd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);

            if (fsd.ShowDialog(this.Handle))
            {
                DialogResult result = MessageBox.Show(cResourceManager.LoadString( _System.string_0x9220)+ fsd.FileName + _System.string_0x6d76,
                    cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {

                    try
                    {

                        Program.oMainReference.FireEventTrackingPixelInThread(_System.string_0x8d97, new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), _System.string_0x9230 });

                        foreach (DataGridViewRow row in rows)
                        {
                            string filename = row.Cells[_Gigasoft.string_0x168c].Value.ToString();
                            string directory = row.Cells[_System.string_0x90a].Value.ToString();
                            string path = System.IO.Path.Combine(directory, filename);
                            string destination = System.IO.Path.Combine(fsd.FileName, filename);
                            string type = row.Cells[_Windows.string_0x2d3].Value.ToString();
                            Microsoft.VisualBasic.FileIO.FileSystem.MoveFile(path, destination, Microsoft.VisualBasic.FileIO.UIOption.AllDialogs);
                            FileViewerGrid.Rows.Remove(row);
                            deleteFileInfoObjects(path);
                        }

                        TreeNode Node = Program.oMainReference.treeView1.SelectedNode;
                        Program.oMainReference.treeView1.SelectedNode = null;
                        Program.oMainReference.treeView1.SelectedNode = Node;
                    }
                    catch (System.IO.PathTooLongException pathEx)
                    {
                        MessageBox.Show(cResourceManager.LoadString(_System.string_0x8c60), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cGlobalSettings.oLogger.WriteLogException(_System.string_0x923a, pathEx, false);
                        return;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(cResourceManager.LoadString(_System.string_0x924c), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        cGlobalSettings.oLogger.WriteLogException(_System.string_0x9310, ex, false);
                    }
                    finally
                    {
                        fsd = null;
                        rows = null;
                    }
                }
            }
        }

        /// <summary>
        /// select all menu item method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectAllMenuItem_Click(object sender, EventArgs e)
        {
            Program.oMainReference.FireEventTrackingPixelInThread(_System.string_0x8d97, new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), _System.string_0x93aa });
            this.FileViewerGrid.SelectAll();

            selectAllMenuItem.Enabled = false;
            ClearSelectionMenuItem.Enabled = true;
        }

        /// <summary>
        /// Clear selection menu item method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearSelectionMenuItem_Click(object sender, EventArgs e)
        {
            Program.oMainReference.FireEventTrackingPixelInThread(_System.string_0x8d97, new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), _System.string_0x93bc });

            this.FileViewerGrid.ClearSelection();
            ClearSelectionMenuItem.Enabled = false;
            selectAllMenuItem.Enabled = true;
        }

        /// <summary>
        /// Copy selected path menu item click method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopySelectedPathMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                if (this.FileViewerGrid.SelectedRows.Count <= 0)
                    return;

                Program.oMainReference.FireEventTrackingPixelInThread(_System.string_0x8d97, new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), _System.string_0x93e2 });


                System.Windows.Forms.DataGridViewSelectedRowCollection rows = this.FileViewerGrid.SelectedRows;

                string joinedPath = "";
                foreach (DataGridViewRow row in rows)
                {
                    string filename = row.Cells[_Gigasoft.string_0x168c].Value.ToString();
                    string directory = row.Cells[_System.string_0x90a].Value.ToString();
                    string path = System.IO.Path.Combine(directory, filename);
                    joinedPath += path + Environment.NewLine;
                }

                Clipboard.SetText(joinedPath);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(_System.string_0x93f8, ex, false);
            }
        }

        private void openMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FileViewerGrid.SelectedRows.Count <= 0)
                return;

            DataGridViewRow row = this.FileViewerGrid.SelectedRows[0];
            if (row != null)
            {
                try
                {

                    Program.oMainReference.FireEventTrackingPixelInThread(_System.string_0x8d97, new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), _System.string_0x942c });

                    string FileName = row.Cells[_Gigasoft.string_0x168c].Value.ToString();
                    string Directory = row.Cells[_System.string_0x90a].Value.ToString();
                    string path = System.IO.Path.Combine(Directory, FileName);
                    Process.Start(path);
                }
                catch (Exception ex)
                {
                    cGlobalSettings.oLogger.WriteLogException(_System.string_0x9440, ex, false);
                }
                finally
                {
                    row = null;
                }
            }
        }

        private void openWithMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FileViewerGrid.SelectedRows.Count <= 0)
                return;

            DataGridViewRow row = this.FileViewerGrid.SelectedRows[0];
            if (row != null)
            {
                try
                {

                    Program.oMainReference.FireEventTrackingPixelInThread(_System.string_0x8d97, new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), _System.string_0x9480 });


                    string FileName = row.Cells[_Gigasoft.string_0x168c].Value.ToString();
                    string Directory = row.Cells[_System.string_0x90a].Value.ToString();
                    string path = System.IO.Path.Combine(Directory, FileName);
                    ShowOpenWithDialog(path);
                }
                catch (Exception ex)
                {
                    cGlobalSettings.oLogger.WriteLogException(_System.string_0x94a2, ex, false);
                }
                finally
                {
                    row = null;
                }
            }
        }

        /// <summary>
        /// open with dialog method
        /// </summary>
        /// <param name="path"></param>
        public static void ShowOpenWithDialog(string path)
        {
            try
            {
                string openWithArgs = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), _System.string_0x94bc);
                openWithArgs += _System.string_0x94e2 + path;
                System.Diagnostics.Process.Start(_Windows.string_0x72c2, openWithArgs);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(_System.string_0x94f0, ex, false);
            }
        }
        #endregion
    }
}
