using System.Runtime.InteropServices;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Window messages the main form handles in WndProc, with their Windows values.
    /// </summary>
    public enum WindowMessage
    {
        WM_DEVICECHANGE = 0x0219
    }

    /// <summary>
    /// Reads the drive letters out of a WM_DEVICECHANGE volume broadcast.
    /// </summary>
    public static class DriveLetterWatcher
    {
        /// <summary>
        /// Native layout of the volume broadcast at the message's LParam.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DEV_BROADCAST_VOLUME
        {
            public uint dbcv_size;
            public uint dbcv_devicetype;
            public uint dbcv_reserved;
            public uint dbcv_unitmask;
            public ushort dbcv_flags;
        }

        /// <summary>
        /// Bit 0 of the mask is A:, bit 1 is B: and so on; returns the root ("E:\") of the lowest
        /// set bit, or an empty string when no bit is set.
        /// </summary>
        public static string DriveMaskToLogicalDrive(int unitmask)
        {
            for (int i = 0; i < 26; i++)
            {
                if ((unitmask & (1 << i)) != 0)
                {
                    return (char)('A' + i) + @":\";
                }
            }
            return string.Empty;
        }
    }
}
