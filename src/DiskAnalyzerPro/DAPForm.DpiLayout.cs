/*
 * Rescales the main window for a high-DPI display. It multiplies hard-coded base pixel sizes,
 * positions, grid header and row heights and text offsets by the integer factor
 * cGlobalSettings.dpiX. The single method works in a fixed sequence: it sizes the form and the
 * border control passed in, then the tab pages, the left split area and the menu and footer
 * strips. It then places the controls, scales existing grid columns in place, and, only when the
 * factor is exactly 2, swaps bitmaps and button images for their _dpi2 resources through
 * updateTopPanelBtnImages and updateExplorerBtnImages. Several values are multiplied from their
 * current state rather than from a constant, so the method expects to run once per form. Any
 * exception is logged and swallowed.
 */
using System;
using System.Windows.Forms;
using DiskAnalyzerPro.UserControls;
using System.IO;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using System.Drawing;

using System.Text.RegularExpressions;
using Microsoft.VisualBasic.FileIO;
using DiskAnalyzerPro.DriveCleaner;
using DiskAnalyzerPro.Properties;
using System.Resources;
using System.Xml.XPath;
using System.Data.OleDb;
using System.Data.SqlClient;
using Xceed.Zip;
using Xceed.FileSystem;
using Xceed.Compression.Formats;


namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {

        #region Control Operations...
         /// <summary>
         /// Lays out the form from base coordinates designed for a factor of 1, so a factor of 1
         /// leaves every multiplied value at its base number. NoInlining keeps the JIT from
         /// inlining this method into its caller. A null mainborder throws at its first use; the
         /// catch then logs it after ClientSize has already changed.
         /// </summary>
         [MethodImpl(MethodImplOptions.NoInlining)]
        public void updateSizeAndLocForDPI(ucMainBorder mainborder)
        {     
            // The whole layout pass is one try block. An exception on any assignment skips all the
            // remaining ones, so the form can end up partly scaled and partly at designer values,
            // with only a log entry recording it.
            try
            {
                // Copies the global factor into the form's dpiX once, so all the arithmetic below
                // uses one value. dpiX is an integer, because each product feeds the int-only Size
                // and Point constructors. Each base number is therefore multiplied whole.
                dpiX = cGlobalSettings.dpiX;
                // The 1217 x 704 client area is the base canvas, and most coordinates below fit
                // inside it. At factor 2 it becomes 2434 x 1408. The footer strip placed later at
                // y 671 with height 33 ends exactly at 704.
                this.ClientSize = new Size(1217 * dpiX, 704 * dpiX);

                // The border control gets the same 1217 x 704 area as the client size, so it
                // covers the whole window.
                mainborder.Size = new Size(1217 * dpiX, 704 * dpiX);
                // Clearing Dock and Anchor stops the parent's layout from filling or stretching
                // the border, so the explicit Size just assigned is the one that stays.
                mainborder.Dock = DockStyle.None;
                mainborder.Anchor = AnchorStyles.None;
                mainBorder.lblAppTitle.Location = new Point(3 * dpiX, 1 * dpiX);
                this.BringToFront();
              


                //right panel 
                rightPanel.Size = new Size(910 * dpiX, 604 * dpiX);

                //Tab Part
                this.FileTypesTabControl.ItemSize = new System.Drawing.Size(76 * dpiX, 29 * dpiX);
                // Every tab page gets 904 x 564 and is placed at 4,33 further down, below the tab
                // headers whose ItemSize height is 29 at base scale.
                this.OverviewTab.Size = new System.Drawing.Size(904 * dpiX, 564 * dpiX);
                this.overviewPanel.Size = new System.Drawing.Size(898 * dpiX, 558 * dpiX);
                // The pie chart panel and the overview grid panel sit side by side. The pie panel
                // is 350 wide from x 7, so 7 + 350 = 357 is exactly where the grid panel starts,
                // at every factor.
                this.PieChartPanel.Size = new System.Drawing.Size(350 * dpiX, 200 * dpiX);
                this.picBoxEmptyPieChart.Size = new System.Drawing.Size(196 * dpiX, 117 * dpiX);
                this.PieSizeLbl.Size = new System.Drawing.Size(348 * dpiX, 26 * dpiX);
                this.BrowseTypesLink.Size = new System.Drawing.Size(36 * dpiX, 13 * dpiX);
                this.browseFolderBtn.Size = new System.Drawing.Size(45 * dpiX, 13 * dpiX);
                // The footer holds a 25-high label above a 241-high grid, and 25 + 241 = 266 is
                // its full height. Placed at y 271, it ends at 537 inside the 558-high overview
                // panel.
                this.overviewFooterPanel.Size = new System.Drawing.Size(882 * dpiX, 266 * dpiX);
                this.top100FilesLabel.Size = new System.Drawing.Size(877 * dpiX, 25 * dpiX);
                this.OverviewFilesGrid.Size = new System.Drawing.Size(882 * dpiX, 241 * dpiX);
                this.overViewGridcontextMenuStrip.Size = new System.Drawing.Size(227 * dpiX, 70 * dpiX);
                this.overviewGridPanel.Size = new System.Drawing.Size(532 * dpiX, 200 * dpiX);
                this.overviewGrid.Size = new System.Drawing.Size(532 * dpiX, 199 * dpiX);
                this.tabPage1.Size = new System.Drawing.Size(904 * dpiX, 564 * dpiX);
                this.FETopPanel.Size = new System.Drawing.Size(898 * dpiX, 40 * dpiX);
                this.copyBtn.Size = new System.Drawing.Size(58 * dpiX, 26 * dpiX);
                this.moveBtn.Size = new System.Drawing.Size(58 * dpiX, 26 * dpiX);
                this.deleteBtn.Size = new System.Drawing.Size(60 * dpiX, 26 * dpiX);
                this.clearSelection.Size = new System.Drawing.Size(87 * dpiX, 26 * dpiX);
                this.zipBtn.Size = new System.Drawing.Size(49 * dpiX, 26 * dpiX);
                this.SelectAllBtn.Size = new System.Drawing.Size(75 * dpiX, 26 * dpiX);
                // The view panel is 394 wide from x 487, so it ends at 881. That is where the
                // 5-wide right cap image pictureBox3 is placed, and its left cap pictureBox2
                // shares the panel's x of 487.
                this.FEViewPanel.Size = new System.Drawing.Size(394 * dpiX, 31 * dpiX);
                this.label2.Size = new System.Drawing.Size(30 * dpiX, 13 * dpiX);
                this.FoldersRadBtn.Size = new System.Drawing.Size(81 * dpiX, 17 * dpiX);
                this.FileRadBtn.Size = new System.Drawing.Size(68 * dpiX, 17 * dpiX);
                this.FilesFoldersRadBtn.Size = new System.Drawing.Size(104 * dpiX, 17 * dpiX);
                this.GridViewPanel.Size = new System.Drawing.Size(895 * dpiX, 509 * dpiX);
                this.FileExplorerGrid.Size = new System.Drawing.Size(895 * dpiX, 509 * dpiX);
                // Header heights are scaled so the header text fits at larger factors. Most grids
                // share 21, while overviewGrid and diskDriveGrid use their own base values of 25
                // and 23.
                this.FileTypeGrid.ColumnHeadersHeight = 21 * dpiX;
                this.attributesGrid.ColumnHeadersHeight = 21 * dpiX;
                this.FileSizeGrid.ColumnHeadersHeight = 21 * dpiX;
                this.FileDateGrid.ColumnHeadersHeight = 21 * dpiX;
                this.FileTimeGrid.ColumnHeadersHeight = 21 * dpiX;
                this.FileOwnershipGrid.ColumnHeadersHeight = 21 * dpiX;
                this.CustomTypesSummaryGrid.ColumnHeadersHeight = 21 * dpiX;
                this.FoldersSubFoldersGrid.ColumnHeadersHeight = 21 * dpiX;
                this.FileExplorerGrid.ColumnHeadersHeight = 21 * dpiX;
                this.OverviewFilesGrid.ColumnHeadersHeight = 21 * dpiX;
                this.overviewGrid.ColumnHeadersHeight = 25 * dpiX;
                this.diskDriveGrid.ColumnHeadersHeight = 23 * dpiX;
                // RowTemplate.Height only governs rows a grid creates after this point. Rows
                // already present keep their old height, so this pass needs to run before the
                // grids are filled.
                this.FileTypeGrid.RowTemplate.Height = 19 * dpiX;
                this.attributesGrid.RowTemplate.Height = 19 * dpiX;
                this.FileSizeGrid.RowTemplate.Height = 19 * dpiX;
                this.FileDateGrid.RowTemplate.Height = 19 * dpiX;
                this.FileTimeGrid.RowTemplate.Height = 19 * dpiX;
                this.FileOwnershipGrid.RowTemplate.Height = 19 * dpiX;
                this.CustomTypesSummaryGrid.RowTemplate.Height = 19 * dpiX;
                this.FoldersSubFoldersGrid.RowTemplate.Height = 19 * dpiX;
                this.FileExplorerGrid.RowTemplate.Height = 19 * dpiX;
                this.OverviewFilesGrid.RowTemplate.Height = 22 * dpiX;
                this.overviewGrid.RowTemplate.Height = 25 * dpiX;
                this.diskDriveGrid.RowTemplate.Height = 22 * dpiX;

                //Search Files typed Tab 
                FileTypesTab.Size = new Size(904 * dpiX, 564 * dpiX);
                // Each search tab follows one pattern: a 32-high header panel at 3,3 that holds a
                // hint box, then a 526-high grid panel at 3,35. Since 35 + 526 = 561, the grid
                // panel fits inside the 564-high page. The grid itself fills its panel with the
                // same 898 x 526.
                panel3.Size = new Size(898 * dpiX, 526 * dpiX);
                FileTypeGrid.Size = new Size(898 * dpiX, 526 * dpiX);
                panel2.Size = new Size(898 * dpiX, 32 * dpiX);
                // The hint box is 380 x 17 and is placed at 511,8 in the location pass, so its
                // right edge lands at 891 inside the 898-wide header panel.
                hintPanel.Size = new Size(380 * dpiX, 17 * dpiX);
                hintLbl.Size = new Size(380 * dpiX, 17 * dpiX);
                hintLbl2.Size = new Size(380 * dpiX, 17 * dpiX);

                //Attributes Group
                AttributesTab.Size = new Size(904 * dpiX, 564 * dpiX);
                // The Attributes tab nests one level deeper. panel4 fills almost the whole page
                // and holds the header panel6 at 0,0 and the grid panel5 at 3,34. The grid panel
                // is 892 wide, 6 pixels narrower than the other tabs' grid panels.
                panel4.Size = new Size(898 * dpiX, 558 * dpiX);
                panel6.Size = new Size(898 * dpiX, 32 * dpiX);
                panel16.Size = new Size(380 * dpiX, 17 * dpiX);
                panel5.Size = new Size(892 * dpiX, 520 * dpiX);
                attributesGrid.Size = new Size(892 * dpiX, 520 * dpiX);

                //File Size Group
                FileSizeTab.Size = new Size(904 * dpiX, 564 * dpiX);
                panel8.Size = new Size(898 * dpiX, 526 * dpiX);
                FileSizeGrid.Size = new Size(898 * dpiX, 526 * dpiX);
                panel7.Size = new Size(898 * dpiX, 32 * dpiX);
                panel17.Size = new Size(380 * dpiX, 17 * dpiX);
                hintLbl3.Size = new Size(380 * dpiX, 17 * dpiX);

                //File Date Group
                FileDateTab.Size = new Size(904 * dpiX, 564 * dpiX);
                FileDateGridPanel.Size = new Size(898 * dpiX, 526 * dpiX);
                FileDateGrid.Size = new Size(898 * dpiX, 526 * dpiX);
                panel1.Size = new Size(898 * dpiX, 32 * dpiX);
                panel18.Size = new Size(380 * dpiX, 17 * dpiX);
                hintLbl4.Size = new Size(380 * dpiX, 17 * dpiX);
                // Each date or time header has three radio buttons, 88, 88 and 95 wide. They are
                // placed at x 10, 131 and 260, so they end at 98, 219 and 355 and never touch.
                CreatedDateRadBtn_D.Size = new Size(88 * dpiX, 17 * dpiX);
                LastModifiedRadBtn_D.Size = new Size(88 * dpiX, 17 * dpiX);
                LastAccessRadBtn_D.Size = new Size(95 * dpiX, 17 * dpiX);

                //File Time Group
                FileTimeTab.Size = new Size(904 * dpiX, 564 * dpiX);
                FileTimeGridPanel.Size = new Size(898 * dpiX, 526 * dpiX);
                FileTimeGrid.Size = new Size(898 * dpiX, 526 * dpiX);
                RadBtnPanel.Size = new Size(898 * dpiX, 32 * dpiX);
                panel19.Size = new Size(380 * dpiX, 17 * dpiX);
                hintLbl5.Size = new Size(380 * dpiX, 17 * dpiX);
                CreatedDateRadBtn.Size = new Size(88 * dpiX, 17 * dpiX);
                LastModifiedRadBtn.Size = new Size(88 * dpiX, 17 * dpiX);
                LastAccessedRadBtn.Size = new Size(95 * dpiX, 17 * dpiX);


                //File Ownership Group
                FileOwnershipTab.Size = new Size(904 * dpiX, 564 * dpiX);
                panel10.Size = new Size(898 * dpiX, 526 * dpiX);
                FileOwnershipGrid.Size = new Size(898 * dpiX, 526 * dpiX);
                panel9.Size = new Size(898 * dpiX, 32 * dpiX);
                panel20.Size = new Size(380 * dpiX, 17 * dpiX);
                hintLbl6.Size = new Size(380 * dpiX, 17 * dpiX);

                //Custom Search Groups
                CustomSummaryTab.Size = new Size(904 * dpiX, 564 * dpiX);
                panel12.Size = new Size(898 * dpiX, 526 * dpiX);
                CustomTypesSummaryGrid.Size = new Size(898 * dpiX, 526 * dpiX);
                panel11.Size = new Size(898 * dpiX, 32 * dpiX);
                panel21.Size = new Size(380 * dpiX, 17 * dpiX);
                hintLbl7.Size = new Size(380 * dpiX, 17 * dpiX);

                //Folders and SubFolders Group
                FoldersSubfoldersTab.Size = new Size(904 * dpiX, 564 * dpiX);
                panel14.Size = new Size(898 * dpiX, 526 * dpiX);
                FoldersSubFoldersGrid.Size = new Size(898 * dpiX, 526 * dpiX);
                panel13.Size = new Size(898 * dpiX, 32 * dpiX);
                panel22.Size = new Size(380 * dpiX, 17 * dpiX);
                hintLbl8.Size = new Size(380 * dpiX, 17 * dpiX);
                NonEmptyFoldersRadBtn.Size = new Size(114 * dpiX, 17 * dpiX);
                EmptyFoldersRadBtn.Size = new Size(91 * dpiX, 17 * dpiX);
                AllFoldersRadBtn.Size = new Size(73 * dpiX, 17 * dpiX);
                // The main split container is 1207 wide from x 5 and ends at 1212, where the right
                // footer border begins. Its 604 height from y 67 ends at 671, the top of the
                // footer strip.
                splitContainer1.Size = new Size(1207 * dpiX, 604 * dpiX);
                // Set after Size, so the scaled distance is measured against the scaled container.
                // The value 296 equals leftSplitContainer's width, so the first pane holds exactly
                // that container.
                splitContainer1.SplitterDistance = 296 * dpiX;
                leftSplitContainer.Size = new Size(296 * dpiX, 604 * dpiX);
                // At factor 2 the distance becomes 770, which is larger than both sides of the
                // unscaled 296 x 604 container. The Size assignment just above therefore has to
                // come first.
                leftSplitContainer.SplitterDistance = 385 * dpiX;
                // The splitter thickness also scales, so it becomes 2 pixels at factor 2.
                leftSplitContainer.SplitterWidth = 1 * dpiX;
                // treeViewPanel is placed later at y 65 with height 318, and 65 + 318 = 383, so it
                // fills LeftPanel down to its bottom edge.
                LeftPanel.Size = new Size(296 * dpiX, 383 * dpiX);
                treeviewBtnPanel.Size = new Size(296 * dpiX, 36 * dpiX);
                GoToParentBtn.Size = new Size(57 * dpiX, 26 * dpiX);
                // The 20 x 20 tree toolbar buttons are placed later at x 6, 31, 56, 80, 104, 128
                // and 152. That is a step of 25 and then 24, leaving 4 or 5 pixels between buttons
                // at base scale.
                sortBySizeBtn1.Size = new Size(20 * dpiX, 20 * dpiX);
                sortByNameBtn1.Size = new Size(20 * dpiX, 20 * dpiX);
                NoPrefixBtn.Size = new Size(20 * dpiX, 20 * dpiX);
                PrefixPercentBtn.Size = new Size(20 * dpiX, 20 * dpiX);
                PrefixFileCountBtn.Size = new Size(20 * dpiX, 20 * dpiX);
                PrefixFileSizeBtn.Size = new Size(20 * dpiX, 20 * dpiX);
                prefixSizeOnDiskBtn.Size = new Size(20 * dpiX, 20 * dpiX);
                treeViewPanel.Size = new Size(288 * dpiX, 318 * dpiX);
                EmptyScreenPanel.Size = new Size(288 * dpiX, 383 * dpiX);
                treeView1.Size = new Size(288 * dpiX, 318 * dpiX);
                label1.Size = new Size(61 * dpiX, 13 * dpiX);
                pictureBox1.Size = new Size(21 * dpiX, 21 * dpiX);
                // The status panel is 220 high. The drive grid inside it starts at y 124 and is 92
                // high, so it ends at 216, within the panel.
                statusPanel.Size = new Size(296 * dpiX, 220 * dpiX);
                driveLblPanel.Size = new Size(292 * dpiX, 25 * dpiX);
                RefreshBtn.Size = new Size(20 * dpiX, 20 * dpiX);
                driveListLbl.Size = new Size(260 * dpiX, 25 * dpiX);
                diskDriveGrid.Size = new Size(298 * dpiX, 92 * dpiX);
                footerPanel.Size = new Size(299 * dpiX, 60 * dpiX);
                fFoldersLbl.Size = new Size(58 * dpiX, 13 * dpiX);
                fSizeOnDiskLbl.Size = new Size(79 * dpiX, 13 * dpiX);
                fFilesLbl.Size = new Size(45 * dpiX, 13 * dpiX);
                fSizeLbl.Size = new Size(44 * dpiX, 13 * dpiX);
                fPathLbl.Size = new Size(290 * dpiX, 34 * dpiX);
                // Placed at x 1168 in the location pass, so its 42 width ends at 1210 inside the
                // 1217 canvas.
                languageToolStrip.Size = new System.Drawing.Size(42 * dpiX, 31 * dpiX);

                //dpi tab area:
                toolsMenuBtn.Size = new Size(140 * dpiX, 30 * dpiX);
                // The menu tab buttons sit inside MenuPanel at x 0, 70 and 166. Their text offsets
                // are set further down through TextLeft.
                FileMenuBtn.Size = new Size(110 * dpiX, 30 * dpiX);
                viewMenuBtn.Size = new Size(140 * dpiX, 30 * dpiX);
                // The File, View and Tools panels share one rectangle, 1019 x 31 at 193,35. 193 +
                // 1019 = 1212 lines up with the split container's right edge. StartFileSearchBtn
                // is 188 wide from x 5, so it ends at 193, right where these panels begin.
                FileMenuPanel.Size = new Size(1019 * dpiX, 31 * dpiX);
                CustomSearchBtn.Size = new Size(131 * dpiX, 27 * dpiX);
                SearchAgainBtn.Size = new Size(131 * dpiX, 25 * dpiX);
                ViewMenuPanel.Size = new Size(1019 * dpiX, 31 * dpiX);
                FilesListBtn.Size = new Size(132 * dpiX, 27 * dpiX);
                sizeUnitBtn.Size = new Size(132 * dpiX, 27 * dpiX);
                // The six Tools buttons are each 131 wide and are placed 137 apart, leaving a
                // 6-pixel gap at base scale.
                ToolsMenuPanel.Size = new Size(1019 * dpiX, 31 * dpiX);
                exportDiskRptBtn.Size = new Size(131 * dpiX, 27 * dpiX);
                disconnectMappedDriveBtn.Size = new Size(131 * dpiX, 27 * dpiX);
                saveAnalysisBtn.Size = new Size(131 * dpiX, 27 * dpiX);
                mapdriveBtn.Size = new Size(131 * dpiX, 27 * dpiX);
                emptyRecycleBinBtn.Size = new Size(131 * dpiX, 27 * dpiX);
                LoadAnalysisBtn.Size = new Size(131 * dpiX, 27 * dpiX);
                // These three buttons are only resized in this method; their positions stay
                // whatever they were before.
                exitBtn.Size = new System.Drawing.Size(100 * dpiX, 50 * dpiX);
                removeDiskRptBtn.Size = new Size(100 * dpiX, 50 * dpiX);
                AddRemoveProgramsBtn.Size = new Size(100 * dpiX, 50 * dpiX);
                drarotecLogo.Size = new Size(123 * dpiX, 25 * dpiX);
                // The footer strip has 5-wide side pieces. The right one sits at x 1212, and 1212
                // + 5 = 1217 meets the canvas edge.
                rightBorderFooter.Size = new Size(5 * dpiX, 33 * dpiX);
                leftBorderFooter.Size = new Size(5 * dpiX, 33 * dpiX);
                UpgToProBtn.Size = new Size(180 * dpiX, 22 * dpiX);
                freeVersionLbl.Size = new Size(66 * dpiX, 13 * dpiX);
                panel15.Size = new Size(1217 * dpiX, 33 * dpiX);

                // Chooses the menu strip width and background by whether the utility kit button is
                // shown: 304 wide without it, 402 with it. These _dpi2 backgrounds are set at any
                // factor. When dpiX is exactly 2, the image block near the end replaces
                // MenuPanel's background again with base_dpi2.
                if (!Program.IsUtilityKitRequired)
                {
                    MenuPanel.Size = new Size(304 * dpiX, 30 * dpiX);
                    MenuPanel.BackgroundImage = Properties.Resources.tab_bg_dpi2;
                }
                else
                {
                    // With the kit button at x 262 and 140 wide, 262 + 140 = 402, so the button
                    // ends exactly at the panel's right edge.
                    MenuPanel.Size = new Size(402 * dpiX, 30 * dpiX);
                    MenuPanel.BackgroundImage = Properties.Resources.tab_bg_uk_dpi2;
                    UtilityKitBtn.Size = new Size(140 * dpiX, 30 * dpiX);
                    UtilityKitBtn.Location = new Point(262 * dpiX, 0);
                    // The kit button's text offset is a base value of 41 times the factor, so it
                    // is not compounded on a repeat call.
                    UtilityKitBtn.TextLeft = 41 * dpiX;
                }

                //Location
                rightPanel.Location = new Point(0, 0);
                // The location pass follows. Each point is relative to the control's parent, so
                // nested controls placed at 0,0 sit in their panel's top-left corner.
                this.picBoxTabLine.Location = new System.Drawing.Point(1 * dpiX, 0);
                this.FileTypesTabControl.Location = new System.Drawing.Point(0, 5 * dpiX);
                this.OverviewTab.Location = new System.Drawing.Point(4 * dpiX, 33 * dpiX);
                this.overviewPanel.Location = new System.Drawing.Point(3 * dpiX, 3 * dpiX);
                this.PieChartPanel.Location = new System.Drawing.Point(7 * dpiX, 40 * dpiX);
                this.picBoxEmptyPieChart.Location = new System.Drawing.Point(71 * dpiX, 39 * dpiX);
                this.PieSizeLbl.Location = new System.Drawing.Point(1 * dpiX, 3 * dpiX);
                this.picBoxPieChartV2.Location = new System.Drawing.Point(-338, 0);
                // The two pie panel links share y 179. browseFolderBtn spans 119 to 164 and
                // BrowseTypesLink spans 179 to 215 at base scale.
                this.BrowseTypesLink.Location = new System.Drawing.Point(179 * dpiX, 179 * dpiX);
                this.picBoxPieChartV1.Location = new System.Drawing.Point(0, 0);
                // One-pixel lines frame the 350 x 200 pie panel: H1 along the top, H2 at y 199 on
                // its last row, and V1 at the left.
                this.picBoxPieChartH2.Location = new System.Drawing.Point(0, 199 * dpiX);
                this.browseFolderBtn.Location = new System.Drawing.Point(119 * dpiX, 179 * dpiX);
                this.picBoxPieChartH1.Location = new System.Drawing.Point(0, 0);
                this.overviewFooterPanel.Location = new System.Drawing.Point(7 * dpiX, 271 * dpiX);
                this.picBoxLowerGridOverview2.Location = new System.Drawing.Point(0, 25 * dpiX);
                this.picBoxLowerGridH.Location = new System.Drawing.Point(0, 265 * dpiX);
                // The right-hand line sits at 881, the last column of the 882-wide footer panel.
                // The lower horizontal line at y 265 is its last row.
                this.picBoxOverviewLowerV2.Location = new System.Drawing.Point(881 * dpiX, 1 * dpiX);
                this.picBoxOverviewLowerV.Location = new System.Drawing.Point(0, 1 * dpiX);
                this.picBoxLowerGridOverview.Location = new System.Drawing.Point(0, 0);
                this.top100FilesLabel.Location = new System.Drawing.Point(0, 1 * dpiX);
                this.OverviewFilesGrid.Location = new System.Drawing.Point(0, 25 * dpiX);
                this.overviewGridPanel.Location = new System.Drawing.Point(357 * dpiX, 40 * dpiX);
                this.picBoxOV_U_H1.Location = new System.Drawing.Point(0, 0);
                // At 531, this vertical line is the last column of the 532-wide overview grid
                // panel. OVU1 at y 199 is the last row of its 200 height.
                this.picBoxOVU3.Location = new System.Drawing.Point(531 * dpiX, 0);
                this.picBoxOVU2.Location = new System.Drawing.Point(0, 0);
                this.picBoxOVU1.Location = new System.Drawing.Point(0, 199 * dpiX);
                this.overviewGrid.Location = new System.Drawing.Point(1 * dpiX, 0);
                this.tabPage1.Location = new System.Drawing.Point(4 * dpiX, 33 * dpiX);
                this.FETopPanel.Location = new System.Drawing.Point(6 * dpiX, 6 * dpiX);
                // The explorer action buttons run left to right with 6 or 7 pixels between them at
                // base scale: SelectAll 10 to 85, clearSelection 91 to 178, delete 184 to 244,
                // copy 250 to 308, move 314 to 372 and zip 379 to 428.
                this.copyBtn.Location = new System.Drawing.Point(250 * dpiX, 7 * dpiX);
                this.moveBtn.Location = new System.Drawing.Point(314 * dpiX, 7 * dpiX);
                this.deleteBtn.Location = new System.Drawing.Point(184 * dpiX, 7 * dpiX);
                this.clearSelection.Location = new System.Drawing.Point(91 * dpiX, 7 * dpiX);
                this.zipBtn.Location = new System.Drawing.Point(379 * dpiX, 7 * dpiX);
                this.SelectAllBtn.Location = new System.Drawing.Point(10 * dpiX, 7 * dpiX);
                // The two 5-wide cap images bracket the view panel, at x 487 on its left and 881
                // on its right.
                this.pictureBox3.Location = new System.Drawing.Point(881 * dpiX, 4 * dpiX);
                this.pictureBox2.Location = new System.Drawing.Point(487 * dpiX, 4 * dpiX);
                this.FEViewPanel.Location = new System.Drawing.Point(487 * dpiX, 4 * dpiX);
                // Inside the view panel the label and radio buttons sit at x 16, 63, 194 and 293.
                // Folders ends at 374, within the panel's 394 width.
                this.label2.Location = new System.Drawing.Point(16 * dpiX, 7 * dpiX);
                this.FoldersRadBtn.Location = new System.Drawing.Point(293 * dpiX, 7 * dpiX);
                this.FileRadBtn.Location = new System.Drawing.Point(194 * dpiX, 7 * dpiX);
                this.FilesFoldersRadBtn.Location = new System.Drawing.Point(63 * dpiX, 7 * dpiX);
                this.GridViewPanel.Location = new System.Drawing.Point(6 * dpiX, 49 * dpiX);
                this.FileExplorerGrid.Location = new System.Drawing.Point(0, 0);
                FileTypesTab.Location = new System.Drawing.Point(4 * dpiX, 33 * dpiX);
                panel3.Location = new System.Drawing.Point(3 * dpiX, 35 * dpiX);
                FileTypeGrid.Location = new System.Drawing.Point(0, 0 * dpiX);
                panel2.Location = new System.Drawing.Point(3 * dpiX, 3 * dpiX);
                // The hint box gets a one-pixel frame. There is a vertical line at 511 on its left
                // and one at 890 on its right, within its last column since 511 + 380 = 891. A
                // horizontal line runs at y 7 above it and at y 25 = 8 + 17 below it. Each later
                // tab repeats the same four lines with its own picture boxes.
                pictureBox6.Location = new System.Drawing.Point(890 * dpiX, 8 * dpiX);
                picBoxHintLeft.Location = new System.Drawing.Point(511 * dpiX, 8 * dpiX);
                picBoxHintBottom.Location = new System.Drawing.Point(511 * dpiX, 25 * dpiX);
                picBoxHintLineTop.Location = new System.Drawing.Point(511 * dpiX, 7 * dpiX);
                hintPanel.Location = new Point(511 * dpiX, 8 * dpiX);
                

                //Attributes group
                AttributesTab.Location = new Point(4 * dpiX, 33 * dpiX);
                // The Attributes header panel6 sits at 0,0 inside panel4, whereas the other tabs
                // place their header panel at 3,3 directly on the page.
                panel4.Location = new Point(3 * dpiX, 3 * dpiX);
                panel6.Location = new Point(0, 0);
                pictureBox7.Location = new System.Drawing.Point(890 * dpiX, 8 * dpiX);
                pictureBox8.Location = new System.Drawing.Point(511 * dpiX, 8 * dpiX);
                pictureBox9.Location = new System.Drawing.Point(511 * dpiX, 25 * dpiX);
                pictureBox10.Location = new System.Drawing.Point(511 * dpiX, 7 * dpiX);
                panel16.Location = new Point(511 * dpiX, 8 * dpiX);
                panel5.Location = new Point(3 * dpiX, 34 * dpiX);
                attributesGrid.Location = new Point(0, 0);

                //File Size Group
                FileSizeTab.Location = new Point(4 * dpiX, 33 * dpiX);
                panel8.Location = new Point(3 * dpiX, 35 * dpiX);
                FileSizeGrid.Location = new Point(0, 0);
                panel7.Location = new Point(3 * dpiX, 3 * dpiX);
                pictureBox11.Location = new System.Drawing.Point(890 * dpiX, 8 * dpiX);
                pictureBox12.Location = new System.Drawing.Point(511 * dpiX, 8 * dpiX);
                pictureBox13.Location = new System.Drawing.Point(511 * dpiX, 25 * dpiX);
                pictureBox14.Location = new System.Drawing.Point(511 * dpiX, 7 * dpiX);
                panel17.Location = new Point(511 * dpiX, 8 * dpiX);

                //File Date Group
                FileDateTab.Location = new Point(4 * dpiX, 33 * dpiX);
                FileDateGridPanel.Location = new Point(3 * dpiX, 35 * dpiX);
                FileDateGrid.Location = new Point(0, 0);
                panel1.Location = new Point(3 * dpiX, 3 * dpiX);
                pictureBox15.Location = new System.Drawing.Point(890 * dpiX, 8 * dpiX);
                pictureBox16.Location = new System.Drawing.Point(511 * dpiX, 8 * dpiX);
                pictureBox17.Location = new System.Drawing.Point(511 * dpiX, 25 * dpiX);
                pictureBox18.Location = new System.Drawing.Point(511 * dpiX, 7 * dpiX);
                panel18.Location = new Point(511 * dpiX, 8 * dpiX);
                // The date radio buttons take the columns 10, 131 and 260 sized earlier. The time
                // and folder groups reuse the same three columns.
                CreatedDateRadBtn_D.Location = new Point(10 * dpiX, 8 * dpiX);
                LastModifiedRadBtn_D.Location = new Point(131 * dpiX, 8 * dpiX);
                LastAccessRadBtn_D.Location = new Point(260 * dpiX, 8 * dpiX);

                //File Time Group
                FileTimeTab.Location = new Point(4 * dpiX, 33 * dpiX);
                FileTimeGridPanel.Location = new Point(3 * dpiX, 35 * dpiX);
                RadBtnPanel.Location = new Point(3 * dpiX, 3 * dpiX);
                pictureBox19.Location = new System.Drawing.Point(890 * dpiX, 8 * dpiX);
                pictureBox20.Location = new System.Drawing.Point(511 * dpiX, 8 * dpiX);
                pictureBox21.Location = new System.Drawing.Point(511 * dpiX, 25 * dpiX);
                pictureBox22.Location = new System.Drawing.Point(511 * dpiX, 7 * dpiX);
                panel19.Location = new Point(511 * dpiX, 8 * dpiX);
                CreatedDateRadBtn.Location = new Point(10 * dpiX, 8 * dpiX);
                LastModifiedRadBtn.Location = new Point(131 * dpiX, 8 * dpiX);
                LastAccessedRadBtn.Location = new Point(260 * dpiX, 8 * dpiX);

                //File Ownership Group
                FileOwnershipTab.Location = new Point(4 * dpiX, 33 * dpiX);
                panel10.Location = new Point(3 * dpiX, 35 * dpiX);
                panel9.Location = new Point(3 * dpiX, 3 * dpiX);
                pictureBox23.Location = new System.Drawing.Point(890 * dpiX, 8 * dpiX);
                pictureBox24.Location = new System.Drawing.Point(511 * dpiX, 8 * dpiX);
                pictureBox25.Location = new System.Drawing.Point(511 * dpiX, 25 * dpiX);
                pictureBox26.Location = new System.Drawing.Point(511 * dpiX, 7 * dpiX);
                panel20.Location = new Point(511 * dpiX, 8 * dpiX);

                //Custom Search Group
                CustomSummaryTab.Location = new Point(4 * dpiX, 33 * dpiX);
                panel12.Location = new Point(3 * dpiX, 35 * dpiX);
                panel11.Location = new Point(3 * dpiX, 3 * dpiX);
                pictureBox27.Location = new System.Drawing.Point(890 * dpiX, 8 * dpiX);
                pictureBox28.Location = new System.Drawing.Point(511 * dpiX, 8 * dpiX);
                pictureBox29.Location = new System.Drawing.Point(511 * dpiX, 25 * dpiX);
                pictureBox30.Location = new System.Drawing.Point(511 * dpiX, 7 * dpiX);
                panel21.Location = new Point(511 * dpiX, 8 * dpiX);

                //Folders and SubFolders Group
                FoldersSubfoldersTab.Location = new Point(4 * dpiX, 33 * dpiX);
                panel14.Location = new Point(3 * dpiX, 35 * dpiX);
                panel13.Location = new Point(3 * dpiX, 3 * dpiX);
                pictureBox31.Location = new System.Drawing.Point(890 * dpiX, 8 * dpiX);
                pictureBox32.Location = new System.Drawing.Point(511 * dpiX, 8 * dpiX);
                pictureBox33.Location = new System.Drawing.Point(511 * dpiX, 25 * dpiX);
                pictureBox34.Location = new System.Drawing.Point(511 * dpiX, 7 * dpiX);
                panel22.Location = new Point(511 * dpiX, 8 * dpiX);
                // The folder filter buttons use the same three columns, ordered All, Empty,
                // NonEmpty from the left.
                NonEmptyFoldersRadBtn.Location = new Point(260 * dpiX, 8 * dpiX);
                EmptyFoldersRadBtn.Location = new Point(131 * dpiX, 8 * dpiX);
                AllFoldersRadBtn.Location = new Point(10 * dpiX, 8 * dpiX);
                // The split container starts at 5,67, one row below the one-pixel panel line
                // placed at 5,66.
                splitContainer1.Location = new System.Drawing.Point(5 * dpiX, 67 * dpiX);
                pictureBox5.Location = new System.Drawing.Point(0, 36 * dpiX);
                pictureBox4.Location = new System.Drawing.Point(0, 62 * dpiX);
                // The go-to-parent button is 57 wide from x 235, so it ends at 292, just inside
                // the 296-wide button strip.
                GoToParentBtn.Location = new Point(235 * dpiX, 5 * dpiX);
                sortBySizeBtn1.Location = new Point(31 * dpiX, 8 * dpiX);
                sortByNameBtn1.Location = new Point(6 * dpiX, 8 * dpiX);
                NoPrefixBtn.Location = new Point(152 * dpiX, 8 * dpiX);
                PrefixPercentBtn.Location = new Point(128 * dpiX, 8 * dpiX);
                PrefixFileCountBtn.Location = new Point(104 * dpiX, 8 * dpiX);
                PrefixFileSizeBtn.Location = new Point(56 * dpiX, 8 * dpiX);
                prefixSizeOnDiskBtn.Location = new Point(80 * dpiX, 8 * dpiX);
                treeViewPanel.Location = new Point(4 * dpiX, 65 * dpiX);
                EmptyScreenPanel.Location = new Point(0, 0);
                label1.Location = new Point(25 * dpiX, 42 * dpiX);
                pictureBox1.Location = new System.Drawing.Point(3 * dpiX, 38 * dpiX);
                picBoxDriveLine2.Location = new Point(0, 36 * dpiX);
                // A negative offset is multiplied like the other values, so this line starts 2
                // pixels left of its parent at base scale and 4 at factor 2.
                picBoxDriveLine.Location = new Point(-2 * dpiX, 97 * dpiX);
                // The drive label panel starts one row below the line at y 97. The drive grid at y
                // 124 starts one pixel below the panel's 25-pixel height (98 + 25 = 123).
                driveLblPanel.Location = new Point(2 * dpiX, 98 * dpiX);
                RefreshBtn.Location = new Point(267 * dpiX, 3 * dpiX);
                driveListLbl.Location = new Point(2 * dpiX, 0);
                diskDriveGrid.Location = new Point(0, 124 * dpiX);
                // The footer's negative x of -3 also scales, shifting it 6 pixels left at factor
                // 2.
                footerPanel.Location = new Point(-3 * dpiX, 35 * dpiX);
                // The four totals labels form two columns at x 7 and 165 and two rows at y 10 and
                // 33, below the path label at y 0.
                fFoldersLbl.Location = new Point(165 * dpiX, 33 * dpiX);
                fSizeOnDiskLbl.Location = new Point(7 * dpiX, 33 * dpiX);
                fFilesLbl.Location = new Point(165 * dpiX, 10 * dpiX);
                fSizeLbl.Location = new Point(7 * dpiX, 10 * dpiX);
                fPathLbl.Location = new Point(4 * dpiX, 0);
                languageToolStrip.Location = new Point(1168 * dpiX, 9 * dpiX);
                // MenuPanel sits at 196,5 on the border row above the shared menu panel rectangle
                // at y 35.
                MenuPanel.Location = new Point(196 * dpiX, 5 * dpiX);
                toolsMenuBtn.Location = new System.Drawing.Point(166 * dpiX, 0);
                FileMenuBtn.Location = new System.Drawing.Point(0, 0);
                viewMenuBtn.Location = new System.Drawing.Point(70 * dpiX, 0);
                FileMenuPanel.Location = new Point(193 * dpiX, 35 * dpiX);
                // In the File panel, SearchAgainBtn spans 12 to 143 and CustomSearchBtn starts at
                // 148.
                CustomSearchBtn.Location = new Point(148 * dpiX, 3 * dpiX);
                SearchAgainBtn.Location = new Point(12 * dpiX, 3 * dpiX);
                ViewMenuPanel.Location = new Point(193 * dpiX, 35 * dpiX);
                // The View panel uses the same first column of 12. sizeUnitBtn starts at 152
                // because FilesListBtn is one pixel wider, ending at 144.
                FilesListBtn.Location = new Point(12 * dpiX, 3 * dpiX);
                sizeUnitBtn.Location = new Point(152 * dpiX, 3 * dpiX);
                ToolsMenuPanel.Location = new Point(193 * dpiX, 35 * dpiX);
                // The Tools buttons sit at 12, 149, 286, 423, 560 and 697. Each step is 137, and
                // the last button ends at 828 inside the 1019-wide panel.
                exportDiskRptBtn.Location = new Point(697 * dpiX, 3 * dpiX);
                disconnectMappedDriveBtn.Location = new Point(286 * dpiX, 3 * dpiX);
                saveAnalysisBtn.Location = new Point(560 * dpiX, 3 * dpiX);
                mapdriveBtn.Location = new Point(149 * dpiX, 3 * dpiX);
                emptyRecycleBinBtn.Location = new Point(12 * dpiX, 3 * dpiX);
                LoadAnalysisBtn.Location = new Point(423 * dpiX, 3 * dpiX);
                // The search button occupies 5 to 193 on the same row as the menu panels that
                // start at x 193.
                StartFileSearchBtn.Location = new Point(5 * dpiX, 35 * dpiX);
              
                // The footer strip starts at y 671 and is 33 high, closing the 704-high canvas. At
                // factor 2 it runs from 1342 to 1408.
                panel15.Location = new Point(0, 671 * dpiX);
                // The 123-wide logo starts at 1074 and ends at 1197, before the right border at
                // 1212.
                drarotecLogo.Location = new Point(1074 * dpiX, 4 * dpiX);
                rightBorderFooter.Location = new Point(1212 * dpiX, 0);
                leftBorderFooter.Location = new Point(0, 0);
                UpgToProBtn.Location = new Point(10 * dpiX, 6 * dpiX);
               
                // This line shares the split container's x of 5 and its 1207 width, one row above
                // it at base scale.
                picBoxPanelLine.Location = new System.Drawing.Point(5 * dpiX, 66 * dpiX);
                this.picBoxTabLine.Location = new System.Drawing.Point(1 * dpiX, 0);
                this.FileTypesTabControl.Location = new System.Drawing.Point(0, 5 * dpiX);
                // The chart itself sits at 62,30 inside the pie panel and is 213 x 133, so it ends
                // at 275 x 163 within the 350 x 200 panel.
                m_pieChart.Location = new System.Drawing.Point(62 * dpiX, 30 * dpiX);

                //newly added Images:
                picBoxPanelLine.Size = new System.Drawing.Size(1207 * dpiX, 1);
                // Line images keep a thickness of 1 while only their length scales, so borders
                // stay one physical pixel wide at any factor. For example, picBoxPanelLine becomes
                // 2414 x 1 at factor 2.
                this.m_pieChart.Size = new System.Drawing.Size(213 * dpiX, 133 * dpiX);
                // The hint frame lines are 17 long vertically and 380 horizontally, matching the
                // hint box's height and width.
                this.picBoxHintLeft.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.picBoxHintBottom.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.picBoxHintLineTop.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox6.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox7.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox8.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox9.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox10.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox11.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox12.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox13.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox14.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox15.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox16.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox17.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox18.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox19.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox20.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox21.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox22.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox23.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox24.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox25.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox26.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox27.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox28.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox29.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox30.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox31.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox32.Size = new System.Drawing.Size(1, 17 * dpiX);
                this.pictureBox33.Size = new System.Drawing.Size(380 * dpiX, 1);
                this.pictureBox34.Size = new System.Drawing.Size(380 * dpiX, 1);
                // Menu tab text offsets are base values times the factor. viewMenuBtn gets 0,
                // which stays 0 at any factor.
                this.FileMenuBtn.TextLeft = 29 * dpiX;
                this.viewMenuBtn.TextLeft = 0 * dpiX;
                this.toolsMenuBtn.TextLeft = 50 * dpiX;
                // The pie frame uses 215-long verticals and 350-long horizontals, the latter equal
                // to PieChartPanel's width.
                this.picBoxPieChartV1.Size = new System.Drawing.Size(1, 215 * dpiX);
                this.picBoxPieChartH2.Size = new System.Drawing.Size(350 * dpiX, 1);
                this.picBoxPieChartV2.Size = new System.Drawing.Size(1, 215 * dpiX);
                this.picBoxPieChartH1.Size = new System.Drawing.Size(350 * dpiX, 1);
                // The overview grid frame uses 200-long verticals and a 532-long bottom line,
                // matching overviewGridPanel's 532 x 200.
                this.picBoxOVU2.Size = new System.Drawing.Size(1, 200 * dpiX);
                this.picBoxOVU1.Size = new System.Drawing.Size(532 * dpiX, 1);
                this.picBoxOVU3.Size = new System.Drawing.Size(1, 200 * dpiX);

                //Buttons Update
                StartFileSearchBtn.Size = new Size(188 * dpiX, 32 * dpiX);
                // Multiplies the button's current TextLeft rather than a base constant. A left
                // offset of 20 becomes 40 at factor 2, and 80 if the method ran again.
                StartFileSearchBtn.TextLeft = StartFileSearchBtn.TextLeft * dpiX;

                // The two view panel caps are 5 wide and 31 high, the same height as FEViewPanel.
                pictureBox2.Size = new System.Drawing.Size(5 * dpiX, 31 * dpiX);
                pictureBox3.Size = new System.Drawing.Size(5 * dpiX, 31 * dpiX);

                pictureBox1.Location = new System.Drawing.Point(3 * dpiX, 38 * dpiX);
                // The header links take the shared bold font from cGlobalSettings as it is; no
                // factor is applied to it here.
                mainBorder.lnkLblHelp.Font = cGlobalSettings.AppFontNormalBold;
                mainBorder.linklblSettings.Font = cGlobalSettings.AppFontNormalBold;

                //grids
                foreach (DataGridViewColumn c in this.FileExplorerGrid.Columns)
                {
                    // Scales each existing column from its current width, so the result depends on
                    // the designer widths and compounds on repeat calls. A 100-wide column becomes
                    // 200 at factor 2, and 400 on a second call.
                    c.Width = c.Width * dpiX;
                }
              

                //grids

                foreach (DataGridViewColumn c in FoldersSubFoldersGrid.Columns)
                {
                    // The folders grid's columns are scaled the same way, from their current
                    // widths.
                    c.Width = c.Width * dpiX;
                }

                // These image columns get base widths times the factor rather than a multiple of
                // their current width, so repeating these three lines gives the same result.
                this.ImageOV.Width = 30 * dpiX;
                this.ImageCol.Width = 30 * dpiX;
                this.ImageDrive.Width = 25 * dpiX;

                //call
                AviPictureBox.Size = new System.Drawing.Size(25 * dpiX, 36 * dpiX);
                // The call label is 46 wide at x 661 and ends at 707. The number label follows at
                // 709, 2 pixels later at base scale. At factor 2 these become 1322 + 92 = 1414 and
                // 1418.
                CallLbl.Size = new System.Drawing.Size(46 * dpiX, 23 * dpiX);
                CallLbl.Location = new Point(661 * dpiX, 6 * dpiX);
                phoneNumberLbl.Location = new Point(709 * dpiX, 9 * dpiX);
                // Only an exact factor of 2 swaps in the _dpi2 bitmaps. At 3 or more every size
                // and position above still scales, but the controls keep their existing images,
                // apart from the MenuPanel background chosen earlier.
                if (dpiX == 2)
                {
                    // The footer, menu strip and footer border backgrounds are replaced first.
                    // This overrides the MenuPanel image set in the utility kit branch.
                    panel15.BackgroundImage = Properties.Resources.bottom_middle_dpi2;
                    MenuPanel.BackgroundImage = Properties.Resources.base_dpi2;
                    leftBorderFooter.BackgroundImage = Properties.Resources.leftBorderFooter_dpi2;
                    rightBorderFooter.BackgroundImage = Properties.Resources.rightBorderFooter_dpi2;
                    // Each tree toolbar button gets its _dpi2 MiddleImage, matching the 40 x 40
                    // size these buttons have at factor 2.
                    sortByNameBtn1.MiddleImage = Properties.Resources.sortName_btn_dpi2;
                    sortBySizeBtn1.MiddleImage = Properties.Resources.sortBySize_Desc_dpi2;
                    PrefixFileSizeBtn.MiddleImage = Properties.Resources.filesizePrefix_btn_dpi2;
                    prefixSizeOnDiskBtn.MiddleImage = Properties.Resources.allocatedSizePrefix_dpi2;
                    PrefixFileCountBtn.MiddleImage = Properties.Resources.countPrefix_btn_dpi2;
                    PrefixPercentBtn.MiddleImage = Properties.Resources.percentPrefix_btn_dpi2;
                    NoPrefixBtn.MiddleImage = Properties.Resources.noPrefix_btn_dpi2;
                    RefreshBtn.MiddleImage = Properties.Resources.refresh_left_btn_dpi2;


                    // The search button is drawn from left, middle and right pieces plus an icon,
                    // and all four are swapped together.
                    StartFileSearchBtn.LeftImage = Properties.Resources.startSearch_btn_left_dpi2;
                    StartFileSearchBtn.RightImage = Properties.Resources.startSearch_btn_right_dpi2;
                    StartFileSearchBtn.MiddleImage = Properties.Resources.startSearch_btn_middle_dpi2;
                    StartFileSearchBtn.NormalIcon = Properties.Resources.Button_Play_icon_dpi2;
                    // Each menu strip button is passed to updateTopPanelBtnImages with two
                    // resources, a plain one and a _dis one, plus two integers used inside that
                    // helper. The File and View buttons pass 0 as the first integer; the Tools
                    // buttons pass values from 25 to 46.
                    updateTopPanelBtnImages(SearchAgainBtn, Properties.Resources.search_icon_dpi2, Properties.Resources.search_icon_dis_dpi2, 0, 5);
                    updateTopPanelBtnImages(CustomSearchBtn, Properties.Resources.CustomSearchBtn_dpi2, Properties.Resources.Open_folder_search_icon_dis_dpi2, 0, 5);
                    updateTopPanelBtnImages(FilesListBtn, Properties.Resources.file_list_new_dpi2, Properties.Resources.file_list_new_dis_dpi2, 0, 11);
                    updateTopPanelBtnImages(sizeUnitBtn, Properties.Resources.sizeUnit_dpi2, Properties.Resources.sizeUnit_dis_dpi2, 0, 11);

                    updateTopPanelBtnImages(emptyRecycleBinBtn, Properties.Resources.emptyRecyclebin_dpi2, Properties.Resources.emptyRecyclebin_dis_dpi2, 25, 8);
                    updateTopPanelBtnImages(mapdriveBtn, Properties.Resources.map_drive_dpi2, Properties.Resources.map_drive_dis_dpi2, 46, 12);
                    updateTopPanelBtnImages(disconnectMappedDriveBtn, Properties.Resources.disconnectDrive_dpi2, Properties.Resources.disconnectDrive_dis_dpi2, 34, 10);
                    updateTopPanelBtnImages(LoadAnalysisBtn, Properties.Resources.exportAnalysis_dpi2, Properties.Resources.exportAnalysis_dis_dpi2, 36, 12);
                    updateTopPanelBtnImages(saveAnalysisBtn, Properties.Resources.saveAnalysis_icon_dpi2, Properties.Resources.saveAnalysis_icon_dis_dpi2, 36, 12);
                    updateTopPanelBtnImages(exportDiskRptBtn, Properties.Resources.exportReport_dpi2, Properties.Resources.exportReport_dis_dpi2, 36, 12);
                    // The view panel's left cap, right cap and middle background are swapped as a
                    // set so the three pieces match.
                    pictureBox2.Image = Properties.Resources.view_files_bg_lef_dpi2;
                    pictureBox3.Image = Properties.Resources.view_files_bg_right_dpi2;
                    FEViewPanel.BackgroundImage = Properties.Resources.view_files_bg_middle_dpi2;

                    // The logo, the report icon and the empty pie placeholder get their _dpi2
                    // images.
                    drarotecLogo.Image = Properties.Resources.company_logo_dpi2;
                    pictureBox1.Image = Properties.Resources.report_icon_dpi2;
                    picBoxEmptyPieChart.Image = Properties.Resources.PieChartGray01_dpi2;


                    // The size unit menu items get _dpi2 icons.
                    automaticToolStripMenuItem1.Image = Resources.auto_dpi2;
                    bytesToolStripMenuItem1.Image = Resources.byte_dpi2;
                    kBToolStripMenuItem1.Image = Resources.kb_dpi2;
                    mBToolStripMenuItem1.Image = Resources.mb_dpi2;
                    gBToolStripMenuItem1.Image = Resources.gb_dpi2;
                    // The view menu items get _dpi2 icons one by one.
                    viewAllFilesincludingSubFoldersToolStripMenuItem1.Image = Resources.allFile_icon_dpi2;
                    viewBigSizeFilesToolStripMenuItem1.Image = Resources.bigSizeFile_icon_dpi2;
                    viewOldestFilesToolStripMenuItem1.Image = Resources.oldFile_icon_dpi2;
                    viewCompressedFilesToolStripMenuItem1.Image = Resources.compressed_file_icon_dpi2;
                    viewJunkFilesToolStripMenuItem2.Image = Resources.junkFile_icon_dpi2;
                    veiwZeroSizeFilesToolStripMenuItem1.Image = Resources.zeroSizeFile_icon_dpi2;
                    viewTemporaryFilesToolStripMenuItem1.Image = Resources.tempFile_icon_dpi2;
                    viewInternetTemporaryFilesToolStripMenuItem1.Image = Resources.internetTempFile_icon_dpi2;
                    viewImageFilesToolStripMenuItem1.Image = Resources.imageFile_Icon_dpi2;
                    viewAudioFilesToolStripMenuItem1.Image = Resources.audioFile_icon_dpi2;
                    viewVideoFilesToolStripMenuItem1.Image = Resources.videoFile_icon_dpi2;
                    viewDuplicateFilesToolStripMenuItem2.Image = Resources.duplicateFile_icon_dpi2;
                    viewCustomTypesReportsToolStripMenuItem1.Image = Resources.customFileReport_icon_dpi2;

                    // GoToParentBtn passes back its own current TextLeft, while the other explorer
                    // buttons pass a fixed 20. These calls pass the same resource for both image
                    // arguments, except for GoToParentBtn.
                    updateExplorerBtnImages(GoToParentBtn, Resources.arrow_left_1_dpi2, Resources.arrow_left_dis_dpi2, GoToParentBtn.TextLeft);
                    updateExplorerBtnImages(SelectAllBtn, Resources.selectAll_icon_dpi2, Resources.selectAll_icon_dpi2, 20);
                    updateExplorerBtnImages(clearSelection, Resources.unselect_icon_dpi2, Resources.unselect_icon_dpi2, 20);
                    updateExplorerBtnImages(deleteBtn, Resources.delete_icon_dpi2, Resources.delete_icon_dpi2, 20);
                    updateExplorerBtnImages(copyBtn, Resources.copy_icon_dpi2, Resources.copy_icon_dpi2, 20);
                    updateExplorerBtnImages( moveBtn, Resources.move_icon_dpi2, Resources.move_icon_dpi2, 20);
                    updateExplorerBtnImages(zipBtn, Resources.zip_icon_dpi2, Resources.zip_icon_dpi2, 20);


                    // The upgrade button's left, right and middle pieces and its icon are swapped
                    // together.
                    UpgToProBtn.LeftImage = Properties.Resources.upgrade_button_bg_left_dpi2;
                    UpgToProBtn.RightImage = Properties.Resources.upgrade_button_bg_right_dpi2;
                    UpgToProBtn.MiddleImage = Properties.Resources.upgrade_button_bg_middle_dpi2;
                    UpgToProBtn.NormalIcon = Properties.Resources.Upgrade_button_icon_2dpi;
                    // The upgrade button's offsets are base constants times the factor, so they
                    // give 68 and 4 at factor 2.
                    UpgToProBtn.TextLeft = 34 * dpiX;
                    UpgToProBtn.IconLeft = 2 * dpiX;
                }
            }
            catch (Exception ex)
            {
                // Logs the exception through the global logger with an empty first argument and
                // false. Nothing is rethrown, so the caller gets no signal that the layout stopped
                // partway.
                cGlobalSettings.oLogger.WriteLogException("", ex, false);
            }           
        }
        #endregion
    }
}
