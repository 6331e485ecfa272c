/*
 * Shows a borderless dialog where the user types a license key to register the product, or opens
 * the purchase link. The constructor builds the controls, applies shared fonts and localized
 * strings and, when high-DPI scaling is on, multiplies every hard-coded position and size by a
 * global integer factor. The Load handler then trims the border control down to its close button.
 * Clicking the register button checks the key locally through oArmHelper and passes it to a
 * BackgroundWorker. The worker activates online, installs the key, sets RestartApplication,
 * refreshes the program's activation details and closes the form through UIThread calls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    public class ActivateLicenseKey : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose only disposes it if other
        /// code fills it; otherwise disposal simply goes to the base form.
        /// </summary>
        private IContainer components = null;
        private DiskAnalyzerPro.UserControls.ucMainBorder PrefMainBorder;
        private Panel pnl_main;
        private Label lLable_purchase;
        private Label lbl_registerNow;
        private Label lbl_recommend;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private cMultiResButton btn_buyNow;
        private Label lbl_needLicenceKey;
        private Panel panel2;
        private cMultiResButton btn_registerNow;
        private TextBox txt_key;
        private Label lblLicenseKey;
        private Label lblLicenseSubHeader;
        private Label lbl_haveLicenceKey;
        private Panel panel3;
        private Label lbl_thanks;
        /// <summary>
        /// Runs the online activation off the UI thread. RegisterNow passes it a two-element string
        /// array, and DoWork reads only index 1, the trimmed key.
        /// </summary>
        private BackgroundWorker oBgActivationChecker;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every label and button text starts empty here and is filled later by LoadStrings. The
        /// sizes and points are 1x base values that updateSizeAndLocForDPI overwrites when scaling
        /// is on, so a layout change here must be repeated there.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_main = new Panel();
            this.lLable_purchase = new Label();
            this.lbl_registerNow = new Label();
            this.lbl_recommend = new Label();
            this.pictureBox4 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.btn_buyNow = new cMultiResButton();
            this.lbl_needLicenceKey = new Label();
            this.panel2 = new Panel();
            this.btn_registerNow = new cMultiResButton();
            this.txt_key = new TextBox();
            this.lblLicenseKey = new Label();
            this.lblLicenseSubHeader = new Label();
            this.lbl_haveLicenceKey = new Label();
            this.panel3 = new Panel();
            this.lbl_thanks = new Label();
            this.oBgActivationChecker = new BackgroundWorker();
            this.PrefMainBorder = new DiskAnalyzerPro.UserControls.ucMainBorder();
            this.pnl_main.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((ISupportInitialize)(this.btn_buyNow)).BeginInit();
            ((ISupportInitialize)(this.btn_registerNow)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_main
            // 
            this.pnl_main.BackColor = Color.White;
            this.pnl_main.Controls.Add(this.txt_key);
            this.pnl_main.Controls.Add(this.lLable_purchase);
            this.pnl_main.Controls.Add(this.lbl_registerNow);
            this.pnl_main.Controls.Add(this.lbl_recommend);
            this.pnl_main.Controls.Add(this.pictureBox4);
            this.pnl_main.Controls.Add(this.pictureBox3);
            this.pnl_main.Controls.Add(this.btn_buyNow);
            this.pnl_main.Controls.Add(this.lbl_needLicenceKey);
            this.pnl_main.Controls.Add(this.panel2);
            this.pnl_main.Controls.Add(this.btn_registerNow);
            this.pnl_main.Controls.Add(this.lblLicenseKey);
            this.pnl_main.Controls.Add(this.lblLicenseSubHeader);
            this.pnl_main.Controls.Add(this.lbl_haveLicenceKey);
            this.pnl_main.Controls.Add(this.panel3);
            this.pnl_main.Controls.Add(this.lbl_thanks);
            this.pnl_main.Location = new Point(5, 35);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.Size = new Size(510, 432);
            this.pnl_main.TabIndex = 1;
            // 
            // lLable_purchase
            // 
            this.lLable_purchase.ForeColor = Color.Blue;
            this.lLable_purchase.Location = new Point(86, 394);
            this.lLable_purchase.Name = "lLable_purchase";
            this.lLable_purchase.Size = new Size(397, 17);
            this.lLable_purchase.TabIndex = 50;
            this.lLable_purchase.Text = string.Empty;
            this.lLable_purchase.TextAlign = ContentAlignment.TopCenter;
            // 
            // lbl_registerNow
            // 
            this.lbl_registerNow.AutoSize = true;
            this.lbl_registerNow.FlatStyle = FlatStyle.Flat;
            this.lbl_registerNow.Location = new Point(78, 110);
            this.lbl_registerNow.Name = "lbl_registerNow";
            this.lbl_registerNow.Size = new Size(71, 13);
            this.lbl_registerNow.TabIndex = 49;
            this.lbl_registerNow.Text = string.Empty;
            // 
            // lbl_recommend
            // 
            this.lbl_recommend.AutoSize = true;
            this.lbl_recommend.FlatStyle = FlatStyle.Flat;
            this.lbl_recommend.Location = new Point(77, 285);
            this.lbl_recommend.Margin = new Padding(3, 0, 10, 0);
            this.lbl_recommend.MaximumSize = new Size(400, 0);
            this.lbl_recommend.Name = "lbl_recommend";
            this.lbl_recommend.Size = new Size(400, 39);
            this.lbl_recommend.TabIndex = 47;
            this.lbl_recommend.Text = string.Empty;
            this.lbl_recommend.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = Properties.Resources.key_ico;
            this.pictureBox4.Location = new Point(23, 237);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(41, 44);
            this.pictureBox4.TabIndex = 46;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Properties.Resources._lock;
            this.pictureBox3.Location = new Point(23, 28);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(44, 41);
            this.pictureBox3.TabIndex = 45;
            this.pictureBox3.TabStop = false;
            // 
            // btn_buyNow
            // 
            this.btn_buyNow.Anchor = AnchorStyles.Top;
            this.btn_buyNow.BackColor = SystemColors.Control;
            this.btn_buyNow.Cursor = Cursors.Hand;
            this.btn_buyNow.DecreaseFontSizeAccordingToContent = true;
            this.btn_buyNow.DialogResult = DialogResult.None;
            this.btn_buyNow.DisabledFont = null;
            this.btn_buyNow.DisabledForeColor = Color.Empty;
            this.btn_buyNow.DisabledIcon = null;
            this.btn_buyNow.DownFont = null;
            this.btn_buyNow.DownForeColor = Color.Empty;
            this.btn_buyNow.DownIcon = null;
            this.btn_buyNow.DownShiftToBottom = 0;
            this.btn_buyNow.DownShiftToRight = 0;
            this.btn_buyNow.ForeColor = Color.White;
            this.btn_buyNow.HoverFont = null;
            this.btn_buyNow.HoverForeColor = Color.Empty;
            this.btn_buyNow.HoverIcon = null;
            this.btn_buyNow.IconLeft = 0F;
            this.btn_buyNow.IconTop = 0F;
            this.btn_buyNow.ImageContainsDisableImage = false;
            this.btn_buyNow.LeftImage = Properties.Resources.upgrade_btn_left;
            this.btn_buyNow.Location = new Point(160, 352);
            this.btn_buyNow.MiddleImage = Properties.Resources.upgrade_btn_mid;
            this.btn_buyNow.MinimumFontSize = 7F;
            this.btn_buyNow.MinimumSize = new Size(240, 35);
            this.btn_buyNow.Name = "btn_buyNow";
            this.btn_buyNow.NormalFont = null;
            this.btn_buyNow.NormalForeColor = Color.White;
            this.btn_buyNow.NormalIcon = null;
            this.btn_buyNow.RightImage = Properties.Resources.upgrade_btn_right;
            this.btn_buyNow.Size = new Size(240, 35);
            this.btn_buyNow.TabIndex = 0;
            this.btn_buyNow.TabStop = false;
            this.btn_buyNow.Text = string.Empty;
            this.btn_buyNow.TextLeft = 0F;
            this.btn_buyNow.TextTop = 0F;
            this.btn_buyNow.ThreePartImage = true;
            this.btn_buyNow.UseIconLeft = false;
            this.btn_buyNow.UseIconTop = false;
            this.btn_buyNow.UseTextLeft = false;
            this.btn_buyNow.UseTextTop = false;
            this.btn_buyNow.Click += new EventHandler(this.btn_buyNow_Click);
            // 
            // lbl_needLicenceKey
            // 
            this.lbl_needLicenceKey.AutoSize = true;
            this.lbl_needLicenceKey.ForeColor = Color.FromArgb(255, 122, 9);
            this.lbl_needLicenceKey.Location = new Point(77, 262);
            this.lbl_needLicenceKey.Name = "lbl_needLicenceKey";
            this.lbl_needLicenceKey.Size = new Size(108, 13);
            this.lbl_needLicenceKey.TabIndex = 39;
            this.lbl_needLicenceKey.Text = string.Empty;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(197, 197, 197);
            this.panel2.Location = new Point(76, 252);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(420, 1);
            this.panel2.TabIndex = 38;
            // 
            // btn_registerNow
            // 
            this.btn_registerNow.Anchor = AnchorStyles.Top;
            this.btn_registerNow.BackColor = Color.Transparent;
            this.btn_registerNow.Cursor = Cursors.Hand;
            this.btn_registerNow.DecreaseFontSizeAccordingToContent = true;
            this.btn_registerNow.DialogResult = DialogResult.None;
            this.btn_registerNow.DisabledFont = null;
            this.btn_registerNow.DisabledForeColor = Color.Empty;
            this.btn_registerNow.DisabledIcon = null;
            this.btn_registerNow.DownFont = null;
            this.btn_registerNow.DownForeColor = Color.Empty;
            this.btn_registerNow.DownIcon = null;
            this.btn_registerNow.DownShiftToBottom = 0;
            this.btn_registerNow.DownShiftToRight = 0;
            this.btn_registerNow.ForeColor = Color.White;
            this.btn_registerNow.HoverFont = null;
            this.btn_registerNow.HoverForeColor = Color.Empty;
            this.btn_registerNow.HoverIcon = null;
            this.btn_registerNow.IconLeft = 0F;
            this.btn_registerNow.IconTop = 0F;
            this.btn_registerNow.ImageContainsDisableImage = false;
            this.btn_registerNow.LeftImage = Properties.Resources.register_btn_left;
            this.btn_registerNow.Location = new Point(160, 196);
            this.btn_registerNow.MiddleImage = Properties.Resources.register_btn_mid;
            this.btn_registerNow.MinimumFontSize = 7F;
            this.btn_registerNow.MinimumSize = new Size(240, 35);
            this.btn_registerNow.Name = "btn_registerNow";
            this.btn_registerNow.NormalFont = null;
            this.btn_registerNow.NormalForeColor = Color.White;
            this.btn_registerNow.NormalIcon = null;
            this.btn_registerNow.RightImage = Properties.Resources.register_btn_right;
            this.btn_registerNow.Size = new Size(240, 35);
            this.btn_registerNow.TabIndex = 0;
            this.btn_registerNow.TabStop = false;
            this.btn_registerNow.Text = string.Empty;
            this.btn_registerNow.TextLeft = 0F;
            this.btn_registerNow.TextTop = 0F;
            this.btn_registerNow.ThreePartImage = true;
            this.btn_registerNow.UseIconLeft = false;
            this.btn_registerNow.UseIconTop = false;
            this.btn_registerNow.UseTextLeft = false;
            this.btn_registerNow.UseTextTop = false;
            this.btn_registerNow.Click += new EventHandler(this.btn_registerNow_Click);
            // 
            // txt_key
            // 
            this.txt_key.Location = new Point(80, 154);
            this.txt_key.MaxLength = 100;
            this.txt_key.Name = "txt_key";
            this.txt_key.Size = new Size(386, 20);
            this.txt_key.TabIndex = 34;
            // 
            // lblLicenseKey
            // 
            this.lblLicenseKey.AutoSize = true;
            this.lblLicenseKey.Location = new Point(78, 137);
            this.lblLicenseKey.Name = "lblLicenseKey";
            this.lblLicenseKey.Size = new Size(68, 13);
            this.lblLicenseKey.TabIndex = 33;
            this.lblLicenseKey.Text = string.Empty;
            // 
            // lblLicenseSubHeader
            // 
            this.lblLicenseSubHeader.AutoSize = true;
            this.lblLicenseSubHeader.FlatStyle = FlatStyle.Flat;
            this.lblLicenseSubHeader.Location = new Point(78, 96);
            this.lblLicenseSubHeader.Margin = new Padding(3, 0, 10, 0);
            this.lblLicenseSubHeader.MaximumSize = new Size(450, 0);
            this.lblLicenseSubHeader.Name = "lblLicenseSubHeader";
            this.lblLicenseSubHeader.Size = new Size(363, 13);
            this.lblLicenseSubHeader.TabIndex = 0;
            this.lblLicenseSubHeader.Text = string.Empty;
            this.lblLicenseSubHeader.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_haveLicenceKey
            // 
            this.lbl_haveLicenceKey.AutoSize = true;
            this.lbl_haveLicenceKey.ForeColor = Color.FromArgb(255, 122, 9);
            this.lbl_haveLicenceKey.Location = new Point(78, 71);
            this.lbl_haveLicenceKey.Name = "lbl_haveLicenceKey";
            this.lbl_haveLicenceKey.Size = new Size(145, 13);
            this.lbl_haveLicenceKey.TabIndex = 30;
            this.lbl_haveLicenceKey.Text = string.Empty;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(197, 197, 197);
            this.panel3.Location = new Point(77, 61);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(420, 1);
            this.panel3.TabIndex = 29;
            // 
            // lbl_thanks
            // 
            this.lbl_thanks.AutoSize = true;
            this.lbl_thanks.Location = new Point(75, 33);
            this.lbl_thanks.Name = "lbl_thanks";
            this.lbl_thanks.Size = new Size(229, 13);
            this.lbl_thanks.TabIndex = 28;
            this.lbl_thanks.Text = string.Empty;
            // 
            // oBgActivationChecker
            // 
            this.oBgActivationChecker.DoWork += new DoWorkEventHandler(this.oBgActivationChecker_DoWork);
            // 
            // PrefMainBorder
            // 
            this.PrefMainBorder.Dock = DockStyle.Fill;
            this.PrefMainBorder.Font = new Font(Control.DefaultFont.FontFamily, 8.25F);
            this.PrefMainBorder.Location = new Point(0, 0);
            this.PrefMainBorder.Name = "PrefMainBorder";
            this.PrefMainBorder.Size = new Size(520, 472);
            this.PrefMainBorder.TabIndex = 0;
            // 
            // ActivateLicenseKey
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(520, 472);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.PrefMainBorder);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivateLicenseKey";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = string.Empty;
            this.Load += new EventHandler(this.ActivateLicenseKey_Load);
            this.pnl_main.ResumeLayout(false);
            this.pnl_main.PerformLayout();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            ((ISupportInitialize)(this.btn_buyNow)).EndInit();
            ((ISupportInitialize)(this.btn_registerNow)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// One instance lives for the whole form. It is used on the UI thread for the local key
        /// check in RegisterNow and on the worker thread for online activation and installation.
        /// </summary>
        private cArmadilloHelper oArmHelper;
        /// <summary>
        /// Set to true only inside DoWork, on the paths that end by closing the form. It is exposed
        /// through RestartApplication, and this form itself never reads it.
        /// </summary>
        private bool restartApplication;

        public bool RestartApplication
        {
            get { return restartApplication; }
            set { restartApplication = value; }
        }

        /// <summary>
        /// The extra window styles depend on the OS major version. Version 5 gets the minimize-box
        /// and double-click class bits. Every other version gets composited painting, which
        /// double-buffers the window together with its children to reduce flicker while the
        /// controls repaint.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (Environment.OSVersion.Version.Major == 5)
                {
                    cp.Style |= 0x20000;        // WS_MINIMIZEBOX
                    cp.ClassStyle |= 0x8;       // CS_DBLCLKS
                }
                else
                {
                    cp.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED
                }
                return cp;
            }
        }

        #region Constructor

        /// <summary>
        /// The order matters. The controls must exist before setFonts and LoadStrings set their
        /// fonts and texts, and DPI scaling runs last so it overrides the designer geometry. Any
        /// exception is only logged, so the form can still be shown partly initialised.
        /// </summary>
        public ActivateLicenseKey()
        {
            oArmHelper = new cArmadilloHelper();
            try
            {
                InitializeComponent();
                setFonts();
                LoadStrings();
                this.DoubleBuffered = true;
                if (Program.scaleToHighDPI)
                {
                    updateSizeAndLocForDPI(PrefMainBorder);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ActivateLicenseKey.sfrmActivateLicenseKey", ex, false);
            }
        }

        #region set size and Location and font accordingly

        /// <summary>
        /// Each designer value is multiplied by the integer factor. With factor 2 the client area
        /// becomes 1040x944 and txt_key moves from (80,154) to (160,308). Only factor 2 swaps in
        /// double-resolution bitmaps; other factors keep the designer images.
        /// </summary>
        public void updateSizeAndLocForDPI(DiskAnalyzerPro.UserControls.ucMainBorder mainborder)
        {
            try
            {
                int dpiMultiple = cGlobalSettings.dpiX;

                this.ClientSize = new Size(520 * dpiMultiple, 472 * dpiMultiple);

                mainborder.Size = ClientSize;
                // Undocking keeps the explicit scaled size just assigned. ActivateLicenseKey_Load
                // docks the border to Fill again before the main form rescales it.
                mainborder.Dock = DockStyle.None;
                mainborder.Anchor = AnchorStyles.None;
                this.BringToFront();

                pnl_main.Location = new Point(5 * dpiMultiple, 35 * dpiMultiple);
                lLable_purchase.Location = new Point(86 * dpiMultiple, 394 * dpiMultiple);
                lbl_registerNow.Location = new Point(78 * dpiMultiple, 110 * dpiMultiple);
                lbl_recommend.Location = new Point(77 * dpiMultiple, 285 * dpiMultiple);
                pictureBox4.Location = new Point(23 * dpiMultiple, 237 * dpiMultiple);
                pictureBox3.Location = new Point(23 * dpiMultiple, 28 * dpiMultiple);
                btn_buyNow.Location = new Point(50, 352 * dpiMultiple);
                lbl_needLicenceKey.Location = new Point(77 * dpiMultiple, 262 * dpiMultiple);
                panel2.Location = new Point(76 * dpiMultiple, 252 * dpiMultiple);
                btn_registerNow.Location = new Point(50, 196 * dpiMultiple);
                txt_key.Location = new Point(80 * dpiMultiple, 154 * dpiMultiple);
                lblLicenseKey.Location = new Point(78 * dpiMultiple, 137 * dpiMultiple);
                lblLicenseSubHeader.Location = new Point(78 * dpiMultiple, 96 * dpiMultiple);
                lbl_haveLicenceKey.Location = new Point(78 * dpiMultiple, 71 * dpiMultiple);
                panel3.Location = new Point(77 * dpiMultiple, 61 * dpiMultiple);
                lbl_thanks.Location = new Point(75 * dpiMultiple, 33 * dpiMultiple);
                PrefMainBorder.Location = new Point(0, 0);

                #region set size

                panel3.Size = new Size(420 * dpiMultiple, 1 * dpiMultiple);
                // A zero height in MaximumSize leaves the height unlimited, so only the wrapping
                // width scales. AutoSize labels then grow downward as their localized text needs.
                lblLicenseSubHeader.MaximumSize = new Size(450 * dpiMultiple, 0);
                pnl_main.Size = new Size(510 * dpiMultiple, 432 * dpiMultiple);
                lLable_purchase.Size = new Size(397 * dpiMultiple, 17 * dpiMultiple);
                lbl_recommend.MaximumSize = new Size(400 * dpiMultiple, 0);
                pictureBox4.Size = new Size(41 * dpiMultiple, 44 * dpiMultiple);
                pictureBox3.Size = new Size(44 * dpiMultiple, 41 * dpiMultiple);
                btn_buyNow.MinimumSize = new Size(240 * dpiMultiple, 35 * dpiMultiple);
                btn_buyNow.Size = new Size(240 * dpiMultiple, 35 * dpiMultiple);
                panel2.Size = new Size(420 * dpiMultiple, 1 * dpiMultiple);
                btn_registerNow.MinimumSize = new Size(240 * dpiMultiple, 35 * dpiMultiple);
                btn_registerNow.Size = new Size(240 * dpiMultiple, 35 * dpiMultiple);
                txt_key.Size = new Size(386 * dpiMultiple, 19 * dpiMultiple);

                #endregion

                #region set images

                // Only a factor of exactly 2 has matching dpi2 resources. At factor 3, for
                // example, the buttons are resized but keep their 1x images.
                if (dpiMultiple == 2)
                {
                    btn_registerNow.LeftImage = Properties.Resources.register_btn_left_dpi2;
                    btn_registerNow.RightImage = Properties.Resources.register_btn_right_dpi2;
                    btn_registerNow.MiddleImage = Properties.Resources.register_btn_mid_dpi2;
                    btn_buyNow.LeftImage = Properties.Resources.upgrade_btn_left_dpi2;
                    btn_buyNow.RightImage = Properties.Resources.upgrade_btn_right_dpi2;
                    btn_buyNow.MiddleImage = Properties.Resources.upgrade_btn_mid_dpi2;
                    pictureBox3.Image = Properties.Resources.lock_dpi2;
                    pictureBox4.Image = Properties.Resources.key_ico_dpi2;
                    //If Platinum Back : Application name image otherwise in personal version
                    if (cGlobalSettings.cRegDetails.IsRegistered && (!cGlobalSettings.cRegDetails.IsExpired))
                    {
                        mainborder.lblAppTitle.Image = Properties.Resources.Application_name_dpi2;
                    }
                    else
                    {
                        mainborder.lblAppTitle.Image = Properties.Resources.Application_name_personal_dpi2;
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ActivateLicenseKey.updateSizeAndLocationByDPI", ex, false);
            }
        }

        #endregion

        #region set Fonts

        /// <summary>
        /// Fonts come from the shared cGlobalSettings instances rather than the designer. The two
        /// custom buttons take theirs through SetThreeStateButtonFonts instead of the Font
        /// property.
        /// </summary>
        public void setFonts()
        {
            try
            {
                lbl_thanks.Font = cGlobalSettings.AppFontMoreBigBold;
                lbl_haveLicenceKey.Font = cGlobalSettings.AppFontMoreBigRegular;
                lblLicenseSubHeader.Font = cGlobalSettings.AppFontSmallRegular;
                lbl_registerNow.Font = cGlobalSettings.AppFontSmallBold;
                lblLicenseKey.Font = cGlobalSettings.AppFontSmallBold;
                lbl_needLicenceKey.Font = cGlobalSettings.AppFontMoreBigRegular;
                lbl_recommend.Font = cGlobalSettings.AppFontSmallRegular;
                lLable_purchase.Font = cGlobalSettings.AppFontSmallRegular;
                btn_buyNow.SetThreeStateButtonFonts(cGlobalSettings.AppFontMoreBiggerBold);
                btn_registerNow.SetThreeStateButtonFonts(cGlobalSettings.AppFontMoreBiggerBold);
                txt_key.Font = cGlobalSettings.gfntSegoeUI11;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ActivateLicenseKey.setFonts", ex, false);
            }
        }

        #endregion

        #region load Strings

        /// <summary>
        /// The title image depends on registration state: registered and not expired gets the full
        /// name image, anything else the personal one. Two resources go through string.Format, so
        /// any {0} in them receives the product name.
        /// </summary>
        public void LoadStrings()
        {
            try
            {
                //If Platinum Back : Application name image otherwise in personal version
                if (cGlobalSettings.cRegDetails.IsRegistered && (!cGlobalSettings.cRegDetails.IsExpired))
                {
                    PrefMainBorder.lblAppTitle.Image = Properties.Resources.Application_name;
                }
                else
                {
                    PrefMainBorder.lblAppTitle.Image = Properties.Resources.Application_name_personal;
                }

                // Fixes the title position after the image is chosen; updateSizeAndLocForDPI may
                // then replace the image with its dpi2 version.
                PrefMainBorder.lblAppTitle.Location = new Point(3, 1);
                lbl_thanks.Text = string.Format(cResourceManager.LoadString("StrRegisterYourCopyOf"), cGlobalSettings.GetProductNameFromDesc());
                lbl_haveLicenceKey.Text = cResourceManager.LoadString("StrIHaveLicense");
                lblLicenseSubHeader.Text = cResourceManager.LoadString("StrLicenseKeyFromWELRIVIA");
                lblLicenseKey.Text = cResourceManager.LoadString("StrLicenseKey");
                btn_registerNow.Text = cResourceManager.LoadString("StrRegisterNow");
                lbl_needLicenceKey.Text = cResourceManager.LoadString("StrINeedLicense");
                lbl_recommend.Text = string.Format(cResourceManager.LoadString("StrRecomendUpgrade"), cGlobalSettings.GetProductNameFromDesc());
                btn_buyNow.Text = cResourceManager.LoadString("StrBuyNow");
                lLable_purchase.Text = cResourceManager.LoadString("StrBuyRegistrationKeyAt");
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ActivateLicenseKey.LoadStrings", ex, false);
            }
        }

        #endregion

        #endregion

        #region When user clicks on registeNow manually

        /// <summary>
        /// This function is responsible for installing key
        /// </summary>
        public void RegisterNow()
        {
            try
            {
                string error = string.Empty;
                // Trimming makes a key made only of spaces count as empty, so it is rejected by
                // the check below.
                string licensekey = txt_key.Text.Trim();
                if (string.IsNullOrEmpty(licensekey))
                {
                    MessageBox.Show(this, cResourceManager.LoadString("sMesgInvalidKey"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Local validation with an empty first argument and false as the third. A failure
                // shows the same invalid-key message as an empty entry and never starts the
                // worker, so no online request is made.
                if (!oArmHelper.IsValidKey(string.Empty, licensekey, false))
                {
                    MessageBox.Show(this, cResourceManager.LoadString("sMesgInvalidKey"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                //start the background worker
                oBgActivationChecker.RunWorkerAsync(new string[] { error, licensekey });
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ActivateLicenseKey.RegisterNow", ex, false);
            }
        }

        #endregion

        #region BackgroundWorker's Events

        /// <summary>
        /// This is what happens on background thread.
        /// </summary>        
        private void oBgActivationChecker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //Parent handle for the activation dialogs and the wait cursor
                IntPtr oHandle = IntPtr.Zero;
                // The form handle is read through UIThread because it belongs to the UI thread. It
                // becomes the parent for the wait cursor and for the activation call below; if the
                // call fails, it stays IntPtr.Zero.
                this.UIThread(() => oHandle = this.Handle);

                // The using block keeps the wait cursor up through every branch, including the
                // message boxes, and restores it when the worker leaves the block.
                using (HourGlass oCursor = new HourGlass(ref oHandle))
                {
                    // get the arguments
                    var args = e.Argument as string[];

                    //The registration code entered by the user
                    string registeredcode = args[1];

                    // init the out params
                    var actionToTake = cEnums.eKeyActionToTake.KEY_RESERVED;
                    int verificationCode = 0;
                    int days_before_expiration = 0;

                    // The verification-time argument is cEnums.eVerificationTime.Register. Only a
                    // result of 1 or 0 is handled; any other value leaves the block without a
                    // message, and the dialog stays open.
                    int result = oArmHelper.ActivateOnline(registeredcode, oHandle,
                        33,
                        cEnums.eVerificationTime.Register,
                        out actionToTake,
                        out verificationCode,
                        out days_before_expiration);

                    // A result of 1 means the reply carries an action code that decides whether
                    // the key may be installed here.
                    if (result == 1)
                    {
                        //Installation
                        if (oArmHelper.IsKeyAllowedToRegister(actionToTake))
                        {
                            // Installs with both flags true. The result-0 branch below passes
                            // false as the last flag.
                            if (oArmHelper.InstallKey(string.Empty, registeredcode, true, true))
                            {
                                // Set before the form closes, so the value is already in place
                                // once the dialog is gone.
                                this.RestartApplication = true;
                                // All done... key is reserved
                                MessageBox.Show(cResourceManager.LoadString("StrAppInstalled") + ' ' + cGlobalSettings.GetProductNameFromDesc(), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK);
                                // Activation details are refreshed before the close is queued.
                                // Both steps go through UIThread in this order, so the program
                                // state is updated while the form still exists.
                                this.UIThread(() => { Program.SetActivationDetails(); });
                                this.UIThread(() => { this.Close(); });
                            }
                            else
                            {
                                // A fresh helper checks expiry after the failed install. If the
                                // product is not expired, this is treated like success: no
                                // message, a restart flag and a close. If it is expired, the user
                                // sees a try-again prompt and the dialog stays open.
                                cArmadilloHelper oArm = new cArmadilloHelper();
                                //Failed to install the key.  If the key is not expired, reload the details and close
                                if (!oArm.Expired())
                                {
                                    this.RestartApplication = true;
                                    this.UIThread(() => { Program.SetActivationDetails(); });
                                    this.UIThread(() => { this.Close(); });
                                }
                                else
                                {
                                    this.UIThread(() =>
                                    {
                                        MessageBox.Show(this, cResourceManager.LoadString("sMesgTryAgain"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    });
                                }
                            }
                        }
                        else
                        {
                            // The message text comes from converting actionToTake to its integer,
                            // formatting that as a string and parsing it as ACTIVATION_MESSAGES.
                            // An action with value 5 therefore maps to whichever message member
                            // has value 5, and Enum.Parse accepts numeric strings even without a
                            // matching name.
                            string sMesgToDisplay = null;
                            Action oActionForExpire = null;
                            Action oActionForOtherCases = null;
                            // This will be in case of e.g. ban key, try registering expired key etc
                            cEnums.ACTIVATION_MESSAGES enActMess = (cEnums.ACTIVATION_MESSAGES)(Enum.Parse(typeof(cEnums.ACTIVATION_MESSAGES), ((int)actionToTake).ToString()));
                            sMesgToDisplay = oArmHelper.GetActivationMessege(enActMess);
                            // For a key the server marks as bad-expire, an install that is both
                            // registered and expired gets the generic try-again message. Every
                            // other case shows the server-derived message.
                            if (actionToTake == cEnums.eKeyActionToTake.KEY_BAD_EXPIRE_IT)
                            {
                                if (oArmHelper.IsRegistered() && oArmHelper.Expired())
                                {
                                    this.UIThread(() =>
                                    {
                                        MessageBox.Show(this, cResourceManager.LoadString("sMesgTryAgain"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    });
                                }
                                else
                                {
                                    this.UIThread(oActionForExpire = () =>
                                    {
                                        MessageBox.Show(this, sMesgToDisplay, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    });
                                }
                            }
                            else
                            {
                                this.UIThread(oActionForOtherCases = () =>
                                {
                                    MessageBox.Show(this, sMesgToDisplay, cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                });
                            }
                        }
                    }
                    else if (result == 0)
                    //if key is installed
                    {
                        // A result of 0 follows the same install, restart and close sequence as
                        // the allowed case above. The difference is false as the last InstallKey
                        // flag.
                        if (oArmHelper.InstallKey(string.Empty, registeredcode, true, false))
                        {
                            this.RestartApplication = true;
                            MessageBox.Show(cResourceManager.LoadString("StrAppInstalled") + ' ' + cGlobalSettings.GetProductNameFromDesc(), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK);
                            this.UIThread(() => { Program.SetActivationDetails(); });
                            this.UIThread(() => { this.Close(); });
                        }
                        else
                        {
                            cArmadilloHelper oArm = new cArmadilloHelper();
                            //Failed to install the key.  If the key is not expired, reload the details and close
                            if (!oArm.Expired())
                            {
                                this.RestartApplication = true;
                                this.UIThread(() => { Program.SetActivationDetails(); });
                                this.UIThread(() => { this.Close(); });
                            }
                            else
                            {
                                this.UIThread(() =>
                                {
                                    MessageBox.Show(this, cResourceManager.LoadString("sMesgTryAgain"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure here, including a missing argument array, is only logged. The dialog
                // stays open with no message, so the user can try again.
                cGlobalSettings.oLogger.WriteLogException("ActivateLicenseKey.oBgActivationChecker_DoWork", ex, false);
            }
        }

        /// <summary>
        /// This is what happens background thread gets completed.
        /// </summary>
        private void oBgActivationChecker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //Act after rechecking.
            //1. Load once again all settings, if registered version.
            //So that previously registered product re-run-down trial may be converted to personal or plaimtinum versions.
            Program.SetActivationDetails();
        }

        #endregion

        #region user controlled events

        /// <summary>
        /// Validation and worker start both happen in RegisterNow.
        /// </summary>
        private void btn_registerNow_Click(object sender, EventArgs e)
        {
            RegisterNow();
        }

        private void btn_buyNow_Click(object sender, EventArgs e)
        {
            // Passes the configured cGlobalSettings.BuyNowURL to Process.Start, which hands it to
            // the shell's default handler.
            Process.Start(cGlobalSettings.BuyNowURL);
        }

        #endregion

        #region SelfGenerated Events

        /// <summary>
        /// Runs after the constructor. With scaling on, the border is docked to Fill again, since
        /// updateSizeAndLocForDPI undocked it, and then the main form rescales it for this dialog.
        /// The maximize, minimize, settings, help and lnkddImage elements are hidden, and the close
        /// click is wired here instead of in the designer.
        /// </summary>
        private void ActivateLicenseKey_Load(object sender, EventArgs e)
        {
            if (Program.scaleToHighDPI)
            {
                PrefMainBorder.Dock = DockStyle.Fill;
                PrefMainBorder.Refresh();
                Program.oMainReference.updateMainBorderPerDPI(PrefMainBorder, this);
            }

            cMultiResButton btnMaximize = PrefMainBorder.GetBtn_Maximize;
            btnMaximize.Visible = false;

            cMultiResButton btnMinimize = PrefMainBorder.GetBtn_Minimize;
            btnMinimize.Visible = false;

            LinkLabel btnSetting = PrefMainBorder.GetBtn_Settings;
            btnSetting.Visible = false;

            LinkLabel btnHelp = PrefMainBorder.GetBtn_Help;
            btnHelp.Visible = false;

            PrefMainBorder.lnkddImage.Visible = false;
            PrefMainBorder.lblAppTitle.TextAlign = ContentAlignment.MiddleLeft;
            PrefMainBorder.btn_close.Click += new EventHandler(btn_close_Click);
        }

        /// <summary>
        /// if user clicks on close button (X) from title bar.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing is delegated to the main form's Progress_Close with this dialog as the
                // argument rather than calling Close directly. Exceptions from that call are only
                // logged.
                Program.oMainReference.Progress_Close(this);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ActivateLicenseKey.btn_close_Click", ex, false);
            }
        }

        #endregion

    }
}
