/*
 * Checks closing and window state. One scenario covers the close button, the exit screen and its
 * Quit button. Another uses the tray's Exit while the About dialog is open. A third covers
 * maximise and restore, and hiding to the tray, restoring by the icon's double-click, then
 * exiting. Scenarios that end the program confirm it through ui.Join with a 30-second limit.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DiskAnalyzerPro.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class ExitTests
    {
        [Fact]
        public void CloseButtonOfAnUnregisteredCopyShowsTheExitScreenWhoseQuitClosesTheProgram()
        {
            ProgramHost.Run(typeof(ExitTests), nameof(ExitScenario));
        }

        private static void ExitScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a.txt", 10);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                HelpTests.WaitIdle(main);
                // PerformClick is posted with BeginInvoke so it runs on the form's thread, and the
                // test is not held while the exit screen is up.
                main.BeginInvoke((MethodInvoker)main.mainBorder.btn_close.PerformClick);
                frmExitScreenNew exit = ProgramHost.WaitForForm<frmExitScreenNew>();
                ProgramHost.Click(exit, "QuitBtn");
                // Every window closes, the program's globals are released and Main ends.
                Assert.True(ui.Join(30000));
                Assert.True(main.IsDisposed && Program.oMainReference == null);
            }
        }

        [Fact]
        public void TrayExitWhileADialogIsOpenClosesTheDialogAndTheWindow()
        {
            ProgramHost.Run(typeof(ExitTests), nameof(ExitOverDialogScenario));
        }

        private static void ExitOverDialogScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a.txt", 10);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                HelpTests.WaitIdle(main);
                // The About dialog is opened through the same handler the help menu uses, with
                // AboutDialog as the item.
                main.BeginInvoke((MethodInvoker)(() => main.ofrmHelp_oOpenForm_CloseMe_Event(cClientEnum.eOpenHelpMenuItem.AboutDialog)));
                AboutDAP about = ProgramHost.WaitForForm<AboutDAP>();
                FileActionHost.Click(main, "exitToolStripMenuItem");
                // The dialog does not close at once, and the program must not crash trying again.
                ProgramHost.WaitFor(() => main.IsDisposed && !about.Visible ? "" : null);
            }
        }

        [Fact]
        public void MaximiseButtonTogglesTheWindowAndTheTrayIconShowsTheHiddenWindowAgainAndExits()
        {
            ProgramHost.Run(typeof(ExitTests), nameof(WindowScenario));
        }

        private static void WindowScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a.txt", 10);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                HelpTests.WaitIdle(main);
                Rectangle normal = ProgramHost.OnUi(main, () => main.Bounds);
                ProgramHost.OnUi(main, () => { main.mainBorder.btnMaximize.PerformClick(); return 0; });
                // Maximising fills the primary screen's working area, which excludes the taskbar,
                // rather than the whole screen.
                Assert.Equal(Screen.PrimaryScreen.WorkingArea, ProgramHost.OnUi(main, () => main.Bounds));
                ProgramHost.OnUi(main, () => { main.mainBorder.btnMaximize.PerformClick(); return 0; });
                // A second click must restore exactly the bounds captured before maximising.
                Assert.Equal(normal, ProgramHost.OnUi(main, () => main.Bounds));

                // To the tray (as the scan progress dialog sends it) and back by the icon's double-click.
                NotifyIcon tray = ProgramHost.Field<NotifyIcon>(main, "notifyMainApp");
                ProgramHost.OnUi(main, () => { main.MinimizeAppToTray(true); return 0; });
                Assert.False(ProgramHost.OnUi(main, () => main.Visible));
                Assert.True(tray.Visible);
                // OnDoubleClick is protected, so it is invoked by reflection; it raises the icon's
                // DoubleClick event as a real double-click would.
                ProgramHost.OnUi(main, () => typeof(NotifyIcon).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tray, new object[] { EventArgs.Empty }));
                Assert.True(ProgramHost.OnUi(main, () => main.Visible && main.WindowState == FormWindowState.Normal));

                // The tray menu's Exit closes the program.
                FileActionHost.Click(main, "exitToolStripMenuItem");
                Assert.True(ui.Join(30000));
            }
        }
    }
}
