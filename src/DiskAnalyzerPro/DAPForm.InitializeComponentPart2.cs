/*
 * Lays out and styles the overview grids, file explorer grid, toolbar and context menu, and wires
 * their events to form handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.IO;
using System.Security.Principal;
using Xceed.Zip;
using Xceed.Compression;
using Xceed.FileSystem;



namespace DiskAnalyzerPro
{   
	public partial class DAPForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// NoInlining keeps the JIT from folding this long body into its caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponentPart2()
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
			this.picBoxLowerGridOverview.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.vertical_line;
            this.picBoxLowerGridOverview.Location = new System.Drawing.Point(0, 0);
			this.picBoxLowerGridOverview.Name = "picBoxLowerGridOverview";
			this.picBoxLowerGridOverview.Size = new System.Drawing.Size(882, 1);
			this.picBoxLowerGridOverview.TabIndex = 13;
			this.picBoxLowerGridOverview.TabStop = false;
			// 
			// top100FilesLabel
			// 
			this.top100FilesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)); 			
			this.top100FilesLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(236)))));
            this.top100FilesLabel.Location = new System.Drawing.Point(0, 1);
			this.top100FilesLabel.Name = "top100FilesLabel";
			this.top100FilesLabel.Size = new System.Drawing.Size(877, 25);
			this.top100FilesLabel.TabIndex = 3;
			this.top100FilesLabel.Text = "  Largest Files";
			this.top100FilesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; 			
			// 
			// OverviewFilesGrid
			// 
			this.OverviewFilesGrid.AllowUserToAddRows = false;
			this.OverviewFilesGrid.AllowUserToDeleteRows = false;
			this.OverviewFilesGrid.AllowUserToResizeRows = false;
			this.OverviewFilesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.OverviewFilesGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(246)))));
			this.OverviewFilesGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.OverviewFilesGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			this.OverviewFilesGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(246)))));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.OverviewFilesGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.OverviewFilesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.OverviewFilesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ImageCol,
            this.Name_overview,
            this.Percent_overview,
            this.Size_overview,
            this.path_overview,
            this.SizeInBytes_overview});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SkyBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.OverviewFilesGrid.DefaultCellStyle = dataGridViewCellStyle2; 			this.OverviewFilesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.OverviewFilesGrid.EnableHeadersVisualStyles = false;
			this.OverviewFilesGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(194)))), ((int)(((byte)(194)))));
			this.OverviewFilesGrid.Location = new System.Drawing.Point(0, 25);
			this.OverviewFilesGrid.MultiSelect = false;
			this.OverviewFilesGrid.Name = "OverviewFilesGrid";
			this.OverviewFilesGrid.ReadOnly = true;
			this.OverviewFilesGrid.RowHeadersVisible = false;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(246)))));
			this.OverviewFilesGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.OverviewFilesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.OverviewFilesGrid.Size = new System.Drawing.Size(882, 241);
			this.OverviewFilesGrid.TabIndex = 2;
			this.OverviewFilesGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OverviewFilesGrid_CellDoubleClick);
			this.OverviewFilesGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OverviewFilesGrid_ColumnHeaderMouseClick);
			this.OverviewFilesGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OverviewFilesGrid_MouseUp);
			// 
			// ImageCol
			// 
			this.ImageCol.DataPropertyName = "Icon";
			this.ImageCol.HeaderText = "";
			this.ImageCol.Name = "ImageCol";
			this.ImageCol.ReadOnly = true;
			this.ImageCol.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ImageCol.Width = 30;
			// 
			// Name_overview
			// 
			this.Name_overview.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Name_overview.DataPropertyName = "File Name";
			this.Name_overview.HeaderText = "Name";
			this.Name_overview.Name = "Name_overview";
			this.Name_overview.ReadOnly = true;
			this.Name_overview.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// Percent_overview
			// 
			this.Percent_overview.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Percent_overview.DataPropertyName = "Size (%)";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.NullValue = null;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(246)))));
			this.Percent_overview.DefaultCellStyle = dataGridViewCellStyle4;
			this.Percent_overview.HeaderText = "Percentage";
			this.Percent_overview.Name = "Percent_overview";
			this.Percent_overview.ReadOnly = true;
			// 
			// Size_overview
			// 
			this.Size_overview.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Size_overview.DataPropertyName = "Size";
			this.Size_overview.HeaderText = "Size";
			this.Size_overview.Name = "Size_overview";
			this.Size_overview.ReadOnly = true;
			// 
			// path_overview
			// 
			this.path_overview.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.path_overview.DataPropertyName = "Location";
			this.path_overview.HeaderText = "Path";
			this.path_overview.Name = "path_overview";
			this.path_overview.ReadOnly = true;
			this.path_overview.Visible = false;
			// 
			// SizeInBytes_overview
			// 
			this.SizeInBytes_overview.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.SizeInBytes_overview.DataPropertyName = "FSize";
			this.SizeInBytes_overview.HeaderText = "SizeInBytes";
			this.SizeInBytes_overview.Name = "SizeInBytes_overview";
			this.SizeInBytes_overview.ReadOnly = true;
			this.SizeInBytes_overview.Visible = false;
			//
			// gridPanel
			// 
            this.overviewGridPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)); 			
			this.overviewGridPanel.Controls.Add(this.picBoxOV_U_H1);
            this.overviewGridPanel.Controls.Add(this.picBoxOVU3);
            this.overviewGridPanel.Controls.Add(this.picBoxOVU2);
            this.overviewGridPanel.Controls.Add(this.picBoxOVU1);
			this.overviewGridPanel.Controls.Add(this.overviewGrid);
			this.overviewGridPanel.Location = new System.Drawing.Point(357, 40);
			this.overviewGridPanel.Name = "gridPanel1";
			this.overviewGridPanel.Size = new System.Drawing.Size(532, 200);
			this.overviewGridPanel.TabIndex = 0;
            // 
            // picBoxOV_U_H1
            // 
            this.picBoxOV_U_H1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)); 			
			this.picBoxOV_U_H1.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.horizontal_line;
            this.picBoxOV_U_H1.Location = new System.Drawing.Point(0, 0);
            this.picBoxOV_U_H1.Name = "picBoxOV_U_H1";
            this.picBoxOV_U_H1.Size = new System.Drawing.Size(532, 1);
            this.picBoxOV_U_H1.TabIndex = 37;
            this.picBoxOV_U_H1.TabStop = false;
            // 
            // picBoxOVU3
            // 
            this.picBoxOVU3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.picBoxOVU3.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.vertical_line;
            this.picBoxOVU3.Location = new System.Drawing.Point(531, 0);
            this.picBoxOVU3.Name = "picBoxOVU3";
            this.picBoxOVU3.Size = new System.Drawing.Size(1, 200);
            this.picBoxOVU3.TabIndex = 36;
            this.picBoxOVU3.TabStop = false;
            // 
            // picBoxOVU2
            // 
			this.picBoxOVU2.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.vertical_line;
            this.picBoxOVU2.Location = new System.Drawing.Point(0, 0);
            this.picBoxOVU2.Name = "picBoxOVU2";
            this.picBoxOVU2.Size = new System.Drawing.Size(1, 200);
            this.picBoxOVU2.TabIndex = 35;
            this.picBoxOVU2.TabStop = false;
            // 
            // picBoxOVU1
            // 
            this.picBoxOVU1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)); 			
			this.picBoxOVU1.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.horizontal_line;
            this.picBoxOVU1.Location = new System.Drawing.Point(0, 199);
            this.picBoxOVU1.Name = "picBoxOVU1";
            this.picBoxOVU1.Size = new System.Drawing.Size(532, 1);
            this.picBoxOVU1.TabIndex = 33;
            this.picBoxOVU1.TabStop = false;
            // 
            // overviewGrid
            // 
            this.overviewGrid.AllowUserToAddRows = false;
            this.overviewGrid.AllowUserToDeleteRows = false;
            this.overviewGrid.AllowUserToResizeColumns = false;
            this.overviewGrid.AllowUserToResizeRows = false;
            this.overviewGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.overviewGrid.BackgroundColor = System.Drawing.Color.White;
			this.overviewGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.overviewGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.overviewGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.SkyBlue;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.overviewGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.overviewGrid.ColumnHeadersHeight = 25;
			this.overviewGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.overviewGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ImageOV,
            this.Overview_type,
            this.overview_filecount,
            this.overview_percent,
            this.overview_Size,
            this.SizeInBytes_OV});
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.SkyBlue;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.overviewGrid.DefaultCellStyle = dataGridViewCellStyle6;
			this.overviewGrid.EnableHeadersVisualStyles = false;
			this.overviewGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.overviewGrid.Location = new System.Drawing.Point(1, 0);
			this.overviewGrid.MultiSelect = false;
			this.overviewGrid.Name = "overviewGrid";
			this.overviewGrid.ReadOnly = true;
			this.overviewGrid.RowHeadersVisible = false;
			this.overviewGrid.RowHeadersWidth = 43;
			this.overviewGrid.RowTemplate.Height = 25;
			this.overviewGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.overviewGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.overviewGrid.Size = new System.Drawing.Size(532, 199);
			this.overviewGrid.TabIndex = 0;
			this.overviewGrid.VirtualMode = true;
			this.overviewGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.overviewGrid_CellDoubleClick);
			this.overviewGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.overviewGrid_ColumnHeaderMouseClick);
			// 
			// ImageOV
			// 
			this.ImageOV.DataPropertyName = "Image";
			this.ImageOV.HeaderText = "";
			this.ImageOV.Name = "ImageOV";
			this.ImageOV.ReadOnly = true;
			this.ImageOV.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.ImageOV.Width = 30;
			// 
			// Overview_type
			// 
			this.Overview_type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Overview_type.DataPropertyName = "CategoryName";
			this.Overview_type.HeaderText = "Type";
			this.Overview_type.Name = "Overview_type";
			this.Overview_type.ReadOnly = true;
			this.Overview_type.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// overview_filecount
			// 
			this.overview_filecount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.overview_filecount.DataPropertyName = "NumberOfFiles";
			this.overview_filecount.HeaderText = "Number of Files";
			this.overview_filecount.Name = "overview_filecount";
			this.overview_filecount.ReadOnly = true;
			this.overview_filecount.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// overview_percent
			// 
			this.overview_percent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.overview_percent.DataPropertyName = "PercentParent";
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.SkyBlue;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
			this.overview_percent.DefaultCellStyle = dataGridViewCellStyle7;
			this.overview_percent.HeaderText = "Percentage";
			this.overview_percent.Name = "overview_percent";
			this.overview_percent.ReadOnly = true;
			this.overview_percent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// overview_Size
			// 
			this.overview_Size.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.overview_Size.DataPropertyName = "DisplaySize";
			this.overview_Size.HeaderText = "Size";
			this.overview_Size.Name = "overview_Size";
			this.overview_Size.ReadOnly = true;
			this.overview_Size.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// SizeInBytes_OV
			// 
			this.SizeInBytes_OV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.SizeInBytes_OV.DataPropertyName = "ActualSize";
			this.SizeInBytes_OV.HeaderText = "SizeInBytes";
			this.SizeInBytes_OV.Name = "SizeInBytes_OV";
			this.SizeInBytes_OV.ReadOnly = true;
			this.SizeInBytes_OV.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.SizeInBytes_OV.Visible = false;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.tabPage1.Controls.Add(this.FETopPanel);
			this.tabPage1.Controls.Add(this.GridViewPanel);
			this.tabPage1.Location = new System.Drawing.Point(4, 33);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(904, 564);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "File Explorer";
			// 
			// FETopPanel
			// 
			this.FETopPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)); 			
			this.FETopPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.FETopPanel.Controls.Add(this.copyBtn);
			this.FETopPanel.Controls.Add(this.moveBtn);
			this.FETopPanel.Controls.Add(this.deleteBtn);
			this.FETopPanel.Controls.Add(this.clearSelection);
			this.FETopPanel.Controls.Add(this.zipBtn);
			this.FETopPanel.Controls.Add(this.SelectAllBtn);
			this.FETopPanel.Controls.Add(this.pictureBox3);
			this.FETopPanel.Controls.Add(this.pictureBox2);
			this.FETopPanel.Controls.Add(this.FEViewPanel);
			this.FETopPanel.Location = new System.Drawing.Point(6, 6);
			this.FETopPanel.Name = "FETopPanel";
			this.FETopPanel.Size = new System.Drawing.Size(898, 40);
            this.FETopPanel.TabIndex = 12;
            // 
            // copyBtn
            // 
            this.copyBtn.DecreaseFontSizeAccordingToContent = true;
			this.copyBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.copyBtn.DisabledFont = null;
			this.copyBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
			this.copyBtn.DisabledIcon = global::DiskAnalyzerPro.Properties.Resources.CopyIconDisabled;
            this.copyBtn.DownFont = null;
            this.copyBtn.DownForeColor = System.Drawing.Color.Empty;
            this.copyBtn.DownIcon = null;
            this.copyBtn.DownShiftToBottom = 0;
            this.copyBtn.DownShiftToRight = 0;
            this.copyBtn.Enabled = false;
            this.copyBtn.HoverFont = null;
            this.copyBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.copyBtn.HoverIcon = null;
            this.copyBtn.IconLeft = 2F;
            this.copyBtn.IconTop = 0F;
            this.copyBtn.ImageContainsDisableImage = true;
			this.copyBtn.LeftImage = global::DiskAnalyzerPro.Properties.Resources.CopyIcon;
			this.copyBtn.Location = new System.Drawing.Point(250, 7);
			this.copyBtn.MiddleImage = global::DiskAnalyzerPro.Properties.Resources.CopyIcon;
			this.copyBtn.MinimumFontSize = 7F;
			this.copyBtn.Name = "copyBtn";
			this.copyBtn.NormalFont = null;
			this.copyBtn.NormalForeColor = System.Drawing.Color.Empty;
			this.copyBtn.NormalIcon = global::DiskAnalyzerPro.Properties.Resources.CopyIcon;
			this.copyBtn.RightImage = global::DiskAnalyzerPro.Properties.Resources.CopyIcon;
			this.copyBtn.Size = new System.Drawing.Size(58, 26);
			this.copyBtn.TabIndex = 24;
			this.copyBtn.TabStop = false;
			this.copyBtn.Text = " Copy";
			this.copyBtn.TextLeft = 20F;
			this.copyBtn.TextTop = 0F;
			this.copyBtn.ThreePartImage = true;
            this.copyBtn.UseIconLeft = true;
			this.copyBtn.UseIconTop = false;
			this.copyBtn.UseTextLeft = true;
			this.copyBtn.UseTextTop = false;
            this.copyBtn.Click += new System.EventHandler(this.copyBtn_Click);
            // 
            // moveBtn
            // 
            this.moveBtn.DecreaseFontSizeAccordingToContent = true;
			this.moveBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.moveBtn.DisabledFont = null;
			this.moveBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
			this.moveBtn.DisabledIcon = global::DiskAnalyzerPro.Properties.Resources.moveIconDisabled;
            this.moveBtn.DownFont = null;
            this.moveBtn.DownForeColor = System.Drawing.Color.Empty;
            this.moveBtn.DownIcon = null;
            this.moveBtn.DownShiftToBottom = 0;
            this.moveBtn.DownShiftToRight = 0;
            this.moveBtn.Enabled = false;
            this.moveBtn.HoverFont = null;
            this.moveBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.moveBtn.HoverIcon = null;
            this.moveBtn.IconLeft = 2F;
            this.moveBtn.IconTop = 0F;
            this.moveBtn.ImageContainsDisableImage = true;
			this.moveBtn.LeftImage = global::DiskAnalyzerPro.Properties.Resources.moveIcon;
			this.moveBtn.Location = new System.Drawing.Point(314, 7);
			this.moveBtn.MiddleImage = global::DiskAnalyzerPro.Properties.Resources.moveIcon;
			this.moveBtn.MinimumFontSize = 7F;
			this.moveBtn.Name = "moveBtn";
			this.moveBtn.NormalFont = null;
			this.moveBtn.NormalForeColor = System.Drawing.Color.Empty;
			this.moveBtn.NormalIcon = global::DiskAnalyzerPro.Properties.Resources.moveIcon;
			this.moveBtn.RightImage = global::DiskAnalyzerPro.Properties.Resources.moveIcon;
			this.moveBtn.Size = new System.Drawing.Size(58, 26);
			this.moveBtn.TabIndex = 23;
			this.moveBtn.TabStop = false;
			this.moveBtn.Text = " Move";
			this.moveBtn.TextLeft = 20F;
			this.moveBtn.TextTop = 0F;
			this.moveBtn.ThreePartImage = true;
            this.moveBtn.UseIconLeft = true;
			this.moveBtn.UseIconTop = false;
			this.moveBtn.UseTextLeft = true;
			this.moveBtn.UseTextTop = false;
            this.moveBtn.Click += new System.EventHandler(this.moveBtn_Click);
            // 
            // deleteBtn
            // 
            this.deleteBtn.DecreaseFontSizeAccordingToContent = true;
			this.deleteBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.deleteBtn.DisabledFont = null;
			this.deleteBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
			this.deleteBtn.DisabledIcon = global::DiskAnalyzerPro.Properties.Resources.deleteIconDisabled;
            this.deleteBtn.DownFont = null;
            this.deleteBtn.DownForeColor = System.Drawing.Color.Empty;
            this.deleteBtn.DownIcon = null;
            this.deleteBtn.DownShiftToBottom = 0;
            this.deleteBtn.DownShiftToRight = 0;
            this.deleteBtn.Enabled = false;
            this.deleteBtn.HoverFont = null;
            this.deleteBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.deleteBtn.HoverIcon = null;
            this.deleteBtn.IconLeft = 2F;
            this.deleteBtn.IconTop = 0F;
            this.deleteBtn.ImageContainsDisableImage = true;
			this.deleteBtn.LeftImage = global::DiskAnalyzerPro.Properties.Resources.deleteIcon;
			this.deleteBtn.Location = new System.Drawing.Point(184, 7);
			this.deleteBtn.MiddleImage = global::DiskAnalyzerPro.Properties.Resources.deleteIcon;
			this.deleteBtn.MinimumFontSize = 7F;
			this.deleteBtn.Name = "deleteBtn";
			this.deleteBtn.NormalFont = null;
			this.deleteBtn.NormalForeColor = System.Drawing.Color.Empty;
			this.deleteBtn.NormalIcon = global::DiskAnalyzerPro.Properties.Resources.deleteIcon;
			this.deleteBtn.RightImage = global::DiskAnalyzerPro.Properties.Resources.deleteIcon;
			this.deleteBtn.Size = new System.Drawing.Size(60, 26);
			this.deleteBtn.TabIndex = 21;
			this.deleteBtn.TabStop = false;
			this.deleteBtn.Text = "  Delete";
			this.deleteBtn.TextLeft = 20F;
			this.deleteBtn.TextTop = 0F;
			this.deleteBtn.ThreePartImage = true;
            this.deleteBtn.UseIconLeft = true;
			this.deleteBtn.UseIconTop = false;
			this.deleteBtn.UseTextLeft = true;
			this.deleteBtn.UseTextTop = false;
			this.deleteBtn.Click += new System.EventHandler(this.deleteBtn_Click);
            // 
            // clearSelection
            // 
            this.clearSelection.DecreaseFontSizeAccordingToContent = true;
			this.clearSelection.DialogResult = System.Windows.Forms.DialogResult.None;
			this.clearSelection.DisabledFont = null;
			this.clearSelection.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
			this.clearSelection.DisabledIcon = global::DiskAnalyzerPro.Properties.Resources.ClearBtn_deactivate;
            this.clearSelection.DownFont = null;
            this.clearSelection.DownForeColor = System.Drawing.Color.Empty;
            this.clearSelection.DownIcon = null;
            this.clearSelection.DownShiftToBottom = 0;
            this.clearSelection.DownShiftToRight = 0;
            this.clearSelection.Enabled = false;
            this.clearSelection.HoverFont = null;
            this.clearSelection.HoverForeColor = System.Drawing.Color.Empty;
            this.clearSelection.HoverIcon = null;
            this.clearSelection.IconLeft = 2F;
            this.clearSelection.IconTop = 0F;
            this.clearSelection.ImageContainsDisableImage = true;
			this.clearSelection.LeftImage = global::DiskAnalyzerPro.Properties.Resources.ClearBtn_norm_f;
			this.clearSelection.Location = new System.Drawing.Point(91, 7);
			this.clearSelection.MiddleImage = global::DiskAnalyzerPro.Properties.Resources.ClearBtn_norm_f;
			this.clearSelection.MinimumFontSize = 7F;
			this.clearSelection.Name = "clearSelection";
			this.clearSelection.NormalFont = null;
			this.clearSelection.NormalForeColor = System.Drawing.Color.Empty;
			this.clearSelection.NormalIcon = global::DiskAnalyzerPro.Properties.Resources.ClearBtn_norm_f;
			this.clearSelection.RightImage = global::DiskAnalyzerPro.Properties.Resources.ClearBtn_norm_f;
			this.clearSelection.Size = new System.Drawing.Size(87, 26);
			this.clearSelection.TabIndex = 20;
			this.clearSelection.TabStop = false;
            this.clearSelection.Text = "  Clear selection";
			this.clearSelection.TextLeft = 20F;
			this.clearSelection.TextTop = 0F;
			this.clearSelection.ThreePartImage = true;
            this.clearSelection.UseIconLeft = true;
			this.clearSelection.UseIconTop = false;
			this.clearSelection.UseTextLeft = true;
			this.clearSelection.UseTextTop = false;
            this.clearSelection.Click += new System.EventHandler(this.clearSelection_Click);
            // 
            // zipBtn
            // 
            this.zipBtn.DecreaseFontSizeAccordingToContent = true;
			this.zipBtn.DialogResult = System.Windows.Forms.DialogResult.None;
			this.zipBtn.DisabledFont = null;
			this.zipBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
			this.zipBtn.DisabledIcon = global::DiskAnalyzerPro.Properties.Resources.MiscActions_deactivate;
            this.zipBtn.DownFont = null;
            this.zipBtn.DownForeColor = System.Drawing.Color.Empty;
            this.zipBtn.DownIcon = null;
            this.zipBtn.DownShiftToBottom = 0;
            this.zipBtn.DownShiftToRight = 0;
            this.zipBtn.Enabled = false;
            this.zipBtn.HoverFont = null;
            this.zipBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.zipBtn.HoverIcon = null;
            this.zipBtn.IconLeft = 2F;
            this.zipBtn.IconTop = 0F;
            this.zipBtn.ImageContainsDisableImage = true;
			this.zipBtn.LeftImage = global::DiskAnalyzerPro.Properties.Resources.MiscActions_norm;
			this.zipBtn.Location = new System.Drawing.Point(379, 7);
			this.zipBtn.MiddleImage = global::DiskAnalyzerPro.Properties.Resources.MiscActions_norm;
			this.zipBtn.MinimumFontSize = 7F;
			this.zipBtn.Name = "zipBtn";
			this.zipBtn.NormalFont = null;
			this.zipBtn.NormalForeColor = System.Drawing.Color.Empty;
			this.zipBtn.NormalIcon = global::DiskAnalyzerPro.Properties.Resources.MiscActions_norm;
			this.zipBtn.RightImage = global::DiskAnalyzerPro.Properties.Resources.MiscActions_norm;
			this.zipBtn.Size = new System.Drawing.Size(49, 26);
			this.zipBtn.TabIndex = 19;
			this.zipBtn.TabStop = false;
			this.zipBtn.Text = "  Zip";
			this.zipBtn.TextLeft = 20F;
			this.zipBtn.TextTop = 0F;
			this.zipBtn.ThreePartImage = true;
            this.zipBtn.UseIconLeft = true;
			this.zipBtn.UseIconTop = false;
			this.zipBtn.UseTextLeft = true;
			this.zipBtn.UseTextTop = false;
            this.zipBtn.Click += new System.EventHandler(this.zipBtn_Click);
            // 
            // SelectAllBtn
            // 
            this.SelectAllBtn.DecreaseFontSizeAccordingToContent = true;
			this.SelectAllBtn.DialogResult = System.Windows.Forms.DialogResult.None;
			this.SelectAllBtn.DisabledFont = null;
			this.SelectAllBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
			this.SelectAllBtn.DisabledIcon = global::DiskAnalyzerPro.Properties.Resources.selectAllBtn_deactivate;
            this.SelectAllBtn.DownFont = null;
            this.SelectAllBtn.DownForeColor = System.Drawing.Color.Empty;
            this.SelectAllBtn.DownIcon = null;
            this.SelectAllBtn.DownShiftToBottom = 0;
            this.SelectAllBtn.DownShiftToRight = 0;
            this.SelectAllBtn.Enabled = false;
            this.SelectAllBtn.HoverFont = null;
            this.SelectAllBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.SelectAllBtn.HoverIcon = null;
            this.SelectAllBtn.IconLeft = 2F;
            this.SelectAllBtn.IconTop = 0F;
            this.SelectAllBtn.ImageContainsDisableImage = true;
			this.SelectAllBtn.LeftImage = global::DiskAnalyzerPro.Properties.Resources.selectAllBtn_norm_f;
			this.SelectAllBtn.Location = new System.Drawing.Point(10, 7);
			this.SelectAllBtn.MiddleImage = global::DiskAnalyzerPro.Properties.Resources.selectAllBtn_norm_f;
			this.SelectAllBtn.MinimumFontSize = 7F;
			this.SelectAllBtn.Name = "SelectAllBtn";
			this.SelectAllBtn.NormalFont = null;
			this.SelectAllBtn.NormalForeColor = System.Drawing.Color.Empty;
			this.SelectAllBtn.NormalIcon = global::DiskAnalyzerPro.Properties.Resources.selectAllBtn_norm_f;
			this.SelectAllBtn.RightImage = global::DiskAnalyzerPro.Properties.Resources.selectAllBtn_norm_f;
			this.SelectAllBtn.Size = new System.Drawing.Size(75, 26);
			this.SelectAllBtn.TabIndex = 18;
			this.SelectAllBtn.TabStop = false;
			this.SelectAllBtn.Text = "Select All";
			this.SelectAllBtn.TextLeft = 20F;
			this.SelectAllBtn.TextTop = 0F;
			this.SelectAllBtn.ThreePartImage = true;
            this.SelectAllBtn.UseIconLeft = true;
			this.SelectAllBtn.UseIconTop = false;
			this.SelectAllBtn.UseTextLeft = true;
			this.SelectAllBtn.UseTextTop = false;
            this.SelectAllBtn.Click += new System.EventHandler(this.SelectAllBtn_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox3.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.TabMenu_Topage_endImage;
			this.pictureBox3.Location = new System.Drawing.Point(881, 4);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(5, 31);
			this.pictureBox3.TabIndex = 17;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox2.Image = global::DiskAnalyzerPro.Properties.Resources._12_2_10;
			this.pictureBox2.Location = new System.Drawing.Point(487, 4);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(5, 31);
			this.pictureBox2.TabIndex = 16;
			this.pictureBox2.TabStop = false;
			// 
			// FEViewPanel
			// 
			this.FEViewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.FEViewPanel.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.TabMenu_Tabactive_inner;
			this.FEViewPanel.Controls.Add(this.label2);
			this.FEViewPanel.Controls.Add(this.FoldersRadBtn);
			this.FEViewPanel.Controls.Add(this.FileRadBtn);
			this.FEViewPanel.Controls.Add(this.FilesFoldersRadBtn);
			this.FEViewPanel.Location = new System.Drawing.Point(487, 4);
			this.FEViewPanel.Name = "FEViewPanel";
			this.FEViewPanel.Size = new System.Drawing.Size(394, 31);
			this.FEViewPanel.TabIndex = 15;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.label2.Location = new System.Drawing.Point(16, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 13);
			this.label2.TabIndex = 11;
			this.label2.Text = "View:";
			// 
			// FoldersRadBtn
			// 
			this.FoldersRadBtn.AutoSize = true;
			this.FoldersRadBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.FoldersRadBtn.Location = new System.Drawing.Point(293, 7);
			this.FoldersRadBtn.Name = "FoldersRadBtn";
			this.FoldersRadBtn.Size = new System.Drawing.Size(81, 17);
			this.FoldersRadBtn.TabIndex = 14;
			this.FoldersRadBtn.TabStop = true;
			this.FoldersRadBtn.Text = "Folders only";
			this.FoldersRadBtn.UseVisualStyleBackColor = false;
			this.FoldersRadBtn.CheckedChanged += new System.EventHandler(this.FoldersRadBtn_CheckedChanged);
			// 
			// FileRadBtn
			// 
			this.FileRadBtn.AutoSize = true;
			this.FileRadBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.FileRadBtn.Location = new System.Drawing.Point(194, 7);
			this.FileRadBtn.Name = "FileRadBtn";
			this.FileRadBtn.Size = new System.Drawing.Size(68, 17);
			this.FileRadBtn.TabIndex = 13;
			this.FileRadBtn.TabStop = true;
			this.FileRadBtn.Text = "Files only";
			this.FileRadBtn.UseVisualStyleBackColor = false;
			this.FileRadBtn.CheckedChanged += new System.EventHandler(this.FileRadBtn_CheckedChanged);
			// 
			// FilesFoldersRadBtn
			// 
			this.FilesFoldersRadBtn.AutoSize = true;
			this.FilesFoldersRadBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.FilesFoldersRadBtn.Checked = true;
			this.FilesFoldersRadBtn.Location = new System.Drawing.Point(63, 7);
			this.FilesFoldersRadBtn.Name = "FilesFoldersRadBtn";
			this.FilesFoldersRadBtn.Size = new System.Drawing.Size(104, 17);
			this.FilesFoldersRadBtn.TabIndex = 12;
			this.FilesFoldersRadBtn.TabStop = true;
			this.FilesFoldersRadBtn.Text = "Show all contents";
			this.FilesFoldersRadBtn.UseVisualStyleBackColor = false;
			this.FilesFoldersRadBtn.CheckedChanged += new System.EventHandler(this.FilesFoldersRadBtn_CheckedChanged);
			// 
			// GridViewPanel
			// 
			this.GridViewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.GridViewPanel.Controls.Add(this.FileExplorerGrid);
			this.GridViewPanel.Location = new System.Drawing.Point(6, 49);
			this.GridViewPanel.Name = "GridViewPanel";
            this.GridViewPanel.Size = new System.Drawing.Size(895, 509);
			this.GridViewPanel.TabIndex = 11;
			// 
			// FileExplorerGrid
			// 
			this.FileExplorerGrid.AllowUserToAddRows = false;
			this.FileExplorerGrid.AllowUserToDeleteRows = false;
			this.FileExplorerGrid.AllowUserToResizeRows = false;
			this.FileExplorerGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.FileExplorerGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FileExplorerGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			this.FileExplorerGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.FileExplorerGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.FileExplorerGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.FileExplorerGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Image,
            this.Name_FE,
            this.PercentofParent,
            this.Size_FE,
            this.SizeOnDisk,
            this.Folders,
            this.Files,
            this.Type,
            this.LastModified,
            this.Attributes,
            this.CreatedDate,
            this.LastAccessed,
            this.SizeInBytes,
            this.SizeOnDiskInBytes});
			this.FileExplorerGrid.ContextMenuStrip = this.FileExpContextMenuStrip;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.SkyBlue;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.FileExplorerGrid.DefaultCellStyle = dataGridViewCellStyle9;
			this.FileExplorerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FileExplorerGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.FileExplorerGrid.GridColor = System.Drawing.SystemColors.Control;
			this.FileExplorerGrid.Location = new System.Drawing.Point(0, 0);
			this.FileExplorerGrid.Name = "FileExplorerGrid";
			this.FileExplorerGrid.ReadOnly = true;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.FileExplorerGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.FileExplorerGrid.RowHeadersVisible = false;
			this.FileExplorerGrid.RowTemplate.Height = 19;
			this.FileExplorerGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.FileExplorerGrid.Size = new System.Drawing.Size(895, 509);
            this.FileExplorerGrid.TabIndex = 0;
            this.FileExplorerGrid.VirtualMode = true;
            this.FileExplorerGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FileExplorerGrid_CellDoubleClick);
            this.FileExplorerGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.FileExplorerGrid_ColumnHeaderMouseClick);
            this.FileExplorerGrid.SelectionChanged += new System.EventHandler(this.FileExplorerGrid_SelectionChanged);
            this.FileExplorerGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FileExplorerGrid_MouseDown);
            this.FileExplorerGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FileExplorerGrid_MouseUp);
			// 
			// Image
			// 
			this.Image.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Image.DataPropertyName = "Image";
			this.Image.HeaderText = "";
			this.Image.Name = "Image";
			this.Image.ReadOnly = true;
			this.Image.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Image.Width = 30;
			// 
			// Name_FE
			// 
			this.Name_FE.DataPropertyName = "Name";
			this.Name_FE.FillWeight = 281.25F;
			this.Name_FE.HeaderText = "Name";
			this.Name_FE.Name = "Name_FE";
			this.Name_FE.ReadOnly = true;
			this.Name_FE.Width = 240;
			// 
			// PercentofParent
			// 
			this.PercentofParent.DataPropertyName = "Percentage of parent";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle11.NullValue = null;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
			this.PercentofParent.DefaultCellStyle = dataGridViewCellStyle11;
			this.PercentofParent.FillWeight = 118.024F;
			this.PercentofParent.HeaderText = "Percentage of parent";
			this.PercentofParent.Name = "PercentofParent";
			this.PercentofParent.ReadOnly = true;
			this.PercentofParent.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.PercentofParent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.PercentofParent.Width = 150;
			// 
			// Size_FE
			// 
			this.Size_FE.DataPropertyName = "Size";
			this.Size_FE.FillWeight = 98.87764F;
			this.Size_FE.HeaderText = "Size";
			this.Size_FE.Name = "Size_FE";
			this.Size_FE.ReadOnly = true;
			// 
			// SizeOnDisk
			// 
			this.SizeOnDisk.DataPropertyName = "DisplaySizeOnDisk";
			this.SizeOnDisk.FillWeight = 101.8574F;
			this.SizeOnDisk.HeaderText = "Size on disk";
			this.SizeOnDisk.Name = "SizeOnDisk";
			this.SizeOnDisk.ReadOnly = true;
			this.SizeOnDisk.Width = 200;
			// 
			// Folders
			// 
			this.Folders.DataPropertyName = "Folders";
			this.Folders.FillWeight = 85.98506F;
			this.Folders.HeaderText = "Folders";
			this.Folders.Name = "Folders";
			this.Folders.ReadOnly = true;
			// 
			// Files
			// 
			this.Files.DataPropertyName = "Files";
			this.Files.FillWeight = 81.14395F;
			this.Files.HeaderText = "Files";
			this.Files.Name = "Files";
			this.Files.ReadOnly = true;
			// 
			// Type
			// 
			this.Type.DataPropertyName = "Type";
			this.Type.FillWeight = 76.84314F;
			this.Type.HeaderText = "Type";
			this.Type.Name = "Type";
			this.Type.ReadOnly = true;
			// 
			// LastModified
			// 
			this.LastModified.DataPropertyName = "Last Modified";
			this.LastModified.FillWeight = 80.32458F;
			this.LastModified.HeaderText = "Last Modified";
			this.LastModified.Name = "LastModified";
			this.LastModified.ReadOnly = true;
			this.LastModified.Width = 200;
			// 
			// Attributes
			// 
			this.Attributes.DataPropertyName = "Attributes";
			this.Attributes.FillWeight = 68.81299F;
			this.Attributes.HeaderText = "Attributes";
			this.Attributes.Name = "Attributes";
			this.Attributes.ReadOnly = true;
			// 
			// CreatedDate
			// 
			this.CreatedDate.DataPropertyName = "Created Date";
			this.CreatedDate.FillWeight = 72.47726F;
			this.CreatedDate.HeaderText = "Created Date";
			this.CreatedDate.Name = "CreatedDate";
			this.CreatedDate.ReadOnly = true;
			this.CreatedDate.Width = 200;
			// 
			// LastAccessed
			// 
			this.LastAccessed.DataPropertyName = "Last Accessed";
			this.LastAccessed.FillWeight = 68.81036F;
			this.LastAccessed.HeaderText = "Last Accessed";
			this.LastAccessed.Name = "LastAccessed";
			this.LastAccessed.ReadOnly = true;
			this.LastAccessed.Width = 200;
			// 
			// SizeInBytes
			// 
			this.SizeInBytes.DataPropertyName = "SizeInBytes";
			this.SizeInBytes.HeaderText = "SizeInBytes";
			this.SizeInBytes.Name = "SizeInBytes";
			this.SizeInBytes.ReadOnly = true;
			this.SizeInBytes.Visible = false;
			// 
			// SizeOnDiskInBytes
			// 
			this.SizeOnDiskInBytes.DataPropertyName = "SizeOnDiskInBytes";
			this.SizeOnDiskInBytes.HeaderText = "SizeOnDiskInBytes";
			this.SizeOnDiskInBytes.Name = "SizeOnDiskInBytes";
			this.SizeOnDiskInBytes.ReadOnly = true;
			this.SizeOnDiskInBytes.Visible = false;
			this.SizeOnDiskInBytes.Width = 200;
			// 
			// FileExpContextMenuStrip
			// 
			this.FileExpContextMenuStrip.BackColor = System.Drawing.SystemColors.Menu;
			this.FileExpContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem,
            this.openToolStripMenuItem,
            this.openWithToolStripMenuItem,
            this.openWqithWindowsExplorerToolStripMenuItem,
            this.commandPromptHereToolStripMenuItem,
            this.createNewFolderToolStripMenuItem,
            this.filePreviewToolStripMenuItem,
            this.addToZipToolStripMenuItem,
            this.deleteToRecycleBinToolStripMenuItem,
            this.copyToAnotherathToolStripMenuItem,
            this.moveToAnotherPathToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.copySelectedPathsToClipboardToolStripMenuItem,
            this.propertiesToolStripMenuItem});
			this.FileExpContextMenuStrip.Name = "FileExpContextMenuStrip";
			this.FileExpContextMenuStrip.Size = new System.Drawing.Size(343, 312);
			// 
			// viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem
			// 
			this.viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem.Name = "viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem";
			this.viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
			this.viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem.Text = "View all files from this folder (including contents of subfolders)";
			this.viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem.Click += new System.EventHandler(this.viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem_Click);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.openToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
			this.openToolStripMenuItem.Text = "Open";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// openWithToolStripMenuItem
			// 
			this.openWithToolStripMenuItem.Name = "openWithToolStripMenuItem";
			this.openWithToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
			this.openWithToolStripMenuItem.Text = "Open with";
			this.openWithToolStripMenuItem.Click += new System.EventHandler(this.openWithToolStripMenuItem_Click);
			// 
			// openWqithWindowsExplorerToolStripMenuItem
			// 
			this.openWqithWindowsExplorerToolStripMenuItem.Name = "openWqithWindowsExplorerToolStripMenuItem";
			this.openWqithWindowsExplorerToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
			this.openWqithWindowsExplorerToolStripMenuItem.Text = "Open containing folder in Windows Explorer";
			this.openWqithWindowsExplorerToolStripMenuItem.Click += new System.EventHandler(this.openWithWindowsExplorerToolStripMenuItem_Click);
			// 
			// commandPromptHereToolStripMenuItem
			// 
			this.commandPromptHereToolStripMenuItem.Name = "commandPromptHereToolStripMenuItem";
			this.commandPromptHereToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
			this.commandPromptHereToolStripMenuItem.Text = "Command Prompt Here";
			this.commandPromptHereToolStripMenuItem.Click += new System.EventHandler(this.commandPromptHereToolStripMenuItem_Click);
			// 
			// createNewFolderToolStripMenuItem
			// 
			this.createNewFolderToolStripMenuItem.Name = "createNewFolderToolStripMenuItem";
			this.createNewFolderToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
			this.createNewFolderToolStripMenuItem.Text = "Create New Sub-folder";
			this.createNewFolderToolStripMenuItem.Click += new System.EventHandler(this.createNewFolderToolStripMenuItem_Click);
			// 
			// filePreviewToolStripMenuItem
			// 
			this.filePreviewToolStripMenuItem.Name = "filePreviewToolStripMenuItem";
			this.filePreviewToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
			this.filePreviewToolStripMenuItem.Size = new System.Drawing.Size(342, 22);
			this.filePreviewToolStripMenuItem.Text = "Preview";
			this.filePreviewToolStripMenuItem.Click += new System.EventHandler(this.filePreviewToolStripMenuItem_Click);
			// 
			// addToZipToolStripMenuItem
			// 
			this.addToZipToolStripMenuItem.Name = "addToZipToolStripMenuItem";
			}
	}
}
