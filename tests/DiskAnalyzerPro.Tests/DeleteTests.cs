/*
 * Three scenarios, each started through ProgramHost.Run, delete items from the explorer grid, from
 * the folder tree's context menu and from the overview's top-files grid. Each checks the disk, the
 * visible rows or nodes, and the scanned FolderInfo.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class DeleteTests
    {
        [Fact]
        public void ExplorerDeleteRemovesFilesAndFoldersFromDiskTreeAndTab()
        {
            ProgramHost.Run(typeof(DeleteTests), nameof(ExplorerDeleteScenario));
        }

        private static void ExplorerDeleteScenario()
        {
            using (TestTree tree = new TestTree())
            {
                string gone = tree.File("gone.bin", 5000);
                tree.File("keep.txt", 100);
                tree.File("old/x.txt", 300);
                tree.File("stay/y.txt", 10);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                // The 4 matches the root's entries: gone.bin, keep.txt, old and stay.
                DataGridView grid = FileActionHost.Explorer(main, 4);
                TreeNode root = ProgramHost.OnUi(main, () => main.treeView1.Nodes[0]);
                FolderInfo info = ProgramHost.OnUi(main, () => (FolderInfo)root.Tag);
                // Recorded before the delete to compare against afterwards.
                int files = info.noOfFiles;
                // A file and a folder are selected together, so a single delete removes both.
                FileActionHost.Select(main, grid, "gone.bin", "old");
                FileActionHost.Click(main, "deleteBtn");
                FileActionHost.Answer("Yes");
                ProgramHost.WaitFor(() => FileActionHost.Names(main, grid).Length == 2 ? "" : null);
                Assert.Equal(new[] { "keep.txt", "stay" }, FileActionHost.Names(main, grid));
                Assert.False(File.Exists(gone));
                Assert.False(Directory.Exists(Path.Combine(tree.Root, "old")));
                // The folder's file list and count drop the file (its size stays: nothing lowers it).
                Assert.Equal(new[] { "keep.txt" }, info.filesInfo.Select(f => f.Name));
                Assert.Equal(files - 1, info.noOfFiles);
                // Tree node names are full paths, so only the last part is compared.
                Assert.Equal(new[] { "stay" }, ProgramHost.OnUi(main, () => root.Nodes.Cast<TreeNode>().Select(n => Path.GetFileName(n.Name)).ToArray()));
                ProgramHost.Quit(ui);
            }
        }

        [Fact]
        public void TreeDeleteRefusesSystemFoldersAndDropsTheDeletedNode()
        {
            ProgramHost.Run(typeof(DeleteTests), nameof(TreeDeleteScenario));
        }

        private static void TreeDeleteScenario()
        {
            using (TestTree tree = new TestTree())
            {
                // The folder path is also the node's key: root.Nodes[sys] looks it up by Name, and
                // the check further down confirms that Name equals the full path.
                string sys = Path.GetDirectoryName(tree.File("sys/s.txt", 10));
                string old = Path.GetDirectoryName(tree.File("old/x.txt", 300));
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                TreeNode root = ProgramHost.OnUi(main, () => main.treeView1.Nodes[0]);
                // Linux has no system folders: the scanned folder is marked as Windows marks one.
                TreeNode sysNode = ProgramHost.OnUi(main, () => root.Nodes[sys]);
                // FolderInfo stores attributes as text, so the combined flags are written as the
                // enum's ToString form.
                ProgramHost.OnUi(main, () => ((FolderInfo)sysNode.Tag).attributes = (FileAttributes.Directory | FileAttributes.System).ToString());
                ProgramHost.OnUi(main, () => main.treeView1.SelectedNode = sysNode);
                FileActionHost.Click(main, "DeleteMenuItem");
                // The text Answer returns must be the system-folder message, and the folder must
                // still be on disk afterwards.
                Assert.Equal(cResourceManager.LoadString("Msg_SystemFolderDelete"), FileActionHost.Answer("Ok"));
                Assert.True(Directory.Exists(sys));

                ProgramHost.OnUi(main, () => main.treeView1.SelectedNode = root.Nodes[old]);
                FileActionHost.Click(main, "DeleteMenuItem");
                FileActionHost.Answer("Yes");
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => root.Nodes.Count == 1 ? "" : null));
                Assert.False(Directory.Exists(old));
                Assert.Equal(sys, ProgramHost.OnUi(main, () => root.Nodes[0].Name));
                // The parent's foldersInfo also drops the deleted folder, not just the tree's
                // nodes.
                Assert.Equal(new[] { "sys" }, ProgramHost.OnUi(main, () => ((FolderInfo)root.Tag).foldersInfo.Select(f => f.displayName).ToArray()));
                ProgramHost.Quit(ui);
            }
        }

        [Fact]
        public void OverviewDeleteDropsTheFileFromTheScannedFolderAndTheTopFiles()
        {
            ProgramHost.Run(typeof(DeleteTests), nameof(OverviewDeleteScenario));
        }

        private static void OverviewDeleteScenario()
        {
            using (TestTree tree = new TestTree())
            {
                string gone = tree.File("gone.bin", 5000);
                tree.File("keep.txt", 100);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                DataGridView top = ProgramHost.Field<DataGridView>(main, "OverviewFilesGrid");
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => top.Rows.Count == 2 ? "" : null));
                // Exactly one row ends up selected: each row's Selected is set to whether its name
                // is gone.bin.
                ProgramHost.OnUi(main, () => { foreach (DataGridViewRow r in top.Rows) r.Selected = r.Cells["Name_overview"].Value.Equals("gone.bin"); return 0; });
                FileActionHost.Click(main, "deleteToRecycleBinToolStripMenuItem1");
                FileActionHost.Answer("Yes");
                // The scanned folder's node is found under its name with the trailing separator.
                FolderInfo info = ProgramHost.OnUi(main, () => (FolderInfo)main.treeView1.Nodes[0].Tag);
                // Waits until both the model and the grid have dropped the file, since they may
                // update at different times.
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => info.filesInfo.Count == 1 && top.Rows.Count == 1 ? "" : null));
                Assert.False(File.Exists(gone));
                Assert.Equal("keep.txt", ProgramHost.OnUi(main, () => top.Rows[0].Cells["Name_overview"].Value));
                ProgramHost.Quit(ui);
            }
        }
    }
}
