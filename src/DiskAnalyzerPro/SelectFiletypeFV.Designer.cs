namespace DiskAnalyzerPro
{
    partial class SelectFiletypeFV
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectFiletypeFV));
            this.FTMainBorder = new DiskAnalyzerPro.UserControls.ucMainBorder();
            this.FTTopPanel = new System.Windows.Forms.Panel();
            this.okBtn = new System.Windows.Forms.cMultiResButton();
            this.clearAllBtn = new System.Windows.Forms.cMultiResButton();
            this.SelectAllBtn = new System.Windows.Forms.cMultiResButton();
            this.fileTypeCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.FTTopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.okBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clearAllBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectAllBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // FTMainBorder
            // 
            this.FTMainBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FTMainBorder.Location = new System.Drawing.Point(0, 0);
            this.FTMainBorder.Name = "FTMainBorder";
            this.FTMainBorder.Size = new System.Drawing.Size(350, 400);
            this.FTMainBorder.TabIndex = 0;
            // 
            // FTTopPanel
            // 
            this.FTTopPanel.BackColor = System.Drawing.Color.White;
            this.FTTopPanel.Controls.Add(this.okBtn);
            this.FTTopPanel.Controls.Add(this.clearAllBtn);
            this.FTTopPanel.Controls.Add(this.SelectAllBtn);
            this.FTTopPanel.Controls.Add(this.fileTypeCheckedListBox);
            this.FTTopPanel.Location = new System.Drawing.Point(5, 35);
            this.FTTopPanel.Name = "FTTopPanel";
            this.FTTopPanel.Size = new System.Drawing.Size(340, 360);
            this.FTTopPanel.TabIndex = 1;
            // 
            // okBtn
            // 
            this.okBtn.BackColor = System.Drawing.Color.Transparent;
            this.okBtn.DecreaseFontSizeAccordingToContent = true;
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.okBtn.DisabledFont = null;
            this.okBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.okBtn.DisabledIcon = null;
            this.okBtn.DownFont = null;
            this.okBtn.DownForeColor = System.Drawing.Color.Empty;
            this.okBtn.DownIcon = null;
            this.okBtn.HoverFont = null;
            this.okBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.okBtn.HoverIcon = null;
            this.okBtn.IconLeft = 0F;
            this.okBtn.IconTop = 0F;
            this.okBtn.ImageContainsDisableImage = false;
            this.okBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("okBtn.LeftImage")));
            this.okBtn.Location = new System.Drawing.Point(266, 323);
            this.okBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("okBtn.MiddleImage")));
            this.okBtn.MinimumFontSize = 7F;
            this.okBtn.Name = "okBtn";
            this.okBtn.NormalFont = null;
            this.okBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.okBtn.NormalIcon = null;
            this.okBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("okBtn.RightImage")));
            this.okBtn.Size = new System.Drawing.Size(67, 32);
            this.okBtn.TabIndex = 16;
            this.okBtn.TabStop = false;
            this.okBtn.Text = "okBtn";
            this.okBtn.TextLeft = 0F;
            this.okBtn.TextTop = 0F;
            this.okBtn.ThreePartImage = true;
            this.okBtn.UseIconLeft = false;
            this.okBtn.UseIconTop = false;
            this.okBtn.UseTextLeft = false;
            this.okBtn.UseTextTop = false;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // clearAllBtn
            // 
            this.clearAllBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(253)))), ((int)(((byte)(237)))));
            this.clearAllBtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clearAllBtn.DecreaseFontSizeAccordingToContent = true;
            this.clearAllBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.clearAllBtn.DisabledFont = null;
            this.clearAllBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.clearAllBtn.DisabledIcon = null;
            this.clearAllBtn.DownFont = null;
            this.clearAllBtn.DownForeColor = System.Drawing.Color.Empty;
            this.clearAllBtn.DownIcon = null;
            this.clearAllBtn.HoverFont = null;
            this.clearAllBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.clearAllBtn.HoverIcon = null;
            this.clearAllBtn.IconLeft = 2F;
            this.clearAllBtn.IconTop = 0F;
            this.clearAllBtn.ImageContainsDisableImage = false;
            this.clearAllBtn.LeftImage = null;
            this.clearAllBtn.Location = new System.Drawing.Point(171, 9);
            this.clearAllBtn.MiddleImage = null;
            this.clearAllBtn.MinimumFontSize = 7F;
            this.clearAllBtn.Name = "clearAllBtn";
            this.clearAllBtn.NormalFont = null;
            this.clearAllBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.clearAllBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("clearAllBtn.NormalIcon")));
            this.clearAllBtn.RightImage = null;
            this.clearAllBtn.Size = new System.Drawing.Size(75, 26);
            this.clearAllBtn.TabIndex = 15;
            this.clearAllBtn.TabStop = false;
            this.clearAllBtn.Text = "clearAllBtn";
            this.clearAllBtn.TextLeft = 20F;
            this.clearAllBtn.TextTop = 0F;
            this.clearAllBtn.ThreePartImage = true;
            this.clearAllBtn.UseIconLeft = true;
            this.clearAllBtn.UseIconTop = false;
            this.clearAllBtn.UseTextLeft = true;
            this.clearAllBtn.UseTextTop = false;
            this.clearAllBtn.Click += new System.EventHandler(this.clearAllBtn_Click);
            // 
            // SelectAllBtn
            // 
            this.SelectAllBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(253)))), ((int)(((byte)(237)))));
            this.SelectAllBtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SelectAllBtn.DecreaseFontSizeAccordingToContent = true;
            this.SelectAllBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.SelectAllBtn.DisabledFont = null;
            this.SelectAllBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.SelectAllBtn.DisabledIcon = null;
            this.SelectAllBtn.DownFont = null;
            this.SelectAllBtn.DownForeColor = System.Drawing.Color.Empty;
            this.SelectAllBtn.DownIcon = null;
            this.SelectAllBtn.HoverFont = null;
            this.SelectAllBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.SelectAllBtn.HoverIcon = null;
            this.SelectAllBtn.IconLeft = 2F;
            this.SelectAllBtn.IconTop = 0F;
            this.SelectAllBtn.ImageContainsDisableImage = false;
            this.SelectAllBtn.LeftImage = null;
            this.SelectAllBtn.Location = new System.Drawing.Point(256, 9);
            this.SelectAllBtn.MiddleImage = null;
            this.SelectAllBtn.MinimumFontSize = 7F;
            this.SelectAllBtn.Name = "SelectAllBtn";
            this.SelectAllBtn.NormalFont = null;
            this.SelectAllBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.SelectAllBtn.NormalIcon = ((System.Drawing.Image)(resources.GetObject("SelectAllBtn.NormalIcon")));
            this.SelectAllBtn.RightImage = null;
            this.SelectAllBtn.Size = new System.Drawing.Size(75, 26);
            this.SelectAllBtn.TabIndex = 14;
            this.SelectAllBtn.TabStop = false;
            this.SelectAllBtn.Text = "SelectAllBtn";
            this.SelectAllBtn.TextLeft = 20F;
            this.SelectAllBtn.TextTop = 0F;
            this.SelectAllBtn.ThreePartImage = false;
            this.SelectAllBtn.UseIconLeft = true;
            this.SelectAllBtn.UseIconTop = false;
            this.SelectAllBtn.UseTextLeft = true;
            this.SelectAllBtn.UseTextTop = false;
            this.SelectAllBtn.Click += new System.EventHandler(this.SelectAllBtn_Click);
            // 
            // fileTypeCheckedListBox
            // 
            this.fileTypeCheckedListBox.CheckOnClick = true;
            this.fileTypeCheckedListBox.FormattingEnabled = true;
            this.fileTypeCheckedListBox.Location = new System.Drawing.Point(8, 43);
            this.fileTypeCheckedListBox.Name = "fileTypeCheckedListBox";
            this.fileTypeCheckedListBox.Size = new System.Drawing.Size(325, 274);
            this.fileTypeCheckedListBox.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // SelectFiletypeFV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(350, 400);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.FTTopPanel);
            this.Controls.Add(this.FTMainBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectFiletypeFV";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select File Types";
            this.Load += new System.EventHandler(this.SelectFiletypeFV_Load);
            this.FTTopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.okBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clearAllBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectAllBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UserControls.ucMainBorder FTMainBorder;
        private System.Windows.Forms.Panel FTTopPanel;
        private System.Windows.Forms.cMultiResButton okBtn;
        private System.Windows.Forms.cMultiResButton clearAllBtn;
        private System.Windows.Forms.cMultiResButton SelectAllBtn;
        private System.Windows.Forms.PictureBox pictureBox1;



        public System.Windows.Forms.CheckedListBox fileTypeCheckedListBox;

        private System.Collections.Generic.List<string> m_fileTypes;

        public System.Collections.Generic.List<string> fileTypes
        {

            get
            {
                return m_fileTypes;
            }
            set
            {
                m_fileTypes = value;
            }
        }
    }
}
