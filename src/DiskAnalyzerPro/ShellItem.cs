using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// A folder of the file system as a node of ExplorerTreeViewWnd: its name, its sub-folders and
    /// whether it has any.
    /// </summary>
    public class ShellItem
    {
        private readonly string m_Path;

        public ShellItem(string path)
        {
            m_Path = path;
        }

        /// <summary>The folder's own name; a drive root shows its full path.</summary>
        public string DisplayName
        {
            get
            {
                string name = Path.GetFileName(m_Path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
                return string.IsNullOrEmpty(name) ? m_Path : name;
            }
        }

        /// <summary>Index of the folder image in the tree's image list; every item is a folder.</summary>
        public int IconIndex
        {
            get { return 0; }
        }

        public bool IsFolder
        {
            get { return Directory.Exists(m_Path); }
        }

        /// <summary>False also when the folder cannot be read.</summary>
        public bool HasSubFolder
        {
            get
            {
                try
                {
                    using (IEnumerator<string> e = Directory.EnumerateDirectories(m_Path).GetEnumerator())
                    {
                        return e.MoveNext();
                    }
                }
                catch (IOException)
                {
                    return false;
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
            }
        }

        /// <summary>The sub-folders as ShellItems, in the order the file system returns them.</summary>
        public ArrayList GetSubFolders()
        {
            ArrayList list = new ArrayList();
            foreach (string dir in Directory.GetDirectories(m_Path))
            {
                list.Add(new ShellItem(dir));
            }
            return list;
        }
    }
}
