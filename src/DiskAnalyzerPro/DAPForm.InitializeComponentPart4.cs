/*
 * Configures four read-only, virtual-mode result grids, their columns, filter header bars and
 * context menus.
 */
using DiskAnalyzerPro.Properties;
using System;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {
        /// <summary>
        /// NoInlining keeps this setup step a separate call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAPForm));
            FileTimeGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            FileTimeGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            FileTimeGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            FileTimeGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            FileTimeGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { TimeRange, Files_FT, Size_FTm, SizeOnDisk_FTm, SizeInBytes_FTm, SizeOnDiskInBytes_FTm, ID_FT });
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font(Settings.Default.FontNameBlogs, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            FileTimeGrid.DefaultCellStyle = dataGridViewCellStyle16;
            FileTimeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            FileTimeGrid.GridColor = System.Drawing.SystemColors.Control;
            FileTimeGrid.Location = new System.Drawing.Point(0, 0);
            FileTimeGrid.MultiSelect = false;
            FileTimeGrid.Name = "FileTimeGrid";
            FileTimeGrid.ReadOnly = true;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            FileTimeGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            FileTimeGrid.RowHeadersVisible = false;
            FileTimeGrid.RowTemplate.Height = 19;
            FileTimeGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            FileTimeGrid.Size = new System.Drawing.Size(898, 526);
            FileTimeGrid.TabIndex = 0;
            FileTimeGrid.VirtualMode = true;
            FileTimeGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(FileTimeGrid_CellDoubleClick);
            FileTimeGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(FileTimeGrid_ColumnHeaderMouseClick);
            FileTimeGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(FileTimeGrid_MouseUp);
            // 
            // TimeRange
            // 
            TimeRange.DataPropertyName = "Time";
            TimeRange.HeaderText = "FolderPath";
            TimeRange.Name = "TimeRange";
            TimeRange.ReadOnly = true;
            TimeRange.Width = 200;
            // 
            // Files_FT
            // 
            Files_FT.DataPropertyName = "Files";
            Files_FT.HeaderText = "Files";
            Files_FT.Name = "Files_FT";
            Files_FT.ReadOnly = true;
            // 
            // Size_FTm
            // 
            Size_FTm.DataPropertyName = "FileDisplaySize";
            Size_FTm.HeaderText = "Size";
            Size_FTm.Name = "Size_FTm";
            Size_FTm.ReadOnly = true;
            // 
            // SizeOnDisk_FTm
            // 
            SizeOnDisk_FTm.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            SizeOnDisk_FTm.DataPropertyName = "AllocationDisplaySize";
            SizeOnDisk_FTm.HeaderText = "SizeOnDisk";
            SizeOnDisk_FTm.Name = "SizeOnDisk_FTm";
            SizeOnDisk_FTm.ReadOnly = true;
            // 
            // SizeInBytes_FTm
            // 
            SizeInBytes_FTm.DataPropertyName = "FileSize";
            SizeInBytes_FTm.HeaderText = "SizeInBytes";
            SizeInBytes_FTm.Name = "SizeInBytes_FTm";
            SizeInBytes_FTm.ReadOnly = true;
            SizeInBytes_FTm.Visible = false;
            // 
            // SizeOnDiskInBytes_FTm
            // 
            SizeOnDiskInBytes_FTm.DataPropertyName = "AllocationSize";
            SizeOnDiskInBytes_FTm.HeaderText = "SizeOnDiskInBytes";
            SizeOnDiskInBytes_FTm.Name = "SizeOnDiskInBytes_FTm";
            SizeOnDiskInBytes_FTm.ReadOnly = true;
            SizeOnDiskInBytes_FTm.Visible = false;
            // 
            // ID_FT
            // 
            ID_FT.DataPropertyName = "Seq";
            ID_FT.HeaderText = "ID";
            ID_FT.Name = "ID_FT";
            ID_FT.ReadOnly = true;
            ID_FT.Visible = false;
            // 
            // RadBtnPanel
            // 
            RadBtnPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            RadBtnPanel.Controls.Add(pictureBox19);
            RadBtnPanel.Controls.Add(pictureBox20);
            RadBtnPanel.Controls.Add(pictureBox21);
            RadBtnPanel.Controls.Add(pictureBox22);
            RadBtnPanel.Controls.Add(panel19);
            RadBtnPanel.Controls.Add(CreatedDateRadBtn);
            RadBtnPanel.Controls.Add(LastModifiedRadBtn);
            RadBtnPanel.Controls.Add(LastAccessedRadBtn);
            RadBtnPanel.Dock = System.Windows.Forms.DockStyle.Top;
            RadBtnPanel.Location = new System.Drawing.Point(3, 3);
            RadBtnPanel.Name = "RadBtnPanel";
            RadBtnPanel.Size = new System.Drawing.Size(898, 32);
            RadBtnPanel.TabIndex = 5;
            // 
            // pictureBox19
            // 
            pictureBox19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox19.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox19.BackgroundImage"));
            pictureBox19.Location = new System.Drawing.Point(890, 8);
            pictureBox19.Name = "pictureBox19";
            pictureBox19.Size = new System.Drawing.Size(1, 17);
            pictureBox19.TabIndex = 39;
            pictureBox19.TabStop = false;
            // 
            // pictureBox20
            // 
            pictureBox20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox20.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox20.BackgroundImage"));
            pictureBox20.Location = new System.Drawing.Point(511, 8);
            pictureBox20.Name = "pictureBox20";
            pictureBox20.Size = new System.Drawing.Size(1, 17);
            pictureBox20.TabIndex = 38;
            pictureBox20.TabStop = false;
            // 
            // pictureBox21
            // 
            pictureBox21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox21.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox21.BackgroundImage"));
            pictureBox21.Location = new System.Drawing.Point(511, 25);
            pictureBox21.Name = "pictureBox21";
            pictureBox21.Size = new System.Drawing.Size(380, 1);
            pictureBox21.TabIndex = 37;
            pictureBox21.TabStop = false;
            // 
            // pictureBox22
            // 
            pictureBox22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox22.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox22.BackgroundImage"));
            pictureBox22.Location = new System.Drawing.Point(511, 7);
            pictureBox22.Name = "pictureBox22";
            pictureBox22.Size = new System.Drawing.Size(380, 1);
            pictureBox22.TabIndex = 36;
            pictureBox22.TabStop = false;
            // 
            // panel19
            // 
            panel19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            panel19.Controls.Add(hintLbl5);
            panel19.Location = new System.Drawing.Point(511, 8);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(380, 17);
            panel19.TabIndex = 35;
            // 
            // hintLbl5
            // 
            hintLbl5.AutoEllipsis = true;
            hintLbl5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            hintLbl5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            hintLbl5.ForeColor = System.Drawing.Color.Black;
            hintLbl5.Location = new System.Drawing.Point(0, 0);
            hintLbl5.Name = "hintLbl5";
            hintLbl5.Size = new System.Drawing.Size(380, 17);
            hintLbl5.TabIndex = 4;
            hintLbl5.Text = "The date in which the directory was created on the filesystem.";
            // 
            // CreatedDateRadBtn
            // 
            CreatedDateRadBtn.AutoSize = true;
            CreatedDateRadBtn.Checked = true;
            CreatedDateRadBtn.Location = new System.Drawing.Point(10, 8);
            CreatedDateRadBtn.Name = "CreatedDateRadBtn";
            CreatedDateRadBtn.Size = new System.Drawing.Size(88, 17);
            CreatedDateRadBtn.TabIndex = 1;
            CreatedDateRadBtn.TabStop = true;
            CreatedDateRadBtn.Text = "CreatedDate";
            CreatedDateRadBtn.UseVisualStyleBackColor = true;
            CreatedDateRadBtn.CheckedChanged += new System.EventHandler(CreatedDateRadBtn_CheckedChanged);
            // 
            // LastModifiedRadBtn
            // 
            LastModifiedRadBtn.AutoSize = true;
            LastModifiedRadBtn.Location = new System.Drawing.Point(131, 8);
            LastModifiedRadBtn.Name = "LastModifiedRadBtn";
            LastModifiedRadBtn.Size = new System.Drawing.Size(88, 17);
            LastModifiedRadBtn.TabIndex = 2;
            LastModifiedRadBtn.Text = "Last modified";
            LastModifiedRadBtn.UseVisualStyleBackColor = true;
            LastModifiedRadBtn.CheckedChanged += new System.EventHandler(LastModifiedRadBtn_CheckedChanged);
            // 
            // LastAccessedRadBtn
            // 
            LastAccessedRadBtn.AutoSize = true;
            LastAccessedRadBtn.Location = new System.Drawing.Point(260, 8);
            LastAccessedRadBtn.Name = "LastAccessedRadBtn";
            LastAccessedRadBtn.Size = new System.Drawing.Size(95, 17);
            LastAccessedRadBtn.TabIndex = 3;
            LastAccessedRadBtn.Text = "Last accessed";
            LastAccessedRadBtn.UseVisualStyleBackColor = true;
            LastAccessedRadBtn.CheckedChanged += new System.EventHandler(LastAccessedRadBtn_CheckedChanged);
            // 
            // FileOwnershipTab
            // 
            FileOwnershipTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            FileOwnershipTab.Controls.Add(panel10);
            FileOwnershipTab.Controls.Add(panel9);
            FileOwnershipTab.Location = new System.Drawing.Point(4, 33);
            FileOwnershipTab.Name = "FileOwnershipTab";
            FileOwnershipTab.Padding = new System.Windows.Forms.Padding(3);
            FileOwnershipTab.Size = new System.Drawing.Size(904, 564);
            FileOwnershipTab.TabIndex = 6;
            FileOwnershipTab.Text = "File Ownership";
            // 
            // panel10
            // 
            panel10.Controls.Add(FileOwnershipGrid);
            panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            panel10.Location = new System.Drawing.Point(3, 35);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(898, 526);
            panel10.TabIndex = 4;
            // 
            // FileOwnershipGrid
            // 
            FileOwnershipGrid.AllowUserToAddRows = false;
            FileOwnershipGrid.AllowUserToDeleteRows = false;
            FileOwnershipGrid.AllowUserToResizeRows = false;
            FileOwnershipGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            FileOwnershipGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            FileOwnershipGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            FileOwnershipGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            FileOwnershipGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { OwnerName, DomainName, Files_FO, Percent_FO, Size_FO, SizeOnDisk_FO, SizeInBytes_FO, SizeOnDiskInBytes_FO });
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font(Settings.Default.FontNameBlogs, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            FileOwnershipGrid.DefaultCellStyle = dataGridViewCellStyle19;
            FileOwnershipGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            FileOwnershipGrid.GridColor = System.Drawing.SystemColors.Control;
            FileOwnershipGrid.Location = new System.Drawing.Point(0, 0);
            FileOwnershipGrid.MultiSelect = false;
            FileOwnershipGrid.Name = "FileOwnershipGrid";
            FileOwnershipGrid.ReadOnly = true;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            FileOwnershipGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            FileOwnershipGrid.RowHeadersVisible = false;
            FileOwnershipGrid.RowTemplate.Height = 19;
            FileOwnershipGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            FileOwnershipGrid.Size = new System.Drawing.Size(898, 526);
            FileOwnershipGrid.TabIndex = 0;
            FileOwnershipGrid.VirtualMode = true;
            FileOwnershipGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(FileOwnershipGrid_CellDoubleClick);
            FileOwnershipGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(FileOwnershipGrid_ColumnHeaderMouseClick);
            FileOwnershipGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(FileOwnershipGrid_MouseUp);
            // 
            // OwnerName
            // 
            OwnerName.DataPropertyName = "lblOwnerNameCol";
            OwnerName.HeaderText = "OwnerName";
            OwnerName.Name = "OwnerName";
            OwnerName.ReadOnly = true;
            OwnerName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            OwnerName.Width = 200;
            // 
            // DomainName
            // 
            DomainName.DataPropertyName = "lblDomainCol";
            DomainName.HeaderText = "DomainName";
            DomainName.Name = "DomainName";
            DomainName.ReadOnly = true;
            DomainName.Width = 200;
            // 
            // Files_FO
            // 
            Files_FO.DataPropertyName = "lblContOfFilesCol";
            Files_FO.HeaderText = "Files";
            Files_FO.Name = "Files_FO";
            Files_FO.ReadOnly = true;
            // 
            // Percent_FO
            // 
            Percent_FO.DataPropertyName = "lblPercentFolderCol";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.NullValue = null;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.Black;
            Percent_FO.DefaultCellStyle = dataGridViewCellStyle21;
            Percent_FO.HeaderText = "Percent";
            Percent_FO.Name = "Percent_FO";
            Percent_FO.ReadOnly = true;
            Percent_FO.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Percent_FO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Size_FO
            // 
            Size_FO.DataPropertyName = "lblFileSizeCol";
            Size_FO.HeaderText = "Size";
            Size_FO.Name = "Size_FO";
            Size_FO.ReadOnly = true;
            // 
            // SizeOnDisk_FO
            // 
            SizeOnDisk_FO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            SizeOnDisk_FO.DataPropertyName = "lblSizeOnDiskCol";
            SizeOnDisk_FO.HeaderText = "SizeOnDisk";
            SizeOnDisk_FO.Name = "SizeOnDisk_FO";
            SizeOnDisk_FO.ReadOnly = true;
            // 
            // SizeInBytes_FO
            // 
            SizeInBytes_FO.DataPropertyName = "lblSortSizeCol";
            SizeInBytes_FO.HeaderText = "SizeInBytes";
            SizeInBytes_FO.Name = "SizeInBytes_FO";
            SizeInBytes_FO.ReadOnly = true;
            SizeInBytes_FO.Visible = false;
            // 
            // SizeOnDiskInBytes_FO
            // 
            SizeOnDiskInBytes_FO.DataPropertyName = "lblSortSizeOnDiskCol";
            SizeOnDiskInBytes_FO.HeaderText = "SizeOnDiskInBytes";
            SizeOnDiskInBytes_FO.Name = "SizeOnDiskInBytes_FO";
            SizeOnDiskInBytes_FO.ReadOnly = true;
            SizeOnDiskInBytes_FO.Visible = false;
            // 
            // panel9
            // 
            panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            panel9.Controls.Add(pictureBox23);
            panel9.Controls.Add(pictureBox24);
            panel9.Controls.Add(pictureBox25);
            panel9.Controls.Add(pictureBox26);
            panel9.Controls.Add(panel20);
            panel9.Dock = System.Windows.Forms.DockStyle.Top;
            panel9.Location = new System.Drawing.Point(3, 3);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(898, 32);
            panel9.TabIndex = 3;
            // 
            // pictureBox23
            // 
            pictureBox23.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox23.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox23.BackgroundImage"));
            pictureBox23.Location = new System.Drawing.Point(890, 8);
            pictureBox23.Name = "pictureBox23";
            pictureBox23.Size = new System.Drawing.Size(1, 17);
            pictureBox23.TabIndex = 44;
            pictureBox23.TabStop = false;
            // 
            // pictureBox24
            // 
            pictureBox24.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox24.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox24.BackgroundImage"));
            pictureBox24.Location = new System.Drawing.Point(511, 8);
            pictureBox24.Name = "pictureBox24";
            pictureBox24.Size = new System.Drawing.Size(1, 17);
            pictureBox24.TabIndex = 43;
            pictureBox24.TabStop = false;
            // 
            // pictureBox25
            // 
            pictureBox25.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox25.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox25.BackgroundImage"));
            pictureBox25.Location = new System.Drawing.Point(511, 25);
            pictureBox25.Name = "pictureBox25";
            pictureBox25.Size = new System.Drawing.Size(380, 1);
            pictureBox25.TabIndex = 42;
            pictureBox25.TabStop = false;
            // 
            // pictureBox26
            // 
            pictureBox26.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox26.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox26.BackgroundImage"));
            pictureBox26.Location = new System.Drawing.Point(511, 7);
            pictureBox26.Name = "pictureBox26";
            pictureBox26.Size = new System.Drawing.Size(380, 1);
            pictureBox26.TabIndex = 41;
            pictureBox26.TabStop = false;
            // 
            // panel20
            // 
            panel20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            panel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            panel20.Controls.Add(hintLbl6);
            panel20.Location = new System.Drawing.Point(511, 8);
            panel20.Name = "panel20";
            panel20.Size = new System.Drawing.Size(380, 17);
            panel20.TabIndex = 40;
            // 
            // hintLbl6
            // 
            hintLbl6.AutoEllipsis = true;
            hintLbl6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            hintLbl6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            hintLbl6.ForeColor = System.Drawing.Color.Black;
            hintLbl6.Location = new System.Drawing.Point(0, 0);
            hintLbl6.Name = "hintLbl6";
            hintLbl6.Size = new System.Drawing.Size(380, 17);
            hintLbl6.TabIndex = 4;
            hintLbl6.Text = "The date in which the directory was created on the filesystem.";
            // 
            // CustomSummaryTab
            // 
            CustomSummaryTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            CustomSummaryTab.Controls.Add(panel12);
            CustomSummaryTab.Controls.Add(panel11);
            CustomSummaryTab.Location = new System.Drawing.Point(4, 33);
            CustomSummaryTab.Name = "CustomSummaryTab";
            CustomSummaryTab.Padding = new System.Windows.Forms.Padding(3);
            CustomSummaryTab.Size = new System.Drawing.Size(904, 564);
            CustomSummaryTab.TabIndex = 7;
            CustomSummaryTab.Text = "Custom Type(s) Summary";
            // 
            // panel12
            // 
            panel12.Controls.Add(CustomTypesSummaryGrid);
            panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            panel12.Location = new System.Drawing.Point(3, 35);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(898, 526);
            panel12.TabIndex = 5;
            // 
            // CustomTypesSummaryGrid
            // 
            CustomTypesSummaryGrid.AllowUserToAddRows = false;
            CustomTypesSummaryGrid.AllowUserToDeleteRows = false;
            CustomTypesSummaryGrid.AllowUserToResizeRows = false;
            CustomTypesSummaryGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            CustomTypesSummaryGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            CustomTypesSummaryGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            CustomTypesSummaryGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            CustomTypesSummaryGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Type_CT, Files_CT, Size_CT, SizeOnDisk_CT, SizeInBytes_CTS, SizeOnDiskInBytes_CTS });
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font(Settings.Default.FontNameBlogs, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            CustomTypesSummaryGrid.DefaultCellStyle = dataGridViewCellStyle23;
            CustomTypesSummaryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            CustomTypesSummaryGrid.GridColor = System.Drawing.SystemColors.Control;
            CustomTypesSummaryGrid.Location = new System.Drawing.Point(0, 0);
            CustomTypesSummaryGrid.MultiSelect = false;
            CustomTypesSummaryGrid.Name = "CustomTypesSummaryGrid";
            CustomTypesSummaryGrid.ReadOnly = true;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            CustomTypesSummaryGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle24;
            CustomTypesSummaryGrid.RowHeadersVisible = false;
            CustomTypesSummaryGrid.RowTemplate.Height = 19;
            CustomTypesSummaryGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            CustomTypesSummaryGrid.Size = new System.Drawing.Size(898, 526);
            CustomTypesSummaryGrid.TabIndex = 0;
            CustomTypesSummaryGrid.VirtualMode = true;
            CustomTypesSummaryGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(CustomTypesSummaryGrid_CellDoubleClick);
            CustomTypesSummaryGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(CustomTypesSummaryGrid_ColumnHeaderMouseClick);
            CustomTypesSummaryGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(CustomTypesSummaryGrid_MouseUp);
            // 
            // Type_CT
            // 
            Type_CT.DataPropertyName = "lblCustomType";
            Type_CT.HeaderText = "Type";
            Type_CT.Name = "Type_CT";
            Type_CT.ReadOnly = true;
            Type_CT.Width = 250;
            // 
            // Files_CT
            // 
            Files_CT.DataPropertyName = "lblContOfFilesCol";
            Files_CT.HeaderText = "Files";
            Files_CT.Name = "Files_CT";
            Files_CT.ReadOnly = true;
            // 
            // Size_CT
            // 
            Size_CT.DataPropertyName = "FileDisplaySize";
            Size_CT.HeaderText = "Size";
            Size_CT.Name = "Size_CT";
            Size_CT.ReadOnly = true;
            // 
            // SizeOnDisk_CT
            // 
            SizeOnDisk_CT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            SizeOnDisk_CT.DataPropertyName = "AllocationDisplaySize";
            SizeOnDisk_CT.HeaderText = "SizeOnDisk";
            SizeOnDisk_CT.Name = "SizeOnDisk_CT";
            SizeOnDisk_CT.ReadOnly = true;
            // 
            // SizeInBytes_CTS
            // 
            SizeInBytes_CTS.DataPropertyName = "FileSize";
            SizeInBytes_CTS.HeaderText = "SizeInBytes";
            SizeInBytes_CTS.Name = "SizeInBytes_CTS";
            SizeInBytes_CTS.ReadOnly = true;
            SizeInBytes_CTS.Visible = false;
            // 
            // SizeOnDiskInBytes_CTS
            // 
            SizeOnDiskInBytes_CTS.DataPropertyName = "AllocationSize";
            SizeOnDiskInBytes_CTS.HeaderText = "SizeOnDiskInBytes";
            SizeOnDiskInBytes_CTS.Name = "SizeOnDiskInBytes_CTS";
            SizeOnDiskInBytes_CTS.ReadOnly = true;
            SizeOnDiskInBytes_CTS.Visible = false;
            // 
            // panel11
            // 
            panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            panel11.Controls.Add(pictureBox27);
            panel11.Controls.Add(pictureBox28);
            panel11.Controls.Add(pictureBox29);
            panel11.Controls.Add(pictureBox30);
            panel11.Controls.Add(panel21);
            panel11.Dock = System.Windows.Forms.DockStyle.Top;
            panel11.Location = new System.Drawing.Point(3, 3);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(898, 32);
            panel11.TabIndex = 4;
            // 
            // pictureBox27
            // 
            pictureBox27.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox27.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox27.BackgroundImage"));
            pictureBox27.Location = new System.Drawing.Point(890, 8);
            pictureBox27.Name = "pictureBox27";
            pictureBox27.Size = new System.Drawing.Size(1, 17);
            pictureBox27.TabIndex = 49;
            pictureBox27.TabStop = false;
            // 
            // pictureBox28
            // 
            pictureBox28.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox28.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox28.BackgroundImage"));
            pictureBox28.Location = new System.Drawing.Point(511, 8);
            pictureBox28.Name = "pictureBox28";
            pictureBox28.Size = new System.Drawing.Size(1, 17);
            pictureBox28.TabIndex = 48;
            pictureBox28.TabStop = false;
            // 
            // pictureBox29
            // 
            pictureBox29.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox29.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox29.BackgroundImage"));
            pictureBox29.Location = new System.Drawing.Point(511, 25);
            pictureBox29.Name = "pictureBox29";
            pictureBox29.Size = new System.Drawing.Size(380, 1);
            pictureBox29.TabIndex = 47;
            pictureBox29.TabStop = false;
            // 
            // pictureBox30
            // 
            pictureBox30.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox30.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox30.BackgroundImage"));
            pictureBox30.Location = new System.Drawing.Point(511, 7);
            pictureBox30.Name = "pictureBox30";
            pictureBox30.Size = new System.Drawing.Size(380, 1);
            pictureBox30.TabIndex = 46;
            pictureBox30.TabStop = false;
            // 
            // panel21
            // 
            panel21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            panel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            panel21.Controls.Add(hintLbl7);
            panel21.Location = new System.Drawing.Point(511, 8);
            panel21.Name = "panel21";
            panel21.Size = new System.Drawing.Size(380, 17);
            panel21.TabIndex = 45;
            // 
            // hintLbl7
            // 
            hintLbl7.AutoEllipsis = true;
            hintLbl7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            hintLbl7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            hintLbl7.ForeColor = System.Drawing.Color.Black;
            hintLbl7.Location = new System.Drawing.Point(0, 0);
            hintLbl7.Name = "hintLbl7";
            hintLbl7.Size = new System.Drawing.Size(380, 17);
            hintLbl7.TabIndex = 4;
            hintLbl7.Text = "The date in which the directory was created on the filesystem.";
            // 
            // FoldersSubfoldersTab
            // 
            FoldersSubfoldersTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            FoldersSubfoldersTab.Controls.Add(panel14);
            FoldersSubfoldersTab.Controls.Add(panel13);
            FoldersSubfoldersTab.Location = new System.Drawing.Point(4, 33);
            FoldersSubfoldersTab.Name = "FoldersSubfoldersTab";
            FoldersSubfoldersTab.Padding = new System.Windows.Forms.Padding(3);
            FoldersSubfoldersTab.Size = new System.Drawing.Size(904, 564);
            FoldersSubfoldersTab.TabIndex = 8;
            FoldersSubfoldersTab.Text = "Folders (and SubFolders)";
            // 
            // panel14
            // 
            panel14.Controls.Add(FoldersSubFoldersGrid);
            panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            panel14.Location = new System.Drawing.Point(3, 35);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(898, 526);
            panel14.TabIndex = 6;
            // 
            // FoldersSubFoldersGrid
            // 
            FoldersSubFoldersGrid.AllowUserToAddRows = false;
            FoldersSubFoldersGrid.AllowUserToDeleteRows = false;
            FoldersSubFoldersGrid.AllowUserToResizeRows = false;
            FoldersSubFoldersGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            FoldersSubFoldersGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            FoldersSubFoldersGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            FoldersSubFoldersGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            FoldersSubFoldersGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            FoldersSubFoldersGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Name_SL, Path, PercentOfParent_SL, Size_SL, SizeOnDisk_SL, Files_SL, Folders_SL, LastModified_SL, SizeInBytes_SL, SizeOnDiskInBytes_SL });
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new System.Drawing.Font(Settings.Default.FontNameBlogs, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            FoldersSubFoldersGrid.DefaultCellStyle = dataGridViewCellStyle26;
            FoldersSubFoldersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            FoldersSubFoldersGrid.GridColor = System.Drawing.SystemColors.Control;
            FoldersSubFoldersGrid.Location = new System.Drawing.Point(0, 0);
            FoldersSubFoldersGrid.Name = "FoldersSubFoldersGrid";
            FoldersSubFoldersGrid.ReadOnly = true;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            FoldersSubFoldersGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle27;
            FoldersSubFoldersGrid.RowHeadersVisible = false;
            FoldersSubFoldersGrid.RowTemplate.Height = 19;
            FoldersSubFoldersGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            FoldersSubFoldersGrid.Size = new System.Drawing.Size(898, 526);
            FoldersSubFoldersGrid.TabIndex = 0;
            FoldersSubFoldersGrid.VirtualMode = true;
            FoldersSubFoldersGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(FoldersSubFoldersGrid_CellDoubleClick);
            FoldersSubFoldersGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(FoldersSubFoldersGrid_ColumnHeaderMouseClick);
            FoldersSubFoldersGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(FoldersSubFoldersGrid_MouseDown);
            FoldersSubFoldersGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(FoldersSubFoldersGrid_MouseUp);
            // 
            // Name_SL
            // 
            Name_SL.DataPropertyName = "Name";
            Name_SL.HeaderText = "Name";
            Name_SL.Name = "Name_SL";
            Name_SL.ReadOnly = true;
            Name_SL.Width = 200;
            // 
            // Path
            // 
            Path.DataPropertyName = "Path";
            Path.HeaderText = "Path";
            Path.Name = "Path";
            Path.ReadOnly = true;
            Path.Width = 350;
            // 
            // PercentOfParent_SL
            // 
            PercentOfParent_SL.DataPropertyName = "% of Parent";
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.NullValue = null;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.Color.Black;
            PercentOfParent_SL.DefaultCellStyle = dataGridViewCellStyle28;
            PercentOfParent_SL.HeaderText = "PercentOfParent";
            PercentOfParent_SL.Name = "PercentOfParent_SL";
            PercentOfParent_SL.ReadOnly = true;
            PercentOfParent_SL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            PercentOfParent_SL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            PercentOfParent_SL.Width = 150;
            // 
            // Size_SL
            // 
            Size_SL.DataPropertyName = "FileDisplaySize";
            Size_SL.HeaderText = "Size";
            Size_SL.Name = "Size_SL";
            Size_SL.ReadOnly = true;
            // 
            // SizeOnDisk_SL
            // 
            SizeOnDisk_SL.DataPropertyName = "AllocationDisplaySize";
            SizeOnDisk_SL.HeaderText = "SizeOnDisk";
            SizeOnDisk_SL.Name = "SizeOnDisk_SL";
            SizeOnDisk_SL.ReadOnly = true;
            SizeOnDisk_SL.Width = 200;
            // 
            // Files_SL
            // 
            Files_SL.DataPropertyName = "FilesCount";
            Files_SL.HeaderText = "Files";
            Files_SL.Name = "Files_SL";
            Files_SL.ReadOnly = true;
            // 
            // Folders_SL
            // 
            Folders_SL.DataPropertyName = "No.Folders";
            Folders_SL.HeaderText = "Folders";
            Folders_SL.Name = "Folders_SL";
            Folders_SL.ReadOnly = true;
            // 
            // LastModified_SL
            // 
            LastModified_SL.DataPropertyName = "Last modified";
            LastModified_SL.HeaderText = "Last modified";
            LastModified_SL.Name = "LastModified_SL";
            LastModified_SL.ReadOnly = true;
            LastModified_SL.Width = 200;
            // 
            // SizeInBytes_SL
            // 
            SizeInBytes_SL.DataPropertyName = "FileSize";
            SizeInBytes_SL.HeaderText = "SizeInBytes";
            SizeInBytes_SL.Name = "SizeInBytes_SL";
            SizeInBytes_SL.ReadOnly = true;
            SizeInBytes_SL.Visible = false;
            // 
            // SizeOnDiskInBytes_SL
            // 
            SizeOnDiskInBytes_SL.DataPropertyName = "AllocationSize";
            SizeOnDiskInBytes_SL.HeaderText = "SizeOnDiskInBytes";
            SizeOnDiskInBytes_SL.Name = "SizeOnDiskInBytes_SL";
            SizeOnDiskInBytes_SL.ReadOnly = true;
            SizeOnDiskInBytes_SL.Visible = false;
            // 
            // panel13
            // 
            panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            panel13.Controls.Add(pictureBox31);
            panel13.Controls.Add(pictureBox32);
            panel13.Controls.Add(pictureBox33);
            panel13.Controls.Add(pictureBox34);
            panel13.Controls.Add(panel22);
            panel13.Controls.Add(NonEmptyFoldersRadBtn);
            panel13.Controls.Add(EmptyFoldersRadBtn);
            panel13.Controls.Add(AllFoldersRadBtn);
            panel13.Dock = System.Windows.Forms.DockStyle.Top;
            panel13.Location = new System.Drawing.Point(3, 3);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(898, 32);
            panel13.TabIndex = 5;
            // 
            // pictureBox31
            // 
            pictureBox31.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox31.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox31.BackgroundImage"));
            pictureBox31.Location = new System.Drawing.Point(890, 8);
            pictureBox31.Name = "pictureBox31";
            pictureBox31.Size = new System.Drawing.Size(1, 17);
            pictureBox31.TabIndex = 54;
            pictureBox31.TabStop = false;
            // 
            // pictureBox32
            // 
            pictureBox32.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox32.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox32.BackgroundImage"));
            pictureBox32.Location = new System.Drawing.Point(511, 8);
            pictureBox32.Name = "pictureBox32";
            pictureBox32.Size = new System.Drawing.Size(1, 17);
            pictureBox32.TabIndex = 53;
            pictureBox32.TabStop = false;
            // 
            // pictureBox33
            // 
            pictureBox33.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox33.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox33.BackgroundImage"));
            pictureBox33.Location = new System.Drawing.Point(511, 25);
            pictureBox33.Name = "pictureBox33";
            pictureBox33.Size = new System.Drawing.Size(380, 1);
            pictureBox33.TabIndex = 52;
            pictureBox33.TabStop = false;
            // 
            // pictureBox34
            // 
            pictureBox34.Anchor = System.Windows.Forms.AnchorStyles.Right;
            pictureBox34.BackgroundImage = (System.Drawing.Image)(resources.GetObject("pictureBox34.BackgroundImage"));
            pictureBox34.Location = new System.Drawing.Point(511, 7);
            pictureBox34.Name = "pictureBox34";
            pictureBox34.Size = new System.Drawing.Size(380, 1);
            pictureBox34.TabIndex = 51;
            pictureBox34.TabStop = false;
            // 
            // panel22
            // 
            panel22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            panel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            panel22.Controls.Add(hintLbl8);
            panel22.Location = new System.Drawing.Point(511, 8);
            panel22.Name = "panel22";
            panel22.Size = new System.Drawing.Size(380, 17);
            panel22.TabIndex = 50;
            // 
            // hintLbl8
            // 
            hintLbl8.AutoEllipsis = true;
            hintLbl8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            hintLbl8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            hintLbl8.ForeColor = System.Drawing.Color.Black;
            hintLbl8.Location = new System.Drawing.Point(0, 0);
            hintLbl8.Name = "hintLbl8";
            hintLbl8.Size = new System.Drawing.Size(380, 17);
            hintLbl8.TabIndex = 4;
            hintLbl8.Text = "The date in which the directory was created on the filesystem.";
            // 
            // NonEmptyFoldersRadBtn
            // 
            NonEmptyFoldersRadBtn.AutoSize = true;
            NonEmptyFoldersRadBtn.Location = new System.Drawing.Point(260, 8);
            NonEmptyFoldersRadBtn.Name = "NonEmptyFoldersRadBtn";
            NonEmptyFoldersRadBtn.Size = new System.Drawing.Size(114, 17);
            NonEmptyFoldersRadBtn.TabIndex = 18;
            NonEmptyFoldersRadBtn.Text = "Non-Empty Folders";
            NonEmptyFoldersRadBtn.UseVisualStyleBackColor = true;
            NonEmptyFoldersRadBtn.CheckedChanged += new System.EventHandler(NonEmptyFoldersRadBtn_CheckedChanged);
            // 
            // EmptyFoldersRadBtn
            // 
            EmptyFoldersRadBtn.AutoSize = true;
            EmptyFoldersRadBtn.Location = new System.Drawing.Point(131, 8);
            EmptyFoldersRadBtn.Name = "EmptyFoldersRadBtn";
            EmptyFoldersRadBtn.Size = new System.Drawing.Size(91, 17);
            EmptyFoldersRadBtn.TabIndex = 17;
            EmptyFoldersRadBtn.Text = "Empty Folders";
            EmptyFoldersRadBtn.UseVisualStyleBackColor = true;
            EmptyFoldersRadBtn.CheckedChanged += new System.EventHandler(EmptyFoldersRadBtn_CheckedChanged);
            // 
            // AllFoldersRadBtn
            // 
            AllFoldersRadBtn.AutoSize = true;
            AllFoldersRadBtn.Checked = true;
            AllFoldersRadBtn.Location = new System.Drawing.Point(10, 8);
            AllFoldersRadBtn.Name = "AllFoldersRadBtn";
            AllFoldersRadBtn.Size = new System.Drawing.Size(73, 17);
            AllFoldersRadBtn.TabIndex = 16;
            AllFoldersRadBtn.TabStop = true;
            AllFoldersRadBtn.Text = "All Folders";
            AllFoldersRadBtn.UseVisualStyleBackColor = true;
            AllFoldersRadBtn.CheckedChanged += new System.EventHandler(AllFoldersRadBtn_CheckedChanged);
            // 
            // overViewGridcontextMenuStrip
            // 
            overViewGridcontextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { openToolStripMenuItem1, openWithWindowsExplorerToolStripMenuItem, deleteToRecycleBinToolStripMenuItem1 });
            overViewGridcontextMenuStrip.Name = "overViewGridcontextMenuStrip";
            overViewGridcontextMenuStrip.Size = new System.Drawing.Size(227, 70);
            // 
            // openToolStripMenuItem1
            // 
            openToolStripMenuItem1.Name = "openToolStripMenuItem1";
            openToolStripMenuItem1.Size = new System.Drawing.Size(226, 22);
            openToolStripMenuItem1.Text = "Open";
            openToolStripMenuItem1.Click += new System.EventHandler(openToolStripMenuItem1_Click);
            // 
            // openWithWindowsExplorerToolStripMenuItem
            // 
            openWithWindowsExplorerToolStripMenuItem.Name = "openWithWindowsExplorerToolStripMenuItem";
            openWithWindowsExplorerToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            openWithWindowsExplorerToolStripMenuItem.Text = "Open with Windows Explorer";
            openWithWindowsExplorerToolStripMenuItem.Click += new System.EventHandler(openWithWindowsExplorerToolStripMenuItem_Click_1);
            // 
            // deleteToRecycleBinToolStripMenuItem1
            // 
            deleteToRecycleBinToolStripMenuItem1.Name = "deleteToRecycleBinToolStripMenuItem1";
            deleteToRecycleBinToolStripMenuItem1.Size = new System.Drawing.Size(226, 22);
            deleteToRecycleBinToolStripMenuItem1.Text = "Delete to Recycle Bin";
            deleteToRecycleBinToolStripMenuItem1.Click += new System.EventHandler(deleteToRecycleBinToolStripMenuItem1_Click);
            // 
            // commonContextMenuStrip
            // 
            commonContextMenuStrip.BackColor = System.Drawing.SystemColors.Menu;
            commonContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { viewFilesListToolStripMenuItem });
            commonContextMenuStrip.Name = "commonContextMenuStrip";
            commonContextMenuStrip.Size = new System.Drawing.Size(142, 26);
            // 
            // viewFilesListToolStripMenuItem
            // 
            viewFilesListToolStripMenuItem.Name = "viewFilesListToolStripMenuItem";
            viewFilesListToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            viewFilesListToolStripMenuItem.Text = "View Files List";
            viewFilesListToolStripMenuItem.Click += new System.EventHandler(viewFilesListToolStripMenuItem_Click);
            // 
            // foldersSubFoldersContextMenu
            // 
            foldersSubFoldersContextMenu.BackColor = System.Drawing.SystemColors.Menu;
            foldersSubFoldersContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { viewFilesListToolStripMenuItem1, openInFolderTreeToolStripMenuItem, openParentInFolderTreeToolStripMenuItem, openWithWindosExplorerToolStripMenuItem, commandPromptHereToolStripMenuItem1, copySelectedPathsToClipboardToolStripMenuItem1, propertiesToolStripMenuItem1 });
            foldersSubFoldersContextMenu.Name = "foldersSubFoldersContextMenu";
            foldersSubFoldersContextMenu.Size = new System.Drawing.Size(256, 158);
            // 
            // viewFilesListToolStripMenuItem1
            // 
            viewFilesListToolStripMenuItem1.Name = "viewFilesListToolStripMenuItem1";
        }
    }
}
