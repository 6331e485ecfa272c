/*
 * Copies a file and a folder from the explorer grid into a second temporary tree, then moves a
 * file there, and checks the disk, the grid rows and the scanned FolderInfo of the root node. The
 * test body only passes this class and the scenario's name to ProgramHost.Run.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    /// <summary>
    /// xUnit never runs tests of one collection in parallel. Every program-driving class here is in
    /// "program", so they do not overlap.
    /// </summary>
    [Collection("program")]
    public class CopyMoveTests
    {
        [Fact]
        public void ExplorerCopiesAndMovesToTheChosenFolder()
        {
            ProgramHost.Run(typeof(CopyMoveTests), nameof(CopyMoveScenario));
        }

        private static void CopyMoveScenario()
        {
            using (TestTree tree = new TestTree())
            using (TestTree target = new TestTree())
            {
                string a = tree.File("a.txt", 100);
                tree.File("d/x.txt", 300);
                tree.File("b.txt", 10);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                // The 3 matches the entries at the root: a.txt, b.txt and folder d.
                DataGridView grid = FileActionHost.Explorer(main, 3);

                FileActionHost.Select(main, grid, "a.txt", "d");
                FileActionHost.Click(main, "copyBtn");
                FileActionHost.PickFolder(target.Root);
                FileActionHost.Answer("Yes");
                // The copy is awaited through the deepest file, since folder d is copied with its
                // contents. The check that follows also requires the source a.txt to remain, as a
                // copy leaves it in place.
                ProgramHost.WaitFor(() => File.Exists(Path.Combine(target.Root, "d", "x.txt")) ? "" : null);
                Assert.True(File.Exists(Path.Combine(target.Root, "a.txt")) && File.Exists(a));

                // A move takes the row out of the tab and the file out of the folder's node.
                FileActionHost.Select(main, grid, "b.txt");
                FileActionHost.Click(main, "moveBtn");
                FileActionHost.PickFolder(target.Root);
                FileActionHost.Answer("Yes");
                // Once two names remain, the exact order is checked; only b.txt has left the
                // folder on disk.
                ProgramHost.WaitFor(() => FileActionHost.Names(main, grid).Length == 2 ? "" : null);
                Assert.Equal(new[] { "a.txt", "d" }, FileActionHost.Names(main, grid));
                Assert.True(File.Exists(Path.Combine(target.Root, "b.txt")));
                Assert.False(File.Exists(Path.Combine(tree.Root, "b.txt")));
                FolderInfo info = ProgramHost.OnUi(main, () => (FolderInfo)main.treeView1.Nodes[0].Tag);
                // Only a.txt remains because folder d is listed in foldersInfo, not filesInfo.
                Assert.Equal(new[] { "a.txt" }, info.filesInfo.Select(f => f.Name));
                // Quit runs inside the using blocks, so both trees are disposed only after the
                // program has ended.
                ProgramHost.Quit(ui);
            }
        }
    }
}
