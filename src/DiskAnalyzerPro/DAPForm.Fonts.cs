/*
 * Applies the shared fonts held in cGlobalSettings to the main form's tab control, buttons,
 * labels, menu items, context menus, panels and grids, and centres the text of the hint labels.
 * The font properties are read at the moment setFonts runs, so each control gets whatever those
 * properties hold then. Buttons are routed through setMultiResBtnFont with the chosen font; every
 * other control has its Font property assigned directly. All assignments share one try block, and
 * any exception is written to cGlobalSettings.oLogger instead of reaching the caller.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DiskAnalyzerPro.Properties;
using DiskAnalyzerPro.UserControls;
namespace DiskAnalyzerPro
{
    public partial class DAPForm
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this method, so it stays a separate frame that
        /// shows up in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void setFonts()
        {
            // The single try covers every assignment, so an exception part way through leaves the
            // controls before it with their new fonts and all controls after it unchanged.
            try
            {
                // In WinForms, Font is an ambient property, so child controls of the tab control
                // that do not set their own font take this one.
                FileTypesTabControl.Font = cGlobalSettings.AppFontNormalRegular;
                freeVersionLbl.Font = cGlobalSettings.AppFontNormalBold;
                // Buttons get their font through setMultiResBtnFont, which receives the button and
                // the font to use, rather than by setting Font directly.
                setMultiResBtnFont(UpgToProBtn, cGlobalSettings.AppFontBigBold);

                // These two link labels belong to the mainBorder member, so they are reached
                // through it rather than directly on the form.
                mainBorder.lnkLblHelp.Font = cGlobalSettings.AppFontNormalBold;
                mainBorder.linklblSettings.Font = cGlobalSettings.AppFontNormalBold;

                // The search button gets the big bold font, while the four menu buttons after it
                // get the normal bold one.
                setMultiResBtnFont(StartFileSearchBtn, cGlobalSettings.AppFontBigBold);
                setMultiResBtnFont(FileMenuBtn, cGlobalSettings.AppFontNormalBold);
                setMultiResBtnFont(viewMenuBtn, cGlobalSettings.AppFontNormalBold);
                setMultiResBtnFont(toolsMenuBtn, cGlobalSettings.AppFontNormalBold);
                setMultiResBtnFont(UtilityKitBtn, cGlobalSettings.AppFontNormalBold);
                // The call, phone number and toll-free labels use a mix of sizes: the first two
                // big bold, the third normal bold.
                CallLbl.Font = cGlobalSettings.AppFontBigBold;
                phoneNumberLbl.Font = cGlobalSettings.AppFontBigBold;
                tollFreeLbl.Font = cGlobalSettings.AppFontNormalBold;

                // Of the five unit items, only automaticToolStripMenuItem1 gets the bold font;
                // bytes, KB, MB and GB use the regular one.
                automaticToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalBold;
                bytesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                kBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                mBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                gBToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                // Each view menu item is assigned on its own, so an item added to that menu keeps
                // its default font until a line is added here.
                viewAllFilesincludingSubFoldersToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                viewBigSizeFilesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                viewOldestFilesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                viewCompressedFilesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                viewJunkFilesToolStripMenuItem2.Font = cGlobalSettings.AppFontNormalRegular;
                veiwZeroSizeFilesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                viewTemporaryFilesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                viewInternetTemporaryFilesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                viewImageFilesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                viewAudioFilesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                viewVideoFilesToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                viewDuplicateFilesToolStripMenuItem2.Font = cGlobalSettings.AppFontNormalRegular;
                sameNameToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                sameNameAndSizeToolStripMenuItem.Font = cGlobalSettings.AppFontNormalRegular;
                sameNameAndDateToolStripMenuItem.Font = cGlobalSettings.AppFontNormalRegular;
                viewCustomTypesReportsToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;

                // The six selection and file-action buttons all use the small bold font.
                setMultiResBtnFont(deleteBtn, cGlobalSettings.AppFontSmallBold);
                setMultiResBtnFont(copyBtn, cGlobalSettings.AppFontSmallBold);
                setMultiResBtnFont(moveBtn, cGlobalSettings.AppFontSmallBold);
                setMultiResBtnFont(zipBtn, cGlobalSettings.AppFontSmallBold);
                setMultiResBtnFont(SelectAllBtn, cGlobalSettings.AppFontSmallBold);
                setMultiResBtnFont(clearSelection, cGlobalSettings.AppFontSmallBold);

                // These toolbar-style buttons use the normal regular font, while GoToParentBtn at
                // the end of the group gets small bold.
                setMultiResBtnFont(CustomSearchBtn, cGlobalSettings.AppFontNormalRegular);
                setMultiResBtnFont(SearchAgainBtn, cGlobalSettings.AppFontNormalRegular);
                setMultiResBtnFont(sizeUnitBtn, cGlobalSettings.AppFontNormalRegular);
                setMultiResBtnFont(FilesListBtn, cGlobalSettings.AppFontNormalRegular);
                setMultiResBtnFont(LoadAnalysisBtn, cGlobalSettings.AppFontNormalRegular);
                setMultiResBtnFont(saveAnalysisBtn, cGlobalSettings.AppFontNormalRegular);
                setMultiResBtnFont(exportDiskRptBtn, cGlobalSettings.AppFontNormalRegular);
                setMultiResBtnFont(emptyRecycleBinBtn, cGlobalSettings.AppFontNormalRegular);
                setMultiResBtnFont(mapdriveBtn, cGlobalSettings.AppFontNormalRegular);
                setMultiResBtnFont(disconnectMappedDriveBtn, cGlobalSettings.AppFontNormalRegular);
                setMultiResBtnFont(GoToParentBtn, cGlobalSettings.AppFontSmallBold);
                
                // Items on a ToolStrip that have no font of their own use the strip's font, so
                // these assignments reach the context menu items not listed one by one below.
                FileExpContextMenuStrip.Font = cGlobalSettings.AppFontNormalRegular;
                foldersSubFoldersContextMenu.Font = cGlobalSettings.AppFontNormalRegular;
                commonContextMenuStrip.Font = cGlobalSettings.AppFontNormalRegular;
                treeViewContextMenuStrip.Font = cGlobalSettings.AppFontNormalRegular;
                // Setting the panels' fonts passes the regular font on to any child control that
                // has not been given its own.
                LeftPanel.Font = cGlobalSettings.AppFontNormalRegular;
                treeViewPanel.Font = cGlobalSettings.AppFontNormalRegular;
                OpenWithWindowsExpMenuItem.Font = cGlobalSettings.AppFontNormalRegular;
                diskDriveGrid.Font = cGlobalSettings.AppFontNormalRegular;
                // In the folder details block, only the path label is bold; the files, folders,
                // size and size-on-disk labels are regular.
                fPathLbl.Font = cGlobalSettings.AppFontNormalBold;
                fFilesLbl.Font = cGlobalSettings.AppFontNormalRegular;
                fFoldersLbl.Font = cGlobalSettings.AppFontNormalRegular;
                fSizeLbl.Font = cGlobalSettings.AppFontNormalRegular;
                fSizeOnDiskLbl.Font = cGlobalSettings.AppFontNormalRegular;
                driveListLbl.Font = cGlobalSettings.AppFontNormalBold;
                // PieSizeLbl is the only control here given the big regular font.
                PieSizeLbl.Font = cGlobalSettings.AppFontBigRegular;
                // All eight hint labels share the small regular font.
                hintLbl.Font = cGlobalSettings.AppFontSmallRegular;
                hintLbl2.Font = cGlobalSettings.AppFontSmallRegular;
                hintLbl3.Font = cGlobalSettings.AppFontSmallRegular;
                hintLbl4.Font = cGlobalSettings.AppFontSmallRegular;
                hintLbl5.Font = cGlobalSettings.AppFontSmallRegular;
                hintLbl6.Font = cGlobalSettings.AppFontSmallRegular;
                hintLbl7.Font = cGlobalSettings.AppFontSmallRegular;
                hintLbl8.Font = cGlobalSettings.AppFontSmallRegular;

                // The alignment is set in the same pass as the font, so each hint label's text is
                // centred within its bounds whatever size the font turns out to be.
                hintLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                hintLbl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                hintLbl3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                hintLbl4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                hintLbl5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                hintLbl6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                hintLbl7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                hintLbl8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                browseFolderBtn.Font = cGlobalSettings.AppFontNormalRegular;
                BrowseTypesLink.Font = cGlobalSettings.AppFontNormalRegular;
                top100FilesLabel.Font = cGlobalSettings.AppFontNormalBold;
                openToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                openWithWindowsExplorerToolStripMenuItem.Font = cGlobalSettings.AppFontNormalRegular;
                deleteToRecycleBinToolStripMenuItem1.Font = cGlobalSettings.AppFontNormalRegular;
                RefreshToolStripMenuItem.Font = cGlobalSettings.AppFontNormalRegular;
                ScanToolStripMenuItem.Font = cGlobalSettings.AppFontNormalRegular;
                // The report grids all receive the normal regular font in one block.
                OverviewFilesGrid.Font = cGlobalSettings.AppFontNormalRegular;
                overviewGrid.Font = cGlobalSettings.AppFontNormalRegular;
                FileExplorerGrid.Font = cGlobalSettings.AppFontNormalRegular;
                FileTypeGrid.Font = cGlobalSettings.AppFontNormalRegular;
                attributesGrid.Font = cGlobalSettings.AppFontNormalRegular;
                FileSizeGrid.Font = cGlobalSettings.AppFontNormalRegular;
                FileDateGrid.Font = cGlobalSettings.AppFontNormalRegular;
                FileTypeGrid.Font = cGlobalSettings.AppFontNormalRegular;
                FileOwnershipGrid.Font = cGlobalSettings.AppFontNormalRegular;
                CustomTypesSummaryGrid.Font = cGlobalSettings.AppFontNormalRegular;
                FoldersSubFoldersGrid.Font = cGlobalSettings.AppFontNormalRegular;
                
            }
            catch (Exception ex)
            {
                // The exception is logged under the name "setFonts()" with the flag false, and
                // then dropped, so the method returns normally even if some fonts were never
                // applied.
                cGlobalSettings.oLogger.WriteLogException("setFonts()", ex, false);
            }
        }
    }
}
