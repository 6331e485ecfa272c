/*
 * Shows a borderless start dialog. The constructor builds the designer controls, fills in the
 * localized text and fonts, and rescales the layout when the program runs at high DPI. While the
 * form is open, a shared RegistryTool.openForms flag is 1, and FormClosed sets it back to 0. The
 * checkbox keeps RegistryTool.showGettingStartedGuide in step with what the user picks. The
 * continue button and the close picture both close this form and then open the search dialog
 * through Program.oMainReference.
 */
#region IMPORTS
using System;
using System.Drawing;
using System.Windows.Forms;
using DiskAnalyzerPro.AppCode;
using System.IO;
using System.Diagnostics;
#endregion

namespace DiskAnalyzerPro.Forms
{
    public partial class frmStartScreenNew : Form
    {
        #region INITIALIZATION

        /// <summary>
        /// Whole-number scale factor copied from cGlobalSettings.dpiX in the constructor. Every
        /// designer coordinate and size is multiplied by it, so 1 leaves the layout unchanged.
        /// </summary>
        int dpiX = 1;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The choice depends only on the OS major version, so a form gets either the style
                // and class-style bits or the extended-style bit set at the else branch, never
                // both.
                if (Environment.OSVersion.Version.Major == 5)
                {//windows XP
                    cp.Style |= 0x00020000 /*WS_MINIMIZEBOX*/; cp.ClassStyle |= 0x00000008 /*CS_DROPSHADOW*/;
                }
                else
                {
                    cp.ExStyle |= 0x02000000;
                }

