using System;
using System.Collections;
using System.Windows.Forms;

namespace DiskAnalyzerPro
{
    /// <summary>
    /// Orders folder-tree nodes by folder name (the node text may carry a size prefix).
    /// </summary>
    public class NodeSorterName : IComparer
    {
        public int Compare(object x, object y)
        {
            return string.Compare(NameOf((TreeNode)x), NameOf((TreeNode)y), StringComparison.CurrentCultureIgnoreCase);
        }

        private static string NameOf(TreeNode node)
        {
            FolderInfo folder = node.Tag as FolderInfo;
            return folder != null ? folder.displayName : node.Text;
        }
    }

    /// <summary>
    /// Orders folder-tree nodes by folder size, biggest first.
    /// </summary>
    public class NodeSorterSize : IComparer
    {
        public int Compare(object x, object y)
        {
            return SizeOf((TreeNode)y).CompareTo(SizeOf((TreeNode)x));
        }

        private static long SizeOf(TreeNode node)
        {
            FolderInfo folder = node.Tag as FolderInfo;
            return folder != null ? folder.sizeInBytes : 0;
        }
    }
}
