using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAPLibrary;
using DiskAnalyzerPro.Forms;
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
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                TreeNode root = ProgramHost.OnUi(main, () => main.treeView1.Nodes[0]);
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
            [Fact]
        public void FolderAddedInTheDrivePickerIsScannedUnlessExcluded()
        {
            ProgramHost.Run(typeof(ScanTests), nameof(PickerScenario));
        }

        private static void PickerScenario()
        {
            using (TestTree first = new TestTree())
            using (TestTree second = new TestTree())
            {
                second.File("docs/a.txt", 100);
                DAPForm main = FileActionHost.Start(first.Root, out var ui);
                // The top bar's button opens the drive picker; its "add folder" link the folder dialog.
                FileActionHost.Click(main, "StartFileSearchBtn");
                frmStartSearch picker = ProgramHost.WaitForForm<frmStartSearch>();
                // Closed with its close button, the picker closes the first scan's progress form too;
                // the scan thread that follows has no folder and only marks the scan complete.
                ProgramHost.Click(picker, "btn_close");
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => main.Enabled && !picker.Visible && cGlobalSettings.bScanComplete ? "" : null));
                FileActionHost.Click(main, "StartFileSearchBtn");
                picker = ProgramHost.WaitForForm<frmStartSearch>();
                LinkLabel add = ProgramHost.Field<LinkLabel>(picker, "AddFolderLinkLbl");
                Action addFolder = () => picker.BeginInvoke((MethodInvoker)(() => typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(add, new object[] { new LinkLabelLinkClickedEventArgs(null) })));
                // A folder of the exclusion list is refused, and the picker stays open.
                DiskDriveDetails.ExPaths = "/nowhere;" + second.Root;
                addFolder();
                FileActionHost.PickFolder(second.Root);
                FileActionHost.Answer("Ok");
                Assert.True(ProgramHost.OnUi(picker, () => picker.Visible));
                DiskDriveDetails.ExPaths = "";
                addFolder();
                FileActionHost.PickFolder(second.Root);
                TreeNode added = ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => main.treeView1.Nodes.Count == 2 ? main.treeView1.Nodes[1] : null));
                Assert.Equal(100, ProgramHost.OnUi(main, () => ((FolderInfo)added.Tag).sizeInBytes));
                // This scan made a progress form of its own, and the main window takes input again.
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => main.Enabled ? "" : null), 20);
                // Scanned again, a folder already in the tree gets a new report in place of the old.
                first.File("new.txt", 7);
                FileActionHost.Click(main, "StartFileSearchBtn");
                picker = ProgramHost.WaitForForm<frmStartSearch>();
                add = ProgramHost.Field<LinkLabel>(picker, "AddFolderLinkLbl");
                addFolder();
                FileActionHost.PickFolder(first.Root);
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => main.treeView1.Nodes.Cast<TreeNode>().Any(n => ((FolderInfo)n.Tag).sizeInBytes == 7) ? "" : null));
                Assert.Equal(2, ProgramHost.OnUi(main, () => main.treeView1.Nodes.Count));
                ProgramHost.Quit(ui);
            }
        }

        [Fact]
        public void TreeIsSortedRelabelledClimbedAndRemoved()
        {
            ProgramHost.Run(typeof(ScanTests), nameof(TreeScenario));
        }

        private static void TreeScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a_small/x.txt", 1000);
                tree.File("z_big/y.bin", 300000);
                tree.File("z_big/w.bin", 10);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                TreeNode root = ProgramHost.OnUi(main, () => main.treeView1.Nodes[0]);
                Func<string[]> texts = () => ProgramHost.OnUi(main, () => root.Nodes.Cast<TreeNode>().Select(n => n.Text.Trim()).ToArray());
                Func<string, string[]> after = button =>
                {
                    // Each button clears the path label, and the next acts once a folder is
                    // selected again, as a user's click on the tree does.
                    ProgramHost.OnUi(main, () => main.treeView1.SelectedNode = null);
                    ProgramHost.OnUi(main, () => main.treeView1.SelectedNode = root);
                    ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => ProgramHost.Field<Label>(main, "fPathLbl").Text != "" ? "" : null));
                    string[] before = texts();
                    FileActionHost.Click(main, button);
                    return ProgramHost.WaitFor(() => texts().SequenceEqual(before) ? null : texts());
                };
                Assert.EndsWith("z_big", texts()[0]);
                Assert.EndsWith("a_small", after("sortByNameBtn1")[0]);
                Assert.EndsWith("z_big", after("sortBySizeBtn1")[0]);
                Assert.Matches(@"^<2\s+z_big$", after("PrefixFileCountBtn")[0]);
                // Size on disk counts whole clusters: a 10-byte file takes one.
                FolderInfo big = ProgramHost.OnUi(main, () => (FolderInfo)root.Nodes[0].Tag);
                DiskDriveDetails details = ProgramHost.Field<DiskDriveDetails>(main, "diskDriveDetails");
                long cluster = details.CalculateClusterSize();
                Assert.Equal(cluster * ((300000 + cluster - 1) / cluster) + cluster, big.sizeOnDiskInBytes);
                Assert.StartsWith("<" + details.ToFileSize(big.sizeOnDiskInBytes, DiskDriveDetails.FolderTreeUnit) + " ", after("prefixSizeOnDiskBtn")[0]);
                Assert.Matches(@"^<99(\.\d+)?%>\s+z_big$", after("PrefixPercentBtn")[0]);
                Assert.Equal("z_big", after("NoPrefixBtn")[0]);
                // Go to parent climbs from a folder to the report's root.
                ProgramHost.OnUi(main, () => main.treeView1.SelectedNode = root.Nodes[1]);
                FileActionHost.Click(main, "GoToParentBtn");
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => main.treeView1.SelectedNode == root ? "" : null));
                FileActionHost.Click(main, "removeDiskReportFromTreeToolStripMenuItem");
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => main.treeView1.Nodes.Count == 0 ? "" : null));
                ProgramHost.Quit(ui);
            }
        }

        [Fact]
        public void TabsListTheSelectedFolderInTheChosenUnitAndSearchAgainReadsItAnew()
        {
            ProgramHost.Run(typeof(ScanTests), nameof(TabsScenario));
        }

        private static void TabsScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a.txt", 1000000);
                tree.File("b.txt", 1000000, DateTime.Today.AddHours(10));
                tree.File("sub/c.bin", 5000);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                Label files = ProgramHost.Field<Label>(main, "fFilesLbl");
                Assert.EndsWith(" 3", ProgramHost.OnUi(main, () => files.Text));
                // The types tab: one row per extension, with its count and size.
                DataGridView types = ProgramHost.Field<DataGridView>(main, "FileTypeGrid");
                ProgramHost.OnUi(main, () => main.FileTypesTabControl.SelectedIndex = 2);
                DataRow txt = ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => ((DataTable)types.DataSource).Select("Extension = '.txt'").SingleOrDefault()));
                Assert.Equal(2L, txt["Files"]);
                Assert.Equal(2000000L, txt["FileSize"]);
                FileActionHost.Click(main, "automaticToolStripMenuItem1");
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => ((string)txt["FileDisplaySize"]).EndsWith(" MB") ? "" : null));
                FileActionHost.Click(main, "kBToolStripMenuItem1");
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => ((string)txt["FileDisplaySize"]).EndsWith(" KB") ? "" : null));
                // The time tab counts each file once, one stamped on the hour in the hour it starts;
                // the custom types summary lists its biggest category first.
                Func<int, string, string, long[]> column = (tab, grid, name) => ProgramHost.OnUi(main, () =>
                {
                    main.FileTypesTabControl.SelectedIndex = tab;
                    ProgramHost.Field<RadioButton>(main, "LastModifiedRadBtn").Checked = true;
                    return ((DataTable)ProgramHost.Field<DataGridView>(main, grid).DataSource).Rows.Cast<DataRow>().Select(r => (long)r[name]).ToArray();
                });
                Assert.Equal(3, column(6, "FileTimeGrid", "Files").Sum());
                long[] onDisk = column(8, "CustomTypesSummaryGrid", "AllocationSize");
                Assert.Equal(onDisk.OrderByDescending(s => s), onDisk);
                // The explorer's double-click on a folder opens it in the tree.
                DataGridView explorer = FileActionHost.Explorer(main, 3);
                int sub = ProgramHost.OnUi(main, () => explorer.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Name_FE"].Value == "sub").Index);
                main.BeginInvoke((MethodInvoker)(() => FileViewerTests.Raise(explorer, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, sub))));
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => main.treeView1.SelectedNode.Name == Path.Combine(tree.Root, "sub") ? "" : null));
                // Search again reads the selected folder anew.
                tree.File("sub/new.txt", 10);
                FileActionHost.Click(main, "SearchAgainBtn");
                ProgramHost.WaitFor(() => FileActionHost.Names(main, explorer).Contains("new.txt") ? "" : null);
                ProgramHost.Quit(ui);
            }
        }
    }
}
