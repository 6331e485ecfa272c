/*
 * Opens the register dialog through the main window's help handler, enters a made-up key, and
 * checks the refusal. It checks the message box text, the static registration flag and the upgrade
 * button. WaitIdle runs first, so the start-up update check has finished before the dialog opens.
 */
using System.Windows.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class LicenceTests
    {
        [Fact]
        public void RegisterDialogRefusesAMadeUpKeyAndTheCopyStaysUnregistered()
        {
            ProgramHost.Run(typeof(LicenceTests), nameof(RegisterScenario));
        }

        private static void RegisterScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a.txt", 10);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                HelpTests.WaitIdle(main);
                // Posted so this thread can wait for the dialog while the UI thread shows it.
                main.BeginInvoke((MethodInvoker)(() => main.ofrmHelp_oOpenForm_CloseMe_Event(cClientEnum.eOpenHelpMenuItem.Register)));
                ActivateLicenseKey dialog = ProgramHost.WaitForForm<ActivateLicenseKey>();
                ProgramHost.OnUi(dialog, () => ProgramHost.Field<TextBox>(dialog, "txt_key").Text = "ABCD-1234-EFGH-5678");
                ProgramHost.Click(dialog, "btn_registerNow");
                // Answer presses Ok on the message box and returns its text.
                Assert.Equal(cResourceManager.LoadString("sMesgInvalidKey"), FileActionHost.Answer("Ok"));
                Assert.False(cGlobalSettings.cRegDetails.IsRegistered);
                // The upgrade button stays visible because the key was refused.
                Assert.True(ProgramHost.OnUi(main, () => main.UpgToProBtn.Visible));
                ProgramHost.Click(dialog, "btn_close");
                ProgramHost.WaitFor(() => dialog.Visible ? null : "");
                ProgramHost.Quit(ui);
            }
        }
    }
}
