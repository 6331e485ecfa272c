namespace DAPLibrary
{
    using DiskAnalyzerPro;
    using System.Runtime.CompilerServices;

    public partial class DiskDriveDetails
    {
        /// <summary>
        /// Shows the file being scanned and the size on disk counted so far in the progress dialog.
        /// Runs on the UI thread. fullPath is empty unless the native size lookup was used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void showFileAndFolderDetails(string fileName, string fullPath, long sizeOnDisk)
        {
            DAPForm mainForm = Program.oMainReference;
            if (mainForm.progressForm == null || mainForm.progressForm.IsDisposed)
                return;

            mainForm.progressForm.lblFileName.Text = string.Format("{0}  {1}", string.IsNullOrEmpty(fullPath) ? fileName : fullPath, ToFileSize(sizeOnDisk, FolderTreeUnit));
        }
    }
}
