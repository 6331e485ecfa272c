using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Deletes one file or folder, to the recycle bin or for good. Unless noConfirmation is set
    /// the user is asked first, with the path as text and sItemType ("file"/"folder" text) as
    /// caption; a "No" leaves the item alone. Errors reach the caller.
    /// </summary>
    public class cFileAction
    {
        public void DeleteFolderEx(string sPath, bool bRecursive, bool bRecycleBin, bool noConfirmation, string sItemType)
        {
            if (!noConfirmation && !Confirm(sPath, sItemType))
            {
                return;
            }
            if (bRecycleBin)
            {
                FileSystem.DeleteDirectory(sPath, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
            }
            else
            {
                FileSystem.DeleteDirectory(sPath, bRecursive ? DeleteDirectoryOption.DeleteAllContents : DeleteDirectoryOption.ThrowIfDirectoryNonEmpty);
            }
        }

        public void DeleteFileEx(string sPath, bool bRecycleBin, bool noConfirmation, string sItemType)
        {
            if (!noConfirmation && !Confirm(sPath, sItemType))
            {
                return;
            }
            FileSystem.DeleteFile(sPath, UIOption.OnlyErrorDialogs, bRecycleBin ? RecycleOption.SendToRecycleBin : RecycleOption.DeletePermanently);
        }

        private bool Confirm(string sPath, string sItemType)
        {
            return MessageBox.Show(sPath, sItemType, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
