/*
 * Main window of the disk analyzer. It holds the designer-built controls (drive grid, folder tree,
 * report grids, menu panels and context menus), declares the Win32 shell, network, desktop and
 * multimedia entry points the form calls, and reacts to window messages and a few button clicks.
 * Window messages enter through WndProc. It first checks for the custom WM_SHOWFIRSTINSTANCE
 * message, reads a '|'-separated parameter list stored under SINGLEINSTANCE_ID and hands it to
 * SingleInstance_OnMessageReceivedEvent; for device-change broadcasts it drops the tree node of a
 * drive letter that no longer resolves. Shared state lives in static members of Program and
 * cGlobalSettings and in the static deletion flag declared here, which the close and exit handlers
 * reset. Both the power picture and the exit button act only while the powerBtn setting reads "1":
 * one closes the form through the normal close path, the other ends the process at once.
 */
using System;
using System.Linq;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using DiskAnalyzerPro.Properties;

namespace DiskAnalyzerPro
{
    public partial class DAPForm : Form
    {
        /// <summary>
        /// Compile-time constant, so any code that reads it gets the literal copied in at build
        /// time rather than a field lookup at run time.
        /// </summary>
        public const string VideoAlias = "myScanVideo";
        /// <summary>
        /// Static, so one counter is shared by every DAPForm instance rather than kept per window.
        /// </summary>
        private static int columnHeaderClick;
        public System.Drawing.PieChart.PieChartControl m_pieChart;
        private WaitScreen waitScreen;
        public ASP.UserControls.ucUtilityKit oUtilityKit;
        private DiskAnalyzerPro.Forms.frmUtilitiesKit utilityKitForm;
        public bool isViewSelected;
        public bool isHomeSelected;
        public bool isToolsSelected;
        /// <summary>
        /// Static and public, so the value is shared across all forms; the exit button resets it to
        /// false before terminating the process.
        /// </summary>
        public static bool b_deleteAfterCompression;
        public DiskAnalyzerPro.UserControls.MainScreenImage uc_emptyScreenImage;
        public bool bIsMaximized;
        private bool bAviRunning;
        private Avi avi1;
        private DiskAnalyzerPro.UserControls.ucRecycleBinDetails RecycleBinDetails;
        /// <summary>
        /// Designer container that owns non-control components such as context menus and background
        /// workers, so they are released with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel rightPanel;
        private TabPage tabPage1;
        private Panel FETopPanel;
        private RadioButton FoldersRadBtn;
        private RadioButton FileRadBtn;
        private RadioButton FilesFoldersRadBtn;
        private Label label2;
        private Panel GridViewPanel;
        private TabPage FileTypesTab;
        private Panel panel3;
        private DataGridView FileTypeGrid;
        private Panel panel2;
        private Label hintLbl;
        private TabPage AttributesTab;
        private Panel panel4;
        private Panel panel6;
        private Panel panel5;
        public DataGridView attributesGrid;
        private TabPage FileSizeTab;
        private Panel panel8;
        public DataGridView FileSizeGrid;
        private Panel panel7;
        private TabPage FileDateTab;
        private Panel FileDateGridPanel;
        public DataGridView FileDateGrid;
        private Panel panel1;
        private RadioButton CreatedDateRadBtn_D;
        private RadioButton LastModifiedRadBtn_D;
        private RadioButton LastAccessRadBtn_D;
        private TabPage FileTimeTab;
        private Panel FileTimeGridPanel;
        public DataGridView FileTimeGrid;
        private Panel RadBtnPanel;
        private RadioButton CreatedDateRadBtn;
        private RadioButton LastModifiedRadBtn;
        private RadioButton LastAccessedRadBtn;
        private TabPage FileOwnershipTab;
        private Panel panel10;
        public DataGridView FileOwnershipGrid;
        private Panel panel9;
        private TabPage CustomSummaryTab;
        private Panel panel12;
        public DataGridView CustomTypesSummaryGrid;
        private Panel panel11;
        private TabPage FoldersSubfoldersTab;
        private Panel panel14;
        public DataGridView FoldersSubFoldersGrid;
        private Panel panel13;
        private SplitContainer splitContainer1;
        private RadioButton NonEmptyFoldersRadBtn;
        private RadioButton EmptyFoldersRadBtn;
        private RadioButton AllFoldersRadBtn;
        private ContextMenuStrip FileExpContextMenuStrip;
        private ToolStripMenuItem viewAllFilesFromThisFolderincludingSubfoldersToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem openWithToolStripMenuItem;
        private ToolStripMenuItem openWqithWindowsExplorerToolStripMenuItem;
        private ToolStripMenuItem commandPromptHereToolStripMenuItem;
        private ToolStripMenuItem createNewFolderToolStripMenuItem;
        private ToolStripMenuItem filePreviewToolStripMenuItem;
        private ToolStripMenuItem addToZipToolStripMenuItem;
        private ToolStripMenuItem deleteToRecycleBinToolStripMenuItem;
        private ToolStripMenuItem copyToAnotherathToolStripMenuItem;
        private ToolStripMenuItem moveToAnotherPathToolStripMenuItem;
        private ToolStripMenuItem renameToolStripMenuItem;
        private ToolStripMenuItem copySelectedPathsToClipboardToolStripMenuItem;
        private ToolStripMenuItem propertiesToolStripMenuItem;
        private ContextMenuStrip commonContextMenuStrip;
        private ToolStripMenuItem viewFilesListToolStripMenuItem;
        private ContextMenuStrip foldersSubFoldersContextMenu;
        private ToolStripMenuItem viewFilesListToolStripMenuItem1;
        private ToolStripMenuItem openInFolderTreeToolStripMenuItem;
        private ToolStripMenuItem openParentInFolderTreeToolStripMenuItem;
        private ToolStripMenuItem openWithWindosExplorerToolStripMenuItem;
        private ToolStripMenuItem commandPromptHereToolStripMenuItem1;
        private ToolStripMenuItem copySelectedPathsToClipboardToolStripMenuItem1;
        private ToolStripMenuItem propertiesToolStripMenuItem1;
        private ContextMenuStrip treeViewContextMenuStrip;
        private ToolStripMenuItem OpenWithWindowsExpMenuItem;
        private ToolStripMenuItem CMDHereMenuItem;
        private ToolStripMenuItem ViewAllFilesMenuItem;
        private ToolStripMenuItem viewDuplicateFilesToolStripMenuItem1;
        private ToolStripMenuItem sameNameToolStripMenuItem1;
        private ToolStripMenuItem sameNameAndSizeToolStripMenuItem;
        private ToolStripMenuItem sameNameAndDateToolStripMenuItem;
        private ToolStripMenuItem viewJunkFilesToolStripMenuItem1;
        private ToolStripMenuItem searchAndUpdateToolStripMenuItem;
        private ToolStripMenuItem removeDiskReportFromTreeToolStripMenuItem;
        private ToolStripMenuItem DeleteMenuItem;
        private ToolStripMenuItem PropertiesMenuItem;
        public DataGridView FileExplorerGrid;
        public TabControl FileTypesTabControl;
        private ToolStrip languageToolStrip;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem frenchToolStripMenuItem;
        private ToolStripMenuItem japaneseToolStripMenuItem;
        private ToolStripMenuItem germanToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker oBgCheckActivation;
        private System.ComponentModel.BackgroundWorker oBgCheckForUpdate;
        private SplitContainer leftSplitContainer;
        private Panel LeftPanel;
        private Panel treeViewPanel;
        public TreeView treeView1;
        private Label label1;
        private PictureBox pictureBox1;
        private Panel MenuPanel;
        private cMultiResButton FileMenuBtn;
        private cMultiResButton toolsMenuBtn;
        private cMultiResButton viewMenuBtn;
        private Panel FileMenuPanel;
        private cMultiResButton exitBtn;
        private Panel ViewMenuPanel;
        private cMultiResButton removeDiskRptBtn;
        private Panel ToolsMenuPanel;
        private cMultiResButton AddRemoveProgramsBtn;
        private cMultiResButton emptyRecycleBinBtn;
        internal cMultiResButton SearchAgainBtn;
        private ContextMenuStrip cmSettings;
        private ToolStripMenuItem showToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ContextMenuStrip driveContextMenuStrip;
        private ToolStripMenuItem ScanToolStripMenuItem;
        private ToolStripMenuItem RefreshToolStripMenuItem;
        private cMultiResButton StartFileSearchBtn;
        private Label driveListLbl;
        private Panel panel15;
        private Panel statusPanel;
        private cMultiResButton RefreshBtn;
        private Panel driveLblPanel;
        private Panel FEViewPanel;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox rightBorderFooter;
        private PictureBox leftBorderFooter;
        private ContextMenuStrip SizeUnitContextMenu;
        private ToolStripMenuItem automaticToolStripMenuItem1;
        private ToolStripMenuItem bytesToolStripMenuItem1;
        private ToolStripMenuItem kBToolStripMenuItem1;
        private ToolStripMenuItem mBToolStripMenuItem1;
        private ToolStripMenuItem gBToolStripMenuItem1;
        private cMultiResButton sizeUnitBtn;
        private ContextMenuStrip FilesListContextMenu;
        private ToolStripMenuItem viewAllFilesincludingSubFoldersToolStripMenuItem1;
        private ToolStripMenuItem viewBigSizeFilesToolStripMenuItem1;
        private ToolStripMenuItem viewOldestFilesToolStripMenuItem1;
        private ToolStripMenuItem viewCompressedFilesToolStripMenuItem1;
        private ToolStripMenuItem viewJunkFilesToolStripMenuItem2;
        private ToolStripMenuItem veiwZeroSizeFilesToolStripMenuItem1;
        private ToolStripMenuItem viewTemporaryFilesToolStripMenuItem1;
        private ToolStripMenuItem viewInternetTemporaryFilesToolStripMenuItem1;
        private ToolStripMenuItem viewImageFilesToolStripMenuItem1;
        private ToolStripMenuItem viewAudioFilesToolStripMenuItem1;
        private ToolStripMenuItem viewVideoFilesToolStripMenuItem1;
        private ToolStripMenuItem viewDuplicateFilesToolStripMenuItem2;
        private ToolStripMenuItem sameNameToolStripMenuItem2;
        private ToolStripMenuItem sameNameAndSizeToolStripMenuItem2;
        private ToolStripMenuItem sameNameAndDateToolStripMenuItem2;
        private ToolStripMenuItem viewCustomTypesReportsToolStripMenuItem1;
        private cMultiResButton FilesListBtn;
        private Panel treeviewBtnPanel;
        private PictureBox drarotecLogo;
        private DataGridViewTextBoxColumn Attribute;
        private DataGridViewTextBoxColumn Files_AT;
        private DataGridViewTextBoxColumn Size_AT;
        private DataGridViewTextBoxColumn SizeOnDisk_AT;
        private DataGridViewTextBoxColumn SizeInBytes_FA;
        private DataGridViewTextBoxColumn SizeOnDiskInBytes_FA;
        private DataGridViewTextBoxColumn OwnerName;
        private DataGridViewTextBoxColumn DomainName;
        private DataGridViewTextBoxColumn Files_FO;
        private DAPForm.DataGridViewProgressColumn Percent_FO;
        private DataGridViewTextBoxColumn Size_FO;
        private DataGridViewTextBoxColumn SizeOnDisk_FO;
        private DataGridViewTextBoxColumn SizeInBytes_FO;
        private DataGridViewTextBoxColumn SizeOnDiskInBytes_FO;
        private DataGridViewTextBoxColumn Type_CT;
        private DataGridViewTextBoxColumn Files_CT;
        private DataGridViewTextBoxColumn Size_CT;
        private DataGridViewTextBoxColumn SizeOnDisk_CT;
        private DataGridViewTextBoxColumn SizeInBytes_CTS;
        private DataGridViewTextBoxColumn SizeOnDiskInBytes_CTS;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox picBoxDriveLine;
        private DataGridView diskDriveGrid;
        private PictureBox picBoxPanelLine;
        private PictureBox picBoxTabLine;
        private cMultiResButton moveBtn;
        private cMultiResButton deleteBtn;
        private cMultiResButton clearSelection;
        private cMultiResButton zipBtn;
        private cMultiResButton copyBtn;
        private cMultiResButton SelectAllBtn;
        private TabPage OverviewTab;
        private Panel overviewPanel;
        private Panel overviewGridPanel;
        private Panel overviewFooterPanel;
        public DataGridView OverviewFilesGrid;
        private LinkLabel browseFolderBtn;
        private PictureBox picBoxLowerGridOverview;
        private Label top100FilesLabel;
        private PictureBox picBoxOverviewLowerV2;
        private ToolStripMenuItem deleteToRecycleBinToolStripMenuItem1;
        private ToolStripMenuItem openToolStripMenuItem1;
        private ToolStripMenuItem openWithWindowsExplorerToolStripMenuItem;
        private PictureBox picBoxLowerGridH;
        public ContextMenuStrip overViewGridcontextMenuStrip;
        private LinkLabel BrowseTypesLink;
        private PictureBox picBoxOverviewLowerV;
        private Panel PieChartPanel;
        private PictureBox picBoxPieChartV2;
        private PictureBox picBoxPieChartV1;
        private PictureBox picBoxPieChartH2;
        private PictureBox picBoxPieChartH1;
        private PictureBox picBoxLowerGridOverview2;
        private PictureBox picBoxOVU1;
        private PictureBox picBoxOVU3;
        private PictureBox picBoxOVU2;
        public PictureBox picBoxEmptyPieChart;
        private DataGridViewTextBoxColumn FileType;
        private DataGridViewTextBoxColumn Extension;
        private DAPForm.DataGridViewProgressColumn Percent;
        private DataGridViewTextBoxColumn FilesCount;
        private DataGridViewTextBoxColumn Size_FT;
        private DataGridViewTextBoxColumn SizeOnDisk_FT;
        private DataGridViewTextBoxColumn SizeInBytes_FT;
        private DataGridViewTextBoxColumn SizeOnDiskInBytes_FT;
        private DataGridViewTextBoxColumn Name_SL;
        private DataGridViewTextBoxColumn Path;
        private DAPForm.DataGridViewProgressColumn PercentOfParent_SL;
        private DataGridViewTextBoxColumn Size_SL;
        private DataGridViewTextBoxColumn SizeOnDisk_SL;
        private DataGridViewTextBoxColumn Files_SL;
        private DataGridViewTextBoxColumn Folders_SL;
        private DataGridViewTextBoxColumn LastModified_SL;
        private DataGridViewTextBoxColumn SizeInBytes_SL;
        private DataGridViewTextBoxColumn SizeOnDiskInBytes_SL;
        private DataGridViewImageColumn ImageCol;
        private DataGridViewTextBoxColumn Name_overview;
        private DAPForm.DataGridViewProgressColumn Percent_overview;
        private DataGridViewTextBoxColumn Size_overview;
        private DataGridViewTextBoxColumn path_overview;
        private DataGridViewTextBoxColumn SizeInBytes_overview;
        private DataGridViewImageColumn ImageOV;
        private DataGridViewTextBoxColumn Overview_type;
        private DataGridViewTextBoxColumn overview_filecount;
        private DataGridViewTextBoxColumn overview_percent;
        private DataGridViewTextBoxColumn overview_Size;
        private DataGridViewTextBoxColumn SizeInBytes_OV;
        public TreeView EmptyScreenPanel;
        private PictureBox picBoxOV_U_H1;
        public cMultiResButton CustomSearchBtn;
        public cMultiResButton exportDiskRptBtn;
        public cMultiResButton saveAnalysisBtn;
        public cMultiResButton LoadAnalysisBtn;
        public cMultiResButton disconnectMappedDriveBtn;
        public cMultiResButton mapdriveBtn;
        public Label freeVersionLbl;
        private Panel hintPanel;
        private PictureBox picBoxHintBottom;
        private PictureBox picBoxHintLineTop;
        private PictureBox pictureBox6;
        private PictureBox picBoxHintLeft;
        private DataGridViewImageColumn ImageDrive;
        private DataGridViewTextBoxColumn Drive;
        private DataGridViewTextBoxColumn Capacity;
        private DAPForm.DataGridViewDriveProgressColumn Usage;
        private DataGridViewTextBoxColumn Free;
        private cMultiResButton GoToParentBtn;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private Panel panel16;
        private Label hintLbl2;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private PictureBox pictureBox13;
        private PictureBox pictureBox14;
        private Panel panel17;
        private Label hintLbl3;
        private PictureBox pictureBox15;
        private PictureBox pictureBox16;
        private PictureBox pictureBox17;
        private PictureBox pictureBox18;
        private Panel panel18;
        private Label hintLbl4;
        private PictureBox pictureBox19;
        private PictureBox pictureBox20;
        private PictureBox pictureBox21;
        private PictureBox pictureBox22;
        private Panel panel19;
        private Label hintLbl5;
        private PictureBox pictureBox23;
        private PictureBox pictureBox24;
        private PictureBox pictureBox25;
        private PictureBox pictureBox26;
        private Panel panel20;
        private Label hintLbl6;
        private PictureBox pictureBox27;
        private PictureBox pictureBox28;
        private PictureBox pictureBox29;
        private PictureBox pictureBox30;
        private Panel panel21;
        private Label hintLbl7;
        private PictureBox pictureBox31;
        private PictureBox pictureBox32;
        private PictureBox pictureBox33;
        private PictureBox pictureBox34;
        private Panel panel22;
        private Label hintLbl8;
        private DataGridViewTextBoxColumn Name_FE;
        private DAPForm.DataGridViewProgressColumn PercentofParent;
        private DataGridViewTextBoxColumn Size_FE;
        private DataGridViewTextBoxColumn SizeOnDisk;
        private DataGridViewTextBoxColumn Folders;
        private DataGridViewTextBoxColumn Files;
        private DataGridViewTextBoxColumn Type;
        private DataGridViewTextBoxColumn LastModified;
        private DataGridViewTextBoxColumn Attributes;
        private DataGridViewTextBoxColumn CreatedDate;
        private DataGridViewTextBoxColumn LastAccessed;
        private DataGridViewTextBoxColumn SizeInBytes;
        private DataGridViewTextBoxColumn SizeOnDiskInBytes;
        public DiskAnalyzerPro.UserControls.ucMainBorder mainBorder;
        private DataGridViewTextBoxColumn SizeRange;
        private DataGridViewTextBoxColumn Files_FS;
        private DAPForm.DataGridViewProgressColumn Percent_FS;
        private DataGridViewTextBoxColumn Size_FS;
        private DataGridViewTextBoxColumn SizeOnDisk_FS;
        private DataGridViewTextBoxColumn SizeInBytes_FS;
        private DataGridViewTextBoxColumn SizeOnDiskInBytes_FS;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn TimeRange;
        private DataGridViewTextBoxColumn Files_FT;
        private DataGridViewTextBoxColumn Size_FTm;
        private DataGridViewTextBoxColumn SizeOnDisk_FTm;
        private DataGridViewTextBoxColumn SizeInBytes_FTm;
        private DataGridViewTextBoxColumn SizeOnDiskInBytes_FTm;
        private DataGridViewTextBoxColumn ID_FT;
        private DataGridViewTextBoxColumn DateRange;
        private DataGridViewTextBoxColumn Files_FD;
        private DataGridViewTextBoxColumn Size_FD;
        private DataGridViewTextBoxColumn SizeOnDisk_FD;
        private DataGridViewTextBoxColumn SizeInBytes_FD;
        private DataGridViewTextBoxColumn SizeOnDiskInBytes_FD;
        private DataGridViewTextBoxColumn ID_FD;
        private Label tollFreeLbl;
        private Label phoneNumberLbl;
        private Label CallLbl;
        public PictureBox AviPictureBox;
        public cMultiResButton UpgToProBtn;
        private cMultiResButton UtilityKitBtn;
        private System.ComponentModel.BackgroundWorker oBgUtilityKit;
        private string cachedText1;
        private string cachedText2;
        private string cachedText3;

