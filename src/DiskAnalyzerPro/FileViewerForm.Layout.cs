/*
 * Holds the file viewer form's layout and sizing code: shared search-state properties, screen
 * fitting on load, construction, high-DPI scaling and font setup. The constructor builds the
 * controls, loads strings, hides four main-border buttons, applies shared fonts, and then scales
 * the form only when Program.scaleToHighDPI is set. updateSizeAndLocForDPI multiplies every
 * designer coordinate by the integer factor dpiX, which is read from cGlobalSettings before
 * anything is built. OnLoad runs after construction, so it sees the already-scaled size and
 * shrinks the form to the primary screen's working area if the form would not fit.
 */
using DiskAnalyzerPro.AppCode;
using DiskAnalyzerPro.engine;
using DiskAnalyzerPro.UserControls;

using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    public partial class FileViewerForm : Form
    {
        #region Variable Declaration
        
        /// <summary>
        /// Exposes the backing table of the form's results so other code can hand a prepared table
        /// to this form or read it back.
        /// </summary>
        public DataTable fileViewerDt { get { return m_fileViewerDt; } set { m_fileViewerDt = value; } }
        public string startSearchPath_FV { get { return m_startSearchPath_FV; } set { m_startSearchPath_FV = value; } }
        /// <summary>
        /// This and the next two properties are static, so every FileViewerForm instance and any
        /// other code reading them share one value until someone overwrites it.
        /// </summary>
        public static string FilePathTextBoxText { get { return m_FilePathTextBoxText; } set { m_FilePathTextBoxText = value; } }
        public static string FilteredFileTypes { get { return m_FilteredFileTypes; } set { m_FilteredFileTypes = value; } }
        public static string newFileName { get { return m_newFileName; } set { m_newFileName = value; } }

        #endregion
        #region Form functions

        /// <summary>
        /// The base OnLoad runs first so Load handlers finish before the bounds are limited.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Screen.GetWorkingArea(this);
            // Maximizing then fills the working area of the screen holding the form, leaving the
            // taskbar visible rather than covering it.
            this.MaximizedBounds = Screen.GetWorkingArea(this);
            // Checks against the primary screen's working area. For example, a form scaled to
            // 2434x1408 on a 1366x728 working area is cut down to 1366x728, and MaximumSize stops
            // the user dragging it larger again.
            if (Screen.PrimaryScreen.WorkingArea.Size.Width < this.Size.Width ||
                Screen.PrimaryScreen.WorkingArea.Size.Height < this.Size.Height)
            {
                this.MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;
                this.Size = Screen.PrimaryScreen.WorkingArea.Size;
            }
        }
        /// <summary>
        /// Failures at any step are logged and swallowed, so the form can still be returned with
        /// the later steps skipped, such as fonts or DPI scaling.
        /// </summary>
        public FileViewerForm()
        {
            try
            {
                // dpiX must be set before updateSizeAndLocForDPI runs, because every position and
                // size there is multiplied by it.
                dpiX = cGlobalSettings.dpiX;
                InitializeComponent();
                LoadStrings();
                // Marks in the shared RegistryTool state that a form is open.
                RegistryTool.openForms = 1;
                // The viewer shows no settings, help, image link or minimize controls on its main
                // border.
                FVMainBorder.GetBtn_Settings.Visible = false;
                FVMainBorder.GetBtn_Help.Visible = false;
                FVMainBorder.lnkddImage.Visible = false;
                FVMainBorder.GetBtn_Minimize.Visible = false;
                // Fonts are applied before scaling, so the DPI step scales only geometry and
                // images, not the font objects.
                setFonts();
                if (Program.scaleToHighDPI)
                {
                    updateSizeAndLocForDPI(this.FVMainBorder);
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException(StringBundler.GetString("UIStrings", 52684), ex, false);
            }
        }


        /// <summary>
        /// Rebuilds the designer layout at dpiX times its base pixel values; at dpiX 2 the 1217x704
        /// client area becomes 2434x1408. Column widths are multiplied by their current value, so a
        /// second call would scale them again; it runs once, from the constructor.
        /// </summary>
        public void updateSizeAndLocForDPI(ucMainBorder mainborder)
        {
            try
            {
                this.ClientSize = new System.Drawing.Size(1217 * dpiX, 704 * dpiX);
                mainborder.Size = new System.Drawing.Size(1217 * dpiX, 704 * dpiX);
                // Undocking and unanchoring the border lets the explicit Size above take effect
                // instead of being recomputed from the form's client area.
                mainborder.Dock = DockStyle.None;
                mainborder.Anchor = AnchorStyles.None;
                BringToFront();
                
                #region Location


                #region FileViewer Location
                // Every coordinate below is the designer's base value times dpiX, so relative
                // positions stay the same at any integer factor.
                label8.Location = new System.Drawing.Point(6 * dpiX, 22 * dpiX);
                label7.Location = new System.Drawing.Point(171 * dpiX, 51 * dpiX);
                label6.Location = new System.Drawing.Point(6 * dpiX, 50 * dpiX);
                label5.Location = new System.Drawing.Point(147 * dpiX, 43 * dpiX);
                label4.Location = new System.Drawing.Point(6 * dpiX, 67 * dpiX);
                label3.Location = new System.Drawing.Point(6 * dpiX, 41 * dpiX);
                label2.Location = new System.Drawing.Point(6 * dpiX, 16 * dpiX);
                FVTopToolStrip.Location = new System.Drawing.Point(5 * dpiX, 35 * dpiX);
                FileViewerHeaderPanel.Location = new System.Drawing.Point(5 * dpiX, 88 * dpiX);
                FVHeaderLabel.Location = new System.Drawing.Point(-1 * dpiX, 0 * dpiX);
                ApplyFilterBtn.Location = new System.Drawing.Point(240 * dpiX, 496 * dpiX);
                RemoveFilterBtn.Location = new System.Drawing.Point(127 * dpiX, 496 * dpiX);
                label9.Location = new System.Drawing.Point(0 * dpiX, 1 * dpiX);
                groupBox4.Location = new System.Drawing.Point(9 * dpiX, 429 * dpiX);
                topFilesComboBox.Location = new System.Drawing.Point(75 * dpiX, 19 * dpiX);
                splitContainer1.Location = new System.Drawing.Point(5 * dpiX, 120 * dpiX);
                groupBox3.Location = new System.Drawing.Point(9 * dpiX, 318 * dpiX);
                OffineCB.Location = new System.Drawing.Point(247 * dpiX, 44 * dpiX);
                SysCB.Location = new System.Drawing.Point(247 * dpiX, 21 * dpiX);
                compressedCB.Location = new System.Drawing.Point(140 * dpiX, 68 * dpiX);
                HiddenCB.Location = new System.Drawing.Point(140 * dpiX, 45 * dpiX);
                ArchiveCB.Location = new System.Drawing.Point(140 * dpiX, 22 * dpiX);
                TempCB.Location = new System.Drawing.Point(6 * dpiX, 68 * dpiX);
                ReadOnlyCB.Location = new System.Drawing.Point(6 * dpiX, 44 * dpiX);
                AttrAnyCB.Location = new System.Drawing.Point(6 * dpiX, 20 * dpiX);
                groupBox2.Location = new System.Drawing.Point(9 * dpiX, 233 * dpiX);
                EndDateTimePicker.Location = new System.Drawing.Point(216 * dpiX, 45 * dpiX);
                startDateTimePicker.Location = new System.Drawing.Point(69 * dpiX, 45 * dpiX);
                DateCreRadBtn.Location = new System.Drawing.Point(247 * dpiX, 19 * dpiX);
                DateAccRadBtn.Location = new System.Drawing.Point(136 * dpiX, 19 * dpiX);
                DateModRadBtn.Location = new System.Drawing.Point(52 * dpiX, 19 * dpiX);
                DateAllRadBtn.Location = new System.Drawing.Point(6 * dpiX, 19 * dpiX);
                groupBox1.Location = new System.Drawing.Point(9 * dpiX, 127 * dpiX);
                comboBox2.Location = new System.Drawing.Point(267 * dpiX, 42 * dpiX);
                SizeComboBox2.Location = new System.Drawing.Point(26 * dpiX, 69 * dpiX);
                comboBox3.Location = new System.Drawing.Point(233 * dpiX, 69 * dpiX);
                FileSizeTextBox.Location = new System.Drawing.Point(109 * dpiX, 69 * dpiX);
                SizeFrom.Location = new System.Drawing.Point(197 * dpiX, 41 * dpiX);
                SizeTo.Location = new System.Drawing.Point(89 * dpiX, 41 * dpiX);
                sizeRadioButton3.Location = new System.Drawing.Point(6 * dpiX, 73 * dpiX);
                radioButton2.Location = new System.Drawing.Point(6 * dpiX, 43 * dpiX);
                AllSizesradioBtn.Location = new System.Drawing.Point(6 * dpiX, 19 * dpiX);
                File.Location = new System.Drawing.Point(9 * dpiX, 28 * dpiX);
                fileNameTextBox.Location = new System.Drawing.Point(89 * dpiX, 13 * dpiX);
                PathBtn.Location = new System.Drawing.Point(288 * dpiX, 67 * dpiX);
                button1.Location = new System.Drawing.Point(288 * dpiX, 41 * dpiX);
                FilePathTextBox.Location = new System.Drawing.Point(89 * dpiX, 67 * dpiX);
                // The grid panel stays at the origin of its splitter panel.
                GridViewPanel.Location = new System.Drawing.Point(0 * dpiX, 0 * dpiX);
                statusStrip1.Location = new System.Drawing.Point(5 * dpiX, 671 * dpiX);
                pictureBox1.Location = new System.Drawing.Point(5 * dpiX, 5 * dpiX);
                leftBorderFooter.Location = new System.Drawing.Point(0 * dpiX, 671 * dpiX);
                // The right footer piece sits at x = 1212 * dpiX, the 1217 base width minus its
                // own 5-pixel width.
                rightBorderFooter.Location = new System.Drawing.Point(1212 * dpiX, 671 * dpiX);
                FileTypeTextBox.Location = new System.Drawing.Point(89 * dpiX, 42 * dpiX);

                #endregion

                #endregion

                #region Size
                comboBox2.Size = new System.Drawing.Size(52 * dpiX, 21 * dpiX);
                rightBorderFooter.Size = new System.Drawing.Size(5 * dpiX, 33 * dpiX);
                leftBorderFooter.Size = new System.Drawing.Size(5 * dpiX, 33 * dpiX);
                pictureBox1.Size = new System.Drawing.Size(24 * dpiX, 24 * dpiX);
                FVSizeOnDiskStatusLabel.Size = new System.Drawing.Size(397 * dpiX, 28 * dpiX);
                FVSizeStatusLabel.Size = new System.Drawing.Size(397 * dpiX, 28 * dpiX);
                FVFilesStatusLabel.Size = new System.Drawing.Size(397 * dpiX, 28 * dpiX);
                statusStrip1.Size = new System.Drawing.Size(1207 * dpiX, 33 * dpiX);
                // All menu items share one scaled width, 297 * dpiX, one pixel narrower than the
                // context menu itself.
                PropertiesMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);
                CopySelectedPathMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);
                ClearSelectionMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);
                selectAllMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);
                MoveMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);
                CopyMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);
                DeleteMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);
                RenameMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);
                FilePreviewMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);
                OpenParentInExpMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);
                CMDMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);

                AddToZipMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);
                openWithMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);
                openMenuItem.Size = new System.Drawing.Size(297 * dpiX, 22 * dpiX);
                FVContextMenuStrip.Size = new System.Drawing.Size(298 * dpiX, 312 * dpiX);
                // The grid and its panel share the 551 base height with the split container, so
                // the grid fills the right-hand pane.
                FileViewerGrid.Size = new System.Drawing.Size(853 * dpiX, 551 * dpiX);
                GridViewPanel.Size = new System.Drawing.Size(853 * dpiX, 551 * dpiX);
                FileTypeTextBox.Size = new System.Drawing.Size(193 * dpiX, 20 * dpiX);
                FVTopToolStrip.Size = new System.Drawing.Size(1207 * dpiX, 54 * dpiX);
                toolStripButton1.Size = new System.Drawing.Size(138 * dpiX, 51 * dpiX);
                toolStripButton2.Size = new System.Drawing.Size(111 * dpiX, 51 * dpiX);
                toolStripButton3.Size = new System.Drawing.Size(142 * dpiX, 51 * dpiX);
                ExportReportBtn.Size = new System.Drawing.Size(141 * dpiX, 51 * dpiX);
                toolStripButton5.Size = new System.Drawing.Size(84 * dpiX, 51 * dpiX);
                FileViewerHeaderPanel.Size = new System.Drawing.Size(1207 * dpiX, 32 * dpiX);
                FVHeaderLabel.Size = new System.Drawing.Size(1208 * dpiX, 32 * dpiX);
                splitContainer1.Size = new System.Drawing.Size(1207 * dpiX, 551 * dpiX);
                // The splitter distance matches FileFilterPanel's 350 base width, so the filter
                // panel fills the left pane exactly.
                splitContainer1.SplitterDistance = 350 * dpiX;
                FileFilterPanel.Size = new System.Drawing.Size(350 * dpiX, 551 * dpiX);
                ApplyFilterBtn.Size = new System.Drawing.Size(100 * dpiX, 32 * dpiX);
                RemoveFilterBtn.Size = new System.Drawing.Size(100 * dpiX, 32 * dpiX);
                label9.Size = new System.Drawing.Size(350 * dpiX, 26 * dpiX);
                groupBox4.Size = new System.Drawing.Size(328 * dpiX, 48 * dpiX);
                topFilesComboBox.Size = new System.Drawing.Size(121 * dpiX, 21 * dpiX);
                groupBox3.Size = new System.Drawing.Size(328 * dpiX, 96 * dpiX);
                OffineCB.Size = new System.Drawing.Size(56 * dpiX, 17 * dpiX);
                SysCB.Size = new System.Drawing.Size(60 * dpiX, 17 * dpiX);
                compressedCB.Size = new System.Drawing.Size(84 * dpiX, 17 * dpiX);
                HiddenCB.Size = new System.Drawing.Size(60 * dpiX, 17 * dpiX);
                ArchiveCB.Size = new System.Drawing.Size(62 * dpiX, 17 * dpiX);
                TempCB.Size = new System.Drawing.Size(76 * dpiX, 17 * dpiX);
                ReadOnlyCB.Size = new System.Drawing.Size(71 * dpiX, 17 * dpiX);
                AttrAnyCB.Size = new System.Drawing.Size(110 * dpiX, 17 * dpiX);
                groupBox2.Size = new System.Drawing.Size(328 * dpiX, 79 * dpiX);
                EndDateTimePicker.Size = new System.Drawing.Size(87 * dpiX, 20 * dpiX);
                startDateTimePicker.Size = new System.Drawing.Size(87 * dpiX, 20 * dpiX);
                DateCreRadBtn.Size = new System.Drawing.Size(62 * dpiX, 17 * dpiX);
                DateAccRadBtn.Size = new System.Drawing.Size(95 * dpiX, 17 * dpiX);
                DateModRadBtn.Size = new System.Drawing.Size(65 * dpiX, 17 * dpiX);
                DateAllRadBtn.Size = new System.Drawing.Size(36 * dpiX, 17 * dpiX);
                groupBox1.Size = new System.Drawing.Size(328 * dpiX, 100 * dpiX);
                SizeComboBox2.Size = new System.Drawing.Size(53 * dpiX, 21 * dpiX);
                comboBox3.Size = new System.Drawing.Size(57 * dpiX, 21 * dpiX);
                FileSizeTextBox.Size = new System.Drawing.Size(100 * dpiX, 20 * dpiX);
                SizeFrom.Size = new System.Drawing.Size(53 * dpiX, 20 * dpiX);
                SizeTo.Size = new System.Drawing.Size(49 * dpiX, 20 * dpiX);
                sizeRadioButton3.Size = new System.Drawing.Size(14 * dpiX, 13 * dpiX);
                radioButton2.Size = new System.Drawing.Size(67 * dpiX, 17 * dpiX);
                AllSizesradioBtn.Size = new System.Drawing.Size(64 * dpiX, 17 * dpiX);
                File.Size = new System.Drawing.Size(328 * dpiX, 93 * dpiX);
                fileNameTextBox.Size = new System.Drawing.Size(230 * dpiX, 20 * dpiX);
                PathBtn.Size = new System.Drawing.Size(31 * dpiX, 20 * dpiX);
                button1.Size = new System.Drawing.Size(31 * dpiX, 20 * dpiX);
                FilePathTextBox.Size = new System.Drawing.Size(193 * dpiX, 20 * dpiX);



                // Each width is scaled from its current value, so a 100-pixel column becomes 200
                // at dpiX 2.
                foreach (DataGridViewColumn col in FileViewerGrid.Columns)
                {
                    col.Width = col.Width * dpiX;
                }
                // Row height is scaled too, so rows stay tall enough for the fonts set in
                // setFonts.
                FileViewerGrid.RowTemplate.Height = 19 * dpiX;
                FileViewerGrid.Size = new System.Drawing.Size(853 * dpiX, 551 * dpiX);
                #endregion
                #region Image
                // Only the factor 2 has its own set of larger images; any other factor keeps the
                // designer images at their base size.
                if (dpiX == 2)
                {
                    // The buttons are built from left, middle and right images, so all three are
                    // replaced together to keep the pieces matching.
                    ApplyFilterBtn.LeftImage = Properties.Resources.default_btn_left_2;
                    ApplyFilterBtn.RightImage = Properties.Resources.default_btn_right_2;
                    ApplyFilterBtn.MiddleImage = Properties.Resources.default_btn_middle_2;
                    RemoveFilterBtn.LeftImage = Properties.Resources.default_btn_gray_left_dpi2;
                    RemoveFilterBtn.RightImage = Properties.Resources.default_btn_gray_right_dpi2;
                    RemoveFilterBtn.MiddleImage = Properties.Resources.default_btn_gray_middle_dpi2;
                    statusStrip1.BackgroundImage = Properties.Resources.bottom_middle_dpi2;
                    leftBorderFooter.BackgroundImage = Properties.Resources.leftBorderFooter_dpi2;
                    rightBorderFooter.BackgroundImage = Properties.Resources.rightBorderFooter_dpi2;
                    pictureBox1.Image = Properties.Resources.file_viewer_dpi2;
                    toolStripButton1.Image = Properties.Resources.openFile_FV_dpi2;
                    toolStripButton2.Image = Properties.Resources.commandprompt_FV_dpi2;
                    toolStripButton3.Image = Properties.Resources.DeleteFile_FV_dpi2;
                    toolStripButton5.Image = Properties.Resources.Filter_FV_dpi2;
                    ExportReportBtn.Image = Properties.Resources.ExportReport_FV_dpi2;

                }
                #endregion
            }
            catch(Exception ex)
            {
                // Scaling failures are only logged, which can leave controls partly scaled.
                cGlobalSettings.oLogger.WriteLogException("Exception occured while updaging dpiscaling for FV: ", ex, false);
            }
        }
    




        /// <summary>
        /// Applies the application-wide fonts from cGlobalSettings to the viewer's panels, grid,
        /// menu, header, status strip and toolbar buttons. Any exception is logged and the
        /// remaining assignments are skipped.
        /// </summary>
        public void setFonts()
        {
            try
            {
                // Controls in the filter panel that do not set their own font take it from the
                // panel, so one assignment covers all of them.
                FileFilterPanel.Font = cGlobalSettings.AppFontNormalRegular;
                label9.Font = cGlobalSettings.AppFontBigBold;
                FileViewerGrid.Font = cGlobalSettings.AppFontNormalRegular;
                FVContextMenuStrip.Font = cGlobalSettings.AppFontNormalRegular;
                FVHeaderLabel.Font = cGlobalSettings.AppFontBigBold;
                splitContainer1.Font = cGlobalSettings.AppFontBigBold;
                statusStrip1.Font = cGlobalSettings.AppFontBigBold;
                // Passes true to DataGridViewExtension.DoubleBuffered for the grid before any data
                // is shown.
                DataGridViewExtension.DoubleBuffered(FileViewerGrid, true);
                ApplyFilterBtn.NormalForeColor = Color.White;
                RemoveFilterBtn.NormalForeColor = Color.White;
                // The two filter buttons get their font through the main form's setMultiResBtnFont
                // helper rather than a direct Font assignment.
                Program.oMainReference.setMultiResBtnFont(ApplyFilterBtn, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(RemoveFilterBtn, cGlobalSettings.AppFontNormalBold);
                // The border's title label uses its own bold title font, which sets it apart from
                // the normal and big fonts used on the rest of the form.
                FVMainBorder.lblAppTitle.Font = cGlobalSettings.AppFontMainBorderTitleBold;
                toolStripButton1.Font = cGlobalSettings.AppFontNormalRegular;
                toolStripButton2.Font = cGlobalSettings.AppFontNormalRegular;
                toolStripButton3.Font = cGlobalSettings.AppFontNormalRegular;
                toolStripButton5.Font = cGlobalSettings.AppFontNormalRegular;
                ExportReportBtn.Font = cGlobalSettings.AppFontNormalRegular;
                 

            }
            catch (Exception myEx)
            {
                cGlobalSettings.oLogger.WriteLogException(StringBundler.GetString("UIStrings", 52784), myEx, false);
            }
        }
        #endregion
    }
}
