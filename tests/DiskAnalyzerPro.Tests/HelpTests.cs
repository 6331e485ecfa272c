/*
 * Opens the help menu from the main window's link label, checks its entries, and follows the About
 * entry to the About dialog. Clicks are raised by invoking protected OnClick and OnItemClicked
 * through reflection. They are posted with BeginInvoke, so the test thread is free to wait for
 * menus and dialogs. WaitIdle and RaiseClick are also used by other tests.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static DiskAnalyzerPro.cClientEnum.eOpenHelpMenuItem;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class HelpTests
    {
        [Fact]
        public void HelpLinkOpensTheHelpMenuWhoseAboutEntryShowsTheAboutDialog()
        {
            ProgramHost.Run(typeof(HelpTests), nameof(HelpScenario));
        }

        private static void HelpScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a.txt", 10);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                WaitIdle(main);
                ContextMenuStrip menu = ProgramHost.Field<ContextMenuStrip>(main, "cmSettings");
                // Posted rather than invoked, so this thread returns at once and can poll for the
                // menu.
                main.BeginInvoke((MethodInvoker)(() => RaiseClick(main.mainBorder.lnkLblHelp)));
                ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => menu.Visible ? menu : null));
                ToolStripMenuItem[] items = ProgramHost.OnUi(main, () => menu.Items.OfType<ToolStripMenuItem>().ToArray());
                // Entries are identified by the enum stored in each item's Tag, not by their text.
                Assert.Equal(new[] { UserManual, HelpFile, Register, UpdateDialog, AboutDialog },
                    items.Select(i => ((DAPForm.cHelpMenuItem)i.Tag).eHelpMenuItem).ToArray());
                // A click on the menu's last entry (the menu raises ItemClicked).
                main.BeginInvoke((MethodInvoker)(() => typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(items.Last()) })));
                AboutDAP about = ProgramHost.WaitForForm<AboutDAP>();
                // Expected text is the localized prefix, a space, then the application version.
                Assert.Equal(cResourceManager.LoadString("str_AboutForm_Version") + " " + cGlobalSettings.GetApplicationVersion(),
                    ProgramHost.OnUi(about, () => ProgramHost.Field<Label>(about, "label2").Text));
                ProgramHost.Click(about, "okBtn");
                ProgramHost.WaitFor(() => about.Visible ? null : "");
                ProgramHost.Quit(ui);
            }
        }

        /// <summary>Waits until the scan has ended and the update check of the start is done.</summary>
        internal static void WaitIdle(DAPForm main)
        {
            // isAppBusy is static and non-public, so it is reached through reflection and called
            // with no instance.
            MethodInfo busy = typeof(cGlobalSettings).GetMethod("isAppBusy", BindingFlags.Static | BindingFlags.NonPublic);
            BackgroundWorker updater = ProgramHost.Field<BackgroundWorker>(main, "oBgCheckForUpdate");
            // Stays null, and so keeps waiting, while either the app or the update worker is busy.
            ProgramHost.WaitFor(() => ProgramHost.OnUi(main, () => (bool)busy.Invoke(null, null) || updater.IsBusy ? null : ""));
        }

        /// <summary>Clicks a control that is not a button (a link label, a picture), as the mouse does.</summary>
        internal static void RaiseClick(Control control)
        {
            // OnClick is protected, so reflection raises the Click event without moving the mouse.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
