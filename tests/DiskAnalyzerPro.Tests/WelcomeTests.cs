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
        public void WelcomeScreenKeepsItsShowAtStartCheckboxAndContinuesToTheDrivePicker()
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
                ProgramHost.OnUi(welcome, () => { HelpTests.RaiseClick(show); return show.Checked; });
                Assert.Equal(0, RegistryTool.showGettingStartedGuide);
                ProgramHost.Click(welcome, "continueBtn");
                frmStartSearch picker = ProgramHost.WaitForForm<frmStartSearch>();
                ProgramHost.Click(picker, "btn_close");

                // A welcome screen opened later shows the box as it was left.
                DAPForm main = ProgramHost.WaitFor(() => Program.oMainReference);
                ProgramHost.WaitFor(() => picker.Visible ? null : "");
                Assert.False(ProgramHost.OnUi(main, () =>
                {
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
