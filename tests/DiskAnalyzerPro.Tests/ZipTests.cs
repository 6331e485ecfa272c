/*
 * Selects two files and a folder in the main window's explorer grid. It compresses them, with the
 * delete-after option, into a zip in a second temporary tree. It then checks the archive's entries
 * and sizes, that only the unselected file remains on disk, and that the folder tree shows no
 * subfolders.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class ZipTests
    {
        [Fact]
        public void SelectionIsZippedAndDeletedAfterCompression()
        {
            ProgramHost.Run(typeof(ZipTests), nameof(ZipScenario));
        }

        private static void ZipScenario()
        {
            using (TestTree tree = new TestTree())
            using (TestTree target = new TestTree())
            {
                tree.File("one.txt", 100);
                tree.File("two.txt", 200);
                tree.File("sub/three.txt", 300);
                tree.File("stay.txt", 1);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                DataGridView grid = FileActionHost.Explorer(main, 4);
                // stay.txt is left out of the selection, so exactly one entry should remain after
                // deletion.
                FileActionHost.Select(main, grid, "one.txt", "two.txt", "sub");
                FileActionHost.Click(main, "zipBtn");
                FileCompressionTool tool = ProgramHost.WaitForForm<FileCompressionTool>();
                tool.BeginInvoke((MethodInvoker)(() => ProgramHost.Field<CheckBox>(tool, "deleteSelectedcheckBox").Checked = true));
                // Ticking the delete box raises a Yes/No confirmation whose text must mention
                // deleting.
                Assert.Contains("delete", FileActionHost.Answer("Yes"));
                ProgramHost.Click(tool, "CompressBtn");
                string zip = Path.Combine(target.Root, "packed.zip");
                FileActionHost.SaveAs(zip);
                FileActionHost.Answer("Ok");

                // The grid showing a single name means deletion has finished, so the archive is
                // read only after that.
                ProgramHost.WaitFor(() => FileActionHost.Names(main, grid).Length == 1 ? "" : null);
                using (ZipArchive archive = ZipFile.OpenRead(zip))
                {
                    // The folder is its own "sub/" entry; names are sorted because the archive's
                    // entry order isn't asserted.
                    Assert.Equal(new[] { "one.txt", "sub/", "sub/three.txt", "two.txt" }, archive.Entries.Select(en => en.FullName).OrderBy(n => n));
                    Assert.Equal(300, archive.GetEntry("sub/three.txt").Length);
                }
                Assert.Equal(new[] { "stay.txt" }, Directory.GetFileSystemEntries(tree.Root).Select(Path.GetFileName));
                Assert.Equal(0, ProgramHost.OnUi(main, () => main.treeView1.Nodes[0].Nodes.Count));
                ProgramHost.Quit(ui);
            }
        }
    }
}