        /// <summary>
        /// Windows shell call that empties the Recycle Bin for the given root path, with
        /// RecycleFlag choosing options such as confirmation or sound; it returns an HRESULT, where
        /// zero means success.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "SHEmptyRecycleBin")]
        private static extern int SHEmptyRecycleBin(IntPtr hwnd, string pszRootPath, DAPForm.RecycleFlag dwFlags);

        /// <summary>
        /// The info structure is passed by ref because ShellExecuteEx writes results such as the
        /// instance and process handles back into it; the return value is false on failure.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecuteEx", CharSet = CharSet.Auto)]
        private static extern bool ShellExecuteEx(ref DAPForm.SHELLEXECUTEINFO lpExecInfo);

        /// <summary>
        /// Shows the standard Windows dialog for connecting a network resource to a drive letter,
        /// owned by the given window; dwType selects the resource type.
        /// </summary>
        [DllImport("mpr.dll", EntryPoint = "WNetConnectionDialog", CharSet = CharSet.Ansi)]
        private static extern int WNetConnectionDialog(IntPtr HWND, int dwType);

        /// <summary>
        /// Returns the handle of the desktop window, usable as an owner or parent handle for the
        /// dialogs above.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetDesktopWindow")]
        private static extern IntPtr GetDesktopWindow();

