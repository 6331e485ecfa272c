/*
 * A borderless dialog that lists the machine's drives as clickable tiles and hands the one the
 * user picks, or a folder they browse to, to the main form as the path to scan. The constructor
 * builds the controls, loads text and fonts, scales them when high-DPI scaling is on, and then
 * creates one tile per row of the drive table. The tile click handlers all enforce single
 * selection across the tiles in drivesPanel, and the Start Scan button reads back whichever radio
 * button is checked. startScan refuses excluded paths, and network paths when the registration is
 * missing or expired. Otherwise it stores the path in
 * Program.oMainReference.folderBrowserSelectedPath and closes the dialog through Progress_Close.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Xml.Serialization;
using System.Resources;
using DiskAnalyzerPro.AppCode;
using DiskAnalyzerPro.UserControls;
using DiskAnalyzerPro.Properties;
using DiskAnalyzerPro.LicenseHelpers;
using DAPLibrary;

namespace DiskAnalyzerPro.Forms
{
    /// <summary>
    /// Drive-picker form whose layout is sized by hand from 789 x 458 design coordinates multiplied
    /// by the integer dpiX, with the drive list grown at run time for up to two extra rows.
    /// </summary>
    public class frmStartSearch : Form
    {
        #region private data members
        /// <summary>
        /// Designer container for components; it is disposed together with the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Custom border control docked over the whole form; it supplies the title image, the
        /// header panel, the caption buttons and the close button that frmStartSearch_Load wires
        /// up.
        /// </summary>
        private DiskAnalyzerPro.UserControls.ucMainBorder startSearchMainBorder;

        private System.Windows.Forms.Label startScanLbl;
        private cMultiResButton startSearchBtn;

        /// <summary>
        /// Outer panel holding the column header strip and the scrolling drive tiles;
        /// loadDrivesList grows its height together with drivesPanel.
        /// </summary>
        private System.Windows.Forms.Panel drivesListPanel;
        private System.Windows.Forms.Panel driveListHeaderPanel;
        /// <summary>
        /// AutoScroll panel that receives one ucDriveDetails tile per drive; every selection
        /// handler assumes each child is a ucDriveDetails and casts it directly.
        /// </summary>
        private System.Windows.Forms.Panel drivesPanel;
        private System.Windows.Forms.Panel startSerachMainPanel;
        private System.Windows.Forms.PictureBox topLinePictureBox;
        private System.Windows.Forms.PictureBox bottomLinePictureBox;

        private System.Windows.Forms.LinkLabel AddFolderLinkLbl;
        private cMultiResButton FreeHeaderLbl;
        private System.Windows.Forms.PictureBox picBoxHeadSeprator2;
        private cMultiResButton UsageHeaderLbl;
        private System.Windows.Forms.PictureBox picBoxHeadSeprator1;
        private cMultiResButton DriveHeaderLbl;
        /// <summary>
        /// Separator line under the drive list; it moves down by the same increment as the button
        /// and link when extra rows are added.
        /// </summary>
        private System.Windows.Forms.PictureBox picBoxBottomLine;
        /// <summary>
        /// Source of the drive table; the excluded-path list used by startScan is read from the
        /// static DiskDriveDetails.ExPaths and not from this instance.
        /// </summary>
        private DiskDriveDetails diskDriveDetails;
        /// <summary>
        /// Integer scale factor applied to every design-time size and location; the code swaps in
        /// double-size images only when it equals 2.
        /// </summary>
        private int dpiX;
        #endregion

        /// <summary>
        /// Win32 shell helper that reports whether a path is a UNC path or lies on a mapped network
        /// drive; startScan uses it only to gate network scans on registration.
        /// </summary>
        [DllImport("shlwapi.dll")]
        public static extern bool PathIsNetworkPath(string pszPath);

        #region protected member
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no non-visual components, so the check
            // avoids a null dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs after the container is released, letting the base Form dispose the child
            // controls and window handle.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStartSearch));
            this.startScanLbl = new System.Windows.Forms.Label();
            this.drivesListPanel = new System.Windows.Forms.Panel();
            this.drivesPanel = new System.Windows.Forms.Panel();
            this.driveListHeaderPanel = new System.Windows.Forms.Panel();
            this.FreeHeaderLbl = new System.Windows.Forms.cMultiResButton();
            this.picBoxHeadSeprator2 = new System.Windows.Forms.PictureBox();
            this.UsageHeaderLbl = new System.Windows.Forms.cMultiResButton();
            this.picBoxHeadSeprator1 = new System.Windows.Forms.PictureBox();
            this.DriveHeaderLbl = new System.Windows.Forms.cMultiResButton();
            this.bottomLinePictureBox = new System.Windows.Forms.PictureBox();
            this.startSerachMainPanel = new System.Windows.Forms.Panel();
            this.picBoxBottomLine = new System.Windows.Forms.PictureBox();
            this.AddFolderLinkLbl = new System.Windows.Forms.LinkLabel();
            this.topLinePictureBox = new System.Windows.Forms.PictureBox();
            this.startSearchBtn = new System.Windows.Forms.cMultiResButton();
            this.startSearchMainBorder = new DiskAnalyzerPro.UserControls.ucMainBorder();
            this.drivesListPanel.SuspendLayout();
            this.driveListHeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FreeHeaderLbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxHeadSeprator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsageHeaderLbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxHeadSeprator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DriveHeaderLbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomLinePictureBox)).BeginInit();
            this.startSerachMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLinePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startSearchBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // startScanLbl
            // 
            this.startScanLbl.BackColor = System.Drawing.Color.White;
            this.startScanLbl.ForeColor = System.Drawing.Color.Black;
            this.startScanLbl.Location = new System.Drawing.Point(17, 26);
            this.startScanLbl.Name = "startScanLbl";
            this.startScanLbl.Size = new System.Drawing.Size(741, 30);
            this.startScanLbl.TabIndex = 3;
            this.startScanLbl.Text = "startScanLbl";
            // 
            // drivesListPanel
            // 
            this.drivesListPanel.Controls.Add(this.drivesPanel);
            this.drivesListPanel.Controls.Add(this.driveListHeaderPanel);
            this.drivesListPanel.Location = new System.Drawing.Point(0, 60);
            this.drivesListPanel.Name = "drivesListPanel";
            this.drivesListPanel.Size = new System.Drawing.Size(779, 288);
            this.drivesListPanel.TabIndex = 15;
            // 
            // drivesPanel
            // 
            this.drivesPanel.AutoScroll = true;
            this.drivesPanel.BackColor = System.Drawing.Color.White;
            this.drivesPanel.Location = new System.Drawing.Point(0, 30);
            this.drivesPanel.Name = "drivesPanel";
            this.drivesPanel.Size = new System.Drawing.Size(779, 260);
            this.drivesPanel.TabIndex = 4;
            // 
            // driveListHeaderPanel
            // 
            this.driveListHeaderPanel.Controls.Add(this.FreeHeaderLbl);
            this.driveListHeaderPanel.Controls.Add(this.picBoxHeadSeprator2);
            this.driveListHeaderPanel.Controls.Add(this.UsageHeaderLbl);
            this.driveListHeaderPanel.Controls.Add(this.picBoxHeadSeprator1);
            this.driveListHeaderPanel.Controls.Add(this.DriveHeaderLbl);
            this.driveListHeaderPanel.Controls.Add(this.bottomLinePictureBox);
            this.driveListHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.driveListHeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.driveListHeaderPanel.Name = "driveListHeaderPanel";
            this.driveListHeaderPanel.Size = new System.Drawing.Size(779, 30);
            this.driveListHeaderPanel.TabIndex = 3;
            // 
            // FreeHeaderLbl
            // 
            this.FreeHeaderLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.FreeHeaderLbl.DecreaseFontSizeAccordingToContent = true;
            this.FreeHeaderLbl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FreeHeaderLbl.DisabledFont = null;
            this.FreeHeaderLbl.DisabledForeColor = System.Drawing.Color.Empty;
            this.FreeHeaderLbl.DisabledIcon = null;
            this.FreeHeaderLbl.DownFont = null;
            this.FreeHeaderLbl.DownForeColor = System.Drawing.Color.Empty;
            this.FreeHeaderLbl.DownIcon = null;
            this.FreeHeaderLbl.DownShiftToBottom = 0;
            this.FreeHeaderLbl.DownShiftToRight = 0;
            this.FreeHeaderLbl.HoverFont = null;
            this.FreeHeaderLbl.HoverForeColor = System.Drawing.Color.Empty;
            this.FreeHeaderLbl.HoverIcon = null;
            this.FreeHeaderLbl.IconLeft = 0F;
            this.FreeHeaderLbl.IconTop = 0F;
            this.FreeHeaderLbl.ImageContainsDisableImage = false;
            this.FreeHeaderLbl.LeftImage = null;
            this.FreeHeaderLbl.Location = new System.Drawing.Point(611, 0);
            this.FreeHeaderLbl.MiddleImage = null;
            this.FreeHeaderLbl.MinimumFontSize = 7F;
            this.FreeHeaderLbl.Name = "FreeHeaderLbl";
            this.FreeHeaderLbl.NormalFont = null;
            this.FreeHeaderLbl.NormalForeColor = System.Drawing.Color.Empty;
            this.FreeHeaderLbl.NormalIcon = null;
            this.FreeHeaderLbl.RightImage = null;
            this.FreeHeaderLbl.Size = new System.Drawing.Size(171, 28);
            this.FreeHeaderLbl.TabIndex = 2;
            this.FreeHeaderLbl.TabStop = false;
            this.FreeHeaderLbl.Text = "0";
            this.FreeHeaderLbl.TextLeft = 45F;
            this.FreeHeaderLbl.TextTop = 0F;
            this.FreeHeaderLbl.ThreePartImage = false;
            this.FreeHeaderLbl.UseIconLeft = false;
            this.FreeHeaderLbl.UseIconTop = false;
            this.FreeHeaderLbl.UseTextLeft = true;
            this.FreeHeaderLbl.UseTextTop = false;
            // 
            // picBoxHeadSeprator2
            // 
            this.picBoxHeadSeprator2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBoxHeadSeprator2.BackgroundImage")));
            this.picBoxHeadSeprator2.Location = new System.Drawing.Point(610, 0);
            this.picBoxHeadSeprator2.Name = "picBoxHeadSeprator2";
            this.picBoxHeadSeprator2.Size = new System.Drawing.Size(1, 28);
            this.picBoxHeadSeprator2.TabIndex = 0;
            this.picBoxHeadSeprator2.TabStop = false;
            // 
            // UsageHeaderLbl
            // 
            this.UsageHeaderLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.UsageHeaderLbl.DecreaseFontSizeAccordingToContent = true;
            this.UsageHeaderLbl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.UsageHeaderLbl.DisabledFont = null;
            this.UsageHeaderLbl.DisabledForeColor = System.Drawing.Color.Empty;
            this.UsageHeaderLbl.DisabledIcon = null;
            this.UsageHeaderLbl.DownFont = null;
            this.UsageHeaderLbl.DownForeColor = System.Drawing.Color.Empty;
            this.UsageHeaderLbl.DownIcon = null;
            this.UsageHeaderLbl.DownShiftToBottom = 0;
            this.UsageHeaderLbl.DownShiftToRight = 0;
            this.UsageHeaderLbl.HoverFont = null;
            this.UsageHeaderLbl.HoverForeColor = System.Drawing.Color.Empty;
            this.UsageHeaderLbl.HoverIcon = null;
            this.UsageHeaderLbl.IconLeft = 0F;
            this.UsageHeaderLbl.IconTop = 0F;
            this.UsageHeaderLbl.ImageContainsDisableImage = false;
            this.UsageHeaderLbl.LeftImage = null;
            this.UsageHeaderLbl.Location = new System.Drawing.Point(210, 0);
            this.UsageHeaderLbl.MiddleImage = null;
            this.UsageHeaderLbl.MinimumFontSize = 7F;
            this.UsageHeaderLbl.Name = "UsageHeaderLbl";
            this.UsageHeaderLbl.NormalFont = null;
            this.UsageHeaderLbl.NormalForeColor = System.Drawing.Color.Empty;
            this.UsageHeaderLbl.NormalIcon = null;
            this.UsageHeaderLbl.RightImage = null;
            this.UsageHeaderLbl.Size = new System.Drawing.Size(400, 28);
            this.UsageHeaderLbl.TabIndex = 1;
            this.UsageHeaderLbl.TabStop = false;
            this.UsageHeaderLbl.Text = "0";
            this.UsageHeaderLbl.TextLeft = 180F;
            this.UsageHeaderLbl.TextTop = 0F;
            this.UsageHeaderLbl.ThreePartImage = false;
            this.UsageHeaderLbl.UseIconLeft = false;
            this.UsageHeaderLbl.UseIconTop = false;
            this.UsageHeaderLbl.UseTextLeft = true;
            this.UsageHeaderLbl.UseTextTop = false;
            // 
            // picBoxHeadSeprator1
            // 
            this.picBoxHeadSeprator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBoxHeadSeprator1.BackgroundImage")));
            this.picBoxHeadSeprator1.Location = new System.Drawing.Point(209, 0);
            this.picBoxHeadSeprator1.Name = "picBoxHeadSeprator1";
            this.picBoxHeadSeprator1.Size = new System.Drawing.Size(1, 28);
            this.picBoxHeadSeprator1.TabIndex = 0;
            this.picBoxHeadSeprator1.TabStop = false;
            // 
            // DriveHeaderLbl
            // 
            this.DriveHeaderLbl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.DriveHeaderLbl.DecreaseFontSizeAccordingToContent = true;
            this.DriveHeaderLbl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.DriveHeaderLbl.DisabledFont = null;
            this.DriveHeaderLbl.DisabledForeColor = System.Drawing.Color.Empty;
            this.DriveHeaderLbl.DisabledIcon = null;
            this.DriveHeaderLbl.DownFont = null;
            this.DriveHeaderLbl.DownForeColor = System.Drawing.Color.Empty;
            this.DriveHeaderLbl.DownIcon = null;
            this.DriveHeaderLbl.DownShiftToBottom = 0;
            this.DriveHeaderLbl.DownShiftToRight = 0;
            this.DriveHeaderLbl.HoverFont = null;
            this.DriveHeaderLbl.HoverForeColor = System.Drawing.Color.Empty;
            this.DriveHeaderLbl.HoverIcon = null;
            this.DriveHeaderLbl.IconLeft = 0F;
            this.DriveHeaderLbl.IconTop = 0F;
            this.DriveHeaderLbl.ImageContainsDisableImage = false;
            this.DriveHeaderLbl.LeftImage = null;
            this.DriveHeaderLbl.Location = new System.Drawing.Point(3, 0);
            this.DriveHeaderLbl.MiddleImage = null;
            this.DriveHeaderLbl.MinimumFontSize = 7F;
            this.DriveHeaderLbl.Name = "DriveHeaderLbl";
            this.DriveHeaderLbl.NormalFont = null;
            this.DriveHeaderLbl.NormalForeColor = System.Drawing.Color.Empty;
            this.DriveHeaderLbl.NormalIcon = null;
            this.DriveHeaderLbl.RightImage = null;
            this.DriveHeaderLbl.Size = new System.Drawing.Size(206, 28);
            this.DriveHeaderLbl.TabIndex = 0;
            this.DriveHeaderLbl.TabStop = false;
            this.DriveHeaderLbl.Text = "0";
            this.DriveHeaderLbl.TextLeft = 45F;
            this.DriveHeaderLbl.TextTop = 0F;
            this.DriveHeaderLbl.ThreePartImage = false;
            this.DriveHeaderLbl.UseIconLeft = false;
            this.DriveHeaderLbl.UseIconTop = false;
            this.DriveHeaderLbl.UseTextLeft = true;
            this.DriveHeaderLbl.UseTextTop = false;
            // 
            // bottomLinePictureBox
            // 
            this.bottomLinePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.bottomLinePictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottomLinePictureBox.BackgroundImage")));
            this.bottomLinePictureBox.Location = new System.Drawing.Point(0, 29);
            this.bottomLinePictureBox.Name = "bottomLinePictureBox";
            this.bottomLinePictureBox.Size = new System.Drawing.Size(779, 1);
            this.bottomLinePictureBox.TabIndex = 0;
            this.bottomLinePictureBox.TabStop = false;
            // 
            // startSerachMainPanel
            // 
            this.startSerachMainPanel.BackColor = System.Drawing.Color.White;
            this.startSerachMainPanel.Controls.Add(this.picBoxBottomLine);
            this.startSerachMainPanel.Controls.Add(this.AddFolderLinkLbl);
            this.startSerachMainPanel.Controls.Add(this.topLinePictureBox);
            this.startSerachMainPanel.Controls.Add(this.drivesListPanel);
            this.startSerachMainPanel.Controls.Add(this.startSearchBtn);
            this.startSerachMainPanel.Controls.Add(this.startScanLbl);
            this.startSerachMainPanel.Location = new System.Drawing.Point(5, 34);
            this.startSerachMainPanel.Name = "startSerachMainPanel";
            this.startSerachMainPanel.Size = new System.Drawing.Size(779, 419);
            this.startSerachMainPanel.TabIndex = 16;
            // 
            // picBoxBottomLine
            // 
            this.picBoxBottomLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBoxBottomLine.BackgroundImage")));
            this.picBoxBottomLine.Location = new System.Drawing.Point(0, 348);
            this.picBoxBottomLine.Name = "picBoxBottomLine";
            this.picBoxBottomLine.Size = new System.Drawing.Size(779, 1);
            this.picBoxBottomLine.TabIndex = 18;
            this.picBoxBottomLine.TabStop = false;
            // 
            // AddFolderLinkLbl
            // 
            this.AddFolderLinkLbl.AutoSize = true;
            this.AddFolderLinkLbl.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(74)))), ((int)(((byte)(251)))));
            this.AddFolderLinkLbl.Location = new System.Drawing.Point(17, 370);
            this.AddFolderLinkLbl.Name = "AddFolderLinkLbl";
            this.AddFolderLinkLbl.Size = new System.Drawing.Size(58, 13);
            this.AddFolderLinkLbl.TabIndex = 17;
            this.AddFolderLinkLbl.TabStop = true;
            this.AddFolderLinkLbl.Text = "Add Folder";
            this.AddFolderLinkLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddFolderLinkLbl.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(74)))), ((int)(((byte)(251)))));
            this.AddFolderLinkLbl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddFolderLinkLbl_LinkClicked);
            // 
            // topLinePictureBox
            // 
            this.topLinePictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("topLinePictureBox.BackgroundImage")));
            this.topLinePictureBox.Location = new System.Drawing.Point(0, 59);
            this.topLinePictureBox.Name = "topLinePictureBox";
            this.topLinePictureBox.Size = new System.Drawing.Size(779, 1);
            this.topLinePictureBox.TabIndex = 16;
            this.topLinePictureBox.TabStop = false;
            // 
            // startSearchBtn
            // 
            this.startSearchBtn.BackColor = System.Drawing.Color.Transparent;
            this.startSearchBtn.DecreaseFontSizeAccordingToContent = true;
            this.startSearchBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.startSearchBtn.DisabledFont = null;
            this.startSearchBtn.DisabledForeColor = System.Drawing.Color.White;
            this.startSearchBtn.DisabledIcon = null;
            this.startSearchBtn.DownFont = null;
            this.startSearchBtn.DownForeColor = System.Drawing.Color.Empty;
            this.startSearchBtn.DownIcon = null;
            this.startSearchBtn.ForeColor = System.Drawing.Color.White;
            this.startSearchBtn.HoverFont = null;
            this.startSearchBtn.HoverForeColor = System.Drawing.Color.White;
            this.startSearchBtn.HoverIcon = null;
            this.startSearchBtn.IconLeft = 0F;
            this.startSearchBtn.IconTop = 0F;
            this.startSearchBtn.ImageContainsDisableImage = false;
            this.startSearchBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("startSearchBtn.LeftImage")));
            this.startSearchBtn.Location = new System.Drawing.Point(629, 368);
            this.startSearchBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("startSearchBtn.MiddleImage")));
            this.startSearchBtn.MinimumFontSize = 7F;
            this.startSearchBtn.Name = "startSearchBtn";
            this.startSearchBtn.NormalFont = null;
            this.startSearchBtn.NormalForeColor = System.Drawing.Color.White;
            this.startSearchBtn.NormalIcon = null;
            this.startSearchBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("startSearchBtn.RightImage")));
            this.startSearchBtn.Size = new System.Drawing.Size(130, 32);
            this.startSearchBtn.TabIndex = 13;
            this.startSearchBtn.TabStop = false;
            this.startSearchBtn.Text = "startSearchBtn";
            this.startSearchBtn.TextLeft = 0F;
            this.startSearchBtn.TextTop = 0F;
            this.startSearchBtn.ThreePartImage = true;
            this.startSearchBtn.UseIconLeft = false;
            this.startSearchBtn.UseIconTop = false;
            this.startSearchBtn.UseTextLeft = false;
            this.startSearchBtn.UseTextTop = false;
            this.startSearchBtn.Click += new System.EventHandler(this.startSearchBtn_Click);
            // 
            // startSearchMainBorder
            // 
            this.startSearchMainBorder.BackColor = System.Drawing.Color.Transparent;
            this.startSearchMainBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startSearchMainBorder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.startSearchMainBorder.Location = new System.Drawing.Point(0, 0);
            this.startSearchMainBorder.Name = "startSearchMainBorder";
            this.startSearchMainBorder.Size = new System.Drawing.Size(789, 458);
            this.startSearchMainBorder.TabIndex = 0;
            // 
            // frmStartSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(789, 458);
            this.Controls.Add(this.startSerachMainPanel);
            this.Controls.Add(this.startSearchMainBorder);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmStartSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmStartSearch";
            this.Load += new System.EventHandler(this.frmStartSearch_Load);
            this.drivesListPanel.ResumeLayout(false);
            this.driveListHeaderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FreeHeaderLbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxHeadSeprator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UsageHeaderLbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxHeadSeprator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DriveHeaderLbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomLinePictureBox)).EndInit();
            this.startSerachMainPanel.ResumeLayout(false);
            this.startSerachMainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLinePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startSearchBtn)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Overload function

        /// <summary>
        /// Adjusts the window creation parameters before the handle exists, so the chosen styles
        /// apply from the moment the window is created.
        /// </summary>
        protected override CreateParams CreateParams
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Starts from the base parameters so the styles that FormBorderStyle.None and the
                // other form properties produce are kept and only OR-ed onto.
                CreateParams cp = base.CreateParams;
                // A major OS version of 5 (the Windows XP and Server 2003 family) adds the
                // minimize-box style and the double-click class style to this borderless window;
                // newer versions instead get composited painting.
                if (Environment.OSVersion.Version.Major == 5)
                {
                    // Turn on WS_MINIMIZEBOX
                    cp.Style |= (int)(WINDOW_STYLES.WS_MINIMIZEBOX);

                    // Turn on CS_DBLCLKS
                    cp.ClassStyle |= (int)(CLASS_STYLES.CS_DBLCLKS);
                }
                else
                {
                    // WS_EX_COMPOSITED makes Windows paint the window and all its child controls
                    // bottom-to-top in one double-buffered pass, which reduces flicker from the
                    // many overlapping panels and picture boxes.
                    cp.ExStyle |= (int)(WINDOW_EX_STYLES.WS_EX_COMPOSITED);
                }
                // The same CreateParams object, with the OR-ed bits, is returned to WinForms each
                // time the property is read.
                return cp;
            }
        }

        #endregion

        #region constructor and functions

        /// <summary>
        /// Order matters here: dpiX is read before any sizing, the controls must exist before text
        /// and fonts are set, and DPI scaling must run before loadDrivesList. That method grows the
        /// form by adding to the current heights, so scaling afterwards would overwrite the growth.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmStartSearch()
        {
            // dpiX starts at 1 before the global setting is copied in.
            dpiX = 1;
            dpiX = cGlobalSettings.dpiX;
            InitializeComponent();
            // Set again after InitializeComponent, so double buffering stays on whatever the
            // designer block assigned.
            this.DoubleBuffered = true;

            LoadStrings();
            //Application FONT
            setFonts();

            // When high-DPI scaling is off, the designer sizes stay as they are, and dpiX still
            // multiplies the sizes that loadDrivesList assigns.
            if (Program.scaleToHighDPI)
            {
                // Rescales the main border and every child control by dpiX before the drive tiles
                // are laid out.
                updateSizeAndLocForDPI(startSearchMainBorder);
            }
            loadDrivesList();
        }

        /// <summary>
        /// Multiplies every design-time size and location by dpiX; with dpiX 2 the 789 x 458 client
        /// area becomes 1578 x 916 and the 130 x 32 button becomes 260 x 64. Any exception is
        /// logged and the layout is left partly scaled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void updateSizeAndLocForDPI(DiskAnalyzerPro.UserControls.ucMainBorder mainborder)
        {
            try
            {
                // The client size, not the outer Size, is set because the form has no border, so
                // the two match here.
                this.ClientSize = new System.Drawing.Size(789 * dpiX, 458 * dpiX);//789 x 458

                mainborder.Size = new System.Drawing.Size(789 * dpiX, 458 * dpiX);//789 x 458
                // The border is undocked so the explicit doubled size is not overridden by Fill
                // docking; frmStartSearch_Load re-docks it to Fill on load.
                mainborder.Dock = System.Windows.Forms.DockStyle.None;
                mainborder.Anchor = System.Windows.Forms.AnchorStyles.None;
                // Raises the form above its sibling windows after resizing.
                this.BringToFront();

                FreeHeaderLbl.Size = new System.Drawing.Size(171 * dpiX, 28 * dpiX);
                UsageHeaderLbl.Size = new System.Drawing.Size(400 * dpiX, 28 * dpiX);
                DriveHeaderLbl.Size = new System.Drawing.Size(206 * dpiX, 28 * dpiX);

                this.startScanLbl.Size = new System.Drawing.Size(741 * dpiX, 30 * dpiX);
                this.driveListHeaderPanel.Size = new System.Drawing.Size(779 * dpiX, 30 * dpiX);
                this.picBoxHeadSeprator2.Size = new System.Drawing.Size(1 * dpiX, 28 * dpiX);
                this.picBoxHeadSeprator1.Size = new System.Drawing.Size(1 * dpiX, 28 * dpiX);
                this.bottomLinePictureBox.Size = new System.Drawing.Size(779 * dpiX, 1 * dpiX);
                this.topLinePictureBox.Size = new System.Drawing.Size(779 * dpiX, 1 * dpiX);
                this.drivesListPanel.Size = new System.Drawing.Size(779 * dpiX, 288 * dpiX);
                this.drivesPanel.Size = new System.Drawing.Size(779 * dpiX, 260 * dpiX);
                this.driveListHeaderPanel.Size = new System.Drawing.Size(779 * dpiX, 30 * dpiX);
                this.startSerachMainPanel.Size = new System.Drawing.Size(779 * dpiX, 419 * dpiX);
                this.picBoxBottomLine.Size = new System.Drawing.Size(779 * dpiX, 1 * dpiX);
                this.AddFolderLinkLbl.Size = new System.Drawing.Size(58 * dpiX, 13 * dpiX);
                this.startSearchBtn.Size = new System.Drawing.Size(130 * dpiX, 32 * dpiX);


                // The label is placed at 18,14 scaled, a position not taken from the designer's
                // 17,26.
                this.startScanLbl.Location = new System.Drawing.Point(18 * dpiX, 14 * dpiX);
                this.drivesListPanel.Location = new System.Drawing.Point(0, 60 * dpiX);
                this.drivesPanel.Location = new System.Drawing.Point(0, 30 * dpiX);
                this.driveListHeaderPanel.Location = new System.Drawing.Point(0, 0 * dpiX);
                this.picBoxHeadSeprator2.Location = new System.Drawing.Point(610 * dpiX, 0 * dpiX);
                this.picBoxHeadSeprator1.Location = new System.Drawing.Point(209 * dpiX, 0 * dpiX);
                this.bottomLinePictureBox.Location = new System.Drawing.Point(0, 29 * dpiX);
                this.startSerachMainPanel.Location = new System.Drawing.Point(5 * dpiX, 34 * dpiX);
                this.picBoxBottomLine.Location = new System.Drawing.Point(0, 348 * dpiX);
                this.AddFolderLinkLbl.Location = new System.Drawing.Point(17 * dpiX, 370 * dpiX);
                this.topLinePictureBox.Location = new System.Drawing.Point(0, 59 * dpiX);

                FreeHeaderLbl.Location = new System.Drawing.Point(611 * dpiX, 0 * dpiX);
                UsageHeaderLbl.Location = new System.Drawing.Point(210 * dpiX, 0 * dpiX);
                DriveHeaderLbl.Location = new System.Drawing.Point(3 * dpiX, 0 * dpiX);

                startSearchBtn.Location = new System.Drawing.Point(629 * dpiX, 368 * dpiX);

                // Only a factor of exactly 2 has dedicated bitmaps; other factors keep the 1x
                // images, which the button draws at its scaled size.
                if (dpiX == 2)
                {
                    // The three-part button image is made of left cap, middle fill and right cap,
                    // so all three pieces are swapped together to keep them the same height.
                    startSearchBtn.LeftImage = Resources.default_btn_left_2;
                    startSearchBtn.RightImage = Resources.default_btn_right_2;
                    startSearchBtn.MiddleImage = Resources.default_btn_middle_2;

                    // The title bitmap depends on registration state: a registered, unexpired
                    // license gets the full product image and anything else gets the personal
                    // image, matching the choice in LoadStrings at 1x.
                    if (cGlobalSettings.cRegDetails.IsRegistered && !cGlobalSettings.cRegDetails.IsExpired)
                    {
                        mainborder.lblAppTitle.Image = Resources.Application_name_dpi2;
                    }
                    else
                    {
                        mainborder.lblAppTitle.Image = Resources.Application_name_personal_dpi2;
                    }
                }

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::updateSizeAndLocForDPI", ex, false);
            }
        }

        /// <summary>
        /// Fills in the title image and every visible caption from the resource table; the designer
        /// placeholder texts such as "0" and "startSearchBtn" are replaced here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoadStrings()
        {
            try
            {
                if (cGlobalSettings.cRegDetails.IsRegistered && !cGlobalSettings.cRegDetails.IsExpired)
                {
                    // At 1x this image stays; updateSizeAndLocForDPI replaces it with the dpi2
                    // variant when dpiX is 2.
                    startSearchMainBorder.lblAppTitle.Image = Resources.Application_name;
                }
                else
                {
                    startSearchMainBorder.lblAppTitle.Image = Resources.Application_name_personal;
                }
                // Pins the title image to the top-left corner of the border.
                startSearchMainBorder.lblAppTitle.Location = new Point(3, 1);
                this.DriveHeaderLbl.Text = cResourceManager.LoadString("RC_273"); // Drive
                this.UsageHeaderLbl.Text = cResourceManager.LoadString("RC_274"); // Space Usage
                this.FreeHeaderLbl.Text = cResourceManager.LoadString("RC_275"); // Free Space
                this.startScanLbl.Text = cResourceManager.LoadString("RC_277"); // Choose the drive you want to Scan:
                this.startSearchBtn.Text = cResourceManager.LoadString("RC_278"); // Start Scan
                this.AddFolderLinkLbl.Text = cResourceManager.LoadString("RC_279"); // Add Folder
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::LoadStrings()", ex, false);
            }
        }

        /// <summary>
        /// Assigns the shared application fonts. The multi-resolution buttons go through the main
        /// form's setMultiResBtnFont helper, not through a plain Font assignment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void setFonts()
        {
            try
            {
                // Plain WinForms controls take their Font property directly.
                this.startScanLbl.Font = cGlobalSettings.AppFontMoreBigRegular;
                Program.oMainReference.setMultiResBtnFont(this.startSearchBtn, cGlobalSettings.AppFontMoreBigBold);
                this.AddFolderLinkLbl.Font = cGlobalSettings.AppFontBigBold;

                Program.oMainReference.setMultiResBtnFont(DriveHeaderLbl, cGlobalSettings.AppFontBigRegular);
                Program.oMainReference.setMultiResBtnFont(this.UsageHeaderLbl, cGlobalSettings.AppFontBigRegular);
                Program.oMainReference.setMultiResBtnFont(this.FreeHeaderLbl, cGlobalSettings.AppFontBigRegular);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::setFonts()", ex, false);
            }
        }

        /// <summary>
        /// Function to read and load all details of the drives
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void loadDrivesList()
        {
            // Builds one 65-pixel-tall tile per drive row, stacked top to bottom, after first
            // resizing the form for the row count. Any exception aborts the remaining tiles and is
            // only logged, so the list can end up partly filled.
            try
            {
                int tempLocX = 0;
                int tempLocY = 0;
                // A fresh DiskDriveDetails is created on each call and kept in the field.
                diskDriveDetails = new DiskDriveDetails();
                DataTable driveDataTable = diskDriveDetails.GetAllDrives();

                int rows = driveDataTable.Rows.Count;

                // Four tiles fit the design height (4 x 65 = 260), so for up to four drives every
                // size is reset to its design value times dpiX.
                if (rows <= 4)
                {
                    drivesPanel.Size = new System.Drawing.Size(779 * dpiX, 260 * dpiX);//779 x 260
                    picBoxBottomLine.Location = new System.Drawing.Point(0, 348 * dpiX);
                    startSerachMainPanel.Size = new System.Drawing.Size(779 * dpiX, 419 * dpiX);
                    startSearchBtn.Location = new System.Drawing.Point(629 * dpiX, 368 * dpiX);//629, 368
                    AddFolderLinkLbl.Location = new System.Drawing.Point(17 * dpiX, 370 * dpiX);//17, 370
                    drivesListPanel.Size = new System.Drawing.Size(779 * dpiX, 288 * dpiX);//779 x 288
                }
                else
                {
                    // Each drive beyond four adds one row, but at most two rows are added. For
                    // example, 5 drives give 1 extra row and 66 pixels, while 9 drives give 2 rows
                    // and 132 pixels; anything past six scrolls inside drivesPanel.
                    int balRows = driveDataTable.Rows.Count - 4;
                    if (balRows > 2)
                        balRows = 2;
                    // The increment is 66 per row while the tiles are 65 tall; the design comment
                    // attributes the extra pixel to the layout.
                    int sizeIncrement = balRows * 66;// 1 pixel added from design
                    // Every dependent element grows or shifts by the same sizeIncrement * dpiX so
                    // the gaps below the list stay constant. For example, at dpiX 1 with 5 drives
                    // the form grows from 458 to 524 and the button moves from y 368 to 434.
                    this.Size = new System.Drawing.Size(789 * dpiX, this.Size.Height + sizeIncrement * dpiX);//789 x 458
                    drivesPanel.Size = new System.Drawing.Size(779 * dpiX, drivesPanel.Size.Height + sizeIncrement * dpiX);//779 x 260
                    picBoxBottomLine.Location = new System.Drawing.Point(0, picBoxBottomLine.Location.Y + sizeIncrement * dpiX);//0, 348
                    startSearchBtn.Location = new System.Drawing.Point(629 * dpiX, startSearchBtn.Location.Y + sizeIncrement * dpiX);//629, 368
                    startSerachMainPanel.Size = new System.Drawing.Size(779 * dpiX, startSerachMainPanel.Size.Height + sizeIncrement * dpiX);//779 x 419
                    AddFolderLinkLbl.Location = new System.Drawing.Point(17 * dpiX, AddFolderLinkLbl.Location.Y + sizeIncrement * dpiX);//17, 370
                    drivesListPanel.Size = new System.Drawing.Size(779 * dpiX, drivesListPanel.Size.Height + sizeIncrement * dpiX);//779 x 288
                }
                for (int i = 0; i < driveDataTable.Rows.Count; i++)
                {
                    DataRow row = driveDataTable.Rows[i];

                    ucDriveDetails driveUC = new ucDriveDetails();
                    // Up to six tiles fit in a panel grown to at most 392 pixels (6 x 65 = 390),
                    // so they take the full 779 width. With seven or more (7 x 65 = 455) the tiles
                    // are 17 pixels narrower, leaving room for the AutoScroll vertical scroll bar.
                    if (driveDataTable.Rows.Count <= 6)
                        driveUC.Size = new System.Drawing.Size(779 * dpiX, 65 * dpiX);
                    else
                        driveUC.Size = new System.Drawing.Size(762 * dpiX, 65 * dpiX);
                    // The tile and each of its child controls get their own Click handler, because
                    // a click on a child does not raise the parent's Click. This way any part of
                    // the tile selects the drive.
                    driveUC.Click += new EventHandler(this.driveUC_Click);
                    driveUC.driveRadioButton.Click += new EventHandler(this.driveRadioButton_Click);

                    driveUC.driveNameLbl.Click += new EventHandler(this.driveNameLbl_Click);
                    driveUC.driveCapacityLbl.Click += new EventHandler(this.driveCapacityLbl_Click);
                    driveUC.freeSpaceLbl.Click += new EventHandler(this.freeSpaceLbl_Click);
                    driveUC.tSmartProgressBar1.Click += new EventHandler(this.tSmartProgressBar1_Click);
                    driveUC.drivePictureBox.Click += new EventHandler(this.drivePictureBox_Click);
                    // The visible name is built from the drive's volume label, while the raw drive
                    // path from column 0 goes into each control's Tag. The selection handlers
                    // match on that Tag.
                    driveUC.driveNameLbl.Text = getVolumneLabel(row[0].ToString());
                    driveUC.driveCapacityLbl.Text = row[1].ToString();

                    // Column 2 is unboxed straight to float, so it must hold a boxed float; any
                    // other type throws InvalidCastException and stops the loop.
                    driveUC.tSmartProgressBar1.Value = (float)row[2];
                    driveUC.freeSpaceLbl.Text = row[3].ToString();
                    driveUC.tSmartProgressBar1.Font = cGlobalSettings.AppFontNormalBold;
                    driveUC.driveNameLbl.Tag = row[0].ToString();
                    driveUC.driveCapacityLbl.Tag = row[0].ToString();
                    driveUC.freeSpaceLbl.Tag = row[0].ToString();
                    driveUC.driveRadioButton.Tag = row[0].ToString();
                    driveUC.tSmartProgressBar1.Tag = row[0].ToString();
                    driveUC.drivePictureBox.Tag = row[0].ToString();

                    // The system drive's root is recomputed for every row; it is compared as an
                    // exact string to column 0 to pick the OS drive icon.
                    DirectoryInfo di = new DirectoryInfo(Environment.SystemDirectory + "/"); // empty under Mono: the root "/"
                    string systemDriveName = di.Root.ToString();

                    // Without DPI scaling the 1x icons are used. With scaling they are set only
                    // when dpiX is 2, so any other factor leaves the tile's own default image.
                    if (!Program.scaleToHighDPI)
                    {
                        if (row[0].ToString() == systemDriveName)
                        {
                            driveUC.drivePictureBox.Image = Resources.OS_Drive_icon;
                        }
                        else
                        {
                            driveUC.drivePictureBox.Image = Resources.drive_icon;
                        }
                    }
                    else
                    {
                        if (dpiX == 2)
                        {
                            if (row[0].ToString() == systemDriveName)
                            {
                                driveUC.drivePictureBox.Image = Resources.OS_Drive_icon_dpi2;
                            }
                            else
                            {
                                driveUC.drivePictureBox.Image = Resources.drive_icon_dpi2;
                            }
                        }
                    }
                    // Tiles start at 0,0 in drivesPanel and each one sits 65 * dpiX below the
                    // previous; at dpiX 2 the third tile is at y 260.
                    driveUC.Location = new System.Drawing.Point(tempLocX, tempLocY);
                    drivesPanel.Controls.Add(driveUC);

                    tempLocY += 65 * dpiX;
                }
                // To select the boot drive by default
                setDefaultDriveSelection();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::loadDrivesList()", ex, false);
            }
        }

        /// <summary>
        /// Selects the tile whose name label Tag equals the clicked icon's Tag and clears all
        /// others. The light blue (214,237,249) marks the selection and grey (229,229,229) the
        /// rest.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void drivePictureBox_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast holds because this handler is attached only to drivePictureBox controls
                // in loadDrivesList.
                PictureBox driveUCLbl = (PictureBox)sender;

                foreach (ucDriveDetails ctrl in this.drivesPanel.Controls)
                {
                    if (driveUCLbl.Tag.ToString() == ctrl.driveNameLbl.Tag.ToString())
                    {
                        ctrl.driveRadioButton.Checked = true;
                        ctrl.BackColor = Color.FromArgb(214, 237, 249);
                    }
                    else
                    {
                        ctrl.driveRadioButton.Checked = false;
                        ctrl.BackColor = Color.FromArgb(229, 229, 229);
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::drivePictureBox_Click()", ex, false);
            }
        }


        /// <summary>
        /// Same single-selection pass as the icon handler, triggered by a click on a tile's
        /// progress bar, whose Tag carries the same drive path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void tSmartProgressBar1_Click(object sender, EventArgs e)
        {
            try
            {
                TSmartProgressBar driveUCLbl = (TSmartProgressBar)sender;

                foreach (ucDriveDetails ctrl in this.drivesPanel.Controls)
                {
                    if (driveUCLbl.Tag.ToString() == ctrl.driveNameLbl.Tag.ToString())
                    {
                        ctrl.driveRadioButton.Checked = true;
                        ctrl.BackColor = Color.FromArgb(214, 237, 249);
                    }
                    else
                    {
                        ctrl.driveRadioButton.Checked = false;
                        ctrl.BackColor = Color.FromArgb(229, 229, 229);
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::tSmartProgressBar1_Click()", ex, false);
            }
        }


        /// <summary>
        /// Shared by the three label click handlers: walks every tile, checks and highlights the
        /// one whose name label Tag matches the clicked label's Tag, and unchecks and greys every
        /// other. Exactly one tile ends up selected when the tags are unique.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void control_click(Label senderLbl)
        {
            try
            {
                // The foreach casts every child of drivesPanel to ucDriveDetails, so adding any
                // other control type to this panel would throw here and be logged.
                foreach (ucDriveDetails ctrl in this.drivesPanel.Controls)
                {
                    if (senderLbl.Tag.ToString() == ctrl.driveNameLbl.Tag.ToString())
                    {
                        ctrl.driveRadioButton.Checked = true;
                        ctrl.BackColor = Color.FromArgb(214, 237, 249);
                    }
                    else
                    {
                        ctrl.driveRadioButton.Checked = false;
                        ctrl.BackColor = Color.FromArgb(229, 229, 229);
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::control_Click()", ex, false);
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void freeSpaceLbl_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast holds because this handler is attached only to freeSpaceLbl labels, all
                // of which carry the drive path in Tag.
                Label driveUCLbl = (Label)sender;
                control_click(driveUCLbl);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::freeSpaceLbl_Click()", ex, false);
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void driveCapacityLbl_Click(object sender, EventArgs e)
        {
            try
            {
                Label driveUCLbl = (Label)sender;
                control_click(driveUCLbl);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::driveCapacityLbl_Click()", ex, false);
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void driveNameLbl_Click(object sender, EventArgs e)
        {
            try
            {
                Label driveUCLbl = (Label)sender;
                control_click(driveUCLbl);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::driveNameLbl_Click()", ex, false);
            }
        }


        /// <summary>
        /// To get the driv label(Name) is exist for a particular drive
        /// </summary>
        /// <param name="drive"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getVolumneLabel(string drive)
        {
            // Stays empty when the drive is not ready (such as an empty optical drive) or when
            // DriveInfo throws, so such tiles show no name.
            string driveInfo = string.Empty;
            try
            {
                System.IO.DriveInfo di = new System.IO.DriveInfo(drive);

                // VolumeLabel throws on a drive that is not ready, so it is read only after
                // IsReady is true.
                if (di.IsReady)
                {
                    string volumneLabel = di.VolumeLabel;
                    if (string.IsNullOrEmpty(volumneLabel))
                        volumneLabel = cResourceManager.LoadString("RC_272");// "Local Drive";
                    // TrimEnd removes the trailing backslash, so "D:\" is shown as "D:".
                    driveInfo = " " + di.Name.TrimEnd('\\') + " (" + volumneLabel;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::getVolumneLabel()", ex, false);
            }
            return driveInfo;
        }

        /// <summary>
        /// Set the radio button selection to the boot drive (default drive)
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void setDefaultDriveSelection()
        {
            try
            {
                // The drive array is fetched here but the matching below uses only the tiles'
                // Tags.
                DriveInfo[] allDrives = System.IO.DriveInfo.GetDrives();
                DirectoryInfo di = new DirectoryInfo(Environment.SystemDirectory + "/"); // empty under Mono: the root "/"
                string systemDriveName = di.Root.ToString();

                foreach (ucDriveDetails ctrl in this.drivesPanel.Controls)
                {
                    // A prefix test, so a Tag of "C:\" matches a root of "C:\". If no tile
                    // matches, nothing is selected and Start Scan does nothing until the user
                    // picks one.
                    if (systemDriveName.StartsWith(ctrl.driveNameLbl.Tag.ToString()))
                    {
                        ctrl.driveRadioButton.Checked = true;
                        ctrl.BackColor = Color.FromArgb(214, 237, 249);
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::setDefaultDriveSelection()", ex, false);
            }
        }


        /// <summary>
        /// Radio buttons in separate tiles are not in one container, so WinForms does not make them
        /// exclusive. This handler unchecks every other tile itself. It has no try/catch, so an
        /// exception here is not logged by this form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void driveRadioButton_Click(object sender, EventArgs e)
        {
            RadioButton selectedRadioBtn = (RadioButton)sender;

            foreach (Control ctrl in drivesPanel.Controls)
            {
                ucDriveDetails driveUC = (ucDriveDetails)ctrl;
                // A radio button without a Tag matches nothing, which clears every tile's
                // selection.
                if ((null != selectedRadioBtn.Tag) && driveUC.driveNameLbl.Tag.ToString() == selectedRadioBtn.Tag.ToString())
                {
                    driveUC.driveRadioButton.Checked = true;
                    driveUC.BackColor = Color.FromArgb(214, 237, 249);
                }
                else
                {
                    driveUC.driveRadioButton.Checked = false;
                    driveUC.BackColor = Color.FromArgb(229, 229, 229);
                }
            }
        }


        /// <summary>
        /// On dirve panel(UserControl) selection
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void driveUC_Click(object sender, EventArgs e)
        {
            try
            {
                ucDriveDetails driveUCLbl = (ucDriveDetails)sender;
                foreach (Control ctrl in this.drivesPanel.Controls)
                {
                    ucDriveDetails drivesUC = (ucDriveDetails)ctrl;
                    if (drivesUC.driveNameLbl.Text == driveUCLbl.driveNameLbl.Text)
                    {
                        drivesUC.driveRadioButton.Checked = true;
                        drivesUC.BackColor = Color.FromArgb(214, 237, 249);
                    }
                    else
                    {
                        drivesUC.driveRadioButton.Checked = false;
                        drivesUC.BackColor = Color.FromArgb(229, 229, 229);
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::driveUC_Click()", ex, false);
            }
        }


        /// <summary>
        /// Fresh start search form load
        /// </summary>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmStartSearch_Load(object sender, EventArgs e)
        {
            try
            {
                if (Program.scaleToHighDPI)
                {
                    // Restores the Fill docking that updateSizeAndLocForDPI removed, so the border
                    // follows the form size that loadDrivesList may have grown.
                    startSearchMainBorder.Dock = DockStyle.Fill;
                    startSearchMainBorder.Refresh();
                    Program.oMainReference.updateMainBorderPerDPI(startSearchMainBorder, this);

                }

                // The value returned by GetBtn_Maximize is stored in
                // displayMinimzeRestoreControlBox and hidden.
                cMultiResButton displayMinimzeRestoreControlBox = startSearchMainBorder.GetBtn_Maximize;
                displayMinimzeRestoreControlBox.Visible = false;

                cMultiResButton displayMaxRestoreControlBox = startSearchMainBorder.GetBtn_Minimize;
                displayMaxRestoreControlBox.Visible = false;

                LinkLabel settingsLabel = startSearchMainBorder.GetBtn_Settings;
                settingsLabel.Visible = false;

                LinkLabel helpLabel = startSearchMainBorder.GetBtn_Help;
                helpLabel.Visible = false;

                startSearchMainBorder.lnkddImage.Visible = false;

                // The header panel is raised and the title image pushed back so the header's
                // controls draw over the title.
                startSearchMainBorder.pnl_header.BringToFront();

                startSearchMainBorder.lblAppTitle.SendToBack();

                // The close button is wired here on each Load, so it is subscribed once per form
                // instance as long as Load runs once.
                startSearchMainBorder.btn_close.Click += new EventHandler(this.btn_close_Click);

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::frmStartSearch_Load()", ex, false);
            }
        }

        /// <summary>
        /// Cancels the dialog by clearing the main form's selected path before closing through the
        /// same Progress_Close call that startScan uses. A null path therefore marks a close
        /// without a chosen scan target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                // Close the cancel progress
                Program.oMainReference.folderBrowserSelectedPath = null;
                Program.oMainReference.Progress_Close(this);

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmFileDialog::btn_close_Click()", ex, false);
            }
        }

        /// <summary>
        /// Read selected drive and call start search function
        /// </summary>

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void startSearchBtn_Click(object sender, EventArgs e)
        {
            // Reads the chosen drive from the radio buttons. If several are checked, the last one
            // in control order wins, and with none checked nothing happens and the dialog stays
            // open.
            try
            {
                string selectedPath = string.Empty;
                foreach (Control ctrl in this.drivesPanel.Controls)
                {
                    ucDriveDetails drivesUC = (ucDriveDetails)ctrl;
                    if (drivesUC.driveRadioButton.Checked)
                    {
                        // The Tag holds the raw drive path from column 0 of the drive table, not
                        // the display text.
                        selectedPath = drivesUC.driveNameLbl.Tag.ToString();
                    }
                }
                if (!String.IsNullOrEmpty(selectedPath))
                {
                    startScan(selectedPath);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmFileDialog::startSearchBtn_Click()", ex, false);
            }
        }


        /// <summary>
        /// Do start search on the selected drive
        /// </summary>
        /// <param name="selectedPath"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void startScan(string selectedPath)
        {
            try
            {

                // The network check runs only for paths that exist; a missing path skips it and
                // goes on to the exclusion check.
                if (Directory.Exists(selectedPath))
                {
                    // Without braces the inner if belongs to this one, so the registration warning
                    // applies only to network paths. An unregistered or expired license cannot
                    // scan a UNC path or mapped drive.
                    if (PathIsNetworkPath(selectedPath))
                        if (!cGlobalSettings.cRegDetails.IsRegistered || cGlobalSettings.cRegDetails.IsExpired)
                        {
                            MessageBox.Show(this, cResourceManager.LoadString("RC_236"),
                                            cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                }
                // The abort flag is cleared and the custom-search flag set to false before the
                // path is handed over, so a scan started from this dialog does not inherit an
                // earlier cancel.
                AppSettings.abortNow = false;
                Program.customSearch = false;

                // ExPaths is a semicolon-separated list with empty entries dropped. A selection
                // equal to any entry, by exact case-sensitive string comparison, is refused with
                // the RC_233 warning.
                if (!String.IsNullOrEmpty(DiskDriveDetails.ExPaths))
                {
                    String[] exPaths = DiskDriveDetails.ExPaths.Split(new Char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < exPaths.Count(); ++i)
                    {
                        if (selectedPath == exPaths[i])
                        {
                            MessageBox.Show(this, cResourceManager.LoadString("RC_233"),
                                            cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                // The tracking event is labelled "OnPath" here. AddFolderLinkLbl_LinkClicked fires
                // its own "OnFolderPath" event before calling this method, so a folder scan raises
                // both.
                Program.oMainReference.FireEventTrackingPixelInThread(cnEventIDConstants.BUTTON_CLICK, new object[] { cEnums.eUTM_BTN_TYPE.StartScan.ToString(), "OnPath" });
                // The path is stored on the main form before Progress_Close runs, so whatever runs
                // on close sees the new target. btn_close_Click sets it to null on the same call.
                Program.oMainReference.folderBrowserSelectedPath = selectedPath;
                // Re-enables the main form's search-again button now that a scan target exists.
                Program.oMainReference.SearchAgainBtn.Enabled = true;
                Program.oMainReference.Progress_Close(this);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::startScan()", ex, false);
            }
        }

        /// <summary>
        /// Add new folder(drive) for search
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddFolderLinkLbl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                FolderSelectDialog folderSelectDialog = new FolderSelectDialog();
                folderSelectDialog.Title = cResourceManager.LoadString("RC_280"); // Select Drive To Scan
                // ShowDialog returns true only when the user confirms a selection; cancelling
                // leaves the dialog as it was.
                if (folderSelectDialog.ShowDialog(Program.oMainReference.Handle))
                {
                    string folderName = folderSelectDialog.FileName;
                    DirectoryInfo directoryInfo = new DirectoryInfo(folderName);
                    // A folder that no longer exists is ignored silently, with no message.
                    if (directoryInfo.Exists)
                    {
                        Program.oMainReference.FireEventTrackingPixelInThread(cnEventIDConstants.BUTTON_CLICK, new object[] { cEnums.eUTM_BTN_TYPE.StartScan.ToString(), "OnFolderPath" });
                        startScan(folderName);
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartSearch::AddFolderLinkLbl_LinkClicked()", ex, false);
            }
        }
        #endregion
    }
}
