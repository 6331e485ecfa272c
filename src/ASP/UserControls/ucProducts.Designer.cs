namespace ASP.UserControls
{
    partial class ucProducts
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

        private void InitializeComponent()
        {
            this.oProductDownload1 = new System.ComponentModel.BackgroundWorker();
            this.customPanel1 = new CustomPanel();
            this.pnlPrivacyPolicy = new System.Windows.Forms.Panel();
            this.lnkPrivacy = new System.Windows.Forms.LinkLabel();
            this.lbland = new System.Windows.Forms.Label();
            this.linkEULA = new System.Windows.Forms.LinkLabel();
            this.lblPrivacyPolicy = new System.Windows.Forms.Label();
            this.pnlKeybenifit = new System.Windows.Forms.Panel();
            this.lblKeyBenifits3 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblKeyBenifits2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblKeyBenifits1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cBtnInstall = new System.Windows.Forms.cButton();
            this.imgProduct = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblKeybenefits = new System.Windows.Forms.Label();
            this.lblname = new System.Windows.Forms.Label();
            this.pProgressbar = new CustomPbar.ucPbar();
            this.customPanel1.SuspendLayout();
            this.pnlPrivacyPolicy.SuspendLayout();
            this.pnlKeybenifit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBtnInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // oProductDownload1
            // 
            this.oProductDownload1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.oProductDownload_DoWork);
            this.oProductDownload1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.oProductDownload_RunWorkerCompleted);
            // 
            // customPanel1
            // 
            this.customPanel1.BackColor = System.Drawing.Color.White;
            this.customPanel1.Controls.Add(this.pnlPrivacyPolicy);
            this.customPanel1.Controls.Add(this.pnlKeybenifit);
            this.customPanel1.Controls.Add(this.cBtnInstall);
            this.customPanel1.Controls.Add(this.imgProduct);
            this.customPanel1.Controls.Add(this.lblTitle);
            this.customPanel1.Controls.Add(this.lblKeybenefits);
            this.customPanel1.Controls.Add(this.lblname);
            this.customPanel1.Controls.Add(this.pProgressbar);
            this.customPanel1.Curvature = 4;
            this.customPanel1.Location = new System.Drawing.Point(0, 0);
            this.customPanel1.Name = "customPanel1";
            this.customPanel1.Size = new System.Drawing.Size(716, 163);
            this.customPanel1.TabIndex = 0;
            // 
            // pnlPrivacyPolicy
            // 
            this.pnlPrivacyPolicy.AutoSize = true;
            this.pnlPrivacyPolicy.Controls.Add(this.lnkPrivacy);
            this.pnlPrivacyPolicy.Controls.Add(this.lbland);
            this.pnlPrivacyPolicy.Controls.Add(this.linkEULA);
            this.pnlPrivacyPolicy.Controls.Add(this.lblPrivacyPolicy);
            this.pnlPrivacyPolicy.Location = new System.Drawing.Point(129, 140);
            this.pnlPrivacyPolicy.Name = "pnlPrivacyPolicy";
            this.pnlPrivacyPolicy.Size = new System.Drawing.Size(360, 19);
            this.pnlPrivacyPolicy.TabIndex = 35;
            // 
            // lnkPrivacy
            // 
            this.lnkPrivacy.AutoSize = true;
            this.lnkPrivacy.Font = new System.Drawing.Font("Open_Sans_Bold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lnkPrivacy.Location = new System.Drawing.Point(186, 3);
            this.lnkPrivacy.Name = "lnkPrivacy";
            this.lnkPrivacy.Size = new System.Drawing.Size(76, 13);
            this.lnkPrivacy.TabIndex = 42;
            this.lnkPrivacy.TabStop = true;
            this.lnkPrivacy.Text = "";
            this.lnkPrivacy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPrivacy_LinkClicked);
            // 
            // lbland
            // 
            this.lbland.AutoSize = true;
            this.lbland.Font = new System.Drawing.Font("Open_Sans_Bold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbland.ForeColor = System.Drawing.Color.DimGray;
            this.lbland.Location = new System.Drawing.Point(164, 3);
            this.lbland.Name = "lbland";
            this.lbland.Size = new System.Drawing.Size(26, 13);
            this.lbland.TabIndex = 41;
            this.lbland.Text = "";
            // 
            // linkEULA
            // 
            this.linkEULA.AutoSize = true;
            this.linkEULA.Font = new System.Drawing.Font("Open_Sans_Bold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.linkEULA.Location = new System.Drawing.Point(135, 3);
            this.linkEULA.Name = "linkEULA";
            this.linkEULA.Size = new System.Drawing.Size(33, 13);
            this.linkEULA.TabIndex = 40;
            this.linkEULA.TabStop = true;
            this.linkEULA.Text = "";
            this.linkEULA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEULA_LinkClicked);
            // 
            // lblPrivacyPolicy
            // 
            this.lblPrivacyPolicy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrivacyPolicy.AutoSize = true;
            this.lblPrivacyPolicy.Font = new System.Drawing.Font("Open_Sans_Bold", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblPrivacyPolicy.ForeColor = System.Drawing.Color.DimGray;
            this.lblPrivacyPolicy.Location = new System.Drawing.Point(2, 3);
            this.lblPrivacyPolicy.Name = "lblPrivacyPolicy";
            this.lblPrivacyPolicy.Size = new System.Drawing.Size(137, 13);
            this.lblPrivacyPolicy.TabIndex = 39;
            this.lblPrivacyPolicy.Text = "";
            // 
            // pnlKeybenifit
            // 
            this.pnlKeybenifit.Controls.Add(this.lblKeyBenifits3);
            this.pnlKeybenifit.Controls.Add(this.pictureBox3);
            this.pnlKeybenifit.Controls.Add(this.lblKeyBenifits2);
            this.pnlKeybenifit.Controls.Add(this.pictureBox2);
            this.pnlKeybenifit.Controls.Add(this.lblKeyBenifits1);
            this.pnlKeybenifit.Controls.Add(this.pictureBox1);
            this.pnlKeybenifit.Location = new System.Drawing.Point(129, 63);
            this.pnlKeybenifit.Name = "pnlKeybenifit";
            this.pnlKeybenifit.Size = new System.Drawing.Size(438, 71);
            this.pnlKeybenifit.TabIndex = 34;
            // 
            // lblKeyBenifits3
            // 
            this.lblKeyBenifits3.AutoSize = true;
            this.lblKeyBenifits3.Font = new System.Drawing.Font("Open_Sans_Bold", 13.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblKeyBenifits3.ForeColor = System.Drawing.Color.DimGray;
            this.lblKeyBenifits3.Location = new System.Drawing.Point(15, 48);
            this.lblKeyBenifits3.Name = "lblKeyBenifits3";
            this.lblKeyBenifits3.Size = new System.Drawing.Size(254, 19);
            this.lblKeyBenifits3.TabIndex = 5;
            this.lblKeyBenifits3.Text = "";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = DiskAnalyzerPro.Properties.Resources.check_mark;
            this.pictureBox3.Location = new System.Drawing.Point(4, 54);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(10, 10);
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            // 
            // lblKeyBenifits2
            // 
            this.lblKeyBenifits2.AutoSize = true;
            this.lblKeyBenifits2.Font = new System.Drawing.Font("Open_Sans_Bold", 13.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblKeyBenifits2.ForeColor = System.Drawing.Color.DimGray;
            this.lblKeyBenifits2.Location = new System.Drawing.Point(15, 25);
            this.lblKeyBenifits2.Name = "lblKeyBenifits2";
            this.lblKeyBenifits2.Size = new System.Drawing.Size(254, 19);
            this.lblKeyBenifits2.TabIndex = 3;
            this.lblKeyBenifits2.Text = "";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = DiskAnalyzerPro.Properties.Resources.check_mark;
            this.pictureBox2.Location = new System.Drawing.Point(4, 31);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(10, 10);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // lblKeyBenifits1
            // 
            this.lblKeyBenifits1.AutoSize = true;
            this.lblKeyBenifits1.Font = new System.Drawing.Font("Open_Sans_Bold", 13.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblKeyBenifits1.ForeColor = System.Drawing.Color.DimGray;
            this.lblKeyBenifits1.Location = new System.Drawing.Point(15, 1);
            this.lblKeyBenifits1.Name = "lblKeyBenifits1";
            this.lblKeyBenifits1.Size = new System.Drawing.Size(254, 19);
            this.lblKeyBenifits1.TabIndex = 1;
            this.lblKeyBenifits1.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = DiskAnalyzerPro.Properties.Resources.check_mark;
            this.pictureBox1.Location = new System.Drawing.Point(4, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 10);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // cBtnInstall
            // 
            this.cBtnInstall.BackColor = System.Drawing.Color.FromArgb(71, 142, 25);
            this.cBtnInstall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cBtnInstall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cBtnInstall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cBtnInstall.DisabledFont = null;
            this.cBtnInstall.DisabledForeColor = System.Drawing.Color.Empty;
            this.cBtnInstall.DisabledIcon = null;
            this.cBtnInstall.DisabledImage = null;
            this.cBtnInstall.DownFont = null;
            this.cBtnInstall.DownForeColor = System.Drawing.Color.White;
            this.cBtnInstall.DownIcon = null;
            this.cBtnInstall.DownImage = null;
            this.cBtnInstall.ForeColor = System.Drawing.Color.White;
            this.cBtnInstall.HoverFont = null;
            this.cBtnInstall.HoverForeColor = System.Drawing.Color.White;
            this.cBtnInstall.HoverIcon = null;
            this.cBtnInstall.HoverImage = null;
            this.cBtnInstall.IconLeft = 0F;
            this.cBtnInstall.IconTop = 0F;
            this.cBtnInstall.Location = new System.Drawing.Point(569, 67);
            this.cBtnInstall.Name = "cBtnInstall";
            this.cBtnInstall.NormalFont = null;
            this.cBtnInstall.NormalForeColor = System.Drawing.Color.White;
            this.cBtnInstall.NormalIcon = null;
            this.cBtnInstall.NormalImage = null;
            this.cBtnInstall.Size = new System.Drawing.Size(132, 41);
            this.cBtnInstall.TabIndex = 33;
            this.cBtnInstall.TabStop = false;
            this.cBtnInstall.Text = "";
            this.cBtnInstall.TextLeft = 0F;
            this.cBtnInstall.TextTop = 0F;
            this.cBtnInstall.UseIconLeft = false;
            this.cBtnInstall.UseIconTop = false;
            this.cBtnInstall.UseTextLeft = false;
            this.cBtnInstall.UseTextTop = false;
            this.cBtnInstall.Click += new System.EventHandler(this.cBtnInstall_Click);
            // 
            // imgProduct
            // 
            this.imgProduct.BackColor = System.Drawing.Color.White;
            this.imgProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgProduct.ImageLocation = "";
            this.imgProduct.Location = new System.Drawing.Point(19, 36);
            this.imgProduct.Name = "imgProduct";
            this.imgProduct.Size = new System.Drawing.Size(90, 90);
            this.imgProduct.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.imgProduct.TabIndex = 32;
            this.imgProduct.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Open_Sans_Bold", 14.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.Location = new System.Drawing.Point(180, 64);
            this.lblTitle.MaximumSize = new System.Drawing.Size(440, 50);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(50, 20);
            this.lblTitle.TabIndex = 31;
            this.lblTitle.Text = "";
            // 
            // lblKeybenefits
            // 
            this.lblKeybenefits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeybenefits.AutoSize = true;
            this.lblKeybenefits.Font = new System.Drawing.Font("Open_Sans", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKeybenefits.ForeColor = System.Drawing.Color.FromArgb(71, 142, 25);
            this.lblKeybenefits.Location = new System.Drawing.Point(129, 37);
            this.lblKeybenefits.MaximumSize = new System.Drawing.Size(440, 50);
            this.lblKeybenefits.Name = "lblKeybenefits";
            this.lblKeybenefits.Size = new System.Drawing.Size(101, 20);
            this.lblKeybenefits.TabIndex = 29;
            this.lblKeybenefits.Text = "";
            // 
            // lblname
            // 
            this.lblname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblname.AutoSize = true;
            this.lblname.Font = new System.Drawing.Font("Open_Sans_Bold", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblname.Location = new System.Drawing.Point(128, 6);
            this.lblname.MaximumSize = new System.Drawing.Size(440, 50);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(134, 28);
            this.lblname.TabIndex = 27;
            this.lblname.Text = "";
            // 
            // pProgressbar
            // 
            this.pProgressbar.BackColor = System.Drawing.Color.FromArgb(141, 141, 141);
            this.pProgressbar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pProgressbar.ForeColor = System.Drawing.SystemColors.Highlight;
            this.pProgressbar.Location = new System.Drawing.Point(569, 67);
            this.pProgressbar.Name = "pProgressbar";
            this.pProgressbar.Size = new System.Drawing.Size(131, 38);
            this.pProgressbar.TabIndex = 30;
            this.pProgressbar.Value = 0F;
            this.pProgressbar.Visible = false;
            // 
            // ucProducts
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.customPanel1);
            this.Name = "ucProducts";
            this.Size = new System.Drawing.Size(716, 163);
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.pnlPrivacyPolicy.ResumeLayout(false);
            this.pnlPrivacyPolicy.PerformLayout();
            this.pnlKeybenifit.ResumeLayout(false);
            this.pnlKeybenifit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBtnInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgProduct)).EndInit();
            this.ResumeLayout(false);

        }

        public CustomPanel customPanel1;
        public System.Windows.Forms.Label lblTitle;
        public CustomPbar.ucPbar pProgressbar;
        public System.Windows.Forms.Label lblKeybenefits;
        public System.Windows.Forms.PictureBox imgProduct;
        public System.Windows.Forms.cButton cBtnInstall;
        public System.Windows.Forms.Panel pnlKeybenifit;
        public System.Windows.Forms.Panel pnlPrivacyPolicy;
        public System.Windows.Forms.LinkLabel lnkPrivacy;
        public System.Windows.Forms.Label lbland;
        public System.Windows.Forms.Label lblPrivacyPolicy;
        public System.Windows.Forms.Label lblname;
        private System.ComponentModel.BackgroundWorker oProductDownload1;
        public System.Windows.Forms.Label lblKeyBenifits1;
        public System.Windows.Forms.Label lblKeyBenifits3;
        public System.Windows.Forms.Label lblKeyBenifits2;
        public System.Windows.Forms.LinkLabel linkEULA;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.PictureBox pictureBox3;
        public System.Windows.Forms.PictureBox pictureBox2;
    }
}
