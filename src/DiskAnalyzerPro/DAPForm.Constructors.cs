/*
 * Builds and lays out the program's main window and opens the first screen the user sees. Both
 * constructors run InitializeDAPComponents, which creates the designer controls and the pie chart
 * and registers the form in Program.oMainReference. It then loads fonts and strings, sizes the
 * menu, applies high-DPI layout when enabled, shows the empty-screen placeholder, turns on double
 * buffering, shows the form and starts the activation and update workers. The parameterless
 * constructor then opens a start or search dialog, while the path constructor takes the path it is
 * given; both fill the drive grid and call startButtonClick. Most methods catch and log their own
 * exceptions, so a failure skips only the rest of that method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DAPLibrary;
using DiskAnalyzerPro.UserControls;
using DiskAnalyzerPro.Forms;
using System.Drawing.PieChart;
using DiskAnalyzerPro.AppCode;
using System.Drawing;
using System.Security.Cryptography;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {
        #region UpdateTopPanelImagesDPI
        /// <summary>
        /// Always assigns the dpi2 background slices and the caller's icons; only the offsets
        /// change with dpiX, so textLeft 10 at dpiX 2 becomes 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void updateTopPanelBtnImages(cMultiResButton btn, Bitmap normalImage, Bitmap disabledImage, int textLeft, int iconLeft)
        {
            btn.LeftImage = Properties.Resources.top_button_bg_left_dpi2;
            btn.RightImage = Properties.Resources.top_button_bg_right_dpi2;
            btn.MiddleImage = Properties.Resources.top_button_bg_middle_dpi2;
            btn.NormalIcon = normalImage;
            btn.DisabledIcon = disabledImage;
            btn.TextLeft = textLeft * dpiX;
            btn.IconLeft = iconLeft * dpiX;
        }
        #endregion

        #region UpdateExplorerBtnDPI
        /// <summary>
        /// Works like updateTopPanelBtnImages, but textLeft is a float, so a fractional offset such
        /// as 7.5 at dpiX 2 becomes 15 rather than being truncated first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void updateExplorerBtnImages(cMultiResButton btn, Bitmap normalImage, Bitmap disabledImage, float textLeft)
        {
            btn.NormalIcon = normalImage;
            btn.DisabledIcon = disabledImage;
            btn.TextLeft = textLeft * dpiX;

            btn.LeftImage = Properties.Resources.ExplorerBtn_LeftImage_dpi2;
            btn.RightImage = Properties.Resources.ExplorerBtn_RightImage_dpi2;
            btn.MiddleImage = Properties.Resources.ExplorerBtn_MidImage_dpi2;
        }
        #endregion

        #region UpdateMainBorderDPI
        /// <summary>
        /// The dpi2 bitmaps are swapped in only when dpiX is 2, but every size and location below
        /// is computed for any dpiX. Sizes are set before locations because the right-to-left
        /// button chain and the side strips read the widths and heights already assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void updateMainBorderPerDPI(ucMainBorder mainborder, Form activeForm)
        {

            try
            {
                // Unscaled thickness of the border strips; every strip ends up oPadding * dpiX
                // pixels thick, for example 10 at dpiX 2.
                int oPadding = 5;
                if (dpiX == 2)
                {
                    // The title image depends on registration state: the first image is used only
                    // when the product is registered and not expired.
                    if (cGlobalSettings.cRegDetails.IsRegistered && !cGlobalSettings.cRegDetails.IsExpired)
                        mainBorder.lblAppTitle.Image = Properties.Resources.Application_name_dpi2;
                    else
                        mainBorder.lblAppTitle.Image = Properties.Resources.Application_name_personal_dpi2;

                    mainborder.pnl_header.BackgroundImage = Properties.Resources.top_mid_dpi2;
                    mainborder.picBoxTopLeft.Image = Properties.Resources.top_left_dpi2;
                    mainborder.picBoxTopRight.Image = Properties.Resources.top_right_dpi2;

                    mainborder.pictureBox4.BackgroundImage = Properties.Resources.footer_popup_dpi2;
                    mainborder.FooterRightPictureBox.BackgroundImage = Properties.Resources.popup_bottom_right_dpi2;
                    mainborder.FooterLeftPictureBox.BackgroundImage = Properties.Resources.popup_bottom_left__dpi2;

                    mainborder.picBoxMainLeft.BackgroundImage = Properties.Resources.left_dpi2;
                    mainborder.picBoxMainRight.BackgroundImage = Properties.Resources.right_dpi2;
                    mainborder.btn_minimized.MiddleImage = Properties.Resources.mini_btn_2;
                    mainborder.btn_close.MiddleImage = Properties.Resources.close_btn_2;
                    mainborder.btnMaximize.MiddleImage = Properties.Resources.max_btn_2;
                    mainborder.GetBtn_Settings.Image = Properties.Resources.setting_icon_sm_dpi2;
                    mainborder.lnkLblHelp.Image = Properties.Resources.help_dpi2;
                }

                // The three caption buttons get equal sizes, 58 by 40 at dpiX 2, and these widths
                // drive the header positions computed further down.
                mainborder.btn_close.Size = new Size(29 * dpiX, 20 * dpiX);
                mainborder.btnMaximize.Size = new Size(29 * dpiX, 20 * dpiX);
                mainborder.btn_minimized.Size = new Size(29 * dpiX, 20 * dpiX);
                mainborder.lnkddImage.Size = new Size(14 * dpiX, 18 * dpiX);

                mainborder.lnkLblHelp.Size = new Size(60 * dpiX, 18 * dpiX);
                mainborder.linklblSettings.MinimumSize = new Size(14 * dpiX, 18 * dpiX);
                mainborder.linklblSettings.Size = new Size(82 * dpiX, 18 * dpiX);

                // The header width leaves room for the left and right border strips; a form 800
                // wide at dpiX 2 gives 800 - 20 = 780 by 70.
                mainborder.pnl_header.Size = new Size(activeForm.Size.Width - oPadding * 2 * dpiX, 35 * dpiX);
                // The main panel height subtracts the header height plus 5 multiplied by dpiX;
                // at dpiX 2 with a 70-high header and a 400-high form the result is
                // 400 - (70 + 10) = 320.
                mainborder.pnl_main.Size = new Size(activeForm.Size.Width - oPadding * 2 * dpiX, (activeForm.Size.Height - (mainborder.pnl_header.Size.Height + 5 * dpiX)));

                // The main panel starts at 34 * dpiX, one scaled pixel above where the 35 * dpiX
                // header ends, and is offset horizontally by one padding strip.
                mainborder.pnl_main.Location = new System.Drawing.Point(5 * dpiX, 34 * dpiX);


                mainborder.lblAppTitle.MinimumSize = new Size(188 * dpiX, 3 * dpiX);

                mainborder.FooterRightPictureBox.Size = new Size(oPadding * dpiX, oPadding * dpiX);
                mainborder.FooterLeftPictureBox.Size = new Size(oPadding * dpiX, oPadding * dpiX);
                // The side strips use the same height formula as pnl_main, because oPadding is
                // also 5, so they run exactly alongside it from the bottom of the header.
                mainborder.picBoxMainRight.Size = new Size(oPadding * dpiX, (activeForm.Size.Height - (mainborder.pnl_header.Size.Height + (oPadding * dpiX))));
                mainborder.picBoxMainLeft.Size = new Size(oPadding * dpiX, (activeForm.Size.Height - (mainborder.pnl_header.Size.Height + (oPadding * dpiX))));
                mainborder.picBoxTopRight.Size = new Size(oPadding * dpiX, mainborder.pnl_header.Size.Height);
                mainborder.picBoxTopLeft.Size = new Size(oPadding * dpiX, mainborder.pnl_header.Size.Height);
                mainborder.pictureBox4.Size = new Size(activeForm.Size.Width - (oPadding * 2) * dpiX, oPadding * dpiX);

                // Header buttons are laid out right to left, each placed after the sum of the
                // widths to its right. With a 780 header and 58-wide buttons, close is at 722,
                // maximize at 664 and minimize at 606, and lnkddImage, 28 wide, sits at 578 with y
                // 26.
                mainborder.btn_close.Location = new System.Drawing.Point(mainborder.pnl_header.Size.Width - mainborder.btn_close.Size.Width, 0);
                mainborder.btnMaximize.Location = new System.Drawing.Point(mainborder.pnl_header.Size.Width - (mainborder.btn_close.Size.Width + mainborder.btnMaximize.Size.Width), 0);
                mainborder.btn_minimized.Location = new System.Drawing.Point(mainborder.pnl_header.Size.Width - (mainborder.btn_close.Size.Width + mainborder.btnMaximize.Size.Width + mainborder.btn_minimized.Size.Width), 0);
                mainborder.lnkddImage.Location = new System.Drawing.Point(mainborder.pnl_header.Size.Width - (mainborder.btn_close.Size.Width + mainborder.btnMaximize.Size.Width + mainborder.btn_minimized.Size.Width + mainborder.lnkddImage.Width), (13 * dpiX));

                // Help and settings continue the same chain at y 8 * dpiX; lnkddImage is hidden
                // later but its width is still counted, so the gap it leaves stays.
                mainborder.lnkLblHelp.Location = new Point(mainborder.pnl_header.Size.Width - (mainborder.btn_close.Size.Width + mainborder.btnMaximize.Size.Width + mainborder.btn_minimized.Size.Width + mainborder.lnkddImage.Width + mainborder.lnkLblHelp.Size.Width), 8 * dpiX);
                mainborder.linklblSettings.Location = new Point(mainborder.pnl_header.Size.Width - (mainborder.btn_close.Size.Width + mainborder.btnMaximize.Size.Width + mainborder.btn_minimized.Size.Width + mainborder.lnkddImage.Width + mainborder.lnkLblHelp.Size.Width + mainborder.linklblSettings.Size.Width), 8 * dpiX);

                // The header is offset by one padding strip so the top corner pictures fill the
                // space on each side; the right strips sit at the form width minus one strip.
                mainborder.pnl_header.Location = new System.Drawing.Point(5 * dpiX, 0);
                mainborder.picBoxMainRight.Location = new System.Drawing.Point(activeForm.Size.Width - (oPadding * dpiX), mainborder.pnl_header.Size.Height);
                mainborder.picBoxMainLeft.Location = new System.Drawing.Point(0, mainborder.pnl_header.Size.Height);
                mainborder.picBoxTopRight.Location = new System.Drawing.Point(activeForm.Size.Width - (oPadding * dpiX), 0);


                // The footer corners and the bottom strip sit one strip above the form's bottom
                // edge, for example y 390 on a form 400 high at dpiX 2.
                mainborder.FooterRightPictureBox.Location = new System.Drawing.Point((activeForm.Size.Width - (oPadding * dpiX)), (activeForm.Size.Height - (oPadding * dpiX)));
                mainborder.FooterLeftPictureBox.Location = new System.Drawing.Point(0, activeForm.Size.Height - (oPadding * dpiX));
                mainborder.pictureBox4.Location = new System.Drawing.Point((oPadding * dpiX), (activeForm.Size.Height - (oPadding * dpiX)));

                // Settings forms get a fixed scaled title position. Other forms multiply the
                // title's current location, which assumes it still holds its unscaled designer
                // value.
                if (activeForm is frmSettings)
                {
                    mainborder.lblAppTitle.Location = new System.Drawing.Point(28 * dpiX, 1 * dpiX);
                }
                else
                {
                    mainborder.lblAppTitle.Location = new System.Drawing.Point(mainborder.lblAppTitle.Location.X * dpiX, mainborder.lblAppTitle.Location.Y * dpiX);
                }
                mainborder.lnkddImage.Visible = false;
                // The header is moved in front of the main panel it overlaps, and the title label
                // is sent behind its siblings.
                mainborder.pnl_header.BringToFront();
                mainborder.lblAppTitle.SendToBack();
            }
            catch (Exception ex)
            {
                // Any failure is only logged, leaving the border partly laid out.
                cGlobalSettings.oLogger.WriteLogException("Exception at updateMainBorderPerDPI in DAPForm", ex, false);
            }
        }
        #endregion

        #region InitializeDAPComponents
        /// <summary>
        /// The order matters: controls must exist before anything touches them, and the form is
        /// shown before the background work starts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitializeDAPComponents()
        {
            try
            {

                // Every control used below, including PieChartPanel and the workers, is created
                // here, so this call must come first.
                InitializeComponent();
                m_pieChart = new PieChartControl();
                PieChartPanel.Controls.Add(m_pieChart);

                // These flags must be set before RunWorkerAsync below, because the worker can
                // report progress and be cancelled only when they are enabled.
                this.oBgCheckForUpdate.WorkerReportsProgress = true;
                this.oBgCheckForUpdate.WorkerSupportsCancellation = true;

                // This is registered early because later code, such as doubleBufferControls and
                // the path constructor, reaches this form through Program.oMainReference.
                Program.oMainReference = this;
                cGlobalSettings.InitFonts();
                LoadStrings();
                // The utility kit button widens the menu strip from 304 to 402 unscaled pixels,
                // for example 804 by 60 at dpiX 2, and picks the matching tab background.
                if (Program.IsUtilityKitRequired)
                {
                    UtilityKitBtn.Visible = true;
                    MenuPanel.Size = new Size(402 * dpiX, 30 * dpiX);
                    MenuPanel.BackgroundImage = Properties.Resources.tab_bg_uk;
                }
                else
                {
                    UtilityKitBtn.Visible = false;
                    MenuPanel.Size = new Size(304 * dpiX, 30 * dpiX);
                    MenuPanel.BackgroundImage = Properties.Resources.tab_bg;
                }
                if (Program.scaleToHighDPI)
                {
                    updateSizeAndLocForDPI(mainBorder);
                }
                // This runs after the DPI pass, so the placeholder is centered against the panel's
                // already scaled size.
                hideGridPanel();
                setFonts();
                // The toll-free label is placed 6 pixels right of the phone label and 1 pixel
                // lower. It runs after setFonts so it uses the phone label's width at that point,
                // and these pixels are not scaled by dpiX.
                tollFreeLbl.Location = new Point(phoneNumberLbl.Location.X + phoneNumberLbl.Size.Width + 6, phoneNumberLbl.Location.Y + 1);
                doubleBufferControls();
                this.Show();

                // The activation timer gets its interval and Elapsed handler here, while the
                // activation worker is started right away.
                oTimerActivationCheck.Interval = cGlobalSettings.ACTIVATION_TIMER_INTERVAL;
                oTimerActivationCheck.Elapsed += new System.Timers.ElapsedEventHandler(oTimerActivationCheck_Elapsed);
                this.oBgCheckActivation.RunWorkerAsync();
                // The IsBusy guard avoids the InvalidOperationException that RunWorkerAsync throws
                // on a running worker; false is passed to the worker as its argument.
                if (!this.oBgCheckForUpdate.IsBusy)
                {
                    this.oBgCheckForUpdate.RunWorkerAsync(false);
                }

                SetUserMenu();
                setToolTips();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception at InitializeDAPComponents in DAPForm.cs : ", ex, false);
            }
        }
        #endregion

        #region DAPForm
        /// <summary>
        /// This constructor picks the first dialog from a registry flag and then starts the scan
        /// flow on the filled drive grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DAPForm()
        {
            try
            {
                InitializeDAPComponents();
                // A flag value of 1 opens the getting-started screen and clears bScanComplete. Any
                // other value opens the search dialog and stores it in
                // Program.startSearchBrowserDlg.
                if (DiskAnalyzerPro.AppCode.RegistryTool.showGettingStartedGuide == 1)
                {
                    cGlobalSettings.bScanComplete = false;

                        DiskAnalyzerPro.Forms.frmStartScreenNew oStartScreen= new DiskAnalyzerPro.Forms.frmStartScreenNew();
                    Progress_Show(oStartScreen, true);
                }
                else
                {
                    Program.startSearchBrowserDlg = new DiskAnalyzerPro.Forms.frmStartSearch();

                    Progress_Show(Program.startSearchBrowserDlg, true);
                }
                // The drive list is bound only after the chosen dialog has been handed to
                // Progress_Show, and startButtonClick follows.
                diskDriveGrid.DataSource = diskDriveDetails.GetSystemDrives();
                startButtonClick();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception occured at constructor DAPForm() in  DAPForm.cs : " + ex.ToString(), ex, false);
            }
        }
        #endregion

        #region DAPFormWithPath
        /// <summary>
        /// This constructor skips both startup dialogs and starts from the given path, recording
        /// the start with the context-menu tracking code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DAPForm(string path)
        {
            try
            {
                InitializeDAPComponents();
                // utmtrack
                Program.oMainReference.FireEventTrackingPixelInThread(UtmTrack.UTM_BTN_VALUE, new object[] { cEnums.eUTM_BTN_TYPE.StartScan.ToString(), cUTMCodes.UTM_START_CONTEXTMENU });

                // The path is stored before startButtonClick so the scan uses it.
                // Program.oMainReference already refers to this form at this point, so the Search
                // Again button enabled here is this form's own.
                this.folderBrowserSelectedPath = path;
                Program.oMainReference.SearchAgainBtn.Enabled = true;
                Program.customSearch = false;
                diskDriveGrid.DataSource = diskDriveDetails.GetSystemDrives();
                startButtonClick();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception occured at constructor DAPForm(string) in  DAPForm.cs : " + ex.ToString(), ex, false);
            }
        }
        #endregion

        #region Hide GridPanel     
        /// <summary>
        /// This collapses and hides the grid side, locks the left splitter and shows the
        /// placeholder; showGridPanel undoes these steps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void hideGridPanel()
        {
            try
            {
                splitContainer1.Panel2Collapsed = true;
                splitContainer1.Panel2.Hide();

                leftSplitContainer.IsSplitterFixed = true;
                EmptyScreenPanel.Show();
                EmptyScreenPanel.BringToFront();
                // The placeholder control is created once and reused on later calls.
                if (uc_emptyScreenImage == null)
                {
                    uc_emptyScreenImage = new MainScreenImage();
                }
                // The placeholder is scaled before it is centered, because centering reads its
                // size.
                if (Program.scaleToHighDPI)
                {
                    uc_emptyScreenImage.updateSizeAndLocForDPI_EmptyScreenImage(dpiX);
                }
                uc_emptyScreenImage.DAPTitleLbl.Font = cGlobalSettings.AppFontMoreBiggerBold;
                uc_emptyScreenImage.DAP_EmptyScreenLbl.Font = cGlobalSettings.AppFontNormalRegular;
                Size screenSize = EmptyScreenPanel.Size;
                Size screenImageSize = uc_emptyScreenImage.Size;
                // Centering example: a 600 by 400 panel and a 300 by 200 image give a location of
                // (150, 100); an image larger than the panel gives negative values.
                int screen_left = (screenSize.Width - screenImageSize.Width) / 2;
                int screen_top = (screenSize.Height - screenImageSize.Height) / 2;
                uc_emptyScreenImage.Location = new Point(screen_left, screen_top);
                // With no anchors, WinForms keeps the control centered in its parent as the panel
                // resizes.
                uc_emptyScreenImage.Anchor = System.Windows.Forms.AnchorStyles.None;
                EmptyScreenPanel.Controls.Add(uc_emptyScreenImage);

                // The visible texts are looked up by key so they follow the loaded language
                // strings.
                uc_emptyScreenImage.DAPTitleLbl.Text = cResourceManager.LoadString("title_browser_dialog_DAP");
                uc_emptyScreenImage.DAP_EmptyScreenLbl.Text = cResourceManager.LoadString("nav_text");
                uc_emptyScreenImage.startSearchBtn.Text = cResourceManager.LoadString("start_search_str");
                setMultiResBtnFont(uc_emptyScreenImage.startSearchBtn, cGlobalSettings.AppFontMoreBigBold);
                uc_emptyScreenImage.startSearchBtn.NormalForeColor = Color.White;

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception at hideGridPanel() ", ex, false);
            }
        }
        #endregion

        #region Start Search BTN CLICK EVENT
        /// <summary>
        /// Each click clears bScanComplete, tracks the start with the welcome code, and replaces
        /// Program.startSearchBrowserDlg with a new search dialog before the scan flow starts.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void uc_startSearchBtn_Click(Object sender, EventArgs e)
        {
            try
            {
                cGlobalSettings.bScanComplete = false;
                Program.oMainReference.FireEventTrackingPixelInThread(UtmTrack.UTM_BTN_VALUE, new object[] { cEnums.eUTM_BTN_TYPE.StartScan.ToString(), cUTMCodes.UTM_START_WELCOME });

                Program.startSearchBrowserDlg = new DiskAnalyzerPro.Forms.frmStartSearch();

                Progress_Show(Program.startSearchBrowserDlg, true);
                startButtonClick();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception at uc_startSearchBtn_Click() in DAPForm : ", ex, false);
            }
        }
        #endregion

        #region Show Grid Panel
        /// <summary>
        /// This reverses hideGridPanel by expanding the grid side and freeing the splitter; the
        /// placeholder stays a child of the hidden panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showGridPanel()
        {
            try
            {
                splitContainer1.Panel2Collapsed = false;
                splitContainer1.Panel2.Show();
                leftSplitContainer.IsSplitterFixed = false;
                EmptyScreenPanel.Hide();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception at showGridPanel() Method in DAPForm : ", ex, false);
            }

        }
        #endregion
        /// <summary>
        /// Grids use the DoubleBuffered extension, panels use SetDoubleBuffered, and the form
        /// itself gets buffered painting styles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void doubleBufferControls()
        {
            try
            {
                overviewGrid.DoubleBuffered(true);
                OverviewFilesGrid.DoubleBuffered(true);
                FileExplorerGrid.DoubleBuffered(true);
                FileTypeGrid.DoubleBuffered(true);
                FileSizeGrid.DoubleBuffered(true);
                FileTimeGrid.DoubleBuffered(true);
                FileDateGrid.DoubleBuffered(true);
                FileOwnershipGrid.DoubleBuffered(true);
                attributesGrid.DoubleBuffered(true);
                FoldersSubFoldersGrid.DoubleBuffered(true);
                CustomTypesSummaryGrid.DoubleBuffered(true);
                // Program.oMainReference was set to this form during initialization, so this turns
                // on buffering for the form itself.
                Program.oMainReference.DoubleBuffered = true;
                // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer together make the form
                // paint in one off-screen pass, and ResizeRedraw repaints it whenever it is
                // resized.
                this.SetStyle(
                    ControlStyles.ContainerControl |
                    ControlStyles.UserPaint |
                    ControlStyles.ResizeRedraw |
                    ControlStyles.SupportsTransparentBackColor |
                    ControlStyles.AllPaintingInWmPaint
                    |
                    ControlStyles.OptimizedDoubleBuffer
                    , true);
                // The layout panels that hold grids and charts are buffered as well, since each
                // control paints separately.
                panel1.SetDoubleBuffered();
                panel2.SetDoubleBuffered();
                panel3.SetDoubleBuffered();
                panel4.SetDoubleBuffered();
                panel5.SetDoubleBuffered();
                panel6.SetDoubleBuffered();
                panel7.SetDoubleBuffered();
                panel8.SetDoubleBuffered();
                panel9.SetDoubleBuffered();
                panel10.SetDoubleBuffered();
                panel11.SetDoubleBuffered();
                panel12.SetDoubleBuffered();
                panel13.SetDoubleBuffered();
                FETopPanel.SetDoubleBuffered();
                FEViewPanel.SetDoubleBuffered();
                RadBtnPanel.SetDoubleBuffered();
                panel16.SetDoubleBuffered();
                hintPanel.SetDoubleBuffered();
                panel17.SetDoubleBuffered();
                panel18.SetDoubleBuffered();
                panel19.SetDoubleBuffered();
                panel20.SetDoubleBuffered();
                panel21.SetDoubleBuffered();
                panel22.SetDoubleBuffered();
                MenuPanel.SetDoubleBuffered();


                overviewPanel.SetDoubleBuffered();
                PieChartPanel.SetDoubleBuffered();
            }
            catch (Exception ex)
            {
                // A failure leaves the controls after the failing call unbuffered.
                cGlobalSettings.oLogger.WriteLogException("Exception at doubleBufferControls() ", ex, false);
            }
        }

    }
}
