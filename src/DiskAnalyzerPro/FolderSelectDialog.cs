using System;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Folder picker over FolderBrowserDialog: Title is shown as the description, InitialDirectory
    /// is preselected, and FileName holds the chosen folder after ShowDialog returns true.
    /// </summary>
    public class FolderSelectDialog
    {
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string FileName { get; set; }

        /// <summary>
        /// Shows the dialog over the window with the given handle (none when IntPtr.Zero);
        /// true when a folder was chosen.
        /// </summary>
        public bool ShowDialog(IntPtr hWndOwner)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = Title;
                dialog.SelectedPath = InitialDirectory;
                IWin32Window owner = (hWndOwner != IntPtr.Zero) ? Control.FromHandle(hWndOwner) : null;
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return false;
                }
                FileName = dialog.SelectedPath;
                return true;
            }
        }
    }
}