        /// <summary>
        /// Shows the standard Windows dialog for disconnecting a mapped network resource, mirroring
        /// WNetConnectionDialog.
        /// </summary>
        [DllImport("mpr.dll", EntryPoint = "WNetDisconnectDialog", CharSet = CharSet.Ansi)]
        private static extern int WNetDisconnectDialog(IntPtr HWND, int dwType);

        /// <summary>
        /// Sends a textual MCI command to the Windows multimedia layer; any reply text is written
        /// into buffer up to bufferSize characters, and a nonzero return is an MCI error code.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciSendString", CharSet = CharSet.Auto)]
        public static extern int mciSendString(string command, StringBuilder buffer, int bufferSize, IntPtr hwndCallback);

        /// <summary>
        /// Turns an MCI error code returned by mciSendString into readable text, written into
        /// errorText up to errorTextSize characters.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "mciGetErrorString", CharSet = CharSet.Auto)]
        public static extern int mciGetErrorString(int errorCode, StringBuilder errorText, int errorTextSize);

        /// <summary>
        /// Demands unmanaged-code permission from callers, matching the raw message pointers
        /// handled inside this override.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message pMessage)
        {
            // Only the single-instance branch is inside this try, so a failure there is logged and
            // the message then falls through to the device-change check and default processing.
            try
            {
                // When the custom message arrives, the parameter list is read from the registry
                // instead of from the message itself, because a window message carries only two
                // numeric parameters.
                if (pMessage.Msg == cWin32APIs.WM_SHOWFIRSTINSTANCE)
                {
                    // Starts empty so the split below always has a string to work on.
                    string uniqueID = string.Empty;
                    uniqueID=Convert.ToString(cGlobalSettings.GetUserAppDataRegistryValue("SINGLEINSTANCE_ID", string.Empty));
                    // Splits on '|' and keeps the result globally; for example "a|b" becomes ["a",
                    // "b"], and an empty value becomes a list with one empty string, not an empty
                    // list.
                    cGlobalSettings.CURRENT_PARAM_LIST = uniqueID.Split('|').ToList();
                    // The same list is passed as an array, so the handler and any later reader of
                    // CURRENT_PARAM_LIST see identical parameters.
                    SingleInstance_OnMessageReceivedEvent(cGlobalSettings.CURRENT_PARAM_LIST.ToArray());
                    // Returning here keeps base.WndProc from ever seeing this custom message.
                    return;
                }
            }
            catch (Exception Ex)
            {
                // Logs the exception under the method name and carries on, so a bad registry value
                // cannot stop the window from processing messages.
                cGlobalSettings.oLogger.WriteLogException("DAPForm.WndProc", Ex,false);
            }
            // Casting the raw number to the WindowMessage enum lets the comparison below use a
            // named member instead of a literal.
            WindowMessage windowMessage = (WindowMessage)pMessage.Msg;
            // Only device-change broadcasts whose WParam is exactly 32768 enter this block; every
            // other device-change event goes straight to default processing.
            if (windowMessage == WindowMessage.WM_DEVICECHANGE && pMessage.WParam.ToInt32() == 32768)
            {
                // Holds the drive text outside the try so it stays in scope for every step of the
                // lookup.
                string text = "";
                try
                {
                    // Reads the volume broadcast structure that LParam points to; this assumes the
                    // broadcast is a volume notification, and any marshalling failure lands in the
                    // empty catch below.
                    DriveLetterWatcher.DEV_BROADCAST_VOLUME dev_BROADCAST_VOLUME = (DriveLetterWatcher.DEV_BROADCAST_VOLUME)Marshal.PtrToStructure(pMessage.LParam, typeof(DriveLetterWatcher.DEV_BROADCAST_VOLUME));
                    // dbcv_unitmask is a bit mask of drive letters where bit 0 is A, bit 1 is B
                    // and so on, so a mask of 16 (bit 4) refers to E.
                    int drives = (int)dev_BROADCAST_VOLUME.dbcv_unitmask;
                    text = DriveLetterWatcher.DriveMaskToLogicalDrive(drives);
                    // Strips one trailing backslash so the text matches tree node text; for
                    // example "E:\" becomes "E:", while "E:" is left unchanged.
                    text = (text.EndsWith("\\") ? text.Substring(0, text.Length - 1) : text);
                    // When the drive path no longer exists, for example after removal or when the
                    // volume is not ready, its node is taken out of the tree.
                    bool flag = Directory.Exists(text);
                    if (!flag)
                    {
                        // Skips the search entirely when the tree has no nodes, since there is
                        // nothing to remove.
                        bool flag2 = this.treeView1.Nodes.Count <= 0;
                        if (!flag2)
                        {
                            // findNode searches the top-level node collection for the drive text;
                            // a null result means the drive was never shown, and nothing is
                            // removed.
                            TreeNode treeNode = this.findNode(this.treeView1.Nodes, text);
                            bool flag3 = treeNode != null;
                            if (flag3)
                            {
                                this.treeView1.Nodes.Remove(treeNode);
                            }
                        }
                    }
                    // Runs whether or not a node was removed: when only one drive remains, the
                    // footer is rebuilt to show just the drive label panel.
                    bool flag4 = DriveInfo.GetDrives().Length == 1;
                    if (flag4)
                    {
                        // Clears the footer first so driveLblPanel ends up as its only control
                        // instead of being added next to older ones.
                        this.footerPanel.Controls.Clear();
                        this.footerPanel.Controls.Add(this.driveLblPanel);
                        // Fills the freshly placed label after it is in the footer.
                        this.setMachineNameOnLabel();
                    }
                }
                catch (Exception)
                {
                }
            }
            // Every message except the custom single-instance one reaches default processing,
            // including the device-change messages handled above.
            base.WndProc(ref pMessage);
        }
		
		
		
