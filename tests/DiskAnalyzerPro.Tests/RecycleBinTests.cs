/*
 * Fills a trash folder of the test's own and empties it from the Tools menu. It checks that the
 * file is gone, that the count drops from one to zero and that the button turns off. It then
 * checks that the bin note shows a loaded text. XDG_DATA_HOME is set before the program starts, so
 * the trash path is read from the test folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class RecycleBinTests
    {
        [Fact]
        public void EmptyingTheBinClearsTheTrashAndDisablesTheButton()
        {
            ProgramHost.Run(typeof(RecycleBinTests), nameof(EmptyBinScenario));
        }

        private static void EmptyBinScenario()
        {
            using (TestTree data = new TestTree())
            using (TestTree tree = new TestTree())
            {
                // The desktop trash of this process is a folder of the test's own.
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", data.Root);
                // Trash/files holds the item and Trash/info its .trashinfo record, the freedesktop
                // trash layout.
                string trashed = data.File("Trash/files/junk.txt", 10);
                data.File("Trash/info/junk.txt.trashinfo", 10);
                tree.File("a.txt", 1);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                // One trashed item before emptying.
                Assert.Equal(1, DAPForm.GetCount());
                FileActionHost.Click(main, "toolsMenuBtn");
                FileActionHost.Click(main, "emptyRecycleBinBtn");
                // Yes confirms the emptying, Ok dismisses the message that follows.
                FileActionHost.Answer("Yes");
                FileActionHost.Answer("Ok");
                Button button = ProgramHost.Field<Button>(main, "emptyRecycleBinBtn");
                // The button is disabled once emptying has ended.
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => button.Enabled ? null : ""));
                Assert.False(File.Exists(trashed));
                Assert.Equal(0, DAPForm.GetCount());
                // The Tools tab's bin note is drawn by the main window's thread, with a text.
                Control note = ProgramHost.Field<Control>(main, "RecycleBinDetails");
                // InvokeRequired false on the UI thread means the note's handle belongs to the
                // main window's thread.
                string text = ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => note.Visible && !note.InvokeRequired ? note.Controls["lblMessage"].Text : null), 20);
                // This text appears when a string lookup fails.
                Assert.NotEqual("GET_STRING_FAILS", text);
                ProgramHost.Quit(ui);
            }
        }
    }
}
