/*
 * Creates a folder through the explorer grid's menu and the CreateNewFolder dialog. It checks the
 * folder on disk, its node under the root in the tree and its row in the grid. A second pass with
 * an empty name checks that nothing changes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class NewFolderTests
    {
        [Fact]
        public void NewFolderIsCreatedAndGetsItsNode()
        {
            ProgramHost.Run(typeof(NewFolderTests), nameof(NewFolderScenario));
        }

        private static void NewFolderScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a.txt", 100);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                // The root holds one entry, a.txt.
                DataGridView grid = FileActionHost.Explorer(main, 1);
                // A row is selected so the menu acts on the folder shown in this grid.
                FileActionHost.Select(main, grid, "a.txt");
                FileActionHost.Click(main, "createNewFolderToolStripMenuItem");
                CreateNewFolder dialog = ProgramHost.WaitForForm<CreateNewFolder>();
                ProgramHost.OnUi(dialog, () => ProgramHost.Field<TextBox>(dialog, "folderNameTextBox").Text = "fresh");
                ProgramHost.Click(dialog, "OkBtn");
                string fresh = Path.Combine(tree.Root, "fresh");
                // Nodes are named by full path; WaitFor retries until the new node appears.
                TreeNode node = ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => main.treeView1.Nodes[0].Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Name == fresh)));
                Assert.True(Directory.Exists(fresh));
                // Waits for the grid to refresh before comparing the exact list.
                ProgramHost.WaitFor(() => FileActionHost.Names(main, grid).Length == 2 ? "" : null);
                Assert.Equal(new[] { "a.txt", "fresh" }, FileActionHost.Names(main, grid));
                // An empty name creates nothing and adds no node.
                FileActionHost.Click(main, "createNewFolderToolStripMenuItem");
                CreateNewFolder empty = ProgramHost.WaitForForm<CreateNewFolder>();
                // Ok is clicked with the name left empty.
                ProgramHost.Click(empty, "OkBtn");
                // Waits until the dialog has closed before checking that the grid is unchanged.
                ProgramHost.WaitFor(() => empty.Visible ? null : "");
                Assert.Equal(new[] { "a.txt", "fresh" }, FileActionHost.Names(main, grid));
                ProgramHost.Quit(ui);
            }
        }
    }
}