		private void pictureBox4_Click(object sender, EventArgs e)
        {
            // Missing settings default to "1", so the button works unless powerBtn is explicitly
            // set to something else.
            bool flag = Settings.RSetting("powerBtn", "1").Equals("1");
            if (flag)
            {
                // Resets the shared size total and asks for the extension list to be reset before
                // the form goes away.
                Program.availableSize = 0L;
                Program.bResetExtensionList = true;
                // Close goes through the normal form-closing path, so closing handlers still run,
                // unlike the exit button, which ends the process directly.
                this.Close();
            }
        }
		
		
		
		
		//open with windows explorer in FE and FOSF 
        private void openWithWindowsExpInFEAndFOSF_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected; with none or several selected, nothing
            // happens. The selection is always read from FileExplorerGrid.
            if (FileExplorerGrid.SelectedRows.Count == 1)
            {
                try
                {
                    // The path from the cell at index 5 is wrapped in quotes so that a path with
                    // spaces reaches explorer as one argument; for example C:\My Files is passed
                    // as "C:\My Files".
                    System.Diagnostics.Process.Start("explorer.exe", "\"" + Convert.ToString(FileExplorerGrid.SelectedRows[0].Cells[5].Value) + "\"");

                }
                catch (Exception ex)
                {
                    // The error box is suppressed only when showMsgOWE is exactly "0"; any other
                    // value, including a missing setting that defaults to "1", lets it show.
                    bool MessageboxVisibilityFlag_OWE = (Settings.RSetting("showMsgOWE", "1").Equals("0")) ? false : true;

                    if (MessageboxVisibilityFlag_OWE)
                    {
                        // Passing this form as owner keeps the error box in front of and modal to
                        // the main window.
                        MessageBox.Show(this, "Error :" + ex.Message, "Open with Windows Explorer", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
		
		
		//Exit
		private void exitBtn_Click(object sender, EventArgs e)
       {
           // Same powerBtn gate as the power picture: nothing happens unless the setting reads
           // "1", and a missing setting counts as "1".
           bool flag = Settings.RSetting("powerBtn", "1").Equals("1");
           if (flag)
           {
               // Clears the shared delete-after-compression flag together with the other static
               // resets before the process ends.
               DAPForm.b_deleteAfterCompression = false;
               Program.availableSize = 0L;
               // Re-enables the search button as part of returning the form to its idle state
               // before shutdown.
               this.SearchAgainBtn.Enabled = true;
               Program.bResetExtensionList = true;
               // Hides notifyMainApp before the process is terminated.
               notifyMainApp.Visible = false;
               // Ends the process immediately with exit code 1, without going through the
               // form-closing path that Close would use.
               Environment.Exit(1);
               Application.Exit();
           }
       }
    }
}
