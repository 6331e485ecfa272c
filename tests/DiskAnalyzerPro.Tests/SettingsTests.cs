using System.Linq;
using System.Windows.Forms;
using DAPLibrary;
using DiskAnalyzerPro.AppCode;
using DiskAnalyzerPro.Forms;
using Microsoft.Win32;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class SettingsTests
    {
        [Fact]
        public void SettingsAreSavedReloadedAndReset()
        {
            ProgramHost.Run(typeof(SettingsTests), nameof(SettingsScenario));
        }

        /// <summary>Clicks the settings link of the main window's border and waits for the dialog.</summary>
        private static frmSettings OpenSettings(DAPForm main)
        {
            LinkLabel link = ProgramHost.Field<UserControls.ucMainBorder>(main, "mainBorder").linklblSettings;
            ProgramHost.WaitFor(() => Application.OpenForms.OfType<frmSettings>().Any(f => f.Visible) ? null : "");
            main.BeginInvoke((MethodInvoker)(() => HelpTests.RaiseClick(link)));
            return ProgramHost.WaitForForm<frmSettings>();
        }

        /// <summary>Clicks a settings button, then waits until the dialog is closed and the tree relabelled.</summary>
        private static void ClickAndWait(DAPForm main, frmSettings settings, string button)
        {
            ProgramHost.Click(settings, button);
            ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => settings.Visible ? null : ""));
            SaveLoadTests.WaitForScanLock(settings);
        }

        private static void SettingsScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a/big.bin", 300000);
                tree.File("a/x.tmp", 1000);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                SaveLoadTests.WaitForScanLock(main);
                TreeNode folder = ProgramHost.OnUi(main, () => main.treeView1.Nodes[0].Nodes[0]);
                // The tree shows the size of each folder (Home tab).
                ProgramHost.Click(main, "PrefixFileSizeBtn");

                // Units and column flags never saved read as the reset's defaults, so the dialog shows
                // a unit in each list, each beside the label that names it, and the default columns ticked.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(cGlobalSettings.VersionIndependentRegKeyNoHive))
                {
                    foreach (string unit in new[] { cRegistrySettings.REGSTR_DISK_REPORT_UNIT, cRegistrySettings.REGSTR_DISK_REPORT_SUMMARY_UNIT, "FolderTreeUnit",
                        cRegistrySettings.REGSTR_FE_VISIBLE_COLUMNS, cRegistrySettings.REGSTR_FV_VISIBLE_COLUMNS, cRegistrySettings.REGSTR_FSF_VISIBLE_COLUMNS }) key.DeleteValue(unit, false);
                }
                frmSettings settings = OpenSettings(main);
                Assert.Equal(new object[] { "MB", "MB", "GB" }, ProgramHost.OnUi(settings, () => new[] { "DisplayUnit1comboBox", "DisplayUnit2comboBox", "FolderTreeComboBox" }
                    .Select(name => ProgramHost.Field<ComboBox>(settings, name).SelectedItem).ToArray()));
                Assert.Equal(new[] { "Report units:", "Summary unit:", "Folder tree:" }, ProgramHost.OnUi(settings, () => new[] { "label2", "label3", "label4" }
                    .Select(name => ProgramHost.Field<Label>(settings, name).Text).ToArray()));
                Assert.Equal(new[] { 0, 1, 5, 7 }, ProgramHost.OnUi(settings, () => ProgramHost.Field<CheckedListBox>(settings, "checkedListBox1").CheckedIndices.Cast<int>().ToArray()));

                // Reset writes the defaults: the tree in GB.
                ClickAndWait(main, settings, "resetBtn");
                Assert.Equal("GB", RegistryTool.folderTreeUnit);
                Assert.Contains(" GB", ProgramHost.OnUi(main, () => folder.Text));

                // The defaults load back whole: one column flag per item, the last setting too.
                settings = OpenSettings(main);
                Assert.True(ProgramHost.OnUi(settings, () => ProgramHost.Field<CheckedListBox>(settings, "checkedListBox3").GetItemChecked(0)
                    && ProgramHost.Field<CheckBox>(settings, "showGettingStartedCheckBox").Checked));
                ProgramHost.OnUi(settings, () =>
                {
                    ProgramHost.Field<ComboBox>(settings, "FolderTreeComboBox").SelectedItem = "KB";
                    ProgramHost.Field<TabControl>(settings, "settingsUserControlTabControl").SelectedTab = ProgramHost.Field<TabPage>(settings, "excludeTabPage");
                    ProgramHost.Field<TextBox>(settings, "ExcludeFileNameTextBox").Text = "*.tmp";
                    // A custom filter (its tab is shown to registered copies) typed in, saved by Save.
                    ProgramHost.Field<TextBox>(settings, "FilterNameTextBox").Text = "Pictures";
                    ProgramHost.Field<TextBox>(settings, "FilterTypesTextBox").Text = "*.jpg";
                    // File columns Size and Last Modified only, folder columns all but Files.
                    CheckedListBox files = ProgramHost.Field<CheckedListBox>(settings, "checkedListBox1"), folders = ProgramHost.Field<CheckedListBox>(settings, "checkedListBox2");
                    for (int i = 0; i < files.Items.Count; i++) files.SetItemChecked(i, i == 1 || i == 5);
                    for (int i = 0; i < folders.Items.Count; i++) folders.SetItemChecked(i, i != 4);
                    return "";
                });
                ProgramHost.Click(settings, "ExcludeFileNameAddBtn");
                // Save with Name unticked asks to show it again; Yes does and saves.
                ProgramHost.Click(settings, "SaveBtn");
                Assert.EndsWith("save the settings?", FileActionHost.Answer("Yes"));
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => settings.Visible ? null : ""));
                SaveLoadTests.WaitForScanLock(settings);
                // Each ticked item shows the column that it names, each unticked one hides its column.
                ProgramHost.OnUi(main, () => main.treeView1.SelectedNode = folder);
                DataGridView explorer = FileActionHost.Explorer(main, 2), subfolders = ProgramHost.Field<DataGridView>(main, "FoldersSubFoldersGrid");
                Assert.Equal(new[] { true, true, false, false, false, true }, ProgramHost.OnUi(main, () => new[] { "Name_FE", "Size_FE", "SizeOnDisk", "LastAccessed", "CreatedDate", "LastModified" }
                    .Select(c => explorer.Columns[c].Visible).ToArray()));
                ProgramHost.OnUi(main, () => main.FileTypesTabControl.SelectedIndex = 9);
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => subfolders.DataSource));
                Assert.Equal(new[] { true, true, false, true, true }, ProgramHost.OnUi(main, () => new[] { "Size_SL", "SizeOnDisk_SL", "Files_SL", "Folders_SL", "LastModified_SL" }
                    .Select(c => subfolders.Columns[c].Visible).ToArray()));
                // Saved and in force: the tree is relabelled in KB, the scan excludes *.tmp.
                Assert.Contains(" KB", ProgramHost.OnUi(main, () => folder.Text));
                Assert.Equal("*.tmp;", DiskDriveDetails.Exfiles);
                Assert.Equal("*.jpg", CustomFileSearch.loadFiltersDataGrid().Select("FilterName = 'Pictures'").Single()["FilterTypes"]);

                // Opened again, the dialog shows what was saved; Reset puts the defaults back.
                settings = OpenSettings(main);
                Assert.Equal("KB", ProgramHost.OnUi(settings, () => ProgramHost.Field<ComboBox>(settings, "FolderTreeComboBox").SelectedItem));
                Assert.Equal(new object[] { "*.tmp" }, ProgramHost.OnUi(settings, () => settings.ExludedFilesListBox.Items.Cast<object>().ToArray()));
                // A filter saved after Edit, then, with a row selected, another typed in and saved
                // without New: both stay.
                // The Custom Filters tab is put in, as the dialog does for a registered copy.
                DataGridView filters = ProgramHost.Field<DataGridView>(settings, "filterTypesGridView");
                ProgramHost.OnUi(settings, () =>
                {
                    TabControl tabs = ProgramHost.Field<TabControl>(settings, "settingsUserControlTabControl");
                    tabs.TabPages.Add(ProgramHost.Field<TabPage>(settings, "CustomFiltersTabPage"));
                    return tabs.SelectedTab = ProgramHost.Field<TabPage>(settings, "CustomFiltersTabPage");
                });
                ProgramHost.WaitFor(() => ProgramHost.OnUi(settings, () => filters.Rows.Count == 1 ? "" : null));
                FileActionHost.Click(settings, "EditBtn");
                ProgramHost.OnUi(settings, () => ProgramHost.Field<TextBox>(settings, "FilterTypesTextBox").Text = "*.png");
                FileActionHost.Click(settings, "saveFilterBtn");
                ProgramHost.OnUi(settings, () => filters.Rows[0].Selected = true);
                ProgramHost.OnUi(settings, () => ProgramHost.Field<TextBox>(settings, "FilterNameTextBox").Text = "Docs");
                ProgramHost.OnUi(settings, () => ProgramHost.Field<TextBox>(settings, "FilterTypesTextBox").Text = "*.doc");
                FileActionHost.Click(settings, "saveFilterBtn");
                ProgramHost.OnUi(settings, () => "");
                Assert.Equal(new[] { "Docs|*.doc", "Pictures|*.png" }, CustomFileSearch.loadFiltersDataGrid().Select("", "FilterName").Select(r => r["FilterName"] + "|" + r["FilterTypes"]));
                ClickAndWait(main, settings, "resetBtn");
                Assert.Equal("", RegistryTool.excludedFiles);
                Assert.Equal(0, CustomFileSearch.loadFiltersDataGrid().Rows.Count);
                ProgramHost.Quit(ui);
            }
        }
    }
}
