/*
 * Checks the utility kit against the local update server in two program runs. The first run sets
 * the registry flag that enables the kit. The second starts with it on, removes the flag again and
 * runs the product-list worker directly. It then asserts that the static product table stays
 * empty, that the kit window shows its title and no product entries, and that its close button
 * hides it.
 */
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ASP.UserControls;
using DiskAnalyzerPro.AppCode;
using DiskAnalyzerPro.Forms;
using Microsoft.Win32;
using Xunit;

namespace DiskAnalyzerPro.Tests
{
    [Collection("program")]
    public class UtilityKitTests
    {
        [Fact]
        public void UtilityKitShowsTheStandInServersEmptyProductList()
        {
            using (UpdateServer.Start())
            {
                ProgramHost.Run(typeof(UtilityKitTests), nameof(EnableScenario));
                // Order matters: the flag is read at the next start, so the enabling run must come
                // first.
                ProgramHost.Run(typeof(UtilityKitTests), nameof(UtilityKitScenario));
            }
        }

        /// <summary>Sets the program key's flag that enables the kit (read at the next start).</summary>
        private static void EnableScenario()
        {
            using (TestTree tree = new TestTree())
            {
                FileActionHost.Start(tree.Root, out var ui);
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(cGlobalSettings.VersionIndependentRegKeyNoHive))
                {
                    key.SetValue(cRegistrySettings.REGSTR_UTILITIESKIT_ENABLED, 1);
                }
                ProgramHost.Quit(ui);
            }
        }

        private static void UtilityKitScenario()
        {
            using (TestTree tree = new TestTree())
            {
                tree.File("a.txt", 10);
                DAPForm main = FileActionHost.Start(tree.Root, out var ui);
                HelpTests.WaitIdle(main);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(cGlobalSettings.VersionIndependentRegKeyNoHive, true))
                {
                    // The value is removed once the program has started and read it, so later runs
                    // start with the kit disabled again.
                    key.DeleteValue(cRegistrySettings.REGSTR_UTILITIESKIT_ENABLED);
                }
                // The product list the load worker fetches, and the kit's button, shown by the key's flag.
                FileActionHost.Call(main, "oBgUtilityKit_DoWork", null, new DoWorkEventArgs(null));
                // oProductDetails is a private static field, read through reflection to see what
                // the worker stored.
                FieldInfo products = typeof(cGlobalSettings).GetField("oProductDetails", BindingFlags.Static | BindingFlags.NonPublic);
                Assert.Empty((IDictionary)products.GetValue(null));
                FileActionHost.Click(main, "UtilityKitBtn");
                frmUtilitiesKit kit = ProgramHost.WaitForForm<frmUtilitiesKit>();
                ucUtilityKit list = ProgramHost.OnUi(kit, () => kit.ukChildPanel.Controls.OfType<ucUtilityKit>().Single());
                Assert.Equal(cResourceManager.LoadString("LANG_UK_MAIN_TITLE"), ProgramHost.OnUi(kit, () => list.lblMainTitle.Text));
                Assert.Empty(ProgramHost.OnUi(kit, () => All(list).OfType<ucProducts>().ToArray()));
                kit.BeginInvoke((MethodInvoker)(() => HelpTests.RaiseClick(list.pcCloseBtn)));
                // WaitFor ends once the lambda returns non-null, here when the kit window is no
                // longer visible.
                ProgramHost.WaitFor(() => kit.Visible ? null : "");
                ProgramHost.Quit(ui);
            }
        }

        /// <summary>
        /// Walks the control tree depth first, yielding each child before its descendants, so
        /// product controls are found at any nesting depth.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
