/*
 * Fills a tree view lazily from shell items, where each node's Tag holds a ShellItem. Expanding a
 * node throws away its children and rebuilds them from that item's subfolders. Folders that report
 * subfolders get a single placeholder child, so the expand glyph shows before their contents are
 * read; the next expansion replaces it. Failures during expansion are logged and swallowed,
 * leaving whatever children were added before the error.
 */
using System;
using System.Collections;
using DiskAnalyzerPro.AppCode;
using System.Drawing.Text;
using System.Windows.Forms;
using DiskAnalyzerPro.Properties;
using System.Runtime.CompilerServices;

namespace DiskAnalyzerPro
{
    class ExplorerTreeViewWnd : TreeView
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            try
            {
                // Clearing first removes the placeholder and any earlier children, so every
                // expansion re-reads the folder rather than appending duplicates.
                e.Node.Nodes.Clear();

                // Every node must carry a ShellItem in Tag; a missing or wrong Tag throws here and
                // is only logged.
                ShellItem shItem = (ShellItem)e.Node.Tag;

                System.Collections.ArrayList alSubFolders = shItem.GetSubFolders();

                foreach (ShellItem subitem in alSubFolders)
                {
                    TreeNode newNode = new TreeNode();
                    newNode.Text = subitem.DisplayName;
                    newNode.ImageIndex = subitem.IconIndex;
                    newNode.SelectedImageIndex = subitem.IconIndex;
                    newNode.Tag = subitem;

                    if (subitem.IsFolder && subitem.HasSubFolder)
                    {
                        newNode.Nodes.Add("Loading...");
                    }

                    e.Node.Nodes.Add(newNode);
                }

                base.OnBeforeExpand(e);
            }
            catch (Exception ex)
            {
                cGlobalSettings.oLogger.WriteLogException("Exception in function OnBeforeExpand", ex, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // ExplorerTreeViewWnd
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The empty body skips the base call, so clicking a node never raises the NodeMouseClick
        /// event to subscribers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
        }		
	}
}
