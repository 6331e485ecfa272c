using System;
using System.IO;
using System.Runtime.InteropServices;
using DiskAnalyzerPro;
using DiskAnalyzerPro.Forms;

namespace DAPLibrary
{
    public partial class DiskDriveDetails
    {
        /// <summary>
        /// Filled by FindFirstFile. The layout is the native one, with Unicode strings to match the
        /// CharSet of that import.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct WIN32_FIND_DATA
        {
            public FileAttributes dwFileAttributes;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftCreationTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftLastAccessTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftLastWriteTime;
            public uint nFileSizeHigh;
            public uint nFileSizeLow;
            public uint dwReserved0;
            public uint dwReserved1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_PATH)]
            public string cFileName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MAX_ALTERNATE)]
            public string cAlternateFileName;
        }

        /// <summary>
        /// State of one folder of the MFT scan (getDriveDetailsFromMFTScan); ShowInProgress runs on the
        /// UI thread and shows that folder in the progress window, if it is open.
        /// </summary>
        public sealed class MftFolderState
        {
            public DirectoryInfo directory;

            public void ShowInProgress()
            {
                frmProgressBar oProgress = Program.oMainReference.progressForm;
                if (oProgress != null && !oProgress.IsDisposed)
                {
                    oProgress.lblFileName.Text = this.directory.FullName;
                }
            }
        }
    }
}
