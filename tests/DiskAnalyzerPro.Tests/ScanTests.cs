using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class ScanTests
    {
        [Fact]
        public void FolderOnTheCommandLineIsScannedIntoTheTree()
        {
            ProgramHost.Run(typeof(ScanTests), nameof(ScanScenario));
        }

        private static void ScanScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("big/movie.avi", 300000);
                tree.File("big/deeper/song.mp3", 20000);
                tree.File("small/note.txt", 1000);
                tree.File("top.bin", 5000);
                var ui = ProgramHost.StartMain(tree.Root);
                DAPForm main = ProgramHost.WaitFor(() => Program.oMainReference);
                TreeView view = ProgramHost.Field<TreeView>(main, "treeView1");
                TreeNode root = ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => view.Nodes.Count > 0 ? view.Nodes[0] : null));
                FolderInfo info = ProgramHost.OnUi(main, () => (FolderInfo)root.Tag);
                Assert.Equal(326000, info.sizeInBytes);
                Assert.Equal(4, info.noOfFiles);
                // The folders are listed biggest first, each as "<size> name".
                string[] children = ProgramHost.OnUi(main, () => root.Nodes.Cast<TreeNode>().Select(n => n.Text.Trim()).ToArray());
                Assert.Equal(2, children.Length);
                Assert.EndsWith("big", children[0]);
                Assert.StartsWith("<", children[0]);
                Assert.EndsWith("small", children[1]);
                // The progress dialog has closed and the main window takes input again.
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => main.Enabled && !main.progressForm.Visible ? "" : null), 20);
                ProgramHost.Quit(ui);
            }
        }
    }
}
