/*
 * Shows a borderless dialog that asks for a folder name and creates that folder under folderPath.
 * It reports the new path to the main window through Program.oMainReference.newFolderFullName. The
 * constructor builds the controls, loads the localized texts and fonts, and rescales the layout
 * when high-DPI mode is on. The Load handler then hides the border's extra buttons and hooks its
 * close button. OK sets newFolderFullName only after a successful create, while cancel and the
 * border's close set it to null. RegistryTool.openForms is 1 from construction until the form
 * closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using DAPLibrary;
using DiskAnalyzerPro.AppCode;

namespace DiskAnalyzerPro
{
    public class CreateNewFolder : System.Windows.Forms.Form
    {
        private IContainer components;
        private DiskAnalyzerPro.UserControls.ucMainBorder ucMainBorder1;
        private Panel panel1;
        private TextBox folderNameTextBox;
        private Label label1;
        private cMultiResButton OkBtn;
        private cMultiResButton cancelBtn;
        private PictureBox pictureBox1;
        /// <summary>
        /// Parent directory for the new folder. Only OkBtn_Click reads it, so the caller assigns it
        /// after construction and before OK is pressed.
        /// </summary>
        public string folderPath { get; set; }
        #region constructor
        public CreateNewFolder()
        {
            try
            {
                InitializeComponent();
                LoadStrings();
                // Shared flag set to 1 here and reset to 0 in CreateNewFolder_FormClosed.
                RegistryTool.openForms = 1;
                setFonts();
                // Without high-DPI mode the designer's 300x128 layout is kept unchanged.
                if (Program.scaleToHighDPI)
                {
                    updateSizeAndLocForDPI(this.ucMainBorder1);
                }
            }
            catch (System.Exception ex)
            {
                // Errors are logged and not rethrown, so the form can still be shown partly set
                // up.
                cGlobalSettings.oLogger.WriteLogException(
                    "Class CreateNewFolder, method constructor CreateNewFolder", ex, false);
            }
        }

        /// <summary>
        /// Multiplies every designer position and size by the integer cGlobalSettings.dpiX. At dpiX
        /// 2, the 300x128 client becomes 600x256 and OkBtn moves from (225,50) to (450,100).
        /// Because the factor is an int, only whole-number scales are possible.
        /// </summary>
        public void updateSizeAndLocForDPI(DiskAnalyzerPro.UserControls.ucMainBorder mainborder)
        {
            try
            {
                int dpiMuliplacand = cGlobalSettings.dpiX;

                this.ClientSize = new System.Drawing.Size(300 * dpiMuliplacand, 128 * dpiMuliplacand);
                mainborder.Size = new System.Drawing.Size(300 * dpiMuliplacand, 128 * dpiMuliplacand);
                // Undocking lets the explicit size set above hold; CreateNewFolder_Load docks the
                // border to Fill again when scaling is on.
                mainborder.Dock = DockStyle.None;
                mainborder.Anchor = AnchorStyles.None;
                this.BringToFront();

                this.panel1.Location = new System.Drawing.Point(5 * dpiMuliplacand, 34 * dpiMuliplacand);
                this.OkBtn.Location = new Point(225 * dpiMuliplacand, 50 * dpiMuliplacand);
                this.cancelBtn.Location = new Point(150 * dpiMuliplacand, 50 * dpiMuliplacand);
                this.folderNameTextBox.Location = new Point(100 * dpiMuliplacand, 14 * dpiMuliplacand);
                this.label1.Location = new Point(8 * dpiMuliplacand, 17 * dpiMuliplacand);
                this.pictureBox1.Location = new Point(5 * dpiMuliplacand, 5 * dpiMuliplacand);
                pictureBox1.Size = new Size(24 * dpiMuliplacand, 24 * dpiMuliplacand);
                this.folderNameTextBox.Size = new Size(173 * dpiMuliplacand, 20 * dpiMuliplacand);
                this.OkBtn.Size = new Size(58 * dpiMuliplacand, 32 * dpiMuliplacand); ;
                this.panel1.Size = new Size(290 * dpiMuliplacand, 89 * dpiMuliplacand);
                this.cancelBtn.Size = new Size(66 * dpiMuliplacand, 32 * dpiMuliplacand); ;

                // Only a factor of exactly 2 swaps in the larger button and icon bitmaps; any
                // other factor keeps the designer images.
                if (dpiMuliplacand == 2)
                {
                    OkBtn.LeftImage = Properties.Resources.default_btn_left_2;
                    OkBtn.RightImage = Properties.Resources.default_btn_right_2;
                    OkBtn.MiddleImage = Properties.Resources.default_btn_middle_2;

                    cancelBtn.LeftImage = Properties.Resources.default_btn_gray_left_dpi2;
                    cancelBtn.RightImage = Properties.Resources.default_btn_gray_right_dpi2;
                    cancelBtn.MiddleImage = Properties.Resources.default_btn_gray_middle_dpi2;

                    pictureBox1.Image = Properties.Resources.create_new_folder_icon_dpi2;
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(
                    "Class CreateNewFolder, method updateSizeAndLocForDPI", ex, false);
            }
        }
        #endregion
        #region LoadStrings
        public void LoadStrings()
        {
            try
            {
                // Replaces the designer placeholder texts, such as "OkBtn", with strings looked up
                // by key.
                ucMainBorder1.lblAppTitle.TextAlign = ContentAlignment.MiddleLeft;
                ucMainBorder1.lblAppTitle.Text = cResourceManager.LoadString("strCreateFolderDialogTitle");
                label1.Text = cResourceManager.LoadString("strFolderNameCaption");
                OkBtn.Text = cResourceManager.LoadString("strOk");
                cancelBtn.Text = cResourceManager.LoadString("strCancel");
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(
                    "Class CreateNewFolder, method LoadStrings", ex, false);
            }
        }
        #endregion
        #region setFonts
        public void setFonts()
        {
            try
            {
                label1.Font = cGlobalSettings.AppFontNormalRegular;
                folderNameTextBox.Font = cGlobalSettings.AppFontNormalRegular;
                OkBtn.Font = cGlobalSettings.AppFontNormalRegular;
                cancelBtn.Font = cGlobalSettings.AppFontNormalRegular;
                cancelBtn.NormalForeColor = System.Drawing.Color.White;
                OkBtn.NormalForeColor = System.Drawing.Color.White;
                // The buttons get the regular font first and then the bold font through the main
                // window's helper, so the helper's setting is applied last.
                Program.oMainReference.setMultiResBtnFont(cancelBtn, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(OkBtn, cGlobalSettings.AppFontNormalBold);
                ucMainBorder1.lblAppTitle.Font = cGlobalSettings.AppFontBigBold;
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(
                    "Class CreateNewFolder, method setFonts", ex, false);
            }
        }
        #endregion

        #region OkBtn_Click
        private void OkBtn_Click(object sender, EventArgs e)
        {
            try
            {
                DAPLibrary.DiskDriveDetails oDriveDetails = new DAPLibrary.DiskDriveDetails();
                string folderName = folderNameTextBox.Text;
                string fullpath = "";
                // An empty name creates nothing and still closes the dialog, and leaves
                // newFolderFullName null, as the main window set it. A name of only
                // spaces passes this check.
                if (folderName != "")
                {
                    // Path.Combine("C:\\Data", "New") gives "C:\\Data\\New"; if the typed name is
                    // itself a rooted path, Combine returns that name alone.
                    fullpath = Path.Combine(folderPath, folderName);
                    // CreateDirectory does nothing for a folder that already exists, so an
                    // existing name still succeeds and its path is reported.
                    System.IO.Directory.CreateDirectory(fullpath);
                    Program.oMainReference.newFolderFullName = fullpath;
                }
                // Reached only when nothing threw, so after an error the dialog stays open and the
                // name can be edited.
                this.FindForm().Close();
            }
            catch (PathTooLongException pathToLongEx)
            {
                // Caught before the general handler because it is more specific; it shows a
                // localized message instead of the exception text.
                MessageBox.Show(cResourceManager.LoadString("strFileNameWasTooLong"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException(
                    "Class CreateNewFolder, method OkBtn_Click", pathToLongEx, false);
            }
            catch (System.Exception ex)
            {
                // Other failures, such as invalid characters or denied access, show the
                // exception's own message.
                MessageBox.Show(ex.Message, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                cGlobalSettings.oLogger.WriteLogException(
                    "Class CreateNewFolder, method OkBtn_Click",ex, false);
            }
        }
        #endregion

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // Null tells the main window that no folder was made.
            Program.oMainReference.newFolderFullName = null;
            this.FindForm().Close();
        }

        private void CreateNewFolder_Load(object sender, EventArgs e)
        {
            try
            {
                // With scaling on, the border is docked to Fill again and passed to the main
                // window to be resized for the DPI.
                if (Program.scaleToHighDPI)
                {
                    this.ucMainBorder1.Dock = System.Windows.Forms.DockStyle.Fill;
                    ucMainBorder1.Refresh();
                    Program.oMainReference.updateMainBorderPerDPI(this.ucMainBorder1, this);
                }

                // Hides maximize, minimize, settings, help and the image link, leaving close as
                // the border's only button.
                cMultiResButton oMaximizeBtn = ucMainBorder1.GetBtn_Maximize;
                oMaximizeBtn.Visible = false;
                cMultiResButton oBtn_Minimize = ucMainBorder1.GetBtn_Minimize;
                oBtn_Minimize.Visible = false;
                LinkLabel oBtn_Settings = ucMainBorder1.GetBtn_Settings;
                oBtn_Settings.Visible = false;
                LinkLabel oBtn_Help = ucMainBorder1.GetBtn_Help;
                oBtn_Help.Visible = false;
                ucMainBorder1.lnkddImage.Visible = false;
                // Gives the border this form's window handle.
                ucMainBorder1.BaseHandle = this.Handle;
                // Load runs once per form instance, so this handler is attached once.
                ucMainBorder1.btn_close.Click += new System.EventHandler(btn_close_Click);

                // Puts the caret in the name box so typing can start at once.
                folderNameTextBox.Focus();
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(
                    "Class CreateNewFolder, method CreateNewFolder_Load", ex, false);
            }
        }
        /// <summary>
        /// Determines what to do when the close button in the wndow is clicked.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            
            try
            {
                Program.oMainReference.newFolderFullName = null;
                this.FindForm().Close();
                // Unlike cancel, this path also brings the main window back to the front after
                // closing.
                Program.oMainReference.Activate();
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(
                    "Class CreateNewFolder, method btn_close_Click", ex, false);
            }
        }

        private void CreateNewFolder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every way of closing, so the flag set in the constructor is always reset.
            RegistryTool.openForms = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the base layout that updateSizeAndLocForDPI multiplies, and wires the button
        /// Click and form Load and FormClosed handlers. AutoScaleMode None keeps Windows Forms from
        /// rescaling on its own, so sizing depends only on that method.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateNewFolder));
            this.panel1 = new System.Windows.Forms.Panel();
            this.OkBtn = new System.Windows.Forms.cMultiResButton();
            this.cancelBtn = new System.Windows.Forms.cMultiResButton();
            this.folderNameTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ucMainBorder1 = new DiskAnalyzerPro.UserControls.ucMainBorder();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.OkBtn);
            this.panel1.Controls.Add(this.cancelBtn);
            this.panel1.Controls.Add(this.folderNameTextBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(5, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(290, 89);
            this.panel1.TabIndex = 1;
            // 
            // OkBtn
            // 
            this.OkBtn.BackColor = System.Drawing.Color.Transparent;
            this.OkBtn.DecreaseFontSizeAccordingToContent = true;
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.OkBtn.DisabledFont = null;
            this.OkBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.OkBtn.DisabledIcon = null;
            this.OkBtn.DownFont = null;
            this.OkBtn.DownForeColor = System.Drawing.Color.Empty;
            this.OkBtn.DownIcon = null;
            this.OkBtn.HoverFont = null;
            this.OkBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.OkBtn.HoverIcon = null;
            this.OkBtn.IconLeft = 0F;
            this.OkBtn.IconTop = 0F;
            this.OkBtn.ImageContainsDisableImage = false;
            this.OkBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("OkBtn.LeftImage")));
            this.OkBtn.Location = new System.Drawing.Point(225, 50);
            this.OkBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("OkBtn.MiddleImage")));
            this.OkBtn.MinimumFontSize = 7F;
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.NormalFont = null;
            this.OkBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.OkBtn.NormalIcon = null;
            this.OkBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("OkBtn.RightImage")));
            this.OkBtn.Size = new System.Drawing.Size(58, 32);
            this.OkBtn.TabIndex = 16;
            this.OkBtn.TabStop = false;
            this.OkBtn.Text = "OkBtn";
            this.OkBtn.TextLeft = 0F;
            this.OkBtn.TextTop = 0F;
            this.OkBtn.ThreePartImage = true;
            this.OkBtn.UseIconLeft = false;
            this.OkBtn.UseIconTop = false;
            this.OkBtn.UseTextLeft = false;
            this.OkBtn.UseTextTop = false;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.BackColor = System.Drawing.Color.Transparent;
            this.cancelBtn.DecreaseFontSizeAccordingToContent = true;
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cancelBtn.DisabledFont = null;
            this.cancelBtn.DisabledForeColor = System.Drawing.Color.Empty;
            this.cancelBtn.DisabledIcon = null;
            this.cancelBtn.DownFont = null;
            this.cancelBtn.DownForeColor = System.Drawing.Color.Empty;
            this.cancelBtn.DownIcon = null;
            this.cancelBtn.HoverFont = null;
            this.cancelBtn.HoverForeColor = System.Drawing.Color.Empty;
            this.cancelBtn.HoverIcon = null;
            this.cancelBtn.IconLeft = 0F;
            this.cancelBtn.IconTop = 0F;
            this.cancelBtn.ImageContainsDisableImage = false;
            this.cancelBtn.LeftImage = ((System.Drawing.Image)(resources.GetObject("cancelBtn.LeftImage")));
            this.cancelBtn.Location = new System.Drawing.Point(150, 50);
            this.cancelBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("cancelBtn.MiddleImage")));
            this.cancelBtn.MinimumFontSize = 7F;
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.NormalFont = null;
            this.cancelBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.cancelBtn.NormalIcon = null;
            this.cancelBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("cancelBtn.RightImage")));
            this.cancelBtn.Size = new System.Drawing.Size(66, 32);
            this.cancelBtn.TabIndex = 15;
            this.cancelBtn.TabStop = false;
            this.cancelBtn.Text = "cancelBtn";
            this.cancelBtn.TextLeft = 0F;
            this.cancelBtn.TextTop = 0F;
            this.cancelBtn.ThreePartImage = true;
            this.cancelBtn.UseIconLeft = false;
            this.cancelBtn.UseIconTop = false;
            this.cancelBtn.UseTextLeft = false;
            this.cancelBtn.UseTextTop = false;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // folderNameTextBox
            // 
            this.folderNameTextBox.Location = new System.Drawing.Point(100, 14);
            this.folderNameTextBox.Name = "folderNameTextBox";
            this.folderNameTextBox.Size = new System.Drawing.Size(173, 20);
            this.folderNameTextBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Folder name:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // ucMainBorder1
            // 
            this.ucMainBorder1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMainBorder1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ucMainBorder1.Location = new System.Drawing.Point(0, 0);
            this.ucMainBorder1.Name = "ucMainBorder1";
            this.ucMainBorder1.Size = new System.Drawing.Size(300, 128);
            this.ucMainBorder1.TabIndex = 0;
            // 
            // CreateNewFolder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(300, 128);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucMainBorder1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateNewFolder";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CreateNewFolder";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreateNewFolder_FormClosed);
            this.Load += new System.EventHandler(this.CreateNewFolder_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
