/*
 * Fills the main form's visible text from the application's resource strings. This covers the
 * window title, tray menu items, title-bar links, toolbar and menu buttons, tab captions, labels,
 * radio buttons, context menu items and the header text of each data grid's columns. A single
 * method, LoadStrings, does every assignment inside one try block, so one failing step stops the
 * rest and is only logged. Two values are not resource strings: the title-bar image, chosen from
 * the registration flags in cGlobalSettings.cRegDetails, and the support phone number, read from a
 * registry value. The controls and grid columns it touches must already exist when it runs.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
	public partial class DAPForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets text on controls that already exist rather than creating them, so it can be run
		/// again to re-apply the strings. NoInlining keeps the JIT from inlining it, so it stays a
		/// separate frame in call stacks.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadStrings()
		{
			// One try covers every assignment below. If any step throws, the remaining lines are
			// skipped: controls already set keep their new text, later ones keep what they had
			// before, and the method returns normally after logging.
			try
			{
				// Each LoadString call takes a resource key that must match the resource entry's
				// name exactly. The key, not the control, decides the text, so several controls
				// below share one key.
				this.Text = DiskAnalyzerPro.cResourceManager.LoadString("App_Title");
				// The Show key used here is used again later for label2, so both show the same
				// text.
				this.showToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Show");
				this.exitToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Exit");
				// The title image depends on registration state read at call time. Registered and
				// not expired picks Application_name; unregistered, or registered but expired,
				// picks the personal variant. Calling this method again after the flags change
				// swaps the image.
				if (DiskAnalyzerPro.cGlobalSettings.cRegDetails.IsRegistered && !DiskAnalyzerPro.cGlobalSettings.cRegDetails.IsExpired)
				{
					this.mainBorder.lblAppTitle.Image = DiskAnalyzerPro.Properties.Resources.Application_name;
				}
				else
				{
					this.mainBorder.lblAppTitle.Image = DiskAnalyzerPro.Properties.Resources.Application_name_personal;
				}
				// The label is put back at (3, 1) after its image is set, whichever of the two
				// images was chosen.
				this.mainBorder.lblAppTitle.Location = new System.Drawing.Point(3, 1);
				// A tab character is prepended to the looked-up text and is not part of the
				// resource string itself; the Help link on the next line gets the same prefix.
				this.mainBorder.linklblSettings.Text = "\t" + DiskAnalyzerPro.cResourceManager.LoadString("Settings");
				this.mainBorder.lnkLblHelp.Text = "\t" + DiskAnalyzerPro.cResourceManager.LoadString("Help");
				// The toll-free and call labels take resource text, but the number shown beside
				// them does not.
				this.tollFreeLbl.Text = DiskAnalyzerPro.cResourceManager.LoadString("Toll_Free");
				this.CallLbl.Text = DiskAnalyzerPro.cResourceManager.LoadString("Call");
				// The support number is the Support_Number value under the common application-data
				// registry root, with an empty string passed as the default. Convert.ToString
				// turns the returned object into label text and gives an empty string for null.
				this.phoneNumberLbl.Text = Convert.ToString(DiskAnalyzerPro.cGlobalSettings.GetCommonAppDataRootRegistryValue("Support_Number", ""));
				// The free-version label and upgrade button are set whatever the registration
				// flags checked above say.
				this.freeVersionLbl.Text = DiskAnalyzerPro.cResourceManager.LoadString("Free_Version");
				this.UpgToProBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Upgrade_to_Premium_Version");
				this.FileMenuBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("File");
				this.viewMenuBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("View");
				this.toolsMenuBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Tools");
				this.UtilityKitBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Utility_Kit");
				this.StartFileSearchBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Start_Analysis");
				this.CustomSearchBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Custom_Search");
				this.SearchAgainBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Search_Again");
				this.SelectAllBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Select_all");
				this.clearSelection.Text = DiskAnalyzerPro.cResourceManager.LoadString("Clear_Selection");
				this.GoToParentBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Goto_Parent");
				this.LoadAnalysisBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Load_from_File");
				this.saveAnalysisBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Save_to_File");
				this.exportDiskRptBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Export_Disk_Report");
				// Size-unit drop-down: the parent button and each of its five unit items get their
				// own key. Even the unit names Bytes, KB, MB and GB are looked up rather than
				// written in code.
				this.sizeUnitBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("File_Size_Unit");
				this.automaticToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("Automatic");
				this.bytesToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("Bytes");
				this.kBToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("KB");
				this.mBToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("MB");
				this.gBToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("GB");
				// Files List menu: one item per report filter, each with its own View_ key.
				this.FilesListBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Files_List");
				this.viewAllFilesincludingSubFoldersToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_All_Files_Folders");
				this.viewBigSizeFilesToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Big_Size_Files");
				this.viewOldestFilesToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Oldest_Files");
				this.viewCompressedFilesToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Compressed_Files");
				this.viewJunkFilesToolStripMenuItem2.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Junk_Files");
				this.veiwZeroSizeFilesToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Zero_Size_Files");
				this.viewTemporaryFilesToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Temporary_Files");
				this.viewInternetTemporaryFilesToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Internet_Files");
				this.viewImageFilesToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Image_Files");
				this.viewAudioFilesToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Audio_Files");
				this.viewVideoFilesToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Video_Files");
				// Duplicate files submenu. The three items under it are assigned again further
				// down with longer Search_for_ keys. When the method runs to the end, that later
				// text is what they show; if it throws in between, these shorter texts remain.
				this.viewDuplicateFilesToolStripMenuItem2.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Duplicate_Files");
				this.sameNameToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("Same_Name");
				this.sameNameAndSizeToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Same_Name_And_Size");
				this.sameNameAndDateToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Samae_Name_And_Date");
				this.viewCustomTypesReportsToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Custom_Analysis_Report");
				// Recycle bin and mapped-drive items; exportDiskRptBtn is set once more on a
				// following line with the same key, which leaves its text unchanged.
				this.emptyRecycleBinBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Empty_Recycle_Bin");
				this.mapdriveBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Map_Drive");
				this.disconnectMappedDriveBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Disconnect_Mapped_Drive");
				this.exportDiskRptBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Export_Disk_Report");
				// Heading label and the captions of the analysis tab pages. tabPage1 takes the
				// Top10Big_Size_Files key, which browseFolderBtn reuses later.
				this.label1.Text = DiskAnalyzerPro.cResourceManager.LoadString("Disk_Analysis_Overview");
				this.OverviewTab.Text = DiskAnalyzerPro.cResourceManager.LoadString("Overview");
				this.tabPage1.Text = DiskAnalyzerPro.cResourceManager.LoadString("Top10Big_Size_Files");
				this.FileTypesTab.Text = DiskAnalyzerPro.cResourceManager.LoadString("File_Types");
				this.AttributesTab.Text = DiskAnalyzerPro.cResourceManager.LoadString("Attribute_s_");
				this.FileSizeTab.Text = DiskAnalyzerPro.cResourceManager.LoadString("File_Size");
				this.FileDateTab.Text = DiskAnalyzerPro.cResourceManager.LoadString("File_Date");
				this.FileTimeTab.Text = DiskAnalyzerPro.cResourceManager.LoadString("File_Time");
				this.FileOwnershipTab.Text = DiskAnalyzerPro.cResourceManager.LoadString("File_Ownership");
				this.CustomSummaryTab.Text = DiskAnalyzerPro.cResourceManager.LoadString("Custom_Types_Summary");
				this.FoldersSubfoldersTab.Text = DiskAnalyzerPro.cResourceManager.LoadString("Folders_Subfolders");
				this.driveListLbl.Text = DiskAnalyzerPro.cResourceManager.LoadString("Drive_List_");
				// Each header is set on the column that it names, found by the column's Name.
				this.diskDriveGrid.Columns["Name"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Drive");
				// DataGridViewColumnCollection returns null for a name it does not hold. A renamed
				// or removed column therefore makes the HeaderText access throw and ends the whole
				// method at the catch below; this holds for every grid header line that follows.
				this.diskDriveGrid.Columns["Capacity"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Capacity");
				this.diskDriveGrid.Columns["Free"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Free");
				this.RefreshToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Refresh");
				this.ScanToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Scan_Now");
				this.deleteBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Delete");
				this.copyBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Copy");
				this.moveBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Move");
				this.zipBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Zip");
				this.label2.Text = DiskAnalyzerPro.cResourceManager.LoadString("Show");
				// Three radio buttons, each with its own key: files and folders, files only, and
				// folders only.
				this.FilesFoldersRadBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Files_Folders");
				this.FileRadBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Files");
				this.FoldersRadBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Folders");
				// Overview grid headers for size, percentage, file count and type. Each column
				// name in quotes must match the Name given to that column.
				this.overviewGrid.Columns["overview_Size"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Size");
				this.overviewGrid.Columns["overview_percent"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Percentage");
				this.overviewGrid.Columns["overview_filecount"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Number_of_Files");
				this.overviewGrid.Columns["Overview_type"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("File_Types");
				// The overview files grid uses the File_Name and File_Size keys, which the file
				// explorer grid also uses below.
				this.OverviewFilesGrid.Columns["Name_overview"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("File_Name");
				this.OverviewFilesGrid.Columns["path_overview"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Full_Path");
				this.OverviewFilesGrid.Columns["Size_overview"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("File_Size");
				// Context menu items for the overview file list. The Open and
				// Delete_To_Recycle_Bin keys are used again later for items of other menus.
				this.openToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("Open");
				this.openWithWindowsExplorerToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Open_Windows_Explorer");
				this.deleteToRecycleBinToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("Delete_To_Recycle_Bin");
				// browseFolderBtn and BrowseTypesLink take the same keys as the Top 10 and File
				// Types tab captions, so each pair shows the same text.
				this.browseFolderBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Top10Big_Size_Files");
				this.BrowseTypesLink.Text = DiskAnalyzerPro.cResourceManager.LoadString("File_Types");
				this.top100FilesLabel.Text = DiskAnalyzerPro.cResourceManager.LoadString("Top_100_Files");
				// File explorer grid headers. CreatedDate and LastAccessed use keys in a
				// Grid_Column_N pattern instead of keys that spell out the text. They are looked
				// up like any other key, so they show whatever the resources hold for them.
				this.FileExplorerGrid.Columns["Name_FE"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("File_Name");
				this.FileExplorerGrid.Columns["Size_FE"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("File_Size");
				this.FileExplorerGrid.Columns["Type"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Type");
				this.FileExplorerGrid.Columns["LastModified"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Last_Modified");
				this.FileExplorerGrid.Columns["CreatedDate"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("FileExplorerGrid_Column_9");
				this.FileExplorerGrid.Columns["LastAccessed"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("FileExplorerGrid_Column_10");
				// File types grid headers. Number_of_Files, Files_Size and Size_Percentage recur
				// across the summary grids below, so those headers read alike.
				this.FileTypeGrid.Columns["FileType"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("File_Type");
				this.FileTypeGrid.Columns["FilesCount"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Number_of_Files");
				this.FileTypeGrid.Columns["Size_FT"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Files_Size");
				this.FileTypeGrid.Columns["Percent"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Size_Percentage");
				this.FileTypeGrid.Columns["Extension"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Extensions");
				// The same hint key is given to one hint label per report tab below, and to
				// hintPanel.
				this.hintLbl.Text = DiskAnalyzerPro.cResourceManager.LoadString("You_can_double_click_to_view_files_of_particular_file_extensions");
				// The attributes grid uses File_Size for its size column, where the neighbouring
				// summary grids use Files_Size. These are two separate keys.
				this.attributesGrid.Columns["Attribute"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Attribute");
				this.attributesGrid.Columns["Files_AT"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Number_of_Files");
				this.attributesGrid.Columns["Size_AT"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("File_Size");
				this.hintLbl6.Text = DiskAnalyzerPro.cResourceManager.LoadString("You_can_double_click_to_view_files_of_particular_file_extensions");
				this.FileSizeGrid.Columns["SizeRange"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("File_Size");
				this.FileSizeGrid.Columns["Files_FS"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Number_of_Files");
				this.FileSizeGrid.Columns["Size_FS"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Files_Size");
				this.FileSizeGrid.Columns["Percent_FS"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Size_Percentage");
				this.hintLbl7.Text = DiskAnalyzerPro.cResourceManager.LoadString("You_can_double_click_to_view_files_of_particular_file_extensions");
				// File date grid headers, then radio buttons that choose which date is used. These
				// use the same three keys as the buttons on the file time tab.
				this.FileDateGrid.Columns["DateRange"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Date");
				this.FileDateGrid.Columns["Files_FD"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Number_of_Files");
				this.FileDateGrid.Columns["Size_FD"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Files_Size");
				this.hintLbl4.Text = DiskAnalyzerPro.cResourceManager.LoadString("You_can_double_click_to_view_files_of_particular_file_extensions");
				this.CreatedDateRadBtn_D.Text = DiskAnalyzerPro.cResourceManager.LoadString("Creation_Date");
				this.LastModifiedRadBtn_D.Text = DiskAnalyzerPro.cResourceManager.LoadString("Last_Modified");
				this.LastAccessRadBtn_D.Text = DiskAnalyzerPro.cResourceManager.LoadString("Last_Accessed");
				// File time grid headers, followed by that tab's own set of date-kind radio
				// buttons.
				this.FileTimeGrid.Columns["TimeRange"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Time");
				this.FileTimeGrid.Columns["Files_FT"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Number_of_Files");
				this.FileTimeGrid.Columns["Size_FTm"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Files_Size");
				this.hintLbl5.Text = DiskAnalyzerPro.cResourceManager.LoadString("You_can_double_click_to_view_files_of_particular_file_extensions");
				this.CreatedDateRadBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Creation_Date");
				this.LastModifiedRadBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Last_Modified");
				this.LastAccessedRadBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Last_Accessed");
				// Ownership grid headers. The size-on-disk column uses a Grid_Column_N style key,
				// like the explorer grid's date columns.
				this.FileOwnershipGrid.Columns["OwnerName"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Owner");
				this.FileOwnershipGrid.Columns["Files_FO"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Number_of_Files");
				this.FileOwnershipGrid.Columns["Size_FO"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Files_Size");
				this.FileOwnershipGrid.Columns["Percent_FO"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Size_Percentage");
				this.FileOwnershipGrid.Columns["SizeOnDisk_FO"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("FileOwnershipGrid_Column_5");
				this.hintLbl8.Text = DiskAnalyzerPro.cResourceManager.LoadString("You_can_double_click_to_view_files_of_particular_file_extensions");
				// The custom types summary grid uses the generic Name key for its type column.
				this.CustomTypesSummaryGrid.Columns["Type_CT"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Name");
				this.CustomTypesSummaryGrid.Columns["Files_CT"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Number_of_Files");
				this.CustomTypesSummaryGrid.Columns["Size_CT"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Files_size");
				this.hintLbl2.Text = DiskAnalyzerPro.cResourceManager.LoadString("You_can_double_click_to_view_files_of_particular_file_extensions");
				// hintPanel gets the same hint text as the labels, set through its Text property.
				this.hintPanel.Text = DiskAnalyzerPro.cResourceManager.LoadString("You_can_double_click_to_view_files_of_particular_file_extensions");
				// Folders and subfolders grid headers. The last-modified column again uses a
				// Grid_Column_N style key.
				this.FoldersSubFoldersGrid.Columns["Name_SL"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Folder");
				this.FoldersSubFoldersGrid.Columns["Folders_SL"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Total_Subfolders");
				this.FoldersSubFoldersGrid.Columns["Files_SL"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Total_Files");
				this.FoldersSubFoldersGrid.Columns["Size_SL"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("Folder_Size");
				this.FoldersSubFoldersGrid.Columns["LastModified_SL"].HeaderText = DiskAnalyzerPro.cResourceManager.LoadString("FoldersSubFoldersGrid_Column_7");
				this.hintLbl3.Text = DiskAnalyzerPro.cResourceManager.LoadString("You_can_double_click_to_view_files_of_particular_file_extensions");
				// Radio buttons that filter the folder list: all folders, empty folders or
				// non-empty folders.
				this.AllFoldersRadBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("All_Folders");
				this.EmptyFoldersRadBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Empty_Folders");
				this.NonEmptyFoldersRadBtn.Text = DiskAnalyzerPro.cResourceManager.LoadString("Non_Empty_Folders");
				// Context menu texts for folder and file lists. Some keys end mid-word, such as
				// ones ending in __includi or Tree_Vie. They must still be written exactly as the
				// resource entries are named.
				this.viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_All_Files_From_This_Folder__includi");
				this.openToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Open");
				// These two items get different keys, Open_With_Windows_Explorer and
				// Open_Windows_Explorer, so their texts can differ.
				this.openWithToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Open_With_Windows_Explorer");
				this.openWqithWindowsExplorerToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Open_Windows_Explorer");
				this.commandPromptHereToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Command_Prompt_Here");
				this.createNewFolderToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Create_New_Folder");
				this.filePreviewToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("File_Preview__Very_Quick_View_");
				this.addToZipToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Add_to_Zip");
				this.deleteToRecycleBinToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Delete_To_Recycle_Bin");
				this.copyToAnotherathToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Copy_to_another_path");
				this.moveToAnotherPathToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Move_to_another_path");
				this.renameToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Rename");
				this.copySelectedPathsToClipboardToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Copy_selected_paths_to_Clipboard");
				this.propertiesToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Properties");
				// Two items for a folder's file list, each with its own key: the first key names
				// the list including subfolders, the second names the folder alone.
				this.viewFilesListToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Files_List_Of_this_Folder___Including_S");
				this.viewFilesListToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Files_List_Of_this_Folder");
				this.openInFolderTreeToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Open_selected_Item_In_Folder_Tree_View");
				this.openParentInFolderTreeToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Open_Parent_Of_Selected_Item_In_Folder_Tree_Vie");
				this.openWithWindosExplorerToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Open_With_Windows_Explorer");
				this.commandPromptHereToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("Command_Prompt_Here");
				this.copySelectedPathsToClipboardToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("Copy_selected_paths_to_Clipboard");
				this.propertiesToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("Properties");
				// Items of another folder menu. CMDHereMenuItem's key is spelled differently from
				// Command_Prompt_Here above, so the two look up separate entries.
				this.OpenWithWindowsExpMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Open_With_Windows_Explorer");
				this.CMDHereMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Comnand_Prompt_Here");
				this.ViewAllFilesMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_All_Files_In_Folder_Including_Sub_Folders");
				this.viewDuplicateFilesToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Duplicate_Files__Including_Sub_Folders_");
				// Second assignment to the three same-name items first set under the duplicate
				// files menu. Once the method gets this far, these longer texts replace the
				// earlier ones.
				this.sameNameToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("Search_for_Same_name_files__It_s_Powerful_and_");
				this.sameNameAndSizeToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Search_for_Same_name_and_same_size_Files__Supe");
				this.sameNameAndDateToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Search_for_Same_name_and_same_last_modified_date");
				this.viewJunkFilesToolStripMenuItem1.Text = DiskAnalyzerPro.cResourceManager.LoadString("View_Junk_Files_In_Folder_Including_Sub_Folders");
				// Items for the disk report tree: updating one folder in the report, and removing
				// a report from the tree.
				this.searchAndUpdateToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Search_and_Update_this_folder_in_Disk_Report");
				this.removeDiskReportFromTreeToolStripMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Remove_Disk_Report_From_Tree");
				// Last assignments. Properties_ with a trailing underscore is a separate key from
				// the Properties key used on the other menus.
				this.DeleteMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Delete_this_Folder");
				this.PropertiesMenuItem.Text = DiskAnalyzerPro.cResourceManager.LoadString("Properties_");
			}
			catch (Exception projectError)
			{
				// Any exception from a lookup or control access is written to the shared logger,
				// with the method named in the message, and goes no further. The form keeps
				// running with its text partly loaded.
				DiskAnalyzerPro.cGlobalSettings.oLogger.WriteLogException("Error While Loading UI Language Resource Strings [DAPForm.LoadStrings()]", projectError, false);
			}
		}
	}
}
