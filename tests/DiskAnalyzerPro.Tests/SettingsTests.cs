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

                // Units never saved read as the reset's defaults, so the dialog shows a unit in each list.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(cGlobalSettings.VersionIndependentRegKeyNoHive, true))
                {
                    foreach (string unit in new[] { cRegistrySettings.REGSTR_DISK_REPORT_UNIT, cRegistrySettings.REGSTR_DISK_REPORT_SUMMARY_UNIT, "FolderTreeUnit" }) key.DeleteValue(unit, false);
                }
                frmSettings settings = OpenSettings(main);
                Assert.Equal(new object[] { "MB", "MB", "GB" }, ProgramHost.OnUi(settings, () => new[] { "DisplayUnit1comboBox", "DisplayUnit2comboBox", "FolderTreeComboBox" }
                    .Select(name => ProgramHost.Field<ComboBox>(settings, name).SelectedItem).ToArray()));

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
                    return "";
                });
                ProgramHost.Click(settings, "ExcludeFileNameAddBtn");
                ClickAndWait(main, settings, "SaveBtn");
                // Saved and in force: the tree is relabelled in KB, the scan excludes *.tmp.
                Assert.Contains(" KB", ProgramHost.OnUi(main, () => folder.Text));
                Assert.Equal("*.tmp;", DiskDriveDetails.Exfiles);
                Assert.Equal("*.jpg", CustomFileSearch.loadFiltersDataGrid().Select("Filter = 'Pictures'").Single()["Types"]);

                // Opened again, the dialog shows what was saved; Reset puts the defaults back.
                settings = OpenSettings(main);
                Assert.Equal("KB", ProgramHost.OnUi(settings, () => ProgramHost.Field<ComboBox>(settings, "FolderTreeComboBox").SelectedItem));
                Assert.Equal(new object[] { "*.tmp" }, ProgramHost.OnUi(settings, () => settings.ExludedFilesListBox.Items.Cast<object>().ToArray()));
                ClickAndWait(main, settings, "resetBtn");
                Assert.Equal("", RegistryTool.excludedFiles);
                Assert.Equal(0, CustomFileSearch.loadFiltersDataGrid().Rows.Count);
                ProgramHost.Quit(ui);
            }
        }
    }
}
