using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    public partial class FileViewerForm : Form
    {
        private void PropertiesMenuItem_Click(object sender, EventArgs e)
        {
            if (FileViewerGrid.SelectedRows.Count == 0)
            {
                return;
            }

            DataGridViewRow gridviewRow = this.FileViewerGrid.SelectedRows[0];

            if (gridviewRow != null)
            {
                try
                {
                    Program.oMainReference.FireEventTrackingPixelInThread(cUtmTracking.UTM_BTN, new object[] { cEnums.eUTM_BTN_TYPE.FileViewer_ContextMenu.ToString(), $"{cUtmTracking.UTM_CONST_STRINGS.LOCATION_VAL} {this.Name}" });
                    string fileName = gridviewRow.Cells[cUICommonConstatnts.FILE_NAME].Value.ToString();
                    string filePath = gridviewRow.Cells[cUICommonConstatnts.FOLDER_PATH].Value.ToString();
                    string path = System.IO.Path.Combine(filePath, fileName);
                    DAPForm.ShowFileProperties(path);
                }
                catch (Exception ex)
                {
                    cGlobalSettings.oLogger.WriteLogException($"{Name}.{Constants.ALL_METHODS.PropertiesMenuItem_Click}", ex, false);
                }
            }
        }

        private void PathBtn_Click(object sender, EventArgs e)
        {
            try
            {
                FolderSelectDialog fsd = new FolderSelectDialog();
                // Set initial directory
                fsd.InitialDirectory = this.startSearchPath_FV;

                if (fsd.ShowDialog(this.Handle))
                {
                    FilePathTextBox.Text = fsd.FileName;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException($"{Name}.{Constants.ALL_METHODS.PathBtn_Click}", ex, false);
            }
        }

        public void populateTreeView(string path, TreeView treeView)
        {
            System.IO.DirectoryInfo directoryInfo = new System.IO.DirectoryInfo(path);
            try
            {
                treeView.Nodes.Add(CreateDirectoryNode(directoryInfo));
                foreach (TreeNode tn in treeView.Nodes)
                {
                    if (tn.Level == 0)
                    {
                        tn.Expand();
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException($"{Name}.{Constants.ALL_METHODS.populateTreeView}", ex, false);
            }
        }
        private static TreeNode CreateDirectoryNode(System.IO.DirectoryInfo directoryInfo)
        {
            var directoryNode = new TreeNode(directoryInfo.FullName);
            try
            {
                foreach (var directory in directoryInfo.GetDirectories())
                {
                    directoryNode.Nodes.Add(CreateDirectoryNode(directory));
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException($"{nameof(FileViewerForm)}.{Constants.ALL_METHODS.CreateDirectoryNode}", ex, false);
            }
            return directoryNode;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.splitContainer1.Panel1Collapsed)
                {
                    this.splitContainer1.Panel1Collapsed = true;
                    this.splitContainer1.Panel1.Hide();
                }
                else
                {
                    this.splitContainer1.Panel1Collapsed = false;
                    this.splitContainer1.Panel1.Show();
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException($"{Name}.{Constants.ALL_METHODS.button3_Click}", ex, false);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectFiletypeFVform == null)
                {
                    selectFiletypeFVform = new SelectFiletypeFV();
                    selectFiletypeFVform.fileTypes = FileTypes;
                    foreach (string str in selectFiletypeFVform.fileTypes)
                    {
                        selectFiletypeFVform.fileTypeCheckedListBox.Items.Add(str);
                    }
                }
                selectFiletypeFVform.ShowDialog();
                this.FileTypeTextBox.Text = FilteredFileTypes;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException($"{Name}.{Constants.ALL_METHODS.button1_Click}", ex, false);
            }
        }

        private void getFiletypes()
        {
            FileTypes = new List<string>();
            try
            {
                foreach (DataRow dr in this.fileViewerDt.Rows)
                {
                    string type= dr["Type"].ToString();
                    if (!FileTypes.Contains(type))
                    {
                        FileTypes.Add(type);
                    }
                }
                FileTypes = FileTypes.OrderBy(fileType => fileType).ToList();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException($"{Name}.{Constants.ALL_METHODS.getFiletypes}", ex, false);
            }
        }

        private void AttrAnyCB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.AttrAnyCB.Checked == false)
                {
                    this.ArchiveCB.Enabled = true;
                    this.SysCB.Enabled = true;
                    this.ReadOnlyCB.Enabled = true;
                    this.HiddenCB.Enabled = true;
                    this.OffineCB.Enabled = true;
                    this.TempCB.Enabled = true;
                    this.compressedCB.Enabled = true;

                    this.ArchiveCB.Checked = true;
                    this.SysCB.Checked = true;
                    this.ReadOnlyCB.Checked = true;
                    this.HiddenCB.Checked = true;
                    this.OffineCB.Checked = true;
                    this.TempCB.Checked = true;
                    this.compressedCB.Checked = true;
                }
                else
                {
                    this.ArchiveCB.Enabled = false;
                    this.SysCB.Enabled = false;
                    this.ReadOnlyCB.Enabled = false;
                    this.HiddenCB.Enabled = false;
                    this.OffineCB.Enabled = false;
                    this.TempCB.Enabled = false;
                    this.compressedCB.Enabled = false;

                    this.ArchiveCB.Checked = false;
                    this.SysCB.Checked = false;
                    this.ReadOnlyCB.Checked = false;
                    this.HiddenCB.Checked = false;
                    this.OffineCB.Checked = false;
                    this.TempCB.Checked = false;
                    this.compressedCB.Checked = false;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException($"{Name}.{Constants.ALL_METHODS.AttrAnyCB_CheckedChanged}", ex, false);
            }
        }

        private Boolean ifDefaultSelected()
        {
            Boolean returnVal = true;
            try
            {
                if (!string.IsNullOrEmpty(fileNameTextBox.Text))
                    return false;

                if (!string.IsNullOrEmpty(FileTypeTextBox.Text))
                    return false;

                if (!string.IsNullOrEmpty(FilePathTextBox.Text))
                    return false;

                if (!this.AttrAnyCB.Checked)
                    return false;

                if (!this.DateAllRadBtn.Checked)
                    return false;

                if (!string.IsNullOrEmpty(this.topFilesComboBox.Text))
                    return false;

                if (!this.AllSizesradioBtn.Checked)
                {
                    if (this.radioButton2.Checked && !string.IsNullOrEmpty(this.SizeTo.Text) && !string.IsNullOrEmpty(this.SizeFrom.Text))
                        return false;
                    else if (this.sizeRadioButton3.Checked && !string.IsNullOrEmpty(this.FileSizeTextBox.Text))
                        return false;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException($"{Name}.{Constants.ALL_METHODS.ifDefaultSelected}", ex, false);
            }
            return returnVal;
        }
    }
}
