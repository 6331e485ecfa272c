/*
 * Builds a borderless 758 by 436 form whose filling panel holds a 738 by 416 child panel inset 10
 * pixels, with a 10 by 10 corner image in each corner. The constructor applies the designer
 * layout, then rescales it by the integer factor cGlobalSettings.dpiX when Program.scaleToHighDPI
 * is set. ukChildPanel is public so other code can place content inside the inset area.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DiskAnalyzerPro.Properties;

namespace DiskAnalyzerPro.Forms
{
    public class frmUtilitiesKit : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel ukMainPanel;
        private System.Windows.Forms.PictureBox pbTopRight;
        private System.Windows.Forms.PictureBox pbTopLeft;
        private System.Windows.Forms.PictureBox pbBottomRight;
        private System.Windows.Forms.PictureBox pbBottomLeft;
        public System.Windows.Forms.Panel ukChildPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUtilitiesKit));
            this.ukMainPanel = new System.Windows.Forms.Panel();
            this.ukChildPanel = new System.Windows.Forms.Panel();
            this.pbBottomRight = new System.Windows.Forms.PictureBox();
            this.pbBottomLeft = new System.Windows.Forms.PictureBox();
            this.pbTopRight = new System.Windows.Forms.PictureBox();
            this.pbTopLeft = new System.Windows.Forms.PictureBox();
            this.ukMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBottomRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBottomLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTopRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTopLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // ukMainPanel
            // 
            this.ukMainPanel.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.ukMainPanel.Controls.Add(this.ukChildPanel);
            this.ukMainPanel.Controls.Add(this.pbBottomRight);
            this.ukMainPanel.Controls.Add(this.pbBottomLeft);
            this.ukMainPanel.Controls.Add(this.pbTopRight);
            this.ukMainPanel.Controls.Add(this.pbTopLeft);
            this.ukMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ukMainPanel.Location = new System.Drawing.Point(0, 0);
            this.ukMainPanel.Name = "ukMainPanel";
            this.ukMainPanel.Size = new System.Drawing.Size(758, 436);
            this.ukMainPanel.TabIndex = 0;
            // 
            // ukChildPanel
            // 
            this.ukChildPanel.BackColor = System.Drawing.Color.FromArgb(246, 246, 246);
            this.ukChildPanel.Location = new System.Drawing.Point(10, 10);
            this.ukChildPanel.Name = "ukChildPanel";
            this.ukChildPanel.Size = new System.Drawing.Size(738, 416);
            this.ukChildPanel.TabIndex = 4;
            // 
            // pbBottomRight
            // 
            this.pbBottomRight.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pbBottomRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbBottomRight.BackgroundImage")));
            this.pbBottomRight.Location = new System.Drawing.Point(748, 426);
            this.pbBottomRight.Name = "pbBottomRight";
            this.pbBottomRight.Size = new System.Drawing.Size(10, 10);
            this.pbBottomRight.TabIndex = 3;
            this.pbBottomRight.TabStop = false;
            // 
            // pbBottomLeft
            // 
            this.pbBottomLeft.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pbBottomLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbBottomLeft.BackgroundImage")));
            this.pbBottomLeft.Location = new System.Drawing.Point(0, 426);
            this.pbBottomLeft.Name = "pbBottomLeft";
            this.pbBottomLeft.Size = new System.Drawing.Size(10, 10);
            this.pbBottomLeft.TabIndex = 2;
            this.pbBottomLeft.TabStop = false;
            // 
            // pbTopRight
            // 
            this.pbTopRight.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pbTopRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTopRight.BackgroundImage")));
            this.pbTopRight.Location = new System.Drawing.Point(748, 0);
            this.pbTopRight.Name = "pbTopRight";
            this.pbTopRight.Size = new System.Drawing.Size(10, 10);
            this.pbTopRight.TabIndex = 1;
            this.pbTopRight.TabStop = false;
            // 
            // pbTopLeft
            // 
            this.pbTopLeft.BackColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pbTopLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTopLeft.BackgroundImage")));
            this.pbTopLeft.Location = new System.Drawing.Point(0, 0);
            this.pbTopLeft.Name = "pbTopLeft";
            this.pbTopLeft.Size = new System.Drawing.Size(10, 10);
            this.pbTopLeft.TabIndex = 0;
            this.pbTopLeft.TabStop = false;
            // 
            // frmUtilitiesKit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(758, 436);
            this.Controls.Add(this.ukMainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmUtilitiesKit";
            this.Text = "frmUtilitiesKit";
            this.ukMainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBottomRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBottomLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTopRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTopLeft)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The window handle is created from these values, so the style bits must be chosen here
        /// and not after creation; which bits are added depends on whether the OS major version is
        /// 5.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                var cp = base.CreateParams;
                if (Environment.OSVersion.Version.Major == 5)
                {
                    cp.Style |= 0x00020000;
                    cp.ClassStyle |= 0x00000008;
                }
                else
                {
                    cp.ExStyle |= 0x02000000;
                }
                return cp;
            }
        }

        /// <summary>
        /// Integer scale factor; at 1 every size stays at the designer value.
        /// </summary>
        int dpiX = 1;
        public frmUtilitiesKit()
        {
            InitializeComponent();
            // Read after InitializeComponent so the scaling below overwrites the designer sizes.
            dpiX = cGlobalSettings.dpiX;

            if (Program.scaleToHighDPI)
                updateSizeAndLocForDPI();
        }

        // For High DPI - Update size and location of UI Elemenet accordingly.
        public void updateSizeAndLocForDPI()
        {
            try
            {
                // Each value is the designer value times dpiX; at dpiX 2 the form is 1516 by 872
                // and the right corners sit at x 1496, still flush with the edges.
                this.ClientSize = new System.Drawing.Size(758 * dpiX, 436 * dpiX);
                ukMainPanel.Location = new System.Drawing.Point(0, 0);
                ukMainPanel.Size = new System.Drawing.Size(758 * dpiX, 436 * dpiX);

                pbTopLeft.Location = new System.Drawing.Point(0, 0);
                pbTopLeft.Size = new System.Drawing.Size(10 * dpiX, 10 * dpiX);

                pbTopRight.Location = new System.Drawing.Point(748 * dpiX, 0);
                pbTopRight.Size = new System.Drawing.Size(10 * dpiX, 10 * dpiX);

                pbBottomRight.Location = new System.Drawing.Point(748 * dpiX, 426 * dpiX);
                pbBottomRight.Size = new System.Drawing.Size(10 * dpiX, 10 * dpiX);

                pbBottomLeft.Location = new System.Drawing.Point(0, 426 * dpiX);
                pbBottomLeft.Size = new System.Drawing.Size(10 * dpiX, 10 * dpiX);

                ukChildPanel.Location = new System.Drawing.Point(10 * dpiX, 10 * dpiX);
                ukChildPanel.Size = new System.Drawing.Size(738 * dpiX, 416 * dpiX);

                //Update Border Color for HighDPI
                if (dpiX == 2)
                {
                    // Only a factor of exactly 2 swaps in the larger corner images; other factors
                    // stretch the boxes but keep the designer images.
                    pbTopLeft.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.uk_round_ract_left_top_dpi2;
                    pbTopRight.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.uk_round_ract_right_top_dpi2;
                    pbBottomRight.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.uk_round_ract_right_bottom_dpi2;
                    pbBottomLeft.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.uk_round_ract_left_bottom_dpi2;
                }
            }
            catch (Exception x)
            {
                // Logged, not rethrown, so a failure leaves the form partly resized but still
                // constructed.
                cGlobalSettings.oLogger.WriteLogException("updateSizeAndLocForDPI", x, false);
            }
        }
    }
}
