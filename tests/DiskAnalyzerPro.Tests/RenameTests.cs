/*
 * Renames a folder and a file through the explorer grid's menu and RenameFileDialog. It checks the
 * folder's tree node, its contents on disk, that an empty name leaves the grid as it was, and that
 * a name already taken is refused without touching either file. Rename opens the dialog, fills in
 * the name and clicks Ok.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class RenameTests
    {
        [Fact]
        public void RenamedFolderKeepsItsNodeUnderTheNewNameAndTakenNamesAreRefused()
        {
            ProgramHost.Run(typeof(RenameTests), nameof(RenameScenario));
        }

        private static void RenameScenario()
        {
            using (TestTree tree = new TestTree())
            {
                string old = tree.File("old.txt", 100);
                string taken = tree.File("taken.txt", 7);
                tree.File("dir/x.txt", 300);
                tree.File("dir2/y.txt", 1);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                // The root holds four entries: old.txt, taken.txt, dir and dir2.
                DataGridView grid = FileActionHost.Explorer(main, 4);

                FileActionHost.Select(main, grid, "dir");
                Rename(main, "newdir");
                ProgramHost.WaitFor(() => FileActionHost.Names(main, grid).Contains("newdir") ? "" : null);
                // The node's text ends with the name, after a prefix.
                TreeNode node = ProgramHost.OnUi(main, () => main.treeView1.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text.EndsWith("newdir")));
                Assert.Equal(Path.Combine(tree.Root, "newdir"), ProgramHost.OnUi(main, () => node.Name));
                // Allows leading spaces, a bracketed tag, spaces, then the new name.
                Assert.Matches("^ *<[^>]+> +newdir$", ProgramHost.OnUi(main, () => node.Text));
                Assert.True(File.Exists(Path.Combine(tree.Root, "newdir", "x.txt")));

                // An empty name renames nothing, though a rename came before.
                FileActionHost.Select(main, grid, "dir2");
                RenameFileDialog empty = Rename(main, "");
                ProgramHost.WaitFor(() => empty.Visible ? null : "");
                // dir2 is unchanged and newdir kept its new name.
                Assert.Equal(new[] { "dir2", "newdir", "old.txt", "taken.txt" }, FileActionHost.Names(main, grid));

                // A name already taken is refused with a message; the dialog stays open.
                FileActionHost.Select(main, grid, "old.txt");
                RenameFileDialog dialog = Rename(main, "taken.txt");
                // Answer closes the message with Ok and returns its text.
                Assert.Equal(cResourceManager.LoadString("cMainMsgFileFolderRenameExistCopy"), FileActionHost.Answer("Ok"));
                ProgramHost.Click(dialog, "cancelBtn");
                Assert.True(File.Exists(old));
                // Still 7 bytes, so taken.txt was not overwritten.
                Assert.Equal(7, new FileInfo(taken).Length);
                ProgramHost.Quit(ui);
            }
        }

        /// <summary>
        /// Returns the dialog so callers can wait for it to close or cancel it.
        /// </summary>
        private static RenameFileDialog Rename(DAPForm main, string name)
        {
            FileActionHost.Click(main, "renameToolStripMenuItem");
            RenameFileDialog dialog = ProgramHost.WaitForForm<RenameFileDialog>();
            ProgramHost.OnUi(dialog, () => dialog.folderNameTextBox.Text = name);
            ProgramHost.Click(dialog, "OkBtn");
            return dialog;
        }
    }
}
