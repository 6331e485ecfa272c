/*
 * Shows and saves the application's settings: which columns three lists show, size units and
 * decimal places, excluded paths and file patterns, big-file and old-file filters, CSV export
 * options and named custom file-type filters. The constructor builds the controls, fills their
 * localized item lists and then copies values from RegistryTool into them. SaveBtn_Click copies
 * the values back, and reloadSettings makes DAPLibrary and the main window pick them up. When the
 * folder tree unit changes, reloadSettings relabels the folder tree on a worker thread while a
 * wait screen is shown and ScanLock is held for writing. Custom filters are string values under a
 * Custom registry subkey, mirrored in a DataTable bound to the grid. The oldKey flag and the
 * static updateTree and oldTreeUnit fields carry state from one handler to the next.
 */
namespace DiskAnalyzerPro.Forms
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Threading;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    using DiskAnalyzerPro.AppCode;
    using DiskAnalyzerPro.UserControls;
    using Microsoft.Win32;
    using DirectoryStructure;


    /// <summary>
    /// This Class is used to handle the Settings Form CHANGES AND SETTINGS
    /// </summary>
    public class frmSettings : Form
    {
        /// <summary>
        /// EditBtn_Click sets this to true once a filter's name and types are copied into the text
        /// boxes, and New, Save and Delete set it back to false. While it is true,
        /// saveFilterBtn_Click removes the selected row's filter before adding the edited one, so
        /// an edit replaces the filter instead of adding a second one.
        /// </summary>
        public bool oldKey;
        /// <summary>
        /// Static, so the value outlives this form instance and every instance shares it.
        /// SaveBtn_Click and resetBtn_Click set it, and reloadSettings reads it to decide whether
        /// the folder tree labels must be rewritten in the new unit.
        /// </summary>
        public static bool updateTree;
        /// <summary>
        /// Folder tree unit shown in the combo when the border loads. SaveBtn_Click compares the
        /// newly chosen unit with it: "GB" before and "MB" now sets updateTree to true.
        /// </summary>
        public static string oldTreeUnit;
        /// <summary>
        /// Used for ToFileSize when tree labels are rewritten; the unit passed comes from the
        /// static DiskDriveDetails.FolderTreeUnit.
        /// </summary>
        DAPLibrary.DiskDriveDetails diskDriveDetails = new DAPLibrary.DiskDriveDetails();
        /// <summary>
        /// showWaitScreen creates this only when needed. The end of the background tree rewrite
        /// closes it and sets it back to null, so a later rewrite builds a new one.
        /// </summary>
        WaitScreen waitScreen;
        /// <summary>
        /// reloadSettings takes the write lock before the tree rewrite starts, and the UI-thread
        /// callback that ends the rewrite releases it, so the lock spans the whole worker-thread
        /// run.
        /// </summary>
        System.Threading.ReaderWriterLockSlim ScanLock = new ReaderWriterLockSlim();

        /// <summary>
        /// This is a default Constructor
        /// </summary>
        public frmSettings()
        {
            // Any failure during construction is logged as ERROR_282 and swallowed, so the caller
            // gets a partly set-up form instead of an exception.
            try
            {
                //define form components
                InitializeComponent();

                
                //define form strings
                LoadStrings();

                //setFonts
                setFonts();

                // Marks the settings form as open; frmSettings_FormClosed sets the value back to
                // 0.
                AppCode.RegistryTool.openForms = 1;

                /*
                 * Set form dimensions and location for High DPI monitors
                 * */
                if (Program.scaleToHighDPI)
                {
                    // Runs after InitializeComponent has placed the controls at their base
                    // positions. Each scaled position replaces the designer value instead of
                    // adding to it.
                    updateSizeAndLocForDPI(settingsMainBorder);
                }

                // These defaults must come after LoadStrings, because the two old-file combos are
                // empty until it fills them, and oldFilesFilter2comboBox needs at least two items
                // for index 1. They come before the registry load so that saved values overwrite
                // them.
                FilesBiggerThanComboBox.SelectedIndex = 0;
                OldFilesFilter1ComboBox.SelectedIndex = 0;
                oldFilesFilter2comboBox.SelectedIndex = 1;

                // Selects combo items by their text and checks list items by index. It needs the
                // items that LoadStrings added, which is why it runs after LoadStrings.
                LoadSettingsFromRegitsry();

                settingsUserControlTabControl.SetDoubleBuffered();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_282", ex, false);
            }
        }

        /// <summary>
        /// Multiplies each fixed base position and size by the integer factor cGlobalSettings.dpiX.
        /// At factor 2 the 602 by 487 client area becomes 1204 by 974, and a control at (16, 53)
        /// moves to (32, 106). Because the factor is a whole number, the layout can only grow by
        /// whole multiples. The border is undocked and unanchored so that docking no longer
        /// controls its size.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void updateSizeAndLocForDPI(ucMainBorder mainborder)
        {
            try
            {
                int dpiX = cGlobalSettings.dpiX;

                this.ClientSize = new System.Drawing.Size(602 * dpiX, 487 * dpiX);
                mainborder.Size = new Size(602 * dpiX, 487 * dpiX);
                mainborder.Dock = DockStyle.None;
                mainborder.Anchor = AnchorStyles.None;
                this.BringToFront();

                settingsFormIcon.Location = new Point(5 * dpiX, 5 * dpiX);
                settingsFormIcon.Size = new Size(24 * dpiX, 24 * dpiX);

                footerPanel.Location = new Point(138 * dpiX, 437 * dpiX);
                footerPanel.Size = new Size(459 * dpiX, 45 * dpiX);

                settingStatusLbl.Location = new Point(10 * dpiX, 17 * dpiX);

                resetBtn.Location = new Point(234 * dpiX, 6 * dpiX);
                resetBtn.Size = new Size(100 * dpiX, 32 * dpiX);

                SaveBtn.Location = new Point(349 * dpiX, 6 * dpiX);
                SaveBtn.Size = new Size(100 * dpiX, 32 * dpiX);

                settingsUserControlTabControl.ItemSize = new Size(48 * dpiX, 132 * dpiX);
                settingsUserControlTabControl.Location = new Point(5 * dpiX, 34 * dpiX);
                settingsUserControlTabControl.Size = new Size(592 * dpiX, 404 * dpiX);

                columnsTabPage.Location = new Point(134 * dpiX, 0);
                columnsTabPage.Size = new Size(458 * dpiX, 402 * dpiX);

                lineLbl.Location = new Point(16 * dpiX, 53 * dpiX);
                lineLbl.Size = new Size(424 * dpiX, 2 * dpiX);

                label13.Location = new Point(313 * dpiX, 69 * dpiX);
                checkedListBox3.Location = new Point(320 * dpiX, 88 * dpiX);
                checkedListBox3.Size = new Size(122 * dpiX, 244 * dpiX);

                label12.Location = new Point(162 * dpiX, 69 * dpiX);
                checkedListBox2.Location = new Point(167 * dpiX, 88 * dpiX);
                checkedListBox2.Size = new Size(124 * dpiX, 244 * dpiX);

                label11.Location = new Point(16 * dpiX, 69 * dpiX);
                checkedListBox1.Location = new Point(16 * dpiX, 88 * dpiX);
                checkedListBox1.Size = new Size(122 * dpiX, 244 * dpiX);

                columnsHeaderLbl.Location = new Point(27 * dpiX, 16 * dpiX);
                columnsHeaderLbl.Size = new Size(47 * dpiX, 13 * dpiX);

                //DAP Units
                DisplayUnitTabPage.Location = new Point(134 * dpiX, 0);
                DisplayUnitTabPage.Size = new Size(458 * dpiX, 402 * dpiX);

                label1.Location = new Point(16 * dpiX, 53 * dpiX);
                label1.Size = new Size(424 * dpiX, 2 * dpiX);

                FolderTreeComboBox.Location = new Point(168 * dpiX, 169 * dpiX);
                FolderTreeComboBox.Size = new Size(70 * dpiX, 21 * dpiX);
                label4.Location = new Point(16 * dpiX, 172 * dpiX);

                DisplayUnitNumericUpDown.Location = new Point(168 * dpiX, 140 * dpiX);
                DisplayUnitNumericUpDown.Size = new Size(70 * dpiX, 20 * dpiX);
                label5.Location = new Point(16 * dpiX, 142 * dpiX);

                DisplayUnit2comboBox.Location = new Point(168 * dpiX, 108 * dpiX);
                DisplayUnit2comboBox.Size = new Size(70 * dpiX, 21 * dpiX);
                label3.Location = new Point(16 * dpiX, 111 * dpiX);

                DisplayUnit1comboBox.Location = new Point(168 * dpiX, 78 * dpiX);
                DisplayUnit1comboBox.Size = new Size(70 * dpiX, 21 * dpiX);
                label2.Location = new Point(16 * dpiX, 81 * dpiX);

                DisplayUntiHeaderLbl.Location = new Point(27 * dpiX, 16 * dpiX);

                //exclude
                excludeTabPage.Location = new Point(134 * dpiX, 0);
                excludeTabPage.Size = new Size(458 * dpiX, 402 * dpiX);

                label14.Location = new Point(16 * dpiX, 53 * dpiX);
                label14.Size = new Size(424 * dpiX, 2 * dpiX);

                ExludedFilesListBox.Location = new Point(16 * dpiX, 259 * dpiX);
                ExludedFilesListBox.Size = new Size(426 * dpiX, 95 * dpiX);

                excludedPathListBox.Location = new Point(16 * dpiX, 95 * dpiX);
                excludedPathListBox.Size = new Size(426 * dpiX, 95 * dpiX);

                ExcludeResetBtn.Location = new Point(378 * dpiX, 226 * dpiX);
                ExcludeResetBtn.Size = new Size(65 * dpiX, 24 * dpiX);

                ExcludeFileNameRemoveBtn.Location = new Point(338 * dpiX, 226 * dpiX);
                ExcludeFileNameRemoveBtn.Size = new Size(26 * dpiX, 24 * dpiX);

                ExcludeFileNameAddBtn.Location = new Point(298 * dpiX, 226 * dpiX);
                ExcludeFileNameAddBtn.Size = new Size(26 * dpiX, 24 * dpiX);

                ExcludeFileNameTextBox.Location = new Point(16 * dpiX, 229 * dpiX);
                ExcludeFileNameTextBox.Size = new Size(262 * dpiX, 20 * dpiX);

                label7.Location = new Point(16 * dpiX, 203 * dpiX);

                ExcludeRemovePath.Location = new Point(411 * dpiX, 61 * dpiX);
                ExcludeRemovePath.Size = new Size(31 * dpiX, 25 * dpiX);

                ExcludeAddPath.Location = new Point(368 * dpiX, 62 * dpiX);
                ExcludeAddPath.Size = new Size(32 * dpiX, 24 * dpiX);

                label6.Location = new Point(16 * dpiX, 73 * dpiX);

                ExcludeHeaderLbl.Location = new Point(27 * dpiX, 16 * dpiX);

                //Other
                MiscFilterTabPage.Location = new Point(134 * dpiX, 0);
                MiscFilterTabPage.Size = new Size(458 * dpiX, 402 * dpiX);

                label15.Location = new Point(16 * dpiX, 53 * dpiX);
                label15.Size = new Size(424 * dpiX, 2 * dpiX);

                MicsFilterOldFilesGroupBox.Location = new Point(16 * dpiX, 144 * dpiX);
                MicsFilterOldFilesGroupBox.Size = new Size(425 * dpiX, 101 * dpiX);

                oldFilesCountNumericUpDown.Location = new Point(102 * dpiX, 65 * dpiX);
                oldFilesCountNumericUpDown.Size = new Size(65 * dpiX, 20 * dpiX);

                oldFilesFilter2comboBox.Location = new Point(190 * dpiX, 64 * dpiX);
                oldFilesFilter2comboBox.Size = new Size(91 * dpiX, 21 * dpiX);

                label10.Location = new Point(8 * dpiX, 67 * dpiX);

                OldFilesFilter1ComboBox.Location = new Point(149 * dpiX, 31 * dpiX);
                OldFilesFilter1ComboBox.Size = new Size(113 * dpiX, 21 * dpiX);

                label9.Location = new Point(8 * dpiX, 34 * dpiX);

                MiscFilterBigFilesGroupBox.Location = new Point(16 * dpiX, 73 * dpiX);
                MiscFilterBigFilesGroupBox.Size = new Size(425 * dpiX, 55 * dpiX);

                filesBiggerThanNumericUpDown.Location = new Point(201 * dpiX, 21 * dpiX);
                filesBiggerThanNumericUpDown.Size = new Size(74 * dpiX, 20 * dpiX);

                FilesBiggerThanComboBox.Location = new Point(284 * dpiX, 21 * dpiX);
                FilesBiggerThanComboBox.Size = new Size(64 * dpiX, 21 * dpiX);

                label8.Location = new Point(8 * dpiX, 24 * dpiX);

                MiscFilterHeaderLbl.Location = new Point(27 * dpiX, 16 * dpiX);
                MiscFilterHeaderLbl.Size = new Size(35 * dpiX, 13 * dpiX);

                //Export settings
                ExportTabPage.Location = new Point(134 * dpiX, 0);
                ExportTabPage.Size = new Size(458 * dpiX, 402 * dpiX);

                label16.Location = new Point(16 * dpiX, 53 * dpiX);
                label16.Size = new Size(424 * dpiX, 2 * dpiX);

                BrowseBtn.Location = new Point(363 * dpiX, 211 * dpiX);
                BrowseBtn.Size = new Size(75 * dpiX, 23 * dpiX);

                DefaultPathTextBox.Location = new Point(101 * dpiX, 170 * dpiX);
                DefaultPathTextBox.Size = new Size(337 * dpiX, 20 * dpiX);

                defaultPath.Location = new Point(16 * dpiX, 173 * dpiX);
                defaultPath.Size = new Size(41 * dpiX, 13 * dpiX);

                CSVSepTextBox.Location = new Point(362 * dpiX, 98 * dpiX);
                CSVSepTextBox.Size = new Size(64 * dpiX, 20 * dpiX);

                OtherRB.Location = new Point(255 * dpiX, 101 * dpiX);
                OtherRB.Size = new Size(85 * dpiX, 17 * dpiX);

                TabRB.Location = new Point(105 * dpiX, 101 * dpiX);
                TabRB.Size = new Size(85 * dpiX, 17 * dpiX);

                SemiColonRB.Location = new Point(255 * dpiX, 76 * dpiX);
                SemiColonRB.Size = new Size(85 * dpiX, 17 * dpiX);

                commaRB.Location = new Point(105 * dpiX, 76 * dpiX);
                commaRB.Size = new Size(85 * dpiX, 17 * dpiX);

                csvSepLbl.Location = new Point(16 * dpiX, 79 * dpiX);

                exportHeaderLbl.Location = new Point(27 * dpiX, 16 * dpiX);

                //CustomFilters settings
                label17.Location = new Point(16 * dpiX, 48 * dpiX);
                label17.Size = new Size(424 * dpiX, 2 * dpiX);

                CustomHeaderLbl.Location = new Point(27 * dpiX, 16 * dpiX);

                filterTypesGridView.Location = new Point(16 * dpiX, 153 * dpiX);
                filterTypesGridView.Size = new Size(425 * dpiX, 242 * dpiX);

                DeleteBtn.Location = new Point(382 * dpiX, 124 * dpiX);
                DeleteBtn.Size = new Size(59 * dpiX, 23 * dpiX);

                saveFilterBtn.Location = new Point(308 * dpiX, 124 * dpiX);
                saveFilterBtn.Size = new Size(59 * dpiX, 23 * dpiX);

                EditBtn.Location = new Point(226 * dpiX, 124 * dpiX);
                EditBtn.Size = new Size(59 * dpiX, 23 * dpiX);

                NewBtn.Location = new Point(144 * dpiX, 124 * dpiX);
                NewBtn.Size = new Size(59 * dpiX, 23 * dpiX);

                FilterTypesTextBox.Location = new Point(97 * dpiX, 87 * dpiX);
                FilterTypesTextBox.Size = new Size(344 * dpiX, 20 * dpiX);

                FilterNameTextBox.Location = new Point(97 * dpiX, 61 * dpiX);
                FilterNameTextBox.Size = new Size(163 * dpiX, 20 * dpiX);

                filterTypesLbl.Location = new Point(16 * dpiX, 94 * dpiX);
                filterNameLbl.Location = new Point(16 * dpiX, 68 * dpiX);

                //Other
                showGettingStartedCheckBox.Location = new Point(13 * dpiX, 25 * dpiX);
                showGettingStartedCheckBox.Size = new Size(209 * dpiX, 17 * dpiX);
                GeneralGroupBox.Location = new Point(16 * dpiX, 261 * dpiX);
                GeneralGroupBox.Size = new Size(424 * dpiX, 59 * dpiX);

                //high dpi2 images
                if (dpiX == 2)
                {
                    // Only at factor 2 are the footer button and icon bitmaps replaced with their
                    // larger versions. Any other factor keeps the designer images and only moves
                    // and resizes them.
                    SaveBtn.LeftImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_left_2;
                    SaveBtn.RightImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_right_2;
                    SaveBtn.MiddleImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_middle_2;

                    resetBtn.LeftImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_gray_left_dpi2;
                    resetBtn.RightImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_gray_right_dpi2;
                    resetBtn.MiddleImage = global::DiskAnalyzerPro.Properties.Resources.default_btn_gray_middle_dpi2;

                    settingsFormIcon.Image = global::DiskAnalyzerPro.Properties.Resources.setting_dialog_icon_dpi2;
                }

                // Column widths are multiplied from their current values, not set from base
                // numbers: at factor 2 the Filter column's 194 becomes 388. The method must
                // therefore run only once per form, as the constructor does.
                foreach (DataGridViewColumn col in filterTypesGridView.Columns)
                {
                    col.Width = col.Width * dpiX;
                }
                // The template row height of 18 becomes 36 at factor 2; rows created after this
                // point take the new height.
                filterTypesGridView.RowTemplate.Height = filterTypesGridView.RowTemplate.Height * dpiX;

                //Bring footer to front to show buttons
                footerPanel.BringToFront();
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_283", ex, false);
            }
        }

        /// <summary>
        /// This method sets the fonts of the components
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setFonts()
        {
            try
            {
                SaveBtn.NormalForeColor = Color.White;
                resetBtn.NormalForeColor = Color.White;

                // The two footer buttons get their bold font through the main window's helper,
                // while the other controls get theirs by direct assignment. The columns page is
                // the only one given the small font.
                Program.oMainReference.setMultiResBtnFont(SaveBtn, cGlobalSettings.AppFontNormalBold);
                Program.oMainReference.setMultiResBtnFont(resetBtn, cGlobalSettings.AppFontNormalBold);

                settingsUserControlTabControl.Font = cGlobalSettings.AppFontNormalRegular;
                footerPanel.Font = cGlobalSettings.AppFontNormalRegular;
                columnsTabPage.Font = cGlobalSettings.AppFontSmallRegular;
                DisplayUnitTabPage.Font = cGlobalSettings.AppFontNormalRegular;
                excludeTabPage.Font = cGlobalSettings.AppFontNormalRegular;
                MiscFilterTabPage.Font = cGlobalSettings.AppFontNormalRegular;
                ExportTabPage.Font = cGlobalSettings.AppFontNormalRegular;
                CustomFiltersTabPage.Font = cGlobalSettings.AppFontNormalRegular;

                MiscFilterHeaderLbl.Font = cGlobalSettings.AppFontMoreBigBold;
                DisplayUntiHeaderLbl.Font = cGlobalSettings.AppFontMoreBigBold;
                columnsHeaderLbl.Font = cGlobalSettings.AppFontMoreBigBold;
                ExcludeHeaderLbl.Font = cGlobalSettings.AppFontMoreBigBold;
                exportHeaderLbl.Font = cGlobalSettings.AppFontMoreBigBold;
                CustomHeaderLbl.Font = cGlobalSettings.AppFontMoreBigBold;

                settingsMainBorder.lblAppTitle.Font = cGlobalSettings.AppFontMainBorderTitleBold;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_2541", ex, false);
            }
        }

        /// <summary>
        /// This method Loads Strings to components for Localization
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadStrings()
        {
            // The combos and checked lists are appended to, not replaced, so a second call would
            // show every unit, filter word and column twice.
            try
            {
                settingsMainBorder.lblAppTitle.Text = cResourceManager.LoadString("DiskAnalyzerPro_Settings");
                settingsMainBorder.lblAppTitle.TextAlign = ContentAlignment.MiddleLeft;

                MiscFilterTabPage.Text = cResourceManager.LoadString("menuFilter");
                DisplayUnitTabPage.Text = cResourceManager.LoadString("menuDisplayUnits");
                columnsTabPage.Text = cResourceManager.LoadString("menuColumns");
                excludeTabPage.Text = cResourceManager.LoadString("menuExcludesList");
                ExportTabPage.Text = cResourceManager.LoadString("menuExport");
                CustomFiltersTabPage.Text = cResourceManager.LoadString("menuCustomFilters");

                SaveBtn.Text = cResourceManager.LoadString("SaveBTN");
                resetBtn.Text = cResourceManager.LoadString("common_ResetBTN");

                DisplayUntiHeaderLbl.Text = cResourceManager.LoadString("menuDisplayUnits");
                label2.Text = cResourceManager.LoadString("menuReportsUnits");
                label3.Text = cResourceManager.LoadString("menuReportsSummaryUnit");
                label5.Text = cResourceManager.LoadString("menuDecimalPlaces");
                label4.Text = cResourceManager.LoadString("menuFolderTree");

                // The order Bytes, KB, MB, GB, TB only sets how the list looks. The chosen unit is
                // saved and restored as its item text, not its index.
                DisplayUnit1comboBox.Items.Add(cResourceManager.LoadString("RB_Bytes"));
                DisplayUnit1comboBox.Items.Add(cResourceManager.LoadString("RB_KB"));
                DisplayUnit1comboBox.Items.Add(cResourceManager.LoadString("RB_MB"));
                DisplayUnit1comboBox.Items.Add(cResourceManager.LoadString("RB_GB"));
                DisplayUnit1comboBox.Items.Add(cResourceManager.LoadString("RB_TB"));

                DisplayUnit2comboBox.Items.Add(cResourceManager.LoadString("RB_Bytes"));
                DisplayUnit2comboBox.Items.Add(cResourceManager.LoadString("RB_KB"));
                DisplayUnit2comboBox.Items.Add(cResourceManager.LoadString("RB_MB"));
                DisplayUnit2comboBox.Items.Add(cResourceManager.LoadString("RB_GB"));
                DisplayUnit2comboBox.Items.Add(cResourceManager.LoadString("RB_TB"));

                FolderTreeComboBox.Items.Add(cResourceManager.LoadString("RB_Bytes"));
                FolderTreeComboBox.Items.Add(cResourceManager.LoadString("RB_KB"));
                FolderTreeComboBox.Items.Add(cResourceManager.LoadString("RB_MB"));
                FolderTreeComboBox.Items.Add(cResourceManager.LoadString("RB_GB"));
                FolderTreeComboBox.Items.Add(cResourceManager.LoadString("RB_TB"));

                ExcludeHeaderLbl.Text = cResourceManager.LoadString("menuExcludesList");
                label6.Text = cResourceManager.LoadString("menuPaths");
                label7.Text = cResourceManager.LoadString("menuFileTypes");
                ExcludeResetBtn.Text = cResourceManager.LoadString("ExcludeResetBTN");

                MiscFilterHeaderLbl.Text = cResourceManager.LoadString("menuFilter");
                MiscFilterBigFilesGroupBox.Text = cResourceManager.LoadString("menuFilterFileSizeGreater");
                label8.Text = cResourceManager.LoadString("menuFilterFileSizeGreater2");
                MicsFilterOldFilesGroupBox.Text = cResourceManager.LoadString("menuFilterFileAccessed");
                label9.Text = cResourceManager.LoadString("menuTime");
                label10.Text = cResourceManager.LoadString("menuThan");

                // The period and direction words are saved from the combo's displayed Text and
                // restored by setting Text, so the stored value is the localized wording shown at
                // save time.
                OldFilesFilter1ComboBox.Items.Add(cResourceManager.LoadString("menuYears"));
                OldFilesFilter1ComboBox.Items.Add(cResourceManager.LoadString("menuMonths"));

                oldFilesFilter2comboBox.Items.Add(cResourceManager.LoadString("menuOlder"));
                oldFilesFilter2comboBox.Items.Add(cResourceManager.LoadString("menuNewer"));
                oldFilesFilter2comboBox.Items.Add(cResourceManager.LoadString("menuLess"));

                GeneralGroupBox.Text = cResourceManager.LoadString("Settings_General");
                showGettingStartedCheckBox.Text = cResourceManager.LoadString("Settings_GuideCheckBox");

                columnsHeaderLbl.Text = cResourceManager.LoadString("menuColumns");
                label11.Text = cResourceManager.LoadString("setting_labelFiles");
                label12.Text = cResourceManager.LoadString("setting_labelFolders");
                label13.Text = cResourceManager.LoadString("setting_labelFileSearch");

                // The position of each item in the three checked lists matters. The saved
                // visibility strings hold one flag per position and are read back by index, and
                // SaveBtn_Click requires position 0 of each list to stay checked.
                checkedListBox1.Items.Add(cResourceManager.LoadString("Column_FileName"));
                checkedListBox1.Items.Add(cResourceManager.LoadString("Column_FileSize"));
                checkedListBox1.Items.Add(cResourceManager.LoadString("Column_FileSizeOnDisk"));
                checkedListBox1.Items.Add(cResourceManager.LoadString("Column_LastAccessTimeUTC"));
                checkedListBox1.Items.Add(cResourceManager.LoadString("Column_CreationTimeUTC"));
                checkedListBox1.Items.Add(cResourceManager.LoadString("Column_LastModificationTimeUTC"));
                checkedListBox1.Items.Add(cResourceManager.LoadString("Column_AttribReadOnly"));
                checkedListBox1.Items.Add(cResourceManager.LoadString("Column_AttribArchive"));
                checkedListBox1.Items.Add(cResourceManager.LoadString("Column_AttribHidden"));
                checkedListBox1.Items.Add(cResourceManager.LoadString("Column_AttribSystem"));
                checkedListBox1.Items.Add(cResourceManager.LoadString("Column_AttribCompressed"));

                checkedListBox2.Items.Add(cResourceManager.LoadString("Column_FileSize"));
                checkedListBox2.Items.Add(cResourceManager.LoadString("Column_SubFileSize"));
                checkedListBox2.Items.Add(cResourceManager.LoadString("Column_FileSizeOnDisk"));
                checkedListBox2.Items.Add(cResourceManager.LoadString("Column_SubFileSizeOnDisk"));
                checkedListBox2.Items.Add(cResourceManager.LoadString("Column_FileCount"));
                checkedListBox2.Items.Add(cResourceManager.LoadString("Column_FolderCount"));
                checkedListBox2.Items.Add(cResourceManager.LoadString("Column_LastAccessTimeUTC"));
                checkedListBox2.Items.Add(cResourceManager.LoadString("Column_LastModificationTimeUTC"));
                checkedListBox2.Items.Add(cResourceManager.LoadString("Column_CreationTimeUTC"));

                checkedListBox3.Items.Add(cResourceManager.LoadString("Column_FileName"));
                checkedListBox3.Items.Add(cResourceManager.LoadString("Column_FileSize"));
                checkedListBox3.Items.Add(cResourceManager.LoadString("Column_FileSizeOnDisk"));
                checkedListBox3.Items.Add(cResourceManager.LoadString("Column_FolderPath"));
                checkedListBox3.Items.Add(cResourceManager.LoadString("Column_LastAccessTimeUTC"));
                checkedListBox3.Items.Add(cResourceManager.LoadString("Column_CreationTimeUTC"));
                checkedListBox3.Items.Add(cResourceManager.LoadString("Column_LastModificationTimeUTC"));
                checkedListBox3.Items.Add(cResourceManager.LoadString("Column_FileAttributes"));

                exportHeaderLbl.Text = cResourceManager.LoadString("menuExport");
                csvSepLbl.Text = cResourceManager.LoadString("Export_CSVSeperator");
                commaRB.Text = cResourceManager.LoadString("Export_Comma");
                SemiColonRB.Text = cResourceManager.LoadString("Export_SemiColon");
                TabRB.Text = cResourceManager.LoadString("Export_Tab");
                OtherRB.Text = cResourceManager.LoadString("Export_Other");
                defaultPath.Text = cResourceManager.LoadString("Export_DefaultPath");
                BrowseBtn.Text = cResourceManager.LoadString("Export_Browse");

                CustomHeaderLbl.Text = cResourceManager.LoadString("menuCustomFilters");
                filterNameLbl.Text = cResourceManager.LoadString("CustomFilter_FilterName");
                filterTypesLbl.Text = cResourceManager.LoadString("CustomFilter_FilterTypes");
                NewBtn.Text = cResourceManager.LoadString("CustomFilter_NewBtn");
                EditBtn.Text = cResourceManager.LoadString("CustomFilter_EditBtn");
                saveFilterBtn.Text = cResourceManager.LoadString("CustomFilter_SaveBtn");
                DeleteBtn.Text = cResourceManager.LoadString("CustomFilter_DeleteBtn");

                // Headers are found by column Name, which matches the designer's "Filter" and
                // "Types".
                filterTypesGridView.Columns["Filter"].HeaderText = cResourceManager.LoadString("CustomFilter_FilterName_Header");
                filterTypesGridView.Columns["Types"].HeaderText = cResourceManager.LoadString("CustomFilter_FilterTypes_Header");
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_285", ex, false);
            }
        }

        /// <summary>
        /// Runs when the border control loads, after the constructor. It finishes the high-DPI
        /// border layout, hides every title button except close, shows or hides the licensed tabs,
        /// binds the custom filter grid and records the current folder tree unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void settingsMainBorder_Load(object sender, EventArgs e)
        {
            try
            {
                /*
                 * updates formsize and location if its a High DPI monitor 
                 * */
                if (Program.scaleToHighDPI)
                {
                    // On high-DPI screens the border is docked to fill the form again, undoing the
                    // DockStyle.None set in updateSizeAndLocForDPI, before the main window adjusts
                    // it for the DPI.
                    settingsMainBorder.Dock = DockStyle.Fill;
                    settingsMainBorder.Refresh();
                    Program.oMainReference.updateMainBorderPerDPI(settingsMainBorder, this);
                }

                //hide min, max,settings, help buttons
                cMultiResButton maximize = settingsMainBorder.GetBtn_Maximize;
                maximize.Visible = false;

                cMultiResButton minimize = settingsMainBorder.GetBtn_Minimize;
                minimize.Visible = false;

                LinkLabel btnSettings = settingsMainBorder.GetBtn_Settings;
                btnSettings.Visible = false;

                LinkLabel help = settingsMainBorder.GetBtn_Help;
                help.Visible = false;
                settingsMainBorder.lnkddImage.Visible = false;

                settingsMainBorder.pnl_main.Visible = false;
                settingsMainBorder.lblAppTitle.TextAlign = ContentAlignment.MiddleLeft;

                // Close is the only title button left visible. Its click uses the same close path
                // as CancelBtn_Click, so nothing is saved.
                settingsMainBorder.btn_close.Click += new EventHandler(btn_close_Click);

                // Unregistered or expired copies lose the Export and Custom Filters pages.
                // Otherwise a missing page is added at the end of the tab list, and the Contains
                // checks stop it from being added twice.
                if (!cGlobalSettings.cRegDetails.IsRegistered || cGlobalSettings.cRegDetails.IsExpired)
                {
                    settingsUserControlTabControl.TabPages.Remove(ExportTabPage);
                    settingsUserControlTabControl.TabPages.Remove(CustomFiltersTabPage);
                }
                else
                {
                    if (!settingsUserControlTabControl.TabPages.Contains(ExportTabPage))
                    {
                        settingsUserControlTabControl.TabPages.Add(ExportTabPage);
                    }

                    if (!settingsUserControlTabControl.TabPages.Contains(CustomFiltersTabPage))
                    {
                        settingsUserControlTabControl.TabPages.Add(CustomFiltersTabPage);
                    }
                }

                // The grid's DataSource is the table returned here. saveFilterBtn_Click,
                // deleteEditedOldKey and addNewRegistryKey cast it back to DataTable, so it must
                // stay a DataTable.
                filterTypesGridView.DataSource = CustomFileSearch.loadFiltersDataGrid();
                // The constructor has already run LoadSettingsFromRegitsry, so this captures the
                // saved folder tree unit that SaveBtn_Click will compare against.
                oldTreeUnit = FolderTreeComboBox.SelectedItem.ToString();
                
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_287", ex, false);
            }
        }

        /// <summary>
        /// On the UI thread, closes the main window's settings form through Progress_Close, then
        /// gives focus back to the main window. Nothing entered in the dialog is saved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_close_Click(object sender, EventArgs e)
        {
            try
            {
                this.UIThread(delegate
                {
                    if (Program.oMainReference.settingsForm != null)
                    {
                        Program.oMainReference.Progress_Close(Program.oMainReference.settingsForm);
                    }

                    Program.oMainReference.Activate();
                });
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_288", ex, false);
            }
        }

        /// <summary>
        /// Clears the scan-complete flag and shows Program.oMainReference.settingsForm through
        /// Progress_Show on the UI thread. The form shown is the main window's instance, which need
        /// not be this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OpenSettingsWindow()
        {
            this.UIThread(delegate
            {
                cGlobalSettings.bScanComplete = false;
                Program.oMainReference.Progress_Show(Program.oMainReference.settingsForm, true);
            });
        }

        /// <summary>
        /// Load Setting from Registry
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadSettingsFromRegitsry()
        {
            // All the reads share one try block. An exception at any step is logged as ERROR_289,
            // and the steps after it are skipped, so those controls keep their current values.
            try
            {
                // A stored unit selects an item only when the stored string equals the item's
                // localized text, for example "MB".
                DisplayUnit1comboBox.SelectedItem = AppCode.RegistryTool.diskReportUnit;
                DisplayUnit2comboBox.SelectedItem = AppCode.RegistryTool.diskReportSummaryUnit;
                FolderTreeComboBox.SelectedItem = AppCode.RegistryTool.folderTreeUnit;

                // Zero or a negative value counts as unset and falls back to 2. The value is also
                // copied at once into the static DiskDriveDetails.DecimalPlaces. The up-down
                // allows only 2 to 5, and NumericUpDown rejects values outside that range with an
                // exception.
                if (AppCode.RegistryTool.decimalPlaces > 0)
                {
                    DisplayUnitNumericUpDown.Value = AppCode.RegistryTool.decimalPlaces;
                    DAPLibrary.DiskDriveDetails.DecimalPlaces = (int)AppCode.RegistryTool.decimalPlaces;
                }
                else
                {
                    DisplayUnitNumericUpDown.Value = 2;
                    DAPLibrary.DiskDriveDetails.DecimalPlaces = 2;
                }

                // Paths are stored as one ';'-separated string: "C:\Temp;D:\Cache;" gives two
                // entries, and the empty piece after the last separator is dropped. Entries are
                // added to whatever the list already holds.
                if (AppCode.RegistryTool.excludedPaths != null)
                {
                    string[] excludedPaths = AppCode.RegistryTool.excludedPaths.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string path in excludedPaths)
                    {
                        excludedPathListBox.Items.Add(path);
                    }
                }

                if (AppCode.RegistryTool.excludedFiles != null)
                {
                    string[] excludedFiles = AppCode.RegistryTool.excludedFiles.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string file in excludedFiles)
                    {
                        ExludedFilesListBox.Items.Add(file);
                    }
                }

                if (AppCode.RegistryTool.bigSizeFilesFilter != null)
                {
                    // Stored as "<count> <unit>": "1 GB" puts 1 in the up-down and GB in the unit
                    // combo. The string needs at least two parts separated by spaces for index 1
                    // to exist.
                    string[] fileBiggerThan = AppCode.RegistryTool.bigSizeFilesFilter.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    filesBiggerThanNumericUpDown.Value = Convert.ToDecimal(fileBiggerThan[0]);
                    FilesBiggerThanComboBox.Text = fileBiggerThan[1];
                }

                if (AppCode.RegistryTool.oldFilesFilter != null)
                {
                    // Stored as "<period> <count> <direction>", for example "Years 6 Older". This
                    // is the order SaveBtn_Click uses to build the string.
                    string[] oldFiles = AppCode.RegistryTool.oldFilesFilter.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    OldFilesFilter1ComboBox.Text = oldFiles[0];
                    oldFilesCountNumericUpDown.Value = Convert.ToDecimal(oldFiles[1]);
                    oldFilesFilter2comboBox.Text = oldFiles[2];
                }

                #region Visible Columns
                // Each token is "1" or "0" for the checked-list item at the same index: "1 1 0"
                // checks items 0 and 1 and clears item 2. A string with more tokens than the list
                // has items raises an exception at SetItemChecked.
                if (AppCode.RegistryTool.fEVisibleColumns != null)
                {
                    string[] eVisibleColumn = AppCode.RegistryTool.fEVisibleColumns.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < eVisibleColumn.Count(); i++)
                    {
                        if (Convert.ToInt32(eVisibleColumn[i]) == 1)
                        {                            
                            checkedListBox1.SetItemChecked(i, true);
                        }
                        else
                        {
                            checkedListBox1.SetItemChecked(i, false);
                        }
                    }
                }

                // Same flag format, for the folder column list.
                if (AppCode.RegistryTool.fVVisibleColumns != null)
                {
                    string[] fVVisibleColumns = AppCode.RegistryTool.fVVisibleColumns.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < fVVisibleColumns.Count(); i++)
                    {
                        if (Convert.ToInt32(fVVisibleColumns[i]) == 1)
                        {
                            checkedListBox2.SetItemChecked(i, true);
                        }
                        else
                        {
                            checkedListBox2.SetItemChecked(i, false);
                        }
                    }
                }

                // Same flag format, for the file search column list.
                if (AppCode.RegistryTool.fSFVisibleColumns != null)
                {
                    string[] fSFVisibleColumns = AppCode.RegistryTool.fSFVisibleColumns.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < fSFVisibleColumns.Count(); i++)
                    {
                        if (Convert.ToInt32(fSFVisibleColumns[i]) == 1)
                        {
                            checkedListBox3.SetItemChecked(i, true);
                        }
                        else
                        {
                            checkedListBox3.SetItemChecked(i, false);
                        }
                    }
                }
                #endregion
                //Export
                if (AppCode.RegistryTool.csvSeperator != null)
                {
                    // Comma, semicolon and tab each select their own radio button. Any other text
                    // selects Other and fills the separator box with that text, and a missing
                    // value falls back to comma.
                    if (AppCode.RegistryTool.csvSeperator == ",")
                    {
                        commaRB.Checked = true;
                    }
                    else if (AppCode.RegistryTool.csvSeperator == ";")
                    {
                        SemiColonRB.Checked = true;
                    }
                    else if (AppCode.RegistryTool.csvSeperator == "\t")
                    {
                        TabRB.Checked = true;
                    }
                    else
                    {
                        OtherRB.Checked = true;
                        CSVSepTextBox.Text = AppCode.RegistryTool.csvSeperator;
                    }
                }
                else
                {
                    commaRB.Checked = true;
                }

                //ExportDefaultPath
                if (!string.IsNullOrEmpty(AppCode.RegistryTool.exportDefaultPath))
                {
                    DefaultPathTextBox.Text = AppCode.RegistryTool.exportDefaultPath;
                }

                //GettingStarted
                if (AppCode.RegistryTool.showGettingStartedGuide == 1)
                {
                    showGettingStartedCheckBox.Checked = true;
                }
                else
                {
                    showGettingStartedCheckBox.Checked = false;
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_289", ex, false);
            }
        }


        /// <summary>
        /// This method saves the Settings to Registry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveBtn_Click(object sender, EventArgs e)
        {
            // Saves in a fixed order: column flags, then exclusions, filters, units and export
            // options into RegistryTool, then any custom filter still typed in, then
            // reloadSettings to apply everything, and last the close. If an exception occurs it is
            // logged as ERROR_2921, and the form stays open with the status text and wait cursor
            // still showing.
            try
            {
                settingStatusLbl.Text = cResourceManager.LoadString("CommonStatusApplyingSettings");
                // Refresh paints the status text now, because the rest of the handler runs on the
                // UI thread without processing messages.
                settingStatusLbl.Refresh();

                Cursor.Current = Cursors.WaitCursor;

                #region makeSureAtLeastOneIsChecked
                // Item 0 of each list must stay checked: the name for files and file search, and
                // the size for folders, as LoadStrings orders them. If any of the three is clear,
                // all three are highlighted, the first tab is shown, and the user chooses between
                // re-checking them and giving up the whole save.
                if (!checkedListBox1.GetItemChecked(0) || !checkedListBox2.GetItemChecked(0) || !checkedListBox3.GetItemChecked(0))
                {
                    checkedListBox1.ClearSelected();
                    checkedListBox2.ClearSelected();
                    checkedListBox3.ClearSelected();

                    checkedListBox1.SetSelected(0, true);
                    checkedListBox2.SetSelected(0, true);
                    checkedListBox3.SetSelected(0, true);

                    settingsUserControlTabControl.SelectedIndex = 0;

                    System.Windows.Forms.DialogResult result = MessageBox.Show(cResourceManager.LoadString("CommonCheckFile_Name"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand);

                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        checkedListBox1.SetItemChecked(0, true);
                        checkedListBox2.SetItemChecked(0, true);
                        checkedListBox3.SetItemChecked(0, true);
                    }
                    else
                    {
                        settingStatusLbl.ResetText();
                        // Returning here writes nothing, not even the column flags, and leaves the
                        // form open.
                        return;
                    }
                }

                //save visible columns to registry
                setColumnsVisibilityInRegistry();

                #endregion


                #region ChecksExcludeAndBigFileList
                // Each entry is followed by ';', so two paths give "C:\A;C:\B;" and an empty list
                // gives an empty string. The loader drops the empty piece at the end.
                string excludedPaths = "";
                foreach (var path in excludedPathListBox.Items)
                {
                    excludedPaths += path + ";";
                }

                string excludedFiles = "";
                foreach (var file in ExludedFilesListBox.Items)
                {
                    excludedFiles += file + ";";
                }

                // The up-down value is cast to long, which drops any fraction; 20 with MB is
                // stored as "20 MB".
                long filesBiggerThan = (long)filesBiggerThanNumericUpDown.Value;
                string filesBiggerThanCombo = FilesBiggerThanComboBox.Text;
                string bigSizeFilesFilter = filesBiggerThan + " " + filesBiggerThanCombo;

                string oldFileFilter1 = OldFilesFilter1ComboBox.Text;
                string oldFileFilter2 = oldFilesFilter2comboBox.Text;
                int oldFilesCount = (int)oldFilesCountNumericUpDown.Value;
                // Period "Years", count 6 and direction "Older" give "Years 6 Older", which
                // LoadSettingsFromRegitsry splits back in the same order.
                string oldFilesFilter = oldFileFilter1 + " " + oldFilesCount + " " + oldFileFilter2;

                // The up-down limits decimal places to 2 through 5; they are stored below as a
                // short.
                int decimalNumericUpDown = Convert.ToInt32(DisplayUnitNumericUpDown.Value);
                string diskReportSummaryUnits = DisplayUnit2comboBox.Text;
                #endregion

                #region CSVSeperator
                // If no radio button is checked, the stored separator keeps its previous value.
                if (commaRB.Checked)
                {
                    AppCode.RegistryTool.csvSeperator = ",";
                }
                else if (SemiColonRB.Checked)
                {
                    AppCode.RegistryTool.csvSeperator = ";";
                }
                else if (TabRB.Checked)
                {
                    AppCode.RegistryTool.csvSeperator = "\t";
                }
                else if (OtherRB.Checked)
                {
                    AppCode.RegistryTool.csvSeperator = CSVSepTextBox.Text;
                }

                //ExportDefaultPath
                if (!string.IsNullOrEmpty(DefaultPathTextBox.Text))
                {
                    AppCode.RegistryTool.exportDefaultPath = DefaultPathTextBox.Text;
                }
                #endregion

                AppCode.RegistryTool.bigSizeFilesFilter = bigSizeFilesFilter;
                AppCode.RegistryTool.decimalPlaces = (short)decimalNumericUpDown;
                AppCode.RegistryTool.diskReportSummaryUnit = diskReportSummaryUnits;
                // The report unit is read from SelectedItem and the summary unit from Text; in a
                // drop-down list both give the displayed item text.
                AppCode.RegistryTool.diskReportUnit = DisplayUnit1comboBox.SelectedItem.ToString();

                if (showGettingStartedCheckBox.Checked)
                {
                    AppCode.RegistryTool.showGettingStartedGuide = 1;
                }
                else
                {
                    AppCode.RegistryTool.showGettingStartedGuide = 0;
                }

                string selectedFolderUnit = FolderTreeComboBox.SelectedItem.ToString();

                // If oldTreeUnit is empty, updateTree keeps whatever value it already had, since
                // the field is static. Otherwise it is true only when the unit changed, for
                // example from GB to MB.
                if (!string.IsNullOrEmpty(oldTreeUnit))
                {
                    if (selectedFolderUnit == oldTreeUnit)
                    {
                        updateTree = false;
                    }
                    else
                    {
                        updateTree = true;
                    }
                }

                AppCode.RegistryTool.folderTreeUnit = selectedFolderUnit;
                AppCode.RegistryTool.excludedFiles = excludedFiles;
                AppCode.RegistryTool.excludedPaths = excludedPaths;
                AppCode.RegistryTool.oldFilesFilter = oldFilesFilter;

                // A name and types still typed on the Custom Filters page are saved as though its
                // Save button had been clicked, with the same sender and event arguments.
                if (!string.IsNullOrEmpty(FilterNameTextBox.Text) && !string.IsNullOrEmpty(FilterTypesTextBox.Text))
                {
                    this.saveFilterBtn_Click(sender, e);
                }

                // Runs after every RegistryTool write above, so DAPLibrary reloads the values that
                // were just saved.
                reloadSettings();

                settingStatusLbl.ResetText();
                Cursor.Current = Cursors.Default;
                
                if (Program.oMainReference.settingsForm != null)
                {
                    Program.oMainReference.Progress_Close(Program.oMainReference.settingsForm);
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_2921", ex, false);
            }            
        }

        /// <summary>
        /// This method is called to refresh the file and folder list after settings are changed
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void reloadSettings()
        {
            try
            {
                // DAPLibrary reloads its copy of the settings before the views are refreshed, so
                // the refreshed lists use the new units and columns.
                DAPLibrary.DiskDriveDetails.LoadProgramSettingsFromRegitry();

                // Setting the selected node to null and then back changes the selection twice, so
                // any code that reacts to a tree selection runs again for the same folder with the
                // new settings.
                TreeNode selected = Program.oMainReference.treeView1.SelectedNode;
                Program.oMainReference.treeView1.SelectedNode = null;
                Program.oMainReference.treeView1.SelectedNode = selected;

                if (updateTree)
                {
                    // The write lock is taken on the calling thread and released in the UI-thread
                    // callback inside the worker's finally block.
                    ScanLock.EnterWriteLock();

                    // Post queues showWaitScreen on the UI message loop instead of calling it
                    // directly, so this method goes on to start the worker without waiting for the
                    // wait screen.
                    this.UIThread(delegate
                    {
                        System.Threading.SynchronizationContext.Current.Post(delegate
                        {
                            showWaitScreen();
                        }, null);
                    });

                    Program.oMainReference.show_HideAvi(true);
                    
                    // BeginUpdate stops the tree from repainting until EndUpdate in the finally
                    // block. LabelEdit must be true for TreeNode.BeginEdit, which the node editors
                    // call.
                    Program.oMainReference.treeView1.BeginUpdate();
                    Program.oMainReference.treeView1.LabelEdit = true;

                    // The worker loops over the root nodes only; each editor call runs on the UI
                    // thread and recurses into the children. The prefix decides whether labels
                    // show logical size or size on disk, and any other prefix rewrites nothing.
                    Thread thread = new Thread(new ThreadStart(delegate
                    {
                        try
                        {
                            if (Program.oMainReference.treeViewPrefix == "Home_FileSize")
                            {
                                foreach (TreeNode node in Program.oMainReference.treeView1.Nodes)
                                {
                                    EditTreeViewNode_FileSize(node);
                                }
                            }
                            else if (Program.oMainReference.treeViewPrefix == "Home_FileSizeOnDisk")
                            {
                                foreach (TreeNode node in Program.oMainReference.treeView1.Nodes)
                                {
                                    EditTreeViewNode_FileSizeOnDisk(node);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cGlobalSettings.oLogger.WriteLogException("ERROR_2962", ex, false);
                        }
                        finally
                        {
                            // Cleanup always runs on the UI thread and undoes the setup in
                            // reverse: label editing off, repainting resumed, wait screen closed,
                            // and finally the write lock released.
                            Program.oMainReference.UIThread(delegate
                            {
                                Program.oMainReference.treeView1.LabelEdit = false;
                                Program.oMainReference.treeView1.EndUpdate();

                                settingStatusLbl.ResetText();

                                if (waitScreen != null)
                                {
                                    waitScreen.Close();
                                    waitScreen = null;
                                }

                                ScanLock.ExitWriteLock();

                            });

                            Program.oMainReference.show_HideAvi(false);
                        }
                    }));

                    thread.Start();
                }

                // Setting the index to -1 and back to the same value makes the file types tab
                // control see a selection change, so selection handling runs again for the current
                // tab.
                int selectedIndex = Program.oMainReference.FileTypesTabControl.SelectedIndex;
                Program.oMainReference.FileTypesTabControl.SelectedIndex = -1;
                Program.oMainReference.FileTypesTabControl.SelectedIndex = selectedIndex;
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_2921", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showWaitScreen()
        {
            try
            {
                // An existing wait screen is reused. The label text, taskbar setting and start
                // position are applied on every call.
                if (waitScreen == null)
                {
                    waitScreen = new WaitScreen();
                }

                waitScreen.label1.TextAlign = ContentAlignment.MiddleLeft;
                waitScreen.label1.Text = cResourceManager.LoadString("CommonStatusSearchingPaths");
                waitScreen.ShowInTaskbar = false;//only in sep form
                waitScreen.StartPosition = FormStartPosition.CenterParent;
                // The scan-complete flag is cleared before Progress_Show, as OpenSettingsWindow
                // also does.
                cGlobalSettings.bScanComplete = false;

                Program.oMainReference.Progress_Show(waitScreen, true);

            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_296", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EditTreeViewNode_FileSize(TreeNode node)
        {
            try
            {
                // Each call wraps its work in UIThread, including the recursive calls for child
                // nodes, which are made from inside the delegate.
                Program.oMainReference.UIThread(delegate
                {
                    // Root nodes have no parent and keep their text; only their descendants are
                    // relabelled. Each node's Tag must hold a FolderInfo.
                    if (node.Parent != null)
                    {
                        node.BeginEdit();

                        FolderInfo oFolderInfo = (FolderInfo)node.Tag;

                        // PadRight applies only to the literal ")  ", which becomes ")" followed
                        // by four spaces. So strSize is "(", the formatted size and those five
                        // characters: a 7-character size gives length 13.
                        string strSize = "(" + diskDriveDetails.ToFileSize(oFolderInfo.sizeInBytes, DAPLibrary.DiskDriveDetails.FolderTreeUnit) + ")  ".PadRight(5, ' ');
                        // PadLeft(35 - length) pushes short texts to the right: length 13 is
                        // padded to 22 with 9 leading spaces. At length 18 or more the target is
                        // no longer than the text, so nothing is added.
                        strSize = strSize.PadLeft(35 - (strSize.Length));

                        string name = oFolderInfo.displayName;
                        node.Text = string.Format("{0}{1}", strSize, name);

                        // DoEvents lets the UI handle pending messages, such as painting, between
                        // nodes during a long walk.
                        Application.DoEvents();

                        oFolderInfo = null;
                        strSize = null;
                        name = null;
                        // EndEdit(true) ends the edit session opened by BeginEdit without
                        // committing anything typed into the label box.
                        node.EndEdit(true);
                    }

                    foreach (TreeNode childNode in node.Nodes)
                    {
                        EditTreeViewNode_FileSize(childNode);
                    }
                });
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_2941", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EditTreeViewNode_FileSizeOnDisk(TreeNode node)
        {
            try
            {
                Program.oMainReference.UIThread(delegate
                {
                    if (node.Parent != null)
                    {
                        node.BeginEdit();

                        FolderInfo oFolderInfo = (FolderInfo)node.Tag;

                        // Same label layout and padding as EditTreeViewNode_FileSize, but built
                        // from sizeOnDiskInBytes.
                        string strSize = "(" + diskDriveDetails.ToFileSize(oFolderInfo.sizeOnDiskInBytes, DAPLibrary.DiskDriveDetails.FolderTreeUnit) + ")  ".PadRight(5, ' ');
                        strSize = strSize.PadLeft(35 - (strSize.Length));

                        string name = oFolderInfo.displayName;
                        node.Text = string.Format("{0}{1}", strSize, name);

                        Application.DoEvents();

                        oFolderInfo = null;
                        strSize = null;
                        name = null;
                        node.EndEdit(true);
                    }

                    foreach (TreeNode childNode in node.Nodes)
                    {
                        EditTreeViewNode_FileSizeOnDisk(childNode);
                    }
                });
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_2942", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Uses the same close path as btn_close_Click, and no setting is written.
            try
            {
                this.UIThread(delegate
                {
                    if (Program.oMainReference.settingsForm != null)
                    {
                        Program.oMainReference.Progress_Close(Program.oMainReference.settingsForm);
                    }

                    Program.oMainReference.Activate();
                });
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_285", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExcludeAddPath_Click(object sender, EventArgs e)
        {
            // The dialog is shown with this form as owner. A chosen folder is added only if the
            // list does not already hold that exact string, so picking the same folder twice
            // leaves one entry.
            FolderSelectDialog objFolderSelectDialog = new FolderSelectDialog();
            objFolderSelectDialog.Title = cResourceManager.LoadString("infoSelectFolder");
            objFolderSelectDialog.InitialDirectory = Environment.SpecialFolder.Desktop.ToString();

            if (objFolderSelectDialog.ShowDialog(this.Handle))
            {
                try
                {
                    if (!this.excludedPathListBox.Items.Contains(objFolderSelectDialog.FileName))
                    {
                        this.excludedPathListBox.Items.Add(objFolderSelectDialog.FileName);
                    }
                }
                catch (System.Exception ex)
                {
                    cGlobalSettings.oLogger.WriteLogException("ERROR_286", ex, false);
                }
                finally
                {
                    objFolderSelectDialog = null;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExcludeRemovePath_Click(object sender, EventArgs e)
        {
            try
            {
                // RemoveAt runs only when an entry is selected. With nothing selected,
                // SelectedIndex is -1 and the click does nothing.
                if (excludedPathListBox.SelectedIndex >= 0)
                {
                    excludedPathListBox.Items.RemoveAt(excludedPathListBox.SelectedIndex);
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_287", ex, false);
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExcludeFileNameAddBtn_Click(object sender, EventArgs e)
        {
            try
            {                
                // Empty text shows a prompt and adds nothing; text made only of spaces does not
                // count as empty.
                if (ExcludeFileNameTextBox.Text == "")
                {
                    MessageBox.Show(cResourceManager.LoadString("plzEnterFilenamePattern"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string fileNames = ExcludeFileNameTextBox.Text;
                
                // Comma-separated input adds one entry for each non-empty piece: "*.tmp,,*.log"
                // adds "*.tmp" and "*.log". Pieces are not trimmed, so "*.tmp, *.log" keeps the
                // leading space, and duplicates are not checked.
                if (fileNames.Contains(','))
                {
                    string[] strFileNames = fileNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToArray();
                    
                    foreach (string filename in strFileNames)
                    {
                        ExludedFilesListBox.Items.Add(filename);
                    }
                }
                else
                {
                    ExludedFilesListBox.Items.Add(fileNames);
                }

                // The text box is cleared even when the input held only commas and nothing was
                // added.
                ExcludeFileNameTextBox.ResetText();
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_288", ex, false);
            }
        }
      
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExcludeFileNameRemoveBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Same rule as ExcludeRemovePath_Click: nothing happens when no entry is selected.
                if (ExludedFilesListBox.SelectedIndex >= 0)
                {
                    ExludedFilesListBox.Items.RemoveAt(ExludedFilesListBox.SelectedIndex);
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_289", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExcludeResetBtn_Click(object sender, EventArgs e)
        {
            // Only the file pattern list is cleared; the excluded paths stay, and nothing reaches
            // the registry until Save.
            ExludedFilesListBox.Items.Clear();
            ExcludeFileNameTextBox.ResetText();
        }

        /// <summary>
        /// SET COLUMN DISPLAY VISIBLE
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setColumnsVisibilityInRegistry()
        {
            try
            {
                // Each list becomes one "1 " or "0 " token per item, in item order. Checked,
                // unchecked, checked gives "1 0 1 ", and the loader's split drops the trailing
                // space.
                string FEColumns = string.Empty;
                string FVColumns = string.Empty;
                string FSFColumns = string.Empty;

                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    if (checkedListBox1.GetItemChecked(i))
                    {
                        FEColumns += "1 ";
                    }
                    else
                    {
                        FEColumns += "0 ";
                    }
                }

                for (int i = 0; i < checkedListBox2.Items.Count; i++)
                {
                    if (checkedListBox2.GetItemChecked(i))
                    {
                        FVColumns += "1 ";
                    }
                    else
                    {
                        FVColumns += "0 ";
                    }
                }

                for (int i = 0; i < checkedListBox3.Items.Count; i++)
                {
                    if (checkedListBox3.GetItemChecked(i))
                    {
                        FSFColumns += "1 ";
                    }
                    else
                    {
                        FSFColumns += "0 ";
                    }
                }
                
                // The strings are stored only after all three are built, so a failure partway
                // through leaves the saved flags unchanged.
                AppCode.RegistryTool.fEVisibleColumns = FEColumns;
                AppCode.RegistryTool.fVVisibleColumns = FVColumns;
                AppCode.RegistryTool.fSFVisibleColumns = FSFColumns;
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_2891", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void resetToDefaultSettings()
        {
            try
            {
                // The defaults use the formats the loader parses: "1 GB" is count and unit, and
                // "Years 6 Older" is period, count and direction. Because the method is static, it
                // refreshes Program.oMainReference.settingsForm, not necessarily the instance
                // whose Reset button was clicked.
                AppCode.RegistryTool.bigSizeFilesFilter = "1 GB";
                AppCode.RegistryTool.decimalPlaces = 2;
                AppCode.RegistryTool.diskReportSummaryUnit = "MB";
                AppCode.RegistryTool.diskReportUnit = "MB";
                AppCode.RegistryTool.folderTreeUnit = "GB";
                AppCode.RegistryTool.excludedFiles = "";
                AppCode.RegistryTool.excludedPaths = "";
                // Each flag string is read position by position against the items added in
                // LoadStrings, so it holds one flag per item (11, 9 and 8).
                AppCode.RegistryTool.fEVisibleColumns = "1 1 0 0 0 1 0 1 0 0 0 ";
                AppCode.RegistryTool.fVVisibleColumns = "1 0 1 0 1 1 1 1 1 ";
                AppCode.RegistryTool.fSFVisibleColumns = "1 1 0 1 0 0 1 1 ";
                AppCode.RegistryTool.oldFilesFilter = "Years 6 Older";
                AppCode.RegistryTool.csvSeperator = ",";
                // The default export path is the real Desktop folder path from the environment.
                AppCode.RegistryTool.exportDefaultPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                AppCode.RegistryTool.showGettingStartedGuide = 1;

                //Remove all saved custom filters
                RegistryKey oRegCurrentKey = Registry.CurrentUser.OpenSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\Custom", true);
                if (oRegCurrentKey != null)
                {
                    foreach (var subKey in oRegCurrentKey.GetValueNames())
                    {
                        oRegCurrentKey.DeleteValue(subKey);
                    }
                }

                // The form reloads from the defaults just written. The list boxes are cleared
                // afterwards because the loader only adds entries, and the grid is rebuilt from
                // the now empty Custom key.
                Program.oMainReference.settingsForm.LoadSettingsFromRegitsry();
                Program.oMainReference.settingsForm.excludedPathListBox.Items.Clear();
                Program.oMainReference.settingsForm.ExludedFilesListBox.Items.Clear();
                Program.oMainReference.settingsForm.filterTypesGridView.DataSource = CustomFileSearch.loadFiltersDataGrid();
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_2892", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NewBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing oldKey makes the next Save add a new filter instead of replacing the
                // selected one.
                oldKey = false;

                FilterNameTextBox.ReadOnly = false;
                FilterTypesTextBox.ReadOnly = false;

                FilterNameTextBox.ResetText();
                FilterTypesTextBox.ResetText();

                FilterNameTextBox.Focus();
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_2876", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EditBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the first selected row, and the grid allows only one. The row's name must
                // still be a value under the Custom key; if it is not, the boxes are cleared and a
                // warning is shown. With no row selected, only the warning appears.
                DataGridViewSelectedRowCollection lst = filterTypesGridView.SelectedRows;
                if (lst.Count > 0)
                {
                    RegistryKey oRegCurrentKey = Registry.CurrentUser.OpenSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\Custom", true);
                    if (oRegCurrentKey != null)
                    {
                        string[] registryKeys = oRegCurrentKey.GetValueNames();

                        DataGridViewRow row = lst[0];

                        // Cell 0 holds the filter name and cell 1 its types, the same order
                        // addNewRegistryKey writes.
                        FilterNameTextBox.Text = row.Cells[0].Value.ToString();
                        FilterTypesTextBox.Text = row.Cells[1].Value.ToString();
                        oldKey = true;

                        if (!registryKeys.Contains(FilterNameTextBox.Text))
                        {
                            FilterNameTextBox.ResetText();
                            FilterTypesTextBox.ResetText();
                            MessageBox.Show(this, cResourceManager.LoadString("plzSelectFilter"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    else
                    {
                        FilterNameTextBox.ResetText();
                        FilterTypesTextBox.ResetText();
                        MessageBox.Show(this, cResourceManager.LoadString("plzSelectFilter"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(this, cResourceManager.LoadString("plzSelectFilter"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_2877", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void saveFilterBtn_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtgrid = (DataTable)filterTypesGridView.DataSource;

                DataGridViewSelectedRowCollection rows = filterTypesGridView.SelectedRows;
                // The name to replace comes from the row selected when Save is pressed. After Edit
                // on a row named "Docs", the user may rename the filter, and "Docs" is still the
                // one removed as long as that row stays selected.
                string oldKeyName = rows.Count > 0 ? rows[0].Cells[0].Value.ToString() : string.Empty;

                FilterNameTextBox.ReadOnly = false;

                // Both name and types must be non-empty; if either is missing, a message is shown
                // and nothing is written.
                if (string.IsNullOrEmpty(FilterNameTextBox.Text))
                {
                    MessageBox.Show(this, cResourceManager.LoadString("CustomFilter_EnterFilterName"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (string.IsNullOrEmpty(FilterTypesTextBox.Text))
                {
                    MessageBox.Show(this, cResourceManager.LoadString("CustomFilter_EnterFilterTypes"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // The Custom subkey is opened for writing, and created if it does not exist.
                RegistryKey oRegCurrentKey = Registry.CurrentUser.OpenSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\Custom", true);
                if (oRegCurrentKey == null)
                {
                    oRegCurrentKey = Registry.CurrentUser.CreateSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\Custom");
                }
                
                if (oRegCurrentKey != null)
                {
                    FilterTypesTextBox.Text.Replace(',', ' ');

                    //IF OldKey Remove It
                    if (oldKey && !string.IsNullOrEmpty(oldKeyName))
                    {
                        // With oldKey set and a row selected, the old row and registry value are
                        // removed first, so a renamed filter leaves no value under its old name.
                        deleteEditedOldKey(oldKeyName, oRegCurrentKey);
                    }

                    // The typed name becomes the registry value name, and the types become its
                    // string data.
                    addNewRegistryKey(FilterNameTextBox.Text, FilterTypesTextBox.Text, oRegCurrentKey);
                    // The edit is done, so the next Save adds a filter.
                    oldKey = false;

                    FilterNameTextBox.ResetText();
                    FilterTypesTextBox.ResetText();
                }
            }
            catch (System.Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_2878", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void deleteEditedOldKey(string oldKeyName, RegistryKey oRegCurrentKey)
        {
            DataTable dtgrid = (DataTable)filterTypesGridView.DataSource;

            // Removes only the first row whose cell 0 equals the name. The break also stops
            // looping over the rows right after the collection changed, which enumeration would
            // not allow.
            foreach (DataRow row in dtgrid.Rows)
            {
                if (row[0].ToString() == oldKeyName)
                {
                    dtgrid.Rows.Remove(row);
                    break;
                }
            }

            filterTypesGridView.DataSource = dtgrid;
            // DeleteValue throws when the name is not under the key, and saveFilterBtn_Click's
            // catch logs that.
            oRegCurrentKey.DeleteValue(oldKeyName);                
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void addNewRegistryKey(string name, string value, RegistryKey oRegCurrentKey)
        {
            DataTable dtgrid = (DataTable)filterTypesGridView.DataSource;

            // Adds both a grid row and a registry value. SetValue replaces any value with the same
            // name, while the table gains a new row either way.
            DataRow row = dtgrid.NewRow();
            row[0] = name;
            row[1] = value;
            dtgrid.Rows.Add(row);
            filterTypesGridView.DataSource = dtgrid;

            oRegCurrentKey.SetValue(name, value, RegistryValueKind.String);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the selected filter only when its name exists under the Custom key:
                // first the registry value, then the grid row. Any exception is logged and also
                // answered with the select-a-filter message.
                DataGridViewSelectedRowCollection lst = filterTypesGridView.SelectedRows;
                if (lst.Count > 0)
                {
                    DataGridViewRow row = lst[0];
                    string itemKey = row.Cells[0].Value.ToString();

                    RegistryKey oRegCurrentKey = Registry.CurrentUser.OpenSubKey(cGlobalSettings.VersionIndependentCommonRootRegKeyNoHive + @"\Custom", true);

                    if (oRegCurrentKey != null)
                    {
                        string[] registryKeys = oRegCurrentKey.GetValueNames();

                        if (registryKeys.Contains(itemKey))
                        {
                            oRegCurrentKey.DeleteValue(itemKey);

                            filterTypesGridView.Rows.Remove(row);
                            FilterNameTextBox.ResetText();
                            FilterTypesTextBox.ResetText();
                            // As after Save, the next Save adds a filter.
                            oldKey = false;
                        }
                        else
                        {
                            MessageBox.Show(this, cResourceManager.LoadString("plzSelectFilter"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, cResourceManager.LoadString("plzSelectFilter"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_2873", ex, false);
                MessageBox.Show(this, cResourceManager.LoadString("plzSelectFilter"), cGlobalSettings.GetProductNameFromDesc(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OtherRB_CheckedChanged(object sender, EventArgs e)
        {
            // The separator box can be used only while Other is selected; the designer starts it
            // hidden and disabled. Its text is kept while hidden, but SaveBtn_Click reads it only
            // when Other is checked.
            if (OtherRB.Checked)
            {
                CSVSepTextBox.Visible = true;
                CSVSepTextBox.Enabled = true;
                CSVSepTextBox.Focus();
            }
            else
            {
                CSVSepTextBox.Visible = false;
                CSVSepTextBox.Enabled = false;
            }
        }

        /// <summary>
        /// Set Default Path
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BrowseBtn_Click(object sender, EventArgs e)
        {
            try
            {
                FolderSelectDialog objFolderSelectDialog = new FolderSelectDialog();

                objFolderSelectDialog.Title = cResourceManager.LoadString("Import_SelectFolder");
                objFolderSelectDialog.InitialDirectory = Environment.SpecialFolder.Desktop.ToString();

                // A cancelled dialog leaves the path box unchanged; the path is stored only when
                // Save is pressed.
                if (objFolderSelectDialog.ShowDialog(this.Handle))
                {
                    DefaultPathTextBox.Text = objFolderSelectDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_2841", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void resetBtn_Click(object sender, EventArgs e)
        {
            try
            {
                settingStatusLbl.Text = cResourceManager.LoadString("CommonStatusApplyingSettings");
                settingStatusLbl.Refresh();

                Cursor.Current = Cursors.WaitCursor;

                // This is decided before resetToDefaultSettings overwrites folderTreeUnit. The
                // default unit is GB, so the tree needs rewriting only when the current unit is
                // something else.
                if (AppCode.RegistryTool.folderTreeUnit == "GB")
                {
                    updateTree = false;
                }
                else
                {
                    updateTree = true;
                }

                resetToDefaultSettings();
                // Applies the defaults the same way Save does, then closes the form.
                reloadSettings();

                settingStatusLbl.ResetText();
                
                if (Program.oMainReference.settingsForm != null)
                {
                    Program.oMainReference.Progress_Close(Program.oMainReference.settingsForm);
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("ERROR_2821", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Undoes the constructor's setting of 1.
            AppCode.RegistryTool.openForms = 0;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private ucMainBorder settingsMainBorder;
        private PictureBox settingsFormIcon;
        private UserControlTabControl settingsUserControlTabControl;
        private TabPage columnsTabPage;
        private TabPage DisplayUnitTabPage;
        private TabPage excludeTabPage;
        private TabPage MiscFilterTabPage;
        private TabPage ExportTabPage;
        private TabPage CustomFiltersTabPage;
        private cMultiResButton SaveBtn;
        private Panel footerPanel;
        private Label columnsHeaderLbl;
        private Label label13;
        /// <summary>
        /// checkedListBox1, 2 and 3 hold the file, folder and file search column choices, from left
        /// to right under their labels.
        /// </summary>
        private CheckedListBox checkedListBox3;
        private Label label12;
        private CheckedListBox checkedListBox2;
        private Label label11;
        private CheckedListBox checkedListBox1;
        private Label DisplayUntiHeaderLbl;
        private ComboBox FolderTreeComboBox;
        private Label label4;
        private NumericUpDown DisplayUnitNumericUpDown;
        private Label label5;
        private ComboBox DisplayUnit2comboBox;
        private Label label3;
        private ComboBox DisplayUnit1comboBox;
        private Label label2;
        private Label ExcludeHeaderLbl;
        /// <summary>
        /// Declared public, so code outside this class can reach the excluded file pattern list.
        /// </summary>
        public ListBox ExludedFilesListBox;
        private ListBox excludedPathListBox;
        private Button ExcludeResetBtn;
        private Button ExcludeFileNameRemoveBtn;
        private Button ExcludeFileNameAddBtn;
        private TextBox ExcludeFileNameTextBox;
        private Label label7;
        private Button ExcludeRemovePath;
        private Button ExcludeAddPath;
        private Label label6;
        private Label MiscFilterHeaderLbl;
        private GroupBox MicsFilterOldFilesGroupBox;
        private NumericUpDown oldFilesCountNumericUpDown;
        private ComboBox oldFilesFilter2comboBox;
        private Label label10;
        private ComboBox OldFilesFilter1ComboBox;
        private Label label9;
        private GroupBox MiscFilterBigFilesGroupBox;
        private NumericUpDown filesBiggerThanNumericUpDown;
        private ComboBox FilesBiggerThanComboBox;
        private Label label8;
        private Label exportHeaderLbl;
        private Button BrowseBtn;
        private TextBox DefaultPathTextBox;
        private Label defaultPath;
        private TextBox CSVSepTextBox;
        private RadioButton OtherRB;
        private RadioButton TabRB;
        private RadioButton SemiColonRB;
        private RadioButton commaRB;
        private Label csvSepLbl;
        private DataGridView filterTypesGridView;
        private Button DeleteBtn;
        private Button saveFilterBtn;
        private Button EditBtn;
        private Button NewBtn;
        private TextBox FilterTypesTextBox;
        private TextBox FilterNameTextBox;
        private Label filterTypesLbl;
        private Label filterNameLbl;
        private Label CustomHeaderLbl;
        private Label lineLbl;
        private Label label1;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        /// <summary>
        /// These grid columns bind by DataPropertyName to FilterName and FilterTypes in the table
        /// from loadFiltersDataGrid, while the handlers read the same values by position 0 and 1.
        /// </summary>
        private DataGridViewTextBoxColumn Filter;
        private DataGridViewTextBoxColumn Types;
        private cMultiResButton resetBtn;
        private Label settingStatusLbl;
        private CheckBox showGettingStartedCheckBox;
        private GroupBox GeneralGroupBox;

        /// <summary>
        /// Disposes the component container when present, then the form itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree at base, unscaled positions that updateSizeAndLocForDPI later
        /// multiplies. The filter grid is read-only and selects one whole row at a time, which is
        /// why Edit, Delete and Save read only the first selected row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
            this.settingsFormIcon = new PictureBox();
            this.footerPanel = new Panel();
            this.settingStatusLbl = new Label();
            this.resetBtn = new cMultiResButton();
            this.SaveBtn = new cMultiResButton();
            this.settingsUserControlTabControl = new UserControlTabControl();
            this.columnsTabPage = new TabPage();
            this.lineLbl = new Label();
            this.label13 = new Label();
            this.checkedListBox3 = new CheckedListBox();
            this.label12 = new Label();
            this.checkedListBox2 = new CheckedListBox();
            this.label11 = new Label();
            this.checkedListBox1 = new CheckedListBox();
            this.columnsHeaderLbl = new Label();
            this.DisplayUnitTabPage = new TabPage();
            this.label1 = new Label();
            this.FolderTreeComboBox = new ComboBox();
            this.label4 = new Label();
            this.DisplayUnitNumericUpDown = new NumericUpDown();
            this.label5 = new Label();
            this.DisplayUnit2comboBox = new ComboBox();
            this.label3 = new Label();
            this.DisplayUnit1comboBox = new ComboBox();
            this.label2 = new Label();
            this.DisplayUntiHeaderLbl = new Label();
            this.excludeTabPage = new TabPage();
            this.label14 = new Label();
            this.ExludedFilesListBox = new ListBox();
            this.excludedPathListBox = new ListBox();
            this.ExcludeResetBtn = new Button();
            this.ExcludeFileNameRemoveBtn = new Button();
            this.ExcludeFileNameAddBtn = new Button();
            this.ExcludeFileNameTextBox = new TextBox();
            this.label7 = new Label();
            this.ExcludeRemovePath = new Button();
            this.ExcludeAddPath = new Button();
            this.label6 = new Label();
            this.ExcludeHeaderLbl = new Label();
            this.MiscFilterTabPage = new TabPage();
            this.GeneralGroupBox = new GroupBox();
            this.showGettingStartedCheckBox = new CheckBox();
            this.label15 = new Label();
            this.MicsFilterOldFilesGroupBox = new GroupBox();
            this.oldFilesCountNumericUpDown = new NumericUpDown();
            this.oldFilesFilter2comboBox = new ComboBox();
            this.label10 = new Label();
            this.OldFilesFilter1ComboBox = new ComboBox();
            this.label9 = new Label();
            this.MiscFilterBigFilesGroupBox = new GroupBox();
            this.filesBiggerThanNumericUpDown = new NumericUpDown();
            this.FilesBiggerThanComboBox = new ComboBox();
            this.label8 = new Label();
            this.MiscFilterHeaderLbl = new Label();
            this.ExportTabPage = new TabPage();
            this.label16 = new Label();
            this.BrowseBtn = new Button();
            this.DefaultPathTextBox = new TextBox();
            this.defaultPath = new Label();
            this.CSVSepTextBox = new TextBox();
            this.OtherRB = new RadioButton();
            this.TabRB = new RadioButton();
            this.SemiColonRB = new RadioButton();
            this.commaRB = new RadioButton();
            this.csvSepLbl = new Label();
            this.exportHeaderLbl = new Label();
            this.CustomFiltersTabPage = new TabPage();
            this.label17 = new Label();
            this.CustomHeaderLbl = new Label();
            this.filterTypesGridView = new DataGridView();
            this.Filter = new DataGridViewTextBoxColumn();
            this.Types = new DataGridViewTextBoxColumn();
            this.DeleteBtn = new Button();
            this.saveFilterBtn = new Button();
            this.EditBtn = new Button();
            this.NewBtn = new Button();
            this.FilterTypesTextBox = new TextBox();
            this.FilterNameTextBox = new TextBox();
            this.filterTypesLbl = new Label();
            this.filterNameLbl = new Label();
            this.settingsMainBorder = new ucMainBorder();
            ((System.ComponentModel.ISupportInitialize)(this.settingsFormIcon)).BeginInit();
            this.footerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resetBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveBtn)).BeginInit();
            this.settingsUserControlTabControl.SuspendLayout();
            this.columnsTabPage.SuspendLayout();
            this.DisplayUnitTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DisplayUnitNumericUpDown)).BeginInit();
            this.excludeTabPage.SuspendLayout();
            this.MiscFilterTabPage.SuspendLayout();
            this.GeneralGroupBox.SuspendLayout();
            this.MicsFilterOldFilesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oldFilesCountNumericUpDown)).BeginInit();
            this.MiscFilterBigFilesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filesBiggerThanNumericUpDown)).BeginInit();
            this.ExportTabPage.SuspendLayout();
            this.CustomFiltersTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterTypesGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // settingsFormIcon
            // 
            this.settingsFormIcon.BackColor = Color.FromArgb(83, 83, 83);
            this.settingsFormIcon.Image = ((Image)(resources.GetObject("settingsFormIcon.Image")));
            this.settingsFormIcon.Location = new Point(5, 5);
            this.settingsFormIcon.Name = "settingsFormIcon";
            this.settingsFormIcon.Size = new Size(24, 24);
            this.settingsFormIcon.TabIndex = 19;
            this.settingsFormIcon.TabStop = false;
            // 
            // footerPanel
            // 
            this.footerPanel.BackColor = Color.White;
            this.footerPanel.Controls.Add(this.settingStatusLbl);
            this.footerPanel.Controls.Add(this.resetBtn);
            this.footerPanel.Controls.Add(this.SaveBtn);
            this.footerPanel.Location = new Point(139, 437);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new Size(458, 45);
            this.footerPanel.TabIndex = 21;
            // 
            // settingStatusLbl
            // 
            this.settingStatusLbl.AutoSize = true;
            this.settingStatusLbl.Location = new Point(10, 17);
            this.settingStatusLbl.Name = "settingStatusLbl";
            this.settingStatusLbl.Size = new Size(0, 13);
            this.settingStatusLbl.TabIndex = 24;
            // 
            // resetBtn
            // 
            this.resetBtn.BackColor = Color.Transparent;
            this.resetBtn.DecreaseFontSizeAccordingToContent = true;
            this.resetBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.resetBtn.DisabledFont = null;
            this.resetBtn.DisabledForeColor = Color.Empty;
            this.resetBtn.DisabledIcon = null;
            this.resetBtn.DownFont = null;
            this.resetBtn.DownForeColor = Color.Empty;
            this.resetBtn.DownIcon = null;
            this.resetBtn.HoverFont = null;
            this.resetBtn.HoverForeColor = Color.Empty;
            this.resetBtn.HoverIcon = null;
            this.resetBtn.IconLeft = 0F;
            this.resetBtn.IconTop = 0F;
            this.resetBtn.ImageContainsDisableImage = false;
            this.resetBtn.LeftImage = ((Image)(resources.GetObject("resetBtn.LeftImage")));
            this.resetBtn.Location = new Point(234, 6);
            this.resetBtn.MiddleImage = ((Image)(resources.GetObject("resetBtn.MiddleImage")));
            this.resetBtn.MinimumFontSize = 7F;
            this.resetBtn.Name = "resetBtn";
            this.resetBtn.NormalFont = null;
            this.resetBtn.NormalForeColor = Color.Empty;
            this.resetBtn.NormalIcon = null;
            this.resetBtn.RightImage = ((Image)(resources.GetObject("resetBtn.RightImage")));
            this.resetBtn.Size = new Size(100, 32);
            this.resetBtn.TabIndex = 23;
            this.resetBtn.TabStop = false;
            this.resetBtn.Text = "Reset";
            this.resetBtn.TextLeft = 0F;
            this.resetBtn.TextTop = 0F;
            this.resetBtn.ThreePartImage = true;
            this.resetBtn.UseIconLeft = false;
            this.resetBtn.UseIconTop = false;
            this.resetBtn.UseTextLeft = false;
            this.resetBtn.UseTextTop = false;
            this.resetBtn.Click += new EventHandler(this.resetBtn_Click);
            // 
            // SaveBtn
            // 
            this.SaveBtn.BackColor = Color.Transparent;
            this.SaveBtn.DecreaseFontSizeAccordingToContent = true;
            this.SaveBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.SaveBtn.DisabledFont = null;
            this.SaveBtn.DisabledForeColor = Color.Empty;
            this.SaveBtn.DisabledIcon = null;
            this.SaveBtn.DownFont = null;
            this.SaveBtn.DownForeColor = Color.Empty;
            this.SaveBtn.DownIcon = null;
            this.SaveBtn.HoverFont = null;
            this.SaveBtn.HoverForeColor = Color.Empty;
            this.SaveBtn.HoverIcon = null;
            this.SaveBtn.IconLeft = 0F;
            this.SaveBtn.IconTop = 0F;
            this.SaveBtn.ImageContainsDisableImage = false;
            this.SaveBtn.LeftImage = ((Image)(resources.GetObject("SaveBtn.LeftImage")));
            this.SaveBtn.Location = new Point(349, 6);
            this.SaveBtn.MiddleImage = ((Image)(resources.GetObject("SaveBtn.MiddleImage")));
            this.SaveBtn.MinimumFontSize = 7F;
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.NormalFont = null;
            this.SaveBtn.NormalForeColor = Color.Empty;
            this.SaveBtn.NormalIcon = null;
            this.SaveBtn.RightImage = ((Image)(resources.GetObject("SaveBtn.RightImage")));
            this.SaveBtn.Size = new Size(100, 32);
            this.SaveBtn.TabIndex = 21;
            this.SaveBtn.TabStop = false;
            this.SaveBtn.Text = "Apply";
            this.SaveBtn.TextLeft = 0F;
            this.SaveBtn.TextTop = 0F;
            this.SaveBtn.ThreePartImage = true;
            this.SaveBtn.UseIconLeft = false;
            this.SaveBtn.UseIconTop = false;
            this.SaveBtn.UseTextLeft = false;
            this.SaveBtn.UseTextTop = false;
            this.SaveBtn.Click += new EventHandler(this.SaveBtn_Click);
            // 
            // settingsUserControlTabControl
            // 
            this.settingsUserControlTabControl.Alignment = TabAlignment.Left;
            this.settingsUserControlTabControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.settingsUserControlTabControl.Controls.Add(this.columnsTabPage);
            this.settingsUserControlTabControl.Controls.Add(this.DisplayUnitTabPage);
            this.settingsUserControlTabControl.Controls.Add(this.excludeTabPage);
            this.settingsUserControlTabControl.Controls.Add(this.MiscFilterTabPage);
            this.settingsUserControlTabControl.Controls.Add(this.ExportTabPage);
            this.settingsUserControlTabControl.Controls.Add(this.CustomFiltersTabPage);
            this.settingsUserControlTabControl.ItemSize = new Size(48, 132);
            this.settingsUserControlTabControl.Location = new Point(5, 34);
            this.settingsUserControlTabControl.Margin = new Padding(0);
            this.settingsUserControlTabControl.Multiline = true;
            this.settingsUserControlTabControl.Name = "settingsUserControlTabControl";
            this.settingsUserControlTabControl.SelectedIndex = 0;
            this.settingsUserControlTabControl.Size = new Size(592, 404);
            this.settingsUserControlTabControl.SizeMode = TabSizeMode.Fixed;
            this.settingsUserControlTabControl.TabIndex = 20;
            // 
            // columnsTabPage
            // 
            this.columnsTabPage.Controls.Add(this.lineLbl);
            this.columnsTabPage.Controls.Add(this.label13);
            this.columnsTabPage.Controls.Add(this.checkedListBox3);
            this.columnsTabPage.Controls.Add(this.label12);
            this.columnsTabPage.Controls.Add(this.checkedListBox2);
            this.columnsTabPage.Controls.Add(this.label11);
            this.columnsTabPage.Controls.Add(this.checkedListBox1);
            this.columnsTabPage.Controls.Add(this.columnsHeaderLbl);
            this.columnsTabPage.Location = new Point(134, 0);
            this.columnsTabPage.Name = "columnsTabPage";
            this.columnsTabPage.Padding = new Padding(3);
            this.columnsTabPage.Size = new Size(458, 404);
            this.columnsTabPage.TabIndex = 0;
            this.columnsTabPage.Text = "columnsTabPage";
            this.columnsTabPage.UseVisualStyleBackColor = true;
            // 
            // lineLbl
            // 
            this.lineLbl.BackColor = Color.FromArgb(152, 152, 152);
            this.lineLbl.Location = new Point(16, 53);
            this.lineLbl.Name = "lineLbl";
            this.lineLbl.Size = new Size(424, 2);
            this.lineLbl.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(313, 69);
            this.label13.Name = "label13";
            this.label13.Size = new Size(132, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "File Search Columns";
            // 
            // checkedListBox3
            // 
            this.checkedListBox3.CheckOnClick = true;
            this.checkedListBox3.FormattingEnabled = true;
            this.checkedListBox3.Location = new Point(320, 88);
            this.checkedListBox3.Name = "checkedListBox3";
            this.checkedListBox3.Size = new Size(122, 244);
            this.checkedListBox3.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(162, 69);
            this.label12.Name = "label12";
            this.label12.Size = new Size(100, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Folder Columns";
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.CheckOnClick = true;
            this.checkedListBox2.FormattingEnabled = true;
            this.checkedListBox2.Location = new Point(167, 88);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Size = new Size(124, 244);
            this.checkedListBox2.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(16, 69);
            this.label11.Name = "label11";
            this.label11.Size = new Size(106, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "File Columns";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new Point(16, 88);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new Size(122, 244);
            this.checkedListBox1.TabIndex = 6;
            // 
            // columnsHeaderLbl
            // 
            this.columnsHeaderLbl.AutoSize = true;
            this.columnsHeaderLbl.Location = new Point(27, 16);
            this.columnsHeaderLbl.Name = "columnsHeaderLbl";
            this.columnsHeaderLbl.Size = new Size(47, 13);
            this.columnsHeaderLbl.TabIndex = 0;
            this.columnsHeaderLbl.Text = "Columns";
            // 
            // DisplayUnitTabPage
            // 
            this.DisplayUnitTabPage.Controls.Add(this.label1);
            this.DisplayUnitTabPage.Controls.Add(this.FolderTreeComboBox);
            this.DisplayUnitTabPage.Controls.Add(this.label4);
            this.DisplayUnitTabPage.Controls.Add(this.DisplayUnitNumericUpDown);
            this.DisplayUnitTabPage.Controls.Add(this.label5);
            this.DisplayUnitTabPage.Controls.Add(this.DisplayUnit2comboBox);
            this.DisplayUnitTabPage.Controls.Add(this.label3);
            this.DisplayUnitTabPage.Controls.Add(this.DisplayUnit1comboBox);
            this.DisplayUnitTabPage.Controls.Add(this.label2);
            this.DisplayUnitTabPage.Controls.Add(this.DisplayUntiHeaderLbl);
            this.DisplayUnitTabPage.Location = new Point(134, 0);
            this.DisplayUnitTabPage.Name = "DisplayUnitTabPage";
            this.DisplayUnitTabPage.Padding = new Padding(3);
            this.DisplayUnitTabPage.Size = new Size(458, 404);
            this.DisplayUnitTabPage.TabIndex = 1;
            this.DisplayUnitTabPage.Text = "DisplayUnitTabPage";
            this.DisplayUnitTabPage.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(152, 152, 152);
            this.label1.Location = new Point(16, 53);
            this.label1.Name = "label1";
            this.label1.Size = new Size(424, 2);
            this.label1.TabIndex = 25;
            // 
            // FolderTreeComboBox
            // 
            this.FolderTreeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FolderTreeComboBox.FormattingEnabled = true;
            this.FolderTreeComboBox.Location = new Point(168, 169);
            this.FolderTreeComboBox.Name = "FolderTreeComboBox";
            this.FolderTreeComboBox.Size = new Size(70, 21);
            this.FolderTreeComboBox.TabIndex = 24;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(16, 172);
            this.label4.Name = "label4";
            this.label4.Size = new Size(61, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Folder Tree";
            // 
            // DisplayUnitNumericUpDown
            // 
            this.DisplayUnitNumericUpDown.Location = new Point(168, 140);
            this.DisplayUnitNumericUpDown.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.DisplayUnitNumericUpDown.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.DisplayUnitNumericUpDown.Name = "DisplayUnitNumericUpDown";
            this.DisplayUnitNumericUpDown.Size = new Size(70, 20);
            this.DisplayUnitNumericUpDown.TabIndex = 22;
            this.DisplayUnitNumericUpDown.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(16, 142);
            this.label5.Name = "label5";
            this.label5.Size = new Size(80, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Decimal Places";
            // 
            // DisplayUnit2comboBox
            // 
            this.DisplayUnit2comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DisplayUnit2comboBox.FormattingEnabled = true;
            this.DisplayUnit2comboBox.Location = new Point(168, 108);
            this.DisplayUnit2comboBox.Name = "DisplayUnit2comboBox";
            this.DisplayUnit2comboBox.Size = new Size(70, 21);
            this.DisplayUnit2comboBox.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(16, 111);
            this.label3.Name = "label3";
            this.label3.Size = new Size(109, 13);
            this.label3.TabIndex = 19;
            this.label3.Text = "Report Summary Unit";
            // 
            // DisplayUnit1comboBox
            // 
            this.DisplayUnit1comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DisplayUnit1comboBox.FormattingEnabled = true;
            this.DisplayUnit1comboBox.Location = new Point(168, 78);
            this.DisplayUnit1comboBox.Name = "DisplayUnit1comboBox";
            this.DisplayUnit1comboBox.Size = new Size(70, 21);
            this.DisplayUnit1comboBox.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(16, 81);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Report Unit";
            // 
            // DisplayUntiHeaderLbl
            // 
            this.DisplayUntiHeaderLbl.AutoSize = true;
            this.DisplayUntiHeaderLbl.Location = new Point(27, 16);
            this.DisplayUntiHeaderLbl.Name = "DisplayUntiHeaderLbl";
            this.DisplayUntiHeaderLbl.Size = new Size(35, 13);
            this.DisplayUntiHeaderLbl.TabIndex = 0;
            this.DisplayUntiHeaderLbl.Text = "label1";
            // 
            // excludeTabPage
            // 
            this.excludeTabPage.Controls.Add(this.label14);
            this.excludeTabPage.Controls.Add(this.ExludedFilesListBox);
            this.excludeTabPage.Controls.Add(this.excludedPathListBox);
            this.excludeTabPage.Controls.Add(this.ExcludeResetBtn);
            this.excludeTabPage.Controls.Add(this.ExcludeFileNameRemoveBtn);
            this.excludeTabPage.Controls.Add(this.ExcludeFileNameAddBtn);
            this.excludeTabPage.Controls.Add(this.ExcludeFileNameTextBox);
            this.excludeTabPage.Controls.Add(this.label7);
            this.excludeTabPage.Controls.Add(this.ExcludeRemovePath);
            this.excludeTabPage.Controls.Add(this.ExcludeAddPath);
            this.excludeTabPage.Controls.Add(this.label6);
            this.excludeTabPage.Controls.Add(this.ExcludeHeaderLbl);
            this.excludeTabPage.Location = new Point(134, 0);
            this.excludeTabPage.Name = "excludeTabPage";
            this.excludeTabPage.Size = new Size(458, 404);
            this.excludeTabPage.TabIndex = 2;
            this.excludeTabPage.Text = "excludeTabPage";
            this.excludeTabPage.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.BackColor = Color.FromArgb(152, 152, 152);
            this.label14.Location = new Point(16, 53);
            this.label14.Name = "label14";
            this.label14.Size = new Size(424, 2);
            this.label14.TabIndex = 22;
            // 
            // ExludedFilesListBox
            // 
            this.ExludedFilesListBox.FormattingEnabled = true;
            this.ExludedFilesListBox.Location = new Point(16, 259);
            this.ExludedFilesListBox.Name = "ExludedFilesListBox";
            this.ExludedFilesListBox.Size = new Size(426, 95);
            this.ExludedFilesListBox.TabIndex = 21;
            // 
            // excludedPathListBox
            // 
            this.excludedPathListBox.FormattingEnabled = true;
            this.excludedPathListBox.Location = new Point(16, 95);
            this.excludedPathListBox.Name = "excludedPathListBox";
            this.excludedPathListBox.Size = new Size(426, 95);
            this.excludedPathListBox.TabIndex = 20;
            // 
            // ExcludeResetBtn
            // 
            this.ExcludeResetBtn.Location = new Point(378, 226);
            this.ExcludeResetBtn.Name = "ExcludeResetBtn";
            this.ExcludeResetBtn.Size = new Size(65, 24);
            this.ExcludeResetBtn.TabIndex = 19;
            this.ExcludeResetBtn.Text = "Reset";
            this.ExcludeResetBtn.UseVisualStyleBackColor = true;
            this.ExcludeResetBtn.Click += new EventHandler(this.ExcludeResetBtn_Click);
            // 
            // ExcludeFileNameRemoveBtn
            // 
            this.ExcludeFileNameRemoveBtn.Location = new Point(338, 226);
            this.ExcludeFileNameRemoveBtn.Name = "ExcludeFileNameRemoveBtn";
            this.ExcludeFileNameRemoveBtn.Size = new Size(26, 24);
            this.ExcludeFileNameRemoveBtn.TabIndex = 18;
            this.ExcludeFileNameRemoveBtn.Text = "-";
            this.ExcludeFileNameRemoveBtn.UseVisualStyleBackColor = true;
            this.ExcludeFileNameRemoveBtn.Click += new EventHandler(this.ExcludeFileNameRemoveBtn_Click);
            // 
            // ExcludeFileNameAddBtn
            // 
            this.ExcludeFileNameAddBtn.Location = new Point(298, 226);
            this.ExcludeFileNameAddBtn.Name = "ExcludeFileNameAddBtn";
            this.ExcludeFileNameAddBtn.Size = new Size(26, 24);
            this.ExcludeFileNameAddBtn.TabIndex = 17;
            this.ExcludeFileNameAddBtn.Text = "+";
            this.ExcludeFileNameAddBtn.UseVisualStyleBackColor = true;
            this.ExcludeFileNameAddBtn.Click += new EventHandler(this.ExcludeFileNameAddBtn_Click);
            // 
            // ExcludeFileNameTextBox
            // 
            this.ExcludeFileNameTextBox.Location = new Point(16, 229);
            this.ExcludeFileNameTextBox.Name = "ExcludeFileNameTextBox";
            this.ExcludeFileNameTextBox.Size = new Size(262, 20);
            this.ExcludeFileNameTextBox.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(16, 203);
            this.label7.Name = "label7";
            this.label7.Size = new Size(264, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "File names or patterns (separate with commas)";
            // 
            // ExcludeRemovePath
            // 
            this.ExcludeRemovePath.Location = new Point(411, 61);
            this.ExcludeRemovePath.Name = "ExcludeRemovePath";
            this.ExcludeRemovePath.Size = new Size(31, 25);
            this.ExcludeRemovePath.TabIndex = 14;
            this.ExcludeRemovePath.Text = "-";
            this.ExcludeRemovePath.UseVisualStyleBackColor = true;
            this.ExcludeRemovePath.Click += new EventHandler(this.ExcludeRemovePath_Click);
            // 
            // ExcludeAddPath
            // 
            this.ExcludeAddPath.Location = new Point(368, 62);
            this.ExcludeAddPath.Name = "ExcludeAddPath";
            this.ExcludeAddPath.Size = new Size(32, 24);
            this.ExcludeAddPath.TabIndex = 13;
            this.ExcludeAddPath.Text = "+";
            this.ExcludeAddPath.UseVisualStyleBackColor = true;
            this.ExcludeAddPath.Click += new EventHandler(this.ExcludeAddPath_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(16, 73);
            this.label6.Name = "label6";
            this.label6.Size = new Size(75, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Excluded Paths";
            // 
            // ExcludeHeaderLbl
            // 
            this.ExcludeHeaderLbl.AutoSize = true;
            this.ExcludeHeaderLbl.Location = new Point(27, 16);
            this.ExcludeHeaderLbl.Name = "ExcludeHeaderLbl";
            this.ExcludeHeaderLbl.Size = new Size(35, 13);
            this.ExcludeHeaderLbl.TabIndex = 0;
            this.ExcludeHeaderLbl.Text = "label1";
            // 
            // MiscFilterTabPage
            // 
            this.MiscFilterTabPage.Controls.Add(this.GeneralGroupBox);
            this.MiscFilterTabPage.Controls.Add(this.label15);
            this.MiscFilterTabPage.Controls.Add(this.MicsFilterOldFilesGroupBox);
            this.MiscFilterTabPage.Controls.Add(this.MiscFilterBigFilesGroupBox);
            this.MiscFilterTabPage.Controls.Add(this.MiscFilterHeaderLbl);
            this.MiscFilterTabPage.Location = new Point(134, 0);
            this.MiscFilterTabPage.Name = "MiscFilterTabPage";
            this.MiscFilterTabPage.Size = new Size(458, 404);
            this.MiscFilterTabPage.TabIndex = 3;
            this.MiscFilterTabPage.Text = "MiscFilterTabPage";
            this.MiscFilterTabPage.UseVisualStyleBackColor = true;
            // 
            // GeneralGroupBox
            // 
            this.GeneralGroupBox.Controls.Add(this.showGettingStartedCheckBox);
            this.GeneralGroupBox.Location = new Point(16, 261);
            this.GeneralGroupBox.Name = "GeneralGroupBox";
            this.GeneralGroupBox.Size = new Size(424, 59);
            this.GeneralGroupBox.TabIndex = 15;
            this.GeneralGroupBox.TabStop = false;
            this.GeneralGroupBox.Text = "General";
            // 
            // showGettingStartedCheckBox
            // 
            this.showGettingStartedCheckBox.AutoSize = true;
            this.showGettingStartedCheckBox.Checked = true;
            this.showGettingStartedCheckBox.CheckState = CheckState.Checked;
            this.showGettingStartedCheckBox.Location = new Point(13, 25);
            this.showGettingStartedCheckBox.Name = "showGettingStartedCheckBox";
            this.showGettingStartedCheckBox.Size = new Size(209, 17);
            this.showGettingStartedCheckBox.TabIndex = 14;
            this.showGettingStartedCheckBox.Text = "Show getting started guide";
            this.showGettingStartedCheckBox.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.BackColor = Color.FromArgb(152, 152, 152);
            this.label15.Location = new Point(16, 53);
            this.label15.Name = "label15";
            this.label15.Size = new Size(424, 2);
            this.label15.TabIndex = 13;
            // 
            // MicsFilterOldFilesGroupBox
            // 
            this.MicsFilterOldFilesGroupBox.Controls.Add(this.oldFilesCountNumericUpDown);
            this.MicsFilterOldFilesGroupBox.Controls.Add(this.oldFilesFilter2comboBox);
            this.MicsFilterOldFilesGroupBox.Controls.Add(this.label10);
            this.MicsFilterOldFilesGroupBox.Controls.Add(this.OldFilesFilter1ComboBox);
            this.MicsFilterOldFilesGroupBox.Controls.Add(this.label9);
            this.MicsFilterOldFilesGroupBox.Location = new Point(16, 144);
            this.MicsFilterOldFilesGroupBox.Name = "MicsFilterOldFilesGroupBox";
            this.MicsFilterOldFilesGroupBox.Size = new Size(425, 101);
            this.MicsFilterOldFilesGroupBox.TabIndex = 3;
            this.MicsFilterOldFilesGroupBox.TabStop = false;
            this.MicsFilterOldFilesGroupBox.Text = "Old Files";
            // 
            // oldFilesCountNumericUpDown
            // 
            this.oldFilesCountNumericUpDown.Location = new Point(102, 65);
            this.oldFilesCountNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.oldFilesCountNumericUpDown.Name = "oldFilesCountNumericUpDown";
            this.oldFilesCountNumericUpDown.Size = new Size(65, 20);
            this.oldFilesCountNumericUpDown.TabIndex = 7;
            this.oldFilesCountNumericUpDown.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // oldFilesFilter2comboBox
            // 
            this.oldFilesFilter2comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.oldFilesFilter2comboBox.FormattingEnabled = true;
            this.oldFilesFilter2comboBox.Location = new Point(190, 64);
            this.oldFilesFilter2comboBox.Name = "oldFilesFilter2comboBox";
            this.oldFilesFilter2comboBox.Size = new Size(91, 21);
            this.oldFilesFilter2comboBox.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(8, 67);
            this.label10.Name = "label10";
            this.label10.Size = new Size(69, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Accessed";
            // 
            // OldFilesFilter1ComboBox
            // 
            this.OldFilesFilter1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.OldFilesFilter1ComboBox.FormattingEnabled = true;
            this.OldFilesFilter1ComboBox.Location = new Point(149, 31);
            this.OldFilesFilter1ComboBox.Name = "OldFilesFilter1ComboBox";
            this.OldFilesFilter1ComboBox.Size = new Size(113, 21);
            this.OldFilesFilter1ComboBox.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(8, 34);
            this.label9.Name = "label9";
            this.label9.Size = new Size(95, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Time period";
            // 
            // MiscFilterBigFilesGroupBox
            // 
            this.MiscFilterBigFilesGroupBox.Controls.Add(this.filesBiggerThanNumericUpDown);
            this.MiscFilterBigFilesGroupBox.Controls.Add(this.FilesBiggerThanComboBox);
            this.MiscFilterBigFilesGroupBox.Controls.Add(this.label8);
            this.MiscFilterBigFilesGroupBox.Location = new Point(16, 73);
            this.MiscFilterBigFilesGroupBox.Name = "MiscFilterBigFilesGroupBox";
            this.MiscFilterBigFilesGroupBox.Size = new Size(425, 55);
            this.MiscFilterBigFilesGroupBox.TabIndex = 2;
            this.MiscFilterBigFilesGroupBox.TabStop = false;
            this.MiscFilterBigFilesGroupBox.Text = "Big Files";
            // 
            // filesBiggerThanNumericUpDown
            // 
            this.filesBiggerThanNumericUpDown.Location = new Point(201, 21);
            this.filesBiggerThanNumericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.filesBiggerThanNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.filesBiggerThanNumericUpDown.Name = "filesBiggerThanNumericUpDown";
            this.filesBiggerThanNumericUpDown.Size = new Size(74, 20);
            this.filesBiggerThanNumericUpDown.TabIndex = 3;
            this.filesBiggerThanNumericUpDown.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // FilesBiggerThanComboBox
            // 
            this.FilesBiggerThanComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.FilesBiggerThanComboBox.FormattingEnabled = true;
            this.FilesBiggerThanComboBox.Items.AddRange(new object[] {
            "GB",
            "MB"});
            this.FilesBiggerThanComboBox.Location = new Point(284, 21);
            this.FilesBiggerThanComboBox.Name = "FilesBiggerThanComboBox";
            this.FilesBiggerThanComboBox.Size = new Size(64, 21);
            this.FilesBiggerThanComboBox.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(8, 24);
            this.label8.Name = "label8";
            this.label8.Size = new Size(133, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Files bigger than";
            // 
            // MiscFilterHeaderLbl
            // 
            this.MiscFilterHeaderLbl.AutoSize = true;
            this.MiscFilterHeaderLbl.Location = new Point(27, 16);
            this.MiscFilterHeaderLbl.Name = "MiscFilterHeaderLbl";
            this.MiscFilterHeaderLbl.Size = new Size(35, 13);
            this.MiscFilterHeaderLbl.TabIndex = 0;
            this.MiscFilterHeaderLbl.Text = "label1";
            // 
            // ExportTabPage
            // 
            this.ExportTabPage.Controls.Add(this.label16);
            this.ExportTabPage.Controls.Add(this.BrowseBtn);
            this.ExportTabPage.Controls.Add(this.DefaultPathTextBox);
            this.ExportTabPage.Controls.Add(this.defaultPath);
            this.ExportTabPage.Controls.Add(this.CSVSepTextBox);
            this.ExportTabPage.Controls.Add(this.OtherRB);
            this.ExportTabPage.Controls.Add(this.TabRB);
            this.ExportTabPage.Controls.Add(this.SemiColonRB);
            this.ExportTabPage.Controls.Add(this.commaRB);
            this.ExportTabPage.Controls.Add(this.csvSepLbl);
            this.ExportTabPage.Controls.Add(this.exportHeaderLbl);
            this.ExportTabPage.Location = new Point(134, 0);
            this.ExportTabPage.Name = "ExportTabPage";
            this.ExportTabPage.Size = new Size(458, 404);
            this.ExportTabPage.TabIndex = 4;
            this.ExportTabPage.Text = "ExportTabPage";
            this.ExportTabPage.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.BackColor = Color.FromArgb(152, 152, 152);
            this.label16.Location = new Point(16, 53);
            this.label16.Name = "label16";
            this.label16.Size = new Size(424, 2);
            this.label16.TabIndex = 18;
            // 
            // BrowseBtn
            // 
            this.BrowseBtn.Location = new Point(363, 211);
            this.BrowseBtn.Name = "BrowseBtn";
            this.BrowseBtn.Size = new Size(75, 23);
            this.BrowseBtn.TabIndex = 17;
            this.BrowseBtn.Text = "button1";
            this.BrowseBtn.UseVisualStyleBackColor = true;
            this.BrowseBtn.Click += new EventHandler(this.BrowseBtn_Click);
            // 
            // DefaultPathTextBox
            // 
            this.DefaultPathTextBox.Location = new Point(101, 170);
            this.DefaultPathTextBox.Name = "DefaultPathTextBox";
            this.DefaultPathTextBox.Size = new Size(337, 20);
            this.DefaultPathTextBox.TabIndex = 16;
            // 
            // defaultPath
            // 
            this.defaultPath.AutoSize = true;
            this.defaultPath.Location = new Point(16, 173);
            this.defaultPath.Name = "defaultPath";
            this.defaultPath.Size = new Size(41, 13);
            this.defaultPath.TabIndex = 15;
            this.defaultPath.Text = "label14";
            // 
            // CSVSepTextBox
            // 
            this.CSVSepTextBox.Enabled = false;
            this.CSVSepTextBox.Location = new Point(362, 98);
            this.CSVSepTextBox.Name = "CSVSepTextBox";
            this.CSVSepTextBox.Size = new Size(64, 20);
            this.CSVSepTextBox.TabIndex = 14;
            this.CSVSepTextBox.Visible = false;
            // 
            // OtherRB
            // 
            this.OtherRB.AutoSize = true;
            this.OtherRB.Location = new Point(255, 101);
            this.OtherRB.Name = "OtherRB";
            this.OtherRB.Size = new Size(85, 17);
            this.OtherRB.TabIndex = 13;
            this.OtherRB.TabStop = true;
            this.OtherRB.Text = "Other";
            this.OtherRB.UseVisualStyleBackColor = true;
            this.OtherRB.CheckedChanged += new EventHandler(this.OtherRB_CheckedChanged);
            // 
            // TabRB
            // 
            this.TabRB.AutoSize = true;
            this.TabRB.Location = new Point(105, 101);
            this.TabRB.Name = "TabRB";
            this.TabRB.Size = new Size(85, 17);
            this.TabRB.TabIndex = 12;
            this.TabRB.TabStop = true;
            this.TabRB.Text = "Tab";
            this.TabRB.UseVisualStyleBackColor = true;
            // 
            // SemiColonRB
            // 
            this.SemiColonRB.AutoSize = true;
            this.SemiColonRB.Location = new Point(255, 76);
            this.SemiColonRB.Name = "SemiColonRB";
            this.SemiColonRB.Size = new Size(85, 17);
            this.SemiColonRB.TabIndex = 11;
            this.SemiColonRB.TabStop = true;
            this.SemiColonRB.Text = "Semicolon";
            this.SemiColonRB.UseVisualStyleBackColor = true;
            // 
            // commaRB
            // 
            this.commaRB.AutoSize = true;
            this.commaRB.Checked = true;
            this.commaRB.Location = new Point(105, 76);
            this.commaRB.Name = "commaRB";
            this.commaRB.Size = new Size(85, 17);
            this.commaRB.TabIndex = 10;
            this.commaRB.TabStop = true;
            this.commaRB.Text = "Comma";
            this.commaRB.UseVisualStyleBackColor = true;
            // 
            // csvSepLbl
            // 
            this.csvSepLbl.AutoSize = true;
            this.csvSepLbl.Location = new Point(16, 79);
            this.csvSepLbl.Name = "csvSepLbl";
            this.csvSepLbl.Size = new Size(41, 13);
            this.csvSepLbl.TabIndex = 9;
            this.csvSepLbl.Text = "label14";
            // 
            // exportHeaderLbl
            // 
            this.exportHeaderLbl.AutoSize = true;
            this.exportHeaderLbl.Location = new Point(27, 16);
            this.exportHeaderLbl.Name = "exportHeaderLbl";
            this.exportHeaderLbl.Size = new Size(35, 13);
            this.exportHeaderLbl.TabIndex = 0;
            this.exportHeaderLbl.Text = "label1";
            // 
            // CustomFiltersTabPage
            // 
            this.CustomFiltersTabPage.Controls.Add(this.label17);
            this.CustomFiltersTabPage.Controls.Add(this.CustomHeaderLbl);
            this.CustomFiltersTabPage.Controls.Add(this.filterTypesGridView);
            this.CustomFiltersTabPage.Controls.Add(this.DeleteBtn);
            this.CustomFiltersTabPage.Controls.Add(this.saveFilterBtn);
            this.CustomFiltersTabPage.Controls.Add(this.EditBtn);
            this.CustomFiltersTabPage.Controls.Add(this.NewBtn);
            this.CustomFiltersTabPage.Controls.Add(this.FilterTypesTextBox);
            this.CustomFiltersTabPage.Controls.Add(this.FilterNameTextBox);
            this.CustomFiltersTabPage.Controls.Add(this.filterTypesLbl);
            this.CustomFiltersTabPage.Controls.Add(this.filterNameLbl);
            this.CustomFiltersTabPage.Location = new Point(134, 0);
            this.CustomFiltersTabPage.Name = "CustomFiltersTabPage";
            this.CustomFiltersTabPage.Size = new Size(458, 404);
            this.CustomFiltersTabPage.TabIndex = 5;
            this.CustomFiltersTabPage.Text = "CustomFiltersTabPage";
            this.CustomFiltersTabPage.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.BackColor = Color.FromArgb(152, 152, 152);
            this.label17.Location = new Point(16, 48);
            this.label17.Name = "label17";
            this.label17.Size = new Size(424, 2);
            this.label17.TabIndex = 19;
            // 
            // CustomHeaderLbl
            // 
            this.CustomHeaderLbl.AutoSize = true;
            this.CustomHeaderLbl.Location = new Point(27, 16);
            this.CustomHeaderLbl.Name = "CustomHeaderLbl";
            this.CustomHeaderLbl.Size = new Size(41, 13);
            this.CustomHeaderLbl.TabIndex = 18;
            this.CustomHeaderLbl.Text = "label14";
            // 
            // filterTypesGridView
            // 
            this.filterTypesGridView.AllowUserToAddRows = false;
            this.filterTypesGridView.AllowUserToDeleteRows = false;
            this.filterTypesGridView.AllowUserToOrderColumns = true;
            this.filterTypesGridView.AllowUserToResizeRows = false;
            this.filterTypesGridView.BackgroundColor = SystemColors.ControlLightLight;
            this.filterTypesGridView.BorderStyle = BorderStyle.Fixed3D;
            this.filterTypesGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.filterTypesGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.Filter,
            this.Types});
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = SystemColors.Window;
            gridCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gridCellStyle.ForeColor = SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = Color.SkyBlue;
            gridCellStyle.SelectionForeColor = SystemColors.ControlText;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            this.filterTypesGridView.DefaultCellStyle = gridCellStyle;
            this.filterTypesGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.filterTypesGridView.GridColor = SystemColors.ButtonHighlight;
            this.filterTypesGridView.Location = new Point(16, 153);
            this.filterTypesGridView.MultiSelect = false;
            this.filterTypesGridView.Name = "filterTypesGridView";
            this.filterTypesGridView.ReadOnly = true;
            this.filterTypesGridView.RowHeadersVisible = false;
            this.filterTypesGridView.RowTemplate.Height = 18;
            this.filterTypesGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.filterTypesGridView.Size = new Size(425, 242);
            this.filterTypesGridView.TabIndex = 17;
            this.filterTypesGridView.VirtualMode = true;
            // 
            // Filter
            // 
            this.Filter.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Filter.DataPropertyName = "FilterName";
            this.Filter.HeaderText = "Filter";
            this.Filter.Name = "Filter";
            this.Filter.ReadOnly = true;
            this.Filter.Resizable = DataGridViewTriState.True;
            this.Filter.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Filter.Width = 194;
            // 
            // Types
            // 
            this.Types.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.Types.DataPropertyName = "FilterTypes";
            this.Types.HeaderText = "Types";
            this.Types.Name = "Types";
            this.Types.ReadOnly = true;
            this.Types.Resizable = DataGridViewTriState.True;
            this.Types.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Types.Width = 42;
            // 
            // DeleteBtn
            // 
            this.DeleteBtn.Location = new Point(382, 124);
            this.DeleteBtn.Name = "DeleteBtn";
            this.DeleteBtn.Size = new Size(59, 23);
            this.DeleteBtn.TabIndex = 16;
            this.DeleteBtn.Text = "Delete";
            this.DeleteBtn.UseVisualStyleBackColor = true;
            this.DeleteBtn.Click += new EventHandler(this.DeleteBtn_Click);
            // 
            // saveFilterBtn
            // 
            this.saveFilterBtn.Location = new Point(308, 124);
            this.saveFilterBtn.Name = "saveFilterBtn";
            this.saveFilterBtn.Size = new Size(59, 23);
            this.saveFilterBtn.TabIndex = 15;
            this.saveFilterBtn.Text = "Save";
            this.saveFilterBtn.UseVisualStyleBackColor = true;
            this.saveFilterBtn.Click += new EventHandler(this.saveFilterBtn_Click);
            // 
            // EditBtn
            // 
            this.EditBtn.Location = new Point(226, 124);
            this.EditBtn.Name = "EditBtn";
            this.EditBtn.Size = new Size(59, 23);
            this.EditBtn.TabIndex = 14;
            this.EditBtn.Text = "Edit";
            this.EditBtn.UseVisualStyleBackColor = true;
            this.EditBtn.Click += new EventHandler(this.EditBtn_Click);
            // 
            // NewBtn
            // 
            this.NewBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.NewBtn.Location = new Point(144, 124);
            this.NewBtn.Name = "NewBtn";
            this.NewBtn.Size = new Size(59, 23);
            this.NewBtn.TabIndex = 13;
            this.NewBtn.Text = "button1";
            this.NewBtn.UseVisualStyleBackColor = true;
            this.NewBtn.Click += new EventHandler(this.NewBtn_Click);
            // 
            // FilterTypesTextBox
            // 
            this.FilterTypesTextBox.Location = new Point(97, 87);
            this.FilterTypesTextBox.Name = "FilterTypesTextBox";
            this.FilterTypesTextBox.Size = new Size(344, 20);
            this.FilterTypesTextBox.TabIndex = 12;
            // 
            // FilterNameTextBox
            // 
            this.FilterNameTextBox.Location = new Point(97, 61);
            this.FilterNameTextBox.Name = "FilterNameTextBox";
            this.FilterNameTextBox.Size = new Size(163, 20);
            this.FilterNameTextBox.TabIndex = 11;
            // 
            // filterTypesLbl
            // 
            this.filterTypesLbl.AutoSize = true;
            this.filterTypesLbl.Location = new Point(16, 94);
            this.filterTypesLbl.Name = "filterTypesLbl";
            this.filterTypesLbl.Size = new Size(35, 13);
            this.filterTypesLbl.TabIndex = 10;
            this.filterTypesLbl.Text = "label2";
            // 
            // filterNameLbl
            // 
            this.filterNameLbl.AutoSize = true;
            this.filterNameLbl.Location = new Point(16, 68);
            this.filterNameLbl.Name = "filterNameLbl";
            this.filterNameLbl.Size = new Size(35, 13);
            this.filterNameLbl.TabIndex = 9;
            this.filterNameLbl.Text = "label1";
            // 
            // settingsMainBorder
            // 
            this.settingsMainBorder.BackColor = Color.FromArgb(83, 83, 83);
            this.settingsMainBorder.Dock = DockStyle.Fill;
            this.settingsMainBorder.Font = new Font("Tahoma", 8.25F);
            this.settingsMainBorder.Location = new Point(0, 0);
            this.settingsMainBorder.Name = "settingsMainBorder";
            this.settingsMainBorder.Size = new Size(602, 487);
            this.settingsMainBorder.TabIndex = 0;
            this.settingsMainBorder.Load += new EventHandler(this.settingsMainBorder_Load);
            // 
            // frmSettings
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(83, 83, 83);
            this.ClientSize = new Size(602, 487);
            this.Controls.Add(this.footerPanel);
            this.Controls.Add(this.settingsUserControlTabControl);
            this.Controls.Add(this.settingsFormIcon);
            this.Controls.Add(this.settingsMainBorder);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmSettings";
            this.FormClosed += new FormClosedEventHandler(this.frmSettings_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.settingsFormIcon)).EndInit();
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resetBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveBtn)).EndInit();
            this.settingsUserControlTabControl.ResumeLayout(false);
            this.columnsTabPage.ResumeLayout(false);
            this.columnsTabPage.PerformLayout();
            this.DisplayUnitTabPage.ResumeLayout(false);
            this.DisplayUnitTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DisplayUnitNumericUpDown)).EndInit();
            this.excludeTabPage.ResumeLayout(false);
            this.excludeTabPage.PerformLayout();
            this.MiscFilterTabPage.ResumeLayout(false);
            this.MiscFilterTabPage.PerformLayout();
            this.GeneralGroupBox.ResumeLayout(false);
            this.GeneralGroupBox.PerformLayout();
            this.MicsFilterOldFilesGroupBox.ResumeLayout(false);
            this.MicsFilterOldFilesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oldFilesCountNumericUpDown)).EndInit();
            this.MiscFilterBigFilesGroupBox.ResumeLayout(false);
            this.MiscFilterBigFilesGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filesBiggerThanNumericUpDown)).EndInit();
            this.ExportTabPage.ResumeLayout(false);
            this.ExportTabPage.PerformLayout();
            this.CustomFiltersTabPage.ResumeLayout(false);
            this.CustomFiltersTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterTypesGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
