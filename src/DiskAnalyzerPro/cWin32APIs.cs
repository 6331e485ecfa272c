using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Windows API calls shared by the application, with the small wrappers built on them.
    /// </summary>
    public static class cWin32APIs
    {
        /// <summary>
        /// Message a second copy broadcasts to make the running copy show itself.
        /// </summary>
        public static readonly int WM_SHOWFIRSTINSTANCE = RegisterWindowMessage("WM_SHOWFIRSTINSTANCE");

        #region WIN API Methods
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        private static extern bool GetDiskFreeSpaceEx(string lpDirectoryName, out ulong lpFreeBytesAvailable, out ulong lpTotalNumberOfBytes, out ulong lpTotalNumberOfFreeBytes);

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, uint dwFlags, StringBuilder pszPath);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int RegisterWindowMessage(string lpString);

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("iphlpapi.dll")]
        public static extern int SendARP(int destIp, int srcIp, byte[] macAddr, ref int physicalAddrLen);
        #endregion

        /// <summary>
        /// Reads one value from an INI file; a missing key reads as an empty string.
        /// </summary>
        public static string IniReadValue(string Section, string Key, string path)
        {
            return new cIniFile(path).IniReadValue(Section, Key);
        }

        public static void IniWriteValue(string Section, string Key, string Value, string path)
        {
            new cIniFile(path).IniWriteValue(Section, Key, Value);
        }

        public static cEnums.Platform GetPlatform()
        {
            return Environment.Is64BitOperatingSystem ? cEnums.Platform.X64 : cEnums.Platform.X86;
        }

        public static string GetShFolderPath(cEnums.CSIDL csidl)
        {
            StringBuilder path = new StringBuilder(260);
            SHGetFolderPath(IntPtr.Zero, (int)csidl, IntPtr.Zero, 0, path);
            return path.ToString();
        }

        /// <summary>
        /// True when the drive of root has at least MB megabytes free for the current user.
        /// </summary>
        public static bool IsMinDiskAvalaible(string root, ulong MB)
        {
            ulong freeBytes, totalBytes, totalFreeBytes;
            GetDiskFreeSpaceEx(root, out freeBytes, out totalBytes, out totalFreeBytes);
            return freeBytes >= MB * 1024 * 1024;
        }

        /// <summary>
        /// Restores the window, maximized or normal, and brings it to the front.
        /// </summary>
        public static void ShowToFront(IntPtr hWnd, bool bMaximized)
        {
            Form form = (Form)Control.FromHandle(hWnd);
            form.WindowState = bMaximized ? FormWindowState.Maximized : FormWindowState.Normal;
            form.Activate();
        }
    }
}
