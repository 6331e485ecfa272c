/*
 * Builds and runs a borderless start dialog that shows six localized feature lines, a manual hint,
 * and a footer with three buttons and a checkbox. The constructor reads the global DPI factor,
 * builds the controls, loads text and the title image, and applies fonts. When high-DPI scaling is
 * on, it also rescales the layout by that factor. On load it hides the border's maximize,
 * minimize, settings and help controls, routes the border's close button to the same steps as
 * Continue, and syncs the checkbox with the stored showGettingStartedGuide value. Continue and
 * close both close this form and then show a newly created start-search dialog; the other two
 * buttons launch a local PDF or a web page. Each method catches and logs its own exceptions, so a
 * failure stops that method's remaining steps without reaching the caller.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime;
using DiskAnalyzerPro.Forms;
using DiskAnalyzerPro.UserControls;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Form to show Get Started Guide.
    /// </summary>
    public class frmStartScreen : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Border control docked over the whole form; it supplies the title image, window buttons
        /// and close button that this form configures in LoadStrings, the DPI pass and
        /// frmStartScreen_Load.
        /// </summary>
        private ucMainBorder StartScreenMainBorder;
        private System.Windows.Forms.Panel startScreenMainPanel;
        private System.Windows.Forms.Label WhatDAPCanDoLabel;
        private System.Windows.Forms.Label dap1Lbl;
        private System.Windows.Forms.Label dap6Lbl;
        private System.Windows.Forms.Label dap5Lbl;
        private System.Windows.Forms.Label dap4Lbl;
        private System.Windows.Forms.Label dap3Lbl;
        private System.Windows.Forms.Label dap2Lbl;
        private System.Windows.Forms.Label CheckManualLbl;
        private System.Windows.Forms.Panel footerPanel;
        private System.Windows.Forms.CheckBox showThisDlgCheckBox;
        private System.Windows.Forms.cMultiResButton userManualBtn;
        private System.Windows.Forms.cMultiResButton continueBtn;
        private System.Windows.Forms.cMultiResButton TutorialBtn;
        private System.Windows.Forms.PictureBox picBoxBottomLine;

        /// <summary>
        /// Integer scale factor copied from global settings in the constructor. Each scaled
        /// coordinate is the designer value times this, so 1 keeps the designer layout and 2
        /// doubles it; only the value 2 also swaps in larger images.
        /// </summary>
        private int dpiX = 1;
        public frmStartScreen()
        {

            // Read before the DPI pass, which multiplies by it; the field's initial value of 1 is
            // overwritten here.
            dpiX = cGlobalSettings.dpiX;
            InitializeComponent();
            this.DoubleBuffered = true;
            // LoadStrings must run before updateSizeAndLocForDPI: it sets the normal title image,
            // which the DPI pass replaces with the dpi2 variant when the factor is 2. Reversing
            // the calls would leave the small image on a doubled layout.
            this.LoadStrings();
            this.setFonts();

            // Without high-DPI scaling the designer layout stays exactly as built in
            // InitializeComponent.
            if (Program.scaleToHighDPI)
            {
                this.updateSizeAndLocForDPI(StartScreenMainBorder);
            }
        }

        /// <summary>
        /// Adjusts window styles at creation by OS major version. Version 5 gets a minimize box and
        /// double-click messages; every other version gets composited painting for the whole window
        /// tree instead.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (Environment.OSVersion.Version.Major == 5)
                {
                    cp.Style |= 0x00020000; // WS_MINIMIZEBOX
                    cp.ClassStyle |= 0x00000008; // CS_DBLCLKS
                }
                else // Windows 6
                    cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED (double buffering)

                return cp;
            }
        }

        /// <summary>
        /// Update the height , width and location based on scale factor
        /// </summary>
        /// <param name="mainborder"></param>
        public void updateSizeAndLocForDPI(ucMainBorder mainborder)
        {
            // Multiplies the designer coordinates by dpiX; for example, with dpiX 2 the client
            // area becomes 1450x774 and the footer moves to (10, 652). The border is undocked and
            // unanchored so its explicit size holds, and frmStartScreen_Load later docks it to
            // fill again. The one-pixel divider keeps height 1 and the origin at any factor.
            try
            {
                this.ClientSize = new System.Drawing.Size(725 * dpiX, 387 * dpiX);
                mainborder.Size = new System.Drawing.Size(725 * dpiX, 387 * dpiX);
                mainborder.Dock = System.Windows.Forms.DockStyle.None;
                mainborder.Anchor = System.Windows.Forms.AnchorStyles.None;
                this.BringToFront();

                startScreenMainPanel.Location = new System.Drawing.Point(5 * dpiX, 34 * dpiX);
                startScreenMainPanel.Size = new System.Drawing.Size(715 * dpiX, 292 * dpiX);

                footerPanel.Location = new System.Drawing.Point(5 * dpiX, 326 * dpiX);
                footerPanel.Size = new System.Drawing.Size(715 * dpiX, 56 * dpiX);

                picBoxBottomLine.Location = new System.Drawing.Point(0, 0);
                picBoxBottomLine.Size = new System.Drawing.Size(715 * dpiX, 1);

                CheckManualLbl.Location = new System.Drawing.Point(7 * dpiX, 261 * dpiX);
                CheckManualLbl.Size = new System.Drawing.Size(701 * dpiX, 23 * dpiX);

                dap6Lbl.Location = new System.Drawing.Point(26 * dpiX, 220 * dpiX);
                dap5Lbl.Location = new System.Drawing.Point(26 * dpiX, 188 * dpiX);
                dap4Lbl.Location = new System.Drawing.Point(26 * dpiX, 157 * dpiX);
                dap3Lbl.Location = new System.Drawing.Point(26 * dpiX, 125 * dpiX);
                dap2Lbl.Location = new System.Drawing.Point(26 * dpiX, 94 * dpiX);
                dap1Lbl.Location = new System.Drawing.Point(25 * dpiX, 60 * dpiX);

                showThisDlgCheckBox.Location = new System.Drawing.Point(9 * dpiX, 18 * dpiX);

                userManualBtn.Location = new System.Drawing.Point(369 * dpiX, 12 * dpiX);
                userManualBtn.Size = new System.Drawing.Size(100 * dpiX, 32 * dpiX);

                continueBtn.Location = new System.Drawing.Point(598 * dpiX, 12 * dpiX);
                continueBtn.Size = new System.Drawing.Size(108 * dpiX, 32 * dpiX);

                TutorialBtn.Location = new System.Drawing.Point(484 * dpiX, 12 * dpiX);
                TutorialBtn.Size = new System.Drawing.Size(100 * dpiX, 32 * dpiX);

                WhatDAPCanDoLabel.Location = new System.Drawing.Point(26 * dpiX, 18 * dpiX);

                // Only factor 2 has dedicated button and title images; a larger factor enlarges
                // the controls but keeps the designer images.
                if (dpiX == 2)
                {
                    userManualBtn.LeftImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_gray_left_dpi2;
                    userManualBtn.RightImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_gray_right_dpi2;
                    userManualBtn.MiddleImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_gray_middle_dpi2;

                    continueBtn.LeftImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_left_2;
                    continueBtn.RightImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_right_2;
                    continueBtn.MiddleImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_middle_2;

                    TutorialBtn.LeftImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_gray_left_dpi2;
                    TutorialBtn.RightImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_gray_right_dpi2;
                    TutorialBtn.MiddleImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_gray_middle_dpi2;

                    // Same licensed-versus-personal title choice as LoadStrings, using the larger
                    // image set; an expired registration counts as unregistered.
                    if (cGlobalSettings.cRegDetails.IsRegistered && !cGlobalSettings.cRegDetails.IsExpired)
                    {
                        mainborder.lblAppTitle.Image = global::DiskAnalyzerPro.Properties.Resources.Application_name_dpi2;
                    }
                    else
                    {
                        mainborder.lblAppTitle.Image = global::DiskAnalyzerPro.Properties.Resources.Application_name_personal_dpi2;
                    }
                }
            }
            catch (Exception e)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartScreen: updateSizeAndLocForDPI ", e, false);
            }
        }
        /// <summary>
        /// Set the font type,size,color
        /// </summary>
        public void setFonts()
        {
            // Fonts come from shared global settings. The three buttons get white normal text, and
            // their fonts are set through the main form's helper rather than by a direct Font
            // assignment.
            try
            {
                WhatDAPCanDoLabel.Font = cGlobalSettings.AppFontMoreBigBold;
                showThisDlgCheckBox.Font = cGlobalSettings.AppFontNormalRegular;
                dap1Lbl.Font = cGlobalSettings.AppFontBigRegular;
                dap2Lbl.Font = cGlobalSettings.AppFontBigRegular;
                dap3Lbl.Font = cGlobalSettings.AppFontBigRegular;
                dap4Lbl.Font = cGlobalSettings.AppFontBigRegular;
                dap5Lbl.Font = cGlobalSettings.AppFontBigRegular;
                dap6Lbl.Font = cGlobalSettings.AppFontBigRegular;
                CheckManualLbl.Font = cGlobalSettings.AppFontBigRegular;

                continueBtn.NormalForeColor = Color.White;
                userManualBtn.NormalForeColor = Color.White;
                TutorialBtn.NormalForeColor = Color.White;

                Program.oMainReference.setMultiResBtnFont(continueBtn, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(userManualBtn, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(TutorialBtn, cGlobalSettings.AppFontNormalBold);
            }
            catch (Exception e)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartScreen: setFonts ", e, false);
            }
        }

        /// <summary>
        /// Load and Set String Resources to the UI
        /// </summary>
        public void LoadStrings()
        {
            // Registered and unexpired shows the full title image; any other state shows the
            // personal one. The title is then pinned at (3, 1) and the border's image link is
            // hidden.
            try
            {
                if (cGlobalSettings.cRegDetails.IsRegistered && !cGlobalSettings.cRegDetails.IsExpired)
                {
                    StartScreenMainBorder.lblAppTitle.Image = global::DiskAnalyzerPro.Properties.Resources.Application_name;
                }
                else
                {
                    StartScreenMainBorder.lblAppTitle.Image = global::DiskAnalyzerPro.Properties.Resources.Application_name_personal;
                }
                StartScreenMainBorder.lblAppTitle.Location = new System.Drawing.Point(3, 1);
                StartScreenMainBorder.lnkddImage.Visible = false;

                WhatDAPCanDoLabel.Text = cResourceManager.LoadString("i_WhatDAPCanDo_txt");
                // Each feature line gets a bullet prefix with surrounding spaces; the resource key
                // supplies only the sentence.
                dap1Lbl.Text = " • " + cResourceManager.LoadString("i_dap1_txt");
                dap2Lbl.Text = " • " + cResourceManager.LoadString("i_dap2_txt");
                dap3Lbl.Text = " • " + cResourceManager.LoadString("i_dap3_txt");
                dap4Lbl.Text = " • " + cResourceManager.LoadString("i_dap4_txt");
                dap5Lbl.Text = " • " + cResourceManager.LoadString("i_dap5_txt");
                dap6Lbl.Text = " • " + cResourceManager.LoadString("i_dap6_txt");
                CheckManualLbl.Text = cResourceManager.LoadString("i_CheckManual_txt");
                showThisDlgCheckBox.Text = cResourceManager.LoadString("i_ShowDlg_txt");
                continueBtn.Text = cResourceManager.LoadString("btn_Continue_txt");
                userManualBtn.Text = cResourceManager.LoadString("frmAbout_linkUserManual_txt");
                TutorialBtn.Text = cResourceManager.LoadString("i_Tutorial_txt"); ;
            }
            catch (Exception e)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartScreen: LoadStrings ", e, false);
            }
        }

        /// <summary>
        /// close button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_close_Click(object sender, EventArgs e)
        {
            // Hooked to the border's close button in frmStartScreen_Load, and does the same as
            // Continue, so dismissing the guide either way still leads to the start-search dialog.
            try
            {
                // The form is closed first; then a fresh start-search dialog is stored in the
                // shared Program field and shown through the main form's Progress_Show.
                this.FindForm().Close();
                Program.startSearchBrowserDlg = new Forms.frmStartSearch();
                Program.oMainReference.Progress_Show(Program.startSearchBrowserDlg, true);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartScreen: btn_close_Click ", ex, false);
            }
        }

        /// <summary>
        /// Load event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmStartScreen_Load(object sender, EventArgs e)
        {
            try
            {
                // Docking back to Fill undoes the DockStyle.None set by the constructor's DPI
                // pass, once the form already has its scaled size; the main form then adjusts the
                // border for the DPI.
                if (Program.scaleToHighDPI)
                {
                    StartScreenMainBorder.Dock = System.Windows.Forms.DockStyle.Fill;
                    StartScreenMainBorder.Refresh();
                    Program.oMainReference.updateMainBorderPerDPI(StartScreenMainBorder, this);
                }

               // The guide offers no maximize, minimize, settings or help. Only the close button
               // stays, and its handler is attached here because the button belongs to the border
               // control, not to this form's designer code.
               cMultiResButton  btn_Max = StartScreenMainBorder.GetBtn_Maximize;
                btn_Max.Visible = false;
                cMultiResButton  btn_Min = StartScreenMainBorder.GetBtn_Minimize;
                btn_Min.Visible = false;
                LinkLabel  btn_Settings = StartScreenMainBorder.GetBtn_Settings;
                btn_Settings.Visible = false;
                LinkLabel  btn_Help = StartScreenMainBorder.GetBtn_Help;
                btn_Help.Visible = false;
                StartScreenMainBorder.btn_close.Click += new EventHandler(btn_close_Click);

                // Only a stored 1 checks the box; any other value unchecks it. Because the
                // designer starts the box checked, a stored 0 raises CheckedChanged here, which
                // writes 0 back, leaving the stored value the same.
                if (AppCode.RegistryTool.showGettingStartedGuide == 1)
                {
                    showThisDlgCheckBox.Checked = true;
                }
                else
                {
                    showThisDlgCheckBox.Checked = false;
                }

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartScreen: frmStartScreen_Load ", ex, false);
            }
        }

        /// <summary>
        /// To open User manual document
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userManualBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens UserManual.pdf from the application's startup folder. If the launch fails,
                // for example because the file is missing or nothing can open it, the error is
                // only logged and the guide stays open.
                Process myProcess = new Process();
                string path = Path.Combine(Application.StartupPath, "UserManual.pdf");
                myProcess.StartInfo.FileName = path;

                myProcess.StartInfo.Arguments = @"" + path;
                myProcess.Start();
                myProcess = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartScreen: userManualBtn_Click ", ex, false);
            }
        }

        /// <summary>
        /// To open video tutorial link
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TutorialBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed web address; any launch failure is logged and the guide stays
                // open.
                Process.Start("https://www.diskanalyzer.com/video-tutorials");

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartScreen: TutorialBtn_Click ", ex, false);
            }
        }

        /// <summary>
        /// Continue button Click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void continueBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Same sequence as btn_close_Click; keep the two in step when changing what
                // follows the guide.
                this.FindForm().Close();
                Program.startSearchBrowserDlg = new Forms.frmStartSearch();
                Program.oMainReference.Progress_Show(Program.startSearchBrowserDlg, true);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartScreen: btn_close_Click ", ex, false);
            }

        }

        /// <summary>
        /// Checkbox event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showThisDlgCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes the preference immediately on every toggle, so it is kept whichever way
                // the guide is dismissed. Checked stores 1 and unchecked stores 0.
                if (showThisDlgCheckBox.Checked)
                {
                    AppCode.RegistryTool.showGettingStartedGuide = 1;
                }
                else
                {
                    AppCode.RegistryTool.showGettingStartedGuide = 0;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("frmStartScreen: showThisDlgCheckBox_CheckedChanged ", ex, false);
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called with disposing true; the base class
            // then releases the form and its child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStartScreen));
            this.startScreenMainPanel = new System.Windows.Forms.Panel();
            this.CheckManualLbl = new System.Windows.Forms.Label();
            this.dap6Lbl = new System.Windows.Forms.Label();
            this.dap5Lbl = new System.Windows.Forms.Label();
            this.dap4Lbl = new System.Windows.Forms.Label();
            this.dap3Lbl = new System.Windows.Forms.Label();
            this.dap2Lbl = new System.Windows.Forms.Label();
            this.dap1Lbl = new System.Windows.Forms.Label();
            this.WhatDAPCanDoLabel = new System.Windows.Forms.Label();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.picBoxBottomLine = new System.Windows.Forms.PictureBox();
            this.showThisDlgCheckBox = new System.Windows.Forms.CheckBox();
            this.userManualBtn = new System.Windows.Forms.cMultiResButton();
            this.continueBtn = new System.Windows.Forms.cMultiResButton();
            this.TutorialBtn = new System.Windows.Forms.cMultiResButton();
            this.StartScreenMainBorder = new DiskAnalyzerPro.UserControls.ucMainBorder();
            this.startScreenMainPanel.SuspendLayout();
            this.footerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userManualBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.continueBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TutorialBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // startScreenMainPanel
            // 
            this.startScreenMainPanel.BackColor = System.Drawing.Color.White;
            this.startScreenMainPanel.Controls.Add(this.CheckManualLbl);
            this.startScreenMainPanel.Controls.Add(this.dap6Lbl);
            this.startScreenMainPanel.Controls.Add(this.dap5Lbl);
            this.startScreenMainPanel.Controls.Add(this.dap4Lbl);
            this.startScreenMainPanel.Controls.Add(this.dap3Lbl);
            this.startScreenMainPanel.Controls.Add(this.dap2Lbl);
            this.startScreenMainPanel.Controls.Add(this.dap1Lbl);
            this.startScreenMainPanel.Controls.Add(this.WhatDAPCanDoLabel);
            this.startScreenMainPanel.Location = new System.Drawing.Point(5, 34);
            this.startScreenMainPanel.Name = "startScreenMainPanel";
            this.startScreenMainPanel.Size = new System.Drawing.Size(715, 292);
            this.startScreenMainPanel.TabIndex = 1;
            // 
            // CheckManualLbl
            // 
            this.CheckManualLbl.Location = new System.Drawing.Point(7, 256);
            this.CheckManualLbl.Name = "CheckManualLbl";
            this.CheckManualLbl.Size = new System.Drawing.Size(701, 23);
            this.CheckManualLbl.TabIndex = 34;
            this.CheckManualLbl.Text = "Check manual";
            this.CheckManualLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dap6Lbl
            // 
            this.dap6Lbl.AutoSize = true;
            this.dap6Lbl.Location = new System.Drawing.Point(26, 220);
            this.dap6Lbl.Name = "dap6Lbl";
            this.dap6Lbl.Size = new System.Drawing.Size(35, 13);
            this.dap6Lbl.TabIndex = 33;
            this.dap6Lbl.Text = "Label";
            // 
            // dap5Lbl
            // 
            this.dap5Lbl.AutoSize = true;
            this.dap5Lbl.Location = new System.Drawing.Point(26, 188);
            this.dap5Lbl.Name = "dap5Lbl";
            this.dap5Lbl.Size = new System.Drawing.Size(35, 13);
            this.dap5Lbl.TabIndex = 32;
            this.dap5Lbl.Text = "Label";
            // 
            // dap4Lbl
            // 
            this.dap4Lbl.AutoSize = true;
            this.dap4Lbl.Location = new System.Drawing.Point(26, 157);
            this.dap4Lbl.Name = "dap4Lbl";
            this.dap4Lbl.Size = new System.Drawing.Size(35, 13);
            this.dap4Lbl.TabIndex = 31;
            this.dap4Lbl.Text = "Label";
            // 
            // dap3Lbl
            // 
            this.dap3Lbl.AutoSize = true;
            this.dap3Lbl.Location = new System.Drawing.Point(26, 125);
            this.dap3Lbl.Name = "dap3Lbl";
            this.dap3Lbl.Size = new System.Drawing.Size(35, 13);
            this.dap3Lbl.TabIndex = 30;
            this.dap3Lbl.Text = "Label";
            // 
            // dap2Lbl
            // 
            this.dap2Lbl.AutoSize = true;
            this.dap2Lbl.Location = new System.Drawing.Point(26, 94);
            this.dap2Lbl.Name = "dap2Lbl";
            this.dap2Lbl.Size = new System.Drawing.Size(35, 13);
            this.dap2Lbl.TabIndex = 29;
            this.dap2Lbl.Text = "Label";
            // 
            // dap1Lbl
            // 
            this.dap1Lbl.AutoSize = true;
            this.dap1Lbl.Location = new System.Drawing.Point(25, 60);
            this.dap1Lbl.Name = "dap1Lbl";
            this.dap1Lbl.Size = new System.Drawing.Size(35, 13);
            this.dap1Lbl.TabIndex = 28;
            this.dap1Lbl.Text = "Label";
            // 
            // WhatDAPCanDoLabel
            // 
            this.WhatDAPCanDoLabel.AutoSize = true;
            this.WhatDAPCanDoLabel.Location = new System.Drawing.Point(26, 18);
            this.WhatDAPCanDoLabel.Name = "WhatDAPCanDoLabel";
            this.WhatDAPCanDoLabel.Size = new System.Drawing.Size(35, 13);
            this.WhatDAPCanDoLabel.TabIndex = 0;
            this.WhatDAPCanDoLabel.Text = "Label";
            // 
            // footerPanel
            // 
            this.footerPanel.Controls.Add(this.picBoxBottomLine);
            this.footerPanel.Controls.Add(this.showThisDlgCheckBox);
            this.footerPanel.Controls.Add(this.userManualBtn);
            this.footerPanel.Controls.Add(this.continueBtn);
            this.footerPanel.Controls.Add(this.TutorialBtn);
            this.footerPanel.Location = new System.Drawing.Point(5, 326);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new System.Drawing.Size(715, 56);
            this.footerPanel.TabIndex = 2;
            // 
            // picBoxBottomLine
            // 
            this.picBoxBottomLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picBoxBottomLine.BackgroundImage")));
            this.picBoxBottomLine.Location = new System.Drawing.Point(0, 0);
            this.picBoxBottomLine.Name = "picBoxBottomLine";
            this.picBoxBottomLine.Size = new System.Drawing.Size(715, 1);
            this.picBoxBottomLine.TabIndex = 32;
            this.picBoxBottomLine.TabStop = false;
            // 
            // showThisDlgCheckBox
            // 
            this.showThisDlgCheckBox.AutoSize = true;
            this.showThisDlgCheckBox.Checked = true;
            this.showThisDlgCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showThisDlgCheckBox.Location = new System.Drawing.Point(9, 18);
            this.showThisDlgCheckBox.Name = "showThisDlgCheckBox";
            this.showThisDlgCheckBox.Size = new System.Drawing.Size(80, 17);
            this.showThisDlgCheckBox.TabIndex = 31;
            this.showThisDlgCheckBox.Text = "Show this dialog";
            this.showThisDlgCheckBox.UseVisualStyleBackColor = true;
            this.showThisDlgCheckBox.CheckedChanged += new System.EventHandler(this.showThisDlgCheckBox_CheckedChanged);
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
            this.userManualBtn.Location = new System.Drawing.Point(369, 12);
            this.userManualBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("userManualBtn.MiddleImage")));
            this.userManualBtn.MinimumFontSize = 7F;
            this.userManualBtn.Name = "userManualBtn";
            this.userManualBtn.NormalFont = null;
            this.userManualBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.userManualBtn.NormalIcon = null;
            this.userManualBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("userManualBtn.RightImage")));
            this.userManualBtn.Size = new System.Drawing.Size(100, 32);
            this.userManualBtn.TabIndex = 30;
            this.userManualBtn.TabStop = false;
            this.userManualBtn.Text = "User Manual";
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
            this.continueBtn.Location = new System.Drawing.Point(598, 12);
            this.continueBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("continueBtn.MiddleImage")));
            this.continueBtn.MinimumFontSize = 7F;
            this.continueBtn.Name = "continueBtn";
            this.continueBtn.NormalFont = null;
            this.continueBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.continueBtn.NormalIcon = null;
            this.continueBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("continueBtn.RightImage")));
            this.continueBtn.Size = new System.Drawing.Size(108, 32);
            this.continueBtn.TabIndex = 29;
            this.continueBtn.TabStop = false;
            this.continueBtn.Text = "Continue";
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
            this.TutorialBtn.Location = new System.Drawing.Point(484, 12);
            this.TutorialBtn.MiddleImage = ((System.Drawing.Image)(resources.GetObject("TutorialBtn.MiddleImage")));
            this.TutorialBtn.MinimumFontSize = 7F;
            this.TutorialBtn.Name = "TutorialBtn";
            this.TutorialBtn.NormalFont = null;
            this.TutorialBtn.NormalForeColor = System.Drawing.Color.Empty;
            this.TutorialBtn.NormalIcon = null;
            this.TutorialBtn.RightImage = ((System.Drawing.Image)(resources.GetObject("TutorialBtn.RightImage")));
            this.TutorialBtn.Size = new System.Drawing.Size(100, 32);
            this.TutorialBtn.TabIndex = 28;
            this.TutorialBtn.TabStop = false;
            this.TutorialBtn.Text = "Tutorial";
            this.TutorialBtn.TextLeft = 0F;
            this.TutorialBtn.TextTop = 0F;
            this.TutorialBtn.ThreePartImage = true;
            this.TutorialBtn.UseIconLeft = false;
            this.TutorialBtn.UseIconTop = false;
            this.TutorialBtn.UseTextLeft = false;
            this.TutorialBtn.UseTextTop = false;
            this.TutorialBtn.Click += new System.EventHandler(this.TutorialBtn_Click);
            // 
            // StartScreenMainBorder
            // 
            this.StartScreenMainBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StartScreenMainBorder.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.StartScreenMainBorder.Location = new System.Drawing.Point(0, 0);
            this.StartScreenMainBorder.Name = "StartScreenMainBorder";
            this.StartScreenMainBorder.Size = new System.Drawing.Size(725, 387);
            this.StartScreenMainBorder.TabIndex = 0;
            // 
            // frmStartScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(725, 387);
            this.ControlBox = false;
            this.Controls.Add(this.footerPanel);
            this.Controls.Add(this.startScreenMainPanel);
            this.Controls.Add(this.StartScreenMainBorder);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmStartScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmStartScreen_Load);
            this.startScreenMainPanel.ResumeLayout(false);
            this.startScreenMainPanel.PerformLayout();
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userManualBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.continueBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TutorialBtn)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
