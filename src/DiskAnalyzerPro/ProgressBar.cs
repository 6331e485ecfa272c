/*
 * Shows a borderless, fixed-size window during a search, with a title border, a heading label, a
 * file-name label and a stop button. The constructor builds the controls, then loads localized
 * text and fonts. When high-DPI scaling is on, it multiplies every designer size and position by
 * an integer DPI factor. The stop button and the border's close button only set the shared
 * AppSettings.abortNow flag, and neither one closes this form. The minimize button sends the main
 * window to the tray, and activating this form brings the main window back if it had been shrunk.
 */
#region Using

using System;
using System.Drawing;
using System.Windows.Forms;
using DiskAnalyzerPro.AppCode;
using DiskAnalyzerPro.BusinessLogicLayer;
using DiskAnalyzerPro.Properties;
using DiskAnalyzerPro.UserControls;


#endregion

namespace DiskAnalyzerPro
{
    public class ProgressBar : Form
    {
        #region Fields

        private DAPForm dapForm;
        /// <summary>
        /// Starts at 1 so that scaled sizes equal the designer sizes until the constructor reads
        /// the global factor. Because the factor is an int, only whole-number scaling such as 1 or
        /// 2 is possible.
        /// </summary>
        private int dpiX = 1;

        private System.ComponentModel.IContainer components = null;
        private DiskAnalyzerPro.UserControls.ucMainBorder progressbarMainBorder;
        private System.Windows.Forms.Panel progressPanel;
        private System.Windows.Forms.cMultiResButton StopSearchBtn;
        public System.Windows.Forms.Label lblFileName;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;

        #endregion
        public string searchPath { get; set; }

        public ProgressBar()
        {
            // The factor must be set before updateSizeAndLocForDPI runs further down, because
            // every coordinate there is multiplied by it.
            dpiX = cGlobalSettings.dpiX;
            // Must come before LoadStrings and setFonts, which reach controls created here. Called
            // earlier, they would throw, and the exception would be caught and logged, leaving the
            // text and fonts unset.
            InitializeComponent();
            LoadStrings();
            setFonts();
           
            if (Program.scaleToHighDPI)
            {
                // updateSizeAndLocForDPI gives the border a fixed scaled size with Dock None. It
                // is docked to Fill again here so that it follows the form's scaled client area.
                updateSizeAndLocForDPI(this.progressbarMainBorder);
                this.progressbarMainBorder.Dock = DockStyle.Fill;
                this.progressbarMainBorder.Refresh();
                Program.oMainReference.updateMainBorderPerDPI(this.progressbarMainBorder, this);
            }

        }
        #region LoadStrings

        public void LoadStrings()
        {
            try
            {
                this.progressbarMainBorder.lblAppTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                progressbarMainBorder.lblAppTitle.Text = cResourceManager.LoadString("Progress_lblAppTitle");
                this.label1.Text = cResourceManager.LoadString("Progress_label1");

                this.StopSearchBtn.Text = cResourceManager.LoadString("Prog_btn_Stop_Search");
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error occurred in ProgressBar.LoadStrings:", ex, false);
            }
        }

        #endregion LoadStrings
        public void setFonts()
        {

            try
            {

                label1.Font = cGlobalSettings.AppFontBigBold;
                lblFileName.Font = cGlobalSettings.AppFontNormalRegular;
                this.progressbarMainBorder.lblAppTitle.Font = cGlobalSettings.AppFontMainBorderTitleBold;
                // The fore color is set before the font helper runs, so the helper receives a
                // button that is already white-texted.
                this.StopSearchBtn.NormalForeColor = Color.White;
                Program.oMainReference.setMultiResBtnFont(this.StopSearchBtn, cGlobalSettings.AppFontMoreBigBold);

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error occurred in ProgressBar.setFonts:", ex, false);
            }
        }
        /// <summary>
        /// Chains to the parameterless constructor, so all layout, strings and fonts are in place
        /// before dapForm is stored.
        /// </summary>
        public ProgressBar(DAPForm _dapForm)
            : this()
        {
            dapForm = _dapForm;
        }

        #region StopSearchBtn_Click

