/*
 * Selects every row of the explorer grid, copies the selected paths to the clipboard, and clears
 * the selection again. Each step waits through WaitFor for the grid or clipboard to change. The
 * clipboard is read on the UI thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class SelectionTests
    {
        [Fact]
        public void SelectAllCopiesThePathsAndClearSelectionEmptiesIt()
        {
            ProgramHost.Run(typeof(SelectionTests), nameof(SelectionScenario));
        }

        private static void SelectionScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a.txt", 100);
                tree.File("d/x.txt", 300);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                // The root holds two entries, a.txt and folder d.
                DataGridView grid = FileActionHost.Explorer(main, 2);
                FileActionHost.Click(main, "SelectAllBtn");
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => grid.SelectedRows.Count == 2 ? "" : null));
                FileActionHost.Click(main, "copySelectedPathsToClipboardToolStripMenuItem");
                // Reads the text once it is there and splits it into lines, dropping empty ones.
                string[] paths = ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => Clipboard.ContainsText() ? Clipboard.GetText() : null))
                    .Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                // Sorted before comparing; the folder's path has no trailing separator.
                Assert.Equal(new[] { Path.Combine(tree.Root, "a.txt"), Path.Combine(tree.Root, "d") }, paths.OrderBy(p => p));
                FileActionHost.Click(main, "clearSelection");
                // Waits until no row is selected.
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => grid.SelectedRows.Count == 0 ? "" : null));
                ProgramHost.Quit(ui);
            }
        }
    }
}
