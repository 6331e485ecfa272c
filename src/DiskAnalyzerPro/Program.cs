using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DiskAnalyzerPro.Forms;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Entry point and the state shared by every form: the main window, the per-path report
    /// caches and the DPI flags.
    /// </summary>
    public static class Program
    {
        #region Variables
        public static DAPForm oMainReference;
        public static frmStartSearch startSearchBrowserDlg;
        public static bool scaleToHighDPI;
        public static int dpiX = 1;
        public static bool customSearch;
        public static bool IsUtilityKitRequired;
        public static long availableSize;
        public static bool bResetExtensionList;
        public static ExitScreenState oExitScreenState = new ExitScreenState();

        // Shared buffers of the shell calls (StrFormatByteSize, SHGetFileInfo).
        public static StringBuilder sbForSize = new StringBuilder(32);
        public static SHFILEINFO shinfo;

        // Report tables already built, one entry per folder path (and date property).
        public static List<OverviewTabInfo> OverviewDtList;
        public static List<OverviewTabInfoLower> OverviewLowerDtList;
        public static List<FileTypesInfo> FileTypesDtList;
        public static List<FileAttributesInfo> FileAttributesDtList;
        public static List<FileSizeInfo> FileSizeDtList;
        public static List<FileDateInfo> FileDateDtList;
        public static List<FileTimeInfo> FileTimeDtList;
        public static List<FileOwnershipInfo> FileOnwershipDtList;
        public static List<CustomTypesSummaryInfo> FileCustomSummaryDtList;
        public static List<FoldersSubFoldersInfo> FoldersSubFoldersDtList;
        public static Dictionary<string, List<FileInfo>> otherFInfosDict;
        public static IEnumerable<IGrouping<string, DataRow>> groupedFilesWithOwnerNames;
        public static List<Thread> allRunningThreads;
        #endregion

        /// <summary>
        /// Exit-screen state read when the window goes to the tray; 2001 in iFormExit keeps the
        /// tray flag as it is.
        /// </summary>
        public class ExitScreenState
        {
            public int iFormExit;
        }

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string path = args.Length > 0 ? args[0] : null;
            // A second copy hands its folder to the running one and ends.
            if (!WinSingleInstance.Start())
            {
                WinSingleInstance.ShowFirstInstance(path);
                return;
            }

            // Every UI text comes from the INI files, so they are read before any form exists.
            cGlobalSettings.LoadStringsFromINI();
            SetActivationDetails();
            // The main window shows the utility kit's button where the program's key enables it.
            IsUtilityKitRequired = AppCode.RegistryTool.showUtilityKit == 1;

            OverviewDtList = new List<OverviewTabInfo>();
            OverviewLowerDtList = new List<OverviewTabInfoLower>();
            FileTypesDtList = new List<FileTypesInfo>();
            FileAttributesDtList = new List<FileAttributesInfo>();
            FileSizeDtList = new List<FileSizeInfo>();
            FileDateDtList = new List<FileDateInfo>();
            FileTimeDtList = new List<FileTimeInfo>();
            FileOnwershipDtList = new List<FileOwnershipInfo>();
            FileCustomSummaryDtList = new List<CustomTypesSummaryInfo>();
            FoldersSubFoldersDtList = new List<FoldersSubFoldersInfo>();
            otherFInfosDict = new Dictionary<string, List<FileInfo>>();
            allRunningThreads = new List<Thread>();

            Application.Run(path != null ? new DAPForm(path) : new DAPForm());
            WinSingleInstance.Stop();
        }

        /// <summary>
        /// Reads the licence state from the licence helper into cGlobalSettings.cRegDetails.
        /// </summary>
        public static void SetActivationDetails()
        {
            try
            {
                cArmadilloHelper oArmHelper = new cArmadilloHelper();
                cGlobalSettings.cRegDetails.IsRegistered = oArmHelper.IsRegistered();
                cGlobalSettings.cRegDetails.IsExpired = oArmHelper.Expired();
                // The helper gives no key back; an empty key (not null) can be written.
                cGlobalSettings.cRegDetails.Key = string.Empty;
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Program.SetActivationDetails", ex, false);
            }
        }

        public static bool IsInternetAvailable()
        {
            try
            {
                return NetworkInterface.GetIsNetworkAvailable();
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
