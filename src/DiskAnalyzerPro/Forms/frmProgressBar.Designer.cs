using DiskAnalyzerPro.Properties;
namespace DiskAnalyzerPro.Forms
{
    partial class frmProgressBar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProgressBar));
           this.pBMainPanel = new System.Windows.Forms.Panel();
           this.topPanel = new System.Windows.Forms.Panel();
           this.btn_minimized = new System.Windows.Forms.cMultiResButton();
           this.PBTitleLbl = new System.Windows.Forms.Label();
           this.PBpictureBox = new System.Windows.Forms.PictureBox();
           this.pbTopRight = new System.Windows.Forms.PictureBox();
           this.pbTopLeft = new System.Windows.Forms.PictureBox();
           this.pbBottomRight = new System.Windows.Forms.PictureBox();
           this.pbBottomLeft = new System.Windows.Forms.PictureBox();
           this.pBChildPanel = new System.Windows.Forms.Panel();
           this.StopSearchBtn = new System.Windows.Forms.cMultiResButton();
           this.lblFileName = new System.Windows.Forms.Label();
           this.label1 = new System.Windows.Forms.Label();
           this.pBMainPanel.SuspendLayout();
           this.topPanel.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.btn_minimized)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.PBpictureBox)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.pbTopRight)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.pbTopLeft)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.pbBottomRight)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.pbBottomLeft)).BeginInit();
           this.pBChildPanel.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.StopSearchBtn)).BeginInit();
           this.SuspendLayout();
           // 
           // pBMainPanel
           // 
           this.pBMainPanel.BackColor = System.Drawing.Color.White;
           this.pBMainPanel.Controls.Add(this.topPanel);
           this.pBMainPanel.Controls.Add(this.pbBottomRight);
           this.pBMainPanel.Controls.Add(this.pbBottomLeft);
           this.pBMainPanel.Controls.Add(this.pBChildPanel);
           this.pBMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
           this.pBMainPanel.Location = new System.Drawing.Point(0, 0);
           this.pBMainPanel.Name = "pBMainPanel";
           this.pBMainPanel.Size = new System.Drawing.Size(803, 136);
           this.pBMainPanel.TabIndex = 1;
           // 
           // topPanel
           // 
           this.topPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
           this.topPanel.Controls.Add(this.btn_minimized);
           this.topPanel.Controls.Add(this.PBTitleLbl);
           this.topPanel.Controls.Add(this.PBpictureBox);
           this.topPanel.Controls.Add(this.pbTopRight);
           this.topPanel.Controls.Add(this.pbTopLeft);
           this.topPanel.Location = new System.Drawing.Point(0, 0);
           this.topPanel.Name = "topPanel";
           this.topPanel.Size = new System.Drawing.Size(803, 35);
           this.topPanel.TabIndex = 5;
           // 
           // btn_minimized
           // 
           this.btn_minimized.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
           this.btn_minimized.DecreaseFontSizeAccordingToContent = true;
           this.btn_minimized.DialogResult = System.Windows.Forms.DialogResult.None;
           this.btn_minimized.DisabledFont = null;
           this.btn_minimized.DisabledForeColor = System.Drawing.Color.Empty;
           this.btn_minimized.DisabledIcon = null;
           this.btn_minimized.DownFont = null;
           this.btn_minimized.DownForeColor = System.Drawing.Color.Empty;
           this.btn_minimized.DownIcon = null;
           this.btn_minimized.DownShiftToBottom = 0;
           this.btn_minimized.DownShiftToRight = 0;
           this.btn_minimized.HoverFont = null;
           this.btn_minimized.HoverForeColor = System.Drawing.Color.Empty;
           this.btn_minimized.HoverIcon = null;
           this.btn_minimized.IconLeft = 0F;
           this.btn_minimized.IconTop = 0F;
           this.btn_minimized.ImageContainsDisableImage = false;
           this.btn_minimized.LeftImage = null;
           this.btn_minimized.Location = new System.Drawing.Point(758, 8);
           this.btn_minimized.Margin = new System.Windows.Forms.Padding(0);
           this.btn_minimized.MiddleImage = ((System.Drawing.Image)(resources.GetObject("btn_minimized.MiddleImage")));
           this.btn_minimized.MinimumFontSize = 7F;
           this.btn_minimized.Name = "btn_minimized";
           this.btn_minimized.NormalFont = null;
           this.btn_minimized.NormalForeColor = System.Drawing.Color.Empty;
           this.btn_minimized.NormalIcon = null;
           this.btn_minimized.RightImage = null;
           this.btn_minimized.Size = new System.Drawing.Size(29, 19);
           this.btn_minimized.TabIndex = 28;
           this.btn_minimized.TabStop = false;
           this.btn_minimized.TextLeft = 0F;
           this.btn_minimized.TextTop = 0F;
           this.btn_minimized.ThreePartImage = false;
           this.btn_minimized.UseIconLeft = false;
           this.btn_minimized.UseIconTop = false;
           this.btn_minimized.UseTextLeft = false;
           this.btn_minimized.UseTextTop = false;
           this.btn_minimized.Click += new System.EventHandler(this.btn_minimized_Click);
           // 
           // PBTitleLbl
           // 
           this.PBTitleLbl.AutoSize = true;
           this.PBTitleLbl.Location = new System.Drawing.Point(39, 10);
           this.PBTitleLbl.Name = "PBTitleLbl";
           this.PBTitleLbl.Size = new System.Drawing.Size(83, 13);
           this.PBTitleLbl.TabIndex = 4;
           this.PBTitleLbl.Text = "Scanning Media";
           // 
           // PBpictureBox
           // 
           this.PBpictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PBpictureBox.BackgroundImage")));
           this.PBpictureBox.Location = new System.Drawing.Point(11, 7);
           this.PBpictureBox.Name = "PBpictureBox";
           this.PBpictureBox.Size = new System.Drawing.Size(25, 25);
           this.PBpictureBox.TabIndex = 3;
           this.PBpictureBox.TabStop = false;
           // 
           // pbTopRight
           // 
           this.pbTopRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
           this.pbTopRight.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.blue_round_ract_right_top;
           this.pbTopRight.Location = new System.Drawing.Point(793, 0);
           this.pbTopRight.Name = "pbTopRight";
           this.pbTopRight.Size = new System.Drawing.Size(10, 10);
           this.pbTopRight.TabIndex = 2;
           this.pbTopRight.TabStop = false;
           // 
           // pbTopLeft
           // 
           this.pbTopLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
           this.pbTopLeft.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.blue_round_ract_left_top;
           this.pbTopLeft.Location = new System.Drawing.Point(0, 0);
           this.pbTopLeft.Name = "pbTopLeft";
           this.pbTopLeft.Size = new System.Drawing.Size(10, 10);
           this.pbTopLeft.TabIndex = 0;
           this.pbTopLeft.TabStop = false;
           // 
           // pbBottomRight
           // 
           this.pbBottomRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
           this.pbBottomRight.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.uk_round_ract_right_bottom;
           this.pbBottomRight.Location = new System.Drawing.Point(793, 128);
           this.pbBottomRight.Name = "pbBottomRight";
           this.pbBottomRight.Size = new System.Drawing.Size(10, 10);
           this.pbBottomRight.TabIndex = 3;
           this.pbBottomRight.TabStop = false;
           // 
           // pbBottomLeft
           // 
           this.pbBottomLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
           this.pbBottomLeft.BackgroundImage = global::DiskAnalyzerPro.Properties.Resources.uk_round_ract_left_bottom;
           this.pbBottomLeft.Location = new System.Drawing.Point(0, 128);
           this.pbBottomLeft.Name = "pbBottomLeft";
           this.pbBottomLeft.Size = new System.Drawing.Size(10, 10);
           this.pbBottomLeft.TabIndex = 2;
           this.pbBottomLeft.TabStop = false;
           // 
           // pBChildPanel
           // 
           this.pBChildPanel.BackColor = System.Drawing.Color.White;
           this.pBChildPanel.Controls.Add(this.StopSearchBtn);
           this.pBChildPanel.Controls.Add(this.lblFileName);
           this.pBChildPanel.Controls.Add(this.label1);
           this.pBChildPanel.Location = new System.Drawing.Point(10, 35);
           this.pBChildPanel.Name = "pBChildPanel";
           this.pBChildPanel.Size = new System.Drawing.Size(786, 94);
           this.pBChildPanel.TabIndex = 4;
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
           this.StopSearchBtn.Location = new System.Drawing.Point(630, 59);
           this.StopSearchBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("StopSearchBtn.MiddleImage")));
           this.StopSearchBtn.MinimumFontSize = 7F;
           this.StopSearchBtn.Name = "StopSearchBtn";
           this.StopSearchBtn.NormalFont = null;
           this.StopSearchBtn.NormalForeColor = System.Drawing.Color.Empty;
           this.StopSearchBtn.NormalIcon = null;
           this.StopSearchBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("StopSearchBtn.RightImage")));
           this.StopSearchBtn.Size = new System.Drawing.Size(148, 32);
           this.StopSearchBtn.TabIndex = 13;
           this.StopSearchBtn.TabStop = false;
           this.StopSearchBtn.Text = "Stop scan";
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
           this.lblFileName.Location = new System.Drawing.Point(4, 34);
           this.lblFileName.Name = "lblFileName";
           this.lblFileName.Size = new System.Drawing.Size(774, 25);
           this.lblFileName.TabIndex = 12;
           // 
           // label1
           // 
           this.label1.AutoSize = true;
           this.label1.Location = new System.Drawing.Point(4, 11);
           this.label1.Name = "label1";
           this.label1.Size = new System.Drawing.Size(388, 13);
           this.label1.TabIndex = 11;
           this.label1.Text = "Total Files Scanned(Press (Ctrl+F6) to bring Disk Analyzer Pro window into view";
           // 
           // frmProgressBar
           // 
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
           this.ClientSize = new System.Drawing.Size(803, 136);
           this.ControlBox = false;
           this.Controls.Add(this.pBMainPanel);
           this.DoubleBuffered = true;
           this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
           this.Name = "frmProgressBar";
           this.Text = "frmProgressBar";
           this.Activated += new System.EventHandler(this.ProgressBar_Activated);
           this.pBMainPanel.ResumeLayout(false);
           this.topPanel.ResumeLayout(false);
           this.topPanel.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.btn_minimized)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.PBpictureBox)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.pbTopRight)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.pbTopLeft)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.pbBottomRight)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.pbBottomLeft)).EndInit();
           this.pBChildPanel.ResumeLayout(false);
           this.pBChildPanel.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.StopSearchBtn)).EndInit();
           this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pBMainPanel;
        public System.Windows.Forms.Panel pBChildPanel;
        private System.Windows.Forms.PictureBox pbBottomRight;
        private System.Windows.Forms.PictureBox pbBottomLeft;
        private System.Windows.Forms.PictureBox pbTopLeft;
        private System.Windows.Forms.cMultiResButton StopSearchBtn;
        public System.Windows.Forms.Label lblFileName;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.PictureBox pbTopRight;
        private System.Windows.Forms.Label PBTitleLbl;
        private System.Windows.Forms.PictureBox PBpictureBox;
        public System.Windows.Forms.cMultiResButton btn_minimized;


    }
}
