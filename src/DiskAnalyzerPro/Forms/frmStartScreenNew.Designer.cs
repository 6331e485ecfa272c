namespace DiskAnalyzerPro.Forms
{
    partial class frmStartScreenNew
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStartScreenNew));
            this.picBoxBottomLine = new System.Windows.Forms.PictureBox();
            this.CheckManualLbl = new System.Windows.Forms.Label();
            this.dap6Lbl = new System.Windows.Forms.Label();
            this.dap5Lbl = new System.Windows.Forms.Label();
            this.dap4Lbl = new System.Windows.Forms.Label();
            this.dap3Lbl = new System.Windows.Forms.Label();
            this.dap2Lbl = new System.Windows.Forms.Label();
            this.dap1Lbl = new System.Windows.Forms.Label();
            this.WhatDAPCanDoLabel = new System.Windows.Forms.Label();
            this.topPanel = new System.Windows.Forms.Panel();
            this.pbTopRight = new System.Windows.Forms.PictureBox();
            this.pbTopLeft = new System.Windows.Forms.PictureBox();
            this.topPanel2 = new System.Windows.Forms.Panel();
            this.pcCloseBtn = new System.Windows.Forms.PictureBox();
            this.pcDAPTitle = new System.Windows.Forms.PictureBox();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.pbBottomRight = new System.Windows.Forms.PictureBox();
            this.pbBottomLeft = new System.Windows.Forms.PictureBox();
            this.BottomPanel2 = new System.Windows.Forms.Panel();
            this.showThisDlgCheckBox = new System.Windows.Forms.CheckBox();
            this.userManualBtn = new System.Windows.Forms.cMultiResButton();
            this.continueBtn = new System.Windows.Forms.cMultiResButton();
            this.TutorialBtn = new System.Windows.Forms.cMultiResButton();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBottomLine)).BeginInit();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTopRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTopLeft)).BeginInit();
            this.topPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcCloseBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDAPTitle)).BeginInit();
            this.BottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBottomRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBottomLeft)).BeginInit();
            this.BottomPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userManualBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.continueBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TutorialBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // picBoxBottomLine
            // 
            this.picBoxBottomLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBoxBottomLine.BackgroundImage")));
            this.picBoxBottomLine.Location = new System.Drawing.Point(0, 58);
            this.picBoxBottomLine.Name = "picBoxBottomLine";
            this.picBoxBottomLine.Size = new System.Drawing.Size(725, 1);
            this.picBoxBottomLine.TabIndex = 45;
            this.picBoxBottomLine.TabStop = false;
            // 
            // CheckManualLbl
            // 
            this.CheckManualLbl.Location = new System.Drawing.Point(12, 299);
            this.CheckManualLbl.Name = "CheckManualLbl";
            this.CheckManualLbl.Size = new System.Drawing.Size(701, 23);
            this.CheckManualLbl.TabIndex = 54;
            this.CheckManualLbl.Text = "";
            this.CheckManualLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dap6Lbl
            // 
            this.dap6Lbl.AutoSize = true;
            this.dap6Lbl.Location = new System.Drawing.Point(31, 265);
            this.dap6Lbl.Name = "dap6Lbl";
            this.dap6Lbl.Size = new System.Drawing.Size(35, 13);
            this.dap6Lbl.TabIndex = 53;
            this.dap6Lbl.Text = "";
            // 
            // dap5Lbl
            // 
            this.dap5Lbl.AutoSize = true;
            this.dap5Lbl.Location = new System.Drawing.Point(31, 233);
            this.dap5Lbl.Name = "dap5Lbl";
            this.dap5Lbl.Size = new System.Drawing.Size(35, 13);
            this.dap5Lbl.TabIndex = 52;
            this.dap5Lbl.Text = "";
            // 
            // dap4Lbl
            // 
            this.dap4Lbl.AutoSize = true;
            this.dap4Lbl.Location = new System.Drawing.Point(31, 202);
            this.dap4Lbl.Name = "dap4Lbl";
            this.dap4Lbl.Size = new System.Drawing.Size(35, 13);
            this.dap4Lbl.TabIndex = 51;
            this.dap4Lbl.Text = "";
            // 
            // dap3Lbl
            // 
            this.dap3Lbl.AutoSize = true;
            this.dap3Lbl.Location = new System.Drawing.Point(31, 170);
            this.dap3Lbl.Name = "dap3Lbl";
            this.dap3Lbl.Size = new System.Drawing.Size(35, 13);
            this.dap3Lbl.TabIndex = 50;
            this.dap3Lbl.Text = "";
            // 
            // dap2Lbl
            // 
            this.dap2Lbl.AutoSize = true;
            this.dap2Lbl.Location = new System.Drawing.Point(31, 139);
            this.dap2Lbl.Name = "dap2Lbl";
            this.dap2Lbl.Size = new System.Drawing.Size(35, 13);
            this.dap2Lbl.TabIndex = 49;
            this.dap2Lbl.Text = "";
            // 
            // dap1Lbl
            // 
            this.dap1Lbl.AutoSize = true;
            this.dap1Lbl.Location = new System.Drawing.Point(30, 105);
            this.dap1Lbl.Name = "dap1Lbl";
            this.dap1Lbl.Size = new System.Drawing.Size(35, 13);
            this.dap1Lbl.TabIndex = 48;
            this.dap1Lbl.Text = "";
            // 
            // WhatDAPCanDoLabel
            // 
            this.WhatDAPCanDoLabel.AutoSize = true;
            this.WhatDAPCanDoLabel.Location = new System.Drawing.Point(31, 70);
            this.WhatDAPCanDoLabel.Name = "WhatDAPCanDoLabel";
            this.WhatDAPCanDoLabel.Size = new System.Drawing.Size(35, 13);
            this.WhatDAPCanDoLabel.TabIndex = 47;
            this.WhatDAPCanDoLabel.Text = "";
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.topPanel.Controls.Add(this.pbTopRight);
            this.topPanel.Controls.Add(this.pbTopLeft);
            this.topPanel.Controls.Add(this.topPanel2);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(725, 58);
            this.topPanel.TabIndex = 58;
            // 
            // pbTopRight
            // 
            this.pbTopRight.BackColor = System.Drawing.Color.Transparent;
            this.pbTopRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTopRight.BackgroundImage")));
            this.pbTopRight.Location = new System.Drawing.Point(717, 0);
            this.pbTopRight.Name = "pbTopRight";
            this.pbTopRight.Size = new System.Drawing.Size(8, 58);
            this.pbTopRight.TabIndex = 59;
            this.pbTopRight.TabStop = false;
            // 
            // pbTopLeft
            // 
            this.pbTopLeft.BackColor = System.Drawing.Color.Transparent;
            this.pbTopLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTopLeft.BackgroundImage")));
            this.pbTopLeft.Location = new System.Drawing.Point(0, 0);
            this.pbTopLeft.Name = "pbTopLeft";
            this.pbTopLeft.Size = new System.Drawing.Size(8, 58);
            this.pbTopLeft.TabIndex = 58;
            this.pbTopLeft.TabStop = false;
            // 
            // topPanel2
            // 
            this.topPanel2.BackColor = System.Drawing.Color.White;
            this.topPanel2.Controls.Add(this.pcCloseBtn);
            this.topPanel2.Controls.Add(this.pcDAPTitle);
            this.topPanel2.Location = new System.Drawing.Point(7, 0);
            this.topPanel2.Name = "topPanel2";
            this.topPanel2.Size = new System.Drawing.Size(711, 58);
            this.topPanel2.TabIndex = 57;
            // 
            // pcCloseBtn
            // 
            this.pcCloseBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcCloseBtn.Image = ((System.Drawing.Image)(resources.GetObject("pcCloseBtn.Image")));
            this.pcCloseBtn.Location = new System.Drawing.Point(677, 22);
            this.pcCloseBtn.Name = "pcCloseBtn";
            this.pcCloseBtn.Size = new System.Drawing.Size(16, 12);
            this.pcCloseBtn.TabIndex = 3;
            this.pcCloseBtn.TabStop = false;
            this.pcCloseBtn.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // pcDAPTitle
            // 
            this.pcDAPTitle.Image = ((System.Drawing.Image)(resources.GetObject("pcDAPTitle.Image")));
            this.pcDAPTitle.Location = new System.Drawing.Point(18, 13);
            this.pcDAPTitle.Name = "pcDAPTitle";
            this.pcDAPTitle.Size = new System.Drawing.Size(255, 37);
            this.pcDAPTitle.TabIndex = 2;
            this.pcDAPTitle.TabStop = false;
            // 
            // BottomPanel
            // 
            this.BottomPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.BottomPanel.Controls.Add(this.pbBottomRight);
            this.BottomPanel.Controls.Add(this.pbBottomLeft);
            this.BottomPanel.Controls.Add(this.BottomPanel2);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 326);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(725, 61);
            this.BottomPanel.TabIndex = 59;
            // 
            // pbBottomRight
            // 
            this.pbBottomRight.BackColor = System.Drawing.Color.Transparent;
            this.pbBottomRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbBottomRight.BackgroundImage")));
            this.pbBottomRight.Location = new System.Drawing.Point(717, 0);
            this.pbBottomRight.Name = "pbBottomRight";
            this.pbBottomRight.Size = new System.Drawing.Size(8, 61);
            this.pbBottomRight.TabIndex = 59;
            this.pbBottomRight.TabStop = false;
            // 
            // pbBottomLeft
            // 
            this.pbBottomLeft.BackColor = System.Drawing.Color.Transparent;
            this.pbBottomLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbBottomLeft.BackgroundImage")));
            this.pbBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.pbBottomLeft.Name = "pbBottomLeft";
            this.pbBottomLeft.Size = new System.Drawing.Size(8, 61);
            this.pbBottomLeft.TabIndex = 60;
            this.pbBottomLeft.TabStop = false;
            // 
            // BottomPanel2
            // 
            this.BottomPanel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BottomPanel2.BackColor = System.Drawing.Color.White;
            this.BottomPanel2.Controls.Add(this.showThisDlgCheckBox);
            this.BottomPanel2.Controls.Add(this.userManualBtn);
            this.BottomPanel2.Controls.Add(this.continueBtn);
            this.BottomPanel2.Controls.Add(this.TutorialBtn);
            this.BottomPanel2.Location = new System.Drawing.Point(8, 0);
            this.BottomPanel2.Name = "BottomPanel2";
            this.BottomPanel2.Size = new System.Drawing.Size(709, 61);
            this.BottomPanel2.TabIndex = 58;
            // 
            // showThisDlgCheckBox
            // 
            this.showThisDlgCheckBox.AutoSize = true;
            this.showThisDlgCheckBox.Checked = true;
            this.showThisDlgCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showThisDlgCheckBox.Location = new System.Drawing.Point(12, 20);
            this.showThisDlgCheckBox.Name = "showThisDlgCheckBox";
            this.showThisDlgCheckBox.Size = new System.Drawing.Size(80, 17);
            this.showThisDlgCheckBox.TabIndex = 35;
            this.showThisDlgCheckBox.Text = "";
            this.showThisDlgCheckBox.UseVisualStyleBackColor = true;
            this.showThisDlgCheckBox.CheckStateChanged += new System.EventHandler(this.showThisDlgCheckBox_CheckedChanged);
            // 
            // userManualBtn
            // 
            this.userManualBtn.BackColor = System.Drawing.Color.Transparent;
            this.userManualBtn.DecreaseFontSizeAccordingToContent = true;
            this.userManualBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.userManualBtn.DisabledFont = null;
            this.userManualBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.userManualBtn.DisabledIcon = null;
            this.userManualBtn.DownFont = null;
            this.userManualBtn.DownForeColor = System.Drawing.Color.Empty;
            this.userManualBtn.DownIcon = null;
            this.userManualBtn.HoverFont = null;
            this.userManualBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.userManualBtn.HoverIcon = null;
            this.userManualBtn.IconLeft = 0F;
            this.userManualBtn.IconTop = 0F;
            this.userManualBtn.ImageContainsDisableImage = false;
            this.userManualBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("userManualBtn.LeftImage")));
            this.userManualBtn.Location = new System.Drawing.Point(358, 14);
            this.userManualBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("userManualBtn.MiddleImage")));
            this.userManualBtn.MinimumFontSize = 7F;
            this.userManualBtn.Name = "userManualBtn";
            this.userManualBtn.NormalFont = null;
            this.userManualBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.userManualBtn.NormalIcon = null;
            this.userManualBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("userManualBtn.RightImage")));
            this.userManualBtn.Size = new System.Drawing.Size(100, 32);
            this.userManualBtn.TabIndex = 34;
            this.userManualBtn.TabStop = false;
            this.userManualBtn.Text = "";
            this.userManualBtn.TextLeft = 0F;
            this.userManualBtn.TextTop = 0F;
            this.userManualBtn.ThreePartImage = true;
            this.userManualBtn.UseIconLeft = false;
            this.userManualBtn.UseIconTop = false;
            this.userManualBtn.UseTextLeft = false;
            this.userManualBtn.UseTextTop = false;
            this.userManualBtn.Click += new System.EventHandler(this.userManualBtn_Click);
            // 
            // continueBtn
            // 
            this.continueBtn.BackColor = System.Drawing.Color.Transparent;
            this.continueBtn.DecreaseFontSizeAccordingToContent = true;
            this.continueBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.continueBtn.DisabledFont = null;
            this.continueBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.continueBtn.DisabledIcon = null;
            this.continueBtn.DownFont = null;
            this.continueBtn.DownForeColor = System.Drawing.Color.Empty;
            this.continueBtn.DownIcon = null;
            this.continueBtn.HoverFont = null;
            this.continueBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.continueBtn.HoverIcon = null;
            this.continueBtn.IconLeft = 0F;
            this.continueBtn.IconTop = 0F;
            this.continueBtn.ImageContainsDisableImage = false;
            this.continueBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("continueBtn.LeftImage")));
            this.continueBtn.Location = new System.Drawing.Point(587, 14);
            this.continueBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("continueBtn.MiddleImage")));
            this.continueBtn.MinimumFontSize = 7F;
            this.continueBtn.Name = "continueBtn";
            this.continueBtn.NormalFont = null;
            this.continueBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.continueBtn.NormalIcon = null;
            this.continueBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("continueBtn.RightImage")));
            this.continueBtn.Size = new System.Drawing.Size(108, 32);
            this.continueBtn.TabIndex = 33;
            this.continueBtn.TabStop = false;
            this.continueBtn.Text = "";
            this.continueBtn.TextLeft = 0F;
            this.continueBtn.TextTop = 0F;
            this.continueBtn.ThreePartImage = true;
            this.continueBtn.UseIconLeft = false;
            this.continueBtn.UseIconTop = false;
            this.continueBtn.UseTextLeft = false;
            this.continueBtn.UseTextTop = false;
            this.continueBtn.Click += new System.EventHandler(this.continueBtn_Click);
            // 
            // TutorialBtn
            // 
            this.TutorialBtn.BackColor = System.Drawing.Color.Transparent;
            this.TutorialBtn.DecreaseFontSizeAccordingToContent = true;
            this.TutorialBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.TutorialBtn.DisabledFont = null;
            this.TutorialBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.TutorialBtn.DisabledIcon = null;
            this.TutorialBtn.DownFont = null;
            this.TutorialBtn.DownForeColor = System.Drawing.Color.Empty;
            this.TutorialBtn.DownIcon = null;
            this.TutorialBtn.HoverFont = null;
            this.TutorialBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.TutorialBtn.HoverIcon = null;
            this.TutorialBtn.IconLeft = 0F;
            this.TutorialBtn.IconTop = 0F;
            this.TutorialBtn.ImageContainsDisableImage = false;
            this.TutorialBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("TutorialBtn.LeftImage")));
            this.TutorialBtn.Location = new System.Drawing.Point(472, 14);
            this.TutorialBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("TutorialBtn.MiddleImage")));
            this.TutorialBtn.MinimumFontSize = 7F;
            this.TutorialBtn.Name = "TutorialBtn";
            this.TutorialBtn.NormalFont = null;
            this.TutorialBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.TutorialBtn.NormalIcon = null;
            this.TutorialBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("TutorialBtn.RightImage")));
            this.TutorialBtn.Size = new System.Drawing.Size(100, 32);
            this.TutorialBtn.TabIndex = 32;
            this.TutorialBtn.TabStop = false;
            this.TutorialBtn.Text = "";
            this.TutorialBtn.TextLeft = 0F;
            this.TutorialBtn.TextTop = 0F;
            this.TutorialBtn.ThreePartImage = true;
            this.TutorialBtn.UseIconLeft = false;
            this.TutorialBtn.UseIconTop = false;
            this.TutorialBtn.UseTextLeft = false;
            this.TutorialBtn.UseTextTop = false;
            this.TutorialBtn.Click += new System.EventHandler(this.TutorialBtn_Click);
            // 
            // frmStartScreenNew
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(244)))));
            this.ClientSize = new System.Drawing.Size(725, 387);
            this.ControlBox = false;
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.CheckManualLbl);
            this.Controls.Add(this.dap6Lbl);
            this.Controls.Add(this.dap5Lbl);
            this.Controls.Add(this.dap4Lbl);
            this.Controls.Add(this.dap3Lbl);
            this.Controls.Add(this.dap2Lbl);
            this.Controls.Add(this.dap1Lbl);
            this.Controls.Add(this.WhatDAPCanDoLabel);
            this.Controls.Add(this.picBoxBottomLine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmStartScreenNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmStartScreenNew";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmStartScreenNew_FormClosed);
            this.Load += new System.EventHandler(this.frmStartScreen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBottomLine)).EndInit();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTopRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTopLeft)).EndInit();
            this.topPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcCloseBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDAPTitle)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBottomRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBottomLeft)).EndInit();
            this.BottomPanel2.ResumeLayout(false);
            this.BottomPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userManualBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.continueBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TutorialBtn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picBoxBottomLine;
        private System.Windows.Forms.Label CheckManualLbl;
        private System.Windows.Forms.Label dap6Lbl;
        private System.Windows.Forms.Label dap5Lbl;
        private System.Windows.Forms.Label dap4Lbl;
        private System.Windows.Forms.Label dap3Lbl;
        private System.Windows.Forms.Label dap2Lbl;
        private System.Windows.Forms.Label dap1Lbl;
        private System.Windows.Forms.Label WhatDAPCanDoLabel;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.PictureBox pbTopRight;
        private System.Windows.Forms.PictureBox pbTopLeft;
        private System.Windows.Forms.Panel topPanel2;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.PictureBox pbBottomRight;
        private System.Windows.Forms.PictureBox pbBottomLeft;
        private System.Windows.Forms.Panel BottomPanel2;
        private System.Windows.Forms.CheckBox showThisDlgCheckBox;
        private System.Windows.Forms.cMultiResButton userManualBtn;
        private System.Windows.Forms.cMultiResButton continueBtn;
        private System.Windows.Forms.cMultiResButton TutorialBtn;
        private System.Windows.Forms.PictureBox pcCloseBtn;
        private System.Windows.Forms.PictureBox pcDAPTitle;
    }
}
