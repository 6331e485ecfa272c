/*
 * Shows a borderless exit dialog that offers Quit, Enter Key and Buy Now. The constructor sets
 * RegistryTool.openForms to 1, fills every label and button from localized strings by key, applies
 * shared fonts, and rescales the layout when high-DPI scaling is on. Every button handler closes
 * the screen through Program.oMainReference.Progress_Close, and some then open the key dialog or
 * the purchase page. The FormClosed handler sets openForms back to 0, and every method logs its
 * own exceptions instead of letting them propagate.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DiskAnalyzerPro.Properties;
using DiskAnalyzerPro.AppCode;

namespace DiskAnalyzerPro.Forms
{
    public partial class frmExitScreenNew : Form
    {
        /// <summary>
        /// Set to keep the tray icon from showing on the next minimize to tray; that minimize
        /// clears it again.
        /// </summary>
        public static bool PreventPopupFlag = false;

        /// <summary>
        /// WinForms reads this when it creates the window handle, so the style bits below apply to
        /// the borderless window (FormBorderStyle.None) before it is first shown.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // On Windows with major version 5, the minimize-box style and an extra class style
                // are added. On every other version, WS_EX_COMPOSITED is set instead, which makes
                // Windows paint the form and its child controls together, double-buffered.
                if (System.Environment.OSVersion.Version.Major == 5)
                {
                    cp.Style |= 0x00020000; // WS_MINIMIZEBOX
                    cp.ClassStyle |= 0x00000008;
                }
                else
                {
                    cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                }
                return cp;
            }
        }

        #region Init Form
        /// <summary>
        /// This is an integer multiplier, so each design-time coordinate becomes coordinate × dpiX.
        /// It starts at 1 and is overwritten by the constructor before any layout happens.
        /// </summary>
        private int dpiX = 1;

        public frmExitScreenNew()
        {
          // InitializeComponent must run before LoadStrings and setFonts, because they set
          // properties on controls that do not exist until it creates them.
          dpiX = cGlobalSettings.dpiX; InitializeComponent();
            // The counter stays at 1 while this screen exists. Both the header close handler and
            // FormClosed set it back to 0.
            RegistryTool.openForms = 1;

            LoadStrings();
            setFonts();
            // Without Program.scaleToHighDPI, the designer layout is kept as is, with a 581×367
            // client area and unscaled images.
            if (Program.scaleToHighDPI)
            {
                updateSizeAndLocForDPI();
            }
        }

        /// <summary>
        /// Rewrites every designer position and size multiplied by dpiX, so any change in the
        /// designer file must be repeated here. With dpiX = 2, the client area becomes 1162×734 and
        /// bottomPanel sits at y 612 with height 122, ending exactly at 734.
        /// </summary>
        public void updateSizeAndLocForDPI()
        {
            try
            {
                this.ClientSize = new System.Drawing.Size(581 * dpiX, 367 * dpiX);
                this.BringToFront();

                Feature7Lbl.Location = new System.Drawing.Point(33 * dpiX, 277 * dpiX);
                Feature6Lbl.Location = new System.Drawing.Point(33 * dpiX, 251 * dpiX);
                Feature5Lbl.Location = new System.Drawing.Point(33 * dpiX, 226 * dpiX);
                Feature4Lbl.Location = new System.Drawing.Point(33 * dpiX, 201 * dpiX);
                Feature3Lbl.Location = new System.Drawing.Point(33 * dpiX, 177 * dpiX);
                Feature2Lbl.Location = new System.Drawing.Point(33 * dpiX, 152 * dpiX);
                Feature1Label.Location = new System.Drawing.Point(33 * dpiX, 128 * dpiX);
                PleaseUpgradeLabel.Location = new System.Drawing.Point(33 * dpiX, 101 * dpiX);
                PersonalUseLabel.Location = new System.Drawing.Point(30 * dpiX, 69 * dpiX);
                QuitBtn.Location = new System.Drawing.Point(19 * dpiX, 14 * dpiX);
                QuitBtn.Size = new System.Drawing.Size(96 * dpiX, 33 * dpiX);
                purchaseNowBtn.Location = new System.Drawing.Point(424 * dpiX, 14 * dpiX);
                purchaseNowBtn.Size = new System.Drawing.Size(124 * dpiX, 33 * dpiX);
                EnterKeyBtn.Location = new System.Drawing.Point(127 * dpiX, 14 * dpiX);
                EnterKeyBtn.Size = new System.Drawing.Size(94 * dpiX, 33 * dpiX);
                BottomPanel2.Location = new System.Drawing.Point(7 * dpiX, 0);
                BottomPanel2.Size = new System.Drawing.Size(567 * dpiX, 61 * dpiX);
                // The header separator stays one pixel high at any dpiX; only its y position and
                // width scale. Zero offsets such as BottomPanel2's y stay zero.
                picBoxBottomLine.Location = new System.Drawing.Point(0, 59 * dpiX);
                picBoxBottomLine.Size = new System.Drawing.Size(581 * dpiX, 1);

                pbBottomLeft.Location = new System.Drawing.Point(0, 0);
                pbBottomLeft.Size = new System.Drawing.Size(8 * dpiX, 61 * dpiX);
                pbBottomRight.Location = new System.Drawing.Point(573 * dpiX, 0);
                pbBottomRight.Size = new System.Drawing.Size(8 * dpiX, 61 * dpiX);

                topPanel.Location = new System.Drawing.Point(0, 0);
                topPanel.Size = new System.Drawing.Size(581 * dpiX, 59 * dpiX);
                topPanel2.Location = new System.Drawing.Point(7 * dpiX, 1 * dpiX);
                topPanel2.Size = new System.Drawing.Size(567 * dpiX, 58 * dpiX);
                pcCloseBtn.Location = new System.Drawing.Point(531 * dpiX, 23 * dpiX);
                pcCloseBtn.Size = new System.Drawing.Size(16 * dpiX, 12 * dpiX);
                pcDAPTitle.Location = new System.Drawing.Point(16 * dpiX, 13 * dpiX);
                pcDAPTitle.Size = new System.Drawing.Size(255 * dpiX, 37 * dpiX);
                pbTopRight.Location = new System.Drawing.Point(573 * dpiX, 1 * dpiX);
                pbTopRight.Size = new System.Drawing.Size(8 * dpiX, 58 * dpiX);
                pbTopLeft.Location = new System.Drawing.Point(0, 1 * dpiX);
                pbTopLeft.Size = new System.Drawing.Size(8 * dpiX, 58 * dpiX);

                bottomPanel.Location = new System.Drawing.Point(0, 306 * dpiX);
                bottomPanel.Size = new System.Drawing.Size(581 * dpiX, 61 * dpiX);

                #region 适应于 2x 的显示器
                // Larger bitmaps are swapped in only when dpiX is exactly 2. Any other factor
                // above 1 enlarges the controls but keeps the designer images at their original
                // resolution.
                if (dpiX == 2)
                {
                    // 2倍大小

                    EnterKeyBtn.LeftImage = Resources.Enter_default_btn_left_2;
                    EnterKeyBtn.RightImage = Resources.Enter_default_btn_right_2;
                    EnterKeyBtn.MiddleImage = Resources.Enter_default_btn_middle_2;
                    purchaseNowBtn.LeftImage = Resources.purchase_default_btn_left_2;
                    purchaseNowBtn.RightImage = Resources.purchase_default_btn_right_2;
                    purchaseNowBtn.MiddleImage = Resources.purchase_default_btn_middle_2;
                    QuitBtn.LeftImage = Resources.stop_btn_bg_left_dpi2;
                    QuitBtn.RightImage = Resources.stop_btn_bg_right_dpi2;
                    QuitBtn.MiddleImage = Resources.stop_btn_bg_middle_dpi2;
                    pbTopLeft.BackgroundImage = (Image)Resources.new_top_left_2;
                    pbTopRight.BackgroundImage = (Image)Resources.new_top_right_2;
                    pbBottomLeft.BackgroundImage = (Image)Resources.new_bottom_left_2;
                    pbBottomRight.BackgroundImage = (Image)Resources.new_bottom_right_2;
                    pcCloseBtn.Image = (Image)Resources.close_2dpi;
                    pcDAPTitle.Image = (Image)Resources.dap_title_personal_2dpi;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. A failure part way through leaves
                // earlier controls rescaled and later ones at their design-time positions.
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString("sys_msg_method_error") + " " + MethodBase.GetCurrentMethod().DeclaringType.FullName + " " + System.Reflection.MethodBase.GetCurrentMethod().Name, ex, false);
            }
        }

        /// <summary>
        /// The fore colors set here override the designer values. The Quit button's gray hover and
        /// pressed colors become black, so its text does not change color on hover or click. Button
        /// fonts go through the main form's setMultiResBtnFont, not through the Font property.
        /// </summary>
        public void setFonts()
        {
            try
            {
                PersonalUseLabel.Font = cGlobalSettings.AppFontMoreBiggerRegular;
                PleaseUpgradeLabel.Font = cGlobalSettings.AppFontBigRegular;
                Feature1Label.Font = cGlobalSettings.AppFontBigRegular;
                Feature2Lbl.Font = cGlobalSettings.AppFontBigRegular;
                Feature3Lbl.Font = cGlobalSettings.AppFontBigRegular;
                Feature4Lbl.Font = cGlobalSettings.AppFontBigRegular;
                Feature5Lbl.Font = cGlobalSettings.AppFontBigRegular;
                Feature6Lbl.Font = cGlobalSettings.AppFontBigRegular;
                Feature7Lbl.Font = cGlobalSettings.AppFontBigRegular;

                EnterKeyBtn.NormalForeColor = Color.White;
                QuitBtn.NormalForeColor = Color.Black;
                QuitBtn.HoverForeColor = Color.Black;
                QuitBtn.DownForeColor = Color.Black;
                purchaseNowBtn.NormalForeColor = Color.White;
                Program.oMainReference.setMultiResBtnFont(this.EnterKeyBtn, cGlobalSettings.AppFontBigRegular);
                Program.oMainReference.setMultiResBtnFont(this.QuitBtn, cGlobalSettings.AppFontBigRegular);
                Program.oMainReference.setMultiResBtnFont(this.purchaseNowBtn, cGlobalSettings.AppFontBigRegular);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString("sys_msg_method_error") + " " + MethodBase.GetCurrentMethod().DeclaringType.FullName + " " + System.Reflection.MethodBase.GetCurrentMethod().Name, ex, false);
            }

        }
        #endregion

        #region Load Strings
        /// <summary>
        /// Replaces the designer placeholder texts, such as "label1" and "Buy Now", with localized
        /// strings looked up by key. Because the labels are AutoSize, their widths follow the
        /// loaded text.
        /// </summary>
        public void LoadStrings()
        {
            try
            {
                PersonalUseLabel.Text = cResourceManager.LoadString("frmExitPersonalUse");
                PleaseUpgradeLabel.Text = cResourceManager.LoadString("frmExitPleaseUpgrade");
                Feature1Label.Text = cResourceManager.LoadString("frmExitFeature1");
                Feature2Lbl.Text = cResourceManager.LoadString("frmExitFeature2");
                Feature3Lbl.Text = cResourceManager.LoadString("frmExitFeature3");
                Feature4Lbl.Text = cResourceManager.LoadString("frmExitFeature4");
                Feature5Lbl.Text = cResourceManager.LoadString("frmExitFeature5");
                Feature6Lbl.Text = cResourceManager.LoadString("frmExitFeature6");
                Feature7Lbl.Text = cResourceManager.LoadString("frmExitFeature7");
                QuitBtn.Text = cResourceManager.LoadString("frmExitQuit");
                purchaseNowBtn.Text = cResourceManager.LoadString("frmExitPurchaseNow");
                EnterKeyBtn.Text = cResourceManager.LoadString("frmExitEnterKey");
            }
            catch (Exception ex)
            {
                // Load failures are logged under a different message key than the other methods
                // use, still with the class and method name appended.
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString("sys_load_string_error") + " " + MethodBase.GetCurrentMethod().DeclaringType.FullName + " " + System.Reflection.MethodBase.GetCurrentMethod().Name, ex, false);
            }
        }
        #endregion

        #region Button Events
        /// <summary>
        /// The header close image is the only close control. The form has no border and ControlBox
        /// is false, so there is no system close button. The counter is cleared here after the main
        /// window closes the screen.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                Program.oMainReference.Progress_Close(this);
                RegistryTool.openForms = 0;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString("sys_msg_method_error") + " " + MethodBase.GetCurrentMethod().DeclaringType.FullName + " " + System.Reflection.MethodBase.GetCurrentMethod().Name, ex, false);
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one sets DialogResult to OK before closing. That lets
        /// the result tell Quit apart from closing by the header image, Enter Key or Buy Now.
        /// </summary>
        private void QuitBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The choice is recorded and this screen closed; the main window's btn_close_Click
                // then releases global state and exits, outside this dialog's loop.
                DialogResult = DialogResult.OK;
                Program.oMainReference.Progress_Close(this);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString("sys_msg_method_error") + " " + MethodBase.GetCurrentMethod().DeclaringType.FullName + " " + System.Reflection.MethodBase.GetCurrentMethod().Name, ex, false);
            }
        }

        /// <summary>
        /// The screen is closed first and only then is the key dialog opened. If Progress_Close
        /// throws, the catch skips DisplayEnterKeyDialog entirely.
        /// </summary>
        private void EnterKeyBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Program.oMainReference.Progress_Close(this);
                Program.oMainReference.DisplayEnterKeyDialog();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString("sys_msg_method_error") + " " + MethodBase.GetCurrentMethod().DeclaringType.FullName + " " + System.Reflection.MethodBase.GetCurrentMethod().Name, ex, false);
            }
        }

        /// <summary>
        /// The purchase address is opened first. If Process.Start throws, for example because
        /// nothing handles the address, control jumps to the catch. The screen then stays open and
        /// the key dialog is not shown.
        /// </summary>
        private void purchaseNowBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(cGlobalSettings.BuyNowURL);
                Program.oMainReference.Progress_Close(this);
                Program.oMainReference.DisplayEnterKeyDialog();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(cResourceManager.LoadString("sys_msg_method_error") + " " + MethodBase.GetCurrentMethod().DeclaringType.FullName + " " + System.Reflection.MethodBase.GetCurrentMethod().Name, ex, false);
            }
        }
        #endregion

        /// <summary>
        /// Runs however the form was closed, so the counter returns to 0 even on paths that do not
        /// clear it themselves, such as the Quit and Enter Key handlers.
        /// </summary>
        private void frmExitScreenNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            RegistryTool.openForms = 0;
        }



    }
}
