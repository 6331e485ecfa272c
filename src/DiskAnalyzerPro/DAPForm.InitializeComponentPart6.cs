/*
 * Sets layout, images and event handlers for the form's menu bar, tool panels, tray icon and
 * footer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {
        /// <summary>
        /// File, View and Tools panels share one spot at (193, 35); only FileMenuPanel starts
        /// visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DAPForm));
            this.languageToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.languageToolStrip.Location = new System.Drawing.Point(1168, 9);
            this.languageToolStrip.Name = "LanguageToolStrip";
            this.languageToolStrip.Size = new System.Drawing.Size(42, 31);
            this.languageToolStrip.TabIndex = 6;
            this.languageToolStrip.Text = "English";
            this.languageToolStrip.Visible = false;
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.AutoToolTip = false;
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.frenchToolStripMenuItem,
            this.japaneseToolStripMenuItem,
            this.germanToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.flags_strip));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(40, 20);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // frenchToolStripMenuItem
            // 
            this.frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
            this.frenchToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.frenchToolStripMenuItem.Text = "Français";
            this.frenchToolStripMenuItem.Click += new System.EventHandler(this.frenchToolStripMenuItem_Click);
            // 
            // japaneseToolStripMenuItem
            // 
            this.japaneseToolStripMenuItem.Name = "japaneseToolStripMenuItem";
            this.japaneseToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.japaneseToolStripMenuItem.Text = "日本語";
            this.japaneseToolStripMenuItem.Click += new System.EventHandler(this.japaneseToolStripMenuItem_Click);
            // 
            // germanToolStripMenuItem
            // 
            this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            this.germanToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.germanToolStripMenuItem.Text = "Deutsch";
            this.germanToolStripMenuItem.Click += new System.EventHandler(this.germanToolStripMenuItem_Click);
            // 
            // oBgCheckActivation
            // 
            this.oBgCheckActivation.DoWork += new System.ComponentModel.DoWorkEventHandler(this.oBgCheckActivation_DoWork);
            // 
            // oBgCheckForUpdate
            // 
            this.oBgCheckForUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.oBgCheckForUpdate_DoWork);
            this.oBgCheckForUpdate.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.oBgCheckForUpdate_RunWorkerCompleted);
            // 
            // MenuPanel
            // 
            this.MenuPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.MenuPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MenuPanel.BackgroundImage")));
            this.MenuPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MenuPanel.Controls.Add(this.UtilityKitBtn);
            this.MenuPanel.Controls.Add(this.toolsMenuBtn);
            this.MenuPanel.Controls.Add(this.FileMenuBtn);
            this.MenuPanel.Controls.Add(this.viewMenuBtn);
            this.MenuPanel.Location = new System.Drawing.Point(196, 5);
            this.MenuPanel.Name = "MenuPanel";
            this.MenuPanel.Size = new System.Drawing.Size(402, 30);
            this.MenuPanel.TabIndex = 8;
            // 
            // UtilityKitBtn
            // 
            this.UtilityKitBtn.DecreaseFontSizeAccordingToContent = true;
            this.UtilityKitBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.UtilityKitBtn.DisabledFont = null;
            this.UtilityKitBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.UtilityKitBtn.DisabledIcon = null;
            this.UtilityKitBtn.DownFont = null;
            this.UtilityKitBtn.DownForeColor = System.Drawing.Color.Black;
            this.UtilityKitBtn.DownIcon = null;
            this.UtilityKitBtn.DownShiftToBottom = 0;
            this.UtilityKitBtn.DownShiftToRight = 0;
            this.UtilityKitBtn.ForeColor = System.Drawing.Color.Black;
            this.UtilityKitBtn.HoverFont = null;
            this.UtilityKitBtn.HoverForeColor = System.Drawing.Color.Black;
            this.UtilityKitBtn.HoverIcon = null;
            this.UtilityKitBtn.IconLeft = 0F;
            this.UtilityKitBtn.IconTop = 0F;
            this.UtilityKitBtn.ImageContainsDisableImage = false;
            this.UtilityKitBtn.LeftImage = null;
            this.UtilityKitBtn.Location = new System.Drawing.Point(262, 0);
            this.UtilityKitBtn.MiddleImage = null;
            this.UtilityKitBtn.MinimumFontSize = 7F;
            this.UtilityKitBtn.Name = "UtilityKitBtn";
            this.UtilityKitBtn.NormalFont = null;
            this.UtilityKitBtn.NormalForeColor = System.Drawing.Color.Black;
            this.UtilityKitBtn.NormalIcon = null;
            this.UtilityKitBtn.RightImage = null;
            this.UtilityKitBtn.Size = new System.Drawing.Size(140, 30);
            this.UtilityKitBtn.TabIndex = 22;
            this.UtilityKitBtn.TabStop = false;
            this.UtilityKitBtn.Text = "Utilities";
            this.UtilityKitBtn.TextLeft = 41F;
            this.UtilityKitBtn.TextTop = 0F;
            this.UtilityKitBtn.ThreePartImage = true;
            this.UtilityKitBtn.UseIconLeft = false;
            this.UtilityKitBtn.UseIconTop = false;
            this.UtilityKitBtn.UseTextLeft = true;
            this.UtilityKitBtn.UseTextTop = false;
            this.UtilityKitBtn.Click += new System.EventHandler(this.UtilityKitBtn_Click);
            this.UtilityKitBtn.MouseEnter += new System.EventHandler(this.UtilityKitBtn_MouseEnter);
            // 
            // toolsMenuBtn
            // 
            this.toolsMenuBtn.BackColor = System.Drawing.Color.Transparent;
            this.toolsMenuBtn.DecreaseFontSizeAccordingToContent = true;
            this.toolsMenuBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.toolsMenuBtn.DisabledFont = null;
            this.toolsMenuBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.toolsMenuBtn.DisabledIcon = null;
            this.toolsMenuBtn.DownFont = null;
            this.toolsMenuBtn.DownForeColor = System.Drawing.Color.Empty;
            this.toolsMenuBtn.DownIcon = null;
            this.toolsMenuBtn.DownShiftToBottom = 0;
            this.toolsMenuBtn.DownShiftToRight = 0;
            this.toolsMenuBtn.ForeColor = System.Drawing.Color.White;
            this.toolsMenuBtn.HoverFont = null;
            this.toolsMenuBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.toolsMenuBtn.HoverIcon = null;
            this.toolsMenuBtn.IconLeft = 0F;
            this.toolsMenuBtn.IconTop = 0F;
            this.toolsMenuBtn.ImageContainsDisableImage = false;
            this.toolsMenuBtn.LeftImage = null;
            this.toolsMenuBtn.Location = new System.Drawing.Point(166, 0);
            this.toolsMenuBtn.MiddleImage = null;
            this.toolsMenuBtn.MinimumFontSize = 7F;
            this.toolsMenuBtn.Name = "toolsMenuBtn";
            this.toolsMenuBtn.NormalFont = null;
            this.toolsMenuBtn.NormalForeColor = System.Drawing.Color.White;
            this.toolsMenuBtn.NormalIcon = null;
            this.toolsMenuBtn.RightImage = null;
            this.toolsMenuBtn.Size = new System.Drawing.Size(140, 30);
            this.toolsMenuBtn.TabIndex = 5;
            this.toolsMenuBtn.TabStop = false;
            this.toolsMenuBtn.Text = "Tools";
            this.toolsMenuBtn.TextLeft = 50F;
            this.toolsMenuBtn.TextTop = 0F;
            this.toolsMenuBtn.ThreePartImage = true;
            this.toolsMenuBtn.UseIconLeft = false;
            this.toolsMenuBtn.UseIconTop = false;
            this.toolsMenuBtn.UseTextLeft = true;
            this.toolsMenuBtn.UseTextTop = false;
            this.toolsMenuBtn.Click += new System.EventHandler(this.toolsMenuBtn_Click);
            this.toolsMenuBtn.MouseEnter += new System.EventHandler(this.toolsMenuBtn_MouseEnter);
            // 
            // FileMenuBtn
            // 
            this.FileMenuBtn.BackColor = System.Drawing.Color.Transparent;
            this.FileMenuBtn.DecreaseFontSizeAccordingToContent = true;
            this.FileMenuBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FileMenuBtn.DisabledFont = null;
            this.FileMenuBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.FileMenuBtn.DisabledIcon = null;
            this.FileMenuBtn.DownFont = null;
            this.FileMenuBtn.DownForeColor = System.Drawing.Color.Empty;
            this.FileMenuBtn.DownIcon = null;
            this.FileMenuBtn.DownShiftToBottom = 0;
            this.FileMenuBtn.DownShiftToRight = 0;
            this.FileMenuBtn.ForeColor = System.Drawing.Color.White;
            this.FileMenuBtn.HoverFont = null;
            this.FileMenuBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.FileMenuBtn.HoverIcon = null;
            this.FileMenuBtn.IconLeft = 0F;
            this.FileMenuBtn.IconTop = 0F;
            this.FileMenuBtn.ImageContainsDisableImage = false;
            this.FileMenuBtn.LeftImage = null;
            this.FileMenuBtn.Location = new System.Drawing.Point(0, 0);
            this.FileMenuBtn.MiddleImage = null;
            this.FileMenuBtn.MinimumFontSize = 7F;
            this.FileMenuBtn.Name = "FileMenuBtn";
            this.FileMenuBtn.NormalFont = null;
            this.FileMenuBtn.NormalForeColor = System.Drawing.Color.White;
            this.FileMenuBtn.NormalIcon = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.home_normal));
            this.FileMenuBtn.RightImage = null;
            this.FileMenuBtn.Size = new System.Drawing.Size(110, 30);
            this.FileMenuBtn.TabIndex = 0;
            this.FileMenuBtn.TabStop = false;
            this.FileMenuBtn.Text = "Home";
            this.FileMenuBtn.TextLeft = 29F;
            this.FileMenuBtn.TextTop = 0F;
            this.FileMenuBtn.ThreePartImage = false;
            this.FileMenuBtn.UseIconLeft = false;
            this.FileMenuBtn.UseIconTop = false;
            this.FileMenuBtn.UseTextLeft = true;
            this.FileMenuBtn.UseTextTop = false;
            this.FileMenuBtn.Click += new System.EventHandler(this.FileMenuBtn_Click);
            this.FileMenuBtn.MouseEnter += new System.EventHandler(this.FileMenuBtn_MouseEnter);
            // 
            // viewMenuBtn
            // 
            this.viewMenuBtn.BackColor = System.Drawing.Color.Transparent;
            this.viewMenuBtn.DecreaseFontSizeAccordingToContent = true;
            this.viewMenuBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.viewMenuBtn.DisabledFont = null;
            this.viewMenuBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.viewMenuBtn.DisabledIcon = null;
            this.viewMenuBtn.DownFont = null;
            this.viewMenuBtn.DownForeColor = System.Drawing.Color.Empty;
            this.viewMenuBtn.DownIcon = null;
            this.viewMenuBtn.DownShiftToBottom = 0;
            this.viewMenuBtn.DownShiftToRight = 0;
            this.viewMenuBtn.ForeColor = System.Drawing.Color.White;
            this.viewMenuBtn.HoverFont = null;
            this.viewMenuBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.viewMenuBtn.HoverIcon = null;
            this.viewMenuBtn.IconLeft = 0F;
            this.viewMenuBtn.IconTop = 0F;
            this.viewMenuBtn.ImageContainsDisableImage = false;
            this.viewMenuBtn.InitialImage = null;
            this.viewMenuBtn.LeftImage = null;
            this.viewMenuBtn.Location = new System.Drawing.Point(70, 0);
            this.viewMenuBtn.MiddleImage = null;
            this.viewMenuBtn.MinimumFontSize = 7F;
            this.viewMenuBtn.Name = "viewMenuBtn";
            this.viewMenuBtn.NormalFont = null;
            this.viewMenuBtn.NormalForeColor = System.Drawing.Color.White;
            this.viewMenuBtn.NormalIcon = null;
            this.viewMenuBtn.RightImage = null;
            this.viewMenuBtn.Size = new System.Drawing.Size(140, 30);
            this.viewMenuBtn.TabIndex = 2;
            this.viewMenuBtn.TabStop = false;
            this.viewMenuBtn.Text = "View";
            this.viewMenuBtn.TextLeft = 0F;
            this.viewMenuBtn.TextTop = 0F;
            this.viewMenuBtn.ThreePartImage = false;
            this.viewMenuBtn.UseIconLeft = false;
            this.viewMenuBtn.UseIconTop = false;
            this.viewMenuBtn.UseTextLeft = false;
            this.viewMenuBtn.UseTextTop = false;
            this.viewMenuBtn.Click += new System.EventHandler(this.viewMenuBtn_Click);
            this.viewMenuBtn.MouseEnter += new System.EventHandler(this.viewMenuBtn_MouseEnter);
            // 
            // FileMenuPanel
            // 
            this.FileMenuPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FileMenuPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.FileMenuPanel.Controls.Add(this.CustomSearchBtn);
            this.FileMenuPanel.Controls.Add(this.SearchAgainBtn);
            this.FileMenuPanel.Location = new System.Drawing.Point(193, 35);
            this.FileMenuPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FileMenuPanel.Name = "FileMenuPanel";
            this.FileMenuPanel.Size = new System.Drawing.Size(1019, 31);
            this.FileMenuPanel.TabIndex = 9;
            // 
            // CustomSearchBtn
            // 
            this.CustomSearchBtn.DecreaseFontSizeAccordingToContent = true;
            this.CustomSearchBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.CustomSearchBtn.DisabledFont = null;
            this.CustomSearchBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.CustomSearchBtn.DisabledIcon = ((System.Drawing.Image)(resources.GetObject("CustomSearchBtn.DisabledIcon")));
            this.CustomSearchBtn.DownFont = null;
            this.CustomSearchBtn.DownForeColor = System.Drawing.Color.Empty;
            this.CustomSearchBtn.DownIcon = null;
            this.CustomSearchBtn.HoverFont = null;
            this.CustomSearchBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.CustomSearchBtn.HoverIcon = null;
            this.CustomSearchBtn.IconLeft = 5F;
            this.CustomSearchBtn.IconTop = 0F;
            this.CustomSearchBtn.ImageContainsDisableImage = false;
            this.CustomSearchBtn.LeftImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_left));
            this.CustomSearchBtn.Location = new System.Drawing.Point(148, 3);
            this.CustomSearchBtn.MiddleImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_middle));
            this.CustomSearchBtn.MinimumFontSize = 7F;
            this.CustomSearchBtn.Name = "CustomSearchBtn";
            this.CustomSearchBtn.NormalFont = null;
            this.CustomSearchBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.CustomSearchBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("CustomSearchBtn.NormalIcon")));
            this.CustomSearchBtn.RightImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_right));
            this.CustomSearchBtn.Size = new System.Drawing.Size(131, 27);
            this.CustomSearchBtn.TabIndex = 2;
            this.CustomSearchBtn.TabStop = false;
            this.CustomSearchBtn.Text = "Custom Search";
            this.CustomSearchBtn.TextLeft = 0F;
            this.CustomSearchBtn.TextTop = 0F;
            this.CustomSearchBtn.ThreePartImage = true;
            this.CustomSearchBtn.UseIconLeft = true;
            this.CustomSearchBtn.UseIconTop = false;
            this.CustomSearchBtn.UseTextLeft = false;
            this.CustomSearchBtn.UseTextTop = false;
            this.CustomSearchBtn.Click += new System.EventHandler(this.CustomSearchBtn_Click);
            // 
            // SearchAgainBtn
            // 
            this.SearchAgainBtn.DecreaseFontSizeAccordingToContent = true;
            this.SearchAgainBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.SearchAgainBtn.DisabledFont = null;
            this.SearchAgainBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.SearchAgainBtn.DisabledIcon = ((System.Drawing.Image)(resources.GetObject("SearchAgainBtn.DisabledIcon")));
            this.SearchAgainBtn.DownFont = null;
            this.SearchAgainBtn.DownForeColor = System.Drawing.Color.Empty;
            this.SearchAgainBtn.DownIcon = null;
            this.SearchAgainBtn.Enabled = false;
            this.SearchAgainBtn.HoverFont = null;
            this.SearchAgainBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.SearchAgainBtn.HoverIcon = null;
            this.SearchAgainBtn.IconLeft = 5F;
            this.SearchAgainBtn.IconTop = 0F;
            this.SearchAgainBtn.ImageContainsDisableImage = false;
            this.SearchAgainBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("SearchAgainBtn.LeftImage")));
            this.SearchAgainBtn.Location = new System.Drawing.Point(12, 3);
            this.SearchAgainBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("SearchAgainBtn.MiddleImage")));
            this.SearchAgainBtn.MinimumFontSize = 7F;
            this.SearchAgainBtn.Name = "SearchAgainBtn";
            this.SearchAgainBtn.NormalFont = null;
            this.SearchAgainBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.SearchAgainBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("SearchAgainBtn.NormalIcon")));
            this.SearchAgainBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("SearchAgainBtn.RightImage")));
            this.SearchAgainBtn.Size = new System.Drawing.Size(131, 25);
            this.SearchAgainBtn.TabIndex = 1;
            this.SearchAgainBtn.TabStop = false;
            this.SearchAgainBtn.Text = "Search Again";
            this.SearchAgainBtn.TextLeft = 0F;
            this.SearchAgainBtn.TextTop = 0F;
            this.SearchAgainBtn.ThreePartImage = true;
            this.SearchAgainBtn.UseIconLeft = true;
            this.SearchAgainBtn.UseIconTop = false;
            this.SearchAgainBtn.UseTextLeft = false;
            this.SearchAgainBtn.UseTextTop = false;
            this.SearchAgainBtn.Click += new System.EventHandler(this.SearchAgainBtn_Click);
            // 
            // ViewMenuPanel
            // 
            this.ViewMenuPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ViewMenuPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.ViewMenuPanel.Controls.Add(this.FilesListBtn);
            this.ViewMenuPanel.Controls.Add(this.sizeUnitBtn);
            this.ViewMenuPanel.Location = new System.Drawing.Point(193, 35);
            this.ViewMenuPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ViewMenuPanel.Name = "ViewMenuPanel";
            this.ViewMenuPanel.Size = new System.Drawing.Size(1019, 31);
            this.ViewMenuPanel.TabIndex = 11;
            this.ViewMenuPanel.Visible = false;
            // 
            // FilesListBtn
            // 
            this.FilesListBtn.DecreaseFontSizeAccordingToContent = true;
            this.FilesListBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FilesListBtn.DisabledFont = null;
            this.FilesListBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.FilesListBtn.DisabledIcon = ((System.Drawing.Image)(resources.GetObject("FilesListBtn.DisabledIcon")));
            this.FilesListBtn.DownFont = null;
            this.FilesListBtn.DownForeColor = System.Drawing.Color.Empty;
            this.FilesListBtn.DownIcon = null;
            this.FilesListBtn.Enabled = false;
            this.FilesListBtn.HoverFont = null;
            this.FilesListBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.FilesListBtn.HoverIcon = null;
            this.FilesListBtn.IconLeft = 11F;
            this.FilesListBtn.IconTop = 0F;
            this.FilesListBtn.ImageContainsDisableImage = false;
            this.FilesListBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("FilesListBtn.LeftImage")));
            this.FilesListBtn.Location = new System.Drawing.Point(12, 3);
            this.FilesListBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("FilesListBtn.MiddleImage")));
            this.FilesListBtn.MinimumFontSize = 7F;
            this.FilesListBtn.Name = "FilesListBtn";
            this.FilesListBtn.NormalFont = null;
            this.FilesListBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.FilesListBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("FilesListBtn.NormalIcon")));
            this.FilesListBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("FilesListBtn.RightImage")));
            this.FilesListBtn.Size = new System.Drawing.Size(132, 27);
            this.FilesListBtn.TabIndex = 2;
            this.FilesListBtn.TabStop = false;
            this.FilesListBtn.Text = "Show File List";
            this.FilesListBtn.TextLeft = 0F;
            this.FilesListBtn.TextTop = 0F;
            this.FilesListBtn.ThreePartImage = true;
            this.FilesListBtn.UseIconLeft = true;
            this.FilesListBtn.UseIconTop = false;
            this.FilesListBtn.UseTextLeft = false;
            this.FilesListBtn.UseTextTop = false;
            this.FilesListBtn.Click += new System.EventHandler(this.FilesListBtn_Click);
            // 
            // sizeUnitBtn
            // 
            this.sizeUnitBtn.DecreaseFontSizeAccordingToContent = true;
            this.sizeUnitBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.sizeUnitBtn.DisabledFont = null;
            this.sizeUnitBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.sizeUnitBtn.DisabledIcon = ((System.Drawing.Image)(resources.GetObject("sizeUnitBtn.DisabledIcon")));
            this.sizeUnitBtn.DownFont = null;
            this.sizeUnitBtn.DownForeColor = System.Drawing.Color.Empty;
            this.sizeUnitBtn.DownIcon = null;
            this.sizeUnitBtn.Enabled = false;
            this.sizeUnitBtn.HoverFont = null;
            this.sizeUnitBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.sizeUnitBtn.HoverIcon = null;
            this.sizeUnitBtn.IconLeft = 11F;
            this.sizeUnitBtn.IconTop = 0F;
            this.sizeUnitBtn.ImageContainsDisableImage = false;
            this.sizeUnitBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("sizeUnitBtn.LeftImage")));
            this.sizeUnitBtn.Location = new System.Drawing.Point(152, 3);
            this.sizeUnitBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("sizeUnitBtn.MiddleImage")));
            this.sizeUnitBtn.MinimumFontSize = 7F;
            this.sizeUnitBtn.Name = "sizeUnitBtn";
            this.sizeUnitBtn.NormalFont = null;
            this.sizeUnitBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.sizeUnitBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("sizeUnitBtn.NormalIcon")));
            this.sizeUnitBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("sizeUnitBtn.RightImage")));
            this.sizeUnitBtn.Size = new System.Drawing.Size(132, 27);
            this.sizeUnitBtn.TabIndex = 1;
            this.sizeUnitBtn.TabStop = false;
            this.sizeUnitBtn.Text = "Change Size Unit";
            this.sizeUnitBtn.TextLeft = 0F;
            this.sizeUnitBtn.TextTop = 0F;
            this.sizeUnitBtn.ThreePartImage = true;
            this.sizeUnitBtn.UseIconLeft = true;
            this.sizeUnitBtn.UseIconTop = false;
            this.sizeUnitBtn.UseTextLeft = false;
            this.sizeUnitBtn.UseTextTop = false;
            this.sizeUnitBtn.Click += new System.EventHandler(this.sizeUnitBtn_Click);
            // 
            // ToolsMenuPanel
            // 
            this.ToolsMenuPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ToolsMenuPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.ToolsMenuPanel.Controls.Add(this.exportDiskRptBtn);
            this.ToolsMenuPanel.Controls.Add(this.disconnectMappedDriveBtn);
            this.ToolsMenuPanel.Controls.Add(this.saveAnalysisBtn);
            this.ToolsMenuPanel.Controls.Add(this.mapdriveBtn);
            this.ToolsMenuPanel.Controls.Add(this.emptyRecycleBinBtn);
            this.ToolsMenuPanel.Controls.Add(this.RecycleBinDetails);
            this.RecycleBinDetails.Location = new System.Drawing.Point(834, 2);
            this.RecycleBinDetails.Name = "RecycleBinDetails";
            this.ToolsMenuPanel.Controls.Add(this.LoadAnalysisBtn);
            this.ToolsMenuPanel.Location = new System.Drawing.Point(193, 35);
            this.ToolsMenuPanel.Name = "ToolsMenuPanel";
            this.ToolsMenuPanel.Size = new System.Drawing.Size(1019, 31);
            this.ToolsMenuPanel.TabIndex = 13;
            this.ToolsMenuPanel.Visible = false;
            // 
            // exportDiskRptBtn
            // 
            this.exportDiskRptBtn.DecreaseFontSizeAccordingToContent = true;
            this.exportDiskRptBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.exportDiskRptBtn.DisabledFont = null;
            this.exportDiskRptBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.exportDiskRptBtn.DisabledIcon = ((System.Drawing.Image)(resources.GetObject("exportDiskRptBtn.DisabledIcon")));
            this.exportDiskRptBtn.DownFont = null;
            this.exportDiskRptBtn.DownForeColor = System.Drawing.Color.Empty;
            this.exportDiskRptBtn.DownIcon = null;
            this.exportDiskRptBtn.Enabled = false;
            this.exportDiskRptBtn.HoverFont = null;
            this.exportDiskRptBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.exportDiskRptBtn.HoverIcon = null;
            this.exportDiskRptBtn.IconLeft = 12F;
            this.exportDiskRptBtn.IconTop = 0F;
            this.exportDiskRptBtn.ImageContainsDisableImage = false;
            this.exportDiskRptBtn.LeftImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_left));
            this.exportDiskRptBtn.Location = new System.Drawing.Point(697, 3);
            this.exportDiskRptBtn.MiddleImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_middle));
            this.exportDiskRptBtn.MinimumFontSize = 7F;
            this.exportDiskRptBtn.Name = "exportDiskRptBtn";
            this.exportDiskRptBtn.NormalFont = null;
            this.exportDiskRptBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.exportDiskRptBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("exportDiskRptBtn.NormalIcon")));
            this.exportDiskRptBtn.RightImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_right));
            this.exportDiskRptBtn.Size = new System.Drawing.Size(131, 27);
            this.exportDiskRptBtn.TabIndex = 3;
            this.exportDiskRptBtn.TabStop = false;
            this.exportDiskRptBtn.Text = "Export Disk Report";
            this.exportDiskRptBtn.TextLeft = 36F;
            this.exportDiskRptBtn.TextTop = 0F;
            this.exportDiskRptBtn.ThreePartImage = true;
            this.exportDiskRptBtn.UseIconLeft = true;
            this.exportDiskRptBtn.UseIconTop = false;
            this.exportDiskRptBtn.UseTextLeft = true;
            this.exportDiskRptBtn.UseTextTop = false;
            this.exportDiskRptBtn.Click += new System.EventHandler(this.exportDiskRptBtn_Click);
            // 
            // disconnectMappedDriveBtn
            // 
            this.disconnectMappedDriveBtn.DecreaseFontSizeAccordingToContent = true;
            this.disconnectMappedDriveBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.disconnectMappedDriveBtn.DisabledFont = null;
            this.disconnectMappedDriveBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.disconnectMappedDriveBtn.DisabledIcon = ((System.Drawing.Image)(resources.GetObject("disconnectMappedDriveBtn.DisabledIcon")));
            this.disconnectMappedDriveBtn.DownFont = null;
            this.disconnectMappedDriveBtn.DownForeColor = System.Drawing.Color.Empty;
            this.disconnectMappedDriveBtn.DownIcon = null;
            this.disconnectMappedDriveBtn.HoverFont = null;
            this.disconnectMappedDriveBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.disconnectMappedDriveBtn.HoverIcon = null;
            this.disconnectMappedDriveBtn.IconLeft = 10F;
            this.disconnectMappedDriveBtn.IconTop = 0F;
            this.disconnectMappedDriveBtn.ImageContainsDisableImage = false;
            this.disconnectMappedDriveBtn.LeftImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_left));
            this.disconnectMappedDriveBtn.Location = new System.Drawing.Point(286, 3);
            this.disconnectMappedDriveBtn.MiddleImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_middle));
            this.disconnectMappedDriveBtn.MinimumFontSize = 7F;
            this.disconnectMappedDriveBtn.Name = "disconnectMappedDriveBtn";
            this.disconnectMappedDriveBtn.NormalFont = null;
            this.disconnectMappedDriveBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.disconnectMappedDriveBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("disconnectMappedDriveBtn.NormalIcon")));
            this.disconnectMappedDriveBtn.RightImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_right));
            this.disconnectMappedDriveBtn.Size = new System.Drawing.Size(131, 27);
            this.disconnectMappedDriveBtn.TabIndex = 3;
            this.disconnectMappedDriveBtn.TabStop = false;
            this.disconnectMappedDriveBtn.Text = "Disconnect drive";
            this.disconnectMappedDriveBtn.TextLeft = 34F;
            this.disconnectMappedDriveBtn.TextTop = 0F;
            this.disconnectMappedDriveBtn.ThreePartImage = true;
            this.disconnectMappedDriveBtn.UseIconLeft = true;
            this.disconnectMappedDriveBtn.UseIconTop = false;
            this.disconnectMappedDriveBtn.UseTextLeft = true;
            this.disconnectMappedDriveBtn.UseTextTop = false;
            this.disconnectMappedDriveBtn.Click += new System.EventHandler(this.disconnectMappedDriveBtn_Click);
            // 
            // saveAnalysisBtn
            // 
            this.saveAnalysisBtn.DecreaseFontSizeAccordingToContent = true;
            this.saveAnalysisBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.saveAnalysisBtn.DisabledFont = null;
            this.saveAnalysisBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.saveAnalysisBtn.DisabledIcon = ((System.Drawing.Image)(resources.GetObject("saveAnalysisBtn.DisabledIcon")));
            this.saveAnalysisBtn.DownFont = null;
            this.saveAnalysisBtn.DownForeColor = System.Drawing.Color.Empty;
            this.saveAnalysisBtn.DownIcon = null;
            this.saveAnalysisBtn.Enabled = false;
            this.saveAnalysisBtn.HoverFont = null;
            this.saveAnalysisBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.saveAnalysisBtn.HoverIcon = null;
            this.saveAnalysisBtn.IconLeft = 12F;
            this.saveAnalysisBtn.IconTop = 0F;
            this.saveAnalysisBtn.ImageContainsDisableImage = false;
            this.saveAnalysisBtn.LeftImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_left));
            this.saveAnalysisBtn.Location = new System.Drawing.Point(560, 3);
            this.saveAnalysisBtn.MiddleImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_middle));
            this.saveAnalysisBtn.MinimumFontSize = 7F;
            this.saveAnalysisBtn.Name = "saveAnalysisBtn";
            this.saveAnalysisBtn.NormalFont = null;
            this.saveAnalysisBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.saveAnalysisBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("saveAnalysisBtn.NormalIcon")));
            this.saveAnalysisBtn.RightImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_right));
            this.saveAnalysisBtn.Size = new System.Drawing.Size(131, 27);
            this.saveAnalysisBtn.TabIndex = 2;
            this.saveAnalysisBtn.TabStop = false;
            this.saveAnalysisBtn.Text = "Save Analysis";
            this.saveAnalysisBtn.TextLeft = 36F;
            this.saveAnalysisBtn.TextTop = 0F;
            this.saveAnalysisBtn.ThreePartImage = true;
            this.saveAnalysisBtn.UseIconLeft = true;
            this.saveAnalysisBtn.UseIconTop = false;
            this.saveAnalysisBtn.UseTextLeft = true;
            this.saveAnalysisBtn.UseTextTop = false;
            this.saveAnalysisBtn.Click += new System.EventHandler(this.saveAnalysisBtn_Click);
            // 
            // mapdriveBtn
            // 
            this.mapdriveBtn.DecreaseFontSizeAccordingToContent = true;
            this.mapdriveBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.mapdriveBtn.DisabledFont = null;
            this.mapdriveBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.mapdriveBtn.DisabledIcon = ((System.Drawing.Image)(resources.GetObject("mapdriveBtn.DisabledIcon")));
            this.mapdriveBtn.DownFont = null;
            this.mapdriveBtn.DownForeColor = System.Drawing.Color.Empty;
            this.mapdriveBtn.DownIcon = null;
            this.mapdriveBtn.HoverFont = null;
            this.mapdriveBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.mapdriveBtn.HoverIcon = null;
            this.mapdriveBtn.IconLeft = 12F;
            this.mapdriveBtn.IconTop = 0F;
            this.mapdriveBtn.ImageContainsDisableImage = false;
            this.mapdriveBtn.LeftImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_left));
            this.mapdriveBtn.Location = new System.Drawing.Point(149, 3);
            this.mapdriveBtn.MiddleImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_middle));
            this.mapdriveBtn.MinimumFontSize = 7F;
            this.mapdriveBtn.Name = "mapdriveBtn";
            this.mapdriveBtn.NormalFont = null;
            this.mapdriveBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.mapdriveBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("mapdriveBtn.NormalIcon")));
            this.mapdriveBtn.RightImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_right));
            this.mapdriveBtn.Size = new System.Drawing.Size(131, 27);
            this.mapdriveBtn.TabIndex = 1;
            this.mapdriveBtn.TabStop = false;
            this.mapdriveBtn.Text = "Map network drive";
            this.mapdriveBtn.TextLeft = 46F;
            this.mapdriveBtn.TextTop = 0F;
            this.mapdriveBtn.ThreePartImage = true;
            this.mapdriveBtn.UseIconLeft = true;
            this.mapdriveBtn.UseIconTop = false;
            this.mapdriveBtn.UseTextLeft = true;
            this.mapdriveBtn.UseTextTop = false;
            this.mapdriveBtn.Click += new System.EventHandler(this.mapdriveBtn_Click);
            // 
            // emptyRecycleBinBtn
            // 
            this.emptyRecycleBinBtn.DecreaseFontSizeAccordingToContent = true;
            this.emptyRecycleBinBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.emptyRecycleBinBtn.DisabledFont = null;
            this.emptyRecycleBinBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.emptyRecycleBinBtn.DisabledIcon = ((System.Drawing.Image)(resources.GetObject("emptyRecycleBinBtn.DisabledIcon")));
            this.emptyRecycleBinBtn.DownFont = null;
            this.emptyRecycleBinBtn.DownForeColor = System.Drawing.Color.Empty;
            this.emptyRecycleBinBtn.DownIcon = null;
            this.emptyRecycleBinBtn.HoverFont = null;
            this.emptyRecycleBinBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.emptyRecycleBinBtn.HoverIcon = null;
            this.emptyRecycleBinBtn.IconLeft = 8F;
            this.emptyRecycleBinBtn.IconTop = 0F;
            this.emptyRecycleBinBtn.ImageContainsDisableImage = false;
            this.emptyRecycleBinBtn.LeftImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_left));
            this.emptyRecycleBinBtn.Location = new System.Drawing.Point(12, 3);
            this.emptyRecycleBinBtn.MiddleImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_middle));
            this.emptyRecycleBinBtn.MinimumFontSize = 7F;
            this.emptyRecycleBinBtn.Name = "emptyRecycleBinBtn";
            this.emptyRecycleBinBtn.NormalFont = null;
            this.emptyRecycleBinBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.emptyRecycleBinBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("emptyRecycleBinBtn.NormalIcon")));
            this.emptyRecycleBinBtn.RightImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_right));
            this.emptyRecycleBinBtn.Size = new System.Drawing.Size(131, 27);
            this.emptyRecycleBinBtn.TabIndex = 0;
            this.emptyRecycleBinBtn.TabStop = false;
            this.emptyRecycleBinBtn.Text = "Empty Recycle Bin";
            this.emptyRecycleBinBtn.TextLeft = 25F;
            this.emptyRecycleBinBtn.TextTop = 0F;
            this.emptyRecycleBinBtn.ThreePartImage = true;
            this.emptyRecycleBinBtn.UseIconLeft = true;
            this.emptyRecycleBinBtn.UseIconTop = false;
            this.emptyRecycleBinBtn.UseTextLeft = true;
            this.emptyRecycleBinBtn.UseTextTop = false;
            this.emptyRecycleBinBtn.Click += new System.EventHandler(this.emptyRecycleBinBtn_Click);
            // 
            // LoadAnalysisBtn
            // 
            this.LoadAnalysisBtn.DecreaseFontSizeAccordingToContent = true;
            this.LoadAnalysisBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.LoadAnalysisBtn.DisabledFont = null;
            this.LoadAnalysisBtn.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.LoadAnalysisBtn.DisabledIcon = ((System.Drawing.Image)(resources.GetObject("LoadAnalysisBtn.DisabledIcon")));
            this.LoadAnalysisBtn.DownFont = null;
            this.LoadAnalysisBtn.DownForeColor = System.Drawing.Color.Empty;
            this.LoadAnalysisBtn.DownIcon = null;
            this.LoadAnalysisBtn.HoverFont = null;
            this.LoadAnalysisBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.LoadAnalysisBtn.HoverIcon = null;
            this.LoadAnalysisBtn.IconLeft = 12F;
            this.LoadAnalysisBtn.IconTop = 0F;
            this.LoadAnalysisBtn.ImageContainsDisableImage = false;
            this.LoadAnalysisBtn.LeftImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_left));
            this.LoadAnalysisBtn.Location = new System.Drawing.Point(423, 3);
            this.LoadAnalysisBtn.MiddleImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_middle));
            this.LoadAnalysisBtn.MinimumFontSize = 7F;
            this.LoadAnalysisBtn.Name = "LoadAnalysisBtn";
            this.LoadAnalysisBtn.NormalFont = null;
            this.LoadAnalysisBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.LoadAnalysisBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("LoadAnalysisBtn.NormalIcon")));
            this.LoadAnalysisBtn.RightImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.top_button_bg_right));
            this.LoadAnalysisBtn.Size = new System.Drawing.Size(131, 27);
            this.LoadAnalysisBtn.TabIndex = 0;
            this.LoadAnalysisBtn.TabStop = false;
            this.LoadAnalysisBtn.Text = "Load Analysis";
            this.LoadAnalysisBtn.TextLeft = 36F;
            this.LoadAnalysisBtn.TextTop = 0F;
            this.LoadAnalysisBtn.ThreePartImage = true;
            this.LoadAnalysisBtn.UseIconLeft = true;
            this.LoadAnalysisBtn.UseIconTop = false;
            this.LoadAnalysisBtn.UseTextLeft = true;
            this.LoadAnalysisBtn.UseTextTop = false;
            this.LoadAnalysisBtn.Click += new System.EventHandler(this.LoadAnalysisBtn_Click);
            // 
            // exitBtn
            // 
            this.exitBtn.DecreaseFontSizeAccordingToContent = true;
            this.exitBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.exitBtn.DisabledFont = null;
            this.exitBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.exitBtn.DisabledIcon = null;
            this.exitBtn.DownFont = null;
            this.exitBtn.DownForeColor = System.Drawing.Color.Empty;
            this.exitBtn.DownIcon = null;
            this.exitBtn.HoverFont = null;
            this.exitBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.exitBtn.HoverIcon = null;
            this.exitBtn.IconLeft = 0F;
            this.exitBtn.IconTop = 0F;
            this.exitBtn.ImageContainsDisableImage = false;
            this.exitBtn.LeftImage = null;
            this.exitBtn.Location = new System.Drawing.Point(0, 0);
            this.exitBtn.MiddleImage = null;
            this.exitBtn.MinimumFontSize = 7F;
            this.exitBtn.Name = "exitBtn";
            this.exitBtn.NormalFont = null;
            this.exitBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.exitBtn.NormalIcon = null;
            this.exitBtn.RightImage = null;
            this.exitBtn.Size = new System.Drawing.Size(100, 50);
            this.exitBtn.TabIndex = 0;
            this.exitBtn.TabStop = false;
            this.exitBtn.TextLeft = 0F;
            this.exitBtn.TextTop = 0F;
            this.exitBtn.ThreePartImage = true;
            this.exitBtn.UseIconLeft = false;
            this.exitBtn.UseIconTop = false;
            this.exitBtn.UseTextLeft = false;
            this.exitBtn.UseTextTop = false;
            // 
            // removeDiskRptBtn
            // 
            this.removeDiskRptBtn.DecreaseFontSizeAccordingToContent = true;
            this.removeDiskRptBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.removeDiskRptBtn.DisabledFont = null;
            this.removeDiskRptBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.removeDiskRptBtn.DisabledIcon = null;
            this.removeDiskRptBtn.DownFont = null;
            this.removeDiskRptBtn.DownForeColor = System.Drawing.Color.Empty;
            this.removeDiskRptBtn.DownIcon = null;
            this.removeDiskRptBtn.HoverFont = null;
            this.removeDiskRptBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.removeDiskRptBtn.HoverIcon = null;
            this.removeDiskRptBtn.IconLeft = 0F;
            this.removeDiskRptBtn.IconTop = 0F;
            this.removeDiskRptBtn.ImageContainsDisableImage = false;
            this.removeDiskRptBtn.LeftImage = null;
            this.removeDiskRptBtn.Location = new System.Drawing.Point(0, 0);
            this.removeDiskRptBtn.MiddleImage = null;
            this.removeDiskRptBtn.MinimumFontSize = 7F;
            this.removeDiskRptBtn.Name = "removeDiskRptBtn";
            this.removeDiskRptBtn.NormalFont = null;
            this.removeDiskRptBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.removeDiskRptBtn.NormalIcon = null;
            this.removeDiskRptBtn.RightImage = null;
            this.removeDiskRptBtn.Size = new System.Drawing.Size(100, 50);
            this.removeDiskRptBtn.TabIndex = 0;
            this.removeDiskRptBtn.TabStop = false;
            this.removeDiskRptBtn.TextLeft = 0F;
            this.removeDiskRptBtn.TextTop = 0F;
            this.removeDiskRptBtn.ThreePartImage = true;
            this.removeDiskRptBtn.UseIconLeft = false;
            this.removeDiskRptBtn.UseIconTop = false;
            this.removeDiskRptBtn.UseTextLeft = false;
            this.removeDiskRptBtn.UseTextTop = false;
            // 
            // AddRemoveProgramsBtn
            // 
            this.AddRemoveProgramsBtn.DecreaseFontSizeAccordingToContent = true;
            this.AddRemoveProgramsBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.AddRemoveProgramsBtn.DisabledFont = null;
            this.AddRemoveProgramsBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.AddRemoveProgramsBtn.DisabledIcon = null;
            this.AddRemoveProgramsBtn.DownFont = null;
            this.AddRemoveProgramsBtn.DownForeColor = System.Drawing.Color.Empty;
            this.AddRemoveProgramsBtn.DownIcon = null;
            this.AddRemoveProgramsBtn.HoverFont = null;
            this.AddRemoveProgramsBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.AddRemoveProgramsBtn.HoverIcon = null;
            this.AddRemoveProgramsBtn.IconLeft = 0F;
            this.AddRemoveProgramsBtn.IconTop = 0F;
            this.AddRemoveProgramsBtn.ImageContainsDisableImage = false;
            this.AddRemoveProgramsBtn.LeftImage = null;
            this.AddRemoveProgramsBtn.Location = new System.Drawing.Point(0, 0);
            this.AddRemoveProgramsBtn.MiddleImage = null;
            this.AddRemoveProgramsBtn.MinimumFontSize = 7F;
            this.AddRemoveProgramsBtn.Name = "AddRemoveProgramsBtn";
            this.AddRemoveProgramsBtn.NormalFont = null;
            this.AddRemoveProgramsBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.AddRemoveProgramsBtn.NormalIcon = null;
            this.AddRemoveProgramsBtn.RightImage = null;
            this.AddRemoveProgramsBtn.Size = new System.Drawing.Size(100, 50);
            this.AddRemoveProgramsBtn.TabIndex = 0;
            this.AddRemoveProgramsBtn.TabStop = false;
            this.AddRemoveProgramsBtn.TextLeft = 0F;
            this.AddRemoveProgramsBtn.TextTop = 0F;
            this.AddRemoveProgramsBtn.ThreePartImage = true;
            this.AddRemoveProgramsBtn.UseIconLeft = false;
            this.AddRemoveProgramsBtn.UseIconTop = false;
            this.AddRemoveProgramsBtn.UseTextLeft = false;
            this.AddRemoveProgramsBtn.UseTextTop = false;
            // 
            // cmSettings
            // 
            this.cmSettings.Name = "cmSettings";
            this.cmSettings.Size = new System.Drawing.Size(61, 4);
            this.cmSettings.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmSettings_ItemClicked_1);
            // 
            // notifyMainApp
            // 
            this.notifyMainApp.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyMainApp.ContextMenuStrip = this.NotifyIconContextMenu;
            this.notifyMainApp.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyMainApp.Icon")));
            this.notifyMainApp.Visible = true;
            this.notifyMainApp.BalloonTipClicked += new System.EventHandler(this.notifyMainApp_BalloonTipClicked);
            this.notifyMainApp.DoubleClick += new System.EventHandler(this.notifyMainApp_DoubleClick);
            // 
            // NotifyIconContextMenu
            // 
            this.NotifyIconContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.NotifyIconContextMenu.Name = "NotifyIconContextMenu";
            this.NotifyIconContextMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.NotifyIconContextMenu.Size = new System.Drawing.Size(198, 54);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.showToolStripMenuItem.Text = "Show Disk Analyzer Pro";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(194, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // StartFileSearchBtn
            // 
            this.StartFileSearchBtn.BackColor = System.Drawing.Color.Transparent;
            this.StartFileSearchBtn.DecreaseFontSizeAccordingToContent = true;
            this.StartFileSearchBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.StartFileSearchBtn.DisabledFont = null;
            this.StartFileSearchBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.StartFileSearchBtn.DisabledIcon = null;
            this.StartFileSearchBtn.DownFont = null;
            this.StartFileSearchBtn.DownForeColor = System.Drawing.Color.Empty;
            this.StartFileSearchBtn.DownIcon = null;
            this.StartFileSearchBtn.DownShiftToBottom = 0;
            this.StartFileSearchBtn.DownShiftToRight = 0;
            this.StartFileSearchBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(115)))));
            this.StartFileSearchBtn.HoverFont = null;
            this.StartFileSearchBtn.HoverForeColor = System.Drawing.Color.DarkBlue;
            this.StartFileSearchBtn.HoverIcon = null;
            this.StartFileSearchBtn.IconLeft = 15F;
            this.StartFileSearchBtn.IconTop = 0F;
            this.StartFileSearchBtn.ImageContainsDisableImage = false;
            this.StartFileSearchBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("StartFileSearchBtn.LeftImage")));
            this.StartFileSearchBtn.Location = new System.Drawing.Point(5, 35);
            this.StartFileSearchBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("StartFileSearchBtn.MiddleImage")));
            this.StartFileSearchBtn.MinimumFontSize = 7F;
            this.StartFileSearchBtn.Name = "StartFileSearchBtn";
            this.StartFileSearchBtn.NormalFont = null;
            this.StartFileSearchBtn.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(115)))));
            this.StartFileSearchBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("StartFileSearchBtn.NormalIcon")));
            this.StartFileSearchBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("StartFileSearchBtn.RightImage")));
            this.StartFileSearchBtn.Size = new System.Drawing.Size(188, 32);
            this.StartFileSearchBtn.TabIndex = 1;
            this.StartFileSearchBtn.TabStop = false;
            this.StartFileSearchBtn.Text = "Start File Search";
            this.StartFileSearchBtn.TextLeft = 44F;
            this.StartFileSearchBtn.TextTop = 0F;
            this.StartFileSearchBtn.ThreePartImage = true;
            this.StartFileSearchBtn.UseIconLeft = true;
            this.StartFileSearchBtn.UseIconTop = false;
            this.StartFileSearchBtn.UseTextLeft = true;
            this.StartFileSearchBtn.UseTextTop = false;
            this.StartFileSearchBtn.Click += new System.EventHandler(this.StartFileSearchBtn_Click);
            // 
            // panel15
            // 
            this.panel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.panel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel15.BackgroundImage")));
            this.panel15.Controls.Add(this.UpgToProBtn);
            this.panel15.Controls.Add(this.drarotecLogo);
            this.panel15.Controls.Add(this.rightBorderFooter);
            this.panel15.Controls.Add(this.leftBorderFooter);
            this.panel15.Controls.Add(this.freeVersionLbl);
            this.panel15.Location = new System.Drawing.Point(0, 671);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1217, 33);
            this.panel15.TabIndex = 16;
            // 
            // UpgToProBtn
            // 
            this.UpgToProBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.UpgToProBtn.DecreaseFontSizeAccordingToContent = true;
            this.UpgToProBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.UpgToProBtn.DisabledFont = null;
            this.UpgToProBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.UpgToProBtn.DisabledIcon = null;
            this.UpgToProBtn.DownFont = null;
            this.UpgToProBtn.DownForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(234)))), ((int)(((byte)(0)))));
            this.UpgToProBtn.DownIcon = null;
            this.UpgToProBtn.DownShiftToBottom = 0;
            this.UpgToProBtn.DownShiftToRight = 0;
            this.UpgToProBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(234)))), ((int)(((byte)(0)))));
            this.UpgToProBtn.HoverFont = null;
            this.UpgToProBtn.HoverForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(234)))), ((int)(((byte)(0)))));
            this.UpgToProBtn.HoverIcon = null;
            this.UpgToProBtn.IconLeft = 2F;
            this.UpgToProBtn.IconTop = 0F;
            this.UpgToProBtn.ImageContainsDisableImage = false;
            this.UpgToProBtn.LeftImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.upgrade_button_bg_left));
            this.UpgToProBtn.Location = new System.Drawing.Point(109, 6);
            this.UpgToProBtn.MiddleImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.upgrade_button_bg_middle));
            this.UpgToProBtn.MinimumFontSize = 7F;
            this.UpgToProBtn.Name = "UpgToProBtn";
            this.UpgToProBtn.NormalFont = null;
            this.UpgToProBtn.NormalForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(234)))), ((int)(((byte)(0)))));
            this.UpgToProBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("UpgToProBtn.NormalIcon")));
            this.UpgToProBtn.RightImage = ((System.Drawing.Image)(DiskAnalyzerPro.Properties.Resources.upgrade_button_bg_right));
            this.UpgToProBtn.Size = new System.Drawing.Size(180, 22);
            this.UpgToProBtn.TabIndex = 5;
            this.UpgToProBtn.TabStop = false;
            this.UpgToProBtn.Text = "Upgrade to Disk Health PRO";
            this.UpgToProBtn.TextLeft = 34F;
            this.UpgToProBtn.TextTop = 0F;
            this.UpgToProBtn.ThreePartImage = true;
            this.UpgToProBtn.UseIconLeft = true;
            this.UpgToProBtn.UseIconTop = false;
            this.UpgToProBtn.UseTextLeft = true;
            this.UpgToProBtn.UseTextTop = false;
            this.UpgToProBtn.Click += new System.EventHandler(this.UpgToProBtn_Click);
            // 
            // drarotecLogo
            // 
            this.drarotecLogo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.drarotecLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.drarotecLogo.Image = ((System.Drawing.Image)(resources.GetObject("drarotecLogo.Image")));
            this.drarotecLogo.Location = new System.Drawing.Point(1074, 4);
            this.drarotecLogo.Name = "drarotecLogo";
            this.drarotecLogo.Size = new System.Drawing.Size(123, 25);
            this.drarotecLogo.TabIndex = 4;
            this.drarotecLogo.TabStop = false;
            this.drarotecLogo.Click += new System.EventHandler(this.drarotecLogo_Click);
            // 
            // rightBorderFooter
            // 
            this.rightBorderFooter.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rightBorderFooter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rightBorderFooter.BackgroundImage")));
            this.rightBorderFooter.Location = new System.Drawing.Point(1212, 0);
            this.rightBorderFooter.Name = "rightBorderFooter";
            this.rightBorderFooter.Size = new System.Drawing.Size(5, 33);
            this.rightBorderFooter.TabIndex = 3;
        }
    }
}
