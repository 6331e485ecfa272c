/*
 * Shows the About dialog: a borderless form framed by a ucMainBorder title bar, with a white panel
 * holding five text labels and OK and website buttons. The constructor builds the controls, fills
 * their texts from the resource manager and the license state, and applies the global fonts. When
 * high-DPI scaling is on, it also multiplies every designer coordinate by the global DPI factor.
 * On load, the border's maximize, minimize, settings and help controls are hidden and its close
 * button is wired up; both close and OK pass the form to the main window's Progress_Close. Each
 * setup method catches and logs its own exceptions, so one failing step does not stop the later
 * ones.
 */
namespace DiskAnalyzerPro
{
    using DiskAnalyzerPro;
    using DiskAnalyzerPro.Properties;
    using DiskAnalyzerPro.UserControls;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class AboutDAP : Form
    {
        /// <summary>
        /// Integer scale factor applied to every layout value in updateSizeAndLocForDPI; it starts
        /// at 1, which leaves designer sizes unchanged, and the constructor replaces it with the
        /// global factor. Only the value 2 also switches to the doubled button and title images.
        /// </summary>
        private int dpiX = 1;
        private IContainer components;
        private ucMainBorder aboutDlgBorder;
        private Panel aboutDlgPanel;
        private cMultiResButton okBtn;
        private cMultiResButton websiteBtn;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;

        public AboutDAP()
        {
            // Read before the DPI pass, otherwise updateSizeAndLocForDPI would multiply by the
            // default 1.
            this.dpiX = cGlobalSettings.dpiX;
            // Must come first: LoadStrings, setFonts and the DPI pass all use the controls created
            // here.
            this.InitializeComponent();
            this.LoadStrings();
            this.setFonts();
            // LoadStrings has already picked the standard title image; running the DPI pass after
            // it lets the doubled image overwrite that choice at factor 2.
            if (Program.scaleToHighDPI)
            {
                this.updateSizeAndLocForDPI(this.aboutDlgBorder);
            }
        }

        /// <summary>
        /// Sizes and places everything as the designer's pixel value times dpiX; the hex literals
        /// equal the designer numbers, e.g. 0x1d7 = 471, so the client area is 471x270 at factor 1
        /// and 942x540 at factor 2.
        /// </summary>
        public void updateSizeAndLocForDPI(ucMainBorder mainborder)
        {
            try
            {
                base.ClientSize = new Size(0x1d7 * this.dpiX, 270 * this.dpiX);
                mainborder.Size = new Size(0x1d7 * this.dpiX, 270 * this.dpiX);
                // Undocking keeps the explicit size set above; AboutDAP_Load docks the border to
                // Fill again before the main window adjusts it.
                mainborder.Dock = DockStyle.None;
                mainborder.Anchor = AnchorStyles.None;
                base.BringToFront();
                this.aboutDlgPanel.Location = new Point(5 * this.dpiX, 0x22 * this.dpiX);
                this.okBtn.Location = new Point(0x164 * this.dpiX, 190 * this.dpiX);
                this.websiteBtn.Location = new Point(240 * this.dpiX, 190 * this.dpiX);
                this.label5.Location = new Point(0x13 * this.dpiX, 0xab * this.dpiX);
                this.label4.Location = new Point(0x13 * this.dpiX, 0x57 * this.dpiX);
                this.label3.Location = new Point(0x13 * this.dpiX, 0x3b * this.dpiX);
                this.label2.Location = new Point(0x13 * this.dpiX, 0x20 * this.dpiX);
                this.label1.Location = new Point(0x13 * this.dpiX, 0x11 * this.dpiX);
                this.aboutDlgPanel.Size = new Size(0x1cd * this.dpiX, 0xe7 * this.dpiX);
                this.okBtn.Size = new Size(100 * this.dpiX, 0x20 * this.dpiX);
                this.websiteBtn.Size = new Size(100 * this.dpiX, 0x20 * this.dpiX);
                // A height of 0 leaves the height unbounded, so the auto-sized label wraps at 400
                // times dpiX pixels and grows downward instead of widening.
                this.label4.MaximumSize = new Size(400 * this.dpiX, 0);
                // Only factor 2 has dedicated artwork; any other factor keeps the images from the
                // designer and from LoadStrings.
                if (this.dpiX == 2)
                {
                    this.okBtn.LeftImage = Resources.default_btn_left_2;
                    this.okBtn.RightImage = Resources.default_btn_right_2;
                    this.okBtn.MiddleImage = Resources.default_btn_middle_2;
                    this.websiteBtn.LeftImage = Resources.default_btn_left_2;
                    this.websiteBtn.RightImage = Resources.default_btn_right_2;
                    this.websiteBtn.MiddleImage = Resources.default_btn_middle_2;
                    // Same license test as LoadStrings: registered and not expired gets the full
                    // title image, and every other state gets the personal one.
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
                cGlobalSettings.oLogger.WriteLogException("AboutDAP - updateSizeAndLocForDPI - Error", ex, false);
            }
        }

        /// <summary>
        /// Depends on Program.oMainReference; if a call on it throws, the exception is logged and
        /// the title font below is never applied.
        /// </summary>
        public void setFonts()
        {
            try
            {
                this.label1.Font = cGlobalSettings.AppFontNormalRegular;
                this.label2.Font = cGlobalSettings.AppFontNormalRegular;
                this.label3.Font = cGlobalSettings.AppFontNormalRegular;
                this.label4.Font = cGlobalSettings.AppFontNormalRegular;
                this.label5.Font = cGlobalSettings.AppFontNormalRegular;
                this.websiteBtn.NormalForeColor = Color.White;
                this.okBtn.NormalForeColor = Color.White;
                Program.oMainReference.setMultiResBtnFont(this.websiteBtn, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(this.okBtn, cGlobalSettings.AppFontNormalBold);
                this.aboutDlgBorder.lblAppTitle.Font = cGlobalSettings.AppFontDAPTitleBold;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("AboutDAP - setFonts", ex, false);
            }
        }

        public void LoadStrings()
        {
            try
            {
                if (cGlobalSettings.cRegDetails.IsRegistered && !cGlobalSettings.cRegDetails.IsExpired)
                {
                    this.aboutDlgBorder.lblAppTitle.Image = Resources.Application_name;
                }
                else
                {
                    this.aboutDlgBorder.lblAppTitle.Image = Resources.Application_name_personal;
                }
                // A fixed offset that is not multiplied by dpiX.
                this.aboutDlgBorder.lblAppTitle.Location = new Point(3, 1);
                this.aboutDlgBorder.lnkddImage.Visible = false;
                // Registered and unexpired shows the registered-to text; any other state shows the
                // personal-license prompt.
                if (cGlobalSettings.cRegDetails.IsRegistered & !cGlobalSettings.cRegDetails.IsExpired)
                {
                    this.label1.Text = cResourceManager.LoadString("str_AppRegisteredToLabel");
                }
                else
                {
                    this.label1.Text = cResourceManager.LoadString("str_AppPersonalLicenseClick");
                }

                this.label2.Text = cResourceManager.LoadString("str_AboutForm_Version") + " " + cGlobalSettings.GetApplicationVersion();
                this.label3.Text = cResourceManager.LoadString("str_AboutForm_Text_04");
                this.label4.Text = cResourceManager.LoadString("str_AboutForm_Text_05");
                this.label5.Text = cGlobalSettings.GetApplicationCopyrightInfo() + " " + cGlobalSettings.GetCompanyName() + " " + cResourceManager.LoadString("str_AboutForm_Text_06");
                this.websiteBtn.Text = cResourceManager.LoadString("str_AboutForm_Website");
                this.okBtn.Text = cResourceManager.LoadString("str_OK");
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("AboutDAP - LoadStrings", ex, false);
            }
        }

        /// <summary>
        /// Closing goes through the main window instead of Close(), the same path the title-bar
        /// close button takes.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            Program.oMainReference.Progress_Close(this);
        }


        /// <summary>
        /// Hands the configured URL to the shell, which opens it with the default handler; no
        /// exception from this call is caught here.
        /// </summary>
        private void websiteBtn_Click(object sender, EventArgs e)
        {
            Process.Start(cGlobalSettings.WebsiteURL);
        }

        #region Form events
        /// <summary>
        /// When scaling, re-docks the border that the constructor undocked so it fills the resized
        /// form, and then lets the main window adjust it for DPI.
        /// </summary>
        private void AboutDAP_Load(object sender, EventArgs e)
        {
            try
            {
                if (Program.scaleToHighDPI)
                {
                    aboutDlgBorder.Dock = DockStyle.Fill;
                    aboutDlgBorder.Refresh();
                    Program.oMainReference.updateMainBorderPerDPI(aboutDlgBorder,this);
                }

                // Leaves close as the only title-bar control: the shared border's maximize,
                // minimize, settings and help entries are hidden.
                cMultiResButton btnMaximize = this.aboutDlgBorder.GetBtn_Maximize;
                btnMaximize.Visible = false;
                cMultiResButton btnMinimize = this.aboutDlgBorder.GetBtn_Minimize;
                btnMinimize.Visible = false;
                LinkLabel lbSettings = this.aboutDlgBorder.GetBtn_Settings;
                lbSettings.Visible = false;
                LinkLabel lbHelp = this.aboutDlgBorder.GetBtn_Help;
                lbHelp.Visible = false;
                // Subscribed here rather than in InitializeComponent, so the close button acts
                // only once the form has loaded.
                this.aboutDlgBorder.btn_close.Click += this.btn_close_Click;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("AboutDAP - AboutDAP_Load", ex, false);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                Program.oMainReference.Progress_Close(this);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("AboutDAP - btn_close_Click", ex, false);
            }
        }
        #endregion

        /// <summary>
        /// Releases the components container when disposing is true, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout at factor 1, and updateSizeAndLocForDPI later rescales these same
        /// values. The label texts are placeholders that LoadStrings replaces. The panel is added
        /// to the form before the border, which puts the panel in front of it in the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutDAP));
            this.aboutDlgPanel = new Panel();
            this.okBtn = new cMultiResButton();
            this.websiteBtn = new cMultiResButton();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.aboutDlgBorder = new ucMainBorder();
            this.aboutDlgPanel.SuspendLayout();
            ((ISupportInitialize)this.okBtn).BeginInit();
            ((ISupportInitialize)this.websiteBtn).BeginInit();
            base.SuspendLayout();

            this.aboutDlgPanel.BackColor = Color.White;
            this.aboutDlgPanel.Controls.Add(this.okBtn);
            this.aboutDlgPanel.Controls.Add(this.websiteBtn);
            this.aboutDlgPanel.Controls.Add(this.label5);
            this.aboutDlgPanel.Controls.Add(this.label4);
            this.aboutDlgPanel.Controls.Add(this.label3);
            this.aboutDlgPanel.Controls.Add(this.label2);
            this.aboutDlgPanel.Controls.Add(this.label1);
            this.aboutDlgPanel.Location = new Point(5, 34);
            this.aboutDlgPanel.Name = "aboutDlgPanel";
            this.aboutDlgPanel.Size = new Size(461, 231);
            this.aboutDlgPanel.TabIndex = 1;

            this.okBtn.BackColor = Color.Transparent;
            this.okBtn.DecreaseFontSizeAccordingToContent = true;
            this.okBtn.DialogResult = DialogResult.None;
            this.okBtn.DisabledFont = null;
            this.okBtn.DisabledForeColor = Color.Empty;
            this.okBtn.DisabledIcon = null;
            this.okBtn.DownFont = null;
            this.okBtn.DownForeColor = Color.Empty;
            this.okBtn.DownIcon = null;
            this.okBtn.HoverFont = null;
            this.okBtn.HoverForeColor = Color.Empty;
            this.okBtn.HoverIcon = null;
            this.okBtn.IconLeft = 0f;
            this.okBtn.IconTop = 0f;
            this.okBtn.ImageContainsDisableImage = false;
            this.okBtn.LeftImage = (Image)resources.GetObject("okBtn.LeftImage");
            this.okBtn.Location = new Point(356, 190);
            this.okBtn.MiddleImage = (Image)resources.GetObject("okBtn.MiddleImage");
            this.okBtn.MinimumFontSize = 7f;
            this.okBtn.Name = "okBtn";
            this.okBtn.NormalFont = null;
            this.okBtn.NormalForeColor = Color.Empty;
            this.okBtn.NormalIcon = null;
            this.okBtn.RightImage = (Image)resources.GetObject("okBtn.RightImage");
            this.okBtn.Size = new Size(100, 32);
            this.okBtn.TabIndex = 21;
            this.okBtn.TabStop = false;
            this.okBtn.Text = "OK";
            this.okBtn.TextLeft = 0f;
            this.okBtn.TextTop = 0f;
            this.okBtn.ThreePartImage = true;
            this.okBtn.UseIconLeft = false;
            this.okBtn.UseIconTop = false;
            this.okBtn.UseTextLeft = false;
            this.okBtn.UseTextTop = false;
            this.okBtn.Click += new EventHandler(this.okBtn_Click);

            this.websiteBtn.BackColor = Color.Transparent;
            this.websiteBtn.DecreaseFontSizeAccordingToContent = true;
            this.websiteBtn.DialogResult = DialogResult.None;
            this.websiteBtn.DisabledFont = null;
            this.websiteBtn.DisabledForeColor = Color.Empty;
            this.websiteBtn.DisabledIcon = null;
            this.websiteBtn.DownFont = null;
            this.websiteBtn.DownForeColor = Color.Empty;
            this.websiteBtn.DownIcon = null;
            this.websiteBtn.HoverFont = null;
            this.websiteBtn.HoverForeColor = Color.Empty;
            this.websiteBtn.HoverIcon = null;
            this.websiteBtn.IconLeft = 0f;
            this.websiteBtn.IconTop = 0f;
            this.websiteBtn.ImageContainsDisableImage = false;
            this.websiteBtn.LeftImage = (Image)resources.GetObject("websiteBtn.LeftImage");
            this.websiteBtn.Location = new Point(240, 190);
            this.websiteBtn.MiddleImage = (Image)resources.GetObject("websiteBtn.MiddleImage");
            this.websiteBtn.MinimumFontSize = 7f;
            this.websiteBtn.Name = "websiteBtn";
            this.websiteBtn.NormalFont = null;
            this.websiteBtn.NormalForeColor = Color.Empty;
            this.websiteBtn.NormalIcon = null;
            this.websiteBtn.RightImage = (Image)resources.GetObject("websiteBtn.RightImage");
            this.websiteBtn.Size = new Size(100, 32);
            this.websiteBtn.TabIndex = 20;
            this.websiteBtn.TabStop = false;
            this.websiteBtn.Text = "Website";
            this.websiteBtn.TextLeft = 0f;
            this.websiteBtn.TextTop = 0f;
            this.websiteBtn.ThreePartImage = true;
            this.websiteBtn.UseIconLeft = false;
            this.websiteBtn.UseIconTop = false;
            this.websiteBtn.UseTextLeft = false;
            this.websiteBtn.UseTextTop = false;
            this.websiteBtn.Click += new EventHandler(this.websiteBtn_Click);

            this.label5.AutoSize = true;
            this.label5.Location = new Point(19, 171);
            this.label5.Name = "label5";
            this.label5.Size = new Size(175, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "label5";

            this.label4.AutoSize = true;
            this.label4.Location = new Point(19, 87);
            this.label4.MaximumSize = new Size(400, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(394, 52);
            this.label4.TabIndex = 18;
            this.label4.Text = resources.GetString("label4.Text");

            this.label3.AutoSize = true;
            this.label3.Location = new Point(19, 59);
            this.label3.Name = "label3";
            this.label3.Size = new Size(263, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "label3";

            this.label2.AutoSize = true;
            this.label2.Location = new Point(19, 32);
            this.label2.Name = "label2";
            this.label2.Size = new Size(60, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "label2";

            this.label1.AutoSize = true;
            this.label1.Location = new Point(19, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(231, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "label1";

            this.aboutDlgBorder.Dock = DockStyle.Fill;
            this.aboutDlgBorder.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.aboutDlgBorder.Location = new Point(0, 0);
            this.aboutDlgBorder.Name = "aboutDlgBorder";
            this.aboutDlgBorder.Size = new Size(471, 270);
            this.aboutDlgBorder.TabIndex = 0;

            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(471, 270);
            base.Controls.Add(this.aboutDlgPanel);
            base.Controls.Add(this.aboutDlgBorder);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AboutDAP";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            base.Load += new EventHandler(this.AboutDAP_Load);
            this.aboutDlgPanel.ResumeLayout(false);
            this.aboutDlgPanel.PerformLayout();
            ((ISupportInitialize)this.okBtn).EndInit();
            ((ISupportInitialize)this.websiteBtn).EndInit();
            base.ResumeLayout(false);
        }
    }
}
