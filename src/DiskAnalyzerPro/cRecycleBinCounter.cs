using System;
using System.IO;

namespace DiskAnalyzerPro
{
    public static class cRecycleBinCounter
    {
        private const string RECYCLE_BIN_FOLDER = "$Recycle.Bin";
        private const string DELETED_ITEM_PATTERN = "$I*";

        /// <summary>
        /// Counts the items in the recycle bin folders of all ready drives. Every deleted item has
        /// one "$I" entry (its details) beside its "$R" content in the bin folder of its user, so
        /// the "$I" entries are counted. Bin folders that cannot be read (other users' bins) are
        /// skipped, so the count covers what this user can see.
        /// </summary>
        public static int GetRecycleBinFileCount()
        {
            int nCount = 0;
            foreach (DriveInfo oDrive in DriveInfo.GetDrives())
            {
                try
                {
                    if (!oDrive.IsReady)
                    {
                        continue;
                    }
                    DirectoryInfo oBin = new DirectoryInfo(Path.Combine(oDrive.RootDirectory.FullName, RECYCLE_BIN_FOLDER));
                    if (!oBin.Exists)
                    {
                        continue;
                    }
                    foreach (DirectoryInfo oUserBin in oBin.GetDirectories())
                    {
                        try
                        {
                            nCount += oUserBin.GetFileSystemInfos(DELETED_ITEM_PATTERN).Length;
                        }
                        catch (UnauthorizedAccessException)
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    cGlobalSettings.oLogger.WriteLogException("cRecycleBinCounter.GetRecycleBinFileCount", ex, false);
                }
            }
            return nCount;
        }
    }
}
