/*
 * Tests the custom file search in two ways. One scenario drives the CustomFileSearch dialog from
 * the Home tab and checks the second root it adds. The other sets CustomFileSearch's static
 * criteria directly and calls DiskDriveDetails.getCustomDetailsOfRootDirectory without the UI.
 * AllFiles flattens the FolderInfo it returns into file names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DAPLibrary;
using DiskAnalyzerPro.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class CustomSearchTests
    {
        [Fact]
        public void CustomSearchListsOnlyTheMatchingFiles()
        {
            ProgramHost.Run(typeof(CustomSearchTests), nameof(CustomSearchScenario));
        }

        /// <summary>
        /// Recursive: a folder's own file names come first, then each subfolder's names, depth
        /// first. The result follows the tree's order, so callers sort it before comparing.
        /// </summary>
        internal static IEnumerable<string> AllFiles(FolderInfo folder)
        {
            return folder.filesInfo.Select(f => f.Name).Concat(folder.foldersInfo.SelectMany(AllFiles));
        }

        private static void CustomSearchScenario()
        {
            using (TestTree tree = new TestTree())
            {
                // Only keep.jpg (2000 bytes) and small.png (100 bytes) pass both the jpg/png
                // filter and the "< 10 KB" size: skip.txt has the wrong extension and big.jpg is
                // 50000 bytes. Together they make the 2100 checked below.
                tree.File("x/keep.jpg", 2000);
                tree.File("x/skip.txt", 2000);
                tree.File("big.jpg", 50000);
                tree.File("small.png", 100);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                SaveLoadTests.WaitForScanLock(main);

                // The Home tab's button (shown to registered copies) opens the dialog.
                MethodInfo click = typeof(DAPForm).GetMethod("CustomSearchBtn_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                main.BeginInvoke((MethodInvoker)(() => click.Invoke(main, new object[] { null, EventArgs.Empty })));
                CustomFileSearch dialog = ProgramHost.WaitForForm<CustomFileSearch>();
                ProgramHost.OnUi(dialog, () =>
                {
                    ProgramHost.Field<TextBox>(dialog, "pathTextBox").Text = tree.Root;
                    // Both forms, "*.jpg" and a plain "png" separated by "; ", are expected to be
                    // understood, since each gives one matching file.
                    ProgramHost.Field<TextBox>(dialog, "extensionsTextBox").Text = "*.jpg; png";
                    ProgramHost.Field<ComboBox>(dialog, "sizeOprComboBox").SelectedItem = "<";
                    ProgramHost.Field<TextBox>(dialog, "sizeTextBox").Text = "10";
                    ProgramHost.Field<ComboBox>(dialog, "sizeUnitComboBox").SelectedItem = "KB";
                    return "";
                });
                ProgramHost.Click(dialog, "okBtn");

                // The custom scan adds a second root beside the first.
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => main.treeView1.Nodes.Count == 2 ? "" : null));
                SaveLoadTests.WaitForScanLock(main);
                FolderInfo found = ProgramHost.OnUi(main, () => (FolderInfo)main.treeView1.Nodes[1].Tag);
                Assert.Equal(new[] { "keep.jpg", "small.png" }, AllFiles(found).OrderBy(n => n));
                Assert.Equal(2100, found.sizeInBytes);
                ProgramHost.Quit(ui);
            }
        }

        /// <summary>Date and attribute criteria: every set criterion must hold; none set lists nothing.</summary>
        [Fact]
        public void EveryCriterionMustHold()
        {
            using (TestTree tree = new TestTree())
            {
                // Inside the 2015 date range set below. new.txt is made without a date and falls
                // outside it.
                DateTime old = new DateTime(2015, 6, 1);
                tree.File("old.txt", 10, old);
                File.SetAttributes(tree.File("d/oldro.txt", 20, old), FileAttributes.ReadOnly);
                tree.File("d/new.txt", 40);
                try
                {
                    // The criteria are static, so they keep their values between tests; all of
                    // them are cleared here before the empty-result check.
                    CustomFileSearch.filteredExtensions = null;
                    CustomFileSearch.sizeOpr = null;
                    CustomFileSearch.size = null;
                    CustomFileSearch.attributesList = null;
                    CustomFileSearch.dateOpr = null;
                    Assert.Empty(AllFiles(new DiskDriveDetails().getCustomDetailsOfRootDirectory(tree.Root)));

                    CustomFileSearch.dateOpr = "Modified";
                    CustomFileSearch.startDate = new DateTime(2015, 1, 1);
                    CustomFileSearch.endDate = new DateTime(2016, 1, 1);
                    FolderInfo dated = new DiskDriveDetails().getCustomDetailsOfRootDirectory(tree.Root);
                    Assert.Equal(new[] { "old.txt", "oldro.txt" }, AllFiles(dated).OrderBy(n => n));
                    // 10 + 20 bytes from old.txt and oldro.txt.
                    Assert.Equal(30, dated.sizeInBytes);

                    // The date range is still set, so a file must be read-only and also modified
                    // in 2015; only oldro.txt is both.
                    CustomFileSearch.attributesList = new List<string> { "ReadOnly" };
                    Assert.Equal(new[] { "oldro.txt" }, AllFiles(new DiskDriveDetails().getCustomDetailsOfRootDirectory(tree.Root)));
                }
                finally
                {
                    // Clears read-only so the tree can be removed when it is disposed, even if an
                    // assertion failed.
                    File.SetAttributes(Path.Combine(tree.Root, "d/oldro.txt"), FileAttributes.Normal);
                }
            }
        }
    }
}
