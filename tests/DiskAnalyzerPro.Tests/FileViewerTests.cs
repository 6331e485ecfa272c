using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DAPLibrary;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    /// <summary>The file viewer: its filter and its removal, sorting, export, double-click and context menu.</summary>
    [Collection("program")]
    public class FileViewerTests
    {
        [Fact]
        public void ViewerFiltersSortsExportsAndOpensItsFiles()
        {
            ProgramHost.Run(typeof(FileViewerTests), nameof(ViewerScenario));
        }

        private static void ViewerScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("docs/report.txt", 1000, new DateTime(2021, 3, 10, 12, 0, 0));
                tree.File("docs/plan.pdf", 3000, new DateTime(2021, 2, 15, 12, 0, 0));
                tree.File("pics/.hidden.txt", 0, new DateTime(2021, 3, 20, 12, 0, 0));
                File.SetAttributes(tree.File("pics/photo.jpg", 2000, new DateTime(2021, 4, 1, 12, 0, 0)), FileAttributes.ReadOnly);
                string marker = Path.Combine(tree.Root, "opened");
                string script = tree.File("run.sh", 0);
                File.WriteAllText(script, "#!/bin/sh\necho yes > " + marker + "\n");
                Process.Start("chmod", "+x " + script).WaitForExit();
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                SaveLoadTests.WaitForScanLock(main);
                // The settings' file search columns (here Name, Size, Path and Last Modified) show
                // and hide the columns that they name.
                AppCode.RegistryTool.fSFVisibleColumns = "1 1 0 1 0 0 1 0 ";
                FileViewerForm viewer = OpenAllFiles(main);
                string[] all = { "docs/plan.pdf", "docs/report.txt", "pics/.hidden.txt", "pics/photo.jpg", "run.sh" };
                Assert.Equal(all, FileListTests.Files(viewer, tree));
                Assert.Equal(new[] { true, true, true, false, false, true, false }, ProgramHost.OnUi(viewer, () => new[] { "Name", "Size", "Path", "Last Accessed", "Created", "Last Modified", "Attributes" }
                    .Select(c => viewer.FileViewerGrid.Columns[c].Visible).ToArray()));
                AppCode.RegistryTool.fSFVisibleColumns = "1 1 0 1 0 0 1 1 ";

                // Type, as the type picker hands it over.
                ProgramHost.Click(viewer, "button1");
                SelectFiletypeFV picker = ProgramHost.WaitForForm<SelectFiletypeFV>();
                ProgramHost.OnUi(picker, () => { picker.fileTypeCheckedListBox.SetItemChecked(picker.fileTypeCheckedListBox.Items.IndexOf(".TXT"), true); return ""; });
                ProgramHost.Click(picker, "okBtn");
                ProgramHost.WaitFor(() => ProgramHost.OnUi(viewer, () => ProgramHost.Field<TextBox>(viewer, "FileTypeTextBox").Text.Length > 0 ? "" : null));
                Assert.Equal(new[] { "docs/report.txt", "pics/.hidden.txt" }, Filtered(viewer, tree, () => { }));

                // Dates: the whole of the start and end days, and nothing before or after.
                Assert.Equal(new[] { "docs/report.txt", "pics/.hidden.txt" }, Filtered(viewer, tree, () =>
                {
                    ProgramHost.Field<RadioButton>(viewer, "DateModRadBtn").Checked = true;
                    ProgramHost.Field<DateTimePicker>(viewer, "startDateTimePicker").Value = new DateTime(2021, 3, 1);
                    ProgramHost.Field<DateTimePicker>(viewer, "EndDateTimePicker").Value = new DateTime(2021, 3, 20);
                }));

                // Attributes: a file must carry each checked attribute.
                Assert.Equal(new[] { "pics/.hidden.txt" }, Filtered(viewer, tree, () => AttributeOnly(viewer, "HiddenCB")));
                Assert.Equal(new[] { "pics/photo.jpg" }, Filtered(viewer, tree, () => AttributeOnly(viewer, "ReadOnlyCB")));

                // Folder.
                Assert.Equal(new[] { "docs/plan.pdf", "docs/report.txt" }, Filtered(viewer, tree, () => ProgramHost.Field<TextBox>(viewer, "FilePathTextBox").Text = Path.Combine(tree.Root, "docs")));

                // Size: the bounds against each file's byte count (0 to 0 bytes: the empty file).
                Assert.Equal(new[] { "pics/.hidden.txt" }, Filtered(viewer, tree, () =>
                {
                    ProgramHost.Field<RadioButton>(viewer, "radioButton2").Checked = true;
                    ProgramHost.Field<TextBox>(viewer, "SizeTo").Text = "0";
                    ProgramHost.Field<TextBox>(viewer, "SizeFrom").Text = "0";
                }));
                // Every list keeps its bytes under the name that the filter reads, and its text
                // under the name that the headers are set on.
                DiskDriveDetails details = ProgramHost.Field<DiskDriveDetails>(main, "diskDriveDetails");
                Assert.All(ProgramHost.OnUi(main, () => new[] { details.GetFilesOfCustomType("Specific Items_Zero Size Files"), details.GetFilesOfExtension(".txt"),
                    details.GetFilesOfDate("Today", "Created"), details.GetFilesOfDate("This Year", "Created"), details.GetDuplicateFiles("Name") }),
                    t => Assert.True(t.Columns.Contains(cGridColumnNames.SIZEINBYTES) && t.Columns.Contains("Size")));

                // The headers and the context menu carry the language file's texts, after filters too.
                DataGridView grid = viewer.FileViewerGrid;
                Assert.Equal("Date Created", ProgramHost.OnUi(viewer, () => grid.Columns["Created"].HeaderText));
                Assert.Equal("Open Command Prompt Here", ProgramHost.OnUi(viewer, () => ProgramHost.Field<ToolStripMenuItem>(viewer, "CMDMenuItem").Text));

                // Sorting by a column header, then again the other way.
                Func<string[]> shown = () => ProgramHost.OnUi(viewer, () => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray());
                HeaderClick(viewer, 0);
                Assert.Equal(new[] { ".hidden.txt", "photo.jpg", "plan.pdf", "report.txt", "run.sh" }, shown());
                HeaderClick(viewer, 0);
                Assert.Equal(new[] { "run.sh", "report.txt", "plan.pdf", "photo.jpg", ".hidden.txt" }, shown());

                // Export (offered to registered copies only): the report holds every listed file.
                DataTable table = ProgramHost.OnUi(viewer, () => (DataTable)grid.DataSource);
                string html = ProgramHost.OnUi(viewer, () => viewer.ExportDatatableToHtml(table, true));
                string csv = ProgramHost.OnUi(viewer, () => viewer.ExportDataGridToCSV(table, true));
                Assert.All(all, f => { Assert.Contains(Path.GetFileName(f), html); Assert.Contains(Path.GetFileName(f), csv); });

                // The context menu's single-file actions are off while several files are selected.
                Func<int, bool> openEnabled = rows => ProgramHost.OnUi(viewer, () =>
                {
                    grid.ClearSelection();
                    for (int i = 0; i < rows; i++) grid.Rows[i].Selected = true;
                    Raise(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                    return ProgramHost.Field<ToolStripMenuItem>(viewer, "openMenuItem").Enabled;
                });
                Assert.False(openEnabled(2));
                Assert.True(openEnabled(1));

                // A double-click opens the file (here a program, so it runs).
                ProgramHost.OnUi(viewer, () => { Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0)); return ""; });
                ProgramHost.WaitFor(() => File.Exists(marker) ? "" : null, 10);
                ProgramHost.Quit(ui);
            }
        }

        /// <summary>
        /// A viewer of every file of the scanned folder, bound as the program's callers bind one; the
        /// table is the time list (the time tab's "view files list") over the whole day.
        /// </summary>
        private static FileViewerForm OpenAllFiles(DAPForm main)
        {
            DiskDriveDetails details = ProgramHost.Field<DiskDriveDetails>(main, "diskDriveDetails");
            main.BeginInvoke((MethodInvoker)delegate
            {
                FileViewerForm viewer = new FileViewerForm();
                DataTable dt = details.GetFilesOfTimeRange(TimeSpan.Zero, TimeSpan.FromDays(1), "Last Modified");
                viewer.fileViewerDt = dt;
                viewer.FileViewerGrid.DataSource = dt;
                viewer.ShowDialog();
            });
            return ProgramHost.WaitForForm<FileViewerForm>();
        }

        /// <summary>Sets a filter on the UI thread, applies it, reads the listed files and removes the filter again.</summary>
        private static string[] Filtered(FileViewerForm viewer, TestTree tree, Action set)
        {
            ProgramHost.OnUi(viewer, () => { set(); return ""; });
            ProgramHost.Click(viewer, "ApplyFilterBtn");
            string[] files = FileListTests.Files(viewer, tree);
            ProgramHost.Click(viewer, "RemoveFilterBtn");
            Assert.Equal(5, FileListTests.Files(viewer, tree).Length);
            return files;
        }

        private static void AttributeOnly(FileViewerForm viewer, string box)
        {
            ProgramHost.Field<CheckBox>(viewer, "AttrAnyCB").Checked = false;
            foreach (string cb in new[] { "ArchiveCB", "SysCB", "ReadOnlyCB", "HiddenCB", "OffineCB", "TempCB", "compressedCB" })
            {
                ProgramHost.Field<CheckBox>(viewer, cb).Checked = cb == box;
            }
        }

        private static void HeaderClick(FileViewerForm viewer, int column)
        {
            ProgramHost.OnUi(viewer, () =>
            {
                Raise(viewer.FileViewerGrid, "OnColumnHeaderMouseClick", new DataGridViewCellMouseEventArgs(column, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
                return "";
            });
        }

        /// <summary>Raises a grid event as the grid does for the user's mouse.</summary>
        internal static void Raise(DataGridView grid, string method, EventArgs args)
        {
            typeof(DataGridView).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(grid, new object[] { args });
        }
    }
}
