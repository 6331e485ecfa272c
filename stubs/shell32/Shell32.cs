// Stand-in for the Shell32 COM interop ("Microsoft Shell Controls and Automation"), with only
// what DAPForm.GetCount uses: new ShellClass().NameSpace(10).Items().Count, the number of items
// in the Recycle Bin. Here the bin is the desktop trash folder (<data home>/Trash/files, i.e.
// ~/.local/share/Trash/files); no such folder gives 0.
using System;
using System.IO;

namespace Shell32
{
    public interface Shell
    {
        Folder NameSpace(object vDir);
    }

    public interface Folder
    {
        FolderItems Items();
    }

    public interface FolderItems
    {
        int Count { get; }
    }

    public class ShellClass : Shell
    {
        // The program asks only for special folder 10 (ssfBITBUCKET), the Recycle Bin.
        public Folder NameSpace(object vDir)
        {
            return new TrashFolder();
        }

        private class TrashFolder : Folder, FolderItems
        {
            public FolderItems Items()
            {
                return this;
            }

            public int Count
            {
                get
                {
                    string sTrash = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Trash", "files");
                    if (!Directory.Exists(sTrash))
                    {
                        return 0;
                    }
                    return Directory.GetFileSystemEntries(sTrash).Length;
                }
            }
        }
    }
}
