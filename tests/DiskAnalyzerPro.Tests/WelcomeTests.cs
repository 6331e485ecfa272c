/*
 * Runs the program from its normal start through the welcome screen and drive picker into the main
 * window. On the way it unticks the welcome screen's show-at-start box and checks that
 * RegistryTool stores the choice. It then checks that the main window fills its drive grid with
 * localized headers and ten file-type tabs, and that a newly made welcome screen shows the box
 * unticked. The finally block sets the stored flag back to 1 so later runs still see the welcome
 * screen.
 */
using System.Windows.Forms;
using DiskAnalyzerPro.AppCode;
using DiskAnalyzerPro.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class WelcomeTests
    {
        [Fact]
        public void WelcomeScreenKeepsItsShowAtStartCheckboxAndLeadsThroughTheDrivePickerToTheMainWindow()
        {
            ProgramHost.Run(typeof(WelcomeTests), nameof(WelcomeScenario));
        }

        private static void WelcomeScenario()
        {
            try
            {
                var ui = ProgramHost.StartMain();
                frmStartScreenNew welcome = ProgramHost.WaitForForm<frmStartScreenNew>();
                CheckBox show = ProgramHost.Field<CheckBox>(welcome, "showThisDlgCheckBox");
                Assert.True(ProgramHost.OnUi(welcome, () => show.Checked));
                // The click runs on the UI thread; its returned Checked value is ignored, and the
                // next assertion reads the stored setting instead.
                ProgramHost.OnUi(welcome, () => { HelpTests.RaiseClick(show); return show.Checked; });
                Assert.Equal(0, RegistryTool.showGettingStartedGuide);
                ProgramHost.Click(welcome, "continueBtn");
                frmStartSearch picker = ProgramHost.WaitForForm<frmStartSearch>();
                ProgramHost.Click(picker, "btn_close");

                // The main window lists the drives, its texts from the English language file.
                DAPForm main = ProgramHost.WaitFor(() => Program.oMainReference);
                DataGridView drives = ProgramHost.Field<DataGridView>(main, "diskDriveGrid");
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => drives.Rows.Count > 0 ? "" : null));
                Assert.Equal(10, ProgramHost.OnUi(main, () => main.FileTypesTabControl.TabPages.Count));
                // Guards against a failed lookup; without it, the header comparison below would
                // also pass if both sides were the failure text.
                Assert.NotEqual("GET_STRING_FAILS", cResourceManager.LoadString("Drive"));
                Assert.Equal(cResourceManager.LoadString("Drive"), ProgramHost.OnUi(main, () => drives.Columns["Name"].HeaderText));
                // A welcome screen opened later shows the box as it was left.
                ProgramHost.WaitFor(() => picker.Visible ? null : "");
                Assert.False(ProgramHost.OnUi(main, () =>
                {
                    // The second screen is created, shown and disposed on the UI thread, and its
                    // box is read before it is disposed.
                    using (frmStartScreenNew again = new frmStartScreenNew())
                    {
                        again.Show(main);
                        return ProgramHost.Field<CheckBox>(again, "showThisDlgCheckBox").Checked;
                    }
                }));
                ProgramHost.Quit(ui);
            }
            finally
            {
                RegistryTool.showGettingStartedGuide = 1;
            }
        }
    }
}
