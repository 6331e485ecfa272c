/*
 * Scans a small folder in the running program and checks what its CSV and HTML exports of three
 * grids contain. ExportScenario runs inside ProgramHost.Run. It switches tabs on the UI thread
 * through ProgramHost.OnUi and polls with ProgramHost.WaitFor until each grid has a DataTable
 * bound. The separator comes from the shared static RegistryTool.csvSeperator, which the scenario
 * changes and then restores in finally, so later tests see the value they started with.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DiskAnalyzerPro.AppCode;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, so this one cannot clash with others
    /// over the program's static settings.
    /// </summary>
    [Collection("program")]
    public class ExportTests
    {
        [Fact]
        public void CurrentTabIsExportedAsCsvAndHtml()
        {
            ProgramHost.Run(typeof(ExportTests), nameof(ExportScenario));
        }

        private static void ExportScenario()
        {
            using (TestTree tree = new TestTree())
            {
                // Two .txt files and one .jpg give the types table two rows, .txt and .jpg.
                tree.File("a/one.txt", 1000);
                tree.File("a/two.txt", 3000);
                tree.File("pic.jpg", 500);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                // The grids are filled only after the scan, so exporting before this point would
                // see no rows.
                SaveLoadTests.WaitForScanLock(main);
                // The file types tab of the scanned folder.
                DataGridView grid = ProgramHost.Field<DataGridView>(main, "FileTypeGrid");
                ProgramHost.OnUi(main, () => main.FileTypesTabControl.SelectedIndex = 2);
                // WaitFor keeps polling while the grid's DataSource is not yet a DataTable.
                DataTable types = ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => grid.DataSource as DataTable));
                // Kept so the finally block can put the setting back.
                string separator = RegistryTool.csvSeperator;
                RegistryTool.csvSeperator = ";";
                try
                {
                    string csv = Path.Combine(tree.Root, "report.csv");
                    // The export is written to disk and read back, so lines are split the same way
                    // a reader of the report would split them.
                    File.WriteAllText(csv, ProgramHost.OnUi(main, () => main.ExportDataGridToCSV(types, false)));
                    string[] lines = File.ReadAllLines(csv);
                    // The first line names the separator; a header and one record per type
                    // follow, each with one field per column.
                    Assert.Equal("//;", lines[0]);
                    // Two types give a header and two records, so the header is the third line
                    // from the end and the .txt record the second.
                    Assert.Equal(string.Join(";", types.Columns.Cast<DataColumn>().Select(c => c.ColumnName)), lines[lines.Length - 3]);
                    Assert.StartsWith(".TXT", lines[lines.Length - 2].ToUpper());
                    // A separator inside a value is dropped, so the columns stay in line.
                    RegistryTool.csvSeperator = ".";
                    // With "." as separator, the values ".txt" and ".jpg" contain it; the field
                    // count only matches the column count if those dots are removed.
                    string record = ProgramHost.OnUi(main, () => main.ExportDataGridToCSV(types, false)).Trim().Split('\n').Last();
                    Assert.Equal(types.Columns.Count, record.Split('.').Length);

                    string html = ProgramHost.OnUi(main, () => main.ExportDatatableToHtml(types, false));
                    // Splitting on "<tr>" yields one more piece than there are rows, so the
                    // expected count is one header row plus one row per record.
                    Assert.Equal(types.Rows.Count + 1, html.Split(new[] { "<tr>" }, System.StringSplitOptions.None).Length - 1);

                    // The explorer's and the folders tab's totals rows put the footer's labels under their columns.
                    RegistryTool.csvSeperator = ";";
                    // The scanned root holds two entries, folder a and pic.jpg.
                    DataTable explorer = FileActionHost.Explorer(main, 2).DataSource as DataTable;
                    // The footer label texts are read on the UI thread, in the same order as the
                    // column names below.
                    string[] labels = ProgramHost.OnUi(main, () => new[] { "fSizeLbl", "fSizeOnDiskLbl", "fFilesLbl", "fFoldersLbl" }.Select(l => ProgramHost.Field<Label>(main, l).Text).ToArray());
                    DataGridView subfolders = ProgramHost.Field<DataGridView>(main, "FoldersSubFoldersGrid");
                    ProgramHost.OnUi(main, () => main.FileTypesTabControl.SelectedIndex = 9);
                    DataTable folders = ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => subfolders.DataSource as DataTable));
                    // For each table, the columns that should carry the four footer values, in
                    // label order.
                    foreach (var (table, columns) in new[] { (explorer, new[] { "Size", "DisplaySizeOnDisk", "Files", "Folders" }), (folders, new[] { "FileDisplaySize", "AllocationDisplaySize", "FilesCount", "No.Folders" }) })
                    {
                        // Passing true adds a totals row, which is the last line of the export.
                        string[] total = ProgramHost.OnUi(main, () => main.ExportDataGridToCSV(table, true)).Trim().Split('\n').Last().Trim().Split(';');
                        Assert.Equal(labels, columns.Select(c => total[table.Columns.IndexOf(c)]));
                        html = ProgramHost.OnUi(main, () => main.ExportDatatableToHtml(table, true));
                        Assert.All(labels, l => Assert.Contains(">" + l + "<", html));
                    }
                }
                finally
                {
                    // Falls back to "," when no separator was set before.
                    RegistryTool.csvSeperator = separator ?? ",";
                }
                ProgramHost.Quit(ui);
            }
        }
    }
}