                return cp;
            }
        }

        public frmStartScreenNew()
        {
            // Read before InitializeComponent so the factor is ready for updateSizeAndLocForDPI at
            // the end of the constructor.
            dpiX = cGlobalSettings.dpiX;

            InitializeComponent();

            this.DoubleBuffered = true;

            // Stays 1 for as long as this form is open. frmStartScreenNew_FormClosed resets it to
            // 0.
            RegistryTool.openForms = 1;

            // Must run after InitializeComponent because it writes into the controls created
            // there. Scaling comes last so that the 2x title image it picks replaces the one
            // chosen here.
            LoadStrings();
            setFonts();

            if (Program.scaleToHighDPI)
            {
                updateSizeAndLocForDPI();
            }

        }

        public void updateSizeAndLocForDPI()
        {
            try
            {
                // With dpiX = 2 the client area becomes 1450 x 774. BottomPanel then starts at 652
                // with height 122, so it still ends exactly at the bottom edge.
                this.ClientSize = new Size((725) * dpiX, (387) * dpiX);
                this.BringToFront();

                BottomPanel.Location = new Point(0, (326) * dpiX);
                BottomPanel.Size = new Size((725) * dpiX, (61) * dpiX);

                picBoxBottomLine.Location = new Point(0, (58) * dpiX);
                // Only the width is scaled. The separator line stays 1 pixel tall at any factor.
                picBoxBottomLine.Size = new Size((725) * dpiX, 1);

                CheckManualLbl.Location = new Point((12) * dpiX, (299) * dpiX);
                CheckManualLbl.Size = new Size((701) * dpiX, (23) * dpiX);

                // Only locations are set for these labels, since the designer gives them AutoSize
                // and their size follows their text and font.
                dap6Lbl.Location = new Point((31) * dpiX, (265) * dpiX);
                dap5Lbl.Location = new Point((31) * dpiX, (233) * dpiX);
                dap4Lbl.Location = new Point((31) * dpiX, (202) * dpiX);
                dap3Lbl.Location = new Point((31) * dpiX, (170) * dpiX);
                dap2Lbl.Location = new Point((31) * dpiX, (139) * dpiX);
                dap1Lbl.Location = new Point((30) * dpiX, (105) * dpiX);


                showThisDlgCheckBox.Location = new Point((12) * dpiX, (20) * dpiX);
                userManualBtn.Location = new Point((358) * dpiX, (14) * dpiX);
                userManualBtn.Size = new Size((100) * dpiX, (32) * dpiX);

                continueBtn.Location = new Point((587) * dpiX, (14) * dpiX);
                continueBtn.Size = new Size((108) * dpiX, (32) * dpiX);

                TutorialBtn.Location = new Point((472) * dpiX, (14) * dpiX);
                TutorialBtn.Size = new Size((100) * dpiX, (32) * dpiX);

                WhatDAPCanDoLabel.Location = new Point((31) * dpiX, (70) * dpiX);

                topPanel.Location = new Point((0) * dpiX, (0) * dpiX);
                topPanel.Size = new Size((725) * dpiX, (58) * dpiX);

                pbTopRight.Location = new Point((717) * dpiX, (0) * dpiX);
                pbTopRight.Size = new Size((8) * dpiX, (58) * dpiX);
                pbTopLeft.Location = new Point((0) * dpiX, (0) * dpiX);
                pbTopLeft.Size = new Size((8) * dpiX, (58) * dpiX);

                topPanel2.Location = new Point((7) * dpiX, (0) * dpiX);
                topPanel2.Size = new Size((711) * dpiX, (58) * dpiX);
                pcCloseBtn.Location = new Point((677) * dpiX, (22) * dpiX);
                pcCloseBtn.Size = new Size((16) * dpiX, (12) * dpiX);
                pcDAPTitle.Location = new Point((18) * dpiX, (13) * dpiX);
                pcDAPTitle.Size = new Size((255) * dpiX, (37) * dpiX);

                pbBottomRight.Location = new Point((717) * dpiX, (0) * dpiX);
                pbBottomRight.Size = new Size((8) * dpiX, (61) * dpiX);
                pbBottomLeft.Location = new Point((0) * dpiX, (0) * dpiX);
                pbBottomLeft.Size = new Size((8) * dpiX, (61) * dpiX);

                BottomPanel2.Location = new Point((8) * dpiX, (0) * dpiX);
                BottomPanel2.Size = new Size((709) * dpiX, (61) * dpiX);

                // Only a factor of exactly 2 swaps in the larger button, corner and title images.
                // Any other factor scales positions and sizes but keeps the designer images.
                if (dpiX == 2)
                {
                    userManualBtn.LeftImage = Properties.Resources.default_btn_gray_left_dpi2;
                    userManualBtn.RightImage = Properties.Resources.default_btn_gray_right_dpi2;
                    userManualBtn.MiddleImage = Properties.Resources.default_btn_gray_middle_dpi2;

                    continueBtn.LeftImage = Properties.Resources.purchase_default_btn_left_2;
                    continueBtn.RightImage = Properties.Resources.purchase_default_btn_right_2;
                    continueBtn.MiddleImage = Properties.Resources.purchase_default_btn_middle_2;

                    TutorialBtn.LeftImage = Properties.Resources.default_btn_gray_left_dpi2;
                    TutorialBtn.RightImage = Properties.Resources.default_btn_gray_right_dpi2;
                    TutorialBtn.MiddleImage = Properties.Resources.default_btn_gray_middle_dpi2;

                    pbTopLeft.BackgroundImage = Properties.Resources.new_top_left_2;
                    pbTopRight.BackgroundImage = Properties.Resources.new_top_right_2;
                    pbBottomLeft.BackgroundImage = Properties.Resources.new_bottom_left_2;
                    pbBottomRight.BackgroundImage = Properties.Resources.new_bottom_right_2;

                    pcCloseBtn.Image = Properties.Resources.close_2dpi;
                    // Same registered-and-not-expired test as in LoadStrings, repeated here to
                    // pick the 2x version of the title image.
                    if (cGlobalSettings.cRegDetails.IsRegistered && !cGlobalSettings.cRegDetails.IsExpired)
                    {
                        pcDAPTitle.Image = Properties.Resources.dap_title_pro_2dpi;
                    }
                    else
                    {
                        pcDAPTitle.Image = Properties.Resources.dap_title_personal_2dpi;
                    }
                }
            }

            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ImmunityManager.ClassMethodReturnString(), ex);
            }
        }

        public void setFonts()
        {

            try
            {
                // Fonts come from the shared cGlobalSettings instances, so this form matches the
                // rest of the application.
                this.WhatDAPCanDoLabel.Font = cGlobalSettings.AppFontMoreBigBold;

                this.showThisDlgCheckBox.Font = cGlobalSettings.AppFontNormalRegular;

                this.dap1Lbl.Font = cGlobalSettings.AppFontBigRegular;
                this.dap2Lbl.Font = cGlobalSettings.AppFontBigRegular;
                this.dap3Lbl.Font = cGlobalSettings.AppFontBigRegular;
                this.dap4Lbl.Font = cGlobalSettings.AppFontBigRegular;
                this.dap5Lbl.Font = cGlobalSettings.AppFontBigRegular;
                this.dap6Lbl.Font = cGlobalSettings.AppFontBigRegular;

                this.CheckManualLbl.Font = cGlobalSettings.AppFontBigRegular;

                this.continueBtn.NormalForeColor = Color.White;
                this.userManualBtn.NormalForeColor = Color.White;
                this.TutorialBtn.NormalForeColor = Color.White;

                // Needs Program.oMainReference to be set. If it is not, the exception is logged
                // and the fonts already assigned above stay in place.
                Program.oMainReference.setMultiResBtnFont(continueBtn, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(userManualBtn, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(TutorialBtn, cGlobalSettings.AppFontNormalBold);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ImmunityManager.ClassMethodReturnString(), ex);
            }
        }

        public void LoadStrings()
        {
            try
            {
                // A registered copy that has not expired gets the pro title image. An unregistered
                // or expired copy gets the personal one.
                if (cGlobalSettings.cRegDetails.IsRegistered && !cGlobalSettings.cRegDetails.IsExpired)
                {
                    pcDAPTitle.Image = Properties.Resources.dap_title_pro;
                }
                else
                {
                    pcDAPTitle.Image = Properties.Resources.dap_title_personal;
                }


                // topPanel2 spans x 7 to 718, so it overlaps each 8-pixel corner image by one
                // pixel. Sending the corners back lets the white panel draw over that overlap.
                pbTopLeft.SendToBack();
                pbTopRight.SendToBack();

                WhatDAPCanDoLabel.Text = cResourceManager.LoadString("dapCanDo");

                // Each feature line gets a dash prefix so the six labels read as a list under the
                // heading.
                dap1Lbl.Text = "-  " + cResourceManager.LoadString("dap1Lbl");
                dap2Lbl.Text = "-  " + cResourceManager.LoadString("dap2Lbl");
                dap3Lbl.Text = "-  " + cResourceManager.LoadString("dap3Lbl");
                dap4Lbl.Text = "-  " + cResourceManager.LoadString("dap4Lbl");
                dap5Lbl.Text = "-  " + cResourceManager.LoadString("dap5Lbl");
                dap6Lbl.Text = "-  " + cResourceManager.LoadString("dap6Lbl");

                CheckManualLbl.Text = cResourceManager.LoadString("bottomLabel");

                showThisDlgCheckBox.Text = cResourceManager.LoadString("showThisDlgCheckBox");

                continueBtn.Text = cResourceManager.LoadString("continueBtn");
                userManualBtn.Text = cResourceManager.LoadString("userManualBtn");
                TutorialBtn.Text = cResourceManager.LoadString("TutorialBtn");
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ImmunityManager.ClassMethodReturnString(), ex);
            }

        }

        #endregion


        private void btn_close_Click(object sender, EventArgs e)
        {
           // The close picture has no logic of its own. Closing this way also opens the search
           // dialog, exactly as the continue button does.
           continueBtn_Click(sender, e);
        }

        private void frmStartScreen_Load(object sender, EventArgs e)
        {
            try
            {
                // Any stored value other than 1 leaves the box unchecked. Changing Checked fires
                // the CheckStateChanged handler, which writes back the value just read, so loading
                // never changes the setting.
                if (RegistryTool.showGettingStartedGuide == 1)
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
                cGlobalSettings.oLogger.WriteLogException(ImmunityManager.ClassMethodReturnString(), ex);
            }
        }

        private void userManualBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Process p = new Process();

                // The help file is expected in the application's startup folder. If it is missing,
                // the failed Start is caught and only logged.
                string tipsNTricksLoc = System.IO.Path.Combine(Application.StartupPath, "HelpUserManual.chm");

                p.StartInfo.FileName = tipsNTricksLoc;
                // The full path is given both as the file to open and again after the /chm switch
                // in the arguments.
                p.StartInfo.Arguments = "/chm" + " " + tipsNTricksLoc;
                p.Start();

                p = null;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ImmunityManager.ClassMethodReturnString(), ex);
            }

        }

        private void TutorialBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the address with the system's default handler. Any failure is logged and
                // the dialog stays open.
                System.Diagnostics.Process.Start("https://www.youtube.com/watch?v=bzHO30Msn08");
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ImmunityManager.ClassMethodReturnString(), ex);
            }

        }

        private void continueBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // FindForm on a form returns the form itself, so this closes the start screen.
                // FormClosed runs first and clears openForms before the search dialog is created.
                FindForm().Close();

                Program.startSearchBrowserDlg = new frmStartSearch();
                // The new dialog is kept in Program.startSearchBrowserDlg so other code can reach
                // it after this form is gone.
                Program.oMainReference.Progress_Show(Program.startSearchBrowserDlg, true);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ImmunityManager.ClassMethodReturnString(), ex);
            }

        }

        private void showThisDlgCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The checkbox state is saved at once as 1 or 0, with no wait for the form to
                // close.
                if (showThisDlgCheckBox.Checked)
                {
                    RegistryTool.showGettingStartedGuide = 1;
                }
                else
                {
                    RegistryTool.showGettingStartedGuide = 0;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(ImmunityManager.ClassMethodReturnString(), ex);
            }
        }

        private void frmStartScreenNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the flag set in the constructor, whichever button closed the form.
            RegistryTool.openForms = 0;
        }
    }


}
