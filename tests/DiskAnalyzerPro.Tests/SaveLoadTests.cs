using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class SaveLoadTests
    {
        [Fact]
        public void SavedAnalysisLoadsBackIntoTheTree()
        {
            ProgramHost.Run(typeof(SaveLoadTests), nameof(SaveLoadScenario));
        }

        /// <summary>Waits until no thread holds the form's scan lock (a scan, a load, a relabel).</summary>
        internal static void WaitForScanLock(Form form)
        {
            ReaderWriterLockSlim scanLock = ProgramHost.Field<ReaderWriterLockSlim>(form, "ScanLock");
            ProgramHost.WaitFor(() =>
            {
                if (!scanLock.TryEnterReadLock(0)) return null;
                scanLock.ExitReadLock();
                return "";
            });
        }

        private static void SaveLoadScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a/one.txt", 1000);
                string gone = tree.File("a/b/two.bin", 3000);
                tree.File("top.dat", 500);
                string saved = tree.Root + ".DAPANA";
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                TreeView view = main.treeView1;
                WaitForScanLock(main);
                FolderInfo scanned = ProgramHost.OnUi(main, () => (FolderInfo)view.Nodes[0].Tag);

                ProgramHost.OnUi(main, () => { DAPForm.SaveTree(view, saved); view.Nodes.Clear(); return ""; });
                // A file removed after the save is left out of the loaded analysis.
                File.Delete(gone);
                ProgramHost.OnUi(main, () => { DAPForm.LoadTree(view, saved); return ""; });
                WaitForScanLock(main);
                FolderInfo loaded = ProgramHost.OnUi(main, () => (FolderInfo)view.SelectedNode.Tag);

                Assert.Equal(scanned.name, loaded.name);
                Assert.Equal(4500, loaded.sizeInBytes);
                Assert.Equal(3, loaded.noOfFiles);
                FolderInfo a = loaded.foldersInfo.Single(f => f.displayName == "a");
                Assert.Equal(new[] { "one.txt" }, a.filesInfo.Select(f => f.Name));
                Assert.Empty(a.foldersInfo.Single().filesInfo);
                Assert.Equal(new[] { "top.dat" }, loaded.filesInfo.Select(f => f.Name));
                // The loaded folders are nodes of the tree again, and the wait screen is gone.
                Assert.Equal(new[] { "a", "b" }, ProgramHost.OnUi(main, () => new[] { view.Nodes[0].Nodes[0].Text, view.Nodes[0].Nodes[0].Nodes[0].Text }));
                Assert.Null(Application.OpenForms.OfType<WaitScreen>().FirstOrDefault(f => f.Visible));

                // A file that is not a saved analysis: its error shows on the main window's thread,
                // then the load stops, the tree stays and the wait screen closes.
                ProgramHost.OnUi(main, () => { DAPForm.LoadTree(view, Path.Combine(tree.Root, "top.dat")); return ""; });
                Form box = ProgramHost.WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm"));
                Assert.Equal(ui.ManagedThreadId, ProgramHost.OnUi(box, () => Thread.CurrentThread.ManagedThreadId));
                FileActionHost.Answer("Ok");
                WaitForScanLock(main);
                ProgramHost.WaitFor(() => Application.OpenForms.OfType<WaitScreen>().Any(f => f.Visible) ? null : "");
                Assert.Equal(1, ProgramHost.OnUi(main, () => view.Nodes.Count));
                File.Delete(saved);
                ProgramHost.Quit(ui);
            }
        }
    }
}
