/*
 * Opens the file viewer from menu items, grid rows, an overview double-click and the custom types
 * report, and compares the files it lists with those the test created. Listed runs an opening
 * action, reads the viewer's rows through Files, closes the viewer and waits until none is open,
 * so every check starts with no viewer shown. ListedFromRow first switches tab and selects the
 * grid row whose cell matches. Files returns paths relative to the tree root, sorted, so the
 * expected arrays are written in sorted order.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DAPLibrary;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    /// <summary>The file lists of the View menu and the duplicate-file searches, each shown in the file viewer.</summary>
    [Collection("program")]
    public class FileListTests
    {
        [Fact]
        public void ViewMenuListsAllBiggestOldestAndEmptyFiles()
        {
            ProgramHost.Run(typeof(FileListTests), nameof(ListsScenario));
        }

        private static void ListsScenario()
        {
            using (TestTree tree = new TestTree())
            {
                // 21000000 bytes is above the 10 MB filter set below.
                tree.File("big/huge.bin", 21000000);
                // The file is dated three years back both through the tree helper and by its last
                // access time, so the two-year filter matches it.
                System.IO.File.SetLastAccessTime(tree.File("old/ancient.txt", 100, DateTime.Now.AddYears(-3)), DateTime.Now.AddYears(-3));
                tree.File("empty/zero.dat", 0);
                // Its creation time gives the hour whose row the time tab should show.
                DateTime made = System.IO.File.GetCreationTime(tree.File("note.txt", 10));
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                SaveLoadTests.WaitForScanLock(main);
                // The filters as the settings dialog saves them and the scan loads them.
                DiskDriveDetails.BigFileSizeFilterValue = "10 MB";
                DiskDriveDetails.OldFilesFilterValue = "Years 2 Older";
                // Every file is listed, including the empty one.
                Assert.Equal(new[] { "big/huge.bin", "empty/zero.dat", "note.txt", "old/ancient.txt" }, Listed(main, tree, "viewAllFilesincludingSubFoldersToolStripMenuItem1"));
                Assert.Equal(new[] { "big/huge.bin" }, Listed(main, tree, "viewBigSizeFilesToolStripMenuItem1"));
                Assert.Equal(new[] { "old/ancient.txt" }, Listed(main, tree, "viewOldestFilesToolStripMenuItem1"));
                Assert.Equal(new[] { "empty/zero.dat" }, Listed(main, tree, "veiwZeroSizeFilesToolStripMenuItem1"));
                // "View files list" on a row of the types, date and time tabs.
                Assert.Equal(new[] { "note.txt", "old/ancient.txt" }, ListedFromRow(main, tree, 2, "FileTypeGrid", "Extension", ".txt"));
                // The three files made now fall in this month; ancient.txt, dated three years
                // back, does not.
                Assert.Equal(new[] { "big/huge.bin", "empty/zero.dat", "note.txt" }, ListedFromRow(main, tree, 5, "FileDateGrid", "DateRange", cResourceManager.LoadString("IDS_THIS_MONTH")));
                // The hour is truncated and formatted like the time tab's rows; a creation at
                // 14:37 gives "02:00 pm - 03:00 pm".
                DateTime hour = made.Date.AddHours(made.Hour);
                string created = (hour.ToString("hh:mm tt") + " - " + hour.AddHours(1).ToString("hh:mm tt")).ToLower();
                // All four files, ancient.txt included, are expected in the row of this hour.
                Assert.Equal(new[] { "big/huge.bin", "empty/zero.dat", "note.txt", "old/ancient.txt" }, ListedFromRow(main, tree, 6, "FileTimeGrid", "TimeRange", created));
                ProgramHost.Quit(ui);
            }
        }

        [Fact]
        public void CategoryListsAndTheCustomTypesReportMatchTheirDefaultExtensions()
        {
            ProgramHost.Run(typeof(FileListTests), nameof(CategoriesScenario));
        }

        private static void CategoriesScenario()
        {
            using (TestTree tree = new TestTree())
            {
                // One 10-byte file per category, plus note.txt, which belongs to none of the
                // categories checked.
                foreach (string f in new[] { "arch/pack.zip", "junk/x.chk", "tmp/t.temp", "media/pic.png", "media/song.mp3", "media/clip.mp4", "note.txt", "cd/disk.iso", "docs/letter.docx" })
                {
                    tree.File(f, 10);
                }
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                SaveLoadTests.WaitForScanLock(main);
                // No list is stored in the registry: each category reads its default.
                Assert.Equal(new[] { "arch/pack.zip" }, Listed(main, tree, "viewCompressedFilesToolStripMenuItem1"));
                Assert.Equal(new[] { "junk/x.chk" }, Listed(main, tree, "viewJunkFilesToolStripMenuItem2"));
                Assert.Equal(new[] { "tmp/t.temp" }, Listed(main, tree, "viewTemporaryFilesToolStripMenuItem1"));
                Assert.Equal(new[] { "media/pic.png" }, Listed(main, tree, "viewImageFilesToolStripMenuItem1"));
                Assert.Equal(new[] { "media/song.mp3" }, Listed(main, tree, "viewAudioFilesToolStripMenuItem1"));
                Assert.Equal(new[] { "media/clip.mp4" }, Listed(main, tree, "viewVideoFilesToolStripMenuItem1"));
                // The custom types tab's rows, and an overview row on double-click, list their category.
                Assert.Equal(new[] { "junk/x.chk" }, ListedFromRow(main, tree, 8, "CustomTypesSummaryGrid", "Type_CT", "Junk Files"));
                Assert.Equal(new[] { "cd/disk.iso" }, ListedFromRow(main, tree, 8, "CustomTypesSummaryGrid", "Type_CT", "ISO Files"));
                DataGridView overview = ProgramHost.Field<DataGridView>(main, "overviewGrid");
                ProgramHost.OnUi(main, () => main.FileTypesTabControl.SelectedIndex = 0);
                // The pictures row is found by its localized label; WaitFor retries until the
                // overview grid has that row.
                int pictures = ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => overview.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => cResourceManager.LoadString("lblPictures").Equals(r.Cells["Overview_type"].Value)))).Index;
                // BeginInvoke posts the double-click and returns at once, so Listed can go on to
                // wait for the viewer.
                Assert.Equal(new[] { "media/pic.png" }, Listed(tree, () => main.BeginInvoke((MethodInvoker)(() => FileViewerTests.Raise(overview, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, pictures))))));

                // The custom types report: its first category (audio) and its last (Word) in the viewer.
                FileActionHost.Click(main, "viewCustomTypesReportsToolStripMenuItem1");
                CustomTypesReport report = ProgramHost.WaitForForm<CustomTypesReport>();
                Assert.Equal(new[] { "media/song.mp3" }, Listed(tree, () => ProgramHost.Click(report, "ViewFileListBtn")));
                ProgramHost.OnUi(report, () => ProgramHost.Field<ListBox>(report, "fileTypeListBox").SelectedIndex = 14);
                Assert.Equal(new[] { "docs/letter.docx" }, Listed(tree, () => ProgramHost.Click(report, "ViewFileListBtn")));
                // The report is closed on its own thread.
                report.Invoke((MethodInvoker)report.Close);

                // The folders tab's "open parent in folder tree" finds the scanned folder's node,
                // whose name ends in a separator.
                DataGridView folders = ProgramHost.Field<DataGridView>(main, "FoldersSubFoldersGrid");
                ProgramHost.OnUi(main, () => main.FileTypesTabControl.SelectedIndex = 9);
                // Waits for rows, because the row selection below needs at least one.
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => folders.Rows.Count > 0 ? "" : null));
                // Selection, click and reading the selected node all happen in one UI call, so no
                // other UI work runs between them.
                TreeNode root = ProgramHost.OnUi(main, () =>
                {
                    folders.ClearSelection();
                    folders.Rows[0].Selected = true;
                    ProgramHost.Field<ToolStripMenuItem>(main, "openParentInFolderTreeToolStripMenuItem").PerformClick();
                    return main.treeView1.SelectedNode;
                });
                // Assert.Same requires the very node object, not an equal one.
                Assert.Same(ProgramHost.OnUi(main, () => main.treeView1.Nodes[0]), root);
                ProgramHost.Quit(ui);
            }
        }

        [Fact]
        public void DuplicatesAreFoundBySameNameNameAndSizeAndNameAndDate()
        {
            ProgramHost.Run(typeof(FileListTests), nameof(DuplicatesScenario));
        }

        private static void DuplicatesScenario()
        {
            using (TestTree tree = new TestTree())
            {
                // A fixed date lets d differ from the others by exactly one day.
                DateTime day = new DateTime(2020, 5, 4, 10, 0, 0);
                // a and b match in name, size and date; c differs in size, d in date, and e has a
                // unique name.
                tree.File("a/dup.txt", 10, day);
                tree.File("b/dup.txt", 10, day);
                tree.File("c/dup.txt", 20, day);
                tree.File("d/dup.txt", 10, day.AddDays(1));
                tree.File("e/single.txt", 10, day);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                SaveLoadTests.WaitForScanLock(main);
                Assert.Equal(new[] { "a/dup.txt", "b/dup.txt", "c/dup.txt", "d/dup.txt" }, Listed(main, tree, "sameNameToolStripMenuItem2"));
                // c, whose size differs, drops out.
                Assert.Equal(new[] { "a/dup.txt", "b/dup.txt", "d/dup.txt" }, Listed(main, tree, "sameNameAndSizeToolStripMenuItem2"));
                // d, one day later, drops out.
                Assert.Equal(new[] { "a/dup.txt", "b/dup.txt", "c/dup.txt" }, Listed(main, tree, "sameNameAndDateToolStripMenuItem2"));
                ProgramHost.Quit(ui);
            }
        }

        /// <summary>
        /// Switches to the tab, waits until the grid has a row whose column holds value, selects
        /// only that row, then opens the list from the row menu. The match uses string Equals
        /// against the cell object, so a cell of another type never matches.
        /// </summary>
        private static string[] ListedFromRow(DAPForm main, TestTree tree, int tab, string gridName, string column, string value)
        {
            DataGridView grid = ProgramHost.Field<DataGridView>(main, gridName);
            ProgramHost.OnUi(main, () => main.FileTypesTabControl.SelectedIndex = tab);
            ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () =>
            {
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => value.Equals(r.Cells[column].Value));
                if (row == null) return null;
                grid.ClearSelection();
                row.Selected = true;
                return "";
            }));
            return Listed(main, tree, "viewFilesListToolStripMenuItem");
        }

        /// <summary>The files a viewer lists (folder and name, relative to the tree), then closes it.</summary>
        internal static string[] Listed(DAPForm main, TestTree tree, string menuItem)
        {
            return Listed(tree, () => FileActionHost.Click(main, menuItem));
        }

        /// <summary>The files listed by the viewer that an action opens, then closes it.</summary>
        internal static string[] Listed(TestTree tree, Action open)
        {
            // The action must return without waiting for the viewer; WaitForForm does the waiting.
            open();
            FileViewerForm viewer = ProgramHost.WaitForForm<FileViewerForm>();
            string[] files = Files(viewer, tree);
            viewer.Invoke((MethodInvoker)viewer.Close);
            // Waits until the viewer is gone, so the next call cannot find this one.
            ProgramHost.WaitFor(() => Application.OpenForms.OfType<FileViewerForm>().Any() ? null : "");
            return files;
        }

        /// <summary>
        /// Column 1 holds the folder and column 0 the name; the root and the separator after it are
        /// then cut off. For example, "/t/r/big/" plus "huge.bin" with root "/t/r" gives
        /// "big/huge.bin".
        /// </summary>
        internal static string[] Files(FileViewerForm viewer, TestTree tree)
        {
            return ProgramHost.OnUi(viewer, () => ((DataTable)viewer.FileViewerGrid.DataSource).Rows.Cast<DataRow>()
                .Select(r => (r[1] + "" + r[0]).Substring(tree.Root.Length + 1)).OrderBy(f => f).ToArray());
        }
    }
}