        private void StopSearchBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Only raises the shared abort flag, and the form stays open. Stopping the search
                // is left to whatever code reads the flag.
                AppSettings.abortNow = true;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error occurred in ProgressBar.StopSearchBtn_Click:", ex, false);
            }
        }

        #endregion StopSearchBtn_Click
        public void updateSizeAndLocForDPI(DiskAnalyzerPro.UserControls.ucMainBorder mainborder)
        {
            try
            {
                // Each designer value is multiplied by dpiX. For example, with dpiX = 2 the
                // 811x146 client area becomes 1622x292, and the stop button moves from (644,68) to
                // (1288,136).
                this.ClientSize = new System.Drawing.Size(811 * dpiX, 146 * dpiX);
                mainborder.Size = new System.Drawing.Size(811 * dpiX, 146 * dpiX);
                mainborder.Dock = DockStyle.None;
                mainborder.Anchor = AnchorStyles.None;
                this.BringToFront();
                
                progressPanel.Location = new System.Drawing.Point(5 * dpiX, 33 * dpiX);
                StopSearchBtn.Location = new System.Drawing.Point(644 * dpiX, 68 * dpiX);
                lblFileName.Location = new System.Drawing.Point(10 * dpiX, 37 * dpiX);
                label1.Location = new System.Drawing.Point(10 * dpiX, 13 * dpiX);
               pictureBox1.Location = new System.Drawing.Point(5 * dpiX, 5 * dpiX);



                progressPanel.Size = new System.Drawing.Size(801 * dpiX, 109 * dpiX);
                StopSearchBtn.Size = new System.Drawing.Size(148 * dpiX, 32 * dpiX);
                lblFileName.Size = new System.Drawing.Size(787 * dpiX, 25 * dpiX);
                label1.Size = new System.Drawing.Size(468 * dpiX, 15 * dpiX);
                pictureBox1.Size = new System.Drawing.Size(24 * dpiX, 24 * dpiX);

                // Only factor 2 has dedicated double-size images. Any other factor scales the
                // geometry but keeps the designer's images.
                if (dpiX == 2)
                {

                    this.StopSearchBtn.LeftImage = Properties.Resources.default_btn_gray_left_dpi2;
                    this.StopSearchBtn.RightImage = Properties.Resources.default_btn_gray_right_dpi2;
                    this.StopSearchBtn.MiddleImage = Properties.Resources.default_btn_gray_middle_dpi2;

                    

                    pictureBox1.Image = (System.Drawing.Image)global::DiskAnalyzerPro.Properties.Resources.search_dpi2;



                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error occurred in ProgressBar.updateSizeAndLocForDPI:", ex, false);
            }
        }

        private void ProgressBar_Load(object sender, EventArgs e)
        {
            try
            {
                // The maximize button is hidden and minimize takes its position, so that no gap is
                // left in the title bar. The settings and help buttons are hidden as well.
                Control btnMinimize = progressbarMainBorder.GetBtn_Minimize;
                Control btnMaximize = progressbarMainBorder.GetBtn_Maximize;
          
                var maximizedButton = btnMaximize;
                maximizedButton.Visible = false;
                var minimizedButton = btnMinimize;
                minimizedButton.Location = maximizedButton.Location;

                var settingsButton = progressbarMainBorder.GetBtn_Settings;
                settingsButton.Visible = false;

                var helpButton = progressbarMainBorder.GetBtn_Help;
                helpButton.Visible = false;

                this.progressbarMainBorder.lnkddImage.Visible = false;
             
                // The border's own close and minimize buttons are wired to this form's handlers,
                // so they abort the search or minimize the app rather than acting on the border
                // directly.
                this.progressbarMainBorder.btn_close.Click += new System.EventHandler(this.btn_close_Click);
                this.progressbarMainBorder.btn_minimized.Click += new System.EventHandler(this.btn_minimized_Click);
                this.progressbarMainBorder.pnl_header.BringToFront();
                this.progressbarMainBorder.lblAppTitle.SendToBack();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error Occurred in ProgressBar.MinimizeAppToTray:", ex, false);
            }
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                // Behaves like the stop button and does not close this window.
                AppSettings.abortNow = true;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Error Occurred in ProgressBar.btn_close_Click:", ex, false);
            }
        }
        private void btn_minimized_Click(object sender, EventArgs e)
        {
            Program.oMainReference.MinimizeAppToTray(true);
        }

        private void ProgressBar_Activated(object sender, EventArgs e)
        {
            // A width under 5 pixels is taken to mean the main window was shrunk out of sight. In
            // that case it is shown again, either maximized or at 1008x720, depending on its
            // remembered bIsMaximized state.
            if (Program.oMainReference.Size.Width < 5)
            {
                Program.oMainReference.ShowInTaskbar = true;
                Program.oMainReference.Show();
                
                if (Program.oMainReference.bIsMaximized)
                {
                    Program.oMainReference.mainBorder.MaxmizeWindow();
                }
                else
                {
                    Program.oMainReference.Size = new Size(1008, 720);
                    Program.oMainReference.StartPosition = FormStartPosition.CenterScreen;
                }
            }


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// AutoScaleMode is None, so Windows Forms does no scaling of its own. High-DPI sizing is
        /// handled entirely by updateSizeAndLocForDPI.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressBar));
            this.progressPanel = new System.Windows.Forms.Panel();
            this.StopSearchBtn = new System.Windows.Forms.cMultiResButton();
            this.lblFileName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.progressbarMainBorder = new DiskAnalyzerPro.UserControls.ucMainBorder();
            this.progressPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StopSearchBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // progressPanel
            // 
            this.progressPanel.BackColor = System.Drawing.Color.White;
            this.progressPanel.Controls.Add(this.StopSearchBtn);
            this.progressPanel.Controls.Add(this.lblFileName);
            this.progressPanel.Controls.Add(this.label1);
            this.progressPanel.Location = new System.Drawing.Point(5, 33);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(801, 109);
            this.progressPanel.TabIndex = 1;
            // 
            // StopSearchBtn
            // 
            this.StopSearchBtn.BackColor = System.Drawing.Color.Transparent;
            this.StopSearchBtn.DecreaseFontSizeAccordingToContent = true;
            this.StopSearchBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.StopSearchBtn.DisabledFont = null;
            this.StopSearchBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.StopSearchBtn.DisabledIcon = null;
            this.StopSearchBtn.DownFont = null;
            this.StopSearchBtn.DownForeColor = System.Drawing.Color.Empty;
            this.StopSearchBtn.DownIcon = null;
            this.StopSearchBtn.DownShiftToBottom = 0;
            this.StopSearchBtn.DownShiftToRight = 0;
            this.StopSearchBtn.HoverFont = null;
            this.StopSearchBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.StopSearchBtn.HoverIcon = null;
            this.StopSearchBtn.IconLeft = 0F;
            this.StopSearchBtn.IconTop = 0F;
            this.StopSearchBtn.ImageContainsDisableImage = false;
            this.StopSearchBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("StopSearchBtn.LeftImage")));
            this.StopSearchBtn.Location = new System.Drawing.Point(644, 68);
            this.StopSearchBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("StopSearchBtn.MiddleImage")));
            this.StopSearchBtn.MinimumFontSize = 7F;
            this.StopSearchBtn.Name = "StopSearchBtn";
            this.StopSearchBtn.NormalFont = null;
            this.StopSearchBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.StopSearchBtn.NormalIcon = null;
            this.StopSearchBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("StopSearchBtn.RightImage")));
            this.StopSearchBtn.Size = new System.Drawing.Size(148, 32);
            this.StopSearchBtn.TabIndex = 10;
            this.StopSearchBtn.TabStop = false;
            this.StopSearchBtn.Text = "";
            this.StopSearchBtn.TextLeft = 0F;
            this.StopSearchBtn.TextTop = 0F;
            this.StopSearchBtn.ThreePartImage = true;
            this.StopSearchBtn.UseIconLeft = false;
            this.StopSearchBtn.UseIconTop = false;
            this.StopSearchBtn.UseTextLeft = false;
            this.StopSearchBtn.UseTextTop = false;
            this.StopSearchBtn.Click += new System.EventHandler(this.StopSearchBtn_Click);
            // 
            // lblFileName
            // 
            this.lblFileName.AutoEllipsis = true;
            this.lblFileName.Location = new System.Drawing.Point(10, 37);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(787, 25);
            this.lblFileName.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(468, 15);
            this.label1.TabIndex = 7;
            this.label1.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // progressbarMainBorder
            // 
            this.progressbarMainBorder.BackColor = System.Drawing.Color.White;
            this.progressbarMainBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressbarMainBorder.Location = new System.Drawing.Point(0, 0);
            this.progressbarMainBorder.Name = "progressbarMainBorder";
            this.progressbarMainBorder.Size = new System.Drawing.Size(811, 146);
            this.progressbarMainBorder.TabIndex = 0;
            // 
            // ProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(811, 146);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.progressPanel);
            this.Controls.Add(this.progressbarMainBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressBar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Activated += new System.EventHandler(this.ProgressBar_Activated);
            this.Load += new System.EventHandler(this.ProgressBar_Load);
            this.progressPanel.ResumeLayout(false);
            this.progressPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StopSearchBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
