/*
 * Sets menu shortcuts and click handlers, then lays out read-only virtual-mode report grids under
 * hint bars.
 */
namespace DiskAnalyzerPro
{
    public partial class DAPForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// NoInlining stops the JIT from merging this long setup body into its caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAPForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // addToZipToolStripMenuItem
            // 
            this.addToZipToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.addToZipToolStripMenuItem.Text = "Add To Zip Archive...";
            this.addToZipToolStripMenuItem.Click += new System.EventHandler(this.addToZipToolStripMenuItem_Click);
            // 
            // deleteToRecycleBinToolStripMenuItem
            // 
            this.deleteToRecycleBinToolStripMenuItem.Name = "deleteToRecycleBinToolStripMenuItem";
            this.deleteToRecycleBinToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.deleteToRecycleBinToolStripMenuItem.Text = "Delete to Recycle Bin";
            this.deleteToRecycleBinToolStripMenuItem.Click += new System.EventHandler(this.deleteToRecycleBinToolStripMenuItem_Click);
            // 
            // copyToAnotherathToolStripMenuItem
            // 
            this.copyToAnotherathToolStripMenuItem.Name = "copyToAnotherathToolStripMenuItem";
            this.copyToAnotherathToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.C)));
            this.copyToAnotherathToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.copyToAnotherathToolStripMenuItem.Text = "Copy To Another Path ...";
            this.copyToAnotherathToolStripMenuItem.Click += new System.EventHandler(this.copyToAnotherathToolStripMenuItem_Click);
            // 
            // moveToAnotherPathToolStripMenuItem
            // 
            this.moveToAnotherPathToolStripMenuItem.Name = "moveToAnotherPathToolStripMenuItem";
            this.moveToAnotherPathToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.M)));
            this.moveToAnotherPathToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.moveToAnotherPathToolStripMenuItem.Text = "Move to Another Path ...";
            this.moveToAnotherPathToolStripMenuItem.Click += new System.EventHandler(this.moveToAnotherPathToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // copySelectedPathsToClipboardToolStripMenuItem
            // 
            this.copySelectedPathsToClipboardToolStripMenuItem.Name = "copySelectedPathsToClipboardToolStripMenuItem";
            this.copySelectedPathsToClipboardToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copySelectedPathsToClipboardToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.copySelectedPathsToClipboardToolStripMenuItem.Text = "Copy Selected Paths to Clipboard";
            this.copySelectedPathsToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copySelectedPathsToClipboardToolStripMenuItem_Click);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F10)));
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // FileTypesTab
            // 
            this.FileTypesTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.FileTypesTab.Controls.Add(this.panel3);
            this.FileTypesTab.Controls.Add(this.panel2);
            this.FileTypesTab.Location = new System.Drawing.Point(4, 33);
            this.FileTypesTab.Name = "FileTypesTab";
            this.FileTypesTab.Padding = new System.Windows.Forms.Padding(3);
            this.FileTypesTab.Size = new System.Drawing.Size(904, 564);
            this.FileTypesTab.TabIndex = 1;
            this.FileTypesTab.Text = "File Types";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.FileTypeGrid);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 35);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(898, 526);
            this.panel3.TabIndex = 8;
            // 
            // FileTypeGrid
            // 
            this.FileTypeGrid.AllowUserToAddRows = false;
            this.FileTypeGrid.AllowUserToDeleteRows = false;
            this.FileTypeGrid.AllowUserToResizeRows = false;
            this.FileTypeGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.FileTypeGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FileTypeGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FileTypeGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.FileTypeGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FileTypeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FileType,
            this.Extension,
            this.Percent,
            this.FilesCount,
            this.Size_FT,
            this.SizeOnDisk_FT,
            this.SizeInBytes_FT,
            this.SizeOnDiskInBytes_FT});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FileTypeGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.FileTypeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileTypeGrid.GridColor = System.Drawing.SystemColors.Control;
            this.FileTypeGrid.Location = new System.Drawing.Point(0, 0);
            this.FileTypeGrid.MultiSelect = false;
            this.FileTypeGrid.Name = "FileTypeGrid";
            this.FileTypeGrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FileTypeGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.FileTypeGrid.RowHeadersVisible = false;
            this.FileTypeGrid.RowTemplate.Height = 19;
            this.FileTypeGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FileTypeGrid.Size = new System.Drawing.Size(898, 526);
            this.FileTypeGrid.TabIndex = 0;
            this.FileTypeGrid.VirtualMode = true;
            this.FileTypeGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FileTypeGrid_CellDoubleClick);
            this.FileTypeGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.FileTypeGrid_ColumnHeaderMouseClick);
            this.FileTypeGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FileTypeGrid_MouseUp);
            // 
            // FileType
            // 
            this.FileType.DataPropertyName = "Type";
            this.FileType.HeaderText = "FileType";
            this.FileType.Name = "FileType";
            this.FileType.ReadOnly = true;
            // 
            // Extension
            // 
            this.Extension.DataPropertyName = "Extension";
            this.Extension.HeaderText = "Extension";
            this.Extension.Name = "Extension";
            this.Extension.ReadOnly = true;
            this.Extension.Width = 150;
            // 
            // Percent
            // 
            this.Percent.DataPropertyName = "Percent";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.Percent.DefaultCellStyle = dataGridViewCellStyle4;
            this.Percent.HeaderText = "Percent";
            this.Percent.Name = "Percent";
            this.Percent.ReadOnly = true;
            this.Percent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Percent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Percent.Width = 150;
            // 
            // FilesCount
            // 
            this.FilesCount.DataPropertyName = "Files";
            this.FilesCount.HeaderText = "Files";
            this.FilesCount.Name = "FilesCount";
            this.FilesCount.ReadOnly = true;
            // 
            // Size_FT
            // 
            this.Size_FT.DataPropertyName = "FileDisplaySize";
            this.Size_FT.HeaderText = "Size";
            this.Size_FT.Name = "Size_FT";
            this.Size_FT.ReadOnly = true;
            // 
            // SizeOnDisk_FT
            // 
            this.SizeOnDisk_FT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SizeOnDisk_FT.DataPropertyName = "AllocationDisplaySize";
            this.SizeOnDisk_FT.HeaderText = "SizeOnDisk";
            this.SizeOnDisk_FT.Name = "SizeOnDisk_FT";
            this.SizeOnDisk_FT.ReadOnly = true;
            // 
            // SizeInBytes_FT
            // 
            this.SizeInBytes_FT.DataPropertyName = "FileSize";
            this.SizeInBytes_FT.HeaderText = "SizeInBytes_FT";
            this.SizeInBytes_FT.Name = "SizeInBytes_FT";
            this.SizeInBytes_FT.ReadOnly = true;
            this.SizeInBytes_FT.Visible = false;
            // 
            // SizeOnDiskInBytes_FT
            // 
            this.SizeOnDiskInBytes_FT.DataPropertyName = "AllocationSize";
            this.SizeOnDiskInBytes_FT.HeaderText = "SizeOnDiskInBytes_FT";
            this.SizeOnDiskInBytes_FT.Name = "SizeOnDiskInBytes_FT";
            this.SizeOnDiskInBytes_FT.ReadOnly = true;
            this.SizeOnDiskInBytes_FT.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel2.Controls.Add(this.pictureBox6);
            this.panel2.Controls.Add(this.picBoxHintLeft);
            this.panel2.Controls.Add(this.picBoxHintBottom);
            this.panel2.Controls.Add(this.picBoxHintLineTop);
            this.panel2.Controls.Add(this.hintPanel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(898, 32);
            this.panel2.TabIndex = 7;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
            this.pictureBox6.Location = new System.Drawing.Point(890, 8);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(1, 17);
            this.pictureBox6.TabIndex = 19;
            this.pictureBox6.TabStop = false;
            // 
            // picBoxHintLeft
            // 
            this.picBoxHintLeft.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picBoxHintLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBoxHintLeft.BackgroundImage")));
            this.picBoxHintLeft.Location = new System.Drawing.Point(511, 8);
            this.picBoxHintLeft.Name = "picBoxHintLeft";
            this.picBoxHintLeft.Size = new System.Drawing.Size(1, 17);
            this.picBoxHintLeft.TabIndex = 18;
            this.picBoxHintLeft.TabStop = false;
            // 
            // picBoxHintBottom
            // 
            this.picBoxHintBottom.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picBoxHintBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBoxHintBottom.BackgroundImage")));
            this.picBoxHintBottom.Location = new System.Drawing.Point(511, 25);
            this.picBoxHintBottom.Name = "picBoxHintBottom";
            this.picBoxHintBottom.Size = new System.Drawing.Size(380, 1);
            this.picBoxHintBottom.TabIndex = 17;
            this.picBoxHintBottom.TabStop = false;
            // 
            // picBoxHintLineTop
            // 
            this.picBoxHintLineTop.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picBoxHintLineTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBoxHintLineTop.BackgroundImage")));
            this.picBoxHintLineTop.Location = new System.Drawing.Point(511, 7);
            this.picBoxHintLineTop.Name = "picBoxHintLineTop";
            this.picBoxHintLineTop.Size = new System.Drawing.Size(380, 1);
            this.picBoxHintLineTop.TabIndex = 16;
            this.picBoxHintLineTop.TabStop = false;
            // 
            // hintPanel
            // 
            this.hintPanel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.hintPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.hintPanel.Controls.Add(this.hintLbl);
            this.hintPanel.Location = new System.Drawing.Point(511, 8);
            this.hintPanel.Name = "hintPanel";
            this.hintPanel.Size = new System.Drawing.Size(380, 17);
            this.hintPanel.TabIndex = 0;
            // 
            // hintLbl
            // 
            this.hintLbl.AutoEllipsis = true;
            this.hintLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.hintLbl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hintLbl.ForeColor = System.Drawing.Color.Black;
            this.hintLbl.Location = new System.Drawing.Point(0, 0);
            this.hintLbl.Name = "hintLbl";
            this.hintLbl.Size = new System.Drawing.Size(380, 17);
            this.hintLbl.TabIndex = 4;
            this.hintLbl.Text = "Right click to open options ...";
            this.hintLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AttributesTab
            // 
            this.AttributesTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.AttributesTab.Controls.Add(this.panel4);
            this.AttributesTab.Location = new System.Drawing.Point(4, 33);
            this.AttributesTab.Name = "AttributesTab";
            this.AttributesTab.Padding = new System.Windows.Forms.Padding(3);
            this.AttributesTab.Size = new System.Drawing.Size(904, 564);
            this.AttributesTab.TabIndex = 2;
            this.AttributesTab.Text = "Attributes";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(898, 558);
            this.panel4.TabIndex = 2;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel6.Controls.Add(this.pictureBox7);
            this.panel6.Controls.Add(this.pictureBox8);
            this.panel6.Controls.Add(this.pictureBox9);
            this.panel6.Controls.Add(this.pictureBox10);
            this.panel6.Controls.Add(this.panel16);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(898, 32);
            this.panel6.TabIndex = 2;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox7.BackgroundImage")));
            this.pictureBox7.Location = new System.Drawing.Point(890, 8);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(1, 17);
            this.pictureBox7.TabIndex = 24;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox8.BackgroundImage")));
            this.pictureBox8.Location = new System.Drawing.Point(511, 8);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(1, 17);
            this.pictureBox8.TabIndex = 23;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox9.BackgroundImage")));
            this.pictureBox9.Location = new System.Drawing.Point(511, 25);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(380, 1);
            this.pictureBox9.TabIndex = 22;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox10.BackgroundImage")));
            this.pictureBox10.Location = new System.Drawing.Point(511, 7);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(380, 1);
            this.pictureBox10.TabIndex = 21;
            this.pictureBox10.TabStop = false;
            // 
            // panel16
            // 
            this.panel16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel16.Controls.Add(this.hintLbl2);
            this.panel16.Location = new System.Drawing.Point(511, 8);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(380, 17);
            this.panel16.TabIndex = 20;
            // 
            // hintLbl2
            // 
            this.hintLbl2.AutoEllipsis = true;
            this.hintLbl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.hintLbl2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hintLbl2.ForeColor = System.Drawing.Color.Black;
            this.hintLbl2.Location = new System.Drawing.Point(0, 0);
            this.hintLbl2.Name = "hintLbl2";
            this.hintLbl2.Size = new System.Drawing.Size(380, 17);
            this.hintLbl2.TabIndex = 4;
            this.hintLbl2.Text = "Right click to open options ...";
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.Controls.Add(this.attributesGrid);
            this.panel5.Location = new System.Drawing.Point(3, 34);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(892, 520);
            this.panel5.TabIndex = 1;
            // 
            // attributesGrid
            // 
            this.attributesGrid.AllowUserToAddRows = false;
            this.attributesGrid.AllowUserToDeleteRows = false;
            this.attributesGrid.AllowUserToResizeRows = false;
            this.attributesGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.attributesGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.attributesGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.attributesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.attributesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Attribute,
            this.Files_AT,
            this.Size_AT,
            this.SizeOnDisk_AT,
            this.SizeInBytes_FA,
            this.SizeOnDiskInBytes_FA});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.attributesGrid.DefaultCellStyle = dataGridViewCellStyle6;
            this.attributesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attributesGrid.GridColor = System.Drawing.SystemColors.Control;
            this.attributesGrid.Location = new System.Drawing.Point(0, 0);
            this.attributesGrid.MultiSelect = false;
            this.attributesGrid.Name = "attributesGrid";
            this.attributesGrid.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.attributesGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.attributesGrid.RowHeadersVisible = false;
            this.attributesGrid.RowTemplate.Height = 19;
            this.attributesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.attributesGrid.Size = new System.Drawing.Size(892, 520);
            this.attributesGrid.TabIndex = 0;
            this.attributesGrid.VirtualMode = true;
            this.attributesGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.attributesGrid_CellDoubleClick);
            this.attributesGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.attributesGrid_ColumnHeaderMouseClick);
            this.attributesGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.attributesGrid_MouseUp);
            // 
            // Attribute
            // 
            this.Attribute.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Attribute.DataPropertyName = "Attributes";
            this.Attribute.HeaderText = "Attribute";
            this.Attribute.Name = "Attribute";
            this.Attribute.ReadOnly = true;
            this.Attribute.Width = 483;
            // 
            // Files_AT
            // 
            this.Files_AT.DataPropertyName = "Files";
            this.Files_AT.HeaderText = "Files";
            this.Files_AT.Name = "Files_AT";
            this.Files_AT.ReadOnly = true;
            // 
            // Size_AT
            // 
            this.Size_AT.DataPropertyName = "FileDisplaySize";
            this.Size_AT.HeaderText = "Size";
            this.Size_AT.Name = "Size_AT";
            this.Size_AT.ReadOnly = true;
            // 
            // SizeOnDisk_AT
            // 
            this.SizeOnDisk_AT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SizeOnDisk_AT.DataPropertyName = "AllocationDisplaySize";
            this.SizeOnDisk_AT.HeaderText = "SizeOnDisk";
            this.SizeOnDisk_AT.Name = "SizeOnDisk_AT";
            this.SizeOnDisk_AT.ReadOnly = true;
            // 
            // SizeInBytes_FA
            // 
            this.SizeInBytes_FA.DataPropertyName = "FileSize";
            this.SizeInBytes_FA.HeaderText = "SizeInBytes";
            this.SizeInBytes_FA.Name = "SizeInBytes_FA";
            this.SizeInBytes_FA.ReadOnly = true;
            this.SizeInBytes_FA.Visible = false;
            // 
            // SizeOnDiskInBytes_FA
            // 
            this.SizeOnDiskInBytes_FA.DataPropertyName = "AllocationSize";
            this.SizeOnDiskInBytes_FA.HeaderText = "SizeOnDiskInBytes";
            this.SizeOnDiskInBytes_FA.Name = "SizeOnDiskInBytes_FA";
            this.SizeOnDiskInBytes_FA.ReadOnly = true;
            this.SizeOnDiskInBytes_FA.Visible = false;
            // 
            // FileSizeTab
            // 
            this.FileSizeTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.FileSizeTab.Controls.Add(this.panel8);
            this.FileSizeTab.Controls.Add(this.panel7);
            this.FileSizeTab.Location = new System.Drawing.Point(4, 33);
            this.FileSizeTab.Name = "FileSizeTab";
            this.FileSizeTab.Padding = new System.Windows.Forms.Padding(3);
            this.FileSizeTab.Size = new System.Drawing.Size(904, 564);
            this.FileSizeTab.TabIndex = 3;
            this.FileSizeTab.Text = "File Size";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.FileSizeGrid);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 35);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(898, 526);
            this.panel8.TabIndex = 4;
            // 
            // FileSizeGrid
            // 
            this.FileSizeGrid.AllowUserToAddRows = false;
            this.FileSizeGrid.AllowUserToDeleteRows = false;
            this.FileSizeGrid.AllowUserToResizeRows = false;
            this.FileSizeGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.FileSizeGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FileSizeGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.FileSizeGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FileSizeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SizeRange,
            this.Files_FS,
            this.Percent_FS,
            this.Size_FS,
            this.SizeOnDisk_FS,
            this.SizeInBytes_FS,
            this.SizeOnDiskInBytes_FS,
            this.ID});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FileSizeGrid.DefaultCellStyle = dataGridViewCellStyle9;
            this.FileSizeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileSizeGrid.GridColor = System.Drawing.SystemColors.Control;
            this.FileSizeGrid.Location = new System.Drawing.Point(0, 0);
            this.FileSizeGrid.MultiSelect = false;
            this.FileSizeGrid.Name = "FileSizeGrid";
            this.FileSizeGrid.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FileSizeGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.FileSizeGrid.RowHeadersVisible = false;
            this.FileSizeGrid.RowTemplate.Height = 19;
            this.FileSizeGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FileSizeGrid.Size = new System.Drawing.Size(898, 526);
            this.FileSizeGrid.TabIndex = 0;
            this.FileSizeGrid.VirtualMode = true;
            this.FileSizeGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FileSizeGrid_CellDoubleClick);
            this.FileSizeGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.FileSizeGrid_ColumnHeaderMouseClick);
            this.FileSizeGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FileSizeGrid_MouseUp);
            // 
            // SizeRange
            // 
            this.SizeRange.DataPropertyName = "File Size";
            this.SizeRange.HeaderText = "SizeRange";
            this.SizeRange.Name = "SizeRange";
            this.SizeRange.ReadOnly = true;
            this.SizeRange.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SizeRange.Width = 200;
            // 
            // Files_FS
            // 
            this.Files_FS.DataPropertyName = "Files";
            this.Files_FS.HeaderText = "Files";
            this.Files_FS.Name = "Files_FS";
            this.Files_FS.ReadOnly = true;
            // 
            // Percent_FS
            // 
            this.Percent_FS.DataPropertyName = "Percent";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.NullValue = null;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.Percent_FS.DefaultCellStyle = dataGridViewCellStyle11;
            this.Percent_FS.HeaderText = "Percent";
            this.Percent_FS.Name = "Percent_FS";
            this.Percent_FS.ReadOnly = true;
            this.Percent_FS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Percent_FS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Percent_FS.Width = 150;
            // 
            // Size_FS
            // 
            this.Size_FS.DataPropertyName = "FileDisplaySize";
            this.Size_FS.HeaderText = "Size";
            this.Size_FS.Name = "Size_FS";
            this.Size_FS.ReadOnly = true;
            // 
            // SizeOnDisk_FS
            // 
            this.SizeOnDisk_FS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SizeOnDisk_FS.DataPropertyName = "AllocationDisplaySize";
            this.SizeOnDisk_FS.HeaderText = "SizeOnDisk";
            this.SizeOnDisk_FS.Name = "SizeOnDisk_FS";
            this.SizeOnDisk_FS.ReadOnly = true;
            // 
            // SizeInBytes_FS
            // 
            this.SizeInBytes_FS.DataPropertyName = "FileSize";
            this.SizeInBytes_FS.HeaderText = "SizeInBytes";
            this.SizeInBytes_FS.Name = "SizeInBytes_FS";
            this.SizeInBytes_FS.ReadOnly = true;
            this.SizeInBytes_FS.Visible = false;
            // 
            // SizeOnDiskInBytes_FS
            // 
            this.SizeOnDiskInBytes_FS.DataPropertyName = "AllocationSize";
            this.SizeOnDiskInBytes_FS.HeaderText = "SizeOnDiskInBytes";
            this.SizeOnDiskInBytes_FS.Name = "SizeOnDiskInBytes_FS";
            this.SizeOnDiskInBytes_FS.ReadOnly = true;
            this.SizeOnDiskInBytes_FS.Visible = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "Seq";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel7.Controls.Add(this.pictureBox11);
            this.panel7.Controls.Add(this.pictureBox12);
            this.panel7.Controls.Add(this.pictureBox13);
            this.panel7.Controls.Add(this.pictureBox14);
            this.panel7.Controls.Add(this.panel17);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(898, 32);
            this.panel7.TabIndex = 3;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox11.BackgroundImage")));
            this.pictureBox11.Location = new System.Drawing.Point(890, 8);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(1, 17);
            this.pictureBox11.TabIndex = 29;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox12.BackgroundImage")));
            this.pictureBox12.Location = new System.Drawing.Point(511, 8);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(1, 17);
            this.pictureBox12.TabIndex = 28;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox13.BackgroundImage")));
            this.pictureBox13.Location = new System.Drawing.Point(511, 25);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(380, 1);
            this.pictureBox13.TabIndex = 27;
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox14.BackgroundImage")));
            this.pictureBox14.Location = new System.Drawing.Point(511, 7);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(380, 1);
            this.pictureBox14.TabIndex = 26;
            this.pictureBox14.TabStop = false;
            // 
            // panel17
            // 
            this.panel17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel17.Controls.Add(this.hintLbl3);
            this.panel17.Location = new System.Drawing.Point(511, 8);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(380, 17);
            this.panel17.TabIndex = 25;
            // 
            // hintLbl3
            // 
            this.hintLbl3.AutoEllipsis = true;
            this.hintLbl3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.hintLbl3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hintLbl3.ForeColor = System.Drawing.Color.Black;
            this.hintLbl3.Location = new System.Drawing.Point(0, 0);
            this.hintLbl3.Name = "hintLbl3";
            this.hintLbl3.Size = new System.Drawing.Size(380, 17);
            this.hintLbl3.TabIndex = 4;
            this.hintLbl3.Text = "Right click to open options ...";
            // 
            // FileDateTab
            // 
            this.FileDateTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.FileDateTab.Controls.Add(this.FileDateGridPanel);
            this.FileDateTab.Controls.Add(this.panel1);
            this.FileDateTab.Location = new System.Drawing.Point(4, 33);
            this.FileDateTab.Name = "FileDateTab";
            this.FileDateTab.Padding = new System.Windows.Forms.Padding(3);
            this.FileDateTab.Size = new System.Drawing.Size(904, 564);
            this.FileDateTab.TabIndex = 4;
            this.FileDateTab.Text = "File Date";
            // 
            // FileDateGridPanel
            // 
            this.FileDateGridPanel.Controls.Add(this.FileDateGrid);
            this.FileDateGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileDateGridPanel.Location = new System.Drawing.Point(3, 35);
            this.FileDateGridPanel.Name = "FileDateGridPanel";
            this.FileDateGridPanel.Size = new System.Drawing.Size(898, 526);
            this.FileDateGridPanel.TabIndex = 7;
            // 
            // FileDateGrid
            // 
            this.FileDateGrid.AllowUserToAddRows = false;
            this.FileDateGrid.AllowUserToDeleteRows = false;
            this.FileDateGrid.AllowUserToResizeRows = false;
            this.FileDateGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.FileDateGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FileDateGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.FileDateGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FileDateGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DateRange,
            this.Files_FD,
            this.Size_FD,
            this.SizeOnDisk_FD,
            this.SizeInBytes_FD,
            this.SizeOnDiskInBytes_FD,
            this.ID_FD});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FileDateGrid.DefaultCellStyle = dataGridViewCellStyle13;
            this.FileDateGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileDateGrid.GridColor = System.Drawing.SystemColors.Control;
            this.FileDateGrid.Location = new System.Drawing.Point(0, 0);
            this.FileDateGrid.MultiSelect = false;
            this.FileDateGrid.Name = "FileDateGrid";
            this.FileDateGrid.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FileDateGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.FileDateGrid.RowHeadersVisible = false;
            this.FileDateGrid.RowTemplate.Height = 19;
            this.FileDateGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FileDateGrid.Size = new System.Drawing.Size(898, 526);
            this.FileDateGrid.TabIndex = 0;
            this.FileDateGrid.VirtualMode = true;
            this.FileDateGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FileDateGrid_CellDoubleClick);
            this.FileDateGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.FileDateGrid_ColumnHeaderMouseClick);
            this.FileDateGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FileDateGrid_MouseUp);
            // 
            // DateRange
            // 
            this.DateRange.DataPropertyName = "DateRange";
            this.DateRange.HeaderText = "DateRange";
            this.DateRange.Name = "DateRange";
            this.DateRange.ReadOnly = true;
            this.DateRange.Width = 200;
            // 
            // Files_FD
            // 
            this.Files_FD.DataPropertyName = "Files";
            this.Files_FD.HeaderText = "Files";
            this.Files_FD.Name = "Files_FD";
            this.Files_FD.ReadOnly = true;
            // 
            // Size_FD
            // 
            this.Size_FD.DataPropertyName = "FileDisplaySize";
            this.Size_FD.HeaderText = "Size";
            this.Size_FD.Name = "Size_FD";
            this.Size_FD.ReadOnly = true;
            this.Size_FD.Width = 150;
            // 
            // SizeOnDisk_FD
            // 
            this.SizeOnDisk_FD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SizeOnDisk_FD.DataPropertyName = "AllocationDisplaySize";
            this.SizeOnDisk_FD.HeaderText = "SizeOnDisk";
            this.SizeOnDisk_FD.Name = "SizeOnDisk_FD";
            this.SizeOnDisk_FD.ReadOnly = true;
            // 
            // SizeInBytes_FD
            // 
            this.SizeInBytes_FD.DataPropertyName = "FileSize";
            this.SizeInBytes_FD.HeaderText = "SizeInBytes";
            this.SizeInBytes_FD.Name = "SizeInBytes_FD";
            this.SizeInBytes_FD.ReadOnly = true;
            this.SizeInBytes_FD.Visible = false;
            this.SizeInBytes_FD.Width = 200;
            // 
            // SizeOnDiskInBytes_FD
            // 
            this.SizeOnDiskInBytes_FD.DataPropertyName = "AllocationSize";
            this.SizeOnDiskInBytes_FD.HeaderText = "SizeOnDiskInBytes";
            this.SizeOnDiskInBytes_FD.Name = "SizeOnDiskInBytes_FD";
            this.SizeOnDiskInBytes_FD.ReadOnly = true;
            this.SizeOnDiskInBytes_FD.Visible = false;
            this.SizeOnDiskInBytes_FD.Width = 200;
            // 
            // ID_FD
            // 
            this.ID_FD.DataPropertyName = "ID";
            this.ID_FD.HeaderText = "ID";
            this.ID_FD.Name = "ID_FD";
            this.ID_FD.ReadOnly = true;
            this.ID_FD.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.pictureBox15);
            this.panel1.Controls.Add(this.pictureBox16);
            this.panel1.Controls.Add(this.pictureBox17);
            this.panel1.Controls.Add(this.pictureBox18);
            this.panel1.Controls.Add(this.panel18);
            this.panel1.Controls.Add(this.CreatedDateRadBtn_D);
            this.panel1.Controls.Add(this.LastModifiedRadBtn_D);
            this.panel1.Controls.Add(this.LastAccessRadBtn_D);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(898, 32);
            this.panel1.TabIndex = 6;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox15.BackgroundImage")));
            this.pictureBox15.Location = new System.Drawing.Point(890, 8);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(1, 17);
            this.pictureBox15.TabIndex = 34;
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox16.BackgroundImage")));
            this.pictureBox16.Location = new System.Drawing.Point(511, 8);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(1, 17);
            this.pictureBox16.TabIndex = 33;
            this.pictureBox16.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox17.BackgroundImage")));
            this.pictureBox17.Location = new System.Drawing.Point(511, 25);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(380, 1);
            this.pictureBox17.TabIndex = 32;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox18.BackgroundImage")));
            this.pictureBox18.Location = new System.Drawing.Point(511, 7);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(380, 1);
            this.pictureBox18.TabIndex = 31;
            this.pictureBox18.TabStop = false;
            // 
            // panel18
            // 
            this.panel18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel18.Controls.Add(this.hintLbl4);
            this.panel18.Location = new System.Drawing.Point(511, 8);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(380, 17);
            this.panel18.TabIndex = 30;
            // 
            // hintLbl4
            // 
            this.hintLbl4.AutoEllipsis = true;
            this.hintLbl4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.hintLbl4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hintLbl4.ForeColor = System.Drawing.Color.Black;
            this.hintLbl4.Location = new System.Drawing.Point(0, 0);
            this.hintLbl4.Name = "hintLbl4";
            this.hintLbl4.Size = new System.Drawing.Size(380, 17);
            this.hintLbl4.TabIndex = 4;
            this.hintLbl4.Text = "Right click to open options ...";
            // 
            // CreatedDateRadBtn_D
            // 
            this.CreatedDateRadBtn_D.AutoSize = true;
            this.CreatedDateRadBtn_D.Checked = true;
            this.CreatedDateRadBtn_D.Location = new System.Drawing.Point(10, 8);
            this.CreatedDateRadBtn_D.Name = "CreatedDateRadBtn_D";
            this.CreatedDateRadBtn_D.Size = new System.Drawing.Size(88, 17);
            this.CreatedDateRadBtn_D.TabIndex = 1;
            this.CreatedDateRadBtn_D.TabStop = true;
            this.CreatedDateRadBtn_D.Text = "Created Date";
            this.CreatedDateRadBtn_D.UseVisualStyleBackColor = true;
            this.CreatedDateRadBtn_D.CheckedChanged += new System.EventHandler(this.CreatedDateRadBtn_D_CheckedChanged);
            // 
            // LastModifiedRadBtn_D
            // 
            this.LastModifiedRadBtn_D.AutoSize = true;
            this.LastModifiedRadBtn_D.Location = new System.Drawing.Point(131, 8);
            this.LastModifiedRadBtn_D.Name = "LastModifiedRadBtn_D";
            this.LastModifiedRadBtn_D.Size = new System.Drawing.Size(88, 17);
            this.LastModifiedRadBtn_D.TabIndex = 2;
            this.LastModifiedRadBtn_D.Text = "Last Modified";
            this.LastModifiedRadBtn_D.UseVisualStyleBackColor = true;
            this.LastModifiedRadBtn_D.CheckedChanged += new System.EventHandler(this.LastModifiedRadBtn_D_CheckedChanged);
            // 
            // LastAccessRadBtn_D
            // 
            this.LastAccessRadBtn_D.AutoSize = true;
            this.LastAccessRadBtn_D.Location = new System.Drawing.Point(260, 8);
            this.LastAccessRadBtn_D.Name = "LastAccessRadBtn_D";
            this.LastAccessRadBtn_D.Size = new System.Drawing.Size(95, 17);
            this.LastAccessRadBtn_D.TabIndex = 3;
            this.LastAccessRadBtn_D.Text = "Last Accessed";
            this.LastAccessRadBtn_D.UseVisualStyleBackColor = true;
            this.LastAccessRadBtn_D.CheckedChanged += new System.EventHandler(this.LastAccessRadBtn_D_CheckedChanged);
            // 
            // FileTimeTab
            // 
            this.FileTimeTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.FileTimeTab.Controls.Add(this.FileTimeGridPanel);
            this.FileTimeTab.Controls.Add(this.RadBtnPanel);
            this.FileTimeTab.Location = new System.Drawing.Point(4, 33);
            this.FileTimeTab.Name = "FileTimeTab";
            this.FileTimeTab.Padding = new System.Windows.Forms.Padding(3);
            this.FileTimeTab.Size = new System.Drawing.Size(904, 564);
            this.FileTimeTab.TabIndex = 5;
            this.FileTimeTab.Text = "File Time of Day";
            // 
            // FileTimeGridPanel
            // 
            this.FileTimeGridPanel.Controls.Add(this.FileTimeGrid);
            this.FileTimeGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileTimeGridPanel.Location = new System.Drawing.Point(3, 35);
            this.FileTimeGridPanel.Name = "FileTimeGridPanel";
            this.FileTimeGridPanel.Size = new System.Drawing.Size(898, 526);
            this.FileTimeGridPanel.TabIndex = 6;
            // 
            // FileTimeGrid
            // 
            this.FileTimeGrid.AllowUserToAddRows = false;
            this.FileTimeGrid.AllowUserToDeleteRows = false;
            this.FileTimeGrid.AllowUserToResizeRows = false;
        }
    }
}
