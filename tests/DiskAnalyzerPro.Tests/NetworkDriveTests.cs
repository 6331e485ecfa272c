/*
 * Checks that map starts rundll32 with the shell's connect shortcut and that disconnect opens no
 * window. A recorder named rundll32 is placed in the bin tree, and Started reads the command line
 * it logged instead of a real start. The handlers are called directly through FileActionHost.Call
 * on the UI thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    /// <summary>
    /// Map and disconnect sit behind the licence check (their buttons are hidden in an
    /// unregistered copy), so the test calls the buttons' handlers themselves.
    /// </summary>
    [Collection("program")]
    public class NetworkDriveTests
    {
        [Fact]
        public void MapStartsTheWindowsDialogHostAndDisconnectAnswersAsCancelled()
        {
            ProgramHost.Run(typeof(NetworkDriveTests), nameof(NetworkDriveScenario));
        }

        private static void NetworkDriveScenario()
        {
            using (TestTree bin = new TestTree())
            using (TestTree tree = new TestTree())
            {
                string log = FileActionHost.Recorder(bin.Root, "rundll32");
                tree.File("a.txt", 1);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                // Confirms both buttons are hidden here, which is why the handlers are called
                // directly.
                Assert.False(ProgramHost.OnUi(main, () => main.mapdriveBtn.Visible || main.disconnectMappedDriveBtn.Visible));
                ProgramHost.OnUi(main, () => FileActionHost.Call(main, "mapdriveBtn_Click", main, EventArgs.Empty));
                // The logged line ends with the arguments after a "|".
                Assert.EndsWith("|shell32.dll,SHHelpShortcuts_RunDLL Connect", FileActionHost.Started(log, "rundll32"));
                ProgramHost.OnUi(main, () => FileActionHost.Call(main, "disconnectMappedDriveBtn_Click", main, EventArgs.Empty));
                // Only the main window is visible, so disconnect showed no dialog or message.
                Assert.Single(Application.OpenForms.Cast<Form>(), f => f.Visible);
                ProgramHost.Quit(ui);
            }
        }
    }
}
