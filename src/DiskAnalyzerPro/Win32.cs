/*
 * Declares the shell and user32 calls that fetch a file's icon and free it; SHGetFileInfo fills
 * SHFILEINFO in place through the ref parameter.
 */
using System;
using System.Runtime.InteropServices;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Shell file information returned by SHGetFileInfo.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SHFILEINFO
    {
        public IntPtr hIcon;
        public int iIcon;
        public uint dwAttributes;
        /// <summary>
        /// Fixed 260-character buffer, the Windows path limit, marshalled inline in the struct.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }

    /// <summary>
    /// Shell icon calls used for the per-file icons.
    /// </summary>
    public static class Win32
    {
        [Flags]
        public enum SHGFI : uint
        {
            Icon = 0x100,
            /// <summary>
            /// Icon | SmallIcon (0x101) asks for a small icon handle in hIcon, which the caller
            /// frees with DestroyIcon.
            /// </summary>
            SmallIcon = 0x1
        }

        [DllImport("shell32.dll")]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);

        [DllImport("user32.dll")]
        public static extern bool DestroyIcon(IntPtr hIcon);
    }
}
