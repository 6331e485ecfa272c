using System;

namespace DAPLibrary
{
    /// <summary>
    /// Platform check used by the scanner.
    /// </summary>
    public static class cWin32APIs
    {
        public enum Platform
        {
            X86,
            X64
        }

        public static Platform GetPlatform()
        {
            return Environment.Is64BitOperatingSystem ? Platform.X64 : Platform.X86;
        }
    }
}
