namespace DiskAnalyzerPro.UserControls
{
    partial class ucDriveDetails
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label driveNameLbl;
        public System.Windows.Forms.Label driveCapacityLbl;
        public System.Windows.Forms.PictureBox drivePictureBox;
        public System.Windows.Forms.Label freeSpaceLbl;
        public TSmartProgressBar tSmartProgressBar1;
        private System.Windows.Forms.PictureBox BorderPictureBox;
        public System.Windows.Forms.RadioButton driveRadioButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDriveDetails));
            this.driveNameLbl = new System.Windows.Forms.Label();
            this.driveCapacityLbl = new System.Windows.Forms.Label();
            this.freeSpaceLbl = new System.Windows.Forms.Label();
            this.drivePictureBox = new System.Windows.Forms.PictureBox();
            this.BorderPictureBox = new System.Windows.Forms.PictureBox();
            this.driveRadioButton = new System.Windows.Forms.RadioButton();
            this.tSmartProgressBar1 = new TSmartProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.drivePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BorderPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // driveNameLbl
            // 
            this.driveNameLbl.AutoEllipsis = true;
            this.driveNameLbl.Location = new System.Drawing.Point(110, 13);
            this.driveNameLbl.Name = "driveNameLbl";
            this.driveNameLbl.Size = new System.Drawing.Size(100, 17);
            this.driveNameLbl.TabIndex = 1;
            this.driveNameLbl.Text = "";
            // 
            // driveCapacityLbl
            // 
            this.driveCapacityLbl.AutoSize = true;
            this.driveCapacityLbl.Location = new System.Drawing.Point(110, 38);
            this.driveCapacityLbl.Name = "driveCapacityLbl";
            this.driveCapacityLbl.Size = new System.Drawing.Size(35, 13);
            this.driveCapacityLbl.TabIndex = 2;
            this.driveCapacityLbl.Text = "";
            // 
            // freeSpaceLbl
            // 
            this.freeSpaceLbl.AutoSize = true;
            this.freeSpaceLbl.Location = new System.Drawing.Point(656, 25);
            this.freeSpaceLbl.Name = "freeSpaceLbl";
            this.freeSpaceLbl.Size = new System.Drawing.Size(35, 13);
            this.freeSpaceLbl.TabIndex = 4;
            this.freeSpaceLbl.Text = "";
            // 
            // drivePictureBox
            // 
            this.drivePictureBox.Location = new System.Drawing.Point(54, 12);
            this.drivePictureBox.Name = "drivePictureBox";
            this.drivePictureBox.Size = new System.Drawing.Size(40, 40);
            this.drivePictureBox.TabIndex = 0;
            this.drivePictureBox.TabStop = false;
            // 
            // BorderPictureBox
            // 
            this.BorderPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("BorderPictureBox.BackgroundImage")));
            this.BorderPictureBox.Location = new System.Drawing.Point(0, 64);
            this.BorderPictureBox.Name = "BorderPictureBox";
            this.BorderPictureBox.Size = new System.Drawing.Size(782, 1);
            this.BorderPictureBox.TabIndex = 6;
            this.BorderPictureBox.TabStop = false;
            // 
            // driveRadioButton
            // 
            this.driveRadioButton.AutoCheck = false;
            this.driveRadioButton.AutoSize = true;
            this.driveRadioButton.Location = new System.Drawing.Point(24, 25);
            this.driveRadioButton.Name = "driveRadioButton";
            this.driveRadioButton.Size = new System.Drawing.Size(14, 13);
            this.driveRadioButton.TabIndex = 7;
            this.driveRadioButton.UseVisualStyleBackColor = true;
            // 
            // tSmartProgressBar1
            // 
            this.tSmartProgressBar1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.tSmartProgressBar1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSmartProgressBar1.ForeColor = System.Drawing.Color.Black;
            this.tSmartProgressBar1.Location = new System.Drawing.Point(229, 20);
            this.tSmartProgressBar1.Name = "tSmartProgressBar1";
            this.tSmartProgressBar1.ProgressBarBlockSpace = 0;
            this.tSmartProgressBar1.ProgressBarBoderStyle = TProgressBarBorderStyle.Single;
            this.tSmartProgressBar1.ProgressBarFillColor = System.Drawing.Color.FromArgb(38, 165, 216);
            this.tSmartProgressBar1.ProgressBarMarginOffset = false;
            this.tSmartProgressBar1.Size = new System.Drawing.Size(367, 23);
            this.tSmartProgressBar1.TabIndex = 5;
            this.tSmartProgressBar1.Value = 0F;
            // 
            // ucDriveDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.Controls.Add(this.driveRadioButton);
            this.Controls.Add(this.BorderPictureBox);
            this.Controls.Add(this.tSmartProgressBar1);
            this.Controls.Add(this.freeSpaceLbl);
            this.Controls.Add(this.driveCapacityLbl);
            this.Controls.Add(this.driveNameLbl);
            this.Controls.Add(this.drivePictureBox);
            this.Name = "ucDriveDetails";
            this.Size = new System.Drawing.Size(762, 65);
            ((System.ComponentModel.ISupportInitialize)(this.drivePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BorderPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
